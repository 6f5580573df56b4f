// What the SysUtils unit does with the BOOL results of Win32 calls: compares them
// with 0 and casts them to an integer.
namespace Borland.Delphi
{
	public partial struct LongBool
	{
		public static explicit operator int(LongBool A) { return A.Value; }
		public static bool operator ==(LongBool A, int B) { return A.Value == B; }
		public static bool operator !=(LongBool A, int B) { return A.Value != B; }
	}
}
