// The Win32 records that the Windows unit's declarations and its callers name in namespace
// Borland.Vcl. Most appear only in declarations and carry no fields; the records that code
// fills or reads carry the fields it uses, in Win32 order.
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	// A point in time: 100-nanosecond intervals since 1 January 1601, low and high halves.
	[StructLayout(LayoutKind.Sequential)]
	public struct _FILETIME
	{
		/// <summary>
		/// The low half comes first, so the 64-bit count is dwHighDateTime * 2^32 + dwLowDateTime;
		/// for example, high 1 and low 5 give 4294967301 intervals.
		/// </summary>
		public uint dwLowDateTime;
		public uint dwHighDateTime;
	}

	/// <summary>
	/// A calendar date and time as eight 16-bit fields in Win32 order; the sequential layout keeps
	/// them 2 bytes apart, so the record is 16 bytes long.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct _SYSTEMTIME
	{
		public ushort wYear;
		public ushort wMonth;
		/// <summary>
		/// The day of the week sits between month and day, as Win32 places it, and counts from
		/// Sunday as 0.
		/// </summary>
		public ushort wDayOfWeek;
		public ushort wDay;
		public ushort wHour;
		public ushort wMinute;
		public ushort wSecond;
		public ushort wMilliseconds;
	}

	// What FindFirstFile and FindNextFile tell about a file.
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct _WIN32_FIND_DATA
	{
		/// <summary>
		/// A set of Win32 FILE_ATTRIBUTE flags, tested by masking rather than by equality, since a
		/// file can carry several at once.
		/// </summary>
		public uint dwFileAttributes;
		public _FILETIME ftCreationTime;
		public _FILETIME ftLastAccessTime;
		public _FILETIME ftLastWriteTime;
		/// <summary>
		/// The size is split with the high half first, the reverse of _FILETIME: bytes =
		/// nFileSizeHigh * 2^32 + nFileSizeLow, so high 0 and low 1024 is 1 KiB.
		/// </summary>
		public uint nFileSizeHigh;
		public uint nFileSizeLow;
		/// <summary>
		/// These reserved fields stay so that cFileName lands at the offset where Win32 writes it.
		/// </summary>
		public uint dwReserved0;
		public uint dwReserved1;
		/// <summary>
		/// ByValTStr embeds a fixed buffer of 260 characters inside the record, and the marshaler
		/// stops reading at the first null; with CharSet.Auto the character width follows the
		/// platform, so the record's size changes with it.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string cFileName;
		/// <summary>
		/// A 14-character buffer for the short 8.3 form of the name; it comes back empty when the
		/// file has no short name.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)] public string cAlternateFileName;
	}

	// GetVersionEx's answer; the caller sets dwOSVersionInfoSize first.
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct _OSVERSIONINFO
	{
		/// <summary>
		/// Set this to the marshaled size, Marshal.SizeOf(typeof(_OSVERSIONINFO)), which also
		/// counts the 128-character buffer at its platform width.
		/// </summary>
		public uint dwOSVersionInfoSize;
		public uint dwMajorVersion;
		public uint dwMinorVersion;
		public uint dwBuildNumber;
		public uint dwPlatformId;
		/// <summary>
		/// The service pack text, for example "Service Pack 3", or empty when none is installed.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szCSDVersion;
	}

	// How the process was started; wShowWindow counts when dwFlags has STARTF_USESHOWWINDOW (1).
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct _STARTUPINFO
	{
		/// <summary>
		/// The record's own size in bytes, which the caller must set before passing the record in.
		/// </summary>
		public uint cb;
		/// <summary>
		/// Each string field marshals as a pointer to null-terminated text, whose width follows
		/// CharSet.Auto; a null pointer reads back as null.
		/// </summary>
		public string lpReserved;
		public string lpDesktop;
		public string lpTitle;
		public uint dwX;
		public uint dwY;
		public uint dwXSize;
		public uint dwYSize;
		public uint dwXCountChars;
		public uint dwYCountChars;
		public uint dwFillAttribute;
		public uint dwFlags;
		public ushort wShowWindow;
		public ushort cbReserved2;
		/// <summary>
		/// cbReserved2 counts the bytes at lpReserved2; the pointer stays a raw IntPtr so the
		/// layout matches and nothing is marshaled through it.
		/// </summary>
		public IntPtr lpReserved2;
		/// <summary>
		/// The three standard handles count only when dwFlags has STARTF_USESTDHANDLES.
		/// </summary>
		public IntPtr hStdInput;
		public IntPtr hStdOutput;
		public IntPtr hStdError;
	}

	// The UNC name that WNetGetUniversalName gives for a local path (info level 1).
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct _UNIVERSAL_NAME_INFO
	{
		/// <summary>
		/// The single field marshals from a pointer to text; with CharSet.Auto it reads wide text
		/// on Unicode platforms.
		/// </summary>
		public string lpUniversalName;
	}

	// The head of a version resource's fixed part, up to the file version's high half.
	[StructLayout(LayoutKind.Sequential)]
	public struct tagVS_FIXEDFILEINFO
	{
		/// <summary>
		/// A fixed signature value that marks a valid fixed-info block, followed by the structure's
		/// version.
		/// </summary>
		public uint dwSignature;
		public uint dwStrucVersion;
		/// <summary>
		/// The major version is in the upper 16 bits and the minor in the lower, so 0x00050002
		/// reads 5.2; because the record ends here, reading it copies only the first 12 bytes of
		/// the resource block.
		/// </summary>
		public uint dwFileVersionMS;
	}

	/// <summary>
	/// These records have no fields: declarations can name them as types, but passing or reading
	/// one moves none of the Win32 fields.
	/// </summary>
	public struct ULARGE_INTEGER { }
	public struct _ACL { }
	public struct _BY_HANDLE_FILE_INFORMATION { }
	public struct _COMMCONFIG { }
	public struct _COMMPROP { }
	public struct _COMMTIMEOUTS { }
	public struct _COMSTAT { }
	public struct _CONTEXT { }
	public struct _CREATE_PROCESS_DEBUG_INFO { }
	public struct _CREATE_THREAD_DEBUG_INFO { }
	public struct _DCB { }
	public struct _EXCEPTION_DEBUG_INFO { }
	public struct _EXCEPTION_POINTERS { }
	public struct _EXCEPTION_RECORD { }
	public struct _EXIT_PROCESS_DEBUG_INFO { }
	public struct _EXIT_THREAD_DEBUG_INFO { }
	public struct _FILE_NOTIFY_INFORMATION { }
	public struct _FLOATING_SAVE_AREA { }
	public struct _FPO_DATA { }
	public struct _GENERIC_MAPPING { }
	public struct _IMAGE_COFF_SYMBOLS_HEADER { }
	public struct _IMAGE_DATA_DIRECTORY { }
	public struct _IMAGE_DEBUG_DIRECTORY { }
	public struct _IMAGE_DEBUG_MISC { }
	public struct _IMAGE_DOS_HEADER { }
	public struct _IMAGE_EXPORT_DIRECTORY { }
	public struct _IMAGE_FILE_HEADER { }
	public struct _IMAGE_FUNCTION_ENTRY { }
	public struct _IMAGE_NT_HEADERS { }
	public struct _IMAGE_OPTIONAL_HEADER { }
	public struct _IMAGE_ROM_HEADERS { }
	public struct _IMAGE_ROM_OPTIONAL_HEADER { }
	public struct _IMAGE_SECTION_HEADER { }
	public struct _LARGE_INTEGER { }
	public struct _LDT_ENTRY { }
	public struct _LIST_ENTRY { }
	public struct _LOAD_DLL_DEBUG_INFO { }
	public struct _LUID_AND_ATTRIBUTES { }
	public struct _MEMORYSTATUS { }
	public struct _MEMORY_BASIC_INFORMATION { }
	public struct _OBJECT_TYPE_LIST { }
	public struct _OFSTRUCT { }
	public struct _OSVERSIONINFOA { }
	public struct _OSVERSIONINFOW { }
	public struct _OUTPUT_DEBUG_STRING_INFO { }
	public struct _OVERLAPPED { }
	public struct _PRIVILEGE_SET { }
	public struct _PROCESS_HEAP_ENTRY { }
	public struct _PROCESS_INFORMATION { }
	public struct _RECOVERY_AGENT_INFORMATION { }
	public struct _RECOVERY_AGENT_INFORMATIONA { }
	public struct _RECOVERY_AGENT_INFORMATIONW { }
	public struct _RIP_INFO { }
	public struct _RTL_CRITICAL_SECTION { }
	public struct _RTL_CRITICAL_SECTION_DEBUG { }
	public struct _SECURITY_ATTRIBUTES { }
	public struct _SECURITY_DESCRIPTOR { }
	public struct _SECURITY_QUALITY_OF_SERVICE { }
	public struct _SID_AND_ATTRIBUTES { }
	public struct _SID_IDENTIFIER_AUTHORITY { }
	public struct _STARTUPINFOA { }
	public struct _STARTUPINFOW { }
	public struct _SYSTEM_INFO { }
	public struct _SYSTEM_POWER_STATUS { }
	public struct _TIME_ZONE_INFORMATION { }
	public struct _TOKEN_GROUPS { }
	public struct _TOKEN_PRIVILEGES { }
	public struct _UNLOAD_DLL_DEBUG_INFO { }
	public struct _WIN32_FILE_ATTRIBUTE_DATA { }
	public struct _WIN32_FIND_DATAA { }
	public struct _WIN32_FIND_DATAW { }
	public struct _WIN32_STREAM_ID { }
	public struct _WIN_CERTIFICATE { }
	public struct _WIN_SPUB_TRUSTED_PUBLISHER_DATA { }
	public struct _WIN_TRUST_ACTDATA_CONTEXT_WITH_SUBJECT { }
	public struct _WIN_TRUST_ACTDATA_SUBJECT_ONLY { }
	public struct _WIN_TRUST_SUBJECT_FILE { }
	public struct _WIN_TRUST_SUBJECT_FILE_AND_DISPLAY { }
	public struct _devicemode { }
	public struct tagENHMETARECORD { }
	public struct tagENUMLOGFONTEX { }
	public struct tagENUMLOGFONTEXA { }
	public struct tagENUMLOGFONTEXDV { }
	public struct tagENUMLOGFONTEXDVA { }
	public struct tagENUMLOGFONTEXDVW { }
	public struct tagENUMLOGFONTEXW { }
	public struct tagHANDLETABLE { }
	public struct tagHELPINFO { }
	public struct tagLOGFONT { }
	public struct tagLOGFONTA { }
	public struct tagLOGFONTW { }
	public struct tagMETARECORD { }
	public struct tagNEWTEXTMETRIC { }
	public struct tagNEWTEXTMETRICA { }
	public struct tagNEWTEXTMETRICW { }
	public struct tagTEXTMETRIC { }
	public struct tagTEXTMETRICA { }
	public struct tagTEXTMETRICW { }
	public struct val_context { }
}
