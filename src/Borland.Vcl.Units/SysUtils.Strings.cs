/*
 * Supplies string routines for a partial SysUtils class: case conversion, case-sensitive and
 * case-insensitive comparison, trimming, substring search, quoting and dequoting, line-break
 * conversion, word wrapping, identifier checks and integer parsing, plus file mode, share and
 * attribute constants and shared locale fields. The AnsiString overloads turn their byte Data into
 * a string with BytesToString and call a string routine, mostly a Wide* one; where an AnsiString
 * comes back, the result is converted with StringToBytes. Overloads taking TLocaleOptions use the
 * current culture for loUserLocale and the invariant culture otherwise. The StrTo* parsers call a
 * Val routine that reports an error code: a nonzero code makes ConvertErrorFmt throw
 * EConvertError, the Try* forms return the check as a bool, and the *Def forms fall back to a
 * default. TrueBoolStrs and FalseBoolStrs are shared statics that VerifyBoolStrArray fills with
 * defaults when they are empty.
 */
using System;
using System.IO;
using System.Resources;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using Microsoft.Win32;
using System.Runtime.InteropServices;
namespace Borland.Vcl.Units
{
	using AnsiString = Borland.Delphi.AnsiString;

	using AnsiChar = Borland.Delphi.AnsiChar;

	#region Using directives

	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Drawing2D;
	using System.Globalization;
	using System.IO;
	using System.Resources;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using System.Security.Policy;
	using System.Security.Principal;
	using System.Text;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Web.SessionState;
	using System.Web.Security;
	using Microsoft.Win32;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using Borland.Vcl.Units;
	#endregion Using directives

	#region Helpers

	public sealed partial class SysUtils
	{
		internal static readonly string[] PlainBoolStrs;

		/// <summary>
		/// Milliseconds in one day (24 × 60 × 60 × 1000 = 86,400,000); the two fields hold the same
		/// value in different types.
		/// </summary>
		internal static readonly float FMSecsPerDay = 86400000.0f;
		internal static readonly int IMSecsPerDay = 86400000;

		/// <summary>
		/// Positions 0, 1 and 2 match the values of fmOpenRead, fmOpenWrite and fmOpenReadWrite
		/// declared below, so an open-mode value can index this array directly.
		/// </summary>
		internal static readonly FileAccess[] AccessModes = {FileAccess.Read, FileAccess.Write, FileAccess.ReadWrite};
		/// <summary>
		/// The order matches the fmShare* constants shifted right by four bits: fmShareCompat 0x00
		/// → 0 (read and write), fmShareExclusive 0x10 → 1 (none), fmShareDenyWrite 0x20 → 2
		/// (read), fmShareDenyRead 0x30 → 3 (write), fmShareDenyNone 0x40 → 4 (read and write).
		/// </summary>
		internal static readonly FileShare[] FileShareModes = {FileShare.Read | FileShare.Write,
		                                                           FileShare.None,
		                                                           FileShare.Read,
		                                                           FileShare.Write,
		                                                           FileShare.ReadWrite,
	                                                           };
		/// <summary>
		/// Positions 0, 1 and 2 give Begin, Current and End, so a numeric origin can select the
		/// SeekOrigin by index.
		/// </summary>
		internal static readonly SeekOrigin[] SeekOrigins = {SeekOrigin.Begin, SeekOrigin.Current, SeekOrigin.End};

		internal static TLanguages FLanguages;
		internal static CultureInfo OverrideUICulture;

		#region routine ConvertErrorFmt

		/// <summary>
		/// Always throws: formats ResString with Args and raises EConvertError, so it never
		/// returns. The StrTo* parsers rely on this to stop before returning the value their failed
		/// Val call produced.
		/// </summary>
		internal static void ConvertErrorFmt([In] string ResString, [In] params object[] Args)
		{
		  throw new EConvertError(Format(ResString, Args));
		}

		#endregion routine ConvertErrorFmt

