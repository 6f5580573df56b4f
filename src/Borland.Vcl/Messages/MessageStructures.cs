// The Win32 structures whose address a message's LParam carries, as the TWM... records
// read and write them through the marshaller. Handles are 32-bit values, as elsewhere in
// this code; pointers are IntPtr.
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	/// <summary>
	/// Sequential layout keeps the fields in declaration order in native memory, and with
	/// CharSet.Auto the LPTStr strings travel as pointers to text in the platform's default
	/// character set, so reordering or retyping a field shifts every field after it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct tagCREATESTRUCT
	{
		public IntPtr lpCreateParams;
		[HINST] public uint hInstance;
		[HMENU] public uint hMenu;
		[HWND] public uint hwndParent;
		/// <summary>
		/// The sizes (cy, cx) come before the position (y, x), as in the native record; swapping
		/// them would read sizes as coordinates.
		/// </summary>
		public int cy;
		public int cx;
		public int y;
		public int x;
		public int style;
		[MarshalAs(UnmanagedType.LPTStr)] public string lpszName;
		[MarshalAs(UnmanagedType.LPTStr)] public string lpszClass;
		public uint dwExStyle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct tagMDICREATESTRUCT
	{
		/// <summary>
		/// Both names are marshalled as LPTStr pointers, like those of tagCREATESTRUCT.
		/// </summary>
		[MarshalAs(UnmanagedType.LPTStr)] public string szClass;
		[MarshalAs(UnmanagedType.LPTStr)] public string szTitle;
		public uint hOwner;
		public int x;
		public int y;
		public int cx;
		public int cy;
		public uint style;
		public int lParam;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagSTYLESTRUCT
	{
		public uint styleOld;
		public uint styleNew;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagNMHDR
	{
		[HWND] public uint hwndFrom;
		public uint idFrom;
		public int code;
	}

	// rgrc[0] is the proposed window rectangle; lppos points at a WINDOWPOS.
	[StructLayout(LayoutKind.Sequential)]
	public struct tagNCCALCSIZE_PARAMS
	{
		/// <summary>
		/// The three rectangles lie inline in the record, so the marshaller expects exactly three;
		/// lppos follows them as a bare pointer, and the WINDOWPOS it points at is not copied.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public TRect[] rgrc;
		public IntPtr lppos;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagMINMAXINFO
	{
		/// <summary>
		/// ptReserved carries nothing here, but it keeps the four points after it at their native
		/// offsets.
		/// </summary>
		public TPoint ptReserved;
		public TPoint ptMaxSize;
		public TPoint ptMaxPosition;
		public TPoint ptMinTrackSize;
		public TPoint ptMaxTrackSize;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagMEASUREITEMSTRUCT
	{
		public uint CtlType;
		public uint CtlID;
		public uint itemID;
		public uint itemWidth;
		/// <summary>
		/// itemWidth and itemHeight are the fields a handler writes back before the record is
		/// marshalled to LParam again.
		/// </summary>
		public uint itemHeight;
		public uint itemData;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagDRAWITEMSTRUCT
	{
		public uint CtlType;
		public uint CtlID;
		public uint itemID;
		public uint itemAction;
		public uint itemState;
		[HWND] public uint hwndItem;
		[HDC] public uint hDC;
		public TRect rcItem;
		public uint itemData;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagDELETEITEMSTRUCT
	{
		public uint CtlType;
		public uint CtlID;
		public uint itemID;
		[HWND] public uint hwndItem;
		public uint itemData;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagCOMPAREITEMSTRUCT
	{
		public uint CtlType;
		public uint CtlID;
		[HWND] public uint hwndItem;
		public uint itemID1;
		public uint itemData1;
		public uint itemID2;
		public uint itemData2;
		public uint dwLocaleId;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagCOPYDATASTRUCT
	{
		public uint dwData;
		/// <summary>
		/// cbData is the number of bytes at lpData.
		/// </summary>
		public uint cbData;
		public IntPtr lpData;
	}
}
