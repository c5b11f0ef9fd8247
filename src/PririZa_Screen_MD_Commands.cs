/*
 * Declares byte layouts for screen get and report frames in two versions. Get frames are four
 * bytes in both versions: the header, then numberOfReports and nodeId. Report frames come in 1byte
 * to 4byte forms that differ only in how many variant-group fields follow properties1. The V2
 * reports use the V2 group type and add properties2 after the last group. Fields marshal in
 * declaration order, so the order here fixes the frame's byte order.
 */
namespace PririZa
{
	public struct _ZW_SCREEN_MD_GET_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD */
		public byte cmd;
		public byte numberOfReports;
		public byte nodeId;
	}

	public struct _ZW_SCREEN_MD_GET_V2_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD_V2 */
		public byte cmd;
		public byte numberOfReports;
		public byte nodeId;
	}

	/// <summary>
	/// The 1byte form holds a single variant group, but the group's type still carries the 4byte
	/// name, because all four first-version report forms share that one group type.
	/// </summary>
	public struct _ZW_SCREEN_MD_REPORT_1byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD */
		public byte cmd;
		public byte properties1;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup1;
	}

	/// <summary>
	/// Unlike the first version, properties2 follows the variant groups, so it sits further into
	/// the frame as the group count rises.
	/// </summary>
	public struct _ZW_SCREEN_MD_REPORT_1byte_V2_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD_V2 */
		public byte cmd;
		public byte properties1;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup1;
		public byte properties2;
	}

	public struct _ZW_SCREEN_MD_REPORT_2byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD */
		public byte cmd;
		public byte properties1;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup1;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup2;
	}

	public struct _ZW_SCREEN_MD_REPORT_2byte_V2_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD_V2 */
		public byte cmd;
		public byte properties1;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup1;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup2;
		public byte properties2;
	}

	public struct _ZW_SCREEN_MD_REPORT_3byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD */
		public byte cmd;
		public byte properties1;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup1;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup2;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup3;
	}

	public struct _ZW_SCREEN_MD_REPORT_3byte_V2_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD_V2 */
		public byte cmd;
		public byte properties1;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup1;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup2;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup3;
		public byte properties2;
	}

	public struct _ZW_SCREEN_MD_REPORT_4byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD */
		public byte cmd;
		public byte properties1;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup1;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup2;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup3;
		public _VG_SCREEN_MD_REPORT_4byte_VG_ variantgroup4;
	}

	public struct _ZW_SCREEN_MD_REPORT_4byte_V2_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_MD_V2 */
		public byte cmd;
		public byte properties1;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup1;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup2;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup3;
		public _VG_SCREEN_MD_REPORT_4byte_V2_VG_ variantgroup4;
		public byte properties2;
	}

	public struct _VG_SCREEN_MD_REPORT_4byte_V2_VG_
	{
	}

	public struct _VG_SCREEN_MD_REPORT_4byte_VG_
	{
	}

}
