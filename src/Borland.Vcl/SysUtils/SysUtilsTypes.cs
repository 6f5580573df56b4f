// The types of the SysUtils unit.
using System;
using Borland.Delphi;

namespace Borland.Vcl
{
	// The locale settings that the formatting and parsing routines take in place of the
	// unit's global variables of the same names.
	public struct TFormatSettings
	{
		public string CurrencyString;
		public byte CurrencyFormat;
		public byte NegCurrFormat;
		public string ThousandSeparator;
		public string DecimalSeparator;
		public byte CurrencyDecimals;
		public string DateSeparator;
		public string TimeSeparator;
		public string ListSeparator;
		public string ShortDateFormat;
		public string LongDateFormat;
		public string TimeAMString;
		public string TimePMString;
		public string ShortTimeFormat;
		public string LongTimeFormat;
		public ushort TwoDigitYearCenturyWindow;
		/// <summary>
		/// Backing arrays for the name properties. Each stays null until its property is first
		/// read.
		/// </summary>
		string[] FShortMonthNames, FLongMonthNames, FShortDayNames, FLongDayNames;

		// The names of the months (12) and of the days (7, Sunday first), made on first use.
		public string[] ShortMonthNames { get { return FShortMonthNames ?? (FShortMonthNames = new string[12]); } set { FShortMonthNames = value; } }
		/// <summary>
		/// TFormatSettings is a struct. A copy taken before the first read gets its own array,
		/// while copies taken after share one, so an element changed through one shows in the
		/// others. Setting null makes the next read create a fresh empty array.
		/// </summary>
		public string[] LongMonthNames { get { return FLongMonthNames ?? (FLongMonthNames = new string[12]); } set { FLongMonthNames = value; } }
		public string[] ShortDayNames { get { return FShortDayNames ?? (FShortDayNames = new string[7]); } set { FShortDayNames = value; } }
		public string[] LongDayNames { get { return FLongDayNames ?? (FLongDayNames = new string[7]); } set { FLongDayNames = value; } }
	}

	// A date and time as the days since 0001-01-01 (Date, from 1) and the milliseconds since midnight.
	public struct TTimeStamp
	{
		/// <summary>
		/// Milliseconds since midnight, from 0 to 86,399,999 (24 × 3,600,000 − 1). Noon is
		/// 43,200,000.
		/// </summary>
		public int Time;
		public int Date;
	}

	// What the system's locale is: its identifier, primary and sub language, and whether
	// it writes right to left (MiddleEast) or uses double-byte characters (FarEast).
	public struct TSysLocale
	{
		public int DefaultLCID;
		public int PriLangID;
		public int SubLangID;
		public bool FarEast;
		public bool MiddleEast;
	}

	// The languages that the system knows (SysUtils.Languages).
	[TUnitName("Borland.Vcl.SysUtils")]
	public class TLanguages
	{
	}

	// How lines end: LF alone or CR LF.
	public enum TTextLineBreakStyle : byte
	{
		tlbsLF = 0,
		tlbsCRLF = 1,
	}

	// The text that TryStrToBool matches against the boolean strings.
	public struct StringHolder
	{
		public string Text;
	}

	// A set of the characters '(' .. '/' (bit 0 is '('): SwitchChars holds '-' and '/'.
	[Flags]
	public enum TSwitchCharSet : byte
	{
	}
}
