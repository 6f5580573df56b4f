// The class helpers through which the TypInfo unit reads the type of a property
// (a PropertyInfo or EventInfo) and the kind and data of a type.
using System;
using System.Collections;
using System.Reflection;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[TClassHelper(typeof(MemberInfo)), TUnitName("Borland.Vcl.TypInfo")]
	public class TPropInfoHelper : TClassHelperBase
	{
		// The type of the property or event; a Variant, alias or other type modifier
		// among its attributes stands in for the CLR type.
		public static Type TypeInfo(MemberInfo Self)
		{
			if (Self is PropertyInfo)
				return TypInfo.FindUniqueType(((PropertyInfo)Self).PropertyType, Self);
			if (Self is EventInfo)
				return TypInfo.FindUniqueType(((EventInfo)Self).EventHandlerType, Self);
			return null;
		}

		public static TTypeKind TypeKind(MemberInfo Self)
		{
			return TTypeInfoHelper.TypeKind(TypeInfo(Self));
		}

		public static TTypeData TypeData(MemberInfo Self)
		{
			return TTypeInfoHelper.TypeData(TypeInfo(Self));
		}
	}

	[TClassHelper(typeof(Type)), TUnitName("Borland.Vcl.TypInfo")]
	public class TTypeInfoHelper : TClassHelperBase
	{
		public static TTypeKind TypeKind(Type Self)
		{
			return TypInfo.KindOf(Self);
		}

		public static TTypeData TypeData(Type Self)
		{
			TTypeData Result = (TTypeData)TypInfo.TypeDataCache[Self];
			if (Result == null)
			{
				Result = new TTypeData(Self);
				TypInfo.TypeDataCache[Self] = Result;
			}
			return Result;
		}
	}

	// Orders property infos by name, as SortPropList and GetPropList sort them.
	[TUnitName("Borland.Vcl.TypInfo")]
	public class PropInfoComparer : IComparer
	{
		public int Compare(object A, object B)
		{
			return string.Compare(((MemberInfo)A).Name, ((MemberInfo)B).Name, StringComparison.OrdinalIgnoreCase);
		}
	}
}
