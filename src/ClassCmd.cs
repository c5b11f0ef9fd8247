/*
 * Declares field-only value types that model command frames one Byte at a time. Every struct whose
 * name starts with _ZW_ opens with cmdClass and then cmd, followed by its own payload fields in
 * declaration order. The two _VG_ structs are embedded by value in the rate-table data-report
 * frames as ariantgroup fields. Variants named 1byte to 4byte differ only in how many trailing
 * numbered fields or ariantgroup entries they carry. No type here has methods or constructors, so
 * filling and reading the bytes is left to whatever code holds these values, and passing or
 * assigning one copies every field.
 */
using System;

namespace PririZa
{
	/// <summary>
	/// Header only: a caller sets cmdClass and cmd and nothing else, and a default value leaves
	/// both at 0.
	/// </summary>
	public struct _ZW_RATE_TBL_ACTIVE_RATE_GET_FRAME_ {
		/// <summary>
		/// cmdClass and cmd carry the same names, type and positions in every _ZW_ struct here, so
		/// code that reads only these two fields can treat any of these frames alike.
		/// </summary>
		public Byte cmdClass;
		public Byte cmd;
	}
	/// <summary>
	/// Adds a single rateParameterSetId after the header, giving three Byte fields in all.
	/// </summary>
	public struct _ZW_RATE_TBL_ACTIVE_RATE_REPORT_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
	}
	/// <summary>
	/// datasetRequested1, 2 and 3 are separate Byte fields that no member here joins into one wider
	/// value, so whoever fills them decides how a larger number is spread across them.
	/// </summary>
	public struct _ZW_RATE_TBL_CURRENT_DATA_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte datasetRequested1;
		public Byte datasetRequested2;
		public Byte datasetRequested3;
	}
	/// <summary>
	/// The first fourteen Byte fields run from cmdClass to secondLocalTime. They are followed by
	/// one ariantgroup entry. The 2byte, 3byte and 4byte frames repeat the same fourteen fields and
	/// each add one more entry.
	/// </summary>
	public struct _ZW_RATE_TBL_CURRENT_DATA_REPORT_1byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		/// <summary>
		/// reportsToFollow is a single Byte, so it ranges from 0 to 255. Incrementing it past 255
		/// in an unchecked context wraps it to 0.
		/// </summary>
		public Byte reportsToFollow;
		public Byte rateParameterSetId;
		public Byte dataset1;
		public Byte dataset2;
		public Byte dataset3;
		/// <summary>
		/// The timestamp gives the year two Byte fields, year1 then year2. Month, day, hour, minute
		/// and second get one field each, so the stamp spans seven fields.
		/// </summary>
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte hourLocalTime;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		/// <summary>
		/// The type of this field, _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_, declares no fields, so
		/// ariantgroup1 holds no report data. It is still a real member that is copied along with
		/// the rest of the frame.
		/// </summary>
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup1;
	}
	/// <summary>
	/// Same fourteen leading fields as the 1byte frame, followed by ariantgroup1 and ariantgroup2.
	/// The number in each type name equals its count of ariantgroup fields.
	/// </summary>
	public struct _ZW_RATE_TBL_CURRENT_DATA_REPORT_2byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte reportsToFollow;
		public Byte rateParameterSetId;
		public Byte dataset1;
		public Byte dataset2;
		public Byte dataset3;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte hourLocalTime;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup1;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup2;
	}
	public struct _ZW_RATE_TBL_CURRENT_DATA_REPORT_3byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte reportsToFollow;
		public Byte rateParameterSetId;
		public Byte dataset1;
		public Byte dataset2;
		public Byte dataset3;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte hourLocalTime;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup1;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup2;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup3;
	}
	/// <summary>
	/// Carries four ariantgroup entries, the most in the current-data report family.
	/// </summary>
	public struct _ZW_RATE_TBL_CURRENT_DATA_REPORT_4byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte reportsToFollow;
		public Byte rateParameterSetId;
		public Byte dataset1;
		public Byte dataset2;
		public Byte dataset3;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte hourLocalTime;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup1;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup2;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup3;
		public _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_ ariantgroup4;
	}
	/// <summary>
	/// Has the same field list as _ZW_RATE_TBL_ACTIVE_RATE_REPORT_FRAME_ but is a separate type, so
	/// a value of one cannot be assigned to the other without copying the fields by hand.
	/// </summary>
	public struct _ZW_RATE_TBL_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
	}
	/// <summary>
	/// Holds 21 Byte fields. After the header come maximumReports, rateParameterSetId and three
	/// datasetRequested bytes. Then follow a start stamp and a stop stamp of seven fields each.
	/// </summary>
	public struct _ZW_RATE_TBL_HISTORICAL_DATA_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte maximumReports;
		public Byte rateParameterSetId;
		public Byte datasetRequested1;
		public Byte datasetRequested2;
		public Byte datasetRequested3;
		/// <summary>
		/// The start and stop blocks use the same field order: year1, year2, month, day, hour,
		/// minute, second. Keep the two blocks in step if either one changes, since code that fills
		/// them may rely on the shared shape.
		/// </summary>
		public Byte startYear1;
		public Byte startYear2;
		public Byte startMonth;
		public Byte startDay;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		public Byte startSecondLocalTime;
		public Byte stopYear1;
		public Byte stopYear2;
		public Byte stopMonth;
		public Byte stopDay;
		public Byte stopHourLocalTime;
		public Byte stopMinuteLocalTime;
		public Byte stopSecondLocalTime;
	}
	/// <summary>
	/// Matches the current-data report frame of the same size field for field. The one difference
	/// is that its ariantgroup entries use _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_, so the two
	/// families are distinct types.
	/// </summary>
	public struct _ZW_RATE_TBL_HISTORICAL_DATA_REPORT_1byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte reportsToFollow;
		public Byte rateParameterSetId;
		public Byte dataset1;
		public Byte dataset2;
		public Byte dataset3;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte hourLocalTime;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup1;
	}
	/// <summary>
	/// Two historical ariantgroup entries follow the same fourteen leading Byte fields.
	/// </summary>
	public struct _ZW_RATE_TBL_HISTORICAL_DATA_REPORT_2byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte reportsToFollow;
		public Byte rateParameterSetId;
		public Byte dataset1;
		public Byte dataset2;
		public Byte dataset3;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte hourLocalTime;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup1;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup2;
	}
	public struct _ZW_RATE_TBL_HISTORICAL_DATA_REPORT_3byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte reportsToFollow;
		public Byte rateParameterSetId;
		public Byte dataset1;
		public Byte dataset2;
		public Byte dataset3;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte hourLocalTime;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup1;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup2;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup3;
	}
	/// <summary>
	/// Four historical ariantgroup entries, the largest variant of this family.
	/// </summary>
	public struct _ZW_RATE_TBL_HISTORICAL_DATA_REPORT_4byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte reportsToFollow;
		public Byte rateParameterSetId;
		public Byte dataset1;
		public Byte dataset2;
		public Byte dataset3;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte hourLocalTime;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup1;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup2;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup3;
		public _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_ ariantgroup4;
	}
	/// <summary>
	/// properties1 comes before a run of rateParameterSetId bytes. The 1byte to 4byte variants hold
	/// one to four of those id bytes, and nothing else changes between them.
	/// </summary>
	public struct _ZW_RATE_TBL_REMOVE_1byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte properties1;
		public Byte rateParameterSetId1;
	}
	public struct _ZW_RATE_TBL_REMOVE_2byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte properties1;
		public Byte rateParameterSetId1;
		public Byte rateParameterSetId2;
	}
	public struct _ZW_RATE_TBL_REMOVE_3byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte properties1;
		public Byte rateParameterSetId1;
		public Byte rateParameterSetId2;
		public Byte rateParameterSetId3;
	}
	/// <summary>
	/// Seven Byte fields: header, properties1 and rateParameterSetId1 through rateParameterSetId4.
	/// </summary>
	public struct _ZW_RATE_TBL_REMOVE_4byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte properties1;
		public Byte rateParameterSetId1;
		public Byte rateParameterSetId2;
		public Byte rateParameterSetId3;
		public Byte rateParameterSetId4;
	}
	/// <summary>
	/// Holds 24 Byte fields: header, rateParameterSetId, properties1 and one rateCharacter byte.
	/// These are followed by start hour and minute, two durationMinute fields, properties2, four
	/// minConsumptionValue and four maxConsumptionValue fields, properties3, four maxDemandValue
	/// fields and dcpRateId.
	/// </summary>
	public struct _ZW_RATE_TBL_REPORT_1byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte properties1;
		/// <summary>
		/// The rateCharacter run is the only part that grows across the 1byte to 4byte report and
		/// set frames. Each later field therefore moves one position per step: startHourLocalTime
		/// is the sixth field here and the seventh in the 2byte frame.
		/// </summary>
		public Byte rateCharacter1;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		/// <summary>
		/// The duration takes two Byte fields, durationMinute1 then durationMinute2. Each field
		/// alone stops at 255.
		/// </summary>
		public Byte durationMinute1;
		public Byte durationMinute2;
		public Byte properties2;
		/// <summary>
		/// The minimum consumption, maximum consumption and maximum demand groups are each four
		/// separate Byte fields. Reading any of them as one number means combining the four fields
		/// in a chosen byte order.
		/// </summary>
		public Byte minConsumptionValue1;
		public Byte minConsumptionValue2;
		public Byte minConsumptionValue3;
		public Byte minConsumptionValue4;
		public Byte maxConsumptionValue1;
		public Byte maxConsumptionValue2;
		public Byte maxConsumptionValue3;
		public Byte maxConsumptionValue4;
		/// <summary>
		/// properties3 sits between the maximum consumption bytes and the maximum demand bytes. It
		/// is the third of three properties fields in this frame.
		/// </summary>
		public Byte properties3;
		public Byte maxDemandValue1;
		public Byte maxDemandValue2;
		public Byte maxDemandValue3;
		public Byte maxDemandValue4;
		public Byte dcpRateId;
	}
	/// <summary>
	/// Identical to the 1byte report except for a second rateCharacter byte, which gives 25 fields.
	/// </summary>
	public struct _ZW_RATE_TBL_REPORT_2byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte properties1;
		public Byte rateCharacter1;
		public Byte rateCharacter2;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		public Byte durationMinute1;
		public Byte durationMinute2;
		public Byte properties2;
		public Byte minConsumptionValue1;
		public Byte minConsumptionValue2;
		public Byte minConsumptionValue3;
		public Byte minConsumptionValue4;
		public Byte maxConsumptionValue1;
		public Byte maxConsumptionValue2;
		public Byte maxConsumptionValue3;
		public Byte maxConsumptionValue4;
		public Byte properties3;
		public Byte maxDemandValue1;
		public Byte maxDemandValue2;
		public Byte maxDemandValue3;
		public Byte maxDemandValue4;
		public Byte dcpRateId;
	}
	/// <summary>
	/// Three rateCharacter bytes, giving 26 fields; every later field sits two places further on
	/// than in the 1byte frame.
	/// </summary>
	public struct _ZW_RATE_TBL_REPORT_3byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte properties1;
		public Byte rateCharacter1;
		public Byte rateCharacter2;
		public Byte rateCharacter3;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		public Byte durationMinute1;
		public Byte durationMinute2;
		public Byte properties2;
		public Byte minConsumptionValue1;
		public Byte minConsumptionValue2;
		public Byte minConsumptionValue3;
		public Byte minConsumptionValue4;
		public Byte maxConsumptionValue1;
		public Byte maxConsumptionValue2;
		public Byte maxConsumptionValue3;
		public Byte maxConsumptionValue4;
		public Byte properties3;
		public Byte maxDemandValue1;
		public Byte maxDemandValue2;
		public Byte maxDemandValue3;
		public Byte maxDemandValue4;
		public Byte dcpRateId;
	}
	/// <summary>
	/// Four rateCharacter bytes, giving 27 fields, the largest rate-table report layout here.
	/// </summary>
	public struct _ZW_RATE_TBL_REPORT_4byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte properties1;
		public Byte rateCharacter1;
		public Byte rateCharacter2;
		public Byte rateCharacter3;
		public Byte rateCharacter4;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		public Byte durationMinute1;
		public Byte durationMinute2;
		public Byte properties2;
		public Byte minConsumptionValue1;
		public Byte minConsumptionValue2;
		public Byte minConsumptionValue3;
		public Byte minConsumptionValue4;
		public Byte maxConsumptionValue1;
		public Byte maxConsumptionValue2;
		public Byte maxConsumptionValue3;
		public Byte maxConsumptionValue4;
		public Byte properties3;
		public Byte maxDemandValue1;
		public Byte maxDemandValue2;
		public Byte maxDemandValue3;
		public Byte maxDemandValue4;
		public Byte dcpRateId;
	}
	/// <summary>
	/// Has exactly the same fields, in the same order, as _ZW_RATE_TBL_REPORT_1byte_FRAME_. Each
	/// set frame matches the report frame of the same size, but they remain distinct types, so
	/// values need a field-by-field copy to move between them.
	/// </summary>
	public struct _ZW_RATE_TBL_SET_1byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte properties1;
		public Byte rateCharacter1;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		public Byte durationMinute1;
		public Byte durationMinute2;
		public Byte properties2;
		public Byte minConsumptionValue1;
		public Byte minConsumptionValue2;
		public Byte minConsumptionValue3;
		public Byte minConsumptionValue4;
		public Byte maxConsumptionValue1;
		public Byte maxConsumptionValue2;
		public Byte maxConsumptionValue3;
		public Byte maxConsumptionValue4;
		public Byte properties3;
		public Byte maxDemandValue1;
		public Byte maxDemandValue2;
		public Byte maxDemandValue3;
		public Byte maxDemandValue4;
		public Byte dcpRateId;
	}
	public struct _ZW_RATE_TBL_SET_2byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte properties1;
		public Byte rateCharacter1;
		public Byte rateCharacter2;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		public Byte durationMinute1;
		public Byte durationMinute2;
		public Byte properties2;
		public Byte minConsumptionValue1;
		public Byte minConsumptionValue2;
		public Byte minConsumptionValue3;
		public Byte minConsumptionValue4;
		public Byte maxConsumptionValue1;
		public Byte maxConsumptionValue2;
		public Byte maxConsumptionValue3;
		public Byte maxConsumptionValue4;
		public Byte properties3;
		public Byte maxDemandValue1;
		public Byte maxDemandValue2;
		public Byte maxDemandValue3;
		public Byte maxDemandValue4;
		public Byte dcpRateId;
	}
	public struct _ZW_RATE_TBL_SET_3byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte properties1;
		public Byte rateCharacter1;
		public Byte rateCharacter2;
		public Byte rateCharacter3;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		public Byte durationMinute1;
		public Byte durationMinute2;
		public Byte properties2;
		public Byte minConsumptionValue1;
		public Byte minConsumptionValue2;
		public Byte minConsumptionValue3;
		public Byte minConsumptionValue4;
		public Byte maxConsumptionValue1;
		public Byte maxConsumptionValue2;
		public Byte maxConsumptionValue3;
		public Byte maxConsumptionValue4;
		public Byte properties3;
		public Byte maxDemandValue1;
		public Byte maxDemandValue2;
		public Byte maxDemandValue3;
		public Byte maxDemandValue4;
		public Byte dcpRateId;
	}
	/// <summary>
	/// Same 27 fields as the 4byte report frame, including four rateCharacter bytes.
	/// </summary>
	public struct _ZW_RATE_TBL_SET_4byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte rateParameterSetId;
		public Byte properties1;
		public Byte rateCharacter1;
		public Byte rateCharacter2;
		public Byte rateCharacter3;
		public Byte rateCharacter4;
		public Byte startHourLocalTime;
		public Byte startMinuteLocalTime;
		public Byte durationMinute1;
		public Byte durationMinute2;
		public Byte properties2;
		public Byte minConsumptionValue1;
		public Byte minConsumptionValue2;
		public Byte minConsumptionValue3;
		public Byte minConsumptionValue4;
		public Byte maxConsumptionValue1;
		public Byte maxConsumptionValue2;
		public Byte maxConsumptionValue3;
		public Byte maxConsumptionValue4;
		public Byte properties3;
		public Byte maxDemandValue1;
		public Byte maxDemandValue2;
		public Byte maxDemandValue3;
		public Byte maxDemandValue4;
		public Byte dcpRateId;
	}
	/// <summary>
	/// Header only, with no payload fields.
	/// </summary>
	public struct _ZW_RATE_TBL_SUPPORTED_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
	}
	/// <summary>
	/// ratesSupported is followed by a bit mask split over two Byte fields,
	/// parameterSetSupportedBitMask1 and parameterSetSupportedBitMask2, which gives 16 bits in all.
	/// </summary>
	public struct _ZW_RATE_TBL_SUPPORTED_REPORT_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte ratesSupported;
		public Byte parameterSetSupportedBitMask1;
		public Byte parameterSetSupportedBitMask2;
	}
	/// <summary>
	/// recordNumber is a single Byte, so it can name records 0 through 255.
	/// </summary>
	public struct _ZW_RECORD_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte recordNumber;
	}
	/// <summary>
	/// The timestamp has no hour field of its own: after day come properties1, minuteLocalTime and
	/// secondLocalTime. Then eventType, userIdentifier and userCodeLength lead into a run of
	/// userCode bytes whose count, one to four, matches the type name.
	/// </summary>
	public struct _ZW_RECORD_REPORT_1byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte recordNumber;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte properties1;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public Byte eventType;
		public Byte userIdentifier;
		/// <summary>
		/// The type does not tie userCodeLength to the number of userCode fields. In the 1byte
		/// frame only userCode1 exists, whatever length is stored here.
		/// </summary>
		public Byte userCodeLength;
		public Byte userCode1;
	}
	public struct _ZW_RECORD_REPORT_2byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte recordNumber;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte properties1;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public Byte eventType;
		public Byte userIdentifier;
		public Byte userCodeLength;
		public Byte userCode1;
		public Byte userCode2;
	}
	public struct _ZW_RECORD_REPORT_3byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte recordNumber;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte properties1;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public Byte eventType;
		public Byte userIdentifier;
		public Byte userCodeLength;
		public Byte userCode1;
		public Byte userCode2;
		public Byte userCode3;
	}
	/// <summary>
	/// Four userCode bytes, the largest record report variant.
	/// </summary>
	public struct _ZW_RECORD_REPORT_4byte_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte recordNumber;
		public Byte year1;
		public Byte year2;
		public Byte month;
		public Byte day;
		public Byte properties1;
		public Byte minuteLocalTime;
		public Byte secondLocalTime;
		public Byte eventType;
		public Byte userIdentifier;
		public Byte userCodeLength;
		public Byte userCode1;
		public Byte userCode2;
		public Byte userCode3;
		public Byte userCode4;
	}
	/// <summary>
	/// One payload Byte, groupingIdentifier, after the header.
	/// </summary>
	public struct _ZW_REMOTE_ASSOCIATION_ACTIVATE_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte groupingIdentifier;
	}
	public struct _ZW_REMOTE_ASSOCIATION_CONFIGURATION_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte localGroupingIdentifier;
	}
	/// <summary>
	/// Has the same three payload fields, in the same order, as the configuration set frame below:
	/// localGroupingIdentifier, remoteNodeid and remoteGroupingIdentifier.
	/// </summary>
	public struct _ZW_REMOTE_ASSOCIATION_CONFIGURATION_REPORT_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte localGroupingIdentifier;
		public Byte remoteNodeid;
		public Byte remoteGroupingIdentifier;
	}
	public struct _ZW_REMOTE_ASSOCIATION_CONFIGURATION_SET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte localGroupingIdentifier;
		public Byte remoteNodeid;
		public Byte remoteGroupingIdentifier;
	}
	/// <summary>
	/// The assign-complete and delete-complete frames both place seqNo third and status fourth, so
	/// their field lists are identical.
	/// </summary>
	public struct _ZW_RETURN_ROUTE_ASSIGN_COMPLETE_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte seqNo;
		public Byte status;
	}
	/// <summary>
	/// seqNo comes first in the payload, followed by sourceNodeId and destinationNodeId, each one
	/// Byte.
	/// </summary>
	public struct _ZW_RETURN_ROUTE_ASSIGN_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte seqNo;
		public Byte sourceNodeId;
		public Byte destinationNodeId;
	}
	public struct _ZW_RETURN_ROUTE_DELETE_COMPLETE_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte seqNo;
		public Byte status;
	}
	/// <summary>
	/// Four fields: header, seqNo and a single nodeId.
	/// </summary>
	public struct _ZW_RETURN_ROUTE_DELETE_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte seqNo;
		public Byte nodeId;
	}
	/// <summary>
	/// sceneId and dimmingDuration follow the header, each one Byte.
	/// </summary>
	public struct _ZW_SCENE_ACTIVATION_SET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte sceneId;
		public Byte dimmingDuration;
	}
	public struct _ZW_SCENE_ACTUATOR_CONF_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte sceneId;
	}
	/// <summary>
	/// Orders the payload as sceneId, level, dimmingDuration.
	/// </summary>
	public struct _ZW_SCENE_ACTUATOR_CONF_REPORT_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte sceneId;
		public Byte level;
		public Byte dimmingDuration;
	}
	/// <summary>
	/// The report frame above orders its fields sceneId, level, dimmingDuration, but this set frame
	/// places dimmingDuration before level2 and level. Fields therefore cannot be copied between
	/// the two by position.
	/// </summary>
	public struct _ZW_SCENE_ACTUATOR_CONF_SET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte sceneId;
		public Byte dimmingDuration;
		public Byte level2;
		public Byte level;
	}
	public struct _ZW_SCENE_CONTROLLER_CONF_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte groupId;
	}
	/// <summary>
	/// The controller report and set frames share one field list: groupId, sceneId,
	/// dimmingDuration.
	/// </summary>
	public struct _ZW_SCENE_CONTROLLER_CONF_REPORT_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte groupId;
		public Byte sceneId;
		public Byte dimmingDuration;
	}
	public struct _ZW_SCENE_CONTROLLER_CONF_SET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte groupId;
		public Byte sceneId;
		public Byte dimmingDuration;
	}
	public struct _ZW_SCHEDULE_CHANGED_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
	}
	/// <summary>
	/// changecounter is a single Byte, so it wraps to 0 after 255 when incremented unchecked.
	/// </summary>
	public struct _ZW_SCHEDULE_CHANGED_REPORT_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte changecounter;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_DAILY_REPEATING_GET_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
	}
	/// <summary>
	/// weekDayBitmask is one Byte, so it has room for at most eight flags. The slot is given by a
	/// start hour and minute plus a durationHour and durationMinute, not by a stop time.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_LOCK_DAILY_REPEATING_REPORT_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
		public Byte weekDayBitmask;
		public Byte startHour;
		public Byte startMinute;
		public Byte durationHour;
		public Byte durationMinute;
	}
	/// <summary>
	/// The unsuffixed, V2 and V3 enable-all frames declare the same single enabled byte. A change
	/// to one layout has to be repeated in the others to keep them alike.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_LOCK_ENABLE_ALL_SET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte enabled;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_ENABLE_ALL_SET_V2_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte enabled;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_ENABLE_ALL_SET_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte enabled;
	}
	/// <summary>
	/// userIdentifier then enabled; the V2 and V3 frames below repeat this layout exactly.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_LOCK_ENABLE_SET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte enabled;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_ENABLE_SET_V2_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte enabled;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_ENABLE_SET_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte enabled;
	}
	/// <summary>
	/// The V2 and V3 time-offset get frames are header only.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_LOCK_TIME_OFFSET_GET_V2_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_TIME_OFFSET_GET_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
	}
	/// <summary>
	/// level, minuteTzo and level2 appear in this order in the V2 and V3 report and set frames, so
	/// four types share one field list.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_LOCK_TIME_OFFSET_REPORT_V2_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte level;
		public Byte minuteTzo;
		public Byte level2;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_TIME_OFFSET_REPORT_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte level;
		public Byte minuteTzo;
		public Byte level2;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_TIME_OFFSET_SET_V2_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte level;
		public Byte minuteTzo;
		public Byte level2;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_TIME_OFFSET_SET_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte level;
		public Byte minuteTzo;
		public Byte level2;
	}
	/// <summary>
	/// userIdentifier then scheduleSlotId, the same pair used by the week-day, year-day and
	/// daily-repeating get frames in every version here.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_LOCK_WEEK_DAY_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_WEEK_DAY_GET_V2_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_WEEK_DAY_GET_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
	}
	/// <summary>
	/// dayOfWeek is one Byte, and the slot is bounded by a start and a stop hour and minute. The
	/// unsuffixed, V2 and V3 reports all keep this layout.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_LOCK_WEEK_DAY_REPORT_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
		public Byte dayOfWeek;
		public Byte startHour;
		public Byte startMinute;
		public Byte stopHour;
		public Byte stopMinute;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_WEEK_DAY_REPORT_V2_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
		public Byte dayOfWeek;
		public Byte startHour;
		public Byte startMinute;
		public Byte stopHour;
		public Byte stopMinute;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_WEEK_DAY_REPORT_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
		public Byte dayOfWeek;
		public Byte startHour;
		public Byte startMinute;
		public Byte stopHour;
		public Byte stopMinute;
	}
	/// <summary>
	/// Same two payload fields as the week-day get frames: userIdentifier and scheduleSlotId.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_LOCK_YEAR_DAY_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_YEAR_DAY_GET_V2_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
	}
	public struct _ZW_SCHEDULE_ENTRY_LOCK_YEAR_DAY_GET_V3_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
		public Byte userIdentifier;
		public Byte scheduleSlotId;
	}
	/// <summary>
	/// Header only, with no payload fields.
	/// </summary>
	public struct _ZW_SCHEDULE_ENTRY_TYPE_SUPPORTED_GET_FRAME_ {
		public Byte cmdClass;
		public Byte cmd;
	}

	/// <summary>
	/// Declares no fields. The report frames embed it by value, one to four times each, so adding
	/// fields here grows every current-data report frame by that many copies.
	/// </summary>
	public struct _VG_RATE_TBL_CURRENT_DATA_REPORT_VG_
	{
	}

	/// <summary>
	/// Has the same empty shape as the current-data group but is a separate type, so fields added
	/// here reach only the historical report frames.
	/// </summary>
	public struct _VG_RATE_TBL_HISTORICAL_DATA_REPORT_VG_
	{
	}
}
