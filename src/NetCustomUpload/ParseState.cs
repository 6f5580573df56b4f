/*
 * Holds one parse's read state (positions, byte counts, a header reader and a delimiter) and an
 * overwrite mode with always, never and rename choices.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace NetCustomUpload
{
	[StructLayout(LayoutKind.Auto)]
	internal struct ParseState
	{
		public long StartPos;
		public long BytesToRead;
		public int TrailingBytes;
		public BinaryReader HeadReader;
		public bool EmptyLine;
		public char[] Delimiter;
	}

	public enum owModeType : byte
	{
		owAlways = 0,
		owNever = 1,
		owRename = 2,
	}
}
