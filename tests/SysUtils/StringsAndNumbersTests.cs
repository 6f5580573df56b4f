/*
 * Exercises Format, the integer, float and boolean conversions, and the string helpers.
 * CommaDecimals builds a new TFormatSettings on every call, with a comma for decimals, a dot for
 * thousands and "EUR" as the currency string, so a test can change one field, such as
 * NegCurrFormat, without touching any other test. The culture test swaps the thread culture and
 * puts it back in a finally block.
 */
using System;
using System.Globalization;
using System.Threading;
using Borland.Vcl;
using Xunit;

namespace NetCustomUpload.Tests.SysUtils
{
	using SysUtils = Borland.Vcl.Units.SysUtils;

	public class StringsAndNumbersTests
	{
		static TFormatSettings CommaDecimals()
		{
			return new TFormatSettings { DecimalSeparator = ",", ThousandSeparator = ".", CurrencyString = "EUR" };
		}

		[Fact]
		public void FormatFillsInArgumentsAndRefusesABadSpecifier()
		{
			// %d, %s and %.2f are filled in order, and 2.5 prints with two decimals using the
			// default dot.
			Assert.Equal("3 files, a.txt, 2.50", SysUtils.Format("%d files, %s, %.2f", 3, "a.txt", 2.5));
			// "%%" yields a literal percent sign.
			Assert.Equal("100%", SysUtils.Format("%d%%", 100));
			// An unknown specifier raises the framework's FormatException, not EConvertError.
			Assert.Throws<FormatException>(() => SysUtils.Format("%z", 1));
		}

		[Fact]
		public void IntegersToAndFromText()
		{
			Assert.Equal("-42", SysUtils.IntToStr(-42));
			Assert.Equal(123, SysUtils.StrToInt("123"));
			// A "$" prefix reads hex: 0x1F is 31.
			Assert.Equal(31, SysUtils.StrToInt("$1F"));
			// Text that is not a valid integer gives back the supplied default.
			Assert.Equal(7, SysUtils.StrToIntDef("7x", 7));
			int Value;
			// The range is exactly that of int: -2147483648 is accepted, and 2147483648, one past
			// int.MaxValue, returns false.
			Assert.True(SysUtils.TryStrToInt("-2147483648", out Value));
			Assert.Equal(int.MinValue, Value);
			Assert.False(SysUtils.TryStrToInt("2147483648", out Value));
			Assert.Equal("'12a' is not a valid integer value", Assert.Throws<EConvertError>(() => SysUtils.StrToInt("12a")).Message);
		}

		[Fact]
		public void FloatsWithTheDecimalSeparatorOfFormatSettings()
		{
			Assert.Equal(1234.5, SysUtils.StrToFloat("1234,5", CommaDecimals()));
			// ffNumber groups thousands with the "." separator and shows 2 decimals.
			Assert.Equal("1.234,50", SysUtils.FloatToStrF(1234.5, TFloatFormat.ffNumber, 15, 2, CommaDecimals()));
			// 0.125 is exact in binary and rounds half away from zero, to 0,13.
			Assert.Equal("0,13", SysUtils.FloatToStrF(0.125, TFloatFormat.ffFixed, 15, 2, CommaDecimals()));
			// A precision of 2 first rounds 12.5 to two significant digits, giving 13, and then 2
			// decimals are shown.
			Assert.Equal("13,00", SysUtils.FloatToStrF(12.5, TFloatFormat.ffFixed, 2, 2, CommaDecimals()));
			// FloatToStr keeps 15 significant digits.
			Assert.Equal("0,333333333333333", SysUtils.FloatToStr(1.0 / 3, CommaDecimals()));
			Assert.Equal("0,000123456789", SysUtils.FloatToStr(0.000123456789, CommaDecimals()));
			// Very small values switch to exponent form without padding the exponent, while
			// 0.000123456789 stays in fixed form.
			Assert.Equal("1,5E-10", SysUtils.FloatToStr(1.5E-10, CommaDecimals()));
			// 0.000123 rounded to 2 decimals is 0,00.
			Assert.Equal("0,00", SysUtils.FloatToStrF(0.000123, TFloatFormat.ffFixed, 15, 2, CommaDecimals()));
			Assert.Throws<EConvertError>(() => SysUtils.StrToFloat("1.5x", CommaDecimals()));
			TFormatSettings symbolThenMinus = CommaDecimals();
			// Format 12 places the currency string, a space, then the minus sign before the
			// amount.
			symbolThenMinus.NegCurrFormat = 12;
			Assert.Equal("EUR -1,50", SysUtils.FloatToStrF(-1.5, TFloatFormat.ffCurrency, 15, 2, symbolThenMinus));
		}

		[Fact]
		public void BooleansToAndFromText()
		{
			// true maps to "-1" and false to "0".
			Assert.Equal("-1", SysUtils.BoolToStr(true));
			Assert.Equal("0", SysUtils.BoolToStr(false));
			Assert.True(SysUtils.StrToBool("true"));
			Assert.False(SysUtils.StrToBool("0"));
			Assert.Equal("'maybe' is not a valid boolean value", Assert.Throws<EConvertError>(() => SysUtils.StrToBool("maybe")).Message);
		}

		[Fact]
		public void TrimCompareQuoteAndReplace()
		{
			// Spaces, tabs, CR and LF go at both ends; the inner space stays.
			Assert.Equal("a b", SysUtils.Trim(" \t a b \r\n"));
			Assert.Equal(0, SysUtils.CompareText("Upload", "uPLOAD"));
			// The result is negative when the first text sorts first, ignoring case.
			Assert.True(SysUtils.CompareText("abc", "ABD") < 0);
			// The embedded quote is doubled and the whole text is wrapped; AnsiDequotedStr undoes
			// both steps.
			Assert.Equal("'it''s'", SysUtils.QuotedStr("it's"));
			Assert.Equal("it's", SysUtils.AnsiDequotedStr("'it''s'", '\''));
			// Text that does not start with the quote character comes back unchanged.
			Assert.Equal("plain", SysUtils.AnsiDequotedStr("plain", '"'));
			// A flags value of 0 replaces only the first match.
			Assert.Equal("a+b-c", SysUtils.StringReplace("a-b-c", "-", "+", 0));
			Assert.Equal("a+b+c", SysUtils.StringReplace("a-b-c", "-", "+", TReplaceFlags.rfReplaceAll));
			// With rfIgnoreCase, both "Ab" and "aB" match "ab".
			Assert.Equal("x-x", SysUtils.StringReplace("Ab-aB", "ab", "x", TReplaceFlags.rfReplaceAll | TReplaceFlags.rfIgnoreCase));
		}

		[Fact]
		public void PlainCaseRoutinesIgnoreATurkishCulture()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// Under Turkish culture-aware casing, 'i' uppercases to a dotted capital and 'I'
			// lowercases to a dotless i, so these checks show that the routines keep ASCII
			// results.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
			try
			{
				Assert.Equal("FILE", SysUtils.UpperCase("file"));
				Assert.Equal("file", SysUtils.LowerCase("FILE"));
				Assert.True(SysUtils.SameText("file", "FILE"));
				Assert.Equal('I', Borland.Delphi.Units.System.UpCase('i'));
			}
			finally
			{
				// The culture is restored even when an assertion fails, so later tests on this
				// thread are unaffected.
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}
}
