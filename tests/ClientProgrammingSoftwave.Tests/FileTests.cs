/*
 * A configuration is built, saved through the Save menu to a temporary file, replaced and then
 * read back through Open, and the result must match what was saved. State is compared as one
 * flattened string of MainForm's static tables and lists. Each test removes its file in a finally
 * block even when an assertion fails. The second test checks that an unknown model or a truncated
 * file is refused with a message and leaves the data usable.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Answers Mono's file dialog as a user would: the file name typed, then Open or Save.
        /// </summary>
        private static Action<Form> Choose(string dialog, string path)
        {
            return f =>
            {
                FileDialog fileDialog = Ui.Get<FileDialog>(dialog);
                Ui.Field<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
                Ui.Field<Button>(fileDialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>
        /// Joins rows with |, cells with a comma, per-zone or per-list groups with / and sections
        /// with newlines. For example, listZoneName {Zone 1, Zone 2} becomes Zone 1,Zone 2. Only
        /// the first two columns of each dt_AES256 row are included.
        /// </summary>
        private static string Snapshot()
        {
            Func<DataTable, string> rows = t => string.Join("|", t.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            return string.Join("\n", new[]
            {
                rows(MainForm.dtDeviceInfo), rows(MainForm.dtBaseConfigInfo),
                string.Join(",", MainForm.listZoneName),
                string.Join("/", MainForm.listChannelName.Select(l => string.Join(",", l))),
                string.Join("/", MainForm.listChannelInfo.Select(rows)),
                rows(MainForm.dtLinkman),
                string.Join(",", MainForm.listRxGroupListName),
                string.Join("/", MainForm.listRxGroupListMember.Select(l => string.Join(",", l))),
                rows(MainForm.dt_SMS), string.Join(",", MainForm.listScanListName),
                string.Join("/", MainForm.listScanListMember.Select(rows)),
                string.Join("|", MainForm.dt_AES256.Rows.Cast<DataRow>().Select(r => r[0] + "," + r[1]))
            });
        }

        [Fact]
        public void SavedConfigurationOpensTheSame()
        {
            // A fresh GUID in the name keeps separate runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "cps-" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                Ui.Run(() =>
                {
                    Ui.New();
                    Ui.Click("button_ZoneAdd");
                    Ui.Type("textBox_ChannelName", "Base");
                    Ui.Click("button_LinkmanAdd");
                    Ui.Get<TabControl>("tabControl1").SelectedIndex = 4;
                    Ui.Click("button_RxGroupListMemberDelete");
                    Ui.Select(Ui.Get<ListView>("listView_RxGroupListUsableMember"), 1);
                    Ui.Click("button_RxGroupListMemberAdd");
                    Ui.Get<TabControl>("tabControl1").SelectedIndex = 7;
                    Ui.Select(Ui.Get<ListView>("listView_ScanListUsableMember"), 1);
                    Ui.Click("button_ScanListMemberAdd");
                    Ui.Click("button_AES_Key_Add");
                    // Taken before saving, so the reopened state is compared with exactly what
                    // went to disk.
                    string saved = Snapshot();
                    Assert.Contains("Zone 2-Base", Ui.Get<ListView>("listView_ScanListMember").Items[0].Text);

                    Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>("SaveToolStripMenuItem").PerformClick(), Choose("saveFileDialog1", path));
                    Ui.New(2, 0);
                    // A different configuration is loaded first and checked to differ, so the
                    // later match can only come from reading the file.
                    Assert.NotEqual(saved, Snapshot());
                    Ui.Dialogs(() => Ui.Get<ToolStripButton>("toolStripButton_Open").PerformClick(), Choose("openFileDialog1", path));

                    Assert.Equal(saved, Snapshot());
                    Assert.Equal("R330", Ui.Get<TreeView>("treeView1").Nodes[0].Text);
                    // The path is root, then Nodes[2] for zones, then the second zone, then its
                    // first channel, which was renamed Base.
                    Assert.Equal("Base", Ui.Get<TreeView>("treeView1").Nodes[0].Nodes[2].Nodes[1].Nodes[0].Text);
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileOfAnUnknownModelOrCutShortIsRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), "cps-" + Guid.NewGuid().ToString("N") + ".dat");
            // The first line names an unknown model, which must make the open fail.
            File.WriteAllText(path, "R999;3\n");
            try
            {
                Ui.Run(() =>
                {
                    Ui.New(2);
                    string loaded = Snapshot();
                    var texts = Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>("OpenToolStripMenuItem").PerformClick(),
                        Choose("openFileDialog1", path), Ui.Answer(DialogResult.OK));
                    Assert.Equal(new[] { "Error Opening File!" }, texts);
                    // Only the error message is shown, and the configuration held before the open
                    // is unchanged.
                    Assert.Equal(loaded, Snapshot());

                    // Cut short after the first zone's channel names: the second zone's are missing.
                    Ui.New();
                    Ui.Click("button_ZoneAdd");
                    string fresh = Snapshot();
                    File.Delete(path);
                    Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>("SaveToolStripMenuItem").PerformClick(), Choose("saveFileDialog1", path));
                    File.WriteAllLines(path, File.ReadAllLines(path).Take(5));
                    Ui.New(2);
                    texts = Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>("OpenToolStripMenuItem").PerformClick(),
                        Choose("openFileDialog1", path), Ui.Answer(DialogResult.OK));
                    Assert.Equal(new[] { "Error Opening File!" }, texts);
                    Assert.Equal("R330", Ui.Get<TreeView>("treeView1").Nodes[0].Text);
                    Ui.Click("button_ZoneAdd");
                    // Adding the zone after the failed open gives the same snapshot as fresh, so
                    // nothing from the partly read file stays in MainForm's data.
                    Assert.Equal(fresh, Snapshot());
                });
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
