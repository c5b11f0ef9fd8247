/*
 * Declares byte layouts for screen attribute get and report frames, whose fields marshal in
 * declaration order without padding. The V2 report repeats the first report's six bytes and
 * appends screenTimeout as a seventh, while both get frames hold only the command class and
 * command bytes.
 */
namespace PririZa
{
	public struct _ZW_SCREEN_ATTRIBUTES_GET_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_ATTRIBUTES */
		public byte cmd;
	}

	public struct _ZW_SCREEN_ATTRIBUTES_GET_V2_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_ATTRIBUTES */
		public byte cmd;
	}

	public struct _ZW_SCREEN_ATTRIBUTES_REPORT_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_ATTRIBUTES */
		public byte cmd;
		public byte properties1;
		public byte numberOfCharactersPerLine;
		public byte sizeOfLineBuffer;
		public byte numericalPresentationOfACharacter;
	}

	public struct _ZW_SCREEN_ATTRIBUTES_REPORT_V2_FRAME_
	{
		public byte cmdClass; /* COMMAND_CLASS_SCREEN_ATTRIBUTES */
		public byte cmd;
		public byte properties1;
		public byte numberOfCharactersPerLine;
		public byte sizeOfLineBuffer;
		public byte numericalPresentationOfACharacter;
		public byte screenTimeout;
	}

}
