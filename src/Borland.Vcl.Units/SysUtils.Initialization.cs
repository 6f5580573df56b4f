// The SysUtils unit's class constructor: it runs the units SysUtils uses, makes the
// arrays of the unit's variables and runs the unit's initialization (InitializeUnits).
// Off Windows that initialization cannot ask Win32 for the platform and the code page
// (InitPlatformId, InitSysLocale), so there the paths, the locale and the format
// settings come from the CLR's current culture alone.
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
	public sealed partial class SysUtils
	{
		static SysUtils()
		{
			// The class constructors of System and SysConst run before any field here is set, so
			// their statics exist when this constructor or InitializeUnits reads them.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
			PlainBoolStrs = new string[] { "0", "-1" };
			// The name arrays are made here because InitCultureSettings copies into them and does
			// not allocate them.
			ShortMonthNames = new string[12];
			LongMonthNames = new string[12];
			ShortDayNames = new string[7];
			LongDayNames = new string[7];
			LeadBytes = new byte[32];
			HexDisplayPrefix = "$";
			TwoDigitYearCenturyWindow = 50;
			// Only Win32NT takes the Win32-based initialization. Every other platform takes the
			// culture-only path below.
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				InitializeUnits();
			else
			{
				Borland.Delphi.Units.System.TraditionalClassNames = true;
				Borland.Delphi.Units.System.VCLInitLocaleOverride = InitLocaleOverride;
				InitFileChars();
				// The format variables are read once, from the culture of the thread that first
				// touches SysUtils.
				InitCultureSettings(Thread.CurrentThread.CurrentCulture);
			}
		}

		// What GetFormatSettings does, without the Win32 part of InitSysLocale.
		static void InitCultureSettings(CultureInfo Culture)
		{
			NumberFormatInfo Number = Culture.NumberFormat;
			DateTimeFormatInfo Dates = Culture.DateTimeFormat;
			SysLocale.DefaultLCID = Culture.LCID;
			// LCID bits 0-9 hold the primary language and bits 10-15 hold the sublanguage. For
			// example, 0x0409 gives PriLangID 9 and SubLangID 1.
			SysLocale.PriLangID = Culture.LCID & 1023;
			SysLocale.SubLangID = (Culture.LCID & 65535) >> 10;
			CurrencyString = Number.CurrencySymbol;
			CurrencyFormat = (byte)Number.CurrencyPositivePattern;
			NegCurrFormat = (byte)Number.CurrencyNegativePattern;
			ThousandSeparator = Number.NumberGroupSeparator;
			DecimalSeparator = Number.NumberDecimalSeparator;
			CurrencyDecimals = (byte)Number.CurrencyDecimalDigits;
			DateSeparator = Dates.DateSeparator;
			TimeSeparator = Dates.TimeSeparator;
			TimeAMString = Dates.AMDesignator;
			TimePMString = Dates.PMDesignator;
			ShortDateFormat = ConvertClrDateTimeFormat(Dates.ShortDatePattern);
			LongDateFormat = ConvertClrDateTimeFormat(Dates.LongDatePattern);
			ShortTimeFormat = ConvertClrDateTimeFormat(Dates.ShortTimePattern);
			LongTimeFormat = ConvertClrDateTimeFormat(Dates.LongTimePattern);
			// The CLR month arrays have 13 entries, so only the first 12 are copied.
			Array.Copy(Dates.AbbreviatedMonthNames, ShortMonthNames, 12);
			Array.Copy(Dates.MonthNames, LongMonthNames, 12);
			Array.Copy(Dates.AbbreviatedDayNames, ShortDayNames, 7);
			Array.Copy(Dates.DayNames, LongDayNames, 7);
			ListSeparator = Culture.TextInfo.ListSeparator;
		}
	}
}
