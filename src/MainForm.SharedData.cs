/*
 * Holds MainForm's program-wide state as static fields: fixed lookup arrays of device models and
 * frequency bands, counters, tables and name lists, and login, network and key-enable settings.
 * Every field is static, so all code shares one copy for the life of the process, and a change
 * made anywhere is seen everywhere.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
  public partial class MainForm : Form
  {
    public static readonly string[] DEVICE_TYPE = new string[]
    {
      "R330",
      "R340",
      "R350"
    };
    /// <summary>
    /// Has the same length as DEVICE_TYPE and differs from it only at index 1.
    /// </summary>
    public static readonly string[] DEVICE_TYPE_DIS = new string[]
    {
      "R330",
      "R330VHF",
      "R350"
    };
    public static readonly string[] FREQ_RANGE = new string[]
    {
      "136-174MHz",
      "220-250MHz",
      "350-390MHz",
      "400-480MHz",
      "450-520MHz"
    };
    public static int zoneNum = 0;
    /// <summary>
    /// Sized once to ZONE_SIZE_MAX, so its length stays fixed and does not follow zoneNum.
    /// </summary>
    public static int[] channelNum = new int[ZONE_SIZE_MAX];
    public static int linkmanNum = 0;
    public static int rxGroupListNum = 0;
    public static int SMS_Num = 0;
    public static int AESKey_Num = 0;
    public static bool KeyVisible = true;
    public static int scanListNum = 0;
    public static DataTable dtDeviceInfo = new DataTable();
    public static DataTable dtBaseConfigInfo = new DataTable();
    public static List<string> listZoneName = new List<string>();
    /// <summary>
    /// Starts empty; each outer entry is its own list of names, so it must be grown one inner list
    /// at a time.
    /// </summary>
    public static List<List<string>> listChannelName = new List<List<string>>();
    public static List<DataTable> listChannelInfo = new List<DataTable>();
    public static List<string> listRxGroupListName = new List<string>();
    public static List<string> listScanListName = new List<string>();
    public static DataTable dtLinkman = new DataTable();
    public static DataTable dt_SMS = new DataTable();
    public static DataTable dt_AES256 = new DataTable();
    public static List<List<int>> listRxGroupListMember = new List<List<int>>();
    public static List<DataTable> listScanListMember = new List<DataTable>();
    /// <summary>
    /// Holds the literal text None rather than null before any other value is assigned.
    /// </summary>
    public static string comPort = "None";
    public static string Public_LoginID = "";
    public static string Public_LoginPassword = "";
    public static int Public_ServerAreaIndex = 45;
    public static string Public_APN = "";
    public static string Public_APN_LoginID = "";
    public static string Public_APN_LoginPWD = "";
    public static int Public_TimeZoneIndex = 8;
    public static bool PublicConfig_ToolStripMenu_Visable = false;
    public static bool PublicConfig_ToolStripButton_Visable = false;
    /// <summary>
    /// These key and matching enable flags all start true, while the two PublicConfig visibility
    /// flags above start false.
    /// </summary>
    public static bool PF1_ShortPressEnable = true;
    public static bool PF1_LongPressEnable = true;
    public static bool PF2_ShortPressEnable = true;
    public static bool PF2_LongPressEnable = true;
    public static bool P1_ShortPressEnable = true;
    public static bool P1_LongPressEnable = true;
    public static bool P2_ShortPressEnable = true;
    public static bool P2_LongPressEnable = true;
    public static bool ID_NO_MatchCallEnable = true;
    public static bool CC_NO_MatchCallEnable = true;
    public static bool NonstandardSubFreqEnable = true;

    private enum positionSet
    {
      First,
      Up,
      Down,
      Last,
    }
  }
}
