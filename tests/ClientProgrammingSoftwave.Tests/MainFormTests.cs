/*
 * Drives the main configuration window through its controls and checks both what the controls show
 * and what ends up in MainForm's static tables and lists. Each test body runs inside Ui.Run, and
 * most begin with Ui.New. When a click opens a dialog, a callback either fills that dialog's own
 * controls or gives it a button result. The assertions read shared static members such as
 * dtDeviceInfo, listZoneName and listChannelInfo directly, so they see what the form stored and
 * not only what it displays.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Looks up a main-window TextBox by its control name for the assertions below.
        /// </summary>
        private static TextBox Text(string name)
        {
            return Ui.Get<TextBox>(name);
        }

        [Fact]
        public void NewConfigurationTakesTheChosenModelAndBandAndCancelChangesNothing()
        {
            Ui.Run(() =>
            {
                // The expected values tie this choice to model R350 with 64 zones and a first
                // channel at 136.02500, which must appear both in the channel table and in the
                // visible receive-frequency box.
                Ui.New(2, 0);
                Assert.Equal("R350", Ui.Get<TreeView>("treeView1").Nodes[0].Text);
                Assert.Equal(64, MainForm.ZONE_SIZE);
                Assert.Equal("136.02500", MainForm.listChannelInfo[0].Rows[0]["RxFreq"]);
                Assert.Equal("136.02500", Text("textBox_RxFreq").Text);

                // A second zone is added first, so the closing count of 2 shows that cancelling
                // the New dialog did not reset the configuration. Picking model index 0 inside the
                // dialog before Cancel shows that the dialog's choice is not applied either.
                Ui.Click("button_ZoneAdd");
                Ui.Dialogs(() => Ui.Get<ToolStripButton>("toolStripButton_New").PerformClick(), f =>
                {
                    Ui.Find<ComboBox>(f, "comboBox_DeviceType").SelectedIndex = 0;
                    Ui.Find<Button>(f, "button_Cancel").PerformClick();
                });
                Assert.Equal("R350", MainForm.dtDeviceInfo.Rows[0]["DeviceType"]);
                Assert.Equal(2, MainForm.listZoneName.Count);
            });
        }

        [Fact]
        public void ChangePasswordEnablesItsBoxAndShowPasswordTogglesTheMask()
        {
            Ui.Run(() =>
            {
                Ui.New();
                // Setting Checked alone, with no leave event, must enable both the password box
                // and its show button and write true to the device row.
                Ui.Get<CheckBox>("checkBox_ChangePasswordEn").Checked = true;
                Assert.True(Text("textBox_ChangePassword").Enabled);
                Assert.True(Ui.Get<Button>("button_DisplayPassword").Enabled);
                Assert.Equal(true, MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"]);

                // Two clicks toggle the mask: '\0' means the characters are shown, and the second
                // click restores '*'.
                Ui.Click("button_DisplayPassword");
                Assert.Equal('\0', Text("textBox_ChangePassword").PasswordChar);
                Ui.Click("button_DisplayPassword");
                Assert.Equal('*', Text("textBox_ChangePassword").PasswordChar);

                // Key filtering: in the program password '#' is refused and a letter is accepted,
                // and in the change-password box '-' is refused.
                Assert.True(Ui.Refused(Text("textBox_ProgramPassword"), '#'));
                Assert.False(Ui.Refused(Text("textBox_ProgramPassword"), 'a'));
                Assert.True(Ui.Refused(Text("textBox_ChangePassword"), '-'));
            });
        }

        [Fact]
        public void BasicSettingsAreStoredOnLeaveAndLocalIdIsChecked()
        {
            Ui.Run(() =>
            {
                Ui.New();
                // The value 7 is checked only after the leave, the point at which basic settings
                // are stored.
                Ui.Leave("comboBox_NoiseLevel", c => ((ComboBox)c).SelectedIndex = 7);
                Assert.Equal(7, MainForm.dtBaseConfigInfo.Rows[0]["NoiseLevel"]);

                // Leading zeros are dropped: typed 00123 is stored as the string "123".
                Ui.Type("textBox_LocalID", "00123");
                Assert.Equal("123", MainForm.dtBaseConfigInfo.Rows[0]["LocalID"]);
                // Each end of the allowed range 1 to 16776415 is probed one step outside it. Each
                // refusal shows exactly one message and puts back the last good value, "123", in
                // both the box and the table.
                foreach (string bad in new[] { "0", "16776416" })
                {
                    var texts = Ui.Dialogs(() => Ui.Type("textBox_LocalID", bad), Ui.Answer(DialogResult.OK));
                    Assert.Equal(new[] { "Please input integer between 1~16776415！" }, texts);
                    Assert.Equal("123", Text("textBox_LocalID").Text);
                    Assert.Equal("123", MainForm.dtBaseConfigInfo.Rows[0]["LocalID"]);
                }
            });
        }

        [Fact]
        public void ZonesAndChannelsAreAddedMovedRenamedAndChecked()
        {
            Ui.Run(() =>
            {
                Ui.New(2);
                // Each new zone or channel is named after its position, so the second of each is
                // "Zone 2" and "Channel 2".
                Ui.Click("button_ZoneAdd");
                Assert.Equal("Zone 2", Text("textBox_ZoneName").Text);
                Ui.Click("button_ChannelAdd");
                Assert.Equal("Channel 2", Text("textBox_ChannelName").Text);

                // The first, last, up and down buttons change which entry is shown, and each
                // assertion reads the name box to see where the selection landed.
                Ui.Click("button_ChannelFirst");
                Assert.Equal("Channel 1", Text("textBox_ChannelName").Text);
                Ui.Click("button_ChannelDown");
                Assert.Equal("Channel 2", Text("textBox_ChannelName").Text);
                Ui.Click("button_ZoneFirst");
                Assert.Equal("Zone 1", Text("textBox_ZoneName").Text);
                Ui.Click("button_ZoneLast");
                Assert.Equal("Zone 2", Text("textBox_ZoneName").Text);
                Ui.Click("button_ZoneUp");
                Assert.Equal("Zone 1", Text("textBox_ZoneName").Text);

                // Renaming the shown zone to a name another zone already has is refused with one
                // message, and the zone list stays as it was. An unused name is taken and appears
                // at once in the tree under root.Nodes[2], the channel branch.
                var texts = Ui.Dialogs(() => Ui.Type("textBox_ZoneName", "Zone 2"), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "Name is already Exist!" }, texts);
                Assert.Equal(new[] { "Zone 1", "Zone 2" }, MainForm.listZoneName);
                Ui.Type("textBox_ZoneName", "Home");
                Assert.Equal("Home", Ui.Get<TreeView>("treeView1").Nodes[0].Nodes[2].Nodes[0].Text);

                // After one channel delete the first zone holds a single channel, and after two
                // zone deletes only "Zone 2" remains.
                Ui.Click("button_ChannelDelete");
                Assert.Single(MainForm.listChannelName[0]);
                Ui.Click("button_ZoneDelete");
                Ui.Click("button_ZoneDelete");
                Assert.Equal(new[] { "Zone 2" }, MainForm.listZoneName);

                // 500.00000 is refused as out of range, and the box returns to the earlier
                // 400.02500. The accepted 438.01237 is stored as 438.01235, so a typed frequency
                // is not kept as typed.
                texts = Ui.Dialogs(() => Ui.Type("textBox_RxFreq", "500.00000"), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "Out of Range!" }, texts);
                Assert.Equal("400.02500", Text("textBox_RxFreq").Text);
                Ui.Type("textBox_RxFreq", "438.01237");
                Assert.Equal("438.01235", MainForm.listChannelInfo[0].Rows[0]["RxFreq"]);

                // Work mode index 0 disables Rx_CC and both encryption check boxes, enables the
                // receive sub-type, and writes 0 to the channel row.
                Ui.Get<ComboBox>("comboBox_WorkMode").SelectedIndex = 0;
                Assert.False(Ui.Get<ComboBox>("comboBox_Rx_CC").Enabled);
                Assert.False(Ui.Get<CheckBox>("checkBox_VoiceEncryptEnable").Enabled);
                Assert.False(Ui.Get<CheckBox>("checkBox_ExtendEncryptEnable").Enabled);
                Assert.True(Ui.Get<ComboBox>("comboBox_RxSubType").Enabled);
                Assert.Equal(0, MainForm.listChannelInfo[0].Rows[0]["WorkMode"]);

                // With Tx sub-type 1, a CTCSS box that is left empty falls back to 63.0 instead of
                // staying blank.
                Ui.Get<ComboBox>("comboBox_TxSubType").SelectedIndex = 1;
                Ui.Type("comboBox_Tx_CTCSS", "");
                Assert.Equal("63.0", Ui.Get<ComboBox>("comboBox_Tx_CTCSS").Text);
            });
        }

        [Fact]
        public void ClickingATreeNodeShowsItsEntry()
        {
            Ui.Run(() =>
            {
                Ui.New(2);
                Ui.Click("button_ZoneAdd");
                Ui.Click("button_ChannelAdd");
                Ui.Click("button_RxGroupListAdd");
                Ui.Click("button_ScanListAdd");
                // Returning to the first zone means each node click below has to change what is
                // shown.
                Ui.Click("button_ZoneFirst");
                TreeView tree = Ui.Get<TreeView>("treeView1");
                TreeNode root = tree.Nodes[0];
                TabControl tabs = Ui.Get<TabControl>("tabControl1");

                // A zone node opens tab 2 and shows that zone with its first channel, and a
                // channel node beneath it shows that channel. Nodes under root.Nodes[3] and
                // root.Nodes[4] open tabs 4 and 7.
                ClickNode(root.Nodes[2].Nodes[1]);
                Assert.Equal(2, tabs.SelectedIndex);
                Assert.Equal("Zone 2", Text("textBox_ZoneName").Text);
                Assert.Equal("Channel 1", Text("textBox_ChannelName").Text);

                ClickNode(root.Nodes[2].Nodes[1].Nodes[1]);
                Assert.Equal("Channel 2", Text("textBox_ChannelName").Text);

                ClickNode(root.Nodes[3].Nodes[1].Nodes[0]);
                Assert.Equal(4, tabs.SelectedIndex);
                Assert.Equal("RxGrpList 1", Text("textBox_RxGroupListName").Text);

                ClickNode(root.Nodes[4].Nodes[1]);
                Assert.Equal(7, tabs.SelectedIndex);
                Assert.Equal("ScanList 2", Text("textBox_ScanListName").Text);
            });
        }

        /// <summary>
        /// Calls the tree's OnAfterSelect with TreeViewAction.ByMouse, the argument a mouse
        /// selection produces, so the form's AfterSelect handling runs without a real click.
        /// TreeView.SelectedNode itself is not changed by this.
        /// </summary>
        private static void ClickNode(TreeNode node)
        {
            TreeView tree = Ui.Get<TreeView>("treeView1");
            Ui.Call(tree, "OnAfterSelect", new TreeViewEventArgs(node, TreeViewAction.ByMouse));
        }

        [Fact]
        public void ComPortDialogSetsThePortAndTheStatusBar()
        {
            Ui.Run(() =>
            {
                string chosen = null;
                Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>("ComToolStripMenuItem").PerformClick(), f =>
                {
                    // The last listed port is picked and its text remembered, so the assertions
                    // hold whatever ports the machine has. The status label wraps the port name in
                    // two spaces on each side.
                    ComboBox ports = Ui.Find<ComboBox>(f, "comboBox_COM");
                    ports.SelectedIndex = ports.Items.Count - 1;
                    chosen = ports.Text;
                    Ui.Find<Button>(f, "button_OK").PerformClick();
                });
                Assert.Equal(chosen, MainForm.comPort);
                Assert.Equal("  COM Port：" + chosen + "  ", Ui.Get<ToolStripStatusLabel>("toolStripStatusLabel_COM").Text);
            });
        }

        [Fact]
        public void AboutShowsTheVersionAndCloses()
        {
            Ui.Run(() =>
            {
                string version = null;
                // The dialog reference is kept so that its visibility can be checked after OK. The
                // label must read "Version " followed by the version of the assembly that holds
                // MainForm.
                Form about = null;
                Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>("AboutToolStripMenuItem").PerformClick(), f =>
                {
                    about = f;
                    version = Ui.Find<Label>(f, "label_Version").Text;
                    Ui.Find<Button>(f, "button_OK").PerformClick();
                });
                Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, version);
                Assert.False(about.Visible);
            });
        }

        [Fact]
        public void QuitAsksFirstAndCancelKeepsTheWindowOpen()
        {
            Ui.Run(() =>
            {
                // Quitting must show exactly one confirmation, and answering Cancel must leave the
                // main window visible.
                var texts = Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>("QuitToolStripMenuItem").PerformClick(), Ui.Answer(DialogResult.Cancel));
                Assert.Equal(new[] { "Comfirm to Exit？" }, texts);
                Assert.True(Ui.Form.Visible);
            });
        }
    }
}