		public static void ZeroDivideError()
		{
			// The message text comes from the SysConst resource entry named in the second
			// argument.
			throw new DivideByZeroException(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SDivByZero"));
		}

		#region routine UpperCase

		public static string UpperCase([In] string S)
		{
            // Null and empty input both give "", and the conversion uses the invariant culture, so
            // the result does not depend on the user's locale.
            return ((S != null) && (S.Length > 0)) ? S.ToUpper(CultureInfo.InvariantCulture) : "";
		}

		public static string UpperCase([In] string S, TLocaleOptions LocaleOptions)
		{
          if ((S != null) && (S.Length > 0))
          {
              // Only loUserLocale switches to the current culture; every other option falls
              // through to the invariant culture.
              if (LocaleOptions == TLocaleOptions.loUserLocale)
                  return S.ToUpper();
              return S.ToUpper(CultureInfo.InvariantCulture);
          }
          return "";
		}

		#endregion routine UpperCase

		#region routine LowerCase

		public static string LowerCase([In] string S)
		{
			return ((S != null) && (S.Length > 0)) ? S.ToLower(CultureInfo.InvariantCulture) : "";
		}

		/// <summary>
		/// Same choice as the UpperCase overload: current culture for loUserLocale, invariant
		/// culture otherwise, and "" for null or empty input.
		/// </summary>
		public static string LowerCase([In] string S, TLocaleOptions LocaleOptions)
		{
			if ((S != null) && (S.Length > 0)) {
                return LocaleOptions == TLocaleOptions.loUserLocale ? S.ToLower() : S.ToLower(CultureInfo.InvariantCulture);
			}
			return "";
		}

		#endregion routine LowerCase

		#region routine CompareStr

		/// <summary>
		/// String.Compare with ignoreCase false is case-sensitive but culture-aware with the
		/// current culture, so this overload behaves like the loUserLocale case below; a null
		/// string sorts before any non-null one.
		/// </summary>
		public static int CompareStr([In] string S1, [In] string S2)
		{
			return String.Compare(S1, S2, false);
		}

		public static int CompareStr([In] string S1, [In] string S2, TLocaleOptions LocaleOptions)
		{
			if (LocaleOptions == TLocaleOptions.loUserLocale)
                return String.Compare(S1, S2, false);
			// Any other option compares with the invariant culture, still case-sensitive.
			return String.Compare(S1, S2, false, CultureInfo.InvariantCulture);
		}

		#endregion routine CompareStr

		#region routine SameStr

		/// <summary>
		/// Equality means a culture-aware compare result of 0, not an ordinal match.
		/// </summary>
		public static bool SameStr([In] string S1, [In] string S2)
		{
			return String.Compare(S1, S2, false) == 0;
		}

		public static bool SameStr([In] string S1, [In] string S2, TLocaleOptions LocaleOptions)
		{
			return CompareStr(S1, S2, LocaleOptions) == 0;
		}

		#endregion routine SameStr

		#region routine InternalCompareText

		/// <summary>
		/// Compares character by character after upper-casing each char in the given culture, and
		/// returns the raw difference of the char codes rather than -1/0/1. A null string counts as
		/// empty. Example: "abc" vs "ABD" reaches 'C' - 'D' = -1; "ab" vs "a" hits I = 2 &gt; Len2
		/// and returns 1; "a" vs "ab" finishes the loop and returns 1 - 2 = -1.
		/// </summary>
		internal static int InternalCompareText([In] string S1, [In] string S2, CultureInfo ACultureInfo)
		{
			int Result;
			int I, Len1 = ((S1 != null) ? S1.Length : 0), Len2 = ((S2 != null) ? S2.Length : 0);
			for (I = 1; I <= Len1; ++I) {
				// S1 still has characters but S2 is used up, so S1 has an equal prefix, is longer
				// and sorts after.
				if (I > Len2)
					return 1;
				Result = char.ToUpper(S1[I - 1], ACultureInfo) - char.ToUpper(S2[I - 1], ACultureInfo);
				if (Result != 0)
					return Result;
			}
			// All shared positions matched, so the length difference decides; equal lengths give
			// 0.
			Result = Len1 - Len2;
			return Result;
		}

		#endregion routine InternalCompareText

		#region routine CompareText

		/// <summary>
		/// Case-insensitive through InternalCompareText with the invariant culture. Unlike
		/// WideCompareText this compares char codes, not linguistic order, so the two can rank
		/// strings differently: '_' (95) sorts after 'A' (65) here.
		/// </summary>
		public static int CompareText([In] string S1, [In] string S2)
		{
			return InternalCompareText(S1, S2, CultureInfo.InvariantCulture);
		}

		public static int CompareText([In] string S1, [In] string S2, TLocaleOptions LocaleOptions)
		{
			if (LocaleOptions == TLocaleOptions.loUserLocale)
                return InternalCompareText(S1, S2, CultureInfo.CurrentCulture);
			return InternalCompareText(S1, S2, CultureInfo.InvariantCulture);
		}

		#endregion routine CompareText

		#region routine SameText

		/// <summary>
		/// True only when InternalCompareText finds no differing character and the lengths are
		/// equal.
		/// </summary>
		public static bool SameText([In] string S1, [In] string S2)
		{
			return CompareText(S1, S2) == 0;
		}

		public static bool SameText([In] string S1, [In] string S2, TLocaleOptions LocaleOptions)
		{
			return CompareText(S1, S2, LocaleOptions) == 0;
		}

		#endregion routine SameText

		#region routine AnsiUpperCase

		/// <summary>
		/// Converts the byte data to a string with BytesToString, upper-cases it with WideUpperCase
		/// (current culture) and converts back with StringToBytes; the other Ansi* AnsiString
		/// overloads below take the same byte-to-string route before delegating to a Wide* routine.
		/// </summary>
		public static AnsiString AnsiUpperCase([In] AnsiString S)
		{
			AnsiString Result = default(AnsiString);
			Result.Data = Borland.Delphi.Units.System.StringToBytes(WideUpperCase(Borland.Delphi.Units.System.BytesToString(S.Data)));
			return Result;
		}

		/// <summary>
		/// The string overload calls WideUpperCase directly, so it is culture-sensitive, unlike
		/// UpperCase.
		/// </summary>
		public static string AnsiUpperCase([In] string S)
		{
			String Result = WideUpperCase(S);
			return Result;
		}

		#endregion routine AnsiUpperCase

		#region routine AnsiLowerCase

		public static AnsiString AnsiLowerCase([In] AnsiString S)
		{
			AnsiString Result = default(AnsiString);
			Result.Data = Borland.Delphi.Units.System.StringToBytes(WideLowerCase(Borland.Delphi.Units.System.BytesToString(S.Data)));
			return Result;
		}

		public static string AnsiLowerCase([In] string S)
		{
			string Result = WideLowerCase(S);
			return Result;
		}

		#endregion routine AnsiLowerCase

		#region routine AnsiCompareStr

		public static int AnsiCompareStr([In] AnsiString S1, [In] AnsiString S2)
		{
			int Result = WideCompareStr(Borland.Delphi.Units.System.BytesToString(S1.Data),
				Borland.Delphi.Units.System.BytesToString(S2.Data));
			return Result;
		}

		/// <summary>
		/// Same as WideCompareStr: case-sensitive, current culture.
		/// </summary>
		public static int AnsiCompareStr([In] string S1, [In] string S2)
		{
			int Result = WideCompareStr(S1, S2);
			return Result;
		}

		#endregion routine AnsiCompareStr

		#region routine AnsiSameStr

		public static bool AnsiSameStr([In] AnsiString S1, [In] AnsiString S2)
		{
			bool Result = WideCompareStr(Borland.Delphi.Units.System.BytesToString(S1.Data), Borland.Delphi.Units.System.BytesToString(S2.Data)) == 0;
			return Result;
		}

		public static bool AnsiSameStr([In] string S1, [In] string S2)
		{
			bool Result = WideCompareStr(S1, S2) == 0;
			return Result;
		}

		#endregion routine AnsiSameStr

		#region routine AnsiCompareText

		public static int AnsiCompareText([In] AnsiString S1, [In] AnsiString S2)
		{
			int Result = WideCompareText(Borland.Delphi.Units.System.BytesToString(S1.Data),
				Borland.Delphi.Units.System.BytesToString(S2.Data));
			return Result;
		}

		public static int AnsiCompareText([In] string S1, [In] string S2)
		{
			int Result = WideCompareText(S1, S2);
			return Result;
		}

		#endregion routine AnsiCompareText

		#region routine AnsiSameText

		public static bool AnsiSameText([In] AnsiString S1, [In] AnsiString S2)
		{
			bool Result = WideCompareText(Borland.Delphi.Units.System.BytesToString(S1.Data), Borland.Delphi.Units.System.BytesToString(S2.Data)) == 0;
			return Result;
		}

		public static bool AnsiSameText([In] string S1, [In] string S2)
		{
			bool Result = WideCompareText(S1, S2) == 0;
			return Result;
		}

		#endregion routine AnsiSameText

		#region routine WideUpperCase

		/// <summary>
		/// Uses the current culture, so the same input can give different results under different
		/// user locales; null and empty give "".
		/// </summary>
		public static string WideUpperCase([In] string S)
		{
            return ((S != null) && (S.Length > 0)) ? S.ToUpper() : "";
		}

		#endregion routine WideUpperCase

		#region routine WideLowerCase

		public static string WideLowerCase([In] string S)
		{
			return ((S != null) && (S.Length > 0)) ? S.ToLower() : "";
		}

		#endregion routine WideLowerCase

		#region routine WideCompareStr

		/// <summary>
		/// Case-sensitive, culture-aware compare with the current culture; null sorts before any
		/// non-null string.
		/// </summary>
		public static int WideCompareStr([In] string S1, [In] string S2)
		{
			return String.Compare(S1, S2, false);
		}

		#endregion routine WideCompareStr

		#region routine WideSameStr

		public static bool WideSameStr([In] string S1, [In] string S2)
		{
			return String.Compare(S1, S2, false) == 0;
		}
		#endregion routine WideSameStr

		#region routine WideCompareText

		/// <summary>
		/// String.Compare with ignoreCase true: a current-culture comparison that ignores case;
		/// null sorts first.
		/// </summary>
		public static int WideCompareText([In] string S1, [In] string S2)
		{
			return String.Compare(S1, S2, true);
		}

		#endregion routine WideCompareText

		#region routine WideSameText

		public static bool WideSameText([In] string S1, [In] string S2)
		{
			return String.Compare(S1, S2, true) == 0;
		}

		#endregion routine WideSameText

		#region routine Trim

		/// <summary>
		/// Trims every character whose code is 32 or less (space and control characters) from both
		/// ends; other whitespace such as a no-break space is kept. Null or all-blank input returns
		/// "", and input with nothing to trim returns the same instance. Example: "  ab " has L =
		/// 5, the first loop stops at I = 3, the second lowers L to 4, giving Substring(2, 2) =
		/// "ab".
		/// </summary>
		public static string Trim([In] string S)
		{
			int I, L = (S != null) ? S.Length : 0;
			int LIni = L;
			for (I = 1; I <= L; ++I) {
				if (S[I - 1] > (char)32) {
					break;
				}
			}
			// I > L means no character above 32 was found, which also covers null and empty input.
			if (I > L)
				return "";
			for (; S[L - 1] <= (char)32; --L)
			{
			}
			string Result;
			if ((I != 1) || (L != LIni))
				Result = S.Substring(I - 1, L - I + 1);
			else
				Result = S;
			return Result;
		}

		#endregion routine Trim

		#region routine TrimLeft

		/// <summary>
		/// Same rule as Trim but only at the start; i is 1-based, so i != 1 means leading
		/// characters were skipped. Null input gives l = 0, i = 1 &gt; l and returns "".
		/// </summary>
		public static string TrimLeft([In] string S)
		{
			int i, l = (S != null) ? S.Length : 0;
			for (i = 1; i <= l; ++i) {
				if (S[i - 1] > (char)32)
					break;
			}
			string Result;
			if (i > l) {
				Result = "";
			} else if (i != 1)
			{
				Result = S.Substring(i - 1);
			}
			else
				Result = S;
			return Result;
		}


		#endregion routine TrimLeft

		#region routine TrimRight

		public static string TrimRight([In] string S)
		{
			int I, L = (S != null) ? S.Length : 0;

			for (I = L; I > 0; --I)
			{
				if (S[I - 1] > (char)32)
					break;
			}
			string Result;
			if (I != L)
				Result = S.Substring(0, I);
			else
				Result = S;
			return Result;
		}

		#endregion routine TrimRight

        #region routine AnsiPos

        /// <summary>
        /// Byte-level search that accepts a match only if it does not start on a trail byte of a
        /// multibyte character and the Windows CompareStringA call on the copied slice returns 2.
        /// Positions are 1-based; the result is 0 when either string is empty or no acceptable
        /// match exists.
        /// </summary>
        public static int AnsiPos([In] AnsiString Substr, [In] AnsiString S)
        {
            int Result = 0;
            uint S_Len = (uint)(S.Data?.Length ?? 0), Substr_Len = (uint)(Substr.Data?.Length ?? 0);
            if ((S_Len != 0) && (Substr_Len != 0))
            {
                Result = Borland.Delphi.Units.System.Pos(Substr, S);
                // Keep testing while a full Substr still fits from position Result, i.e. S_Len -
                // Result + 1 >= Substr_Len.
                while ((Result != 0) && ((long)S_Len - Result + 1 >= Substr_Len))
                {
                    TMbcsByteType b = ByteType(S, Result);
                    if ((b != TMbcsByteType.mbTrailByte) &&
                        (Windows.CompareStringA(1024u, 0u,
                            Borland.Delphi.Units.System.BytesToString(Borland.Delphi.Units.System.Copy(S.Data, Result, (int)Substr_Len)),
                            (int)Substr_Len,
                            Borland.Delphi.Units.System.BytesToString(Substr.Data),
                            (int)Substr_Len) == 2))
                    {
                        return Result;
                    }
                    // A rejected match that starts on a lead byte skips one extra byte so the next
                    // search begins after the whole character; PosEx then searches from the new
                    // 1-based position.
                    if (b == TMbcsByteType.mbLeadByte)
                        Result++;
                    Result++;
                    Result = StrUtils.PosEx(Substr, S, Result);
                }
                // The loop ends without a match either when PosEx returns 0 or when the candidate
                // no longer fits, so the result is reset to 0.
                Result = 0;
            }
            return Result;
        }

        /// <summary>
        /// Plain Pos: 1-based index of the first occurrence, 0 when absent; no byte-type checks are
        /// done here.
        /// </summary>
        public static int AnsiPos([In] string Substr, [In] string S)
        {
            int Result = Borland.Delphi.Units.System.Pos(Substr, S);
            return Result;
        }

        #endregion routine AnsiPos

        #region routine QuotedStr

        public static string QuotedStr([In] string S)
        {
            string Result = QuotedStr(S, '\'');
            return Result;
        }

        /// <summary>
        /// Doubles every QuoteChar inside S and wraps the result in QuoteChar. The scan runs from
        /// the end backwards so each insert only shifts characters already visited. Example with ':
        /// it's becomes 'it''s'.
        /// </summary>
        public static string QuotedStr([In] string S, char QuoteChar)
        {
            int I;
            StringBuilder AS = new StringBuilder(S);
            for (I = AS.Length - 1; I >= 0; --I)
                if (AS[I] == QuoteChar)
                    AS.Insert(I, QuoteChar);
            AS.Insert(0, QuoteChar);
            AS.Append(QuoteChar);
            string Result = AS.ToString();
            return Result;
        }

        /// <summary>
        /// The AnsiChar quote is widened through byte to char, so only codes 0–255 are possible.
        /// </summary>
        public static AnsiString AnsiQuotedStr([In] AnsiString S, AnsiChar Quote)
        {
            AnsiString Result = default(AnsiString);
            Result.Data = Borland.Delphi.Units.System.StringToBytes(QuotedStr(Borland.Delphi.Units.System.BytesToString(S.Data), (char)(byte)Quote));
            return Result;
        }

        public static string AnsiQuotedStr([In] string S, char Quote)
        {
            string Result = QuotedStr(S, Quote);
            return Result;
        }

        #endregion routine QuotedStr

        #region routine DequotedStr

        /// <summary>
        /// Uses a single quote and starts at position 1, so S must begin with the quote or the
        /// result is "".
        /// </summary>
        public static string DequotedStr([In] string S)
        {
            string Result = DequotedStr(S, '\'');
            return Result;
        }

        public static string DequotedStr([In] string S, char QuoteChar)
        {
            string Result;
            int I = 1;
            Result = DequotedStr(S, QuoteChar, ref I);
            return Result;
        }

        /// <summary>
        /// p is a 1-based position that must point at the opening quote, and it advances as text is
        /// consumed: on return it sits one past the closing quote, so callers can continue parsing
        /// after the quoted part. A doubled quote inside yields one quote in the result. If S is
        /// null or empty or S[p-1] is not the quote, "" is returned and p is unchanged; p outside
        /// 1..S.Length on non-empty S throws from the indexer.
        /// </summary>
        public static string DequotedStr([In] string S, char QuoteChar, ref int p)
        {
            int L, iCh;
            bool InString;
            StringBuilder sb;

            if ((S == null) || (S.Length == 0) || (S[p - 1] != QuoteChar))
            {
                return "";
            }
            else
            {
                sb = new StringBuilder();
                L = (S != null) ? S.Length : 0;
                InString = false;
                p++;
                iCh = p;
                // Example for 'it''s' (L = 7): p starts at 2, the doubled quote at 4–5 appends
                // "it'" and sets iCh = 6, the quote at 7 is the last character so "s" is appended,
                // giving it's with p = 8.
                while ((p <= L) && !InString)
                {
                    if (S[p - 1] == QuoteChar)
                    {
                        // A quote that is last in S, or not followed by another quote, closes the
                        // string; the p == L test comes first so S[p] is never read past the end.
                        if ((p == L) || (S[(p + 1) - 1] != QuoteChar))
                        {
                            sb.Append(S.Substring(iCh - 1, p - iCh));
                            InString = true;
                        }
                        else
                        {
                            // Doubled quote: move p onto the second quote and append the segment
                            // up to and including the first one, then restart the segment after
                            // the pair.
                            p++;
                            sb.Append(S.Substring(iCh - 1, p - iCh));
                            iCh = p + 1;
                        }
                    }
                    p++;
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Dequotes from position 1. When the result is empty the original S is returned unchanged,
        /// so text that does not start with the quote passes through, and an empty quoted string
        /// such as '' also comes back as ''.
        /// </summary>
        public static AnsiString AnsiDequotedStr([In] AnsiString S, AnsiChar AQuote)
        {
            AnsiString result;
            string temp;
            int i = 1;
            temp = DequotedStr(Borland.Delphi.Units.System.BytesToString(S.Data), (char)(byte)AQuote, ref i);
            result.Data = Borland.Delphi.Units.System.StringToBytes(temp);
            if (Borland.Delphi.Units.System.BytesToString(result.Data) == "")
                result = S;
            return result;
        }

        public static string AnsiDequotedStr([In] string S, char AQuote)
        {
            string result, temp;
            int i = 1;
            temp = DequotedStr(S, AQuote, ref i);
            result = temp;
            // Same fallback as the AnsiString overload: an empty dequoted result returns S as
            // given.
            if (result == "")
                result = S;
            return result;
        }

        #endregion routine DequotedStr

        #region routine AdjustLineBreaks

        /// <summary>
        /// tlbsCRLF inserts a '\r' before each '\n' that lacks one; any other style replaces every
        /// "\r\n" with "\n". A lone '\r' is left as it is in both cases.
        /// </summary>
        public static string AdjustLineBreaks([In] string S,
            [DefaultParameterValue(TTextLineBreakStyle.tlbsCRLF)] TTextLineBreakStyle Style)
        {
            string Result;
            if (Style == TTextLineBreakStyle.tlbsCRLF) {
                StringBuilder ASpot = new StringBuilder(S);
                int I, WarpIter = 0;
                for (I = Borland.Delphi.Units.System.Pos("\n", S) - 1; I >= 0; I = StrUtils.PosEx("\n", S, I + 2) - 1) {
                    if (I == 0 || S[I - 1] != '\r') {
                        // WarpIter counts the '\r' characters already inserted, shifting original
                        // indexes to builder indexes. Example: "a\nb\r\nc" inserts at 1 (WarpIter
                        // becomes 1) and skips the '\n' at 4 because S[3] is '\r', giving
                        // "a\r\nb\r\nc". I == 0 is checked first because a leading '\n' has no
                        // preceding character.
                        ASpot.Insert(I + WarpIter, '\r');
                        ++WarpIter;
                    }
                }
                Result = ASpot.ToString();
            } else {
                Result = StringReplace(S, "\r\n", "\n",
                                                   TReplaceFlags.rfReplaceAll);
            }
            return Result;
        }

        #endregion routine AdjustLineBreaks

        #region routine WrapText

        /// <summary>
        /// Linear membership test; a null or empty BreakChars gives false.
        /// </summary>
        internal static bool IsBreakChar(char C, [In] params char[] BreakChars)
        {
            int i;
            bool Result = false;
            for (i = 0; i <= ((BreakChars != null)? BreakChars.Length : 0) - 1; ++i)
            {
                if (BreakChars[i] == C)
                {
                    Result = true;
                    break;
                }
            }
            return Result;
        }

        /// <summary>
        /// Breaks Line into lines of about MaxCol columns, adding BreakStr only after a break
        /// character and never inside '...' or "..." text; BreakStr already present in Line ends a
        /// line without another being added. Positions are 1-based: Pos scans, LinePos is the
        /// column in the current output line, LineBegin starts the text not yet copied, BreakPos is
        /// the last allowed break. BreakStr must be non-empty when Line is, and MaxCol must be
        /// nonzero.
        /// </summary>
        public static string WrapText([In] string Line, [In] string BreakStr,
            [In] char[] BreakChars, int MaxCol)
        {
            int Pos, LinePos, LineBegin, BreakLen, BreakPos;
            char Quote;
            char C;
            string Result;
            Pos = 1;
            LinePos = 1;
            LineBegin = 1;
            BreakPos = 0;
            Quote = ' ';
            bool IsBreakAdded = false;
            int len = (Line)?.Length ?? 0;
            BreakLen = BreakStr?.Length ?? 0;
            // Capacity estimate of one BreakStr per MaxCol characters, e.g. len 100, MaxCol 45,
            // BreakLen 2 gives 100 + 2 × (99 / 45) = 104.
            StringBuilder ALine = new StringBuilder(len + BreakLen * ((len - 1) / MaxCol));
            while (Pos <= len)
            {
                C = Line[Pos - 1];
                // Only the first character is tested here; outside quotes the ordinal compare then
                // checks the whole BreakStr at this position, and on a match Pos moves to its last
                // character so the existing break ends the current line.
                if (C == BreakStr[0])
                {
                    if (Quote == ' ')
                    {
                        IsBreakAdded = String.CompareOrdinal(BreakStr, 0, Line, (Pos - 1), BreakLen) == 0;
                        if (IsBreakAdded)
                        {
                            Pos += BreakLen - 1;
                            BreakPos = Pos;
                        }
                    }
                }
                else if (IsBreakChar(C, BreakChars))
                {
                    if (Quote == ' ')
                        BreakPos = Pos;
                }
                else if (C == '\'' || C == '"')
                {
                    // A matching quote closes the quoted run, and a quote of the other kind inside
                    // it is ordinary text.
                    if (C == Quote)
                        Quote = ' ';
                    else if (Quote == ' ')
                        Quote = C;
                }
                ++Pos;
                ++LinePos;
                // While inside quotes no line is emitted, so a quoted run is never split, even
                // past MaxCol.
                if (Quote == '\'' || Quote == '"')
                    continue;
                // Example with MaxCol 5, BreakStr "\r\n", BreakChars " ", Line "aaa bbb ccc": the
                // space sets BreakPos = 4; at the next 'b' LinePos reaches 6 > 5 with 4 >
                // LineBegin 1, so "aaa " is copied, "\r\n" added and LineBegin becomes 5; the same
                // happens for "bbb ", and "ccc" is appended after the loop, giving "aaa \r\nbbb
                // \r\nccc". The break character stays at the end of its line.
                if ((IsBreakAdded || (LinePos > MaxCol && BreakPos > LineBegin)))
                {
                    // The characters already scanned past the break point belong to the new line,
                    // so they become its starting column count.
                    LinePos = Pos - BreakPos;
                    ALine.Append(Line, LineBegin - 1, BreakPos - LineBegin + 1);
                    if (C != '\'' && C != '"')
                    {
                        // Moves Pos past further break characters and "\r\n" pairs after the break
                        // point; BreakStr is then added only when the input did not already supply
                        // it and text remains (Pos < len).
                        while (Pos <= len)
                        {
                            if (IsBreakChar(Line[Pos - 1], BreakChars))
                            {
                                ++Pos;
                            }
                            else
                            {
                                if (String.CompareOrdinal("\r\n", 0, Line, Pos - 1, 2) != 0)
                                    break;
                                Pos += 2;
                            }
                        }
                    }
                    if (!IsBreakAdded && (Pos < len))
                    {
                        ALine.Append(BreakStr);
                    }
                    // The next line starts just after the break point.
                    ++BreakPos;
                    LineBegin = BreakPos;
                    IsBreakAdded = false;
                }
            }
            // Copies whatever follows the last break.
            if (LineBegin <= len)
            {
                ALine.Append(Line, LineBegin - 1, len - LineBegin + 1);
            }
            Result = ALine.ToString();
            return Result;
        }

        /// <summary>
        /// Each AnsiChar is widened through byte to char and the byte data of Line and BreakStr are
        /// turned into strings, then the string WrapText does the work.
        /// </summary>
        public static string WrapText([In] AnsiString Line, [In] AnsiString BreakStr,
            [In] AnsiChar[] BreakChars, int MaxCol)
        {
            string Result;
            int i;
            char[] WideBreakChars = new char[(BreakChars != null) ? BreakChars.Length : 0];
            for (i = 0; i < WideBreakChars.Length; ++i)
            {
                WideBreakChars[i] = (char)(byte)BreakChars[i];
            }
            Result = WrapText(Borland.Delphi.Units.System.BytesToString(Line.Data), Borland.Delphi.Units.System.BytesToString(BreakStr.Data),
                WideBreakChars, MaxCol);
            return Result;
        }

        /// <summary>
        /// Defaults: CRLF as the break, space, hyphen and tab as break characters, and 45 columns.
        /// </summary>
        public static string WrapText([In] string Line,
            [DefaultParameterValue(45)] int MaxCol)
        {
            string Result = WrapText(Line, "\r\n",
                StrUtils.CharArrayOf(" -\t"), MaxCol);
            return Result;
        }

        #endregion routine WrapText

        #region routine FreeAndNil

        /// <summary>
        /// Frees through TObjectHelper.Free, then clears the caller's variable through the ref
        /// parameter so it no longer refers to the freed object.
        /// </summary>
        public static void FreeAndNil(ref object Obj)
        {
            TObjectHelper.Free(Obj);
            Obj = null;
        }


        #endregion routine FreeAndNil

        #region routine IsValidIdent

        /// <summary>
        /// Accepts an ASCII letter or underscore first, then ASCII letters, digits and underscores;
        /// with AllowDots a '.' is also allowed anywhere after the first character, so "a.b",
        /// "a..b" and "a." all pass. Null, empty, a leading digit or any non-ASCII letter gives
        /// false.
        /// </summary>
        public static bool IsValidIdent([In] string Ident,
            [DefaultParameterValue(false)] bool AllowDots)
        {
            int I, Len = (Ident != null) ? Ident.Length : 0;
            char C;
            bool Result = false;
            if ((Len != 0) && (((Ident[0] >= 'A') && (Ident[0] <= 'Z')) || (Ident[0] == '_') || ((Ident[0] >= 'a') && (Ident[0] <= 'z')))) {
                if (AllowDots) {
                    for (I = 1; I < Len; ++I) {
                        C = Ident[I];
                        if (!(C == '.' || (C >= '0' && C <= '9') || (C >= 'A' && C <= 'Z') || C == '_' || (C >= 'a' && C <= 'z')))
                            return false;
                    }
                } else {
                    for (I = 1; I < Len; ++I) {
                        C = Ident[I];
                        if (!((C >= '0' && C <= '9') || (C >= 'A' && C <= 'Z') || C == '_' || (C >= 'a' && C <= 'z')))
                            return false;
                    }
                }
                Result = true;
            }
            return Result;
        }

        #endregion routine IsValidIdent

        #region routine IntToStr

        public static string IntToStr(int Value)
        {
            // ToString uses the current culture's number format.
            string Result = Value.ToString();
            return Result;
        }

        public static string IntToStr(long Value)
        {
            string Result = Value.ToString();
            return Result;
        }

        public static string UIntToStr(uint Value)
        {
            string Result = Value.ToString();
            return Result;
        }

        public static string UIntToStr(ulong Value)
        {
            string Result = Value.ToString();
            return Result;
        }

        #endregion routine IntToStr

        #region routine IntToHex

        /// <summary>
        /// Passes Digits for the '*' precision and Value for the 'x' conversion, in that order, to
        /// FmtStr, which writes the text into Result.
        /// </summary>
        public static string IntToHex(int Value, int Digits)
        {
            string Result = null;
            FmtStr(ref Result, "%.*x", new object[] { Digits, Value });
            return Result;
        }

        public static string IntToHex(long Value, int Digits)
        {
            string Result = null;
            FmtStr(ref Result, "%.*x", new object[] { Digits, Value });
            return Result;
        }

        #endregion routine IntToHex

        #region routine StrToInt

        /// <summary>
        /// ValInteger reports a nonzero _Code when S is not a valid integer; ConvertErrorFmt then
        /// throws EConvertError with the SInvalidInteger message formatted with S, so a failed
        /// parse never returns a value. The StrToLongWord, StrToInt64 and StrToUInt64 groups below
        /// follow the same pattern with their own Val routine.
        /// </summary>
        public static int StrToInt([In] string S)
        {
            int Result = default(int);
            {
                int _Code = 0;
                Result = Borland.Delphi.Units.System.ValInteger(S, ref _Code);
                if (_Code != 0) {
                    ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidInteger"), S);
                }
            };
            return Result;
        }

        /// <summary>
        /// Falls back to Default whenever TryStrToInt reports failure, so it never throws for bad
        /// input.
        /// </summary>
        public static int StrToIntDef([In] string S, int Default)
        {
            int Result;
            if (!TryStrToInt(S, out Result))
                Result = Default;
            return Result;
        }

        /// <summary>
        /// Returns whether _Code is zero; Value still receives whatever ValInteger produced even on
        /// failure.
        /// </summary>
        public static bool TryStrToInt([In] string S, out int Value)
        {
            bool Result;
            int _Code = 0;
            Value = Borland.Delphi.Units.System.ValInteger(S, ref _Code);
            Result = (_Code == 0);
            return Result;
        }

        #endregion routine StrToInt

        #region routine StrToLongWord

        /// <summary>
        /// Same pattern as StrToInt, with ValCardinal parsing into an unsigned 32-bit value.
        /// </summary>
        public static uint StrToLongWord([In] string S)
        {
            uint Result = default(uint);
            {
                int _Code = 0;
                Result = Borland.Delphi.Units.System.ValCardinal(S, ref _Code);
                if (_Code != 0) {
                    ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidInteger"), S);
                }
            };
            return Result;
        }

        public static uint StrToLongWordDef([In] string S, uint Default)
        {
            uint Result;
            if (!TryStrToLongWord(S, out Result))
                Result = Default;
            return Result;
        }

        /// <summary>
        /// Value keeps whatever ValCardinal produced, even when the result is false.
        /// </summary>
        public static bool TryStrToLongWord([In] string S, out uint Value)
        {
            bool Result;
            int _Code = 0;
            Value = Borland.Delphi.Units.System.ValCardinal(S, ref _Code);
            Result = (_Code == 0);
            return Result;
        }

        #endregion routine StrToLongWord

        #region routine StrToInt64

        /// <summary>
        /// Same pattern as StrToInt, with ValInt64 for 64-bit signed values.
        /// </summary>
        public static long StrToInt64([In] string S)
        {
            long Result = default(long);
            {
                int _Code = 0;
                Result = Borland.Delphi.Units.System.ValInt64(S, ref _Code);
                if (_Code != 0) {
                    ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidInteger"), S);
                }
            };
            return Result;
        }

        public static long StrToInt64Def([In] string S, [In] long Default)
        {
            long Result;
            if (!TryStrToInt64(S, out Result))
                Result = Default;
            return Result;
        }

        public static bool TryStrToInt64([In] string S, out long Value)
        {
            bool Result;
            int _Code = 0;
            Value = Borland.Delphi.Units.System.ValInt64(S, ref _Code);
            Result = (_Code == 0);
            return Result;
        }

        #endregion routine StrToInt64

        #region routine StrToUInt64

        /// <summary>
        /// Same pattern as StrToInt, with ValUInt64 for 64-bit unsigned values.
        /// </summary>
        public static ulong StrToUInt64([In] string S)
        {
            ulong Result = default(ulong);
            {
                int _Code = 0;
                Result = Borland.Delphi.Units.System.ValUInt64(S, ref _Code);
                if (_Code != 0) {
                    ConvertErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SInvalidInteger"), S);
                }
            };
            return Result;
        }

        public static ulong StrToUInt64Def([In] string S, [In] ulong Default)
        {
            ulong Result;
            if (!TryStrToUInt64(S, out Result))
                Result = Default;
            return Result;
        }

        public static bool TryStrToUInt64([In] string S, out ulong Value)
        {
            bool Result;
            int _Code = 0;
            Value = Borland.Delphi.Units.System.ValUInt64(S, ref _Code);
            Result = (_Code == 0);
            return Result;
        }

        #endregion routine StrToUInt64

        #region routine StringReplace

        /// <summary>
        /// Searches with Pos in SearchStr but copies text from LreplaceString, a copy of S trimmed
        /// in step with it, so with rfIgnoreCase the match is found in the upper-cased copy while
        /// the output keeps S's original case. Without rfReplaceAll only the first match is
        /// replaced. Null or empty S gives "".
        /// </summary>
        public static string StringReplace([In] string S, [In] string OldPattern,
            [In] string NewPattern, TReplaceFlags Flags)
        {
            int Index;
            StringBuilder AnsiResult;
            string SearchStr, Result, LOldPattern;
            if ((Flags & TReplaceFlags.rfIgnoreCase) != 0) {
                // Upper-casing uses the current culture for both S and OldPattern, so both sides
                // are folded the same way before Pos compares them.
                SearchStr = (!string.IsNullOrEmpty(S)) ? S.ToUpper() : "";
                LOldPattern = (!String.IsNullOrEmpty(OldPattern)) ? OldPattern.ToUpper() : "";
            } else {
                SearchStr = S;
                LOldPattern = OldPattern;
            }
            var LreplaceString = S;
            AnsiResult = new StringBuilder();
            while (!String.IsNullOrEmpty(SearchStr)) {
                // Example with rfReplaceAll, S "aXbXc", OldPattern "X", NewPattern "-": Index 2
                // appends "a-" and cuts both strings to "bXc", Index 2 again appends "b-" leaving
                // "c", then Index 0 appends "c", giving "a-b-c".
                Index = Borland.Delphi.Units.System.Pos(LOldPattern, SearchStr);
                if (Index == 0) {
                    AnsiResult.Append(LreplaceString);
                    break;
                }
                AnsiResult.Append(LreplaceString, 0, Index - 1);
                AnsiResult.Append(NewPattern);
                // Both strings drop the prefix and the matched text together so their indexes stay
                // aligned for the next Pos.
                LreplaceString = LreplaceString.Substring(Index + OldPattern.Length - 1);
                if ((Flags & TReplaceFlags.rfReplaceAll) == 0) {
                    AnsiResult.Append(LreplaceString);
                    break;
                }
                SearchStr = SearchStr.Substring(Index + LOldPattern.Length - 1);
            }
            Result = AnsiResult.ToString();
            return Result;
        }

        #endregion routine StringReplace

        #region routine VerifyBoolStrArray

        /// <summary>
        /// Fills TrueBoolStrs with "True" and its first letter "T" when it is null or empty, and
        /// FalseBoolStrs with "False" and "F"; arrays that already hold entries are left as they
        /// are.
        /// </summary>
        internal static void VerifyBoolStrArray()
        {
            if (((TrueBoolStrs != null) ? TrueBoolStrs.Length : 0) == 0)
            {
                TrueBoolStrs = new string[2];
                TrueBoolStrs[0] = DefaultTrueBoolStr;
                TrueBoolStrs[1] = DefaultTrueBoolStr[0].ToString();
            }
            if (((FalseBoolStrs != null) ? FalseBoolStrs.Length : 0) == 0)
            {
                FalseBoolStrs = new string[2];
                FalseBoolStrs[0] = DefaultFalseBoolStr;
                FalseBoolStrs[1] = DefaultFalseBoolStr[0].ToString();
            }
        }

        #endregion routine VerifyBoolStrArray
    }

    #endregion Helpers

    #region Routines

    #region routines types helpers

    public sealed partial class SysUtils
    {
        /// <summary>
        /// Open modes use the low bits (0–2) and share modes the 0x10–0x40 range, so one of each
        /// can be combined with |: fmOpenReadWrite | fmShareDenyWrite is 0x22.
        /// </summary>
        public const byte fmOpenRead = 0x00;
        public const byte fmOpenWrite = 0x01;
        public const byte fmOpenReadWrite = 0x02;

        public const byte fmShareCompat = 0x00;
        public const byte fmShareExclusive = 0x10;
        public const byte fmShareDenyWrite = 0x20;
        public const byte fmShareDenyRead = 0x30;
        public const byte fmShareDenyNone = 0x40;

        /// <summary>
        /// One bit per attribute; faAnyFile 0x3f is the OR of all six, 0x01 through 0x20.
        /// </summary>
        public const byte faReadOnly = 0x01;
        public const byte faHidden = 0x02;
        public const byte faSysFile = 0x04;
        public const byte faVolumeID = 0x08;
        public const byte faDirectory = 0x10;
        public const byte faArchive = 0x20;
        public const byte faAnyFile = 0x3f;

        /// <summary>
        /// Mutable static settings shared by every caller in the process; a change made by one
        /// caller is seen by all.
        /// </summary>
        public static string CurrencyString;
        public static byte CurrencyFormat;
        public static byte NegCurrFormat;
        public static string ThousandSeparator;
        public static string DecimalSeparator;
        public static byte CurrencyDecimals;
        public static string DateSeparator;
        public static string ShortDateFormat;
        public static string LongDateFormat;
        public static string TimeSeparator;
        public static string TimeAMString;
        public static string TimePMString;
        public static string ShortTimeFormat;
        public static string LongTimeFormat;
        public static string[] ShortMonthNames;
        public static string[] LongMonthNames;
        public static string[] ShortDayNames;
        public static string[] LongDayNames;
        public static TSysLocale SysLocale;
        public static ushort TwoDigitYearCenturyWindow;
        public static string ListSeparator;
        /// <summary>
        /// When either list is null or empty, VerifyBoolStrArray fills it with the default word and
        /// its first letter.
        /// </summary>
        public static string[] TrueBoolStrs;
        public static string[] FalseBoolStrs;
        public const string DefaultTrueBoolStr = "True";
        public const string DefaultFalseBoolStr = "False";

        public const TSwitchCharSet SwitchChars = (TSwitchCharSet)'\xa0';
        public const byte MaxEraCount = 7;

        #region constant UnixDateDelta
        public const ushort UnixDateDelta = 25569;
        #endregion constant UnixDateDelta

        #region constant MonthDays
        /// <summary>
        /// Row 0 holds common years and row 1 leap years (February 29); the second index is the
        /// month counted from 0, so MonthDays[1][1] is 29.
        /// </summary>
        public static readonly ushort[][] MonthDays = { 
																		new ushort[]
																			{	31,28,31,30,31,30,31,31,30,31,30,31 }, 
																		new ushort[]
																			{	31,29,31,30,31,30,31,31,30,31,30,31 }
																	};
        #endregion constant MonthDays
        public static string HexDisplayPrefix;
        public static char PathDelim, DriveDelim, PathSep;
        public static byte[] LeadBytes;

        #region constant EmptyStr
        /// <summary>
        /// A mutable static field rather than a const, so an assignment to it is seen by every
        /// user.
        /// </summary>
        public static string EmptyStr = "";
        #endregion constant EmptyStr

        #region constant EmptyWideStr
        public static string EmptyWideStr = "";
        #endregion constant EmptyWideStr

        public static int Win32Platform,Win32MajorVersion,Win32MinorVersion,Win32BuildNumber;

        #region constant Win32CSDVersion
        public static string Win32CSDVersion = "";
        #endregion constant Win32CSDVersion

    }

    #endregion routines types helpers

    #endregion Routines

}
