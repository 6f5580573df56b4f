// The SysUtils types that hold Win32 structures (the Windows unit declares those).
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	// A file that FindFirst/FindNext found: its DOS time, size, attributes and name, with
	// the search's handle, the attributes it leaves out and the system's find data.
	public struct TSearchRec
	{
		public int Time;
		public long Size;
		public int Attr;
		public string Name;
		public int ExcludeAttr;
		public int FindHandle;
		public _WIN32_FIND_DATA FindData;
	}

	// The ANSI code page's information, whose lead bytes make SysUtils.LeadBytes.
	internal struct CodePageHolder
	{
		public Windows._cpinfo AnsiCPInfo;
	}
}
