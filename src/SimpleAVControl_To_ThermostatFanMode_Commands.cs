#pragma warning disable 1591

namespace PririZa
{
    /// <summary>
    /// Six leading byte fields come before the variant-group fields; the 3byte and 4byte forms
    /// below keep these same six bytes at the same offsets and add one variant-group field each, so
    /// code that touches only the header can treat all three shapes alike.
    /// </summary>
    public struct _ZW_SIMPLE_AV_CONTROL_SET_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte sequenceNumber;
        public byte properties1;
        /// <summary>
        /// itemId1 and itemId2 hold one identifier split across two byte fields; the struct itself
        /// does not fix which of the two is the high byte, so any code that combines them into a
        /// wider number decides that order.
        /// </summary>
        public byte itemId1;
        public byte itemId2;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup1;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup2;
    }

    public struct _ZW_SIMPLE_AV_CONTROL_SET_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte sequenceNumber;
        public byte properties1;
        public byte itemId1;
        public byte itemId2;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup1;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup2;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup3;
    }

    public struct _ZW_SIMPLE_AV_CONTROL_SET_4byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte sequenceNumber;
        public byte properties1;
        public byte itemId1;
        public byte itemId2;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup1;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup2;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup3;
        public _VG_SIMPLE_AV_CONTROL_SET_VG_ variantgroup4;
    }

    /// <summary>
    /// Three bytes: the shared cmdClass and cmd pair plus reportNo, which each of the
    /// supported-report shapes below also places at offset 2.
    /// </summary>
    public struct _ZW_SIMPLE_AV_CONTROL_SUPPORTED_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte reportNo;
    }

    /// <summary>
    /// The four supported-report shapes share cmdClass, cmd and reportNo and differ only in the
    /// count of bitMask bytes, so this 1byte form is 4 bytes long and each larger form adds one,
    /// giving 7 byte fields in the 4byte form.
    /// </summary>
    public struct _ZW_SIMPLE_AV_CONTROL_SUPPORTED_REPORT_1byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte reportNo;
        public byte bitMask1;
    }

    public struct _ZW_SIMPLE_AV_CONTROL_SUPPORTED_REPORT_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte reportNo;
        public byte bitMask1;
        public byte bitMask2;
    }

    public struct _ZW_SIMPLE_AV_CONTROL_SUPPORTED_REPORT_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte reportNo;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
    }

    public struct _ZW_SIMPLE_AV_CONTROL_SUPPORTED_REPORT_4byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte reportNo;
        public byte bitMask1;
        public byte bitMask2;
        public byte bitMask3;
        public byte bitMask4;
    }

    /// <summary>
    /// Header only, two bytes; as with any struct, default initialization leaves both cmdClass and
    /// cmd at zero until they are assigned.
    /// </summary>
    public struct _ZW_STATISTICS_CLEAR_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// nodeid sits at offset 2, the same position the report frames below give it, so a get and its
    /// report line up in their first three bytes.
    /// </summary>
    public struct _ZW_STATISTICS_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte nodeid;
    }

    /// <summary>
    /// The report shapes grow by one variant-group field per size step, from one group in this
    /// 1byte form to four in the 4byte form, always after the same three leading bytes.
    /// </summary>
    public struct _ZW_STATISTICS_REPORT_1byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte nodeid;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup1;
    }

    public struct _ZW_STATISTICS_REPORT_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte nodeid;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup1;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup2;
    }

    public struct _ZW_STATISTICS_REPORT_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte nodeid;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup1;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup2;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup3;
    }

    public struct _ZW_STATISTICS_REPORT_4byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte nodeid;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup1;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup2;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup3;
        public _VG_STATISTICS_REPORT_4byte_VG_ variantgroup4;
    }

    /// <summary>
    /// encapsulatedCommandLength is the last declared field, so the struct covers only these four
    /// bytes; whatever that length counts is not held by this type.
    /// </summary>
    public struct _ZW_SUPERVISION_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte sessionid;
        public byte encapsulatedCommandLength;
    }

    /// <summary>
    /// sessionid sits at offset 2 in both the get and the report frame, followed here by status and
    /// duration for a five-byte record.
    /// </summary>
    public struct _ZW_SUPERVISION_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte sessionid;
        public byte status;
        public byte duration;
    }

    /// <summary>
    /// The get, off and on frames are identical two-byte shapes, so only the values placed in
    /// cmdClass and cmd distinguish one from another.
    /// </summary>
    public struct _ZW_SWITCH_ALL_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_ALL_OFF_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_ALL_ON_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// The report and set frames share one layout: the header pair plus a single mode byte at
    /// offset 2, three bytes in all.
    /// </summary>
    public struct _ZW_SWITCH_ALL_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte mode;
    }

    public struct _ZW_SWITCH_ALL_SET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte mode;
    }

    /// <summary>
    /// The unversioned and V2 get frames have the same two-byte shape, so either struct can stand
    /// in for the other's layout.
    /// </summary>
    public struct _ZW_SWITCH_BINARY_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_BINARY_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// Three bytes with a single value at offset 2; the V2 report below keeps that offset but
    /// widens the frame to five bytes.
    /// </summary>
    public struct _ZW_SWITCH_BINARY_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
    }

    /// <summary>
    /// currentValue occupies offset 2, the position where the unversioned report keeps value, and
    /// targetValue and duration follow, so code expecting the three-byte form sees only the first
    /// of these three fields.
    /// </summary>
    public struct _ZW_SWITCH_BINARY_REPORT_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte currentValue;
        public byte targetValue;
        public byte duration;
    }

    /// <summary>
    /// switchValue at offset 2 lines up with targetValue in the V2 set frame, which then appends
    /// duration to make a four-byte record.
    /// </summary>
    public struct _ZW_SWITCH_BINARY_SET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte switchValue;
    }

    public struct _ZW_SWITCH_BINARY_SET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte targetValue;
        public byte duration;
    }

    /// <summary>
    /// The three color get versions are field-for-field identical, each three bytes ending in
    /// colorComponentId.
    /// </summary>
    public struct _ZW_SWITCH_COLOR_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
    }

    public struct _ZW_SWITCH_COLOR_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
    }

    public struct _ZW_SWITCH_COLOR_GET_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
    }

    /// <summary>
    /// The unversioned and V2 color reports are both four bytes; the V3 report keeps
    /// colorComponentId at offset 2 and currentValue at offset 3, then appends targetValue and
    /// duration for six bytes.
    /// </summary>
    public struct _ZW_SWITCH_COLOR_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
        public byte value;
    }

    public struct _ZW_SWITCH_COLOR_REPORT_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
        public byte value;
    }

    public struct _ZW_SWITCH_COLOR_REPORT_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
        public byte currentValue;
        public byte targetValue;
        public byte duration;
    }

    /// <summary>
    /// properties1 precedes the variant groups; the unversioned set shapes end with their last
    /// group, while the V2 and V3 shapes add a trailing duration byte after it.
    /// </summary>
    public struct _ZW_SWITCH_COLOR_SET_1byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup1;
    }

    public struct _ZW_SWITCH_COLOR_SET_1byte_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup1;
        /// <summary>
        /// duration comes after every variant group, so its position moves back by one group with
        /// each size step from 1byte to 4byte; code that reads it by offset has to know which shape
        /// is in use first.
        /// </summary>
        public byte duration;
    }

    public struct _ZW_SWITCH_COLOR_SET_1byte_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup1;
        public byte duration;
    }

    /// <summary>
    /// Same three leading bytes as the 1byte form, with a second variant group added; the
    /// unversioned set shapes never carry a duration field.
    /// </summary>
    public struct _ZW_SWITCH_COLOR_SET_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup2;
    }

    public struct _ZW_SWITCH_COLOR_SET_2byte_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup2;
        public byte duration;
    }

    public struct _ZW_SWITCH_COLOR_SET_2byte_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup2;
        public byte duration;
    }

    public struct _ZW_SWITCH_COLOR_SET_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup2;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup3;
    }

    public struct _ZW_SWITCH_COLOR_SET_3byte_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup2;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup3;
        public byte duration;
    }

    public struct _ZW_SWITCH_COLOR_SET_3byte_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup2;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup3;
        public byte duration;
    }

    /// <summary>
    /// Four variant groups, the most any of these color set shapes declares, still after the same
    /// cmdClass, cmd and properties1 prefix.
    /// </summary>
    public struct _ZW_SWITCH_COLOR_SET_4byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup2;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup3;
        public _VG_SWITCH_COLOR_SET_VG_ variantgroup4;
    }

    public struct _ZW_SWITCH_COLOR_SET_4byte_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup2;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup3;
        public _VG_SWITCH_COLOR_SET_V2_VG_ variantgroup4;
        public byte duration;
    }

    public struct _ZW_SWITCH_COLOR_SET_4byte_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup1;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup2;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup3;
        public _VG_SWITCH_COLOR_SET_V3_VG_ variantgroup4;
        public byte duration;
    }

    /// <summary>
    /// The unversioned and V2 start-level-change frames are identical five-byte shapes; the V3
    /// frame keeps those five bytes at the same offsets and appends duration.
    /// </summary>
    public struct _ZW_SWITCH_COLOR_START_LEVEL_CHANGE_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte colorComponentId;
        public byte startLevel;
    }

    public struct _ZW_SWITCH_COLOR_START_LEVEL_CHANGE_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte colorComponentId;
        public byte startLevel;
    }

    public struct _ZW_SWITCH_COLOR_START_LEVEL_CHANGE_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte colorComponentId;
        public byte startLevel;
        public byte duration;
    }

    /// <summary>
    /// The stop frames for all three versions are the same three bytes, ending in colorComponentId
    /// at offset 2.
    /// </summary>
    public struct _ZW_SWITCH_COLOR_STOP_LEVEL_CHANGE_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
    }

    public struct _ZW_SWITCH_COLOR_STOP_LEVEL_CHANGE_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
    }

    public struct _ZW_SWITCH_COLOR_STOP_LEVEL_CHANGE_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentId;
    }

    /// <summary>
    /// Header-only query, two bytes, with the same shape in every version below.
    /// </summary>
    public struct _ZW_SWITCH_COLOR_SUPPORTED_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_COLOR_SUPPORTED_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_COLOR_SUPPORTED_GET_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_COLOR_SUPPORTED_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        /// <summary>
        /// The component mask is held as two separate bytes rather than one 16-bit field, which
        /// keeps every field of the struct a single byte; which byte is the low half is not fixed
        /// by this type.
        /// </summary>
        public byte colorComponentMask1;
        public byte colorComponentMask2;
    }

    public struct _ZW_SWITCH_COLOR_SUPPORTED_REPORT_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentMask1;
        public byte colorComponentMask2;
    }

    public struct _ZW_SWITCH_COLOR_SUPPORTED_REPORT_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte colorComponentMask1;
        public byte colorComponentMask2;
    }

    /// <summary>
    /// The multilevel get frames for every version are identical two-byte shapes.
    /// </summary>
    public struct _ZW_SWITCH_MULTILEVEL_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_MULTILEVEL_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_MULTILEVEL_GET_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_MULTILEVEL_GET_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// Versions one through three of the report carry a single value byte at offset 2; the V4
    /// report keeps currentValue there and appends targetValue and duration for five bytes.
    /// </summary>
    public struct _ZW_SWITCH_MULTILEVEL_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
    }

    public struct _ZW_SWITCH_MULTILEVEL_REPORT_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
    }

    public struct _ZW_SWITCH_MULTILEVEL_REPORT_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
    }

    public struct _ZW_SWITCH_MULTILEVEL_REPORT_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte currentValue;
        public byte targetValue;
        public byte duration;
    }

    /// <summary>
    /// The unversioned set is three bytes; the V2, V3 and V4 sets keep value at offset 2 and append
    /// dimmingDuration, giving four bytes each.
    /// </summary>
    public struct _ZW_SWITCH_MULTILEVEL_SET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
    }

    public struct _ZW_SWITCH_MULTILEVEL_SET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
        public byte dimmingDuration;
    }

    public struct _ZW_SWITCH_MULTILEVEL_SET_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
        public byte dimmingDuration;
    }

    public struct _ZW_SWITCH_MULTILEVEL_SET_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
        public byte dimmingDuration;
    }

    /// <summary>
    /// Four bytes with level at offset 2 and startLevel at offset 3; the V2 frame puts properties1
    /// where level is and appends dimmingDuration, and V3 and V4 then append stepSize for six
    /// bytes.
    /// </summary>
    public struct _ZW_SWITCH_MULTILEVEL_START_LEVEL_CHANGE_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte startLevel;
    }

    public struct _ZW_SWITCH_MULTILEVEL_START_LEVEL_CHANGE_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte startLevel;
        public byte dimmingDuration;
    }

    public struct _ZW_SWITCH_MULTILEVEL_START_LEVEL_CHANGE_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte startLevel;
        public byte dimmingDuration;
        public byte stepSize;
    }

    public struct _ZW_SWITCH_MULTILEVEL_START_LEVEL_CHANGE_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte startLevel;
        public byte dimmingDuration;
        public byte stepSize;
    }

    /// <summary>
    /// The stop-level-change frames are header-only, two bytes, in all four versions.
    /// </summary>
    public struct _ZW_SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_MULTILEVEL_SUPPORTED_GET_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_MULTILEVEL_SUPPORTED_GET_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// The V3 and V4 supported reports are identical: the header pair followed by properties1 and
    /// properties2, four bytes in all.
    /// </summary>
    public struct _ZW_SWITCH_MULTILEVEL_SUPPORTED_REPORT_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte properties2;
    }

    public struct _ZW_SWITCH_MULTILEVEL_SUPPORTED_REPORT_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte properties2;
    }

    /// <summary>
    /// The toggle get frame and the toggle set frame below are both header-only, while the report
    /// carries one value byte at offset 2.
    /// </summary>
    public struct _ZW_SWITCH_TOGGLE_BINARY_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_TOGGLE_BINARY_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
    }

    /// <summary>
    /// No value byte is declared here, unlike the report, so this set has the same two-byte shape
    /// as the get frame.
    /// </summary>
    public struct _ZW_SWITCH_TOGGLE_BINARY_SET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// The toggle multilevel get, report and set follow the same pattern as the binary toggle:
    /// two-byte get and set, three-byte report.
    /// </summary>
    public struct _ZW_SWITCH_TOGGLE_MULTILEVEL_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_SWITCH_TOGGLE_MULTILEVEL_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte value;
    }

    public struct _ZW_SWITCH_TOGGLE_MULTILEVEL_SET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// Field for field this matches the unversioned multilevel start-level-change frame, with level
    /// at offset 2 and startLevel at offset 3.
    /// </summary>
    public struct _ZW_SWITCH_TOGGLE_MULTILEVEL_START_LEVEL_CHANGE_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte level;
        public byte startLevel;
    }

    public struct _ZW_SWITCH_TOGGLE_MULTILEVEL_STOP_LEVEL_CHANGE_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// Fifteen byte fields: after rateParameterSetId come a six-byte start time and a six-byte stop
    /// time, each ordered year1, year2, month, day, hour, minute.
    /// </summary>
    public struct _ZW_TARIFF_TBL_COST_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte rateParameterSetId;
        /// <summary>
        /// The year spans two bytes since a value above 255 cannot fit in one; the struct does not
        /// fix which of startYear1 and startYear2 is the high byte.
        /// </summary>
        public byte startYear1;
        public byte startYear2;
        public byte startMonth;
        public byte startDay;
        public byte startHourLocalTime;
        public byte startMinuteLocalTime;
        public byte stopYear1;
        public byte stopYear2;
        public byte stopMonth;
        public byte stopDay;
        public byte stopHourLocalTime;
        public byte stopMinuteLocalTime;
    }

    /// <summary>
    /// Twenty-four byte fields; properties1 sits at offset 3, so the start-time block begins at
    /// offset 4 here but at offset 3 in the cost get frame, and the two frames cannot share offsets
    /// past rateParameterSetId.
    /// </summary>
    public struct _ZW_TARIFF_TBL_COST_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte rateParameterSetId;
        public byte properties1;
        public byte startYear1;
        public byte startYear2;
        public byte startMonth;
        public byte startDay;
        public byte startHourLocalTime;
        public byte startMinuteLocalTime;
        public byte stopYear1;
        public byte stopYear2;
        public byte stopMonth;
        public byte stopDay;
        public byte stopHourLocalTime;
        public byte stopMinuteLocalTime;
        /// <summary>
        /// currency1 to currency3 are three separate bytes, followed by properties2 and then four
        /// cost bytes, which bring the total to 24.
        /// </summary>
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte properties2;
        /// <summary>
        /// costValue1 to costValue4 split one value across four bytes; combining them into an
        /// integer is left to the reading code, which must choose the byte order.
        /// </summary>
        public byte costValue1;
        public byte costValue2;
        public byte costValue3;
        public byte costValue4;
    }

    /// <summary>
    /// Three bytes: the header pair plus a single rateParameterSetId at offset 2.
    /// </summary>
    public struct _ZW_TARIFF_TBL_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte rateParameterSetId;
    }

    /// <summary>
    /// properties1 at offset 2 precedes the identifiers, and each size step adds one
    /// rateParameterSetId byte, so these shapes run from 4 bytes here to 7 in the 4byte form.
    /// </summary>
    public struct _ZW_TARIFF_TBL_REMOVE_1byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte rateParameterSetId1;
    }

    public struct _ZW_TARIFF_TBL_REMOVE_2byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte rateParameterSetId1;
        public byte rateParameterSetId2;
    }

    public struct _ZW_TARIFF_TBL_REMOVE_3byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte rateParameterSetId1;
        public byte rateParameterSetId2;
        public byte rateParameterSetId3;
    }

    public struct _ZW_TARIFF_TBL_REMOVE_4byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
        public byte rateParameterSetId1;
        public byte rateParameterSetId2;
        public byte rateParameterSetId3;
        public byte rateParameterSetId4;
    }

    /// <summary>
    /// The tariff report and set frames have identical eight-byte layouts: rateParameterSetId,
    /// properties1, then four tariffValue bytes forming one split value.
    /// </summary>
    public struct _ZW_TARIFF_TBL_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte rateParameterSetId;
        public byte properties1;
        public byte tariffValue1;
        public byte tariffValue2;
        public byte tariffValue3;
        public byte tariffValue4;
    }

    public struct _ZW_TARIFF_TBL_SET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte rateParameterSetId;
        public byte properties1;
        public byte tariffValue1;
        public byte tariffValue2;
        public byte tariffValue3;
        public byte tariffValue4;
    }

    /// <summary>
    /// Header-only query, two bytes; the supplier report and set shapes that follow are far larger.
    /// </summary>
    public struct _ZW_TARIFF_TBL_SUPPLIER_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// Nineteen byte fields: a seven-byte timestamp that, unlike the cost frames, includes
    /// secondLocalTime, then three currency bytes, properties1, four standing-charge bytes,
    /// properties2 and the supplier characters.
    /// </summary>
    public struct _ZW_TARIFF_TBL_SUPPLIER_REPORT_1byte_FRAME_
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
        public byte currency1;
        public byte currency2;
        public byte currency3;
        /// <summary>
        /// properties1 separates the currency bytes from the standing charge, and properties2
        /// separates the standing charge from the supplier characters.
        /// </summary>
        public byte properties1;
        public byte standingChargeValue1;
        public byte standingChargeValue2;
        public byte standingChargeValue3;
        public byte standingChargeValue4;
        public byte properties2;
        /// <summary>
        /// Each size step appends one supplierCharacter byte, so the number of characters held
        /// matches the number in the struct name: one here, four in the 4byte form, which has 22
        /// fields.
        /// </summary>
        public byte supplierCharacter1;
    }

    public struct _ZW_TARIFF_TBL_SUPPLIER_REPORT_2byte_FRAME_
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
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte properties1;
        public byte standingChargeValue1;
        public byte standingChargeValue2;
        public byte standingChargeValue3;
        public byte standingChargeValue4;
        public byte properties2;
        public byte supplierCharacter1;
        public byte supplierCharacter2;
    }

    public struct _ZW_TARIFF_TBL_SUPPLIER_REPORT_3byte_FRAME_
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
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte properties1;
        public byte standingChargeValue1;
        public byte standingChargeValue2;
        public byte standingChargeValue3;
        public byte standingChargeValue4;
        public byte properties2;
        public byte supplierCharacter1;
        public byte supplierCharacter2;
        public byte supplierCharacter3;
    }

    public struct _ZW_TARIFF_TBL_SUPPLIER_REPORT_4byte_FRAME_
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
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte properties1;
        public byte standingChargeValue1;
        public byte standingChargeValue2;
        public byte standingChargeValue3;
        public byte standingChargeValue4;
        public byte properties2;
        public byte supplierCharacter1;
        public byte supplierCharacter2;
        public byte supplierCharacter3;
        public byte supplierCharacter4;
    }

    /// <summary>
    /// Each supplier set shape mirrors the supplier report of the same size field for field, so the
    /// two can be converted by copying fields in order.
    /// </summary>
    public struct _ZW_TARIFF_TBL_SUPPLIER_SET_1byte_FRAME_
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
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte properties1;
        public byte standingChargeValue1;
        public byte standingChargeValue2;
        public byte standingChargeValue3;
        public byte standingChargeValue4;
        public byte properties2;
        public byte supplierCharacter1;
    }

    public struct _ZW_TARIFF_TBL_SUPPLIER_SET_2byte_FRAME_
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
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte properties1;
        public byte standingChargeValue1;
        public byte standingChargeValue2;
        public byte standingChargeValue3;
        public byte standingChargeValue4;
        public byte properties2;
        public byte supplierCharacter1;
        public byte supplierCharacter2;
    }

    public struct _ZW_TARIFF_TBL_SUPPLIER_SET_3byte_FRAME_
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
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte properties1;
        public byte standingChargeValue1;
        public byte standingChargeValue2;
        public byte standingChargeValue3;
        public byte standingChargeValue4;
        public byte properties2;
        public byte supplierCharacter1;
        public byte supplierCharacter2;
        public byte supplierCharacter3;
    }

    public struct _ZW_TARIFF_TBL_SUPPLIER_SET_4byte_FRAME_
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
        public byte currency1;
        public byte currency2;
        public byte currency3;
        public byte properties1;
        public byte standingChargeValue1;
        public byte standingChargeValue2;
        public byte standingChargeValue3;
        public byte standingChargeValue4;
        public byte properties2;
        public byte supplierCharacter1;
        public byte supplierCharacter2;
        public byte supplierCharacter3;
        public byte supplierCharacter4;
    }

    /// <summary>
    /// The fan-mode get frames for all four versions are identical two-byte shapes.
    /// </summary>
    public struct _ZW_THERMOSTAT_FAN_MODE_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_GET_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_GET_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// The unversioned and V2 reports name their offset-2 byte level, while V3 and V4 name that
    /// same byte properties1; all four are three bytes long.
    /// </summary>
    public struct _ZW_THERMOSTAT_FAN_MODE_REPORT_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte level;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_REPORT_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte level;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_REPORT_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_REPORT_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
    }

    /// <summary>
    /// The set frames follow the same pattern as the reports: level at offset 2 in the first two
    /// versions, properties1 at offset 2 in V3 and V4, three bytes each.
    /// </summary>
    public struct _ZW_THERMOSTAT_FAN_MODE_SET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte level;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_SET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte level;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_SET_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_SET_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte properties1;
    }

    /// <summary>
    /// Header-only query, two bytes, with the same shape in every version below.
    /// </summary>
    public struct _ZW_THERMOSTAT_FAN_MODE_SUPPORTED_GET_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_SUPPORTED_GET_V2_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_SUPPORTED_GET_V3_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    public struct _ZW_THERMOSTAT_FAN_MODE_SUPPORTED_GET_V4_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
    }

    /// <summary>
    /// Three bytes: the header pair plus a single bitMask1 at offset 2.
    /// </summary>
    public struct _ZW_THERMOSTAT_FAN_MODE_SUPPORTED_REPORT_1byte_FRAME_
    {
        public byte cmdClass;
        public byte cmd;
        public byte bitMask1;
    }

    public struct _VG_SIMPLE_AV_CONTROL_SET_VG_
    {
    }

    public struct _VG_STATISTICS_REPORT_4byte_VG_
    {
    }

    public struct _VG_SWITCH_COLOR_SET_V2_VG_
    {
    }

    public struct _VG_SWITCH_COLOR_SET_V3_VG_
    {
    }

    public struct _VG_SWITCH_COLOR_SET_VG_
    {
    }

    #pragma warning restore 1591
}
