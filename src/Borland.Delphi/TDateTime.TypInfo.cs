// TDateTime converts as its OLE date number (to DateTime as the moment it stands for),
// so that the Convert routines that TypInfo's SetPropValue calls take it like a Double.
using System;

namespace Borland.Delphi
{
	public partial struct TDateTime : IConvertible
	{
		/// <summary>
		/// Number boxes the double Value, so the numeric conversions behave as a double's do. For
		/// example, ToInt32 of 1.75 gives 2, because Convert rounds a double to the nearest
		/// integer.
		/// </summary>
		IConvertible Number { get { return Value; } }

		TypeCode IConvertible.GetTypeCode() { return TypeCode.Object; }
		bool IConvertible.ToBoolean(IFormatProvider P) { return Number.ToBoolean(P); }
		byte IConvertible.ToByte(IFormatProvider P) { return Number.ToByte(P); }
		char IConvertible.ToChar(IFormatProvider P) { return Number.ToChar(P); }
		/// <summary>
		/// A double's own ToDateTime throws InvalidCastException, so this goes through
		/// DateTime.FromOADate instead. For example, 2.5 becomes two days after the epoch, at noon.
		/// </summary>
		DateTime IConvertible.ToDateTime(IFormatProvider P) { return (DateTime)this; }
		decimal IConvertible.ToDecimal(IFormatProvider P) { return Number.ToDecimal(P); }
		double IConvertible.ToDouble(IFormatProvider P) { return Value; }
		short IConvertible.ToInt16(IFormatProvider P) { return Number.ToInt16(P); }
		int IConvertible.ToInt32(IFormatProvider P) { return Number.ToInt32(P); }
		long IConvertible.ToInt64(IFormatProvider P) { return Number.ToInt64(P); }
		sbyte IConvertible.ToSByte(IFormatProvider P) { return Number.ToSByte(P); }
		float IConvertible.ToSingle(IFormatProvider P) { return Number.ToSingle(P); }
		/// <summary>
		/// Formats the moment with the provider's default date and time pattern, not the number.
		/// </summary>
		string IConvertible.ToString(IFormatProvider P) { return ((DateTime)this).ToString(P); }
		/// <summary>
		/// Asking for TDateTime itself gives back this struct boxed, so a ChangeType to TDateTime
		/// keeps it. Other targets go through the double.
		/// </summary>
		object IConvertible.ToType(Type T, IFormatProvider P) { return T == typeof(TDateTime) ? this : Number.ToType(T, P); }
		ushort IConvertible.ToUInt16(IFormatProvider P) { return Number.ToUInt16(P); }
		uint IConvertible.ToUInt32(IFormatProvider P) { return Number.ToUInt32(P); }
		ulong IConvertible.ToUInt64(IFormatProvider P) { return Number.ToUInt64(P); }
	}
}
