/*
 * Holds the program's shared state as public static fields of one class, together with the nested
 * types those fields and the per-node records use. Nothing here runs logic: every value is set by
 * a field initializer when GlobalVars is first touched, then read and written directly by other
 * code. Device data flows in through ZW_NodeInfo objects kept in the ZDevices, ZMatchDevices and
 * UZB_NodeList lists, each node owning its own freshly built sub-objects for command classes,
 * meters, thermostats, associations, endpoints and sensors. Single shared tx/rx buffers, sockets,
 * mutexes and keys live alongside UI flags, so every reader and writer sees the same instance of
 * each. No field is guarded by a lock; the two Mutex fields only serialize code that explicitly
 * waits on them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Linq;

namespace PririZa
{
    /// <summary>
    /// A plain class with only static members and nested types, so all callers share one copy of
    /// every static field for the life of the process.
    /// </summary>
    public class GlobalVars
    {
        /// <summary>
        /// Step values run 0 through 3 in order, so a step can be advanced by adding one and
        /// range-checked against STEP_STEP3.
        /// </summary>
        public const int STEP_WELCOME  = 0;
        public const int STEP_STEP1    = 1;
        public const int STEP_STEP2    = 2;
        public const int STEP_STEP3    = 3;

        /// <summary>
        /// Starts on the welcome step because STEP_WELCOME is 0.
        /// </summary>
        public static int current_step  = STEP_WELCOME;

        /// <summary>
        /// Three separate bytes, each limited to 0 to 255, rather than one packed version number.
        /// </summary>
        public const byte CURRENT_VERSION       = 1;
        public const byte CURRENT_SUBVERSION    = 1;
        public const byte CURRENT_REVISION      = 1;

        /// <summary>
        /// Starts as an empty string rather than null, so string methods can be called on it before
        /// it is assigned.
        /// </summary>
        public static string devicename = String.Empty;

        /// <summary>
        /// All four trace flags start off; each is an independent bool, so any mix of them can be
        /// on at once.
        /// </summary>
        public static bool DebugTV_rxdata  = false;
        public static bool DebugTV_txdata  = false;
        public static bool DebugTV_advdata = false;
        public static bool DebugTV_error   = false;

        /// <summary>
        /// Both modes start off and are independent of each other.
        /// </summary>
        public static bool CAS_Mode          = false;
        public static bool DEBUG_Mode        = false;

        public const byte UNITS_TEMPERATURE_F = 1;           // Field of 1 equals Fahrenheit
        public const byte UNITS_TEMPERATURE_C = 0;           // Field of 0 equals Celsius

        /// <summary>
        /// Defaults to Fahrenheit (value 1); any other byte than the two unit constants matches
        /// neither of them.
        /// </summary>
        public  static byte UnitsTemperature = UNITS_TEMPERATURE_F;

        /// <summary>
        /// MAX_NODES also sizes DeviceDetailsOpen (233 entries) and MC_Nodelist (232 entries)
        /// further down.
        /// </summary>
        public const byte MAX_ENDPOINTS = 127;
        public const byte MAX_NODES = 232;

        /// <summary>
        /// 255 is the largest byte value; used as the scenes array length it gives valid indices 0
        /// through 254 only.
        /// </summary>
        public const byte MAX_SCENES = 255;

        /// <summary>
        /// An array of structs: each element starts with a null name and null arrays. Writing
        /// scenes[i].name changes the array in place, but copying an element to a local and editing
        /// the copy leaves the array unchanged.
        /// </summary>
        public static Scenes[] scenes = new Scenes[MAX_SCENES];
        /// <summary>
        /// Defaults to 0, the first valid scenes index.
        /// </summary>
        public static int cur_scene;

        /// <summary>
        /// A single flag for all scenes, separate from the per-scene modified field; nothing here
        /// keeps the two in step.
        /// </summary>
        public static bool ScenesModified;

        /// <summary>
        /// IntPtr.Zero marks that no window handle has been stored yet.
        /// </summary>
        public static IntPtr ParentWindowHandle = IntPtr.Zero;

        public static String m_exePath = String.Empty;

        /// <summary>
        /// Created, unowned, as soon as GlobalVars is first touched. Because it is named, other
        /// processes in the same session that open a mutex of this name share it, so it can
        /// serialize work across program instances and not just threads.
        /// </summary>
        public static Mutex LogFileMutex = new Mutex(false, "logfilemutex");

        /// <summary>
        /// These three take the top three byte values, 255, 254 and 253, counting down.
        /// </summary>
        public const byte RENLAREX_HOME = 255;
        public const byte RENLAREX_AREA = 254;
        public const byte RENLAREX_ROOM = 253;

        /// <summary>
        /// Both counts start at 1, not 0.
        /// </summary>
        public static int room_count = 1;
        public static int area_count = 1;

        /// <summary>
        /// ZW_num_nodes and the other counters below are separate ints, not derived from
        /// ZDevices.Count; code that adds or removes nodes must update them itself to keep them
        /// equal.
        /// </summary>
        public static List<ZW_NodeInfo> ZDevices = new List<ZW_NodeInfo>();
        public static int ZW_num_nodes = 0;
        /// <summary>
        /// Both current-node fields start at 0, one by an explicit initializer and one by the
        /// default for int.
        /// </summary>
        public static int ZW_current_node = 0;
        public static int ZW_current_NodeIndex;
        /// <summary>
        /// Counters for the matching list, kept apart from the ZDevices counters above.
        /// </summary>
        public static int ZW_Match_num_nodes = 0;
        public static int ZW_Match_current_node = 0;

        /// <summary>
        /// ZW_NodeInfo is a class, so the same node object can sit in both ZDevices and
        /// ZMatchDevices, and a change made through one list is seen through the other.
        /// </summary>
        public static List<ZW_NodeInfo> ZMatchDevices = new List<ZW_NodeInfo>();
        /// <summary>
        /// The index defaults to 0, which equals the value of RENLAREX_0x0000_ICON_TYPE_UNASSIGNED.
        /// </summary>
        public static Image genericspecific_img = null;
        public static int genericspecific_img_index;

        public static String nickname = null;

        /// <summary>
        /// Starts as not saved and not due for saving; the two flags are independent bools.
        /// </summary>
        public static bool ZM5304_Data_NotSaved = true;
        public static bool ZM5304_ShouldSave    = false;
        /// <summary>
        /// Starts at a fixed constructed DateTime rather than DateTime.MinValue.
        /// </summary>
        public static DateTime  ZM5304_Data_TimeStamp = new DateTime(2016, 1, 1, 12, 0, 0);

        /// <summary>
        /// Both file names start null, so callers must test for null before using them as paths.
        /// </summary>
        public static String givenfilename = null;
        public static String Projectfilename = null;
        public static bool ProjectfileModified = false;
        /// <summary>
        /// Initial state is stand-alone and not connected; the two flags are separate and nothing
        /// here forces one to be the opposite of the other.
        /// </summary>
        public static bool connectedtoController = false;
        public static bool StandAloneMode = true;
        /// <summary>
        /// Left null until assigned.
        /// </summary>
        public static String Projectfile_version;

        /// <summary>
        /// The home ID and IP are held as strings; Controller_Status defaults to 0.
        /// </summary>
        public static String Controller_HomeID;
        public static String Controller_IP;
        public static Byte   Controller_Status;
        /// <summary>
        /// Starts false, while the separate static Added_WithOutSecurity further down starts true.
        /// </summary>
        public static bool   Controller_Added_WithOutSecurity = false;

        /// <summary>
        /// A second set of controller fields, parallel to the ones above but independent of them.
        /// </summary>
        public static String ControllerMatching_HomeID;
        public static String ControllerMatching_IP;
        public static Byte   ControllerMatching_Status;

        /// <summary>
        /// Each region has three constants numbered _0, _1 and _2; the _2 value is 0 for every
        /// region except JP, JPDK and KR, which have three non-zero values.
        /// </summary>
        public const int US_FREQ_0          = 916000;       /* into firmware wave */
        public const int US_FREQ_1          = 908400;
        public const int US_FREQ_2          = 0;
        /// <summary>
        /// IL_FREQ_0 holds the same value as US_FREQ_0, and IL_FREQ_1 repeats IL_FREQ_0.
        /// </summary>
        public const int IL_FREQ_0          = 916000;       /* into firmware wave */
        public const int IL_FREQ_1          = 916000;
        public const int IL_FREQ_2          = 0;
        public const int EU_FREQ_0          = 869850;       /* into firmware wave */
        public const int EU_FREQ_1          = 868400;
        public const int EU_FREQ_2          = 0;
        public const int AU_FREQ_0          = 919800;       /* into firmware wave */
        public const int AU_FREQ_1          = 921400;
        public const int AU_FREQ_2          = 0;
        public const int CN_FREQ_0          = 868400;       /* into firmware wave */
        public const int CN_FREQ_1          = 868400;
        public const int CN_FREQ_2          = 0;
        public const int IN_FREQ_0          = 865200;       /* into firmware wave */
        public const int IN_FREQ_1          = 865200;
        public const int IN_FREQ_2          = 0;
        public const int MY_FREQ_0          = 868100;       /* into firmware wave */
        public const int MY_FREQ_1          = 868100;
        public const int MY_FREQ_2          = 0;
        public const int RU_FREQ_0          = 869000;       /* into firmware wave */
        public const int RU_FREQ_1          = 869000;
        public const int RU_FREQ_2          = 0;
        public const int HK_FREQ_0          = 919800;       /* into firmware wave */
        public const int HK_FREQ_1          = 919800;
        public const int HK_FREQ_2          = 0;
        /// <summary>
        /// JP and JPDK carry identical values in all three positions.
        /// </summary>
        public const int JP_FREQ_0          = 922500;       /* into firmware wave */
        public const int JP_FREQ_1          = 923900;
        public const int JP_FREQ_2          = 926300;
        public const int JPDK_FREQ_0        = 922500;       /* into firmware wave */
        public const int JPDK_FREQ_1        = 923900;
        public const int JPDK_FREQ_2        = 926300;
        public const int KR_FREQ_0          = 920900;       /* into firmware wave */
        public const int KR_FREQ_1          = 921700;
        public const int KR_FREQ_2          = 923100;

        /*============================   Icon types   ==================================
        **
        **  Index of the icon used for each device type
        **
        **--------------------------------------------------------------------------*/
        public const int RENLAREX_0x0000_ICON_TYPE_UNASSIGNED = 0;
        /// <summary>
        /// Icon values are a running index, not the hex in the name: 0x0100 maps to 1 and 0x0C00
        /// maps to 26, each constant one more than the last.
        /// </summary>
        public const int RENLAREX_0x0100_ICON_TYPE_GENERIC_CENTRAL_CONTROLLER = 1;
        public const int RENLAREX_0x0200_ICON_TYPE_GENERIC_DISPLAY_SIMPLE = 2;
        public const int RENLAREX_0x0300_ICON_TYPE_GENERIC_DOOR_LOCK_KEYPAD = 3;
        public const int RENLAREX_0x0400_ICON_TYPE_GENERIC_FAN_SWITCH = 4;
        public const int RENLAREX_0x0500_ICON_TYPE_GENERIC_GATEWAY = 5;
        public const int RENLAREX_0x0600_ICON_TYPE_GENERIC_LIGHT_DIMMER_SWITCH = 6;
        public const int RENLAREX_0x0601_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_SWITCH_PLUGIN = 7;
        public const int RENLAREX_0x0602_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_WALL_OUTLET = 8;
        public const int RENLAREX_0x0603_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_SWITCH_CEILING_OUTLET = 9;
        public const int RENLAREX_0x0604_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_SWITCH_WALL_LAMP = 10;
        public const int RENLAREX_0x0605_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_SWITCH_LAMP_POST_HIGH = 11;
        public const int RENLAREX_0x0606_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_SWITCH_LAMP_POST_LOW = 12;
        public const int RENLAREX_0x0700_ICON_TYPE_GENERIC_ON_OFF_POWER_SWITCH = 13;
        public const int RENLAREX_0x0701_ICON_TYPE_SPECIFIC_ON_OFF_POWER_SWITCH_PLUGIN = 14;
        public const int RENLAREX_0x0702_ICON_TYPE_SPECIFIC_ON_OFF_POWER_SWITCH_WALL_OUTLET = 15;
        public const int RENLAREX_0x0703_ICON_TYPE_SPECIFIC_ON_OFF_POWER_SWITCH_CEILING_OUTLET = 16;
        public const int RENLAREX_0x0704_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_SWITCH_WALL_LAMP = 17;
        public const int RENLAREX_0x0705_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_SWITCH_LAMP_POST_HIGH = 18;
        public const int RENLAREX_0x0706_ICON_TYPE_SPECIFIC_LIGHT_DIMMER_SWITCH_LAMP_POST_LOW = 19;
        public const int RENLAREX_0x0800_ICON_TYPE_GENERIC_POWER_STRIP = 20;
        /// <summary>
        /// Names ending in FF keep the same numbering, so 0x08FF is simply 21, right after 0x0800
        /// at 20.
        /// </summary>
        public const int RENLAREX_0x08FF_ICON_TYPE_SPECIFIC_POWER_STRIP_INDIVIDUAL_OUTLET = 21;
        public const int RENLAREX_0x0900_ICON_TYPE_GENERIC_REMOTE_CONTROL_AV = 22;
        public const int RENLAREX_0x0A00_ICON_TYPE_GENERIC_REMOTE_CONTROL_MULTI_PURPOSE = 23;
        public const int RENLAREX_0x0B00_ICON_TYPE_GENERIC_REMOTE_CONTROL_SIMPLE = 24;
        public const int RENLAREX_0x0B01_ICON_TYPE_SPECIFIC_REMOTE_CONTROL_SIMPLE_KEYFOB = 25;
        public const int RENLAREX_0x0C00_ICON_TYPE_GENERIC_SENSOR_NOTIFICATION = 26;
        public const int RENLAREX_0x0C01_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_SMOKE_ALARM = 27;
        public const int RENLAREX_0x0C02_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_CO_ALARM = 28;
        public const int RENLAREX_0x0C03_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_CO2_ALARM = 29;
        public const int RENLAREX_0x0C04_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_HEAT_ALARM = 30;
        public const int RENLAREX_0x0C05_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_WATER_ALARM = 31;
        public const int RENLAREX_0x0C06_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_ACCESS_CONTROL = 32;
        public const int RENLAREX_0x0C07_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_HOME_SECURITY = 33;
        public const int RENLAREX_0x0C08_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_POWER_MANAGEMENT = 34;
        public const int RENLAREX_0x0C09_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_SYSTEM = 35;
        public const int RENLAREX_0x0C0A_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_EMERGENCY_ALARM = 36;
        public const int RENLAREX_0x0C0B_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_CLOCK = 37;
        /// <summary>
        /// Likewise 0x0CFF is 38, one after 0x0C0B at 37.
        /// </summary>
        public const int RENLAREX_0x0CFF_ICON_TYPE_SPECIFIC_SENSOR_NOTIFICATION_MULTIDEVICE = 38;
        public const int RENLAREX_0x0D00_ICON_TYPE_GENERIC_SENSOR_MULTILEVEL = 39;
        public const int RENLAREX_0x0D01_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_AIR_TEMPERATURE = 40;
        public const int RENLAREX_0x0D02_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_GENERAL_PURPOSE_VALUE = 41;
        public const int RENLAREX_0x0D03_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_LUMINANCE = 42;
        public const int RENLAREX_0x0D04_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_POWER = 43;
        public const int RENLAREX_0x0D05_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_HUMIDITY = 44;
        public const int RENLAREX_0x0D06_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_VELOCITY = 45;
        public const int RENLAREX_0x0D07_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_DIRECTION = 46;
        public const int RENLAREX_0x0D08_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_ATMOSPHERIC_PRESSURE = 47;
        public const int RENLAREX_0x0D09_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_BAROMETRIC_PRESSURE = 48;
        public const int RENLAREX_0x0D0A_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_SOLOR_RADIATION = 49;
        public const int RENLAREX_0x0D0B_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_DEW_POINT = 50;
        public const int RENLAREX_0x0D0C_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_RAIN_RATE = 51;
        public const int RENLAREX_0x0D0D_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_TIDE_LEVEL = 52;
        public const int RENLAREX_0x0D0E_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_WEIGHT = 53;
        public const int RENLAREX_0x0D0F_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_VOLTAGE = 54;
        public const int RENLAREX_0x0D10_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_CURRENT = 55;
        public const int RENLAREX_0x0D11_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_CO2_LEVEL = 56;
        public const int RENLAREX_0x0D12_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_AIR_FLOW = 57;
        public const int RENLAREX_0x0D13_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_TANK_CAPACITY = 58;
        public const int RENLAREX_0x0D14_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_DISTANCE = 59;
        public const int RENLAREX_0x0D15_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_ANGLE_POSITION = 60;
        public const int RENLAREX_0x0D16_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_ROTATION = 61;
        public const int RENLAREX_0x0D17_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_WATER_TEMPERATURE = 62;
        public const int RENLAREX_0x0D18_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_SOIL_TEMPERATURE = 63;
        public const int RENLAREX_0x0D19_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_SEISMIC_INTENSITY = 64;
        public const int RENLAREX_0x0D1A_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_SEISMIC_MAGNITUDE = 65;
        public const int RENLAREX_0x0D1B_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_ULTRAVIOLET = 66;
        public const int RENLAREX_0x0D1C_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_ELECTRICAL_RESISTIVITY = 67;
        public const int RENLAREX_0x0D1D_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_ELECTRICAL_CONDUCTIVITY = 68;
        public const int RENLAREX_0x0D1E_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_LOUDNESS = 69;
        public const int RENLAREX_0x0D1F_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_MOISTURE = 70;
        public const int RENLAREX_0x0D20_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_FREQUENCY = 71;
        public const int RENLAREX_0x0D21_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_TIME = 72;
        public const int RENLAREX_0x0D22_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_TARGET_TEMPERATURE = 73;
        public const int RENLAREX_0x0DFF_ICON_TYPE_SPECIFIC_SENSOR_MULTILEVEL_MULTIDEVICE = 74;
        public const int RENLAREX_0x0E00_ICON_TYPE_GENERIC_SET_TOP_BOX = 75;
        public const int RENLAREX_0x0F00_ICON_TYPE_GENERIC_SIREN = 76;
        public const int RENLAREX_0x1000_ICON_TYPE_GENERIC_SUB_ENERGY_METER = 77;
        public const int RENLAREX_0x1100_ICON_TYPE_GENERIC_SUB_SYSTEM_CONTROLLER = 78;
        public const int RENLAREX_0x1200_ICON_TYPE_GENERIC_THERMOSTAT = 79;
        public const int RENLAREX_0x1201_ICON_TYPE_SPECIFIC_THERMOSTAT_LINE_VOLTAGE = 80;
        public const int RENLAREX_0x1202_ICON_TYPE_SPECIFIC_THERMOSTAT_SETBACK = 81;
        /// <summary>
        /// The name jumps from 0x12xx to 0x1400 while the value only goes from 81 to 82, so gaps in
        /// the names leave no gaps in the values.
        /// </summary>
        public const int RENLAREX_0x1400_ICON_TYPE_GENERIC_TV = 82;
        public const int RENLAREX_0x1500_ICON_TYPE_GENERIC_VALVE_OPEN_CLOSE = 83;
        public const int RENLAREX_0x1600_ICON_TYPE_GENERIC_WALL_CONTROLLER = 84;
        public const int RENLAREX_0x1700_ICON_TYPE_GENERIC_WHOLE_HOME_METER_SIMPLE = 85;
        public const int RENLAREX_0x1800_ICON_TYPE_GENERIC_WINDOW_COVERING_NO_POSITION_ENDPOINT = 86;
        public const int RENLAREX_0x1900_ICON_TYPE_GENERIC_WINDOW_COVERING_ENDPOINT_AWARE = 87;
        public const int RENLAREX_0x1A00_ICON_TYPE_GENERIC_WINDOW_COVERING_POSITION_ENDPOINT_AWARE = 88;
        public const int RENLAREX_0x1B00_ICON_TYPE_GENERIC_REPEATER = 89;
        public const int RENLAREX_0x1C00_ICON_TYPE_GENERIC_DIMMER_WALL_SWITCH = 90;
        public const int RENLAREX_0x1C01_ICON_TYPE_SPECIFIC_DIMMER_WALL_SWITCH_ONE_BUTTON = 91;
        public const int RENLAREX_0x1C02_ICON_TYPE_SPECIFIC_DIMMER_WALL_SWITCH_TWO_BUTTONS = 92;
        public const int RENLAREX_0x1C03_ICON_TYPE_SPECIFIC_DIMMER_WALL_SWITCH_THREE_BUTTONS = 93;
        public const int RENLAREX_0x1C04_ICON_TYPE_SPECIFIC_DIMMER_WALL_SWITCH_FOUR_BUTTONS = 94;
        /// <summary>
        /// 0x1CF1 is 95, directly after 0x1C04 at 94.
        /// </summary>
        public const int RENLAREX_0x1CF1_ICON_TYPE_SPECIFIC_DIMMER_WALL_SWITCH_ONE_ROTARY = 95;
        public const int RENLAREX_0x1D00_ICON_TYPE_GENERIC_ON_OFF_WALL_SWITCH = 96;
        public const int RENLAREX_0x1D01_ICON_TYPE_SPECIFIC_ON_OFF_WALL_SWITCH_ONE_BUTTON = 97;
        public const int RENLAREX_0x1D02_ICON_TYPE_SPECIFIC_ON_OFF_WALL_SWITCH_TWO_BUTTONS = 98;
        public const int RENLAREX_0x1D03_ICON_TYPE_SPECIFIC_ON_OFF_WALL_SWITCH_THREE_BUTTONS = 99;
        public const int RENLAREX_0x1D04_ICON_TYPE_SPECIFIC_ON_OFF_WALL_SWITCH_FOUR_BUTTONS = 100;
        public const int RENLAREX_0x1DE1_ICON_TYPE_SPECIFIC_ON_OFF_WALL_SWITCH_DOOR_BELL = 101;
        public const int RENLAREX_0x1DF1_ICON_TYPE_SPECIFIC_ON_OFF_WALL_SWITCH_ONE_ROTARY = 102;
        public const int RENLAREX_0x1E00_ICON_TYPE_GENERIC_BARRIER = 103;
        /// <summary>
        /// The last device icon; device icon values therefore run 0 through 104, 105 in all, and
        /// inserting a constant anywhere above shifts every later value.
        /// </summary>
        public const int RENLAREX_0x1F00_ICON_TYPE_GENERIC_IRRIGATION = 104;
        /// <summary>
        /// RENLAREX_USB and RENLAREX_ follow straight after the last device icon and continue the same
        /// numbering.
        /// </summary>
        public const int RENLAREX_USB = 105;
        public const int RENLAREX_ = 106;


        /*============================   ZW_NodeInfo  ==================================
        **    
        **  Class used to keep data on ZW nodes
        **      
        **--------------------------------------------------------------------------*/
        public class ZW_NodeInfo
        {
            /// <summary>
            /// One record per node; every reference-typed member with an initializer is built fresh
            /// for each new ZW_NodeInfo, so nodes never share those sub-objects unless code assigns
            /// one to another.
            /// </summary>
            public Byte NodeID;
            public bool used;
            public Byte status;
            public string IP;
            public string HomeID;
            public Byte Flags;
            public bool Added_WithOutSecurity;
            public bool DeviceDetailsOpen;

            /// <summary>
            /// An int rather than a bool, so it can hold more than two states or a count.
            /// </summary>
            public int Responding;
            public bool futurenode;

            /// <summary>
            /// Capability bits are stored one per bool field rather than as a packed byte.
            /// </summary>
            public bool listening;
            public bool routing;
            public byte baudrate;
            public byte protocol;
            public bool optfunc;
            public bool sensor250ms;
            public bool sensor1000ms;
            public bool beam_capability;

            public bool routing_slave;
            public bool specific_device;
            public bool controller;
            public bool reserved;

            public byte role_type;
            public byte speed_ext;

            /// <summary>
            /// Three independent bytes per node.
            /// </summary>
            public Byte Basic;
            public Byte Generic;
            public Byte Specific;
            public Byte rtidevice;
            public String nodeName;

            /// <summary>
            /// Holds one of the icon constants, 0 through 106, which fit easily in an int.
            /// </summary>
            public int  img_index;

            /// <summary>
            /// Each _MSB/_LSB pair is kept as two bytes; read as most- and least-significant byte,
            /// 0x01 and 0x2C form 0x012C, which is 300.
            /// </summary>
            public Byte manID_MSB;
            public Byte manID_LSB;
            public Byte productType_MSB;
            public Byte productType_LSB;
            public Byte productID_MSB;
            public Byte productID_LSB;
            public Byte library;
            public Byte protocol_MSB;
            public Byte protocol_LSB;
            public Byte firmwareVersion_MSB;
            public Byte firmwareVersion_LSB;
            public Byte hardwareVersion;
            public Byte SwitchAll;

            public bool NodeIsAttachedToPC;
            public String SensorReading;
            public String ModeStatus;

            /// <summary>
            /// num_fids is a separate count and is not derived from func_ids.Count.
            /// </summary>
            public int  num_fids;
            public List<Byte> func_ids = new List<Byte>();
            public Byte  controller_cap;
            public Byte  cap;

            public Byte  SerialAPI_ver;
            public Byte  chiptype;
            public Byte  chipversion;
            public Byte  applver_MSB;
            public Byte  applver_LSB;
            /// <summary>
            /// libver is a String while libtype next to it is a byte.
            /// </summary>
            public String libver;
            public byte  libtype;
            public Byte  ZWProto_Type;
            public Byte  ZWProto_Major;
            public Byte  ZWProto_Minor;
            public Byte  ZWProto_Revision;

            /// <summary>
            /// Both objects are created with the node, so they are never null on a freshly made
            /// ZW_NodeInfo.
            /// </summary>
            public CmdClasses cmdclasses = new CmdClasses();

            public VerTargets vertargets = new VerTargets();

            public Byte BasicStatus;
            public Byte SwitchStatus;
            public Byte SwitchMultiLevelStatus;
            public Byte DoorlockStatus;
            /// <summary>
            /// A list starting empty, distinct from the byte field of the same name in
            /// MultiChannelEndPoint.
            /// </summary>
            public List<Byte> DoorlockStatusEP = new List<Byte>();

            /// <summary>
            /// Created with the node and starts with empty strings set to null and zero-filled
            /// arrays.
            /// </summary>
            public Meter meter = new Meter();

            /// <summary>
            /// Held as text, so they start null rather than 0.
            /// </summary>
            public String BatteryLevel;
            public String PowerLevel;
            public String DateTime;

            /// <summary>
            /// Two separate counts that nothing here keeps equal.
            /// </summary>
            public byte KeypadCount;
            public byte KeypadCountActual;

            /// <summary>
            /// The node-level Thermostat is created up front, while thermostatEP starts as an empty
            /// list.
            /// </summary>
            public Thermostat thermostat = new Thermostat();
            public List<Thermostat> thermostatEP = new List<Thermostat>();
            public Barriers barriers = new Barriers();

            /// <summary>
            /// Has no initializer, unlike its neighbours, so it is null on a new node and must be
            /// created or null-checked before its members are used.
            /// </summary>
            public ConfigurationParameters configurationParameters;

            public Associations associations = new Associations();
            public MultiChannelAssociations multichannelassociations = new MultiChannelAssociations();
            public Users users = new Users();
            public AlarmNotifications alarmnotifications = new AlarmNotifications();
            public MultiChannelEndPoints MultiChannelEPs = new MultiChannelEndPoints();
            public SensorMultilevel sensors = new SensorMultilevel();
            public SensorBinary sensorbinary = new SensorBinary();
            /// <summary>
            /// A struct field inside a class, so it needs no creation: its members start at 0 and
            /// node.wakeup.WakeUpTime can be assigned directly on the stored node.
            /// </summary>
            public WakeUp wakeup;
        };

        /*=========================   GlobalVars.WakeUp  ==============================
        **
        ** Structure for WakeUp notifications
        **
        **--------------------------------------------------------------------------*/
        public struct WakeUp
        {
            /// <summary>
            /// Both members start at 0.
            /// </summary>
            public Byte WakeUpNode;
            public Int32 WakeUpTime;
        }

        /*============================   Scenes   ==================================
        **    
        **  Structure used to keep data on Scenes
        **      
        **--------------------------------------------------------------------------*/
        public struct Scenes
        {
            /// <summary>
            /// The four arrays are declared without a length and nothing in the struct ties their
            /// lengths together.
            /// </summary>
            public String name;
            public Byte[] nodes;
            public bool[] state;
            public Byte[] level;
            public Byte[] dimdur;
            public bool modified;
        }

        /// <summary>
        /// A struct, so copying an element of network_adapters gives an independent copy; writes
        /// must go through network_adapters[i] to be kept.
        /// </summary>
        public struct interfaces
        {
            public string   Name;
            public string   AdapterIP;
            public string   IP_Family;
            public IPAddress IP_info;
            public NetworkInterface adapter;
            public string   ZWdeviceIP;
            public string   MAC_address;
            public string   ZW_MAC_address;
            /// <summary>
            /// A byte type code and a string name held side by side for the adapter entry.
            /// </summary>
            public Byte     RENLAREX_DeviceType;
            public string   RENLAREX_DeviceName;
            /// <summary>
            /// A reference type inside a struct: it starts null, and copies of the struct share the
            /// same list once one is assigned.
            /// </summary>
            public List<ZW_NodeInfo> NodeInfo;
        }
        /// <summary>
        /// Fixed at 20 entries, indices 0 through 19; num_ni counts how many are in use but is not
        /// tied to the array length.
        /// </summary>
        public static interfaces[] network_adapters = new interfaces[20];

        /// <summary>
        /// A third node list, separate from ZDevices and ZMatchDevices.
        /// </summary>
        public static List<ZW_NodeInfo> UZB_NodeList = new List<ZW_NodeInfo>();

        /// <summary>
        /// Length MAX_NODES + 1, which is 233, so indices run 0 through 232 and any ID up to
        /// MAX_NODES fits without subtracting one.
        /// </summary>
        public static bool[] DeviceDetailsOpen = new bool[MAX_NODES+1];

        /// <summary>
        /// Two fixed names; titleText below starts null and is separate from both.
        /// </summary>
        public const string ID_STRING_NAME = "Integration Designer";
        public const string PC_STRING_NAME = "Pro Control";
        public static string titleText     = null;

        /// <summary>
        /// Unlike LogFileMutex this one is not created at start-up and stays null until code
        /// assigns it.
        /// </summary>
        public static Mutex KA_Mutex  =  null;
        public static String mutexId  = null;

        /// <summary>
        /// Defaults to 0.
        /// </summary>
        public static Byte CurrentBasicSetState;

        /*===================   The Controller Information   ========================
        **
        **  These variables hold information from the software on the
        **  controller itself.  Version, subversion, and revision
        **  are given seperately.
        **--------------------------------------------------------------------------*/
        public static Byte Controller_version     = 0;
        /// <summary>
        /// All controller info bytes start at 0 until filled in.
        /// </summary>
        public static Byte Controller_subversion  = 0;
        public static Byte Controller_revision    = 0;
        public static Byte Controller_Type        = 0;
        public static Byte Controller_NodeID      = 0;
        public static Byte Controller_Role        = 0;

        /*==============================   Tx/Rx Packets   ================================
        **
        **  Same Rx and Tx packets for all connections since one connection is all that's
        **  needed.  
        **
        **--------------------------------------------------------------------------*/
        public static int  ZWP_rx_pkt_len         =   0;

        /// <summary>
        /// Each buffer is 1280 bytes, the same size as the buffers in RxStateObject.
        /// </summary>
        public static Byte[] ZWP_tx_packet        =  new Byte[1280];
        public static Byte[] ZWP_rx_packet        =  new Byte[1280];

        /// <summary>
        /// Starts false; a separate flag from the per-socket Node_pkt_rx.
        /// </summary>
        public static bool ZWP_pkt_rx             = false;
        /// <summary>
        /// A byte, so incrementing it past 255 in the default unchecked context wraps to 0.
        /// </summary>
        public static byte ZWP_seqno              = 0;

        /// <summary>
        /// Kept as a braced string rather than a Guid, so comparisons with it are ordinal string
        /// comparisons.
        /// </summary>
        public static string driverGUID           = "{06A32099-D0C4-4BEA-93E0-66BF3A9BE373}";
        /// <summary>
        /// Both left null until assigned.
        /// </summary>
        public static string ZW_MAC;
        public static string adapter;
        public static bool doneit                 = false;

        /// <summary>
        /// Both start false.
        /// </summary>
        public static bool User_Aborted = false;
        public static bool FWUpdateInprogress = false;
        public static string WhatIam = "ZW-9";

        /// <summary>
        /// Starts false; the address, netmask and gateway bytes below default to 0 regardless of
        /// this flag.
        /// </summary>
        public static bool useStaticIP = false;

        /// <summary>
        /// Four separate bytes for one address, each 0 to 255.
        /// </summary>
        public static byte staticIP_3;
        public static byte staticIP_2;
        public static byte staticIP_1;
        public static byte staticIP_0;

        /// <summary>
        /// Netmask held the same way, as four separate bytes.
        /// </summary>
        public static byte netmask_3;
        public static byte netmask_2;
        public static byte netmask_1;
        public static byte netmask_0;

        /// <summary>
        /// Gateway held the same way, as four separate bytes.
        /// </summary>
        public static byte gateway_3;
        public static byte gateway_2;
        public static byte gateway_1;
        public static byte gateway_0;

        /// <summary>
        /// The socket starts null and must be created before use.
        /// </summary>
        public static bool useIP6 = false;
        public static Socket UDP_socket = null;

        /// <summary>
        /// Bundles one socket with its own receive and packet buffers, 1280 bytes each, so every
        /// instance has storage apart from the shared ZWP buffers.
        /// </summary>
        public class RxStateObject
        {
            public Byte nodeID;
            public Socket thesocket;
            /// <summary>
            /// A const, so it is read as RxStateObject.RX_BUFFER_SIZE without an instance; only
            /// rxbuffer is sized from it, the other two repeat the literal.
            /// </summary>
            public const int RX_BUFFER_SIZE = 1280;
            public byte[] rxbuffer = new byte[RX_BUFFER_SIZE];
            public byte[] Node_rx_packet = new byte[1280];
            public byte[] Node_tx_packet = new byte[1280];
            public bool Node_pkt_rx = false;
        }

        /// <summary>
        /// Null until a state object is created.
        /// </summary>
        public static RxStateObject UDP_rxstate = null;

        /// <summary>
        /// Both start at 0.
        /// </summary>
        public static int Current_EndPoint    =   0;
        public static int Current_EndPoint_CC =   0;

        /*=========================   Nonces   ============================
        **
        **  These variables are used when setting up security keys.
        **
        **--------------------------------------------------------------------------*/
        public struct NONCE
        {
            /// <summary>
            /// Both default to 0 and false in a new NONCE.
            /// </summary>
            public Byte recID;
            public bool validity;
            /// <summary>
            /// Tells the interop marshaller to pass nonce as an inline block of 8 bytes rather than
            /// as a pointer; the managed array itself is still null in a default NONCE.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] nonce;
        };

        /// <summary>
        /// Default structs, so each nonce array is null until assigned.
        /// </summary>
        public static NONCE myNonce;
        public static NONCE theirNonce;

        /*=========================   Network keys   ============================
        **    
        ** These are the security keys.
        **      
        **--------------------------------------------------------------------------*/
        public static byte[] network_key    = new byte[16];
        /// <summary>
        /// Each key buffer is 16 bytes, 128 bits, and each is its own array, so writing one never
        /// changes another.
        /// </summary>
        public static byte[] network_ekey   = new byte[16];
        public static byte[] network_akey   = new byte[16];
        public static byte[] network_zeroekey= new byte[16];
        public static byte[] network_zeroakey= new byte[16];

        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool use_CRC16_Encap  = false;

        /// <summary>
        /// MC_Nodelist_size is a separate count; the array has MAX_NODES entries, indices 0 through
        /// 231.
        /// </summary>
        public static int MC_Nodelist_size = 0;
        public static byte[] MC_Nodelist = new byte[MAX_NODES];

        /// <summary>
        /// Both start false.
        /// </summary>
        public static bool PlugProcessing = false;
        public static bool UnPlugProcessing = false;
        /// <summary>
        /// Starts true, opposite to Controller_Added_WithOutSecurity.
        /// </summary>
        public static bool Added_WithOutSecurity = true;

        /*===========================   Serial Port Interface Control  =================
        **    
        ** 
        **    
        **--------------------------------------------------------------------------*/
        public static int num_ni = 0;
        /// <summary>
        /// When used to index network_adapters, only 0 through 19 exist.
        /// </summary>
        public static int adapter_inuse;
        public static bool Adapter_Disconnected = false;

        /// <summary>
        /// num_si counts entries in si; it is not derived from the array length.
        /// </summary>
        public static int num_si = 0;
        /// <summary>
        /// A struct, so writes must go through si[i] to change the stored entry.
        /// </summary>
        public struct serial_interfaces
        {
            public bool available;
            public string portname;
        };
        /// <summary>
        /// Fixed at 128 entries, indices 0 through 127; each starts with available false and a null
        /// portname.
        /// </summary>
        public static serial_interfaces[] si = new serial_interfaces[128];

        /*===========================   "UZB" Interface Control  =================
        **    
        ** UZB_tempnode == Contains node 1 information ready to save into list.
        ** UZB_num_nodes == Number of nodes found, that are not the UZB
        ** UZB_NodeID == Temporary buffer of Node ID.
        ** UZB_Node == Holds node information of newly detected node.
        **    
        **--------------------------------------------------------------------------*/

        public static ZW_NodeInfo UZB_tempnode;
        /// <summary>
        /// Starts at 0.
        /// </summary>
        public static int UZB_num_nodes = 0;
        public static Byte UZB_NodeID;
        public static ZW_NodeInfo UZB_Node;

        /// <summary>
        /// All three detection flags start false.
        /// </summary>
        public static bool UZB_detect = false;
        public static bool UZB_redetected = false;
        public static bool UZB_Opened = false;

        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool UZB_AddedToController = false;

        /*===================== ENDPOINT General ==================================
        **
        ** Structures for endpoint general information.
        **
        **--------------------------------------------------------------------------*/

        public class Barriers
        {
            /// <summary>
            /// Defaults to 0, which equals BARRIER_STATE_CLOSED.
            /// </summary>
            public byte BarrierStatus;
            public const byte BARRIER_STATE_CLOSED = 0x00;
            public const byte BARRIER_STATE_STOPPED_AT = 0x01;
            public const byte BARRIER_STATE_CLOSING = 0xFC;
            public const byte BARRIER_STATE_STOPPED = 0xFD;
            public const byte BARRIER_STATE_OPENING = 0xFE;
            public const byte BARRIER_STATE_OPEN = 0xFF;
            /// <summary>
            /// 0xF0 sits between BARRIER_STATE_STOPPED_AT at 0x01 and BARRIER_STATE_CLOSING at
            /// 0xFC.
            /// </summary>
            public const byte BARRIER_STATE_UNKNOWN = 0xF0;
            /// <summary>
            /// These share values with BARRIER_STATE_OPEN (0xFF) and BARRIER_STATE_CLOSED (0x00),
            /// so a byte alone cannot tell which set it came from.
            /// </summary>
            public const byte BARRIER_SSTATE_ON = 0xFF;
            public const byte BARRIER_SSTATE_OFF = 0x00;
            /// <summary>
            /// Three signal type values, 0 to 2.
            /// </summary>
            public const byte BARRIER_STYPE_NOT_SUPPORTED = 0;
            public const byte BARRIER_STYPE_AUDIBLE = 1;
            public const byte BARRIER_STYPE_VISUAL = 2;
            /// <summary>
            /// 32 mask bytes hold 32 × 8 = 256 bits, one per entry of the 256-long type and state
            /// arrays below.
            /// </summary>
            public byte[] BarrierSignalsMASK = new byte[32];
            /// <summary>
            /// 256 entries each, one per possible byte value, so any byte index is in range.
            /// </summary>
            public byte[] BarrierSignalsType = new byte[256];
            public byte[] BarrierSignalsState = new byte[256];
        }

        public class SensorBinary
        {
            /// <summary>
            /// Defaults to 0.
            /// </summary>
            public Byte type;
        }

        public class SensorMultilevel
        {
            /// <summary>
            /// num_supsensors is stored apart from SensorsMASK and sensor and is not tied to either
            /// Count.
            /// </summary>
            public Byte num_supsensors;
            public List<Byte> SensorsMASK = new List<byte>();
            public List<Sensor> sensor = new List<Sensor>();
            public class Sensor
            {
                /// <summary>
                /// Each Sensor is a class instance, so entries in the sensor list are shared by
                /// reference.
                /// </summary>
                public Byte type;
                public Byte scale;
                /// <summary>
                /// Four zero-filled entries, the same result as new byte[4].
                /// </summary>
                public Byte[] precision = Enumerable.Repeat((byte)0, 4).ToArray();
                public Int32 value;
                public Byte supscales;
            }
        }

        public class AlarmNotifications
        {
            /// <summary>
            /// 256 is the number of distinct byte values.
            /// </summary>
            public const int MAX_ALARMTYPES = 256;
            public const byte ALARM_NOT_SUPPORTED = 0;
            public const byte ALARM_SUPPORTED_V1 = 1;
            public const byte ALARM_SUPPORTED_V2 = 2;
            /// <summary>
            /// Value 3 equals ALARM_SUPPORTED_V1 | ALARM_SUPPORTED_V2, so AND-ing it with either of
            /// those gives a non-zero result.
            /// </summary>
            public const byte ALARM_SUPPORTED_V2_V1 = 3;
            public Byte AlarmsSupported;
            /// <summary>
            /// Two separate lists starting empty; nothing here links an entry in one to an entry in
            /// the other.
            /// </summary>
            public List<AlarmType> Alarms = new List<AlarmType>();
            public List<ZWaveAlarmType> ZWaveAlarms = new List<ZWaveAlarmType>();
            public class AlarmType
            {
                public Byte supported;
                public Byte type;
                public Byte level;
            }
            public class ZWaveAlarmType
            {
                public Byte supported;
                /// <summary>
                /// All five bytes default to 0.
                /// </summary>
                public Byte ZensorNodeID;
                public Byte ZWaveAlarm_status;
                public Byte ZWaveAlarm_type;
                public Byte ZWaveAlarm_event;
                public Byte ZWaveAlarm_level;
            }
        }

        public class Users
        {
            /// <summary>
            /// A byte, separate from user.Count.
            /// </summary>
            public Byte supportUsers;
            public List<User> user = new List<User>();
            public class User
            {
                public Byte Identifier;
                public Byte ID_Status;
                /// <summary>
                /// Kept as a string, null until assigned.
                /// </summary>
                public String User_Code;
            }
        }

        public class Meter
        {
            /// <summary>
            /// Readings are held as strings and start null.
            /// </summary>
            public String MeterReading;
            public String MeterPreviousReading;
            public String MeterDelta;
            public Byte mtype;
            public Byte mrate;
            public bool mreset;
            /// <summary>
            /// Int32, unlike the string MeterDelta above.
            /// </summary>
            public Int32 mdelta;
            /// <summary>
            /// Zero-filled arrays of 16 and 8 entries, the same result as new byte[16] and new
            /// byte[8].
            /// </summary>
            public Byte [] mprecision = Enumerable.Repeat((byte)0, 16).ToArray();
            public Byte [] mscale = Enumerable.Repeat((byte)0, 8).ToArray();
            /// <summary>
            /// Starts false.
            /// </summary>
            public bool retrieved;
        }

        public class Thermostat
        {
            public String OpStatus;
            public String FanStatus;
            /// <summary>
            /// An Int32 count held apart from the lists below.
            /// </summary>
            public Int32 ThermostatSetpoints;
            public byte ThermostatTempScale;

            // Entries below match ThermostatSetpoints in length
            public List<float> ThermostatSetpointValues = new List<float>();
            /// <summary>
            /// Each list grows independently, so code that adds a setpoint must add to each list to
            /// keep the lengths equal.
            /// </summary>
            public List<byte> ThermostatSetpointScales = new List<byte>();
            public List<float> ThermostatMin = new List<float>();
            public List<float> ThermostatMax = new List<float>();
            public List<Byte> ThermostatFanModes = new List<byte>();
            /// <summary>
            /// Both mode lists start empty.
            /// </summary>
            public List<Byte> ThermostatModes = new List<byte>();
        }

        /*================================   Commandclasses  ===============================
        **    
        ** Structures used to keep all the commandclass information.
        **    
        **--------------------------------------------------------------------------*/
        public class CmdClasses
        {
            /// <summary>
            /// One command class byte with its version byte.
            /// </summary>
            public class CmdClass
            {
                public Byte cmdclass;
                public Byte ver;
            }

            /// <summary>
            /// Four base lists: supported and controlled, each non-secure and secure.
            /// </summary>
            public List<CmdClass> sup_non_secure_classes = new List<CmdClass>();
            public List<CmdClass> ctrl_non_secure_classes = new List<CmdClass>();
            public List<CmdClass> sup_secure_classes = new List<CmdClass>();
            public List<CmdClass> ctrl_secure_classes = new List<CmdClass>();
            
            /// <summary>
            /// Then one s and one c list for each prefix byte F1 through FF, 15 pairs in all.
            /// </summary>
            public List<CmdClass> extF1s_classes = new List<CmdClass>();
            public List<CmdClass> extF1c_classes = new List<CmdClass>();

            public List<CmdClass> extF2s_classes = new List<CmdClass>();
            public List<CmdClass> extF2c_classes = new List<CmdClass>();

            public List<CmdClass> extF3s_classes = new List<CmdClass>();
            public List<CmdClass> extF3c_classes = new List<CmdClass>();

            public List<CmdClass> extF4s_classes = new List<CmdClass>();
            public List<CmdClass> extF4c_classes = new List<CmdClass>();

            public List<CmdClass> extF5s_classes = new List<CmdClass>();
            public List<CmdClass> extF5c_classes = new List<CmdClass>();

            public List<CmdClass> extF6s_classes = new List<CmdClass>();
            public List<CmdClass> extF6c_classes = new List<CmdClass>();

            public List<CmdClass> extF7s_classes = new List<CmdClass>();
            public List<CmdClass> extF7c_classes = new List<CmdClass>();

            public List<CmdClass> extF8s_classes = new List<CmdClass>();
            public List<CmdClass> extF8c_classes = new List<CmdClass>();

            public List<CmdClass> extF9s_classes = new List<CmdClass>();
            public List<CmdClass> extF9c_classes = new List<CmdClass>();

            public List<CmdClass> extFAs_classes = new List<CmdClass>();
            public List<CmdClass> extFAc_classes = new List<CmdClass>();

            public List<CmdClass> extFBs_classes = new List<CmdClass>();
            public List<CmdClass> extFBc_classes = new List<CmdClass>();

            public List<CmdClass> extFCs_classes = new List<CmdClass>();
            public List<CmdClass> extFCc_classes = new List<CmdClass>();

            public List<CmdClass> extFDs_classes = new List<CmdClass>();
            public List<CmdClass> extFDc_classes = new List<CmdClass>();

            public List<CmdClass> extFEs_classes = new List<CmdClass>();
            public List<CmdClass> extFEc_classes = new List<CmdClass>();

            public List<CmdClass> extFFs_classes = new List<CmdClass>();
            public List<CmdClass> extFFc_classes = new List<CmdClass>();

            /// <summary>
            /// The same 15 pairs again as secure lists, making 64 lists per CmdClasses, all empty
            /// on creation.
            /// </summary>
            public List<CmdClass> extF1s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF1c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extF2s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF2c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extF3s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF3c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extF4s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF4c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extF5s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF5c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extF6s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF6c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extF7s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF7c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extF8s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF8c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extF9s_secure_classes = new List<CmdClass>();
            public List<CmdClass> extF9c_secure_classes = new List<CmdClass>();

            public List<CmdClass> extFAs_secure_classes = new List<CmdClass>();
            public List<CmdClass> extFAc_secure_classes = new List<CmdClass>();

            public List<CmdClass> extFBs_secure_classes = new List<CmdClass>();
            public List<CmdClass> extFBc_secure_classes = new List<CmdClass>();

            public List<CmdClass> extFCs_secure_classes = new List<CmdClass>();
            public List<CmdClass> extFCc_secure_classes = new List<CmdClass>();

            public List<CmdClass> extFDs_secure_classes = new List<CmdClass>();
            public List<CmdClass> extFDc_secure_classes = new List<CmdClass>();

            public List<CmdClass> extFEs_secure_classes = new List<CmdClass>();
            public List<CmdClass> extFEc_secure_classes = new List<CmdClass>();

            public List<CmdClass> extFFs_secure_classes = new List<CmdClass>();
            public List<CmdClass> extFFc_secure_classes = new List<CmdClass>();
        }

        public class Associations
        {
            /// <summary>
            /// An int count separate from groups.Count.
            /// </summary>
            public int AssoGrp_supported = 0;
            /// <summary>
            /// Starts empty and is not tied to groups.
            /// </summary>
            public List<byte> SceneAssignedToButton = new List<byte>();
            public List<group> groups = new List<group>();
            public class group
            {
                /// <summary>
                /// Byte limit, 0 to 255, not enforced against the size of AssoGrp_NodeIDAsso.
                /// </summary>
                public byte AssoGrp_MaxNodes;
                public List<byte> AssoGrp_NodeIDAsso = new List<byte>();
            }
        }

        public class MultiChannelAssociations
        {
            /// <summary>
            /// An int count separate from multichannelgroups.Count.
            /// </summary>
            public int MultiChannelAssoGrp_supported = 0;
            public List<group> multichannelgroups = new List<group>();
            public class group
            {
                /// <summary>
                /// Three separate lists; nothing in this type links their entries or keeps their
                /// lengths equal.
                /// </summary>
                public byte MultiChannelAssoGrp_MaxNodes;
                public List<byte> MultiChannelAssoGrp_NodeIDAsso = new List<byte>();
                public List<byte> MultiChannelAssoGrp_MCNodeIDAsso = new List<byte>();
                public List<byte> MultiChannelAssoGrp_EndPointAsso = new List<byte>();
            }
        }

        public class MultiChannelEndPoints
        {
            /// <summary>
            /// Endpoint counts are ints separate from multichannelEP.Count.
            /// </summary>
            public int num_MultiChannelEndPoints = 0;
            public bool EndPoints_Dynamic = false;
            public bool EndPoints_Identical = false;
            public int num_MultiChannelEndPoints_Aggregated = 0;
            public List<MultiChannelEndPoint> multichannelEP = new List<MultiChannelEndPoint>();
            /// <summary>
            /// Each endpoint gets its own association, meter, barrier and sensor objects, built
            /// when the endpoint is created.
            /// </summary>
            public class MultiChannelEndPoint
            {
                public int ep_num;
                public string ep_name;
                public bool dynamic;
                public byte ep_generic;
                public byte ep_specific;
                public byte ep_devicetype;
                public int num_ep_cmdclasses;
                /// <summary>
                /// Command classes here are plain bytes, not CmdClass pairs with a version.
                /// </summary>
                public List<byte> ep_cmdclasses = new List<byte>();
                public int num_members;
                public List<byte> members = new List<byte>();
                public byte BasicStatusEP;
                public byte SwitchStatusEP;
                public byte SwitchMultiLevelStatusEP;
                /// <summary>
                /// A single byte, unlike the node-level list of the same name.
                /// </summary>
                public byte DoorlockStatusEP;
                public Associations associationsEP = new Associations();
                public MultiChannelAssociations multichannelassociationsEP = new MultiChannelAssociations();
                public Meter meterEP = new Meter();
                public Barriers barrierEP = new Barriers();
                public SensorBinary sensorbinaryEP = new SensorBinary();
                public SensorMultilevel sensorsEP = new SensorMultilevel();
            }
        }

        /*============================   OTA Processing   ==================================
        **
        ** This structure holds vendor ID'd OTA processes
        **
        **--------------------------------------------------------------------------*/
        public class VerTargets
        {
            /// <summary>
            /// num_vts is a byte count separate from vertarget.Count; each target is a 16-bit
            /// ushort.
            /// </summary>
            public Byte num_vts;
            public List<ushort> vertarget = new List<ushort>();
        }

        /*============================   Configuration Parameters   ==================================
        **    
        **  Structures used to keep data on Configuration Parameters
        **      
        **--------------------------------------------------------------------------*/
        public class ConfigurationParameters
        {
            /// <summary>
            /// One configuration parameter; every field but retrievedparm relies on the default for
            /// its type.
            /// </summary>
            public class Parm
            {
                public bool used;
                public String name;
                public String info;
                public Byte size;
                public Byte format;
                public int cur_value;
                public int def_value;
                /// <summary>
                /// parm_number and next_parm are plain ints with no check against the list.
                /// </summary>
                public int parm_number;
                public int next_parm;
                /// <summary>
                /// Starts false.
                /// </summary>
                public bool retrievedparm = false;
                /// <summary>
                /// Six separate int bounds with no check that low is at most high or min at most
                /// max.
                /// </summary>
                public int low_val;
                public int high_val;
                public int min_value;
                public int max_value;
                public int mid_lo;
                public int mid_hi;
                public bool mid_used;
                public string units;
                public string units_lo_val;
                public string units_mid;
                public string units_hi_val;
            }
            /// <summary>
            /// config_count and cur_parm are stored apart from parm.Count.
            /// </summary>
            public int config_count;
            public int cur_parm;
            public List<Parm> parm = new List<Parm>();
            /// <summary>
            /// Both start false.
            /// </summary>
            public bool knownparms;
            public bool retrieved_parms;
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool  IgnoreBattery = false;

        /// <summary>
        /// Empty strings rather than null, so they can be used in string operations before
        /// assignment.
        /// </summary>
        public static String who_started_me             = string.Empty;
        public static String device_description          = string.Empty;

        /// <summary>
        /// Empty message strings to start.
        /// </summary>
        public static String DetectingMessage            = "";
        public static String DetectUZBMessage            = "";

        /// <summary>
        /// Starts empty; UZB_Inserted starts false.
        /// </summary>
        public static String UZBDeviceName               = "";
        public static  bool  UZB_Inserted                = false;

        /// <summary>
        /// Starts false.
        /// </summary>
        public static  bool  ignore_ACK                  = false;
    }
}
