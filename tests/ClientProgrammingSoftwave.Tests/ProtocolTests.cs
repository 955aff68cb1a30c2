/*
 * Tests the program and network-config forms by building reply frames and handing them straight to
 * each form's recieveDataHandle. Request reads from a form's cmdBlock, cmdPage and cmdPart which
 * block, page and part it wants next, as a key such as "83/0/1". Frame wraps a payload for a given
 * key with a fixed header, a length byte and a CRC computed by the form's own crc16. Session
 * repeats this request-and-reply cycle for a whole read or write, taking each payload from a
 * function keyed by request and repeat count. DeviceInfo, Channel and ReadRadio lay out the
 * payload bytes, and the assertions look for them decoded in MainForm's static tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// Reply frames handed to the program forms' own receive handlers, as the serial port would.
    /// </summary>
    public class ProtocolTests
    {
        private static readonly Encoding Gbk = Encoding.GetEncoding("GBK");

        /// <summary>
        /// The block is written as two hex digits and the page and part in decimal, so block 0x83,
        /// page 0, part 1 gives "83/0/1". Frame parses keys back the same way, so the two formats
        /// must stay in step.
        /// </summary>
        private static string Request(Form form)
        {
            return string.Format("{0:X2}/{1}/{2}", Ui.Field<byte>(form, "cmdBlock"), Ui.Field<byte>(form, "cmdPage"), Ui.Field<byte>(form, "cmdPart"));
        }

        /// <summary>
        /// Layout: bytes 0 and 1 are a fixed header, 2 is the block, 3 the page, 4 the part and 5
        /// the payload length, followed by the payload and then a CRC-16 over everything before it,
        /// low byte first. Because the length fits in one byte, payloads must stay under 256 bytes;
        /// the longest used here, 83/0/0, is 173.
        /// </summary>
        private static byte[] Frame(Form form, string request, byte[] payload)
        {
            string[] p = request.Split('/');
            byte[] frame = new byte[payload.Length + 8];
            frame[0] = 0x9E;
            frame[1] = 0xA7;
            frame[2] = Convert.ToByte(p[0], 16);
            frame[3] = byte.Parse(p[1]);
            frame[4] = byte.Parse(p[2]);
            frame[5] = (byte)payload.Length;
            payload.CopyTo(frame, 6);
            ushort crc = (ushort)Ui.Call(form, "crc16", frame, payload.Length + 6);
            frame[payload.Length + 6] = (byte)crc;
            frame[payload.Length + 7] = (byte)(crc >> 8);
            return frame;
        }

        /// <summary>
        /// Fixed-width text field: the GBK bytes at the start and zeros after them. A text whose
        /// encoding is longer than the field makes CopyTo throw.
        /// </summary>
        private static byte[] Text(string text, int length)
        {
            byte[] bytes = new byte[length];
            Gbk.GetBytes(text).CopyTo(bytes, 0);
            return bytes;
        }

        /// <summary>
        /// Concatenates byte arrays and ints. Each int becomes one byte, keeping only its low 8
        /// bits. Any other argument type yields null, which makes SelectMany throw.
        /// </summary>
        private static byte[] Join(params object[] parts)
        {
            return parts.SelectMany(p => p is byte[] ? (byte[])p : p is int ? new[] { (byte)(int)p } : (byte[])null).ToArray();
        }

        /// <summary>
        /// Reply to 01/0/0: one password byte, a 16-byte model name, one band byte, then 8- and
        /// 10-byte text fields.
        /// </summary>
        private static byte[] DeviceInfo(string model, int band, int password)
        {
            return Join(password, Text(model, 16), band, Text("V2.5.001", 8), Text("2026-12-01", 10));
        }

        /// <summary>
        /// Plays the radio: answers each request the form makes with the payload given for it
        /// (empty otherwise) until the form closes; message boxes are answered OK, and the
        /// password dialog with the given password. Returns the requests and the message texts.
        /// </summary>
        private static List<string> Session(string menu, Func<string, int, byte[]> radio, List<string> requests, string password = "")
        {
            List<string> texts = new List<string>();
            // A password dialog gets the given password and OK. Any other form gets DialogResult
            // OK, which closes a modal form.
            Action<Form> answer = f =>
            {
                if (f is InputPasswordForm)
                {
                    Ui.Find<TextBox>(f, "textBox_Password").Text = password;
                    Ui.Find<Button>(f, "button_OK").PerformClick();
                }
                else
                {
                    f.DialogResult = DialogResult.OK;
                }
            };
            Exception failure = null;
            Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>(menu).PerformClick(), form =>
            {
                try
                {
                    // Every session starts with 00/0/0, and after each reply the next key is
                    // whatever the form's cmd fields now hold. The loop ends when the form hides
                    // itself, or after 400 replies, so a form that never finishes cannot hang the
                    // test.
                    string request = "00/0/0";
                    for (int n = 0; form.Visible && n < 400; n++)
                    {
                        requests.Add(request);
                        // The count includes this request, so the radio can answer a repeat
                        // differently: in the write test, 01/1/0 gets 0 on the first ask and 1 on
                        // the second.
                        byte[] frame = Frame(form, request, radio(request, requests.Count(r => r == request)));
                        // Each reply is given four copies of the answer for the dialogs it may
                        // open, and their message texts are gathered in order.
                        texts.AddRange(Ui.Dialogs(() => Ui.Call(form, "recieveDataHandle", frame, frame.Length), Enumerable.Repeat(answer, 4).ToArray()));
                        request = Request(form);
                    }
                }
                catch (Exception e)
                {
                    // The error is kept and the form closed so that the dialog ends, and it is
                    // rethrown once the dialog has returned.
                    failure = e;
                    form.Close();
                }
            });
            if (failure != null)
            {
                throw failure;
            }
            return texts;
        }

        private static byte[] Channel(string name, int rxHz, int flags, int cc, int rxTone, int txTone, int flags2)
        {
            // One 39-byte channel record: a 17-byte name, then the receive and transmit
            // frequencies in Hz as BitConverter ints, with transmit always receive + 5,000,000,
            // then single bytes and 16-bit values. 438012500 Hz reads back as RxFreq "438.01250"
            // and TxFreq "443.01250".
            return Join(Text(name, 17), BitConverter.GetBytes(rxHz), BitConverter.GetBytes(rxHz + 5000000), flags, cc, 2, 1,
                BitConverter.GetBytes((short)1234), BitConverter.GetBytes((short)rxTone), BitConverter.GetBytes((short)txTone), flags2, 0x01, 1, 0);
        }

        private static byte[] ReadRadio(string request, int count)
        {
            // Canned radio for a full read. The first byte of 82/0/0 gives two zones, and count
            // bytes 5 and 1 match North's five channels (four in part 0, one in part 1) and
            // South's one. Any request not listed gets an empty payload.
            byte[] counts = new byte[64];
            counts[0] = 5;
            counts[1] = 1;
            byte[] plain = Channel("CH", 438012500, 0x02, 0x43, 0xFFFF, 0xFFFF, 0x00);
            switch (request)
            {
                case "01/0/0": return DeviceInfo("R350", 3, 0);
                case "82/0/0": return Join(2, counts, 2, 1, 2, 1, 1);
                // Read little-endian, the bytes 0x40, 0xE2, 0x01 are 0x01E240 = 123456, the
                // LocalID asserted below.
                case "82/1/0": return Join(5, 1, 3, new byte[] { 0x40, 0xE2, 0x01 }, 2, 3, 0x2A, 2, new byte[9], 0, 2, 1, 1, 1, 1, 0, 4);
                case "83/0/0": return Join(Text("North", 17), Channel("Gate", 438012500, 0x02 | 0x08 | 0x20, 0x43, 885, 0x2000 | 23, 0x01 | 0x04 | 0x08 | 0x10 | 0x80), plain, plain, plain);
                case "83/0/1": return Channel("Tower", 439000000, 0x01, 0x11, 0xFFFF, 0xFFFF, 0x00);
                case "83/1/0": return Join(Text("South", 17), plain);
                // The three ID bytes of each entry read little-endian, so 2,0,0 is 2 and FF,FF,FF
                // is 16777215.
                case "84/0/0": return Join(0, 4, Text("Team", 17), new byte[] { 2, 0, 0 }, 0, 6, Text("Everyone", 17), new byte[] { 0xFF, 0xFF, 0xFF });
                case "85/0/0": return Join(Text("Group A", 17), 1, new byte[] { 0, 2, 0, 0 });
                case "86/0/0": return Join(Text("Meet at gate", 40), Text("On my way", 40));
                case "87/0/0": return Join(Text("Patrol", 17), 1, 0, 4);
                // Key index 7 followed by the 32 key bytes 1 to 32, which are expected back as 64
                // hex characters.
                case "88/0/0": return Join(7, Enumerable.Range(1, 32).Select(i => (byte)i).ToArray());
            }
            return new byte[0];
        }

        [Fact]
        public void ReadDecodesTheRadiosRepliesIntoTheTables()
        {
            Ui.Run(() =>
            {
                Ui.New();
                List<string> requests = new List<string>();
                var texts = Session("ReadToolStripMenuItem", ReadRadio, requests);

                Assert.Equal("Read Datas Successfully!", texts.Last());
                // The read asks for 00, 01, then pages 0 and 1 of 82, then zone data from 83, and
                // the session ends with A0/0/0.
                Assert.Equal(new[] { "00/0/0", "01/0/0", "82/0/0", "82/1/0", "83/0/0" }, requests.Take(5));
                Assert.Equal("A0/0/0", requests.Last());
                Assert.Equal("R350", MainForm.dtDeviceInfo.Rows[0]["DeviceType"]);
                Assert.Equal(64, MainForm.ZONE_SIZE);
                Assert.Equal("123456", MainForm.dtBaseConfigInfo.Rows[0]["LocalID"]);
                Assert.Equal(1, MainForm.dtBaseConfigInfo.Rows[0]["LowBatAlertTone"]);
                Assert.Equal(new[] { "North", "South" }, MainForm.listZoneName);
                Assert.Equal(new[] { "Gate", "CH", "CH", "CH", "Tower" }, MainForm.listChannelName[0]);
                var gate = MainForm.listChannelInfo[0].Rows[0];
                Assert.Equal(new object[] { "438.01250", "443.01250", 2, 0, 1, true, 3, 4, 2, 1, "1234" },
                    new[] { "RxFreq", "TxFreq", "WorkMode", "PowerLevel", "TxLimit", "OnlyRx", "Rx_CC", "Tx_CC", "TxLinkman", "RxGroupList", "VoiceEncrypt" }.Select(c => gate[c]));
                Assert.Equal(new object[] { 1, "88.5", 2, "023", true, 2, true, 1, true, true, 1 },
                    new[] { "RxSubType", "Rx_CTCSS", "TxSubType", "Tx_DCS", "VoiceEncryptEnable", "SlotSelect", "TDMA", "BandWidth", "ExtendEncryptEnable", "ID_NO_MatchCall", "ExtendEncryptId" }.Select(c => gate[c]));
                // Tower, sent as part 1 of zone 0, becomes the fifth channel of the first zone.
                Assert.Equal("439.00000", MainForm.listChannelInfo[0].Rows[4]["RxFreq"]);
                Assert.Equal(new object[] { "Team", "Group Call", "2" }, MainForm.dtLinkman.Rows[0].ItemArray);
                Assert.Equal(new object[] { "Everyone", "All Call", "16777215" }, MainForm.dtLinkman.Rows[1].ItemArray);
                Assert.Equal(new[] { "Group A" }, MainForm.listRxGroupListName);
                Assert.Equal(new[] { 2 }, MainForm.listRxGroupListMember[0]);
                Assert.Equal(new object[] { "Meet at gate", "On my way" }, MainForm.dt_SMS.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                Assert.Equal(new object[] { 0, 4 }, MainForm.listScanListMember[0].Rows[0].ItemArray);
                Assert.Equal(7, MainForm.dt_AES256.Rows[0][0]);
                Assert.Equal(string.Concat(Enumerable.Range(1, 32).Select(i => i.ToString("X2"))), MainForm.dt_AES256.Rows[0][1]);
                // The key cell shows 64 asterisks, one per hex character, instead of the key.
                Assert.Equal(new string('*', 64), Ui.Get<DataGridView>("dataGridView3")[1, 0].Value);
                // A refused key does not reveal a key read from the radio.
                Assert.Equal(new[] { "Encryption key is weak!" }, Ui.Dialogs(() => Ui.Edit("dataGridView3", 0, 1, c => c.Text = "0"), Ui.Answer(DialogResult.OK)));
                Assert.Equal(new string('*', 64), Ui.Get<DataGridView>("dataGridView3")[1, 0].Value);
                Assert.Equal("North", Ui.Get<TreeView>("treeView1").Nodes[0].Nodes[2].Nodes[0].Text);
            });
        }

        [Fact]
        public void ReadIgnoresABadCrcAndStopsOnAnotherModelOrAZoneCountOfZero()
        {
            Ui.Run(() =>
            {
                Ui.New();
                ProgramForm form = new ProgramForm(false);
                byte[] frame = Frame(form, "00/0/0", new byte[0]);
                // With an empty payload, byte 6 is the CRC's low byte, so flipping it breaks the
                // CRC and the form must stay on 00/0/0. The form is never shown, only disposed.
                frame[6] ^= 0xFF;
                Ui.Call(form, "recieveDataHandle", frame, frame.Length);
                Assert.Equal("00/0/0", Request(form));
                form.Dispose();

                List<string> requests = new List<string>();
                // A model other than the configured one stops the read straight after 01/0/0 and
                // leaves the device type at the default R330.
                var texts = Session("ReadToolStripMenuItem", (r, n) => r == "01/0/0" ? DeviceInfo("X100", 3, 0) : new byte[0], requests);
                Assert.Equal("Model or Frequency Range is mismatching!", texts.Last());
                Assert.Equal(new[] { "00/0/0", "01/0/0" }, requests);
                Assert.Equal("R330", MainForm.dtDeviceInfo.Rows[0]["DeviceType"]);

                // A zone count of zero in 82/0/0 fails the read, yet the session still ends with
                // A0/0/0. The requests list keeps growing across both sessions, so only its last
                // entry is checked here.
                texts = Session("ReadToolStripMenuItem", (r, n) => r == "01/0/0" ? DeviceInfo("R330", 3, 0) : r == "82/0/0" ? Join(0, new byte[64], 1, 1, 1, 1, 1) : new byte[0], requests);
                Assert.Equal("Read Datas Error!", texts.Last());
                Assert.Equal("A0/0/0", requests.Last());
            });
        }

        [Fact]
        public void WriteSendsEveryBlockInOrderAndAsksAgainForAWrongPassword()
        {
            Ui.Run(() =>
            {
                Ui.New();
                Ui.Click("button_ZoneAdd");
                List<string> requests = new List<string>();
                // Since 01/1/0 answers 0 first and 1 on the repeat, the first password is reported
                // wrong and the form asks again. This is why 01/1/0 appears twice below.
                Func<string, int, byte[]> radio = (r, n) =>
                    r == "01/0/0" ? DeviceInfo("R330", 3, 1) : r == "01/1/0" ? new byte[] { (byte)(n > 1 ? 1 : 0) } : new byte[0];
                var texts = Session("WriteToolStripMenuItem", radio, requests, "abc123");

                Assert.Equal("Write Datas Successfully!", texts.Last());
                Assert.Contains("Password Error！", texts);
                Assert.Equal("abc123", MainForm.dtDeviceInfo.Rows[0]["ProgramPassword"]);
                // After the password check come pages 0 and 1 of block 02, then four parts for
                // each of the two zones (the first plus the one added above), then blocks 04 to 08
                // with fixed part or page counts, and finally 20/0/0.
                List<string> expected = new List<string> { "00/0/0", "01/0/0", "01/1/0", "01/1/0", "02/0/0", "02/1/0" };
                for (int zone = 0; zone < 2; zone++)
                {
                    expected.AddRange(Enumerable.Range(0, 4).Select(p => "03/" + zone + "/" + p));
                }
                expected.AddRange(Enumerable.Range(0, 16).Select(p => "04/0/" + p));
                expected.AddRange(Enumerable.Range(0, 32).Select(p => "05/" + p + "/0"));
                expected.AddRange(Enumerable.Range(0, 5).Select(p => "06/0/" + p));
                expected.AddRange(Enumerable.Range(0, 8).Select(p => "07/" + p + "/0"));
                expected.AddRange(Enumerable.Range(0, 9).Select(p => "08/0/" + p));
                expected.Add("20/0/0");
                Assert.Equal(expected, requests);
            });
        }

        [Fact]
        public void NetworkConfigReadFillsItsFieldsAndRefusesAnOverlongFieldOrTimeZone()
        {
            Ui.Run(() =>
            {
                Ui.New();
                // Only the login length byte and the time-zone byte vary between cases; the login
                // field itself is 25 bytes.
                Func<int, int, byte[]> config = (loginLength, timeZone) => Join(loginLength, Text("user7", 25), 4, Text("pass", 25), 1, 12, 0, Text("", 39),
                    5, Text("cmnet", 40), 2, Text("ab", 25), 2, Text("cd", 25), 0, timeZone);
                // A login ID of 27 bytes, or time zone 24, is refused.
                foreach (int[] c in new[] { new[] { 5, 9 }, new[] { 27, 9 }, new[] { 5, 24 } })
                {
                    // Each case gets a fresh form and is fed 01, D0 and A0 in that order without
                    // Session. The valid case runs first, so the refused cases can show that its
                    // stored user7 and time zone 9 survive.
                    PublicConfigForm form = new PublicConfigForm();
                    Ui.Dialogs(() => form.Show());
                    List<string> texts = new List<string>();
                    foreach (var reply in new[] { Tuple.Create("01/0/0", DeviceInfo("R330", 3, 0)), Tuple.Create("D0/0/0", config(c[0], c[1])), Tuple.Create("A0/0/0", new byte[0]) })
                    {
                        byte[] frame = Frame(form, reply.Item1, reply.Item2);
                        texts.AddRange(Ui.Dialogs(() => Ui.Call(form, "recieveDataHandle", frame, frame.Length), Enumerable.Repeat(Ui.Answer(DialogResult.OK), 2).ToArray()));
                    }
                    if (c[0] == 5 && c[1] == 9)
                    {
                        Assert.Equal("Read Datas Successfully!", texts.Last());
                        Assert.Equal(new object[] { "user7", "pass", 12, "cmnet", "ab", "cd", 9 }, new object[] { MainForm.Public_LoginID, MainForm.Public_LoginPassword,
                            MainForm.Public_ServerAreaIndex, MainForm.Public_APN, MainForm.Public_APN_LoginID, MainForm.Public_APN_LoginPWD, MainForm.Public_TimeZoneIndex });
                        Assert.Equal("user7", Ui.Find<TextBox>(form, "textBox_LoginID").Text);
                    }
                    else
                    {
                        Assert.Equal("Read Datas Error!", texts.Last());
                        Assert.Equal("user7", MainForm.Public_LoginID);
                        Assert.Equal(9, MainForm.Public_TimeZoneIndex);
                    }
                    form.Close();
                }
            });
        }
    }
}
