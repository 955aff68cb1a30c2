/*
 * Edits channel tone and flag settings and manages receive group lists and scan lists, each with
 * its own members. Channel handlers write control values into the row at currentZone and
 * currentChannel in listChannelInfo. Each list kind is held in several collections that must stay
 * index-aligned: tree nodes, a name list, member storage, and combo entries shifted one place
 * later. currentRxGroupList and currentScanList choose the list being shown, and the name boxes'
 * Enter handlers share focusText with their Leave handlers. Selection handlers record item
 * indexes, and the member Add and Delete buttons use those indexes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Accepts only tones from 63 to 254.1; anything outside restores the value stored for the
        /// current channel. Valid input is saved as text with one decimal, so "100" is stored as
        /// "100.0". Text that is not a number is restored the same way.
        /// </summary>
        private void comboBox_Tx_CTCSS_Leave(object sender, EventArgs e)
        {
            Double sTemp;
            // Double.TryParse follows the current culture, so the decimal separator accepted
            // depends on system settings.
            if (!Double.TryParse(comboBox_Tx_CTCSS.Text, out sTemp) || sTemp < 63 || sTemp > 254.1)
            {
                comboBox_Tx_CTCSS.Text = Convert.ToString(listChannelInfo[currentZone].Rows[currentChannel]["Tx_CTCSS"]);
                return;
            }
            comboBox_Tx_CTCSS.Text = string.Format("{0:F1}", sTemp);
            listChannelInfo[currentZone].Rows[currentChannel]["Tx_CTCSS"] = comboBox_Tx_CTCSS.Text;
        }


        /// <summary>
        /// Limits typed DCS codes to three octal digits, with Backspace always allowed.
        /// </summary>
        private void comboBox_Tx_DCS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 55 are the characters '0' to '7', and 8 is Backspace. Any other key is
            // swallowed.
            if (e.KeyChar < 48 || e.KeyChar > 55)
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
            // The three-character cap only applies when nothing is selected, because typed text
            // then replaces the selection. For example, with "023", typing '1' is blocked, but
            // with "3" selected it gives "021".
            if (comboBox_Tx_DCS.Text.Length >= 3 && e.KeyChar != 8 && comboBox_Tx_DCS.SelectedText == "")
            {
                e.Handled = true;
            }
   

        }

        /// <summary>
        /// The text is stored as typed; KeyPress is the only check on it.
        /// </summary>
        private void comboBox_Tx_DCS_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["Tx_DCS"] = comboBox_Tx_DCS.Text;
        }

        private void comboBox_BandWidth_Leave(object sender, EventArgs e)
        {
            // The index of the selected item is stored, not the text, so the order of items in
            // this box fixes the stored value.
            listChannelInfo[currentZone].Rows[currentChannel]["BandWidth"] = comboBox_BandWidth.SelectedIndex;
        }

        /// <summary>
        /// CheckedChanged also fires when code sets Checked. Set currentZone and currentChannel to
        /// the channel being shown before this box and the two below are filled, or the values land
        /// in another row.
        /// </summary>
        private void checkBox_Compand_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["Compand"] = checkBox_Compand.Checked;
        }

        private void checkBox_Emphasize_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["Emphasize"] = checkBox_Emphasize.Checked;
        }

        private void checkBox_OnlyRx_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["OnlyRx"] = checkBox_OnlyRx.Checked;
        }

        /// <summary>
        /// Appends a new receive group list under the "RX Group" node, found by text below "Digit
        /// Info". It then makes the new list current and refreshes the view.
        /// </summary>
        private void rxGroupListAdd()
        {
            foreach (TreeNode tn in treeView1.Nodes)
            {
                foreach (TreeNode tn2 in tn.Nodes)
                {
                    if (tn2.Text == "Digit Info")
                    {
                        foreach (TreeNode tn3 in tn2.Nodes)
                        {
                            if (tn3.Text == "RX Group")
                            {
                                // With the list full, nothing is added and the tree is left
                                // unchanged.
                                if (listRxGroupListName.Count >= RX_GROUP_LIST_SIZE)
                                    return;
                                string strTemp = "";
                                // Takes the first "RxGrpList n" name for which stringCompare
                                // reports false. For example, with "RxGrpList 1" and "RxGrpList 3"
                                // in use, the result is "RxGrpList 2". With fewer names than
                                // RX_GROUP_LIST_SIZE, at least one candidate is free.
                                for (int i = 1; i <= RX_GROUP_LIST_SIZE; i++)
                                {
                                    strTemp = "RxGrpList " + i.ToString();
                                    if (!stringCompare(listRxGroupListName, strTemp))
                                    {
                                        break;
                                    }
                                }
                                TreeNode tmpTreeNode = new TreeNode(strTemp);
                                tn3.Nodes.Add(tmpTreeNode);
                                textBox_RxGroupListName.Text = tmpTreeNode.Text;
                                listRxGroupListName.Add(tmpTreeNode.Text);
                                // The node was appended last, so its Index equals the new name's
                                // position in listRxGroupListName, provided the tree children and
                                // the name list were already aligned.
                                currentRxGroupList = tmpTreeNode.Index;
                                // This appends to the combo, one place after the list's index,
                                // because the combo's entry 0 belongs to no list.
                                comboBox_RxGroupList.Items.Add(listRxGroupListName[currentRxGroupList]);

                                // Each list gets an empty member list at the same index, so
                                // listRxGroupListMember[currentRxGroupList] is valid right after
                                // the add.
                                List<int> dt = new List<int>();
                                listRxGroupListMember.Add(dt);

                                listViewRxGroupListInit();
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the receive group list whose tree node text matches the name box. The same index
        /// is removed from the name list, the combo (shifted by one), the member lists and the
        /// tree.
        /// </summary>
        private void rxGroupListDelete()
        {
            foreach (TreeNode tn in treeView1.Nodes)
            {
                foreach (TreeNode tn2 in tn.Nodes)
                {
                    if (tn2.Text == "Digit Info")
                    {
                        foreach (TreeNode tn3 in tn2.Nodes)
                        {
                            if (tn3.Text == "RX Group")
                            {
                                foreach (TreeNode tn4 in tn3.Nodes)
                                {
                                    if (tn4.Text == textBox_RxGroupListName.Text)
                                    {
                                        // At least one list is always kept, so deleting the last
                                        // remaining list does nothing.
                                        if (listRxGroupListName.Count <= 1) // RxGroupList can't empty
                                            return;
                                        listRxGroupListName.RemoveAt(tn4.Index);

                                        // The list that followed the deleted one now sits at the
                                        // deleted index and becomes current. If the deleted list
                                        // was last, the previous one becomes current. For example,
                                        // deleting index 2 of three leaves count 2, so current
                                        // becomes 1.
                                        currentRxGroupList = tn4.Index;
                                        if (currentRxGroupList == listRxGroupListName.Count)
                                            currentRxGroupList--;
                                        textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
                                        // If the deleted list was selected in the combo, the
                                        // selection falls back to entry 0 before the item is
                                        // removed.
                                        if (comboBox_RxGroupList.SelectedIndex == tn4.Index + 1)
                                            comboBox_RxGroupList.SelectedIndex = 0;
                                        comboBox_RxGroupList.Items.RemoveAt(tn4.Index + 1);

                                        listRxGroupListMember.RemoveAt(tn4.Index);
                                        listViewRxGroupListInit();
                                        // The node goes last: Mono reads its Index as 0 once
                                        // it has left its parent.
                                        tn3.Nodes.RemoveAt(tn4.Index);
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
        /// Moves currentRxGroupList to the first, previous, next or last list, then shows that
        /// list's name and members.
        /// </summary>
        private void rxGroupListPosition(positionSet p)
        {
            switch (p)
            {
                case positionSet.First:
                    currentRxGroupList = 0;
                    break;
                case positionSet.Up:
                    // At either end, Up and Down return early, so the name box and view are not
                    // refreshed.
                    if (currentRxGroupList > 0)
                        currentRxGroupList--;
                    else return;
                    break;
                case positionSet.Down:
                    if (currentRxGroupList < listRxGroupListName.Count - 1)
                        currentRxGroupList++;
                    else return;
                    break;
                case positionSet.Last:
                    // Delete keeps at least one list, so Last never yields -1.
                    currentRxGroupList = listRxGroupListName.Count - 1;
                    break;
            }
            textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
            listViewRxGroupListInit();
        }

        private void button_RxGroupListFirst_Click(object sender, EventArgs e)
        {
            rxGroupListPosition(positionSet.First);
        }

        private void button_RxGroupListUp_Click(object sender, EventArgs e)
        {
            rxGroupListPosition(positionSet.Up);
        }

        private void button_RxGroupListDown_Click(object sender, EventArgs e)
        {
            rxGroupListPosition(positionSet.Down);
        }

        private void button_RxGroupListLast_Click(object sender, EventArgs e)
        {
            rxGroupListPosition(positionSet.Last);
        }

        private void button_RxGroupListAdd_Click(object sender, EventArgs e)
        {
            rxGroupListAdd();
        }

        private void button_RxGroupListDelete_Click(object sender, EventArgs e)
        {
            rxGroupListDelete();
        }

        /// <summary>
        /// Caps the name's length in GBK bytes, where a Chinese character costs two bytes and ASCII
        /// costs one. The Leave handler checks the length again for text that did not come in
        /// through typing.
        /// </summary>
        private void textBox_RxGroupListName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if the length of text is 15 and the keychar is chinese,need to cut off the last char                      
            if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.Text) == 15)
            {
                
                // At exactly 15 bytes, a two-byte character is refused unless text is selected. A
                // one-byte key passes, and the next branch is skipped.
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2 && Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.SelectedText) < 1)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.Text) >= INPUT_MAX_LENGTH_SIZE && e.KeyChar != 8)
            {
                // At or above INPUT_MAX_LENGTH_SIZE bytes, a key is refused unless the selection
                // it replaces holds at least as many bytes as the key. Backspace is excluded from
                // this branch.
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2 && Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.SelectedText) < 2)
                {
                    e.Handled = true;
                }
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1 && Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.SelectedText) < 1)
                {
                    e.Handled = true;
                }
            }

        }
        /// <summary>
        /// Saves the name at entry, so Leave can tell whether it was edited. focusText is shared
        /// with the scan list name box.
        /// </summary>
        private void textBox_RxGroupListName_Enter(object sender, EventArgs e)
        {
            focusText = textBox_RxGroupListName.Text;
        }
        /// <summary>
        /// An edited name is refused if it is too long in GBK bytes or already used by another
        /// list, and the stored name is put back. Otherwise the tree node, the name list and the
        /// combo entry are all renamed.
        /// </summary>
        private void textBox_RxGroupListName_Leave(object sender, EventArgs e)
        {
            if (focusText != textBox_RxGroupListName.Text)  // 是否改变过
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.Text) > INPUT_MAX_LENGTH_SIZE)
                {
                    textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
                    MessageBox.Show("Input length out of range!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The current list's own old name is still in the list, but the text has changed,
                // so it cannot match it.
                if (!stringCompare(listRxGroupListName, textBox_RxGroupListName.Text))  // find the same,if true,can't change
                {
                    // The node is reached by fixed positions: the first root, its fourth child,
                    // then that child's second child. The tree must keep that layout for the
                    // rename to reach the "RX Group" nodes.
                    TreeNode tn = treeView1.Nodes[0];
                    TreeNode tn2 = tn.Nodes[3];
                    TreeNode tn3 = tn2.Nodes[1];
                    TreeNode tn4 = tn3.Nodes[currentRxGroupList];
                    tn4.Text = textBox_RxGroupListName.Text;

                    listRxGroupListName[currentRxGroupList] = textBox_RxGroupListName.Text;
                    
                    // Combo entries sit one place after their list index.
                    comboBox_RxGroupList.Items[currentRxGroupList+1] = listRxGroupListName[currentRxGroupList];
                    return;
                }
                textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
                MessageBox.Show("Name is already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Colours every item by hand: all are reset first, then the selected ones are painted as
        /// highlighted. The focused item's index is saved for the Add button.
        /// </summary>
        private void listView_RxGroupListUsableMember_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            foreach (ListViewItem lvi in listView_RxGroupListUsableMember.Items)
            {
                if (lvi != null)
                {
                    lvi.BackColor = SystemColors.Window;
                    lvi.ForeColor = Color.Black;
                }
            }
            foreach (ListViewItem lvi in listView_RxGroupListUsableMember.SelectedItems)
            {
                if (lvi != null)
                {

                    lvi.BackColor = SystemColors.MenuHighlight;
                    lvi.ForeColor = Color.White;
                }
            }
            // IndexOf gives -1 when there is no focused item, and the range check then keeps the
            // previous index.
            int focusedItem = listView_RxGroupListUsableMember.Items.IndexOf(listView_RxGroupListUsableMember.FocusedItem);
            if (focusedItem >= 0 && focusedItem < listView_RxGroupListUsableMember.Items.Count)
                listView_RxGroupListUsableMemberSelectedIndex = focusedItem;
        }

        /// <summary>
        /// If a click leaves nothing selected, the focused item is selected again, so the Add
        /// button always has an item to act on.
        /// </summary>
        private void listView_RxGroupListUsableMember_MouseUp(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the click falls on no item. Only then is the selection
            // restored.
            if (listView_RxGroupListUsableMember.SelectedItems.Count == 0 && listView_RxGroupListUsableMember.FocusedItem != null)
            {
                //Check if an item was right clicked on            
                ListViewItem item = listView_RxGroupListUsableMember.GetItemAt(e.X, e.Y);
                if (item == null)
                {
                    listView_RxGroupListUsableMember.FocusedItem.Selected = true;
                }
            }
            int focusedItem = listView_RxGroupListUsableMember.Items.IndexOf(listView_RxGroupListUsableMember.FocusedItem);
            if (focusedItem >= 0 && focusedItem < listView_RxGroupListUsableMember.Items.Count)
                listView_RxGroupListUsableMemberSelectedIndex = focusedItem;
        }

        private void listView_RxGroupListMember_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            foreach (ListViewItem lvi in listView_RxGroupListMember.Items)
            {
                if (lvi != null)
                {
                    lvi.BackColor = SystemColors.Window;
                    lvi.ForeColor = Color.Black;
                }
            }
            foreach (ListViewItem lvi in listView_RxGroupListMember.SelectedItems)
            {
                if (lvi != null)

                {
                    lvi.BackColor = SystemColors.MenuHighlight;
                    lvi.ForeColor = Color.White;
                }
            }
            int focusedItem = listView_RxGroupListMember.Items.IndexOf(listView_RxGroupListMember.FocusedItem);
            if (focusedItem >= 0 && focusedItem < listView_RxGroupListMember.Items.Count)
                listView_RxGroupListMemberSelectedIndex = focusedItem;
        }

        private void listView_RxGroupListMember_MouseUp(object sender, MouseEventArgs e)
        {
            if (listView_RxGroupListMember.SelectedItems.Count == 0 && listView_RxGroupListMember.FocusedItem != null)
            {
                //Check if an item was right clicked on            
                ListViewItem item = listView_RxGroupListMember.GetItemAt(e.X, e.Y);
                if (item == null)
                {
                    listView_RxGroupListMember.FocusedItem.Selected = true;
                }
            }
            int focusedItem = listView_RxGroupListMember.Items.IndexOf(listView_RxGroupListMember.FocusedItem);
            if (focusedItem >= 0 && focusedItem < listView_RxGroupListMember.Items.Count)
                listView_RxGroupListMemberSelectedIndex = focusedItem;
        }
        /// <summary>
        /// Moves the selected usable entry into the current list's members, then rebuilds both
        /// views and keeps a selection in each.
        /// </summary>
        private void button_RxGroupListMemberAdd_Click(object sender, EventArgs e)
        {
            // The member count shown in the view is what is checked against
            // RX_GROUP_LIST_MEMBER_SIZE.
            if (listView_RxGroupListMember.Items.Count >= RX_GROUP_LIST_MEMBER_SIZE)
                return;
            if (listView_RxGroupListUsableMember.Items.Count > 0)
            {
                // The stored value is whatever toHighLightIndexFindID returns for the selected
                // usable index. The member list holds these ints in the order they were added.
                listRxGroupListMember[currentRxGroupList].Add(toHighLightIndexFindID(listRxGroupListMember, currentRxGroupList, listView_RxGroupListUsableMemberSelectedIndex));
                listViewRxGroupListMemberInit(listView_RxGroupListMember, listRxGroupListMember, currentRxGroupList);
                // The new member was appended, so the last row is selected.
                listView_RxGroupListMemberSelectedIndex = listView_RxGroupListMember.Items.Count - 1;
                listView_RxGroupListMember.Items[listView_RxGroupListMemberSelectedIndex].Selected = true;
                listView_RxGroupListMember.Items[listView_RxGroupListMemberSelectedIndex].EnsureVisible();
                // The usable view is rebuilt after the member add. The returned count is the
                // number of usable entries left.
                int count = listViewRxGroupListUsableMemberInit(listView_RxGroupListUsableMember, listRxGroupListMember, currentRxGroupList);
                if (count > 0)
                {
                    // If the taken entry was last, the selection steps back one. For example, with
                    // 5 entries and index 4 selected, count becomes 4, so the index becomes 3.
                    if (listView_RxGroupListUsableMemberSelectedIndex == count) listView_RxGroupListUsableMemberSelectedIndex--;
                    listView_RxGroupListUsableMember.Items[listView_RxGroupListUsableMemberSelectedIndex].Selected = true;
                    listView_RxGroupListUsableMember.Items[listView_RxGroupListUsableMemberSelectedIndex].EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Removes the selected member from the current list. The selection moves to its neighbour,
        /// and the same entry is then selected where it now reappears in the usable view.
        /// </summary>
        private void button_RxGroupListMemberDelete_Click(object sender, EventArgs e)
        {
            if (listView_RxGroupListMember.Items.Count > 0)
            {
                // The value is saved before removal so it can be found in the rebuilt usable view.
                int t = listRxGroupListMember[currentRxGroupList][listView_RxGroupListMemberSelectedIndex];
                listRxGroupListMember[currentRxGroupList].RemoveAt(listView_RxGroupListMemberSelectedIndex);
                listViewRxGroupListMemberInit(listView_RxGroupListMember, listRxGroupListMember, currentRxGroupList);
                if (listView_RxGroupListMember.Items.Count > 0)
                {
                    // Removing the last row leaves the index one past the end, so it steps back.
                    if (listView_RxGroupListMemberSelectedIndex == listView_RxGroupListMember.Items.Count)
                        listView_RxGroupListMemberSelectedIndex--;
                    listView_RxGroupListMember.Items[listView_RxGroupListMemberSelectedIndex].Selected = true;
                    listView_RxGroupListMember.Items[listView_RxGroupListMemberSelectedIndex].EnsureVisible();
                }
                
                int count = listViewRxGroupListUsableMemberInit(listView_RxGroupListUsableMember, listRxGroupListMember, currentRxGroupList);


                // If the removed value cannot be located in the usable view, the first usable
                // entry is selected instead.
                listView_RxGroupListUsableMemberSelectedIndex = findHighlightIndex(listRxGroupListMember, currentRxGroupList, t);
                if (listView_RxGroupListUsableMemberSelectedIndex < 0 || listView_RxGroupListUsableMemberSelectedIndex >= count)
                    listView_RxGroupListUsableMemberSelectedIndex = 0;

                listView_RxGroupListUsableMember.Items[listView_RxGroupListUsableMemberSelectedIndex].Selected = true;
                listView_RxGroupListUsableMember.Items[listView_RxGroupListUsableMemberSelectedIndex].EnsureVisible();
            }
        }

        /// <summary>
        /// Appends a new scan list directly under the "Scan Info" node, naming it the same way as
        /// receive group lists, with "ScanList n" names.
        /// </summary>
        private void scanListAdd()
        {
            foreach (TreeNode tn in treeView1.Nodes)
            {
                foreach (TreeNode tn2 in tn.Nodes)
                {
                    if (tn2.Text == "Scan Info")
                    {
                        if (listScanListName.Count >= SCAN_LIST_SIZE)
                            return;
                        string strTemp = "";
                        for (int i = 1; i <= SCAN_LIST_SIZE; i++)
                        {
                            strTemp = "ScanList " + i.ToString();
                            if (!stringCompare(listScanListName, strTemp))
                            {
                                break;
                            }
                        }
                        TreeNode tmpTreeNode = new TreeNode(strTemp);
                        // Scan list nodes sit straight under "Scan Info", with no intermediate
                        // node as "RX Group" has.
                        tn2.Nodes.Add(tmpTreeNode);
                        textBox_ScanListName.Text = tmpTreeNode.Text;
                        listScanListName.Add(tmpTreeNode.Text);

                        currentScanList = tmpTreeNode.Index;
                        comboBox_ScanListSelect.Items.Add(listScanListName[currentScanList]);
                        // Delete removes listScanListMember at the same index as the name, so each
                        // list added here needs its member entry as well.
                        listScanListMemberDataTableAdd();
                        listViewScanListInit();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the scan list whose node text matches the name box, keeping at least one list.
        /// The name, member table, combo entry and tree node are removed at the same index.
        /// </summary>
        private void scanListDelete()
        {
            foreach (TreeNode tn in treeView1.Nodes)
            {
                foreach (TreeNode tn2 in tn.Nodes)
                {
                    if (tn2.Text == "Scan Info")
                    {
                        foreach (TreeNode tn3 in tn2.Nodes)
                        {
                            if (tn3.Text == textBox_ScanListName.Text)
                            {
                                if (listScanListName.Count <= 1) // ScanList can't empty
                                    return;
                                listScanListName.RemoveAt(tn3.Index);
                                listScanListMember.RemoveAt(tn3.Index);
                                // This follows the same rule as the receive group delete: the
                                // following list becomes current, or the previous one if the last
                                // was removed.
                                currentScanList = tn3.Index;
                                if (currentScanList == listScanListName.Count)
                                    currentScanList--;
                                textBox_ScanListName.Text = listScanListName[currentScanList];
                                if (comboBox_ScanListSelect.SelectedIndex == tn3.Index + 1)
                                    comboBox_ScanListSelect.SelectedIndex = 0;
                                comboBox_ScanListSelect.Items.RemoveAt(tn3.Index + 1);

                                listViewScanListInit();
                                // The node goes last: Mono reads its Index as 0 once it has
                                // left its parent.
                                tn2.Nodes.RemoveAt(tn3.Index);
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Scan list counterpart of rxGroupListPosition: it moves currentScanList and refreshes the
        /// name box and view, except at either end for Up or Down.
        /// </summary>
        private void scanListPosition(positionSet p)
        {
            switch (p)
            {
                case positionSet.First:
                    currentScanList = 0;
                    break;
                case positionSet.Up:
                    if (currentScanList > 0)
                        currentScanList--;
                    else return;
                    break;
                case positionSet.Down:
                    if (currentScanList < listScanListName.Count - 1)
                        currentScanList++;
                    else return;
                    break;
                case positionSet.Last:
                    currentScanList = listScanListName.Count - 1;
                    break;
            }
            textBox_ScanListName.Text = listScanListName[currentScanList];
            listViewScanListInit();
        }

     
        private void button_ScanListFirst_Click(object sender, EventArgs e)
        {
            scanListPosition(positionSet.First);
        }

        private void button_ScanListUp_Click(object sender, EventArgs e)
        {
            scanListPosition(positionSet.Up);
        }

        private void button_ScanListDown_Click(object sender, EventArgs e)
        {
            scanListPosition(positionSet.Down);
        }

        private void button_ScanlistLast_Click(object sender, EventArgs e)
        {
            scanListPosition(positionSet.Last);
        }
   
        private void button_ScanListAdd_Click(object sender, EventArgs e)
        {
            scanListAdd();
        }

        private void button_ScanListDelete_Click(object sender, EventArgs e)
        {
            scanListDelete();
        }

        /// <summary>
        /// This uses the same GBK byte-length rules as the receive group name box.
        /// </summary>
        private void textBox_ScanListName_KeyPress(object sender, KeyPressEventArgs e)
        {
                        // if the length of text is 15 and the keychar is chinese,need to cut off the last char                      
            if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ScanListName.Text) == 15)
            {
                
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2 && Encoding.GetEncoding("GBK").GetByteCount(textBox_ScanListName.SelectedText) < 1)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ScanListName.Text) >= INPUT_MAX_LENGTH_SIZE && e.KeyChar != 8)
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2 && Encoding.GetEncoding("GBK").GetByteCount(textBox_ScanListName.SelectedText) < 2)
                {
                    e.Handled = true;
                }
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1 && Encoding.GetEncoding("GBK").GetByteCount(textBox_ScanListName.SelectedText) < 1)
                {
                    e.Handled = true;
                }
            }

        }
        private void textBox_ScanListName_Enter(object sender, EventArgs e)
        {
            focusText = textBox_ScanListName.Text;
        }

        /// <summary>
        /// Renames the current scan list if the new name fits in INPUT_MAX_LENGTH_SIZE GBK bytes
        /// and is not already used. Otherwise the stored name is restored and an alert is shown.
        /// </summary>
        private void textBox_ScanListName_Leave(object sender, EventArgs e)
        {
            if (focusText != textBox_ScanListName.Text)  // 是否改变过
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ScanListName.Text) > INPUT_MAX_LENGTH_SIZE)
                {
                    textBox_ScanListName.Text = listScanListName[currentScanList];
                    MessageBox.Show("Input length out of range!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!stringCompare(listScanListName, textBox_ScanListName.Text))  // find the same,if true,can't change
                {
                    // The tree is reached by fixed position: the first root's fifth child holds
                    // the scan list nodes, indexed like listScanListName.
                    TreeNode tn = treeView1.Nodes[0];
                    TreeNode tn2 = tn.Nodes[4];
                    TreeNode tn4 = tn2.Nodes[currentScanList];
                    tn4.Text = textBox_ScanListName.Text;

                    listScanListName[currentScanList] = textBox_ScanListName.Text;
                    
                    comboBox_ScanListSelect.Items[currentScanList+1] = listScanListName[currentScanList];
                    return;
                }
                textBox_ScanListName.Text = listScanListName[currentScanList];
                MessageBox.Show("Name is already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// This handles selection colouring and index tracking the same way as the receive group
        /// views.
        /// </summary>
        private void listView_ScanListUsableMember_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            foreach (ListViewItem lvi in listView_ScanListUsableMember.Items)
            {
                if (lvi != null)
                {
                    lvi.BackColor = SystemColors.Window;
                    lvi.ForeColor = Color.Black;
                }
            }
            foreach (ListViewItem lvi in listView_ScanListUsableMember.SelectedItems)
            {
                if (lvi != null)
                {

                    lvi.BackColor = SystemColors.MenuHighlight;
                    lvi.ForeColor = Color.White;
                }
            }
            int focusedItem = listView_ScanListUsableMember.Items.IndexOf(listView_ScanListUsableMember.FocusedItem);
            if (focusedItem >= 0 && focusedItem < listView_ScanListUsableMember.Items.Count)
                listView_ScanListUsableMemberSelectedIndex = focusedItem;
        }

        private void listView_ScanListUsableMember_MouseUp(object sender, MouseEventArgs e)
        {
            if (listView_ScanListUsableMember.SelectedItems.Count == 0 && listView_ScanListUsableMember.FocusedItem != null)
            {
                //Check if an item was right clicked on            
                ListViewItem item = listView_ScanListUsableMember.GetItemAt(e.X, e.Y);
                if (item == null)
                {
                    listView_ScanListUsableMember.FocusedItem.Selected = true;
                }
            }
            int focusedItem = listView_ScanListUsableMember.Items.IndexOf(listView_ScanListUsableMember.FocusedItem);
            if (focusedItem >= 0 && focusedItem < listView_ScanListUsableMember.Items.Count)
                listView_ScanListUsableMemberSelectedIndex = focusedItem;

        }

        private void listView_ScanListMember_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            foreach (ListViewItem lvi in listView_ScanListMember.Items)
            {
                if (lvi != null)
                {
                    lvi.BackColor = SystemColors.Window;
                    lvi.ForeColor = Color.Black;
                }
            }
            foreach (ListViewItem lvi in listView_ScanListMember.SelectedItems)
            {
                if (lvi != null)

                {
                    lvi.BackColor = SystemColors.MenuHighlight;
                    lvi.ForeColor = Color.White;
                }
            }
            int focusedItem = listView_ScanListMember.Items.IndexOf(listView_ScanListMember.FocusedItem);
            if (focusedItem >= 0 && focusedItem < listView_ScanListMember.Items.Count)
                listView_ScanListMemberSelectedIndex = focusedItem;
        }

        private void listView_ScanListMember_MouseUp(object sender, MouseEventArgs e)
        {
            if (listView_ScanListMember.SelectedItems.Count == 0 && listView_ScanListMember.FocusedItem != null)
            {
                //Check if an item was right clicked on            
                ListViewItem item = listView_ScanListMember.GetItemAt(e.X, e.Y);
                if (item == null)
                {
                    listView_ScanListMember.FocusedItem.Selected = true;
                }
            }
            int focusedItem = listView_ScanListMember.Items.IndexOf(listView_ScanListMember.FocusedItem);
            if (focusedItem >= 0 && focusedItem < listView_ScanListMember.Items.Count)
                listView_ScanListMemberSelectedIndex = focusedItem;
        }

        /// <summary>
        /// Adds the selected usable channel to the current scan list as a row of zone and channel
        /// indexes.
        /// </summary>
        private void button_ScanListMemberAdd_Click(object sender, EventArgs e)
        {
            if (listScanListMember[currentScanList].Rows.Count >= SCAN_LIST_MEMBER_SIZE)
                return;
            if (listView_ScanListUsableMember.Items.Count > 0)
            {
                // The item text must be a zone name, '-', then a channel name. For example,
                // "Z1-CH5" gives the pieces "Z1" and "CH5".
                string sTempZoneChannel = listView_ScanListUsableMember.Items[listView_ScanListUsableMemberSelectedIndex].Text;
                string[] templist = sTempZoneChannel.Split('-');
                DataRow dataRow = listScanListMember[currentScanList].NewRow();
                // The zone name is turned back into its index in listZoneName, and that index
                // chooses which channel-name list to search.
                int zoneNumber = findStringIndex(listZoneName, templist[0]);
                dataRow["Zone"] = zoneNumber;
                dataRow["Channel"] = findStringIndex(listChannelName[zoneNumber], templist[1]);
                listScanListMember[currentScanList].Rows.Add(dataRow);
                listViewScanListMemberInit(listView_ScanListMember, listScanListMember, currentScanList);
                listView_ScanListMemberSelectedIndex = listView_ScanListMember.Items.Count - 1;
                listView_ScanListMember.Items[listView_ScanListMemberSelectedIndex].Selected = true;
                listView_ScanListMember.Items[listView_ScanListMemberSelectedIndex].EnsureVisible();
                int count = listViewScanListUsableMemberInit(listView_ScanListUsableMember, listScanListMember, currentScanList);
                if (count > 0)
                {
                    if (listView_ScanListUsableMemberSelectedIndex == count) listView_ScanListUsableMemberSelectedIndex--;
                    listView_ScanListUsableMember.Items[listView_ScanListUsableMemberSelectedIndex].Selected = true;
                    listView_ScanListUsableMember.Items[listView_ScanListUsableMemberSelectedIndex].EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Removes the selected scan member and reselects neighbouring rows, in the same way as the
        /// receive group member delete.
        /// </summary>
        private void button_ScanListMemberDelete_Click(object sender, EventArgs e)
        {
            if (listView_ScanListMember.Items.Count > 0)
            {
                // Columns 0 and 1 are read as zone and channel, so the member table must keep
                // "Zone" and "Channel" in that column order.
                int Zone = Convert.ToInt32(listScanListMember[currentScanList].Rows[listView_ScanListMemberSelectedIndex][0]);
                int Channle = Convert.ToInt32(listScanListMember[currentScanList].Rows[listView_ScanListMemberSelectedIndex][1]);

                listScanListMember[currentScanList].Rows.RemoveAt(listView_ScanListMemberSelectedIndex);
                listViewScanListMemberInit(listView_ScanListMember, listScanListMember, currentScanList);


                if (listView_ScanListMember.Items.Count > 0)
                {
                    if (listView_ScanListMemberSelectedIndex == listView_ScanListMember.Items.Count)
                        listView_ScanListMemberSelectedIndex--;
                    listView_ScanListMember.Items[listView_ScanListMemberSelectedIndex].Selected = true;
                    listView_ScanListMember.Items[listView_ScanListMemberSelectedIndex].EnsureVisible();
                }

                int count = listViewScanListUsableMemberInit(listView_ScanListUsableMember, listScanListMember, currentScanList);
                // The removed zone and channel pair is looked up in the rebuilt usable view, and
                // the selection falls back to 0 if it is not found.
                listView_ScanListUsableMemberSelectedIndex = findHighlightIndex(listScanListMember, currentScanList, Zone, Channle);

                if (listView_ScanListUsableMemberSelectedIndex < 0 || listView_ScanListUsableMemberSelectedIndex >= count)
                    listView_ScanListUsableMemberSelectedIndex = 0;
                listView_ScanListUsableMember.Items[listView_ScanListUsableMemberSelectedIndex].Selected = true;
                listView_ScanListUsableMember.Items[listView_ScanListUsableMemberSelectedIndex].EnsureVisible();
            }
        }

        /// <summary>
        /// Stores the combo index, where 0 is the entry before the lists, so scan list n is saved
        /// as n+1. If nothing is selected, -1 is saved.
        /// </summary>
        private void comboBox_ScanListSelect_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["ScanListSelect"] = comboBox_ScanListSelect.SelectedIndex;
        }

    }
}
