/*
 * Converts strings to and from bool, double, float and Currency, and expands Delphi-style '%'
 * format strings using .NET composite formatting. Most operations come in three overloads: one
 * using the global SysUtils settings, one using a TFormatSettings record, and one taking an
 * IFormatProvider. The first two clone the current culture's NumberFormatInfo, copy their
 * separators (and sometimes currency settings) onto it with AdjustFormatProvider, and pass it to
 * the provider overload that does the work. Format and FmtStr feed FormatBuf, which rewrites each
 * specifier into a one-argument .NET format item. StrToX methods report failure through
 * ConvertErrorFmt, the Def variants return a default and the Try variants return a bool.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Borland.Delphi;
using DelphiSystem = Borland.Delphi.Units.System;

namespace Borland.Vcl.Units
{
  public sealed partial class SysUtils
  {
    /// <summary>
    /// Uses the same rules as TryStrToBool. When that fails, it reports through ConvertErrorFmt,
    /// passing the SInvalidBoolean resource text with the rejected string as the only argument.
    /// </summary>
    public static bool StrToBool([In] string S, bool StrOnlyTest = false)
    {
      bool Result;
      if (!SysUtils.TryStrToBool(S, out Result, StrOnlyTest))
        SysUtils.ConvertErrorFmt(DelphiSystem.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidBoolean"), new object[1]
        { (object) S });
      return Result;
    }

    /// <summary>
    /// Uses the same parsing rules, but any rejected string returns Default rather than raising an
    /// error. For example, StrToBoolDef("maybe", true) gives true unless "maybe" appears in
    /// TrueBoolStrs or FalseBoolStrs.
    /// </summary>
    public static bool StrToBoolDef([In] string S, [In] bool Default, bool StrOnlyTest = false)
    {
      bool Value;
      return !SysUtils.TryStrToBool(S, out Value, StrOnlyTest) ? Default : Value;
    }

    /// <summary>
    /// Returns true as soon as WideCompareText reports 0 for f.Text against any entry, and false
    /// when nothing matches.
    /// </summary>
    internal static bool MatchesAnyText([In] ref StringHolder f, [In] params string[] aArray)
    {
      // A null array counts as length 0, so the loop is skipped and the method returns false.
      int count = aArray != null ? aArray.Length : 0;
      for (int index = 0; index < count; index++)
      {
        if (SysUtils.WideCompareText(f.Text, aArray[index]) == 0)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Unless StrOnlyTest is set, numbers are tried first under the adjusted current culture. Zero
    /// means false and any other parsed value means true, so "0" gives false while "2.5" and "-1"
    /// give true. The word lists are consulted only when the numeric parse fails or StrOnlyTest is
    /// set.
    /// </summary>
    public static bool TryStrToBool([In] string S, out bool Value, bool StrOnlyTest = false)
    {
      StringHolder F = new StringHolder();
      F.Text = S;
      bool Result;
      // Value stays false on every failing path, so a caller that ignores the return value still
      // gets false.
      Value = false;
      if (!StrOnlyTest)
      {
        double Value1;
        Result = SysUtils.TryStrToFloat(F.Text, out Value1);
        if (Result)
        {
          Value = Value1 != 0.0;
          return Result;
        }
      }
      // The boolean word arrays are verified before they are read, here and in BoolToStr.
      SysUtils.VerifyBoolStrArray();
      // TrueBoolStrs is checked before FalseBoolStrs, so a word listed in both gives true.
      Result = SysUtils.MatchesAnyText(ref F, SysUtils.TrueBoolStrs);
      if (Result)
        Value = true;
      else
      {
        Result = SysUtils.MatchesAnyText(ref F, SysUtils.FalseBoolStrs);
        if (Result)
          Value = false;
      }
      return Result;
    }

    /// <summary>
    /// With UseBoolStrs, returns the first entry of TrueBoolStrs or FalseBoolStrs. Otherwise it
    /// returns PlainBoolStrs index 1 for true and index 0 for false.
    /// </summary>
    public static string BoolToStr(bool B, bool UseBoolStrs = false)
    {
      string Result;
      if (UseBoolStrs)
      {
        SysUtils.VerifyBoolStrArray();
        Result = !B ? SysUtils.FalseBoolStrs[0] : SysUtils.TrueBoolStrs[0];
      }
      else
        Result = SysUtils.PlainBoolStrs[B ? 1 : 0];
      return Result;
    }

    /// <summary>
    /// Each Format overload starts from a null string, lets the matching FmtStr overload fill it
    /// and returns it.
    /// </summary>
    public static string Format(
        [In] string Format,
        [In] params object[] Args)
    {
      string Result = null;
      SysUtils.FmtStr(ref Result, Format, Args);
      return Result;
    }

    public static string Format(
        [In] string Format,
        [In] object[] Args,
        [In] TFormatSettings FormatSettings)
    {
      string Result = null;
      SysUtils.FmtStr(ref Result, Format, Args, FormatSettings);
      return Result;
    }

    public static string Format(
        [In] string Format,
        [In] object[] Args,
        IFormatProvider Provider)
    {
      string Result = null;
      SysUtils.FmtStr(ref Result, Format, Args, Provider);
      return Result;
    }

    public static void FmtStr(
        ref string Result,
        [In] string Format,
        [In] params object[] Args)
    {
      // The builder's capacity is a guess of twice the format length. A null format gives capacity
      // 0, and FormatBuf then appends nothing, so the result is an empty string.
      StringBuilder Buffer = new StringBuilder((Format != null ? Format.Length : 0) << 1);
      SysUtils.FormatBuf(ref Buffer, Format, (uint) (Format != null ? Format.Length : 0), Args);
      Result = Buffer.ToString();
    }

    public static void FmtStr(
        ref string Result,
        [In] string Format,
        [In] object[] Args,
        [In] TFormatSettings FormatSettings)
    {
      StringBuilder Buffer = new StringBuilder((Format != null ? Format.Length : 0) << 1);
      SysUtils.FormatBuf(ref Buffer, Format, (uint) (Format != null ? Format.Length : 0), Args, FormatSettings);
      Result = Buffer.ToString();
    }

    public static void FmtStr(
        ref string Result,
        [In] string Format,
        [In] object[] Args,
        IFormatProvider Provider)
    {
      StringBuilder Buffer = new StringBuilder((Format != null ? Format.Length : 0) << 1);
      SysUtils.FormatBuf(ref Buffer, Format, (uint) (Format != null ? Format.Length : 0), Args, Provider);
      Result = Buffer.ToString();
    }

    /// <summary>
    /// Overwrites the decimal and group separators for both numbers and currency on AFormat with
    /// the global DecimalSeparator and ThousandSeparator. AFormat must be writable, which is why
    /// callers pass a clone of the culture's NumberFormatInfo. Each property is written only when
    /// it differs. With AdjustCurrencyFormat false, the currency symbol and patterns keep the
    /// culture's values.
    /// </summary>
    internal static void AdjustFormatProvider(NumberFormatInfo AFormat, bool AdjustCurrencyFormat)
    {
      if (DelphiSystem.CompareStrings(AFormat.CurrencyDecimalSeparator, SysUtils.DecimalSeparator) != 0)
        AFormat.CurrencyDecimalSeparator = SysUtils.DecimalSeparator;
      if (DelphiSystem.CompareStrings(AFormat.CurrencyGroupSeparator, SysUtils.ThousandSeparator) != 0)
        AFormat.CurrencyGroupSeparator = SysUtils.ThousandSeparator;
      if (DelphiSystem.CompareStrings(AFormat.NumberDecimalSeparator, SysUtils.DecimalSeparator) != 0)
        AFormat.NumberDecimalSeparator = SysUtils.DecimalSeparator;
      if (DelphiSystem.CompareStrings(AFormat.NumberGroupSeparator, SysUtils.ThousandSeparator) != 0)
        AFormat.NumberGroupSeparator = SysUtils.ThousandSeparator;
      if (!AdjustCurrencyFormat)
        return;
      if (DelphiSystem.CompareStrings(AFormat.CurrencySymbol, SysUtils.CurrencyString) != 0)
        AFormat.CurrencySymbol = SysUtils.CurrencyString;
      // The global currency formats are stored directly as .NET pattern numbers. .NET accepts 0 to
      // 3 for positive and 0 to 16 for negative patterns, and throws ArgumentOutOfRangeException
      // for other values.
      if (AFormat.CurrencyPositivePattern != SysUtils.CurrencyFormat)
        AFormat.CurrencyPositivePattern = SysUtils.CurrencyFormat;
      if (AFormat.CurrencyNegativePattern != SysUtils.NegCurrFormat)
        AFormat.CurrencyNegativePattern = SysUtils.NegCurrFormat;
    }

    /// <summary>
    /// Does the same as the overload above but reads the values from a TFormatSettings record. This
    /// lets a caller format with settings that differ from the globals without changing them.
    /// </summary>
    internal static void AdjustFormatProvider(
        NumberFormatInfo AFormat,
        bool AdjustCurrencyFormat,
        [In] TFormatSettings FormatSettings)
    {
      if (DelphiSystem.CompareStrings(AFormat.CurrencyDecimalSeparator, FormatSettings.DecimalSeparator) != 0)
        AFormat.CurrencyDecimalSeparator = FormatSettings.DecimalSeparator;
      if (DelphiSystem.CompareStrings(AFormat.CurrencyGroupSeparator, FormatSettings.ThousandSeparator) != 0)
        AFormat.CurrencyGroupSeparator = FormatSettings.ThousandSeparator;
      if (DelphiSystem.CompareStrings(AFormat.NumberDecimalSeparator, FormatSettings.DecimalSeparator) != 0)
        AFormat.NumberDecimalSeparator = FormatSettings.DecimalSeparator;
      if (DelphiSystem.CompareStrings(AFormat.NumberGroupSeparator, FormatSettings.ThousandSeparator) != 0)
        AFormat.NumberGroupSeparator = FormatSettings.ThousandSeparator;
      if (!AdjustCurrencyFormat)
        return;
      if (DelphiSystem.CompareStrings(AFormat.CurrencySymbol, FormatSettings.CurrencyString) != 0)
        AFormat.CurrencySymbol = FormatSettings.CurrencyString;
      if (AFormat.CurrencyPositivePattern != FormatSettings.CurrencyFormat)
        AFormat.CurrencyPositivePattern = (int) FormatSettings.CurrencyFormat;
      if (AFormat.CurrencyNegativePattern != FormatSettings.NegCurrFormat)
        AFormat.CurrencyNegativePattern = (int) FormatSettings.NegCurrFormat;
    }

    public static uint FormatBuf(
        ref StringBuilder Buffer,
        [In] string Format,
        uint FmtLen,
        [In] params object[] Args)
    {
      // A fresh clone per call keeps the adjustments local to this call and leaves the culture
      // untouched. Currency settings are copied too, because '%m' becomes .NET 'c', which reads
      // the currency symbol and patterns from the provider.
      NumberFormatInfo Provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
      SysUtils.AdjustFormatProvider(Provider, true);
      uint Result = SysUtils.FormatBuf(ref Buffer, Format, FmtLen, Args, (IFormatProvider) Provider);
      return Result;
    }

    public static uint FormatBuf(
        ref StringBuilder Buffer,
        [In] string Format,
        uint FmtLen,
        [In] object[] Args,
        [In] TFormatSettings FormatSettings)
    {
      NumberFormatInfo Provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
      SysUtils.AdjustFormatProvider(Provider, true, FormatSettings);
      uint Result = SysUtils.FormatBuf(ref Buffer, Format, FmtLen, Args, (IFormatProvider) Provider);
      return Result;
    }

    /// <summary>
    /// Raises a FormatException with the SInvalidFormatString text. It is used for truncated
    /// specifiers and unknown conversion characters.
    /// </summary>
    internal static void ThrowInvalidFormat() => throw new FormatException(DelphiSystem.LoadResString(typeof (DelphiSystem), "Borland.Delphi.System:SInvalidFormatString"));

    /// <summary>
    /// Walks Format once using a 1-based Index and copies literal characters to Buffer. Each
    /// specifier of the form %[index:][-][width][.precision]type is rewritten into one .NET item
    /// "{0,width:typeprecision}" and formatted with Provider against just the argument it consumes.
    /// Returns Buffer.Length after appending, which includes any text Buffer already held.
    /// </summary>
    public static uint FormatBuf(
        ref StringBuilder Buffer,
        [In] string Format,
        uint FmtLen,
        [In] object[] Args,
        IFormatProvider Provider)
    {
      uint Index = 1;
      // Every '*' and every conversion consumes one argument and advances ArgIndex by one. An
      // explicit index replaces its value.
      uint ArgIndex = 0;
      // A scratch builder for the current format item, reset at each specifier.
      StringBuilder stringBuilder = new StringBuilder();
      for (uint length = (uint) (Format != null ? Format.Length : 0); Index <= length; ++Index)
      {
        if (Format[(int) Index - 1] == '%')
        {
          ++Index;
          // A '%' that is the last character ends the loop, so it produces no output. "%%"
          // produces a single '%'.
          if (Index <= length)
          {
            if (Format[(int) Index - 1] == '%')
              Buffer.Append(Format[(int) Index - 1]);
            else
            {
              stringBuilder.Length = 0;
              // The item always refers to position 0, because AppendFormat below receives a
              // one-element array.
              stringBuilder.Append("{0,");
              // A leading '-' becomes a negative .NET alignment, which left-justifies within the
              // width. For example, "%-5d" with 42 gives "{0,-5:d}", which formats as "42   ".
              if (Format[(int) Index - 1] == '-')
              {
                stringBuilder.Append('-');
                ++Index;
              }
              // '*' takes the width from the next argument and appends its text as the alignment.
              // For example, "%*d" with (6, 42) gives "{0,6:d}", which formats as "    42".
              if (Format[(int) Index - 1] == '*')
              {
                stringBuilder.Append(Args[(int) ArgIndex]);
                ++ArgIndex;
                ++Index;
              }
              else
              {
                // Digit loops run only while Index < length, so the final character of Format is
                // never consumed as a digit and remains for the conversion check.
                while (Index < length && char.IsDigit(Format[(int) Index - 1]))
                {
                  stringBuilder.Append(Format[(int) Index - 1]);
                  ++Index;
                }
              }
              if (Index > length)
                SysUtils.ThrowInvalidFormat();
              // A ':' means the digits just read were an argument index rather than a width. For
              // "%1:s", the text after "{0," is parsed as ArgIndex 1, the builder is cut back to
              // "{0," and the alignment and width are read again. "%:s" selects argument 0. Later
              // specifiers without an index continue from there, so "%1:s %s" uses Args[1] and
              // then Args[2].
              if (Format[(int) Index - 1] == ':')
              {
                ++Index;
                if (stringBuilder.Length > 3)
                {
                  ArgIndex = (uint) int.Parse(stringBuilder.ToString(3, stringBuilder.Length - 3));
                  stringBuilder.Length = 3;
                }
                else
                  ArgIndex = 0U;
                if (Format[(int) Index - 1] == '-')
                {
                  stringBuilder.Append('-');
                  ++Index;
                }
                if (Format[(int) Index - 1] == '*')
                {
                  stringBuilder.Append(Args[(int) ArgIndex]);
                  ++ArgIndex;
                  ++Index;
                }
                else
                {
                  while (Index < length && char.IsDigit(Format[(int) Index - 1]))
                  {
                    stringBuilder.Append(Format[(int) Index - 1]);
                    ++Index;
                  }
                }
              }
              // When no width was given, the builder holds only "{0,". Dropping the comma makes
              // the item "{0:d}" instead of the malformed "{0,:d}".
              if (stringBuilder.Length == 3)
                stringBuilder.Length = 2;
              if (Index > length)
                SysUtils.ThrowInvalidFormat();
              uint Start;
              int Count;
              // For a precision, Start holds the 0-based position of the first digit and Count the
              // number of digits, which are copied after the type letter later. For "%.2f", Start
              // points at '2', the loop stops at 'f' and Count = 1. With '*', the precision comes
              // from the next argument and Count = -1 marks that Start holds the value itself.
              if (Format[(int) Index - 1] == '.')
              {
                ++Index;
                if (Format[(int) Index - 1] == '*')
                {
                  Start = Convert.ToUInt32(Args[(int) ArgIndex]);
                  Count = -1;
                  ++ArgIndex;
                  ++Index;
                }
                else
                {
                  Start = Index - 1U;
                  while (Index < length && char.IsDigit(Format[(int) Index - 1]))
                    ++Index;
                  Count = (int) (Index - Start) - 1;
                }
              }
              else
              {
                // Without a precision, Count 0 means nothing is appended after the type letter.
                Start = 0U;
                Count = 0;
              }
              stringBuilder.Append(':');
              // Maps the conversion letter to a .NET standard format. d and u become "d"; e, f, g
              // and n are kept in their given case; m becomes "c", taking currency settings from
              // Provider. Both p and x become uppercase hex "X", and s adds no format, so the
              // argument's own formatting is used. Any other character throws.
              switch (Format[(int) Index - 1])
              {
                case 'D':
                case 'U':
                case 'd':
                case 'u':
                  stringBuilder.Append('d');
                  break;
                case 'E':
                case 'F':
                case 'G':
                case 'N':
                case 'e':
                case 'f':
                case 'g':
                case 'n':
                  stringBuilder.Append(Format[(int) Index - 1]);
                  break;
                case 'M':
                case 'm':
                  stringBuilder.Append('c');
                  break;
                case 'P':
                case 'p':
                  stringBuilder.Append('X');
                  break;
                case 'S':
                case 's':
                  break;
                case 'X':
                case 'x':
                  stringBuilder.Append('X');
                  break;
                default:
                  SysUtils.ThrowInvalidFormat();
                  break;
              }
              // The precision text follows the .NET letter. For example, "%.3d" with 7 gives
              // "{0:d3}" and "007", and "%.*f" with (2, 3.14159) gives "{0:f2}" and "3.14".
              if (Count > 0)
                stringBuilder.Append(Format, (int) Start, Count);
              else if (Count < 0)
                stringBuilder.Append(Start);
              stringBuilder.Append('}');
              object[] args = new object[1] { Args[(int) ArgIndex] };
              Buffer.AppendFormat(Provider, stringBuilder.ToString(), args);
              // After formatting, the next specifier without an index or '*' takes the following
              // argument.
              ++ArgIndex;
            }
          }
          else
            break;
        }
        else
          Buffer.Append(Format[(int) Index - 1]);
      }
      uint Result = (uint) Buffer.Length;
      return Result;
    }

    /// <summary>
    /// The Wide variants pass their arguments unchanged to Format, FmtStr or FormatBuf, so they
    /// follow exactly the same specifier rules.
    /// </summary>
    public static string WideFormat(
        [In] string AFormat,
        [In] params object[] Args)
    {
      string Result = SysUtils.Format(AFormat, Args);
      return Result;
    }

    public static string WideFormat(
        [In] string AFormat,
        [In] object[] Args,
        [In] TFormatSettings FormatSettings)
    {
      string Result = SysUtils.Format(AFormat, Args, FormatSettings);
      return Result;
    }

    public static string WideFormat(
        [In] string AFormat,
        [In] object[] Args,
        IFormatProvider Provider)
    {
      string Result = SysUtils.Format(AFormat, Args, Provider);
      return Result;
    }

    public static void WideFmtStr(
        ref string AResult,
        [In] string AFormat,
        [In] params object[] Args)
    {
      SysUtils.FmtStr(ref AResult, AFormat, Args);
    }

    public static void WideFmtStr(
        ref string AResult,
        [In] string AFormat,
        [In] object[] Args,
        [In] TFormatSettings FormatSettings)
    {
      SysUtils.FmtStr(ref AResult, AFormat, Args, FormatSettings);
    }

    public static void WideFmtStr(
        ref string AResult,
        [In] string AFormat,
        [In] object[] Args,
        IFormatProvider Provider)
    {
      SysUtils.FmtStr(ref AResult, AFormat, Args, Provider);
    }

    public static uint WideFormatBuf(
        ref StringBuilder ABuffer,
        [In] string AFormat,
        uint AFmtLen,
        [In] params object[] Args)
    {
      uint Result = SysUtils.FormatBuf(ref ABuffer, AFormat, AFmtLen, Args);
      return Result;
    }

    public static uint WideFormatBuf(
        ref StringBuilder ABuffer,
        [In] string AFormat,
        uint AFmtLen,
        [In] object[] Args,
        [In] TFormatSettings FormatSettings)
    {
      uint Result = SysUtils.FormatBuf(ref ABuffer, AFormat, AFmtLen, Args, FormatSettings);
      return Result;
    }

    public static uint WideFormatBuf(
        ref StringBuilder ABuffer,
        [In] string AFormat,
        uint AFmtLen,
        [In] object[] Args,
        IFormatProvider Provider)
    {
      uint Result = SysUtils.FormatBuf(ref ABuffer, AFormat, AFmtLen, Args, Provider);
      return Result;
    }

    /// <summary>
    /// Follows the same pattern as StrToBool: TryStrToFloat does the parsing, and a failure is
    /// reported through ConvertErrorFmt using the SInvalidFloat text.
    /// </summary>
    [return: Extended]
    public static double StrToFloat([In] string S)
    {
      double Value;
      if (!SysUtils.TryStrToFloat(S, out Value))
        SysUtils.ConvertErrorFmt(DelphiSystem.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), new object[1]
        { (object) S });
      return Value;
    }

    [return: Extended]
    public static double StrToFloat(
        [In] string S,
        [In] TFormatSettings FormatSettings)
    {
      double Value;
      if (!SysUtils.TryStrToFloat(S, out Value, FormatSettings))
        SysUtils.ConvertErrorFmt(DelphiSystem.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), new object[1]
        { (object) S });
      return Value;
    }

    [return: Extended]
    public static double StrToFloat([In] string S, IFormatProvider Provider)
    {
      double Value;
      if (!SysUtils.TryStrToFloat(S, out Value, Provider))
        SysUtils.ConvertErrorFmt(DelphiSystem.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), new object[1]
        { (object) S });
      return Value;
    }

    /// <summary>
    /// Returns Default for any string that TryStrToFloat rejects, for example StrToFloatDef("abc",
    /// 1.5) gives 1.5.
    /// </summary>
    [return: Extended]
    public static double StrToFloatDef(
        [In] string S,
        [Extended, In] double Default)
    {
      double Value;
      return !SysUtils.TryStrToFloat(S, out Value) ? Default : Value;
    }

    [return: Extended]
    public static double StrToFloatDef(
        [In] string S,
        [Extended, In] double Default,
        [In] TFormatSettings FormatSettings)
    {
      double Value;
      return !SysUtils.TryStrToFloat(S, out Value, FormatSettings) ? Default : Value;
    }

    [return: Extended]
    public static double StrToFloatDef(
        [In] string S,
        [Extended, In] double Default,
        IFormatProvider Provider)
    {
      double Value;
      return !SysUtils.TryStrToFloat(S, out Value, Provider) ? Default : Value;
    }

    /// <summary>
    /// Parses with a clone of the culture's number format whose separators are replaced by the
    /// globals. Currency settings are left alone because parsing does not use them.
    /// </summary>
    public static bool TryStrToFloat(
        [In] string S,
        out double Value)
    {
      NumberFormatInfo Provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
      SysUtils.AdjustFormatProvider(Provider, false);
      bool Result = SysUtils.TryStrToFloat(S, out Value, (IFormatProvider) Provider);
      return Result;
    }

    public static bool TryStrToFloat(
        [In] string S,
        out double Value,
        [In] TFormatSettings FormatSettings)
    {
      NumberFormatInfo Provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
      SysUtils.AdjustFormatProvider(Provider, false, FormatSettings);
      bool Result = SysUtils.TryStrToFloat(S, out Value, (IFormatProvider) Provider);
      return Result;
    }

    public static bool TryStrToFloat(
        [In] string S,
        out double Value,
        IFormatProvider Provider)
    {
      // NumberStyles.Float allows surrounding white space, a leading sign, a decimal point and an
      // exponent, but not group separators. With '.' as the decimal separator, " -1.5e3 " gives
      // -1500, while "1,234.5" fails.
      bool Result = double.TryParse(S, NumberStyles.Float, Provider, out Value);
      return Result;
    }

    /// <summary>
    /// Parses as double and then narrows to float. A value outside float's range, such as "1e39"
    /// (above about 3.4e38), becomes infinity and throws OverflowException instead of returning
    /// false, and a parsed NaN throws the same way.
    /// </summary>
    public static bool TryStrToFloat([In] string S, out float Value)
    {
      double Value1;
      bool Result = SysUtils.TryStrToFloat(S, out Value1);
      Value = 0f;
      if (Result)
      {
        float num = (float) Value1;
        Value = !float.IsInfinity(num) && !float.IsNaN(num) ? num : throw new OverflowException();
      }
      return Result;
    }

    public static bool TryStrToFloat(
        [In] string S,
        out float Value,
        [In] TFormatSettings FormatSettings)
    {
      double Value1;
      bool Result = SysUtils.TryStrToFloat(S, out Value1, FormatSettings);
      Value = 0f;
      if (Result)
      {
        float num = (float) Value1;
        Value = !float.IsInfinity(num) && !float.IsNaN(num) ? num : throw new OverflowException();
      }
      return Result;
    }

    public static bool TryStrToFloat(
        [In] string S,
        out float Value,
        IFormatProvider Provider)
    {
      double Value1;
      bool Result = SysUtils.TryStrToFloat(S, out Value1, Provider);
      Value = 0f;
      if (Result)
      {
        float num = (float) Value1;
        Value = !float.IsInfinity(num) && !float.IsNaN(num) ? num : throw new OverflowException();
      }
      return Result;
    }

    /// <summary>
    /// Currency conversion reuses the SInvalidFloat resource text for its error message.
    /// </summary>
    public static Currency StrToCurr([In] string S)
    {
      Currency Value;
      if (!SysUtils.TryStrToCurr(S, out Value))
        SysUtils.ConvertErrorFmt(DelphiSystem.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), new object[1]
        { (object) S });
      return Value;
    }

    public static Currency StrToCurr(
        [In] string S,
        [In] TFormatSettings FormatSettings)
    {
      Currency Value;
      if (!SysUtils.TryStrToCurr(S, out Value, FormatSettings))
        SysUtils.ConvertErrorFmt(DelphiSystem.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), new object[1]
        { (object) S });
      return Value;
    }

    public static Currency StrToCurr([In] string S, IFormatProvider Provider)
    {
      Currency Value;
      if (!SysUtils.TryStrToCurr(S, out Value, Provider))
        SysUtils.ConvertErrorFmt(DelphiSystem.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidFloat"), new object[1]
        { (object) S });
      return Value;
    }

    public static Currency StrToCurrDef(
        [In] string S,
        [In] Currency Default)
    {
      Currency Value;
      return !SysUtils.TryStrToCurr(S, out Value) ? Default : Value;
    }

    public static Currency StrToCurrDef(
        [In] string S,
        [In] Currency Default,
        [In] TFormatSettings FormatSettings)
    {
      Currency Value;
      return !SysUtils.TryStrToCurr(S, out Value, FormatSettings) ? Default : Value;
    }

    public static Currency StrToCurrDef(
        [In] string S,
        [In] Currency Default,
        IFormatProvider Provider)
    {
      Currency Value;
      return !SysUtils.TryStrToCurr(S, out Value, Provider) ? Default : Value;
    }

    /// <summary>
    /// Applies only the separator adjustment before Currency.TryParse with NumberStyles.Float. The
    /// currency symbol and patterns keep the culture's values.
    /// </summary>
    public static bool TryStrToCurr([In] string S, out Currency Value)
    {
      NumberFormatInfo Provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
      SysUtils.AdjustFormatProvider(Provider, false);
      bool Result = SysUtils.TryStrToCurr(S, out Value, (IFormatProvider) Provider);
      return Result;
    }

    public static bool TryStrToCurr(
        [In] string S,
        out Currency Value,
        [In] TFormatSettings FormatSettings)
    {
      NumberFormatInfo Provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
      SysUtils.AdjustFormatProvider(Provider, false, FormatSettings);
      bool Result = SysUtils.TryStrToCurr(S, out Value, (IFormatProvider) Provider);
      return Result;
    }

    public static bool TryStrToCurr([In] string S, out Currency Value, IFormatProvider Provider)
    {
      bool Result = Currency.TryParse(S, NumberStyles.Float, Provider, out Value);
      return Result;
    }

    /// <summary>
    /// Attaches CurrSymbol to an already formatted positive Value. Patterns 0 to 3 follow the .NET
    /// CurrencyPositivePattern order: "$n", "n$", "$ n" and "n $". Any other pattern leaves Result
    /// null. For example, ("12.50", "$", 2) gives "$ 12.50".
    /// </summary>
    public static string AddCurrencySymbol(
        [In] string Value,
        [In] string CurrSymbol,
        byte CurrFormat)
    {
      string Result = null;
      switch (CurrFormat)
      {
        case 0:
          Result = SysUtils.Format("%s%s", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 1:
          Result = SysUtils.Format("%s%s", new object[2] { (object) Value, (object) CurrSymbol });
          break;
        case 2:
          Result = SysUtils.Format("%s %s", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 3:
          Result = SysUtils.Format("%s %s", new object[2] { (object) Value, (object) CurrSymbol });
          break;
      }
      return Result;
    }

    public static string AddCurrencySymbol(
        [In] string Value,
        IFormatProvider Provider)
    {
      string Result;
      // Uses the provider's currency symbol and positive pattern when it supplies a
      // NumberFormatInfo. A null provider, or one without a NumberFormatInfo, falls back to the
      // global CurrencyString and CurrencyFormat.
      if (Provider != null && Provider.GetFormat(typeof (NumberFormatInfo)) is NumberFormatInfo format)
        Result = SysUtils.AddCurrencySymbol(Value, format.CurrencySymbol, (byte) format.CurrencyPositivePattern);
      else
        Result = SysUtils.AddCurrencySymbol(Value, SysUtils.CurrencyString, SysUtils.CurrencyFormat);
      return Result;
    }

    /// <summary>
    /// Value should be unsigned, because each pattern adds its own '-' or parentheses around the
    /// symbol and number. Patterns 0 to 15 are handled and any other leaves Result null. For
    /// example, with "5.00" and "$", pattern 0 gives "($5.00)" and pattern 8 gives "-5.00 $".
    /// </summary>
    public static string AddNegCurrencySymbol(
        [In] string Value,
        [In] string CurrSymbol,
        byte CurrFormat)
    {
      string Result = null;
      switch (CurrFormat)
      {
        case 0:
          Result = SysUtils.Format("(%s%s)", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 1:
          Result = SysUtils.Format("-%s%s", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 2:
          Result = SysUtils.Format("%s-%s", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 3:
          Result = SysUtils.Format("%s%s-", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 4:
          Result = SysUtils.Format("(%s%s)", new object[2] { (object) Value, (object) CurrSymbol });
          break;
        case 5:
          Result = SysUtils.Format("-%s%s", new object[2] { (object) Value, (object) CurrSymbol });
          break;
        case 6:
          Result = SysUtils.Format("%s-%s", new object[2] { (object) Value, (object) CurrSymbol });
          break;
        case 7:
          Result = SysUtils.Format("%s%s-", new object[2] { (object) Value, (object) CurrSymbol });
          break;
        case 8:
          Result = SysUtils.Format("-%s %s", new object[2] { (object) Value, (object) CurrSymbol });
          break;
        case 9:
          Result = SysUtils.Format("-%s %s", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 10:
          Result = SysUtils.Format("%s %s-", new object[2] { (object) Value, (object) CurrSymbol });
          break;
        case 11:
          Result = SysUtils.Format("%s %s-", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 12:
          Result = SysUtils.Format("%s -%s", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 13:
          Result = SysUtils.Format("%s -%s", new object[2] { (object) Value, (object) CurrSymbol });
          break;
        case 14:
          Result = SysUtils.Format("(%s- %s)", new object[2] { (object) CurrSymbol, (object) Value });
          break;
        case 15:
          Result = SysUtils.Format("(%s %s)", new object[2] { (object) Value, (object) CurrSymbol });
          break;
      }
      return Result;
    }

    public static string AddNegCurrencySymbol(
        [In] string Value,
        IFormatProvider Provider)
    {
      string Result;
      // Chooses the symbol and negative pattern in the same way as AddCurrencySymbol, falling back
      // to CurrencyString and NegCurrFormat.
      if (Provider != null && Provider.GetFormat(typeof (NumberFormatInfo)) is NumberFormatInfo format)
        Result = SysUtils.AddNegCurrencySymbol(Value, format.CurrencySymbol, (byte) format.CurrencyNegativePattern);
      else
        Result = SysUtils.AddNegCurrencySymbol(Value, SysUtils.CurrencyString, SysUtils.NegCurrFormat);
      return Result;
    }

    public static string FloatToStr([Extended] double Value)
    {
      // Uses general format with 15 significant digits. Digits 0 is passed because general format
      // takes no digits setting.
      string Result = SysUtils.FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0);
      return Result;
    }

    public static string FloatToStr(
        [Extended] double Value,
        [In] TFormatSettings FormatSettings)
    {
      string Result = SysUtils.FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0, FormatSettings);
      return Result;
    }

    public static string FloatToStr([Extended] double Value, IFormatProvider Provider)
    {
      string Result = SysUtils.FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0, Provider);
      return Result;
    }

    public static string FloatToStrF(
        [Extended] double Value,
        TFloatFormat Format,
        int Precision,
        int Digits)
    {
      // Unlike the parsing path, currency settings are copied onto the clone as well as the
      // separators, so currency output through the provider overload follows the global settings.
      NumberFormatInfo Provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
      SysUtils.AdjustFormatProvider(Provider, true);
      string Result = SysUtils.FloatToStrF(Value, Format, Precision, Digits, (IFormatProvider) Provider);
      return Result;
    }

    public static string FloatToStrF(
        [Extended] double Value,
        TFloatFormat Format,
        int Precision,
        int Digits,
        [In] TFormatSettings FormatSettings)
    {
      NumberFormatInfo Provider = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
      // Takes every adjusted setting from the record and leaves the globals and the thread culture
      // unchanged.
      SysUtils.AdjustFormatProvider(Provider, true, FormatSettings);
      string Result = SysUtils.FloatToStrF(Value, Format, Precision, Digits, (IFormatProvider) Provider);
      return Result;
    }
  }
}
