/*
 * Holds the main programming window's fixed limits and the in-memory tables for device information
 * and base radio settings. deviceInfoChange maps a device type string and a frequency range index
 * onto static values shared by the whole program: zone count, progress bar maximum, key and call
 * feature switches, and frequency bounds. It returns false when either input is unrecognised. The
 * *Add methods create the device-info and base-config table columns plus one row each, and the
 * *Init methods then fill that row with defaults. getDeviceInfo copies the device row into the
 * form's controls, so the Add step must run before Init or getDeviceInfo, because both read
 * Rows[0].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;


namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        #region Field

        /// <summary>
        /// Used directly as ZONE_SIZE when deviceInfoChange matches the third device type, so it is
        /// also the largest value ZONE_SIZE can take there.
        /// </summary>
        public const int ZONE_SIZE_MAX = 64;                        // MainForm.ZONE_SIZE_MAX,     区域(16个信道/区) 最大数量
        public const int CHANNEL_SIZE = 16;                         // MainForm.CHANNEL_SIZE,    信道数量
        public const int LINKMAN_SIZE = 128;                        // MainForm.LINKMAN_SIZE,   联系人数量
        public const int SMS_SIZE = 20;                             // MainForm.SMS_SIZE,    常用短信数量

        /// <summary>
        /// Receive group lists and scan lists each have a fixed count and a fixed member capacity;
        /// these four constants give those counts.
        /// </summary>
        public const int RX_GROUP_LIST_SIZE = 32;                   // MainForm.RX_GROUP_LIST_SIZE,        接收组列表数量
        public const int RX_GROUP_LIST_MEMBER_SIZE = 10;            // MainForm.RX_GROUP_LIST_MEMBER_SIZE, 接收组列表成员数量
        public const int SCAN_LIST_SIZE = 8;                        // MainForm.SCAN_LIST_SIZE,            扫描列表数量 
        public const int SCAN_LIST_MEMBER_SIZE = 16;                // MainForm.SCAN_LIST_MEMBER_SIZE,     扫描列表成员数量 

        /// <summary>
        /// The limit counts characters typed into a text box, while storage is in bytes; a box full
        /// of Chinese characters at two bytes each can need up to 32 bytes.
        /// </summary>
        public const int INPUT_MAX_LENGTH_SIZE = 16;                // MainForm.INPUT_MAX_LENGTH_SIZE,     文本输入框可输入的最大长度, 中文(输入一个中文16进制转换需要2个Byte)

        /// <summary>
        /// Fixed buffer size for one stored encryption key; key entries are expected to fit within
        /// these 30 bytes.
        /// </summary>
        public const int SECRET_KEY_SIZE = 30;                        // MainForm.SECRET_KEY_SIZE,           AES 加密密钥缓存大小

        private string focusText;
        private TextBox textBoxControl;
        private ComboBox comboBoxControl;
        private bool cellEditingFlag;
        private int currentZone;
        private int currentChannel;
        private int currentRxGroupList;
        private int currentScanList;
        private int listView_RxGroupListUsableMemberSelectedIndex;
        private int listView_RxGroupListMemberSelectedIndex;
        private int listView_ScanListUsableMemberSelectedIndex;
        private int listView_ScanListMemberSelectedIndex;

        /// <summary>
        /// These statics are shared by every instance and start at 0 until deviceInfoChange assigns
        /// them; any code that sizes loops or progress bars from them must run after that call.
        /// </summary>
        public static int ZONE_SIZE;
        public static int PROGRESS_MAX;
        public static int FREQ_MIN;
        public static int FREQ_MAX;

        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem ProgramToolStripMenuItem;
        private ToolStripMenuItem SettingToolStripMenuItem;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem NewToolStripMenuItem;
        private ToolStripMenuItem OpenToolStripMenuItem;
        private ToolStripMenuItem SaveToolStripMenuItem;
        private ToolStripMenuItem QuitToolStripMenuItem;
        private ToolStripMenuItem ReadToolStripMenuItem;
        private ToolStripMenuItem WriteToolStripMenuItem;
        private ToolStripMenuItem ComToolStripMenuItem;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private ToolStripButton toolStripButton_New;
        private ToolStripButton toolStripButton_Open;
        private ToolStripButton toolStripButton_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton_Read;
        private ToolStripButton toolStripButton_Write;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TextBox textBox_SoftwareVersion;
        private Label label4;
        private TextBox textBox_DeviceType;
        private Label label2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ComboBox comboBox_SavePowerMode;
        private Label label8;
        private ComboBox comboBox_NoiseLevel;
        private Label label7;
        private TextBox textBox_LocalID;
        private Label label10;
        private ComboBox comboBox_TOT;
        private Label label9;
        private GroupBox groupBox3;
        private ComboBox comboBox_VoxDelayTime;
        private Label label12;
        private ComboBox comboBox_VoxLevel;
        private Label label11;
        private GroupBox groupBox4;
        private ComboBox comboBox_PF2_LongPress;
        private ComboBox comboBox_PF2_ShortPress;
        private Label label17;
        private Label label16;
        private ComboBox comboBox_PF1_LongPress;
        private Label label15;
        private ComboBox comboBox_PF1_ShortPress;
        private Label label14;
        private ComboBox comboBox_LongPressTime;
        private Label label13;
        private GroupBox groupBox5;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private ComboBox comboBox_SMS_AlertTone;
        private ComboBox comboBox_DigitCallAlertTone;
        private ComboBox comboBox_KeyAlertTone;
        private ComboBox comboBox_LowBatAlertTone;
        private ComboBox comboBox_OpenAlertTone;
        private Label label22;
        private GroupBox groupBox6;
        private Label label23;
        private Label label26;
        private Label label25;
        private Label label24;
        private ComboBox comboBox_Voicebroadcast;
        private Label label27;
        private ComboBox comboBox_LockKeyTime;
        private ComboBox comboBox_BacklightTime;
        private ComboBox comboBox_BacklightLevel;
        private ComboBox comboBox_LanguageDisplay;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private Label label31;
        private TextBox textBox_RxFreq;
        private Label label30;
        private TextBox textBox_ChannelName;
        private Label label29;
        private TextBox textBox_ZoneName;
        private Label label28;
        private GroupBox groupBox11;
        private GroupBox groupBox10;
        private Label label37;
        private Label label36;
        private Label label35;
        private ComboBox comboBox_TxLimit;
        private Label label34;
        private ComboBox comboBox_PowerLevel;
        private Label label33;
        private ComboBox comboBox_WorkMode;
        private Label label32;
        private TextBox textBox_TxFreq;
        private Label label41;
        private CheckBox checkBox_TDMA;
        private ComboBox comboBox_SlotSelect;
        private CheckBox checkBox_VoiceEncryptEnable;
        private ComboBox comboBox_RxGroupList;
        private Label label40;
        private Label label39;
        private Label label38;
        private ComboBox comboBox_TxLinkman;
        private ComboBox comboBox_Tx_CC;
        private ComboBox comboBox_Rx_CC;
        private Label label43;
        private ComboBox comboBox_TxSubType;
        private ComboBox comboBox_RxSubType;
        private Label label42;
        private CheckBox checkBox_Emphasize;
        private CheckBox checkBox_Compand;
        private ComboBox comboBox_BandWidth;
        private Button button_ZoneDelete;
        private Button button_ZoneAdd;
        private Button button_ZoneLast;
        private Button button_ZoneDown;
        private Button button_ZoneUp;
        private Button button_ZoneFirst;
        private Button button_ChannelDelete;
        private Button button_ChannelAdd;
        private Button button_ChannelLast;
        private Button button_ChannelDown;
        private Button button_ChannelUp;
        private Button button_ChannelFirst;
        private ComboBox comboBox_P2_LongPress;
        private ComboBox comboBox_P1_LongPress;
        private ComboBox comboBox_P1_ShortPress;
        private GroupBox groupBox12;
        private Button button_RxGroupListMemberDelete;
        private Button button_RxGroupListMemberAdd;
        private Label label51;
        private Label label50;
        private Button button_RxGroupListDelete;
        private Button button_RxGroupListAdd;
        private Button button_RxGroupListLast;
        private Button button_RxGroupListDown;
        private Button button_RxGroupListUp;
        private Button button_RxGroupListFirst;
        private TextBox textBox_RxGroupListName;
        private Label label49;
        private GroupBox groupBox13;
        private Button button_ScanListMemberDelete;
        private Button button_ScanListMemberAdd;
        private Label label52;
        private Label label53;
        private Button button_ScanListDelete;
        private Button button_ScanListAdd;
        private Button button_ScanlistLast;
        private Button button_ScanListDown;
        private Button button_ScanListUp;
        private Button button_ScanListFirst;
        private TextBox textBox_ScanListName;
        private Label label54;
        private GroupBox groupBox14;
        private Button button_LinkmanDelete;
        private Button button_LinkmanInsert;
        private Button button_LinkmanAdd;
        private DataGridView dataGridView1;
        private GroupBox groupBox15;
        private Button button_SMS_Delete;
        private Button button_SMS_Insert;
        private Button button_SMS_Add;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn Column4;
        private ToolTip toolTip1;
        private ListView listView_RxGroupListMember;
        private ListView listView_RxGroupListUsableMember;
        private ListView listView_ScanListMember;
        private ListView listView_ScanListUsableMember;
        private ComboBox comboBox_Tx_DCS;
        private ComboBox comboBox_Tx_CTCSS;
        private Label label56;
        private Label label57;
        private ComboBox comboBox_Rx_DCS;
        private ComboBox comboBox_Rx_CTCSS;
        private Label label55;
        private Label label44;
        private ToolStripStatusLabel toolStripStatusLabel_Time;
        private Timer timer1;
        private ToolStripStatusLabel toolStripStatusLabel_COM;
        private Label label59;
        private Label label58;
        private ComboBox comboBox_P2_ShortPress;
        private GroupBox groupBox16;
        private Label label45;
        private ComboBox comboBox_RemoteMoniTime;
        private CheckBox checkBox_OnlyRx;
        private NumericUpDown numericUpDown_VoiceEncrypt;
        private Label label46;
        private ComboBox comboBox_ScanListSelect;
        private Label label3;
        private TextBox textBox_FreqRange;
        private TextBox textBox_LastProgramDate;
        private Label label5;
        private GroupBox groupBox17;
        private CheckBox checkBox_ChangePasswordEn;
        private TextBox textBox_ChangePassword;
        private TextBox textBox_ProgramPassword;
        private Label label1;
        private Button button_DisplayPassword;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewComboBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private CheckBox checkBox_FreqDisplay;
        private ToolStripMenuItem PublicConfigToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton_PublicConfig;
        private Label label6;
        private ComboBox comboBox_CallHangTime;
        private CheckBox checkBox_CC_NO_MatchCall;
        private CheckBox checkBox_ID_NO_MatchCall;
        private TabPage tabPage8;
        private GroupBox groupBox20;
        private Button button_AES_Key_Delete;
        private Button button_AES_Key_Insert;
        private Button button_AES_Key_Add;
        private DataGridView dataGridView3;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column5;
        private ComboBox comboBox_AES_Key;
        private CheckBox checkBox_ExtendEncryptEnable;
        private Label label62;

        /// <summary>
        /// Looks up deviceType in DEVICE_TYPE and freqRangeIndex in a fixed table, then sets
        /// ZONE_SIZE, PROGRESS_MAX, the feature flags, FREQ_MIN and FREQ_MAX. Both switches always
        /// assign every value, so the statics are never left unset even on bad input. The return
        /// value is true only when both inputs hit a known case, and false when either one fell
        /// back to a default.
        /// </summary>
        public static bool deviceInfoChange(string deviceType, int freqRangeIndex)
        {
            int deviceTypeIndex = 0;
            bool no_error_flag = true;
            // Linear search with ordinal, case-sensitive comparison; the first matching entry
            // wins. If nothing matches, the loop ends with deviceTypeIndex equal to
            // DEVICE_TYPE.Length.
            for (deviceTypeIndex = 0; deviceTypeIndex < DEVICE_TYPE.Length; deviceTypeIndex++)
            {
                if (string.Equals(deviceType, DEVICE_TYPE[deviceTypeIndex]))
                {
                    break;
                }
            }
            // Indexes 0, 1 and 2 have their own settings, and any other index reaches default.
            // Cases 0 and 1 and default assign the same values, so an unknown type is set up like
            // the first two types but still reports failure.
            switch (deviceTypeIndex)
            {
                case 0:
                    // With 2 zones the progress maximum becomes 56 + 2 * 4 = 64, which gives four
                    // progress steps per zone on top of a fixed 56.
                    ZONE_SIZE = 2;                 // 管理软件进度条关联                        MainForm.ZONE_SIZE
                    PROGRESS_MAX = 56 + ZONE_SIZE * 4;      // 管理软件进度条关联                MainForm.PROGRESS_MAX
                    PublicConfig_ToolStripMenu_Visable = false;
                    PublicConfig_ToolStripButton_Visable = false;
                    PF1_ShortPressEnable = true;
                    PF1_LongPressEnable = true;
                    PF2_ShortPressEnable = true;
                    PF2_LongPressEnable = true;
                    // The first two types enable only the PF1 and PF2 key settings; the P1 and P2
                    // keys and the two no-match call options stay off.
                    P1_ShortPressEnable = false;
                    P1_LongPressEnable = false;
                    P2_ShortPressEnable = false;
                    P2_LongPressEnable = false;
                    ID_NO_MatchCallEnable = false;
                    CC_NO_MatchCallEnable = false;
                    NonstandardSubFreqEnable = true;
                    break;
                case 1:
                    ZONE_SIZE = 2;                 // 管理软件进度条关联                        MainForm.ZONE_SIZE
                    PROGRESS_MAX = 56 + ZONE_SIZE * 4;      // 管理软件进度条关联                MainForm.PROGRESS_MAX
                    PublicConfig_ToolStripMenu_Visable = false;
                    PublicConfig_ToolStripButton_Visable = false;
                    PF1_ShortPressEnable = true;
                    PF1_LongPressEnable = true;
                    PF2_ShortPressEnable = true;
                    PF2_LongPressEnable = true;
                    P1_ShortPressEnable = false;
                    P1_LongPressEnable = false;
                    P2_ShortPressEnable = false;
                    P2_LongPressEnable = false;
                    ID_NO_MatchCallEnable = false;
                    CC_NO_MatchCallEnable = false;
                    NonstandardSubFreqEnable = true;
                    break;
                case 2:
                    // This type gets the full 64 zones, so PROGRESS_MAX = 56 + 64 * 4 = 312. It is
                    // also the only case that enables the P1 and P2 keys and both no-match call
                    // options.
                    ZONE_SIZE = ZONE_SIZE_MAX;                 // 管理软件进度条关联                        MainForm.ZONE_SIZE
                    PROGRESS_MAX = 56 + ZONE_SIZE * 4;      // 管理软件进度条关联                MainForm.PROGRESS_MAX
                    PublicConfig_ToolStripMenu_Visable = false;
                    PublicConfig_ToolStripButton_Visable = false;
                    PF1_ShortPressEnable = true;
                    PF1_LongPressEnable = true;
                    PF2_ShortPressEnable = true;
                    PF2_LongPressEnable = true;
                    P1_ShortPressEnable = true;
                    P1_LongPressEnable = true;
                    P2_ShortPressEnable = true;
                    P2_LongPressEnable = true;
                    ID_NO_MatchCallEnable = true;
                    CC_NO_MatchCallEnable = true;
                    NonstandardSubFreqEnable = true;
                    break;
                default:
                    ZONE_SIZE = 2;                 // 管理软件进度条关联                        MainForm.ZONE_SIZE
                    PROGRESS_MAX = 56 + ZONE_SIZE * 4;      // 管理软件进度条关联                MainForm.PROGRESS_MAX
                    PublicConfig_ToolStripMenu_Visable = false;
                    PublicConfig_ToolStripButton_Visable = false;
                    PF1_ShortPressEnable = true;
                    PF1_LongPressEnable = true;
                    PF2_ShortPressEnable = true;
                    PF2_LongPressEnable = true;
                    P1_ShortPressEnable = false;
                    P1_LongPressEnable = false;
                    P2_ShortPressEnable = false;
                    P2_LongPressEnable = false;
                    ID_NO_MatchCallEnable = false;
                    CC_NO_MatchCallEnable = false;
                    NonstandardSubFreqEnable = true;
                    // Only the default branch clears the flag, so the caller learns the device
                    // type was not recognised even though usable values were written.
                    no_error_flag = false;
                    break;
            }

            // Runs whether or not the device type matched, so the frequency bounds are always
            // assigned. The bounds are whole numbers in MHz, as the case comments show.
            switch(freqRangeIndex)
            {
                 case 0: //"136-174MHz":
                    FREQ_MIN = 136;
                    FREQ_MAX = 174;
                    break;
                 case 1: //"220-250MHz":
                    FREQ_MIN = 220;
                    FREQ_MAX = 250;
                    break;
                 case 2: //"350-390MHz":
                    FREQ_MIN = 350;
                    FREQ_MAX = 390;
                    break;
                 case 3: //"400-480Mhz":
                    FREQ_MIN = 400;
                    FREQ_MAX = 480;
                    break;
                 case 4: //"450-520MHz":
                    FREQ_MIN = 450;
                    FREQ_MAX = 520;
                    break;
                 // An index outside 0 to 4 falls back to the 400 to 480 range, the same as index
                 // 3, and marks the call as failed.
                 default:
                    FREQ_MIN = 400;
                    FREQ_MAX = 480;
                    no_error_flag = false;
                    break;
            }
            // For example, a known type with index 3 returns true. A known type with index 7 gets
            // 400 to 480 and returns false, and so does an unknown type with index 3.
            return no_error_flag;
        }
        #endregion

        #region DataTable //构建数据表

        // 构建数据表：设备 信息数据表 dtDeviceInfo
        private void dataTableDeviceInfoAdd()
        {
            // Adds the seven columns to dtDeviceInfo. Calling this twice on the same table would
            // try to add columns with names that already exist, which DataColumnCollection rejects
            // with an exception.
            System.Data.DataColumnCollection cols = dtDeviceInfo.Columns;
            System.Data.DataRow rowResource;
            cols.AddRange(
                new System.Data.DataColumn[7] {
                        new System.Data.DataColumn("DeviceType", typeof(string)),
                        new System.Data.DataColumn("FreqRangeIndex", typeof(int)),
                        new System.Data.DataColumn("SoftwareVersion", typeof(string)),
                        new System.Data.DataColumn("LastProgramDate", typeof(string)),
                        new System.Data.DataColumn("ProgramPassword", typeof(string)),
                        new System.Data.DataColumn("ChangePassword", typeof(string)),
                        new System.Data.DataColumn("ChangePasswordEn", typeof(bool)),
                }
            );
            // Creates the single row that every other method reads as Rows[0]. All its fields
            // start as DBNull until something assigns them.
            rowResource = dtDeviceInfo.NewRow();
            dtDeviceInfo.Rows.Add(rowResource);
        }

        // 构建数据表：设备 信息数据表初始化 dtDeviceInfo
        private void dtDeviceInfoInit()
        {
            // Only five fields get defaults here; DeviceType and FreqRangeIndex stay DBNull, so
            // they must be set elsewhere before getDeviceInfo converts them.
            dtDeviceInfo.Rows[0]["SoftwareVersion"] = "V1.0.1";
            // Uses today's local date in a fixed year-month-day format with zero padding, e.g. a
            // run on 5 March of some year stores that year followed by -03-05.
            dtDeviceInfo.Rows[0]["LastProgramDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            // Both passwords start empty and password changing starts disabled, so a new
            // configuration asks for no password change.
            dtDeviceInfo.Rows[0]["ProgramPassword"] = "";
            dtDeviceInfo.Rows[0]["ChangePassword"] = "";
            dtDeviceInfo.Rows[0]["ChangePasswordEn"] = false;
        }

        // 构建数据表：设备 信息数据表显示到窗口部件 dtDeviceInfo_Show
        private void getDeviceInfo()
        {
            // Convert.ToString turns DBNull into an empty string, so an unset device type shows as
            // a blank box. One stored type name is shown under a different label, and every other
            // name is shown as stored.
            if (Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]) == "R340")
            {
                textBox_DeviceType.Text = "R330VHF";
            }
            else
            {
                textBox_DeviceType.Text = Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]);
            }
            // Convert.ToInt32 throws on DBNull, so FreqRangeIndex must already be set, and its
            // value must be a valid index into FREQ_RANGE. A stored 3 shows the fourth range text.
            textBox_FreqRange.Text = FREQ_RANGE[Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"])];
            textBox_SoftwareVersion.Text = Convert.ToString(dtDeviceInfo.Rows[0]["SoftwareVersion"]);
            textBox_LastProgramDate.Text = Convert.ToString(dtDeviceInfo.Rows[0]["LastProgramDate"]);
             // Passwords are copied as plain text into the boxes; an unset password shows as
             // empty.
             textBox_ProgramPassword.Text =Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
            textBox_ChangePassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ChangePassword"]);
            // Convert.ToBoolean also throws on DBNull; dtDeviceInfoInit sets this field so the
            // call succeeds after initialisation.
            checkBox_ChangePasswordEn.Checked = Convert.ToBoolean(dtDeviceInfo.Rows[0]["ChangePasswordEn"]);
            // The change-password box and the show-password button follow the checkbox, so both
            // are disabled whenever changing the password is off.
            textBox_ChangePassword.Enabled = checkBox_ChangePasswordEn.Checked;
            button_DisplayPassword.Enabled = checkBox_ChangePasswordEn.Checked;
        }


        // 构建数据表：基本 配置数据表 dtBaseConfigInfo
        private void dataTableBaseConfigInfoAdd()
        {
            // Creates the 29 base-setting columns. Only LocalID is a string and only FreqDisplay
            // is a bool; every other setting is stored as an int.
            System.Data.DataColumnCollection cols = dtBaseConfigInfo.Columns;
            System.Data.DataRow rowResource;
            // The array is declared with length 29, so adding or removing a column means changing
            // both the initializer and this count, or the code will not compile.
            cols.AddRange(
                new System.Data.DataColumn[29] {
                    new System.Data.DataColumn("NoiseLevel", typeof(int)),
                    new System.Data.DataColumn("SavePowerMode", typeof(int)),
                    new System.Data.DataColumn("TOT", typeof(int)),
                    new System.Data.DataColumn("LocalID", typeof(string)),
                    new System.Data.DataColumn("VoxLevel", typeof(int)),
                    new System.Data.DataColumn("VoxDelayTime", typeof(int)),
                    new System.Data.DataColumn("OpenAlertTone", typeof(int)),
                    new System.Data.DataColumn("LowBatAlertTone", typeof(int)),
                    new System.Data.DataColumn("KeyAlertTone", typeof(int)),
                    new System.Data.DataColumn("DigitCallAlertTone", typeof(int)),
                    new System.Data.DataColumn("SMS_AlertTone", typeof(int)),
                    new System.Data.DataColumn("Voicebroadcast", typeof(int)),
                    new System.Data.DataColumn("LongPressTime", typeof(int)),
                    new System.Data.DataColumn("PF1_ShortPress", typeof(int)),
                    new System.Data.DataColumn("PF1_LongPress", typeof(int)),
                    new System.Data.DataColumn("PF2_ShortPress", typeof(int)),
                    new System.Data.DataColumn("PF2_LongPress", typeof(int)),
                    new System.Data.DataColumn("P1_ShortPress", typeof(int)),
                    new System.Data.DataColumn("P1_LongPress", typeof(int)),
                    new System.Data.DataColumn("P2_ShortPress", typeof(int)),
                    new System.Data.DataColumn("P2_LongPress", typeof(int)),
                    new System.Data.DataColumn("LanguageDisplay", typeof(int)),
                    new System.Data.DataColumn("BacklightLevel", typeof(int)),
                    new System.Data.DataColumn("BacklightTime", typeof(int)),
                    new System.Data.DataColumn("LockKeyTime", typeof(int)),
                    new System.Data.DataColumn("RemoteMoniTime", typeof(int)),
                    new System.Data.DataColumn("ScanListSelect", typeof(int)),
                    new System.Data.DataColumn("FreqDisplay", typeof(bool)),
                    new System.Data.DataColumn("CallHangTime", typeof(int)),
                }
            );
            // As with the device table, exactly one row holds all base settings, and readers
            // address it as Rows[0].
            rowResource = dtBaseConfigInfo.NewRow();
            dtBaseConfigInfo.Rows.Add(rowResource);
        }

        // 构建数据表：基本 配置数据表初始化 dtBaseConfigInfo
        private void dtBaseConfigInfoInit()
        {
            // Fills every one of the 29 columns, so no base setting is left as DBNull after this
            // runs. The values are stored as they are; what each number means is decided by the
            // code that reads them.
            dtBaseConfigInfo.Rows[0]["NoiseLevel"] = 3;
            dtBaseConfigInfo.Rows[0]["SavePowerMode"] = 2;
            dtBaseConfigInfo.Rows[0]["TOT"] = 6;
            // LocalID is kept as a string rather than an int, so the default is the text "1", and
            // any numeric check has to happen when the text is read.
            dtBaseConfigInfo.Rows[0]["LocalID"] = "1";
            dtBaseConfigInfo.Rows[0]["VoxLevel"] = 4;
            dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = 2;
            dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["LowBatAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["SMS_AlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["Voicebroadcast"] = 1;
            dtBaseConfigInfo.Rows[0]["LongPressTime"] = 1;
            // All PF and P key press settings start at 0, including the P1 and P2 ones that
            // deviceInfoChange disables for most device types.
            dtBaseConfigInfo.Rows[0]["PF1_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["PF1_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["PF2_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["PF2_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P1_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P2_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["LanguageDisplay"] = 1;
            dtBaseConfigInfo.Rows[0]["BacklightLevel"] = 3;
            dtBaseConfigInfo.Rows[0]["BacklightTime"] = 0;
            dtBaseConfigInfo.Rows[0]["LockKeyTime"] = 0;
            dtBaseConfigInfo.Rows[0]["RemoteMoniTime"] = 0;
            dtBaseConfigInfo.Rows[0]["ScanListSelect"] = 0;
            // The only boolean base setting; it defaults to on.
            dtBaseConfigInfo.Rows[0]["FreqDisplay"] = true;
            dtBaseConfigInfo.Rows[0]["CallHangTime"] = 3;
        }
        #endregion
    }
}
