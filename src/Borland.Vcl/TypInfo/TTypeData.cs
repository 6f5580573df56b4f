// What the TypInfo unit tells about a type beyond its kind: the range of an ordinal
// type and the element type of a set type.
using System;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[TUnitName("Borland.Vcl.TypInfo")]
	public class TTypeData
	{
		readonly Type FTypeInfo;
		readonly long FMinValue, FMaxValue;

		public TTypeData(Type ATypeInfo)
		{
			FTypeInfo = ATypeInfo;
			Type ImplType = TypInfo.FindImplType(ATypeInfo);
			object[] Attrs = ATypeInfo.GetCustomAttributes(typeof(TInt32SubrangeAttribute), false);
			object[] UAttrs = ATypeInfo.GetCustomAttributes(typeof(TUInt32SubrangeAttribute), false);
			if (Attrs.Length > 0)
			{
				FMinValue = ((TInt32SubrangeAttribute)Attrs[0]).MinValue;
				FMaxValue = ((TInt32SubrangeAttribute)Attrs[0]).MaxValue;
			}
			else if (UAttrs.Length > 0)
			{
				FMinValue = ((TUInt32SubrangeAttribute)UAttrs[0]).MinValue;
				FMaxValue = ((TUInt32SubrangeAttribute)UAttrs[0]).MaxValue;
			}
			else if (ImplType.IsEnum)
			{
				bool First = true;
				foreach (object Value in Enum.GetValues(ImplType))
				{
					long V = Convert.ToInt64(Value);
					if (First || V < FMinValue)
						FMinValue = V;
					if (First || V > FMaxValue)
						FMaxValue = V;
					First = false;
				}
			}
			else if (ImplType.Equals(typeof(AnsiChar)))
			{
				FMaxValue = byte.MaxValue;
			}
			else
				switch (Type.GetTypeCode(ImplType))
				{
					case TypeCode.Boolean: FMaxValue = 1; break;
					case TypeCode.SByte: FMinValue = sbyte.MinValue; FMaxValue = sbyte.MaxValue; break;
					case TypeCode.Byte: FMaxValue = byte.MaxValue; break;
					case TypeCode.Int16: FMinValue = short.MinValue; FMaxValue = short.MaxValue; break;
					case TypeCode.UInt16: case TypeCode.Char: FMaxValue = ushort.MaxValue; break;
					case TypeCode.Int32: FMinValue = int.MinValue; FMaxValue = int.MaxValue; break;
					case TypeCode.UInt32: FMaxValue = uint.MaxValue; break;
					case TypeCode.Int64: FMinValue = long.MinValue; FMaxValue = long.MaxValue; break;
					case TypeCode.UInt64: FMaxValue = long.MaxValue; break;
				}
		}

		// The element type of a set type: the type that its TSetElementType attribute
		// names, else the flags enumeration itself; null for a type that is no set.
		public Type CompType()
		{
			if (TypInfo.KindOf(FTypeInfo) != TTypeKind.tkSet)
				return null;
			return TypInfo.GetSetEnumType(FTypeInfo) ?? FTypeInfo;
		}

		// The lowest and highest value of an ordinal type as 32-bit integers (so the
		// highest value of a LongWord reads as -1), and as 64-bit integers (a UInt64
		// reaching as far as an Int64 does).
		public int MinValue()
		{
			return (int)FMinValue;
		}

		public int MaxValue()
		{
			return (int)FMaxValue;
		}

		public long MinInt64Value()
		{
			return FMinValue;
		}

		public long MaxInt64Value()
		{
			return FMaxValue;
		}
	}
}
