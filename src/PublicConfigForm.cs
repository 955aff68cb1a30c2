/*
 * Lets the user edit a radio's network settings (user login, server area, APN credentials, time
 * zone) and read them from or write them to the radio over a serial port, using framed
 * request/reply messages. The text and combo fields are filled from MainForm's static Public_*
 * values on load and copied back to them on every change. Read and Write open the port and send a
 * first handshake frame. From then on a 10 ms timer drives the exchange: it passes the received
 * bytes to recieveDataHandle once they stop arriving, and it resends the pending command or aborts
 * when no reply comes. recieveDataHandle checks each reply, stores it in listByte and picks the
 * next block/page/part, which sendDataHandle encodes with a CRC; on a read, updateDataInit then
 * decodes the stored replies into the fields, and programFlag blocks closing the form while an
 * exchange runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace ClientProgrammingSoftwave
{
    /// <summary>
    /// All transfer state lives in instance fields, which the UI handlers, timer1_Tick and the
    /// DataReceived handler (on a SerialPort worker thread) all read and write.
    /// </summary>
    public class PublicConfigForm : Form
    {
        /// <summary>
        /// The index selected in comboBox_ServerArea is used directly as an index into this array
        /// in sendDataHandle, and is checked against its length in updateDataInit, so this array
        /// and the combo items must keep the same order and count. Each entry is sent as stored and
        /// its character count fills a length byte ahead of a 39-byte field, so an entry must
        /// encode to at most 39 bytes.
        /// </summary>
        public static readonly string[] SERVER_AREA_URL = { 
            "http://as%d.realptt.com:29999/",//Afghanistan
            "http://ab%d.realptt.com:29999/",//Albania
            "http://al%d.realptt.com:29999/",//Algeria
            "http://ag%d.realptt.com:29999/",//Argentina
            "http://am%d.realptt.com:29999/",//Armenia
            "http://ar%d.realptt.com:29999/",//Aruba
            "http://au%d.realptt.com:29999/",//Australia
            "http://bh%d.realptt.com:29999/",//Bahamas
            "http://be%d.realptt.com:29999/",//Bangladesh
            "http://bz%d.realptt.com:29999/",//Belgium
            "http://bs%d.realptt.com:29999/",//Belize
            "http://bl%d.realptt.com:29999/",//Botswana
            "http://bm%d.realptt.com:29999/",//Bolivia
            "http://br%d.realptt.com:29999/",//Brazil
            "http://bg%d.realptt.com:29999/",//Bulgaria
            "http://bk%d.realptt.com:29999/",//Burkina Faso
            "http://cm%d.realptt.com:29999/",//Cambodia
            "http://ca%d.realptt.com:29999/",//Canada
            "http://cf%d.realptt.com:29999/",//Central Africa
            "http://cl%d.realptt.com:29999/",//Chile
            "http://cb%d.realptt.com:29999/",//Columbia
            "http://co%d.realptt.com:29999/",//Congo
            "http://cs%d.realptt.com:29999/",//Costa Rica
            "http://ic%d.realptt.com:29999/",//Cote D’lvoire
            "http://ct%d.realptt.com:29999/",//Croatia
            "http://cu%d.realptt.com:29999/",//Cuba
            "http://cp%d.realptt.com:29999/",//Cyprus
            "http://cz%d.realptt.com:29999/",//Czech
            "http://dm%d.realptt.com:29999/",//Denmark
            "http://dc%d.realptt.com:29999/",//Dominica
            "http://ed%d.realptt.com:29999/",//Ecuador
            "http://eg%d.realptt.com:29999/",//Egypt
            "http://et%d.realptt.com:29999/",//Ethiopia
            "http://fl%d.realptt.com:29999/",//Falkland Islands
            "http://fn%d.realptt.com:29999/",//France
            "http://fg%d.realptt.com:29999/",//French Guiana
            "http://ge%d.realptt.com:29999/",//Germany
            "http://ga%d.realptt.com:29999/",//Ghana
            "http://gr%d.realptt.com:29999/",//Greece
            "http://gl%d.realptt.com:29999/",//Greenland
            "http://ml%d.realptt.com:29999/",//Guatemala
            "http://gn%d.realptt.com:29999/",//Guinea
            "http://gy%d.realptt.com:29999/",//Guyana
            "http://ht%d.realptt.com:29999/",//Haiti
            "http://hd%d.realptt.com:29999/",//Honduras
            "http://hk%d.realptt.com:29999/",//Hongkong
            "http://id%d.realptt.com:29999/",//India
            "http://in%d.realptt.com:29999/",//Indonesia
            "http://ia%d.realptt.com:29999/",//Iran
            "http://ir%d.realptt.com:29999/",//Ireland
            "http://is%d.realptt.com:29999/",//Israel
            "http://il%d.realptt.com:29999/",//Italy
            "http://jm%d.realptt.com:29999/",//Jamaica
            "http://ka%d.realptt.com:29999/",//Kazakhstan
            "http://kn%d.realptt.com:29999/",//Kenya
            "http://kw%d.realptt.com:29999/",//Kuwait
            "http://gh%d.realptt.com:29999/",//Kyrghyzstan
            "http://lo%d.realptt.com:29999/",//Laos
            "http://lb%d.realptt.com:29999/",//Lebanon
            "http://ly%d.realptt.com:29999/",//Libya
            "http://mc%d.realptt.com:29999/",//Madagascar
            "http://md%d.realptt.com:29999/",//Maldives
            "http://ma%d.realptt.com:29999/",//Malaysia
            "http://mt%d.realptt.com:29999/",//Mauritius
            "http://mx%d.realptt.com:29999/",//Mexico
            "http://mg%d.realptt.com:29999/",//Mongolia
            "http://mr%d.realptt.com:29999/",//Morocco
            "http://mb%d.realptt.com:29999/",//Mozambique
            "http://mn%d.realptt.com:29999/",//Myanmar
            "http://zl%d.realptt.com:29999/",//New Zealand
            "http://hl%d.realptt.com:29999/",//Netherlands
            "http://nc%d.realptt.com:29999/",//Nicaragua
            "http://ni%d.realptt.com:29999/",//Nigeria
            "http://nw%d.realptt.com:29999/",//Norway
            "http://ps%d.realptt.com:29999/",//Palestine
            "http://pn%d.realptt.com:29999/",//Panama
            "http://pg%d.realptt.com:29999/",//Paraguay
            "http://pr%d.realptt.com:29999/",//Peru
            "http://ph%d.realptt.com:29999/",//Philippines
            "http://pu%d.realptt.com:29999/",//Puerto Rico
            "http://pp%d.realptt.com:29999/",//Papua New Guinea
            "http://pl%d.realptt.com:29999/",//Poland
            "http://pt%d.realptt.com:29999/",//Portugal
            "http://rm%d.realptt.com:29999/",//Romania
            "http://ru%d.realptt.com:29999/",//Russia
            "http://sv%d.realptt.com:29999/",//Salvador
            "http://sd%d.realptt.com:29999/",//Saudi Arabia
            "http://si%d.realptt.com:29999/",//Singapore
            "http://sk%d.realptt.com:29999/",//Slovakia
            "http://sm%d.realptt.com:29999/",//Somalia
            "http://sa%d.realptt.com:29999/",//South Africa
            "http://kr%d.realptt.com:29999/",//South Korea
            "http://sp%d.realptt.com:29999/",//Spain
            "http://su%d.realptt.com:29999/",//Sudan
            "http://sn%d.realptt.com:29999/",//Surinam
            "http://sl%d.realptt.com:29999/",//Sri Lanka
            "http://wd%d.realptt.com:29999/",//Sweden
            "http://wl%d.realptt.com:29999/",//Switzerland
            "http://sy%d.realptt.com:29999/",//Syria
            "http://tw%d.realptt.com:29999/",//Taiwan
            "http://tz%d.realptt.com:29999/",//Tanzania
            "http://tl%d.realptt.com:29999/",//Thailand
            "http://tg%d.realptt.com:29999/",//Togo
            "http://tk%d.realptt.com:29999/",//Turkey
            "http://tu%d.realptt.com:29999/",//Turkmenistan
            "http://ua%d.realptt.com:29999/",//UAE
            "http://ud%d.realptt.com:29999/",//Uganda
            "http://en%d.realptt.com:29999/",//UK
            "http://uk%d.realptt.com:29999/",//Ukraine
            "http://ug%d.realptt.com:29999/",//Uruguay
            "http://us%d.realptt.com:29999/",//USA
            "http://vz%d.realptt.com:29999/",//Venezuela
            "http://vn%d.realptt.com:29999/",//Vietnam
            "http://zb%d.realptt.com:29999/",//Zambia
            "http://bb%d.realptt.com:29999/"//Zimbabwe
        };
        /// <summary>
        /// Timer ticks with no new serial bytes before the collected bytes are handled as one
        /// reply; at the 10 ms interval this is roughly 30 ms of silence.
        /// </summary>
        private const int RX_DATA_DELAY_TIME_CNT_SIZE = 3;
        /// <summary>
        /// Ticks to wait for a reply before resending, roughly one second at the 10 ms interval.
        /// </summary>
        private const int TX_DATA_DELAY_TIME_CNT_SIZE = 100;
        /// <summary>
        /// Timeouts allowed per command: the first expiry resends once and the second aborts, so
        /// each command goes out at most twice.
        /// </summary>
        private const int TX_DATA_REPEAT_CNT_SIZE = 2;
        /// <summary>
        /// A received chunk that would push the total past this size is discarded.
        /// </summary>
        private const int RX_DATA_BUFF_SIZE = 400;
        /// <summary>
        /// The largest frame built here, block 0x50, takes 197 bytes: 6 header bytes, 189 payload
        /// bytes and 2 CRC bytes.
        /// </summary>
        private const int TX_DATA_BUFF_SIZE = 400;
        /// <summary>
        /// Collects the bytes of the current reply across several DataReceived events; rxDataCnt is
        /// its fill level.
        /// </summary>
        private byte[] RxDataBuff = new byte[RX_DATA_BUFF_SIZE];
        /// <summary>
        /// Ticks left before the pending command counts as unanswered; 0 means no timeout is armed.
        /// </summary>
        private int txDataDelayTimeCnt;
        /// <summary>
        /// Expiries left for the pending command before the transfer is aborted.
        /// </summary>
        private int txDataRepeatCnt;
        /// <summary>
        /// Ticks since the last received chunk. When it reaches 0 the timer handles RxDataBuff, and
        /// DataReceived treats 0 as the start of a new reply.
        /// </summary>
        private int rxDataDelayTimeCnt;
        private int rxDataCnt;
        /// <summary>
        /// false for a read from the radio, true for a write. It chooses the handshake byte in
        /// sendDataHandle and the branch taken in recieveDataHandle.
        /// </summary>
        private bool programState;
        /// <summary>
        /// Set while a transfer runs. Timer work happens only while it is set, and FormClosing
        /// refuses to close the form.
        /// </summary>
        private bool programFlag;
        /// <summary>
        /// Block, page and part of the last command sent. The timer uses them to resend, and
        /// recieveDataHandle uses the page to tell which step a reply answers.
        /// </summary>
        private byte cmdBlock;
        private byte cmdPage;
        private byte cmdPart;

        /// <summary>
        /// Copies of every reply that passed the frame checks in the current transfer, in arrival
        /// order; findUpdateData looks them up by their block, page and part bytes.
        /// </summary>
        private List<byte[]> listByte = new List<byte[]>();

        private IContainer components;
        private GroupBox groupBox3;
        private Label label6;
        private Label label7;
        private TextBox textBox_LoginID;
        private TextBox textBox_LoginPassword;
        private Button button_Write;
        private Button button_Read;
        private SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private Button button_Cancel;
        private GroupBox groupBox1;
        private ComboBox comboBox_TimeZone;
        private Label label1;
        private TextBox textBox_APN_LoginPWD;
        private TextBox textBox_APN_LoginID;
        private ComboBox comboBox_ServerArea;
        private Label label8;
        private Label label9;
        private TextBox textBox_APN;
        private Label label10;
        private Label label11;

        public PublicConfigForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning Text and SelectedIndex raises the change handlers, which write the same values
        /// back to MainForm. Each stored index must be -1 or a valid item position, or the
        /// assignment throws.
        /// </summary>
        private void PublicConfigForm_Load(object sender, EventArgs e)
        {
            // The timer runs for the life of the form, but its handler does nothing until a Read
            // or Write sets programFlag.
            timer1.Interval = 10;
            timer1.Start();
            textBox_LoginID.Text = MainForm.Public_LoginID;
            textBox_LoginPassword.Text = MainForm.Public_LoginPassword;
            comboBox_ServerArea.SelectedIndex = MainForm.Public_ServerAreaIndex;
            textBox_APN.Text = MainForm.Public_APN;
            textBox_APN_LoginID.Text = MainForm.Public_APN_LoginID;
            textBox_APN_LoginPWD.Text = MainForm.Public_APN_LoginPWD;
            comboBox_TimeZone.SelectedIndex = MainForm.Public_TimeZoneIndex;
        }

        private void PublicConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refusing to close mid-transfer keeps the port and counters from being abandoned
            // mid-exchange. Otherwise the port is closed and the buttons re-enabled through
            // SerialPortCloseHandle.
            if (programFlag)
            {
                e.Cancel = true;
                return;
            }
            SerialPortCloseHandle();
        }

        //===============================================================================
        //
        //Function Name:textBox_LoginID_KeyPress
        //Description:监听Text Box控件的KeyPress消息。
        //Argument Description:e传入键值，再进行判断。
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_LoginID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII letters, digits and Backspace (0x08) reach the box; every other key is
            // swallowed by setting Handled. Typed text is therefore one GBK byte per character,
            // which matches the TextLength count written as the length byte in block 0x50.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 0x08)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }



        //===============================================================================
        //
        //Function Name:textBox_LoginID_TextChanged
        //Description:监听Text Box控件的TextChanged消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_LoginID_TextChanged(object sender, EventArgs e)
        {
            // Keeps MainForm's shared value equal to the box on every edit, including edits made
            // by updateDataInit after a read.
            MainForm.Public_LoginID = textBox_LoginID.Text;
        }

        //===============================================================================
        //
        //Function Name:textBox_LoginPassword_KeyPress
        //Description:监听Text Box控件的KeyPress消息。
        //Argument Description:e传入键值，再进行判断。
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_LoginPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the login ID: letters, digits and Backspace only.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 0x08)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }



        //===============================================================================
        //
        //Function Name:textBox_LoginPassword_TextChanged
        //Description:监听Text Box控件的TextChanged消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_LoginPassword_TextChanged(object sender, EventArgs e)
        {
            MainForm.Public_LoginPassword = textBox_LoginPassword.Text;
        }

        //===============================================================================
        //
        //Function Name:comboBox_ServerArea_SelectedIndexChanged
        //Description:监听Combo Box控件的SelectedIndexChanged消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void comboBox_ServerArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index also selects which SERVER_AREA_URL entry is sent in block 0x50.
            MainForm.Public_ServerAreaIndex = comboBox_ServerArea.SelectedIndex;
        }

        //===============================================================================
        //
        //Function Name:textBox_APN_KeyPress
        //Description:监听Text Box控件的KeyPress消息。
        //Argument Description:e传入键值，再进行判断。
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters 0 to 127 pass, so control keys such as Backspace still work and only
            // non-ASCII input is blocked; ASCII text encodes to one GBK byte per character.
            if ((e.KeyChar >= 0) && (e.KeyChar <= 127))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }



        //===============================================================================
        //
        //Function Name:textBox_APN_TextChanged
        //Description:监听Text Box控件的TextChanged消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_TextChanged(object sender, EventArgs e)
        {
            MainForm.Public_APN = textBox_APN.Text;
        }

        //===============================================================================
        //
        //Function Name:textBox_APN_LoginID_KeyPress
        //Description:监听Text Box控件的KeyPress消息。
        //Argument Description:e传入键值，再进行判断。
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_LoginID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same ASCII-only filter as the APN box.
            if ((e.KeyChar >= 0) && (e.KeyChar <= 127))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }



        //===============================================================================
        //
        //Function Name:textBox_APN_LoginID_TextChanged
        //Description:监听Text Box控件的TextChanged消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_LoginID_TextChanged(object sender, EventArgs e)
        {
            MainForm.Public_APN_LoginID = textBox_APN_LoginID.Text;
        }

        //===============================================================================
        //
        //Function Name:textBox_APN_LoginPWD_KeyPress
        //Description:监听Text Box控件的KeyPress消息。
        //Argument Description:e传入键值，再进行判断。
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_LoginPWD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same ASCII-only filter as the APN box.
            if ((e.KeyChar >= 0) && (e.KeyChar <= 127))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }



        //===============================================================================
        //
        //Function Name:textBox_APN_LoginPWD_TextChanged
        //Description:监听Text Box控件的TextChanged消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_LoginPWD_TextChanged(object sender, EventArgs e)
        {
            MainForm.Public_APN_LoginPWD = textBox_APN_LoginPWD.Text;
        }

        //===============================================================================
        //
        //Function Name:comboBox_TimeZone_SelectedIndexChanged
        //Description:监听Combo Box控件的SelectedIndexChanged消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void comboBox_TimeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is the item position and is sent unchanged as the last byte of block 0x50;
            // for example, index 13 is "UTC/GMT-11".
            MainForm.Public_TimeZoneIndex = comboBox_TimeZone.SelectedIndex;
        }

        //===============================================================================
        //
        //Function Name:textBox_LoginID_KeyDown
        //Description:监听Text Box控件的KeyDown消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_LoginID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab stop (forward, tab stops only, into nested
            // containers, wrapping) and selects the password text so new typing replaces it.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                textBox_LoginPassword.SelectAll();
            }
        }

        //===============================================================================
        //
        //Function Name:textBox_LoginPassword_KeyDown
        //Description:监听Text Box控件的KeyDown消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_LoginPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus on without selecting any text.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        //===============================================================================
        //
        //Function Name:comboBox_ServerArea_KeyDown
        //Description:监听Combo Box控件的KeyDown消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void comboBox_ServerArea_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus on and selects the APN text, the next box in tab order.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                textBox_APN.SelectAll();
            }
        }

        //===============================================================================
        //
        //Function Name:textBox_APN_KeyDown
        //Description:监听Text Box控件的KeyDown消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus on and selects the APN user text.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                textBox_APN_LoginID.SelectAll();
            }
        }

        //===============================================================================
        //
        //Function Name:textBox_APN_LoginID_KeyDown
        //Description:监听Text Box控件的KeyDown消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_LoginID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus on and selects the APN password text.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                textBox_APN_LoginPWD.SelectAll();
            }
        }

        //===============================================================================
        //
        //Function Name:textBox_APN_LoginPWD_KeyDown
        //Description:监听Text Box控件的KeyDown消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void textBox_APN_LoginPWD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        //===============================================================================
        //
        //Function Name:button_Read_Click
        //Description:监听Button控件的Click消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void button_Read_Click(object sender, EventArgs e)
        {
            // "None" in MainForm.comPort means no port is configured, so no transfer starts.
            if (MainForm.comPort == "None")
            {
                MessageBox.Show("COM is no exist, please reconfigure Commmunication Port！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The port is closed before PortName is set because SerialPort rejects a name change
            // while open. If Open fails, for example on a busy or missing port, the catch shows
            // the message and the buttons stay enabled.
            serialPort1.Close();
            serialPort1.PortName = MainForm.comPort;
            try
            {
                serialPort1.Open();
                button_Read.Enabled = false;
                button_Write.Enabled = false;
                button_Cancel.Enabled = false;
                // programFlag arms the timer and blocks closing. programState false selects the
                // read path and the 0x00 handshake byte.
                programFlag = true;
                programState = false;
                // Replies from an earlier transfer are dropped so findUpdateData only sees frames
                // from this one.
                listByte.Clear();
                // Arms the reply timeout and retry count before the first frame goes out.
                txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;
                cmdBlock = 0x00;
                cmdPage = 0x00;
                cmdPart = 0x00;
                // Starts the exchange with block 0x00; every later step is chosen by
                // recieveDataHandle or repeated by the timer.
                sendDataHandle(cmdBlock, cmdPage, cmdPart);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //===============================================================================
        //
        //Function Name:button_Write_Click
        //Description:监听Button控件的Click消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void button_Write_Click(object sender, EventArgs e)
        {
            // Same setup as Read_Click except programState is true, so the handshake carries 0x01
            // and recieveDataHandle follows the write path: model check, password, block 0x50,
            // then block 0x20.
            if (MainForm.comPort == "None")
            {
                MessageBox.Show("COM is no exist, please reconfigure Commmunication Port！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            serialPort1.Close();
            serialPort1.PortName = MainForm.comPort;
            try
            {
                serialPort1.Open();
                button_Read.Enabled = false;
                button_Write.Enabled = false;
                button_Cancel.Enabled = false;
                programFlag = true;
                programState = true;
                listByte.Clear();
                txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;
                cmdBlock = 0x00;
                cmdPage = 0x00;
                cmdPart = 0x00;
                sendDataHandle(cmdBlock, cmdPage, cmdPart);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //===============================================================================
        //
        //Function Name:button_Cancel_Click
        //Description:监听Button控件的Click消息。
        //Argument Description:NONE
        //Return Value:NONE
        //
        //===============================================================================
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which refuses while programFlag is set.
            Close();
        }

        /// <summary>
        /// Runs on the UI thread about every 10 ms. It ends a reply once the receive countdown runs
        /// out, and it counts down the reply timeout, resending the pending command or aborting
        /// after the second expiry.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Action cb = null;
            if (programFlag)
            {
                // Each tick without new data counts down, and the tick that reaches 0 hands the
                // buffered bytes over as one reply.
                if (rxDataDelayTimeCnt > 0)
                {
                    if ((--rxDataDelayTimeCnt) == 0)
                    {
                        if (cb == null)
                            cb = (() => { recieveDataHandle(RxDataBuff, rxDataCnt); });
                        // Invoke called from the timer's own UI thread runs recieveDataHandle
                        // synchronously, so the reply, including any dialog it shows, is handled
                        // before the timeout check below.
                        this.Invoke(cb);
                    }
                }
                // The timeout is counted only while armed (above 0). A reply handled above has
                // just re-armed it with a full count.
                if (txDataDelayTimeCnt > 0)
                {
                    if (--txDataDelayTimeCnt == 0)
                    {
                        // With a repeat count of 2, the first expiry takes it to 1 and resends,
                        // and the second takes it to 0 and aborts.
                        if (txDataRepeatCnt > 0)
                        {
                            txDataRepeatCnt--;
                            if (txDataRepeatCnt == 0)
                            {
                                // The abort stops timer work, drops partial replies and closes the
                                // port before asking the user.
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();
                                // Both answers leave the same state: all three buttons enabled.
                                if (MessageBox.Show("Error,please make sure the cable is well connected or the radio is power ON！", "Alert", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    button_Read.Enabled = true;
                                    button_Write.Enabled = true;
                                    button_Cancel.Enabled = true;
                                }
                                else
                                {
                                    button_Read.Enabled = true;
                                    button_Write.Enabled = true;
                                    button_Cancel.Enabled = true;
                                }
                            }
                            else
                            {
                                // Resends the same block/page/part and re-arms the timeout.
                                sendDataHandle(cmdBlock, cmdPage, cmdPart);
                                txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a SerialPort worker thread. After each chunk it restarts the 3-tick silence
        /// countdown, so a reply split over several events is handed to the timer as one frame once
        /// about 30 ms pass with no bytes.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int len = serialPort1.BytesToRead;
            if (len <= 0)
                return;
            // A countdown of 0 means the previous reply was already handled or none has started,
            // so this chunk begins a new reply at offset 0.
            if (rxDataDelayTimeCnt == 0)
            {
                rxDataCnt = 0;
            }
            byte[] rxData = new byte[len];
            // The chunk is read off the port before the size check. A chunk that would overflow
            // the 400-byte buffer is therefore lost rather than left waiting, and the countdown is
            // not restarted for it.
            serialPort1.Read(rxData, 0, len);
            if ((rxDataCnt + len) > RX_DATA_BUFF_SIZE)
                return;
            for (int i = 0; i < len; i++)
            {
                RxDataBuff[rxDataCnt++] = rxData[i];
            }
            rxDataDelayTimeCnt = RX_DATA_DELAY_TIME_CNT_SIZE;
        }

        /// <summary>
        /// Checks one reply frame, stores it, and chooses the next command from the reply's block
        /// byte and the current step, then sends it with fresh timeout counters. A frame that fails
        /// a check is dropped without a resend; the pending timeout keeps running, so the timer
        /// will resend or abort.
        /// </summary>
        private void recieveDataHandle(byte[] buf, int len)
        {
            // A frame has at least 8 bytes: sync bytes 0x9E 0xA7, then block, page, part, payload
            // length N, the N payload bytes and two CRC bytes.
            if (len < 8) return;
            if (buf[0] != 0x9E || buf[1] != 0xA7) return;
            // The whole frame is N + 8 bytes. Any bytes past that in the buffer are stored with
            // the copy but not checked.
            if (len < buf[5] + 8) return;
            // The CRC covers the header and payload (N + 6 bytes) and is stored low byte first.
            // For N = 3 the low byte is buf[9] and the high byte is buf[10].
            UInt16 crcData = crc16(buf, buf[5] + 6);
            int tempHex = (buf[buf[5] + 7] << 8) | buf[buf[5] + 6];
            UInt16 crcUpdateData = (UInt16)tempHex;
            if (crcData != crcUpdateData)
                return;
            // A copy is kept because RxDataBuff is reused for the next reply.
            byte[] tempBuff = new byte[len];
            Array.Copy(buf, 0, tempBuff, 0, len);
            listByte.Add(tempBuff);
            // Read path: 0x00, then 0x01 page 0, then page 1 with the password if buf[6] is
            // nonzero, then 0xD0, then 0xA0 to finish. Write path: 0x00, then 0x01 page 0 with a
            // model check, then optional page 1, then page 2 when ChangePasswordEn is set, then
            // 0x50, then 0x20 to finish.
            switch (buf[2])
            {
                // The handshake was answered, so the device information is requested next.
                case 0x00:
                    cmdBlock = 0x01;
                    cmdPage = 0x00;
                    cmdPart = 0x00;
                    break;
                case 0x01:
                    // cmdPage still holds the page of the command this reply answers, which tells
                    // the 0x01 steps apart.
                    if (programState)
                    {
                        if (cmdPage == 0x00)
                        {
                            // The model string in bytes 7 to 22 of the device information reply
                            // must equal the stored DeviceType, or the write stops before any
                            // settings are sent.
                            if (string.Equals(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["DeviceType"]), byteArrayToString(buf, 7, 16)))
                            {
                                // A nonzero buf[6] leads to page 1, which sends ProgramPassword;
                                // zero skips the password.
                                if (buf[6] > 0)
                                {
                                    cmdBlock = 0x01;
                                    cmdPage = 0x01;
                                    cmdPart = 0x00;
                                }
                                else
                                {
                                    // Page 2 sends ChangePassword. When that is not enabled, the
                                    // settings block 0x50 follows directly.
                                    if (Convert.ToBoolean(MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"]))
                                    {
                                        cmdBlock = 0x01;
                                        cmdPage = 0x02;
                                        cmdPart = 0x00;
                                        // Leaves the switch just as the break ending case 0x01
                                        // would, so the chosen frame is still sent below.
                                        break;
                                    }
                                    else
                                    {
                                        cmdBlock = 0x50;
                                        cmdPage = 0x00;
                                        cmdPart = 0x00;
                                    }
                                }
                            }
                            else
                            {
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();
                                MessageBox.Show("Model or Frequency Range is mismatching!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else if (cmdPage == 0x01)
                        {
                            // A reply to the password request (page 1) continues when buf[6] is
                            // nonzero and goes to the error dialog when it is zero.
                            if (buf[6] > 0)
                            {
                                if (Convert.ToBoolean(MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"]))
                                {
                                    cmdBlock = 0x01;
                                    cmdPage = 0x02;
                                    cmdPart = 0x00;
                                }
                                else
                                {
                                    cmdBlock = 0x50;
                                    cmdPage = 0x00;
                                    cmdPart = 0x00;
                                }
                            }
                            else
                            {
                                // Both counters are cleared first because modal dialogs keep
                                // pumping messages, so timer1 still ticks while they are open.
                                // Without this the timer would resend or abort while the user
                                // answers. They are re-armed at the end of this method when the
                                // next frame is sent.
                                txDataDelayTimeCnt = 0;
                                txDataRepeatCnt = 0;
                                if (MessageBox.Show("Password Error!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    // After OK, page 1 is requested again, built anew from
                                    // ProgramPassword. cmdPage stays 0x01, so the next reply is
                                    // again judged as a password answer; Cancel ends the transfer.
                                    InputPasswordForm pwdForm = new InputPasswordForm();
                                    if (pwdForm.ShowDialog() == DialogResult.OK)
                                    {
                                        pwdForm.Dispose();
                                        cmdBlock = 0x01;
                                        cmdPage = 0x01;
                                        cmdPart = 0x00;
                                    }
                                    else
                                    {
                                        pwdForm.Dispose();
                                        programFlag = false;
                                        listByte.Clear();
                                        SerialPortCloseHandle();
                                        return;
                                    }
                                }
                                else
                                {
                                    programFlag = false;
                                    listByte.Clear();
                                    SerialPortCloseHandle();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Any other page here is the reply to page 2, after which the settings
                            // block follows.
                            cmdBlock = 0x50;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                    }
                    else
                    {
                        // The read path has no model check. After the password step, if any, the
                        // settings are requested with block 0xD0.
                        if (cmdPage == 0x00)
                        {
                            if (buf[6] > 0)
                            {
                                cmdBlock = 0x01;
                                cmdPage = 0x01;
                                cmdPart = 0x00;
                            }
                            else
                            {
                                cmdBlock = 0xD0;
                                cmdPage = 0x00;
                                cmdPart = 0x00;
                            }
                        }
                        else if (cmdPage == 0x01)
                        {
                            if (buf[6] > 0)
                            {
                                cmdBlock = 0xD0;
                                cmdPage = 0x00;
                                cmdPart = 0x00;
                            }
                            else
                            {
                                // Cleared for the same reason as on the write path: the timer
                                // keeps ticking under the modal dialogs.
                                txDataDelayTimeCnt = 0;
                                txDataRepeatCnt = 0;
                                if (MessageBox.Show("Password Error!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    InputPasswordForm pwdForm = new InputPasswordForm();
                                    if (pwdForm.ShowDialog() == DialogResult.OK)
                                    {
                                        pwdForm.Dispose();
                                        cmdBlock = 0x01;
                                        cmdPage = 0x01;
                                        cmdPart = 0x00;
                                    }
                                    else
                                    {
                                        pwdForm.Dispose();
                                        programFlag = false;
                                        listByte.Clear();
                                        SerialPortCloseHandle();
                                        return;
                                    }
                                }
                                else
                                {
                                    programFlag = false;
                                    listByte.Clear();
                                    SerialPortCloseHandle();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // A reply to any other page moves on to the settings request.
                            cmdBlock = 0xD0;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                    }
                    break;
                // The settings reply is now stored in listByte. Block 0xA0 is requested next, and
                // its reply ends the read.
                case 0xD0:
                    cmdBlock = 0xA0;
                    cmdPage = 0x00;
                    cmdPart = 0x00;
                    break;
                // The settings were answered, so block 0x20 follows, carrying LastProgramDate; its
                // reply ends the write.
                case 0x50:
                    cmdBlock = 0x20;
                    cmdPage = 0x00;
                    cmdPart = 0x00;
                    break;
                // The port is closed before the stored replies are decoded into the fields.
                case 0xA0:
                    programFlag = false;
                    SerialPortCloseHandle();
                    if (updateDataInit())
                    {
                        listByte.Clear();
                        MessageBox.Show("Read Datas Successfully!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        listByte.Clear();
                        MessageBox.Show("Read Datas Error!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                case 0x20:
                    programFlag = false;
                    listByte.Clear();
                    SerialPortCloseHandle();
                    // Blocks the UI thread for half a second after the port is closed and before
                    // the success message.
                    Thread.Sleep(500);
                    MessageBox.Show("Write Datas Successfully!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                // An unexpected block byte falls through to resend the current command below with
                // fresh counters.
                default:
                    break;
            }
            // Each reply that did not end the transfer re-arms a full timeout and retry count
            // before the next frame is sent.
            txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
            txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;
            sendDataHandle(cmdBlock, cmdPage, cmdPart);
        }

        /// <summary>
        /// Builds one frame in a fresh 400-byte buffer: sync bytes 0x9E 0xA7, block, page, part,
        /// payload length at [5], payload from [6], then the CRC low and high bytes. It writes N +
        /// 8 bytes when the port is open and shows an alert otherwise.
        /// </summary>
        private void sendDataHandle(byte block, byte page, byte part)
        {
            byte[] txBuf = new byte[TX_DATA_BUFF_SIZE];
            // bufLen is the write position; it ends as the 6-byte header plus the payload length.
            int bufLen = 6;
            txBuf[0] = 0x9E;
            txBuf[1] = 0xA7;
            txBuf[2] = block;
            txBuf[3] = page;
            txBuf[4] = part;
            switch (block)
            {
                case 0x00:
                    // The handshake payload is a single byte: 0x01 for a write, 0x00 for a read.
                    if (programState)
                        txBuf[bufLen++] = 0x01;
                    else
                        txBuf[bufLen++] = 0x00;
                    break;
                case 0x01:
                    if (page == 0x00)
                        txBuf[5] = 0x00;
                    else if (page == 0x01)
                    {
                        // The password goes into a 6-byte zero-padded field.
                        stringToByteArray(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["ProgramPassword"]), txBuf, bufLen, 6);
                        bufLen += 6;
                    }
                    else if (page == 0x02)
                    {
                        stringToByteArray(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["ChangePassword"]), txBuf, bufLen, 6);
                        bufLen += 6;
                    }
                    break;
                case 0x20:
                    // The stored date string goes into a 10-byte zero-padded field.
                    stringToByteArray(MainForm.dtDeviceInfo.Rows[0]["LastProgramDate"].ToString(), txBuf, bufLen, 10);
                    bufLen += 10;
                    break;
                // Blocks 0xD0 and 0xA0 are requests with no payload; the length byte is set below
                // from bufLen.
                case 0xD0:
                    txBuf[5] = 0x00;
                    break;
                case 0xA0:
                    txBuf[5] = 0x00;
                    break;
                case 0x50:
                    // Settings payload of 189 bytes. Each text is a length byte (the character
                    // count) followed by a zero-padded fixed field: login ID 25, login password
                    // 25, server URL 39, APN 40, APN user 25, APN password 25. Constant 0x01 bytes
                    // come before the area index and before the time zone index.
                    txBuf[bufLen++] = (byte)textBox_LoginID.TextLength;
                    stringToByteArray(textBox_LoginID.Text, txBuf, bufLen, 25);
                    bufLen += 25;
                    txBuf[bufLen++] = (byte)textBox_LoginPassword.TextLength;
                    stringToByteArray(textBox_LoginPassword.Text, txBuf, bufLen, 25);
                    bufLen += 25;
                    txBuf[bufLen++] = 0x01;
                    txBuf[bufLen++] = (byte)comboBox_ServerArea.SelectedIndex;
                    txBuf[bufLen++] = (byte)(SERVER_AREA_URL[comboBox_ServerArea.SelectedIndex].Length);
                    stringToByteArray(SERVER_AREA_URL[comboBox_ServerArea.SelectedIndex], txBuf, bufLen, 39);
                    bufLen += 39;
                    txBuf[bufLen++] = (byte)textBox_APN.TextLength;
                    stringToByteArray(textBox_APN.Text, txBuf, bufLen, 40);
                    bufLen += 40;
                    txBuf[bufLen++] = (byte)textBox_APN_LoginID.TextLength;
                    stringToByteArray(textBox_APN_LoginID.Text, txBuf, bufLen, 25);
                    bufLen += 25;
                    txBuf[bufLen++] = (byte)textBox_APN_LoginPWD.TextLength;
                    stringToByteArray(textBox_APN_LoginPWD.Text, txBuf, bufLen, 25);
                    bufLen += 25;
                    txBuf[bufLen++] = 0x01;
                    txBuf[bufLen++] = (byte)comboBox_TimeZone.SelectedIndex;
                    break;
                default:
                    break;
            }
            // Payload length is everything written after the header. Block 0x00, for example,
            // gives 1, so its frame is 9 bytes.
            txBuf[5] = (byte)(bufLen - 6);
            UInt16 crcData = crc16(txBuf, txBuf[5] + 6);
            // The CRC goes right after the payload, low byte first, matching the order
            // recieveDataHandle reads.
            txBuf[txBuf[5] + 6] = (byte)crcData;
            txBuf[txBuf[5] + 7] = (byte)(crcData >> 8);
            if (serialPort1.IsOpen)
                serialPort1.Write(txBuf, 0, txBuf[5] + 8);
            else
                MessageBox.Show("Serial Port is not OPEN!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Decodes the read's stored replies. Device information from the 0x01/0/0 reply goes into
        /// MainForm.dtDeviceInfo, and the settings from the 0xD0/0/0 reply go into the controls and
        /// MainForm's shared fields. Returns false when a length or index byte is out of range;
        /// anything assigned before that point keeps its new value.
        /// </summary>
        private bool updateDataInit()
        {
            // Device information layout: model in bytes 7 to 22, frequency range index in byte 23,
            // software version in bytes 24 to 31, date in bytes 32 to 41.
            int updateIndex = findUpdateData(0x01, 0x00, 0x00);
            MainForm.dtDeviceInfo.Rows[0]["DeviceType"] = byteArrayToString(listByte[updateIndex], 7, 16);
            // An index past the end of MainForm.FREQ_RANGE is replaced by 3.
            if (listByte[updateIndex][23] > (MainForm.FREQ_RANGE.Length - 1))
            { MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = 0x03; }
            else
            { MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = listByte[updateIndex][23]; }
            MainForm.dtDeviceInfo.Rows[0]["SoftwareVersion"] = byteArrayToString(listByte[updateIndex], 24, 8);
            // Forces the 10 date bytes, in the stored reply itself, into four digits, dash, two
            // digits, dash, two digits. Positions 4 and 7 become '-' and any other non-digit
            // becomes '0', so 'ab12-3x-9z' turns into '0012-30-90'.
            for (int i = 0; i < 10; i++)
            {
                if ((i == 4) || (i == 7))
                {
                    if (listByte[updateIndex][32 + i] != '-')
                    { listByte[updateIndex][32 + i] = (byte)'-'; }
                }
                else
                {
                    if ((listByte[updateIndex][32 + i] < '0') || (listByte[updateIndex][32 + i] > '9'))
                    { listByte[updateIndex][32 + i] = (byte)'0'; }
                }
            }
            MainForm.dtDeviceInfo.Rows[0]["LastProgramDate"] = byteArrayToString(listByte[updateIndex], 32, 10);
            // The settings reply mirrors block 0x50 from offset 6: login ID length at 6, password
            // length at 32, area index at 59, APN length at 100, APN user length at 141, APN
            // password length at 167, time zone index at 194.
            updateIndex = findUpdateData(0xD0, 0x00, 0x00);
            int tempIndex = 6;
            // Each length byte is checked before its text is read, and any value above 26 rejects
            // the read. The text then stops at that length or at the first zero byte.
            if (listByte[updateIndex][tempIndex] > (25 + 1)) return false;
            textBox_LoginID.Text = byteArrayToString(listByte[updateIndex], tempIndex + 1, listByte[updateIndex][tempIndex]);
            tempIndex += (25 + 1);
            if (listByte[updateIndex][tempIndex] > (25 + 1)) return false;
            textBox_LoginPassword.Text = byteArrayToString(listByte[updateIndex], tempIndex + 1, listByte[updateIndex][tempIndex]);
            tempIndex += (25 + 1);
            // Only the area index at offset +1 is used. The flag, URL length and URL are skipped,
            // because the URL shown comes from SERVER_AREA_URL.
            if (listByte[updateIndex][tempIndex + 1] > (SERVER_AREA_URL.Length - 1)) return false;
            comboBox_ServerArea.SelectedIndex = listByte[updateIndex][tempIndex + 1];
            tempIndex += (1 + 2 + 39);//ServerAreaModeEn + ServerAreaModeIndex + ServerAreaUrl
            if (listByte[updateIndex][tempIndex] > (40 + 1)) return false;
            textBox_APN.Text = byteArrayToString(listByte[updateIndex], tempIndex + 1, listByte[updateIndex][tempIndex]);
            tempIndex += (40 + 1);
            if (listByte[updateIndex][tempIndex] > (25 + 1)) return false;
            textBox_APN_LoginID.Text = byteArrayToString(listByte[updateIndex], tempIndex + 1, listByte[updateIndex][tempIndex]);
            tempIndex += (25 + 1);
            if (listByte[updateIndex][tempIndex] > (25 + 1)) return false;
            textBox_APN_LoginPWD.Text = byteArrayToString(listByte[updateIndex], tempIndex + 1, listByte[updateIndex][tempIndex]);
            tempIndex += (25 + 1);
            // Time zone index 0 to 23, one for each of the combo box's 24 entries.
            if (listByte[updateIndex][tempIndex + 1] > 23) return false;
            comboBox_TimeZone.SelectedIndex = listByte[updateIndex][tempIndex + 1];
            tempIndex += 2;
            // The change handlers already copied these values when the controls were assigned;
            // here they are set again explicitly.
            MainForm.Public_LoginID = textBox_LoginID.Text;
            MainForm.Public_LoginPassword = textBox_LoginPassword.Text;
            MainForm.Public_ServerAreaIndex = comboBox_ServerArea.SelectedIndex;
            MainForm.Public_APN = textBox_APN.Text;
            MainForm.Public_APN_LoginID = textBox_APN_LoginID.Text;
            MainForm.Public_APN_LoginPWD = textBox_APN_LoginPWD.Text;
            MainForm.Public_TimeZoneIndex = comboBox_TimeZone.SelectedIndex;
            return true;
        }

        /// <summary>
        /// Linear search for the first stored reply whose block, page and part bytes all match. It
        /// returns that reply's index, or listByte.Count when none matches.
        /// </summary>
        private int findUpdateData(byte block, byte page, byte part)
        {
            int i;
            for (i = 0; i < listByte.Count; i++)
            {
                if (listByte[i][2] == block && listByte[i][3] == page && listByte[i][4] == part)
                    break;
            }
            return i;
        }

        /// <summary>
        /// Bitwise CRC-16 with polynomial 0x1021 and initial value 0, taking each data byte's bits
        /// from most significant down. Each step doubles crc, so bit 15 falls off the ushort, and
        /// XORs the polynomial if that bit was set. It then XORs the polynomial again if the
        /// current data bit is 1. For the single byte 0x80 the result is 0x9188.
        /// </summary>
        private UInt16 crc16(byte[] ptr, int len)  /* compute the CRC for the data in this protocol-driver block */
        {
            int i = 0;
            int pos = 0;
            ushort crc = 0;

            while (len-- > 0) //遍历所有字符
            {
                for (i = 0x80; i != 0; i /= 2) //位移进行异或
                {
                    if ((crc & 0x8000) != 0) //待进行异或的长度大于多项式长度（16位）
                    {
                        crc *= 2;
                        crc ^= 0x1021;
                    }
                    else
                    {
                        crc *= 2;
                    }

                    if ((ptr[pos] & i) != 0) //被除数进行补位
                        crc ^= 0x1021;
                }
                pos++;
            }
            return crc;//返回余数为CRC
        }

        /// <summary>
        /// Encodes src as GBK, copies all of its bytes to dest at destIndex, then zero-fills the
        /// rest of the len-byte field. A string that encodes to len bytes or more gets no padding
        /// and is not shortened. For example, "ab" with len 6 writes 'a', 'b', 0, 0, 0, 0.
        /// </summary>
        private void stringToByteArray(string src, byte[] dest, int destIndex, int len)
        {
            byte[] bytesContainer = Encoding.GetEncoding("GBK").GetBytes(src);
            Array.Copy(bytesContainer, 0, dest, destIndex, bytesContainer.Length);
            if ((len - bytesContainer.Length) > 0)
            {
                for (int i = 0; i < (len - bytesContainer.Length); i++)
                {
                    dest[i + destIndex + bytesContainer.Length] = 0x00;
                }
            }
        }

        /// <summary>
        /// Decodes at most len bytes from srcIndex as GBK and stops at the first zero byte. Bytes
        /// 'A', 'B', 0, 'C' with len 4 give "AB", and len 0 gives an empty string.
        /// </summary>
        private string byteArrayToString(byte[] src, int srcIndex, int len)
        {
            int i = 0;
            for (i = 0; i < len; i++)
            {
                if (src[i + srcIndex] == 0x00) break;
            }
            string dest = Encoding.GetEncoding("GBK").GetString(src.Skip(srcIndex).Take(i).ToArray());
            return dest;
        }

        /// <summary>
        /// Re-enables the three buttons after the close attempt. Only an IOException from Close is
        /// caught, and it is shown in a message box.
        /// </summary>
        private void SerialPortCloseHandle()
        {
            try
            {
                serialPort1.Close();
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.ToString(), "Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            button_Read.Enabled = true;
            button_Write.Enabled = true;
            button_Cancel.Enabled = true;
        }

        /// <summary>
        /// The designer container holds serialPort1 and timer1, so disposing it also releases the
        /// port and stops the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler. serialPort1 gets 115200
        /// baud with its other settings at SerialPort defaults; its PortName is set on each Read or
        /// Write. MaxLength 15 on the login and APN credential boxes and 30 on the APN box keep
        /// typed text within the 25- and 40-byte fields of block 0x50. The time zone items run from
        /// +0 to +11, then ±12, then -11 to -1, giving the 0 to 23 positions updateDataInit
        /// accepts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublicConfigForm));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_LoginID = new System.Windows.Forms.TextBox();
            this.textBox_LoginPassword = new System.Windows.Forms.TextBox();
            this.button_Write = new System.Windows.Forms.Button();
            this.button_Read = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_TimeZone = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_APN_LoginPWD = new System.Windows.Forms.TextBox();
            this.textBox_APN_LoginID = new System.Windows.Forms.TextBox();
            this.comboBox_ServerArea = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_APN = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBox_LoginID);
            this.groupBox3.Controls.Add(this.textBox_LoginPassword);
            this.groupBox3.Location = new System.Drawing.Point(23, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(366, 86);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "User Login ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "User Login PWD";
            // 
            // textBox_LoginID
            // 
            this.textBox_LoginID.Location = new System.Drawing.Point(108, 22);
            this.textBox_LoginID.MaxLength = 15;
            this.textBox_LoginID.Name = "textBox_LoginID";
            this.textBox_LoginID.Size = new System.Drawing.Size(232, 21);
            this.textBox_LoginID.TabIndex = 1;
            this.textBox_LoginID.TextChanged += new System.EventHandler(this.textBox_LoginID_TextChanged);
            this.textBox_LoginID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_LoginID_KeyDown);
            this.textBox_LoginID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_LoginID_KeyPress);
            // 
            // textBox_LoginPassword
            // 
            this.textBox_LoginPassword.Location = new System.Drawing.Point(108, 49);
            this.textBox_LoginPassword.MaxLength = 15;
            this.textBox_LoginPassword.Name = "textBox_LoginPassword";
            this.textBox_LoginPassword.Size = new System.Drawing.Size(232, 21);
            this.textBox_LoginPassword.TabIndex = 2;
            this.textBox_LoginPassword.TextChanged += new System.EventHandler(this.textBox_LoginPassword_TextChanged);
            this.textBox_LoginPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_LoginPassword_KeyDown);
            this.textBox_LoginPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_LoginPassword_KeyPress);
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(170, 305);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(75, 23);
            this.button_Write.TabIndex = 9;
            this.button_Write.Text = "Write";
            this.button_Write.UseVisualStyleBackColor = true;
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(63, 305);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(75, 23);
            this.button_Read.TabIndex = 8;
            this.button_Read.Text = "Read";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(284, 305);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 10;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_TimeZone);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_APN_LoginPWD);
            this.groupBox1.Controls.Add(this.textBox_APN_LoginID);
            this.groupBox1.Controls.Add(this.comboBox_ServerArea);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBox_APN);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.groupBox1.Location = new System.Drawing.Point(23, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(366, 166);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // comboBox_TimeZone
            // 
            this.comboBox_TimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TimeZone.FormattingEnabled = true;
            this.comboBox_TimeZone.Items.AddRange(new object[] {
            "UTC/GMT 0",
            "UTC/GMT+1",
            "UTC/GMT+2",
            "UTC/GMT+3",
            "UTC/GMT+4",
            "UTC/GMT+5",
            "UTC/GMT+6",
            "UTC/GMT+7",
            "UTC/GMT+8",
            "UTC/GMT+9",
            "UTC/GMT+10",
            "UTC/GMT+11",
            "UTC/GMT+/-12",
            "UTC/GMT-11",
            "UTC/GMT-10",
            "UTC/GMT-9",
            "UTC/GMT-8",
            "UTC/GMT-7",
            "UTC/GMT-6",
            "UTC/GMT-5",
            "UTC/GMT-4",
            "UTC/GMT-3",
            "UTC/GMT-2",
            "UTC/GMT-1"});
            this.comboBox_TimeZone.Location = new System.Drawing.Point(108, 129);
            this.comboBox_TimeZone.Name = "comboBox_TimeZone";
            this.comboBox_TimeZone.Size = new System.Drawing.Size(232, 20);
            this.comboBox_TimeZone.TabIndex = 7;
            this.comboBox_TimeZone.SelectedIndexChanged += new System.EventHandler(this.comboBox_TimeZone_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "Time Zone";
            // 
            // textBox_APN_LoginPWD
            // 
            this.textBox_APN_LoginPWD.Location = new System.Drawing.Point(108, 102);
            this.textBox_APN_LoginPWD.MaxLength = 15;
            this.textBox_APN_LoginPWD.Name = "textBox_APN_LoginPWD";
            this.textBox_APN_LoginPWD.Size = new System.Drawing.Size(232, 21);
            this.textBox_APN_LoginPWD.TabIndex = 6;
            this.textBox_APN_LoginPWD.TextChanged += new System.EventHandler(this.textBox_APN_LoginPWD_TextChanged);
            this.textBox_APN_LoginPWD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_APN_LoginPWD_KeyDown);
            this.textBox_APN_LoginPWD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_APN_LoginPWD_KeyPress);
            // 
            // textBox_APN_LoginID
            // 
            this.textBox_APN_LoginID.Location = new System.Drawing.Point(108, 75);
            this.textBox_APN_LoginID.MaxLength = 15;
            this.textBox_APN_LoginID.Name = "textBox_APN_LoginID";
            this.textBox_APN_LoginID.Size = new System.Drawing.Size(232, 21);
            this.textBox_APN_LoginID.TabIndex = 5;
            this.textBox_APN_LoginID.TextChanged += new System.EventHandler(this.textBox_APN_LoginID_TextChanged);
            this.textBox_APN_LoginID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_APN_LoginID_KeyDown);
            this.textBox_APN_LoginID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_APN_LoginID_KeyPress);
            // 
            // comboBox_ServerArea
            // 
            this.comboBox_ServerArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ServerArea.FormattingEnabled = true;
            this.comboBox_ServerArea.Items.AddRange(new object[] {
            "Afghanistan",
            "Albania",
            "Algeria",
            "Argentina",
            "Armenia",
            "Aruba",
            "Australia",
            "Bahamas",
            "Bangladesh",
            "Belgium",
            "Belize",
            "Botswana",
            "Bolivia",
            "Brazil",
            "Bulgaria",
            "Burkina Faso",
            "Cambodia",
            "Canada",
            "Central Africa",
            "Chile",
            "Columbia",
            "Congo",
            "Costa Rica",
            "Cote D’lvoire",
            "Croatia",
            "Cuba",
            "Cyprus",
            "Czech",
            "Denmark",
            "Dominica",
            "Ecuador",
            "Egypt",
            "Ethiopia",
            "Falkland Islands",
            "France",
            "French Guiana",
            "Germany",
            "Ghana",
            "Greece",
            "Greenland",
            "Guatemala",
            "Guinea",
            "Guyana",
            "Haiti",
            "Honduras",
            "Hongkong",
            "India",
            "Indonesia",
            "Iran",
            "Ireland",
            "Israel",
            "Italy",
            "Jamaica",
            "Kazakhstan",
            "Kenya",
            "Kuwait",
            "Kyrghyzstan",
            "Laos",
            "Lebanon",
            "Libya",
            "Madagascar",
            "Maldives",
            "Malaysia",
            "Mauritius",
            "Mexico",
            "Mongolia",
            "Morocco",
            "Mozambique",
            "Myanmar",
            "New Zealand",
            "Netherlands",
            "Nicaragua",
            "Nigeria",
            "Norway",
            "Palestine",
            "Panama",
            "Paraguay",
            "Peru",
            "Philippines",
            "Puerto Rico",
            "Papua New Guinea",
            "Poland",
            "Portugal",
            "Romania",
            "Russia",
            "Salvador",
            "Saudi Arabia",
            "Singapore",
            "Slovakia",
            "Somalia",
            "South Africa",
            "South Korea",
            "Spain",
            "Sudan",
            "Surinam",
            "Sri Lanka",
            "Sweden",
            "Switzerland",
            "Syria",
            "Taiwan",
            "Tanzania",
            "Thailand",
            "Togo",
            "Turkey",
            "Turkmenistan",
            "UAE",
            "Uganda",
            "UK",
            "Ukraine",
            "Uruguay",
            "USA",
            "Venezuela",
            "Vietnam",
            "Zambia",
            "Zimbabwe"});
            this.comboBox_ServerArea.Location = new System.Drawing.Point(108, 22);
            this.comboBox_ServerArea.Name = "comboBox_ServerArea";
            this.comboBox_ServerArea.Size = new System.Drawing.Size(232, 20);
            this.comboBox_ServerArea.TabIndex = 3;
            this.comboBox_ServerArea.SelectedIndexChanged += new System.EventHandler(this.comboBox_ServerArea_SelectedIndexChanged);
            this.comboBox_ServerArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ServerArea_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(61, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "Server";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(79, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "APN";
            // 
            // textBox_APN
            // 
            this.textBox_APN.Location = new System.Drawing.Point(108, 48);
            this.textBox_APN.MaxLength = 30;
            this.textBox_APN.Name = "textBox_APN";
            this.textBox_APN.Size = new System.Drawing.Size(232, 21);
            this.textBox_APN.TabIndex = 4;
            this.textBox_APN.TextChanged += new System.EventHandler(this.textBox_APN_TextChanged);
            this.textBox_APN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_APN_KeyDown);
            this.textBox_APN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_APN_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(49, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 17;
            this.label10.Text = "APN User";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(55, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "APN PWD";
            // 
            // PublicConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 374);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Write);
            this.Controls.Add(this.button_Read);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PublicConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network Config";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PublicConfigForm_FormClosing);
            this.Load += new System.EventHandler(this.PublicConfigForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
