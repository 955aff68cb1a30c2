/*
 * Each test drives one list editor of the main form and checks both MainForm's static tables and
 * the grids, list views and combos that show them. An edit that breaks a rule must raise exactly
 * one message with fixed text, and after each refusal both the table and the widget still hold the
 * old value. The combos and channel fields that refer to entries must follow adds, renames and
 * deletes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// Contacts, RX group lists, SMS, encryption keys and scan lists.
    /// </summary>
    public class ListTests
    {
        private static DataGridView Grid(string name)
        {
            return Ui.Get<DataGridView>(name);
        }

        /// <summary>
        /// Returns the captions of a list view's items in display order.
        /// </summary>
        private static string[] Items(string listView)
        {
            return Ui.Get<ListView>(listView).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Combo items are converted with ToString so they compare as plain strings.
        /// </summary>
        private static string[] Combo(string name)
        {
            return Ui.Get<ComboBox>(name).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        [Fact]
        public void ContactsAreAddedCheckedAndDeletedInStepWithTheTxContactCombo()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_LinkmanAdd");
                // A contact row holds a name, a call type and an ID. The second contact added is
                // Call 2, a Group Call with ID 2.
                Assert.Equal(new object[] { "Call 2", "Group Call", "2" }, MainForm.dtLinkman.Rows[1].ItemArray);

                Ui.Edit("dataGridView1", 1, 1, c => ((ComboBox)c).SelectedItem = "All Call");
                // Choosing All Call also rewrites the ID cell of the same row to 16777215.
                Assert.Equal(new object[] { "Call 2", "All Call", "16777215" }, MainForm.dtLinkman.Rows[1].ItemArray);
                Ui.Click("button_LinkmanAdd");
                var texts = Ui.Dialogs(() => Ui.Edit("dataGridView1", 2, 1, c => ((ComboBox)c).SelectedItem = "All Call"), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "Can select one Only\"All Call\"!" }, texts);
                // Only one contact may be All Call, so the second attempt is refused and the row
                // stays Group Call.
                Assert.Equal("Group Call", MainForm.dtLinkman.Rows[2][1]);

                texts = Ui.Dialogs(() => Ui.Edit("dataGridView1", 2, 0, c => c.Text = "Call 1"), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "Name is already Exist!" }, texts);
                texts = Ui.Dialogs(() => Ui.Edit("dataGridView1", 2, 2, c => c.Text = "0"), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "Please input integer between 1~16776415！" }, texts);
                Assert.Equal("Call 3", MainForm.dtLinkman.Rows[2][0]);
                // The duplicate name and the ID of 0, which is below the allowed 1 to 16776415,
                // are both refused, so row 2 keeps Call 3 and 2.
                Assert.Equal("2", MainForm.dtLinkman.Rows[2][2]);

                Ui.Edit("dataGridView1", 2, 0, c => c.Text = "Base");
                // The TX contact combo lists None, then the contact names in row order, and it
                // picks up the rename.
                Assert.Equal(new[] { "None", "Call 1", "Call 2", "Base" }, Combo("comboBox_TxLinkman"));
                // Cell [0, 1] is Call 2's name, so the delete below removes Call 2 from both the
                // table and the combo.
                Grid("dataGridView1").CurrentCell = Grid("dataGridView1")[0, 1];
                Ui.Click("button_LinkmanDelete");
                Assert.Equal(new[] { "Call 1", "Base" }, MainForm.dtLinkman.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                Assert.Equal(new[] { "None", "Call 1", "Base" }, Combo("comboBox_TxLinkman"));
            });
        }

        [Fact]
        public void RxGroupMembersMoveBetweenTheListsUpToTen()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_RxGroupListAdd");
                Assert.Equal("RxGrpList 2", Ui.Get<TextBox>("textBox_RxGroupListName").Text);
                // The only contact, Call 1, is offered as a usable member of the new list.
                Assert.Equal(new[] { "Call 1" }, Items("listView_RxGroupListUsableMember"));

                Ui.Click("button_RxGroupListMemberAdd");
                Assert.Empty(Items("listView_RxGroupListUsableMember"));
                Assert.Equal(new[] { "Call 1" }, Items("listView_RxGroupListMember"));
                // The member list stores the number 1 for Call 1, and it empties again when the
                // contact moves back.
                Assert.Equal(new[] { 1 }, MainForm.listRxGroupListMember[1]);
                Ui.Click("button_RxGroupListMemberDelete");
                Assert.Equal(new[] { "Call 1" }, Items("listView_RxGroupListUsableMember"));
                Assert.Empty(MainForm.listRxGroupListMember[1]);

                for (int i = 0; i < 11; i++)
                {
                    Ui.Click("button_LinkmanAdd");
                }
                Ui.Get<TabControl>("tabControl1").SelectedIndex = 4;
                for (int i = 0; i < 11; i++)
                {
                    Ui.Click("button_RxGroupListMemberAdd");
                }
                // Twelve contacts now exist and eleven adds were made, yet the list holds ten
                // members.
                Assert.Equal(10, MainForm.listRxGroupListMember[1].Count);

                Ui.Click("button_RxGroupListDelete");
                Ui.Click("button_RxGroupListDelete");
                // Two deletes leave only RxGrpList 1, so the second delete, facing the last list,
                // removed nothing.
                Assert.Equal(new[] { "RxGrpList 1" }, MainForm.listRxGroupListName);
            });
        }

        [Fact]
        public void SmsRowsStayInStepAndLongTextIsRefused()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_SMS_Add");
                Ui.Edit("dataGridView2", 1, 0, c => c.Text = "Second");
                // Insert while the first message is being edited.
                Grid("dataGridView2").CurrentCell = Grid("dataGridView2")[0, 0];
                Grid("dataGridView2").BeginEdit(true);
                Ui.Click("button_SMS_Insert");
                // A new Hello! row lands in front and Second moves to third place.
                Assert.Equal(new[] { "Hello!", "Hello!", "Second" }, MainForm.dt_SMS.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                Grid("dataGridView2").CurrentCell = Grid("dataGridView2")[0, 0];
                Ui.Click("button_SMS_Delete");
                Assert.Equal(new[] { "Hello!", "Second" }, MainForm.dt_SMS.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                // After row 0 is deleted, the table and the grid hold the same two messages in the
                // same order.
                Assert.Equal(new[] { "Hello!", "Second" }, Grid("dataGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                var texts = Ui.Dialogs(() => Ui.Edit("dataGridView2", 1, 0, c => c.Text = new string('x', 40)), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "Input length out of range!" }, texts);
                Assert.Equal("Second", MainForm.dt_SMS.Rows[1][0]);
                // A 40-character message is refused, and Second stays in both the table and the
                // grid.
                Assert.Equal("Second", Grid("dataGridView2")[0, 1].Value);
            });
        }

        [Fact]
        public void EncryptionKeysAreAddedCheckedPaddedAndClearedFromChannels()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_AES_Key_Add");
                Assert.Equal("2", MainForm.dt_AES256.Rows[1][0].ToString());
                // The added key gets ID 2, and the key combo lists None before the IDs.
                Assert.Equal(new[] { "None", "1", "2" }, Combo("comboBox_AES_Key"));

                Ui.Get<TabControl>("tabControl1").SelectedIndex = 2;
                Ui.Get<CheckBox>("checkBox_ExtendEncryptEnable").Checked = true;
                Ui.Leave("comboBox_AES_Key", c => ((ComboBox)c).SelectedIndex = 2);
                // The channel stores the chosen key's ID. After the rename below it becomes 9, so
                // channels follow ID edits.
                Assert.Equal(2, MainForm.listChannelInfo[0].Rows[0]["ExtendEncryptId"]);
                Ui.Edit("dataGridView3", 1, 0, c => c.Text = "9");
                Assert.Equal(new[] { "None", "1", "9" }, Combo("comboBox_AES_Key"));
                Assert.Equal(9, MainForm.listChannelInfo[0].Rows[0]["ExtendEncryptId"]);

                var texts = Ui.Dialogs(() => Ui.Edit("dataGridView3", 1, 0, c => c.Text = "1"), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "The key ID exists!" }, texts);
                texts = Ui.Dialogs(() => Ui.Edit("dataGridView3", 1, 0, c => c.Text = "256"), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "ID range is 1-255" }, texts);
                Assert.Equal("9", MainForm.dt_AES256.Rows[1][0].ToString());
                // A duplicate ID and 256, which is above 255, are both refused, and the table and
                // grid keep 9.
                Assert.Equal("9", Grid("dataGridView3")[0, 1].Value.ToString());

                Grid("dataGridView3").CurrentCell = Grid("dataGridView3")[0, 1];
                Ui.Click("button_AES_Key_Delete");
                Assert.Equal(0, MainForm.listChannelInfo[0].Rows[0]["ExtendEncryptId"]);
                // Deleting the key in use resets the channel's ExtendEncryptId to 0 and removes 9
                // from the combo.
                Assert.Equal(new[] { "None", "1" }, Combo("comboBox_AES_Key"));

                Ui.Click("button_AES_Key_Add");
                Ui.Edit("dataGridView3", 1, 1, c => c.Text = "ABC");
                // Short keys are padded on the left with zeros to 64 characters, so ABC gets 61
                // zeros: 61 + 3 = 64.
                Assert.Equal(new string('0', 61) + "ABC", MainForm.dt_AES256.Rows[1][1]);
                var weak = Ui.Dialogs(() => Ui.Edit("dataGridView3", 1, 1, c => c.Text = "0"), Ui.Answer(DialogResult.OK));
                Assert.Equal(new[] { "Encryption key is weak!" }, weak);
                // The refused key leaves the padded ABC value in the table and the grid.
                Assert.Equal(new string('0', 61) + "ABC", MainForm.dt_AES256.Rows[1][1]);
                Assert.Equal(new string('0', 61) + "ABC", Grid("dataGridView3")[1, 1].Value);

                Grid("dataGridView3").CurrentCell = Grid("dataGridView3")[1, 0];
                Grid("dataGridView3").BeginEdit(true);
                Ui.Click("button_AES_Key_Insert");
                // With row 0's key cell open for editing, the inserted row goes first with ID 3,
                // and the other rows keep their IDs and keys.
                Assert.Equal(new[] { "3:" + new string('0', 63) + "1", "1:" + new string('0', 63) + "1", "2:" + new string('0', 61) + "ABC" },
                    MainForm.dt_AES256.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1]));
            });
        }

        [Fact]
        public void ScanMembersMoveBetweenTheListsAndLeaveWithTheirChannel()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_ScanListAdd");
                Assert.Equal("ScanList 2", Ui.Get<TextBox>("textBox_ScanListName").Text);
                Ui.Click("button_ScanListMemberAdd");
                Assert.Equal(new[] { "Zone 1-Channel 1" }, Items("listView_ScanListMember"));
                Assert.Empty(Items("listView_ScanListUsableMember"));
                Ui.Click("button_ScanListMemberDelete");
                // With a single channel, the one candidate moves to members, which empties the
                // usable list, and then moves back again.
                Assert.Equal(new[] { "Zone 1-Channel 1" }, Items("listView_ScanListUsableMember"));

                Ui.Click("button_ChannelAdd");
                Ui.Get<TabControl>("tabControl1").SelectedIndex = 7;
                Ui.Select(Ui.Get<ListView>("listView_ScanListUsableMember"), 1);
                Ui.Click("button_ScanListMemberAdd");
                Ui.Click("button_ScanListFirst");
                Ui.Select(Ui.Get<ListView>("listView_ScanListUsableMember"), 1);
                Ui.Click("button_ScanListMemberAdd");
                Ui.Click("button_ChannelDelete");
                Assert.Equal(0, MainForm.listScanListMember[0].Rows.Count);
                // Both lists end empty after the channel delete. So the member each list got at
                // usable index 1 was the deleted channel, and it is removed along with that
                // channel.
                Assert.Equal(0, MainForm.listScanListMember[1].Rows.Count);
            });
        }
    }
}
