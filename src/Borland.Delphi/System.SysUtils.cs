// The System unit's routines and variables that the SysUtils unit calls. Delphi strings
// count from 1 and take null for the empty string; AnsiStrings are bytes of the ANSI code page.
using System.IO;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using Exception = global::System.Exception;
using Math = global::System.Math;

namespace Borland.Delphi
{
	// Lets the VCL set the UI culture that the user chose for this program.
	public delegate void TVCLInitLocaleOverride();

	// The text file Output of a console program.
	public class TextOutput
	{
		public static readonly TextOutput Output = new TextOutput();

		// Writes S right-aligned in a field of Width characters.
		public TextOutput WriteWideString(string S, int Width)
		{
			// A null S prints as Width blanks. A string longer than Width is written whole, not
			// cut. Width must not be negative.
			global::System.Console.Out.Write((S ?? "").PadLeft(Width));
			return this;
		}

		public TextOutput WriteLn()
		{
			global::System.Console.Out.WriteLine();
			return this;
		}
	}
}

namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		// The exception that the running handler deals with, for code that asks after it
		// (Delphi's ExceptObject: each thread has its own).
		[global::System.ThreadStatic]
		public static object CurrentException;
		public static object ExceptAddr;
		// True in a console program: messages go to Output rather than to a message box.
		public static bool IsConsole;
		public static bool TraditionalClassNames;
		public static TVCLInitLocaleOverride VCLInitLocaleOverride;

		public static string CharToString(char C)
		{
			return C.ToString();
		}

		public static string StringOfChar(char C, int Count)
		{
			// A Count of zero or less gives the empty string rather than an exception.
			return Count > 0 ? new string(C, Count) : "";
		}

		// Trunc: the integral part.
		public static long Trunc(double X)
		{
			// Rounds toward zero: -2.7 gives -2.
			return (long)Math.Truncate(X);
		}

		// Count characters of S from Index on (as many as there are).
		public static string Copy(string S, int Index, int Count)
		{
			int L = S == null ? 0 : S.Length;
			// An Index below 1 counts from the first character. Example: Copy("abcdef", 5, 10)
			// gives "ef", and Copy(S, 0, 2) gives the first two characters.
			if (Index < 1)
				Index = 1;
			if (Index > L || Count <= 0)
				return "";
			return S.Substring(Index - 1, Math.Min(Count, L - Index + 1));
		}

		// Copy of the bytes of an AnsiString.
		public static byte[] Copy(byte[] S, int Index, int Count)
		{
			int L = S == null ? 0 : S.Length;
			if (Index < 1)
				Index = 1;
			// Same clamping as the string Copy. The result is always a new array, and it is empty
			// when nothing fits.
			Count = Index > L || Count <= 0 ? 0 : Math.Min(Count, L - Index + 1);
			byte[] Result = new byte[Count];
			if (Count > 0)
				global::System.Array.Copy(S, Index - 1, Result, 0, Count);
			return Result;
		}

		public static void Delete(ref string S, int Index, int Count)
		{
			int L = S == null ? 0 : S.Length;
			// An Index out of range or a Count of zero or less leaves S unchanged. A Count past
			// the end removes up to the end.
			if (Index >= 1 && Index <= L && Count > 0)
				S = S.Remove(Index - 1, Math.Min(Count, L - Index + 1));
		}

		public static void Insert(string Source, ref string S, int Index)
		{
			S = S ?? "";
			// An Index at or below 1 inserts in front, and one past the end appends. A null S or
			// Source counts as empty.
			S = S.Insert(Math.Max(0, Math.Min(Index - 1, S.Length)), Source ?? "");
		}

		// Sets the character at the 0-based Index.
		public static void SetChar(ref string S, int Index, char C)
		{
			// S must not be null and Index must lie inside it. Strings are immutable, so a new
			// string replaces S.
			char[] Chars = S.ToCharArray();
			Chars[Index] = C;
			S = new string(Chars);
		}

		public static void SetStringChar(ref string S, int Index, char C)
		{
			SetChar(ref S, Index, C);
		}

		// Compares by character codes; null and "" are equal.
		public static int CompareStrings(string S1, string S2)
		{
			return string.CompareOrdinal(S1 ?? "", S2 ?? "");
		}

		// A Delphi set of byte-sized elements is a bit array of Size bytes.
		public static bool InSet(byte[] ASet, byte AElement, int Size)
		{
			// Byte AElement >> 3 holds the element, at bit AElement & 7 within it: element 10 is
			// bit 2 of byte 1. An element beyond Size bytes is never a member.
			return ASet != null && (AElement >> 3) < Size && (ASet[AElement >> 3] & (1 << (AElement & 7))) != 0;
		}

		// Include: adds the element to the set.
		public static void Include(ref byte[] ASet, byte AElement, int Size)
		{
			// A null set is first made Size bytes long. The element's byte must fall inside the
			// array.
			if (ASet == null)
				ASet = new byte[Size];
			ASet[AElement >> 3] |= (byte)(1 << (AElement & 7));
		}

		public static string BytesToString(byte[] A)
		{
			// A null array gives the empty string.
			return A == null ? "" : AnsiEncoding.GetString(A);
		}

		public static string AnsiToString(byte[] A)
		{
			return BytesToString(A);
		}

		public static string StringOf(byte[] A)
		{
			return BytesToString(A);
		}

		public static byte[] StringToBytes(string S)
		{
			return AnsiEncoding.GetBytes(S ?? "");
		}

		public static byte[] BytesOf(AnsiString S)
		{
			// A default AnsiString has null Data, which comes back as an empty array.
			return S.Data ?? new byte[0];
		}

		public static int GetLastError()
		{
			// The value is only meaningful straight after a platform call that records its error.
			return Marshal.GetLastWin32Error();
		}

		public static Exception CreateCastException(object Obj, global::System.Type AType)
		{
			return new global::System.InvalidCastException(LoadResString(typeof(SysConst), SysConst.SInvalidCast));
		}

		// Makes an error of the last write to Output show now.
		public static void IOTest()
		{
			global::System.Console.Out.Flush();
		}

		// Val for the integer types: reads S (blanks first, a sign, decimal digits or hex
		// after $, 0x or x) and gives in Code the 1-based position of the first character
		// that does not fit, or 0 when all of S is the number.
		static ulong ValNumber(string S, ref int Code, bool Signed, ulong Max, out bool Negative)
		{
			int L = S == null ? 0 : S.Length, I = 0;
			ulong Result = 0;
			Negative = false;
			// Only spaces are skipped, not tabs.
			while (I < L && S[I] == ' ')
				I++;
			if (I < L && (S[I] == '-' || S[I] == '+'))
				Negative = S[I++] == '-';
			uint Base = 10;
			// Three hex forms are accepted: $1F, x1F and 0x1F.
			if (I < L && S[I] == '$')
			{
				Base = 16;
				I++;
			}
			else if (I < L && (S[I] == 'x' || S[I] == 'X'))
			{
				Base = 16;
				I++;
			}
			else if (I + 1 < L && S[I] == '0' && (S[I + 1] == 'x' || S[I + 1] == 'X'))
			{
				Base = 16;
				I += 2;
			}
			int First = I;
			for (; I < L; I++)
			{
				// A character that is not a hex digit maps to 99, which no base accepts.
				int Digit = global::System.Uri.IsHexDigit(S[I]) ? global::System.Uri.FromHex(S[I]) : 99;
				if (Digit >= Base)
					break;
				// A negative signed value may reach one more than Max. For Integer, Limit is
				// 2147483648, so "-2147483648" reads in full.
				ulong Limit = Max + (Negative && Signed ? 1UL : 0UL);
				// Stops before a digit that would pass Limit. For Integer, "2147483648" stops at
				// its last digit, giving Code 10.
				if (Result > (Limit - (ulong)Digit) / Base)
					break;
				Result = Result * Base + (ulong)Digit;
			}
			// Code is 1-based: "12a" gives 3, "" gives 1 and "-" gives 2. A minus on an unsigned
			// type is an error unless the value is 0.
			Code = I < L || I == First || (Negative && !Signed && Result != 0) ? I + 1 : 0;
			return Result;
		}

		// Val for Integer.
		public static int ValInteger(string S, ref int Code)
		{
			bool Negative;
			ulong R = ValNumber(S, ref Code, true, int.MaxValue, out Negative);
			// When negative, R is at most 2147483648, so negating it as a long still fits in an
			// int.
			return Negative ? (int)-(long)R : (int)R;
		}

		// Val for Cardinal.
		public static uint ValCardinal(string S, ref int Code)
		{
			bool Negative;
			return (uint)ValNumber(S, ref Code, false, uint.MaxValue, out Negative);
		}

		// Val for Int64.
		public static long ValInt64(string S, ref int Code)
		{
			bool Negative;
			ulong R = ValNumber(S, ref Code, true, long.MaxValue, out Negative);
			// 0 - R wraps in unsigned arithmetic. For R = 2^63 the result is long.MinValue.
			return Negative ? (long)(0UL - R) : (long)R;
		}

		// Val for UInt64.
		public static ulong ValUInt64(string S, ref int Code)
		{
			bool Negative;
			return ValNumber(S, ref Code, false, ulong.MaxValue, out Negative);
		}
	}
}
