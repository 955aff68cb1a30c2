/*
 * Builds the main configuration form's default data and shows it in the controls. Contacts, RX
 * group lists, SMS texts, AES keys, scan lists, zones and channels are held in DataTables and
 * lists. defalutInit fills those stores with one default entry each, and display copies them into
 * grids, list views, combo boxes and tree nodes. MainForm_Load and both "New" handlers call
 * deviceInfoChange, then defalutInit, then display(0), in that order. The remaining helpers search
 * the contact table to list group members, compute highlight positions, join rows into
 * separator-delimited text, and DES-encrypt or decrypt strings to Base64.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Data;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns true when any grid row has type text in column 1 equal to type and an ID in
        /// column 2 equal to id. Rows whose type or ID cell is null are skipped. A non-numeric ID
        /// cell makes Convert.ToInt32 throw.
        /// </summary>
        private bool ID_Compare(DataGridView dgv, string type, int id)
        {
            String string_ID_Type = "";
            int string_ID_Id;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[1].Value != null)
                {
                    string_ID_Type = dgv.Rows[i].Cells[1].Value.ToString();
                    if ((string_ID_Type == type) && (dgv.Rows[i].Cells[2].Value != null))
                    {
                        string_ID_Id = Convert.ToInt32(dgv.Rows[i].Cells[2].Value);
                        if (string_ID_Id == id)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// DataTable version of the grid check. A DBNull cell turns into "" through ToString, so an
        /// empty-string test stands in for the grid's null test.
        /// </summary>
        private bool ID_Compare(System.Data.DataTable dt, string type, int id)
        {

            String string_ID_Type = "";
            int string_ID_Id;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][1].ToString() != "")
                {
                    string_ID_Type = dt.Rows[i][1].ToString();
                    if ((string_ID_Type == type) && (dt.Rows[i][2].ToString() != ""))
                    {
                        string_ID_Id = Convert.ToInt32(dt.Rows[i][2]);
                        if (string_ID_Id == id)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Fills grid row index with defaults for a newly added contact: the first free "Call N"
        /// name, the type in Column2.Items[1], and the lowest ID from 1 to LINKMAN_SIZE not yet
        /// used by that type.
        /// </summary>
        private void linkmanCompare(int index)
        {
            String linkman_NameStr = "";
            int i;
            // The loop stops at the first name for which stringCompare returns false. If none
            // does, the last name tried, "Call LINKMAN_SIZE", stays in the cell.
            for (i = 1; i <= LINKMAN_SIZE; i++)
            {
                linkman_NameStr = "Call " + i.ToString();
                if (!stringCompare(dataGridView1, 0, linkman_NameStr))
                {
                    break;
                }
            }
            dataGridView1.Rows[index].Cells[0].Value = linkman_NameStr;
            dataGridView1.Rows[index].Cells[1].Value = Column2.Items[1];
            int id = 1;
            // The ID search is scoped to the row's own type through ID_Compare. If IDs 1, 2 and 4
            // are taken, the loop breaks at 3. If every ID is taken, id ends at LINKMAN_SIZE.
            for (int linkman_ID = 1; linkman_ID <= LINKMAN_SIZE; linkman_ID++)
            {
                id = linkman_ID;
                if (!ID_Compare(dataGridView1, dataGridView1.Rows[index].Cells[1].Value.ToString(), id))
                {
                    break;
                }
            }
            dataGridView1.Rows[index].Cells[2].Value = id.ToString();
        }

        /// <summary>
        /// Fills lv with the names of the member IDs of group list index, in member-list order.
        /// Each name comes from the first "Group Call" row in dtLinkman with a matching ID. The
        /// member list itself is pruned here: an ID with no matching group-call row is removed.
        /// </summary>
        private void listViewRxGroupListMemberInit(ListView lv, List<List<int>> member, int index)
        {
            lv.BeginUpdate();
            lv.Items.Clear();
            for (int i = 0; i < member[index].Count; i++)
            {
                int j;
                ListViewItem item = new ListViewItem();
                for (j = 0; j < dtLinkman.Rows.Count; j++)
                {
                    if (dtLinkman.Rows[j][1].ToString() == "Group Call")
                    {
                        if (Convert.ToInt32(dtLinkman.Rows[j][2]) == member[index][i])
                        {
                            item.Text = dtLinkman.Rows[j][0].ToString();
                            lv.Items.Add(item);
                            break;
                        }
                    }
                }
                // j only reaches Rows.Count when the inner loop found no match. The decrement
                // makes the next pass read the element that shifted into slot i, so no member is
                // skipped after a removal.
                if (j == dtLinkman.Rows.Count)
                {
                    member[index].RemoveAt(i);
                    i--;
                }
            }
            lv.EndUpdate();
        }
        /// <summary>
        /// Lists every "Group Call" contact whose ID is not yet in group list index, in dtLinkman
        /// order, and returns how many were added. An empty member list makes every group call
        /// usable.
        /// </summary>
        private int listViewRxGroupListUsableMemberInit(ListView lv, List<List<int>> member, int index)
        {
            lv.BeginUpdate();
            lv.Items.Clear();
            int count = 0;
            for (int i = 0; i < dtLinkman.Rows.Count; i++)
            {
                if (dtLinkman.Rows[i][1].ToString() == "Group Call")
                {
                    int j;
                    for (j = 0; j < member[index].Count; j++)
                    {
                        if (Convert.ToInt32(dtLinkman.Rows[i][2]) == member[index][j])
                        {
                            break;
                        }
                    }
                    if (j == member[index].Count)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = dtLinkman.Rows[i][0].ToString();
                        lv.Items.Add(item);
                        count++;
                    }
                }
            }
            lv.EndUpdate();
            return count;
        }
        /// <summary>
        /// Rebuilds both RX group list views for currentRxGroupList and selects their first items.
        /// The usable list is filled first, so the member view is shown only after pruning has
        /// brought the member list into line with dtLinkman.
        /// </summary>
        private void listViewRxGroupListInit()
        {
            int count = listViewRxGroupListUsableMemberInit(listView_RxGroupListUsableMember, MainForm.listRxGroupListMember, currentRxGroupList);
            if (count > 0)
            {
                listView_RxGroupListUsableMemberSelectedIndex = 0;
                listView_RxGroupListUsableMember.Items[listView_RxGroupListUsableMemberSelectedIndex].Selected = true;
                listView_RxGroupListUsableMember.Items[listView_RxGroupListUsableMemberSelectedIndex].EnsureVisible();
            }
            listViewRxGroupListMemberInit(listView_RxGroupListMember, MainForm.listRxGroupListMember, currentRxGroupList);
            if (listView_RxGroupListMember.Items.Count > 0)
            {
                listView_RxGroupListMemberSelectedIndex = 0;
                listView_RxGroupListMember.Items[listView_RxGroupListMemberSelectedIndex].Selected = true;
                listView_RxGroupListMember.Items[listView_RxGroupListMemberSelectedIndex].EnsureVisible();
            }

        }
        /// <summary>
        /// Maps a row position in the usable-member list back to that contact's ID, counting only
        /// group calls not already in the list. For example, with group-call IDs 1, 2, 3 and
        /// members [2], position 0 gives 1 and position 1 gives 3. Returns -1 when the position is
        /// past the end.
        /// </summary>
        private int toHighLightIndexFindID(List<List<int>> member, int index, int highLightIndex)
        {
            int current = 0;
            for (int i = 0; i < dtLinkman.Rows.Count; i++)
            {
                if (dtLinkman.Rows[i][1].ToString() == "Group Call")
                {
                    int j;
                    for (j = 0; j < member[index].Count; j++)
                    {
                        if (Convert.ToInt32(dtLinkman.Rows[i][2]) == member[index][j])
                        {
                            break;
                        }
                    }
                    if (j == member[index].Count)
                    {
                        if (current == highLightIndex)
                        {
                            return Convert.ToInt32(dtLinkman.Rows[i][2]);
                        }
                        current++;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Shows each scan-list member as "zone name-channel name". Column 0 of the member table is
        /// the zone index and column 1 is the channel index. An index outside listZoneName or
        /// listChannelName throws.
        /// </summary>
        private void listViewScanListMemberInit(ListView lv, List<DataTable> member, int index)
        {
            int num1, num2;
            lv.BeginUpdate();
            lv.Items.Clear();
            for (int i = 0; i < member[index].Rows.Count; i++)
            {
                num1 = Convert.ToInt32(member[index].Rows[i][0]);
                num2 = Convert.ToInt32(member[index].Rows[i][1]);
                ListViewItem item = new ListViewItem();
                item.Text = listZoneName[num1] + "-" + listChannelName[num1][num2];
                lv.Items.Add(item);
            }
            lv.EndUpdate();
        }
        /// <summary>
        /// Walks every zone and channel in order and lists each pair not yet in scan list index,
        /// returning the count. The position of an item therefore depends on all zones and channels
        /// before it.
        /// </summary>
        private int listViewScanListUsableMemberInit(ListView lv, List<DataTable> member, int index)
        {
            lv.BeginUpdate();
            lv.Items.Clear();
            int count = 0;
            for (int i = 0; i < listZoneName.Count; i++)
            {
                for (int j = 0; j < listChannelName[i].Count; j++)
                {
                    int k;
                    for (k = 0; k < member[index].Rows.Count; k++)
                    {
                        if ((i == Convert.ToInt32(member[index].Rows[k][0])) && (j == Convert.ToInt32(member[index].Rows[k][1])))
                        {
                            break;
                        }
                    }
                    if (k == MainForm.listScanListMember[index].Rows.Count)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = listZoneName[i] + "-" + listChannelName[i][j];
                        lv.Items.Add(item);
                        count++;
                    }
                }
            }
            lv.EndUpdate();
            return count;
        }
        /// <summary>
        /// Scan-list counterpart of listViewRxGroupListInit. It refills both views for
        /// currentScanList and selects their first items when any exist.
        /// </summary>
        private void listViewScanListInit()
        {
            int count = listViewScanListUsableMemberInit(listView_ScanListUsableMember, MainForm.listScanListMember, currentScanList);
            if (count > 0)
            {
                listView_ScanListUsableMemberSelectedIndex = 0;
                listView_ScanListUsableMember.Items[listView_ScanListUsableMemberSelectedIndex].Selected = true;
                listView_ScanListUsableMember.Items[listView_ScanListUsableMemberSelectedIndex].EnsureVisible();
            }
            listViewScanListMemberInit(listView_ScanListMember, MainForm.listScanListMember, currentScanList);
            if (listView_ScanListMember.Items.Count > 0)
            {
                listView_ScanListMemberSelectedIndex = 0;
                listView_ScanListMember.Items[listView_ScanListMemberSelectedIndex].Selected = true;
                listView_ScanListMember.Items[listView_ScanListMemberSelectedIndex].EnsureVisible();
            }
        }
        /// <summary>
        /// Returns the position that group-call id holds in the usable-member list, counting only
        /// non-member group calls before it. For example, with IDs 1, 2, 3 and members [2], id 3
        /// gives 1. The id check runs before the membership check, so a member ID returns its
        /// would-be position. Returns -1 if id is not a group call.
        /// </summary>
        private int findHighlightIndex(List<List<int>> member, int index, int id)
        {
            int current = 0;
            for (int i = 0; i < dtLinkman.Rows.Count; i++)
            {
                if (dtLinkman.Rows[i][1].ToString() == "Group Call")
                {
                    if (Convert.ToInt32(dtLinkman.Rows[i][2]) == id)
                    {
                        return current;
                    }
                    int j;
                    for (j = 0; j < member[index].Count; j++)
                    {
                        if (Convert.ToInt32(dtLinkman.Rows[i][2]) == member[index][j])
                        {
                            break;
                        }
                    }
                    if (j == member[index].Count)
                    {
                        current++;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Returns the usable-list position of channel num2 in zone num1. It counts the zone and
        /// channel pairs before it that are not already scan-list members, walking zones and
        /// channels in the same order as listViewScanListUsableMemberInit. Returns -1 when the pair
        /// does not exist.
        /// </summary>
        private int findHighlightIndex(List<DataTable> member, int index, int num1, int num2)
        {
            int current = 0;
            for (int i = 0; i < listZoneName.Count; i++)
            {
                for (int j = 0; j < listChannelName[i].Count; j++)
                {
                    if ((i == num1) && (j == num2))
                    {
                        return current;
                    }
                    int k;
                    for (k = 0; k < member[index].Rows.Count; k++)
                    {
                        if ((i == Convert.ToInt32(member[index].Rows[k][0])) && (j == Convert.ToInt32(member[index].Rows[k][1])))
                        {
                            break;
                        }
                    }
                    if (k == MainForm.listScanListMember[index].Rows.Count)
                    {
                        current++;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Joins every column of row index with ";" and puts no separator after the last column.
        /// The table needs at least one column, or the final index is -1.
        /// </summary>
        private String fileDataFormat(DataTable dt, int index)
        {
            String str = "";
            for (int i = 0; i < dt.Columns.Count - 1; i++)
            {
                str += dt.Rows[index][i].ToString();
                str += ";";
            }
            str += dt.Rows[index][dt.Columns.Count - 1];
            return str;
        }
        /// <summary>
        /// Same join as the two-argument version, but with a caller-chosen separator.
        /// </summary>
        private String fileDataFormat(DataTable dt, int index,string split)
        {
            String str = "";
            for (int i = 0; i < dt.Columns.Count - 1; i++)
            {
                str += dt.Rows[index][i].ToString();
                str += split;
            }
            str += dt.Rows[index][dt.Columns.Count - 1];
            return str;
        }
        /// <summary>
        /// Joins the strings with ";". An empty list returns the literal text "null" instead of "",
        /// so an empty list still writes a non-empty field.
        /// </summary>
        private String fileDataFormat(List<String> list)
        {
            String str = "";
            if (list.Count == 0)
            {
                return "null";
            }
            for (int i = 0; i < list.Count - 1; i++)
            {
                str += list[i];
                str += ";";
            }
            str += list[list.Count - 1];
            return str;
        }
        /// <summary>
        /// Integer version of the list join, with the same "null" result for an empty list.
        /// </summary>
        private String fileDataFormat(List<int> list)
        {
            String str = "";
            if (list.Count == 0)
            {
                return "null";
            }
            for (int i = 0; i < list.Count - 1; i++)
            {
                str += list[i].ToString();
                str += ";";
            }
            str += list[list.Count - 1];
            return str;
        }
        /// <summary>
        /// Resets every configuration store to a minimal valid set: one zone with one channel, one
        /// group contact, one RX group list containing that contact, one SMS, one empty scan list
        /// and one AES key row. Each name list gets at least one entry because display indexes
        /// element 0 of each.
        /// </summary>
        private void defalutInit()
        {
            dtDeviceInfoInit();
            dtBaseConfigInfoInit();
            listZoneName.Clear();
            listZoneName.Add("Zone 1");
            zoneNum = 1;
            listChannelName.Clear();
            List<string> list = new List<string>();
            // The inner list is added to listChannelName before it is filled. It is the same
            // object, so "Channel 1" still ends up inside zone 0.
            listChannelName.Add(list);
            list.Add("Channel 1");
            // Only zone 0 has a channel. Every other slot up to ZONE_SIZE_MAX is set to 0.
            channelNum[0] = 1;
            for (int i = 1; i < ZONE_SIZE_MAX; i++)
            {
                channelNum[i] = 0;
            }
            listChannelInfo.Clear();
            // The per-zone channel table must exist before NewRow is called on listChannelInfo[0].
            // The blank row is then filled by listChannelInfoInit for zone 0, channel 0.
            listChannelInfoDataTableAdd();
            DataRow row = listChannelInfo[0].NewRow();
            listChannelInfo[0].Rows.Add(row);
            listChannelInfoInit(0, 0);
            dtLinkman.Rows.Clear();
            dtLinkman.Rows.Add(new object[] { "Call 1", "Group Call", "1" });
            listRxGroupListName.Clear();
            listRxGroupListName.Add("RxGrpList 1");
            listRxGroupListMember.Clear();
            List<int> member = new List<int>();
            // The group list's member is read back from the contact row just added. This keeps it
            // equal to that contact's ID, so the pruning in listViewRxGroupListMemberInit keeps
            // it.
            member.Add(Convert.ToInt32(dtLinkman.Rows[0][2]));
            listRxGroupListMember.Add(member);
            dt_SMS.Rows.Clear();
            dt_SMS.Rows.Add(new object[] { "Hello!" });
            listScanListName.Clear();
            listScanListName.Add("ScanList 1");
            listScanListMember.Clear();
            listScanListMemberDataTableAdd();
            KeyVisible = true;
            dt_AES256.Rows.Clear();
            dt_AES256.Rows.Add(new object[] { "1", "0000000000000000000000000000000000000000000000000000000000000001", true });
        }
        /// <summary>
        /// Pushes the feature flags and every data store into the form's controls and resets all
        /// current selections to the first entry. type 1 masks the AES key text with asterisks, and
        /// any other value shows the keys as stored.
        /// </summary>
        private void display(int type)
        {
            this.PublicConfigToolStripMenuItem.Visible = PublicConfig_ToolStripMenu_Visable;
            this.toolStripButton_PublicConfig.Visible = PublicConfig_ToolStripButton_Visable;
            this.comboBox_PF1_ShortPress.Enabled = PF1_ShortPressEnable;
            this.comboBox_PF1_LongPress.Enabled = PF1_LongPressEnable;
            this.comboBox_PF2_ShortPress.Enabled = PF2_ShortPressEnable;
            this.comboBox_PF2_LongPress.Enabled = PF2_LongPressEnable;
            this.comboBox_P1_ShortPress.Enabled = P1_ShortPressEnable;
            this.comboBox_P1_LongPress.Enabled = P1_LongPressEnable;
            this.comboBox_P2_ShortPress.Enabled = P2_ShortPressEnable;
            this.comboBox_P2_LongPress.Enabled = P2_LongPressEnable;
            this.checkBox_ID_NO_MatchCall.Visible = ID_NO_MatchCallEnable;
            this.checkBox_CC_NO_MatchCall.Visible = CC_NO_MatchCallEnable;
            // With the flag set, the sub-tone combo boxes accept typed values. Otherwise only
            // listed items can be chosen.
            if (NonstandardSubFreqEnable)
            {
                this.comboBox_Rx_CTCSS.DropDownStyle = ComboBoxStyle.DropDown;
                this.comboBox_Rx_DCS.DropDownStyle = ComboBoxStyle.DropDown;
                this.comboBox_Tx_CTCSS.DropDownStyle = ComboBoxStyle.DropDown;
                this.comboBox_Tx_DCS.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                this.comboBox_Rx_CTCSS.DropDownStyle = ComboBoxStyle.DropDownList;
                this.comboBox_Rx_DCS.DropDownStyle = ComboBoxStyle.DropDownList;
                this.comboBox_Tx_CTCSS.DropDownStyle = ComboBoxStyle.DropDownList;
                this.comboBox_Tx_DCS.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            // Device type "R340" is shown in the tree as "R330VHF". Every other type is shown as
            // stored.
            if (Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]) == "R340")
            {
                treeView1.Nodes[0].Text = "R330VHF";
            }
            else
            {
                treeView1.Nodes[0].Text = Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]);
            }
            getDeviceInfo();
            dataGridView1.Rows.Clear();
            comboBox_TxLinkman.Items.Clear();
            // Index 0 of each selector combo box is "None", so entry n in the data lists appears
            // at combo index n + 1.
            comboBox_TxLinkman.Items.Add("None");
            comboBox_TxLinkman.SelectedIndex = 0;
            for (int i = 0; i < dtLinkman.Rows.Count; i++)
            {
                dataGridView1.Rows.Add(dtLinkman.Rows[i][0], dtLinkman.Rows[i][1], dtLinkman.Rows[i][2]);
                comboBox_TxLinkman.Items.Add(dtLinkman.Rows[i][0]);
            }
            // Tree nodes are found by their text. Only a "RX Group" node under a "Digit Info" node
            // is rebuilt, with one child per RX group list name.
            foreach (TreeNode node1 in treeView1.Nodes)
            {
                foreach (TreeNode node2 in node1.Nodes)
                {
                    if (node2.Text == "Digit Info")
                    {
                        foreach (TreeNode node3 in node2.Nodes)
                        {
                            if (node3.Text == "RX Group")
                            {
                                node3.Nodes.Clear();
                                comboBox_RxGroupList.Items.Clear();
                                comboBox_RxGroupList.Items.Add("None");
                                comboBox_RxGroupList.SelectedIndex = 0;
                                for (int rxGroupIndex = 0; rxGroupIndex < listRxGroupListName.Count; rxGroupIndex++)
                                {
                                    TreeNode node = new TreeNode(listRxGroupListName[rxGroupIndex]);
                                    node3.Nodes.Add(node);
                                    comboBox_RxGroupList.Items.Add(listRxGroupListName[rxGroupIndex]);
                                }
                            }
                        }
                    }
                }
            }
            currentRxGroupList = 0;
            listView_RxGroupListUsableMemberSelectedIndex = 0;
            listView_RxGroupListMemberSelectedIndex = 0;
            // listRxGroupListName must hold at least one name, or index 0 throws.
            textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
            listViewRxGroupListInit();
            dataGridView2.Rows.Clear();
            for (int i = 0; i < dt_SMS.Rows.Count; i++)
            {
                dataGridView2.Rows.Add(dt_SMS.Rows[i][0]);
            }
            dataGridView3.Rows.Clear();
            comboBox_AES_Key.Items.Clear();
            comboBox_AES_Key.Items.Add("None");
            for (int i = 0; i < dt_AES256.Rows.Count; i++)
            {
                if (type == 1)
                {
                    // The mask is a fixed 64-character string, independent of the stored key
                    // length.
                    dataGridView3.Rows.Add(dt_AES256.Rows[i][0], "****************************************************************");
                }
                else
                {
                    dataGridView3.Rows.Add(dt_AES256.Rows[i][0], dt_AES256.Rows[i][1]);
                }
                comboBox_AES_Key.Items.Add(dt_AES256.Rows[i][0]);
            }
            foreach (TreeNode node1 in treeView1.Nodes)
            {
                foreach (TreeNode node2 in node1.Nodes)
                {
                    // The "Scan Info" node gets one child per scan list name.
                    if (node2.Text == "Scan Info")
                    {
                        node2.Nodes.Clear();
                        comboBox_ScanListSelect.Items.Clear();
                        comboBox_ScanListSelect.Items.Add("None");
                        comboBox_ScanListSelect.SelectedIndex = 0;
                        for (int scanListIndex = 0; scanListIndex < listScanListName.Count; scanListIndex++)
                        {
                            TreeNode node = new TreeNode(listScanListName[scanListIndex]);
                            node2.Nodes.Add(node);
                            comboBox_ScanListSelect.Items.Add(listScanListName[scanListIndex]);
                        }
                    }
                }
            }
            currentScanList = 0;
            listView_ScanListUsableMemberSelectedIndex = 0;
            listView_ScanListMemberSelectedIndex = 0;
            textBox_ScanListName.Text = listScanListName[currentScanList];
            listViewScanListInit();
            getBaseconfigInfo();
            foreach (TreeNode node1 in treeView1.Nodes)
            {
                foreach (TreeNode node2 in node1.Nodes)
                {
                    // The "Channel Info" node is rebuilt as a zone, then channel, hierarchy
                    // mirroring listZoneName and listChannelName.
                    if (node2.Text == "Channel Info")
                    {
                        node2.Nodes.Clear();
                        for (int i = 0; i < listZoneName.Count; i++)
                        {
                            TreeNode zNode = new TreeNode(listZoneName[i]);
                            node2.Nodes.Add(zNode);
                            for (int j = 0; j < listChannelName[i].Count; j++)
                            {
                                TreeNode cNode = new TreeNode(listChannelName[i][j]);
                                zNode.Nodes.Add(cNode);
                            }
                        }
                    }
                }
            }
            currentZone = 0;
            currentChannel = 0;
            textBox_ZoneName.Text = listZoneName[currentZone];
            textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
            // Zone 0 must contain at least one channel, or the channel name lookup throws.
            getListChannelInfo(currentZone, currentChannel);
        }
        /// <summary>
        /// Table columns are defined here once, before defalutInit adds rows, because the row
        /// arrays it adds depend on these columns and their order. The device row is given the
        /// first DEVICE_TYPE entry and frequency range index 3 before the defaults are built.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            dataTableDeviceInfoAdd();
            dataTableBaseConfigInfoAdd();
            dtLinkman.Columns.AddRange(new System.Data.DataColumn[] { 
            new System.Data.DataColumn("CallName",typeof(string)),
            new System.Data.DataColumn("CallType",typeof(string)),
            new System.Data.DataColumn("Call_ID",typeof(string))});
            this.dataGridView1.TopLeftHeaderCell.Value = "NO.";
            this.listView_RxGroupListUsableMember.Columns.Add("", 135);
            this.listView_RxGroupListMember.Columns.Add("", 135);
            dt_SMS.Columns.AddRange(new System.Data.DataColumn[] { 
            new System.Data.DataColumn("SMS",typeof(string))});
            this.dataGridView2.TopLeftHeaderCell.Value = "NO.";
            dt_AES256.Columns.AddRange(new System.Data.DataColumn[] { 
            new System.Data.DataColumn("KeyId",typeof(int)),
            new System.Data.DataColumn("AES_Key",typeof(string)),
            new System.Data.DataColumn("Visible",typeof(Boolean))});
            this.dataGridView3.TopLeftHeaderCell.Value = "NO.";
            this.listView_ScanListUsableMember.Columns.Add("", 215);
            this.listView_ScanListMember.Columns.Add("", 215);
            dtDeviceInfo.Rows[0]["DeviceType"] = DEVICE_TYPE[0];
            dtDeviceInfo.Rows[0]["FreqRangeIndex"] = 3;
            deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]),Convert.ToInt32( dtDeviceInfo.Rows[0]["FreqRangeIndex"]));
            defalutInit();
            display(0);
            treeView1.ExpandAll();
            // The first serial port reported by the system becomes the default. With no ports,
            // comPort keeps its earlier value.
            string[] ports = SerialPort.GetPortNames();
            if (ports.Length > 0)
            {
                MainForm.comPort = ports[0];
            }
            toolStripStatusLabel_Time.Text = "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ";
            toolStripStatusLabel_COM.Text = "  COM Port：" + MainForm.comPort + "  ";
            // Ticks once a second to refresh the clock text in the status bar.
            timer1.Interval = 1000;
            timer1.Start();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel_Time.Text = "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ";
        }
        /// <summary>
        /// Closing goes ahead only on OK. Cancel or dismissing the box keeps the form open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Comfirm to Exit？", "Alert", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void QuitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After OK, the device type and frequency range index are read back from dtDeviceInfo and
        /// all data is reset to defaults. Cancel leaves the current configuration untouched. The
        /// dialog is disposed in either case.
        /// </summary>
        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeviceInfoForm dif = new DeviceInfoForm();
            if (dif.ShowDialog() == DialogResult.OK)
            {
                deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]), Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));
                defalutInit();
                display(0);
                treeView1.ExpandAll();
            }
            dif.Dispose();
        }
        /// <summary>
        /// Toolbar copy of the menu "New" handler, with the same steps.
        /// </summary>
        private void toolStripButton_New_Click(object sender, EventArgs e)
        {
            DeviceInfoForm dif = new DeviceInfoForm();
            if (dif.ShowDialog() == DialogResult.OK)
            {
                deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]), Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));
                defalutInit();
                display(0);
                treeView1.ExpandAll();
            }
            dif.Dispose();
        }
        /// <summary>
        /// Encodes txt with the system default code page, DES-encrypts it with the fixed byte
        /// arrays, and returns the ciphertext as Base64. TextDecrypt uses the same arrays in the
        /// same argument order, so it reverses this output.
        /// </summary>
        private string TextEncrypt(string txt)
        {
            byte[] byKey = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            byte[] byIV = { 0x10, 0x20, 0x30, 0x40, 0x50, 0x60, 0x70, 0x80 };
            byte[] inputByteArray = Encoding.Default.GetBytes(txt);
            using (MemoryStream ms = new MemoryStream())
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(byIV, byKey), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the last padded block. Without it, ms would be missing
                // the final bytes.
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
        }
        /// <summary>
        /// Reverses TextEncrypt. Any failure, such as text that is not Base64 or padding that does
        /// not match, is caught and returns String.Empty, so callers cannot tell bad input from an
        /// empty plaintext.
        /// </summary>
        private string TextDecrypt(string txt)
        {
            byte[] byKey = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            byte[] byIV = { 0x10, 0x20, 0x30, 0x40, 0x50, 0x60, 0x70, 0x80 };
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(txt);
                using (MemoryStream ms = new MemoryStream())
                {
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(byIV, byKey), CryptoStreamMode.Write);
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    return Encoding.Default.GetString(ms.ToArray());
                }
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
    }
}
