/*
 * Loads the radio's basic settings from the single row of dtBaseConfigInfo into the form's
 * controls, and copies one channel's row from listChannelInfo into the channel controls. Each
 * stored combo-box value is treated as an item index. If the index is past the end of the item
 * list, a fixed default index is selected and written back into the row, so the table and the UI
 * agree. The file also builds the per-zone DataTables for scan-list members and channel settings,
 * and fills a channel row with default values. A table for the zone must already be in the list,
 * and the row must already exist, before listChannelInfoInit or getListChannelInfo index into
 * them. Small linear-search helpers look for a string in a list, a grid column or a table column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads only Rows[0], so dtBaseConfigInfo must already hold at least one row. Each setting
        /// follows the same pattern: a stored value below the combo box's Items.Count becomes
        /// SelectedIndex directly, otherwise a hard-coded default is selected and stored. Only the
        /// upper bound is checked. Every default index must itself be below that box's item count,
        /// or the SelectedIndex setter throws. For example, a stored NoiseLevel of 9 with four
        /// items selects index 3, and the row is rewritten to 3.
        /// </summary>
        private void getBaseconfigInfo()
        {
            //Basic Configuration
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["NoiseLevel"]) < comboBox_NoiseLevel.Items.Count)
                comboBox_NoiseLevel.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["NoiseLevel"]);
            else
            {
                // Fallback index for NoiseLevel when the stored value is out of range.
                comboBox_NoiseLevel.SelectedIndex = 3;
                // Writing the corrected index back means the row no longer holds an index the UI
                // cannot show, so anything that later reads the row sees the value actually
                // displayed.
                dtBaseConfigInfo.Rows[0]["NoiseLevel"] = comboBox_NoiseLevel.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SavePowerMode"]) < comboBox_SavePowerMode.Items.Count)
                comboBox_SavePowerMode.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SavePowerMode"]);
            else
            {
                // SavePowerMode falls back to index 2, so that box needs at least three items.
                comboBox_SavePowerMode.SelectedIndex = 2;
                dtBaseConfigInfo.Rows[0]["SavePowerMode"] = comboBox_SavePowerMode.SelectedIndex;
            }
            // TOT uses the highest fallback in this method, index 6, so its combo box must list at
            // least seven entries.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT"]) < comboBox_TOT.Items.Count)
                comboBox_TOT.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT"]);
            else
            {
                // Fallback for TOT, written back on the next line like every other setting.
                comboBox_TOT.SelectedIndex = 6;
                dtBaseConfigInfo.Rows[0]["TOT"] = comboBox_TOT.SelectedIndex;
            }
            // LocalID is copied as free text, with no range check and no write-back, unlike the
            // indexed settings around it.
            textBox_LocalID.Text = Convert.ToString(dtBaseConfigInfo.Rows[0]["LocalID"]);
            // VoxLevel falls back to the first item, index 0.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxLevel"]) < comboBox_VoxLevel.Items.Count)
                comboBox_VoxLevel.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxLevel"]);
            else
            {
                // Index 0 is always valid when the box has any items, so this fallback needs only
                // a non-empty list.
                comboBox_VoxLevel.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["VoxLevel"] = comboBox_VoxLevel.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxDelayTime"]) < comboBox_VoxDelayTime.Items.Count)
                comboBox_VoxDelayTime.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxDelayTime"]);
            else
            {
                // VoxDelayTime falls back to index 2.
                comboBox_VoxDelayTime.SelectedIndex = 2;
                dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = comboBox_VoxDelayTime.SelectedIndex;
            }

            //Options
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["OpenAlertTone"]) < comboBox_OpenAlertTone.Items.Count)
                comboBox_OpenAlertTone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["OpenAlertTone"]);
            else
            {
                // All the alert-tone options in this group fall back to index 1.
                comboBox_OpenAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = comboBox_OpenAlertTone.SelectedIndex;
            }
            // Same clamp-and-write-back pattern, applied to the low-battery tone setting.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LowBatAlertTone"]) < comboBox_LowBatAlertTone.Items.Count)
                comboBox_LowBatAlertTone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LowBatAlertTone"]);
            else
            {
                comboBox_LowBatAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["LowBatAlertTone"] = comboBox_LowBatAlertTone.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["KeyAlertTone"]) < comboBox_KeyAlertTone.Items.Count)
                comboBox_KeyAlertTone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["KeyAlertTone"]);
            else
            {
                comboBox_KeyAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = comboBox_KeyAlertTone.SelectedIndex;
            }
            // Same pattern for DigitCallAlertTone, with fallback index 1.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"]) < comboBox_DigitCallAlertTone.Items.Count)
                comboBox_DigitCallAlertTone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"]);
            else
            {
                comboBox_DigitCallAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"] = comboBox_DigitCallAlertTone.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SMS_AlertTone"]) < comboBox_SMS_AlertTone.Items.Count)
                comboBox_SMS_AlertTone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SMS_AlertTone"]);
            else
            {
                comboBox_SMS_AlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["SMS_AlertTone"] = comboBox_SMS_AlertTone.SelectedIndex;
            }
            // Voicebroadcast also falls back to index 1.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["Voicebroadcast"]) < comboBox_Voicebroadcast.Items.Count)
                comboBox_Voicebroadcast.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["Voicebroadcast"]);
            else
            {
                comboBox_Voicebroadcast.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["Voicebroadcast"] = comboBox_Voicebroadcast.SelectedIndex;
            }

            //Function Settings
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LongPressTime"]) < comboBox_LongPressTime.Items.Count)
                comboBox_LongPressTime.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LongPressTime"]);
            else
            {
                // LongPressTime is the only setting in this group whose fallback is 1. The
                // key-assignment settings below all fall back to 0.
                comboBox_LongPressTime.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["LongPressTime"] = comboBox_LongPressTime.SelectedIndex;
            }
            // The short-press and long-press assignments for the PF1, PF2, P1 and P2 keys each
            // fall back to the first item in their own combo box.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF1_ShortPress"]) < comboBox_PF1_ShortPress.Items.Count)
                comboBox_PF1_ShortPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF1_ShortPress"]);
            else
            {
                comboBox_PF1_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF1_ShortPress"] = comboBox_PF1_ShortPress.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF1_LongPress"]) < comboBox_PF1_LongPress.Items.Count)
                comboBox_PF1_LongPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF1_LongPress"]);
            else
            {
                comboBox_PF1_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF1_LongPress"] = comboBox_PF1_LongPress.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF2_ShortPress"]) < comboBox_PF2_ShortPress.Items.Count)
                comboBox_PF2_ShortPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF2_ShortPress"]);
            else
            {
                comboBox_PF2_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF2_ShortPress"] = comboBox_PF2_ShortPress.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF2_LongPress"]) < comboBox_PF2_LongPress.Items.Count)
                comboBox_PF2_LongPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF2_LongPress"]);
            else
            {
                comboBox_PF2_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF2_LongPress"] = comboBox_PF2_LongPress.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_ShortPress"]) < comboBox_P1_ShortPress.Items.Count)
                comboBox_P1_ShortPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_ShortPress"]);
            else
            {
                comboBox_P1_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = comboBox_P1_ShortPress.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_LongPress"]) < comboBox_P1_LongPress.Items.Count)
                comboBox_P1_LongPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_LongPress"]);
            else
            {
                comboBox_P1_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P1_LongPress"] = comboBox_P1_LongPress.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_ShortPress"]) < comboBox_P2_ShortPress.Items.Count)
                comboBox_P2_ShortPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_ShortPress"]);
            else
            {
                comboBox_P2_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = comboBox_P2_ShortPress.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_LongPress"]) < comboBox_P2_LongPress.Items.Count)
                comboBox_P2_LongPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_LongPress"]);
            else
            {
                comboBox_P2_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P2_LongPress"] = comboBox_P2_LongPress.SelectedIndex;
            }

            //Display Settings
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LanguageDisplay"]) < comboBox_LanguageDisplay.Items.Count)
                comboBox_LanguageDisplay.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LanguageDisplay"]);
            else
            {
                // LanguageDisplay falls back to index 1.
                comboBox_LanguageDisplay.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["LanguageDisplay"] = comboBox_LanguageDisplay.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["BacklightLevel"]) < comboBox_BacklightLevel.Items.Count)
                comboBox_BacklightLevel.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["BacklightLevel"]);
            else
            {
                // BacklightLevel falls back to index 3, so its list needs at least four entries.
                comboBox_BacklightLevel.SelectedIndex = 3;
                dtBaseConfigInfo.Rows[0]["BacklightLevel"] = comboBox_BacklightLevel.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["BacklightTime"]) < comboBox_BacklightTime.Items.Count)
                comboBox_BacklightTime.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["BacklightTime"]);
            else
            {
                // The backlight, key-lock, remote-monitor and scan-list settings that follow all
                // fall back to index 0.
                comboBox_BacklightTime.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["BacklightTime"] = comboBox_BacklightTime.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LockKeyTime"]) < comboBox_LockKeyTime.Items.Count)
                comboBox_LockKeyTime.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LockKeyTime"]);
            else
            {
                comboBox_LockKeyTime.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["LockKeyTime"] = comboBox_LockKeyTime.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["RemoteMoniTime"]) < comboBox_RemoteMoniTime.Items.Count)
                comboBox_RemoteMoniTime.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["RemoteMoniTime"]);
            else
            {
                comboBox_RemoteMoniTime.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["RemoteMoniTime"] = comboBox_RemoteMoniTime.SelectedIndex;
            }
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ScanListSelect"]) < comboBox_ScanListSelect.Items.Count)
                comboBox_ScanListSelect.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ScanListSelect"]);
            else
            {
                comboBox_ScanListSelect.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["ScanListSelect"] = comboBox_ScanListSelect.SelectedIndex;
            }
            // FreqDisplay is read as a boolean into a checkbox, so it has no range check or
            // write-back.
            checkBox_FreqDisplay.Checked = Convert.ToBoolean(dtBaseConfigInfo.Rows[0]["FreqDisplay"]);
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["CallHangTime"]) < comboBox_CallHangTime.Items.Count)
                comboBox_CallHangTime.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["CallHangTime"]);
            else
            {
                // CallHangTime falls back to index 3.
                comboBox_CallHangTime.SelectedIndex = 3;
                dtBaseConfigInfo.Rows[0]["CallHangTime"] = comboBox_CallHangTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Appends one new, empty table with integer Zone and Channel columns to
        /// listScanListMember. Each call adds exactly one table, and its index in the list equals
        /// the list's Count before the call.
        /// </summary>
        private void listScanListMemberDataTableAdd()
        {
            DataTable table = new DataTable();
            DataColumnCollection columns = table.Columns;
            DataColumn[] value = new DataColumn[2];
            value[0] = new DataColumn("Zone", typeof(int));
            value[1] = new DataColumn("Channel", typeof(int));
            columns.AddRange(value);
            // The table is added with no rows, so callers fill in the members afterwards.
            listScanListMember.Add(table);
        }

        /// <summary>
        /// Returns the index of the first element equal to str, compared with ordinal,
        /// case-sensitive string equality, or -1 if none matches or the list is empty. For example,
        /// with the list "A","B","B" and str "B", the result is 1.
        /// </summary>
        private int findStringIndex(List<string> list, string str)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (str == list[i])
                {
                    return i;
                }
            }
            // -1 is the only result that means "not found", so callers must check for it before
            // using the value as an index.
            return -1;
        }

        /// <summary>
        /// Appends one table of channel settings to listChannelInfo, one column per setting. The
        /// column names are the keys that listChannelInfoInit and getListChannelInfo use, so
        /// renaming a column breaks those lookups.
        /// </summary>
        private void listChannelInfoDataTableAdd()
        {
            DataTable table = new DataTable();
            DataColumnCollection columns = table.Columns;
            // The array length must equal the number of columns assigned below. A larger size
            // would leave null entries, which AddRange skips.
            DataColumn[] value = new DataColumn[27];
            // Frequencies are stored as formatted strings, not numbers. They are shown as-is in
            // text boxes.
            value[0] = new DataColumn("RxFreq", typeof(string));
            value[1] = new DataColumn("TxFreq", typeof(string));
            value[2] = new DataColumn("WorkMode", typeof(int));
            value[3] = new DataColumn("PowerLevel", typeof(int));
            value[4] = new DataColumn("TxLimit", typeof(int));
            value[5] = new DataColumn("Rx_CC", typeof(int));
            value[6] = new DataColumn("Tx_CC", typeof(int));
            value[7] = new DataColumn("TxLinkman", typeof(int));
            value[8] = new DataColumn("RxGroupList", typeof(int));
            value[9] = new DataColumn("VoiceEncryptEnable", typeof(bool));
            value[10] = new DataColumn("VoiceEncrypt", typeof(int));
            value[11] = new DataColumn("SlotSelect", typeof(int));
            value[12] = new DataColumn("TDMA", typeof(bool));
            value[13] = new DataColumn("RxSubType", typeof(int));
            // Tone and code values are kept as the text shown in their combo boxes, not as item
            // indices.
            value[14] = new DataColumn("Rx_CTCSS", typeof(string));
            value[15] = new DataColumn("Rx_DCS", typeof(string));
            value[16] = new DataColumn("TxSubType", typeof(int));
            value[17] = new DataColumn("Tx_CTCSS", typeof(string));
            value[18] = new DataColumn("Tx_DCS", typeof(string));
            value[19] = new DataColumn("BandWidth", typeof(int));
            value[20] = new DataColumn("Compand", typeof(bool));
            value[21] = new DataColumn("Emphasize", typeof(bool));
            value[22] = new DataColumn("OnlyRx", typeof(bool));
            value[23] = new DataColumn("ID_NO_MatchCall", typeof(bool));
            value[24] = new DataColumn("CC_NO_MatchCall", typeof(bool));
            value[25] = new DataColumn("ExtendEncryptEnable", typeof(bool));
            value[26] = new DataColumn("ExtendEncryptId", typeof(int));
            columns.AddRange(value);
            // As with scan lists, each call adds one table with no rows. The caller adds the
            // channel rows.
            listChannelInfo.Add(table);
        }

        /// <summary>
        /// Overwrites every column of an existing row with default values. The row at Rows[channel]
        /// must already exist in the zone's table, because this method does not add rows.
        /// </summary>
        private void listChannelInfoInit(int zone, int channel)
        {
            // The default frequency is 0.025 above FREQ_MIN. If FREQ_MIN were 100, both
            // frequencies would become "100.02500".
            double num = FREQ_MIN + 0.025;
            // The "F5" format uses the current culture, so the decimal separator follows the
            // machine's regional settings.
            listChannelInfo[zone].Rows[channel]["RxFreq"] = string.Format("{0:F5}", num);
            listChannelInfo[zone].Rows[channel]["TxFreq"] = string.Format("{0:F5}", num);
            // WorkMode 1 matters later: in getListChannelInfo it skips the code that enables or
            // disables the tone and code controls.
            listChannelInfo[zone].Rows[channel]["WorkMode"] = 1;
            listChannelInfo[zone].Rows[channel]["PowerLevel"] = 1;
            listChannelInfo[zone].Rows[channel]["TxLimit"] = 0;
            listChannelInfo[zone].Rows[channel]["Rx_CC"] = 1;
            listChannelInfo[zone].Rows[channel]["Tx_CC"] = 1;
            listChannelInfo[zone].Rows[channel]["TxLinkman"] = 1;
            listChannelInfo[zone].Rows[channel]["RxGroupList"] = 1;
            listChannelInfo[zone].Rows[channel]["VoiceEncryptEnable"] = false;
            listChannelInfo[zone].Rows[channel]["VoiceEncrypt"] = 0;
            listChannelInfo[zone].Rows[channel]["SlotSelect"] = 0;
            listChannelInfo[zone].Rows[channel]["TDMA"] = false;
            listChannelInfo[zone].Rows[channel]["RxSubType"] = 0;
            // These strings are assigned to the CTCSS and DCS combo boxes' Text, so they must
            // match that text format.
            listChannelInfo[zone].Rows[channel]["Rx_CTCSS"] = "63.0";
            listChannelInfo[zone].Rows[channel]["Rx_DCS"] = "017";
            listChannelInfo[zone].Rows[channel]["TxSubType"] = 0;
            listChannelInfo[zone].Rows[channel]["Tx_CTCSS"] = "63.0";
            listChannelInfo[zone].Rows[channel]["Tx_DCS"] = "017";
            listChannelInfo[zone].Rows[channel]["BandWidth"] = 1;
            listChannelInfo[zone].Rows[channel]["Compand"] = false;
            listChannelInfo[zone].Rows[channel]["Emphasize"] = false;
            listChannelInfo[zone].Rows[channel]["OnlyRx"] = false;
            listChannelInfo[zone].Rows[channel]["ID_NO_MatchCall"] = false;
            listChannelInfo[zone].Rows[channel]["CC_NO_MatchCall"] = false;
            listChannelInfo[zone].Rows[channel]["ExtendEncryptEnable"] = false;
            // Encryption starts disabled, with key ID 0.
            listChannelInfo[zone].Rows[channel]["ExtendEncryptId"] = 0;
        }

        /// <summary>
        /// Copies one channel row into the channel controls. Out-of-range indices are clamped and
        /// written back, as in getBaseconfigInfo. Which encryption and tone controls are enabled is
        /// derived from WorkMode and the sub-type selections, so the checkboxes and combo boxes
        /// must be set before those decisions read them.
        /// </summary>
        private void getListChannelInfo(int zone, int channel)
        {
            // Frequencies go straight into text boxes, with no parsing or validation here.
            textBox_RxFreq.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["RxFreq"]);
            textBox_TxFreq.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["TxFreq"]);

            // WorkMode falls back to index 1. This is the same value listChannelInfoInit uses as
            // its default.
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]) < comboBox_WorkMode.Items.Count)
                comboBox_WorkMode.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]);
            else
            {
                comboBox_WorkMode.SelectedIndex = 1;
                listChannelInfo[zone].Rows[channel]["WorkMode"] = comboBox_WorkMode.SelectedIndex;
            }
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["PowerLevel"]) < comboBox_PowerLevel.Items.Count)
                comboBox_PowerLevel.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["PowerLevel"]);
            else
            {
                comboBox_PowerLevel.SelectedIndex = 1;
                listChannelInfo[zone].Rows[channel]["PowerLevel"] = comboBox_PowerLevel.SelectedIndex;
            }
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLimit"]) < comboBox_TxLimit.Items.Count)
                comboBox_TxLimit.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLimit"]);
            else
            {
                comboBox_TxLimit.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["TxLimit"] = comboBox_TxLimit.SelectedIndex;
            }
            // Rx_CC and Tx_CC fall back to 0, even though listChannelInfoInit stores 1 for both.
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Rx_CC"]) < comboBox_Rx_CC.Items.Count)
                comboBox_Rx_CC.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Rx_CC"]);
            else
            {
                comboBox_Rx_CC.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["Rx_CC"] = comboBox_Rx_CC.SelectedIndex;
            }
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Tx_CC"]) < comboBox_Tx_CC.Items.Count)
                comboBox_Tx_CC.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Tx_CC"]);
            else
            {
                comboBox_Tx_CC.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["Tx_CC"] = comboBox_Tx_CC.SelectedIndex;
            }
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLinkman"]) < comboBox_TxLinkman.Items.Count)
                comboBox_TxLinkman.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLinkman"]);
            else
            {
                comboBox_TxLinkman.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["TxLinkman"] = comboBox_TxLinkman.SelectedIndex;
            }
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxGroupList"]) < comboBox_RxGroupList.Items.Count)
                comboBox_RxGroupList.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxGroupList"]);
            else
            {
                comboBox_RxGroupList.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["RxGroupList"] = comboBox_RxGroupList.SelectedIndex;
            }
            // Both encryption checkboxes are set first, because the block below decides which
            // controls are enabled from their Checked state.
            checkBox_VoiceEncryptEnable.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["VoiceEncryptEnable"]);
            checkBox_ExtendEncryptEnable.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["ExtendEncryptEnable"]);
            // Encryption enabling is only adjusted when WorkMode is not 0. Within this method,
            // this block only ever sets the two checkboxes' Enabled to false, so neither is
            // re-enabled here.
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]) != 0)
            {
                // The two encryption types exclude each other. A checked basic encryption disables
                // the extended one, and the reverse.
                if (checkBox_VoiceEncryptEnable.Checked)
                    checkBox_ExtendEncryptEnable.Enabled = false;
                if (checkBox_ExtendEncryptEnable.Checked)
                {
                    checkBox_VoiceEncryptEnable.Enabled = false;

                }
                // With no AES keys loaded, extended encryption cannot be chosen at all.
                if (comboBox_AES_Key.Items.Count <= 0)
                {
                    checkBox_ExtendEncryptEnable.Enabled = false;
                }
                // The key selector is usable only while extended encryption is checked.
                comboBox_AES_Key.Enabled = checkBox_ExtendEncryptEnable.Checked;
                int i;
                // The search starts at item 1, so item 0 is never matched by ID and serves only as
                // the fallback. The key list holds values that convert to integers. For example,
                // with items x, 5, 9 and a stored ID of 9, index 2 is selected. A stored 7 ends
                // the loop at 3 and falls back to index 0.
                for (i = 1; i < comboBox_AES_Key.Items.Count; i++)
                {
                    // The column was created as "ExtendEncryptId". DataColumnCollection falls back
                    // to a case-insensitive name match, so "ExtendEncryptID" resolves to that
                    // column.
                    if (Convert.ToInt32(comboBox_AES_Key.Items[i]) == Convert.ToInt32(listChannelInfo[zone].Rows[channel]["ExtendEncryptID"]))
                    {
                        comboBox_AES_Key.SelectedIndex = i;
                        break;
                    }
                }
                // The loop ran to the end without a match. If the list is empty, i stays 1 while
                // Count is 0, so this check fails and the selection is left untouched.
                if (i == comboBox_AES_Key.Items.Count)
                {
                    comboBox_AES_Key.SelectedIndex = 0;
                }
                // The basic encryption value is editable only while basic encryption is checked.
                numericUpDown_VoiceEncrypt.Enabled = checkBox_VoiceEncryptEnable.Checked;
            }
            // Assigned whatever the work mode. The stored value must lie within the control's
            // Minimum–Maximum range, because the NumericUpDown.Value setter rejects others and no
            // clamp is applied here.
            numericUpDown_VoiceEncrypt.Value = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["VoiceEncrypt"]);
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["SlotSelect"]) < comboBox_SlotSelect.Items.Count)
                comboBox_SlotSelect.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["SlotSelect"]);
            else
            {
                comboBox_SlotSelect.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["SlotSelect"] = comboBox_SlotSelect.SelectedIndex;
            }
            // TDMA is a plain boolean copied to its checkbox.
            checkBox_TDMA.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["TDMA"]);
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxSubType"]) < comboBox_RxSubType.Items.Count)
                comboBox_RxSubType.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxSubType"]);
            else
            {
                comboBox_RxSubType.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["RxSubType"] = comboBox_RxSubType.SelectedIndex;
            }
            // The tone and code text is set directly, so a stored value that is not in the list
            // still shows as text.
            comboBox_Rx_CTCSS.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Rx_CTCSS"]);
            comboBox_Rx_DCS.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Rx_DCS"]);
            // In WorkMode 1 the enabled state of the receive tone controls is left as it was.
            // Otherwise RxSubType picks the control: 0 disables both, 1 enables CTCSS only, and 2
            // or 3 enable DCS only.
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]) != 1)
            {
                switch (comboBox_RxSubType.SelectedIndex)
                {
                    case 0:
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 1:
                        comboBox_Rx_CTCSS.Enabled = true;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    // Cases 2 and 3 are treated alike here. Both use the DCS code box.
                    case 2:
                    case 3:
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = true;
                        break;
                }
            }
            // The transmit sub-type is clamped before the switch below reads SelectedIndex, so the
            // switch always sees a valid index.
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxSubType"]) < comboBox_TxSubType.Items.Count)
                comboBox_TxSubType.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxSubType"]);
            else
            {
                comboBox_TxSubType.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["TxSubType"] = comboBox_TxSubType.SelectedIndex;
            }
            comboBox_Tx_CTCSS.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Tx_CTCSS"]);
            comboBox_Tx_DCS.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Tx_DCS"]);
            // Same rule as the receive side, driven by TxSubType. WorkMode 1 leaves the transmit
            // controls' enabled state unchanged.
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]) != 1)
            {
                switch (comboBox_TxSubType.SelectedIndex)
                {
                    case 0:
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 1:
                        comboBox_Tx_CTCSS.Enabled = true;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 2:
                    case 3:
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = true;
                        break;
                }
            }
            // BandWidth falls back to index 1, which matches the default in listChannelInfoInit.
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["BandWidth"]) < comboBox_BandWidth.Items.Count)
                comboBox_BandWidth.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["BandWidth"]);
            else
            {
                comboBox_BandWidth.SelectedIndex = 1;
                listChannelInfo[zone].Rows[channel]["BandWidth"] = comboBox_BandWidth.SelectedIndex;
            }
            // The remaining flags are plain booleans copied to checkboxes, with no dependence on
            // the work mode.
            checkBox_Compand.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["Compand"]);
            checkBox_Emphasize.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["Emphasize"]);
            checkBox_OnlyRx.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["OnlyRx"]);
            checkBox_ID_NO_MatchCall.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["ID_NO_MatchCall"]);
            checkBox_CC_NO_MatchCall.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["CC_NO_MatchCall"]);
        }

        /// <summary>
        /// Returns true if any element equals str, using the same case-sensitive comparison as
        /// findStringIndex. The result matches findStringIndex(listStr, str) &gt;= 0, and an empty
        /// list gives false.
        /// </summary>
        private bool stringCompare(List<string> listStr, string str)
        {
            for (int i = 0; i < listStr.Count; i++)
            {
                if (listStr[i] == str)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans one grid column for a cell whose value's ToString equals str. Null cells are
        /// skipped. A cell holding an empty string is not skipped, so searching for "" can return
        /// true here. The column index must exist in every row.
        /// </summary>
        private bool stringCompare(DataGridView dgv, int column, string str)
        {
            // The initial value is never read, because str2 is reassigned before each comparison.
            string str2 = "";
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[column].Value != null)
                {
                    str2 = dgv.Rows[i].Cells[column].Value.ToString();
                    if (str2 == str)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Scans one table column by position. Cells whose string form is empty are skipped,
        /// including DBNull, whose ToString is empty. Unlike the grid overload, searching for ""
        /// therefore always returns false.
        /// </summary>
        private bool stringCompare(DataTable dt, int column, string str)
        {
            string str2 = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The emptiness test and the comparison both call ToString on the same cell. Only
                // a non-empty value ever reaches the equality check.
                if (dt.Rows[i][column].ToString() != "")
                {
                    str2 = dt.Rows[i][column].ToString();
                    if (str2 == str)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
