// The StrUtils unit's own types (System/Classes.cs and Borland.Vcl.cs declare them too,
// but those files are out of the build).
using System;
using Borland.Delphi;

namespace Borland.Vcl
{
	// Tells whether two texts are alike (ResemblesProc, AnsiResemblesProc).
	public delegate bool TCompareTextProc(string AText, string AOther);

	// The number of characters of a Soundex code.
	[TUInt32Subrange(1u, 2147483647u, typeof(uint))]
	[TSubrange]
	public enum TSoundexLength : uint
	{
		MinValue = 1u,
		MaxValue = 2147483647u,
	}

	// The number of Soundex characters that SoundexInt packs into an integer.
	[TUInt32Subrange(1u, 8u, typeof(byte))]
	[TSubrange]
	public enum TSoundexIntLength : byte
	{
		MinValue = 1,
		MaxValue = 8,
	}

	// The options of SearchBuf: search forward (else backward), match case, whole words only.
	[Flags]
	public enum TStringSearchOptions : byte
	{
		soDown = 1,
		soMatchCase = 2,
		soWholeWord = 4,
	}
}
