/*
 * Declares fixed-layout value types, each modelling one command frame as a run of public byte
 * fields whose declaration order gives the byte order of the frame. None has methods or shared
 * state: other code fills the fields and reads them back, and because these are structs, assigning
 * a frame copies all of its bytes. Quantities wider than a byte are split across numbered fields.
 * Families of near-identical structs differ only in how many payload bytes their 1byte to 4byte
 * suffix makes room for, and the unversioned, V2 and V3 forms of the same frame share identical
 * layouts.
 */
namespace PririZa
{
	/// <summary>
	/// Two-byte frame holding only the leading header pair. Default construction leaves both bytes
	/// zero until they are assigned.
	/// </summary>
	public struct _ZW_DCP_LIST_GET_FRAME_
	{
		/// <summary>
		/// cmdClass at offset 0 and cmd at offset 1 open every struct in this file that declares
		/// fields, so these two bytes sit at the same positions whichever layout applies.
		/// </summary>
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Nine bytes with no padding, since every field is a byte: the two-byte header, then seven
	/// date and time bytes at offsets 2 through 8.
	/// </summary>
	public struct _ZW_DCP_LIST_REMOVE_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// The year spans two fields, year1 at offset 2 and year2 at offset 3, because any year
		/// above 255 cannot fit in one byte. This struct does not fix which field holds the high
		/// byte, so the code that packs a year and the code that unpacks it must agree.
		/// </summary>
		public byte year1;
		public byte year2;
		public byte month;
		public byte day;
		public byte hourLocalTime;
		public byte minuteLocalTime;
		public byte secondLocalTime;
	}

