/*
 * Writes the configuration held in MainForm's shared tables and lists to a device over a serial
 * port, or reads it back into them, one request frame at a time. The program button opens the port
 * and sends block 0x00. serialPort1_DataReceived gathers reply bytes, and timer1_Tick treats a
 * reply as complete after about 50 ms of silence and passes it to recieveDataHandle. That method
 * checks the frame, stores it in listByte, advances cmdBlock/cmdPage/cmdPart and calls
 * sendDataHandle for the next request. The same 10 ms timer resends an unanswered request after
 * about a second and abandons the transfer at the next timeout. A write ends at the block 0x20
 * reply; a read ends at the 0xA0 reply, where updateDataInit decodes every stored frame into
 * MainForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace ClientProgrammingSoftwave
{
    public partial class ProgramForm : Form
    {
        /// <summary>
        /// Counted in timer ticks of 10 ms, so 5 means a frame is treated as complete once no bytes
        /// have arrived for about 50 ms; DataReceived reloads the count on every chunk.
        /// </summary>
        private const int RX_DATA_DELAY_TIME_CNT_SIZE = 5;//接收延迟(系数*10ms)
        /// <summary>
        /// 100 ticks of 10 ms gives about one second for a reply before timer1_Tick either resends
        /// the request or gives up.
        /// </summary>
        private const int TX_DATA_DELAY_TIME_CNT_SIZE = 100;//发送延迟(系数*10ms)
        /// <summary>
        /// With 2, an unanswered request is resent once; the second timeout ends the transfer with
        /// the cable alert, as traced in timer1_Tick.
        /// </summary>
        private const int TX_DATA_REPEAT_CNT_SIZE = 2;//发送重复次数
        /// <summary>
        /// A chunk that would push the stored frame past 800 bytes is read off the port and then
        /// discarded by DataReceived.
        /// </summary>
        private const int RX_DATA_BUFF_SIZE = 800;//接收缓存大小
        /// <summary>
        /// Each outgoing frame is built in a new array of this size, so the payload plus the 6
        /// header bytes and 2 CRC bytes must fit within it.
        /// </summary>
        private const int TX_DATA_BUFF_SIZE = 800;//发送缓存大小

        /// <summary>
        /// Ticks left before the current request counts as unanswered. Zero means nothing is
        /// awaited, which is how the password path stops the retry logic while its dialogs are
        /// open.
        /// </summary>
        private int txDataDelayTimeCnt;
        /// <summary>
        /// Sends still allowed for the current request, reloaded to TX_DATA_REPEAT_CNT_SIZE
        /// whenever recieveDataHandle issues a new request.
        /// </summary>
        private int txDataRepeatCnt;

        /// <summary>
        /// Silence countdown for the frame being received. Zero also tells DataReceived that the
        /// next chunk starts a new frame at offset 0.
        /// </summary>
        private int rxDataDelayTimeCnt;
        /// <summary>
        /// Bytes of the current frame stored in RxDataBuff; it is reset only when a chunk arrives
        /// while the silence countdown is zero.
        /// </summary>
        private int rxDataCnt;
        /// <summary>
        /// Filled by DataReceived on the serial port's event thread and read by the timer handler
        /// once the countdown expires.
        /// </summary>
        private byte[] RxDataBuff = new byte[RX_DATA_BUFF_SIZE];

        /// <summary>
        /// True from the first request until success, failure or abort. It gates all timer
        /// processing and makes FormClosing refuse to close.
        /// </summary>
        private bool programFlag;

        /// <summary>
        /// Zone count used to sequence blocks 0x03/0x83. It is clamped to 1..MainForm.ZONE_SIZE
        /// when the page 0 reply of block 0x02 or 0x82 arrives, and it also sizes the progress bar.
        /// </summary>
        private int ProgramZoneNum = 1;//静态编程区域数
        /// <summary>
        /// Every valid reply frame in arrival order, each copied whole including header and CRC.
        /// updateDataInit finds frames by their block/page/part bytes, so the list is cleared at
        /// each start and on every exit.
        /// </summary>
        private List<byte[]> listByte = new List<byte[]>();
        /// <summary>
        /// True selects the write sequence (blocks 0x00 to 0x08, then 0x20) and false the read
        /// sequence (0x82 to 0x88, then 0xA0); it is also the one-byte payload of block 0x00.
        /// </summary>
        private bool programState;
        /// <summary>
        /// cmdBlock, cmdPage and cmdPart hold the request last sent. The timer resends exactly
        /// these, and recieveDataHandle treats them as the state to advance from when a reply
        /// arrives.
        /// </summary>
        private byte cmdBlock;
        private byte cmdPage;
        private byte cmdPart;

        public ProgramForm(bool write)
        {
            InitializeComponent();
            // The flag set here fixes the mode for the life of the form; only the captions are
            // chosen in the constructor.
            programState = write;
            if (programState == true)
            {
                this.Text = "Write";
                button_Program.Text = "Write";
            }
            else
            {
                this.Text = "Read";
                button_Program.Text = "Read";
            }
            button_Cancel.Text = "Cancel";
        }

        private void ProgramForm_Load(object sender, EventArgs e)
        {
            // The 10 ms interval is the unit of both delay constants. The timer runs as long as
            // the form exists but does nothing while programFlag is false.
            timer1.Interval = 10;
            timer1.Start();
            // Overrides the designer's maximum; recieveDataHandle later sets it to 64 + zones * 4
            // once the zone count is known.
            progressBar1.Maximum = MainForm.PROGRESS_MAX;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Both countdowns advance only during a transfer, so leftover counts from an aborted
            // run have no effect until the next start reloads them.
            if (programFlag == true)
            {
                //读取数据延时计数
                if (rxDataDelayTimeCnt > 0)
                {
                    rxDataDelayTimeCnt--;
                    // Reaching zero ends the frame: the bytes collected so far are handled exactly
                    // once, and the next chunk will start a new frame.
                    if (rxDataDelayTimeCnt <= 0)
                    {
                        try
                        {
                            // A Windows Forms timer ticks on the UI thread, so Invoke runs
                            // recieveDataHandle synchronously there. Any exception it throws,
                            // including one from the decoding in updateDataInit, ends in the
                            // catch, which shows the alert without touching programFlag or the
                            // counters.
                            this.Invoke(new Action(
                                () =>
                                {
                                    recieveDataHandle(RxDataBuff, rxDataCnt);
                                }));
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Error,please retry！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                //发送数据延时计数
                if (txDataDelayTimeCnt > 0)
                {
                    txDataDelayTimeCnt--;
                    // Trace with a repeat count of 2: after 100 silent ticks the count drops to 1
                    // and the request is resent; after another 100 it drops to 0 and the transfer
                    // is abandoned.
                    if((txDataDelayTimeCnt <= 0)&&(txDataRepeatCnt > 0))
                    {
                        txDataRepeatCnt--;
                        if (txDataRepeatCnt <= 0)
                        {
                            // State is torn down before the modal alert because the timer keeps
                            // ticking while the message box is shown.
                            programFlag = false;
                            listByte.Clear();
                            SerialPortCloseHandle();
                            if (MessageBox.Show("Error,please make sure the cable is well connected or the radio is power ON！", "Alert", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                            {
                                // OK re-enables the buttons so the user can restart from block
                                // 0x00; Cancel closes the form, which FormClosing now allows
                                // because programFlag is already false.
                                button_Program.Enabled = true;
                                button_Cancel.Enabled = true;
                            }
                            else
                                this.Close();
                        }
                        else
                        {
                            // Resends the unchanged cmdBlock/cmdPage/cmdPart request and restarts
                            // its one-second wait.
                            sendDataHandle(cmdBlock, cmdPage, cmdPart);
                            txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                        }
                    }
                }
            }
        }

        private void button_Program_Click(object sender, EventArgs e)
        {
            // MainForm.comPort holds the text "None" when no port is configured; no transfer
            // starts in that case.
            if (MainForm.comPort == "None")
            {
                MessageBox.Show("COM is no exist, please reconfigure Commmunication Port！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The port is closed before PortName is changed because SerialPort throws when
            // PortName is set on an open port.
            serialPort1.Close();
            serialPort1.PortName = MainForm.comPort;
            try
            {
                // If Open throws, for example on a missing or busy port, the catch shows the
                // message and the buttons and programFlag keep their idle state, since those lines
                // come after Open.
                serialPort1.Open();
                button_Program.Enabled = false;
                button_Cancel.Enabled = false;

                // The counters are loaded before the first send so that the first timeout is
                // measured from this request.
                programFlag = true;
                listByte.Clear();
                txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;
                cmdBlock = 0x00;
                cmdPage = 0x00;
                cmdPart = 0x00;
                // Every transfer in either mode starts with block 0x00, page 0, part 0.
                sendDataHandle(cmdBlock, cmdPage, cmdPart);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Close goes through FormClosing, which refuses while a transfer is running.
            this.Close();
        }

        private void ProgramForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks closing by any route during a transfer; otherwise the port is closed as the
            // form goes away.
            if(programFlag == true)
                e.Cancel = true;
            else
                SerialPortCloseHandle();
        }

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The event can fire after an earlier call has already drained the port, so zero
            // available bytes are ignored.
            int len = serialPort1.BytesToRead;
            if (len <= 0)
            {
                return;
            }
            // A zero countdown means the previous frame was already handed to the timer, so this
            // chunk starts a fresh frame.
            if(rxDataDelayTimeCnt == 0)
            {
                rxDataCnt = 0;  
            }
            byte[] readBuffer = new byte[len];
            // The bytes are read before the overflow check so the port is drained even when the
            // chunk is then discarded.
            serialPort1.Read(readBuffer, 0, len);
            // Example: with 790 bytes stored and a 20-byte chunk, 810 exceeds 800, so the chunk is
            // dropped and the countdown is not reloaded.
            if((rxDataCnt + len) > RX_DATA_BUFF_SIZE)
            {
                return;
            }
            for (int i = 0; i < len; i++)
            {
                RxDataBuff[rxDataCnt++] = readBuffer[i];
            }
            // Each chunk restarts the 50 ms silence window, so a frame split over several events
            // is gathered into one buffer.
            rxDataDelayTimeCnt = RX_DATA_DELAY_TIME_CNT_SIZE;
        }

        /// <summary>
        /// Validates one received frame, stores it, picks the next request from the block in the
        /// reply and the last request sent, sends it and advances the progress bar. Frames that
        /// fail any check return silently and leave the retry countdown running, so the same
        /// request goes out again.
        /// </summary>
        private void recieveDataHandle(byte[] buf, Int32 len)
        {
            // Eight bytes is the smallest frame: the 6 header bytes and the 2 CRC bytes with an
            // empty payload.
            if (len < 8)
            {
                return;
            }

            // Checks the same two start bytes that sendDataHandle writes at offsets 0 and 1.
            if ((buf[0] != 0x9E) || (buf[1] != 0xA7))
            {
                return;
            }
            // Byte 5 is the payload length, so a whole frame needs buf[5] + 8 bytes; a payload of
            // 2 needs at least 10 received bytes.
            if (len < (buf[5] + 8))
            {
                return;
            }
            // The CRC covers header and payload and sits after them in low-then-high byte order.
            // With a payload of 2, bytes 0 to 7 are checked against byte 8 (low) and byte 9
            // (high).
            ushort crc = crc16(buf, buf[5] + 6);
            UInt16 readCrc = (UInt16)((buf[buf[5] + 7] << 8) | (buf[buf[5] + 6]));
            if (crc != readCrc)
            {
                return;
            }
            // A copy is needed because RxDataBuff is reused for the next frame. It holds all len
            // received bytes, which may run past the end of the frame.
            byte[] Tmp = new byte[len];

            Array.Copy(buf, 0, Tmp, 0, len);
            listByte.Add(Tmp);

            // Dispatches on the block byte of the reply. cmdPage and cmdPart still describe the
            // request just answered, and each case overwrites them with the next request.
            switch (buf[2])
            {
                // After the handshake both modes continue with block 0x01 page 0, the device
                // identity query.
                case 0x00:
                    cmdBlock = 0x01;
                    cmdPage = 0x00;
                    cmdPart = 0x00;
                    break;

                case 0x01:
                    if (programState == true)
                    {
                        // cmdPage tells which block 0x01 request this reply answers: 0 is the
                        // identity query, 1 the password, and anything else the password change.
                        if (cmdPage == 0x00)
                        {
                            // The 16-byte string at offset 7 must equal DeviceType, and byte 23
                            // must equal FreqRangeIndex, in row 0 of dtDeviceInfo before any data
                            // is written.
                            if ((string.Equals(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["DeviceType"]), byteArrayToString(buf, 7, 16)) == true) &&
                                (Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"]) == buf[23]))
                            {
                                // Bytes 24, 25 and 27 must match fixed values; byte 26 is not
                                // compared.
                                if (((buf[24] != 0x56) || (buf[25] != 0x32)) || (buf[27] != 0x35))
                                {
                                    // programFlag is cleared before Close, because FormClosing
                                    // would cancel the close while it is still true.
                                    programFlag = false;
                                    listByte.Clear();
                                    SerialPortCloseHandle();
                                    MessageBox.Show("Software version is incompatible, please use other compatible programming software or upgrade your radio to match the software version!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Close();
                                    return;
                                }
                                // A nonzero byte 6 leads to page 1, which sends ProgramPassword;
                                // zero skips the password step.
                                if (buf[6] > 0)
                                {
                                    cmdBlock = 0x01;
                                    cmdPage = 0x01;
                                    cmdPart = 0x00;
                                }
                                else
                                {
                                    // With ChangePasswordEn set, page 2 sends ChangePassword
                                    // before the configuration; otherwise the write goes straight
                                    // to block 0x02.
                                    if (Convert.ToBoolean(MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"]) == true)
                                    {
                                        cmdBlock = 0x01;
                                        cmdPage = 0x02;
                                        cmdPart = 0x00;
                                    }
                                    else
                                    {
                                        cmdBlock = 0x02;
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
                                MessageBox.Show("Model or Frequency Range is mismatching!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Close();
                                return;
                            }
                        }
                        else if (cmdPage == 0x01)
                        {
                            // In the page 1 reply a nonzero byte 6 accepts the password and the
                            // transfer moves on; zero shows the password alert.
                            if (buf[6] > 0)
                            {
                                if (Convert.ToBoolean(MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"]) == true)
                                {
                                    cmdBlock = 0x01;
                                    cmdPage = 0x02;
                                    cmdPart = 0x00;
                                }
                                else
                                {
                                    cmdBlock = 0x02;
                                    cmdPage = 0x00;
                                    cmdPart = 0x00;
                                }
                            }
                            else
                            {
                                txDataDelayTimeCnt = 0;
                                txDataRepeatCnt = 0;
                                DialogResult rs = MessageBox.Show("Password Error！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (rs == DialogResult.OK)
                                {
                                    //密码输入框
                                    InputPasswordForm frmInputPassword = new InputPasswordForm();
                                    // On OK, page 1 is requested again. It equals the header of
                                    // this reply, so the progress bar does not step for the retry.
                                    if (frmInputPassword.ShowDialog() == DialogResult.OK)
                                    {
                                        frmInputPassword.Dispose();
                                        cmdBlock = 0x01;
                                        cmdPage = 0x01;
                                        cmdPart = 0x00;
                                    }
                                    else
                                    {
                                        frmInputPassword.Dispose();
                                        programFlag = false;
                                        listByte.Clear();
                                        SerialPortCloseHandle();
                                        this.Close();
                                        return;
                                    }
                                }
                                else
                                {
                                    programFlag = false;
                                    listByte.Clear();
                                    SerialPortCloseHandle();
                                    this.Close();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Only page 2 reaches this branch, so the password change was answered
                            // and the base configuration follows.
                            cmdBlock = 0x02;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                    }
                    else
                    {
                        if (cmdPage == 0x00)
                        {
                            // In read mode MainForm.deviceInfoChange receives the reported type
                            // string and frequency range byte, and a true result lets the read
                            // continue.
                            if (MainForm.deviceInfoChange(byteArrayToString(buf, 7, 16), buf[23]) == true)
                            {
                                if (((buf[24] != 0x56) || (buf[25] != 0x32)) || (buf[27] != 0x35))
                                {
                                    programFlag = false;
                                    listByte.Clear();
                                    SerialPortCloseHandle();
                                    MessageBox.Show("Software version is incompatible, please use other compatible programming software or upgrade your radio to match the software version!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Close();
                                    return;
                                }
                                if (buf[6] > 0)
                                {
                                    cmdBlock = 0x01;
                                    cmdPage = 0x01;
                                    cmdPart = 0x00;
                                }
                                else
                                {
                                    // The read sequence skips the password change and requests the
                                    // configuration from block 0x82.
                                    cmdBlock = 0x82;
                                    cmdPage = 0x00;
                                    cmdPart = 0x00;
                                }
                            }
                            else
                            {
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();
                                MessageBox.Show("Model or Frequency Range is mismatching!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Close();
                                return;
                            }
                        }
                        else if (cmdPage == 0x01)
                        {
                            if (buf[6] > 0)
                            {
                                cmdBlock = 0x82;
                                cmdPage = 0x00;
                                cmdPart = 0x00;
                            }
                            else
                            {
                                txDataDelayTimeCnt = 0;
                                txDataRepeatCnt = 0;
                                DialogResult rs = MessageBox.Show("Password Error！", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (rs == DialogResult.OK)
                                {
                                    //密码输入框
                                    InputPasswordForm frmInputPassword = new InputPasswordForm();
                                    if (frmInputPassword.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        frmInputPassword.Dispose();
                                        cmdBlock = 0x01;
                                        cmdPage = 0x01;
                                        cmdPart = 0x00;
                                    }
                                    else
                                    {
                                        frmInputPassword.Dispose();
                                        programFlag = false;
                                        listByte.Clear();
                                        SerialPortCloseHandle();
                                        this.Close();
                                        return;
                                    }
                                }
                                else
                                {
                                    programFlag = false;
                                    listByte.Clear();
                                    SerialPortCloseHandle();
                                    this.Close();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            cmdBlock = 0x82;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                    }
                    break;


                case 0x02:
                    // Page 1 (base configuration) is the last request of block 0x02, so its reply
                    // moves on to the zones in block 0x03.
                    if (cmdPage >= 1)
                    {
                        cmdBlock = 0x03;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        if (cmdPage == 0x00)
                        {
                            // Clamps the zone count to 1..ZONE_SIZE. With zoneNum 0 one zone is
                            // sent; with 3 zones the bar maximum becomes 64 + 3 * 4 = 76.
                            if (MainForm.zoneNum < 1)
                            {
                                ProgramZoneNum = 1;
                            }
                            else if (MainForm.zoneNum > MainForm.ZONE_SIZE)
                            {
                                ProgramZoneNum = MainForm.ZONE_SIZE;
                            }
                            else
                            {
                                ProgramZoneNum = MainForm.zoneNum;
                            }
                            progressBar1.Maximum = 64 + ProgramZoneNum * 4;
                        }
                        // Steps from page 0 (counts) to page 1 (base configuration).
                        cmdPage++;
                    }
                    break;

                case 0x03:
                    // Each zone takes parts 0 to 3. With ProgramZoneNum 2 the requests run (0,0)
                    // to (0,3), then (1,0) to (1,3), then block 0x04.
                    if (cmdPart >= 3)
                    {
                        if (cmdPage >= ProgramZoneNum - 1)
                        {
                            cmdBlock = 0x04;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                        else
                        {
                            cmdPage++;
                            cmdPart = 0x00;
                        }
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;

                case 0x04:
                    // Part k carries contacts 8k to 8k+7. The number of requests depends only on
                    // LINKMAN_SIZE, and parts past the stored contacts go out with an empty
                    // payload.
                    if (cmdPart >= (MainForm.LINKMAN_SIZE / 8 - 1))
                    {
                        cmdBlock = 0x05;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;

                case 0x05:
                    // One page per group list. RX_GROUP_LIST_SIZE pages are requested, and pages
                    // past the existing lists carry no payload.
                    if (cmdPage >= MainForm.RX_GROUP_LIST_SIZE - 1)
                    {
                        cmdBlock = 0x06;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;

                case 0x06:
                    // Four messages per part, so LINKMAN-style sizing applies: SMS_SIZE / 4
                    // requests in all.
                    if (cmdPart >= (MainForm.SMS_SIZE / 4 - 1))
                    {
                        cmdBlock = 0x07;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;

                case 0x07:
                    // One page per scan list, SCAN_LIST_SIZE pages in all, with empty payloads
                    // past the existing lists.
                    if (cmdPage >= MainForm.SCAN_LIST_SIZE - 1)
                    {
                        cmdBlock = 0x08;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;

                case 0x08:
                    // Parts 0 to 8 make nine requests, room for 36 keys at four per part.
                    if (cmdPart >= 8)
                    {
                        // Block 0x20 carries the last-program date and its reply ends the write.
                        cmdBlock = 0x20;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;

                case 0x82:
                    // Mirrors block 0x02 for reading: page 0 returns the counts and page 1 the
                    // base configuration.
                    if (cmdPage >= 1)
                    {
                        cmdBlock = 0x83;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        if (cmdPage == 0x00)
                        {
                            // The zone count is taken from byte 6 of the device's page 0 reply,
                            // the same position block 0x02 page 0 writes it to; 0 becomes 1 and
                            // anything above ZONE_SIZE becomes ZONE_SIZE.
                            if (buf[6] < 1)
                            {
                                ProgramZoneNum = 1;
                            }
                            else if (buf[6] > MainForm.ZONE_SIZE)
                            {
                                ProgramZoneNum = MainForm.ZONE_SIZE;
                            }
                            else
                            {
                                ProgramZoneNum = buf[6];
                            }
                            progressBar1.Maximum = 64 + ProgramZoneNum * 4;
                        }
                        cmdPage++;
                    }
                    break;

                case 0x83:
                    // Same zone/part walk as block 0x03, using the zone count the device reported.
                    if (cmdPart >= 3)
                    {
                        if (cmdPage >= ProgramZoneNum - 1)
                        {
                            cmdBlock = 0x84;
                            cmdPage = 0x00;
                            cmdPart = 0x00;
                        }
                        else
                        {
                            cmdPage++;
                            cmdPart = 0x00;
                        }
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;

                case 0x84:
                    // Read counterpart of block 0x04, walking the same number of parts.
                    if (cmdPart >= (MainForm.LINKMAN_SIZE / 8 - 1))
                    {
                        cmdBlock = 0x85;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;

                case 0x85:
                    // Read counterpart of block 0x05.
                    if (cmdPage >= MainForm.RX_GROUP_LIST_SIZE - 1)
                    {
                        cmdBlock = 0x86;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;

                case 0x86:
                    // Read counterpart of block 0x06.
                    if (cmdPart >= (MainForm.SMS_SIZE / 4 - 1))
                    {
                        cmdBlock = 0x87;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;

                case 0x87:
                    // Read counterpart of block 0x07.
                    if (cmdPage >= MainForm.SCAN_LIST_SIZE - 1)
                    {
                        cmdBlock = 0x88;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPage++;
                    }
                    break;

                case 0x88:
                    // After the ninth key part, block 0xA0 ends the read and triggers decoding.
                    if (cmdPart >= 8)
                    {
                        cmdBlock = 0xA0;
                        cmdPage = 0x00;
                        cmdPart = 0x00;
                    }
                    else
                    {
                        cmdPart++;
                    }
                    break;

                case 0x20:
                    // Final write reply. The Sleep blocks the UI thread for half a second after
                    // the port is closed and before the success alert.
                    programFlag = false;
                    listByte.Clear();
                    SerialPortCloseHandle();
                    Thread.Sleep(500);
                    MessageBox.Show("Write Datas Successfully!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                    return;

                // Final reply of a read. Everything collected in listByte is decoded into MainForm
                // before the list is cleared. When decoding rejects the data, the error is shown
                // and the dialog result is Cancel.
                case 0xA0:
                    // The port is closed and the flag cleared before decoding, so a long decode or
                    // its alert cannot trigger a resend.
                    programFlag = false;
                    SerialPortCloseHandle();
                    if((updateDataInit() == true))
                    {
                        listByte.Clear();
                        MessageBox.Show("Read Datas Successfully!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // KeyVisible is cleared only on a successful read.
                        MainForm.KeyVisible = false;
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        listByte.Clear();
                        MessageBox.Show("Read Datas Error!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                    return;

            }
            // Every case that did not return lands here, so each accepted reply immediately sends
            // the next request with a fresh wait and retry budget.
            txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
            txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;
            sendDataHandle(cmdBlock, cmdPage, cmdPart);
            // Block 0x00 is only requested at the start of a transfer, so the bar is reset when
            // its reply arrives.
            if (buf[2] == 0x00)
            {
                progressBar1.Value = 0;
            }
            if (progressBar1.Value < progressBar1.Maximum)
            {
                // The bar steps only when the new request differs from the reply's
                // block/page/part. A repeated request, as in the password retry, leaves it
                // unchanged, and the check above keeps it within Maximum.
                if ((buf[2] != cmdBlock) || (buf[3] != cmdPage) || (buf[4] != cmdPart))
                {
                    progressBar1.Value++;
                }
            }
        }

        /// <summary>
        /// Builds and writes one request frame: start bytes at 0 and 1, block/page/part at 2 to 4,
        /// payload length at 5, payload from 6, then a 2-byte CRC. Read requests and identity
        /// queries carry no payload; write blocks fill it from MainForm's tables in the layout
        /// updateDataInit decodes.
        /// </summary>
        private void sendDataHandle(byte block, byte page, byte part)
        {
            byte[] buf = new byte[TX_DATA_BUFF_SIZE];
            // index is the next free payload byte; at the end index - 6 is the payload length.
            int index = 6;
            buf[0] = 0x9E;
            buf[1] = 0xA7;
            buf[2] = block;
            buf[3] = page;
            buf[4] = part;

            switch (block)
            {
                case 0x00:
                    // The handshake payload is one byte: 1 for write, 0 for read.
                    if (programState == true)
                        buf[index++] = 0x01;
                    else
                        buf[index++] = 0x00;
                    break;
                case 0x01:
                    if (page == 0x00)
                        buf[5] = 0x00;
                    else if (page == 0x01)
                    {
                        // The password goes out as 6 GBK bytes, zero-padded when shorter.
                        stringToByteArray(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["ProgramPassword"]), buf, index, 6);
                        index += 6;
                    }
                    else if (page == 0x02)
                    {
                        stringToByteArray(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["ChangePassword"]), buf, index, 6);
                        index += 6;
                    }

                    break;

                case 0x02:  //基础配置
                    // Page 0 carries the counts that the 0x82 page 0 reply is checked against:
                    // zone count, per-zone channel counts, then the contact, group list, message,
                    // scan list and key counts, and four zero bytes.
                    if (page == 0x00)
                    {
                        buf[index++] = (byte)MainForm.zoneNum;
                        // ZONE_SIZE_MAX slots are filled, with zeros after the last zone. On
                        // reading, updateDataInit steps 64 bytes over this area.
                        for (int i = 0; i < MainForm.ZONE_SIZE_MAX; i++)
                        {
                            if (i < MainForm.zoneNum)
                            {
                                buf[index++] = (byte)MainForm.channelNum[i];
                            }
                            else
                            {
                                buf[index++] = 0;
                            }
                        }
                        // The casts keep only the low 8 bits of each count.
                        buf[index++] = (byte)MainForm.dtLinkman.Rows.Count;
                        buf[index++] = (byte)MainForm.listRxGroupListName.Count;
                        buf[index++] = (byte)MainForm.dt_SMS.Rows.Count;
                        buf[index++] = (byte)(MainForm.listScanListName.Count);
                        buf[index++] = (byte)MainForm.dt_AES256.Rows.Count;
                        buf[index++] = (byte)(0);
                        buf[index++] = (byte)(0);
                        buf[index++] = (byte)(0);
                        buf[index++] = (byte)(0);
                    }
                    else if (page == 0x01)
                    {
                        // Field order here matches the decoding of the 0x82 page 1 reply in
                        // updateDataInit byte for byte.
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["NoiseLevel"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["SavePowerMode"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["TOT"]);
                        // LocalID is sent as 3 little-endian bytes, so 0x123456 becomes 56 34 12
                        // and any higher bits are dropped.
                        int tmpLocalID = Convert.ToInt32(MainForm.dtBaseConfigInfo.Rows[0]["LocalID"]);
                        buf[index++] = (byte)tmpLocalID;
                        buf[index++] = (byte)((tmpLocalID) >> 8);
                        buf[index++] = (byte)((tmpLocalID) >> 16);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["VoxLevel"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["VoxDelayTime"]);
                        // Six tone settings packed into bits 0 to 5. OpenAlertTone = 1 and
                        // KeyAlertTone = 1 give 0b000101 = 0x05.
                        Int16 flag = Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["OpenAlertTone"]);
                        flag |= (Int16)(Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["LowBatAlertTone"]) << 1);
                        flag |= (Int16)(Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["KeyAlertTone"]) << 2);
                        flag |= (Int16)(Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"]) << 3);
                        flag |= (Int16)(Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["SMS_AlertTone"]) << 4);
                        flag |= (Int16)(Convert.ToInt16(MainForm.dtBaseConfigInfo.Rows[0]["Voicebroadcast"]) << 5);
                        buf[index++] = (byte)flag;
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["LongPressTime"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF1_ShortPress"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF1_LongPress"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF2_ShortPress"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF2_LongPress"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P1_ShortPress"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P1_LongPress"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P2_ShortPress"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P2_LongPress"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["LanguageDisplay"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["BacklightLevel"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["BacklightTime"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["LockKeyTime"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["RemoteMoniTime"]);
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["ScanListSelect"]);
                        // The Boolean is sent as 1 or 0, and the decoder maps any nonzero byte
                        // back to true.
                        if (Convert.ToBoolean(MainForm.dtBaseConfigInfo.Rows[0]["FreqDisplay"]) == true)
                        {
                            buf[index++] = 0x01;
                        }
                        else
                        {
                            buf[index++] = 0x00;
                        }
                        buf[index++] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["CallHangTime"]);
                        // Nineteen zero bytes pad the page after CallHangTime.
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                        buf[index++] = 0x00;
                    }
                    break;

                case 0x03:  //区域/信道
                    {
                        // The page is the zone index. A page at or beyond zoneNum, possible when
                        // ProgramZoneNum was clamped up to 1, sends an empty payload.
                        if (page < MainForm.zoneNum)
                        {
                            // Only part 0 starts with the 17-byte zone name. Each channel entry is
                            // 39 bytes, so part 0 can reach 17 + 4 * 39 = 173 bytes and other
                            // parts 156.
                            if (part == 0x00)
                            {

                                stringToByteArray(MainForm.listZoneName[page], buf, index, 17);
                                index += 17;
                            }
                            // Part p covers channels 4p to 4p+3. With 10 channels, part 2 sends
                            // channels 8 and 9 and part 3 sends nothing.
                            for (int i = (part * 4); i < MainForm.channelNum[page]; i++)
                            {
                                if ((i - (part * 4)) >= 4)
                                {
                                    break;
                                }

                                stringToByteArray(MainForm.listChannelName[page][i], buf, index, 17);
                                index += 17;

                                // 读取行数据保存至buf[]  
                                Double RxFreq = Convert.ToDouble(MainForm.listChannelInfo[page].Rows[i]["RxFreq"]);
                                // The frequency is scaled by one million and sent as 4
                                // little-endian bytes; 438.5 becomes 438500000 = 0x1A22FAA0, sent
                                // as A0 FA 22 1A.
                                Int32 num = (int)Math.Round(RxFreq * 1000000);
                                buf[index++] = (byte)(num);
                                buf[index++] = (byte)(num >> 8);
                                buf[index++] = (byte)(num >> 16);
                                buf[index++] = (byte)(num >> 24);
                                Double TxFreq = Convert.ToDouble(MainForm.listChannelInfo[page].Rows[i]["TxFreq"]);
                                num = (int)Math.Round(TxFreq * 1000000);
                                buf[index++] = (byte)(num);
                                buf[index++] = (byte)(num >> 8);
                                buf[index++] = (byte)(num >> 16);
                                buf[index++] = (byte)(num >> 24);
                                // Mode byte: WorkMode in the low bits, PowerLevel at bit 2,
                                // TxLimit from bit 3, OnlyRx as 0x20. WorkMode 1, PowerLevel 1,
                                // TxLimit 2 give 1 | 4 | 16 = 0x15.
                                num = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["WorkMode"]);
                                Int32 flag = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["PowerLevel"]) << 2;
                                flag |= Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["TxLimit"]) << 3;
                                if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["OnlyRx"]) == true)
                                {
                                    flag |= 0x20;
                                }
                                num |= flag;
                                buf[index++] = (byte)(num);
                                // Receive colour code in the low nibble, transmit in the high:
                                // Rx_CC 1 and Tx_CC 2 give 0x21.
                                num = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Rx_CC"]);
                                flag = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Tx_CC"]) << 4;
                                num |= flag;
                                buf[index++] = (byte)(num);
                                buf[index++] = Convert.ToByte(MainForm.listChannelInfo[page].Rows[i]["TxLinkman"]);
                                buf[index++] = Convert.ToByte(MainForm.listChannelInfo[page].Rows[i]["RxGroupList"]);
                                // VoiceEncrypt is stored as text and parsed here, then sent as 2
                                // little-endian bytes.
                                num = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["VoiceEncrypt"]);
                                buf[index++] = (byte)num;
                                buf[index++] = (byte)(num >> 8);

                                // Two bytes per sub-tone. Type 0 sends FF FF. Type 1 sends the
                                // tone times ten, so 88.5 becomes 885 = 0x0375, sent as 75 03.
                                // Types 2 and 3 send the code with 0x2 or 0xA in the top nibble.
                                int flag2 = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["RxSubType"]);
                                switch (flag2)
                                {
                                    case 0:
                                        buf[index++] = (byte)(0xFF);
                                        buf[index++] = (byte)(0xFF);
                                        break;

                                    case 1:
                                        Double freq2 = Convert.ToDouble(MainForm.listChannelInfo[page].Rows[i]["Rx_CTCSS"]);
                                        num = (int)(freq2 * 10);
                                        buf[index++] = (byte)(num);
                                        buf[index++] = (byte)(num >> 8);
                                        break;

                                    case 2:
                                        // The stored text is parsed as decimal, so "023" becomes
                                        // 23, or 0x0017, and with 0x2000 added it goes out as 17
                                        // 20; the decoder masks with 0x07FF and formats it back to
                                        // "023".
                                        num = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Rx_DCS"]);
                                        num |= (0x02 << 12);
                                        buf[index++] = (byte)(num);
                                        buf[index++] = (byte)(num >> 8);
                                        break;

                                    case 3:
                                        num = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Rx_DCS"]);
                                        num |= (0x0A << 12);
                                        buf[index++] = (byte)(num);
                                        buf[index++] = (byte)(num >> 8);
                                        break;
                                }

                                flag2 = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["TxSubType"]);
                                switch (flag2)
                                {
                                    case 0:
                                        buf[index++] = (byte)(0xFF);
                                        buf[index++] = (byte)(0xFF);
                                        break;

                                    case 1:
                                        Double freq2 = Convert.ToDouble(MainForm.listChannelInfo[page].Rows[i]["Tx_CTCSS"]);
                                        num = (int)(freq2 * 10);
                                        buf[index++] = (byte)(num);
                                        buf[index++] = (byte)(num >> 8);
                                        break;

                                    case 2:
                                        num = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Tx_DCS"]);
                                        num |= (0x02 << 12);
                                        buf[index++] = (byte)(num);
                                        buf[index++] = (byte)(num >> 8);
                                        break;

                                    case 3:
                                        num = Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["Tx_DCS"]);
                                        num |= (0x0A << 12);
                                        buf[index++] = (byte)(num);
                                        buf[index++] = (byte)(num >> 8);
                                        break;
                                }

                                // Flag byte: encryption enable bit 0, SlotSelect at bits 1 and 2,
                                // TDMA 0x08, any nonzero BandWidth 0x10, Compand 0x20, Emphasize
                                // 0x40, extended encryption 0x80.
                                flag = 0;
                                if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["VoiceEncryptEnable"]) == true)
                                {
                                    flag = 0x01;
                                }
                                flag |= Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["SlotSelect"]) << 1;
                                if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["TDMA"]) == true)
                                {
                                    flag |= 0x08;
                                }
                                if (Convert.ToInt32(MainForm.listChannelInfo[page].Rows[i]["BandWidth"]) > 0)
                                {
                                    flag |= 0x10;
                                }
                                if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["Compand"]) == true)
                                {
                                    flag |= 0x20;
                                }
                                if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["Emphasize"]) == true)
                                {
                                    flag |= 0x40;
                                }
                                if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["ExtendEncryptEnable"]) == true)
                                {
                                    flag |= 0x80;
                                }
                                buf[index++] = (byte)flag;

                                // Second flag byte holds only the two no-match call options, as
                                // bits 0 and 1.
                                flag = 0;
                                if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["ID_NO_MatchCall"]) == true)
                                {
                                    flag = 0x01;
                                }
                                if (Convert.ToBoolean(MainForm.listChannelInfo[page].Rows[i]["CC_NO_MatchCall"]) == true)
                                {
                                    flag |= 0x02;
                                }
                                buf[index++] = (byte)flag;
                                buf[index++] = Convert.ToByte(MainForm.listChannelInfo[page].Rows[i]["ExtendEncryptId"]);
                                // The trailing zero keeps every channel entry at 39 bytes, so the
                                // decoder can step 22 bytes past the fields after the name.
                                buf[index++] = 0x00;
                            }
                        }
                    }
                    break;

                case 0x04:  //通讯录
                    // Eight contacts per part, 22 bytes each: position, type, 17-byte name, 3-byte
                    // ID.
                    for (int i = (part * 8); i < MainForm.dtLinkman.Rows.Count; i++)
                    {
                        if ((i - (part * 8)) >= 8)
                        {
                            break;
                        }
                        // The position byte is 1-based; the decoder skips it.
                        buf[index++] = (byte)(i + 1);
                        // The type string in column 1 becomes 6 or 5, and any other text becomes
                        // 4; the decoder maps 6 and 5 back and turns everything else into "Group
                        // Call".
                        if (MainForm.dtLinkman.Rows[i][1].ToString() == "All Call")
                        {
                            buf[index++] = (byte)(2 * 3);
                        }
                        else if (MainForm.dtLinkman.Rows[i][1].ToString() == "Individual Call")
                        {
                            buf[index++] = (byte)(1 * 3 + 2);
                        }
                        else
                        {
                            buf[index++] = (byte)(1 * 3 + 1);
                        }
                        stringToByteArray(MainForm.dtLinkman.Rows[i][0].ToString(), buf, index, 17);
                        index += 17;
                        // The contact ID is sent as 3 little-endian bytes, like LocalID.
                        Int32 tmpLinkmanID = Convert.ToInt32(MainForm.dtLinkman.Rows[i][2]);
                        buf[index++] = (byte)tmpLinkmanID;
                        buf[index++] = (byte)(tmpLinkmanID >> 8);
                        buf[index++] = (byte)(tmpLinkmanID >> 16);
                    }
                    break;

                case 0x05:  //组呼列表
                    // One group list per page: 17-byte name, member count, then 4 bytes per
                    // member, an index byte and a 3-byte little-endian ID.
                    if (page < MainForm.listRxGroupListName.Count)
                    {
                        stringToByteArray(MainForm.listRxGroupListName[page], buf, index, 17);
                        index += 17;
                        buf[index++] = (byte)(MainForm.listRxGroupListMember[page].Count);
                        for (int i = 0; i < MainForm.listRxGroupListMember[page].Count; i++)
                        {
                            buf[index++] = (byte)(i);

                            Int32 tmpGroupListName = MainForm.listRxGroupListMember[page][i];
                            buf[index++] = (byte)tmpGroupListName;
                            buf[index++] = (byte)(tmpGroupListName >> 8);
                            buf[index++] = (byte)(tmpGroupListName >> 16);


                        }
                    }
                    break;

                case 0x06:  //短信
                    // Four messages per part, each in a 40-byte zero-padded GBK field.
                    for (int i = (part * 4); i < MainForm.dt_SMS.Rows.Count; i++)
                    {
                        if ((i - (part * 4)) >= 4)
                        {
                            break;
                        }
                        stringToByteArray(MainForm.dt_SMS.Rows[i][0].ToString(), buf, index, 40);
                        index += 40;
                    }
                    break;

                case 0x07:  //扫描列表
                    // One scan list per page: 17-byte name, member count, then one zone byte and
                    // one channel byte per member.
                    if (page < MainForm.listScanListName.Count)
                    {
                        stringToByteArray(MainForm.listScanListName[page], buf, index, 17);
                        index += 17;
                        buf[index++] = (byte)(MainForm.listScanListMember[page].Rows.Count);
                        for (int i = 0; i < MainForm.listScanListMember[page].Rows.Count; i++)
                        {
                            buf[index++] = Convert.ToByte(MainForm.listScanListMember[page].Rows[i][0]);
                            buf[index++] = Convert.ToByte(MainForm.listScanListMember[page].Rows[i][1]);
                        }
                    }
                    break;

                case 0x08:  //AES256
                    // Four keys per part, each one number byte followed by 32 key bytes.
                    for (int i = (part * 4); i < MainForm.dt_AES256.Rows.Count; i++)
                    {
                        if ((i - (part * 4)) >= 4)
                        {
                            break;
                        }
                        buf[index++] = Convert.ToByte(MainForm.dt_AES256.Rows[i][0]);
                        // The key text must be exactly 64 hex digits to be converted. Otherwise
                        // the 32 bytes stay zero from the new array, and index still moves on by
                        // 32.
                        hexStringToByteArray(MainForm.dt_AES256.Rows[i][1].ToString(), buf, index, 64);
                        index += 32;
                    }
                    break;

                case 0x82:  //基础配置
                    buf[5] = 0x00;
                    break;
                case 0x83:  //区域/信道
                    buf[5] = 0x00;
                    break;

                case 0x84:  //通讯录
                    buf[5] = 0x00;
                    break;

                case 0x85:  //组呼列表
                    buf[5] = 0x00;
                    break;

                case 0x86:  //短信
                    buf[5] = 0x00;
                    break;

                case 0x87:  //扫描列表
                    buf[5] = 0x00;
                    break;

                case 0x88:  //AES256
                    buf[5] = 0x00;
                    break;

                case 0x20:  //日期
                    // The last-program date text goes out as a 10-byte GBK field.
                    stringToByteArray(MainForm.dtDeviceInfo.Rows[0]["LastProgramDate"].ToString(), buf, index, 10);
                    index += 10;
                    break;

                case 0xA0:
                    buf[5] = 0x00;
                    break;
            }
            // The length comes from how far index moved: a handshake payload of 1 byte gives index
            // 7, length 1, and a 9-byte frame.
            buf[5] = (byte)(index - 6);       //数据域长度
            // The CRC covers bytes 0 to length + 5 and is stored low byte first, the order
            // recieveDataHandle checks on replies.
            ushort byteCRC16 = crc16(buf, buf[5] + 6);    //CRC校验
            buf[buf[5] + 6] = (byte)(byteCRC16);
            buf[buf[5] + 7] = (byte)(byteCRC16 >> 8);

            // With the port closed nothing is written and the alert is shown, while the caller's
            // retry countdown keeps running.
            if (serialPort1.IsOpen == true)
            {
                serialPort1.Write(buf, 0, buf[5] + 8);
            }
            else
            {
                MessageBox.Show("Serial Port is not OPEN!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void listChannelInfoDataTableAdd()
        {
            // One table of channel columns per zone. updateDataInit clears listChannelInfo first
            // and then calls this once per zone in order, so a table's position equals its zone
            // index.
            DataTable dt = new DataTable();
            DataColumnCollection columns = dt.Columns;
            columns.AddRange(new DataColumn[]{new DataColumn("RxFreq", typeof(string)),new DataColumn("TxFreq", typeof(string)),new DataColumn("WorkMode", typeof(Int32)),new DataColumn("PowerLevel", typeof(Int32)),
                new DataColumn("TxLimit", typeof(Int32)),new DataColumn("Rx_CC", typeof(Int32)),new DataColumn("Tx_CC", typeof(Int32)),new DataColumn("TxLinkman", typeof(Int32)),
                new DataColumn("RxGroupList", typeof(Int32)),new DataColumn("VoiceEncryptEnable", typeof(Boolean)),new DataColumn("VoiceEncrypt", typeof(string)),
                new DataColumn("SlotSelect", typeof(Int32)),new DataColumn("TDMA", typeof(Boolean)),
                new DataColumn("RxSubType", typeof(Int32)),new DataColumn("Rx_CTCSS", typeof(string)),new DataColumn("Rx_DCS", typeof(string)),new DataColumn("TxSubType", typeof(Int32)),
                new DataColumn("Tx_CTCSS", typeof(string)),new DataColumn("Tx_DCS", typeof(string)),new DataColumn("BandWidth", typeof(Int32)),new DataColumn("Compand", typeof(Boolean)),new DataColumn("Emphasize", typeof(Boolean)),new DataColumn("OnlyRx", typeof(Boolean)),
                new DataColumn("ID_NO_MatchCall", typeof(Boolean)),new DataColumn("CC_NO_MatchCall", typeof(Boolean)),new DataColumn("ExtendEncryptEnable", typeof(Boolean)),new DataColumn("ExtendEncryptId", typeof(Int32))});
            MainForm.listChannelInfo.Add(dt);
        }

        /// <summary>
        /// Decodes the stored read replies into MainForm in sequence: device info, counts
        /// (range-checked), base configuration, zones and channels, contacts, group lists,
        /// messages, scan lists and keys. It returns false only when a count check fails, and the
        /// device info written before those checks stays changed. A frame missing from listByte
        /// makes findUpdateData return listByte.Count, and the resulting index exception reaches
        /// the catch in timer1_Tick.
        /// </summary>
        private Boolean updateDataInit()
        {
            int index;
            //基础信息
            int tmpIndex = findUpdateData(0x01, 0x00, 0x00);
            // In the identity reply the type string sits at offset 7 (16 bytes), the frequency
            // range index at 23, and the version at 24.
            index = 7;
            MainForm.dtDeviceInfo.Rows[0]["DeviceType"] = byteArrayToString(listByte[tmpIndex], index, 16);
            index += 16;
            // A range index past the end of MainForm.FREQ_RANGE is replaced by 3.
            if (listByte[tmpIndex][index] > MainForm.FREQ_RANGE.Length - 1)
            {
                MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = 0x03;
            }
            else
            {
                MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = listByte[tmpIndex][index];
            }
            index++;
            // A payload length of 48 means a 20-byte version field, anything else an 8-byte one.
            // The 10-byte date therefore starts at offset 44 or 32.
            if (listByte[tmpIndex][5] == 48)
            {
                MainForm.dtDeviceInfo.Rows[0]["SoftwareVersion"] = byteArrayToString(listByte[tmpIndex], index, 20);
                index += 20;
            }
            else
            {
                MainForm.dtDeviceInfo.Rows[0]["SoftwareVersion"] = byteArrayToString(listByte[tmpIndex], index, 8);
                index += 8;
            }
            //判断是否为乱码
            for (int i = 0; i < 10; i++)
            {
                // Forces the date field into digit-and-dash shape in place in the stored frame:
                // positions 4 and 7 become '-', and any non-digit elsewhere becomes '0', so
                // letters in the first two positions read "00".
                if ((i == 4) || (i == 7))
                {
                    if (listByte[tmpIndex][index + i] != '-')
                    {
                        listByte[tmpIndex][index + i] = (byte)'-';
                    }
                }
                else
                {
                    if ((listByte[tmpIndex][index + i] < '0') || (listByte[tmpIndex][index + i] > '9'))
                    {
                        listByte[tmpIndex][index + i] = (byte)'0';
                    }
                }
            }
            MainForm.dtDeviceInfo.Rows[0]["LastProgramDate"] = byteArrayToString(listByte[tmpIndex], index, 10);
/*********************************************************************************************************/

            //基础配置
            tmpIndex = findUpdateData(0x82, 0x00, 0x00);
            index = 6;
            // Byte 6 of the counts reply is the zone count and must be 1..ZONE_SIZE; the checks
            // that follow stop at the first bad value before any count is stored.
            if ((listByte[tmpIndex][index] < 1) || (listByte[tmpIndex][index] > MainForm.ZONE_SIZE))
            {
                return false;
            }
            index++;
            // Only the first zoneCount channel counts are checked, each against 1..CHANNEL_SIZE.
            for (int i = 0; i < MainForm.ZONE_SIZE; i++)
            {
                if (i < listByte[tmpIndex][index - 1])
                {
                    if ((listByte[tmpIndex][index + i] < 1) || (listByte[tmpIndex][index + i] > MainForm.CHANNEL_SIZE))
                    {
                        return false;
                    }
                }
            }
            // 7 + 64 = 71, the contact count, followed by the group list, message and scan list
            // counts; each must be at least 1 and within its maximum.
            index += 64;
            if ((listByte[tmpIndex][index] < 1) || (listByte[tmpIndex][index] > MainForm.LINKMAN_SIZE))
            {
                return false;
            }
            index++;
            if ((listByte[tmpIndex][index] < 1) || (listByte[tmpIndex][index] > MainForm.RX_GROUP_LIST_SIZE))
            {
                return false;
            }
            index++;
            if ((listByte[tmpIndex][index] < 1) || (listByte[tmpIndex][index] > MainForm.SMS_SIZE))
            {
                return false;
            }
            index++;
            if ((listByte[tmpIndex][index] < 1) || (listByte[tmpIndex][index] > MainForm.SCAN_LIST_SIZE))
            {
                return false;
            }
            // The counts are stored only after every check has passed. The key count at offset 75
            // is read without a range check.
            index = 6;
            MainForm.zoneNum = listByte[tmpIndex][index];   //区域数量
            index++;
            for (int i = 0; i < MainForm.ZONE_SIZE; i++)
            {
                if (i < MainForm.zoneNum)
                {
                    MainForm.channelNum[i] = listByte[tmpIndex][index + i];  //各区域信道数量
                }
                else
                {
                    MainForm.channelNum[i] = 0;
                }
            }
            index += 64;
            MainForm.linkmanNum = listByte[tmpIndex][index];     //通讯录数量
            index++;
            MainForm.rxGroupListNum = listByte[tmpIndex][index];	//组呼列表数量
            index++;
            MainForm.SMS_Num = listByte[tmpIndex][index];		//短信数量
            index++;
            MainForm.scanListNum = listByte[tmpIndex][index];	//扫描列表数量
            index++;
            MainForm.AESKey_Num = listByte[tmpIndex][index];	//AES256数量
            index++;

            // Base configuration page, in the same field order sendDataHandle writes for block
            // 0x02 page 1.
            tmpIndex = findUpdateData(0x82, 0x01, 0x00);
            index = 6;
            MainForm.dtBaseConfigInfo.Rows[0]["NoiseLevel"] = listByte[tmpIndex][index++];        //数据处理
            MainForm.dtBaseConfigInfo.Rows[0]["SavePowerMode"] = listByte[tmpIndex][index++];        //省电功能
            MainForm.dtBaseConfigInfo.Rows[0]["TOT"] = listByte[tmpIndex][index++];        //发射超时时间
            // Rebuilds the 3-byte little-endian LocalID: bytes 56 34 12 give 0x123456.
            Int32 tmpLocalID = (listByte[tmpIndex][index + 2] << 16) | (listByte[tmpIndex][index + 1] << 8) | listByte[tmpIndex][index];
            MainForm.dtBaseConfigInfo.Rows[0]["LocalID"] = tmpLocalID.ToString();
            index += 3;
            MainForm.dtBaseConfigInfo.Rows[0]["VoxLevel"] = listByte[tmpIndex][index++];        //VOX等级
            MainForm.dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = listByte[tmpIndex][index++];        //VOX延时
            // The six tone settings come from bits 0 to 5 of one byte, each stored as 0 or 1.
            MainForm.dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = listByte[tmpIndex][index] & 0x01;        //开机提示音
            MainForm.dtBaseConfigInfo.Rows[0] ["LowBatAlertTone"] = (listByte[tmpIndex][index] & 0x02) >> 1;        //低电提示
            MainForm.dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = (listByte[tmpIndex][index] & 0x04) >> 2;        //按键提示音初始
            MainForm.dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"] = (listByte[tmpIndex][index] & 0x08) >> 3;        //呼叫提示音初始
            MainForm.dtBaseConfigInfo.Rows[0]["SMS_AlertTone"] = (listByte[tmpIndex][index] & 0x10) >> 4;        //短信提示音初始
            MainForm.dtBaseConfigInfo.Rows[0]["Voicebroadcast"] = (listByte[tmpIndex][index] & 0x20) >> 5;        //按键读音开关
            index++;
            MainForm.dtBaseConfigInfo.Rows[0]["LongPressTime"] = listByte[tmpIndex][index++];        //长按时间
            MainForm.dtBaseConfigInfo.Rows[0]["PF1_ShortPress"] = listByte[tmpIndex][index++];        //短按PF1
            MainForm.dtBaseConfigInfo.Rows[0]["PF1_LongPress"] = listByte[tmpIndex][index++];        //长按PF1
            MainForm.dtBaseConfigInfo.Rows[0]["PF2_ShortPress"] = listByte[tmpIndex][index++];        //短按PF2
            MainForm.dtBaseConfigInfo.Rows[0]["PF2_LongPress"] = listByte[tmpIndex][index++];        //长按PF2
            MainForm.dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = listByte[tmpIndex][index++];        //短按P1
            MainForm.dtBaseConfigInfo.Rows[0]["P1_LongPress"] = listByte[tmpIndex][index++];        //长按P1
            MainForm.dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = listByte[tmpIndex][index++];        //短按P2
            MainForm.dtBaseConfigInfo.Rows[0]["P2_LongPress"] = listByte[tmpIndex][index++];        //长按P2
            MainForm.dtBaseConfigInfo.Rows[0]["LanguageDisplay"] = listByte[tmpIndex][index++];        //语言
            MainForm.dtBaseConfigInfo.Rows[0]["BacklightLevel"] = listByte[tmpIndex][index++];        //背光亮度
            MainForm.dtBaseConfigInfo.Rows[0]["BacklightTime"] = listByte[tmpIndex][index++];        //背光时间
            MainForm.dtBaseConfigInfo.Rows[0]["LockKeyTime"] = listByte[tmpIndex][index++];        //自动锁键盘时间
            MainForm.dtBaseConfigInfo.Rows[0]["RemoteMoniTime"] = listByte[tmpIndex][index++];      //远程监听时间
            MainForm.dtBaseConfigInfo.Rows[0]["ScanListSelect"] = listByte[tmpIndex][index++];        //扫描列表初始序号
            if(listByte[tmpIndex][index++] > 0)        //频点显示初始
            {
                MainForm.dtBaseConfigInfo.Rows[0]["FreqDisplay"] = true;
            }
            else
            {
                MainForm.dtBaseConfigInfo.Rows[0]["FreqDisplay"] = false;
            }
            MainForm.dtBaseConfigInfo.Rows[0]["CallHangTime"] = listByte[tmpIndex][index];        //呼叫挂断时间
        /************************************************************************/
            MainForm.listZoneName.Clear();
            // Each zone name is the first 17 bytes of that zone's part 0 payload.
            for (byte i = 0; i < MainForm.zoneNum; i++)
            {
                tmpIndex = findUpdateData(0x83, i, 0x00);
                MainForm.listZoneName.Add(byteArrayToString(listByte[tmpIndex], 6, 17));
            }

            MainForm.listChannelName.Clear();
            MainForm.listChannelInfo.Clear();
            for (byte i = 0; i < MainForm.zoneNum; i++)
            {
                List<string> tmpChannelNameList = new List<string>();
                MainForm.listChannelName.Add(tmpChannelNameList);
                listChannelInfoDataTableAdd();
                // Parts per zone are the channel count divided by 4, rounded up. With 10 channels,
                // row1 = 3 and row2 = 2, so parts 0 and 1 hold four channels and part 2 holds two.
                int row1 = MainForm.channelNum[i] / 4;
                int row2 = MainForm.channelNum[i] % 4;
                if (row2 > 0)
                    row1++;
                for (byte j = 0; j < row1; j++)
                {
                    tmpIndex = findUpdateData(0x83, i, j);
                    int len;
                    if ((j == (row1 - 1)) && (row2 > 0))
                    {
                        len = row2;
                    }
                    else
                    {
                        len = 4;
                    }
                    // Part 0 starts with the 17-byte zone name, so its first channel is at 6 + 17
                    // = 23.
                    if (j == 0x00)
                    {
                        index = 23;
                    }
                    else
                    {
                        index = 6;
                    }
                    for (byte k = 0; k < len; k++)
                    {
                        tmpChannelNameList.Add(byteArrayToString(listByte[tmpIndex], index, 17));
                        index += 17;

                        #region 前面
                        // Rows are appended in channel order, so j * 4 + k is the index of the row
                        // just added.
                        DataRow dr = MainForm.listChannelInfo[i].NewRow();
                        MainForm.listChannelInfo[i].Rows.Add(dr);
                        // Reassembles the 4-byte little-endian frequency and divides by one
                        // million; 438500000 is shown as "438.50000".
                        Int32 tmpNum = (listByte[tmpIndex][index + 3] << 24) | (listByte[tmpIndex][index + 2] << 16) | (listByte[tmpIndex][index + 1] << 8) | listByte[tmpIndex][index];
                        double tmp = tmpNum / 1000000.0;
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxFreq"] = string.Format("{0:F5}", tmp);
                        tmpNum = (listByte[tmpIndex][index + 7] << 24) | (listByte[tmpIndex][index + 6] << 16) | (listByte[tmpIndex][index + 5] << 8) | listByte[tmpIndex][index + 4];
                        tmp = tmpNum / 1000000.0;
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxFreq"] = string.Format("{0:F5}", tmp);
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["WorkMode"] = listByte[tmpIndex][index + 8] & 0x03;
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["PowerLevel"] = (listByte[tmpIndex][index + 8] & 0x04) >> 2;
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxLimit"] = (listByte[tmpIndex][index + 8] & 0x18) >> 3;
                        if ((listByte[tmpIndex][index + 8] & 0x20) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["OnlyRx"] = true;
                        }
                        else
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["OnlyRx"] = false;
                        }
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CC"] = listByte[tmpIndex][index + 9] & 0x0F;
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CC"] = (listByte[tmpIndex][index + 9] & 0xF0) >> 4;
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxLinkman"] = listByte[tmpIndex][index + 10];
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxGroupList"] = listByte[tmpIndex][index + 11];
                        Int32 tmp2 = ((listByte[tmpIndex][index + 13] << 8) | listByte[tmpIndex][index + 12]);
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["VoiceEncrypt"] = tmp2;
                        tmp2 = (listByte[tmpIndex][index + 15] << 8 | listByte[tmpIndex][index + 14]);
                        // The top nibble of the sub-tone word selects the type: 0 is a tone, 0x2
                        // and 0xA are codes, and anything else, including FF FF, is none. The
                        // column that does not apply gets a fixed default string.
                        switch (tmp2 & 0xF000)
                        {
                            case 0x0000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxSubType"] = 1;
                                tmp2 &= 0x0FFF;
                                // The low 12 bits hold the tone times ten: 885 is shown as "88.5".
                                double tmp3 = tmp2 / 10.0;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CTCSS"] = string.Format("{0:F1}", tmp3);
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_DCS"] = "017";
                                break;

                            case 0x2000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxSubType"] = 2;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CTCSS"] = "63.0";
                                // The code is kept in the low 11 bits and shown with three digits,
                                // so 23 becomes "023".
                                tmp2 &= 0x07FF;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_DCS"] = string.Format("{0:D3}", tmp2);
                                break;

                            case 0xA000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxSubType"] = 3;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CTCSS"] = "63.0";
                                tmp2 &= 0x07FF;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_DCS"] = string.Format("{0:D3}", tmp2);
                                break;

                            default:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["RxSubType"] = 0;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_CTCSS"] = "63.0";
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Rx_DCS"] = "017";
                                break;
                        }
                        tmp2 = (listByte[tmpIndex][index + 17] << 8 | listByte[tmpIndex][index + 16]);
                        switch (tmp2 & 0xF000)
                        {
                            case 0x0000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxSubType"] = 1;
                                tmp2 &= 0x0FFF;
                                double tmp3 = tmp2 / 10.0;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CTCSS"] = string.Format("{0:F1}", tmp3);
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_DCS"] = "017";
                                break;

                            case 0x2000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxSubType"] = 2;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CTCSS"] = "63.0";
                                tmp2 &= 0x07FF;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_DCS"] = string.Format("{0:D3}", tmp2);
                                break;

                            case 0xA000:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxSubType"] = 3;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CTCSS"] = "63.0";
                                tmp2 &= 0x07FF;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_DCS"] = string.Format("{0:D3}", tmp2);
                                break;

                            default:
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["TxSubType"] = 0;
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_CTCSS"] = "63.0";
                                MainForm.listChannelInfo[i].Rows[j * 4 + k]["Tx_DCS"] = "017";
                                break;
                        }
                        if ((listByte[tmpIndex][index + 18] & 0x01) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["VoiceEncryptEnable"] = true;
                        }
                        else
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["VoiceEncryptEnable"] = false;
                        }
                        // SlotSelect comes from bits 1 and 2; the value 3 is replaced by 0.
                        tmp2 = (listByte[tmpIndex][index + 18] & 0x06) >> 1;
                        if (tmp2 > 2)
                        {
                            tmp2 = 0;
                        }
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["SlotSelect"] = tmp2;
                        if ((listByte[tmpIndex][index + 18] & 0x08) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["TDMA"] = true;
                        }
                        else
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["TDMA"] = false;
                        }
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["BandWidth"] = (listByte[tmpIndex][index + 18] & 0x10) >> 4;
                        if ((listByte[tmpIndex][index + 18] & 0x20) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["Compand"] = true;
                        }
                        else
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["Compand"] = false;
                        }
                        if ((listByte[tmpIndex][index + 18] & 0x40) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["Emphasize"] = true;
                        }
                        else
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["Emphasize"] = false;
                        }
                        if ((listByte[tmpIndex][index + 18] & 0x80) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["ExtendEncryptEnable"] = true;
                        }
                        else
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["ExtendEncryptEnable"] = false;
                        }
                        if ((listByte[tmpIndex][index + 19] & 0x01) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["ID_NO_MatchCall"] = true;
                        }
                        else
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["ID_NO_MatchCall"] = false;
                        }
                        if ((listByte[tmpIndex][index + 19] & 0x02) > 0)
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["CC_NO_MatchCall"] = true;
                        }
                        else
                        {
                            MainForm.listChannelInfo[i].Rows[j * 4 + k]["CC_NO_MatchCall"] = false;
                        }
                        MainForm.listChannelInfo[i].Rows[j * 4 + k]["ExtendEncryptId"] = listByte[tmpIndex][index + 20];
                        #endregion
                        // 22 bytes of fields follow each 17-byte name, stepping to the next
                        // 39-byte entry.
                        index += 22;
                    }
                }
            }
            MainForm.dtLinkman.Rows.Clear();
            // Contacts come eight per part, rounded up: 10 contacts are read from part 0 (8) and
            // part 1 (2).
            int linkmanRow1 = MainForm.linkmanNum / 8;
            int linkmanRow2 = MainForm.linkmanNum % 8;
            if (linkmanRow2 > 0)
                linkmanRow1++;
            for (int i = 0; i < linkmanRow1; i++)
            {
                tmpIndex = findUpdateData(0x84, 0, (byte)i);
                index = 6;
                int len;
                if ((i == (linkmanRow1 - 1)) && (linkmanRow2 > 0))
                {
                    len = linkmanRow2;
                }
                else
                {
                    len = 8;
                }
                for (int j = 0; j < len; j++)
                {
                    string[] tmp = new string[3];
                    // Skips the position byte and reads the type byte that follows it.
                    index++;
                    // Type 6 and 5 map back to the two named strings; any other value becomes
                    // "Group Call".
                    if (listByte[tmpIndex][index] == 6)
                    {
                        tmp[1] = "All Call";
                    }
                    else if (listByte[tmpIndex][index] == 5)
                    {
                        tmp[1] = "Individual Call";
                    }
                    else
                    {
                        tmp[1] = "Group Call";
                    }
                    index++;
                    tmp[0] = byteArrayToString(listByte[tmpIndex], index, 17);
                    index += 17;
                    Int32 tmpLinkmanID = (listByte[tmpIndex][index + 2] << 16) | (listByte[tmpIndex][index + 1] << 8) | listByte[tmpIndex][index];
                    tmp[2] = tmpLinkmanID.ToString();
                    MainForm.dtLinkman.Rows.Add(tmp[0], tmp[1], tmp[2]);
                    index += 3;
                }
            }

            MainForm.listRxGroupListName.Clear();
            MainForm.listRxGroupListMember.Clear();
            for (byte i = 0; i < MainForm.rxGroupListNum; i++)
            {
                tmpIndex = findUpdateData(0x85, i, 0x00);
                index = 6;
                MainForm.listRxGroupListName.Add(byteArrayToString(listByte[tmpIndex], index, 17));
                List<int> tmpRxGroupListMember = new List<int>();
                MainForm.listRxGroupListMember.Add(tmpRxGroupListMember);
                index += 17;
                
                // A member count above RX_GROUP_LIST_MEMBER_SIZE is treated as an empty list.
                int num = listByte[tmpIndex][index];
                if (num > MainForm.RX_GROUP_LIST_MEMBER_SIZE)		num = 0;
                index++;

                for (int j = 0; j < MainForm.RX_GROUP_LIST_MEMBER_SIZE; j++)
                {
                    if (j >= num)
                    {
                        break;
                    }
                    // Each 4-byte member entry starts with an index byte, so the ID is read from
                    // the next three bytes, low byte first.
                    int tmpListRxGroupListMember = (listByte[tmpIndex][index + 3] << 16) | (listByte[tmpIndex][index + 2] << 8) | listByte[tmpIndex][index + 1];
                    MainForm.listRxGroupListMember[i].Add(tmpListRxGroupListMember);
                    index += 4;
                }
            }
            MainForm.dt_SMS.Rows.Clear();
            // Messages come four per part, rounded up, each from a 40-byte field cut at the first
            // zero byte.
            int Row_1 = MainForm.SMS_Num / 4;
            int Row_2 = MainForm.SMS_Num % 4;
            if (Row_2 > 0)
                Row_1++;
        
            for (byte j = 0; j < Row_1; j++)
            {
                tmpIndex = findUpdateData(0x86, 0x00, j);
                index = 6;
                int len;
                if ((j == (Row_1 - 1)) && (Row_2 > 0))
                {
                    len = Row_2;
                }
                else
                {
                    len = 4;
                }

                for (int i = 0; i < len; i++)
                {
                    MainForm.dt_SMS.Rows.Add(byteArrayToString(listByte[tmpIndex], index, 40));
                    index += 40;
                }
            }

            MainForm.listScanListName.Clear();
            MainForm.listScanListMember.Clear();
            for (byte i = 0; i < MainForm.scanListNum; i++)
            {
                tmpIndex = findUpdateData(0x87, i, 0x00);
                index = 6;
                MainForm.listScanListName.Add(byteArrayToString(listByte[tmpIndex], index, 17));
                DataTable tmpScanListMember = new DataTable();
                tmpScanListMember.Columns.AddRange(new DataColumn[] { new DataColumn("Zone", typeof(Int32)), new DataColumn("Channel", typeof(Int32)) });
                MainForm.listScanListMember.Add(tmpScanListMember);
                index += 17;
                
                // A member count above SCAN_LIST_MEMBER_SIZE is treated as an empty list; each
                // member is a zone byte followed by a channel byte.
                int num = listByte[tmpIndex][index];
                if (num > MainForm.SCAN_LIST_MEMBER_SIZE)		num = 0;
                index++;
                for (int j = 0; j < MainForm.SCAN_LIST_MEMBER_SIZE; j++)
                {
                    if ((j) >= num)
                    {
                        break;
                    }
                    MainForm.listScanListMember[i].Rows.Add(Convert.ToInt32(listByte[tmpIndex][index]), Convert.ToInt32(listByte[tmpIndex][index + 1]));
                    index += 2;
                }
            }

            MainForm.dt_AES256.Rows.Clear();
            // Keys come four per part, rounded up, each 33 bytes: a number byte and 32 key bytes
            // shown as 64 uppercase hex digits.
            int Row_3 = MainForm.AESKey_Num / 4;
            int Row_4 = MainForm.AESKey_Num % 4;
            if (Row_4 > 0)
                Row_3++;

            for (byte j = 0; j < Row_3; j++)
            {
                tmpIndex = findUpdateData(0x88, 0x00, j);
                index = 6;
                int len;
                if ((j == (Row_3 - 1)) && (Row_4 > 0))
                {
                    len = Row_4;
                }
                else
                {
                    len = 4;
                }
                for (int i = 0; i < len; i++)
                {
                    MainForm.dt_AES256.Rows.Add(Convert.ToInt32(listByte[tmpIndex][index]), byteArrayToHexString(listByte[tmpIndex], index + 1, 32));
                    index += (32 + 1);
                }
            }
            return true;
        }

        /// <summary>
        /// Linear search for the first stored frame whose block, page and part bytes match. It
        /// returns listByte.Count when none matches, and callers use the result directly as an
        /// index.
        /// </summary>
        private int findUpdateData(byte block, byte page, byte part)
        {
            int i;
            for (i = 0; i < listByte.Count; i++)
            {
                if ((listByte[i][2] == block) && (listByte[i][3] == page) && (listByte[i][4] == part))
                    break;
            }
            return i;
        }

        /// <summary>
        /// CRC with polynomial 0x1021 and start value 0, feeding input bits most significant first
        /// after each shift, with no final XOR. Example: the single byte 0x01 keeps the value 0 for
        /// seven bits, and the last bit XORs in 0x1021, giving 0x1021.
        /// </summary>
        private ushort crc16(byte[] ptr, int len)
        {
            int count = 0;
            ushort crc = 0;
            while (len-- > 0)
            {
                for (int i = 0x80; i != 0; i >>= 1)
                {
                    if ((crc & 0x8000) != 0)
                    {
                        crc <<= 1;
                        crc ^= 0x1021;
                    }
                    else
                    {
                        crc <<= 1;
                    }
                    if ((ptr[count] & i) != 0)
                    {
                        crc ^= 0x1021;
                    }
                }
                count++;
            }
            return crc;
        }

        private void stringToByteArray(string src, byte[] dest, int destIndex, int len)
        {
            byte[] tmp;
            // Encodes with GBK and copies every encoded byte; len only limits the zero padding.
            // "AB" in a 6-byte field gives 41 42 00 00 00 00.
            tmp = System.Text.Encoding.GetEncoding("GBK").GetBytes(src);
            Array.Copy(tmp, 0, dest, destIndex, tmp.Length);
            if ((len - tmp.Length) <= 0)
            {
                return;
            }
            for (int i = 0; i < (len - tmp.Length); i++)
            {
                dest[i + destIndex + tmp.Length] = 0x00;
            }
        }

        private void hexStringToByteArray(string src, byte[] dest, int destIndex, int len)
        {
            // Converts only when the text length equals len exactly; otherwise it returns without
            // writing. Each pair of hex digits becomes one byte, so "0A1B" gives 0A 1B.
            int strLen = src.Length;
            if(len != strLen)
            {
                return;
            }
            int i = 0;
            int j = 0;
            while(i < len)
            {
                string tmp = src.Substring(i, 2);
                dest[j + destIndex] = (byte)(0x00 | short.Parse(tmp, System.Globalization.NumberStyles.HexNumber));
                i += 2;
                j++;
            }
        }

        private string byteArrayToString(byte[] src, int srcIndex, int len)
        {
            // Reads up to len bytes and stops at the first zero byte, so a 17-byte field holding
            // "AB" and then zeros decodes as "AB".
            int i = 0;
            while (i < len)
            {
                if (src[i + srcIndex] == 0x00)
                {
                    break;
                }
                i++;
            }
            return System.Text.Encoding.GetEncoding("GBK").GetString(src.Skip(srcIndex).Take(i).ToArray());
        }

        private string byteArrayToHexString(byte[] dest, int destIndex, int len)
        {
            // Builds two uppercase hex digits per byte: 0A 1B gives "0A1B". With len 0 the result
            // is null, not an empty string.
            string strHex = null;
            for(int i = 0; i < len; i++)
            {
                string strTmp = dest[i + destIndex].ToString("x2").ToUpper();
                strHex += strTmp;
            }
            return strHex;
        }

        private void SerialPortCloseHandle()
        {
            // Closing is attempted on every exit path; an IOException is shown to the user rather
            // than thrown.
            try
            {
                serialPort1.Close();
            }
            catch (System.IO.IOException exc)
            {
                MessageBox.Show(exc.ToString(), "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
