/*
 * Handles the edit events of the contact grid, the SMS grid and the basic-settings controls, and
 * adds and removes zones in the channel tree. Each accepted edit is copied from the on-screen
 * control into its DataTable: dtLinkman, dt_SMS or dtBaseConfigInfo. An edit that breaks a length,
 * range or uniqueness rule is rolled back to the stored value and an alert is shown. The grid
 * handlers share state set when editing starts: the editor saved in textBoxControl or
 * comboBoxControl, and cellEditingFlag, which is cleared on commit so one edit is handled once.
 * The zone helpers keep listZoneName, listChannelName, listChannelInfo, channelNum and the
 * scan-list member tables aligned by zone index.
 */
#region Using directives
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using WinFormsTreeNode = System.Windows.Forms.TreeNode;
#endregion

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Event
        #region 通讯录
        /// <summary>
        /// Commits a contact-grid edit when focus leaves the cell. Column 0 is the name, column 1
        /// the call type and column 2 the ID. Each column's rule is checked against dtLinkman
        /// before anything is written; on failure the editor is reset and an alert shown, and the
        /// table is left as it was. CellEndEdit below runs the same logic, and the shared flag lets
        /// only the first of the two commit.
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (cellEditingFlag == true)
            {
                // The flag is cleared before validation, so a rejected edit is not validated a
                // second time by the other handler.
                cellEditingFlag = false;
                
                //当单元格离开时，将修改的数据应用到数据集单元格中,并且即时保存数据，否则无法保存下拉框的修改值
                switch (e.ColumnIndex)
                {
                    case 0:
                        { 
                            // With no saved text editor there is no new value to read, so nothing
                            // is written.
                            if (textBoxControl == null) { return; }
                            // Length is counted in GBK bytes, so a Chinese character uses two
                            // bytes of INPUT_MAX_LENGTH_SIZE and an ASCII letter one. With a limit
                            // of 16, eight Chinese characters fit but nine do not.
                            while (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) > INPUT_MAX_LENGTH_SIZE)
                            {
                                // The grid cell still holds the value from before this edit, so it
                                // is used to restore the editor text.
                                textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                                MessageBox.Show("Input length out of range!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // Unchanged text is skipped, so a row is never reported as a duplicate
                            // of its own name.
                            if (textBoxControl.Text != Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]))
                            {
                                // stringCompare over column 0 of dtLinkman reports whether some
                                // row already has this name; only a name with no match is stored.
                                if (stringCompare(dtLinkman, 0, textBoxControl.Text) == false)
                                {
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;
                                    // Items in comboBox_TxLinkman sit one position after their
                                    // dtLinkman rows, so row r is item r + 1. A rename must reach
                                    // both or the list shows the old name.
                                    comboBox_TxLinkman.Items[e.RowIndex + 1] = dtLinkman.Rows[e.RowIndex][e.ColumnIndex];
                                }
                                else
                                {
                                    textBoxControl.Text = Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]);
                                    MessageBox.Show("Name is already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                        } break;
                    // Switching into or out of "All Call" also rewrites the ID in column 2,
                    // because an All Call contact always carries the fixed ID 16777215.
                    case 1:
                        {
                            if (comboBoxControl == null) { return; }
                            if (comboBoxControl.Text != Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]))
                            {
                                if (comboBoxControl.Text == "All Call")
                                {
                                    // ID_Compare with the All Call type and 16777215 tells whether
                                    // some row is already All Call; a second one is refused and
                                    // the combo text is put back.
                                    if (ID_Compare(dtLinkman, comboBoxControl.Text, 16777215))
                                    {
                                        comboBoxControl.Text = Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]);
                                        MessageBox.Show("Can select one Only\"All Call\"!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    // The ID cell is locked so the fixed ID cannot be edited, and
                                    // the grid value is copied into dtLinkman column 2 so table
                                    // and grid agree.
                                    dataGridView1.Rows[e.RowIndex].Cells[2].Value = "16777215";
                                    dataGridView1.Rows[e.RowIndex].Cells[2].ReadOnly = true;
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                    dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                                    return;
                                }
                                // Leaving All Call: the row still holds 16777215, so it gets the
                                // smallest ID from 1 that ID_Compare reports free for the new
                                // type, and the ID cell is unlocked. If IDs 1 and 2 are taken, the
                                // loop stops at 3.
                                if (Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[2].Value) == 16777215)
                                {
                                    int num = 1;
                                    // If every ID up to LINKMAN_SIZE is taken, the loop ends
                                    // without a break and num stays at LINKMAN_SIZE.
                                    for (int index = 1; index <= LINKMAN_SIZE; index++)
                                    {
                                        num = index;
                                        if (ID_Compare(dtLinkman, comboBoxControl.Text, num) == false)
                                            break;
                                    }
                                    dataGridView1.Rows[e.RowIndex].Cells[2].Value = num.ToString();
                                    dataGridView1.Rows[e.RowIndex].Cells[2].ReadOnly = false;
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                    dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                                    return;
                                }
                                // For a change between other types, the current ID is checked
                                // under the new type. On a clash the row is given the smallest
                                // free ID, the type change is still saved, and then the alert is
                                // shown.
                                if (ID_Compare(dtLinkman, comboBoxControl.Text, Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[2].Value)) == true)
                                {
                                    int num = 1;
                                    for (int index = 1; index <= LINKMAN_SIZE; index++)
                                    {
                                        num = index;
                                        if (ID_Compare(dtLinkman, comboBoxControl.Text, num) == false)
                                            break;
                                    }
                                    dataGridView1.Rows[e.RowIndex].Cells[2].Value = num.ToString();
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                    dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                                    MessageBox.Show("ID already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                    // No clash, so only the type changes and the ID in column 2 is
                                    // kept.
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                }
                            }
                        } break;
                    // Column 2 takes an integer from 1 to 16776415. Non-numeric or too-large text
                    // makes Convert.ToInt32 throw, and the catch handles that the same way as an
                    // out-of-range number.
                    case 2:
                        {
                            if (textBoxControl == null) { return; }
                            try
                            {
                                if (Convert.ToInt32(textBoxControl.Text) < 1 || Convert.ToInt32(textBoxControl.Text) > 16776415)
                                {
                                    textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                                    MessageBox.Show("Please input integer between 1~16776415！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                                MessageBox.Show("Please input integer between 1~16776415！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            if (textBoxControl.Text != Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]))
                            {
                                // ID_Compare gets the row's call type from column 1 together with
                                // the new ID; the edit is kept only when it reports no match.
                                if (ID_Compare(dtLinkman, dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString(), Convert.ToInt32(textBoxControl.Text)) == false)
                                {
                                    // Group-call IDs are also listed in the receive group lists,
                                    // so entries holding the old ID are rewritten to the new one.
                                    // This must run before dtLinkman is updated, because the old
                                    // ID is read from dtLinkman column 2.
                                    if (dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString() == "Group Call")
                                    {
                                        for (int i = 0; i < listRxGroupListMember.Count; i++)
                                        {
                                            for (int n = 0; n < listRxGroupListMember[i].Count; n++)
                                            {
                                                if (listRxGroupListMember[i][n] == Convert.ToInt32(dtLinkman.Rows[e.RowIndex][2]))
                                                {
                                                    listRxGroupListMember[i][n] = Convert.ToInt32(textBoxControl.Text);
                                                    // The break ends the search in this list only, so at
                                                    // most one entry per group list is rewritten.
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;
                                }
                                else
                                {
                                    textBoxControl.Text = Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]);
                                    MessageBox.Show("ID already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                        } break;
                }
            }
        }
        /// <summary>
        /// Same commit rules as dataGridView1_CellLeave, for edits that end without a cell change.
        /// When a name or ID is rejected, the restored text is also written back into the current
        /// grid cell, because the editor is closing and its text alone would not update the cell.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (cellEditingFlag == true)
            {
                cellEditingFlag = false;
                //当单元格离开时，将修改的数据应用到数据集单元格中,并且即时保存数据，否则无法保存下拉框的修改值
                switch (e.ColumnIndex)
                { 
                    case 0:
                        {
                            if (textBoxControl == null) { return; }
                            while (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) > INPUT_MAX_LENGTH_SIZE)
                            {
                                textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                                MessageBox.Show("Input length out of range!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (textBoxControl.Text != Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]))
                            {
                                if (stringCompare(dtLinkman, 0, textBoxControl.Text) == false)
                                {
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;
                                    comboBox_TxLinkman.Items[e.RowIndex + 1] = dtLinkman.Rows[e.RowIndex][e.ColumnIndex];
                                }
                                else
                                {
                                    textBoxControl.Text = Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]);
                                    // Puts the stored name back into the grid cell so the refused
                                    // text does not stay on screen after editing ends.
                                    dataGridView1.CurrentCell.Value = textBoxControl.Text;
                                    MessageBox.Show("Name is already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                        } break;
                    case 1:
                        {
                            if (comboBoxControl == null) { return; }
                            if (comboBoxControl.Text != Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]))
                            {
                                // Same All Call handling as in the leave handler: the one All Call
                                // row gets the fixed, locked ID.
                                if (comboBoxControl.Text == "All Call")
                                {
                                    if (ID_Compare(dtLinkman, comboBoxControl.Text, 16777215))
                                    {
                                        comboBoxControl.Text = Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]);
                                        MessageBox.Show("Can select one Only\"All Call\"!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    dataGridView1.Rows[e.RowIndex].Cells[2].Value = "16777215";
                                    dataGridView1.Rows[e.RowIndex].Cells[2].ReadOnly = true;
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                    dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                                    return;
                                }
                                // Leaving All Call picks the smallest free ID for the new type, as
                                // in the leave handler.
                                if (Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[2].Value) == 16777215)
                                {
                                    int num = 1;
                                    for (int index = 1; index <= LINKMAN_SIZE; index++)
                                    {
                                        num = index;
                                        if (ID_Compare(dtLinkman, comboBoxControl.Text, num) == false)
                                            break;
                                    }
                                    dataGridView1.Rows[e.RowIndex].Cells[2].Value = num.ToString();
                                    dataGridView1.Rows[e.RowIndex].Cells[2].ReadOnly = false;
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                    dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                                    return;
                                }
                                // On an ID clash under the new type, a free ID is picked, the
                                // change is saved, then the alert is shown.
                                if (ID_Compare(dtLinkman, comboBoxControl.Text, Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[2].Value)) == true)
                                {
                                    int num = 1;
                                    for (int index = 1; index <= LINKMAN_SIZE; index++)
                                    {
                                        num = index;
                                        if(ID_Compare(dtLinkman, comboBoxControl.Text, num) == false)
                                            break;
                                    }
                                    dataGridView1.Rows[e.RowIndex].Cells[2].Value = num.ToString();
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                    dtLinkman.Rows[e.RowIndex][2] = dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                                    MessageBox.Show("ID already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = comboBoxControl.Text;
                                }
                            }
                        } break;
                    case 2:
                        {
                            if (textBoxControl == null) { return; }
                            try
                            {
                                // Same 1 to 16776415 check as the leave handler; a parse failure
                                // falls into the catch.
                                if (Convert.ToInt32(textBoxControl.Text) < 1 || Convert.ToInt32(textBoxControl.Text) > 16776415)
                                {
                                    textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                                    MessageBox.Show("Please input integer between 1~16776415！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                textBoxControl.Text = Convert.ToString(dataGridView1.CurrentCell.Value);
                                MessageBox.Show("Please input integer between 1~16776415！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (textBoxControl.Text != Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]))
                            {
                                if (ID_Compare(dtLinkman, dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString(), Convert.ToInt32(textBoxControl.Text)) == false)
                                {
                                    // Group lists are updated from the old ID before the table
                                    // takes the new one.
                                    if (dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString() == "Group Call")
                                    {
                                        for (int i = 0; i < listRxGroupListMember.Count; i++)
                                        {
                                            for (int n = 0; n < listRxGroupListMember[i].Count; n++)
                                            {
                                                if (listRxGroupListMember[i][n] == Convert.ToInt32(dtLinkman.Rows[e.RowIndex][2]))
                                                {
                                                    listRxGroupListMember[i][n] = Convert.ToInt32(textBoxControl.Text);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    dtLinkman.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;
                                }
                                else
                                {
                                    textBoxControl.Text = Convert.ToString(dtLinkman.Rows[e.RowIndex][e.ColumnIndex]);
                                    // Writes the restored ID back into the grid cell, as for the
                                    // name column above.
                                    dataGridView1.CurrentCell.Value = textBoxControl.Text;
                                    MessageBox.Show("ID already Exist!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                        } break;
                }
            }
        }  
        #endregion
        //SMS
        private void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws each row's number in the SMS grid's row header. The area is the header width
            // minus 4 pixels so the right-aligned text keeps a small margin. Numbers start at 1,
            // so row index 0 shows "1".
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                dataGridView2.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dataGridView2.RowHeadersDefaultCellStyle.Font,
                rectangle,
                dataGridView2.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        //SMS Add
        private void button_SMS_Add_Click(object sender, EventArgs e)
        {
            int index;
            // The SMS grid holds at most SMS_SIZE rows; further clicks do nothing.
            if (dataGridView2.Rows.Count >= SMS_SIZE)
                return;
            // The new row gets the default text "Hello!", and the same text is appended to dt_SMS
            // so grid row i and dt_SMS row i always hold the same message.
            index = dataGridView2.Rows.Add();
            dataGridView2.Rows[index].Cells[0].Value = "Hello!";
            dataGridView2.CurrentCell = dataGridView2[0, index];
            dt_SMS.Rows.Add(dataGridView2.Rows[index].Cells[0].Value);
        }
        //SMS Insert
        private void button_SMS_Insert_Click(object sender, EventArgs e)
        {
            if (dataGridView2.Rows.Count >= SMS_SIZE)
                return;
            // The new message goes at the current row's index in both the grid and dt_SMS, which
            // pushes the current row down one in each and keeps them aligned.
            int index = dataGridView2.CurrentRow.Index;
            dataGridView2.Rows.Insert(index, new DataGridViewRow());
            dataGridView2.Rows[index].Cells[0].Value = "Hello!";
            // NewRow gives an empty row with dt_SMS's columns; it is placed with InsertAt before
            // its text is set.
            DataRow dr1 = dt_SMS.NewRow();
            dt_SMS.Rows.InsertAt(dr1, index);
            dt_SMS.Rows[index][0] = dataGridView2.Rows[index].Cells[0].Value;
            dataGridView2.CurrentCell = dataGridView2[0, index];
        }
        //SMS Delete
        private void button_SMS_Delete_Click(object sender, EventArgs e)
        {
            // At least one message always stays, so the last row cannot be deleted.
            if (dataGridView2.Rows.Count > 1)
            {
                int index = dataGridView2.CurrentRow.Index;
                if(index != -1)
                {
                    // The same index is removed from the grid and from dt_SMS so later rows stay
                    // paired.
                    dataGridView2.Rows.RemoveAt(index);
                    dt_SMS.Rows.RemoveAt(index);                
                }
            }
        }
        /// <summary>
        /// Saves the SMS grid's text editor in textBoxControl for the key-press and leave handlers,
        /// and sets cellEditingFlag so the leave handler knows an edit took place.
        /// </summary>
        private void dataGridView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Matches on the editor's base type name, which is TextBox for the grid's text editing
            // control.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                this.textBoxControl = new TextBox();
                this.textBoxControl = (TextBox)e.Control;
                // The grid reuses its editing control between edits, so the handler is removed
                // before it is added; otherwise each edit would attach one more copy.
                e.Control.KeyPress -= new KeyPressEventHandler(dataGridView2_CellKeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(dataGridView2_CellKeyPress);
            }
            cellEditingFlag = true;
        }
        private void dataGridView2_CellKeyPress(object sender, KeyPressEventArgs e)
        {
            // Holds SMS text to 39 GBK bytes while typing. At exactly 38 bytes, a two-byte
            // character is blocked unless some selected text would be replaced. At 38 bytes an 'A'
            // gives 39 and is allowed, but a Chinese character would give 40.
            if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) == 38)
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2 && Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 1)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) >= 39 && e.KeyChar != (Char)8)
            {
                // At 39 bytes or more, any key but backspace (char 8) is blocked unless the
                // selection it replaces is at least as many bytes as the new character: two for a
                // Chinese character, one for an ASCII one.
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2 && Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 2)
                {
                    e.Handled = true;
                }
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1 && Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.SelectedText) < 1)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// On leaving an SMS cell, text over 39 GBK bytes is refused and both editor and cell are
        /// reset from dt_SMS. Otherwise the text is saved to dt_SMS at the same row and column.
        /// </summary>
        private void dataGridView2_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (cellEditingFlag == true)
            {
                cellEditingFlag = false;
                if (textBoxControl == null) { return; }
                if (Encoding.GetEncoding("GBK").GetByteCount(textBoxControl.Text) > 39)
                {
                    textBoxControl.Text = Convert.ToString(dt_SMS.Rows[e.RowIndex][e.ColumnIndex]);
                    dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = textBoxControl.Text;
                    MessageBox.Show("Input length out of range!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dt_SMS.Rows[e.RowIndex][e.ColumnIndex] = textBoxControl.Text;
            }
        }
        #region Basic Config
        /// <summary>
        /// Each basic-setting combo box stores its SelectedIndex, not its text, in row 0 of
        /// dtBaseConfigInfo, in the column named after the setting. The stored value therefore
        /// depends on item order, and it is written only when the control loses focus.
        /// </summary>
        private void comboBox_NoiseLevel_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["NoiseLevel"] = comboBox_NoiseLevel.SelectedIndex;
        }

        private void comboBox_SavePowerMode_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["SavePowerMode"] = comboBox_SavePowerMode.SelectedIndex;
        }

        private void comboBox_TOT_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["TOT"] = comboBox_TOT.SelectedIndex;
        }

        private void textBox_LocalID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digit keys and backspace (char 8) are accepted.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (Char)8)
            {
                e.Handled = true;
            }
            // At eight characters, further keys other than backspace are blocked unless they
            // replace a selection; eight digits are enough for the upper bound of 16776415.
            if (textBox_LocalID.Text.Length >= 8 && e.KeyChar != (Char)8 && textBox_LocalID.SelectedText == "")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts a local ID from 1 to 16776415, the same range as contact IDs. Out-of-range or
        /// unparsable text is reset from dtBaseConfigInfo with an alert.
        /// </summary>
        private void textBox_LocalID_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox_LocalID.Text) < 1 || Convert.ToInt32(textBox_LocalID.Text) > 16776415)
                {
                    textBox_LocalID.Text = dtBaseConfigInfo.Rows[0]["LocalID"].ToString();
                    MessageBox.Show("Please input integer between 1~16776415！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception)
            {
                textBox_LocalID.Text = dtBaseConfigInfo.Rows[0]["LocalID"].ToString();
                MessageBox.Show("Please input integer between 1~16776415！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            //去除前导0
            int tmp = Convert.ToInt32(textBox_LocalID.Text);
            // Writing back the parsed integer drops leading zeros, so "00123" becomes "123".
            textBox_LocalID.Text = tmp.ToString();

            // The ID is stored as the normalised text, not as an integer.
            dtBaseConfigInfo.Rows[0]["LocalID"] = textBox_LocalID.Text;
        }

        private void comboBox_VoxLevel_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["VoxLevel"] = comboBox_VoxLevel.SelectedIndex;
        }

        private void comboBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = comboBox_VoxDelayTime.SelectedIndex;
        }

        private void comboBox_OpenAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = comboBox_OpenAlertTone.SelectedIndex;
        }

        private void comboBox_LowBatAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LowBatAlertTone"] = comboBox_LowBatAlertTone.SelectedIndex;
        }

        private void comboBox_KeyAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = comboBox_KeyAlertTone.SelectedIndex;
        }

        private void comboBox_DigitCallAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"] = comboBox_DigitCallAlertTone.SelectedIndex;
        }

        private void comboBox_SMS_AlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["SMS_AlertTone"] = comboBox_SMS_AlertTone.SelectedIndex;
        }

        private void comboBox_Voicebroadcast_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["Voicebroadcast"] = comboBox_Voicebroadcast.SelectedIndex;
        }

        private void comboBox_LongPressTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LongPressTime"] = comboBox_LongPressTime.SelectedIndex;
        }

        private void comboBox_PF1_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF1_ShortPress"] = comboBox_PF1_ShortPress.SelectedIndex;
        }

        private void comboBox_PF1_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF1_LongPress"] = comboBox_PF1_LongPress.SelectedIndex;
        }

        private void comboBox_PF2_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF2_ShortPress"] = comboBox_PF2_ShortPress.SelectedIndex;
        }

        private void comboBox_PF2_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF2_LongPress"] = comboBox_PF2_LongPress.SelectedIndex;
        }

        private void comboBox_P1_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = comboBox_P1_ShortPress.SelectedIndex;
        }

        private void comboBox_P1_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P1_LongPress"] = comboBox_P1_LongPress.SelectedIndex;
        }

        private void comboBox_P2_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = comboBox_P2_ShortPress.SelectedIndex;
        }

        private void comboBox_P2_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P2_LongPress"] = comboBox_P2_LongPress.SelectedIndex;
        }

        private void comboBox_LanguageDisplay_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LanguageDisplay"] = comboBox_LanguageDisplay.SelectedIndex;
        }

        private void comboBox_BacklightLevel_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["BacklightLevel"] = comboBox_BacklightLevel.SelectedIndex;
        }

        private void comboBox_BacklightTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["BacklightTime"] = comboBox_BacklightTime.SelectedIndex;
        }

        private void comboBox_LockKeyTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LockKeyTime"] = comboBox_LockKeyTime.SelectedIndex;
        }

        private void comboBox_RemoteMoniTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["RemoteMoniTime"] = comboBox_RemoteMoniTime.SelectedIndex;
        }

        private void comboBox_CallHangTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["CallHangTime"] = comboBox_CallHangTime.SelectedIndex;
        }

        private void checkBox_FreqDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the combo boxes, the check box stores its bool on every change rather than on
            // leaving.
            dtBaseConfigInfo.Rows[0]["FreqDisplay"] = checkBox_FreqDisplay.Checked;
        }
        #endregion
        #endregion
        #region 方法
        //添加Zone
        private void zoneAdd()
        {
            // Looks one level below each root node for the "Channel Info" node and appends a new
            // zone there with one default channel. The new zone and channel become current and are
            // shown in the editors. The method returns after the first "Channel Info" node, so
            // only one zone is added per call.
            foreach (WinFormsTreeNode node1 in treeView1.Nodes)
            {
                foreach (WinFormsTreeNode node2 in node1.Nodes)
                {
                    if (node2.Text == "Channel Info")
                    {
                        //Zone数最多ZONE_SIZE个
                        if (zoneNum < ZONE_SIZE) { zoneNum = zoneNum + 1; }
                        else { return; }
                        //寻找未使用最小值
                        string zoneName = "";
                        // Picks the smallest unused "Zone n" name. With "Zone 1" and "Zone 3" in
                        // listZoneName, the loop stops at "Zone 2".
                        for (int i = 1; i <= ZONE_SIZE; i++)
                        {
                            zoneName = "Zone " + i.ToString();
                            if (stringCompare(listZoneName, zoneName) == false)
                                break;
                        }
                        //节点
                        WinFormsTreeNode node3 = new WinFormsTreeNode(zoneName);
                        node2.Nodes.Add(node3);
                        textBox_ZoneName.Text = node3.Text;
                        //实际Zone名称
                        listZoneName.Add(node3.Text);
                        // The node was appended last, so its Index is also the position of the
                        // name just added to listZoneName; this index is then used for channelNum,
                        // listChannelName and listChannelInfo.
                        currentZone = node3.Index;
                        //Zone数据框
                        listChannelInfoDataTableAdd();
                        //默认Channel
                        channelNum[currentZone] = 1;
                        // The first channel of a new zone is always "Channel 1".
                        string channelName = "Channel " + channelNum[currentZone].ToString();
                        //节点
                        WinFormsTreeNode node4 = new WinFormsTreeNode(channelName);
                        node3.Nodes.Add(node4);
                        textBox_ChannelName.Text = node4.Text;                        
                        //实际Channel名称
                        List<string> list = new List<string>();
                        // The list is added to listChannelName before it is filled; the name added
                        // next is still seen through listChannelName because both refer to the
                        // same list.
                        listChannelName.Add(list);
                        list.Add(node4.Text);
                        currentChannel = node4.Index;
                        //当前Zone下的所有Channel数据框添加一行数据
                        DataRow dr = listChannelInfo[currentZone].NewRow();
                        // The new zone's table gets one row for its default channel.
                        // listChannelInfoInit fills that row before getListChannelInfo is called
                        // for the same zone and channel, so the order of the two calls matters.
                        listChannelInfo[currentZone].Rows.Add(dr);
                        listChannelInfoInit(currentZone, currentChannel);
                        getListChannelInfo(currentZone, currentChannel);
                        treeView1.ExpandAll();
                        return;
                    }
                }
            }
        }

        //删除Zone
        private void zoneDelete()
        {
            // Deletes the zone whose node text matches textBox_ZoneName. The last remaining zone
            // cannot be deleted. Afterwards the zone at the same position, or the one before it if
            // the last was removed, becomes current, and scan lists are cleaned of the removed
            // zone.
            foreach (WinFormsTreeNode node1 in treeView1.Nodes)
            {
                foreach (WinFormsTreeNode node2 in node1.Nodes)
                {
                    if (node2.Text == "Channel Info")
                    {
                        foreach (WinFormsTreeNode node3 in node2.Nodes)
                        {
                            if (node3.Text == textBox_ZoneName.Text)
                            {
                                if (zoneNum > 1) { zoneNum--; }
                                else { return; }
                                // The tree node and the three per-zone lists must lose the same
                                // position so that zone indexes stay aligned across them. The
                                // node is removed last, since Mono reads its Index as 0 once it
                                // has left its parent.
                                listZoneName.RemoveAt(node3.Index);
                                listChannelName.RemoveAt(node3.Index);
                                listChannelInfo.RemoveAt(node3.Index);

                                //相应Zone下的Channel数剔除该Zone
                                for (int i = node3.Index; i < (ZONE_SIZE - 1); i++)
                                {
                                    // Shifts the per-zone channel counts left over the removed
                                    // slot and clears the last one. With ZONE_SIZE 4 and counts
                                    // [3,5,2,0], deleting zone 1 leaves [3,2,0,0].
                                    channelNum[i] = channelNum[i + 1];
                                }
                                channelNum[ZONE_SIZE - 1] = 0;

                                //将数据显示切换到删除位置的Zone，若删除的是最后一个则切换到前一个
                                currentZone = node3.Index;
                                // zoneNum has already been reduced, so it equals the removed index
                                // only when the last zone was removed; the view then moves back
                                // one. With three zones, deleting index 2 gives zoneNum 2 and
                                // currentZone 1.
                                if (currentZone == zoneNum)
                                { currentZone--; }
                                // The first channel of the new current zone is shown.
                                currentChannel = 0;
                                textBox_ZoneName.Text = listZoneName[currentZone];
                                textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
                                getListChannelInfo(currentZone, currentChannel);

                                //剔除ScanList中有关该ZoneIndex的ScanList成员
                                for (int n = 0; n < listScanListMember.Count; n++)
                                {
                                    // i is advanced only when no row is removed, because RemoveAt
                                    // moves the next row into position i and it must still be
                                    // checked.
                                    for (int i = 0; i < listScanListMember[n].Rows.Count; )
                                    {
                                        // Column 0 of each scan-list member table holds a zone
                                        // index.
                                        int tmp = Convert.ToInt32(listScanListMember[n].Rows[i][0]);
                                        if (tmp == node3.Index)
                                        {
                                            listScanListMember[n].Rows.RemoveAt(i);
                                        }
                                        else
                                        {
                                            i++;
                                        }
                                    }
                                }
                                //ScanList中Member大于该ZoneIndex的值减一
                                for (int n = 0; n < listScanListMember.Count; n++)
                                {
                                    // Members of later zones move down one to match the shifted
                                    // zone order; after deleting zone 1, members in zone 2 become
                                    // zone 1.
                                    for (int i = 0; i < listScanListMember[n].Rows.Count; i++)
                                    {
                                        int tmp = Convert.ToInt32(listScanListMember[n].Rows[i][0]);
                                        if (tmp > node3.Index)
                                        {
                                            listScanListMember[n].Rows[i][0] = tmp - 1;
                                        }
                                    }
                                }
                                node2.Nodes.RemoveAt(node3.Index);
                                return;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
