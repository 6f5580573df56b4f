/*
 * Collects Win32 window-message, notification and control-message identifiers as typed constants,
 * and wraps the user32 SendMessage call so that strings and structures can be passed through its
 * lParam. Each Send helper follows the same pattern: copy the managed value into freshly allocated
 * unmanaged memory, pass that block's address as lParam, copy any result back, and free the block
 * in a finally clause. This happens even when SendMessage throws. UnwrapMessage turns either
 * message object into a plain TMessage. The static constructor forces several other unit types to
 * initialize before InitializeClass runs.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>
    /// Sealed holder whose members are all static, so it carries no per-instance state and works as
    /// a unit-level container for constants and helper functions.
    /// </summary>
    public sealed class Messages
    {
        /// <summary>
        /// Identifiers of 0xFF or below are declared as Byte and larger ones as UInt16. Because
        /// both widen implicitly to the UInt32 Msg parameter of SendMessage, any of them can be
        /// passed straight to the wrappers below.
        /// </summary>
        public const System.Byte WM_NULL = 0x0;
        public const System.Byte WM_CREATE = 0x1;
        public const System.Byte WM_DESTROY = 0x2;
        public const System.Byte WM_MOVE = 0x3;
        public const System.Byte WM_SIZE = 0x5;
        public const System.Byte WM_ACTIVATE = 0x6;
        public const System.Byte WM_SETFOCUS = 0x7;
        public const System.Byte WM_KILLFOCUS = 0x8;
        public const System.Byte WM_ENABLE = 0xA;
        public const System.Byte WM_SETREDRAW = 0xB;
        public const System.Byte WM_SETTEXT = 0xC;
        public const System.Byte WM_GETTEXT = 0xD;
        public const System.Byte WM_GETTEXTLENGTH = 0xE;
        public const System.Byte WM_PAINT = 0xF;
        public const System.Byte WM_CLOSE = 0x10;
        public const System.Byte WM_QUERYENDSESSION = 0x11;
        public const System.Byte WM_QUIT = 0x12;
        public const System.Byte WM_QUERYOPEN = 0x13;
        public const System.Byte WM_ERASEBKGND = 0x14;
        public const System.Byte WM_SYSCOLORCHANGE = 0x15;
        public const System.Byte WM_ENDSESSION = 0x16;
        public const System.Byte WM_SYSTEMERROR = 0x17;
        public const System.Byte WM_SHOWWINDOW = 0x18;
        public const System.Byte WM_CTLCOLOR = 0x19;
        public const System.Byte WM_WININICHANGE = 0x1A;
        /// <summary>
        /// Shares the value 0x1A with WM_WININICHANGE, so both names select the same message and
        /// cannot be told apart in a switch on the value.
        /// </summary>
        public const System.Byte WM_SETTINGCHANGE = 0x1A;
        public const System.Byte WM_DEVMODECHANGE = 0x1B;
        public const System.Byte WM_ACTIVATEAPP = 0x1C;
        public const System.Byte WM_FONTCHANGE = 0x1D;
        public const System.Byte WM_TIMECHANGE = 0x1E;
        public const System.Byte WM_CANCELMODE = 0x1F;
        public const System.Byte WM_SETCURSOR = 0x20;
        public const System.Byte WM_MOUSEACTIVATE = 0x21;
        public const System.Byte WM_CHILDACTIVATE = 0x22;
        public const System.Byte WM_QUEUESYNC = 0x23;
        public const System.Byte WM_GETMINMAXINFO = 0x24;
        /// <summary>
        /// Numbering has gaps, for example 0x25 between WM_GETMINMAXINFO and WM_PAINTICON. The list
        /// only names selected values and is not a contiguous range.
        /// </summary>
        public const System.Byte WM_PAINTICON = 0x26;
        public const System.Byte WM_ICONERASEBKGND = 0x27;
        public const System.Byte WM_NEXTDLGCTL = 0x28;
        public const System.Byte WM_SPOOLERSTATUS = 0x2A;
        public const System.Byte WM_DRAWITEM = 0x2B;
        public const System.Byte WM_MEASUREITEM = 0x2C;
        public const System.Byte WM_DELETEITEM = 0x2D;
        public const System.Byte WM_VKEYTOITEM = 0x2E;
        public const System.Byte WM_CHARTOITEM = 0x2F;
        public const System.Byte WM_SETFONT = 0x30;
        public const System.Byte WM_GETFONT = 0x31;
        public const System.Byte WM_SETHOTKEY = 0x32;
        public const System.Byte WM_GETHOTKEY = 0x33;
        public const System.Byte WM_QUERYDRAGICON = 0x37;
        public const System.Byte WM_COMPAREITEM = 0x39;
        public const System.Byte WM_GETOBJECT = 0x3D;
        public const System.Byte WM_COMPACTING = 0x41;
        public const System.Byte WM_COMMNOTIFY = 0x44;
        public const System.Byte WM_WINDOWPOSCHANGING = 0x46;
        public const System.Byte WM_WINDOWPOSCHANGED = 0x47;
        public const System.Byte WM_POWER = 0x48;
        public const System.Byte WM_COPYDATA = 0x4A;
        public const System.Byte WM_CANCELJOURNAL = 0x4B;
        public const System.Byte WM_NOTIFY = 0x4E;
        public const System.Byte WM_INPUTLANGCHANGEREQUEST = 0x50;
        public const System.Byte WM_INPUTLANGCHANGE = 0x51;
        public const System.Byte WM_TCARD = 0x52;
        public const System.Byte WM_HELP = 0x53;
        public const System.Byte WM_USERCHANGED = 0x54;
        public const System.Byte WM_NOTIFYFORMAT = 0x55;
        public const System.Byte WM_CONTEXTMENU = 0x7B;
        public const System.Byte WM_STYLECHANGING = 0x7C;
        public const System.Byte WM_STYLECHANGED = 0x7D;
        public const System.Byte WM_DISPLAYCHANGE = 0x7E;
        public const System.Byte WM_GETICON = 0x7F;
        public const System.Byte WM_SETICON = 0x80;
        public const System.Byte WM_NCCREATE = 0x81;
        public const System.Byte WM_NCDESTROY = 0x82;
        public const System.Byte WM_NCCALCSIZE = 0x83;
        public const System.Byte WM_NCHITTEST = 0x84;
        public const System.Byte WM_NCPAINT = 0x85;
        public const System.Byte WM_NCACTIVATE = 0x86;
        public const System.Byte WM_GETDLGCODE = 0x87;
        /// <summary>
        /// The non-client mouse identifiers continue as a block starting at 0xA0. The same mouse
        /// actions appear later in the client-area block starting at 0x200.
        /// </summary>
        public const System.Byte WM_NCMOUSEMOVE = 0xA0;
        public const System.Byte WM_NCLBUTTONDOWN = 0xA1;
        public const System.Byte WM_NCLBUTTONUP = 0xA2;
        public const System.Byte WM_NCLBUTTONDBLCLK = 0xA3;
        public const System.Byte WM_NCRBUTTONDOWN = 0xA4;
        public const System.Byte WM_NCRBUTTONUP = 0xA5;
        public const System.Byte WM_NCRBUTTONDBLCLK = 0xA6;
        public const System.Byte WM_NCMBUTTONDOWN = 0xA7;
        public const System.Byte WM_NCMBUTTONUP = 0xA8;
        public const System.Byte WM_NCMBUTTONDBLCLK = 0xA9;
        public const System.Byte WM_NCXBUTTONDOWN = 0xAB;
        public const System.Byte WM_NCXBUTTONUP = 0xAC;
        public const System.Byte WM_NCXBUTTONDBLCLK = 0xAD;
        /// <summary>
        /// WM_INPUT is 0xFF, the largest value that still fits in Byte. It is the last identifier
        /// declared with that type before the list switches to UInt16.
        /// </summary>
        public const System.Byte WM_INPUT = 0xFF;
        /// <summary>
        /// WM_KEYFIRST and WM_KEYLAST bracket the keyboard block from 0x100 to 0x108. WM_KEYFIRST
        /// has the same value as WM_KEYDOWN, so an inclusive range test such as Msg &gt;=
        /// WM_KEYFIRST &amp;&amp; Msg &lt;= WM_KEYLAST covers all eight messages listed between
        /// them.
        /// </summary>
        public const System.UInt16 WM_KEYFIRST = 0x100;
        public const System.UInt16 WM_KEYDOWN = 0x100;
        public const System.UInt16 WM_KEYUP = 0x101;
        public const System.UInt16 WM_CHAR = 0x102;
        public const System.UInt16 WM_DEADCHAR = 0x103;
        public const System.UInt16 WM_SYSKEYDOWN = 0x104;
        public const System.UInt16 WM_SYSKEYUP = 0x105;
        public const System.UInt16 WM_SYSCHAR = 0x106;
        public const System.UInt16 WM_SYSDEADCHAR = 0x107;
        public const System.UInt16 WM_KEYLAST = 0x108;
        public const System.UInt16 WM_INITDIALOG = 0x110;
        public const System.UInt16 WM_COMMAND = 0x111;
        public const System.UInt16 WM_SYSCOMMAND = 0x112;
        public const System.UInt16 WM_TIMER = 0x113;
        public const System.UInt16 WM_HSCROLL = 0x114;
        public const System.UInt16 WM_VSCROLL = 0x115;
        public const System.UInt16 WM_INITMENU = 0x116;
        public const System.UInt16 WM_INITMENUPOPUP = 0x117;
        public const System.UInt16 WM_MENUSELECT = 0x11F;
        public const System.UInt16 WM_MENUCHAR = 0x120;
        public const System.UInt16 WM_ENTERIDLE = 0x121;
        public const System.UInt16 WM_MENURBUTTONUP = 0x122;
        public const System.UInt16 WM_MENUDRAG = 0x123;
        public const System.UInt16 WM_MENUGETOBJECT = 0x124;
        public const System.UInt16 WM_UNINITMENUPOPUP = 0x125;
        public const System.UInt16 WM_MENUCOMMAND = 0x126;
        public const System.UInt16 WM_CHANGEUISTATE = 0x127;
        public const System.UInt16 WM_UPDATEUISTATE = 0x128;
        public const System.UInt16 WM_QUERYUISTATE = 0x129;
        public const System.UInt16 WM_CTLCOLORMSGBOX = 0x132;
        public const System.UInt16 WM_CTLCOLOREDIT = 0x133;
        public const System.UInt16 WM_CTLCOLORLISTBOX = 0x134;
        public const System.UInt16 WM_CTLCOLORBTN = 0x135;
        public const System.UInt16 WM_CTLCOLORDLG = 0x136;
        public const System.UInt16 WM_CTLCOLORSCROLLBAR = 0x137;
        public const System.UInt16 WM_CTLCOLORSTATIC = 0x138;
        /// <summary>
        /// WM_MOUSEFIRST and WM_MOUSELAST have the same values as WM_MOUSEMOVE (0x200) and
        /// WM_MOUSEWHEEL (0x20A). Together they bound the client-area mouse block.
        /// </summary>
        public const System.UInt16 WM_MOUSEFIRST = 0x200;
        public const System.UInt16 WM_MOUSEMOVE = 0x200;
        public const System.UInt16 WM_LBUTTONDOWN = 0x201;
        public const System.UInt16 WM_LBUTTONUP = 0x202;
        public const System.UInt16 WM_LBUTTONDBLCLK = 0x203;
        public const System.UInt16 WM_RBUTTONDOWN = 0x204;
        public const System.UInt16 WM_RBUTTONUP = 0x205;
        public const System.UInt16 WM_RBUTTONDBLCLK = 0x206;
        public const System.UInt16 WM_MBUTTONDOWN = 0x207;
        public const System.UInt16 WM_MBUTTONUP = 0x208;
        public const System.UInt16 WM_MBUTTONDBLCLK = 0x209;
        public const System.UInt16 WM_MOUSEWHEEL = 0x20A;
        public const System.UInt16 WM_MOUSELAST = 0x20A;
        public const System.UInt16 WM_PARENTNOTIFY = 0x210;
        public const System.UInt16 WM_ENTERMENULOOP = 0x211;
        public const System.UInt16 WM_EXITMENULOOP = 0x212;
        public const System.UInt16 WM_NEXTMENU = 0x213;
        public const System.UInt16 WM_SIZING = 0x214;
        public const System.UInt16 WM_CAPTURECHANGED = 0x215;
        public const System.UInt16 WM_MOVING = 0x216;
        public const System.UInt16 WM_POWERBROADCAST = 0x218;
        public const System.UInt16 WM_DEVICECHANGE = 0x219;
        /// <summary>
        /// These IME values are declared here but fall numerically inside 0x10D–0x10F, before
        /// WM_INITDIALOG. The list is not sorted by value. WM_IME_KEYLAST repeats
        /// WM_IME_COMPOSITION's 0x10F as the upper bound of that small block.
        /// </summary>
        public const System.UInt16 WM_IME_STARTCOMPOSITION = 0x10D;
        public const System.UInt16 WM_IME_ENDCOMPOSITION = 0x10E;
        public const System.UInt16 WM_IME_COMPOSITION = 0x10F;
        public const System.UInt16 WM_IME_KEYLAST = 0x10F;
        public const System.UInt16 WM_IME_SETCONTEXT = 0x281;
        public const System.UInt16 WM_IME_NOTIFY = 0x282;
        public const System.UInt16 WM_IME_CONTROL = 0x283;
        public const System.UInt16 WM_IME_COMPOSITIONFULL = 0x284;
        public const System.UInt16 WM_IME_SELECT = 0x285;
        public const System.UInt16 WM_IME_CHAR = 0x286;
        public const System.UInt16 WM_IME_REQUEST = 0x288;
        public const System.UInt16 WM_IME_KEYDOWN = 0x290;
        public const System.UInt16 WM_IME_KEYUP = 0x291;
        /// <summary>
        /// The MDI block runs from 0x220 to 0x229 and then jumps to 0x230 for WM_MDISETMENU. Values
        /// 0x22A–0x22F are not named here.
        /// </summary>
        public const System.UInt16 WM_MDICREATE = 0x220;
        public const System.UInt16 WM_MDIDESTROY = 0x221;
        public const System.UInt16 WM_MDIACTIVATE = 0x222;
        public const System.UInt16 WM_MDIRESTORE = 0x223;
        public const System.UInt16 WM_MDINEXT = 0x224;
        public const System.UInt16 WM_MDIMAXIMIZE = 0x225;
        public const System.UInt16 WM_MDITILE = 0x226;
        public const System.UInt16 WM_MDICASCADE = 0x227;
        public const System.UInt16 WM_MDIICONARRANGE = 0x228;
        public const System.UInt16 WM_MDIGETACTIVE = 0x229;
        public const System.UInt16 WM_MDISETMENU = 0x230;
        public const System.UInt16 WM_ENTERSIZEMOVE = 0x231;
        public const System.UInt16 WM_EXITSIZEMOVE = 0x232;
        public const System.UInt16 WM_DROPFILES = 0x233;
        public const System.UInt16 WM_MDIREFRESHMENU = 0x234;
        public const System.UInt16 WM_MOUSEHOVER = 0x2A1;
        public const System.UInt16 WM_MOUSELEAVE = 0x2A3;
        public const System.UInt16 WM_NCMOUSEHOVER = 0x2A0;
        public const System.UInt16 WM_NCMOUSELEAVE = 0x2A2;
        public const System.UInt16 WM_WTSSESSION_CHANGE = 0x2B1;
        /// <summary>
        /// WM_TABLET_FIRST and WM_TABLET_LAST name only the bounds of a reserved range. They are
        /// not individual messages, and the same holds for the HANDHELD, PENWIN and COALESCE pairs
        /// further down.
        /// </summary>
        public const System.UInt16 WM_TABLET_FIRST = 0x2C0;
        public const System.UInt16 WM_TABLET_LAST = 0x2DF;
        public const System.UInt16 WM_CUT = 0x300;
        public const System.UInt16 WM_COPY = 0x301;
        public const System.UInt16 WM_PASTE = 0x302;
        public const System.UInt16 WM_CLEAR = 0x303;
        public const System.UInt16 WM_UNDO = 0x304;
        public const System.UInt16 WM_RENDERFORMAT = 0x305;
        public const System.UInt16 WM_RENDERALLFORMATS = 0x306;
        public const System.UInt16 WM_DESTROYCLIPBOARD = 0x307;
        public const System.UInt16 WM_DRAWCLIPBOARD = 0x308;
        public const System.UInt16 WM_PAINTCLIPBOARD = 0x309;
        public const System.UInt16 WM_VSCROLLCLIPBOARD = 0x30A;
        public const System.UInt16 WM_SIZECLIPBOARD = 0x30B;
        public const System.UInt16 WM_ASKCBFORMATNAME = 0x30C;
        public const System.UInt16 WM_CHANGECBCHAIN = 0x30D;
        public const System.UInt16 WM_HSCROLLCLIPBOARD = 0x30E;
        public const System.UInt16 WM_QUERYNEWPALETTE = 0x30F;
        public const System.UInt16 WM_PALETTEISCHANGING = 0x310;
        public const System.UInt16 WM_PALETTECHANGED = 0x311;
        public const System.UInt16 WM_HOTKEY = 0x312;
        public const System.UInt16 WM_PRINT = 0x317;
        public const System.UInt16 WM_PRINTCLIENT = 0x318;
        public const System.UInt16 WM_APPCOMMAND = 0x319;
        public const System.UInt16 WM_THEMECHANGED = 0x31A;
        public const System.UInt16 WM_HANDHELDFIRST = 0x358;
        public const System.UInt16 WM_HANDHELDLAST = 0x35F;
        public const System.UInt16 WM_PENWINFIRST = 0x380;
        public const System.UInt16 WM_PENWINLAST = 0x38F;
        public const System.UInt16 WM_COALESCE_FIRST = 0x390;
        public const System.UInt16 WM_COALESCE_LAST = 0x39F;
        /// <summary>
        /// WM_DDE_FIRST equals WM_DDE_INITIATE and WM_DDE_LAST equals WM_DDE_EXECUTE, so the nine
        /// DDE messages fill 0x3E0–0x3E8 without gaps.
        /// </summary>
        public const System.UInt16 WM_DDE_FIRST = 0x3E0;
        public const System.UInt16 WM_DDE_INITIATE = 0x3E0;
        public const System.UInt16 WM_DDE_TERMINATE = 0x3E1;
        public const System.UInt16 WM_DDE_ADVISE = 0x3E2;
        public const System.UInt16 WM_DDE_UNADVISE = 0x3E3;
        public const System.UInt16 WM_DDE_ACK = 0x3E4;
        public const System.UInt16 WM_DDE_DATA = 0x3E5;
        public const System.UInt16 WM_DDE_REQUEST = 0x3E6;
        public const System.UInt16 WM_DDE_POKE = 0x3E7;
        public const System.UInt16 WM_DDE_EXECUTE = 0x3E8;
        public const System.UInt16 WM_DDE_LAST = 0x3E8;
        /// <summary>
        /// WM_APP (0x8000) is declared before WM_USER (0x400) although it is numerically larger.
        /// Both mark the start of ranges left for private messages, and 0x8000 needs the UInt16
        /// type.
        /// </summary>
        public const System.UInt16 WM_APP = 0x8000;
        public const System.UInt16 WM_USER = 0x400;
        /// <summary>
        /// Button notification codes travel inside a WM_COMMAND rather than as messages of their
        /// own, so their small values overlap with message identifiers such as WM_NULL.
        /// </summary>
        public const System.Byte BN_CLICKED = 0x0;
        public const System.Byte BN_PAINT = 0x1;
        public const System.Byte BN_HILITE = 0x2;
        public const System.Byte BN_UNHILITE = 0x3;
        public const System.Byte BN_DISABLE = 0x4;
        public const System.Byte BN_DOUBLECLICKED = 0x5;
        /// <summary>
        /// BN_PUSHED, BN_UNPUSHED and BN_DBLCLK reuse the values of BN_HILITE, BN_UNHILITE and
        /// BN_DOUBLECLICKED. Code comparing a notification code treats each pair as one case.
        /// </summary>
        public const System.Byte BN_PUSHED = 0x2;
        public const System.Byte BN_UNPUSHED = 0x3;
        public const System.Byte BN_DBLCLK = 0x5;
        public const System.Byte BN_SETFOCUS = 0x6;
        public const System.Byte BN_KILLFOCUS = 0x7;
        /// <summary>
        /// The BM_ button messages occupy 0xF0–0xF7 and still fit in Byte. They lie just below the
        /// UInt16 range used by the list-box messages.
        /// </summary>
        public const System.Byte BM_GETCHECK = 0xF0;
        public const System.Byte BM_SETCHECK = 0xF1;
        public const System.Byte BM_GETSTATE = 0xF2;
        public const System.Byte BM_SETSTATE = 0xF3;
        public const System.Byte BM_SETSTYLE = 0xF4;
        public const System.Byte BM_CLICK = 0xF5;
        public const System.Byte BM_GETIMAGE = 0xF6;
        public const System.Byte BM_SETIMAGE = 0xF7;
        /// <summary>
        /// LBN_ERRSPACE is negative (-2), so it is declared as SByte rather than Byte. Widening it
        /// to Int32 keeps the sign, giving -2 and not 254.
        /// </summary>
        public const System.SByte LBN_ERRSPACE = -2;
        public const System.Byte LBN_SELCHANGE = 0x1;
        public const System.Byte LBN_DBLCLK = 0x2;
        public const System.Byte LBN_SELCANCEL = 0x3;
        public const System.Byte LBN_SETFOCUS = 0x4;
        public const System.Byte LBN_KILLFOCUS = 0x5;
        /// <summary>
        /// List-box messages run from 0x180 upward. LB_MSGMAX (0x1B0) sits past the last named one,
        /// 0x1A9, and 0x1A3–0x1A4 are left unnamed.
        /// </summary>
        public const System.UInt16 LB_ADDSTRING = 0x180;
        public const System.UInt16 LB_INSERTSTRING = 0x181;
        public const System.UInt16 LB_DELETESTRING = 0x182;
        public const System.UInt16 LB_SELITEMRANGEEX = 0x183;
        public const System.UInt16 LB_RESETCONTENT = 0x184;
        public const System.UInt16 LB_SETSEL = 0x185;
        public const System.UInt16 LB_SETCURSEL = 0x186;
        public const System.UInt16 LB_GETSEL = 0x187;
        public const System.UInt16 LB_GETCURSEL = 0x188;
        public const System.UInt16 LB_GETTEXT = 0x189;
        public const System.UInt16 LB_GETTEXTLEN = 0x18A;
        public const System.UInt16 LB_GETCOUNT = 0x18B;
        public const System.UInt16 LB_SELECTSTRING = 0x18C;
        public const System.UInt16 LB_DIR = 0x18D;
        public const System.UInt16 LB_GETTOPINDEX = 0x18E;
        public const System.UInt16 LB_FINDSTRING = 0x18F;
        public const System.UInt16 LB_GETSELCOUNT = 0x190;
        public const System.UInt16 LB_GETSELITEMS = 0x191;
        public const System.UInt16 LB_SETTABSTOPS = 0x192;
        public const System.UInt16 LB_GETHORIZONTALEXTENT = 0x193;
        public const System.UInt16 LB_SETHORIZONTALEXTENT = 0x194;
        public const System.UInt16 LB_SETCOLUMNWIDTH = 0x195;
        public const System.UInt16 LB_ADDFILE = 0x196;
        public const System.UInt16 LB_SETTOPINDEX = 0x197;
        public const System.UInt16 LB_GETITEMRECT = 0x198;
        public const System.UInt16 LB_GETITEMDATA = 0x199;
        public const System.UInt16 LB_SETITEMDATA = 0x19A;
        public const System.UInt16 LB_SELITEMRANGE = 0x19B;
        public const System.UInt16 LB_SETANCHORINDEX = 0x19C;
        public const System.UInt16 LB_GETANCHORINDEX = 0x19D;
        public const System.UInt16 LB_SETCARETINDEX = 0x19E;
        public const System.UInt16 LB_GETCARETINDEX = 0x19F;
        public const System.UInt16 LB_SETITEMHEIGHT = 0x1A0;
        public const System.UInt16 LB_GETITEMHEIGHT = 0x1A1;
        public const System.UInt16 LB_FINDSTRINGEXACT = 0x1A2;
        public const System.UInt16 LB_SETLOCALE = 0x1A5;
        public const System.UInt16 LB_GETLOCALE = 0x1A6;
        public const System.UInt16 LB_SETCOUNT = 0x1A7;
        public const System.UInt16 LB_INITSTORAGE = 0x1A8;
        public const System.UInt16 LB_ITEMFROMPOINT = 0x1A9;
        public const System.UInt16 LB_MSGMAX = 0x1B0;
        /// <summary>
        /// CBN_ERRSPACE is -1, which is again the reason for SByte. The remaining combo-box
        /// notifications are small positive codes from 1 to 10.
        /// </summary>
        public const System.SByte CBN_ERRSPACE = -1;
        public const System.Byte CBN_SELCHANGE = 0x1;
        public const System.Byte CBN_DBLCLK = 0x2;
        public const System.Byte CBN_SETFOCUS = 0x3;
        public const System.Byte CBN_KILLFOCUS = 0x4;
        public const System.Byte CBN_EDITCHANGE = 0x5;
        public const System.Byte CBN_EDITUPDATE = 0x6;
        public const System.Byte CBN_DROPDOWN = 0x7;
        public const System.Byte CBN_CLOSEUP = 0x8;
        public const System.Byte CBN_SELENDOK = 0x9;
        public const System.Byte CBN_SELENDCANCEL = 0xA;
        /// <summary>
        /// Combo-box messages cover 0x140–0x161 without gaps. CB_MSGMAX (0x162) is the value just
        /// past CB_INITSTORAGE.
        /// </summary>
        public const System.UInt16 CB_GETEDITSEL = 0x140;
        public const System.UInt16 CB_LIMITTEXT = 0x141;
        public const System.UInt16 CB_SETEDITSEL = 0x142;
        public const System.UInt16 CB_ADDSTRING = 0x143;
        public const System.UInt16 CB_DELETESTRING = 0x144;
        public const System.UInt16 CB_DIR = 0x145;
        public const System.UInt16 CB_GETCOUNT = 0x146;
        public const System.UInt16 CB_GETCURSEL = 0x147;
        public const System.UInt16 CB_GETLBTEXT = 0x148;
        public const System.UInt16 CB_GETLBTEXTLEN = 0x149;
        public const System.UInt16 CB_INSERTSTRING = 0x14A;
        public const System.UInt16 CB_RESETCONTENT = 0x14B;
        public const System.UInt16 CB_FINDSTRING = 0x14C;
        public const System.UInt16 CB_SELECTSTRING = 0x14D;
        public const System.UInt16 CB_SETCURSEL = 0x14E;
        public const System.UInt16 CB_SHOWDROPDOWN = 0x14F;
        public const System.UInt16 CB_GETITEMDATA = 0x150;
        public const System.UInt16 CB_SETITEMDATA = 0x151;
        public const System.UInt16 CB_GETDROPPEDCONTROLRECT = 0x152;
        public const System.UInt16 CB_SETITEMHEIGHT = 0x153;
        public const System.UInt16 CB_GETITEMHEIGHT = 0x154;
        public const System.UInt16 CB_SETEXTENDEDUI = 0x155;
        public const System.UInt16 CB_GETEXTENDEDUI = 0x156;
        public const System.UInt16 CB_GETDROPPEDSTATE = 0x157;
        public const System.UInt16 CB_FINDSTRINGEXACT = 0x158;
        public const System.UInt16 CB_SETLOCALE = 0x159;
        public const System.UInt16 CB_GETLOCALE = 0x15A;
        public const System.UInt16 CB_GETTOPINDEX = 0x15B;
        public const System.UInt16 CB_SETTOPINDEX = 0x15C;
        public const System.UInt16 CB_GETHORIZONTALEXTENT = 0x15D;
        public const System.UInt16 CB_SETHORIZONTALEXTENT = 0x15E;
        public const System.UInt16 CB_GETDROPPEDWIDTH = 0x15F;
        public const System.UInt16 CB_SETDROPPEDWIDTH = 0x160;
        public const System.UInt16 CB_INITSTORAGE = 0x161;
        public const System.UInt16 CB_MSGMAX = 0x162;
        /// <summary>
        /// The edit-control notifications step in multiples of 0x100 (0x100, 0x200, 0x300, 0x400,
        /// 0x500) with a few odd extras. They need UInt16 even though they are notification codes
        /// and not messages.
        /// </summary>
        public const System.UInt16 EN_SETFOCUS = 0x100;
        public const System.UInt16 EN_KILLFOCUS = 0x200;
        public const System.UInt16 EN_CHANGE = 0x300;
        public const System.UInt16 EN_UPDATE = 0x400;
        public const System.UInt16 EN_ERRSPACE = 0x500;
        public const System.UInt16 EN_MAXTEXT = 0x501;
        public const System.UInt16 EN_HSCROLL = 0x601;
        public const System.UInt16 EN_VSCROLL = 0x602;
        /// <summary>
        /// The edit-control messages fit in Byte (0xB0–0xD9). Some values are skipped, for example
        /// 0xBF, 0xC0, 0xC3 and 0xCA.
        /// </summary>
        public const System.Byte EM_GETSEL = 0xB0;
        public const System.Byte EM_SETSEL = 0xB1;
        public const System.Byte EM_GETRECT = 0xB2;
        public const System.Byte EM_SETRECT = 0xB3;
        public const System.Byte EM_SETRECTNP = 0xB4;
        public const System.Byte EM_SCROLL = 0xB5;
        public const System.Byte EM_LINESCROLL = 0xB6;
        public const System.Byte EM_SCROLLCARET = 0xB7;
        public const System.Byte EM_GETMODIFY = 0xB8;
        public const System.Byte EM_SETMODIFY = 0xB9;
        public const System.Byte EM_GETLINECOUNT = 0xBA;
        public const System.Byte EM_LINEINDEX = 0xBB;
        public const System.Byte EM_SETHANDLE = 0xBC;
        public const System.Byte EM_GETHANDLE = 0xBD;
        public const System.Byte EM_GETTHUMB = 0xBE;
        public const System.Byte EM_LINELENGTH = 0xC1;
        public const System.Byte EM_REPLACESEL = 0xC2;
        public const System.Byte EM_GETLINE = 0xC4;
        public const System.Byte EM_LIMITTEXT = 0xC5;
        public const System.Byte EM_CANUNDO = 0xC6;
        public const System.Byte EM_UNDO = 0xC7;
        public const System.Byte EM_FMTLINES = 0xC8;
        public const System.Byte EM_LINEFROMCHAR = 0xC9;
        public const System.Byte EM_SETTABSTOPS = 0xCB;
        public const System.Byte EM_SETPASSWORDCHAR = 0xCC;
        public const System.Byte EM_EMPTYUNDOBUFFER = 0xCD;
        public const System.Byte EM_GETFIRSTVISIBLELINE = 0xCE;
        public const System.Byte EM_SETREADONLY = 0xCF;
        public const System.Byte EM_SETWORDBREAKPROC = 0xD0;
        public const System.Byte EM_GETWORDBREAKPROC = 0xD1;
        public const System.Byte EM_GETPASSWORDCHAR = 0xD2;
        public const System.Byte EM_SETMARGINS = 0xD3;
        public const System.Byte EM_GETMARGINS = 0xD4;
        /// <summary>
        /// EM_SETLIMITTEXT has the same value 0xC5 as EM_LIMITTEXT, so sending either name produces
        /// the same message.
        /// </summary>
        public const System.Byte EM_SETLIMITTEXT = 0xC5;
        public const System.Byte EM_GETLIMITTEXT = 0xD5;
        public const System.Byte EM_POSFROMCHAR = 0xD6;
        public const System.Byte EM_CHARFROMPOS = 0xD7;
        public const System.Byte EM_SETIMESTATUS = 0xD8;
        public const System.Byte EM_GETIMESTATUS = 0xD9;
        public const System.Byte SBM_SETPOS = 0xE0;
        public const System.Byte SBM_GETPOS = 0xE1;
        public const System.Byte SBM_SETRANGE = 0xE2;
        /// <summary>
        /// SBM_SETRANGEREDRAW (0xE6) is listed between SBM_SETRANGE and SBM_GETRANGE. Order in this
        /// list does not follow numeric value.
        /// </summary>
        public const System.Byte SBM_SETRANGEREDRAW = 0xE6;
        public const System.Byte SBM_GETRANGE = 0xE3;
        public const System.Byte SBM_ENABLE_ARROWS = 0xE4;
        public const System.Byte SBM_SETSCROLLINFO = 0xE9;
        public const System.Byte SBM_GETSCROLLINFO = 0xEA;
        /// <summary>
        /// The dialog messages start exactly at the WM_USER value 0x400. DM_GETDEFID is WM_USER + 0
        /// and DM_REPOSITION is WM_USER + 2.
        /// </summary>
        public const System.UInt16 DM_GETDEFID = 0x400;
        public const System.UInt16 DM_SETDEFID = 0x401;
        public const System.UInt16 DM_REPOSITION = 0x402;
        /// <summary>
        /// The property-sheet values are also offsets from WM_USER. For example 0x464 - 0x400 =
        /// 0x64, which is 100, so PSM_PAGEINFO is WM_USER + 100 and PSM_SHEETINFO is WM_USER + 101.
        /// </summary>
        public const System.UInt16 PSM_PAGEINFO = 0x464;
        public const System.UInt16 PSM_SHEETINFO = 0x465;

        /// <summary>
        /// CharSet.Auto lets the runtime pick the ANSI or wide entry point of SendMessage to match
        /// the platform. This choice must agree with the Auto string marshaling the helpers below
        /// use for the buffers they pass. The suppress attribute skips the runtime's unmanaged-code
        /// permission stack walk on each call.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Winapi)]
        [System.Security.SuppressUnmanagedCodeSecurityAttribute]
        internal static extern System.Int32 SendMessage(
                    [HWND] System.UInt32 hWnd,
                    System.UInt32 Msg,
                    System.Int32 wParam,
                    System.Int32 lParam);

        /// <summary>
        /// Returns the underlying TMessage whichever message form the caller holds. For a
        /// TMessageCracker it returns OriginalMessage. Any other object goes through an 'as' cast,
        /// so a non-TMessage argument or a null argument yields null rather than an exception.
        /// </summary>
        public static TMessage UnwrapMessage(object Message)
        {
            TMessage Result;
            // The cracker test must come first. If the 'as TMessage' branch ran first, a cracker
            // object that is not itself a TMessage would come back as null instead of its original
            // message.
            if (Message is TMessageCracker)
            {
                Result = (Message as TMessageCracker).OriginalMessage;
            }
            else
            {
                Result = (Message as TMessage);
            }
            return Result;
        }

        /// <summary>
        /// Sends a message whose lParam must point to a null-terminated string. It copies the
        /// string into unmanaged memory in the platform's default character set and passes that
        /// address.
        /// </summary>
        public static System.Int32 SendTextMessage([HWND] System.UInt32 hWnd, System.UInt32 Msg, System.Int32 wParam, System.String lParam)
        {
            System.Int32 Result;
            System.IntPtr lpTemp;
            // StringToHGlobalAuto allocates the block and adds the terminator. The receiver
            // therefore sees a C-style string and must not keep the pointer, because the block is
            // freed as soon as SendMessage returns.
            lpTemp = System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(lParam);
            try
            {
                Result = SendMessage(hWnd, Msg, wParam, (System.Int32)lpTemp);
            }
            finally
            {
                // Freeing in finally releases the block even if SendMessage throws, so each call
                // allocates and frees exactly one block.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(lpTemp);
            }
            return Result;
        }

        /// <summary>
        /// Sends a message that writes text into a caller-supplied buffer and returns it through
        /// lParam. The incoming value of lParam is never read; it is only overwritten with the text
        /// copied out afterwards. BufferSize is measured in characters, not bytes.
        /// </summary>
        public static System.Int32 SendGetTextMessage([HWND] System.UInt32 hWnd, System.UInt32 Msg, System.Int32 wParam, ref System.String lParam, [DefaultParameterValue(1024)] System.Int32 BufferSize, [DefaultParameterValue(true)] System.Boolean ResultIsLen)
        {
            System.Int32 Result;
            System.IntPtr lpTemp;
            // One extra character is reserved beyond BufferSize for a terminator. For BufferSize
            // 1024 with 2-byte characters this allocates (1024 + 1) * 2 = 2050 bytes; with 1-byte
            // characters it allocates 1025.
            lpTemp = System.Runtime.InteropServices.Marshal.AllocHGlobal((BufferSize + 1) * System.Runtime.InteropServices.Marshal.SystemDefaultCharSize);
            try
            {
                // The first 16 bits of the buffer are set to BufferSize. Messages such as
                // EM_GETLINE read the buffer capacity from that first word, so BufferSize must fit
                // in an Int16 for the header to carry it. Messages that take their size elsewhere
                // simply overwrite these bytes with text.
                System.Runtime.InteropServices.Marshal.WriteInt16(lpTemp, 0, (System.Int16)BufferSize);
                Result = SendMessage(hWnd, Msg, wParam, (System.Int32)lpTemp);
                // When ResultIsLen is true, the return value of SendMessage is taken as the number
                // of characters written. For example, a return of 5 makes exactly five characters
                // be read back. Otherwise the full BufferSize characters are read, including
                // whatever follows the terminator.
                if (ResultIsLen)
                {
                    BufferSize = Result;
                }
                // PtrToStringAuto with an explicit length reads exactly that many characters and
                // does not stop at a null. This is why the length chosen above decides how much of
                // the buffer becomes the returned string.
                lParam = System.Runtime.InteropServices.Marshal.PtrToStringAuto(lpTemp, BufferSize);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(lpTemp);
            }
            return Result;
        }

        /// <summary>
        /// Sends a message whose lParam points to a structure supplied by the caller, one way only.
        /// Changes the receiver makes to the copy are not brought back, which the In attribute on
        /// LParam also records. LParam must be a non-null object with a marshalable layout, because
        /// its runtime type sets the size of the block.
        /// </summary>
        public static System.Int32 SendStructMessage([HWND] System.UInt32 Handle, System.UInt32 Msg, System.Int32 WParam, [In] System.Object LParam)
        {
            System.Int32 Result;
            System.IntPtr lpTemp;
            // Marshal.SizeOf on the runtime type gives the unmanaged size, which can differ from
            // the managed size. A null LParam fails here with a NullReferenceException before any
            // memory is allocated, so nothing is left to free.
            lpTemp = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(LParam.GetType()));
            try
            {
                // The false argument tells StructureToPtr not to free old contents first. That is
                // correct here because the block was just allocated and holds no earlier marshaled
                // fields.
                System.Runtime.InteropServices.Marshal.StructureToPtr(LParam, lpTemp, false);
                Result = SendMessage(Handle, Msg, WParam, (System.Int32)lpTemp);
            }
            finally
            {
                // DestroyStructure releases any memory that StructureToPtr allocated for reference
                // fields such as marshaled strings. It has to run before FreeHGlobal, because
                // afterwards the block holding those pointers is already gone.
                System.Runtime.InteropServices.Marshal.DestroyStructure(lpTemp, LParam.GetType());
                System.Runtime.InteropServices.Marshal.FreeHGlobal(lpTemp);
            }
            return Result;
        }

        /// <summary>
        /// Sends a message that fills in a structure and hands the result back by replacing LParam
        /// with a new object of the same type. A non-null instance must be passed even for pure
        /// output, because its type decides the block size and the type to read back.
        /// InitFromLParam chooses whether the receiver first sees the caller's field values.
        /// </summary>
        public static System.Int32 SendGetStructMessage([HWND] System.UInt32 Handle, System.UInt32 Msg, System.Int32 WParam, ref System.Object LParam, [DefaultParameterValue(false)] System.Boolean InitFromLParam)
        {
            System.UInt32 iSize;
            System.Int32 Result;
            System.IntPtr lpSet;
            // The size is computed as UInt32 and cast back to Int32 for AllocHGlobal. Both
            // conversions keep the value for any structure size that SizeOf can report.
            iSize = (System.UInt32)(System.Runtime.InteropServices.Marshal.SizeOf(LParam.GetType()));
            lpSet = System.Runtime.InteropServices.Marshal.AllocHGlobal(((System.Int32)(iSize)));
            try
            {
                // With InitFromLParam false the block is passed to the receiver without being
                // written first. This suits messages that only fill a structure in; set it to true
                // when the message reads input fields, such as a size member, from lParam.
                if (InitFromLParam)
                {
                    System.Runtime.InteropServices.Marshal.StructureToPtr(LParam, lpSet, false);
                }
                Result = SendMessage(Handle, Msg, WParam, (System.Int32)lpSet);
                // PtrToStructure builds a fresh object from the block after SendMessage returns.
                // If SendMessage throws, this line is skipped and the caller's LParam stays
                // unchanged.
                LParam = System.Runtime.InteropServices.Marshal.PtrToStructure(lpSet, LParam.GetType());
            }
            finally
            {
                // By this point LParam may already be the freshly read object. It has the same
                // runtime type as before, so the layout used to release reference fields matches
                // the one used to allocate and read the block.
                System.Runtime.InteropServices.Marshal.DestroyStructure(lpSet, LParam.GetType());
                System.Runtime.InteropServices.Marshal.FreeHGlobal(lpSet);
            }
            return Result;
        }

        /// <summary>
        /// Empty. The static constructor calls it last, after the dependent unit types have been
        /// initialized.
        /// </summary>
        public static void InitializeClass()
        {
        }

        /// <summary>
        /// Static constructor that runs once before first use of any member of this class that
        /// needs type initialization. The literal constants are inlined at compile time and do not
        /// trigger it.
        /// </summary>
        static Messages()
        {
            // RunClassConstructor makes each listed type's static initialization run now, in the
            // order written. If a type has already been initialized, the call does nothing, so
            // repeated or nested triggering runs each one only once.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysConst).TypeHandle);
            // InitializeClass comes last so it runs only after every type forced above has
            // finished its static setup.
            InitializeClass();
        }
    }
}
