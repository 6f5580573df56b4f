// The class helper of Variant, which the Variants unit and OleVariantHelper forward to.
// In Delphi for .NET a Variant is a plain object: null is Unassigned, DBNull is Null,
// a System.Array (of any lower bounds) is a variant array, anything else a boxed value.
// The var* type codes and the coercion tables are the Variants unit's own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[TClassHelper(typeof(object)), TUnitName("Borland.Vcl.Variants")]
	public class VariantHelper : TClassHelperBase
	{
		// Custom variant types get the codes from CFirstCustomType on, in the order registered.
		const int CFirstCustomType = 0x100;
		/// <summary>
		/// Shared by every thread: each read and write below locks it. A type's code is
		/// CFirstCustomType plus its index, and nothing here removes an entry, so a code stays tied
		/// to its type.
		/// </summary>
		static readonly List<Type> CustomTypes = new List<Type>();

		// The text that VarToStr gives for Null.
		public static string NullAsStringValue = "";

		public static object Unassigned() { return null; }
		public static object Null() { return DBNull.Value; }
		/// <summary>
		/// IsEmpty and IsClear make the same test, since only null counts as Unassigned.
		/// </summary>
		public static bool IsEmpty(object AValue) { return AValue == null; }
		public static bool IsNull(object AValue) { return AValue is DBNull; }
		public static bool IsClear(object AValue) { return AValue == null; }
		public static bool IsArray(object AValue) { return AValue is Array; }
		public static void Clear(ref object AValue) { AValue = null; }

		public static object Copy(object AValue)
		{
			Array array = AValue as Array;
			// Array.Clone is shallow: a copied object array still shares its elements. Values that
			// are not arrays are returned as they are.
			return array == null ? AValue : array.Clone();
		}

		public static void VarIsEmptyError()
		{
			throw new EVariantError(EVariantError.Text(SysConst.SVarIsEmpty));
		}

		#region Type codes
		// The var type code of the values of a CLR type.
		static int TypeVarType(Type AType)
		{
			// TDateTime and Currency are checked by type first, because their type code is Object
			// and the table would not tell them apart. Any exception type maps to varError.
			if (AType == typeof(TDateTime)) return Variants.varDate;
			if (AType == typeof(Currency)) return Variants.varCurrency;
			if (typeof(Exception).IsAssignableFrom(AType)) return Variants.varError;
			lock (CustomTypes)
				if (CustomTypes.Contains(AType)) return CFirstCustomType + CustomTypes.IndexOf(AType);
			int code = (int)Type.GetTypeCode(AType);
			// A type code past the table, or a negative entry, falls back to varObject.
			int result = code < Variants.CTypeCodeToVarTypeArray.Length ? Variants.CTypeCodeToVarTypeArray[code] : -1;
			return result < 0 ? Variants.varObject : result;
		}

		// The CLR type of a var type code's values.
		static Type ClassOfVarType(int AVarType)
		{
			Type result = null;
			// Codes inside the built-in table never reach the custom list. For example, 0x101 is
			// CustomTypes[1] when at least two types are registered. An unknown code or an empty
			// table entry raises EVariantBadVarTypeError.
			if (AVarType >= 0 && AVarType < Variants.CVarTypeToClass.Length)
				result = Variants.CVarTypeToClass[AVarType];
			else
				lock (CustomTypes)
					if (AVarType >= CFirstCustomType && AVarType - CFirstCustomType < CustomTypes.Count)
						result = CustomTypes[AVarType - CFirstCustomType];
			if (result == null)
				throw new EVariantBadVarTypeError();
			return result;
		}

		public static int VarType(object AValue)
		{
			if (AValue == null) return Variants.varEmpty;
			// An array's code is varArray combined with its element type's code, whatever its
			// rank.
			if (AValue is Array) return Variants.varArray | TypeVarType(AValue.GetType().GetElementType());
			return TypeVarType(AValue.GetType());
		}

		public static string VarTypeAsText(object AValue)
		{
			return VarTypeAsText(VarType(AValue));
		}

		public static string VarTypeAsText(int AVarType)
		{
			int vt = AVarType & Variants.varTypeMask;
			// The array flag is masked off first. The name comes from the table, then from a
			// registered custom type, else from the code in hex. For example, 0x105 with two
			// custom types registered gives "$0105", or "Array $0105" when the flag is set.
			string result = vt < Variants.CVarTypeAsText.Length ? Variants.CVarTypeAsText[vt] : "";
			if (result == "" && vt >= CFirstCustomType)
				lock (CustomTypes)
					if (vt - CFirstCustomType < CustomTypes.Count) result = CustomTypes[vt - CFirstCustomType].Name;
			if (result == "") result = "$" + vt.ToString("X4");
			return (AVarType & Variants.varArray) != 0 ? "Array " + result : result;
		}

		public static int RegisterCustomVariantType(Type ASystemType)
		{
			lock (CustomTypes)
			{
				// Registering a type twice returns its existing code. A new type is refused once
				// its code would exceed varTypeMask.
				if (!CustomTypes.Contains(ASystemType))
				{
					if (CFirstCustomType + CustomTypes.Count > Variants.varTypeMask)
						throw new EVariantError(EVariantError.Text(SysConst.SVarTypeTooManyCustomTypes));
					CustomTypes.Add(ASystemType);
				}
				return CFirstCustomType + CustomTypes.IndexOf(ASystemType);
			}
		}

		// A new variant of the registered custom type of that (full) name.
		public static bool FindCustomVariantType(string AClassName, out object ACustomVariant)
		{
			ACustomVariant = null;
			Type found = null;
			// Both the short and the full name match, ignoring case, and the last match wins. The
			// instance is created outside the lock through the type's parameterless constructor.
			lock (CustomTypes)
				foreach (Type type in CustomTypes)
					if (string.Equals(type.Name, AClassName, StringComparison.OrdinalIgnoreCase) || string.Equals(type.FullName, AClassName, StringComparison.OrdinalIgnoreCase))
						found = type;
			if (found != null)
				ACustomVariant = Activator.CreateInstance(found);
			return found != null;
		}
		#endregion

		#region Conversions
		public static string ToStr(object AValue, string ANullString)
		{
			// Unassigned gives "" and Null gives ANullString. Arrays and error values cannot be
			// shown, so they raise a type cast error.
			if (AValue == null) return "";
			if (AValue is DBNull) return ANullString;
			if (AValue is Array || AValue is Exception) throw new EVariantTypeCastError();
			if (AValue is TDateTime) return DateToStr(((TDateTime)AValue).Value);
			if (AValue is DateTime) return DateToStr(((DateTime)AValue).ToOADate());
			if (AValue is Currency) return ((Currency)AValue).Value.ToString(CultureInfo.CurrentCulture);
			return Convert.ToString(AValue, CultureInfo.CurrentCulture);
		}

		// A date with its time when it has one.
		static string DateToStr(double ADate)
		{
			// A whole OLE date number such as 2.0 prints as a short date. A fraction such as 2.5
			// prints with its time as well.
			return DateTime.FromOADate(ADate).ToString(ADate == global::System.Math.Truncate(ADate) ? "d" : "G", CultureInfo.CurrentCulture);
		}

		public static object CopyAsVarType(object AValue, int AVarType)
		{
			if (AVarType == Variants.varEmpty) return null;
			// An array target must match the value's full code, flag included, and is then copied.
			// A scalar target is converted through its CLR type, raising on failure.
			if ((AVarType & Variants.varArray) != 0)
			{
				if (VarType(AValue) != AVarType) throw new EVariantTypeCastError();
				return Copy(AValue);
			}
			return CopyAsSystemType(AValue, ClassOfVarType(AVarType), true);
		}

		// The value converted to the type; a value that does not convert raises the
		// conversion error (or gives Unassigned when ARaise is false).
		public static object CopyAsSystemType(object AValue, Type ASystemType, bool ARaise)
		{
			try
			{
				return ChangeType(AValue, ASystemType);
			}
			catch (OverflowException)
			{
				if (ARaise) throw new EVariantOverflowError();
			}
			catch (Exception E)
			{
				// Format, cast and argument errors, and EVariantTypeCastError itself, become
				// EVariantTypeCastError. Other variant errors and unrelated exceptions propagate
				// unchanged. When ARaise is false, any mapped failure gives null.
				if (!(E is EVariantTypeCastError) && (E is EVariantError || !(E is FormatException || E is InvalidCastException || E is ArgumentException))) throw;
				if (ARaise) throw new EVariantTypeCastError();
			}
			return null;
		}

		static object As(object AValue, Type AType)
		{
			return CopyAsSystemType(AValue, AType, true);
		}

		static object ChangeType(object AValue, Type AType)
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			// The checks run in order, so an object or matching target returns the value itself. A
			// DBNull target always gives Null, even from Unassigned.
			if (AType == typeof(object) || AType.IsInstanceOfType(AValue)) return AValue;
			if (AType == typeof(DBNull)) return DBNull.Value;
			if (AValue is DBNull || AValue is Array || AValue is Exception) throw new EVariantTypeCastError();
			// Unassigned converts to "", OLE date 0 or a value type's default. A reference type
			// other than string cannot take it.
			if (AValue == null)
			{
				if (AType == typeof(string)) return "";
				if (AType == typeof(DateTime)) return DateTime.FromOADate(0);
				if (AType.IsValueType) return Activator.CreateInstance(AType);
				throw new EVariantTypeCastError();
			}
			if (AType == typeof(string)) return ToStr(AValue, NullAsStringValue);
			// A char is turned into a one-character string so it takes the string paths below.
			if (AValue is char) AValue = AValue.ToString();
			string s = AValue as string;
			// An error target reads the value as an int code and wraps it as a COMException.
			if (typeof(Exception).IsAssignableFrom(AType)) return FromErrorCode((int)As(AValue, typeof(int)));
			if (AType == typeof(TDateTime) || AType == typeof(DateTime))
			{
				TDateTime date;
				date.Value = s != null ? DateTime.Parse(s, culture).ToOADate() : Convert.ToDouble(Plain(AValue), culture);
				return AType == typeof(DateTime) ? (object)DateTime.FromOADate(date.Value) : date;
			}
			if (AType == typeof(Currency))
			{
				Currency amount;
				amount.Value = (decimal)ChangeType(AValue, typeof(decimal));
				return amount;
			}
			if (s != null)
			{
				bool flag;
				// Besides "True" and "False", a string converts to bool as a number that is not
				// zero: "2" gives true and "0" gives false.
				if (AType == typeof(bool)) return bool.TryParse(s, out flag) ? flag : double.Parse(s, culture) != 0;
				if (AType == typeof(char)) return s.Length == 1 ? s[0] : Convert.ToChar(s, culture);
				try
				{
					return Convert.ChangeType(s, AType, culture);
				}
				catch (FormatException)
				{
					AValue = double.Parse(s, NumberStyles.Float | NumberStyles.AllowThousands, culture);
				}
			}
			if (AType.IsEnum) return Enum.ToObject(AType, Convert.ToInt64(Plain(AValue), culture));
			return Convert.ChangeType(Plain(AValue), AType, culture);
		}

		// Dates as their OLE date numbers, Currency as its decimal value.
		static object Plain(object AValue)
		{
			if (AValue is TDateTime) return ((TDateTime)AValue).Value;
			if (AValue is DateTime) return ((DateTime)AValue).ToOADate();
			if (AValue is Currency) return ((Currency)AValue).Value;
			return AValue;
		}
		#endregion

		#region Comparisons
		static TSimpleType SimpleType(object AValue)
		{
			int vt = VarType(AValue);
			if ((vt & Variants.varArray) != 0) return TSimpleType.stErr;
			// Arrays cannot be compared, and codes beyond the table count as objects.
			return vt < Variants.CVarTypeToSimpleTypeArray.Length ? Variants.CVarTypeToSimpleTypeArray[vt] : TSimpleType.stObj;
		}

		// A value as a number; where the operands are taken as dates, a string reads as a date.
		static double AsDouble(object AValue, TSimpleType AType)
		{
			// Under date coercion a string operand is parsed as a date rather than as a number.
			return AType == TSimpleType.stDtm ? ((TDateTime)As(AValue, typeof(TDateTime))).Value : (double)As(AValue, typeof(double));
		}

		// The kind of value that two operands are both taken as.
		static TSimpleType Coerce(object ALeft, object ARight)
		{
			return Variants.CCoercionMatrix[(int)SimpleType(ALeft), (int)SimpleType(ARight)];
		}

		public static TVariantRelationship CompareValue(object ALeft, object ARight)
		{
			int order;
			// Both operands are taken as the kind the coercion matrix gives for their pair.
			TSimpleType t = Coerce(ALeft, ARight);
			switch (t)
			{
				case TSimpleType.stErr:
					throw new EVariantInvalidOpError();
				case TSimpleType.stEmp:
					return TVariantRelationship.vrEqual;
				case TSimpleType.stNul:
					// Null equals only Null.
					return ALeft is DBNull && ARight is DBNull ? TVariantRelationship.vrEqual : TVariantRelationship.vrNotEqual;
				case TSimpleType.stObj:
					// Objects are only tested for equality, so they never order as less or
					// greater.
					return Equals(ALeft, ARight) ? TVariantRelationship.vrEqual : TVariantRelationship.vrNotEqual;
				case TSimpleType.stBoo:
					order = ((bool)As(ALeft, typeof(bool))).CompareTo((bool)As(ARight, typeof(bool)));
					break;
				case TSimpleType.stDtm:
				case TSimpleType.stDbl:
					order = AsDouble(ALeft, t).CompareTo(AsDouble(ARight, t));
					break;
				case TSimpleType.stStr:
					order = string.Compare(ToStr(ALeft, NullAsStringValue), ToStr(ARight, NullAsStringValue), StringComparison.CurrentCulture);
					break;
				default:
					// The remaining kinds compare as decimals.
					order = ((decimal)As(ALeft, typeof(decimal))).CompareTo((decimal)As(ARight, typeof(decimal)));
					break;
			}
			return order == 0 ? TVariantRelationship.vrEqual : order < 0 ? TVariantRelationship.vrLessThan : TVariantRelationship.vrGreaterThan;
		}

		public static bool SameValue(object ALeft, object ARight)
		{
			return CompareValue(ALeft, ARight) == TVariantRelationship.vrEqual;
		}

		public static bool InRange(object AValue, object AMin, object AMax)
		{
			// A relationship of vrNotEqual on either side makes InRange false and leaves
			// EnsureRange's value unchanged.
			TVariantRelationship low = CompareValue(AValue, AMin), high = CompareValue(AValue, AMax);
			return (low == TVariantRelationship.vrEqual || low == TVariantRelationship.vrGreaterThan)
				&& (high == TVariantRelationship.vrEqual || high == TVariantRelationship.vrLessThan);
		}

		public static object EnsureRange(object AValue, object AMin, object AMax)
		{
			if (CompareValue(AValue, AMin) == TVariantRelationship.vrLessThan) return AMin;
			if (CompareValue(AValue, AMax) == TVariantRelationship.vrGreaterThan) return AMax;
			return AValue;
		}
		#endregion

		#region Operators
		public static object op_Trunc(object AValue)
		{
			// Truncates toward zero: -2.7 gives -2.
			return (long)global::System.Math.Truncate((double)As(AValue, typeof(double)));
		}
		#endregion

		#region Variant arrays
		// ABounds holds a low and a high bound for each dimension.
		public static object ArrayCreate(int[] ABounds, int AVarType)
		{
			return ArrayCreate(ABounds, ClassOfVarType(AVarType & Variants.varTypeMask));
		}

		public static object ArrayCreate(int[] ABounds, Type ASystemType)
		{
			// Bounds come in low/high pairs per dimension. For example, {1,3, 0,1} makes a 3 by 2
			// array with lower bounds 1 and 0. A high bound one below the low gives an empty
			// dimension, and anything lower raises.
			if (ABounds == null || ABounds.Length == 0 || ABounds.Length % 2 != 0)
				throw new EVariantArrayCreateError();
			int count = ABounds.Length / 2;
			int[] lengths = new int[count], lows = new int[count];
			for (int i = 0; i < count; i++)
			{
				lows[i] = ABounds[2 * i];
				lengths[i] = ABounds[2 * i + 1] - lows[i] + 1;
				if (lengths[i] < 0) throw new EVariantArrayCreateError();
			}
			return Array.CreateInstance(ASystemType, lengths, lows);
		}

		public static object ArrayOf(object[] AValues)
		{
			// The result is a fresh array, so later changes to AValues do not show in it.
			return AValues == null ? new object[0] : (object[])AValues.Clone();
		}

		public static bool ArrayElementsType(object AValue, out int AVarType)
		{
			// The element code is given without the array flag. A non-array gives varUndefined and
			// false.
			AVarType = AValue is Array ? VarType(AValue) & Variants.varTypeMask : Variants.varUndefined;
			return AValue is Array;
		}

		public static int ArrayElementsType(object AValue)
		{
			int result;
			ArrayElementsType(AValue, out result);
			return result;
		}

		static Array AsArray(object AValue)
		{
			Array result = AValue as Array;
			if (result == null) throw new EVariantInvalidArgError();
			return result;
		}

		public static int ArrayDimCount(object AValue)
		{
			return AValue is Array ? ((Array)AValue).Rank : 0;
		}

		public static int ArrayLowBound(object AValue, int ADim)
		{
			Array array = AsArray(AValue);
			// Dimensions are numbered from 1 here but from 0 in System.Array.
			if (ADim < 1 || ADim > array.Rank) throw new EVariantBadIndexError();
			return array.GetLowerBound(ADim - 1);
		}

		public static int ArrayHighBound(object AValue, int ADim)
		{
			Array array = AsArray(AValue);
			if (ADim < 1 || ADim > array.Rank) throw new EVariantBadIndexError();
			return array.GetUpperBound(ADim - 1);
		}

		// The array, when the indices are within its bounds.
		static Array Indexed(object AValue, int[] AIndices)
		{
			Array result = AsArray(AValue);
			// Exactly one index per dimension is needed, each within its bounds. A wrong index
			// raises EVariantBadIndexError instead of the CLR's own exception.
			if (AIndices == null || AIndices.Length != result.Rank) throw new EVariantBadIndexError();
			for (int i = 0; i < AIndices.Length; i++)
				if (AIndices[i] < result.GetLowerBound(i) || AIndices[i] > result.GetUpperBound(i))
					throw new EVariantBadIndexError();
			return result;
		}

		// An element never written of a string array reads as an empty string.
		public static object ArrayGetElement(object AValue, int[] AIndices)
		{
			Array array = Indexed(AValue, AIndices);
			object result = array.GetValue(AIndices);
			// A string element that was never written is null, so it is read as "".
			return result == null && array.GetType().GetElementType() == typeof(string) ? "" : result;
		}

		public static void ArrayPutElement(object AValue, object AData, int[] AIndices)
		{
			Array array = Indexed(AValue, AIndices);
			// The data is converted to the element type first, so a value that does not fit raises
			// a variant conversion error.
			array.SetValue(As(AData, array.GetType().GetElementType()), AIndices);
		}

		#endregion

		#region Errors
		// An error variant is an exception; one made from a code carries it as its HResult.
		public static bool IsError(object AValue)
		{
			return AValue is Exception;
		}

		public static bool IsError(object AValue, out int AResult)
		{
			Exception error = AValue as Exception;
			// A value that is not an error gives the code 0.
			AResult = error == null ? 0 : error.HResult;
			return error != null;
		}

		public static bool IsError(object AValue, out Exception AException)
		{
			AException = AValue as Exception;
			return AException != null;
		}

		public static object FromErrorCode(int AResult)
		{
			// The code travels as the COMException's HResult, so IsError with an int result gives
			// it back.
			return new COMException(null, AResult);
		}

		public static object FromException(Exception AException)
		{
			return AException;
		}

		public static Exception ToException(object AValue)
		{
			// Only an error variant converts, and anything else raises a type cast error.
			if (!(AValue is Exception)) throw new EVariantTypeCastError();
			return (Exception)AValue;
		}
		#endregion
	}
}