	/// <summary>
	/// Same nine-byte layout as the list remove frame, so a value filled for one can be copied
	/// field by field into the other.
	/// </summary>
	public struct _ZW_DCP_EVENT_STATUS_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte year1;
		public byte year2;
		public byte month;
		public byte day;
		public byte hourLocalTime;
		public byte minuteLocalTime;
		public byte secondLocalTime;
	}

	/// <summary>
	/// Extends the nine-byte date and time layout with one trailing byte, eventStatus at offset 9,
	/// for ten bytes in total.
	/// </summary>
	public struct _ZW_DCP_EVENT_STATUS_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte year1;
		public byte year2;
		public byte month;
		public byte day;
		public byte hourLocalTime;
		public byte minuteLocalTime;
		public byte secondLocalTime;
		public byte eventStatus;
	}

	/// <summary>
	/// Five bytes: header, parameterNumber at offset 2, level at 3, and one value byte at 4. The
	/// 2byte, 3byte and 4byte siblings add value bytes after it, so the set frames run 5, 6, 7 and
	/// 8 bytes.
	/// </summary>
	public struct _ZW_CONFIGURATION_SET_1byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// One byte, so this frame can address parameter numbers 0 to 255 only. The info,
		/// properties and name frames below split the parameter number over two bytes instead.
		/// </summary>
		public byte parameterNumber;
		/// <summary>
		/// level precedes the value bytes in every set and report frame here, so
		/// configurationValue1 is at offset 4 regardless of the value width.
		/// </summary>
		public byte level;
		public byte configurationValue1;
	}

	/// <summary>
	/// Two value bytes carry 16 bits, room for 65,536 distinct values against 256 in the 1byte
	/// frame. Any quantity above 255 therefore needs this width or a wider one; the value sits at
	/// offsets 4 and 5.
	/// </summary>
	public struct _ZW_CONFIGURATION_SET_2byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
	}

	/// <summary>
	/// Three value bytes give 24 bits, 16,777,216 combinations. The struct is seven bytes, with the
	/// value at offsets 4 to 6.
	/// </summary>
	public struct _ZW_CONFIGURATION_SET_3byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
	}

	/// <summary>
	/// Widest set frame: eight bytes, with the value spread over offsets 4 to 7 for 32 bits. Which
	/// of configurationValue1 to configurationValue4 is most significant is left to the code that
	/// packs them.
	/// </summary>
	public struct _ZW_CONFIGURATION_SET_4byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
		public byte configurationValue4;
	}

	/// <summary>
	/// Six header bytes at offsets 0 to 5 come before the nested group fields. The number of
	/// variantgroup fields follows the name suffix, from one here up to four in the 4byte frame.
	/// </summary>
	public struct _ZW_CONFIGURATION_BULK_SET_1byte_V3_FRAME_ 
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// The starting parameter spans two bytes, offsets 2 and 3, unlike the single-byte
		/// parameterNumber of the plain set frame.
		/// </summary>
		public byte parameterOffset1;
		public byte parameterOffset2;
		/// <summary>
		/// Stored in one byte, so the count ranges from 0 to 255. The struct holds exactly as many
		/// group fields as its suffix gives, whatever this byte says.
		/// </summary>
		public byte numberOfParameters;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup1;
	} 

	/// <summary>
	/// Same six-byte header as the 1byte bulk set frame, followed by two group fields.
	/// </summary>
	public struct _ZW_CONFIGURATION_BULK_SET_2byte_V3_FRAME_ 
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup2;
	} 

	/// <summary>
	/// Same six-byte header, followed by three group fields.
	/// </summary>
	public struct _ZW_CONFIGURATION_BULK_SET_3byte_V3_FRAME_ 
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup2;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup3;
	} 

	/// <summary>
	/// Same six-byte header, followed by four group fields, the most of any bulk set frame here.
	/// </summary>
	public struct _ZW_CONFIGURATION_BULK_SET_4byte_V3_FRAME_ 
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup2;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup3;
		public _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_ variantgroup4;
	} 

	/// <summary>
	/// Three-byte request: the header plus a one-byte parameterNumber at offset 2.
	/// </summary>
	public struct _ZW_CONFIGURATION_GET_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
	}

	/// <summary>
	/// Mirrors the 1byte set frame field for field, so a report's five bytes line up at the same
	/// offsets as the matching set.
	/// </summary>
	public struct _ZW_CONFIGURATION_REPORT_1byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
	}

	/// <summary>
	/// Six bytes, with the two value bytes at offsets 4 and 5, matching the 2byte set frame.
	/// </summary>
	public struct _ZW_CONFIGURATION_REPORT_2byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
	}

	public struct _ZW_CONFIGURATION_REPORT_3byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
	}

	/// <summary>
	/// Eight bytes, with the value at offsets 4 to 7, matching the 4byte set frame.
	/// </summary>
	public struct _ZW_CONFIGURATION_REPORT_4byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
		public byte configurationValue4;
	}

	/// <summary>
	/// Seven-byte header. reportsToFollow at offset 5 pushes properties1 to offset 6, one place
	/// later than in the bulk set frames, so the two header layouts cannot be read interchangeably.
	/// </summary>
	public struct _ZW_CONFIGURATION_BULK_REPORT_3byte_V3_FRAME_ 
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		/// <summary>
		/// One byte, so the count ranges from 0 to 255.
		/// </summary>
		public byte reportsToFollow;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V3_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V3_VG_ variantgroup2;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V3_VG_ variantgroup3;
	} 

	/// <summary>
	/// Same seven-byte header as the 3byte bulk report, followed by four group fields.
	/// </summary>
	public struct _ZW_CONFIGURATION_BULK_REPORT_4byte_V3_FRAME_ 
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte reportsToFollow;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V3_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V3_VG_ variantgroup2;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V3_VG_ variantgroup3;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V3_VG_ variantgroup4;
	} 

	/// <summary>
	/// Four bytes: the header and a two-byte parameter number at offsets 2 and 3, which together
	/// allow 65,536 combinations.
	/// </summary>
	public struct _ZW_CONFIGURATION_INFO_GET_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
	}

	/// <summary>
	/// reportsToFollow sits at offset 4 and the info bytes start at offset 5, so the info reports
	/// run 6, 7, 8 and 9 bytes from 1byte to 4byte.
	/// </summary>
	public struct _ZW_CONFIGURATION_INFO_REPORT_1byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte reportsToFollow;
		public byte info1;
	}

	public struct _ZW_CONFIGURATION_INFO_REPORT_2byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte reportsToFollow;
		public byte info1;
		public byte info2;
	}

	public struct _ZW_CONFIGURATION_INFO_REPORT_3byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte reportsToFollow;
		public byte info1;
		public byte info2;
		public byte info3;
	}

	/// <summary>
	/// info1 to info4 occupy offsets 5 to 8, the last four of nine bytes.
	/// </summary>
	public struct _ZW_CONFIGURATION_INFO_REPORT_4byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte reportsToFollow;
		public byte info1;
		public byte info2;
		public byte info3;
		public byte info4;
	}

	/// <summary>
	/// Same four-byte layout as the info get and name get frames.
	/// </summary>
	public struct _ZW_CONFIGURATION_PROPERTIES_GET_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
	}

	/// <summary>
	/// Ten bytes: properties1 at offset 4, then min, max and default at 5, 6 and 7, and the two
	/// next-parameter bytes at 8 and 9.
	/// </summary>
	public struct _ZW_CONFIGURATION_PROPERTIES_REPORT_1byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte properties1;
		public byte minValue1;
		public byte maxValue1;
		public byte defaultValue1;
		/// <summary>
		/// The next-parameter pair always closes the frame, so its offset moves with the value
		/// width: 8 here, 11 in the 2byte frame, 14 in 3byte and 17 in 4byte.
		/// </summary>
		public byte nextParameterNumber1;
		public byte nextParameterNumber2;
	}

	/// <summary>
	/// Min, max and default each grow to two bytes and stay separate blocks: min at 5 and 6, max at
	/// 7 and 8, default at 9 and 10, for thirteen bytes in all.
	/// </summary>
	public struct _ZW_CONFIGURATION_PROPERTIES_REPORT_2byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte properties1;
		public byte minValue1;
		public byte minValue2;
		public byte maxValue1;
		public byte maxValue2;
		public byte defaultValue1;
		public byte defaultValue2;
		public byte nextParameterNumber1;
		public byte nextParameterNumber2;
	}

	/// <summary>
	/// Three-byte blocks: min at offsets 5 to 7, max at 8 to 10, default at 11 to 13, then the
	/// next-parameter pair at 14 and 15, for sixteen bytes.
	/// </summary>
	public struct _ZW_CONFIGURATION_PROPERTIES_REPORT_3byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte properties1;
		public byte minValue1;
		public byte minValue2;
		public byte minValue3;
		public byte maxValue1;
		public byte maxValue2;
		public byte maxValue3;
		public byte defaultValue1;
		public byte defaultValue2;
		public byte defaultValue3;
		public byte nextParameterNumber1;
		public byte nextParameterNumber2;
	}

	/// <summary>
	/// Four-byte blocks: min at offsets 5 to 8, max at 9 to 12, default at 13 to 16, then the
	/// next-parameter pair at 17 and 18, for nineteen bytes.
	/// </summary>
	public struct _ZW_CONFIGURATION_PROPERTIES_REPORT_4byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte properties1;
		public byte minValue1;
		public byte minValue2;
		public byte minValue3;
		public byte minValue4;
		public byte maxValue1;
		public byte maxValue2;
		public byte maxValue3;
		public byte maxValue4;
		public byte defaultValue1;
		public byte defaultValue2;
		public byte defaultValue3;
		public byte defaultValue4;
		public byte nextParameterNumber1;
		public byte nextParameterNumber2;
	}

	/// <summary>
	/// Same four-byte layout as the info get and properties get frames.
	/// </summary>
	public struct _ZW_CONFIGURATION_NAME_GET_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
	}

	/// <summary>
	/// reportsToFollow sits at offset 4 and the name bytes start at offset 5. The name reports run
	/// 6 to 9 bytes from 1byte to 4byte.
	/// </summary>
	public struct _ZW_CONFIGURATION_NAME_REPORT_1byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte reportsToFollow;
		public byte name1;
	}

	public struct _ZW_CONFIGURATION_NAME_REPORT_2byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte reportsToFollow;
		public byte name1;
		public byte name2;
	}

	public struct _ZW_CONFIGURATION_NAME_REPORT_3byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte reportsToFollow;
		public byte name1;
		public byte name2;
		public byte name3;
	}

	public struct _ZW_CONFIGURATION_NAME_REPORT_4byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber1;
		public byte parameterNumber2;
		public byte reportsToFollow;
		public byte name1;
		public byte name2;
		public byte name3;
		public byte name4;
	}

	/// <summary>
	/// Two-byte request holding only the header, the same shape as the list get and unversioned
	/// date get frames.
	/// </summary>
	public struct _ZW_DATE_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Six bytes: the two-byte year at offsets 2 and 3, month at 4 and day at 5. These are the same
	/// date bytes as in the date and time frames above, without the time fields.
	/// </summary>
	public struct _ZW_DATE_REPORT_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte year1;
		public byte year2;
		public byte month;
		public byte day;
	}

	/// <summary>
	/// Six bytes: seqNo at offset 2, reserved at 3, mode at 4 and txOptions at 5.
	/// </summary>
	public struct _ZW_CONTROLLER_CHANGE_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// seqNo shares offset 2 with the status frames below, so a request and its status frames
		/// carry the sequence byte in the same position.
		/// </summary>
		public byte seqNo;
		public byte reserved;
		public byte mode;
		public byte txOptions;
	}

	/// <summary>
	/// Fifteen bytes: twelve fixed bytes at offsets 0 to 11, then three command class bytes at 12
	/// to 14. The four status frames differ only in that tail of one to four bytes, giving sizes of
	/// 13 to 16.
	/// </summary>
	public struct _ZW_CONTROLLER_CHANGE_STATUS_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte seqNo;
		public byte status;
		public byte reserved;
		public byte newNodeId;
		/// <summary>
		/// A single byte inside the frame. The length of the struct's own tail is fixed by which
		/// variant is used, not by this value.
		/// </summary>
		public byte nodeInfoLength;
		public byte properties1;
		public byte properties2;
		public byte basicDeviceClass;
		public byte genericDeviceClass;
		public byte specificDeviceClass;
		public byte commandClass1;
		public byte commandClass2;
		public byte commandClass3;
	}

	public struct _ZW_CONTROLLER_CHANGE_STATUS_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte seqNo;
		public byte status;
		public byte reserved;
		public byte newNodeId;
		public byte nodeInfoLength;
		public byte properties1;
		public byte properties2;
		public byte basicDeviceClass;
		public byte genericDeviceClass;
		public byte specificDeviceClass;
		public byte commandClass1;
		public byte commandClass2;
		public byte commandClass3;
		public byte commandClass4;
	}

	/// <summary>
	/// Same twelve-byte prefix as the other status frames, with commandClass1 at offset 12, for
	/// thirteen bytes.
	/// </summary>
	public struct _ZW_CONTROLLER_CHANGE_STATUS_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte seqNo;
		public byte status;
		public byte reserved;
		public byte newNodeId;
		public byte nodeInfoLength;
		public byte properties1;
		public byte properties2;
		public byte basicDeviceClass;
		public byte genericDeviceClass;
		public byte specificDeviceClass;
		public byte commandClass1;
	}

	public struct _ZW_CONTROLLER_CHANGE_STATUS_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte seqNo;
		public byte status;
		public byte reserved;
		public byte newNodeId;
		public byte nodeInfoLength;
		public byte properties1;
		public byte properties2;
		public byte basicDeviceClass;
		public byte genericDeviceClass;
		public byte specificDeviceClass;
		public byte commandClass1;
		public byte commandClass2;
	}

	/// <summary>
	/// The wrapped frame's own header pair sits at offsets 2 and 3, after the outer pair, followed
	/// by the data bytes and two checksum bytes. The 1byte frame is seven bytes.
	/// </summary>
	public struct _ZW_CRC_16_ENCAP_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte commandClass;
		public byte command;
		public byte data1;
		/// <summary>
		/// The checksum bytes follow the data, so their offsets move with the payload width: 5 and
		/// 6 here, 6 and 7 in the 2byte frame, 7 and 8 in 3byte, 8 and 9 in 4byte. Together the two
		/// bytes hold 16 bits.
		/// </summary>
		public byte checksum1;
		public byte checksum2;
	}

	public struct _ZW_CRC_16_ENCAP_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte commandClass;
		public byte command;
		public byte data1;
		public byte data2;
		public byte checksum1;
		public byte checksum2;
	}

	public struct _ZW_CRC_16_ENCAP_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte commandClass;
		public byte command;
		public byte data1;
		public byte data2;
		public byte data3;
		public byte checksum1;
		public byte checksum2;
	}

	/// <summary>
	/// Ten bytes, with the data at offsets 4 to 7 and the checksum at 8 and 9.
	/// </summary>
	public struct _ZW_CRC_16_ENCAP_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte commandClass;
		public byte command;
		public byte data1;
		public byte data2;
		public byte data3;
		public byte data4;
		public byte checksum1;
		public byte checksum2;
	}

	/// <summary>
	/// Five bytes: sequenceNumber at offset 2, groupId at 3 and nodeId at 4.
	/// </summary>
	public struct _ZW_CTRL_REPLICATION_TRANSFER_GROUP_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte groupId;
		public byte nodeId;
	}

	/// <summary>
	/// Name bytes start at offset 4, where the group frame has nodeId. The name frames run 5 to 8
	/// bytes across the variants.
	/// </summary>
	public struct _ZW_CTRL_REPLICATION_TRANSFER_GROUP_NAME_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte groupId;
		public byte groupName1;
	}

	public struct _ZW_CTRL_REPLICATION_TRANSFER_GROUP_NAME_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte groupId;
		public byte groupName1;
		public byte groupName2;
	}

	public struct _ZW_CTRL_REPLICATION_TRANSFER_GROUP_NAME_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte groupId;
		public byte groupName1;
		public byte groupName2;
		public byte groupName3;
	}

	public struct _ZW_CTRL_REPLICATION_TRANSFER_GROUP_NAME_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte groupId;
		public byte groupName1;
		public byte groupName2;
		public byte groupName3;
		public byte groupName4;
	}

	/// <summary>
	/// Six bytes: sequenceNumber at offset 2, sceneId at 3, nodeId at 4 and level at 5, one byte
	/// more than the group transfer frame.
	/// </summary>
	public struct _ZW_CTRL_REPLICATION_TRANSFER_SCENE_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte sceneId;
		public byte nodeId;
		public byte level;
	}

	/// <summary>
	/// Scene name bytes start at offset 4, so the variants run 5 to 8 bytes.
	/// </summary>
	public struct _ZW_CTRL_REPLICATION_TRANSFER_SCENE_NAME_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte sceneId;
		public byte sceneName1;
	}

	public struct _ZW_CTRL_REPLICATION_TRANSFER_SCENE_NAME_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte sceneId;
		public byte sceneName1;
		public byte sceneName2;
	}

	public struct _ZW_CTRL_REPLICATION_TRANSFER_SCENE_NAME_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte sceneId;
		public byte sceneName1;
		public byte sceneName2;
		public byte sceneName3;
	}

	public struct _ZW_CTRL_REPLICATION_TRANSFER_SCENE_NAME_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte sequenceNumber;
		public byte sceneId;
		public byte sceneName1;
		public byte sceneName2;
		public byte sceneName3;
		public byte sceneName4;
	}

	/// <summary>
	/// Identical three-byte layout to the V3 and unversioned get frames.
	/// </summary>
	public struct _ZW_CONFIGURATION_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
	}

	/// <summary>
	/// Identical to the V3 1byte set frame: parameterNumber at offset 2, level at 3 and the value
	/// at 4.
	/// </summary>
	public struct _ZW_CONFIGURATION_SET_1byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
	}

	public struct _ZW_CONFIGURATION_SET_2byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
	}

	public struct _ZW_CONFIGURATION_SET_3byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
	}

	public struct _ZW_CONFIGURATION_SET_4byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
		public byte configurationValue4;
	}

	/// <summary>
	/// Same six-byte header as the V3 bulk set frame, but the group field uses the V2 group type.
	/// </summary>
	public struct _ZW_CONFIGURATION_BULK_SET_1byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup1;
	}

	public struct _ZW_CONFIGURATION_BULK_SET_2byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup2;
	}

	public struct _ZW_CONFIGURATION_BULK_SET_3byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup2;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup3;
	}

	public struct _ZW_CONFIGURATION_BULK_SET_4byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup2;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup3;
		public _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_ variantgroup4;
	}

	/// <summary>
	/// Same seven-byte header as the V3 bulk report, with V2 group fields.
	/// </summary>
	public struct _ZW_CONFIGURATION_BULK_REPORT_3byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte reportsToFollow;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V2_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V2_VG_ variantgroup2;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V2_VG_ variantgroup3;
	}

	public struct _ZW_CONFIGURATION_BULK_REPORT_4byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterOffset1;
		public byte parameterOffset2;
		public byte numberOfParameters;
		public byte reportsToFollow;
		public byte properties1;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V2_VG_ variantgroup1;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V2_VG_ variantgroup2;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V2_VG_ variantgroup3;
		public _VG_CONFIGURATION_BULK_REPORT_4byte_V2_VG_ variantgroup4;
	}

	/// <summary>
	/// Same layout as the V2 1byte set frame.
	/// </summary>
	public struct _ZW_CONFIGURATION_REPORT_1byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
	}

	public struct _ZW_CONFIGURATION_REPORT_2byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
	}

	public struct _ZW_CONFIGURATION_REPORT_3byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
	}

	public struct _ZW_CONFIGURATION_REPORT_4byte_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
		public byte configurationValue4;
	}

	/// <summary>
	/// Same header-only shape as the V2 date get frame.
	/// </summary>
	public struct _ZW_DATE_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Same six bytes as the V2 date report.
	/// </summary>
	public struct _ZW_DATE_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte year1;
		public byte year2;
		public byte month;
		public byte day;
	}

	/// <summary>
	/// Same five-byte layout as the V2 and V3 1byte set frames.
	/// </summary>
	public struct _ZW_CONFIGURATION_SET_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
	}

	public struct _ZW_CONFIGURATION_SET_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
	}

	public struct _ZW_CONFIGURATION_SET_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
	}

	public struct _ZW_CONFIGURATION_SET_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
		public byte configurationValue4;
	}

	/// <summary>
	/// Same three-byte layout as the V2 and V3 get frames.
	/// </summary>
	public struct _ZW_CONFIGURATION_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
	}

	/// <summary>
	/// Same five-byte layout as the matching set frame.
	/// </summary>
	public struct _ZW_CONFIGURATION_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
	}

	public struct _ZW_CONFIGURATION_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
	}

	public struct _ZW_CONFIGURATION_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
	}

	public struct _ZW_CONFIGURATION_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte parameterNumber;
		public byte level;
		public byte configurationValue1;
		public byte configurationValue2;
		public byte configurationValue3;
		public byte configurationValue4;
	}

	/// <summary>
	/// Each bulk frame above embeds one of these group types per variantgroup field, with V2 frames
	/// using the V2 types and V3 frames the V3 types.
	/// </summary>
	public struct _VG_CONFIGURATION_BULK_REPORT_4byte_V2_VG_
	{
	}

	public struct _VG_CONFIGURATION_BULK_REPORT_4byte_V3_VG_
	{
	}

	public struct _VG_CONFIGURATION_BULK_SET_4byte_V2_VG_
	{
	}

	public struct _VG_CONFIGURATION_BULK_SET_4byte_V3_VG_
	{
	}
}
