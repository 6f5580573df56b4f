// The attributes that the Delphi for .NET compiler puts on declarations to keep
// what the CLR's own metadata cannot say: the unit a type comes from, alias types,
// set element and subrange types, method kinds, resource-string keys.
using System;

namespace Borland.Delphi
{
	public enum MethodKind : uint
	{
		mkProcedure, mkFunction, mkConstructor, mkDestructor, mkClassProcedure,
		mkClassFunction, mkClassConstructor, mkOperatorOverload, mkSafeProcedure, mkSafeFunction,
		mkProperty
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class TUnitNameAttribute : Attribute
	{
		public readonly string UnitName;
		public TUnitNameAttribute(string AUnitName) { UnitName = AUnitName; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class TResourceKeyStringAttribute : Attribute
	{
	}

	public partial class TAliasTypeBase : Attribute
	{
		public readonly Type AliasedType;
		public TAliasTypeBase(Type AType) { AliasedType = AType; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TAliasTypeAttribute : TAliasTypeBase
	{
		public TAliasTypeAttribute(Type AType) : base(AType) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TSetElementTypeAttribute : Attribute
	{
		public readonly Type ElementType;
		public TSetElementTypeAttribute(Type AType) { ElementType = AType; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TSubrangeAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TInt32SubrangeAttribute : Attribute
	{
		public readonly int MinValue, MaxValue;
		public readonly Type BaseType;
		public TInt32SubrangeAttribute(int AMin, int AMax, Type ABaseType) { MinValue = AMin; MaxValue = AMax; BaseType = ABaseType; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TUInt32SubrangeAttribute : Attribute
	{
		public readonly uint MinValue, MaxValue;
		public readonly Type BaseType;
		public TUInt32SubrangeAttribute(uint AMin, uint AMax, Type ABaseType) { MinValue = AMin; MaxValue = AMax; BaseType = ABaseType; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TShortStringAttribute : Attribute
	{
		public readonly int Size;
		public TShortStringAttribute(int ASize) { Size = ASize; }
	}

	// The kind of a Delphi method: a class method takes its class reference as Self.
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class TMethodAttribute : Attribute
	{
		public readonly MethodKind Kind;
		public TMethodAttribute(uint AKind) { Kind = (MethodKind)AKind; }
		public TMethodAttribute(MethodKind AKind) { Kind = AKind; }
	}

	// The Delphi name of a constructor that the CLR knows only as .ctor.
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	public sealed class TIdentifierAttribute : Attribute
	{
		public readonly string Identifier;
		public TIdentifierAttribute(string AIdentifier) { Identifier = AIdentifier; }
	}

	// Marks a value of Delphi's 80-bit Extended type, carried as a double.
	[AttributeUsage(AttributeTargets.All)]
	public sealed class ExtendedAttribute : Attribute
	{
	}

	// Marks a class helper and the class it helps.
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class TClassHelperAttribute : Attribute
	{
		public readonly Type HelpedType;
		public TClassHelperAttribute(Type AType) { HelpedType = AType; }
	}

	public class TClassHelperBase
	{
	}

	// Tells two types apart that the CLR would see as one (Variant and OleVariant).
	[AttributeUsage(AttributeTargets.All)]
	public partial class TUniqueTypeModifier : Attribute
	{
	}
}
