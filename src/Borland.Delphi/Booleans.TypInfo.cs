// The conversions from an ordinal value to Delphi's sized booleans that the TypInfo
// unit makes (it stores True as -1, all bits set).
namespace Borland.Delphi
{
	public partial struct LongBool
	{
		public static explicit operator LongBool(int A) { LongBool R; R.Value = A; return R; }
	}

	public partial struct WordBool
	{
		public static explicit operator WordBool(int A) { WordBool R; R.Value = (short)A; return R; }
	}

	public partial struct ByteBool
	{
		public static explicit operator ByteBool(int A) { ByteBool R; R.Value = (byte)A; return R; }
	}
}
