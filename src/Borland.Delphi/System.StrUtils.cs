// The System unit's string routines that the StrUtils unit calls. Delphi strings count
// from 1 and treat null as the empty string.
using System;

namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		// The 1-based position of the first SubStr in S; 0 when it is not there or SubStr is empty.
		public static int Pos(string SubStr, string S)
		{
			if (string.IsNullOrEmpty(SubStr) || string.IsNullOrEmpty(S))
				return 0;
			// Ordinal, case-sensitive match. IndexOf's -1 becomes 0, and a hit at index 0 becomes
			// 1.
			return S.IndexOf(SubStr, StringComparison.Ordinal) + 1;
		}

		// The upper case of a character, folded as SysUtils.UpperCase folds a string.
		public static char UpCase(char Ch)
		{
			return char.ToUpperInvariant(Ch);
		}
	}
}
