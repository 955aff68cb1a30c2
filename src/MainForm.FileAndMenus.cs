/*
 * Saves and loads the radio configuration as a semicolon-separated text file, and handles the
 * menu, toolbar, tree and contact-grid events of the main form. SaveFile writes the lines in a
 * fixed order, and OpenFile reads them back in that same order through one running line index. A
 * few lines are kept outside the shared tables: the header counts, the TextEncrypt'ed key lines
 * and the closing marker. Both paths work on shared form state: dtDeviceInfo, dtBaseConfigInfo,
 * the zone, channel, group and scan lists, and the contact, SMS and key tables. The rest of the
 * form reads these through display, getListChannelInfo and the dialogs opened here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Loads a configuration file by reading every line first and then consuming the lines in a
        /// fixed order, which must match the order SaveFile writes them in. A malformed file is
        /// refused with "Error Opening File!"; if it fails after the lists were begun, they are
        /// reset to the defaults of the file's model, as New does.
        /// </summary>
        private void OpenFile()
        {
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Stays false during validation, so the catch block resets the form only when the
                // tables were already being overwritten.
                bool loading = false;
                try
                {
                    string fileStr = openFileDialog1.FileName;

                    List<string> fileStrList = new List<string>();
                    string[] deviceInfo;
                    string[] baseConfig;
                    string[] zoneConfig;
                    string[] channelName_i;
                    string[] channelInfo_ij;
                    string[] linkmanInfo;
                    string[] rxGroupListName;
                    string[] rxGroupListMember;
                    string[] sMSInfo;
                    string[] scanListName;
                    string[] scanListMember_Start_End;
                    string[] scanListMember_i;

                    // Running index into fileStrList; every section advances it, so reading
                    // sections in a different order than SaveFile writes them would misread every
                    // later line.
                    int m = 0;
                    // The file is read completely before any table is touched, so an unreadable
                    // file leaves the current configuration unchanged.
                    using (StreamReader sr = new StreamReader(fileStr))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            fileStrList.Add(line);
                        }
                    }

                    // First line: device type, frequency-range index, and optionally the change
                    // password and its enable flag.
                    string line_1 = fileStrList[m++];
                    deviceInfo = line_1.Split(';');
                    int i;
                    // The loop only breaks on a match; on the last index without a match it
                    // rejects the file, so an unknown device type never reaches the tables.
                    for (i = 0; i < DEVICE_TYPE.Length; i++)
                    {
                        if (string.Equals(deviceInfo[0],DEVICE_TYPE[i]))
                        {
                            break;
                        }
                        else
                        {
                            if (i == DEVICE_TYPE.Length - 1)
                            {
                                MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                    // The frequency-range index must be a valid position in FREQ_RANGE; a
                    // non-numeric value throws and lands in the generic catch before loading is
                    // set.
                    if (Convert.ToInt32(deviceInfo[1]) > FREQ_RANGE.Length - 1)
                    {
                        MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    string line_2 = fileStrList[m++];
                    // Second line holds the counts: [0] zone count, [1..ZONE_SIZE_MAX] channels
                    // per zone, then contacts at 65, RX groups at 66, SMS at 67, scan lists at 68
                    // and keys at 69. SaveFile writes 1 + ZONE_SIZE_MAX + 5 fields, which is what
                    // this exact check of 70 expects.
                    baseConfig = line_2.Split(';');
                    if (baseConfig.Length != 70)
                    {
                        MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (Convert.ToInt32(baseConfig[0]) < 1 || Convert.ToInt32(baseConfig[0]) > ZONE_SIZE_MAX)
                    {
                        MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Only the first baseConfig[0] zone counts are range-checked; the unused slots
                    // up to ZONE_SIZE_MAX are ignored whatever they hold.
                    for (int p = 0; p < ZONE_SIZE_MAX; p++)
                    {
                        if (p < Convert.ToInt32(baseConfig[0]) && (Convert.ToInt32(baseConfig[1 + p]) < 1 || Convert.ToInt32(baseConfig[1 + p]) > CHANNEL_SIZE))
                        {
                            MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    if (Convert.ToInt32(baseConfig[65]) < 1 || Convert.ToInt32(baseConfig[65]) > LINKMAN_SIZE)
                    {
                        MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (Convert.ToInt32(baseConfig[66]) < 1 || Convert.ToInt32(baseConfig[66]) > RX_GROUP_LIST_SIZE)
                    {
                        MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (Convert.ToInt32(baseConfig[67]) < 1 || Convert.ToInt32(baseConfig[67]) > SMS_SIZE)
                    {
                        MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (Convert.ToInt32(baseConfig[68]) < 1 || Convert.ToInt32(baseConfig[68]) > SCAN_LIST_SIZE)
                    {
                        MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (Convert.ToInt32(baseConfig[69]) < 1 || Convert.ToInt32(baseConfig[69]) > SECRET_KEY_SIZE)
                    {
                        MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Reached only after every count check above has passed, so a refused file
                    // leaves the device info as it was.
                    loading = true;
                    dtDeviceInfo.Rows[0]["DeviceType"] = deviceInfo[0];
                    dtDeviceInfo.Rows[0]["FreqRangeIndex"] = deviceInfo[1];
                    // Files with only two device fields load with an empty, disabled change
                    // password; SaveFile always writes all four fields.
                    if (deviceInfo.Length == 4 )
                    {
                        dtDeviceInfo.Rows[0]["ChangePassword"] = deviceInfo[2];
                        dtDeviceInfo.Rows[0]["ChangePasswordEn"] = deviceInfo[3];
                    }
                    else
                    {
                        dtDeviceInfo.Rows[0]["ChangePassword"] = "";
                        dtDeviceInfo.Rows[0]["ChangePasswordEn"] = false;
                    }
                    // Applies the loaded device type and frequency range before the remaining
                    // sections are copied in.
                    deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]),
                                      Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));

                    string linne_3 = fileStrList[m++];
                    zoneConfig = linne_3.Split(';');
                    // Third line maps to dtBaseConfigInfo by column position, so it needs at least
                    // as many fields as the table has columns.
                    for (i = 0; i < dtBaseConfigInfo.Columns.Count; i++)
                    {
                        dtBaseConfigInfo.Rows[0][i] = zoneConfig[i];
                    }
                    listZoneName.Clear();

                    string line_4 = fileStrList[m++];
                    // The zone count used from here on is the number of names on this line, not
                    // baseConfig[0].
                    channelName_i = line_4.Split(';');
                    for (i = 0; i < channelName_i.Length; i++)
                    {
                        listZoneName.Add(channelName_i[i]);
                    }
                    zoneNum = channelName_i.Length;

                    listChannelName.Clear();
                    // Each zone has one line of channel names, and its field count becomes
                    // channelNum for that zone; for example, "CH1;CH2;CH3" gives 3 channels.
                    for (i = 0; i < listZoneName.Count; i++)
                    {
                        List<string> tempList = new List<string>();
                        listChannelName.Add(tempList);
                        string line_i = fileStrList[m++];
                        channelInfo_ij = line_i.Split(';');
                        for (int j = 0; j < channelInfo_ij.Length; j++)
                        {
                            tempList.Add(channelInfo_ij[j]);
                        }
                        channelNum[i] = channelInfo_ij.Length;
                    }

                    listChannelInfo.Clear();
                    for (i = 0; i < zoneNum; i++)
                    {
                        // Expected to append one empty channel table, which the loop body then
                        // fills as listChannelInfo[i].
                        listChannelInfoDataTableAdd();
                        int j;
                        // Reads one line per channel, zone by zone, in the same nested order
                        // SaveFile writes them; the fields are copied into the columns by
                        // position.
                        for (j = 0; j < channelNum[i]; j++)
                        {
                            DataRow dt = listChannelInfo[i].NewRow();
                            listChannelInfo[i].Rows.Add(dt);
                            string line_ij = fileStrList[m++];
                            channelInfo_ij = line_ij.Split(';');
                            int k;
                            for (k = 0; k < listChannelInfo[i].Columns.Count; k++)
                            {
                                listChannelInfo[i].Rows[j][k] = channelInfo_ij[k];
                            }
                        }
                    }

                    dtLinkman.Rows.Clear();
                    // The contact count comes from the header field 65, not from how many lines
                    // follow.
                    linkmanNum = Convert.ToInt32(baseConfig[65]);
                    for (i = 0; i < linkmanNum; i++)
                    {
                        string line_linkman = fileStrList[m++];
                        linkmanInfo = line_linkman.Split(';');
                        // Maps the stored call-type code back to its display text: 6 is All Call,
                        // 5 is Individual Call, and any other number is Group Call. SaveFile
                        // writes Group Call as 4.
                        if (Convert.ToInt32(linkmanInfo[1]) == 6)
                        {
                            linkmanInfo[1] = "All Call";
                        }
                        else if (Convert.ToInt32(linkmanInfo[1]) == 5)
                        {
                            linkmanInfo[1] = "Individual Call";
                        }
                        else
                        {
                            linkmanInfo[1] = "Group Call";
                        }
                        dtLinkman.Rows.Add(linkmanInfo[0], linkmanInfo[1], linkmanInfo[2]);
                    }

                    listRxGroupListName.Clear();
                    string line_rxGroupListName = fileStrList[m++];
                    rxGroupListName = line_rxGroupListName.Split(';');
                    for (i = 0; i < rxGroupListName.Length; i++)
                    {
                        listRxGroupListName.Add(rxGroupListName[i]);
                    }
                    listRxGroupListMember.Clear();
                    // One member line per RX group name; a line whose first field is "null" leaves
                    // that group's list empty. Otherwise every field must parse as an integer.
                    for (i = 0; i < listRxGroupListName.Count; i++)
                    {
                        List<int> tempList = new List<int>();
                        listRxGroupListMember.Add(tempList);
                        string line_groupMember = fileStrList[m++];
                        rxGroupListMember = line_groupMember.Split(';');
                        if (rxGroupListMember[0] != "null")
                        {
                            for (int j = 0; j < rxGroupListMember.Length; j++)
                            {
                                listRxGroupListMember[i].Add(Convert.ToInt32(rxGroupListMember[j]));
                            }
                        }

                    }

                    dt_SMS.Rows.Clear();
                    // The SMS count comes from header field 67; only the first field of each SMS
                    // line is used.
                    SMS_Num = Convert.ToInt32(baseConfig[67]);
                    for (i = 0; i < SMS_Num; i++)
                    {
                        string line_SMS = fileStrList[m++];
                        sMSInfo = line_SMS.Split(';');
                        dt_SMS.Rows.Add(sMSInfo[0]);
                    }

                    listScanListName.Clear();
                    string line_scanListName = fileStrList[m++];
                    scanListName = line_scanListName.Split(';');
                    for (i = 0; i < scanListName.Length; i++)
                    {
                        listScanListName.Add(scanListName[i]);
                    }
                    listScanListMember.Clear();
                    // Each scan list has one line of "start-end" pairs separated by ';', for
                    // example "1-5;7-9" adds the rows (1,5) and (7,9). SaveFile writes "null" for
                    // a list with no rows.
                    for (i = 0; i < listScanListName.Count; i++)
                    {
                        listScanListMemberDataTableAdd();
                        string line_i = fileStrList[m++];
                        scanListMember_i = line_i.Split(';');
                        if (scanListMember_i[0] != "null")
                        {
                            for (int j = 0; j < scanListMember_i.Length; j++)
                            {
                                scanListMember_Start_End = scanListMember_i[j].Split('-');
                                listScanListMember[i].Rows.Add(Convert.ToInt32(scanListMember_Start_End[0]),
                                                                    Convert.ToInt32(scanListMember_Start_End[1]));

                            }
                        }
                    }

                    dt_AES256.Rows.Clear();
                    AESKey_Num = Convert.ToInt32(baseConfig[69]);
                    string[] keyInfo;
                    for (i = 0; i < AESKey_Num; i++)
                    {
                        // Each key line is stored through TextEncrypt, so it is passed through
                        // TextDecrypt before splitting into its two fields.
                        string line_key = TextDecrypt(fileStrList[m++]);
                        keyInfo = line_key.Split(';');
                        dt_AES256.Rows.Add(keyInfo[0], keyInfo[1]);
                    }
                    // The last line is an encrypted marker; only a match with this marker string
                    // enables key display and display(0), and anything else gives display(1).
                    // SaveFile writes this string or a second one depending on KeyVisible.
                    string line_last = TextDecrypt(fileStrList[m++]);
                    if (line_last.CompareTo("teGSydEwfyxEX8Trg3oondhX2HXJQP/kQQI1WO6aezqpX2wUPTwXbDLu6oVVs9VU") == 0)
                    {
                        display(0);
                        KeyVisible = true;
                    }
                    else
                    {
                        display(1);
                        KeyVisible = false;
                    }               
                }
                catch (IOException e)
                {
                    MessageBox.Show(e.ToString(), "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error Opening File!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Once loading has begun, the tables may be partly overwritten, so the form is
                    // reset to the defaults of the device type and range already stored.
                    if (loading)
                    {
                        deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]), Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));
                        defalutInit();
                        display(0);
                        treeView1.ExpandAll();
                    }
                }
            }
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void toolStripButton_Open_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        /// <summary>
        /// Writes the current configuration in the line order that OpenFile reads. Only IOException
        /// is caught here; any other exception leaves the method.
        /// </summary>
        private void SaveFile()
        {
            // The suggested file name is the device type, except that R340 is suggested as
            // "R330VHF".
            if (Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]) == "R340")//R330VHF
            {
                saveFileDialog1.FileName = "R330VHF";
            }
            else
            {
                saveFileDialog1.FileName = Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]);
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                try
                {
                    string fileStr = saveFileDialog1.FileName;

                    List<string> fileStrList = new List<string>();
                    string str;
                    int i, j;

                    str = Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]) + ";"
                                + Convert.ToString(dtDeviceInfo.Rows[0]["FreqRangeIndex"]) + ";"
                                + Convert.ToString(dtDeviceInfo.Rows[0]["ChangePassword"]) + ";"
                                + Convert.ToString(dtDeviceInfo.Rows[0]["ChangePasswordEn"]);
                    fileStrList.Add(str);

                    // The header line always lists ZONE_SIZE_MAX channel counts, including those
                    // of unused zones, so its field count does not depend on how many zones exist.
                    str = zoneNum.ToString() + ";";
                    for (i = 0; i < ZONE_SIZE_MAX; i++)
                    {
                        str = str + channelNum[i].ToString() + ";";
                    }
                    str = str + dtLinkman.Rows.Count.ToString() + ";";
                    str = str + listRxGroupListName.Count.ToString() + ";";
                    str = str + dt_SMS.Rows.Count.ToString() + ";";
                    str = str + listScanListName.Count.ToString() + ";";
                    str = str + dt_AES256.Rows.Count.ToString();
                    fileStrList.Add(str);

                    fileStrList.Add(fileDataFormat(dtBaseConfigInfo, 0));

                    fileStrList.Add(fileDataFormat(listZoneName));

                    // One channel-name line per zone, followed by every channel's settings line,
                    // zone by zone; OpenFile reads channelNum from the name lines, so the two must
                    // agree.
                    for (i = 0; i < listZoneName.Count; i++)
                    {
                        fileStrList.Add(fileDataFormat(listChannelName[i]));
                    }

                    for (i = 0; i < listZoneName.Count; i++)
                    {
                        for (j = 0; j < listChannelName[i].Count; j++)
                        {
                            fileStrList.Add(fileDataFormat(listChannelInfo[i], j));
                        }
                    }

                    // Contacts are written as name;code;id, with the call-type text turned into 6,
                    // 5 or 4; any text other than the first two becomes 4.
                    for (i = 0; i < dtLinkman.Rows.Count; i++)
                    {
                        str = (dtLinkman.Rows[i][0]).ToString();
                        str = str + ";";
                        if (dtLinkman.Rows[i][1].ToString() == "All Call")
                        {
                            str = str + "6";
                        }
                        else if (dtLinkman.Rows[i][1].ToString() == "Individual Call")
                        {
                            str = str + "5";
                        }
                        else
                        {
                            str = str + "4";
                        }
                        str = str + ";";
                        str = str + (dtLinkman.Rows[i][2]).ToString();
                        fileStrList.Add(str);
                    }

                    fileStrList.Add(fileDataFormat(listRxGroupListName));

                    for (i = 0; i < listRxGroupListName.Count; i++)
                    {
                        fileStrList.Add(fileDataFormat(listRxGroupListMember[i]));
                    }

                    for (i = 0; i < dt_SMS.Rows.Count; i++)
                    {
                        fileStrList.Add(fileDataFormat(dt_SMS, i));
                    }

                    fileStrList.Add(fileDataFormat(listScanListName));

                    // An empty scan list is written as "null", because OpenFile reads the word
                    // "null" as a list with no members.
                    for (i = 0; i < listScanListName.Count; i++)
                    {
                        if (listScanListMember[i].Rows.Count == 0)
                        {
                            fileStrList.Add("null");
                        }
                        else
                        {
                            List<string> tempList = new List<string>();
                            for (j = 0; j < listScanListMember[i].Rows.Count; j++)
                            {
                                // Each member row is joined with "-" into "start-end", the form
                                // OpenFile splits back apart.
                                tempList.Add(fileDataFormat(listScanListMember[i], j, "-"));
                            }
                            fileStrList.Add(fileDataFormat(tempList));
                        }
                    }

                    // Key rows are encrypted one line at a time, and OpenFile decrypts each line
                    // the same way.
                    for (i = 0; i < dt_AES256.Rows.Count; i++)
                    {
                        fileStrList.Add(TextEncrypt(fileDataFormat(dt_AES256, i)));
                    }

                    // The closing marker records KeyVisible so that OpenFile can restore it.
                    if (KeyVisible == true)
                    {
                        fileStrList.Add(TextEncrypt("teGSydEwfyxEX8Trg3oondhX2HXJQP/kQQI1WO6aezqpX2wUPTwXbDLu6oVVs9VU"));
                    }
                    else
                    {
                        fileStrList.Add(TextEncrypt("JQP/kQQI1WO6aezqpX2wUPTwXbDLu8oVVs8VUEX8Trg3ooteGSydEwfyxndhX2HX"));
                    }
                    

                    // Overwrites any existing file; nothing is written to disk until every line
                    // has been built.
                    using (StreamWriter sw = new StreamWriter(fileStr, false))
                    {
                        foreach (string line in fileStrList)
                        {
                            sw.WriteLine(line);
                        }
                    }
                }
                catch (IOException e)
                {
                    MessageBox.Show(e.ToString(), "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void toolStripButton_Save_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void ReadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After a completed read, the form is redrawn with display(1). The password box is
            // refreshed whatever the result, because the dialog can change dtDeviceInfo.
            ProgramForm programDialog = new ProgramForm(false);
            if (programDialog.ShowDialog() == DialogResult.OK)
            {
                display(1);
            }
            programDialog.Dispose();
            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
        }

        private void toolStripButton_Read_Click(object sender, EventArgs e)
        {
            // Does the same as the Read menu item for the toolbar button.
            ProgramForm programDialog = new ProgramForm(false);
            if (programDialog.ShowDialog() == DialogResult.OK)
            {
                display(1);
            }
            programDialog.Dispose();
            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
        }

        private void WriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last-program date is stamped with today's date before the write dialog opens,
            // even if that dialog is then cancelled.
            tabPageSetFocus();
            dtDeviceInfo.Rows[0]["LastProgramDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            ProgramForm programDialog = new ProgramForm(true);
            programDialog.ShowDialog();
            programDialog.Dispose();
            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);

        }

        private void toolStripButton_Write_Click(object sender, EventArgs e)
        {
            // Does the same as the Write menu item for the toolbar button.
            tabPageSetFocus();
            dtDeviceInfo.Rows[0]["LastProgramDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            ProgramForm programDialog = new ProgramForm(true);
            programDialog.ShowDialog();
            programDialog.Dispose();
            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
        }

        private void PublicConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The password box is refreshed afterwards, because this dialog works on the shared
            // device info.
            PublicConfigForm publicConfigForm = new PublicConfigForm();
            publicConfigForm.ShowDialog();
            publicConfigForm.Dispose();
            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
        }

        private void toolStripButton_PublicConfig_Click(object sender, EventArgs e)
        {
            PublicConfigForm publicConfigForm = new PublicConfigForm();
            publicConfigForm.ShowDialog();
            publicConfigForm.Dispose();
            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
        }

        private void ComToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComForm comForm = new ComForm();
            // comPort is read after the dialog closes, so it shows the port picked in the dialog
            // only when OK was chosen.
            if (comForm.ShowDialog() == DialogResult.OK)
            {
                toolStripStatusLabel_COM.Text = "  COM Port：" + comPort + "  ";
            }
            comForm.Dispose();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
            aboutForm.Dispose();
        }

        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Handles mouse clicks only; the SelectedNode assignments in this handler raise the
            // event with a different action and therefore do not run this logic again.
            if (e.Action != TreeViewAction.ByMouse)
            {
                return;
            }
            // Level 0 is the root, level 1 the main sections, level 2 the zones, function pages
            // and scan lists, and level 3 the channels inside a zone or the RX group entries.
            switch (e.Node.Level)
            {
                case 0:
                    tabControl1.SelectedIndex = 0;
                    break;
                case 1:
                    if (e.Node.Index == 0)
                    {
                        tabControl1.SelectedIndex = 0;
                    }
                    else if (e.Node.Index == 1)
                    {
                        tabControl1.SelectedIndex = 1;
                    }
                    else if (e.Node.Index == 2)
                    {
                        tabControl1.SelectedIndex = 2;
                    }
                    else if (e.Node.Index == 3)
                    {
                        tabControl1.SelectedIndex = 3;
                        // The fourth section opens tab 3 and moves the selection to its first
                        // child page.
                        treeView1.SelectedNode = treeView1.Nodes[0].Nodes[3].Nodes[0];
                    }
                    else if (e.Node.Index == 4)
                    {
                        // The fifth section opens tab 7, not tab 4, because tabs 3 to 6 belong to
                        // the four pages under the fourth section.
                        tabControl1.SelectedIndex = 7;
                    }
                    break;

                case 2:
                    // Clicking a zone opens its first channel, so the zone must hold at least one
                    // entry in listChannelName.
                    if (e.Node.Parent.Index == 2)//ZONE
                    {
                        textBox_ZoneName.Text = e.Node.Text;
                        textBox_ChannelName.Text = listChannelName[e.Node.Index][0];
                        currentZone = e.Node.Index;
                        currentChannel = 0;

                        getListChannelInfo(currentZone, currentChannel);

                        tabControl1.SelectedIndex = 2;//channelInfo
                    }
                    else if (e.Node.Parent.Index == 3)
                    {
                        if (e.Node.Index == 0)
                        {
                            tabControl1.SelectedIndex = 3;
                        }
                        else if (e.Node.Index == 1)
                        {
                            tabControl1.SelectedIndex = 4;
                        }
                        else if (e.Node.Index == 2)
                        {
                            tabControl1.SelectedIndex = 5;
                        }
                        else if (e.Node.Index == 3)
                        {
                            tabControl1.SelectedIndex = 6;
                            treeView1.SelectedNode = e.Node;
                        }

                    }
                    else if (e.Node.Parent.Index == 4)
                    {
                        textBox_ScanListName.Text = e.Node.Text;
                        currentScanList = e.Node.Index;

                        tabControl1.SelectedIndex = 7;

                        listViewScanListInit();
                    }
                    break;
                case 3:
                    {
                        // Level-3 nodes under the parent named "RX Group" are group lists, and all
                        // others are channels; for example, channel 2 of zone 1 sets currentZone 1
                        // and currentChannel 2.
                        if (e.Node.Parent.Text == "RX Group")
                        {
                            textBox_RxGroupListName.Text = e.Node.Text;
                            currentRxGroupList = e.Node.Index;

                            tabControl1.SelectedIndex = 4;

                            listViewRxGroupListInit();
                        }
                        else
                        {
                            textBox_ZoneName.Text = e.Node.Parent.Text;
                            textBox_ChannelName.Text = e.Node.Text;
                            currentZone = e.Node.Parent.Index;
                            currentChannel = e.Node.Index;

                            getListChannelInfo(currentZone, currentChannel);

                            tabControl1.SelectedIndex = 2;//channelInfo
                        }
                    }
                    break;
            }
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number in the row header, right-aligned, keeping 4 pixels
            // clear of the header's right edge.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, 
                        e.RowBounds.Location.Y, dataGridView1.RowHeadersWidth - 4, e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                        dataGridView1.RowHeadersDefaultCellStyle.Font,
                        rectangle, dataGridView1.RowHeadersDefaultCellStyle.ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Right); 
        }

        private void button_LinkmanAdd_Click(object sender, EventArgs e)
        {
            // The grid stops growing at LINKMAN_SIZE rows, the same upper bound OpenFile accepts
            // for the contact count.
            if (dataGridView1.Rows.Count >= LINKMAN_SIZE)
            {
                return;
            }
            // The cell values left in the new grid row after linkmanCompare are copied into
            // dtLinkman, so the grid and the table stay row-for-row aligned.
            int index = dataGridView1.Rows.Add();
            linkmanCompare(index);
            dataGridView1.CurrentCell = dataGridView1[0, index];
            dtLinkman.Rows.Add(dataGridView1.Rows[index].Cells[0].Value, dataGridView1.Rows[index].Cells[1].Value, dataGridView1.Rows[index].Cells[2].Value);
            // Every contact is also added to the TX contact combo box.
            comboBox_TxLinkman.Items.Add(dtLinkman.Rows[index][0]);
        }

        private void button_LinkmanInsert_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count >= LINKMAN_SIZE)
            {
                return;
            }
            // Inserts before the current row, in the grid, in dtLinkman and in the combo box. The
            // combo index is one higher because the combo keeps an extra first item.
            int currentIndex = dataGridView1.CurrentRow.Index;
            dataGridView1.Rows.Insert(currentIndex, new DataGridViewRow());
            linkmanCompare(currentIndex);
            dataGridView1.CurrentCell = dataGridView1[0, currentIndex];
            DataRow dataRow = dtLinkman.NewRow();
            dtLinkman.Rows.InsertAt(dataRow, currentIndex);
            dtLinkman.Rows[currentIndex][0] = dataGridView1.Rows[currentIndex].Cells[0].Value;
            dtLinkman.Rows[currentIndex][1] = dataGridView1.Rows[currentIndex].Cells[1].Value;
            dtLinkman.Rows[currentIndex][2] = dataGridView1.Rows[currentIndex].Cells[2].Value;
            comboBox_TxLinkman.Items.Insert(currentIndex + 1, dtLinkman.Rows[currentIndex][0]);
        }

        private void button_LinkmanDelete_Click(object sender, EventArgs e)
        {
            Int32 RowCount = dataGridView1.Rows.Count;
            // At least one contact always remains.
            if (RowCount > 1)
            {
                Int32 SelectedRowNum = dataGridView1.CurrentRow.Index;
                if (SelectedRowNum != -1)
                {
                    dataGridView1.Rows.RemoveAt(SelectedRowNum);
                    dtLinkman.Rows.RemoveAt(SelectedRowNum);
                    // If the removed contact is selected in the combo box, the selection moves to
                    // item 0 first, so the selection never points at a removed item.
                    if (comboBox_TxLinkman.SelectedIndex == SelectedRowNum + 1)
                    {
                        comboBox_TxLinkman.SelectedIndex = 0;
                    }
                    comboBox_TxLinkman.Items.RemoveAt(SelectedRowNum+1);
                }
            }
        }

        //限制单元格输入字符
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Grid editing controls derive from TextBox or ComboBox, so the base type name
            // identifies the cell kind.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                textBoxControl = new TextBox();
                textBoxControl = (TextBox)e.Control;
                // Editing controls are reused across cells, so the handler is removed before it is
                // added to keep it attached only once.
                e.Control.KeyPress -= new KeyPressEventHandler(dataGridView1_CellKeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(dataGridView1_CellKeyPress);
            }
            if (e.Control.GetType().BaseType.Name == "ComboBox")
            {
                comboBoxControl = new ComboBox();
                comboBoxControl = (ComboBox)e.Control;
            }
            // Set whenever any cell enters edit mode.
            cellEditingFlag = true;
        }

        private void dataGridView1_CellKeyPress(object sender, KeyPressEventArgs e)
        {
            // Limits are applied per column while typing; a handled key is discarded before it
            // reaches the cell.
            switch (this.dataGridView1.CurrentCell.ColumnIndex)
            {
                case 0://name
                    // Names are measured in GBK bytes, where ASCII takes 1 byte and most CJK
                    // characters take 2. At exactly 15 bytes, a 2-byte character is blocked unless
                    // some text is selected; for example, "ABCDEFGHIJKLMNO" plus one CJK character
                    // would reach 17 bytes.
                    if(Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) == 15)
                    {
                        if(Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2
                            &&Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 1)
                        {
                            e.Handled = true;
                        }
                    }
                    else if(Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) >= INPUT_MAX_LENGTH_SIZE)
                    {
                        if(e.KeyChar != 8)
                        {
                            if(Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString() )== 2
                            &&Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 2)
                            {
                                e.Handled = true;
                            }
                            if(Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1
                            &&Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 1)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    break;
                case 1://type
                    break;
                case 2://call id
                    // The call ID accepts digits and backspace only.
                    if (char.IsNumber(e.KeyChar))
                    {

                    }
                    else if (e.KeyChar == 8)
                    {

                    }
                    else
                    {
                        e.Handled = true;
                    }
                    // The call ID is capped at 8 characters unless a selection is being replaced;
                    // backspace is always allowed.
                    if (textBoxControl.Text.Length >= 8 && e.KeyChar != 8 && textBoxControl.SelectedText == "")
                    {
                        e.Handled = true;
                    }
                    break;
            }
        }

    }
}
