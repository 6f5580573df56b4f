// The Delphi System unit's value types, as Delphi for .NET carries them on the CLR.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	// A 4-byte boolean (Win32 BOOL): any non-zero value is true.
	[StructLayout(LayoutKind.Sequential)]
	public partial struct LongBool
	{
		public int Value;
		public static implicit operator bool(LongBool A) { return A.Value != 0; }
		/// <summary>
		/// True is stored as -1, with all bits set. Any non-zero Value reads back as true.
		/// </summary>
		public static implicit operator LongBool(bool A) { LongBool R; R.Value = A ? -1 : 0; return R; }
		// Callers compare a Win32 BOOL with 0; TypInfo stores an ordinal into one.
		public static implicit operator int(LongBool A) { return A.Value; }
		/// <summary>
		/// Keeps the value as it is: (LongBool)2 is true and converts back to int as 2.
		/// </summary>
		public static explicit operator LongBool(int A) { LongBool R; R.Value = A; return R; }
		public override string ToString() { return ((bool)this).ToString(); }
	}

	[StructLayout(LayoutKind.Sequential)]
	public partial struct WordBool
	{
		public short Value;
		public static implicit operator bool(WordBool A) { return A.Value != 0; }
		/// <summary>
		/// -1 as a short, so all 16 bits are set.
		/// </summary>
		public static implicit operator WordBool(bool A) { WordBool R; R.Value = (short)(A ? -1 : 0); return R; }
		public static explicit operator WordBool(int A) { WordBool R; R.Value = (short)A; return R; }
		public override string ToString() { return ((bool)this).ToString(); }
	}

	[StructLayout(LayoutKind.Sequential)]
	public partial struct ByteBool
	{
		public byte Value;
		public static implicit operator bool(ByteBool A) { return A.Value != 0; }
		public static implicit operator ByteBool(bool A) { ByteBool R; R.Value = (byte)(A ? 0xFF : 0); return R; }
		public static explicit operator ByteBool(int A) { ByteBool R; R.Value = (byte)A; return R; }
		public override string ToString() { return ((bool)this).ToString(); }
	}

	// A single-byte character of the system's ANSI code page.
	[StructLayout(LayoutKind.Sequential)]
	public partial struct AnsiChar
	{
		public byte Value;
		public static implicit operator AnsiChar(byte A) { AnsiChar R; R.Value = A; return R; }
		public static implicit operator byte(AnsiChar A) { return A.Value; }
		/// <summary>
		/// Decodes the one byte through AnsiEncoding, so the resulting char depends on the code
		/// page.
		/// </summary>
		public static explicit operator char(AnsiChar A) { return Units.System.AnsiEncoding.GetString(new[] { A.Value })[0]; }
		public override string ToString() { return ((char)this).ToString(); }
	}

	// A string of single-byte characters in the system's ANSI code page.
	public partial struct AnsiString
	{
		public byte[] Data;
		/// <summary>
		/// Null Data and an empty array both have length 0.
		/// </summary>
		public int Length { get { return Data == null ? 0 : Data.Length; } }
		/// <summary>
		/// A null string keeps Data null. An empty string gets an empty array.
		/// </summary>
		public static implicit operator AnsiString(string A) { AnsiString R; R.Data = A == null ? null : Units.System.StringToBytes(A); return R; }
		public static implicit operator string(AnsiString A) { return Units.System.BytesToString(A.Data); }
		public override string ToString() { return this; }
	}

	// A string of at most 255 single-byte characters; Data holds the length in its
	// first byte, then the characters (as the TypInfo unit reads and writes it).
	public partial struct ShortString
	{
		public byte[] Data;
		/// <summary>
		/// Longer strings are cut to 255 bytes, the most a length byte can count.
		/// </summary>
		public static implicit operator ShortString(string A) { ShortString R; R.Data = null; Units.System.StringToShortString(ref R.Data, 255, A); return R; }
		public static implicit operator string(ShortString A) { return Units.System.ShortStringToString(A.Data); }
		public override string ToString() { return this; }
	}

	// A method pointer: the method and the object it is called on.
	public partial struct TMethod
	{
		public MethodInfo Code;
		public object Data;

		public TMethod(object AData, MemberInfo ACode)
		{
			Data = AData;
			// Throws InvalidCastException when ACode is a MemberInfo that is not a method.
			Code = (MethodInfo)ACode;
		}

		// True when the method pointer points at no method (nil).
		public bool IsEmpty()
		{
			// Data is not looked at, so a pointer with an object but no method still counts as
			// empty.
			return Code == null;
		}

		public static explicit operator TMethod(Delegate A)
		{
			TMethod R;
			// A null delegate gives an empty method pointer.
			R.Code = A == null ? null : A.Method;
			R.Data = A == null ? null : A.Target;
			return R;
		}
	}

	public partial interface IInterface
	{
	}
}
