// A Win32 BOOL as the integer that Windows returns: callers compare it with 0.
namespace Borland.Delphi
{
	public partial struct LongBool
	{
		public static implicit operator int(LongBool A) { return A.Value; }
	}
}
