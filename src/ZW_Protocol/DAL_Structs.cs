/*
 * Fixed byte layouts for command frames, plus constants for packet kinds, node limits and
 * timeouts. The types hold data only: no methods and no shared state. Each frame is a struct of
 * byte fields. When marshaled, its bytes follow declaration order with no padding, so a frame's
 * size is its byte-field count plus any fixed arrays. Values wider than a byte are split into
 * numbered byte fields, and the caller must assemble them. Frames whose tail varies in length come
 * as separate 1byte to 4byte structs, one per tail length.
 */
using System.Runtime.InteropServices;

namespace ZW_Protocol
{
	public static class HDR
	{
		/// <summary>
		/// S_SOF through S_CRC are consecutive values 0 to 5, so each one is distinct and their
		/// order is fixed by their numbers.
		/// </summary>
		public const byte S_SOF  =0;
		public const byte S_LEN  =1;
		public const byte S_TYPE =2;
		public const byte S_CMD  =3;
		public const byte S_PARMS=4;
		public const byte S_CRC  =5;

		/// <summary>
		/// These two values tell a plain packet (0) from a Z/IP packet (1), so code must test
		/// against them and not against a boolean.
		/// </summary>
		public const byte ZWAVE_PKT = 0;
		public const byte ZIP_PKT   =1;

		/// <summary>
		/// Seven is exactly the byte count of _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_ (cmdClass,
		/// cmd, properties1, properties2, seqNo, properties3, properties4). Changing either one
		/// without the other breaks the match.
		/// </summary>
		public const byte ZIP_HDR_LEN = 7;

