// The COM and OLE records that the COM interface declarations name. Most appear only in
// those declarations and carry no fields; the records that code fills carry the fields it
// uses, in COM order.
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	// What IStream.Stat tells about a stream.
	[StructLayout(LayoutKind.Sequential)]
	public struct tagSTATSTG
	{
		[MarshalAs(UnmanagedType.LPWStr)] public string pwcsName;
		public int dwType;
		public long cbSize;
		public _FILETIME mtime;
		public _FILETIME ctime;
		public _FILETIME atime;
		public int grfMode;
		public int grfLocksSupported;
		public Guid clsid;
		public int grfStateBits;
		public int reserved;
	}

	public struct TCATEGORYINFO { }
	public struct tagBINDPTR { }
	public struct tagCADWORD { }
	public struct tagCALPOLESTR { }
	public struct tagCAUUID { }
	public struct tagCUSTDATA { }
	public struct tagDISPPARAMS { }
	public struct tagDVTARGETDEVICE { }
	public struct tagEXCEPINFO { }
	public struct tagFORMATETC { }
	public struct tagFUNCDESC { }
	public struct tagIDLDESC { }
	public struct tagLICINFO { }
	public struct tagLOGPALETTE { }
	public struct tagMSG { }
	public struct tagOIFI { }
	public struct tagOleMenuGroupWidths { }
	public struct tagPAGESET { }
	public struct tagPOINTF { }
	public struct tagPROPPAGEINFO { }
	public struct tagPROPSPEC { }
	public struct tagPROPVARIANT { }
	public struct tagRPCOLEMESSAGE { }
	public struct tagSTATPROPSETSTG { }
	public struct tagSTGMEDIUM { }
	public struct tagTYPEDESC { }
	public struct tagVARDESC { }
}
