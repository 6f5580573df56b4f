// The System-unit routines that the TypInfo unit calls: the exception being handled,
// string comparison and copying, and the conversions between strings and the byte
// data of AnsiString and ShortString values.
using System;

namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		// The exception object that the current except block handles (Delphi's ExceptObject).
		[ThreadStatic]
		public static object ajo;

		// Compares two strings by character code; null is the empty string.
		public static int aml(string S1, string S2)
		{
			return string.CompareOrdinal(S1 ?? "", S2 ?? "");
		}

		// Copy(S, Index, Count): Count characters of S from the 1-based Index, cut to what S holds.
		public static string amx(string S, int Index, int Count)
		{
			int Length = S == null ? 0 : S.Length;
			if (Index < 1)
				Index = 1;
			if (Count > Length - Index + 1)
				Count = Length - Index + 1;
			return Count <= 0 ? "" : S.Substring(Index - 1, Count);
		}

		// Assigns the ShortString data Source (length byte, then characters) to Dest.
		public static void amp(ref byte[] Dest, byte[] Source)
		{
			int Length = Source == null ? 0 : Source[0];
			if (Dest == null || Dest.Length < Length + 1)
				Dest = new byte[Length + 1];
			if (Source != null)
				Array.Copy(Source, Dest, Length + 1);
			else
				Dest[0] = 0;
		}

		// Stores S into the ShortString data Dest as at most MaxLength ANSI characters.
		public static void aog(ref byte[] Dest, int MaxLength, string S)
		{
			byte[] Chars = AnsiString.Encoding.GetBytes(S ?? "");
			int Length = Math.Min(Chars.Length, MaxLength);
			if (Dest == null || Dest.Length < Length + 1)
				Dest = new byte[Length + 1];
			Dest[0] = (byte)Length;
			Array.Copy(Chars, 0, Dest, 1, Length);
		}

		// The string that the ShortString data S holds.
		public static string anm(byte[] S)
		{
			return S == null ? "" : AnsiString.Encoding.GetString(S, 1, S[0]);
		}

		// The AnsiString data of S.
		public static byte[] ann(string S)
		{
			return ((AnsiString)S).Data;
		}

		// The string that the AnsiString data S holds.
		public static string ano(byte[] S)
		{
			AnsiString A;
			A.Data = S;
			return A;
		}
	}
}
