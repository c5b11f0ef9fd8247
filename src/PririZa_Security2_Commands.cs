/*
 * Declares byte layouts for the second security scheme's command frames, covering
 * supported-command lists, message encapsulation, network key exchange, nonces and transfer end.
 * Fields are single bytes in sequential layout, so declaration order is wire order and field count
 * is frame length. A 1byte to 4byte suffix marks fixed-size steps of one frame. The number is how
 * many list entries, variant groups or ciphertext bytes that struct holds.
 */
namespace PririZa
{
	public struct _ZW_SECURITY_2_COMMANDS_SUPPORTED_GET_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
	}

	/// <summary>
	/// The suffix is the number of commandClass bytes after the header: one here and four in the
	/// 4byte form, so the frame length is two plus that number.
	/// </summary>
	public struct _ZW_SECURITY_2_COMMANDS_SUPPORTED_REPORT_1byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte commandClass1;
	}

	public struct _ZW_SECURITY_2_COMMANDS_SUPPORTED_REPORT_2byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte commandClass1;
		public byte commandClass2;
	}

	public struct _ZW_SECURITY_2_COMMANDS_SUPPORTED_REPORT_3byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte commandClass1;
		public byte commandClass2;
		public byte commandClass3;
	}

	public struct _ZW_SECURITY_2_COMMANDS_SUPPORTED_REPORT_4byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte commandClass1;
		public byte commandClass2;
		public byte commandClass3;
		public byte commandClass4;
	}

	/// <summary>
	/// The Nbyte forms grow in two places at once: N variant-group fields after properties1, then N
	/// ccmCiphertextObject bytes. For N = 3 that gives three groups followed by
	/// ccmCiphertextObject1 to 3.
	/// </summary>
	public struct _ZW_SECURITY_2_MESSAGE_ENCAPSULATION_1byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte sequenceNumber;
		public byte properties1;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup1;
		public byte ccmCiphertextObject1;
	}

	public struct _ZW_SECURITY_2_MESSAGE_ENCAPSULATION_2byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte sequenceNumber;
		public byte properties1;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup1;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup2;
		public byte ccmCiphertextObject1;
		public byte ccmCiphertextObject2;
	}

	public struct _ZW_SECURITY_2_MESSAGE_ENCAPSULATION_3byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte sequenceNumber;
		public byte properties1;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup1;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup2;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup3;
		public byte ccmCiphertextObject1;
		public byte ccmCiphertextObject2;
		public byte ccmCiphertextObject3;
	}

	public struct _ZW_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte sequenceNumber;
		public byte properties1;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup1;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup2;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup3;
		public _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_ variantgroup4;
		public byte ccmCiphertextObject1;
		public byte ccmCiphertextObject2;
		public byte ccmCiphertextObject3;
		public byte ccmCiphertextObject4;
	}

	/// <summary>
	/// Three bytes: the header, then requestedKey. The report below carries grantedKey at the same
	/// offset, the third byte.
	/// </summary>
	public struct _ZW_SECURITY_2_NETWORK_KEY_GET_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte requestedKey;
	}

	/// <summary>
	/// Nineteen bytes when marshaled: the two header bytes, grantedKey, then networkKey1 to
	/// networkKey16 in order. The key bytes must stay contiguous and in this order for the struct
	/// to line up with the frame.
	/// </summary>
	public struct _ZW_SECURITY_2_NETWORK_KEY_REPORT_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte grantedKey;
		public byte networkKey1;
		public byte networkKey2;
		public byte networkKey3;
		public byte networkKey4;
		public byte networkKey5;
		public byte networkKey6;
		public byte networkKey7;
		public byte networkKey8;
		public byte networkKey9;
		public byte networkKey10;
		public byte networkKey11;
		public byte networkKey12;
		public byte networkKey13;
		public byte networkKey14;
		public byte networkKey15;
		public byte networkKey16;
	}

	public struct _ZW_SECURITY_2_NETWORK_KEY_VERIFY_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
	}

	public struct _ZW_SECURITY_2_NONCE_GET_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte sequenceNumber;
	}

	/// <summary>
	/// Twenty bytes: the header, sequenceNumber, properties1, then sixteen receiversEntropyInput
	/// bytes. sequenceNumber is the third byte here, just as it is in the nonce get frame above.
	/// </summary>
	public struct _ZW_SECURITY_2_NONCE_REPORT_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte sequenceNumber;
		public byte properties1;
		public byte receiversEntropyInput1;
		public byte receiversEntropyInput2;
		public byte receiversEntropyInput3;
		public byte receiversEntropyInput4;
		public byte receiversEntropyInput5;
		public byte receiversEntropyInput6;
		public byte receiversEntropyInput7;
		public byte receiversEntropyInput8;
		public byte receiversEntropyInput9;
		public byte receiversEntropyInput10;
		public byte receiversEntropyInput11;
		public byte receiversEntropyInput12;
		public byte receiversEntropyInput13;
		public byte receiversEntropyInput14;
		public byte receiversEntropyInput15;
		public byte receiversEntropyInput16;
	}

	public struct _ZW_SECURITY_2_TRANSFER_END_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY_2 */
		public byte cmd;
		public byte properties1;
	}

	public struct _VG_SECURITY_2_MESSAGE_ENCAPSULATION_4byte_VG_
	{
	}

}
