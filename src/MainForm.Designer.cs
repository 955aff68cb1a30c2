using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        private void tabPageSetFocus()
        {
            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    this.groupBox1.Focus();
                    break;
                case 1:
                    this.groupBox2.Focus();
                    break;
                case 2:
                    this.groupBox7.Focus();
                    break;
                case 3:
                    this.groupBox14.Focus();
                    break;
                case 4:
                    this.groupBox12.Focus();
                    break;
                case 5:
                    this.groupBox15.Focus();
                    break;
                case 6:
                    this.groupBox20.Focus();
                    break;
                case 7:
                    this.groupBox13.Focus();
                    break;
            }
        }
        private void tabPage_Click(object sender, EventArgs e)
        {
            tabPageSetFocus();
        }
        private void toolStrip1_Click(object sender, EventArgs e)
        {
            tabPageSetFocus();
        }

        private void menuStrip1_Click(object sender, EventArgs e)
        {
            tabPageSetFocus();
        }

        private void statusStrip1_Click(object sender, EventArgs e)
        {
            tabPageSetFocus();
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[0];
                    break;
                case 1:
                    this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[1];
                    break;
                case 2:
                    this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[2];
                    break;
                case 3:
                    this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[3].Nodes[0];
                    break;
                case 4:
                    this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[3].Nodes[1];
                    listViewRxGroupListInit();
                    break;
                case 5:
                    this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[3].Nodes[2];
                    break;
                case 6:
                    this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[3].Nodes[3];
                    break;
                case 7:
                    this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[4];
                    listViewScanListInit();
                    break;
            }
        }

        private void button_DisplayPassword_Click(object sender, EventArgs e)
        {
            if (this.textBox_ChangePassword.PasswordChar == '*')
            {
                this.textBox_ChangePassword.PasswordChar = '\0';
                this.button_DisplayPassword.Text = "Hide Password";
            }
            else
            {
                this.textBox_ChangePassword.PasswordChar = '*';
                this.button_DisplayPassword.Text = "Show Password";
            }
        }

        private void checkBox_ChangePasswordEn_CheckedChanged(object sender, EventArgs e)
        {
            dtDeviceInfo.Rows[0]["ChangePasswordEn"] = this.checkBox_ChangePasswordEn.Checked;
            this.textBox_ChangePassword.Enabled = this.checkBox_ChangePasswordEn.Checked;
            this.button_DisplayPassword.Enabled = this.checkBox_ChangePasswordEn.Checked;
        }

        private void textBox_ProgramPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                || (e.KeyChar >= '0' && e.KeyChar <= '9')
                || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBox_ProgramPassword_Leave(object sender, EventArgs e)
        {
            dtDeviceInfo.Rows[0]["ProgramPassword"] = this.textBox_ProgramPassword.Text;
        }

        private void textBox_ChangePassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                || (e.KeyChar >= '0' && e.KeyChar <= '9')
                || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBox_ChangePassword_Leave(object sender, EventArgs e)
        {
            dtDeviceInfo.Rows[0]["ChangePassword"] = this.textBox_ChangePassword.Text;
        }

        // Encrypt Extend
        private void dataGridView3_CellKeyPress(object sender, KeyPressEventArgs e)
        {
            int aChar = (Int32)e.KeyChar;

            switch (this.dataGridView3.CurrentCell.ColumnIndex)
            {
                case 0:
                    if (((aChar >= 48) && (aChar <= 57)) || aChar == 8)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;
                case 1:
                    if ((aChar >= 97) && (aChar <= 102))
                    {
                        aChar -= RX_GROUP_LIST_SIZE;
                        e.KeyChar = (char)aChar;
                    }
                    if (((aChar >= 48) && (aChar <= 57)) || ((aChar >= 65) && (aChar <= 70)) || (aChar == 8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void dataGridView3_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                if (this.dataGridView3.CurrentCell.ColumnIndex == 0)
                {
                    (dataGridView3.Columns[this.dataGridView3.CurrentCell.ColumnIndex] as DataGridViewTextBoxColumn).MaxInputLength = 3;
                }
                else
                {
                    (dataGridView3.Columns[this.dataGridView3.CurrentCell.ColumnIndex] as DataGridViewTextBoxColumn).MaxInputLength = ZONE_SIZE_MAX;
                }
                textBoxControl = (TextBox)e.Control;
                e.Control.KeyPress += new KeyPressEventHandler(this.dataGridView3_CellKeyPress);
            }
            cellEditingFlag = true;
        }

        private void dataGridView3_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (cellEditingFlag == false)
                return;

            cellEditingFlag = false;

            if (textBoxControl == null)
                return;

            if (e.ColumnIndex == 0)// Column ID: char is a set of numbers.
            {
                for (int i = 0; i < textBoxControl.Text.Length; i++)
                {
                    int ret = textBoxControl.Text[i];
                    if ((ret >= 48) && (ret <= 57))
                    {
                        continue;
                    }
                    else
                    {
                        this.textBoxControl.Text = Convert.ToString(this.dataGridView3.CurrentCell.Value);
                        MessageBox.Show("Entering illegal characters!",
                                "Alart", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if (textBoxControl.Text.Length == 0)
                {
                    this.textBoxControl.Text = Convert.ToString(this.dataGridView3.CurrentCell.Value);
                    return;
                }
                //   Verify ID exists, abnormal or not.
                if (isAESKeyExists(Convert.ToInt32(textBoxControl.Text)) && (textBoxControl.Text.CompareTo(Convert.ToString(this.dataGridView3.CurrentCell.Value)) != 0))
                {
                    this.textBoxControl.Text = Convert.ToString(this.dataGridView3.CurrentCell.Value);
                    MessageBox.Show("The key ID exists!",
                            "Alart", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    return;
                }
                //   Verify ID range is 1 - 255.
                if (Convert.ToInt32(textBoxControl.Text) > 255 || (Convert.ToInt32(textBoxControl.Text) < 1))
                {
                    this.textBoxControl.Text = Convert.ToString(this.dataGridView3.CurrentCell.Value);
                    MessageBox.Show("ID range is 1-255",
                            "Alart", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    return;
                }
                //   Update ID combobox and Extend Encrypt ID for channel.
                if (textBoxControl.Text.CompareTo(Convert.ToString(this.dataGridView3.CurrentCell.Value)) != 0)
                {
                    for (int i = 1; i < comboBox_AES_Key.Items.Count; ++i)
                    {
                        if (Convert.ToInt32(comboBox_AES_Key.Items[i]) == Convert.ToInt32(this.dataGridView3.CurrentCell.Value))
                        {
                            comboBox_AES_Key.Items[i] = this.dataGridView3.CurrentCell.Value;
                        }
                    }
                    comboBox_AES_Key.Items.Remove(this.dataGridView3.CurrentCell.Value);
                    comboBox_AES_Key.Items.Add(this.textBoxControl.Text);
                    for (int i = 0; i < listZoneName.Count; ++i)
                    {
                        for (int j = 0; j < listChannelName[i].Count; ++j)
                        {
                            if (Convert.ToInt32(listChannelInfo[i].Rows[j]["ExtendEncryptId"]) == Convert.ToInt32(this.dataGridView3.CurrentCell.Value))
                            {
                                listChannelInfo[i].Rows[j]["ExtendEncryptId"] = Convert.ToInt32(this.textBoxControl.Text);
                            }
                        }
                    }
                }
            }
            else
            {
                string key = "****************************************************************";
                if (textBoxControl.Text.CompareTo(key) == 0)
                {
                    return;
                }
                for (int i = 0; i < textBoxControl.Text.Length; i++)
                {
                    int ret = textBoxControl.Text[i];
                    if ((ret >= 97) && (ret <= 102))
                    {
                        ret -= RX_GROUP_LIST_SIZE;
                    }
                    if (((ret >= 48) && (ret <= 57)) || ((ret >= 65) && (ret <= 70)))
                    {
                        continue;
                    }
                    else
                    {
                        this.textBoxControl.Text = Convert.ToString(this.dataGridView3.CurrentCell.Value);
                        MessageBox.Show("Entering illegal characters!",
                                "Alart", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                key = "0000000000000000000000000000000000000000000000000000000000000000";
                if (textBoxControl.Text.Length < ZONE_SIZE_MAX)
                {
                    key = key.Substring(0, ZONE_SIZE_MAX - textBoxControl.Text.Length);
                    key += textBoxControl.Text;
                    textBoxControl.Text = key;
                }
                key = "0000000000000000000000000000000000000000000000000000000000000000";
                if (textBoxControl.Text.CompareTo(key) == 0)
                {
                    this.textBoxControl.Text = Convert.ToString(this.dataGridView3.CurrentCell.Value);
                    MessageBox.Show("Encryption key is weak!",
                            "Alart", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    return;
                }

            }

            dt_AES256.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;

        }

        private void dataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle aRect = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                dataGridView3.RowHeadersWidth - 4,
                e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                dataGridView3.RowHeadersDefaultCellStyle.Font,
                aRect,
                dataGridView3.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private int getAESKeyId()
        {
            int ret = 0;
            for (int i = 1; i <= SECRET_KEY_SIZE; i++)
            {
                int j = 0;
                for (j = 0; j < this.dataGridView3.Rows.Count; j++)
                {
                    if (i == Convert.ToInt32(this.dataGridView3.Rows[j].Cells[0].Value))
                    {
                        break;
                    }
                }
                if (j == this.dataGridView3.Rows.Count)
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }

        private bool isAESKeyExists(int id)
        {
            for (int j = 0; j < dataGridView3.Rows.Count; j++)
            {
                if (id == Convert.ToInt32(this.dataGridView3.Rows[j].Cells[0].Value))
                {
                    return true;
                }
            }
            return false;
        }

        private void button_AES_Key_Add_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridView3.Rows.Count >= SECRET_KEY_SIZE)
            {
                return;
            }

            int rows = this.dataGridView3.Rows.Add();

            dataGridView3.Rows[rows].Cells[0].Value = Convert.ToString(getAESKeyId());
            dataGridView3.Rows[rows].Cells[1].Value = "0000000000000000000000000000000000000000000000000000000000000001";

            dataGridView3.CurrentCell = dataGridView3[0, rows];

            comboBox_AES_Key.Items.Add(dataGridView3.Rows[rows].Cells[0].Value);
            if (!checkBox_VoiceEncryptEnable.Checked)
            {
                this.checkBox_ExtendEncryptEnable.Enabled = true;
            }
            dt_AES256.Rows.Add(new object[] { dataGridView3.Rows[rows].Cells[0].Value,
                                              dataGridView3.Rows[rows].Cells[1].Value, true });
        }

        private void button_AES_Key_Insert_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridView3.Rows.Count >= SECRET_KEY_SIZE)
            {
                return;
            }
            int rows = this.dataGridView3.CurrentRow.Index;
            this.dataGridView3.Rows.Insert(rows, new DataGridViewRow());

            dataGridView3.Rows[rows].Cells[0].Value =  Convert.ToString(getAESKeyId());
            dataGridView3.Rows[rows].Cells[1].Value = "0000000000000000000000000000000000000000000000000000000000000001";

            dataGridView3.CurrentCell = dataGridView3[0, rows];

            comboBox_AES_Key.Items.Add(dataGridView3.Rows[rows].Cells[0].Value);
            if (!checkBox_VoiceEncryptEnable.Checked)
            {
                this.checkBox_ExtendEncryptEnable.Enabled = true;
            }
            DataRow dr = dt_AES256.NewRow();
            dt_AES256.Rows.InsertAt(dr, rows);
            dt_AES256.Rows[rows][0] = dataGridView3.Rows[rows].Cells[0].Value;
            dt_AES256.Rows[rows][1] = dataGridView3.Rows[rows].Cells[1].Value;
            dt_AES256.Rows[rows][2] = true;
        }

        private void button_AES_Key_Delete_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridView3.Rows.Count > 1)
            {
                int rows = this.dataGridView3.CurrentRow.Index;
                if (rows == -1)
                {
                    return;
                }
                for (int i = 0; i < listZoneName.Count; ++i)
                {
                    for (int j = 0; j < listChannelName[i].Count; ++j)
                    {
                        if (Convert.ToInt32(listChannelInfo[i].Rows[j]["ExtendEncryptId"]) == Convert.ToInt32(dataGridView3.Rows[rows].Cells[0].Value))
                        {
                            listChannelInfo[i].Rows[j]["ExtendEncryptId"] = 0;
                        }
                    }
                }
                this.comboBox_AES_Key.Items.Remove(dataGridView3.Rows[rows].Cells[0].Value);
                this.dataGridView3.Rows.RemoveAt(rows);
                dt_AES256.Rows.RemoveAt(rows);
            }
        }

        private void checkBox_ExtendEncryptEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (Convert.ToInt32(listChannelInfo[this.currentZone].Rows[this.currentChannel]["WorkMode"]) != 0)// != TR_MODE: no setting.
            {
                this.comboBox_AES_Key.Enabled = this.checkBox_ExtendEncryptEnable.Checked;
                if (this.checkBox_ExtendEncryptEnable.Checked)
                {
                    this.checkBox_VoiceEncryptEnable.Enabled = false;
                    this.numericUpDown_VoiceEncrypt.Enabled = false;
                }
                else
                {
                    this.checkBox_VoiceEncryptEnable.Enabled = true;
                    this.numericUpDown_VoiceEncrypt.Enabled = this.checkBox_VoiceEncryptEnable.Checked;
                }
            }

            listChannelInfo[this.currentZone].Rows[this.currentChannel]["ExtendEncryptEnable"] = this.checkBox_ExtendEncryptEnable.Checked;
        }

        private void comboBox_AES_Key_Leave(object sender, System.EventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(this.comboBox_AES_Key.Items[this.comboBox_AES_Key.SelectedIndex]);
            }
            catch (Exception)
            {
                id = 0;
            }
            listChannelInfo[this.currentZone].Rows[this.currentChannel]["ExtendEncryptId"] = id;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
