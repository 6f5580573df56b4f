// The SysUtils unit class, which Variants runs before itself; its routines are
// the SysUtils area's (this declaration only names the class).
namespace Borland.Vcl.Units
{
	public sealed partial class SysUtils
	{
	}
}
