/*
 * Defines fixed byte layouts for Z-Wave command frames: the standard command classes, a three-byte
 * packet header, and manufacturer proprietary frames that carry a manufacturer id before the
 * command code. Every field is a byte or an inline byte array marked ByValArray. With the default
 * sequential struct layout this means no padding, so Marshal.SizeOf of each struct equals its byte
 * count and a buffer of that length maps onto the fields one by one. Values wider than a byte are
 * split into numbered fields. Variants named 1byte to 4byte fix a variable-length tail at that
 * many bytes.
 */
using System.Runtime.InteropServices;
namespace PririZa
{
    /// <summary>
    /// Two bytes, the command class then the command, with no payload. The same two-byte start is
    /// used by every frame below except the packet header and the manufacturer proprietary frames.
    /// </summary>
    public struct _ZW_FIRMWARE_MD_GET_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    /// <summary>
    /// Only the fields up to the maximum fragment size are mapped; the firmware targets that may
    /// follow them are not read.
    /// </summary>
    public struct _ZW_FIRMWARE_MD_REPORT_4byte_V4_FRAME_
    {
        /// <summary>
        /// Twelve bytes in all. Each numbered pair is one 16-bit value sent most significant byte
        /// first. For example, maxFragmentSize1 = 0x00 and maxFragmentSize2 = 0x28 give a fragment
        /// size of 0x0028 = 40.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte manufacturerId1;
        public byte manufacturerId2;
        public byte firmware0Id1;
        public byte firmware0Id2;
        public byte firmware0Checksum1;
        public byte firmware0Checksum2;
        public byte firmwareUpgradable;
        public byte numberOfFirmwareTargets;
        public byte maxFragmentSize1;
        public byte maxFragmentSize2;
    }
    /// <summary>
    /// The standard request get with the image's CRC-32 added after properties1, high byte first.
    /// </summary>
    public struct _RENLAREX_ZW_FIRMWARE_UPDATE_MD_REQUEST_GET_V4_FRAME_
    {
        /// <summary>
        /// Sixteen bytes. Offsets 2 to 7 hold the same manufacturer id, firmware id and checksum
        /// pairs as offsets 2 to 7 of the report above, so those three pairs can be copied across
        /// unchanged.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte manufacturerId1;
        public byte manufacturerId2;
        public byte firmwareId1;
        public byte firmwareId2;
        public byte checksum1;
        public byte checksum2;
        public byte firmwareTarget;
        /// <summary>
        /// fragmentSize is a 16-bit value, most significant byte first, like maxFragmentSize in the
        /// report.
        /// </summary>
        public byte fragmentSize1;
        public byte fragmentSize2;
        public byte properties1;
        /// <summary>
        /// Worked example of the byte order: a CRC-32 of 0x1A2B3C4D is stored as crc32_1 = 0x1A,
        /// crc32_2 = 0x2B, crc32_3 = 0x3C and crc32_4 = 0x4D.
        /// </summary>
        public byte crc32_1;
        public byte crc32_2;
        public byte crc32_3;
        public byte crc32_4;
    }
    public struct _ZW_FIRMWARE_UPDATE_MD_REQUEST_REPORT_V4_FRAME_
    {
        /// <summary>
        /// Three bytes; status at offset 2 is the only payload byte.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte status;
    }
    public struct _ZW_MANUFACTURER_SPECIFIC_GET_V2_FRAME_
    {
        /// <summary>
        /// Two-byte get with no payload; the manufacturer specific report below is its reply
        /// layout.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_MANUFACTURER_SPECIFIC_REPORT_V2_FRAME_
    {
        /// <summary>
        /// Eight bytes: three 16-bit ids (manufacturer, product type, product), each sent most
        /// significant byte first. For example, manufacturerId1 = 0x01 and manufacturerId2 = 0x02
        /// mean 0x0102.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte manufacturerId1;
        public byte manufacturerId2;
        public byte productTypeId1;
        public byte productTypeId2;
        public byte productId1;
        public byte productId2;
    }
    public struct _ZW_NODE_INFO_CACHED_REPORT_4byte_FRAME_
    {
        /// <summary>
        /// Twenty bytes, with exactly four non-secure command class bytes, two mark bytes and four
        /// security scheme 0 command class bytes. A received report whose lists have other lengths
        /// puts its bytes at different offsets than these field names imply.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte properties1;
        public byte properties2;
        public byte properties3;
        public byte reserved;
        /// <summary>
        /// The basic, generic and specific device class bytes sit at offsets 7, 8 and 9, after the
        /// three property bytes and the reserved byte.
        /// </summary>
        public byte basicDeviceClass;
        public byte genericDeviceClass;
        public byte specificDeviceClass;
        public byte nonSecureCommandClass1;
        public byte nonSecureCommandClass2;
        public byte nonSecureCommandClass3;
        public byte nonSecureCommandClass4;
        public byte securityScheme0Mark1;
        public byte securityScheme0Mark2;
        public byte securityScheme0CommandClass1;
        public byte securityScheme0CommandClass2;
        public byte securityScheme0CommandClass3;
        public byte securityScheme0CommandClass4;
    }
    public struct _ZW_NODE_LIST_GET_FRAME_
    {
        /// <summary>
        /// Three bytes. seqNo comes back unchanged in the node list report, so a reply can be
        /// paired with its get.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
    }
    public struct _ZW_NODE_LIST_REPORT_1byte_FRAME_
    {
        /// <summary>
        /// Thirty-four bytes: five header bytes, then a 29-byte bitmask with one bit per node id,
        /// which gives 29 × 8 = 232 ids. Bit 0 of the first byte is node 1. So node 10 is at byte
        /// index (10 - 1) / 8 = 1, bit (10 - 1) % 8 = 1.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte status;
        public byte nodeListControllerId;
        /// <summary>
        /// ByValArray places the 29 bytes inline after nodeListControllerId. When the struct is
        /// written with Marshal.StructureToPtr, an array shorter than 29 bytes makes the marshaler
        /// throw.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]
        public byte[] nodeListData1;
    }
    public struct _ZW_NODE_LIST_REPORT_2byte_FRAME_
    {
        /// <summary>
        /// Same five header bytes with only two bitmask bytes, covering node ids 1 to 16; seven
        /// bytes in all.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte status;
        public byte nodeListControllerId;
        public byte nodeListData1;
        public byte nodeListData2;
    }
    public struct _ZW_NODE_LIST_REPORT_3byte_FRAME_
    {
        /// <summary>
        /// Three bitmask bytes cover node ids 1 to 24; eight bytes in all.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte status;
        public byte nodeListControllerId;
        public byte nodeListData1;
        public byte nodeListData2;
        public byte nodeListData3;
    }
    public struct _ZW_NODE_LIST_REPORT_4byte_FRAME_
    {
        /// <summary>
        /// Four bitmask bytes cover node ids 1 to 32; nine bytes in all. nodeListData4 bit 7 is
        /// node 32.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte status;
        public byte nodeListControllerId;
        public byte nodeListData1;
        public byte nodeListData2;
        public byte nodeListData3;
        public byte nodeListData4;
    }
    public struct _ZW_NODE_NAMING_NODE_LOCATION_GET_FRAME_
    {
        /// <summary>
        /// Two-byte get with no payload; the location comes back in the report layouts below.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_NODE_NAMING_NODE_LOCATION_REPORT_FRAME_
    {
        /// <summary>
        /// Nineteen bytes: level at offset 2, then one field per character at offsets 3 to 18. Text
        /// shorter than sixteen bytes still fills all sixteen fields.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte nodeLocationChar1;
        public byte nodeLocationChar2;
        public byte nodeLocationChar3;
        public byte nodeLocationChar4;
        public byte nodeLocationChar5;
        public byte nodeLocationChar6;
        public byte nodeLocationChar7;
        public byte nodeLocationChar8;
        public byte nodeLocationChar9;
        public byte nodeLocationChar10;
        public byte nodeLocationChar11;
        public byte nodeLocationChar12;
        public byte nodeLocationChar13;
        public byte nodeLocationChar14;
        public byte nodeLocationChar15;
        public byte nodeLocationChar16;
    }
    public struct _ZW_NODE_NAMING_NODE_LOCATION_REPORT_FRAME_ARRAY
    {
        /// <summary>
        /// Same 19-byte layout as the report above, with the sixteen character fields folded into
        /// one inline array. Either struct can therefore be marshaled from the same buffer. Here
        /// nodeLocationChar1 is the whole array, not the first character.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        /// <summary>
        /// SizeConst = 16 matches the sixteen separate character fields of the non-array form.
        /// Writing the struct with an array shorter than 16 bytes makes the marshaler throw.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] nodeLocationChar1;
    }
    public struct _ZW_NODE_NAMING_NODE_LOCATION_SET_FRAME_
    {
        /// <summary>
        /// The set has the same bytes as the location report; only the cmd value at offset 1
        /// differs.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte nodeLocationChar1;
        public byte nodeLocationChar2;
        public byte nodeLocationChar3;
        public byte nodeLocationChar4;
        public byte nodeLocationChar5;
        public byte nodeLocationChar6;
        public byte nodeLocationChar7;
        public byte nodeLocationChar8;
        public byte nodeLocationChar9;
        public byte nodeLocationChar10;
        public byte nodeLocationChar11;
        public byte nodeLocationChar12;
        public byte nodeLocationChar13;
        public byte nodeLocationChar14;
        public byte nodeLocationChar15;
        public byte nodeLocationChar16;
    }
    public struct _ZW_NODE_NAMING_NODE_LOCATION_SET_FRAME_ARRAY
    {
        /// <summary>
        /// Array form of the location set, again 19 bytes. As in the report's array form,
        /// nodeLocationChar1 holds all sixteen characters.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] nodeLocationChar1;
    }
    public struct _ZW_NODE_NAMING_NODE_NAME_GET_FRAME_
    {
        /// <summary>
        /// Two-byte get with no payload for the node name.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_NODE_NAMING_NODE_NAME_REPORT_FRAME_
    {
        /// <summary>
        /// Nineteen bytes, shaped like the location report: level at offset 2 and sixteen name
        /// bytes at offsets 3 to 18.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte nodeNameChar1;
        public byte nodeNameChar2;
        public byte nodeNameChar3;
        public byte nodeNameChar4;
        public byte nodeNameChar5;
        public byte nodeNameChar6;
        public byte nodeNameChar7;
        public byte nodeNameChar8;
        public byte nodeNameChar9;
        public byte nodeNameChar10;
        public byte nodeNameChar11;
        public byte nodeNameChar12;
        public byte nodeNameChar13;
        public byte nodeNameChar14;
        public byte nodeNameChar15;
        public byte nodeNameChar16;
    }
    public struct _ZW_NODE_NAMING_NODE_NAME_REPORT_FRAME_ARRAY
    {
        /// <summary>
        /// Array form of the name report. nodeNameChar1 is the whole 16-byte array, so its index 0
        /// matches field nodeNameChar1 of the non-array form.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] nodeNameChar1;
    }
    public struct _ZW_NODE_NAMING_NODE_NAME_SET_FRAME_
    {
        /// <summary>
        /// The name set has the same 19-byte layout as the name report.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte nodeNameChar1;
        public byte nodeNameChar2;
        public byte nodeNameChar3;
        public byte nodeNameChar4;
        public byte nodeNameChar5;
        public byte nodeNameChar6;
        public byte nodeNameChar7;
        public byte nodeNameChar8;
        public byte nodeNameChar9;
        public byte nodeNameChar10;
        public byte nodeNameChar11;
        public byte nodeNameChar12;
        public byte nodeNameChar13;
        public byte nodeNameChar14;
        public byte nodeNameChar15;
        public byte nodeNameChar16;
    }
    public struct _ZW_NODE_NAMING_NODE_NAME_SET_FRAME_ARRAY
    {
        /// <summary>
        /// Array form of the name set. The 16-byte inline array keeps it byte-compatible with the
        /// set above.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] nodeNameChar1;
    }
    public struct _ZW_NODE_NEIGHBOR_UPDATE_REQUEST_FRAME_
    {
        /// <summary>
        /// Four bytes. seqNo at offset 2 comes back in the status frame below, and nodeId at offset
        /// 3 is the single node id byte.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte nodeId;
    }
    public struct _ZW_NODE_NEIGHBOR_UPDATE_STATUS_FRAME_
    {
        /// <summary>
        /// Four bytes. seqNo pairs this status with the request that has the same value; status at
        /// offset 3 is the one result byte.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte status;
    }
    public struct _ZW_NODE_REMOVE_FRAME_
    {
        /// <summary>
        /// Five bytes. The reserved byte at offset 3 keeps mode at offset 4, so it cannot be
        /// dropped without moving mode.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte reserved;
        public byte mode;
    }
    public struct _ZW_NODE_REMOVE_STATUS_FRAME_
    {
        /// <summary>
        /// Five bytes: seqNo, status, then nodeid at offset 4 as a single byte.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte seqNo;
        public byte status;
        public byte nodeid;
    }
    public struct _ZW_NOTIFICATION_GET_V3_FRAME_
    {
        /// <summary>
        /// Five bytes: v1AlarmType, notificationType and mevent at offsets 2, 3 and 4.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte notificationType;
        public byte mevent;
    }
    public struct _ZW_NOTIFICATION_GET_V4_FRAME_
    {
        /// <summary>
        /// The V4 get matches the V3 get byte for byte; only the type name differs.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte notificationType;
        public byte mevent;
    }
    public struct _ZW_NOTIFICATION_GET_V5_FRAME_
    {
        /// <summary>
        /// Same five-byte layout as the V3 and V4 gets.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte notificationType;
        public byte mevent;
    }
    public struct _ZW_NOTIFICATION_GET_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte notificationType;
        public byte mevent;
    }
    public struct _ZW_NOTIFICATION_GET_V7_FRAME_
    {
        /// <summary>
        /// The V7 get also keeps the V3 layout, so all five get versions marshal alike.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte notificationType;
        public byte mevent;
    }
    public struct _ZW_NOTIFICATION_REPORT_1byte_V3_FRAME_
    {
        /// <summary>
        /// Eleven bytes. notificationStatus at offset 5 comes before notificationType at offset 6.
        /// With the event parameter list fixed at one byte, eventParameter1 sits at offset 9 and
        /// sequenceNumber at offset 10.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        /// <summary>
        /// In the Notification command class the low five bits of properties1 give the event
        /// parameter length. A received frame matches this 1byte layout only when that length is 1.
        /// </summary>
        public byte properties1;
        public byte eventParameter1;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_1byte_V4_FRAME_
    {
        /// <summary>
        /// The V4 1byte report has the same eleven-byte layout as the V3 one.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_1byte_V5_FRAME_
    {
        /// <summary>
        /// Same eleven bytes as the V3 1byte report; the V6 and V7 forms below repeat it too.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_1byte_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_1byte_V7_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_2byte_V3_FRAME_
    {
        /// <summary>
        /// Twelve bytes. The second parameter byte moves sequenceNumber from offset 10 in the 1byte
        /// form to offset 11.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_2byte_V4_FRAME_
    {
        /// <summary>
        /// The V4 2byte report keeps the V3 2byte offsets, sequenceNumber included.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_2byte_V5_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_2byte_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_2byte_V7_FRAME_
    {
        /// <summary>
        /// The V7 2byte report also puts sequenceNumber at offset 11.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_3byte_V3_FRAME_
    {
        /// <summary>
        /// Thirteen bytes. Three parameter bytes at offsets 9 to 11 put sequenceNumber at offset
        /// 12.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_3byte_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_3byte_V5_FRAME_
    {
        /// <summary>
        /// Same thirteen-byte layout as the V3 3byte report.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_3byte_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_3byte_V7_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_4byte_V3_FRAME_
    {
        /// <summary>
        /// Fourteen bytes. Four parameter bytes at offsets 9 to 12 put sequenceNumber at offset 13,
        /// the largest of these fixed variants.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte eventParameter4;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_4byte_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte eventParameter4;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_4byte_V5_FRAME_
    {
        /// <summary>
        /// The V5 4byte report keeps the V3 4byte offsets.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte eventParameter4;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_4byte_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte eventParameter4;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_REPORT_4byte_V7_FRAME_
    {
        /// <summary>
        /// The V7 4byte report, like every report version here, differs from V3 only in its type
        /// name.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte v1AlarmType;
        public byte v1AlarmLevel;
        public byte reserved;
        public byte notificationStatus;
        public byte notificationType;
        public byte mevent;
        public byte properties1;
        public byte eventParameter1;
        public byte eventParameter2;
        public byte eventParameter3;
        public byte eventParameter4;
        public byte sequenceNumber;
    }
    public struct _ZW_NOTIFICATION_SET_V3_FRAME_
    {
        /// <summary>
        /// Four bytes: notificationType at offset 2, then notificationStatus at offset 3. This is
        /// the reverse of the report, where notificationStatus comes before notificationType.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte notificationType;
        public byte notificationStatus;
    }
    public struct _ZW_NOTIFICATION_SET_V4_FRAME_
    {
        /// <summary>
        /// The V4 to V7 set frames share this four-byte layout.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte notificationType;
        public byte notificationStatus;
    }
    public struct _ZW_NOTIFICATION_SET_V5_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte notificationType;
        public byte notificationStatus;
    }
    public struct _ZW_NOTIFICATION_SET_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte notificationType;
        public byte notificationStatus;
    }
    public struct _ZW_NOTIFICATION_SET_V7_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte notificationType;
        public byte notificationStatus;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_GET_V3_FRAME_
    {
        /// <summary>
        /// Two-byte get with no payload; the V4 to V7 supported gets below are the same two bytes.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_GET_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_GET_V5_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_GET_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_GET_V7_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_1byte_V3_FRAME_
    {
        /// <summary>
        /// Four bytes. The low five bits of properties1 give the number of bitmask bytes, and each
        /// set bit marks a supported notification type, bit n of bitMask1 being type n. One bitmask
        /// byte covers types 0 to 7.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_1byte_V4_FRAME_
    {
        /// <summary>
        /// The V4 1byte supported report matches the V3 one byte for byte.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_1byte_V5_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_1byte_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_1byte_V7_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_2byte_V3_FRAME_
    {
        /// <summary>
        /// Five bytes. A second bitmask byte extends coverage to types 0 to 15; bit 0 of bitMask2
        /// is type 8.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_2byte_V4_FRAME_
    {
        /// <summary>
        /// Same five-byte layout as the V3 2byte supported report.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_2byte_V5_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_2byte_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_2byte_V7_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_3byte_V3_FRAME_
    {
        /// <summary>
        /// Six bytes; three bitmask bytes cover types 0 to 23, with bit 7 of bitMask3 being type
        /// 23.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_3byte_V4_FRAME_
    {
        /// <summary>
        /// Same six-byte layout as the V3 3byte supported report.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_3byte_V5_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_3byte_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_3byte_V7_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_4byte_V3_FRAME_
    {
        /// <summary>
        /// Seven bytes; four bitmask bytes cover types 0 to 31. For example, type 26 is bitMask4
        /// bit 26 - 24 = 2.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
        public byte bitMask4;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_4byte_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
        public byte bitMask4;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_4byte_V5_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
        public byte bitMask4;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_4byte_V6_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
        public byte bitMask4;
    }
    public struct _ZW_NOTIFICATION_SUPPORTED_REPORT_4byte_V7_FRAME_
    {
        /// <summary>
        /// The V7 4byte supported report keeps the seven-byte V3 layout.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
        public byte bitMask4;
    }
    public struct _ZW_POWERLEVEL_GET_FRAME_
    {
        /// <summary>
        /// Two-byte get with no payload for the power level.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_POWERLEVEL_REPORT_FRAME_
    {
        /// <summary>
        /// Four bytes. The report and the set below put powerLevel at offset 2 and timeout at
        /// offset 3, so a report's two payload bytes line up with a set's.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte powerLevel;
        public byte timeout;
    }
    public struct _ZW_POWERLEVEL_SET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte powerLevel;
        public byte timeout;
    }
    public struct _ZW_POWERLEVEL_TEST_NODE_GET_FRAME_
    {
        /// <summary>
        /// Two-byte get with no payload for the test node result.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_POWERLEVEL_TEST_NODE_REPORT_FRAME_
    {
        /// <summary>
        /// Six bytes. testFrameCount is a 16-bit count sent most significant byte first, so
        /// testFrameCount1 = 0x01 and testFrameCount2 = 0x2C mean 0x012C = 300 frames.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte testNodeid;
        public byte statusOfOperation;
        public byte testFrameCount1;
        public byte testFrameCount2;
    }
    public struct _ZW_POWERLEVEL_TEST_NODE_SET_FRAME_
    {
        /// <summary>
        /// Same offsets as the test report, except that offset 3 holds powerLevel here where the
        /// report holds statusOfOperation.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte testNodeid;
        public byte powerLevel;
        public byte testFrameCount1;
        public byte testFrameCount2;
    }
    public struct _ZW_PREPAYMENT_BALANCE_GET_FRAME_
    {
        /// <summary>
        /// Three bytes; properties1 is the only payload byte.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
    }
    public struct _ZW_PREPAYMENT_BALANCE_REPORT_FRAME_
    {
        /// <summary>
        /// Twenty-two bytes. Each of balance, debt and emergency credit is four bytes, most
        /// significant first, and each has its own properties byte just before it. The currency
        /// bytes sit at offsets 18 to 20 and the percentage at 21. For example, balanceValue1 to
        /// balanceValue4 = 0x00, 0x00, 0x01, 0xF4 mean 500.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte properties2;
        public byte balanceValue1;
        public byte balanceValue2;
        public byte balanceValue3;
        public byte balanceValue4;
        public byte properties3;
        public byte debt1;
        public byte debt2;
        public byte debt3;
        public byte debt4;
        public byte properties4;
        public byte emerCredit1;
        public byte emerCredit2;
        public byte emerCredit3;
        public byte emerCredit4;
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte debtRecoveryPercentage;
    }
    public struct _ZW_PREPAYMENT_SUPPORTED_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_PREPAYMENT_SUPPORTED_REPORT_FRAME_
    {
        /// <summary>
        /// Three bytes; properties1 at offset 2 is the whole payload.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
    }
    public struct _ZW_PROPRIETARY_GET_1byte_FRAME_
    {
        /// <summary>
        /// The number in a proprietary frame's name is its count of data bytes, so Marshal.SizeOf
        /// is that count plus 2. This 1byte get is three bytes.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte data1;
    }
    public struct _ZW_PROPRIETARY_GET_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
    }
    public struct _ZW_PROPRIETARY_GET_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
        public byte data3;
    }
    public struct _ZW_PROPRIETARY_GET_4byte_FRAME_
    {
        /// <summary>
        /// Six bytes; data1 to data4 sit at offsets 2 to 5. Their meaning is not defined by this
        /// layout.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
        public byte data3;
        public byte data4;
    }
    public struct _ZW_PROPRIETARY_REPORT_1byte_FRAME_
    {
        /// <summary>
        /// The proprietary reports share the get layouts; the 1byte report is three bytes.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte data1;
    }
    public struct _ZW_PROPRIETARY_REPORT_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
    }
    public struct _ZW_PROPRIETARY_REPORT_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
        public byte data3;
    }
    public struct _ZW_PROPRIETARY_REPORT_4byte_FRAME_
    {
        /// <summary>
        /// Six bytes, the same as the 4byte get.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
        public byte data3;
        public byte data4;
    }
    public struct _ZW_PROPRIETARY_SET_1byte_FRAME_
    {
        /// <summary>
        /// The proprietary sets repeat the get and report shapes; the 1byte set is three bytes.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte data1;
    }
    public struct _ZW_PROPRIETARY_SET_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
    }
    public struct _ZW_PROPRIETARY_SET_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
        public byte data3;
    }
    public struct _ZW_PROPRIETARY_SET_4byte_FRAME_
    {
        /// <summary>
        /// Six bytes, the largest proprietary frame here.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte data1;
        public byte data2;
        public byte data3;
        public byte data4;
    }
    /// <summary>
    /// The three header bytes that precede the Z/IP header in every packet to and from the
    /// controller. spare1 = 1 asks for secure addressing.
    /// </summary>
    public struct RENLAREX_HDR_FRAME
    {
        /// <summary>
        /// Three bytes in all, so the Z/IP header always starts at offset 3 of each packet.
        /// </summary>
        public byte NodeID;
        public byte spare1;
        public byte spare2;
    }
    /// <summary>
    /// Manufacturer proprietary frames (0x91) start with the two manufacturer id bytes and then
    /// the RENLAREX_classcmd command code.
    /// </summary>
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_GET_FRAME_
    {
        /// <summary>
        /// Four bytes. The manufacturer id sits at offsets 1 and 2, high byte first, which moves
        /// cmd to offset 3 instead of offset 1 as in the standard frames.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_NODE_ID_GET_FRAME_
    {
        /// <summary>
        /// Each manufacturer proprietary get, from the version get through the reboot frame, uses
        /// this same four-byte layout. They differ only in the cmd value at offset 3.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_TYPE_GET_FRAME_
    {
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_GET_FRAME_
    {
        /// <summary>
        /// The device name get is four bytes with no payload; the name comes back in the 37-byte
        /// report below.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_GET_FRAME_
    {
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_DHCP_SET_FRAME_
    {
        /// <summary>
        /// The DHCP set carries no payload; the command byte alone selects the action.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_REBOOT_FRAME_
    {
        /// <summary>
        /// The reboot frame is also just the four header bytes.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_VERSION_REPORT_FRAME_
    {
        /// <summary>
        /// Seven bytes. ver, subver and rev sit at offsets 4, 5 and 6, one byte each, so each part
        /// runs from 0 to 255.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        public byte ver;
        public byte subver;
        public byte rev;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_NODE_ID_REPORT_FRAME_
    {
        /// <summary>
        /// Five bytes; nodeID at offset 4 is a single byte.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        public byte nodeID;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_TYPE_REPORT_FRAME_
    {
        /// <summary>
        /// Five bytes; devtype at offset 4 is a single byte.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        public byte devtype;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_SET_FRAME_
    {
        /// <summary>
        /// Thirty-seven bytes: the four header bytes followed by a 33-byte inline name buffer.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        /// <summary>
        /// Writing this struct with Marshal.StructureToPtr needs devname to hold at least 33 bytes;
        /// a shorter array makes the marshaler throw.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] devname;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_DEVICE_NAME_REPORT_FRAME_
    {
        /// <summary>
        /// The name report has the same 37-byte layout as the name set, so a name read back
        /// occupies the same offsets 4 to 36.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] devname;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_SET_FRAME_
    {
        /// <summary>
        /// Ten bytes. The six MAC bytes run from mac5 at offset 4 down to mac0 at offset 9, so the
        /// highest-numbered byte is sent first.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        public byte mac5;
        public byte mac4;
        public byte mac3;
        public byte mac2;
        public byte mac1;
        public byte mac0;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_MAC_REPORT_FRAME_
    {
        /// <summary>
        /// The MAC report keeps the same order as the set, mac5 first at offset 4.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        public byte mac5;
        public byte mac4;
        public byte mac3;
        public byte mac2;
        public byte mac1;
        public byte mac0;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_STATIC_IP_SET_FRAME_
    {
        /// <summary>
        /// Sixteen bytes. The address is at offsets 4 to 7, the netmask at 8 to 11 and the gateway
        /// at 12 to 15. Each group puts its highest-numbered byte first, as the MAC frames do.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        public byte ip3;
        public byte ip2;
        public byte ip1;
        public byte ip0;
        public byte nm3;
        public byte nm2;
        public byte nm1;
        public byte nm0;
        public byte gw3;
        public byte gw2;
        public byte gw1;
        public byte gw0;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_SET_RF_MODE_FRAME_
    {
        /// <summary>
        /// Five bytes; rfmode at offset 4 is the only payload byte.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        public byte rfmode;
    }
    public struct _RENLAREX_MANUFACTURER_PROPRIETARY_SET_PROGMODE_FRAME_
    {
        /// <summary>
        /// Five bytes; progmode at offset 4 is the only payload byte.
        /// </summary>
        public byte cmdClass;
        public byte mfg_id1;
        public byte mfg_id2;
        public byte cmd;
        public byte progmode;
    }
    public struct _ZW_PROTECTION_EC_GET_V2_FRAME_
    {
        /// <summary>
        /// Two-byte get with no payload.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_PROTECTION_EC_REPORT_V2_FRAME_
    {
        /// <summary>
        /// Three bytes; nodeId at offset 2. The set below has the same layout.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte nodeId;
    }
    public struct _ZW_PROTECTION_EC_SET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte nodeId;
    }
    public struct _ZW_PROTECTION_GET_FRAME_
    {
        /// <summary>
        /// The version 1 get and the V2 get below are the same two bytes.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_PROTECTION_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_PROTECTION_REPORT_FRAME_
    {
        /// <summary>
        /// Three bytes with one protectionState byte. The V2 report instead has two state bytes,
        /// level and level2, so it is one byte longer.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte protectionState;
    }
    public struct _ZW_PROTECTION_REPORT_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte level2;
    }
    public struct _ZW_PROTECTION_SET_FRAME_
    {
        /// <summary>
        /// The version 1 set mirrors the version 1 report, and the V2 set mirrors the V2 report.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte protectionState;
    }
    public struct _ZW_PROTECTION_SET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte level2;
    }
    public struct _ZW_PROTECTION_SUPPORTED_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_PROTECTION_SUPPORTED_REPORT_V2_FRAME_
    {
        /// <summary>
        /// Seven bytes: level at offset 2, then two-byte bitmasks for the local states at offsets 3
        /// and 4 and for the RF states at offsets 5 and 6.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte localProtectionState1;
        public byte localProtectionState2;
        public byte rfProtectionState1;
        public byte rfProtectionState2;
    }
    public struct _ZW_PROTECTION_TIMEOUT_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }
    public struct _ZW_PROTECTION_TIMEOUT_REPORT_V2_FRAME_
    {
        /// <summary>
        /// Three bytes; timeout at offset 2 is one byte, so it ranges from 0 to 255. The timeout
        /// set has the same layout.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte timeout;
    }
    public struct _ZW_PROTECTION_TIMEOUT_SET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte timeout;
    }
    public struct _ZW_PUBLIC_KEY_REPORT_1byte_FRAME_
    {
        /// <summary>
        /// Four bytes: properties1, then one key byte. Each larger variant adds one key byte, up to
        /// seven bytes for the 4byte form. Key bytes beyond those mapped are not covered by any of
        /// these structs.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte ecdhPublicKey1;
    }
    public struct _ZW_PUBLIC_KEY_REPORT_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte ecdhPublicKey1;
        public byte ecdhPublicKey2;
    }
    public struct _ZW_PUBLIC_KEY_REPORT_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte ecdhPublicKey1;
        public byte ecdhPublicKey2;
        public byte ecdhPublicKey3;
    }
    public struct _ZW_PUBLIC_KEY_REPORT_4byte_FRAME_
    {
        /// <summary>
        /// Seven bytes, mapping ecdhPublicKey1 to ecdhPublicKey4 at offsets 3 to 6.
        /// </summary>
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte ecdhPublicKey1;
        public byte ecdhPublicKey2;
        public byte ecdhPublicKey3;
        public byte ecdhPublicKey4;
    }
}
