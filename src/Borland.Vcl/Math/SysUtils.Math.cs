// The Math unit's class constructor runs the SysUtils unit's (typeof(SysUtils)); the
// SysUtils unit files are not in this build yet. This empty part of the unit class lets
// Math compile; it merges with the SysUtils files once they come in and can go then.
namespace Borland.Vcl.Units
{
	public sealed partial class SysUtils
	{
	}
}
