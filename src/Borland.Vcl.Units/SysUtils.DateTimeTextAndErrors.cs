/*
 * Converts text to and from TDateTime values, translates date and time format strings between
 * Delphi-style and CLR custom-pattern notation, and builds error messages for OS errors and
 * exceptions. Each parse operation comes in three overloads: one reading the global format
 * variables through ScanDate/ScanTime, one taking a TFormatSettings, and one handing the text to
 * TDateTime.Parse with an IFormatProvider. StrTo* routes failure to ConvertErrorFmt, StrTo*Def
 * substitutes a default, and TryStrTo* returns false. Formatting goes the other way:
 * DateTimeToString loads a cloned culture with the chosen names and patterns, then converts the
 * Delphi format with ConvertDelphiDateTimeFormat before calling ToString. The final members cover
 * Windows error text, raising EOSError, showing exceptions, and locating lead and trail bytes in
 * multibyte ANSI text.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl.Units
{

using Unit = Borland.Delphi.Units.System;

public sealed partial class SysUtils
{

    #region Methods

    public static bool TryStrToDate(/*const*/[In]string S, out TDateTime Value)
    {
        int Pos;
        bool Result;

        // Pos is a 1-based cursor that ScanDate advances past whatever it consumed.
        Pos = 1;
        Value = new TDateTime();
        // Success needs both a good scan and a cursor beyond the last character, so any text left
        // after the date makes the call fail.
        if (!ScanDate(S, ref Pos, ref Value) || (Pos <= S?.Length))
            Result = false;
        else
            Result = (true);
        return Result;
    }

    public static bool TryStrToDate(/*const*/[In]string S, out TDateTime Value, /*const*/[In]TFormatSettings FormatSettings)
    {
        int Pos;
        bool Result;

        Pos = 1;
        Value = new TDateTime();
        // Same rule as the overload without settings, except that separators, order and names come
        // from FormatSettings rather than the global variables.
        if (!ScanDate(S, ref Pos, ref Value, FormatSettings) || (Pos <= S?.Length))
            Result = false;
        else
            Result = (true);
        return Result;
    }

    public static bool TryStrToDate(/*const*/[In]string S, out TDateTime Value, IFormatProvider Provider)
    {
        bool Result;

        // Any exception from TDateTime.Parse, whether from bad text or a null S, is caught and
        // becomes false with Value reset to the default TDateTime.
        try
        {
            Value = TDateTime.Parse(S, Provider);
            Result = true;
        }
        catch (Exception)
        {
            Value = new TDateTime();
            Result = false;
        }
        return Result;
    }

    public static TDateTime StrToTime(/*const*/[In]string S)
    {
        TDateTime Result;

        // On failure ConvertErrorFmt receives the SInvalidTime resource text with S as its single
        // format argument.
        if (!TryStrToTime(S, out Result))
            SysUtils.ConvertErrorFmt(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidTime"), new object[] { S });
        return Result;
    }

    public static TDateTime StrToTime(/*const*/[In]string S, /*const*/[In]TFormatSettings FormatSettings)
    {
        TDateTime Result;

        if (!TryStrToTime(S, out Result, FormatSettings))
            SysUtils.ConvertErrorFmt(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidTime"), new object[] { S });
        return Result;
    }

    public static TDateTime StrToTime(/*const*/[In]string S, IFormatProvider Provider)
    {
        TDateTime Result;

        // The provider overload reports failure the same way, so all three StrToTime forms produce
        // the same message for bad input.
        if (!TryStrToTime(S, out Result, Provider))
            SysUtils.ConvertErrorFmt(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidTime"), new object[] { S });

        return Result;
    }

    public static TDateTime StrToTimeDef(/*const*/[In]string S, /*const*/[In]TDateTime Default)
    {
        TDateTime Result;

        // Any parse failure yields Default unchanged, so this form never sends a parse error to
        // ConvertErrorFmt.
        if (!TryStrToTime(S, out Result))
            Result = Default;

        return Result;
    }

    public static TDateTime StrToTimeDef(/*const*/[In]string S, /*const*/[In]TDateTime Default, /*const*/[In]TFormatSettings FormatSettings)
    {
        TDateTime Result;

        if (!TryStrToTime(S, out Result, FormatSettings))
            Result = Default;

        return Result;
    }

    public static TDateTime StrToTimeDef(/*const*/[In]string S, /*const*/[In]TDateTime Default, IFormatProvider Provider)
    {
        TDateTime Result;

        if (!TryStrToTime(S, out Result, Provider))
            Result = Default;

        return Result;
    }

    public static bool TryStrToTime(/*const*/[In]string S, out TDateTime Value)
    {
        int Pos;

        // The cursor begins at 1, and the call succeeds only when ScanTime ends past the last
        // character.
        Pos = 1;
        Value = new TDateTime();
        // A null S counts as length zero in the end check.
        return ScanTime(S, ref Pos, ref Value) && (Pos > (S?.Length ?? 0));
    }

    public static bool TryStrToTime(/*const*/[In]string S, out TDateTime Value, /*const*/[In]TFormatSettings FormatSettings)
    {
        int Pos;

        Pos = 1;
        Value = new TDateTime();
        return ScanTime(S, ref Pos, ref Value, FormatSettings) && (Pos > (S?.Length ?? 0));
    }

    public static bool TryStrToTime(/*const*/[In]string S, out TDateTime Value, IFormatProvider Provider)
    {
        bool Result;

        try
        {
            // NoCurrentDateDefault asks the parser not to fill in today's date when the text holds
            // only a time.
            Value = TDateTime.Parse(S, Provider, DateTimeStyles.NoCurrentDateDefault);
            Result = true;
        }
        catch (Exception)
        {
            Value = new TDateTime();
            Result = false;
        }
        return Result;
    }

    public static TDateTime StrToDateTime(/*const*/[In]string S)
    {
        TDateTime Result;

        // Uses the SInvalidDateTime message, unlike StrToTime, so callers can tell which kind of
        // parse failed.
        if (!TryStrToDateTime(S, out Result))
            SysUtils.ConvertErrorFmt(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDateTime"), new object[] { S });
        return Result;
    }

    public static TDateTime StrToDateTime(/*const*/[In]string S, /*const*/[In]TFormatSettings FormatSettings)
    {
        TDateTime Result;

        if (!TryStrToDateTime(S, out Result, FormatSettings))
            SysUtils.ConvertErrorFmt(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDateTime"), new object[] { S });
        return Result;
    }

    public static TDateTime StrToDateTime(/*const*/[In]string S, IFormatProvider Provider)
    {
        TDateTime Result;

        if (!TryStrToDateTime(S, out Result, Provider))
            SysUtils.ConvertErrorFmt(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDateTime"), new object[] { S });
        return Result;
    }

    public static TDateTime StrToDateTimeDef(/*const*/[In]string S, /*const*/[In]TDateTime Default)
    {
        TDateTime Result;

        // On failure Result is replaced by Default, whatever TryStrToDateTime left in it.
        if (!TryStrToDateTime(S, out Result))
            Result = Default;

        return Result;
    }

    public static TDateTime StrToDateTimeDef(/*const*/[In]string S, /*const*/[In]TDateTime Default, /*const*/[In]TFormatSettings FormatSettings)
    {
        TDateTime Result;

        if (!TryStrToDateTime(S, out Result, FormatSettings))
            Result = Default;

        return Result;
    }

    public static TDateTime StrToDateTimeDef(/*const*/[In]string S, /*const*/[In]TDateTime Default, IFormatProvider Provider)
    {
        TDateTime Result;

        if (!TryStrToDateTime(S, out Result, Provider))
            Result = Default;

        return Result;
    }

    public static bool TryStrToDateTime(/*const*/[In]string S, out TDateTime Value)
    {
        bool Result;
        int Pos;
        TDateTime DateValue, TimeValue;

        Result = true;
        Pos = 1;
        DateValue = new TDateTime();
        // TimeValue starts at zero, so a string holding only a date yields midnight of that date.
        TimeValue = 0.0;
        // If the date scan fails, or text is left and the time scan on that remainder fails, the
        // whole string is parsed again from the start as a time alone. This lets a pure time such
        // as a lone hh:nn value succeed.
        if (!ScanDate(S, ref Pos, ref DateValue) || ((Pos <= S?.Length) && !ScanTime(S, ref Pos, ref TimeValue)))
            Result = TryStrToTime(S, out Value);
        else
            if (DateValue >= 0.0)
            Value = DateValue + TimeValue;
        else
            Value = DateValue - TimeValue;
        return Result;
    }

    public static bool TryStrToDateTime(/*const*/[In]string S, out TDateTime Value, /*const*/[In]TFormatSettings FormatSettings)
    {
        bool Result;
        int Pos;
        TDateTime DateValue, TimeValue;

        Result = true;
        Pos = 1;
        DateValue = new TDateTime();
        TimeValue = 0.0;
        // Mirrors the overload without settings, and passes the same FormatSettings to the date
        // scan, the time scan and the time-only fallback.
        if (!ScanDate(S, ref Pos, ref DateValue, FormatSettings) || ((Pos <= S?.Length) && !ScanTime(S, ref Pos, ref TimeValue, FormatSettings)))
            Result = TryStrToTime(S, out Value, FormatSettings);
        else
            if (DateValue >= 0.0)
            Value = DateValue + TimeValue;
        else
            Value = DateValue - TimeValue;
        return Result;
    }

    public static bool TryStrToDateTime(/*const*/[In]string S, out TDateTime Value, IFormatProvider Provider)
    {
        bool Result;

        try
        {
            // Uses the same NoCurrentDateDefault style as the time parser, so a string with only a
            // time keeps no current date.
            Value = TDateTime.Parse(S, Provider, DateTimeStyles.NoCurrentDateDefault);
            Result = true;
        }
        catch (Exception)
        {
            Value = new TDateTime();
            Result = false;
        }
        return Result;
    }

    /// <summary>
    /// Appends S and always advances the 1-based input index by exactly one, whatever the length of
    /// S. This lets one source character expand into several output characters.
    /// </summary>
    internal static int AddStringToFormat(StringBuilder SB, int I, string S)
    {
        int Result;

        SB.Append(S);
        Result = I + 1;
        return Result;
    }

    public static string ConvertDelphiDateTimeFormat(/*const*/[In]string Format)
    {
        int I, L;
        char C, LastToken;
        int N;
        StringBuilder SB;
        int Monthpos, Minpos;
        DateTimeFormatInfo CurFormat;
        string Result;

        /* convert a Delphi format string to CLR format strings,
           either DateTime.Format or DateTime.Parse */

        L = Format?.Length ?? 0;
        if (L == 0)
            Result = "";
        else
        {
            // A lone c maps to the CLR standard G format rather than going through the token loop.
            if (L == 1)
            {
                C = Format[0];
                if ((C == 'c') || (C == 'C'))
                {
                    Result = ("G");
                    return Result;
                }
            }

            SB = new StringBuilder(L);

            // The ddddd, dddddd, t, tt and c expansions read the current thread culture, not any
            // provider later passed to ToString.
            CurFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat;

            I = 1;
            Monthpos = -1;
            Minpos = -1;
            LastToken = ' ';

            while (I <= L)
            {
                C = Format[I - 1];
                switch (C)
                {
                    case 'D':
                    case 'd':
                        { N = 0;
                            // Counts the run of d or D characters: five become the short date
                            // pattern, six the long date pattern, and any other count is copied as
                            // that many d characters. For example, dddd becomes dddd.
                            while ((I + N <= L) && ((Format[I + N - 1] == 'd') || (Format[I + N - 1] == 'D')))
                                N++;
                            switch (N)
                            {
                                case 5:
                                    {
                                        SB.Append(CurFormat.ShortDatePattern);
                                        break;
                                    }
                                case 6:
                                    {
                                        SB.Append(CurFormat.LongDatePattern);
                                        break;
                                    }
                                default:
                                    {
                                        SB.Append(Unit.StringOfChar('d', N));
                                        break;
                                    }
                            }
                        }

                        I += N;
                        break;
                    case 'T':
                    case 't':
                        // A doubled t selects the long time pattern and consumes two characters; a
                        // single t selects the short time pattern.
                        if (I < L && ((Format[I + 1 - 1]) == ('t') || (Format[I + 1 - 1]) == ('T')))
                        {
                            SB.Append(CurFormat.LongTimePattern);
                            I += 2;
                        }
                        else
                        {
                            SB.Append(CurFormat.ShortTimePattern);
                            I++;
                        }
                        break;
                    case 'C':
                    case 'c':
                        // Expands to short date, a space and long time, and consumes the single c
                        // through AddStringToFormat.
                        SB.Append(CurFormat.ShortDatePattern);
                        I = AddStringToFormat(SB, I, " ");
                        SB.Append(CurFormat.LongTimePattern);
                        break;
                    case 'H':
                    case 'h':
                        // Hours are first written as 24-hour H. Monthpos and Minpos remember the
                        // output positions of up to two H characters so a later am/pm token can
                        // lower them to h.
                        Monthpos = SB.Length;
                        I = AddStringToFormat(SB, I, "H");
                        if ((I <= L) && (((Format[I - 1]) == ('h')) || ((Format[I - 1]) == ('H'))))
                        {
                            Minpos = SB.Length;
                            I = AddStringToFormat(SB, I, "H");
                        }
                        break;
                    case 'A':
                    case 'a':
                        // string.Compare here is case-insensitive and compares at most the given
                        // length from position I-1, so AmPm and AM/PM match too.
                        if (string.Compare(Format, I - 1, "am/pm", 0, 5, true) == 0)
                        {
                            SB.Append("tt");
                            I += 5;
                        }
                        else
                            if (string.Compare(Format, I - 1, "ampm", 0, 4, true) == 0)
                            {
                                SB.Append("tt");
                                I += 4;
                            }
                            else
                                if (string.Compare(Format, I - 1, "a/p", 0, 3, true) == 0)
                                {
                                    // The return value is ignored because the following I += 3
                                    // consumes all three characters of a/p.
                                    AddStringToFormat(SB, I, "t");
                                    I += 3;
                                }
                                else
                                    I = AddStringToFormat(SB, I, Unit.CharToString(C));
                        // After any a token, pending hour positions switch to 12-hour. For
                        // example, hh:nn ampm first builds HH:mm tt, which this step rewrites to
                        // hh:mm tt.
                        if (Monthpos != -1)
                        {
                            SB[Monthpos] = 'h';
                            if (Minpos != -1)
                                SB[Minpos] = 'h';
                            Monthpos = -1;
                            Minpos = -1;
                        }
                        break;
                    case '\\':
                        // A source backslash is emitted as an escaped backslash, so the CLR
                        // formatter prints it literally.
                        I = AddStringToFormat(SB, I, "\\\\");
                        break;
                    case 'E':
                    case 'G':
                    case 'e':
                    case 'g':
                        // E and G become the era specifier gg, and a directly repeated letter of
                        // the same kind is consumed as well.
                        I = AddStringToFormat(SB, I, "gg");
                        if ((I <= L) && (Unit.UpCase(C) == Unit.UpCase(Format[I - 1])))
                            I += 1;
                        break;
                    case '"':
                    case '\'':
                        // Quoted text is copied with its opening quote; the closing quote is added
                        // only if one exists, so an unterminated quote runs to the end of the
                        // format.
                        I = AddStringToFormat(SB, I, Unit.CharToString(C));
                        N = 0;
                        while ((I + N <= L) && ((Format[I + N - 1]) != (C)))
                            N += 1;
                        SB.Append(Format, I - 1, N);
                        I += N;
                        if (I <= L)
                            I = AddStringToFormat(SB, I, Unit.CharToString(C));
                        break;
                    case 'Z':
                    case 'z':
                        // Any run of z characters collapses to fff, three fractional-second
                        // digits.
                        SB.Append("fff");
                        while ((I <= L) && (((Format[I - 1]) == ('z')) || ((Format[I - 1]) == ('Z')))) I += 1;
                        break;
                    case 'N':
                    case 'n':
                        // Delphi n is always minutes, which CLR writes as m.
                        I = AddStringToFormat(SB, I, "m");
                        break;
                    case 'M':
                    case 'm':
                        N = 0;
                        while ((I + N <= L) && ((Format[I + N - 1] == 'm') || (Format[I + N - 1] == 'M')))
                            N++;
                        // A run of m becomes minutes when the last letter token was an hour and
                        // months otherwise. For example, hh:mm yields HH:mm, while dd/mm yields
                        // dd/MM, since punctuation leaves LastToken unchanged.
                        SB.Append(Unit.StringOfChar(LastToken == 'H' ? 'm' : 'M', N));
                        I += N;
                        break;
                    case 'Y':
                    case 'y':
                        I = AddStringToFormat(SB, I, "y");
                        break;
                    case 'S':
                    case 's':
                        I = AddStringToFormat(SB, I, "s");
                        break;
                    case '#':
                    case '%':
                    case '&':
                    case '(':
                    case '*':
                    case '+':
                    case ',':
                    case '-':
                    case '.':
                    case '/':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                    case ':':
                    case ';':
                    case '<':
                    case '=':
                    case '>':
                    case '?':
                    case '@':
                    case 'B':
                    case 'F':
                    case 'I':
                    case 'K':
                    case 'L':
                    case 'O':
                    case 'Q':
                    case 'R':
                    case 'U':
                    case 'W':
                    case 'X':
                    case '[':
                    case ']':
                    case '_':
                    case '`':
                    case 'b':
                    case 'f':
                    case 'i':
                    case 'k':
                    case 'l':
                    case 'o':
                    case 'q':
                    case 'r':
                    case 'u':
                    case 'w':
                    case 'x':
                    default:
                        // Digits, punctuation and unmapped letters pass through one character at a
                        // time.
                        I = AddStringToFormat(SB, I, Unit.CharToString(C));
                        break;
                }
                // Only letters update LastToken, and it holds the uppercase of the token's first
                // character.
                if (char.IsLetter(C))
                    LastToken = Unit.UpCase(C);
            }

            Result = SB.ToString();
            // A one-character CLR format would be read as a standard format, so a % prefix forces
            // custom reading. For example, Delphi d becomes %d instead of the short date pattern.
            if (Result.Length == 1)
                Result = "%" + Result;
        }
        return Result;
    }

    /// <summary>
    /// Translates a CLR format string into Delphi notation. One-character standard formats map to
    /// the global Delphi format variables or to converted culture patterns; longer strings are
    /// converted character by character.
    /// </summary>
    public static string ConvertClrDateTimeFormat(/*const*/[In]string Format)
    {
        int I, L;
        StringBuilder SB;
        DateTimeFormatInfo CurFormat;
        string Result;

        /* convert a CLR format string to a Delphi format string,
           either to DateTime.Format or DateTime.Parse */

        L = Format?.Length ?? 0;
        if (L == 0)
            Result = "";
        else
        {
            if (L == 1)
            {
                CurFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat;

                // Single-character CLR strings are standard formats: d, D, t and T map to the
                // matching global variables, G maps to Delphi c, and M, R, s, u and Y recurse on
                // the culture's full pattern. Any other single character gives an empty string.
                switch (Format[0])
                {
                    case 'd':
                        Result = ShortDateFormat;
                        return Result;
                    case 'D':
                        Result = LongDateFormat;
                        return Result;
                    case 'f':
                        Result = LongDateFormat + " " + ShortTimeFormat;
                        return Result;
                    case 'F':
                    case ('U'):
                        Result = LongDateFormat + " " + LongTimeFormat;
                        return Result;
                    case 'g':
                        Result = ShortDateFormat + " " + ShortTimeFormat;
                        return Result;
                    case 'G':
                        Result = ("c");
                        return Result;
                    case 'M':
                    case ('m'):
                        Result = ConvertClrDateTimeFormat(CurFormat.MonthDayPattern);
                        return Result;
                    case ('R'):
                    case ('r'):
                        Result = ConvertClrDateTimeFormat(CurFormat.RFC1123Pattern);
                        return Result;
                    case ('s'):
                        Result = ConvertClrDateTimeFormat(CurFormat.SortableDateTimePattern);
                        return Result;
                    case ('t'):
                        Result = ShortTimeFormat;
                        return Result;
                    case ('T'):
                        Result = LongTimeFormat;
                        return Result;
                    case ('u'):
                        Result = ConvertClrDateTimeFormat(CurFormat.UniversalSortableDateTimePattern);
                        return Result;
                    case ('Y'):
                    case ('y'):
                        Result = ConvertClrDateTimeFormat(CurFormat.YearMonthPattern);
                        return Result;
                    default:
                        Result = ("");
                        return Result;
                }
            }

            SB = new StringBuilder(L);

            I = 1;
            while (I <= L)
            {
                switch (Format[I - 1])
                {
                    // The % custom-format marker has no Delphi counterpart and is dropped.
                    case ('%') :
                        ++I;
                        break;

                    case '\'':
                        // Quoted literals are copied through including their quotes; an
                        // unterminated quote copies to the end.
                        I = AddStringToFormat(SB, I, "'");
                        while ((I <= L) && ((Format[I - 1]) != '\''))
                            I = AddStringToFormat(SB, I, Unit.CharToString(Format[I - 1]));
                        if (I <= L)
                            I = AddStringToFormat(SB, I, "'");
                        break;

                    case ('\\') :
                        // A backslash-escaped character becomes a single-quoted Delphi literal,
                        // and a trailing backslash with nothing after it is copied as is.
                        if (I < L)
                        {
                            SB.Append(QuotedStr(Unit.CharToString(Format[I + 1 - 1]), '\''));
                            I += 2;
                        }
                        else
                            I = AddStringToFormat(SB, I, "\\");
                        break;

                    case ('f') :
                        // Any run of f characters becomes zzz, since only millisecond precision is
                        // carried over.
                        SB.Append("zzz");
                        while ((I <= L) && ((Format[I - 1]) == ('f')))
                            ++I;
                        break;

                    case ('m') :
                        // Each CLR m (minute) becomes Delphi n, so mm becomes nn; month M is
                        // copied unchanged by the default branch.
                        I = AddStringToFormat(SB, I, "n");
                        break;

                    case ('t') :
                        // tt becomes ampm and a single t becomes a/p. For example, h:mm tt
                        // converts to h:nn ampm.
                        if ((I < L) && ((Format[I + 1 - 1]) == ('t')))
                        {
                            SB.Append("ampm");
                            I += 2;
                        }
                        else
                            I = AddStringToFormat(SB, I, "a/p");
                        break;

                    case ('y') :
                        // A lone y that is followed by another character becomes yy. Longer runs,
                        // or a y at the very end, are copied letter for letter.
                        if ((I < L) && ((Format[I + 1 - 1]) != ('y')))
                            I = AddStringToFormat(SB, I, "yy");
                        else
                            while ((I <= L) && ((Format[I - 1]) == ('y')))
                                I = AddStringToFormat(SB, I, "y");
                        break;

                    case ('z') :
                        // z (time-zone offset) has no Delphi equivalent and is skipped one
                        // character at a time.
                        ++I;
                        break;

                    default:
                        I = AddStringToFormat(SB, I, Unit.CharToString(Format[I - 1]));
                        break;
                }
            }

            Result = SB.ToString();
        }
        return Result;
    }

    /// <summary>
    /// Formats ADateTime with the global Delphi format variables by loading them into a clone of
    /// the current culture's DateTimeFormatInfo. The clone keeps the thread culture itself
    /// unchanged.
    /// </summary>
    public static void DateTimeToString(ref string Result, /*const*/[In]string Format, TDateTime ADateTime)
    {
        DateTimeFormatInfo CurFormat;
        // DateTimeFormatInfo demands 13-element month name arrays, so 12 names are copied and the
        // 13th slot is set to empty.
        string[] Months1 = new string[(13)];
        string[] Months2 = new string[(13)];

        /* creates a string from a TDateTime value */

        CurFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.Clone() as DateTimeFormatInfo;

        CurFormat.DateSeparator = DateSeparator;

        // Date and time patterns are stored in Delphi notation and must be converted before the
        // CLR formatter can use them.
        CurFormat.ShortDatePattern = ConvertDelphiDateTimeFormat(ShortDateFormat);
        CurFormat.LongDatePattern = ConvertDelphiDateTimeFormat(LongDateFormat);

        CurFormat.TimeSeparator = TimeSeparator;

        CurFormat.AMDesignator = TimeAMString;
        CurFormat.PMDesignator = TimePMString;

        CurFormat.ShortTimePattern = ConvertDelphiDateTimeFormat(ShortTimeFormat);
        CurFormat.LongTimePattern = ConvertDelphiDateTimeFormat(LongTimeFormat);

        // The global name arrays must hold at least 12 entries or Array.Copy throws.
        Array.Copy(ShortMonthNames, Months1, 12);
        Array.Copy(LongMonthNames, Months2, 12);
        Months1[12] = Months2[12] = "";

        CurFormat.AbbreviatedMonthNames = Months1;
        CurFormat.MonthNames = Months2;
        // Genitive month names get the same arrays so formats that pair a day number with the
        // month name still use these names.
        CurFormat.MonthGenitiveNames = Months2; CurFormat.AbbreviatedMonthGenitiveNames = Months1;

        // Day name arrays are assigned directly and must hold exactly seven entries, or the
        // DateTimeFormatInfo setter throws.
        CurFormat.AbbreviatedDayNames = ShortDayNames;
        CurFormat.DayNames = LongDayNames;

        DateTimeToString(ref Result, Format, ADateTime, (IFormatProvider)CurFormat);
    }

    /// <summary>
    /// Same construction as the overload without settings, but each separator, pattern, designator
    /// and name is taken from FormatSettings.
    /// </summary>
    public static void DateTimeToString(ref string Result, /*const*/[In]string Format, TDateTime ADateTime, /*const*/[In]TFormatSettings FormatSettings)
    {
        DateTimeFormatInfo CurFormat;
        string[] Months1 = new string[(13)];
        string[] Months2 = new string[(13)];

        /* creates a string from a TDateTime value */

        CurFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.Clone() as DateTimeFormatInfo;

        CurFormat.DateSeparator = FormatSettings.DateSeparator;

        CurFormat.ShortDatePattern = ConvertDelphiDateTimeFormat(FormatSettings.ShortDateFormat);
        CurFormat.LongDatePattern = ConvertDelphiDateTimeFormat(FormatSettings.LongDateFormat);

        CurFormat.TimeSeparator = FormatSettings.TimeSeparator;

        CurFormat.AMDesignator = FormatSettings.TimeAMString;
        CurFormat.PMDesignator = FormatSettings.TimePMString;

        CurFormat.ShortTimePattern = ConvertDelphiDateTimeFormat(FormatSettings.ShortTimeFormat);
        CurFormat.LongTimePattern = ConvertDelphiDateTimeFormat(FormatSettings.LongTimeFormat);

        Array.Copy(FormatSettings.ShortMonthNames, Months1, 12);
        Array.Copy(FormatSettings.LongMonthNames, Months2, 12);
        Months1[12] = Months2[12] = "";

        CurFormat.AbbreviatedMonthNames = Months1;
        CurFormat.MonthNames = Months2;
        CurFormat.MonthGenitiveNames = Months2; CurFormat.AbbreviatedMonthGenitiveNames = Months1;

        CurFormat.AbbreviatedDayNames = FormatSettings.ShortDayNames;
        CurFormat.DayNames = FormatSettings.LongDayNames;

        DateTimeToString(ref Result, Format, ADateTime, (IFormatProvider)CurFormat);
    }

    public static void DateTimeToString(ref string Result, /*const*/[In]string Format, TDateTime ADateTime, IFormatProvider Provider)
    {
        // Every formatting overload ends here: the Delphi format is converted to CLR notation and
        // passed to TDateTime.ToString with the provider.
        Result = ADateTime.ToString(ConvertDelphiDateTimeFormat(Format), Provider);
    }

    public static TDateTime MinDateTime()
    {
        TDateTime Result;

        Result = TDateTime.MinValue();
        return Result;
    }

    public static TDateTime MaxDateTime()
    {
        TDateTime Result;

        Result = TDateTime.MaxValue();
        return Result;
    }

    public static bool TryFloatToDateTime([In, Extended] double Value, out TDateTime AResult)
    {
        bool Result;

        // Accepts values from -657434.0 up to but not including Int(2958465.99999) + 1, which is
        // 2958466. So 2958465.99999 passes and 2958466.0 fails.
        if ((Value < -657434.0) || (Value >= (Unit.Int(2958465.99999) + 1)))
            Result = false;
        else
            Result = true;
        if (Result)
            AResult = Value;
        else
            AResult = new TDateTime();

        return Result;
    }

    public static TDateTime FloatToDateTime([In, Extended] double Value)
    {
        TDateTime Result;
        // Out-of-range values go to ConvertErrorFmt with the SInvalidDateTimeFloat message and the
        // rejected number.
        if (!TryFloatToDateTime(Value, out Result))
            SysUtils.ConvertErrorFmt(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidDateTimeFloat"), new object[] { Value });

        return Result;
    }

    public static void Sleep(uint milliseconds)
    {
        // In an unchecked context, uint.MaxValue wraps to -1, which Thread.Sleep treats as an
        // infinite wait. Other values above int.MaxValue wrap to negatives that Thread.Sleep
        // rejects with ArgumentOutOfRangeException.
        Thread.Sleep((int)milliseconds);
    }

    public static string SysErrorMessage(int ErrorCode)
    {
        int i;
        StringBuilder Buffer;
        string Result;

        Buffer = new StringBuilder(256);
        // Asks Windows for the system message text of ErrorCode in a 256-character buffer,
        // ignoring insert sequences. The return value is the number of characters written, or 0 on
        // failure, which leaves an empty result.
        i = (int)Windows.FormatMessage(Windows.FORMAT_MESSAGE_FROM_SYSTEM | Windows.FORMAT_MESSAGE_ARGUMENT_ARRAY | Windows.FORMAT_MESSAGE_IGNORE_INSERTS, IntPtr.Zero, (uint)ErrorCode, 0, Buffer, 256, IntPtr.Zero);
        // Trims trailing control characters, spaces and periods. For example, Access is denied.
        // followed by CR LF becomes Access is denied.
        while ((i > 0) && ((Buffer[i - 1] < 33) || ((Buffer[i - 1]) == '.')))
            i -= 1;
        Buffer.Length = i;
        Result = Buffer.ToString();
        return Result;
    }

    public static void RaiseLastOSError()
    {
        RaiseLastOSError(Unit.GetLastError());
    }

    public static void RaiseLastOSError(int LastError)
    {
        EOSError E;

        // A nonzero code is formatted into the SOSError text with both the number and its system
        // message; zero gets the fixed SUnkOSError text.
        if (LastError != 0)
            E = EOSError.CreateFmt(EOSError.ErrorCategory.Default, Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SOSError"), new object[] { LastError, SysUtils.SysErrorMessage(LastError) }) as EOSError;
        else
            E = new EOSError(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SUnkOSError"));
        // The code is stored as unsigned, so a negative int keeps its bit pattern. For example, -1
        // becomes 0xFFFFFFFF.
        E.ErrorCode = (uint)LastError;
        throw E;
    }

    public static void RaiseLastWin32Error()
    {
       RaiseLastOSError();
    }

    public static LongBool Win32Check(LongBool RetVal)
    {
        LongBool Result;

        // Only a zero RetVal raises; any other value is returned unchanged, so a call can be
        // wrapped inline.
        if ((int)RetVal == 0)
            RaiseLastWin32Error();
        Result = RetVal;
        return Result;
    }

    public static string ExceptionErrorMessage(object AExceptObject)
    {
        Exception LBaseException, LExceptObject;
        string Result;

        // Exceptions get their message plus stack trace through the SException resource; any other
        // object is described by its ToString text through SNonstandardException.
        if (AExceptObject is Exception)
        {
            LExceptObject = AExceptObject as Exception;
            string ErrorMessage = LExceptObject.Message;

            while (true)
            {
                // GetBaseException returns the innermost exception, so normally the loop runs
                // once: it joins the outer and root messages, then stops when the root is its own
                // base.
                LBaseException = LExceptObject.GetBaseException();
                if (Object.Equals(LBaseException, LExceptObject))
                    break;

                // A trailing period on the text built so far becomes a colon before the next
                // message is added. For example, Load failed. over a root of File missing gives
                // Load failed: CR LF File missing.
                if (Unit.CompareStrings(ErrorMessage, "") != 0)
                {
                    if (ErrorMessage[(ErrorMessage?.Length ?? 0) - 1] == '.')
                        Unit.SetStringChar(ref ErrorMessage, (ErrorMessage?.Length ?? 0) - 1, ':');
                }

                ErrorMessage = Format("%s\r\n%s", new object[] { ErrorMessage, LBaseException.Message });
                LExceptObject = LBaseException;
            }

            // After the loop LExceptObject is the root exception, so the stack trace shown is the
            // root's.
            Result = (Format(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SException"), new object[] { ErrorMessage, LExceptObject.StackTrace }));
        }
        else
            Result = (Format(Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SNonstandardException"), new object[] { AExceptObject.ToString() }));

        return Result;
    }

    public static void ShowException(object AExceptObject, nint ExceptAddr)
    {
        string Msg;

        Msg = SysUtils.ExceptionErrorMessage(AExceptObject);
        // Console programs write the message to standard output and run IOTest; GUI programs show
        // a task-modal message box with the SExceptTitle caption and a stop icon.
        if (Unit.IsConsole)
        {
            Borland.Delphi.TextOutput.Output.WriteWideString(Msg, 0).WriteLn();
            Unit.IOTest();
        }
        else
            Windows.MessageBox(0, Msg,
                Unit.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SExceptTitle"), Windows.MB_ICONHAND | Windows.MB_TASKMODAL);
    }

    /// <summary>
    /// Classifies the byte at 1-based Index of an ANSI string as single, lead or trail, using the
    /// LeadBytes set. An empty string always yields mbSingleByte.
    /// </summary>
    internal static TMbcsByteType ByteTypeTest(/*const*/[In]AnsiString S, int Index)
    {
        int i;
        TMbcsByteType Result;

        Result = TMbcsByteType.mbSingleByte;
        if (Unit.CompareStrings(Unit.AnsiToString(S.Data), "") != 0)
        {
            if (Index == 1)
            {
                // The first byte can never be a trail byte, so it is only tested for lead-byte
                // membership.
                if (Unit.InSet(LeadBytes, S.Data[0], 32))
                    Result = TMbcsByteType.mbLeadByte;
            }
            else
            {
                i = Index - 1;
                // Walks backward over the run of lead-byte values just before Index, and stops at
                // the first non-lead byte or at position 0.
                while ((i >= 1) && Unit.InSet(LeadBytes, S.Data[i - 1], 32))
                    i -= 1;

                // An even distance means the byte pairs with a lead byte before it. For example,
                // in A L X with L a lead byte and Index 3, the walk stops at 1, and 3 - 1 = 2
                // makes X a trail byte; in A L L X with Index 4, the distance 3 is odd, so X
                // starts a new character.
                if (((Index - i) % 2) == 0)
                    Result = TMbcsByteType.mbTrailByte;
                else
                    if (Unit.InSet(LeadBytes, S.Data[Index - 1], 32))
                    Result = TMbcsByteType.mbLeadByte;
            }
        }

        return Result;
    }

    public static TMbcsByteType ByteType(/*const*/[In]AnsiString S, int Index)
    {
        TMbcsByteType Result;

        Result = TMbcsByteType.mbSingleByte;

        // Multibyte analysis runs only when SysLocale.FarEast is set; otherwise every byte reports
        // as single.
        if (SysLocale.FarEast)
            Result = ByteTypeTest(S, Index);

        return Result;
    }

    /// <summary>
    /// Reports every position of a UTF-16 string as mbSingleByte.
    /// </summary>
    public static TMbcsByteType ByteType(/*const*/[In]string S, int Index)
    {
        TMbcsByteType Result;

        Result = TMbcsByteType.mbSingleByte;

        return Result;
    }

    public static int ByteToCharLen(/*const*/[In]AnsiString S, int MaxLen)
    {
        int Result;

        // MaxLen is clamped to the byte count first, so a larger request cannot read past the data
        // before ByteToCharIndex counts characters.
        if (MaxLen > (S.Data?.Length ?? 0))
            MaxLen = (S.Data?.Length ?? 0);
        Result = ByteToCharIndex(S, MaxLen);
        return Result;
    }

    public static int ByteToCharLen(/*const*/[In]string S, int MaxLen)
    {
        int Result;

        // For UTF-16 strings the character count is the length capped at MaxLen, and a null string
        // counts as 0.
        Result = (S?.Length ?? 0);
        if (Result > MaxLen)
            Result = MaxLen;

        return Result;
    }

    #endregion
}
}
