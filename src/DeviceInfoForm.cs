/*
 * Edits the device model and frequency range held in the first row of the static
 * MainForm.dtDeviceInfo table, so that row must already exist. Load fills both drop-downs from
 * MainForm's arrays before it selects anything, OK writes the choices back into that row, and
 * Cancel leaves the row untouched.
 */
using System;
using System.Windows.Forms;
namespace ClientProgrammingSoftwave
{
    public class DeviceInfoForm : Form
    {
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private ComboBox comboBox_DeviceType;
        private ComboBox comboBox_FreqRange;
        private Button button_OK;
        private Button button_Cancel;

        public DeviceInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Model entry i is shown by its display name DEVICE_TYPE_DIS[i] and stands for
        /// DEVICE_TYPE[i]; both combos start at the values held in dtDeviceInfo.
        /// </summary>
        private void DeviceInfoForm_Load(object sender, EventArgs e)
        {
            comboBox_DeviceType.Items.AddRange(MainForm.DEVICE_TYPE_DIS);
            comboBox_FreqRange.Items.AddRange(MainForm.FREQ_RANGE);
            // Array.IndexOf returns -1 if the stored model is not in DEVICE_TYPE, and that leaves
            // the combo unselected.
            comboBox_DeviceType.SelectedIndex = Array.IndexOf(MainForm.DEVICE_TYPE, Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["DeviceType"]));
            comboBox_FreqRange.SelectedIndex = Convert.ToInt32(MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"]);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            MainForm.dtDeviceInfo.Rows[0]["DeviceType"] = MainForm.DEVICE_TYPE[comboBox_DeviceType.SelectedIndex];
            // The range is saved as a position, not as text, so reordering FREQ_RANGE would make
            // stored rows name a different range.
            MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = comboBox_FreqRange.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_DeviceType = new System.Windows.Forms.ComboBox();
            this.comboBox_FreqRange = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox_DeviceType);
            this.groupBox1.Controls.Add(this.comboBox_FreqRange);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Device Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Frequency Range";
            // 
            // comboBox_DeviceType
            // 
            this.comboBox_DeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DeviceType.FormattingEnabled = true;
            this.comboBox_DeviceType.Location = new System.Drawing.Point(124, 22);
            this.comboBox_DeviceType.Name = "comboBox_DeviceType";
            this.comboBox_DeviceType.Size = new System.Drawing.Size(130, 20);
            this.comboBox_DeviceType.TabIndex = 0;
            // 
            // comboBox_FreqRange
            // 
            this.comboBox_FreqRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FreqRange.FormattingEnabled = true;
            this.comboBox_FreqRange.Location = new System.Drawing.Point(124, 49);
            this.comboBox_FreqRange.Name = "comboBox_FreqRange";
            this.comboBox_FreqRange.Size = new System.Drawing.Size(130, 20);
            this.comboBox_FreqRange.TabIndex = 1;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(46, 112);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(172, 112);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // DeviceInfoForm
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(294, 150);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New";
            this.Load += new System.EventHandler(this.DeviceInfoForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
