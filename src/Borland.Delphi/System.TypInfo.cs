// The System-unit routines that the TypInfo unit calls: the conversions between strings
// and the byte data of ShortString values.
using System;

namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		// Assigns the ShortString data Source (length byte, then characters) to Dest.
		public static void AssignShortString(ref byte[] Dest, byte[] Source)
		{
			// Source[0] is the length, and Source must hold that many bytes after it.
			int Length = Source == null ? 0 : Source[0];
			// Dest is reused when it is big enough, so bytes past the new length keep their old
			// contents.
			if (Dest == null || Dest.Length < Length + 1)
				Dest = new byte[Length + 1];
			if (Source != null)
				Array.Copy(Source, Dest, Length + 1);
			else
				Dest[0] = 0;
		}

		// Stores S into the ShortString data Dest as at most MaxLength ANSI characters.
		public static void StringToShortString(ref byte[] Dest, int MaxLength, string S)
		{
			// Truncation counts encoded bytes, not characters. MaxLength 3 with "abcdef" gives a
			// length byte of 3 followed by three bytes.
			byte[] Chars = AnsiEncoding.GetBytes(S ?? "");
			int Length = Math.Min(Chars.Length, MaxLength);
			if (Dest == null || Dest.Length < Length + 1)
				Dest = new byte[Length + 1];
			Dest[0] = (byte)Length;
			Array.Copy(Chars, 0, Dest, 1, Length);
		}

		// The string that the ShortString data S holds.
		public static string ShortStringToString(byte[] S)
		{
			// A null array gives the empty string. Only S[0] bytes after the length byte are
			// decoded.
			return S == null ? "" : AnsiEncoding.GetString(S, 1, S[0]);
		}
	}
}
