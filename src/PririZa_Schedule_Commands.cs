/*
 * Declares fixed byte layouts for schedule command frames, one value type per command and version,
 * with no behavior of their own. Structs default to sequential layout, and every field here is a
 * single byte, so the marshaled form has no padding. That makes field order the frame's byte order
 * and field count its length, so reordering or inserting a field shifts every later byte. The
 * frame types open with cmdClass then cmd. Later versions keep the earlier fields in the same
 * positions and append new bytes after them.
 */
namespace PririZa
{
	/// <summary>
	/// Both supported-get versions carry only the two header bytes and are byte-for-byte identical,
	/// so a two-byte buffer maps onto either one.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_TYPE_SUPPORTED_GET_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_SCHEDULE_ENTRY_TYPE_SUPPORTED_GET_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Four bytes: the header, then the week-day and year-day slot counts. The V2 report below has
	/// the same layout.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_TYPE_SUPPORTED_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSlotsWeekDay;
		public byte numberOfSlotsYearDay;
	}

	public struct _ZW_SCHEDULE_ENTRY_TYPE_SUPPORTED_REPORT_V2_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSlotsWeekDay;
		public byte numberOfSlotsYearDay;
	}

	/// <summary>
	/// V3 appends numberOfSlotsDailyRepeating as a fifth byte after the two counts, which stay in
	/// their V2 order, so this type expects five bytes where the earlier reports have four.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_TYPE_SUPPORTED_REPORT_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSlotsWeekDay;
		public byte numberOfSlotsYearDay;
		public byte numberOfSlotsDailyRepeating;
	}

	public struct _ZW_SCHEDULE_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
	}

	public struct _ZW_SCHEDULE_OVERRIDE_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Same four-byte shape as the set frame below, properties1 then overrideState, so the two
	/// structs line up byte for byte.
	/// </summary>
	public struct _ZW_SCHEDULE_OVERRIDE_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte overrideState;
	}

	public struct _ZW_SCHEDULE_OVERRIDE_SET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte overrideState;
	}

	public struct _ZW_SCHEDULE_REMOVE_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte scheduleId;
	}

	/// <summary>
	/// V3 adds scheduleIdBlock after scheduleId, making the frame four bytes instead of three.
	/// </summary>
	public struct _ZW_SCHEDULE_REMOVE_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte scheduleId;
		public byte scheduleIdBlock;
	}

	/// <summary>
	/// Thirty bytes when marshaled: cmdClass, cmd and properties1, then 27 switchpoint bytes. The
	/// names run in triples, 01 to 03 through 81 to 83, giving nine groups of three. The first
	/// digit is the group and the second is the byte within it. The declaration order must stay as
	/// it is, because it is the byte order.
	/// </summary>
	public struct _ZW_SCHEDULE_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte switchpoint01;
		public byte switchpoint02;
		public byte switchpoint03;
		public byte switchpoint11;
		public byte switchpoint12;
		public byte switchpoint13;
		public byte switchpoint21;
		public byte switchpoint22;
		public byte switchpoint23;
		public byte switchpoint31;
		public byte switchpoint32;
		public byte switchpoint33;
		public byte switchpoint41;
		public byte switchpoint42;
		public byte switchpoint43;
		public byte switchpoint51;
		public byte switchpoint52;
		public byte switchpoint53;
		public byte switchpoint61;
		public byte switchpoint62;
		public byte switchpoint63;
		public byte switchpoint71;
		public byte switchpoint72;
		public byte switchpoint73;
		public byte switchpoint81;
		public byte switchpoint82;
		public byte switchpoint83;
	}

	/// <summary>
	/// Same 30-byte layout as the report, so a report's fields can be copied one for one into a set
	/// frame.
	/// </summary>
	public struct _ZW_SCHEDULE_SET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte switchpoint01;
		public byte switchpoint02;
		public byte switchpoint03;
		public byte switchpoint11;
		public byte switchpoint12;
		public byte switchpoint13;
		public byte switchpoint21;
		public byte switchpoint22;
		public byte switchpoint23;
		public byte switchpoint31;
		public byte switchpoint32;
		public byte switchpoint33;
		public byte switchpoint41;
		public byte switchpoint42;
		public byte switchpoint43;
		public byte switchpoint51;
		public byte switchpoint52;
		public byte switchpoint53;
		public byte switchpoint61;
		public byte switchpoint62;
		public byte switchpoint63;
		public byte switchpoint71;
		public byte switchpoint72;
		public byte switchpoint73;
		public byte switchpoint81;
		public byte switchpoint82;
		public byte switchpoint83;
	}

	public struct _ZW_SCHEDULE_STATE_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// The V3 state get adds scheduleIdBlock. The V3 remove, state set, supported get and supported
	/// report frames also carry this byte after their earlier fields.
	/// </summary>
	public struct _ZW_SCHEDULE_STATE_GET_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte scheduleIdBlock;
	}

	/// <summary>
	/// Three properties bytes follow numberOfSupportedScheduleId. The V3 form keeps them and adds
	/// scheduleIdBlock as a seventh byte.
	/// </summary>
	public struct _ZW_SCHEDULE_STATE_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte properties2;
		public byte properties3;
	}

	public struct _ZW_SCHEDULE_STATE_REPORT_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte properties2;
		public byte properties3;
		public byte scheduleIdBlock;
	}

	public struct _ZW_SCHEDULE_STATE_SET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte scheduleId;
		public byte scheduleState;
	}

	public struct _ZW_SCHEDULE_STATE_SET_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte scheduleId;
		public byte scheduleState;
		public byte scheduleIdBlock;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_GET_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte scheduleIdBlock;
	}

	/// <summary>
	/// The 1byte to 4byte suffix gives how many variant-group fields sit between
	/// numberOfSupportedCc and properties3: one here, four in the 4byte form. The V3 forms use the
	/// V3 group type and append scheduleIdBlock and numberOfSupportedScheduleBlocks after
	/// properties3.
	/// </summary>
	public struct _ZW_SCHEDULE_SUPPORTED_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte numberOfSupportedCc;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup1;
		public byte properties3;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_REPORT_1byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte numberOfSupportedCc;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup1;
		public byte properties3;
		public byte scheduleIdBlock;
		public byte numberOfSupportedScheduleBlocks;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte numberOfSupportedCc;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup1;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup2;
		public byte properties3;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_REPORT_2byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte numberOfSupportedCc;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup1;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup2;
		public byte properties3;
		public byte scheduleIdBlock;
		public byte numberOfSupportedScheduleBlocks;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte numberOfSupportedCc;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup1;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup2;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup3;
		public byte properties3;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_REPORT_3byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte numberOfSupportedCc;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup1;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup2;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup3;
		public byte properties3;
		public byte scheduleIdBlock;
		public byte numberOfSupportedScheduleBlocks;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte numberOfSupportedCc;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup1;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup2;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup3;
		public _VG_SCHEDULE_SUPPORTED_REPORT_VG_ variantgroup4;
		public byte properties3;
	}

	public struct _ZW_SCHEDULE_SUPPORTED_REPORT_4byte_V3_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte numberOfSupportedScheduleId;
		public byte properties1;
		public byte numberOfSupportedCc;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup1;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup2;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup3;
		public _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_ variantgroup4;
		public byte properties3;
		public byte scheduleIdBlock;
		public byte numberOfSupportedScheduleBlocks;
	}

	public struct _VG_SCHEDULE_SUPPORTED_REPORT_V3_VG_
	{
	}

	public struct _VG_SCHEDULE_SUPPORTED_REPORT_VG_
	{
	}

}
