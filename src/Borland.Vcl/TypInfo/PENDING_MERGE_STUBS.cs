// TEMPORARY: stand-ins for the names that TypInfo.cs uses from other areas, so that the
// TypInfo unit builds and can be tested on its own branch. The SysUtils and StrUtils
// stand-ins went with the sysutils merge; what is left waits for System/Classes.cs and COM.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;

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
}
