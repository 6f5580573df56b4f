/*
 * Converts floating-point and Currency values to text, converts between TDateTime, timestamps,
 * millisecond counts and system-time records, and parses date and time text. The number formatters
 * turn a TFloatFormat, a precision and a digit count into a .NET custom numeric pattern, then add
 * currency symbols through AddCurrencySymbol or AddNegCurrencySymbol. Date and time output goes
 * through DateTimeToString, using a format taken from the class-level ShortDateFormat or
 * LongTimeFormat, from a TFormatSettings, or from a provider's DateTimeFormatInfo converted by
 * ConvertClrDateTimeFormat. Parsing is done by ScanDate and ScanTime, which are built on
 * ScanBlanks, ScanNumber and ScanString; these share a 1-based position that each step moves
 * forward. Overloads without settings or a provider read class-level fields such as DateSeparator,
 * TimeSeparator and TwoDigitYearCenturyWindow.
 */
using Borland.Delphi;
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;

namespace Borland.Vcl.Units
{

    public sealed partial class SysUtils
    {

        //---------------------------------------------------------------------------
        private static double CheckFiniteValue(double Value)
        {
            // Passes finite values through unchanged and throws OverflowException for NaN or
            // either infinity, so callers can wrap an intermediate result in place instead of
            // writing a separate check.
            if (double.IsNaN(Value) || double.IsInfinity(Value))
            {
                throw new OverflowException();
            }
            return Value;
        }

        //---------------------------------------------------------------------------
        public static string FloatToStrF(
            [Extended]
            double Value, TFloatFormat Format, int Precision, int Digits, IFormatProvider Provider)
        {
            // Decimals is the number of fractional digits the pattern itself produces, while
            // Digits is the number of fractional digits wanted in the result; any gap between them
            // is filled with zeros after formatting.
            int Decimals;
            bool UseExponent;
            double Magnitude;
            string Text;
            string Pattern = "";
            // Only the fixed-point branch below clears this flag, and the flag later gates both
            // the zero padding and the currency symbols.
            UseExponent = true;
            Decimals = Digits;
            if (Format == TFloatFormat.ffExponent)
            {
                // An exponent always has at least one digit; with Precision 4 and Digits 2 the
                // pattern is "0.000E+00", which always shows the exponent sign.
                if (Digits <= 0)
                {
                    Digits = 1;
                }
                Pattern = "0." + Borland.Delphi.Units.System.StringOfChar('0', Precision - 1) + "E+" + Borland.Delphi.Units.System.StringOfChar('0', Digits);
            }
            else
            {
                if (Value == 0)
                {
                    // Zero has no logarithm, so its magnitude is forced to 0 and zero always takes
                    // the fixed-point branch.
                    Magnitude = 0;
                }
                else
                {
                    // Magnitude is the decimal exponent of the leading digit: for 1234.5, Log10 is
                    // about 3.09 and the floor is 3; for 0.05 it is -2. The inner check rejects
                    // NaN and infinities before Log10 is called.
                    Magnitude = CheckFiniteValue(System.Math.Floor(System.Math.Log10(CheckFiniteValue(System.Math.Abs(Value)))));
                }
                // Scientific notation is used when the integer part has more digits than Precision
                // allows, or, in ffGeneral only, when the magnitude is -6 or lower. The '#'
                // mantissa digits drop trailing zeros, and "E-0" shows a sign only for negative
                // exponents.
                if (Magnitude >= Precision || (Format == TFloatFormat.ffGeneral && Magnitude < -5))
                {
                    Pattern = "0." + Borland.Delphi.Units.System.StringOfChar('#', Precision - 1) + "E-0";
                }
                else
                {
                    UseExponent = false;
                    // The fractional digits are what the precision leaves after the integer
                    // digits: Precision 15 with Magnitude 3 gives 11. For values below 1,
                    // Magnitude is negative and Decimals exceeds Precision - 1; for example 0.05
                    // gives 16.
                    Decimals = (int)(Precision - Borland.Delphi.Units.System.Trunc(Magnitude) - 1L);
                    if (Format == TFloatFormat.ffGeneral)
                    {
                        // ffGeneral uses optional '#' digits, so trailing zeros vanish, and it
                        // sets Digits equal to Decimals so that no padding is added afterwards.
                        Pattern = Borland.Delphi.Units.System.StringOfChar('#', Decimals);
                        Digits = Decimals;
                    }
                    else
                    {
                        // The fraction is capped at the smaller of the requested Digits and what
                        // the precision allows. Example: with Value 1234.5, Precision 5 and Digits
                        // 4, Decimals becomes 1, the pattern is "0.0", and three zeros are
                        // appended later to give "1234.5000".
                        if (Digits < Decimals)
                        {
                            Decimals = Digits;
                        }
                        Pattern = Borland.Delphi.Units.System.StringOfChar('0', Decimals);
                    }
                    // This range test depends on the declared order of TFloatFormat: every member
                    // from ffNumber through ffCurrency gets group separators from the "#,0."
                    // prefix.
                    if (Format >= TFloatFormat.ffNumber && Format <= TFloatFormat.ffCurrency)
                    {
                        Pattern = "#,0." + Pattern;
                    }
                    else
                    {
                        Pattern = "0." + Pattern;
                    }
                }
            }
            // A negative ffCurrency value on the fixed-point path is formatted as its absolute
            // value, because AddNegCurrencySymbol places the sign. Every other case formats Value
            // as it is, so the pattern prints any minus sign.
            if (UseExponent || Value >= 0 || Format != TFloatFormat.ffCurrency)
            {
                Text = Value.ToString(Pattern, Provider);
            }
            else
            {
                Text = CheckFiniteValue(-Value).ToString(Pattern, Provider);
            }
            if (!UseExponent)
            {
                // Padding applies only when Digits asked for more fractional digits than the
                // precision left room for.
                if (Digits > Decimals)
                {
                    // When Decimals is 0 the "0." pattern yields no decimal separator, so the
                    // provider's NumberDecimalSeparator is added before the zeros. Example:
                    // ffFixed, Precision 3, Value 123, Digits 2 gives Magnitude 2 and Decimals 0,
                    // then "123" becomes "123.00".
                    if (Decimals == 0)
                    {
                        Text = Text + NumberFormatInfo.GetInstance(Provider).NumberDecimalSeparator + Borland.Delphi.Units.System.StringOfChar('0', Digits - Decimals);
                    }
                    else
                    {
                        Text = Text + Borland.Delphi.Units.System.StringOfChar('0', Digits - Decimals);
                    }
                }
                // Currency symbols are added only on the fixed-point path, so an ffCurrency value
                // that switched to scientific notation gets no symbol.
                if (Format == TFloatFormat.ffCurrency)
                {
                    // The sign test uses the original Value, because Text may already hold the
                    // absolute value.
                    if (Value >= 0)
                    {
                        Text = AddCurrencySymbol(Text, Provider);
                    }
                    else
                    {
                        Text = AddNegCurrencySymbol(Text, Provider);
                    }
                }
            }
            return Text;
        }

