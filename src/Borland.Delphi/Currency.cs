// Delphi's Currency: a fixed-point number with four decimals, from
// -922337203685477.5808 to 922337203685477.5807.
using System;
using System.Globalization;

namespace Borland.Delphi
{
	public partial struct Currency
	{
		public decimal Value;

		public static implicit operator decimal(Currency A) { return A.Value; }
		public static implicit operator Currency(decimal A) { Currency R; R.Value = decimal.Round(A, 4); return R; }
		public static explicit operator double(Currency A) { return (double)A.Value; }

		// A double beyond what a decimal holds gives the decimal's bound, which lies
		// outside MinValue..MaxValue, so that range checks can catch it.
		public static explicit operator Currency(double A)
		{
			if (A > -7.9e28 && A < 7.9e28)
				return (decimal)A;
			return A > 0 ? decimal.MaxValue : decimal.MinValue;
		}

		public static Currency MinValue() { return -922337203685477.5808m; }
		public static Currency MaxValue() { return 922337203685477.5807m; }

		public static bool TryParse(string S, NumberStyles Style, IFormatProvider Provider, out Currency Value)
		{
			decimal D;
			bool Result = decimal.TryParse(S, Style, Provider, out D) && D >= MinValue() && D <= MaxValue();
			Value = Result ? D : 0m;
			return Result;
		}

		// The format of the general form: no more decimals than the value has.
		public string GeneralFormatString() { return "0.####"; }

		public string ToString(string Format, IFormatProvider Provider) { return Value.ToString(Format, Provider); }

		public override string ToString() { return Value.ToString(CultureInfo.CurrentCulture); }
	}
}
