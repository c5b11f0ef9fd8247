/*
 * Declares byte layouts for the first security scheme's frames: supported-command reports, message
 * encapsulation with and without a nonce request, a general encapsulation frame with an inline
 * message buffer, and nonce get. All fields but one are single bytes in sequential layout, so
 * declaration order is the byte order and field count is the length. The numbered encapsulation
 * structs share one pattern. It runs eight initialization vector bytes, properties1, the inner
 * command's class and command identifiers, its payload bytes, the receiver's nonce identifier and
 * eight authentication code bytes.
 */
namespace PririZa
{
	public struct _ZW_SECURITY_COMMANDS_SUPPORTED_GET_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
	}

	/// <summary>
	/// commandClassMark splits the report into two lists, with commandClassSupport bytes before it
	/// and commandClassControl bytes after. The Nbyte suffix sets both list lengths at once, so the
	/// 1byte form is six bytes and the 4byte form twelve. A frame whose two lists differ in length
	/// matches none of these structs exactly.
	/// </summary>
	public struct _ZW_SECURITY_COMMANDS_SUPPORTED_REPORT_1byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte reportsToFollow;
		public byte commandClassSupport1;
		/// <summary>
		/// The mark sits at offset 3 + N in an Nbyte report: offset 4 in the 1byte form and 7 in
		/// the 4byte form.
		/// </summary>
		public byte commandClassMark;
		public byte commandClassControl1;
	}

	public struct _ZW_SECURITY_COMMANDS_SUPPORTED_REPORT_2byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte reportsToFollow;
		public byte commandClassSupport1;
		public byte commandClassSupport2;
		public byte commandClassMark;
		public byte commandClassControl1;
		public byte commandClassControl2;
	}

	public struct _ZW_SECURITY_COMMANDS_SUPPORTED_REPORT_3byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte reportsToFollow;
		public byte commandClassSupport1;
		public byte commandClassSupport2;
		public byte commandClassSupport3;
		public byte commandClassMark;
		public byte commandClassControl1;
		public byte commandClassControl2;
		public byte commandClassControl3;
	}

	public struct _ZW_SECURITY_COMMANDS_SUPPORTED_REPORT_4byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte reportsToFollow;
		public byte commandClassSupport1;
		public byte commandClassSupport2;
		public byte commandClassSupport3;
		public byte commandClassSupport4;
		public byte commandClassMark;
		public byte commandClassControl1;
		public byte commandClassControl2;
		public byte commandClassControl3;
		public byte commandClassControl4;
	}

	/// <summary>
	/// Twenty-three bytes: two header bytes, eight IV bytes, properties1, commandClassIdentifier,
	/// commandIdentifier, one commandbyte, receiversNonceIdentifier and eight MAC bytes. The suffix
	/// counts commandbyte fields only, so the 4byte form is 26 bytes. The IV block stays at the
	/// start and the MAC block at the end in every size.
	/// </summary>
	public struct _ZW_SECURITY_MESSAGE_ENCAPSULATION_1byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		/// <summary>
		/// Initialization vector bytes run from offset 2 through offset 9, directly after cmd.
		/// </summary>
		public byte initializationVectorbyte1;
		public byte initializationVectorbyte2;
		public byte initializationVectorbyte3;
		public byte initializationVectorbyte4;
		public byte initializationVectorbyte5;
		public byte initializationVectorbyte6;
		public byte initializationVectorbyte7;
		public byte initializationVectorbyte8;
		/// <summary>
		/// properties1 sits at offset 10 in all eight numbered encapsulation forms, ahead of the
		/// inner command identifiers.
		/// </summary>
		public byte properties1;
		public byte commandClassIdentifier;
		public byte commandIdentifier;
		public byte commandbyte1;
		/// <summary>
		/// receiversNonceIdentifier follows the last commandbyte, so its offset moves with the
		/// suffix: 14 in the 1byte form, 17 in the 4byte form.
		/// </summary>
		public byte receiversNonceIdentifier;
		/// <summary>
		/// The eight authentication code bytes close the frame. In this 1byte form they occupy
		/// offsets 15 to 22.
		/// </summary>
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	public struct _ZW_SECURITY_MESSAGE_ENCAPSULATION_2byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte initializationVectorbyte1;
		public byte initializationVectorbyte2;
		public byte initializationVectorbyte3;
		public byte initializationVectorbyte4;
		public byte initializationVectorbyte5;
		public byte initializationVectorbyte6;
		public byte initializationVectorbyte7;
		public byte initializationVectorbyte8;
		public byte properties1;
		public byte commandClassIdentifier;
		public byte commandIdentifier;
		public byte commandbyte1;
		public byte commandbyte2;
		public byte receiversNonceIdentifier;
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	public struct _ZW_SECURITY_MESSAGE_ENCAPSULATION_3byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte initializationVectorbyte1;
		public byte initializationVectorbyte2;
		public byte initializationVectorbyte3;
		public byte initializationVectorbyte4;
		public byte initializationVectorbyte5;
		public byte initializationVectorbyte6;
		public byte initializationVectorbyte7;
		public byte initializationVectorbyte8;
		public byte properties1;
		public byte commandClassIdentifier;
		public byte commandIdentifier;
		public byte commandbyte1;
		public byte commandbyte2;
		public byte commandbyte3;
		public byte receiversNonceIdentifier;
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	public struct _ZW_SECURITY_MESSAGE_ENCAPSULATION_4byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte initializationVectorbyte1;
		public byte initializationVectorbyte2;
		public byte initializationVectorbyte3;
		public byte initializationVectorbyte4;
		public byte initializationVectorbyte5;
		public byte initializationVectorbyte6;
		public byte initializationVectorbyte7;
		public byte initializationVectorbyte8;
		public byte properties1;
		public byte commandClassIdentifier;
		public byte commandIdentifier;
		public byte commandbyte1;
		public byte commandbyte2;
		public byte commandbyte3;
		public byte commandbyte4;
		public byte receiversNonceIdentifier;
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	/// <summary>
	/// The nonce-get encapsulation forms repeat the plain encapsulation layout field for field, so
	/// the same offsets apply. Nothing in the layout tells the two kinds apart, and the cmd byte is
	/// where they can differ.
	/// </summary>
	public struct _ZW_SECURITY_MESSAGE_ENCAPSULATION_NONCE_GET_1byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte initializationVectorbyte1;
		public byte initializationVectorbyte2;
		public byte initializationVectorbyte3;
		public byte initializationVectorbyte4;
		public byte initializationVectorbyte5;
		public byte initializationVectorbyte6;
		public byte initializationVectorbyte7;
		public byte initializationVectorbyte8;
		public byte properties1;
		public byte commandClassIdentifier;
		public byte commandIdentifier;
		public byte commandbyte1;
		public byte receiversNonceIdentifier;
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	public struct _ZW_SECURITY_MESSAGE_ENCAPSULATION_NONCE_GET_2byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte initializationVectorbyte1;
		public byte initializationVectorbyte2;
		public byte initializationVectorbyte3;
		public byte initializationVectorbyte4;
		public byte initializationVectorbyte5;
		public byte initializationVectorbyte6;
		public byte initializationVectorbyte7;
		public byte initializationVectorbyte8;
		public byte properties1;
		public byte commandClassIdentifier;
		public byte commandIdentifier;
		public byte commandbyte1;
		public byte commandbyte2;
		public byte receiversNonceIdentifier;
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	public struct _ZW_SECURITY_MESSAGE_ENCAPSULATION_NONCE_GET_3byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte initializationVectorbyte1;
		public byte initializationVectorbyte2;
		public byte initializationVectorbyte3;
		public byte initializationVectorbyte4;
		public byte initializationVectorbyte5;
		public byte initializationVectorbyte6;
		public byte initializationVectorbyte7;
		public byte initializationVectorbyte8;
		public byte properties1;
		public byte commandClassIdentifier;
		public byte commandIdentifier;
		public byte commandbyte1;
		public byte commandbyte2;
		public byte commandbyte3;
		public byte receiversNonceIdentifier;
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	public struct _ZW_SECURITY_MESSAGE_ENCAPSULATION_NONCE_GET_4byte_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte initializationVectorbyte1;
		public byte initializationVectorbyte2;
		public byte initializationVectorbyte3;
		public byte initializationVectorbyte4;
		public byte initializationVectorbyte5;
		public byte initializationVectorbyte6;
		public byte initializationVectorbyte7;
		public byte initializationVectorbyte8;
		public byte properties1;
		public byte commandClassIdentifier;
		public byte commandIdentifier;
		public byte commandbyte1;
		public byte commandbyte2;
		public byte commandbyte3;
		public byte commandbyte4;
		public byte receiversNonceIdentifier;
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	/// <summary>
	/// Unlike the numbered forms, this frame keeps the inner message as one byte array between the
	/// IV and receiverNonceIdent. It has no properties1 and no separate identifier fields.
	/// </summary>
	public struct _ZW_SECURITY_MESSAGE_ENCAP_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
		public byte initVectorbyte1;
		public byte initVectorbyte2;
		public byte initVectorbyte3;
		public byte initVectorbyte4;
		public byte initVectorbyte5;
		public byte initVectorbyte6;
		public byte initVectorbyte7;
		public byte initVectorbyte8;
		/// <summary>
		/// The attribute makes the marshaler inline the array as 29 bytes, giving 48 bytes in all:
		/// 2 header, 8 IV, 29 message, 1 nonce identifier and 8 MAC. In managed memory the field is
		/// only a reference, and default leaves it null, so an array must be assigned before its
		/// bytes are set.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 29)]
		public byte[] securityEncapMessage;
		/// <summary>
		/// receiverNonceIdent lands at offset 39, right after the 29 message bytes that start at
		/// offset 10.
		/// </summary>
		public byte receiverNonceIdent;
		/// <summary>
		/// The MAC bytes occupy offsets 40 to 47, the last eight of the 48 marshaled bytes.
		/// </summary>
		public byte messageAuthenticationCodebyte1;
		public byte messageAuthenticationCodebyte2;
		public byte messageAuthenticationCodebyte3;
		public byte messageAuthenticationCodebyte4;
		public byte messageAuthenticationCodebyte5;
		public byte messageAuthenticationCodebyte6;
		public byte messageAuthenticationCodebyte7;
		public byte messageAuthenticationCodebyte8;
	}

	public struct _ZW_SECURITY_NONCE_GET_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SECURITY */
		public byte cmd;
	}

}
