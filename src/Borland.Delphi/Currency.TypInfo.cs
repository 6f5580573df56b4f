// Currency converts as its decimal value, so that the Convert routines that TypInfo's
// SetPropValue calls take it like a number.
using System;

namespace Borland.Delphi
{
	public partial struct Currency : IConvertible
	{
		/// <summary>
		/// Number boxes the decimal Value, so every conversion below that is not special-cased
		/// behaves as the decimal's own does, including throwing when the value lies outside the
		/// target type's range.
		/// </summary>
		IConvertible Number { get { return Value; } }

		TypeCode IConvertible.GetTypeCode() { return TypeCode.Object; }
		bool IConvertible.ToBoolean(IFormatProvider P) { return Number.ToBoolean(P); }
		byte IConvertible.ToByte(IFormatProvider P) { return Number.ToByte(P); }
		char IConvertible.ToChar(IFormatProvider P) { return Number.ToChar(P); }
		DateTime IConvertible.ToDateTime(IFormatProvider P) { return Number.ToDateTime(P); }
		decimal IConvertible.ToDecimal(IFormatProvider P) { return Value; }
		double IConvertible.ToDouble(IFormatProvider P) { return Number.ToDouble(P); }
		short IConvertible.ToInt16(IFormatProvider P) { return Number.ToInt16(P); }
		int IConvertible.ToInt32(IFormatProvider P) { return Number.ToInt32(P); }
		long IConvertible.ToInt64(IFormatProvider P) { return Number.ToInt64(P); }
		sbyte IConvertible.ToSByte(IFormatProvider P) { return Number.ToSByte(P); }
		float IConvertible.ToSingle(IFormatProvider P) { return Number.ToSingle(P); }
		/// <summary>
		/// Formats the plain decimal with the provider, so a culture with a comma separator turns
		/// 1.5 into "1,5". GeneralFormatString is not applied here.
		/// </summary>
		string IConvertible.ToString(IFormatProvider P) { return Value.ToString(P); }
		/// <summary>
		/// Asking for Currency itself gives back this struct boxed, so Convert.ChangeType to
		/// Currency keeps the value. Any other target type goes through the decimal.
		/// </summary>
		object IConvertible.ToType(Type T, IFormatProvider P) { return T == typeof(Currency) ? this : Number.ToType(T, P); }
		ushort IConvertible.ToUInt16(IFormatProvider P) { return Number.ToUInt16(P); }
		uint IConvertible.ToUInt32(IFormatProvider P) { return Number.ToUInt32(P); }
		ulong IConvertible.ToUInt64(IFormatProvider P) { return Number.ToUInt64(P); }
	}
}
