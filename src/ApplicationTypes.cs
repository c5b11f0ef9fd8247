/*
 * Declares fixed byte layouts for command frames: one struct per command and, where a field varies
 * in length, one struct per width from one to four. Every _ZW_ struct begins with cmdClass and
 * then cmd, followed by the payload bytes in declaration order. The structs have no methods, so
 * packing, parsing and length checks belong to the code that fills or reads them. Every field is a
 * byte and C# structs default to sequential layout, so each field's offset equals its position in
 * the declaration, with no padding. The width variants of one command share an identical prefix
 * and differ only in how many bytes their variable parts carry.
 */
namespace PririZa
{
	/// <summary>
	/// IP association remove frame with a one-byte resource name, 22 bytes in all: cmdClass, cmd,
	/// groupingIdentifier, sixteen address bytes, the endpoint, properties1 and resourceName1. The
	/// 2-, 3- and 4-byte variants below keep this exact prefix and only append resourceName2 to
	/// resourceName4, giving 23, 24 and 25 bytes. These are separate types with no shared base, so
	/// a field changed in one must be changed in its siblings to keep the prefixes equal.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_REMOVE_1byte_FRAME_
	{
		/// <summary>
		/// cmdClass at offset 0 and cmd at offset 1 sit in the same place in every _ZW_ frame in
		/// this namespace, so these two bytes can be read before the rest of a buffer is mapped to
		/// a particular struct.
		/// </summary>
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		/// <summary>
		/// The sixteen associationDestinationIpv6Address fields hold one byte each at offsets 3
		/// through 18, matching the 16-byte size of an IPv6 address. The numeric suffix follows
		/// field order, so array index 0 corresponds to Address1 and index 15 to Address16. Nothing
		/// here converts or checks the bytes.
		/// </summary>
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		/// <summary>
		/// associationDestEndpoint is at offset 19 and properties1 at offset 20. No bit meaning for
		/// properties1 is defined in this struct, so callers must pack and unpack it themselves.
		/// </summary>
		public byte associationDestEndpoint;
		public byte properties1;
		/// <summary>
		/// resourceName1 is the final byte, at offset 21. The struct records no length of its own,
		/// so the chosen variant alone decides how many name bytes are present.
		/// </summary>
		public byte resourceName1;
	}

