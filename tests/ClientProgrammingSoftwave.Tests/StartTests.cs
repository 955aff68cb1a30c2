/*
 * Checks the main window's default configuration: model R330 at the tree root, the channel branch
 * as the root's third child holding Zone 1 and Channel 1, a receive frequency of 400.02500, and
 * the current COM port shown in the status bar.
 */
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTheDefaultConfiguration()
        {
            Ui.Run(() =>
            {
                Ui.New();
                TreeView tree = Ui.Get<TreeView>("treeView1");
                TreeNode root = tree.Nodes[0];
                Assert.Equal("R330", root.Text);
                TreeNode channelInfo = root.Nodes[2];
                Assert.Equal("Channel Info", channelInfo.Text);
                Assert.Equal("Zone 1", channelInfo.Nodes[0].Text);
                Assert.Equal("Channel 1", channelInfo.Nodes[0].Nodes[0].Text);
                Assert.Equal("400.02500", Ui.Get<TextBox>("textBox_RxFreq").Text);
                Assert.Contains(MainForm.comPort, Ui.Get<ToolStripStatusLabel>("toolStripStatusLabel_COM").Text);
            });
        }
    }
}
