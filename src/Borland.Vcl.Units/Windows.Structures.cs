// The structures, unions, enumerations and callbacks that the Windows unit's declarations
// name as Windows.x. Most appear only in those declarations and carry no fields; the
// records that code fills or reads carry the fields it uses, in Win32 order.
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
	internal sealed partial class Windows
	{
		/// <summary>
		/// FormatMessage flag: any %1-style insert sequences in the message text are left as they
		/// stand instead of being filled from arguments, so a message can be fetched without
		/// supplying any. The FORMAT_MESSAGE_ values are single bits and are combined with bitwise
		/// or; for example, 0x200 | 0x1000 gives 0x1200, which asks for system message text with
		/// its inserts left as they are.
		/// </summary>
		public const uint FORMAT_MESSAGE_IGNORE_INSERTS = 0x200;
		/// <summary>
		/// FormatMessage flag: the text is looked up in the system's message table by the error
		/// code passed as the message id, which is the usual way to turn a GetLastError code into
		/// readable text.
		/// </summary>
		public const uint FORMAT_MESSAGE_FROM_SYSTEM = 0x1000;
		/// <summary>
		/// FormatMessage flag: the arguments are read as an array of values rather than as a C
		/// va_list. It has the same value, 0x2000, as MB_TASKMODAL below, so each constant only
		/// means something in its own API's flag parameter.
		/// </summary>
		public const uint FORMAT_MESSAGE_ARGUMENT_ARRAY = 0x2000;
		/// <summary>
		/// MessageBox style for the stop (hand) icon. Icon and modality styles occupy separate
		/// bits, so MB_ICONHAND | MB_TASKMODAL is 0x10 | 0x2000 = 0x2010.
		/// </summary>
		public const uint MB_ICONHAND = 0x10;
		/// <summary>
		/// MessageBox style: all top-level windows of the calling thread are disabled while the box
		/// is shown, so the box is modal even when no owner window is passed.
		/// </summary>
		public const uint MB_TASKMODAL = 0x2000;

		// SetWindowLong for the window procedures that WinUtils makes (Borland.Vcl.TFNWndProc).
		[System.Security.SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "SetWindowLong")]
		internal extern static IntPtr SetWindowLong([HWND] uint hWnd, int nIndex, Borland.Vcl.TFNWndProc dwNewLong);

		// A window class for RegisterClass.
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct tagWNDCLASS
		{
			/// <summary>
			/// CS_ class style bits, or-ed together. LayoutKind.Sequential lays the fields out in
			/// declaration order, so this order has to stay exactly that of WNDCLASS.
			/// </summary>
			public uint style;
			/// <summary>
			/// Marshaled to a native function pointer. Windows stores only that pointer, so the
			/// delegate must stay reachable from managed code for as long as the class is
			/// registered; otherwise the garbage collector may free it while windows still call it.
			/// </summary>
			public Borland.Vcl.TFNWndProc lpfnWndProc;
			/// <summary>
			/// Number of extra bytes Windows allocates after the class record; 0 for none.
			/// </summary>
			public int cbClsExtra;
			/// <summary>
			/// Number of extra bytes Windows allocates with each window of the class, which the
			/// window's code reads and writes through SetWindowLong and GetWindowLong.
			/// </summary>
			public int cbWndExtra;
			/// <summary>
			/// Handle of the module that registers the class. It is held as a 32-bit int and
			/// carries the [HINST] attribute, like the other handle fields marked with such
			/// attributes in this file.
			/// </summary>
			[HINST] public int hInstance;
			[HICON] public int hIcon;
			/// <summary>
			/// Cursor handle; zero means the window sets the cursor itself whenever the mouse moves
			/// over it.
			/// </summary>
			public int hCursor;
			/// <summary>
			/// Either a brush handle or a system color index plus one; for example, color index 5
			/// is stored as 6. Zero means the window paints its own background.
			/// </summary>
			public int hbrBackground;
			/// <summary>
			/// With CharSet.Auto this string is marshaled in the platform's wide or ANSI form,
			/// which has to match the RegisterClass entry point that is called.
			/// </summary>
			public string lpszMenuName;
			/// <summary>
			/// The class name that CreateWindow later uses to find this class.
			/// </summary>
			public string lpszClassName;
		}

		// The window class that GetClassInfo fills: tagWNDCLASS's fields, with the pointers that
		// Windows owns (window procedure, menu and class names) left as pointers.
		[StructLayout(LayoutKind.Sequential)]
		public struct TWndClassInfo
		{
			/// <summary>
			/// Same order and sizes as tagWNDCLASS, so GetClassInfo writes each value into the
			/// matching field.
			/// </summary>
			public uint style;
			/// <summary>
			/// IntPtr rather than a delegate: the returned procedure may be native code that has no
			/// managed delegate behind it.
			/// </summary>
			public IntPtr lpfnWndProc;
			public int cbClsExtra;
			public int cbWndExtra;
			[HINST] public int hInstance;
			[HICON] public int hIcon;
			public int hCursor;
			public int hbrBackground;
			/// <summary>
			/// An IntPtr, so that nothing converts or releases text owned by Windows. A value below
			/// 0x10000 is an integer resource id, not a string; for example, a menu registered as
			/// resource 100 comes back as the pointer value 100.
			/// </summary>
			public IntPtr lpszMenuName;
			/// <summary>
			/// Read it with Marshal.PtrToStringAuto only while the class stays registered, because
			/// the memory belongs to the class.
			/// </summary>
			public IntPtr lpszClassName;
		}

		// A code page's character size, default character and lead-byte ranges (pairs, ending in 0, 0).
		[StructLayout(LayoutKind.Sequential)]
		public struct _cpinfo
		{
			/// <summary>
			/// Largest number of bytes one character of the code page can take: 1 for a single-byte
			/// page, 2 for a double-byte page.
			/// </summary>
			public uint MaxCharSize;
			/// <summary>
			/// Two bytes stored inline in the record, because ByValArray with SizeConst 2 marshals
			/// a fixed array and not a pointer.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] DefaultChar;
			/// <summary>
			/// Twelve inline bytes, that is six start/end pairs. The zero pair ends the list, so at
			/// most five ranges are used; for example, a single range from 0x81 to 0xFE reads 0x81,
			/// 0xFE, 0, 0.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public byte[] LeadByte;

			/// <summary>
			/// A new _cpinfo has both arrays null. This gives them the lengths that the ByValArray
			/// attributes declare, so code that indexes DefaultChar or LeadByte before any call has
			/// filled them does not dereference null.
			/// </summary>
			public void __Initialize__()
			{
				// Length 2, matching SizeConst on DefaultChar.
				DefaultChar = new byte[2];
				// Length 12, matching SizeConst on LeadByte.
				LeadByte = new byte[12];
			}
		}

		/// <summary>
		/// The structs from here to value_entW declare no fields. Code can name them in a
		/// signature, as TFNDevCaps names _devicemode, but cannot read or set any member of them. A
		/// record that code has to fill needs its fields declared in Win32 order, as tagWNDCLASS
		/// has.
		/// </summary>
		public struct BITMAPV4HEADER { }
		public struct BITMAPV5HEADER { }
		public struct DDEACK { }
		public struct DDEADVISE { }
		public struct DDEDATA { }
		public struct DDEPOKE { }
		public struct DLGITEMTEMPLATE { }
		public struct DLGTEMPLATE { }
		public struct FLASHWINFO { }
		public struct IMAGE_LOAD_CONFIG_DIRECTORY { }
		public struct IMAGE_RUNTIME_FUNCTION_ENTRY { }
		public struct MENUITEMTEMPLATE { }
		public struct MENUITEMTEMPLATEHEADER { }
		public struct TDeviceGammaRamp { }
		public struct TISHMisc { }
		public struct TMaxLogPalette { }
		/// <summary>
		/// Fieldless, unlike TWndClassInfo above, so GetClassInfoEx results cannot be read through
		/// it.
		/// </summary>
		public struct TWndClassInfoEx { }
		public struct _ABC { }
		public struct _ABCFLOAT { }
		public struct _BLENDFUNCTION { }
		public struct _CHAR_INFO { }
		public struct _CONNECTDLGSTRUCTA { }
		public struct _CONSOLE_CURSOR_INFO { }
		public struct _CONSOLE_SCREEN_BUFFER_INFO { }
		public struct _COORD { }
		public struct _DISCDLGSTRUCT { }
		public struct _DISCDLGSTRUCTA { }
		public struct _DISCDLGSTRUCTW { }
		public struct _DISPLAY_DEVICE { }
		public struct _DISPLAY_DEVICEA { }
		public struct _DISPLAY_DEVICEW { }
		public struct _DOCINFO { }
		public struct _DOCINFOA { }
		public struct _DOCINFOW { }
		public struct _FIXED { }
		public struct _FOCUS_EVENT_RECORD { }
		public struct _GLYPHMETRICS { }
		public struct _GLYPHMETRICSFLOAT { }
		public struct _GRADIENT_RECT { }
		public struct _GRADIENT_TRIANGLE { }
		public struct _HHN_NOTIFY { }
		public struct _HH_AKLINK { }
		public struct _HH_ENUM_CAT { }
		public struct _HH_ENUM_IT { }
		public struct _HH_FTS_QUERY { }
		public struct _HH_NTRACK { }
		public struct _HH_POPUP { }
		public struct _HH_SET_INFOTYPE { }
		public struct _HH_WINTYPE { }
		public struct _ICONINFO { }
		public struct _INPUT_RECORD { }
		public struct _KEY_EVENT_RECORD { }
		public struct _MAT2 { }
		public struct _MENU_EVENT_RECORD { }
		public struct _MOUSE_EVENT_RECORD { }
		public struct _NETCONNECTINFOSTRUCT { }
		public struct _NETINFOSTRUCT { }
		public struct _NETRESOURCE { }
		public struct _NETRESOURCEA { }
		public struct _NETRESOURCEW { }
		public struct _OUTLINETEXTMETRIC { }
		public struct _OUTLINETEXTMETRICA { }
		public struct _OUTLINETEXTMETRICW { }
		public struct _POINTFLOAT { }
		public struct _RASTERIZER_STATUS { }
		public struct _REMOTE_NAME_INFO { }
		public struct _REMOTE_NAME_INFOA { }
		public struct _REMOTE_NAME_INFOW { }
		public struct _RGNDATA { }
		public struct _RGNDATAHEADER { }
		public struct _SMALL_RECT { }
		public struct _TRIVERTEX { }
		public struct _UNIVERSAL_NAME_INFO { }
		public struct _UNIVERSAL_NAME_INFOA { }
		public struct _UNIVERSAL_NAME_INFOW { }
		public struct _WGLSWAP { }
		public struct _WINDOW_BUFFER_SIZE_RECORD { }
		/// <summary>
		/// Win32 names that come as plain, A and W variants are each a distinct struct type here,
		/// so a signature declared with _currencyfmtW will not accept a _currencyfmtA value.
		/// </summary>
		public struct _currencyfmt { }
		public struct _currencyfmtA { }
		public struct _currencyfmtW { }
		public struct _devicemode { }
		public struct _devicemodeA { }
		public struct _devicemodeW { }
		public struct _numberfmt { }
		public struct _numberfmtA { }
		public struct _numberfmtW { }
		public struct provider_info { }
		public struct pvalue { }
		public struct pvalueA { }
		public struct pvalueW { }
		public struct tagABORTPATH { }
		public struct tagACCEL { }
		public struct tagACCESSTIMEOUT { }
		public struct tagALTTABINFO { }
		public struct tagANIMATIONINFO { }
		public struct tagAXESLIST { }
		public struct tagAXESLISTA { }
		public struct tagAXESLISTW { }
		public struct tagAXISINFO { }
		public struct tagAXISINFOA { }
		public struct tagAXISINFOW { }
		public struct tagBITMAP { }
		public struct tagBITMAPCOREHEADER { }
		public struct tagBITMAPCOREINFO { }
		public struct tagBITMAPFILEHEADER { }
		public struct tagBITMAPINFO { }
		public struct tagBITMAPINFOHEADER { }
		public struct tagBROADCASTSYSMSG { }
		public struct tagCBTACTIVATESTRUCT { }
		public struct tagCBT_CREATEWNDA { }
		public struct tagCHARSETINFO { }
		public struct tagCIEXYZ { }
		public struct tagCLIENTCREATESTRUCT { }
		public struct tagCOLORADJUSTMENT { }
		public struct tagCOMBOBOXINFO { }
		public struct tagCOMPAREITEMSTRUCT { }
		public struct tagCOPYDATASTRUCT { }
		public struct tagCREATESTRUCT { }
		public struct tagCREATESTRUCTA { }
		public struct tagCREATESTRUCTW { }
		public struct tagCURSORINFO { }
		public struct tagCURSORSHAPE { }
		public struct tagCWPRETSTRUCT { }
		public struct tagCWPSTRUCT { }
		public struct tagDEBUGHOOKINFO { }
		public struct tagDELETEITEMSTRUCT { }
		public struct tagDESIGNVECTOR { }
		public struct tagDIBSECTION { }
		public struct tagDRAWITEMSTRUCT { }
		public struct tagDRAWTEXTPARAMS { }
		public struct tagDROPSTRUCT { }
		public struct tagEMR { }
		public struct tagEMRALPHABLEND { }
		public struct tagEMRANGLEARC { }
		public struct tagEMRARC { }
		public struct tagEMRBITBLT { }
		public struct tagEMRCREATEBRUSHINDIRECT { }
		public struct tagEMRCREATECOLORSPACE { }
		public struct tagEMRCREATEDIBPATTERNBRUSHPT { }
		public struct tagEMRCREATEMONOBRUSH { }
		public struct tagEMRCREATEPALETTE { }
		public struct tagEMRCREATEPEN { }
		public struct tagEMRELLIPSE { }
		public struct tagEMREOF { }
		public struct tagEMREXCLUDECLIPRECT { }
		public struct tagEMREXTCREATEFONTINDIRECTW { }
		public struct tagEMREXTCREATEPEN { }
		public struct tagEMREXTFLOODFILL { }
		public struct tagEMREXTSELECTCLIPRGN { }
		public struct tagEMREXTTEXTOUTA { }
		public struct tagEMRFILLPATH { }
		public struct tagEMRFILLRGN { }
		public struct tagEMRFORMAT { }
		public struct tagEMRFRAMERGN { }
		public struct tagEMRGDICOMMENT { }
		public struct tagEMRGLSBOUNDEDRECORD { }
		public struct tagEMRGLSRECORD { }
		public struct tagEMRGRADIENTFILL { }
		public struct tagEMRINVERTRGN { }
		public struct tagEMRLINETO { }
		public struct tagEMRMASKBLT { }
		public struct tagEMRMODIFYWORLDTRANSFORM { }
		public struct tagEMROFFSETCLIPRGN { }
		public struct tagEMRPIXELFORMAT { }
		public struct tagEMRPLGBLT { }
		public struct tagEMRPOLYDRAW { }
		public struct tagEMRPOLYDRAW16 { }
		public struct tagEMRPOLYLINE { }
		public struct tagEMRPOLYLINE16 { }
		public struct tagEMRPOLYPOLYLINE { }
		public struct tagEMRPOLYPOLYLINE16 { }
		public struct tagEMRPOLYTEXTOUTA { }
		public struct tagEMRRESIZEPALETTE { }
		public struct tagEMRRESTOREDC { }
		public struct tagEMRROUNDRECT { }
		public struct tagEMRSCALEVIEWPORTEXTEX { }
		public struct tagEMRSELECTCLIPPATH { }
		public struct tagEMRSELECTOBJECT { }
		public struct tagEMRSELECTPALETTE { }
		public struct tagEMRSETARCDIRECTION { }
		public struct tagEMRSETCOLORADJUSTMENT { }
		public struct tagEMRSETCOLORSPACE { }
		public struct tagEMRSETDIBITSTODEVICE { }
		public struct tagEMRSETMAPPERFLAGS { }
		public struct tagEMRSETMITERLIMIT { }
		public struct tagEMRSETPALETTEENTRIES { }
		public struct tagEMRSETPIXELV { }
		public struct tagEMRSETTEXTCOLOR { }
		public struct tagEMRSETVIEWPORTEXTEX { }
		public struct tagEMRSETVIEWPORTORGEX { }
		public struct tagEMRSETWORLDTRANSFORM { }
		public struct tagEMRSTRETCHBLT { }
		public struct tagEMRSTRETCHDIBITS { }
		public struct tagEMRTEXT { }
		public struct tagEMRTRANSPARENTBLT { }
		public struct tagENHMETAHEADER { }
		/// <summary>
		/// TFNEnhMFEnumProc passes this by ref along with tagHANDLETABLE, but with no fields
		/// neither exposes the record's contents.
		/// </summary>
		public struct tagENHMETARECORD { }
		public struct tagENUMLOGFONT { }
		public struct tagENUMLOGFONTA { }
		public struct tagENUMLOGFONTEX { }
		public struct tagENUMLOGFONTEXA { }
		public struct tagENUMLOGFONTEXDV { }
		public struct tagENUMLOGFONTEXDVA { }
		public struct tagENUMLOGFONTEXDVW { }
		public struct tagENUMLOGFONTEXW { }
		public struct tagENUMLOGFONTW { }
		public struct tagENUMTEXTMETRIC { }
		public struct tagENUMTEXTMETRICA { }
		public struct tagENUMTEXTMETRICW { }
		public struct tagEVENTMSG { }
		public struct tagEXTLOGFONT { }
		public struct tagEXTLOGFONTA { }
		public struct tagEXTLOGFONTW { }
		public struct tagEXTLOGPEN { }
		public struct tagFILTERKEYS { }
		public struct tagFONTSIGNATURE { }
		public struct tagGCP_RESULTS { }
		public struct tagGCP_RESULTSA { }
		public struct tagGCP_RESULTSW { }
		public struct tagGLYPHSET { }
		public struct tagGUITHREADINFO { }
		public struct tagHANDLETABLE { }
		public struct tagHARDWAREHOOKSTRUCT { }
		public struct tagHARDWAREINPUT { }
		/// <summary>
		/// The record that TPRMsgBoxCallback receives by ref when help is requested from a message
		/// box.
		/// </summary>
		public struct tagHELPINFO { }
		public struct tagHELPWININFO { }
		public struct tagHELPWININFOA { }
		public struct tagHELPWININFOW { }
		public struct tagHIGHCONTRAST { }
		public struct tagHIGHCONTRASTA { }
		public struct tagHIGHCONTRASTW { }
		public struct tagHW_PROFILE_INFO { }
		public struct tagHW_PROFILE_INFOA { }
		public struct tagHW_PROFILE_INFOW { }
		public struct tagICEXYZTRIPLE { }
		public struct tagICONMETRICS { }
		public struct tagICONMETRICSA { }
		public struct tagICONMETRICSW { }
		public struct tagINPUT { }
		public struct tagKERNINGPAIR { }
		public struct tagKEYBDINPUT { }
		public struct tagLASTINPUTINFO { }
		public struct tagLAYERPLANEDESCRIPTOR { }
		public struct tagLOCALESIGNATURE { }
		public struct tagLOGBRUSH { }
		public struct tagLOGCOLORSPACE { }
		public struct tagLOGCOLORSPACEA { }
		public struct tagLOGCOLORSPACEW { }
		public struct tagLOGFONT { }
		public struct tagLOGFONTA { }
		public struct tagLOGFONTW { }
		public struct tagLOGPALETTE { }
		public struct tagLOGPEN { }
		public struct tagMDICREATESTRUCT { }
		public struct tagMDICREATESTRUCTA { }
		public struct tagMDICREATESTRUCTW { }
		public struct tagMDINEXTMENU { }
		public struct tagMEASUREITEMSTRUCT { }
		public struct tagMENUBARINFO { }
		public struct tagMENUGETOBJECTINFO { }
		public struct tagMENUINFO { }
		public struct tagMENUITEMINFO { }
		public struct tagMENUITEMINFOA { }
		public struct tagMENUITEMINFOW { }
		public struct tagMETAFILEPICT { }
		public struct tagMETAHEADER { }
		public struct tagMETARECORD { }
		public struct tagMINIMIZEDMETRICS { }
		public struct tagMINMAXINFO { }
		public struct tagMOUSEHOOKSTRUCT { }
		public struct tagMOUSEINPUT { }
		public struct tagMOUSEKEYS { }
		public struct tagMOUSEMOVEPOINT { }
		/// <summary>
		/// Has no fields, so message data cannot be read through this type.
		/// </summary>
		public struct tagMSG { }
		public struct tagMSGBOXPARAMS { }
		public struct tagMSGBOXPARAMSA { }
		public struct tagMSGBOXPARAMSW { }
		public struct tagMULTIKEYHELP { }
		public struct tagMULTIKEYHELPA { }
		public struct tagMULTIKEYHELPW { }
		public struct tagNCCALCSIZE_PARAMS { }
		/// <summary>
		/// TFNFontEnumExProc and TFNFontEnumExDVProc both take this unsuffixed form by ref; the A
		/// and W callbacks take their own variants.
		/// </summary>
		public struct tagNEWTEXTMETRIC { }
		public struct tagNEWTEXTMETRICA { }
		public struct tagNEWTEXTMETRICEX { }
		public struct tagNEWTEXTMETRICEXA { }
		public struct tagNEWTEXTMETRICEXW { }
		public struct tagNEWTEXTMETRICW { }
		public struct tagNMHDR { }
		public struct tagNONCLIENTMETRICS { }
		public struct tagNONCLIENTMETRICSA { }
		public struct tagNONCLIENTMETRICSW { }
		public struct tagPAINTSTRUCT { }
		public struct tagPALETTEENTRY { }
		public struct tagPANOSE { }
		public struct tagPELARRAY { }
		public struct tagPIXELFORMATDESCRIPTOR { }
		public struct tagPOINTFX { }
		public struct tagPOLYTEXT { }
		public struct tagPOLYTEXTA { }
		public struct tagPOLYTEXTW { }
		public struct tagRGBQUAD { }
		public struct tagRGBTRIPLE { }
		public struct tagSCROLLBARINFO { }
		public struct tagSCROLLINFO { }
		public struct tagSERIALKEYS { }
		public struct tagSERIALKEYSA { }
		public struct tagSERIALKEYSW { }
		public struct tagSOUNDSENTRY { }
		public struct tagSOUNDSENTRYA { }
		public struct tagSOUNDSENTRYW { }
		public struct tagSTICKYKEYS { }
		public struct tagSTYLESTRUCT { }
		public struct tagTEXTMETRIC { }
		public struct tagTEXTMETRICA { }
		public struct tagTEXTMETRICW { }
		public struct tagTITLEBARINFO { }
		public struct tagTOGGLEKEYS { }
		public struct tagTPMPARAMS { }
		public struct tagTRACKMOUSEEVENT { }
		public struct tagTTPOLYCURVE { }
		public struct tagTTPOLYGONHEADER { }
		public struct tagUSEROBJECTFLAGS { }
		public struct tagVS_FIXEDFILEINFO { }
		public struct tagWCRANGE { }
		public struct tagWINDOWINFO { }
		public struct tagWINDOWPLACEMENT { }
		public struct tagWINDOWPOS { }
		public struct tagWNDCLASSA { }
		public struct tagWNDCLASSEX { }
		public struct tagWNDCLASSEXA { }
		public struct tagWNDCLASSEXW { }
		public struct tagWNDCLASSW { }
		public struct tagXFORM { }
		/// <summary>
		/// TFNQueryHandler receives this by ref, next to num_vals, the count of entries.
		/// </summary>
		public struct val_context { }
		public struct value_ent { }
		public struct value_entA { }
		public struct value_entW { }

		/// <summary>
		/// These enums declare no members, so a value exists only as a cast from an integer of the
		/// default underlying type int, such as (TTokenType)1.
		/// </summary>
		public enum TAclInformationClass { }
		public enum TComStateFlag { }
		public enum TComStateFlags { }
		public enum TOwnerDrawState { }
		public enum TSecurityImpersonationLevel { }
		public enum TTokenInformationClass { }
		public enum TTokenType { }
		public enum _FINDEX_INFO_LEVELS { }
		public enum _FINDEX_SEARCH_OPS { }
		public enum _GET_FILEEX_INFO_LEVELS { }

		public delegate void TFNAPCProc(uint dwParam);
		/// <summary>
		/// Returns a 4-byte LongBool, matching Win32 BOOL: non-zero keeps the print job going, zero
		/// cancels it.
		/// </summary>
		public delegate LongBool TFNAbortProc([HDC] uint DC, int p2);
		public delegate int TFNCalInfoEnumProc(IntPtr p1);
		public delegate int TFNCodepageEnumProc(IntPtr p1);
		public delegate int TFNDateFmtEnumProc(IntPtr p1);
		/// <summary>
		/// _devicemode is fieldless, so the ref argument can be passed on but its contents cannot
		/// be read.
		/// </summary>
		public delegate uint TFNDevCaps(string DeviceName, string Port, uint Index, string Output, ref _devicemode DevMode);
		public delegate uint TFNDevMode([HWND] uint Wnd, [HMODULE] int Driver, ref _devicemode DevModeOutput, string DeciveName, string Port, ref _devicemode DevModeInput, string Profile, uint Mode);
		/// <summary>
		/// Returns non-zero when the dialog procedure handled the message, zero to let the default
		/// dialog handling process it.
		/// </summary>
		public delegate LongBool TFNDlgProc([HWND] uint p1, uint p2, int p3, int p4);
		public delegate LongBool TFNDrawStateProc([HDC] uint hdc, int lData, int wData, int cx, int cy);
		public delegate int TFNEditWordBreakProc(string lpch, int ichCurrent, int cch, int code);
		public delegate int TFNEnhMFEnumProc([HDC] uint DC, ref tagHANDLETABLE p2, ref tagENHMETARECORD p3, int p4, int p5);
		public delegate uint TFNExportFunc(IntPtr pbData, IntPtr pvCallbackContext, uint ulLength);
		public delegate IntPtr TFNFiberStartRoutine(IntPtr lpFiberParameter);
		/// <summary>
		/// Each font enumeration callback pairs a logfont struct with a text metric struct of the
		/// same ANSI or wide form; lParam is the value given to the enumeration call, passed
		/// through unchanged.
		/// </summary>
		public delegate int TFNFontEnumExDVProc(ref tagENUMLOGFONTEXDV logfont, ref tagNEWTEXTMETRIC textmetric, uint FontType, int lParam);
		public delegate int TFNFontEnumExDVProcA(ref tagENUMLOGFONTEXDVA logfont, ref tagNEWTEXTMETRICA textmetric, uint FontType, int lParam);
		public delegate int TFNFontEnumExDVProcW(ref tagENUMLOGFONTEXDVW logfont, ref tagNEWTEXTMETRICW textmetric, uint FontType, int lParam);
		public delegate int TFNFontEnumExProc(ref tagENUMLOGFONTEX logfont, ref tagNEWTEXTMETRIC textmetric, uint FontType, int lParam);
		public delegate int TFNFontEnumExProcA(ref tagENUMLOGFONTEXA logfont, ref tagNEWTEXTMETRICA textmetric, uint FontType, int lParam);
		public delegate int TFNFontEnumExProcW(ref tagENUMLOGFONTEXW logfont, ref tagNEWTEXTMETRICW textmetric, uint FontType, int lParam);
		public delegate int TFNGObjEnumProc(IntPtr lpvoid, int lparam);
		/// <summary>
		/// pszBuffer is an output buffer. The callee writes at most cbBuffer characters into it, so
		/// the StringBuilder needs at least that capacity.
		/// </summary>
		public delegate uint TFNGetProfilePath(string pszUsername, System.Text.StringBuilder pszBuffer, uint cbBuffer);
		public delegate LongBool TFNGrayStringProc([HDC] uint DC, int p2, int p3);
		public delegate LongBool TFNHandlerRoutine(uint CtrlType);
		/// <summary>
		/// wparam and lparam are 32-bit ints here; TFNMsgHookProc below takes its lparam as an
		/// IntPtr instead.
		/// </summary>
		public delegate int TFNHookProc(int code, int wparam, int lparam);
		public delegate int TFNICMEnumProc(string p1, int p2);
		public delegate uint TFNImportFunc(IntPtr pbData, IntPtr pvCallbackContext, uint ulLength);
		public delegate void TFNLineDDAProc(int p1, int p2, int lparam);
		public delegate int TFNLocaleEnumProc(IntPtr p1);
		public delegate int TFNMFEnumProc([HDC] uint DC, ref tagHANDLETABLE p2, ref tagMETARECORD p3, int p4, int p5);
		/// <summary>
		/// lparam is a pointer to the message record that the hook reports, not a plain number.
		/// </summary>
		public delegate int TFNMsgHookProc(int code, int wparam, IntPtr lparam);
		public delegate LongBool TFNNameEnumProc(string p1, int p2);
		public delegate int TFNOldFontEnumProc(ref tagLOGFONT logfont, ref tagTEXTMETRIC textmetric, uint dword, int lparam);
		public delegate int TFNOldFontEnumProcA(ref tagLOGFONTA logfont, ref tagTEXTMETRICA textmetric, uint dword, int lparam);
		public delegate int TFNOldFontEnumProcW(ref tagLOGFONTW logfont, ref tagTEXTMETRICW textmetric, uint dword, int lparam);
		public delegate LongBool TFNProcessPolicies(string pszPath, string pszUsername, string pszComputerName, uint dwFlags);
		/// <summary>
		/// The sizes are 64-bit byte counts, so files over 4 GB report correctly. The return value
		/// tells the copy whether to go on: zero continues.
		/// </summary>
		public delegate uint TFNProgressRoutine(long TotalFileSize, long TotalBytesTransferred, long StreamSize, long StreamBytesTransferred, uint dwStreamNumber, uint dwCallbackReason, int hSourceFile, int hDestinationFile, IntPtr lpData);
		public delegate LongBool TFNPropEnumProc([HWND] uint p1, string p2, int p3);
		public delegate LongBool TFNPropEnumProcEx([HWND] uint p1, string p2, int p3, uint p4);
		/// <summary>
		/// total_outlen is both read and written, so the handler can report how many output bytes
		/// it produced.
		/// </summary>
		public delegate uint TFNQueryHandler(IntPtr keycontext, ref val_context val_list, uint num_vals, IntPtr outputbuffer, ref uint total_outlen, uint input_blen);
		public delegate uint TFNReconcileProfile(string pszCentralFile, string pszLocalFile, uint dwFlags);
		public delegate void TFNSendAsyncProc([HWND] uint p1, uint p2, uint p3, int p4);
		public delegate uint TFNThreadStartRoutine(IntPtr lpThreadParameter);
		public delegate int TFNTimeFmtEnumProc(IntPtr p1);
		public delegate void TFNTimerAPCRoutine(IntPtr lpArgToCompletionRoutine, uint dwTimerLowValue, uint dwTimerHighValue);
		public delegate void TFNTimerProc([HWND] uint p1, uint p2, uint p3, uint p4);
		/// <summary>
		/// Its return value picks what happens to an unhandled exception: 1 runs the handler, 0
		/// continues the search, and -1 resumes execution.
		/// </summary>
		public delegate int TFNTopLevelExceptionFilter(ref _EXCEPTION_POINTERS ExceptionInfo);
		/// <summary>
		/// The @ prefix is needed because event is a C# keyword.
		/// </summary>
		public delegate void TFNWinEventProc(int hWinEventHook, uint @event, [HWND] uint hwnd, int idObject, int idChild, uint idEventThread, uint dwmsEventTime);
		public delegate LongBool TFNWndEnumProc([HWND] uint p1, int p2);
		/// <summary>
		/// A different type from Borland.Vcl.TFNWndProc, which SetWindowLong and tagWNDCLASS use.
		/// Even with the same shape, a delegate of one type cannot be passed where the other is
		/// expected.
		/// </summary>
		public delegate int TFNWndProc([HWND] uint p1, uint p2, int p3, int p4);
		public delegate void TPRMsgBoxCallback(ref tagHELPINFO lpHelpInfo);
		public delegate void TPROverlappedCompletionRoutine(uint dwErrorCode, uint dwNumberOfBytesTransfered, _OVERLAPPED lpOverlapped);
		/// <summary>
		/// Returns int, where TFNThreadStartRoutine returns uint; both are 32-bit, so the exit code
		/// bits are the same.
		/// </summary>
		public delegate int TThreadStartRoutine(IntPtr lpThreadParameter);
	}
}