	/// <summary>
	/// Two-byte resource name variant, 23 bytes. It matches the one-byte layout through offset 21
	/// and adds resourceName2 at offset 22.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_REMOVE_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		/// <summary>
		/// Appended directly after resourceName1, so the name bytes stay contiguous from offset 21.
		/// </summary>
		public byte resourceName2;
	}

	/// <summary>
	/// Three-byte resource name variant, 24 bytes. resourceName1 to resourceName3 occupy offsets 21
	/// to 23.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_REMOVE_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		public byte resourceName2;
		public byte resourceName3;
	}

	/// <summary>
	/// Four-byte resource name variant, 25 bytes, the widest remove layout declared here.
	/// resourceName1 to resourceName4 occupy offsets 21 to 24.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_REMOVE_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		public byte resourceName2;
		public byte resourceName3;
		public byte resourceName4;
	}

	/// <summary>
	/// IP association report frame with a one-byte resource name. It inserts index and actualNodes
	/// after groupingIdentifier, which shifts the address to offsets 5 through 20 and makes the
	/// frame 24 bytes. The 2-, 3- and 4-byte variants are 25, 26 and 27 bytes.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		/// <summary>
		/// index and actualNodes sit at offsets 3 and 4. Offsets taken from the remove or set
		/// layouts must therefore be raised by 2 for every field from the address onward. For
		/// example, associationDestEndpoint moves from 19 there to 21 here.
		/// </summary>
		public byte index;
		public byte actualNodes;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		/// <summary>
		/// associationDestEndpoint is at offset 21, properties1 at 22 and resourceName1 at 23, each
		/// two places later than in the remove and set frames.
		/// </summary>
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
	}

	/// <summary>
	/// Two-byte resource name report, 25 bytes, with resourceName2 at offset 24.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte index;
		public byte actualNodes;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		public byte resourceName2;
	}

	/// <summary>
	/// Three-byte resource name report, 26 bytes, with the name at offsets 23 to 25.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte index;
		public byte actualNodes;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		public byte resourceName2;
		public byte resourceName3;
	}

	/// <summary>
	/// Four-byte resource name report, 27 bytes, with the name at offsets 23 to 26.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte index;
		public byte actualNodes;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		public byte resourceName2;
		public byte resourceName3;
		public byte resourceName4;
	}

	/// <summary>
	/// IP association set frame with a one-byte resource name. It has the same field list as the
	/// remove frame, 22 bytes, so a raw buffer fits either type and only the byte values, such as
	/// cmd, can tell the two apart.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_SET_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
	}

	/// <summary>
	/// Two-byte resource name set variant, 23 bytes, identical in shape to the matching remove
	/// variant.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_SET_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		public byte resourceName2;
	}

	/// <summary>
	/// Three-byte resource name set variant, 24 bytes, with the name at offsets 21 to 23.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_SET_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		public byte resourceName2;
		public byte resourceName3;
	}

	/// <summary>
	/// Four-byte resource name set variant, 25 bytes, with the name at offsets 21 to 24.
	/// </summary>
	public struct _ZW_IP_ASSOCIATION_SET_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte groupingIdentifier;
		public byte associationDestinationIpv6Address1;
		public byte associationDestinationIpv6Address2;
		public byte associationDestinationIpv6Address3;
		public byte associationDestinationIpv6Address4;
		public byte associationDestinationIpv6Address5;
		public byte associationDestinationIpv6Address6;
		public byte associationDestinationIpv6Address7;
		public byte associationDestinationIpv6Address8;
		public byte associationDestinationIpv6Address9;
		public byte associationDestinationIpv6Address10;
		public byte associationDestinationIpv6Address11;
		public byte associationDestinationIpv6Address12;
		public byte associationDestinationIpv6Address13;
		public byte associationDestinationIpv6Address14;
		public byte associationDestinationIpv6Address15;
		public byte associationDestinationIpv6Address16;
		public byte associationDestEndpoint;
		public byte properties1;
		public byte resourceName1;
		public byte resourceName2;
		public byte resourceName3;
		public byte resourceName4;
	}

	/// <summary>
	/// Two bytes only, cmdClass and cmd, with no payload after the command byte.
	/// </summary>
	public struct _ZW_IP_CONFIGURATION_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Also a bare two-byte frame. Its layout is identical to the get and renew frames, so only the
	/// byte values distinguish them.
	/// </summary>
	public struct _ZW_IP_CONFIGURATION_RELEASE_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Bare two-byte frame with the same shape as the get and release frames.
	/// </summary>
	public struct _ZW_IP_CONFIGURATION_RENEW_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// IP configuration report, 27 bytes. After cmdClass, cmd and properties1 come five four-byte
	/// groups (ipAddress, subnetMask, gateway and two dns groups) and then a four-byte leasetime.
	/// Each group is split into single-byte fields numbered 1 to 4 in field order.
	/// </summary>
	public struct _ZW_IP_CONFIGURATION_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		/// <summary>
		/// ipAddress1 to ipAddress4 occupy offsets 3 to 6, the size of an IPv4 address. The struct
		/// does not fix which byte is most significant, so readers and writers must agree on the
		/// order.
		/// </summary>
		public byte ipAddress1;
		public byte ipAddress2;
		public byte ipAddress3;
		public byte ipAddress4;
		/// <summary>
		/// subnetMask1 to subnetMask4 occupy offsets 7 to 10, and gateway1 to gateway4 follow at 11
		/// to 14.
		/// </summary>
		public byte subnetMask1;
		public byte subnetMask2;
		public byte subnetMask3;
		public byte subnetMask4;
		public byte gateway1;
		public byte gateway2;
		public byte gateway3;
		public byte gateway4;
		/// <summary>
		/// dns11 to dns14 and dns21 to dns24 are two separate four-byte groups at offsets 15 to 18
		/// and 19 to 22. In their field order, the first digit selects the group and the second the
		/// byte within it.
		/// </summary>
		public byte dns11;
		public byte dns12;
		public byte dns13;
		public byte dns14;
		public byte dns21;
		public byte dns22;
		public byte dns23;
		public byte dns24;
		/// <summary>
		/// leasetime1 to leasetime4 occupy offsets 23 to 26, and combining them into one number is
		/// left to the caller. If leasetime1 is taken as the high byte, the bytes 0x00 0x01 0x51
		/// 0x80 give 86400; reading them in the opposite order gives a different value.
		/// </summary>
		public byte leasetime1;
		public byte leasetime2;
		public byte leasetime3;
		public byte leasetime4;
	}

	/// <summary>
	/// IP configuration set frame, 23 bytes. It matches the report through dns24 at offset 22 but
	/// has no leasetime bytes, so mapping a report onto this struct drops the report's last four
	/// bytes.
	/// </summary>
	public struct _ZW_IP_CONFIGURATION_SET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte ipAddress1;
		public byte ipAddress2;
		public byte ipAddress3;
		public byte ipAddress4;
		public byte subnetMask1;
		public byte subnetMask2;
		public byte subnetMask3;
		public byte subnetMask4;
		public byte gateway1;
		public byte gateway2;
		public byte gateway3;
		public byte gateway4;
		public byte dns11;
		public byte dns12;
		public byte dns13;
		public byte dns14;
		public byte dns21;
		public byte dns22;
		public byte dns23;
		public byte dns24;
	}

	/// <summary>
	/// Bare two-byte frame with no payload.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Irrigation system config report with one-byte pressure thresholds, 8 bytes. The high and low
	/// threshold values widen together across the variants, so the sizes run 8, 10, 12 and 14
	/// bytes. The high value has properties1 in front of it and the low value has properties2.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		/// <summary>
		/// masterValveDelay is a single byte at offset 2 in every width, so its range is 0 to 255.
		/// </summary>
		public byte masterValveDelay;
		/// <summary>
		/// No bit meanings for properties1 or properties2 are defined in this struct. Because each
		/// one sits directly before a threshold value, its offset shifts with the width of the
		/// value before it.
		/// </summary>
		public byte properties1;
		public byte highPressureThresholdValue1;
		public byte properties2;
		public byte lowPressureThresholdValue1;
		/// <summary>
		/// sensorPolarity is the last byte in each of the four variants. Its offset moves with the
		/// width: 7, 9, 11 and 13 for the 1- to 4-byte variants.
		/// </summary>
		public byte sensorPolarity;
	}

	/// <summary>
	/// Two-byte thresholds, 10 bytes. The high value is at offsets 4 and 5, properties2 at 6, the
	/// low value at 7 and 8, and sensorPolarity at 9.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte masterValveDelay;
		public byte properties1;
		public byte highPressureThresholdValue1;
		public byte highPressureThresholdValue2;
		public byte properties2;
		public byte lowPressureThresholdValue1;
		public byte lowPressureThresholdValue2;
		public byte sensorPolarity;
	}

	/// <summary>
	/// Three-byte thresholds, 12 bytes. The high value is at 4 to 6, properties2 at 7, the low
	/// value at 8 to 10, and sensorPolarity at 11.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte masterValveDelay;
		public byte properties1;
		public byte highPressureThresholdValue1;
		public byte highPressureThresholdValue2;
		public byte highPressureThresholdValue3;
		public byte properties2;
		public byte lowPressureThresholdValue1;
		public byte lowPressureThresholdValue2;
		public byte lowPressureThresholdValue3;
		public byte sensorPolarity;
	}

	/// <summary>
	/// Four-byte thresholds, 14 bytes. The high value is at 4 to 7, properties2 at 8, the low value
	/// at 9 to 12, and sensorPolarity at 13.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte masterValveDelay;
		public byte properties1;
		public byte highPressureThresholdValue1;
		public byte highPressureThresholdValue2;
		public byte highPressureThresholdValue3;
		public byte highPressureThresholdValue4;
		public byte properties2;
		public byte lowPressureThresholdValue1;
		public byte lowPressureThresholdValue2;
		public byte lowPressureThresholdValue3;
		public byte lowPressureThresholdValue4;
		public byte sensorPolarity;
	}

	/// <summary>
	/// Set frame with one-byte thresholds. Its field list matches the one-byte report, 8 bytes, so
	/// the same offsets apply.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_SET_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte masterValveDelay;
		public byte properties1;
		public byte highPressureThresholdValue1;
		public byte properties2;
		public byte lowPressureThresholdValue1;
		public byte sensorPolarity;
	}

	/// <summary>
	/// Two-byte threshold set frame, 10 bytes, with the same offsets as the two-byte report.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_SET_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte masterValveDelay;
		public byte properties1;
		public byte highPressureThresholdValue1;
		public byte highPressureThresholdValue2;
		public byte properties2;
		public byte lowPressureThresholdValue1;
		public byte lowPressureThresholdValue2;
		public byte sensorPolarity;
	}

	/// <summary>
	/// Three-byte threshold set frame, 12 bytes, with the same offsets as the three-byte report.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_SET_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte masterValveDelay;
		public byte properties1;
		public byte highPressureThresholdValue1;
		public byte highPressureThresholdValue2;
		public byte highPressureThresholdValue3;
		public byte properties2;
		public byte lowPressureThresholdValue1;
		public byte lowPressureThresholdValue2;
		public byte lowPressureThresholdValue3;
		public byte sensorPolarity;
	}

	/// <summary>
	/// Four-byte threshold set frame, 14 bytes, with the same offsets as the four-byte report.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_CONFIG_SET_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte masterValveDelay;
		public byte properties1;
		public byte highPressureThresholdValue1;
		public byte highPressureThresholdValue2;
		public byte highPressureThresholdValue3;
		public byte highPressureThresholdValue4;
		public byte properties2;
		public byte lowPressureThresholdValue1;
		public byte lowPressureThresholdValue2;
		public byte lowPressureThresholdValue3;
		public byte lowPressureThresholdValue4;
		public byte sensorPolarity;
	}

	/// <summary>
	/// Bare two-byte frame with no payload.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_INFO_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Fixed-size 6-byte report. totalNumberOfValves and totalNumberOfValveTables are single bytes
	/// at offsets 3 and 4, so each count can hold 0 to 255.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_INFO_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte totalNumberOfValves;
		public byte totalNumberOfValveTables;
		public byte properties2;
	}

	/// <summary>
	/// Three bytes with a one-byte duration, giving 0 to 255. The valve run frame below uses two
	/// bytes for its duration instead.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_SHUTOFF_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte duration;
	}

	/// <summary>
	/// Bare two-byte frame with no payload.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_STATUS_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
	}

	/// <summary>
	/// Irrigation system status report with one-byte values, 11 bytes. flowValue, pressureValue and
	/// systemErrorStatus widen together, so the four variants are 11, 14, 17 and 20 bytes.
	/// systemVoltage and sensorStatus stay single bytes at offsets 2 and 3.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_STATUS_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte systemVoltage;
		public byte sensorStatus;
		public byte properties1;
		/// <summary>
		/// flowValue1 is at offset 5, right after properties1. pressureValue1 follows properties2
		/// at offset 7.
		/// </summary>
		public byte flowValue1;
		public byte properties2;
		public byte pressureValue1;
		/// <summary>
		/// shutoffDuration lies between the pressure bytes and the error status bytes. Its offset
		/// is 8, 10, 12 and 14 in the 1- to 4-byte variants.
		/// </summary>
		public byte shutoffDuration;
		public byte systemErrorStatus1;
		/// <summary>
		/// properties3 is the final byte and comes after the error status bytes, whereas
		/// properties1 and properties2 come before the values beside them.
		/// </summary>
		public byte properties3;
	}

	/// <summary>
	/// Two-byte values, 14 bytes. Flow is at offsets 5 and 6, pressure at 8 and 9, and the error
	/// status at 11 and 12.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_STATUS_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte systemVoltage;
		public byte sensorStatus;
		public byte properties1;
		public byte flowValue1;
		public byte flowValue2;
		public byte properties2;
		public byte pressureValue1;
		public byte pressureValue2;
		public byte shutoffDuration;
		public byte systemErrorStatus1;
		public byte systemErrorStatus2;
		public byte properties3;
	}

	/// <summary>
	/// Three-byte values, 17 bytes. Flow is at 5 to 7, pressure at 9 to 11, and the error status at
	/// 13 to 15.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_STATUS_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte systemVoltage;
		public byte sensorStatus;
		public byte properties1;
		public byte flowValue1;
		public byte flowValue2;
		public byte flowValue3;
		public byte properties2;
		public byte pressureValue1;
		public byte pressureValue2;
		public byte pressureValue3;
		public byte shutoffDuration;
		public byte systemErrorStatus1;
		public byte systemErrorStatus2;
		public byte systemErrorStatus3;
		public byte properties3;
	}

	/// <summary>
	/// Four-byte values, 20 bytes. Flow is at 5 to 8, pressure at 10 to 13, the error status at 15
	/// to 18, and properties3 at 19.
	/// </summary>
	public struct _ZW_IRRIGATION_SYSTEM_STATUS_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte systemVoltage;
		public byte sensorStatus;
		public byte properties1;
		public byte flowValue1;
		public byte flowValue2;
		public byte flowValue3;
		public byte flowValue4;
		public byte properties2;
		public byte pressureValue1;
		public byte pressureValue2;
		public byte pressureValue3;
		public byte pressureValue4;
		public byte shutoffDuration;
		public byte systemErrorStatus1;
		public byte systemErrorStatus2;
		public byte systemErrorStatus3;
		public byte systemErrorStatus4;
		public byte properties3;
	}

	/// <summary>
	/// Four bytes, with properties1 at offset 2 and valveId at offset 3. The valve info get frame
	/// has the same shape.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
	}

	/// <summary>
	/// Valve config report with one-byte flow values, 13 bytes. maximumFlowValue,
	/// flowHighThresholdValue and flowLowThresholdValue widen together, each preceded by its own
	/// properties byte, so the sizes are 10 plus three times the width: 13, 16, 19 and 22 bytes.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		/// <summary>
		/// nominalCurrentHighThreshold and nominalCurrentLowThreshold are single bytes at offsets 4
		/// and 5 in every width. Only the fields from maximumFlowValue onward move when the width
		/// changes.
		/// </summary>
		public byte nominalCurrentHighThreshold;
		public byte nominalCurrentLowThreshold;
		public byte properties2;
		/// <summary>
		/// maximumFlowValue1 is at offset 7, after properties2. flowHighThresholdValue1 follows
		/// properties3 at 9, and flowLowThresholdValue1 follows properties4 at 11.
		/// </summary>
		public byte maximumFlowValue1;
		public byte properties3;
		public byte flowHighThresholdValue1;
		public byte properties4;
		public byte flowLowThresholdValue1;
		/// <summary>
		/// sensorUsage ends the frame, at offset 12, 15, 18 or 21 for the 1- to 4-byte variants.
		/// </summary>
		public byte sensorUsage;
	}

	/// <summary>
	/// Two-byte flow values, 16 bytes. Maximum flow is at 7 and 8, the high threshold at 10 and 11,
	/// and the low threshold at 13 and 14.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte nominalCurrentHighThreshold;
		public byte nominalCurrentLowThreshold;
		public byte properties2;
		public byte maximumFlowValue1;
		public byte maximumFlowValue2;
		public byte properties3;
		public byte flowHighThresholdValue1;
		public byte flowHighThresholdValue2;
		public byte properties4;
		public byte flowLowThresholdValue1;
		public byte flowLowThresholdValue2;
		public byte sensorUsage;
	}

	/// <summary>
	/// Three-byte flow values, 19 bytes. Maximum flow is at 7 to 9, the high threshold at 11 to 13,
	/// and the low threshold at 15 to 17.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte nominalCurrentHighThreshold;
		public byte nominalCurrentLowThreshold;
		public byte properties2;
		public byte maximumFlowValue1;
		public byte maximumFlowValue2;
		public byte maximumFlowValue3;
		public byte properties3;
		public byte flowHighThresholdValue1;
		public byte flowHighThresholdValue2;
		public byte flowHighThresholdValue3;
		public byte properties4;
		public byte flowLowThresholdValue1;
		public byte flowLowThresholdValue2;
		public byte flowLowThresholdValue3;
		public byte sensorUsage;
	}

	/// <summary>
	/// Four-byte flow values, 22 bytes. Maximum flow is at 7 to 10, the high threshold at 12 to 15,
	/// and the low threshold at 17 to 20.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte nominalCurrentHighThreshold;
		public byte nominalCurrentLowThreshold;
		public byte properties2;
		public byte maximumFlowValue1;
		public byte maximumFlowValue2;
		public byte maximumFlowValue3;
		public byte maximumFlowValue4;
		public byte properties3;
		public byte flowHighThresholdValue1;
		public byte flowHighThresholdValue2;
		public byte flowHighThresholdValue3;
		public byte flowHighThresholdValue4;
		public byte properties4;
		public byte flowLowThresholdValue1;
		public byte flowLowThresholdValue2;
		public byte flowLowThresholdValue3;
		public byte flowLowThresholdValue4;
		public byte sensorUsage;
	}

	/// <summary>
	/// Set frame with one-byte flow values. It has the same 13-byte field list as the one-byte
	/// report.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_SET_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte nominalCurrentHighThreshold;
		public byte nominalCurrentLowThreshold;
		public byte properties2;
		public byte maximumFlowValue1;
		public byte properties3;
		public byte flowHighThresholdValue1;
		public byte properties4;
		public byte flowLowThresholdValue1;
		public byte sensorUsage;
	}

	/// <summary>
	/// Two-byte flow value set frame, 16 bytes, with the same offsets as the two-byte report.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_SET_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte nominalCurrentHighThreshold;
		public byte nominalCurrentLowThreshold;
		public byte properties2;
		public byte maximumFlowValue1;
		public byte maximumFlowValue2;
		public byte properties3;
		public byte flowHighThresholdValue1;
		public byte flowHighThresholdValue2;
		public byte properties4;
		public byte flowLowThresholdValue1;
		public byte flowLowThresholdValue2;
		public byte sensorUsage;
	}

	/// <summary>
	/// Three-byte flow value set frame, 19 bytes, with the same offsets as the three-byte report.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_SET_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte nominalCurrentHighThreshold;
		public byte nominalCurrentLowThreshold;
		public byte properties2;
		public byte maximumFlowValue1;
		public byte maximumFlowValue2;
		public byte maximumFlowValue3;
		public byte properties3;
		public byte flowHighThresholdValue1;
		public byte flowHighThresholdValue2;
		public byte flowHighThresholdValue3;
		public byte properties4;
		public byte flowLowThresholdValue1;
		public byte flowLowThresholdValue2;
		public byte flowLowThresholdValue3;
		public byte sensorUsage;
	}

	/// <summary>
	/// Four-byte flow value set frame, 22 bytes, with the same offsets as the four-byte report.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_CONFIG_SET_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte nominalCurrentHighThreshold;
		public byte nominalCurrentLowThreshold;
		public byte properties2;
		public byte maximumFlowValue1;
		public byte maximumFlowValue2;
		public byte maximumFlowValue3;
		public byte maximumFlowValue4;
		public byte properties3;
		public byte flowHighThresholdValue1;
		public byte flowHighThresholdValue2;
		public byte flowHighThresholdValue3;
		public byte flowHighThresholdValue4;
		public byte properties4;
		public byte flowLowThresholdValue1;
		public byte flowLowThresholdValue2;
		public byte flowLowThresholdValue3;
		public byte flowLowThresholdValue4;
		public byte sensorUsage;
	}

	/// <summary>
	/// Four bytes, the same shape as the valve config get frame, so only the cmd value separates
	/// them in a buffer.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_INFO_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
	}

	/// <summary>
	/// Fixed 6-byte report. nominalCurrent and valveErrorStatus are single bytes at offsets 4 and
	/// 5.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_INFO_REPORT_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte nominalCurrent;
		public byte valveErrorStatus;
	}

	/// <summary>
	/// Six bytes with a two-byte duration at offsets 4 and 5, and combining the two bytes is left
	/// to the caller. If duration1 is the high byte, 0x01 and 0x2C give 300; read the other way
	/// round they give 11265.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_RUN_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte properties1;
		public byte valveId;
		public byte duration1;
		public byte duration2;
	}

	/// <summary>
	/// Three bytes, with valveTableId at offset 2.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_GET_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId;
	}

	/// <summary>
	/// Valve table report with one entry group after the three header bytes. In this family the 1-
	/// to 4-byte suffix counts entries: each wider variant adds one more variantgroup field.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_REPORT_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId;
		/// <summary>
		/// The variantgroup fields are nested structs stored inline rather than references, so the
		/// entry groups follow valveTableId in order.
		/// </summary>
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup1;
	}

	public struct _ZW_IRRIGATION_VALVE_TABLE_REPORT_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup1;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup2;
	}

	public struct _ZW_IRRIGATION_VALVE_TABLE_REPORT_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup1;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup2;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup3;
	}

	public struct _ZW_IRRIGATION_VALVE_TABLE_REPORT_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup1;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup2;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup3;
		public _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_ variantgroup4;
	}

	/// <summary>
	/// Valve table run carrying one table id at offset 2, 3 bytes. Here the suffix counts ids, so
	/// each variant holds that many one-byte ids in order.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_RUN_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId1;
	}

	/// <summary>
	/// Two ids at offsets 2 and 3, 4 bytes.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_RUN_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId1;
		public byte valveTableId2;
	}

	/// <summary>
	/// Three ids at offsets 2 to 4, 5 bytes.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_RUN_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId1;
		public byte valveTableId2;
		public byte valveTableId3;
	}

	/// <summary>
	/// Four ids at offsets 2 to 5, 6 bytes.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_RUN_4byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId1;
		public byte valveTableId2;
		public byte valveTableId3;
		public byte valveTableId4;
	}

	/// <summary>
	/// Valve table set with one inline entry group after valveTableId. Like the report family, the
	/// suffix counts groups rather than bytes.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_SET_1byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId;
		public _VG_IRRIGATION_VALVE_TABLE_SET_VG_ variantgroup1;
	}

	/// <summary>
	/// Two inline entry groups, variantgroup1 and then variantgroup2.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_SET_2byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId;
		public _VG_IRRIGATION_VALVE_TABLE_SET_VG_ variantgroup1;
		public _VG_IRRIGATION_VALVE_TABLE_SET_VG_ variantgroup2;
	}

	/// <summary>
	/// Three inline entry groups, stored in order after valveTableId.
	/// </summary>
	public struct _ZW_IRRIGATION_VALVE_TABLE_SET_3byte_FRAME_
	{
		public byte cmdClass;
		public byte cmd;
		public byte valveTableId;
		public _VG_IRRIGATION_VALVE_TABLE_SET_VG_ variantgroup1;
		public _VG_IRRIGATION_VALVE_TABLE_SET_VG_ variantgroup2;
		public _VG_IRRIGATION_VALVE_TABLE_SET_VG_ variantgroup3;
	}

	public struct _VG_IRRIGATION_VALVE_TABLE_REPORT_VG_
	{
	}

	public struct _VG_IRRIGATION_VALVE_TABLE_SET_VG_
	{
	}
}
