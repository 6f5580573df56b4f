/*
 * Exercises the date and time routines: encoding and decoding dates, leap years, month arithmetic,
 * formatting with patterns and parsing with format settings. AssertDate turns a TDateTime back
 * into year, month and day, so each test can compare against plain integers. Where the result
 * depends on locale, formatting and parsing get an explicit TFormatSettings; the other calls use
 * the global defaults.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Xunit;

namespace NetCustomUpload.Tests.SysUtils
{
	using SysUtils = Borland.Vcl.Units.SysUtils;

	public class DatesAndTimesTests
	{
		static void AssertDate(int year, int month, int day, TDateTime date)
		{
			ushort y = 0, m = 0, d = 0;
			SysUtils.DecodeDate(date, ref y, ref m, ref d);
			// The ushort parts widen to int in the array initializer, so a mismatch reports all
			// three parts together.
			Assert.Equal(new[] { year, month, day }, new int[] { y, m, d });
		}

		[Fact]
		public void EncodeAndDecodeDates()
		{
			AssertDate(2024, 2, 29, SysUtils.EncodeDate(2024, 2, 29));
			// Day numbers count from 1899-12-30 as 0, so 12-31 is 1 and 1900-01-01 is 2.
			Assert.Equal(2.0, (double)SysUtils.EncodeDate(1900, 1, 1));
			// 2023 is not a leap year, so February 29 is refused with EConvertError and this exact
			// message.
			Assert.Equal("Invalid argument to date encode", Assert.Throws<EConvertError>(() => SysUtils.EncodeDate(2023, 2, 29)).Message);
			// 2000 is divisible by 400 and so is a leap year; 1900 is divisible by 100 but not by
			// 400 and so is not.
			Assert.True(SysUtils.IsLeapYear(2000));
			Assert.False(SysUtils.IsLeapYear(1900));
			Assert.False(SysUtils.IsLeapYear(2023));
		}

		[Fact]
		public void IncMonthKeepsToTheMonthEnd()
		{
			// January 31 plus one month has no February 31, so the day clamps to the month's last
			// day, 29 in 2024.
			AssertDate(2024, 2, 29, SysUtils.IncMonth(SysUtils.EncodeDate(2024, 1, 31), 1));
			// Negative counts go back across the year boundary: January 2023 minus 2 is November
			// 2022, and day 31 clamps to 30.
			AssertDate(2022, 11, 30, SysUtils.IncMonth(SysUtils.EncodeDate(2023, 1, 31), -2));
		}

		[Fact]
		public void FormatDateTimeWithAPattern()
		{
			TDateTime moment = SysUtils.EncodeDate(2024, 3, 5) + SysUtils.EncodeTime(14, 7, 9, 0);
			Assert.Equal("2024-03-05 14:07:09", SysUtils.FormatDateTime("yyyy-mm-dd hh:nn:ss", moment));
			// "mm" right after "hh" reads as minutes (07), while the "mm" after "dd-" stays the
			// month (03).
			Assert.Equal("05-03-2024 14:07:09", SysUtils.FormatDateTime("dd-mm-yyyy hh:mm:ss", moment));
			// Single-letter specifiers drop the leading zero, giving 5, 3 and 14.
			Assert.Equal("5 3 14", SysUtils.FormatDateTime("d", moment) + " " + SysUtils.FormatDateTime("m", moment) + " " + SysUtils.FormatDateTime("h", moment));
			string[] months = "Januar Februar März April Mai Juni Juli August September Oktober November Dezember".Split(' ');
			string[] days = "So Mo Di Mi Do Fr Sa".Split(' ');
			TFormatSettings german = new TFormatSettings { DateSeparator = ".", TimeSeparator = ":", TimeAMString = "", TimePMString = "",
				ShortDateFormat = "dd.mm.yyyy", LongDateFormat = "", ShortTimeFormat = "hh:nn", LongTimeFormat = "hh.nn.ss",
				ShortMonthNames = months, LongMonthNames = months, ShortDayNames = days, LongDayNames = days };
			// 2024-03-05 is a Tuesday, so "ddd" picks index 2 of the Sunday-first day names
			// ("Di"), and "mmmm" picks zero-based index 2 of the month names ("März").
			Assert.Equal("Di, 5. März 2024", SysUtils.FormatDateTime("ddd, d. mmmm yyyy", moment, german));
			// TimeToStr uses LongTimeFormat "hh.nn.ss", so the dots come from that pattern.
			Assert.Equal("14.07.09", SysUtils.TimeToStr(moment, german));
			// With no settings given, the global LongMonthNames is used, and March sits at its
			// index 2.
			Assert.Equal("5 " + SysUtils.LongMonthNames[2], SysUtils.FormatDateTime("d mmmm", moment));
		}

		[Fact]
		public void StrToDateFollowsTheDateOrderAndSeparator()
		{
			TFormatSettings german = new TFormatSettings { ShortDateFormat = "dd.mm.yyyy", DateSeparator = "." };
			TFormatSettings american = new TFormatSettings { ShortDateFormat = "m/d/yyyy", DateSeparator = "/" };
			// The field order comes from ShortDateFormat: under "dd.mm.yyyy", "05.03.2024" is
			// March 5, while under "m/d/yyyy" the same digits read as May 3.
			AssertDate(2024, 3, 5, SysUtils.StrToDate("05.03.2024", german));
			AssertDate(2024, 5, 3, SysUtils.StrToDate("05/03/2024", american));
			// Slash-separated text does not match the German "." separator and is refused.
			Assert.Throws<EConvertError>(() => SysUtils.StrToDate("05/03/2024", german));
		}

		[Fact]
		public void StrToTimeReadsATimeAndRefusesABadOne()
		{
			// 14:30 is the fraction 14.5/24 of a day, so the values are compared to 9 decimal
			// places.
			Assert.Equal((double)SysUtils.EncodeTime(14, 30, 0, 0), (double)SysUtils.StrToTime("14:30"), 9);
			// Hour 25 and minute 99 are out of range, and the error message quotes the input text.
			Assert.Equal("'25:99' is not a valid time", Assert.Throws<EConvertError>(() => SysUtils.StrToTime("25:99")).Message);
		}
	}
}
