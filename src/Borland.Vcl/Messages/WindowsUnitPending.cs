// Stand-in for the Windows unit class, whose file (src/Borland_Vcl_Units_Windows.cs) is
// not in the build yet: the Messages unit's initialization runs the Windows unit's first.
// Delete this file when that file enters the build.
namespace Borland.Vcl.Units
{
	internal sealed class Windows
	{
	}
}