        //---------------------------------------------------------------------------
        public static string CurrToStr(Currency Value)
        {
            string CurrToStrRet = default;
            // ffGeneral ignores the digit count, so the 0 passed here has no effect.
            CurrToStrRet = CurrToStrF(Value, TFloatFormat.ffGeneral, 0);
            return CurrToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string CurrToStr(Currency Value, [In]
        TFormatSettings FormatSettings)
        {
            string CurrToStrRet = default;
            CurrToStrRet = CurrToStrF(Value, TFloatFormat.ffGeneral, 0, FormatSettings);
            return CurrToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string CurrToStr(Currency Value, IFormatProvider Provider)
        {
            string CurrToStrRet = default;
            CurrToStrRet = CurrToStrF(Value, TFloatFormat.ffGeneral, 0, Provider);
            return CurrToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string CurrToStrF(Currency Value, TFloatFormat Format, int Digits)
        {
            string CurrToStrFRet = default;
            NumberFormatInfo provider;
            // The current culture's NumberFormat is cloned, and only the clone is changed by
            // AdjustFormatProvider and then passed to the provider overload, so the thread's
            // culture object stays untouched.
            provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
            AdjustFormatProvider(provider, true);
            CurrToStrFRet = CurrToStrF(Value, Format, Digits, provider);
            return CurrToStrFRet;
        }

        //---------------------------------------------------------------------------
        public static string CurrToStrF(Currency Value, TFloatFormat Format, int Digits, [In]
        TFormatSettings FormatSettings)
        {
            string CurrToStrFRet = default;
            NumberFormatInfo provider;
            provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
            // This is the same as the overload above, except that AdjustFormatProvider also
            // applies the values from FormatSettings to the cloned provider.
            AdjustFormatProvider(provider, true, FormatSettings);
            CurrToStrFRet = CurrToStrF(Value, Format, Digits, provider);
            return CurrToStrFRet;
        }

        //---------------------------------------------------------------------------
        public static string CurrToStrF(Currency Value, TFloatFormat Format, int Digits, IFormatProvider Provider)
        {
            string CurrToStrFRet = default;
            // Each format maps to a custom pattern for Currency.ToString; ffCurrency is the only
            // format that adds symbols afterwards.
            switch (Format)
            {
                case TFloatFormat.ffExponent:
                    // Digits only sets the minimum number of exponent digits here, with a floor of
                    // 1; the mantissa always has 18 fractional digits.
                    if (Digits <= 0)
                    {
                        Digits = 1;
                    }
                    CurrToStrFRet = Value.ToString("0." + Borland.Delphi.Units.System.StringOfChar('0', 18) + "E+" + Borland.Delphi.Units.System.StringOfChar('0', Digits), Provider);
                    break;
                case TFloatFormat.ffGeneral:
                    // ffGeneral takes its pattern from the value itself through
                    // GeneralFormatString, so Digits is not used.
                    CurrToStrFRet = Value.ToString(Value.GeneralFormatString(), Provider);
                    break;
                case TFloatFormat.ffFixed:
                    // ffFixed always prints exactly Digits fractional digits, with no group
                    // separators.
                    CurrToStrFRet = Value.ToString("0." + Borland.Delphi.Units.System.StringOfChar('0', Digits), Provider);
                    break;
                default:
                    // A format outside ffNumber through ffCurrency leaves the switch without
                    // assigning a result, so the method returns the default null string.
                    if (Format < TFloatFormat.ffNumber || Format > TFloatFormat.ffCurrency)
                    {
                        break;
                    }
                    Currency num = Value;
                    // A negative ffCurrency value is formatted without its sign, because
                    // AddNegCurrencySymbol positions the sign together with the symbol.
                    if (Format == TFloatFormat.ffCurrency && Value < 0)
                    {
                        num = -Value;
                    }
                    // ffNumber and ffCurrency share this grouped pattern; for example Digits 2
                    // gives "#,0.00".
                    CurrToStrFRet = num.ToString("#,0." + Borland.Delphi.Units.System.StringOfChar('0', Digits), Provider);
                    if (Format == TFloatFormat.ffCurrency)
                    {
                        if (Value >= 0)
                        {
                            CurrToStrFRet = AddCurrencySymbol(CurrToStrFRet, Provider);
                        }
                        else
                        {
                            CurrToStrFRet = AddNegCurrencySymbol(CurrToStrFRet, Provider);
                        }
                    }
                    break;
            }
            return CurrToStrFRet;
        }

        //---------------------------------------------------------------------------
        public static Currency MinCurrency()
        {
            Currency MinCurrencyRet = default;
            // Returns the lower bound that TryFloatToCurr checks against.
            MinCurrencyRet = Currency.MinValue();
            return MinCurrencyRet;
        }

        //---------------------------------------------------------------------------
        public static Currency MaxCurrency()
        {
            Currency MaxCurrencyRet = default;
            MaxCurrencyRet = Currency.MaxValue();
            return MaxCurrencyRet;
        }

        //---------------------------------------------------------------------------
        public static bool TryFloatToCurr([In, Extended]
        double Value, out Currency AResult)
        {
            int CurrGetValueRet_1;
            // The range test compares the value cast to Currency with Currency.MinValue() and
            // MaxValue(); the integer flag set below becomes the bool result.
            if (!((Currency) Value >= Currency.MinValue()) || !((Currency) Value <= Currency.MaxValue()))
            {
                CurrGetValueRet_1 = 0;
            }
            else
            {
                CurrGetValueRet_1 = 1;
            }
            bool TryFloatToCurrRet = CurrGetValueRet_1 != 0;
            if (TryFloatToCurrRet)
            {
                // On success the value is cast to Currency again to produce the output.
                AResult = (Currency)
                        Value;
            }
            else
            {
                // On failure the output is the default Currency, so callers must check the return
                // value.
                AResult = default;
            }
            return TryFloatToCurrRet;
        }

        //---------------------------------------------------------------------------
        public static Currency FloatToCurr([In, Extended]
        double Value)
        {
            Currency FloatToCurrRet = default;
            // When the value is out of range, ConvertErrorFmt is called with the SInvalidCurrency
            // message and the value written by FloatToStrF as ffGeneral with 15 significant
            // digits.
            if (!TryFloatToCurr(Value, out FloatToCurrRet))
            {
                ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidCurrency"), new object[] { FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0) });
            }
            return FloatToCurrRet;
        }

        //---------------------------------------------------------------------------
        public static TTimeStamp DateTimeToTimeStamp(TDateTime ADateTime)
        {
            TTimeStamp DateTimeToTimeStampRet = default;
            // Date is the whole-day part plus 693594, so TDateTime 0 maps to day 693594 and 1.5
            // maps to day 693595.
            DateTimeToTimeStampRet.Date = (int)((int)ADateTime.Trunc() + 693594);
            // Time is the fraction of the day times 86,400,000 milliseconds, rounded by
            // Convert.ToInt32; for 1.5 that is 43,200,000. The check stops a NaN or infinity
            // before conversion.
            DateTimeToTimeStampRet.Time = Convert.ToInt32(CheckFiniteValue((double)ADateTime.Time() * 8.64e+07));
            // A negative product is made positive, so Time stays non-negative as ValidateTimeStamp
            // requires; for dates before zero, TimeStampToDateTime restores the sign.
            if (DateTimeToTimeStampRet.Time < 0)
            {
                DateTimeToTimeStampRet.Time = -DateTimeToTimeStampRet.Time;
            }
            return DateTimeToTimeStampRet;
        }

        //---------------------------------------------------------------------------
        internal static void ValidateTimeStamp([In]
        TTimeStamp ATimeStamp)
        {
            // Rejects a negative Time or a Date of zero or less by calling ConvertErrorFmt with
            // both fields in the message. There is no upper bound on Time.
            if (ATimeStamp.Time < 0 || ATimeStamp.Date <= 0)
            {
                ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidTimeStamp"), new object[] { ATimeStamp.Date, ATimeStamp.Time });
            }
        }

        //---------------------------------------------------------------------------
        public static TDateTime TimeStampToDateTime([In]
        TTimeStamp ATimeStamp)
        {
            TDateTime TimeStampToDateTimeRet = default;
            ValidateTimeStamp(ATimeStamp);
            // Removing the 693594 offset gives the whole-day TDateTime. When that is below zero,
            // the time fraction is subtracted, so the value moves further from zero. Example: Date
            // 693593 with Time 21,600,000 gives -1 - 0.25 = -1.25, which matches
            // DateTimeToTimeStamp(-1.25).
            TimeStampToDateTimeRet = (TDateTime)(ATimeStamp.Date - 693594);
            if (TimeStampToDateTimeRet < 0)
            {
                TimeStampToDateTimeRet = TimeStampToDateTimeRet - CheckFiniteValue((double)ATimeStamp.Time / 8.64e+07);
            }
            else
            {
                TimeStampToDateTimeRet = TimeStampToDateTimeRet + CheckFiniteValue((double)ATimeStamp.Time / 8.64e+07);
            }
            return TimeStampToDateTimeRet;
        }

        //---------------------------------------------------------------------------
        public static TTimeStamp MSecsToTimeStamp(long MSecs)
        {
            TTimeStamp MSecsToTimeStampRet = default;
            // Integer division and remainder split the millisecond count into whole days and
            // milliseconds within the day; 90,000,000 gives Date 1 and Time 3,600,000. No 693594
            // offset is applied here.
            MSecsToTimeStampRet.Date = (int)(MSecs / 86400000L);
            MSecsToTimeStampRet.Time = (int)(MSecs % 86400000L);
            return MSecsToTimeStampRet;
        }

        //---------------------------------------------------------------------------
        public static long TimeStampToMSecs([In]
        TTimeStamp ATimeStamp)
        {
            long TimeStampToMSecsRet = default;
            ValidateTimeStamp(ATimeStamp);
            // Multiplying the int Date by the long literal makes the product long, so large day
            // counts do not overflow int. Example: Date 1 with Time 3,600,000 gives 90,000,000.
            TimeStampToMSecsRet = ATimeStamp.Date * 86400000L + ATimeStamp.Time;
            return TimeStampToMSecsRet;
        }

        //---------------------------------------------------------------------------
        public static bool TryEncodeTime(ushort Hour, ushort Min, ushort Sec, ushort MSec, out TDateTime Time)
        {
            bool TryEncodeTimeRet = default;
            // The time wrappers below forward directly to the static members of TDateTime.
            TryEncodeTimeRet = TDateTime.TryEncodeTime(Hour, Min, Sec, MSec, out Time);
            return TryEncodeTimeRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime EncodeTime(ushort Hour, ushort Min, ushort Sec, ushort MSec)
        {
            TDateTime EncodeTimeRet = default;
            EncodeTimeRet = TDateTime.EncodeTime(Hour, Min, Sec, MSec);
            return EncodeTimeRet;
        }

        //---------------------------------------------------------------------------
        public static void DecodeTime([In]
        TDateTime ADateTime, ref ushort Hour, ref ushort Min, ref ushort Sec, ref ushort MSec)
        {
            // The caller's ref variables are passed on as out arguments, so whatever they held on
            // entry is overwritten.
            TDateTime.DecodeTime(ADateTime, out Hour, out Min, out Sec, out MSec);
        }

        //---------------------------------------------------------------------------
        public static bool IsLeapYear(ushort Year)
        {
            bool IsLeapYearRet = default;
            IsLeapYearRet = TDateTime.IsLeapYear(Year);
            return IsLeapYearRet;
        }

        //---------------------------------------------------------------------------
        public static bool TryEncodeDate(ushort Year, ushort Month, ushort Day, out TDateTime Date)
        {
            bool TryEncodeDateRet = default;
            TryEncodeDateRet = TDateTime.TryEncodeDate(Year, Month, Day, out Date);
            return TryEncodeDateRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime EncodeDate(ushort Year, ushort Month, ushort Day)
        {
            TDateTime EncodeDateRet = default;
            EncodeDateRet = TDateTime.EncodeDate(Year, Month, Day);
            return EncodeDateRet;
        }

        //---------------------------------------------------------------------------
        public static bool DecodeDateFully([In]
        TDateTime ADateTime, ref ushort Year, ref ushort Month, ref ushort Day, ref ushort DOW)
        {
            bool DecodeDateFullyRet = default;
            // The result is whatever TDateTime.DecodeDate returns; DOW is filled in together with
            // the date parts.
            DecodeDateFullyRet = TDateTime.DecodeDate(ADateTime, out Year, out Month, out Day, out DOW);
            return DecodeDateFullyRet;
        }

        //---------------------------------------------------------------------------
        public static void DecodeDate([In]
        TDateTime ADateTime, ref ushort Year, ref ushort Month, ref ushort Day)
        {
            TDateTime.DecodeDate(ADateTime, out Year, out Month, out Day);
        }

        //---------------------------------------------------------------------------
        public static void DateTimeToSystemTime([In]
        TDateTime ADateTime, ref _SYSTEMTIME SystemTime)
        {
            // The record's date fields are passed by ref straight into the decoder, which fills
            // them in place.
            DecodeDateFully(ADateTime, ref SystemTime.wYear, ref SystemTime.wMonth, ref SystemTime.wDay, ref SystemTime.wDayOfWeek);
            // The day of week from DecodeDateFully is lowered by one, so the record uses a
            // numbering one below the one TDateTime.DecodeDate returns.
            SystemTime.wDayOfWeek = (ushort)(SystemTime.wDayOfWeek - 1);
            DecodeTime(ADateTime, ref SystemTime.wHour, ref SystemTime.wMinute, ref SystemTime.wSecond, ref SystemTime.wMilliseconds);
        }

        //---------------------------------------------------------------------------
        public static TDateTime SystemTimeToDateTime([In]
        _SYSTEMTIME SystemTime)
        {
            TDateTime SystemTimeToDateTimeRet = default;
            SystemTimeToDateTimeRet = EncodeDate(SystemTime.wYear, SystemTime.wMonth, SystemTime.wDay);
            // For dates before zero, the time is subtracted rather than added, using the same
            // convention as TimeStampToDateTime: a date of -1 at 06:00 becomes -1.25.
            if (SystemTimeToDateTimeRet >= 0)
            {
                SystemTimeToDateTimeRet = (TDateTime)(SystemTimeToDateTimeRet + EncodeTime(SystemTime.wHour, SystemTime.wMinute, SystemTime.wSecond, SystemTime.wMilliseconds));
            }
            else
            {
                SystemTimeToDateTimeRet = (TDateTime)(SystemTimeToDateTimeRet - EncodeTime(SystemTime.wHour, SystemTime.wMinute, SystemTime.wSecond, SystemTime.wMilliseconds));
            }
            return SystemTimeToDateTimeRet;
        }

        //---------------------------------------------------------------------------
        public static ushort DayOfWeek([In]
        TDateTime ADateTime)
        {
            ushort DayOfWeekRet = default;
            DayOfWeekRet = (ushort)ADateTime.DayOfWeek();
            return DayOfWeekRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime Date()
        {
            TDateTime DateRet = default;
            DateRet = TDateTime.TheDate();
            return DateRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime Time()
        {
            TDateTime TimeRet = default;
            TimeRet = TDateTime.TheTime();
            return TimeRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime GetTime()
        {
            TDateTime GetTimeRet = default;
            // This makes the same call as Time().
            GetTimeRet = TDateTime.TheTime();
            return GetTimeRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime Now()
        {
            TDateTime NowRet = default;
            NowRet = TDateTime.Now();
            return NowRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime IncMonth([In]
        TDateTime ADateTime, [DefaultParameterValue(1)]
        int NumberOfMonths)
        {
            TDateTime IncMonthRet = default;
            // The month arithmetic, including how month ends are handled, is done by
            // TDateTime.AddMonth.
            IncMonthRet = ADateTime.AddMonth(NumberOfMonths);
            return IncMonthRet;
        }

        //---------------------------------------------------------------------------
        public static void IncAMonth(ref ushort Year, ref ushort Month, ref ushort Day, [DefaultParameterValue(1)]
        int NumberOfMonths)
        {
            // The parts are encoded into a TDateTime, shifted by AddMonth, and decoded back into
            // the same ref variables, so Year, Month and Day serve as both input and output.
            DecodeDate(EncodeDate(Year, Month, Day).AddMonth(NumberOfMonths), ref Year, ref Month, ref Day);
        }

        //---------------------------------------------------------------------------
        public static void ReplaceTime(ref TDateTime ADateTime, [In]
        TDateTime NewTime)
        {
            // ADateTime is replaced with a new value that keeps its date and takes the time from
            // NewTime, as produced by TDateTime.ReplaceTime.
            ADateTime = ADateTime.ReplaceTime(NewTime);
        }

        //---------------------------------------------------------------------------
        public static void ReplaceDate(ref TDateTime ADateTime, [In]
        TDateTime NewDate)
        {
            ADateTime = ADateTime.ReplaceDate(NewDate);
        }

        //---------------------------------------------------------------------------
        public static ushort CurrentYear()
        {
            ushort CurrentYearRet = default;
            CurrentYearRet = TDateTime.TheYear();
            return CurrentYearRet;
        }

        //---------------------------------------------------------------------------
        public static string DateToStr([In]
        TDateTime ADateTime)
        {
            string DateToStrRet = default;
            // Uses the class-level ShortDateFormat and the DateTimeToString overload without
            // settings.
            DateTimeToString(ref DateToStrRet, ShortDateFormat, ADateTime);
            return DateToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string DateToStr([In]
        TDateTime ADateTime, [In]
        TFormatSettings FormatSettings)
        {
            string DateToStrRet = default;
            // Both the format and the other formatting values come from FormatSettings.
            DateTimeToString(ref DateToStrRet, FormatSettings.ShortDateFormat, ADateTime, FormatSettings);
            return DateToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string DateToStr([In]
        TDateTime ADateTime, IFormatProvider Provider)
        {
            string DateToStrRet = default;
            // If the provider supplies a DateTimeFormatInfo, its ShortDatePattern is converted by
            // ConvertClrDateTimeFormat into the format syntax that DateTimeToString reads. A null
            // provider, or one without that info, falls back to ShortDateFormat. The provider is
            // passed on in both cases.
            DateTimeFormatInfo info = default;
            if (Provider != null)
            {
                info = Provider.GetFormat(typeof(DateTimeFormatInfo)) as DateTimeFormatInfo;
            }
            string format;
            if (info != null)
            {
                format = ConvertClrDateTimeFormat(info.ShortDatePattern);
            }
            else
            {
                format = ShortDateFormat;
            }
            DateTimeToString(ref DateToStrRet, format, ADateTime, Provider);
            return DateToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string TimeToStr([In]
        TDateTime ADateTime)
        {
            string TimeToStrRet = default;
            DateTimeToString(ref TimeToStrRet, LongTimeFormat, ADateTime);
            return TimeToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string TimeToStr([In]
        TDateTime ADateTime, [In]
        TFormatSettings FormatSettings)
        {
            string TimeToStrRet = default;
            DateTimeToString(ref TimeToStrRet, FormatSettings.LongTimeFormat, ADateTime, FormatSettings);
            return TimeToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string TimeToStr([In]
        TDateTime ADateTime, IFormatProvider Provider)
        {
            string TimeToStrRet = default;
            // This resolves the pattern in the same way as the DateToStr provider overload, but
            // uses LongTimePattern, with LongTimeFormat as the fallback.
            DateTimeFormatInfo info = default;
            if (Provider != null)
            {
                info = Provider.GetFormat(typeof(DateTimeFormatInfo)) as DateTimeFormatInfo;
            }
            string format;
            if (info != null)
            {
                format = ConvertClrDateTimeFormat(info.LongTimePattern);
            }
            else
            {
                format = LongTimeFormat;
            }
            DateTimeToString(ref TimeToStrRet, format, ADateTime, Provider);
            return TimeToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string DateTimeToStr([In]
        TDateTime ADateTime)
        {
            string DateTimeToStrRet = default;
            // A value with no time fraction is printed as a date only, using ShortDateFormat.
            // Otherwise an empty format string is passed, which leaves the layout to
            // DateTimeToString.
            if (ADateTime.Time() == 0)
            {
                DateTimeToString(ref DateTimeToStrRet, ShortDateFormat, ADateTime);
            }
            else
            {
                DateTimeToString(ref DateTimeToStrRet, "", ADateTime);
            }
            return DateTimeToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string DateTimeToStr([In]
        TDateTime ADateTime, [In]
        TFormatSettings FormatSettings)
        {
            string DateTimeToStrRet = default;
            // This uses the same date-only test as the overload above, with the format and
            // settings taken from FormatSettings.
            if (ADateTime.Time() == 0)
            {
                DateTimeToString(ref DateTimeToStrRet, FormatSettings.ShortDateFormat, ADateTime, FormatSettings);
            }
            else
            {
                DateTimeToString(ref DateTimeToStrRet, "", ADateTime, FormatSettings);
            }
            return DateTimeToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string DateTimeToStr([In]
        TDateTime ADateTime, IFormatProvider Provider)
        {
            DateTimeFormatInfo info = null;
            string DateTimeToStrRet = default;
            // The provider is queried only on the date-only path; a value with a time part goes
            // straight to DateTimeToString with an empty format.
            if (ADateTime.Time() == 0)
            {
                if (Provider != null)
                {
                    info = Provider.GetFormat(typeof(DateTimeFormatInfo)) as DateTimeFormatInfo;
                }
                if (info != null)
                {
                    DateTimeToString(ref DateTimeToStrRet, ConvertClrDateTimeFormat(info.ShortDatePattern), ADateTime, Provider);
                }
                else
                {
                    DateTimeToString(ref DateTimeToStrRet, ShortDateFormat, ADateTime, Provider);
                }
            }
            else
            {
                DateTimeToString(ref DateTimeToStrRet, "", ADateTime, Provider);
            }
            return DateTimeToStrRet;
        }

        //---------------------------------------------------------------------------
        public static string FormatDateTime([In]
        string Format, TDateTime ADateTime)
        {
            string FormatDateTimeRet = default;
            // The format comes first here, but is passed to DateTimeToString after the output
            // variable.
            DateTimeToString(ref FormatDateTimeRet, Format, ADateTime);
            return FormatDateTimeRet;
        }

        //---------------------------------------------------------------------------
        public static string FormatDateTime([In]
        string Format, TDateTime ADateTime, [In]
        TFormatSettings FormatSettings)
        {
            string FormatDateTimeRet = default;
            DateTimeToString(ref FormatDateTimeRet, Format, ADateTime, FormatSettings);
            return FormatDateTimeRet;
        }

        //---------------------------------------------------------------------------
        public static string FormatDateTime([In]
        string Format, TDateTime ADateTime, IFormatProvider Provider)
        {
            string FormatDateTimeRet = default;
            DateTimeToString(ref FormatDateTimeRet, Format, ADateTime, Provider);
            return FormatDateTimeRet;
        }

        //---------------------------------------------------------------------------
        internal static void ScanBlanks([In]
        string S, ref int Pos)
        {
            int I;
            // Positions are 1-based: S[I - 1] is the character at position I. The loop moves past
            // spaces only, not tabs. A null S counts as length 0, and a Pos past the end is
            // returned unchanged. Example: "  12" from Pos 1 ends at 3.
            I = Pos;
            while (I <= (S != null ? S.Length : 0) && S[I - 1] == ' ')
            {
                I++;
            }
            Pos = I;
        }

        //---------------------------------------------------------------------------
        internal static bool ScanNumber([In]
        string S, ref int Pos, ref ushort Number, ref byte CharCount)
        {
            bool ScanNumberRet = default;
            int I;
            ushort N;
            ScanNumberRet = false;
            // CharCount is reset even when the scan fails, while Number is set only on success.
            // Leading blanks are skipped first, so Pos can move even when no digit follows.
            CharCount = 0;
            ScanBlanks(S, ref Pos);
            I = Pos;
            N = 0;
            // Reading stops once N has reached 1000, so at most four digits are taken and N stays
            // at most 9999. For "12345" the value is 1234, and Pos is left on the '5'.
            while (I <= (S != null ? S.Length : 0) && (char.IsDigit(S[I - 1]) && N < 1000))
            {
                N = (ushort)(N * 10 + (S[I - 1] - '0'));
                I++;
            }
            if (I > Pos)
            {
                // CharCount records how many digits were read, which ScanDate uses to recognise
                // years of one or two digits.
                CharCount = (byte)(I - Pos);
                Pos = I;
                Number = N;
                ScanNumberRet = true;
            }
            return ScanNumberRet;
        }

        //---------------------------------------------------------------------------
        internal static bool ScanString([In]
        string S, ref int Pos, [In]
        string Symbol)
        {
            bool ScanStringRet = default;
            int Result = default;
            ScanStringRet = false;
            // Blanks are skipped first. Then exactly Symbol.Length characters starting at Pos are
            // compared with WideCompareText, and Pos moves past them only when the comparison
            // returns 0. Blanks skipped before a mismatch stay consumed.
            if (Borland.Delphi.Units.System.CompareStrings(Symbol, "") != 0)
            {
                ScanBlanks(S, ref Pos);
                string X;
                X = Borland.Delphi.Units.System.Copy(S, Pos, Symbol != null ? Symbol.Length : 0);
                Result = WideCompareText(Symbol, X);
                if (Result == 0)
                {
                    Pos = Pos + (Symbol != null ? Symbol.Length : 0);
                    ScanStringRet = true;
                }
            }
            return ScanStringRet;
        }

        //---------------------------------------------------------------------------
        internal static DateOrder GetDateOrder([In]
        string DateFormat)
        {
            DateOrder GetDateOrderRet = default;
            int I;
            // doMDY is the result when the format contains none of the letters E, Y, M or D.
            GetDateOrderRet = DateOrder.doMDY;
            I = 1;
            while (I <= (DateFormat != null ? DateFormat.Length : 0))
            {
                // The mask 223 clears bit 0x20, which turns ASCII lowercase letters into
                // uppercase, so 'd' and 'D' match alike. The first of E, Y, M or D decides the
                // order: "dd/mm/yyyy" gives doDMY, and "yyyy-MM-dd" gives doYMD.
                switch ((char)(DateFormat[I - 1] & 223))
                {
                    case 'E':
                        GetDateOrderRet = DateOrder.doYMD;
                        return GetDateOrderRet;
                    case 'Y':
                        GetDateOrderRet = DateOrder.doYMD;
                        return GetDateOrderRet;
                    case 'M':
                        GetDateOrderRet = DateOrder.doMDY;
                        return GetDateOrderRet;
                    case 'D':
                        GetDateOrderRet = DateOrder.doDMY;
                        return GetDateOrderRet;
                    default:
                        I++;
                        break;
                }
            }
            return GetDateOrderRet;
        }

        //---------------------------------------------------------------------------
        internal static bool ScanDate([In]
        string S, ref int Pos, ref TDateTime Date)
        {
            bool ScanDateRet = default;
            ushort Y = default, M = default, D = default;
            byte YCount = default, MCount = default, DCount = default;
            ushort Day = 0;
            ushort Month = 0;
            ushort Year = 0;
            DateOrder DO;
            byte N = 0;
            ScanDateRet = false;
            // The field order comes from the class-level ShortDateFormat, not from the text
            // itself.
            DO = GetDateOrder(ShortDateFormat);
            // The text must start with a number, a DateSeparator and a number. Y and M hold the
            // first and second numbers as typed, which are not necessarily the year and the month.
            if (ScanNumber(S, ref Pos, ref Y, ref YCount) && ScanString(S, ref Pos, DateSeparator) && ScanNumber(S, ref Pos, ref M, ref MCount))
            {
                // A second separator marks a three-part date; the third number is required, and if
                // it is missing the scan fails.
                if (ScanString(S, ref Pos, DateSeparator))
                {
                    if (!ScanNumber(S, ref Pos, ref D, ref DCount))
                    {
                        return ScanDateRet;
                    }
                    // The numbers are mapped by their position. Under doDMY, "25/12/24" gives Day
                    // 25, Month 12 and Year 24, with N 2 because the year had two digits.
                    switch (DO)
                    {
                        case DateOrder.doMDY:
                            Year = D;
                            N = DCount;
                            Month = Y;
                            Day = M;
                            break;
                        case DateOrder.doDMY:
                            Year = D;
                            N = DCount;
                            Month = M;
                            Day = Y;
                            break;
                        case DateOrder.doYMD:
                            Year = Y;
                            N = YCount;
                            Month = M;
                            Day = D;
                            break;
                    }
                    // A year of two digits or fewer gets the century of CenturyBase, which is the
                    // current year minus the window. If the window is positive and the result is
                    // below CenturyBase, 100 is added. With a base of 1980, 24 becomes 1924 and
                    // then 2024, while 95 stays 1995. A four-digit "0024" is kept as 24.
                    if (N <= 2)
                    {
                        int CenturyBase;
                        CenturyBase = TDateTime.TheYear() - TwoDigitYearCenturyWindow;
                        Year = (ushort)(Year + (ushort)(CenturyBase / 100 * 100));
                        if (TwoDigitYearCenturyWindow > 0 && Year < CenturyBase)
                        {
                            Year = (ushort)(Year + 100);
                        }
                    }
                }
                else
                {
                    // A two-part date takes the current year. Under doDMY the first number is the
                    // day; under doMDY and doYMD it is the month, so "3/15" is month 3, day 15.
                    Year = TDateTime.TheYear();
                    if (DO == DateOrder.doDMY)
                    {
                        Day = Y;
                        Month = M;
                    }
                    else
                    {
                        Month = Y;
                        Day = M;
                    }
                }
                // A trailing separator is accepted but not required. The final check is left to
                // TryEncodeDate, and Pos stays where scanning ended even if encoding fails.
                ScanString(S, ref Pos, DateSeparator);
                ScanBlanks(S, ref Pos);
                ScanDateRet = TryEncodeDate(Year, Month, Day, out Date);
            }
            return ScanDateRet;
        }

        //---------------------------------------------------------------------------
        internal static bool ScanDate([In]
        string S, ref int Pos, ref TDateTime Date, [In]
        TFormatSettings FormatSettings)
        {
            bool ScanDateRet = default;
            ushort Y = default, M = default, D = default;
            byte YCount = default, MCount = default, DCount = default;
            ushort Day = 0;
            ushort Month = 0;
            ushort Year = 0;
            DateOrder DO;
            byte N = 0;
            ScanDateRet = false;
            // The steps are the same as in the overload above, but the order, separator and
            // century window come from FormatSettings instead of the class-level fields.
            DO = GetDateOrder(FormatSettings.ShortDateFormat);
            if (ScanNumber(S, ref Pos, ref Y, ref YCount) && ScanString(S, ref Pos, FormatSettings.DateSeparator) && ScanNumber(S, ref Pos, ref M, ref MCount))
            {
                if (ScanString(S, ref Pos, FormatSettings.DateSeparator))
                {
                    if (!ScanNumber(S, ref Pos, ref D, ref DCount))
                    {
                        return ScanDateRet;
                    }
                    switch (DO)
                    {
                        case DateOrder.doMDY:
                            Year = D;
                            N = DCount;
                            Month = Y;
                            Day = M;
                            break;
                        case DateOrder.doDMY:
                            Year = D;
                            N = DCount;
                            Month = M;
                            Day = Y;
                            break;
                        case DateOrder.doYMD:
                            Year = Y;
                            N = YCount;
                            Month = M;
                            Day = D;
                            break;
                    }
                    if (N <= 2)
                    {
                        int CenturyBase;
                        // A TwoDigitYearCenturyWindow of 0 in FormatSettings uses the current
                        // year's century and never adds 100.
                        CenturyBase = TDateTime.TheYear() - FormatSettings.TwoDigitYearCenturyWindow;
                        Year = (ushort)(Year + (ushort)(CenturyBase / 100 * 100));
                        if (FormatSettings.TwoDigitYearCenturyWindow > 0 && Year < CenturyBase)
                        {
                            Year = (ushort)(Year + 100);
                        }
                    }
                }
                else
                {
                    Year = TDateTime.TheYear();
                    if (DO == DateOrder.doDMY)
                    {
                        Day = Y;
                        Month = M;
                    }
                    else
                    {
                        Month = Y;
                        Day = M;
                    }
                }
                ScanString(S, ref Pos, FormatSettings.DateSeparator);
                ScanBlanks(S, ref Pos);
                ScanDateRet = TryEncodeDate(Year, Month, Day, out Date);
            }
            return ScanDateRet;
        }

        //---------------------------------------------------------------------------
        internal static bool ScanTime([In]
        string S, ref int Pos, ref TDateTime Time)
        {
            bool ScanTimeRet = default;
            ushort Hour = default;
            byte Dummy = default;
            int Result;
            ScanTimeRet = false;
            // Result holds the hour offset: -1 means no marker, 0 means AM and 12 means PM. A
            // marker may come before the hour, which is tested here, or after the time. The
            // culture's string is tried before the literal "AM" or "PM".
            Result = -1;
            if (ScanString(S, ref Pos, TimeAMString) || ScanString(S, ref Pos, @"AM"))
            {
                Result = 0;
            }
            else if (ScanString(S, ref Pos, TimePMString) || ScanString(S, ref Pos, @"PM"))
            {
                Result = 12;
            }
            if (Result >= 0)
            {
                ScanBlanks(S, ref Pos);
            }
            if (ScanNumber(S, ref Pos, ref Hour, ref Dummy))
            {
                ushort Min = 0;
                ushort Sec = 0;
                ushort MSec = 0;
                // The separators are optional, but each one that is present must be followed by a
                // number. Minutes may follow the hour, seconds only follow minutes, and
                // milliseconds only follow seconds after a DecimalSeparator. "10:30" is accepted,
                // while "10:" fails.
                if (!ScanString(S, ref Pos, TimeSeparator) || ScanNumber(S, ref Pos, ref Min, ref Dummy) && (!ScanString(S, ref Pos, TimeSeparator) || ScanNumber(S, ref Pos, ref Sec, ref Dummy) && (!ScanString(S, ref Pos, DecimalSeparator) || ScanNumber(S, ref Pos, ref MSec, ref Dummy))))
                {
                    // A trailing marker is checked only if none was found before the hour.
                    if (Result < 0)
                    {
                        if (ScanString(S, ref Pos, TimeAMString) || ScanString(S, ref Pos, @"AM"))
                        {
                            Result = 0;
                        }
                        else if (ScanString(S, ref Pos, TimePMString) || ScanString(S, ref Pos, @"PM"))
                        {
                            Result = 12;
                        }
                    }
                    if (Result >= 0)
                    {
                        // With a marker, the hour must be between 1 and 12. Then 12 becomes 0
                        // before the offset is added: 12 AM gives 0, 12 PM gives 12, and 3 PM
                        // gives 15.
                        if (Hour == 0 || Hour > 12)
                        {
                            return ScanTimeRet;
                        }
                        if (Hour == 12)
                        {
                            Hour = 0;
                        }
                        Hour = (ushort)(Hour + (ushort)Result);
                    }
                    ScanBlanks(S, ref Pos);
                    // Range checks on the hour, minute, second and millisecond are left to
                    // TryEncodeTime.
                    ScanTimeRet = TryEncodeTime(Hour, Min, Sec, MSec, out Time);
                }
            }
            return ScanTimeRet;
        }

        //---------------------------------------------------------------------------
        internal static bool ScanTime([In]
        string S, ref int Pos, ref TDateTime Time, [In]
        TFormatSettings FormatSettings)
        {
            bool ScanTimeRet = default;
            ushort Hour = default;
            byte Dummy = default;
            int Result;
            ScanTimeRet = false;
            Result = -1;
            // The steps match the overload above, but the markers and separators come from
            // FormatSettings, still with the literal "AM" and "PM" as fallbacks.
            if (ScanString(S, ref Pos, FormatSettings.TimeAMString) || ScanString(S, ref Pos, "AM"))
            {
                Result = 0;
            }
            else if (ScanString(S, ref Pos, FormatSettings.TimePMString) || ScanString(S, ref Pos, "PM"))
            {
                Result = 12;
            }
            if (Result >= 0)
            {
                ScanBlanks(S, ref Pos);
            }
            if (ScanNumber(S, ref Pos, ref Hour, ref Dummy))
            {
                ushort Min = 0;
                ushort Sec = 0;
                ushort MSec = 0;
                // This uses the same optional-separator chain as above, with
                // FormatSettings.TimeSeparator and FormatSettings.DecimalSeparator.
                if (!ScanString(S, ref Pos, FormatSettings.TimeSeparator) || ScanNumber(S, ref Pos, ref Min, ref Dummy) && (!ScanString(S, ref Pos, FormatSettings.TimeSeparator) || ScanNumber(S, ref Pos, ref Sec, ref Dummy) && (!ScanString(S, ref Pos, FormatSettings.DecimalSeparator) || ScanNumber(S, ref Pos, ref MSec, ref Dummy))))
                {
                    if (Result < 0)
                    {
                        if (ScanString(S, ref Pos, FormatSettings.TimeAMString) || ScanString(S, ref Pos, "AM"))
                        {
                            Result = 0;
                        }
                        else if (ScanString(S, ref Pos, FormatSettings.TimePMString) || ScanString(S, ref Pos, "PM"))
                        {
                            Result = 12;
                        }
                    }
                    if (Result >= 0)
                    {
                        // With a marker, hours outside 1 to 12 fail here, before TryEncodeTime is
                        // called.
                        if (Hour == 0 || Hour > 12)
                        {
                            return ScanTimeRet;
                        }
                        if (Hour == 12)
                        {
                            Hour = 0;
                        }
                        Hour = (ushort)(Hour + (ushort)Result);
                    }
                    ScanBlanks(S, ref Pos);
                    ScanTimeRet = TryEncodeTime(Hour, Min, Sec, MSec, out Time);
                }
            }
            return ScanTimeRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime StrToDate([In]
        string S)
        {
            TDateTime StrToDateRet = default;
            // When TryStrToDate fails, ConvertErrorFmt is called with the SInvalidDate message and
            // the input string.
            if (!TryStrToDate(S, out StrToDateRet))
            {
                ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDate"), new object[] { S });
            }
            return StrToDateRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime StrToDate([In]
        string S, [In]
        TFormatSettings FormatSettings)
        {
            TDateTime StrToDateRet = default;
            // This reports failure the same way, but parsing follows FormatSettings.
            if (!TryStrToDate(S, out StrToDateRet, FormatSettings))
            {
                ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDate"), new object[] { S });
            }
            return StrToDateRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime StrToDate([In]
        string S, IFormatProvider Provider)
        {
            TDateTime StrToDateRet = default;
            // This reports failure the same way, but parsing uses the given provider.
            if (!TryStrToDate(S, out StrToDateRet, Provider))
            {
                ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDate"), new object[] { S });
            }
            return StrToDateRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime StrToDateDef([In]
        string S, [In]
        TDateTime Default)
        {
            TDateTime StrToDateDefRet = default;
            // When parsing fails, Default replaces whatever TryStrToDate left in the out value,
            // and no error is raised.
            if (!TryStrToDate(S, out StrToDateDefRet))
            {
                StrToDateDefRet = Default;
            }
            return StrToDateDefRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime StrToDateDef([In]
        string S, [In]
        TDateTime Default, [In]
        TFormatSettings FormatSettings)
        {
            TDateTime StrToDateDefRet = default;
            // This uses the same fallback to Default, with parsing controlled by FormatSettings.
            if (!TryStrToDate(S, out StrToDateDefRet, FormatSettings))
            {
                StrToDateDefRet = Default;
            }
            return StrToDateDefRet;
        }

        //---------------------------------------------------------------------------
        public static TDateTime StrToDateDef([In]
        string S, [In]
        TDateTime Default, IFormatProvider Provider)
        {
            TDateTime StrToDateDefRet = default;
            // This uses the same fallback to Default, with parsing controlled by the provider.
            if (!TryStrToDate(S, out StrToDateDefRet, Provider))
            {
                StrToDateDefRet = Default;
            }
            return StrToDateDefRet;
        }
    }
}
