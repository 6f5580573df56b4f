// The enumerations that the SysUtils unit takes and gives. System/Classes.cs and
// Borland.Vcl.cs declare them too, but those files are out of the build (they wait for
// the Classes unit's and the Windows unit's types): this file goes when they come in.
using System;

namespace Borland.Vcl
{
	public enum TFilenameCaseMatch : byte
	{
		mkNone = 0,
		mkExactMatch = 1,
		mkSingleMatch = 2,
		mkAmbiguous = 3,
	}

	public enum TFloatFormat : byte
	{
		ffGeneral = 0,
		ffExponent = 1,
		ffFixed = 2,
		ffNumber = 3,
		ffCurrency = 4,
	}

	public enum TLocaleOptions : byte
	{
		loInvariantLocale = 0,
		loUserLocale = 1,
	}

	public enum TMbcsByteType : byte
	{
		mbSingleByte = 0,
		mbLeadByte = 1,
		mbTrailByte = 2,
	}

	[Flags]
	public enum TReplaceFlags : byte
	{
		rfReplaceAll = 1,
		rfIgnoreCase = 2,
	}

	enum DateOrder : byte
	{
		doMDY,
		doDMY,
		doYMD
	}
}
