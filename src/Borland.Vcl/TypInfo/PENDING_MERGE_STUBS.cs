// TEMPORARY: stand-ins for the names that TypInfo.cs uses from other areas, so that the
// TypInfo unit builds and can be tested on its own branch. Signatures only: every body
// throws. The merge deletes this file and uses the real declarations instead.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Delphi
{
	// SysUtils area.
	public partial struct TDateTime
	{
		public static explicit operator double(TDateTime A) { throw new NotImplementedException(); }
		public static explicit operator TDateTime(double A) { throw new NotImplementedException(); }
	}

	// SysUtils area.
	public partial struct Currency
	{
		public static explicit operator double(Currency A) { throw new NotImplementedException(); }
		public static explicit operator Currency(double A) { throw new NotImplementedException(); }
	}
}

namespace Borland.Vcl
{
	// src/System/Classes.cs (out of the build): copied as they stand there.
	public enum TTypeKind : byte
	{
		tkUnknown = 0,
		tkInteger = 1,
		tkChar = 2,
		tkEnumeration = 3,
		tkFloat = 4,
		tkString = 5,
		tkSet = 6,
		tkClass = 7,
		tkMethod = 8,
		tkWChar = 9,
		tkLString = 10,
		tkWString = 11,
		tkVariant = 12,
		tkArray = 13,
		tkRecord = 14,
		tkInterface = 15,
		tkInt64 = 16,
		tkDynArray = 17,
	}

	[Serializable]
	[TSetElementType(typeof(TTypeKind))]
	[Flags]
	public enum TTypeKinds : uint
	{
		tkUnknown = 1u,
		tkInteger = 2u,
		tkChar = 4u,
		tkEnumeration = 8u,
		tkFloat = 16u,
		tkString = 32u,
		tkSet = 64u,
		tkClass = 128u,
		tkMethod = 256u,
		tkWChar = 512u,
		tkLString = 1024u,
		tkWString = 2048u,
		tkVariant = 4096u,
		tkArray = 8192u,
		tkRecord = 16384u,
		tkInterface = 32768u,
		tkInt64 = 65536u,
		tkDynArray = 131072u,
	}

	// src/C_/NetCustomUpload/Src/Vcl.Comobj_TLB.cs (Windows/COM area).
	public interface IProxyTypInfoSupport
	{
		bool GetMethodProp(object AInstance, MemberInfo APropInfo, out TMethod AMethod);
		bool SetMethodProp(object AInstance, MemberInfo APropInfo, [In] TMethod AMethod);
	}

	// SysUtils area.
	public static class ExceptionHelper
	{
		public static Exception CreateFmt(ClassReference Self, string Msg, params object[] Args) { throw new NotImplementedException(); }
	}

}

namespace Borland.Vcl.Units
{
	// SysUtils area.
	public sealed partial class SysUtils
	{
		public static bool StrToBool(string S, bool StrOnlyTest = false) { throw new NotImplementedException(); }
		public static int StrToInt(string S) { throw new NotImplementedException(); }
	}

	// StrUtils area.
	public sealed class StrUtils
	{
		public static bool StartsStr(string ASubText, string AText) { throw new NotImplementedException(); }
		public static bool EndsStr(string ASubText, string AText) { throw new NotImplementedException(); }
	}

}
