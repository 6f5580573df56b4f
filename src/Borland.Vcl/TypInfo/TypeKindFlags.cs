// The sets of type kinds that the TypInfo unit declares as constants (tkMethods,
// tkProperties, tkAny), one bit per TTypeKind as in TTypeKinds.
using System;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>
	/// Bit 0x100 is bit 8, the tkMethod bit in TypeKindFlags64 as well, and it does not fit in a
	/// byte, so this enumeration needs a ushort underneath.
	/// </summary>
	[Flags, TSetElementType(typeof(TTypeKind))]
	public enum TypeKindFlags8 : ushort
	{
		tkMethod = 0x100,
	}

	/// <summary>
	/// The 16 members here are every bit from 0x2 through 0x20000 except 0x100, so the set holds
	/// all kinds but tkUnknown (0x1) and tkMethod (0x100).
	/// </summary>
	[Flags, TSetElementType(typeof(TTypeKind))]
	public enum TypeKindFlagsWide : uint
	{
		tkInteger = 0x2u,
		tkChar = 0x4u,
		tkEnumeration = 0x8u,
		tkFloat = 0x10u,
		tkString = 0x20u,
		tkSet = 0x40u,
		tkClass = 0x80u,
		tkWChar = 0x200u,
		tkLString = 0x400u,
		tkWString = 0x800u,
		tkVariant = 0x1000u,
		tkArray = 0x2000u,
		tkRecord = 0x4000u,
		tkInterface = 0x8000u,
		tkInt64 = 0x10000u,
		tkDynArray = 0x20000u,
	}

	/// <summary>
	/// All 18 bits from 0x1 through 0x20000 are present, so the full set is 0x3FFFF.
	/// </summary>
	[Flags, TSetElementType(typeof(TTypeKind))]
	public enum TypeKindFlags64 : ulong
	{
		tkUnknown = 0x1ul,
		tkInteger = 0x2ul,
		tkChar = 0x4ul,
		tkEnumeration = 0x8ul,
		tkFloat = 0x10ul,
		tkString = 0x20ul,
		tkSet = 0x40ul,
		tkClass = 0x80ul,
		tkMethod = 0x100ul,
		tkWChar = 0x200ul,
		tkLString = 0x400ul,
		tkWString = 0x800ul,
		tkVariant = 0x1000ul,
		tkArray = 0x2000ul,
		tkRecord = 0x4000ul,
		tkInterface = 0x8000ul,
		tkInt64 = 0x10000ul,
		tkDynArray = 0x20000ul,
	}
}
