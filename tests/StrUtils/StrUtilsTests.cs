/*
 * Checks StrUtils string functions: replace that ignores case, substrings clipped at the end,
 * offset and buffer searches, Soundex codes, splicing, repetition and index lookup.
 */
using Borland.Vcl;
using Xunit;
using S = Borland.Vcl.Units.StrUtils;

namespace NetCustomUpload.Tests.StrUtils
{
	public class StrUtilsTests
	{
		[Fact]
		public void AnsiReplaceTextIgnoresCase()
		{
			Assert.Equal("bye, bye and bye", S.AnsiReplaceText("Hello, hello and HELLO", "hello", "bye"));
		}

		[Fact]
		public void LeftRightAndMidStrStopAtTheEnd()
		{
			// Positions count from 1, and LeftStr and RightStr clip a length past the end to the
			// whole string.
			Assert.Equal("abc", S.LeftStr("abc", 5));
			Assert.Equal("abc", S.RightStr("abc", 5));
			Assert.Equal("bc", S.RightStr("abc", 2));
			// MidStr starts at the 5th character and stops at the end; a start past the end gives
			// an empty string.
			Assert.Equal("ef", S.MidStr("abcdef", 5, 10));
			Assert.Equal("", S.MidStr("abc", 4, 2));
		}

		[Fact]
		public void PosExSearchesFromTheOffset()
		{
			Assert.Equal(1, S.PosEx("ab", "abcab"));
			// From offset 2 the next "ab" is at 4; from 5 only "b" is left, so the result is 0.
			Assert.Equal(4, S.PosEx("ab", "abcab", 2));
			Assert.Equal(0, S.PosEx("ab", "abcab", 5));
		}

		[Fact]
		public void SearchBufFindsWholeWordsBothWays()
		{
			const string Buf = "concat cat scatter cat";
			// forward from the start: "cat" inside "concat" is not a whole word
			Assert.Equal(8, S.SearchBuf(Buf, 1, 0, "CAT", TStringSearchOptions.soDown | TStringSearchOptions.soWholeWord));
			// forward past the first match finds the last word
			Assert.Equal(20, S.SearchBuf(Buf, 8, 3, "cat", TStringSearchOptions.soDown | TStringSearchOptions.soWholeWord));
			// backward from before the last word skips "scatter"
			Assert.Equal(8, S.SearchBuf(Buf, 19, 0, "cat", TStringSearchOptions.soWholeWord));
			// without whole words, backward finds the one in "scatter"; matching case, none
			Assert.Equal(13, S.SearchBuf(Buf, 19, 0, "cat", 0));
			// A result of -1 means no match.
			Assert.Equal(-1, S.SearchBuf(Buf, 1, 0, "CAT", TStringSearchOptions.soDown | TStringSearchOptions.soMatchCase));
			// ignoring case folds accented letters too
			Assert.Equal(0, S.SearchBuf("Café au lait".ToCharArray(), 12, 0, 0, "Café", TStringSearchOptions.soDown));
		}

		[Fact]
		public void SoundexOfSimilarNames()
		{
			// Soundex keeps R, skips vowels and codes b or p as 1, r as 6 and t as 3, giving R163;
			// Rubin gives R150, so it is not similar.
			Assert.Equal("R163", S.Soundex("Robert"));
			Assert.Equal("R163", S.Soundex("Rupert"));
			Assert.True(S.SoundexSimilar("Robert", "Rupert"));
			Assert.False(S.SoundexSimilar("Robert", "Rubin"));
			Assert.Equal("R163", S.DecodeSoundexWord(S.SoundexWord("Rupert")));
			// A length of 2 keeps only the letter and one digit.
			Assert.Equal("R1", S.DecodeSoundexInt(S.SoundexInt("Rupert", (TSoundexIntLength)2)));
		}

		[Fact]
		public void StuffStringReplacesARun()
		{
			// Replaces 2 characters from the 3rd ("cd") with "XYZ"; a length of 0 only inserts.
			Assert.Equal("abXYZef", S.StuffString("abcdef", 3, 2, "XYZ"));
			Assert.Equal("abXYZcdef", S.StuffString("abcdef", 3, 0, "XYZ"));
		}

		[Fact]
		public void DupeStringRepeatsAndGivesNothingForANegativeCount()
		{
			Assert.Equal("ababab", S.DupeString("ab", 3));
			Assert.Equal("", S.DupeString("ab", -1));
		}

		[Fact]
		public void IndexTextOfAMissingValueIsMinusOne()
		{
			// The index counts from 0 and the match ignores case.
			Assert.Equal(1, S.IndexText("B", "a", "b"));
			Assert.Equal(-1, S.IndexText("x", "a", "b"));
		}
	}
}
