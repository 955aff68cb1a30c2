/*
 * Backs the zone and channel pages of the main form: it moves through and edits parallel per-zone
 * collections (zone names, channel names, per-zone DataTables of channel settings and channel
 * counts) alongside the zone nodes in treeView1. currentZone and currentChannel are the shared
 * cursor; every editing handler writes into listChannelInfo[currentZone].Rows[currentChannel], so
 * both must point at a live row before any control is edited. Navigation and add/delete move the
 * cursor, refresh the name boxes and then call getListChannelInfo to reload the controls for the
 * new row. Each text or combo handler filters keys on KeyPress and checks and stores the value on
 * Leave, reverting to the stored value when the input is rejected. The work-mode handler enables
 * one of two sets of controls, and the sub-type and encryption handlers follow its mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Moves the zone cursor and always resets the channel to the first one. Up on the first
        /// zone and Down on the last return at once, so the boxes and controls are not reloaded.
        /// Otherwise the zone name, the zone's first channel name and that channel's settings are
        /// shown. For example, with three zones and currentZone 2, Down does nothing and Last sets
        /// 2 again and reloads.
        /// </summary>
        private void zonePosition(positionSet p)
        {
            switch (p)
            {
                case positionSet.First: currentZone = 0; currentChannel = 0; break;
                case positionSet.Up: if (currentZone > 0) { currentZone--; } else { return; }; currentChannel = 0; break;
                case positionSet.Down: if (currentZone < listZoneName.Count - 1) { currentZone++; } else { return; }; currentChannel = 0; break;
                case positionSet.Last: currentZone = listZoneName.Count - 1; currentChannel = 0; break;
            }
            textBox_ZoneName.Text = listZoneName[currentZone];
            textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
            getListChannelInfo(currentZone, currentChannel);
        }

        /// <summary>
        /// Appends a channel to the zone whose tree node text equals the zone name box. It searches
        /// every top-level node for a child titled "Channel Info", then for the matching zone node
        /// under it. A zone already holding CHANNEL_SIZE channels is left unchanged.
        /// </summary>
        private void channelAdd()
        {
            foreach (TreeNode node in treeView1.Nodes)
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    if (childNode.Text == "Channel Info")
                    {
                        foreach (TreeNode nodeChannel in childNode.Nodes)
                        {
                            if (nodeChannel.Text == textBox_ZoneName.Text)
                            {
                                currentZone = nodeChannel.Index;

                                // The count is raised before anything else is added, so the tree
                                // node, name list, row and channelNum all grow by one together.
                                if (channelNum[currentZone] < CHANNEL_SIZE) { channelNum[currentZone]++; }
                                else { return; }

                                string str = "";
                                // Takes the first "Channel i" that stringCompare reports as absent
                                // from the zone's names. For example, if it reports "Channel 1"
                                // and "Channel 3" present but not "Channel 2", the new name is
                                // "Channel 2". If every candidate is reported present, str keeps
                                // the last one, "Channel " + CHANNEL_SIZE.
                                for (int i = 1; i <= CHANNEL_SIZE; i++)
                                {
                                    str = "Channel " + i.ToString();
                                    if (!stringCompare(listChannelName[currentZone], str)) { break; }
                                }
                                TreeNode chldnod = new TreeNode(str);
                                nodeChannel.Nodes.Add(chldnod);
                                textBox_ChannelName.Text = chldnod.Text;
                                listChannelName[currentZone].Add(chldnod.Text);
                                // The new node is the zone node's last child, so its Index is the
                                // position the name was just appended at and the row appended
                                // next.
                                currentChannel = chldnod.Index;

                                // The row must be in the table before listChannelInfoInit, which
                                // is given the new row's indices rather than the row itself.
                                DataRow dr = listChannelInfo[currentZone].NewRow();
                                listChannelInfo[currentZone].Rows.Add(dr);
                                listChannelInfoInit(currentZone, currentChannel);

                                getListChannelInfo(currentZone, currentChannel);

                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the channel named in the channel name box from the zone named in the zone name
        /// box, found through the same tree search as channelAdd. A zone's last remaining channel
        /// is never removed, because channelNum must stay at least 1. Scan list entries that refer
        /// to the zone's channels are then updated to match the new numbering.
        /// </summary>
        private void channelDelete()
        {
            foreach (TreeNode node in treeView1.Nodes)
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    if (childNode.Text == "Channel Info")
                    {
                        foreach (TreeNode nodeChannel in childNode.Nodes)
                        {
                            if (nodeChannel.Text == textBox_ZoneName.Text)
                            {
                                currentZone = nodeChannel.Index;
                                foreach (TreeNode chldnod in nodeChannel.Nodes)
                                {
                                    if (chldnod.Text == textBox_ChannelName.Text)
                                    {
                                        if (channelNum[currentZone] > 1) { channelNum[currentZone]--; }
                                        else { return; };

                                        // Tree node, name and data row are removed at the same
                                        // index so the three stay aligned, since all later code
                                        // indexes them by currentChannel. The node goes last, as
                                        // Mono reads its Index as 0 once it has left its parent.
                                        listChannelName[currentZone].RemoveAt(chldnod.Index);
                                        listChannelInfo[currentZone].Rows.RemoveAt(chldnod.Index);
                                        // The cursor stays at the removed position, which now
                                        // holds the next channel. If the removed channel was the
                                        // last one, it steps back. For example, with 3 channels
                                        // and index 2 removed, channelNum becomes 2 and
                                        // currentChannel becomes 1.
                                        currentChannel = chldnod.Index;

                                        if (currentChannel == channelNum[currentZone]) { currentChannel--; }

                                        textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
                                        getListChannelInfo(currentZone, currentChannel);

                                        // Each scan list member row holds a zone index in column 0
                                        // and a channel index in column 1. This pass drops every
                                        // member pointing at the removed channel. j is not
                                        // advanced after a removal because the following row
                                        // shifts into position j.
                                        for (int i = 0; i < listScanListMember.Count; i++)
                                        {
                                            for (int j = 0; j < listScanListMember[i].Rows.Count; )
                                            {
                                                if (Convert.ToInt32(listScanListMember[i].Rows[j][0]) == currentZone)
                                                {
                                                    int ci = Convert.ToInt32(listScanListMember[i].Rows[j][1]);
                                                    if (ci == chldnod.Index)
                                                    {
                                                        listScanListMember[i].Rows.RemoveAt(j);
                                                    }
                                                    else { j++; }
                                                }
                                                else { j++; }
                                            }
                                        }
                                        // This second pass shifts members above the removed index
                                        // down by one. It must run after the removal pass:
                                        // shifting first would turn a member at index+1 into a
                                        // copy of the removed index and remove it too. For
                                        // example, removing index 1 from members (z,1),(z,2),(z,3)
                                        // leaves (z,1),(z,2), where the old channels 2 and 3 now
                                        // sit at indices 1 and 2.
                                        for (int i = 0; i < listScanListMember.Count; i++)
                                        {
                                            for (int j = 0; j < listScanListMember[i].Rows.Count; j++)
                                            {
                                                if (Convert.ToInt32(listScanListMember[i].Rows[j][0]) == currentZone)
                                                {
                                                    int ci = Convert.ToInt32(listScanListMember[i].Rows[j][1]);
                                                    if (ci > chldnod.Index)
                                                    {
                                                        listScanListMember[i].Rows[j][1] = ci - 1;
                                                    }
                                                }
                                            }
                                        }
                                        nodeChannel.Nodes.RemoveAt(chldnod.Index);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the channel cursor within the current zone using the name list's count as the
        /// bound. Up at 0 and Down at the last channel return without reloading the controls.
        /// </summary>
        private void channelPosition(positionSet p)
        {
            switch (p)
            {
                case positionSet.First: currentChannel = 0; break;
                case positionSet.Up: if (currentChannel > 0) { currentChannel--; } else { return; }; break;
                case positionSet.Down: if (currentChannel < listChannelName[currentZone].Count - 1) { currentChannel++; } else { return; }; break;
                case positionSet.Last: currentChannel = listChannelName[currentZone].Count - 1; break;
            }
            textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
            getListChannelInfo(currentZone, currentChannel);
        }

        /// <summary>
        /// The navigation and add/delete buttons only forward to the position, add and delete
        /// routines.
        /// </summary>
        private void button_ZoneFirst_Click(object sender, EventArgs e) { zonePosition(positionSet.First); }

        private void button_ZoneUp_Click(object sender, EventArgs e) { zonePosition(positionSet.Up); }

        private void button_ZoneDown_Click(object sender, EventArgs e) { zonePosition(positionSet.Down); }

        private void button_ZoneLast_Click(object sender, EventArgs e) { zonePosition(positionSet.Last); }

        private void button_ZoneAdd_Click(object sender, EventArgs e) { zoneAdd(); }

        private void button_ZoneDelete_Click(object sender, EventArgs e) { zoneDelete(); }

        private void button_ChannelFirst_Click(object sender, EventArgs e) { channelPosition(positionSet.First); }

        private void button_ChannelUp_Click(object sender, EventArgs e) { channelPosition(positionSet.Up); }

        private void button_ChannelDown_Click(object sender, EventArgs e) { channelPosition(positionSet.Down); }

        private void button_ChannelLast_Click(object sender, EventArgs e) { channelPosition(positionSet.Last); }

        private void button_ChannelAdd_Click(object sender, EventArgs e) { channelAdd(); }

        private void button_ChannelDelete_Click(object sender, EventArgs e) { channelDelete(); }

        /// <summary>
        /// Limits the zone name by its GBK byte length, in which each two-byte character counts as
        /// 2. e.KeyChar 8 is backspace. When the text is exactly 15 bytes, a two-byte character is
        /// refused unless some text is selected to be replaced. A single-byte key is not checked in
        /// this branch.
        /// </summary>
        private void textBox_ZoneName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.Text) == 15)
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                {
                    if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.SelectedText) < 1) { e.Handled = true; return; }
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.Text) >= INPUT_MAX_LENGTH_SIZE)
            {
                if (e.KeyChar != 8)
                {
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.SelectedText) < 2) { e.Handled = true; }
                    }
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.SelectedText) < 1) { e.Handled = true; }
                    }
                }
            }
        }

        /// <summary>
        /// Remembers the text on entry so Leave can tell whether the user changed it.
        /// </summary>
        private void textBox_ZoneName_Enter(object sender, EventArgs e) { focusText = textBox_ZoneName.Text; }

        /// <summary>
        /// Commits a changed zone name, or reverts the box to the stored name. A name over
        /// INPUT_MAX_LENGTH_SIZE GBK bytes is rejected, which catches pasted text the key filter
        /// never saw. A name stringCompare reports as already used in listZoneName is also
        /// rejected.
        /// </summary>
        private void textBox_ZoneName_Leave(object sender, EventArgs e)
        {
            if (focusText != textBox_ZoneName.Text)
            {
                if(Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.Text) > INPUT_MAX_LENGTH_SIZE)
                {
                    textBox_ZoneName.Text =  listZoneName[currentZone];
                    MessageBox.Show("Input length out of range!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!stringCompare(listZoneName, textBox_ZoneName.Text))
                {
                    // The zone node is reached by fixed position: the first root node, its third
                    // child, then the child at currentZone. The tree and listZoneName are renamed
                    // together so both stay indexed alike.
                    TreeNode tn1 = treeView1.Nodes[0];
                    TreeNode tn2 = tn1.Nodes[2];
                    TreeNode tn3 = tn2.Nodes[currentZone];
                    tn3.Text = textBox_ZoneName.Text;
                    listZoneName[currentZone] = textBox_ZoneName.Text;
                }
                else
                {
                    textBox_ZoneName.Text = listZoneName[currentZone];
                    MessageBox.Show("Name is already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Same GBK byte limits as the zone name filter, applied to the channel name box.
        /// </summary>
        private void textBox_ChannelName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.Text) == 15)
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                {
                    if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.SelectedText) < 1) { e.Handled = true; return; }
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.Text) >= INPUT_MAX_LENGTH_SIZE)
            {
                if (e.KeyChar != 8)
                {
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.SelectedText) < 2) { e.Handled = true; }
                    }
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.SelectedText) < 1) { e.Handled = true; }
                    }
                }
            }
        }

        /// <summary>
        /// Records the channel name on entry for the change check in Leave.
        /// </summary>
        private void textBox_ChannelName_Enter(object sender, EventArgs e) { focusText = textBox_ChannelName.Text; }

        /// <summary>
        /// Commits a changed channel name to the tree node and name list at currentChannel. A name
        /// that is too long, or that stringCompare finds among the current zone's channel names, is
        /// reverted instead. Names only need to be distinct within their zone.
        /// </summary>
        private void textBox_ChannelName_Leave(object sender, EventArgs e)
        {
            if (focusText != textBox_ChannelName.Text)
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.Text) > INPUT_MAX_LENGTH_SIZE)
                {
                    textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
                    MessageBox.Show("Input length out of range!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!stringCompare(listChannelName[currentZone], textBox_ChannelName.Text))
                {
                    TreeNode tn1 = treeView1.Nodes[0];
                    TreeNode tn2 = tn1.Nodes[2];
                    TreeNode tn3 = tn2.Nodes[currentZone];
                    TreeNode tn4 = tn3.Nodes[currentChannel];
                    tn4.Text = textBox_ChannelName.Text;
                    listChannelName[currentZone][currentChannel] = textBox_ChannelName.Text;
                }
                else
                {
                    textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
                    MessageBox.Show("Name is already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Accepts digits, backspace and a single decimal point. Input is capped at 9 characters
        /// unless a selection will be replaced.
        /// </summary>
        private void textBox_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.') { e.Handled = true; }
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') != -1) { e.Handled = true; }
            if (textBox_RxFreq.Text.Length >= 9 && e.KeyChar != 8 && textBox_RxFreq.SelectedText == "") { e.Handled = true; }
        }

        private void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(textBox_RxFreq.Text) < FREQ_MIN || Convert.ToDouble(textBox_RxFreq.Text) > FREQ_MAX)
                {
                    textBox_RxFreq.Text = listChannelInfo[currentZone].Rows[currentChannel]["RxFreq"].ToString();
                    MessageBox.Show("Out of Range!", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception)
            {
                textBox_RxFreq.Text = listChannelInfo[currentZone].Rows[currentChannel]["RxFreq"].ToString();
                MessageBox.Show("Input error!", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            double freq = Convert.ToDouble(textBox_RxFreq.Text);
            // Rounds to 4 decimals and, if that rounded up, backs off half a step. For example,
            // 435.12347 rounds to 435.1235, which is above the input, so it becomes 435.12345.
            // Input 435.12342 rounds down to 435.1234 and is kept as "435.12340". The row stores
            // the formatted string, not the number.
            double freq1 = Math.Round(freq, 4, MidpointRounding.AwayFromZero);
            if (freq1 > freq) { freq1 -= 0.00005; }
            textBox_RxFreq.Text = string.Format("{0:F5}", freq1);
            listChannelInfo[currentZone].Rows[currentChannel]["RxFreq"] = textBox_RxFreq.Text;
        }

        /// <summary>
        /// Same key filter as the receive frequency: digits, backspace, one decimal point and at
        /// most 9 characters.
        /// </summary>
        private void textBox_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.') { e.Handled = true; }
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') != -1) { e.Handled = true; }
            if (textBox_TxFreq.Text.Length >= 9 && e.KeyChar != 8 && textBox_TxFreq.SelectedText == "") { e.Handled = true; }
        }

        /// <summary>
        /// Same range check, revert and rounding as the receive frequency, stored in the TxFreq
        /// column.
        /// </summary>
        private void textBox_TxFreq_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(textBox_TxFreq.Text) < FREQ_MIN || Convert.ToDouble(textBox_TxFreq.Text) > FREQ_MAX)
                {
                    textBox_TxFreq.Text = listChannelInfo[currentZone].Rows[currentChannel]["TxFreq"].ToString();
                    MessageBox.Show("Out of Range!", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception)
            {
                textBox_TxFreq.Text = listChannelInfo[currentZone].Rows[currentChannel]["TxFreq"].ToString();
                MessageBox.Show("Input error!", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            double freq = Convert.ToDouble(textBox_TxFreq.Text);
            double freq1 = Math.Round(freq, 4, MidpointRounding.AwayFromZero);
            if (freq1 > freq) { freq1 -= 0.00005; }
            textBox_TxFreq.Text = string.Format("{0:F5}", freq1);
            listChannelInfo[currentZone].Rows[currentChannel]["TxFreq"] = textBox_TxFreq.Text;
        }

        /// <summary>
        /// Stores the mode first, then switches which controls are usable. The order matters
        /// because unchecking the encryption boxes below fires their CheckedChanged handlers, and
        /// the voice one reads WorkMode from the row. With 0 already stored, it skips its own
        /// enabling logic. Item 2 of the transmit limit list is relabelled to suit the mode.
        /// </summary>
        private void comboBox_WorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"] = comboBox_WorkMode.SelectedIndex;
            // Mode 0 turns off the colour code, contact, group list, slot, encryption and
            // match-call controls and clears both encryption checks, so no encryption flag is left
            // set on this mode. Bandwidth and tone sub-type controls come on.
            if (comboBox_WorkMode.SelectedIndex == 0)
            {
                comboBox_TxLimit.Items[2] = "Subaudio Match";
                comboBox_Rx_CC.Enabled = false;
                comboBox_Tx_CC.Enabled = false;
                comboBox_TxLinkman.Enabled = false;
                comboBox_RxGroupList.Enabled = false;
                comboBox_SlotSelect.Enabled = false;
                checkBox_VoiceEncryptEnable.Enabled = false;
                checkBox_VoiceEncryptEnable.Checked = false;
                numericUpDown_VoiceEncrypt.Enabled = false;
                checkBox_ExtendEncryptEnable.Enabled = false;
                checkBox_ExtendEncryptEnable.Checked = false;
                comboBox_AES_Key.Enabled = false;
                checkBox_TDMA.Enabled = false;
                checkBox_ID_NO_MatchCall.Enabled = false;
                checkBox_CC_NO_MatchCall.Enabled = false;
                comboBox_BandWidth.Enabled = true;
                comboBox_RxSubType.Enabled = true;
                // Sub-type index 0 leaves both tone boxes off, 1 enables only the CTCSS box, and 2
                // or 3 enable only the DCS box. Any other index leaves both as they were.
                switch (comboBox_RxSubType.SelectedIndex)
                {
                    case 0: comboBox_Rx_CTCSS.Enabled = false; comboBox_Rx_DCS.Enabled = false; break;
                    case 1: comboBox_Rx_CTCSS.Enabled = true; comboBox_Rx_DCS.Enabled = false; break;
                    case 2: case 3: comboBox_Rx_CTCSS.Enabled = false; comboBox_Rx_DCS.Enabled = true; break;
                }
                comboBox_TxSubType.Enabled = true;
                switch (comboBox_TxSubType.SelectedIndex)
                {
                    case 0: comboBox_Tx_CTCSS.Enabled = false; comboBox_Tx_DCS.Enabled = false; break;
                    case 1: comboBox_Tx_CTCSS.Enabled = true; comboBox_Tx_DCS.Enabled = false; break;
                    case 2: case 3: comboBox_Tx_CTCSS.Enabled = false; comboBox_Tx_DCS.Enabled = true; break;
                }
            }
            else if (comboBox_WorkMode.SelectedIndex == 1)
            {
                // Mode 1 is the reverse: colour code and encryption controls come on, bandwidth
                // and tone controls go off. The encryption detail controls follow their check
                // boxes. An encryption box stays off while the other one is checked, and the
                // extended one also while no AES key is listed.
                comboBox_TxLimit.Items[2] = "CC Match";
                comboBox_Rx_CC.Enabled = true;
                comboBox_Tx_CC.Enabled = true;
                comboBox_TxLinkman.Enabled = true;
                comboBox_RxGroupList.Enabled = true;
                comboBox_SlotSelect.Enabled = true;
                checkBox_VoiceEncryptEnable.Enabled = !checkBox_ExtendEncryptEnable.Checked;
                numericUpDown_VoiceEncrypt.Enabled = checkBox_VoiceEncryptEnable.Checked;
                checkBox_ExtendEncryptEnable.Enabled = !checkBox_VoiceEncryptEnable.Checked && comboBox_AES_Key.Items.Count > 0;
                comboBox_AES_Key.Enabled = checkBox_ExtendEncryptEnable.Checked;
                checkBox_TDMA.Enabled = true;
                checkBox_ID_NO_MatchCall.Enabled = true;
                checkBox_CC_NO_MatchCall.Enabled = true;

                comboBox_BandWidth.Enabled = false;
                comboBox_RxSubType.Enabled = false;
                comboBox_Rx_CTCSS.Enabled = false;
                comboBox_Rx_DCS.Enabled = false;
                comboBox_TxSubType.Enabled = false;
                comboBox_Tx_CTCSS.Enabled = false;
                comboBox_Tx_DCS.Enabled = false;
            }
            else
            {
                // Any other mode enables both sets of controls, under the same rule for the
                // encryption boxes.
                comboBox_TxLimit.Items[2] = "CC/Subaudio Match";
                comboBox_Rx_CC.Enabled = true;
                comboBox_Tx_CC.Enabled = true;
                comboBox_TxLinkman.Enabled = true;
                comboBox_RxGroupList.Enabled = true;
                comboBox_SlotSelect.Enabled = true;
                checkBox_VoiceEncryptEnable.Enabled = !checkBox_ExtendEncryptEnable.Checked;
                numericUpDown_VoiceEncrypt.Enabled = checkBox_VoiceEncryptEnable.Checked;
                checkBox_ExtendEncryptEnable.Enabled = !checkBox_VoiceEncryptEnable.Checked && comboBox_AES_Key.Items.Count > 0;
                comboBox_AES_Key.Enabled = checkBox_ExtendEncryptEnable.Checked;
                checkBox_TDMA.Enabled = true;
                checkBox_ID_NO_MatchCall.Enabled = true;
                checkBox_CC_NO_MatchCall.Enabled = true;

                comboBox_BandWidth.Enabled = true;
                comboBox_RxSubType.Enabled = true;
                // The same sub-type rule sets the receive and transmit tone boxes in this mode.
                switch (comboBox_RxSubType.SelectedIndex)
                {
                    case 0: comboBox_Rx_CTCSS.Enabled = false; comboBox_Rx_DCS.Enabled = false; break;
                    case 1: comboBox_Rx_CTCSS.Enabled = true; comboBox_Rx_DCS.Enabled = false; break;
                    case 2: case 3: comboBox_Rx_CTCSS.Enabled = false; comboBox_Rx_DCS.Enabled = true; break;
                }
                comboBox_TxSubType.Enabled = true;
                switch (comboBox_TxSubType.SelectedIndex)
                {
                    case 0: comboBox_Tx_CTCSS.Enabled = false; comboBox_Tx_DCS.Enabled = false; break;
                    case 1: comboBox_Tx_CTCSS.Enabled = true; comboBox_Tx_DCS.Enabled = false; break;
                    case 2: case 3: comboBox_Tx_CTCSS.Enabled = false; comboBox_Tx_DCS.Enabled = true; break;
                }
            }

        }
        /// <summary>
        /// Saves the mode again on leaving, although SelectedIndexChanged has already stored it.
        /// </summary>
        private void comboBox_WorkMode_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"] = comboBox_WorkMode.SelectedIndex; }

        /// <summary>
        /// These Leave handlers copy the combo box's SelectedIndex into the matching column of the
        /// current row. A value is only saved once focus leaves the box.
        /// </summary>
        private void comboBox_PowerLevel_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["PowerLevel"] = comboBox_PowerLevel.SelectedIndex; }

        private void comboBox_TxLimit_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["TxLimit"] = comboBox_TxLimit.SelectedIndex; }

        private void comboBox_Rx_CC_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["Rx_CC"] = comboBox_Rx_CC.SelectedIndex; }

        private void comboBox_Tx_CC_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["Tx_CC"] = comboBox_Tx_CC.SelectedIndex; }

        private void comboBox_TxLinkman_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["TxLinkman"] = comboBox_TxLinkman.SelectedIndex; }

        private void comboBox_RxGroupList_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["RxGroupList"] = comboBox_RxGroupList.SelectedIndex; }

        /// <summary>
        /// Keeps voice and extended encryption from being active together in any mode but 0.
        /// Checking voice encryption disables the extended option and its key box. Unchecking it
        /// re-enables the extended box only when at least one AES key is listed. The checked state
        /// is saved in every mode, including mode 0.
        /// </summary>
        private void checkBox_VoiceEncryptEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"]) != 0)
            {
                numericUpDown_VoiceEncrypt.Enabled = checkBox_VoiceEncryptEnable.Checked;
                if (checkBox_VoiceEncryptEnable.Checked)
                {
                    checkBox_ExtendEncryptEnable.Enabled = false;
                    comboBox_AES_Key.Enabled = false;
                }
                else
                {
                    if (comboBox_AES_Key.Items.Count > 0) { checkBox_ExtendEncryptEnable.Enabled = true; }
                    comboBox_AES_Key.Enabled = checkBox_ExtendEncryptEnable.Checked;
                }
            }
            listChannelInfo[currentZone].Rows[currentChannel]["VoiceEncryptEnable"] = checkBox_VoiceEncryptEnable.Checked;
        }

        /// <summary>
        /// The voice encryption box accepts only digits and backspace.
        /// </summary>
        private void numericUpDown_VoiceEncrypt_KeyPress(object sender, KeyPressEventArgs e) { if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8) { e.Handled = true; } }

        /// <summary>
        /// The text is read through UpDownBase so that an emptied box can be detected. An empty box
        /// is forced to 0 before saving, so the row never receives a blank value.
        /// </summary>
        private void numericUpDown_VoiceEncrypt_Leave(object sender, EventArgs e)
        {
            UpDownBase upDownBase = numericUpDown_VoiceEncrypt;
            if (string.IsNullOrEmpty(upDownBase.Text)) { numericUpDown_VoiceEncrypt.Value = 0; }
            listChannelInfo[currentZone].Rows[currentChannel]["VoiceEncrypt"] = numericUpDown_VoiceEncrypt.Value;
        }

        private void comboBox_SlotSelect_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["SlotSelect"] = comboBox_SlotSelect.SelectedIndex; }

        /// <summary>
        /// These check boxes save their state to the row as soon as it changes, rather than on
        /// Leave.
        /// </summary>
        private void checkBox_TDMA_CheckedChanged(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["TDMA"] = checkBox_TDMA.Checked; }

        private void checkBox_ID_NO_MatchCall_CheckedChanged(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["ID_NO_MatchCall"] = checkBox_ID_NO_MatchCall.Checked; }

        private void checkBox_CC_NO_MatchCall_CheckedChanged(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["CC_NO_MatchCall"] = checkBox_CC_NO_MatchCall.Checked; }

        /// <summary>
        /// Outside mode 1 the receive tone boxes follow the sub-type, with the same index mapping
        /// as in the work-mode handler. In mode 1 they stay off as that handler left them. The
        /// index is saved in every mode.
        /// </summary>
        private void comboBox_RxSubType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"]) != 1)
            {
                switch (comboBox_RxSubType.SelectedIndex)
                {
                    case 0: comboBox_Rx_CTCSS.Enabled = false; comboBox_Rx_DCS.Enabled = false; break;
                    case 1: comboBox_Rx_CTCSS.Enabled = true; comboBox_Rx_DCS.Enabled = false; break;
                    case 2: case 3: comboBox_Rx_CTCSS.Enabled = false; comboBox_Rx_DCS.Enabled = true; break;
                }
            }
            listChannelInfo[currentZone].Rows[currentChannel]["RxSubType"] = comboBox_RxSubType.SelectedIndex;
        }

        /// <summary>
        /// CTCSS entry accepts digits, backspace and one decimal point, up to 5 characters unless a
        /// selection will be replaced.
        /// </summary>
        private void comboBox_Rx_CTCSS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.') { e.Handled = true; }
            if (e.KeyChar == '.' && ((ComboBox)sender).Text.IndexOf('.') != -1) { e.Handled = true; }
            if (comboBox_Rx_CTCSS.Text.Length >= 5 && e.KeyChar != 8 && comboBox_Rx_CTCSS.SelectedText == "") { e.Handled = true; }
        }
        /// <summary>
        /// Accepts only values from 63.0 to 254.1. Anything else, including unparsable text,
        /// silently restores the stored value without a message. A valid value is stored as text
        /// with one decimal, so "67" is saved as "67.0".
        /// </summary>
        private void comboBox_Rx_CTCSS_Leave(object sender, EventArgs e)
        {
            double freq;
            if (!double.TryParse(comboBox_Rx_CTCSS.Text, out freq) || freq < 63.0 || freq > 254.1)
            {
                comboBox_Rx_CTCSS.Text = Convert.ToString(listChannelInfo[currentZone].Rows[currentChannel]["Rx_CTCSS"]);
                return;
            }

            comboBox_Rx_CTCSS.Text = string.Format("{0:F1}", freq);
            listChannelInfo[currentZone].Rows[currentChannel]["Rx_CTCSS"] = comboBox_Rx_CTCSS.Text;
        }

        /// <summary>
        /// DCS entry accepts only the octal digits 0 to 7 and backspace, up to 3 characters unless
        /// a selection will be replaced.
        /// </summary>
        private void comboBox_Rx_DCS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' && e.KeyChar <= '7'))
            {
                if (e.KeyChar != 8) { e.Handled = true; }
            }
            if (comboBox_Rx_DCS.Text.Length >= 3 && e.KeyChar != 8 && comboBox_Rx_DCS.SelectedText == "") { e.Handled = true; }
        }
        /// <summary>
        /// The DCS text is stored exactly as typed. The only check on it is the key filter.
        /// </summary>
        private void comboBox_Rx_DCS_Leave(object sender, EventArgs e) { listChannelInfo[currentZone].Rows[currentChannel]["Rx_DCS"] = comboBox_Rx_DCS.Text; }

        /// <summary>
        /// This is the transmit counterpart of the receive sub-type handler, with the same mode 1
        /// exception and the same index mapping.
        /// </summary>
        private void comboBox_TxSubType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"]) != 1)
            {
                switch (comboBox_TxSubType.SelectedIndex)
                {
                    case 0: comboBox_Tx_CTCSS.Enabled = false; comboBox_Tx_DCS.Enabled = false; break;
                    case 1: comboBox_Tx_CTCSS.Enabled = true; comboBox_Tx_DCS.Enabled = false; break;
                    case 2: case 3: comboBox_Tx_CTCSS.Enabled = false; comboBox_Tx_DCS.Enabled = true; break;
                }
            }
            listChannelInfo[currentZone].Rows[currentChannel]["TxSubType"] = comboBox_TxSubType.SelectedIndex;
        }

        /// <summary>
        /// Uses the same CTCSS key filter as the receive box: digits, backspace, one point and at
        /// most 5 characters.
        /// </summary>
        private void comboBox_Tx_CTCSS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.') { e.Handled = true; }
            if (e.KeyChar == '.' && ((ComboBox)sender).Text.IndexOf('.') != -1) { e.Handled = true; }
            if (comboBox_Tx_CTCSS.Text.Length >= 5 && e.KeyChar != 8 && comboBox_Tx_CTCSS.SelectedText == "") { e.Handled = true; }
        }
    }
}
