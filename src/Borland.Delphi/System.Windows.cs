// The System-unit routines that the Windows area's units call.
using System.Reflection;

namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		// True when this code runs as a library: the process was started from another
		// assembly (or from none, as under ASP.NET), not from this one.
		public static bool IsLibrary()
		{
			return Assembly.GetEntryAssembly() != typeof(System).Assembly;
		}
	}
}
