/*
 * Each test builds three entries of one kind through the main form's buttons, makes the middle one
 * current and deletes it. The assertions compare the tree under treeView1's root, MainForm's
 * static collections and the widgets that name those entries. Survivors must keep their names and
 * data rather than be renumbered, and scan and RX group memberships must follow them.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// Deleting the middle of three entries must remove the same entry from the tree and the lists.
    /// </summary>
    public class DeleteTests
    {
        /// <summary>
        /// Returns the captions of a node's direct children in order, so names and order are
        /// compared but deeper levels are not.
        /// </summary>
        private static string[] Children(TreeNode node)
        {
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// This is the first root node of treeView1. Below it the tests expect zones at Nodes[2],
        /// RX group lists at Nodes[3].Nodes[1] and scan lists at Nodes[4].
        /// </summary>
        private static TreeNode Root
        {
            get { return Ui.Get<TreeView>("treeView1").Nodes[0]; }
        }

        [Fact]
        public void DeletingTheMiddleZoneKeepsTheOthersAndTheirScanMembers()
        {
            Ui.Run(() =>
            {
                Ui.New(2);
                Ui.Click("button_ZoneAdd");
                Ui.Click("button_ChannelAdd");
                Ui.Click("button_ZoneAdd");
                Ui.Type("textBox_RxFreq", "433.00000");
                Ui.Get<TabControl>("tabControl1").SelectedIndex = 7;
                ListView usable = Ui.Get<ListView>("listView_ScanListUsableMember");
                // The member is picked by its caption, so the test does not depend on where the
                // third zone's channel sits among the usable members.
                Ui.Select(usable, usable.Items.Cast<ListViewItem>().ToList().FindIndex(i => i.Text == "Zone 3-Channel 1"));
                Ui.Click("button_ScanListMemberAdd");
                Ui.Click("button_ZoneUp");
                // Guards the setup, because the delete below must act on Zone 2.
                Assert.Equal("Zone 2", Ui.Get<TextBox>("textBox_ZoneName").Text);

                Ui.Click("button_ZoneDelete");

                // Zone 3 keeps its name after the delete, and the tree and listZoneName must
                // agree.
                Assert.Equal(new[] { "Zone 1", "Zone 3" }, Children(Root.Nodes[2]));
                Assert.Equal(new[] { "Zone 1", "Zone 3" }, MainForm.listZoneName);
                // Index 1 now holds the former third zone's data: one channel whose RxFreq is the
                // 433.00000 typed into it.
                Assert.Equal(1, MainForm.channelNum[1]);
                Assert.Equal("433.00000", MainForm.listChannelInfo[1].Rows[0]["RxFreq"]);
                Assert.Equal("Zone 3", Ui.Get<TextBox>("textBox_ZoneName").Text);
                Ui.Get<TabControl>("tabControl1").SelectedIndex = 7;
                // The scan member still reads Zone 3-Channel 1, so scan references follow the
                // surviving zone to its new position.
                Assert.Equal("Zone 3-Channel 1", Ui.Get<ListView>("listView_ScanListMember").Items[0].Text);
            });
        }

        [Fact]
        public void DeletingTheMiddleChannelKeepsTheOthersAndTheirScanMembers()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_ChannelAdd");
                Ui.Click("button_ChannelAdd");
                Ui.Type("textBox_RxFreq", "433.00000");
                Ui.Get<TabControl>("tabControl1").SelectedIndex = 7;
                ListView usable = Ui.Get<ListView>("listView_ScanListUsableMember");
                // Item 2 must be the third channel, because the last assertion expects Zone
                // 1-Channel 3 as the member.
                Ui.Select(usable, 2);
                Ui.Click("button_ScanListMemberAdd");
                Ui.Click("button_ChannelUp");

                Ui.Click("button_ChannelDelete");

                Assert.Equal(new[] { "Channel 1", "Channel 3" }, Children(Root.Nodes[2].Nodes[0]));
                Assert.Equal(new[] { "Channel 1", "Channel 3" }, MainForm.listChannelName[0]);
                // Channel 3 moves to row 1 with its frequency, and the zone's count falls from
                // three to two.
                Assert.Equal("433.00000", MainForm.listChannelInfo[0].Rows[1]["RxFreq"]);
                Assert.Equal(2, MainForm.channelNum[0]);
                Ui.Get<TabControl>("tabControl1").SelectedIndex = 7;
                Assert.Equal("Zone 1-Channel 3", Ui.Get<ListView>("listView_ScanListMember").Items[0].Text);
            });
        }

        [Fact]
        public void DeletingTheMiddleRxGroupListKeepsTheOthersWithTheirMembers()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_LinkmanAdd");
                Ui.Click("button_RxGroupListAdd");
                Ui.Click("button_RxGroupListAdd");
                Ui.Select(Ui.Get<ListView>("listView_RxGroupListUsableMember"), 1);
                Ui.Click("button_RxGroupListMemberAdd");
                Ui.Click("button_RxGroupListUp");

                Ui.Click("button_RxGroupListDelete");

                Assert.Equal(new[] { "RxGrpList 1", "RxGrpList 3" }, Children(Root.Nodes[3].Nodes[1]));
                Assert.Equal(new[] { "RxGrpList 1", "RxGrpList 3" }, MainForm.listRxGroupListName);
                // Members are stored as numbers. The first list keeps 1, and the third list, now
                // at index 1, keeps the 2 added to it.
                Assert.Equal(new[] { 1 }, MainForm.listRxGroupListMember[0]);
                Assert.Equal(new[] { 2 }, MainForm.listRxGroupListMember[1]);
                // The combo lists None before the names and drops the deleted list's entry.
                Assert.Equal(new object[] { "None", "RxGrpList 1", "RxGrpList 3" }, Ui.Get<ComboBox>("comboBox_RxGroupList").Items.Cast<object>());
            });
        }

        [Fact]
        public void DeletingTheMiddleScanListKeepsTheOthersWithTheirMembers()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_ScanListAdd");
                Ui.Click("button_ScanListAdd");
                Ui.Select(Ui.Get<ListView>("listView_ScanListUsableMember"), 0);
                Ui.Click("button_ScanListMemberAdd");
                Ui.Click("button_ScanListUp");

                Ui.Click("button_ScanListDelete");

                Assert.Equal(new[] { "ScanList 1", "ScanList 3" }, Children(Root.Nodes[4]));
                Assert.Equal(new[] { "ScanList 1", "ScanList 3" }, MainForm.listScanListName);
                // The first list stays empty, and the third list, now at index 1, keeps its one
                // member.
                Assert.Equal(0, MainForm.listScanListMember[0].Rows.Count);
                Assert.Equal(1, MainForm.listScanListMember[1].Rows.Count);
                Assert.Equal(new object[] { "None", "ScanList 1", "ScanList 3" }, Ui.Get<ComboBox>("comboBox_ScanListSelect").Items.Cast<object>());
            });
        }
    }
}