		/// <summary>
		/// 232 fits in a byte, so node ids can be stored in the single nodeId and nodeid byte
		/// fields used by the frames below.
		/// </summary>
		public const byte MAX_NODES = 232;
		/// <summary>
		/// 255 is the largest byte value and lies above MAX_NODES, so it cannot collide with any
		/// node id up to 232.
		/// </summary>
		public const byte BROADCAST_NODE = 255;
		/// <summary>
		/// 65535 is the largest unsigned 16-bit value, which is why this and the next constant are
		/// int rather than byte.
		/// </summary>
		public const int MAX_CONFIGURATION_PARAMETERS =65535;
		/// <summary>
		/// 512 is a far smaller cap than the 65535 above. Code that checks only the larger limit
		/// would accept parameter numbers this one excludes.
		/// </summary>
		public const int MAX_CONFIGURATION_PARAMETERS_ALLOWED =512;
	}
	public static class TIMEOUTS
	{
		/// <summary>
		/// The _MS suffix marks milliseconds: 2600 ms for sending against 10000 ms for receiving,
		/// so a receive wait is nearly four times a send wait.
		/// </summary>
		public const int TX_TIMEOUT_MS = 2600;
		/// <summary>
		/// Waits are counted in milliseconds, so 10000 means ten seconds.
		/// </summary>
		public const int RX_TIMEOUT_MS = 10000;
	}
}
namespace PririZa
{
	/// <summary>
	/// Both bytes are only the command class and command, so this frame marshals to 2 bytes and has
	/// no payload.
	/// </summary>
	public struct _ZW_TIME_OFFSET_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// The report has eleven byte fields and marshals to 11 bytes. Its layout is identical to the
	/// SET frame below, so the same field offsets apply to both.
	/// </summary>
	public struct _ZW_TIME_OFFSET_REPORT_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte level;
		public byte minuteTzo;
		public byte level2;
		public byte monthStartDst;
		public byte dayStartDst;
		public byte hourStartDst;
		public byte monthEndDst;
		public byte dayEndDst;
		public byte hourEndDst;
	}

	/// <summary>
	/// The field order matches the REPORT frame above byte for byte. A change to one of these two
	/// structs must be copied to the other, or their offsets will drift apart.
	/// </summary>
	public struct _ZW_TIME_OFFSET_SET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte level;
		public byte minuteTzo;
		public byte level2;
		public byte monthStartDst;
		public byte dayStartDst;
		public byte hourStartDst;
		public byte monthEndDst;
		public byte dayEndDst;
		public byte hourEndDst;
	}

	public struct _ZW_TIME_PARAMETERS_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Nine bytes in all. The date and UTC time are packed one field per byte, with the year taking
	/// two.
	/// </summary>
	public struct _ZW_TIME_PARAMETERS_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// A year above 255 cannot fit in one byte, so it is split across year1 and year2; this
		/// struct does not set which one holds the high byte.
		/// </summary>
		public byte year1;
		public byte year2;
		public byte month;
		public byte day;
		public byte hourUtc;
		public byte minuteUtc;
		public byte secondUtc;
	}

	public struct _ZW_TIME_PARAMETERS_SET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte year1;
		public byte year2;
		public byte month;
		public byte day;
		public byte hourUtc;
		public byte minuteUtc;
		public byte secondUtc;
	}

	/// <summary>
	/// Three time-of-day bytes follow the two header bytes, and the V2 struct below has the same
	/// 5-byte layout.
	/// </summary>
	public struct _ZW_TIME_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte hourLocalTime;
		public byte minuteLocalTime;
		public byte secondLocalTime;
	}

	public struct _ZW_TIME_REPORT_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte hourLocalTime;
		public byte minuteLocalTime;
		public byte secondLocalTime;
	}

	public struct _ZW_UNSOLICITED_DESTINATION_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// 2 header bytes, 16 address bytes and 2 port bytes make 20 bytes. The SET frame below has the
	/// same layout.
	/// </summary>
	public struct _ZW_UNSOLICITED_DESTINATION_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// Sixteen single-byte fields hold a 128-bit IPv6 address, one octet per field.
		/// </summary>
		public byte unsolicitedIpv6Destination1;
		public byte unsolicitedIpv6Destination2;
		public byte unsolicitedIpv6Destination3;
		public byte unsolicitedIpv6Destination4;
		public byte unsolicitedIpv6Destination5;
		public byte unsolicitedIpv6Destination6;
		public byte unsolicitedIpv6Destination7;
		public byte unsolicitedIpv6Destination8;
		public byte unsolicitedIpv6Destination9;
		public byte unsolicitedIpv6Destination10;
		public byte unsolicitedIpv6Destination11;
		public byte unsolicitedIpv6Destination12;
		public byte unsolicitedIpv6Destination13;
		public byte unsolicitedIpv6Destination14;
		public byte unsolicitedIpv6Destination15;
		public byte unsolicitedIpv6Destination16;
		/// <summary>
		/// The two port bytes give a 16-bit port, so the largest value is 65535.
		/// </summary>
		public byte unsolicitedDestinationPort1;
		public byte unsolicitedDestinationPort2;
	}

	public struct _ZW_UNSOLICITED_DESTINATION_SET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte unsolicitedIpv6Destination1;
		public byte unsolicitedIpv6Destination2;
		public byte unsolicitedIpv6Destination3;
		public byte unsolicitedIpv6Destination4;
		public byte unsolicitedIpv6Destination5;
		public byte unsolicitedIpv6Destination6;
		public byte unsolicitedIpv6Destination7;
		public byte unsolicitedIpv6Destination8;
		public byte unsolicitedIpv6Destination9;
		public byte unsolicitedIpv6Destination10;
		public byte unsolicitedIpv6Destination11;
		public byte unsolicitedIpv6Destination12;
		public byte unsolicitedIpv6Destination13;
		public byte unsolicitedIpv6Destination14;
		public byte unsolicitedIpv6Destination15;
		public byte unsolicitedIpv6Destination16;
		public byte unsolicitedDestinationPort1;
		public byte unsolicitedDestinationPort2;
	}

	public struct _ZW_USERS_NUMBER_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// The count is a single byte, so at most 255 users can be reported.
	/// </summary>
	public struct _ZW_USERS_NUMBER_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte supportedUsers;
	}

	public struct _ZW_USER_CODE_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte userIdentifier;
	}

	/// <summary>
	/// Two header bytes, an identifier, a status and a ten-byte code make 14 bytes.
	/// </summary>
	public struct _ZW_USER_CODE_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte userIdentifier;
		public byte userIdStatus;
		/// <summary>
		/// The code always occupies ten byte fields. A shorter code still uses all ten slots, since
		/// the struct has no length field.
		/// </summary>
		public byte userCode1;
		public byte userCode2;
		public byte userCode3;
		public byte userCode4;
		public byte userCode5;
		public byte userCode6;
		public byte userCode7;
		public byte userCode8;
		public byte userCode9;
		public byte userCode10;
	}

	public struct _ZW_USER_CODE_SET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte userIdentifier;
		public byte userIdStatus;
		public byte userCode1;
		public byte userCode2;
		public byte userCode3;
		public byte userCode4;
		public byte userCode5;
		public byte userCode6;
		public byte userCode7;
		public byte userCode8;
		public byte userCode9;
		public byte userCode10;
	}

	/// <summary>
	/// This marshals to the same 14 bytes as _ZW_USER_CODE_SET_FRAME_: four single bytes plus a
	/// ten-byte inline array. The array form lets the code be copied as one block.
	/// </summary>
	public struct _ZW_USER_CODE_SET_FRAME_ARRAY_
	{
		public byte cmdClass;
		public byte cmd;
		public byte userIdentifier;
		public byte userIdStatus;
		/// <summary>
		/// ByValArray with SizeConst=10 lays the array inline as ten bytes. In a default instance
		/// the field is null, so it must be given an array before marshaling.
		/// </summary>
		[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=10)]
		public byte[] userCode1;
	}

	public struct _ZW_VERSION_COMMAND_CLASS_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte requestedCommandClass;
	}

	public struct _ZW_VERSION_COMMAND_CLASS_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte requestedCommandClass;
	}

	/// <summary>
	/// The V1 and V2 report structs share this 4-byte layout, with the queried class at offset 2
	/// and its version at offset 3.
	/// </summary>
	public struct _ZW_VERSION_COMMAND_CLASS_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte requestedCommandClass;
		public byte commandClassVersion;
	}

	public struct _ZW_VERSION_COMMAND_CLASS_REPORT_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte requestedCommandClass;
		public byte commandClassVersion;
	}

	public struct _ZW_VERSION_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_VERSION_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Nine single bytes come first, then the variant groups; with one group the frame marshals to
	/// 10 bytes.
	/// </summary>
	public struct _ZW_VERSION_REPORT_1byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte zWaveLibraryType;
		public byte zWaveProtocolVersion;
		public byte zWaveProtocolSubVersion;
		public byte firmware0Version;
		public byte firmware0SubVersion;
		public byte hardwareVersion;
		public byte numberOfFirmwareTargets;
		/// <summary>
		/// Each variant group is an empty struct, which marshals to one byte. That is why the
		/// struct names count groups as bytes.
		/// </summary>
		public _VG_VERSION_REPORT_V2_VG_ variantgroup1;
	}

	/// <summary>
	/// Two groups after the nine-byte head give 11 bytes.
	/// </summary>
	public struct _ZW_VERSION_REPORT_2byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte zWaveLibraryType;
		public byte zWaveProtocolVersion;
		public byte zWaveProtocolSubVersion;
		public byte firmware0Version;
		public byte firmware0SubVersion;
		public byte hardwareVersion;
		public byte numberOfFirmwareTargets;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup1;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup2;
	}

	public struct _ZW_VERSION_REPORT_3byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte zWaveLibraryType;
		public byte zWaveProtocolVersion;
		public byte zWaveProtocolSubVersion;
		public byte firmware0Version;
		public byte firmware0SubVersion;
		public byte hardwareVersion;
		public byte numberOfFirmwareTargets;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup1;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup2;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup3;
	}

	/// <summary>
	/// Four groups after the nine-byte head give 13 bytes, the longest version report defined here.
	/// </summary>
	public struct _ZW_VERSION_REPORT_4byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte zWaveLibraryType;
		public byte zWaveProtocolVersion;
		public byte zWaveProtocolSubVersion;
		public byte firmware0Version;
		public byte firmware0SubVersion;
		public byte hardwareVersion;
		public byte numberOfFirmwareTargets;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup1;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup2;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup3;
		public _VG_VERSION_REPORT_V2_VG_ variantgroup4;
	}

	/// <summary>
	/// The older report has seven bytes and ends with application version fields where V2 has
	/// firmware and hardware fields and a target count.
	/// </summary>
	public struct _ZW_VERSION_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte zWaveLibraryType;
		public byte zWaveProtocolVersion;
		public byte zWaveProtocolSubVersion;
		public byte applicationVersion;
		public byte applicationSubVersion;
	}

	public struct _ZW_WAKE_UP_INTERVAL_CAPABILITIES_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Four 24-bit values, each split over three bytes, plus the two header bytes make 14 bytes.
	/// </summary>
	public struct _ZW_WAKE_UP_INTERVAL_CAPABILITIES_REPORT_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// Three bytes give a 24-bit count of seconds, so the largest interval any of these fields
		/// can hold is 16,777,215 seconds.
		/// </summary>
		public byte minimumWakeUpIntervalSeconds1;
		public byte minimumWakeUpIntervalSeconds2;
		public byte minimumWakeUpIntervalSeconds3;
		public byte maximumWakeUpIntervalSeconds1;
		public byte maximumWakeUpIntervalSeconds2;
		public byte maximumWakeUpIntervalSeconds3;
		public byte defaultWakeUpIntervalSeconds1;
		public byte defaultWakeUpIntervalSeconds2;
		public byte defaultWakeUpIntervalSeconds3;
		public byte wakeUpIntervalStepSeconds1;
		public byte wakeUpIntervalStepSeconds2;
		public byte wakeUpIntervalStepSeconds3;
	}

	public struct _ZW_WAKE_UP_INTERVAL_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_WAKE_UP_INTERVAL_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// The interval takes three bytes and is followed by a node id byte, for 6 bytes in all. The V2
	/// report and both SET frames use the same layout.
	/// </summary>
	public struct _ZW_WAKE_UP_INTERVAL_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte seconds1;
		public byte seconds2;
		public byte seconds3;
		/// <summary>
		/// A single byte holds the node id, which fits HDR.MAX_NODES (232) and HDR.BROADCAST_NODE
		/// (255).
		/// </summary>
		public byte nodeid;
	}

	public struct _ZW_WAKE_UP_INTERVAL_REPORT_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte seconds1;
		public byte seconds2;
		public byte seconds3;
		public byte nodeid;
	}

	/// <summary>
	/// The layout is identical to the REPORT frames, so one set of offsets serves both reading and
	/// writing.
	/// </summary>
	public struct _ZW_WAKE_UP_INTERVAL_SET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte seconds1;
		public byte seconds2;
		public byte seconds3;
		public byte nodeid;
	}

	public struct _ZW_WAKE_UP_INTERVAL_SET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte seconds1;
		public byte seconds2;
		public byte seconds3;
		public byte nodeid;
	}

	public struct _ZW_WAKE_UP_NOTIFICATION_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_WAKE_UP_NOTIFICATION_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_WAKE_UP_NO_MORE_INFORMATION_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_WAKE_UP_NO_MORE_INFORMATION_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_WINDOW_COVERING_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterId;
	}

	/// <summary>
	/// Six bytes: the parameter id, then current and target values, then duration.
	/// </summary>
	public struct _ZW_WINDOW_COVERING_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterId;
		public byte currentValue;
		public byte targetValue;
		public byte duration;
	}

	/// <summary>
	/// duration follows the variant groups, so its offset depends on the group count: cmdClass 0,
	/// cmd 1, properties1 2, group at 3, duration at 4.
	/// </summary>
	public struct _ZW_WINDOW_COVERING_SET_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup1;
		/// <summary>
		/// With one group this byte is at offset 4. In the 4byte struct it moves to offset 7, so
		/// code must pick the struct that matches the group count.
		/// </summary>
		public byte duration;
	}

	public struct _ZW_WINDOW_COVERING_SET_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup1;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup2;
		public byte duration;
	}

	public struct _ZW_WINDOW_COVERING_SET_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup1;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup2;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup3;
		public byte duration;
	}

	/// <summary>
	/// The four groups fill offsets 3 to 6 and put duration at offset 7, for 8 bytes in all.
	/// </summary>
	public struct _ZW_WINDOW_COVERING_SET_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup1;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup2;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup3;
		public _VG_WINDOW_COVERING_SET_VG_ variantgroup4;
		public byte duration;
	}

	public struct _ZW_WINDOW_COVERING_START_LEVEL_CHANGE_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte parameterId;
		public byte duration;
	}

	public struct _ZW_WINDOW_COVERING_STOP_LEVEL_CHANGE_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterId;
	}

	public struct _ZW_WINDOW_COVERING_SUPPORTED_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// properties1 precedes the masks, so mask byte n sits at offset 2 + n; the 1byte form is 4
	/// bytes.
	/// </summary>
	public struct _ZW_WINDOW_COVERING_SUPPORTED_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		/// <summary>
		/// Each mask is one byte, so a 1byte report covers 8 bits of parameter flags and the 4byte
		/// form covers 32.
		/// </summary>
		public byte parameterMask1;
	}

	public struct _ZW_WINDOW_COVERING_SUPPORTED_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte parameterMask1;
		public byte parameterMask2;
	}

	public struct _ZW_WINDOW_COVERING_SUPPORTED_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte parameterMask1;
		public byte parameterMask2;
		public byte parameterMask3;
	}

	/// <summary>
	/// Four mask bytes at offsets 3 to 6 make this the 7-byte form.
	/// </summary>
	public struct _ZW_WINDOW_COVERING_SUPPORTED_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte parameterMask1;
		public byte parameterMask2;
		public byte parameterMask3;
		public byte parameterMask4;
	}

	/// <summary>
	/// The 7-byte Z/IP header (HDR.ZIP_HDR_LEN) that follows the RENLAREX header.
	/// </summary>
	public struct _ZW_COMMAND_ZIP_PACKET_1byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte properties2;
		/// <summary>
		/// The sequence number is a single byte at offset 4, so it cannot go above 255.
		/// </summary>
		public byte seqNo;
		public byte properties3;
		public byte properties4;
	}

	/// <summary>
	/// Every _ZW_ frame struct here begins with cmdClass at offset 0 and cmd at offset 1. This
	/// struct can therefore read those two bytes from any of them before the specific layout is
	/// chosen.
	/// </summary>
	public struct _ZW_COMMON_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Four bytes, with the node id at offset 3 after a properties byte.
	/// </summary>
	public struct _ZW_ZIP_INV_NODE_SOLICITATION_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte nodeId;
	}

	public struct _ZW_ZIP_NAMING_LOCATION_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// The location is stored one byte per field, and the 1byte to 4byte variants differ only in
	/// how many such bytes follow the header.
	/// </summary>
	public struct _ZW_ZIP_NAMING_LOCATION_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte location1;
	}

	public struct _ZW_ZIP_NAMING_LOCATION_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte location1;
		public byte location2;
	}

	public struct _ZW_ZIP_NAMING_LOCATION_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte location1;
		public byte location2;
		public byte location3;
	}

	public struct _ZW_ZIP_NAMING_LOCATION_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte location1;
		public byte location2;
		public byte location3;
		public byte location4;
	}

	/// <summary>
	/// The SET variants match the REPORT variants field for field, so a location read from one can
	/// be written with the same byte count.
	/// </summary>
	public struct _ZW_ZIP_NAMING_LOCATION_SET_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte location1;
	}

	public struct _ZW_ZIP_NAMING_LOCATION_SET_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte location1;
		public byte location2;
	}

	public struct _ZW_ZIP_NAMING_LOCATION_SET_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte location1;
		public byte location2;
		public byte location3;
	}

	public struct _ZW_ZIP_NAMING_LOCATION_SET_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte location1;
		public byte location2;
		public byte location3;
		public byte location4;
	}

	public struct _ZW_ZIP_NAMING_NAME_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// The name bytes follow the same one-byte-per-field scheme as the location frames, from 3 to 6
	/// bytes in all.
	/// </summary>
	public struct _ZW_ZIP_NAMING_NAME_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte name1;
	}

	public struct _ZW_ZIP_NAMING_NAME_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte name1;
		public byte name2;
	}

	public struct _ZW_ZIP_NAMING_NAME_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte name1;
		public byte name2;
		public byte name3;
	}

	public struct _ZW_ZIP_NAMING_NAME_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte name1;
		public byte name2;
		public byte name3;
		public byte name4;
	}

	public struct _ZW_ZIP_NAMING_NAME_SET_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte name1;
	}

	public struct _ZW_ZIP_NAMING_NAME_SET_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte name1;
		public byte name2;
	}

	public struct _ZW_ZIP_NAMING_NAME_SET_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte name1;
		public byte name2;
		public byte name3;
	}

	public struct _ZW_ZIP_NAMING_NAME_SET_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte name1;
		public byte name2;
		public byte name3;
		public byte name4;
	}

	/// <summary>
	/// Offsets are nodeId 3, address 4 to 19 and home id 20 to 23, making 24 bytes.
	/// </summary>
	public struct _ZW_ZIP_NODE_ADVERTISEMENT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte nodeId;
		/// <summary>
		/// Sixteen fields hold the 128-bit IPv6 address, one octet each.
		/// </summary>
		public byte ipv6Address1;
		public byte ipv6Address2;
		public byte ipv6Address3;
		public byte ipv6Address4;
		public byte ipv6Address5;
		public byte ipv6Address6;
		public byte ipv6Address7;
		public byte ipv6Address8;
		public byte ipv6Address9;
		public byte ipv6Address10;
		public byte ipv6Address11;
		public byte ipv6Address12;
		public byte ipv6Address13;
		public byte ipv6Address14;
		public byte ipv6Address15;
		public byte ipv6Address16;
		/// <summary>
		/// Four bytes make a 32-bit home id.
		/// </summary>
		public byte homeId1;
		public byte homeId2;
		public byte homeId3;
		public byte homeId4;
	}

	/// <summary>
	/// This matches the advertisement frame up to the address, with a reserved byte where
	/// properties1 sits and no home id, so it is 20 bytes.
	/// </summary>
	public struct _ZW_ZIP_NODE_SOLICITATION_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// Offset 2 is reserved, which keeps nodeId at offset 3 as in the advertisement frame.
		/// </summary>
		public byte reserved;
		public byte nodeId;
		public byte ipv6Address1;
		public byte ipv6Address2;
		public byte ipv6Address3;
		public byte ipv6Address4;
		public byte ipv6Address5;
		public byte ipv6Address6;
		public byte ipv6Address7;
		public byte ipv6Address8;
		public byte ipv6Address9;
		public byte ipv6Address10;
		public byte ipv6Address11;
		public byte ipv6Address12;
		public byte ipv6Address13;
		public byte ipv6Address14;
		public byte ipv6Address15;
		public byte ipv6Address16;
	}

	public struct _ZW_ZWAVEPLUS_INFO_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_ZWAVEPLUS_INFO_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// The V1 report ends after three bytes of info, 5 bytes in all; V2 adds four icon bytes for 9.
	/// </summary>
	public struct _ZW_ZWAVEPLUS_INFO_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte zWaveVersion;
		public byte roleType;
		public byte nodeType;
	}

	public struct _ZW_ZWAVEPLUS_INFO_REPORT_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte zWaveVersion;
		public byte roleType;
		public byte nodeType;
		/// <summary>
		/// Each icon type spans two bytes, giving a 16-bit value.
		/// </summary>
		public byte installerIconType1;
		public byte installerIconType2;
		public byte userIconType1;
		public byte userIconType2;
	}

	#region Error-in-XML-interface: Should be defined in XML
	/// <summary>
	/// These are single bytes and inline arrays that marshal to 35 bytes:
	/// 1+1+1+1+3+1+1+2+2+16+2+2+1+1.
	/// </summary>
	public struct nvm_flash
	{
		public byte bRevision;
		public byte bCrystalCalibration;
		public byte bPinSwap;
		public byte bNVMChipSelect;
		/// <summary>
		/// Each ByValArray field here is laid out inline at its SizeConst length. In a default
		/// instance every array is null, so each must be given an array before marshaling.
		/// </summary>
		[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=3)]
		public byte[] abSAWCenterFreq;
		public byte bSAWBandwidth;
		public byte bNVMType;
		[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=2)]
		public byte[] bNVMSize;
		[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=2)]
		public byte[] bNVMPageSize;
		[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=16)]
		public byte[] abUUID;
		[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=2)]
		public byte[] idVendorUsb;
		[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=2)]
		public byte[] idProductUsb;
		public byte bTxCalibration1;
		public byte bTxCalibration2;
	}
	#endregion

	/// <summary>
	/// The struct has no fields but marshals to one byte, which is the single byte each
	/// variantgroup field takes in the version report frames.
	/// </summary>
	public struct _VG_VERSION_REPORT_V2_VG_
	{
	}

	/// <summary>
	/// Like the version group, this empty struct marshals to one byte, so each window covering
	/// group adds one byte before duration.
	/// </summary>
	public struct _VG_WINDOW_COVERING_SET_VG_
	{
	}
}
