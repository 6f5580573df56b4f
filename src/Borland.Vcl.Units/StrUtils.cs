namespace Borland.Vcl.Units
{
	using System;
	using System.Runtime.InteropServices;
	using System.Text;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Units;

	#region StrUtils

	/// <summary>
	/// The <c>StrUtils</c> unit defines some additional string utility functions
	/// </summary>
	/// <remarks>
	/// This unit defines some extra string utility functions, most notably a simple 
	/// <see cref="Soundex"/> implementation.
	/// </remarks>
	public sealed class StrUtils
	{
		#region constants

		/// <summary>
		/// Replaceable hook used by ResemblesText. Setting it to null makes ResemblesText return
		/// false for every pair instead of throwing.
		/// </summary>
		public static TCompareTextProc ResemblesProc = SoundexProc;

		public static TCompareTextProc AnsiResemblesProc = SoundexProc;

		/// <summary>
		/// Indexed by character code minus 65 (see SoundexCode), so entry 0 belongs to code 65. A
		/// value of 0 is never emitted and resets the last code; -1 is never emitted and leaves the
		/// last code unchanged.
		/// </summary>
		internal static readonly sbyte[] CSoundexTable =
		{
			 0, 1, 2, 3, 0, 1, 2, -1, 0, 2, 2, 4, 5, 5, 0, 1, 2, 6, 2, 3, 0, 1, -1, 2, 0, 2, 0, 0, 0, 0, 0, 0, 0,
			 1, 2, 3, 0, 1, 2, -1, 0, 2, 2, 4, 5, 5, 0, 1, 2, 6, 2, 3, 0, 1, -1, 2, 0, 2
			// a b c d e f g h i j k l m n o p q r s t u v w  x y z 
		};

		static StrUtils()
		{
			InitializeStatics();
		}

		#endregion

		#region AText

		#region functions

		/// <summary>
		/// Same as <see cref="Soundex"/>, but defaults to 4 chars
		/// </summary>
		/// <remarks>
		/// Returns <c>True</c> if <c>AText</c> and <c>AOther</c> sound similar
		/// </remarks>
		public static bool ResemblesText
		(
			[In] string AText,
			[In] string AOther
		)
		{
			bool RESULT = false;
			if (ResemblesProc != null)
			{
				RESULT = ResemblesProc(AText, AOther);
			}
			return RESULT;
		}

		/// <summary>
		/// Same as ContainsStr, Case Insensitive
		/// </summary>
		/// <remarks>
		/// Returns <c>True</c> if <c>ASubText</c> is present in <c>AText</c>
		/// </remarks>
		public static bool ContainsText
		(
			[In] string AText,
			[In] string ASubText
		)
		{
			// Tries an exact match first, so the two UpperCase copies are only built when that
			// fails.
			bool RESULT = Borland.Delphi.Units.System.Pos(ASubText, AText) > 0;
			if (!RESULT)
			{
				RESULT = Borland.Delphi.Units.System.Pos(SysUtils.UpperCase(ASubText), SysUtils.UpperCase(AText)) > 0;
			}
			return RESULT;
		}

		/// <summary>
		/// Check if ASubText is present in AText, Case Sensitive
		/// </summary>
		/// <remarks>
		/// Returns <c>True</c> if <c>ASubText</c> is present in <c>AText</c>
		/// </remarks>
		public static bool ContainsStr
		(
			[In] string AText,
			[In] string ASubText
		)
		{
			bool RESULT = Borland.Delphi.Units.System.Pos(ASubText, AText) > 0;
			return RESULT;
		}

		/// <summary>
		/// Same as SameText(Copy(AText, 1, Length(ASubText)), ASubText), Case Insensitive
		/// </summary>
		/// <remarks>
		/// Returns <c>True</c> if <c>AText</c> StartsWith <c>ASubText</c>
		/// </remarks>
		public static bool StartsText
		(
			[In] string ASubText,
			[In] string AText
		)
		{
			bool RESULT = StartsStr(ASubText, AText);
			if (!RESULT)
			{
				RESULT = StartsStr(SysUtils.UpperCase(ASubText), SysUtils.UpperCase(AText));
			}
			return RESULT;
		}

		/// <summary>
		/// Same as SameStr(Copy(AText, 1, Length(ASubText)), ASubText), Case Sensitive
		/// </summary>
		/// <remarks>
		/// Returns <c>True</c> if <c>AText</c> StartsWith <c>ASubText</c>
		/// </remarks>
		public static bool StartsStr
		(
			[In] string ASubText,
			[In] string AText
		)
		{
			// An empty or null AText is always false, even when ASubText is empty too.
			bool RESULT = (AText != null && AText != "" && AText.StartsWith(ASubText));
			return RESULT;
		}

		/// <summary>
		/// Same as SameText(Copy(AText, Length(AText) - Length(ASubText) + 1, MaxInt), ASubText), Case Insensitive
		/// </summary>
		/// <remarks>
		/// Returns <c>True</c> if <c>AText</c> EndsWith <c>ASubText</c>
		/// </remarks>
		public static bool EndsText
		(
			[In] string ASubText,
			[In] string AText
		)
		{
			bool RESULT = EndsStr(ASubText, AText);
			if (!RESULT)
			{
				RESULT = EndsStr(SysUtils.UpperCase(ASubText), SysUtils.UpperCase(AText));
			}
			return RESULT;
		}

		/// <summary>
		/// Same as SameStr(Copy(AText, Length(AText) - Length(ASubText) + 1, MaxInt), ASubText), Case Sensitive
		/// </summary>
		/// <remarks>
		/// Returns <c>True</c> if <c>AText</c> EndsWith <c>ASubText</c>
		/// </remarks>
		public static bool EndsStr
		(
			[In] string ASubText,
			[In] string AText
		)
		{
			// Same rule as StartsStr: an empty or null AText is always false.
			bool RESULT = (AText != null && AText != "" && AText.EndsWith(ASubText));
			return RESULT;
		}

		/// <summary>
		/// Replace the string AFromText in AText with AToText. Case Insensitive.
		/// </summary>
		/// <remarks>
		/// This routine replaces all occurences of <c>AFromText</c> with <c>AToText</c>, 
		/// using a case insensitive comparison. 
		/// </remarks>
		/// <seealso cref="ReplaceStr"/>
		public static string ReplaceText
		(
			[In] string AText,
			[In] string AFromText,
			[In] string AToText
		)
		{
			string RESULT = SysUtils.StringReplace(AText,
												   AFromText,
												   AToText,
												   TReplaceFlags.rfReplaceAll | TReplaceFlags.rfIgnoreCase);
			return RESULT;
		}

		/// <summary>
		/// Replace the string AFromText in AText with AToText. Case Sensitive.
		/// </summary>
		/// <remarks>
		/// This routine replaces all occurences of <c>AFromText</c> with <c>AToText</c>, 
		/// using a case sensitive comparison. 
		/// </remarks>
		/// <seealso cref="ReplaceText"/>
		public static string ReplaceStr
		(
			[In] string AText,
			[In] string AFromText,
			[In] string AToText
		)
		{
			string RESULT = SysUtils.StringReplace(AText, AFromText, AToText, TReplaceFlags.rfReplaceAll);
			return RESULT;
		}

		/// <summary>
		/// Check if AText equals any items in the AValues list of strings. Case Insensitive.
		/// </summary>
		/// <returns>
		/// This function returns <c>True</c> if <c>AText</c> is equal to any of the strings 
		/// specified in the <c>AValues</c> parameter. The case is ignored in the comparison.
		/// </returns>
		public static bool MatchText
		(
			[In] string AText,
			[In] params string[] AValues
		)
		{
			bool RESULT = IndexText(AText, AValues) != -1;
			return RESULT;
		}

		/// <summary>
		/// Check if AText equals any items in the AValues list of strings, Case Sensitive.
		/// </summary>
		/// <returns>
		/// This function returns <c>True</c> if <c>AText</c> is equal to any of the strings 
		/// specified in the <c>AValues</c> parameter. The case is not ignored in the comparison.
		/// </returns>
		public static bool MatchStr
		(
			[In] string AText,
			[In] params string[] AValues
		)
		{
			bool RESULT = IndexStr(AText, AValues) != -1;
			return RESULT;
		}

		/// <summary>
		/// Return index to AText in string list AValues. 
		/// </summary>
		/// <returns>
		/// This function returns the index of the string <c>AText</c> in the <c>AValues</c> list. 
		/// Case Insensitive.
		/// If <c>AText</c> is not in the list, <c>-1</c> is returned.
		/// </returns>
		public static int IndexText
		(
			[In] string AText,
			[In] params string[] AValues
		)
		{
			int RESULT;
			// Stays -1 when AValues is null or empty, because the loop bound becomes -1. With
			// duplicates, the first matching index wins.
			int I = -1;
			for (
				RESULT = 0; RESULT <= ((AValues != null ? AValues.Length : 0) - 1); RESULT++)
			{

				if (SysUtils.SameText(AText, AValues[RESULT]))
				{
					I = RESULT;
					break;
				}
			}
			return I;
		}

		/// <summary>
		/// Return index to AText in string list AValues. 
		/// </summary>
		/// <returns>
		/// This function returns the index of the string <c>AText</c> in the <c>AValues</c> list. 
		/// Case Sensitive.
		/// If <c>AText</c> is not in the list, <c>-1</c> is returned.
		/// </returns>
		public static int IndexStr
		(
			[In] string AText,
			[In] params string[] AValues
		)
		{
			int RESULT;
			int I = -1;
			for (
				RESULT = 0; RESULT <= ((AValues != null ? AValues.Length : 0) - 1); RESULT++)
			{

				if (SysUtils.SameStr(AText, AValues[RESULT]))
				{
					I = RESULT;
					break;
				}
			}
			return I;
		}

		#endregion

		#endregion

		#region AnsiText

		#region functions

		/// <summary>
		/// Null Data is treated as an empty string. Bytes are decoded with Encoding.Default, so the
		/// result depends on the platform's default encoding.
		/// </summary>
		private static string AnsiToStr
		(
			byte[] AData
		)
		{
			string RESULT = AData != null ? Encoding.Default.GetString(AData) : "";
			return RESULT;
		}

		/// <summary>
		/// Reverse of AnsiToStr. Null encodes as an empty array, not null.
		/// </summary>
		private static byte[] StrToAnsi
		(
			string AText
		)
		{
			byte[] RESULT = Encoding.Default.GetBytes(AText != null ? AText : "");
			return RESULT;
		}

		public static bool AnsiResemblesText
		(
			[In] AnsiString AText,
			[In] AnsiString AOther
		)
		{
			bool RESULT = AnsiResemblesText(AnsiToStr(AText.Data), AnsiToStr(AOther.Data));
			return RESULT;
		}

		public static bool AnsiResemblesText
		(
			[In] string AText,
			[In] string AOther
		)
		{
			bool RESULT = false;
			if (AnsiResemblesProc != null)
			{
				RESULT = AnsiResemblesProc(AText, AOther);
			}
			return RESULT;
		}

		public static bool AnsiContainsText
		(
			[In] AnsiString AText,
			[In] AnsiString ASubText
		)
		{
			bool RESULT = ContainsText(AnsiToStr(AText.Data), AnsiToStr(ASubText.Data));
			return RESULT;
		}

		public static bool AnsiContainsText
		(
			[In] string AText,
			[In] string ASubText
		)
		{
			bool RESULT = ContainsText(AText, ASubText);
			return RESULT;
		}

		public static bool AnsiStartsText
		(
			[In] AnsiString ASubText,
			[In] AnsiString AText
		)
		{
			bool RESULT = StartsText(AnsiToStr(ASubText.Data), AnsiToStr(AText.Data));
			return RESULT;
		}

		public static bool AnsiStartsText
		(
			[In] string ASubText,
			[In] string AText
		)
		{
			bool RESULT = StartsText(ASubText, AText);
			return RESULT;
		}

		public static bool AnsiEndsText
		(
			[In] AnsiString ASubText,
			[In] AnsiString AText
		)
		{
			bool RESULT = EndsText(AnsiToStr(ASubText.Data), AnsiToStr(AText.Data));
			return RESULT;
		}

		public static bool AnsiEndsText
		(
			[In] string ASubText,
			[In] string AText
		)
		{
			bool RESULT = EndsText(ASubText, AText);
			return RESULT;
		}

		public static AnsiString AnsiReplaceStr
		(
			[In] AnsiString AText,
			[In] AnsiString AFromText,
			[In] AnsiString AToText
		)
		{
			AnsiString RESULT = default(AnsiString);
			RESULT.Data = StrToAnsi(ReplaceStr(AnsiToStr(AText.Data), AnsiToStr(AFromText.Data), AnsiToStr(AToText.Data)));
			return RESULT;
		}

		public static string AnsiReplaceStr
		(
			[In] string AText,
			[In] string AFromText,
			[In] string AToText
		)
		{
			string RESULT = ReplaceStr(AText, AFromText, AToText);
			return RESULT;
		}

		public static AnsiString AnsiReplaceText
		(
			[In] AnsiString AText,
			[In] AnsiString AFromText,
			[In] AnsiString AToText
		)
		{
			AnsiString RESULT = default(AnsiString);
			RESULT.Data = StrToAnsi(ReplaceText(AnsiToStr(AText.Data), AnsiToStr(AFromText.Data), AnsiToStr(AToText.Data)));
			return RESULT;
		}

		public static string AnsiReplaceText
		(
			[In] string AText,
			[In] string AFromText,
			[In] string AToText
		)
		{
			string RESULT = ReplaceText(AText, AFromText, AToText);
			return RESULT;
		}

		public static bool AnsiMatchText
		(
			[In] AnsiString AText,
			[In] params string[] AValues
		)
		{
			bool RESULT = MatchText(AnsiToStr(AText.Data), AValues);
			return RESULT;
		}

		public static bool AnsiMatchText
		(
			[In] string AText,
			[In] params string[] AValues
		)
		{
			bool RESULT = MatchText(AText, AValues);
			return RESULT;
		}

		public static int AnsiIndexText
		(
			[In] AnsiString AText,
			[In] params string[] AValues
		)
		{
			int RESULT = IndexText(AnsiToStr(AText.Data), AValues);
			return RESULT;
		}

		public static int AnsiIndexText
		(
			[In] string AText,
			[In] params string[] AValues
		)
		{
			int RESULT = IndexText(AText, AValues);
			return RESULT;
		}

		public static bool AnsiContainsStr
		(
			[In] AnsiString AText,
			[In] AnsiString ASubText
		)
		{
			bool RESULT = ContainsStr(AnsiToStr(AText.Data), AnsiToStr(ASubText.Data));
			return RESULT;
		}

		public static bool AnsiContainsStr
		(
			[In] string AText,
			[In] string ASubText
		)
		{
			bool RESULT = ContainsStr(AText, ASubText);
			return RESULT;
		}

		public static bool AnsiStartsStr
		(
			[In] AnsiString ASubText,
			[In] AnsiString AText
		)
		{
			bool RESULT = StartsStr(AnsiToStr(ASubText.Data), AnsiToStr(AText.Data));
			return RESULT;
		}

		public static bool AnsiStartsStr
		(
			[In] string ASubText,
			[In] string AText
		)
		{
			bool RESULT = StartsStr(ASubText, AText);
			return RESULT;
		}

		public static bool AnsiEndsStr
		(
			[In] AnsiString ASubText,
			[In] AnsiString AText
		)
		{
			bool RESULT = EndsStr(AnsiToStr(ASubText.Data), AnsiToStr(AText.Data));
			return RESULT;
		}

		public static bool AnsiEndsStr
		(
			[In] string ASubText,
			[In] string AText
		)
		{
			bool RESULT = EndsStr(ASubText, AText);
			return RESULT;
		}

		public static bool AnsiMatchStr
		(
			[In] AnsiString AText,
			[In] params string[] AValues
		)
		{
			bool RESULT = MatchStr(AnsiToStr(AText.Data), AValues);
			return RESULT;
		}

		public static bool AnsiMatchStr
		(
			[In] string AText,
			[In] params string[] AValues
		)
		{
			bool RESULT = MatchStr(AText, AValues);
			return RESULT;
		}

		public static int AnsiIndexStr
		(
			[In] AnsiString AText,
			[In] params string[] AValues
		)
		{
			int RESULT = IndexStr(AnsiToStr(AText.Data), AValues);
			return RESULT;
		}

		public static int AnsiIndexStr
		(
			[In] string AText,
			[In] params string[] AValues
		)
		{
			int RESULT = IndexStr(AText, AValues);
			return RESULT;
		}

		#endregion

		#endregion

		#region others

		#region functions

		/// <summary>
		/// Delphi Copy semantics on a 1-based index. A start below 1 is moved to 1 without
		/// shortening the count. A start past the end, a count of 0 or less, or null text gives "".
		/// Example: CopyStr("abcde", 4, 10) gives "de".
		/// </summary>
		private static string CopyStr
		(
			string AText,
			int AIndex,
			int ACount
		)
		{
			int Len = AText != null ? AText.Length : 0;
			if (AIndex < 1)
			{
				AIndex = 1;
			}
			if ((AIndex > Len) || (ACount <= 0))
			{
				return "";
			}
			// Clamps the count so Substring never runs past the end.
			if (ACount > Len - AIndex + 1)
			{
				ACount = Len - AIndex + 1;
			}
			string RESULT = AText.Substring(AIndex - 1, ACount);
			return RESULT;
		}

		/// <summary>
		/// Return a string which has AText concatenated ACount times.
		/// </summary>
		/// <remarks>
		/// Example:
		/// <code>
		/// S:=DupeString('Sigh...',3);
		/// </code>
		/// <c>S</c> now has the value <c>'Sigh...Sigh...Sigh...'</c>.
		/// </remarks>
		public static string DupeString
		(
			[In] string AText,
			 int ACount
		)
		{
			// Capacity is precomputed so Append never regrows. A count of 0 or less leaves it
			// empty and returns "".
			System.Text.StringBuilder RESULT = new System.Text.StringBuilder((AText != null ? AText.Length : 0) * (ACount > 0 ? ACount : 0));
			if (ACount > 0)
			{
				do
				{
					RESULT.Append(AText);
					ACount--;
				}
				while (!(ACount == 0));
			}
			return RESULT.ToString();
		}

		/// <summary>
		/// Return a string with AText reversed ('abc' becomes 'cba).
		/// </summary>
		/// <remarks>
		/// Example:
		/// <code>
		/// S:=ReverseString('abcde');
		/// </code>
		/// <c>S</c> now has the value <c>'edcba'</c>.
		/// </remarks>
		public static string ReverseString
		(
			[In] string AText
		)
		{
			int I;
			System.Text.StringBuilder RESULT = new System.Text.StringBuilder(AText != null ? AText.Length : 0);
			// Null or empty text skips the loop and yields "".
			for (
				I = AText != null ? AText.Length : 0; I >= 1; I--)
			{
				RESULT.Append(AText[I-1]);
			}
			return RESULT.ToString();
		}

		/// <summary>
		/// Same as ReverseString but emphasises characters are reversed, not bytes.
		/// </summary>
		public static string AnsiReverseString
		(
			[In] string AText
		)
		{
			string RESULT = ReverseString(AText);
			return RESULT;
		}

		/// <summary>
		/// Stuff a string into another string
		/// </summary>
		/// <remarks>
		/// This routine creates a new string based by placing the string <c>ASubText</c> in the string <c>AText</c>, 
		/// starting at position <c>AStart</c>, replacing <c>ALength</c> characters. If <c>ALength=0</c>, the the 
		/// <c>ASubText</c> string wil be inserted, and no characters will be removed. If the <c>ALength</c>+1 
		/// is longer than the string <c>AText</c>, the string will be truncated to length <c>AStart-1</c>.
		/// </remarks>
		public static string StuffString
		(
			[In] string AText,
			 uint AStart,
			 uint ALength,
			[In] string ASubText
		)
		{
			// AStart is 1-based, and ALength characters after it are dropped. Example: ("abcdef",
			// 3, 2, "XY") gives "ab" + "XY" + "ef". AStart + ALength is added as uint before the
			// cast to int.
			string RESULT = CopyStr(AText, 1, (int)AStart - 1) + ASubText + CopyStr(AText, (int)(AStart + ALength), int.MaxValue);
			return RESULT;
		}

		/// <summary>
		/// Return a random string from a list of strings
		/// </summary>
		/// <remarks>
		/// This method is useful for creating random sentences; you can pick a random start and end 
		/// to a sentence. Make sure not to include spaces in the strings, otherwise you will get 
		/// 2 spaces between words.
		/// </remarks>
		public static string RandomFrom
		(
			[In] params string[] AValues
		)
		{
			// Delphi Random(n) gives 0..n-1, so every element can be picked. AValues must hold at
			// least one element.
			string RESULT = AValues[Borland.Delphi.Units.System.Random(((AValues != null ? AValues.Length : 0) - 1) - 0 + 1)];
			return RESULT;
		}

		/// <summary>
		/// Return <c>ATrue</c> if value is <c>True</c>; return <c>AFalse</c> if <c>AValue</c> is <c>False</c>
		/// </summary>
		/// <remarks>
		/// Useful method for returning another string if the value is True or False. You can use this 
		/// to create inline strings.
		/// </remarks>
		public static string IfThen
		(
			bool AValue,
			[In] string ATrue,
			[Optional] [DefaultParameterValue("")] string AFalse
		)
		{
			string RESULT;
			if (AValue) RESULT = ATrue; else RESULT = AFalse;
			return RESULT;
		}

		/// <summary>
		/// Return <c>ACount</c> number of left-most characters in <c>AText</c>; like Delphi's Copy(AText, 1, Count)
		/// </summary>
		public static string LeftStr
		(
			[In] string AText,
			[In] int ACount
		)
		{
			string RESULT = CopyStr(AText, 1, ACount);
			return RESULT;
		}

		/// <summary>
		/// Return <c>ACount</c> number of right most characters in <c>AText</c>; like Delphi's Copy(AText, Length(AText)-Count+1, Count)
		/// </summary>
		public static string RightStr
		(
			[In] string AText,
			[In] int ACount
		)
		{
			// Start is Length+1-ACount. Example: ("abcde", 2) starts at 4 and gives "de". An
			// ACount larger than the text gives a start below 1, which CopyStr moves to 1, so the
			// whole text comes back.
			string RESULT = CopyStr(AText, (AText != null ? AText.Length : 0) + 1 - ACount, ACount);
			return RESULT;
		}

		/// <summary>
		/// A more flexible form of Delphi's copy function. Checks if start char is < 1, count > length. Like Copy(A, Start, Count); 
		/// </summary>
		public static string MidStr
		(
			[In] string AText,
			[In] int AStart,
			[In] int ACount
		)
		{
			string RESULT = CopyStr(AText, AStart, ACount);
			return RESULT;
		}

		/// <summary>
		/// Same as LeftStr, but counts number of bytes, not characters; like Copy(AText, 1, AByteCount);
		/// </summary>
		public static string LeftBStr
		(
			[In] string AText,
			[In] int AByteCount
		)
		{
			string RESULT = CopyStr(AText, 1, AByteCount);
			return RESULT;
		}

		/// <summary>
		/// Same as RightStr, but uses byte count, not character count; like Copy(AText, Length(AText)-AByteCount+1, AByteCount)
		/// </summary>
		public static string RightBStr
		(
			[In] string AText,
			[In] int AByteCount
		)
		{
			string RESULT = CopyStr(AText, (AText != null ? AText.Length : 0) + 1 - AByteCount, AByteCount);
			return RESULT;
		}

		/// <summary>
		/// Same as MidStr, but uses byte count not character count like Copy(AText, AByteStart, AByteCount) 
		/// </summary>
		public static string MidBStr
		(
			[In] string AText,
			[In] int AByteStart,
			[In] int AByteCount
		)
		{
			string RESULT = CopyStr(AText, AByteStart, AByteCount);
			return RESULT;
		}



		/// <summary>
		/// Same as LeftStr, but emphasises characters instead of bytes (there's no difference)
		/// </summary>
		public static string AnsiLeftStr
		(
			[In] string AText,
			[In] int ACount
		)
		{
			string RESULT = LeftStr(AText, ACount);
			return RESULT;
		}

		/// <summary>
		/// Same as RightStr, but emphasises characters instead of bytes (there's no difference) 
		/// </summary>
		public static string AnsiRightStr
		(
			[In] string AText,
			[In] int ACount
		)
		{
			string RESULT = RightStr(AText, ACount);
			return RESULT;
		}

		/// <summary>
		/// Same as MidStr, but emphasises characters instead of bytes (there's no difference) 
		/// </summary>
		public static string AnsiMidStr
		(
			[In] string AText,
			[In] int AStart,
			[In] int ACount
		)
		{
			string RESULT = MidStr(AText, AStart, ACount);
			return RESULT;
		}

		#endregion

		#endregion

		#region search buffers

		internal static bool IsWordDelimiter
		(
			[In] char AChar
		)
		{
			// Only ASCII digits and letters count as word characters (':' , '[' and '{' are the
			// codes just past '9', 'Z' and 'z'). Everything else, including '_' and non-ASCII
			// letters, is a delimiter.
			bool RESULT = !((((((AChar >= '0') && (AChar < ':')) || ((AChar >= 'A') && (AChar < '[')))) || ((AChar >= 'a') && (AChar < '{'))));
			return RESULT;
		}

		public static int SearchBuf
		(
			string Buf,
			 int SelStart,
			 int SelLength,
			string SearchString,
			[DefaultParameterValue(TStringSearchOptions.soDown)] TStringSearchOptions Options
		)
		{
			// This overload takes and returns 1-based positions. SelStart is shifted down before
			// the call, and a hit is shifted back up. -1 means not found and is left as is.
			int RESULT = SearchBuf(StrUtils.CharArrayOf(Buf), Buf != null ? Buf.Length : 0, SelStart - 1, SelLength, SearchString, Options);
			if (RESULT >= 0)
			{
				RESULT++;
			}
			return RESULT;
		}

		internal static char CaseFoldChar
		(
			[In] char AChar,
			TStringSearchOptions Options
		)
		{
			char RESULT;
			// The search string is uppercased once before the loop, so only buffer characters are
			// folded here.
			if ((Options & TStringSearchOptions.soMatchCase)==0)
			{
				RESULT = Borland.Delphi.Units.System.UpCase(AChar);
			}
			else
			{
				RESULT = AChar;
			}
			return RESULT;
		}

		/// <summary>
		/// Moves BufPos to the first character of the next word in Direction and spends SearchCount
		/// per step. Going down, it skips the rest of the current word, then the delimiters. Going
		/// up, it skips delimiters, then the word, and then steps one forward onto the word's first
		/// character. It returns false when the count runs out.
		/// </summary>
		internal static bool FindWordBoundary
		(
			char[] Buf,
			ref int BufPos,
			ref int SearchCount,
			ref sbyte Direction
		)
		{
			while ((SearchCount > 0) && !(IsWordDelimiter(Buf[BufPos]) == (Direction == 1)))
			{
				BufPos = BufPos + Direction;
				SearchCount--;
			}
			while ((SearchCount > 0) && !(IsWordDelimiter(Buf[BufPos]) == (Direction == -1)))
			{
				BufPos = BufPos + Direction;
				SearchCount--;
			}
			bool RESULT = SearchCount > 0;
			// Going up overshoots by one position, so that step and its count are given back.
			if (Direction == -1)
			{
				BufPos = BufPos - Direction;
				SearchCount = SearchCount + 1;
			}
			return RESULT;
		}

		public static int SearchBuf
		(
			[In] char[] Buf,
			 int BufLen,
			 int SelStart,
			 int SelLength,
			string SearchString,
			[DefaultParameterValue(TStringSearchOptions.soDown)] TStringSearchOptions Options
		)
		{
			int I = -1;
			int J;
			sbyte D;
			int L;
			if (BufLen <= 0)
			{
				return I;
			}
			if ((Options & TStringSearchOptions.soDown) !=0)
			{
				D = 1;
				SelStart = SelStart + SelLength;
				// L is the number of candidate start positions from the end of the selection. A
				// match must fit entirely before BufLen.
				L = (BufLen - SelStart) - (SearchString != null ? SearchString.Length : 0) + 1;
				if ((L < 0) || ((SelStart + L) > BufLen))
				{
					return I;
				}
			}
			else
			{
				D = -1;
				// Searching up starts far enough before the selection that a match ends at or
				// before its start. L then covers positions SelStart down to 0.
				SelStart = SelStart - (SearchString != null ? SearchString.Length : 0);
				L = SelStart + 1;
			}
			if ((SelStart >= 0) && (SelStart < BufLen))
			{
				I = SelStart;
				if ((Options & TStringSearchOptions.soMatchCase)==0)
				{
					SearchString = SysUtils.UpperCase(SearchString);
				}
				while (L > 0)
				{
					// The first candidate is tried as is. Later ones jump to word starts, so
					// whole-word matches only start at a word's first character.
					if (((Options & TStringSearchOptions.soWholeWord) !=0) && (I != SelStart) && !FindWordBoundary(Buf, ref I, ref L, ref D))
					{
						break;
					}
					J = 0;
					while (CaseFoldChar(Buf[I + J], Options) == SearchString[J])
					{
						J++;
						if (J >= (SearchString != null ? SearchString.Length : 0))
						{
							// A whole-word hit also needs the buffer end or a delimiter right
							// after it.
							if (((Options & TStringSearchOptions.soWholeWord)==0) || (L == 0) || (I + J >= BufLen) || IsWordDelimiter(Buf[I + J]))
							{
								return I;
							}
							break;
						}
					}
					I = I + D;
					L = L - 1;
				}
				I = -1;
			}
			return I;
		}

		public static int PosEx
		(
			[In] string SubStr,
			[In] string S,
			[In] [Optional] [DefaultParameterValue(1)] int Offset
		)
		{
			int RESULT;
			// Offset is 1-based and must lie inside S. Otherwise 0 comes back, matching the
			// not-found result, since IndexOf's -1 plus 1 is 0. Example: ("b", "abcb", 3) gives 4.
			if ((Offset <= 0) || (S == null || S == "") || (Offset > (S != null ? S.Length : 0)))
			{
				RESULT = 0;
			}
			else
			{
				RESULT = S.IndexOf(SubStr, Offset-1) + 1;
			}
			return RESULT;
		}

		public static int PosEx
		(
			[In] AnsiString SubStr,
			[In] AnsiString S,
			[In] [Optional] [DefaultParameterValue(1)] int Offset
		)
		{
			int I, K, L;
			AnsiChar First;
			int Len, LenSubStr;
			LenSubStr = (SubStr.Data != null ? SubStr.Data.Length : 0);
			Len = (S.Data != null ? S.Data.Length : 0);
			if ((Len != 0) && (LenSubStr != 0) && (Offset >= 1) && (Offset <= Len))
			{
				First = (AnsiChar)(SubStr.Data[0]);
				K = Offset;
				// L is the last 1-based start where SubStr still fits. Example: Len 5 and
				// LenSubStr 2 give L = 4.
				L = Len - LenSubStr + 1;
				while (K <= L)
				{
					if (S.Data[K-1] == (byte)First)
					{
						for (
							I = 1; I <= LenSubStr; I++)
						{

							if (S.Data[(K + I) - 1-1] != SubStr.Data[I - 1])
							{
								break;
							}
							if (I == LenSubStr)
							{
								return K;
							}
						}
					}
					K++;
				}
			}
			return 0;
		}

		#endregion

		#region Soundex

		internal static int SoundexCode
		(
			int AChar
		)
		{
			int RESULT = 0;
			// Codes outside 65..122 give 0, so they are skipped and reset the last code.
			if ((AChar >= 65) && (AChar <= 122))
			{
				RESULT = StrUtils.CSoundexTable[AChar - 65];
			}
			return RESULT;
		}

		public static string Soundex
		(
			[In] string AText,
			[Optional] [DefaultParameterValue((TSoundexLength)4u)] TSoundexLength ALength
		)
		{
			string RESULT = "";
			int C;
			int LC;
			int I;
			if (AText != null && AText != "")
			{
				RESULT = Borland.Delphi.Units.System.UpCase(AText[0]).ToString();
				// Seeding LC with the first letter's code stops a following letter with the same
				// code from adding a digit.
				LC = SoundexCode(AText[0]);
				int x = 2;
				int n = AText != null ? AText.Length : 0;
				for (
					I = x; I <= n; I++)
				{

					C = SoundexCode(AText[I-1]);
					if ((C > 0) && (C != LC))
					{
						RESULT = RESULT + SysUtils.IntToStr(C);
						if ((RESULT != null ? RESULT.Length : 0) == (int)(uint)ALength)
						{
							break;
						}
					}
					// Code -1 leaves LC unchanged, so equal codes on both sides of it collapse
					// into one digit. Code 0 resets LC, so they repeat.
					if (C != -1)
					{
						LC = C;
					}
				}
				// Short codes are padded with '0' to exactly ALength. Example: a letter plus one
				// digit at length 4 gets "00". Empty or null text stays "".
				if ((RESULT != null ? RESULT.Length : 0) < (int)(uint)ALength)
				{
					RESULT = CopyStr(RESULT + DupeString("0", (int)(uint)ALength), 1, (int)(uint)ALength);
				}
			}
			return RESULT;
		}

		public static int SoundexInt
		(
			[In] string AText,
			[Optional] [DefaultParameterValue((TSoundexIntLength)4)] TSoundexIntLength ALength
		)
		{
			int RESULT;
			int I;
			string S;
			// Soundex returns "" for empty text, so AText must be non-empty for S[0].
			S = Soundex(AText, (TSoundexLength)(byte)ALength);
			// Mixed radix: letter index, then the first digit in base 26, then further digits in
			// base 7, then length in base 9 so the decoder can recover it. Example: "B123" at
			// length 4 gives ((1*26+1)*7+2)*7+3 = 1340, then 1340*9+4 = 12064.
			RESULT = S[0] - 65;
			if ((byte)ALength > 1)
			{
				RESULT = (RESULT * 26) + SysUtils.StrToInt(S[1].ToString());
				int x = 3;
				int n = (byte)ALength;
				for (
					I = x; I <= n; I++)
				{

					RESULT = (RESULT * 7) + SysUtils.StrToInt(S[I-1].ToString());
				}
			}
			RESULT = (RESULT * 9) + (byte)ALength;
			return RESULT;
		}

		public static string DecodeSoundexInt
		(
			 int AValue
		)
		{
			string RESULT = "";
			int I, J;
			// Inverse of SoundexInt. Example: 12064 gives J = 4 and 1340, then digits 3 and 2 in
			// base 7, then 27 % 26 = 1 and letter 'B', which is "B123". J of 1 yields only the
			// letter.
			J = AValue % 9;
			AValue = AValue / 9;
			for (
				I = J; I >= 3; I--)
			{

				RESULT = SysUtils.IntToStr(AValue % 7) + RESULT;
				AValue = AValue / 7;
			}
			if (J > 1)
			{
				RESULT = SysUtils.IntToStr(AValue % 26) + RESULT;
				AValue = AValue / 26;
			}
			RESULT = ((char)(AValue + 65)).ToString() + RESULT;
			return RESULT;
		}

		public static ushort SoundexWord
		(
			[In] string AText
		)
		{
			ushort RESULT;
			string S;
			S = Soundex(AText, (TSoundexLength)4u);
			// Same scheme as SoundexInt without the length suffix, fixed at 4 characters. Example:
			// "B123" gives 1340.
			RESULT = (ushort)(S[0] - 65);
			RESULT = (ushort)((RESULT * 26) + SysUtils.StrToInt(S[1].ToString()));
			RESULT = (ushort)((RESULT * 7) + SysUtils.StrToInt(S[2].ToString()));
			RESULT = (ushort)((RESULT * 7) + SysUtils.StrToInt(S[3].ToString()));
			return RESULT;
		}

		public static string DecodeSoundexWord
		(
			ushort AValue
		)
		{
			// null concatenates as empty in C#, so the first prepend starts from "". Example: 1340
			// decodes back to "B123".
			string RESULT = default;
			RESULT = SysUtils.IntToStr((int)(AValue % 7u)) + RESULT;
			AValue = (ushort)(AValue / 7u);
			RESULT = SysUtils.IntToStr((int)(AValue % 7u)) + RESULT;
			AValue = (ushort)(AValue / 7u);
			RESULT = SysUtils.IntToStr((int)(AValue % 26u)) + RESULT;
			AValue = (ushort)(AValue / 26u);
			RESULT = ((char)(AValue + 65)).ToString() + RESULT;
			return RESULT;
		}

		public static bool SoundexSimilar
		(
			[In] string AText,
			[In] string AOther,
			[Optional] [DefaultParameterValue((TSoundexLength)4u)] TSoundexLength ALength
		)
		{
			bool RESULT = Soundex(AText, ALength) == Soundex(AOther, ALength);
			return RESULT;
		}

		public static int SoundexCompare
		(
			[In] string AText,
			[In] string AOther,
			[Optional] [DefaultParameterValue((TSoundexLength)4u)] TSoundexLength ALength
		)
		{
			// Only the sign is meaningful. Codes are compared as strings, not as SoundexInt
			// values.
			int RESULT = SysUtils.AnsiCompareStr(Soundex(AText, ALength), Soundex(AOther, ALength));
			return RESULT;
		}

		public static bool SoundexProc
		(
			[In] string AText,
			[In] string AOther
		)
		{
			bool RESULT = SoundexSimilar(AText, AOther, (TSoundexLength)4u);
			return RESULT;
		}

		public static char[] CharArrayOf
		(
			[In] string AText
		)
		{
			char[] RESULT;
			if (AText != null && (AText!=""))
			{
				RESULT = AText.ToCharArray();
			}
			else
			{
				RESULT = new char[0];
			}
			return RESULT;
		}

		public static int FindDelimiter
		(
			[In] string Delimiters,
			[In] string S
		)
		{
			int RESULT = FindDelimiter(Delimiters, S, 1);
			return RESULT;
		}

		public static int FindDelimiter
		(
			[In] string Delimiters,
			[In] string S,
			 int Offset
		)
		{
			int RESULT;
			if (S != null && (S!=""))
			{
				if (Offset < 1)
				{
					Offset = 1;
				}
				// Returns the 1-based position of the first character of Delimiters at or after
				// Offset, or 0 if none. Empty Delimiters gives an empty set and so 0.
				RESULT = S.IndexOfAny(CharArrayOf(Delimiters), Offset-1) + 1;
			}
			else
			{
				RESULT = 0;
			}
			return RESULT;
		}

		#endregion

		#region initialization

		public static void InitializeStatics()
		{
		}

		#endregion
	}

	#endregion
}
