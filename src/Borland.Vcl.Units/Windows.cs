/*
 * Declares direct bindings to native functions in kernel32, mpr, version and user32 for locale
 * comparison, file search and timestamps, resource loading, message text, version data and basic
 * windows, plus a private holder of static fields whose names repeat Win32 and Delphi type names.
 * A static constructor makes the static constructors of Borland.Delphi.Units.System and Types run
 * before any member here is used, then calls an empty Initialize. Every import sets SetLastError
 * and suppresses the unmanaged-code security stack walk, and no managed wrapper stands between
 * caller and OS. Callers therefore own every handle's lifetime, for example FindFirstFile to
 * FindClose, LoadResource to FreeResource and CreateWindowEx to DestroyWindow, and they own the
 * error checks too. The alias fields tie spellings such as TFileTime and FILETIME to the struct
 * and delegate types that the imports take.
 */
using Borland.Delphi.Units;
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace Borland.Vcl.Units
{
    internal sealed partial class Windows
    {
        /// <summary>
        /// The class declares an explicit static constructor, so the runtime runs it just before
        /// the first access to any static member, extern methods included. The first call to, say,
        /// GetACP therefore brings in the two dependency units below. If either of their class
        /// constructors throws, this constructor fails as well, and every later access to Windows
        /// raises TypeInitializationException for the rest of the AppDomain's life.
        /// </summary>
        static Windows()
        {
            // The unit is named with its full namespace because, inside this file, System would
            // bind to the .NET System namespace. RunClassConstructor runs a type's static
            // constructor at most once. It does nothing when that unit is already initialized, and
            // it guarantees the unit's state is ready before any Windows member is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // Runs after the System unit, which fixes the order between the two dependencies when
            // neither has been initialized yet. If Types was already initialized, this line has no
            // effect.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            // Called last, once both dependencies are ready, so anything placed in Initialize can
            // rely on them being set up.
            Initialize();
        }

        /// <summary>
        /// The body is empty, so calling it runs nothing of its own. As a static member access it
        /// still triggers the static constructor on first use, and that is the only effect an
        /// outside caller gets from it.
        /// </summary>
        internal static void Initialize()
        {
        }

        /// <summary>
        /// Binds the ANSI entry by name, so both managed strings are converted to the system ANSI
        /// code page before comparison, and characters that code page lacks do not survive the
        /// conversion. Returns 1, 2 or 3 for less, equal or greater, and 0 on failure, so callers
        /// usually subtract 2 to get -1, 0 or 1. With a case-insensitive flag, comparing "a" with
        /// "B" returns 1, which becomes -1. A count of -1 makes the native side read up to the
        /// terminating null instead of a fixed length.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="CompareStringA")]
        internal extern static int CompareStringA(uint Locale, uint dwCmpFlags, string lpString1, int cchCount1, string lpString2, int cchCount2);

        /// <summary>
        /// Calls the delegate once per locale, synchronously, before it returns, so the delegate
        /// only has to stay referenced for the duration of this call. dwFlags chooses between
        /// installed locales and merely supported ones. CharSet.Auto selects the wide entry on
        /// Unicode systems, so the locale identifiers reach the callback as UTF-16 text. A callback
        /// that returns false stops the enumeration.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="EnumSystemLocales")]
        internal extern static Borland.Delphi.LongBool EnumSystemLocales(Borland.Vcl.Units.Windows.TFNLocaleEnumProc lpLocaleEnumProc, uint dwFlags);

        /// <summary>
        /// Packs a FILETIME into the two 16-bit MS-DOS words. The time word holds hours in bits 11
        /// to 15, minutes in bits 5 to 10 and seconds divided by two in bits 0 to 4. For example,
        /// 13:45:31 becomes 13*2048 + 45*32 + 15 = 28079, and reading it back gives 13:45:30
        /// because the odd second is dropped. The date word keeps the year in seven bits counted
        /// from the DOS epoch, so times outside that 128-year window make the call fail. [In] ref
        /// passes the record by address for input only.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="FileTimeToDosDateTime")]
        internal extern static Borland.Delphi.LongBool FileTimeToDosDateTime([In] ref _FILETIME lpFileTime, out ushort lpFatDate, out ushort lpFatTime);

        /// <summary>
        /// Shifts a UTC FILETIME by the local time-zone bias. FindFirstFile and FindNextFile report
        /// times in UTC, so the usual chain is search result, then this conversion, then
        /// FileTimeToDosDateTime; skipping this step leaves DOS times off by the zone offset. The
        /// bias in effect now is applied, not the one in effect at the stored moment, so a time
        /// from the other side of a daylight-saving change comes out an hour off.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="FileTimeToLocalFileTime")]
        internal extern static Borland.Delphi.LongBool FileTimeToLocalFileTime([In] ref _FILETIME lpFileTime, out _FILETIME lpLocalFileTime);

        /// <summary>
        /// Releases a search handle from FindFirstFile. It belongs after the FindNextFile loop ends
        /// and is called once for each handle FindFirstFile returned other than -1. A result of -1
        /// means nothing was opened, so there is nothing to close.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="FindClose")]
        internal extern static Borland.Delphi.LongBool FindClose(int hFindFile);

        /// <summary>
        /// Starts a directory search for a path that may end in wildcards, such as a folder
        /// followed by *.txt, and fills the record with the first match. Returns the search handle
        /// as an int, or -1 when nothing matches or the path is bad; the last-error code tells
        /// those two cases apart. With CharSet.Auto the runtime picks the wide entry on Unicode
        /// systems, so the record it fills has to be laid out for that character width.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="FindFirstFile")]
        internal extern static int FindFirstFile(string lpFileName, out _WIN32_FIND_DATA lpFindFileData);

        /// <summary>
        /// Advances the search opened by FindFirstFile and overwrites the record with the next
        /// match. Returns false both on error and when the listing is exhausted. In the exhausted
        /// case the last error is ERROR_NO_MORE_FILES, which is the normal end of the loop before
        /// FindClose.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="FindNextFile")]
        internal extern static Borland.Delphi.LongBool FindNextFile(int hFindFile, out _WIN32_FIND_DATA lpFindFileData);

        /// <summary>
        /// All four FindResource overloads bind the same native entry; they differ only in how the
        /// name and type cross. This one passes both as strings, marshalled in the width
        /// CharSet.Auto chooses. Returns an HRSRC as an int, or 0 when the module holds no such
        /// resource.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="FindResource")]
        [return: HRSRC]
        internal extern static int FindResource([HMODULE] int hModule, string lpName, string lpType);

        /// <summary>
        /// Takes the type as a number, as with predefined resource types. The integer is passed
        /// where the native side expects a string pointer, and the native function reads values up
        /// to 65535 as identifiers instead of addresses.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="FindResource")]
        [return: HRSRC]
        internal extern static int FindResource([HMODULE] int hModule, string lpName, int lpType);

        /// <summary>
        /// Both name and type are numbers, for example resource ID 101 of a numeric type. Each
        /// value crosses as a plain 32-bit int, in the same identifier form as the overload above.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="FindResource")]
        [return: HRSRC]
        internal extern static int FindResource([HMODULE] int hModule, int lpName, int lpType);

        /// <summary>
        /// Integer name with a string type, which completes the four combinations. The HRSRC
        /// returned by any overload is the second argument to LoadResource and SizeofResource, and
        /// it is not freed on its own.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="FindResource")]
        [return: HRSRC]
        internal extern static int FindResource([HMODULE] int hModule, int lpName, string lpType);

        /// <summary>
        /// Turns a message ID into text in the StringBuilder; the ID is typically a last-error code
        /// captured after one of these imports. nSize counts characters and should equal the
        /// builder's capacity, for example a builder created with capacity 256 and nSize 256.
        /// Returns the number of characters stored, excluding the terminating null, or 0 on
        /// failure. lpSource and Arguments are raw pointers, so callers pass IntPtr.Zero when
        /// formatting system messages with inserts ignored. System messages usually end in a
        /// carriage return and line feed, which callers trim.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="FormatMessage")]
        internal extern static uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, StringBuilder lpBuffer, uint nSize, IntPtr Arguments);

        /// <summary>
        /// Takes the handle LoadResource returned. On 32-bit and later Windows, resources are
        /// released together with their module, so this call does nothing and returns false. Its
        /// result therefore says nothing about success or failure.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="FreeResource")]
        internal extern static Borland.Delphi.LongBool FreeResource(int hResData);

        /// <summary>
        /// Returns the system ANSI code page identifier, for example 1252 on Western European
        /// systems. CharSet.Ansi imports here, such as CompareStringA, convert managed strings into
        /// this code page, and it is the value GetCPInfo and CharNextA work with.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="GetACP")]
        internal extern static uint GetACP();

        /// <summary>
        /// Fills the code-page record for the given code page. Its maximum character size is 1 for
        /// single-byte code pages and 2 for double-byte ones, which decides whether ANSI text has
        /// to be walked with CharNextA rather than one byte at a time. Returns false for a code
        /// page that is not installed, and the record's contents are then not meaningful.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="GetCPInfo")]
        internal extern static Borland.Delphi.LongBool GetCPInfo(uint CodePage, out _cpinfo lpCPInfo);

        /// <summary>
        /// Returns the operating-system thread ID. It differs from the managed thread ID and is the
        /// number that thread-specific Win32 calls, such as hooks and thread messages, expect. It
        /// identifies the thread only while the thread runs; a later thread can reuse the value.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="GetCurrentThreadId")]
        internal extern static uint GetCurrentThreadId();

        /// <summary>
        /// Reports space on the volume that holds the given directory. The first out value respects
        /// per-user quotas, and the second is the size of the whole volume. The total-free slot is
        /// an IntPtr so callers can pass IntPtr.Zero to skip it. Both results are 64-bit, so sizes
        /// above 4 GB come back whole. A UNC share has to be given with a trailing backslash.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetDiskFreeSpaceEx")]
        internal extern static Borland.Delphi.LongBool GetDiskFreeSpaceEx(string lpDirectoryName, out long lpFreeBytesAvailableToCaller, out long lpTotalNumberOfBytes, IntPtr lpTotalNumberOfFreeBytes);

        /// <summary>
        /// Same native entry as the overload above, with the directory taken as a raw pointer. A
        /// caller can pass IntPtr.Zero, and the function then reports on the disk of the current
        /// directory.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetDiskFreeSpaceEx")]
        internal extern static Borland.Delphi.LongBool GetDiskFreeSpaceEx(IntPtr lpDirectoryName, out long lpFreeBytesAvailableToCaller, out long lpTotalNumberOfBytes, IntPtr lpTotalNumberOfFreeBytes);

        /// <summary>
        /// Reads one locale setting, chosen by LCType, into the StringBuilder. Returns the number
        /// of characters written including the terminating null, or 0 on failure. With cchData 0
        /// the buffer is ignored and the return value is the size needed: a seven-character setting
        /// returns 8, so the builder is created with capacity 8 and the call repeated.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetLocaleInfo")]
        internal extern static int GetLocaleInfo(uint Locale, uint LCType, StringBuilder lpLCData, int cchData);

        /// <summary>
        /// Converts a long path to its 8.3 form. On success it returns the length without the
        /// terminating null. If cchBuffer is too small it returns the size needed including the
        /// null, so a result larger than cchBuffer means allocate and retry. For example, an
        /// 11-character short form returns 12 with a 5-character buffer and 11 with a 260-character
        /// buffer. Returns 0 when the path does not exist. On a volume with short names turned off,
        /// the long path comes back unchanged.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetShortPathName")]
        internal extern static uint GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, uint cchBuffer);

        /// <summary>
        /// Fills the startup information the process was launched with, such as the requested
        /// show-window mode. It returns nothing and has no failure result to check. Under
        /// CharSet.Auto the wide entry writes the string members as UTF-16, so the record type has
        /// to be declared for that width.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetStartupInfo")]
        internal extern static void GetStartupInfo(out _STARTUPINFO lpStartupInfo);

        /// <summary>
        /// Declared ref rather than out because the native function reads the record's size member
        /// before writing. Callers set that member to the record's own size first, and the call
        /// fails when the size matches no known version of the structure. On newer Windows releases
        /// the version reported also depends on the application manifest.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetVersionEx")]
        internal extern static Borland.Delphi.LongBool GetVersionEx(ref _OSVERSIONINFO lpVersionInformation);

        /// <summary>
        /// Checks a locale identifier against either the installed set or the supported set, as
        /// chosen by dwFlags. The identifier is the same kind of value EnumSystemLocales reports
        /// and that GetLocaleInfo and CompareStringA accept, so a check here can guard those calls.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="IsValidLocale")]
        internal extern static Borland.Delphi.LongBool IsValidLocale(uint Locale, uint dwFlags);

        /// <summary>
        /// Loads a DLL by name or path and returns its module handle as an int, or 0 on failure
        /// with the reason in the last-error code. Each successful call raises the module's load
        /// count by one. The handle returned is what FindResource takes as hModule. A bare name
        /// without a path is resolved through the standard DLL search order.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="LoadLibrary")]
        [return: HMODULE]
        internal extern static int LoadLibrary(string lpLibFileName);

        /// <summary>
        /// The step after FindResource: it takes the module and the HRSRC found in it and returns a
        /// handle to the resource data, or 0 on failure. Both arguments have to come from the same
        /// module, because an HRSRC only has meaning inside the module it was found in.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="LoadResource")]
        internal extern static int LoadResource([HINST] int hModule, [HRSRC] int hResInfo);

        /// <summary>
        /// Replaces the process error mode and returns the previous one. Callers typically set a
        /// mode that stops the system's critical-error dialogs, for example around a FindFirstFile
        /// or GetDiskFreeSpaceEx call on a removable drive with no media, and then pass the
        /// returned value back to restore it. The mode is process-wide, so it affects every thread
        /// while it is changed.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="SetErrorMode")]
        internal extern static uint SetErrorMode(uint uMode);

        /// <summary>
        /// Returns the size in bytes of the resource FindResource found, or 0 on failure. Together
        /// with the handle from LoadResource, it tells how many bytes of resource data can be read.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="SizeofResource")]
        internal extern static uint SizeofResource([HINST] int hModule, [HRSRC] int hResInfo);

        /// <summary>
        /// Maps a path on a redirected drive to its network form. It returns a Win32 error code
        /// directly (0 on success), unlike the BOOL-returning imports here. A local, non-network
        /// path yields ERROR_NOT_CONNECTED. The buffer is raw unmanaged memory: when lpBufferSize
        /// is too small the call returns ERROR_MORE_DATA and writes the needed size back through
        /// the ref parameter, so callers allocate that many bytes and call again. The record
        /// written at the start of the buffer points to strings inside the same buffer, so the
        /// memory has to stay allocated until they are read.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("mpr.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="WNetGetUniversalName")]
        internal extern static uint WNetGetUniversalName(string lpLocalPath, uint dwInfoLevel, IntPtr lpBuffer, ref uint lpBufferSize);

        /// <summary>
        /// Second step of reading version data. It copies the file's version resource into lpData,
        /// a byte array sized to the value GetFileVersionInfoSize returned, and that same size goes
        /// in dwLen. [Out] lets the native writes reach the managed array. The native function
        /// ignores dwHandle; the value from the size call is simply passed along.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("version.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetFileVersionInfo")]
        internal extern static Borland.Delphi.LongBool GetFileVersionInfo(string lptstrFilename, uint dwHandle, uint dwLen, [Out] byte[] lpData);

        /// <summary>
        /// First step: returns the size in bytes of the file's version data, or 0 when the file has
        /// none or cannot be read. On 0, the two later calls are skipped. The out handle is set to
        /// zero.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("version.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetFileVersionInfoSize")]
        internal extern static uint GetFileVersionInfoSize(string lptstrFilename, out uint lpdwHandle);

        /// <summary>
        /// Third step: looks up a value inside the block from GetFileVersionInfo by sub-block path.
        /// A path of a single backslash yields the fixed file-info record, and a path under
        /// StringFileInfo yields a string. lplpBuffer receives a pointer and puLen its length, in
        /// characters for strings and in bytes for the root record. Returns false, with puLen 0,
        /// when the path is not present.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("version.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="VerQueryValue")]
        internal extern static Borland.Delphi.LongBool VerQueryValue([In] byte[] pBlock, string lpSubBlock, out IntPtr lplpBuffer, out uint puLen);

        /// <summary>
        /// Moves a pointer into an ANSI string forward by one character. At a lead byte of a
        /// double-byte code page it steps two bytes, otherwise one, using the same system code page
        /// GetACP reports. At the terminating null it returns the same pointer, which is how a walk
        /// detects the end. The argument is a raw pointer, so the caller keeps the string's memory
        /// valid for the whole walk.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="CharNextA")]
        internal extern static IntPtr CharNextA(IntPtr lpsz);

        /// <summary>
        /// Creates a window of a class registered through RegisterClass, or of a system class, and
        /// returns its handle as a uint, 0 on failure. The window procedure already receives
        /// creation messages during this call, and lpParam reaches it inside the creation record,
        /// so the procedure has to be in place before the call. A parent of 0 makes a top-level
        /// window; for a child window, hMenu carries the child ID instead of a menu handle.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="CreateWindowEx")]
        [return: HWND]
        internal extern static uint CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle, int X, int Y, int nWidth, int nHeight, [HWND] uint hWndParent, [HMENU] uint hMenu, [HINST] int hInstance, IntPtr lpParam);

        /// <summary>
        /// Default processing for any message a window procedure does not handle itself. A
        /// TFNWndProc installed with SetWindowLong passes unhandled messages here and returns this
        /// result, which keeps standard behaviour such as moving, sizing and closing working.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="DefWindowProc")]
        internal extern static int DefWindowProc([HWND] uint hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// Destroys a window made by CreateWindowEx and sends it the destroy messages first;
        /// returns false on failure. Only the thread that created the window can destroy it, and
        /// from any other thread the call fails.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="DestroyWindow")]
        internal extern static Borland.Delphi.LongBool DestroyWindow([HWND] uint hWnd);

        /// <summary>
        /// Looks up a registered window class by instance and name and fills the class record.
        /// Returns false when no such class is registered. Calling it before RegisterClass lets
        /// code register a class once only, since registering the same name a second time fails.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="GetClassInfo")]
        internal extern static Borland.Delphi.LongBool GetClassInfo([HINST] int hInstance, string lpClassName, out TWndClassInfo lpWndClass);

        /// <summary>
        /// Returns the metric chosen by nIndex, such as a screen dimension in pixels. An unknown
        /// index returns 0, but 0 is also a real value for some metrics, so the result cannot be
        /// used as a failure signal.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="GetSystemMetrics")]
        internal extern static int GetSystemMetrics(int nIndex);

        /// <summary>
        /// Plays the sound assigned to the given alert type and returns false if it could not be
        /// queued. Playback is asynchronous, so the call returns before the sound finishes.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Ansi, SetLastError=true, EntryPoint="MessageBeep")]
        internal extern static Borland.Delphi.LongBool MessageBeep(uint uType);

        /// <summary>
        /// Shows a modal message box and returns the ID of the button pressed, or 0 on failure. The
        /// call blocks while running its own message loop until the box is closed. An owner of 0
        /// leaves the box with no owner window.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="MessageBox")]
        internal extern static int MessageBox([HWND] uint hWnd, string lpText, string lpCaption, uint uType);

        /// <summary>
        /// Registers a window class from a record passed by address for input only, and returns the
        /// class atom, or 0 on failure, for example when the name is already registered for this
        /// instance. The class has to be registered before CreateWindowEx names it. The record's
        /// window procedure is called for every window of the class, so whatever it refers to has
        /// to stay reachable as long as such windows exist.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="RegisterClass")]
        internal extern static ushort RegisterClass([In] ref tagWNDCLASS lpWndClass);

        /// <summary>
        /// Replaces a value stored with a window; this overload installs a delegate as the new
        /// window procedure. The runtime gives the native side a function pointer for the delegate,
        /// and that pointer stays valid only while the delegate object is referenced, so the caller
        /// holds it until the window is destroyed or the procedure is replaced. Returns the
        /// previous value, typically the old procedure to forward messages to. 0 can be a genuine
        /// previous value, so a failure is certain only when the last-error code is also nonzero.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true, EntryPoint="SetWindowLong")]
        internal extern static IntPtr SetWindowLong([HWND] uint hWnd, int nIndex, Borland.Vcl.Units.Windows.TFNWndProc dwNewLong);

        /// <summary>
        /// Holds one static field per type name, each typed with the struct, enum or delegate that
        /// name stands for, so the list records which names share a type; for example _FILETIME,
        /// TFileTime and FILETIME are all of type _FILETIME. The class is private and nested, so
        /// its public fields are reachable only from code inside Windows. The fields are ordinary
        /// writable statics, so any value stored in one is shared by every user in the AppDomain.
        /// </summary>
        private static class Win32TypeAliases
        {
            /// <summary>
            /// Gives BOOL the same Borland.Delphi.LongBool type that the BOOL-returning imports
            /// above declare as their result, so values from those calls can be held under this
            /// name unchanged.
            /// </summary>
            public static Borland.Delphi.LongBool BOOL;

            /// <summary>
            /// Pointer-style names such as this one are typed IntPtr. They carry an address with no
            /// information about what it points to, so reading through one needs Marshal methods
            /// and knowledge of the layout behind it.
            /// </summary>
            public static IntPtr PSID;

            /// <summary>
            /// A field named exactly like its type is legal in C#. In a type position C# looks up
            /// only types, not fields, so later declarations still bind _LARGE_INTEGER to the type.
            /// LARGE_INTEGER is the same signed type, while the ULARGE_INTEGER pair below uses a
            /// separate unsigned type.
            /// </summary>
            public static _LARGE_INTEGER _LARGE_INTEGER;

            public static _LARGE_INTEGER LARGE_INTEGER;

            public static ULARGE_INTEGER ULARGE_INTEGER;

            public static ULARGE_INTEGER TULargeInteger;

            /// <summary>
            /// Most records appear under three spellings in this order: the underscore or tag form,
            /// a T-prefixed form and the bare uppercase form. All three share one type, so a change
            /// to that type affects every spelling at once.
            /// </summary>
            public static _LIST_ENTRY _LIST_ENTRY;

            public static _LIST_ENTRY TListEntry;

            public static _LIST_ENTRY LIST_ENTRY;

            public static _FLOATING_SAVE_AREA _FLOATING_SAVE_AREA;

            public static _FLOATING_SAVE_AREA TFloatingSaveArea;

            public static _FLOATING_SAVE_AREA FLOATING_SAVE_AREA;

            public static _CONTEXT _CONTEXT;

            public static _CONTEXT TContext;

            public static _CONTEXT CONTEXT;

            public static _LDT_ENTRY _LDT_ENTRY;

            public static _LDT_ENTRY TLDTEntry;

            public static _LDT_ENTRY LDT_ENTRY;

            public static _EXCEPTION_RECORD _EXCEPTION_RECORD;

            public static _EXCEPTION_RECORD TExceptionRecord;

            public static _EXCEPTION_RECORD EXCEPTION_RECORD;

            public static _EXCEPTION_POINTERS _EXCEPTION_POINTERS;

            public static _EXCEPTION_POINTERS TExceptionPointers;

            public static _EXCEPTION_POINTERS EXCEPTION_POINTERS;

            public static _MEMORY_BASIC_INFORMATION _MEMORY_BASIC_INFORMATION;

            public static _MEMORY_BASIC_INFORMATION TMemoryBasicInformation;

            public static _MEMORY_BASIC_INFORMATION MEMORY_BASIC_INFORMATION;

            public static IntPtr PSECURITY_DESCRIPTOR;

            public static _GENERIC_MAPPING _GENERIC_MAPPING;

            public static _GENERIC_MAPPING TGenericMapping;

            public static _GENERIC_MAPPING GENERIC_MAPPING;

            public static _LUID_AND_ATTRIBUTES _LUID_AND_ATTRIBUTES;

            public static _LUID_AND_ATTRIBUTES TLUIDAndAttributes;

            public static _LUID_AND_ATTRIBUTES LUID_AND_ATTRIBUTES;

            public static _SID_IDENTIFIER_AUTHORITY _SID_IDENTIFIER_AUTHORITY;

            public static _SID_IDENTIFIER_AUTHORITY TSIDIdentifierAuthority;

            public static _SID_IDENTIFIER_AUTHORITY SID_IDENTIFIER_AUTHORITY;

            public static _SID_AND_ATTRIBUTES _SID_AND_ATTRIBUTES;

            public static _SID_AND_ATTRIBUTES TSIDAndAttributes;

            public static _SID_AND_ATTRIBUTES SID_AND_ATTRIBUTES;

            public static _ACL _ACL;

            public static _ACL TACL;

            public static _ACL ACL;

            /// <summary>
            /// Some types are written with a Windows. prefix and others, such as _ACL above,
            /// without one. Both forms resolve from inside this nested class, and the prefixed form
            /// names a type declared in Windows itself.
            /// </summary>
            public static Windows.TAclInformationClass TAclInformationClass;

            public static _SECURITY_DESCRIPTOR _SECURITY_DESCRIPTOR;

            public static _SECURITY_DESCRIPTOR TSecurityDescriptor;

            public static _SECURITY_DESCRIPTOR SECURITY_DESCRIPTOR;

            public static _OBJECT_TYPE_LIST _OBJECT_TYPE_LIST;

            public static _OBJECT_TYPE_LIST TObjectTypeList;

            public static _OBJECT_TYPE_LIST OBJECT_TYPE_LIST;

            public static _PRIVILEGE_SET _PRIVILEGE_SET;

            public static _PRIVILEGE_SET TPrivilegeSet;

            public static _PRIVILEGE_SET PRIVILEGE_SET;

            public static Windows.TSecurityImpersonationLevel TSecurityImpersonationLevel;

            public static Windows.TTokenType TTokenType;

            public static Windows.TTokenInformationClass TTokenInformationClass;

            public static _TOKEN_GROUPS _TOKEN_GROUPS;

            public static _TOKEN_GROUPS TTokenGroups;

            public static _TOKEN_GROUPS TOKEN_GROUPS;

            public static _TOKEN_PRIVILEGES _TOKEN_PRIVILEGES;

            public static _TOKEN_PRIVILEGES TTokenPrivileges;

            public static _TOKEN_PRIVILEGES TOKEN_PRIVILEGES;

            public static _SECURITY_QUALITY_OF_SERVICE _SECURITY_QUALITY_OF_SERVICE;

            public static _SECURITY_QUALITY_OF_SERVICE TSecurityQualityOfService;

            public static _SECURITY_QUALITY_OF_SERVICE SECURITY_QUALITY_OF_SERVICE;

            /// <summary>
            /// Delegate-typed fields like this one hold a callback. A delegate handed to native
            /// code stays callable only while managed code still references it, which is the rule
            /// the SetWindowLong and EnumSystemLocales imports depend on.
            /// </summary>
            public static Windows.TThreadStartRoutine TThreadStartRoutine;

            public static _IMAGE_DOS_HEADER _IMAGE_DOS_HEADER;

            public static _IMAGE_DOS_HEADER TImageDosHeader;

            public static _IMAGE_DOS_HEADER IMAGE_DOS_HEADER;

            public static _IMAGE_FILE_HEADER _IMAGE_FILE_HEADER;

            public static _IMAGE_FILE_HEADER TImageFileHeader;

            public static _IMAGE_FILE_HEADER IMAGE_FILE_HEADER;

            public static _IMAGE_EXPORT_DIRECTORY _IMAGE_EXPORT_DIRECTORY;

            public static _IMAGE_EXPORT_DIRECTORY TImageExportDirectory;

            public static _IMAGE_EXPORT_DIRECTORY IMAGE_EXPORT_DIRECTORY;

            public static _IMAGE_DATA_DIRECTORY _IMAGE_DATA_DIRECTORY;

            public static _IMAGE_DATA_DIRECTORY TImageDataDirectory;

            public static _IMAGE_DATA_DIRECTORY IMAGE_DATA_DIRECTORY;

            public static _IMAGE_OPTIONAL_HEADER _IMAGE_OPTIONAL_HEADER;

            public static _IMAGE_OPTIONAL_HEADER TImageOptionalHeader;

            public static _IMAGE_OPTIONAL_HEADER IMAGE_OPTIONAL_HEADER;

            public static _IMAGE_ROM_OPTIONAL_HEADER _IMAGE_ROM_OPTIONAL_HEADER;

            public static _IMAGE_ROM_OPTIONAL_HEADER TImageRomOptionalHeader;

            public static _IMAGE_ROM_OPTIONAL_HEADER IMAGE_ROM_OPTIONAL_HEADER;

            public static _IMAGE_NT_HEADERS _IMAGE_NT_HEADERS;

            public static _IMAGE_NT_HEADERS TImageNtHeaders;

            public static _IMAGE_NT_HEADERS IMAGE_NT_HEADERS;

            public static _IMAGE_ROM_HEADERS _IMAGE_ROM_HEADERS;

            public static _IMAGE_ROM_HEADERS TImageRomHeaders;

            public static _IMAGE_ROM_HEADERS IMAGE_ROM_HEADERS;

            public static Windows.TISHMisc TISHMisc;

            public static _IMAGE_SECTION_HEADER _IMAGE_SECTION_HEADER;

            public static _IMAGE_SECTION_HEADER TImageSectionHeader;

            public static _IMAGE_SECTION_HEADER IMAGE_SECTION_HEADER;

            public static Windows.IMAGE_LOAD_CONFIG_DIRECTORY IMAGE_LOAD_CONFIG_DIRECTORY;

            public static Windows.IMAGE_LOAD_CONFIG_DIRECTORY TImageLoadConfigDirectory;

            public static Windows.IMAGE_RUNTIME_FUNCTION_ENTRY IMAGE_RUNTIME_FUNCTION_ENTRY;

            public static Windows.IMAGE_RUNTIME_FUNCTION_ENTRY TImageRuntimeFunctionEntry;

            public static _IMAGE_DEBUG_DIRECTORY _IMAGE_DEBUG_DIRECTORY;

            public static _IMAGE_DEBUG_DIRECTORY TImageDebugDirectory;

            public static _IMAGE_DEBUG_DIRECTORY IMAGE_DEBUG_DIRECTORY;

            public static _IMAGE_COFF_SYMBOLS_HEADER _IMAGE_COFF_SYMBOLS_HEADER;

            public static _IMAGE_COFF_SYMBOLS_HEADER TImageCOFFSymbolsHeader;

            public static _IMAGE_COFF_SYMBOLS_HEADER IMAGE_COFF_SYMBOLS_HEADER;

            public static _FPO_DATA _FPO_DATA;

            public static _FPO_DATA TFpoData;

            public static _FPO_DATA FPO_DATA;

            public static _IMAGE_DEBUG_MISC _IMAGE_DEBUG_MISC;

            public static _IMAGE_DEBUG_MISC TImageDebugMisc;

            public static _IMAGE_DEBUG_MISC IMAGE_DEBUG_MISC;

            public static _IMAGE_FUNCTION_ENTRY _IMAGE_FUNCTION_ENTRY;

            public static _IMAGE_FUNCTION_ENTRY TImageFunctionEntry;

            public static _IMAGE_FUNCTION_ENTRY IMAGE_FUNCTION_ENTRY;

            public static _RTL_CRITICAL_SECTION_DEBUG _RTL_CRITICAL_SECTION_DEBUG;

            public static _RTL_CRITICAL_SECTION_DEBUG TRTLCriticalSectionDebug;

            public static _RTL_CRITICAL_SECTION_DEBUG RTL_CRITICAL_SECTION_DEBUG;

            public static _RTL_CRITICAL_SECTION _RTL_CRITICAL_SECTION;

            public static _RTL_CRITICAL_SECTION TRTLCriticalSection;

            public static _RTL_CRITICAL_SECTION RTL_CRITICAL_SECTION;

            /// <summary>
            /// FARPROC, TFarProc and PROC_22 all share IntPtr, so these procedure addresses are
            /// untyped. Managed code has to turn one into a delegate, for example with
            /// Marshal.GetDelegateForFunctionPointer, before it can call it.
            /// </summary>
            public static IntPtr FARPROC;

            public static IntPtr TFarProc;

            public static IntPtr PROC_22;

            /// <summary>
            /// TPoint, TRect, TSize and TSmallPoint are written without the Windows. prefix.
            /// tagPoint, _POINTL and TPointL below reuse TPoint, so the Win32 point names and this
            /// type share one layout.
            /// </summary>
            public static TPoint TPoint;

            public static TRect TRect;

            public static TSize TSize;

            public static TSmallPoint TSmallPoint;

            public static TPoint tagPoint;

            public static TPoint _POINTL;

            public static TPoint TPointL;

            /// <summary>
            /// tagSIZE and SIZE both resolve to TSize, the same way the point names resolve to
            /// TPoint.
            /// </summary>
            public static TSize tagSIZE;

            public static TSize SIZE;

            public static _OVERLAPPED _OVERLAPPED;

            public static _OVERLAPPED TOverlapped;

            public static _OVERLAPPED OVERLAPPED;

            public static _SECURITY_ATTRIBUTES _SECURITY_ATTRIBUTES;

            public static _SECURITY_ATTRIBUTES TSecurityAttributes;

            public static _SECURITY_ATTRIBUTES SECURITY_ATTRIBUTES;

            public static _PROCESS_INFORMATION _PROCESS_INFORMATION;

            public static _PROCESS_INFORMATION TProcessInformation;

            public static _PROCESS_INFORMATION PROCESS_INFORMATION;

            /// <summary>
            /// This is the type FileTimeToDosDateTime and FileTimeToLocalFileTime take. All three
            /// spellings refer to it, so a time held under any of them can be passed to either
            /// import.
            /// </summary>
            public static _FILETIME _FILETIME;

            public static _FILETIME TFileTime;

            public static _FILETIME FILETIME;

            public static _SYSTEMTIME _SYSTEMTIME;

            public static _SYSTEMTIME TSystemTime;

            public static _SYSTEMTIME SYSTEMTIME;

            public static Windows.TFNThreadStartRoutine TFNThreadStartRoutine;

            public static Windows.TFNFiberStartRoutine TFNFiberStartRoutine;

            public static _COMMPROP _COMMPROP;

            public static _COMMPROP TCommProp;

            public static _COMMPROP COMMPROP;

            /// <summary>
            /// The flag type and its plural set type are two separate types, not two spellings of
            /// one.
            /// </summary>
            public static Windows.TComStateFlag TComStateFlag;

            public static Windows.TComStateFlags TComStateFlags;

            public static _COMSTAT _COMSTAT;

            public static _COMSTAT TComStat;

            public static _COMSTAT COMSTAT;

            public static _DCB _DCB;

            public static _DCB TDCB;

            public static _DCB DCB;

            public static _COMMTIMEOUTS _COMMTIMEOUTS;

            public static _COMMTIMEOUTS TCommTimeouts;

            public static _COMMTIMEOUTS COMMTIMEOUTS;

            public static _COMMCONFIG _COMMCONFIG;

            public static _COMMCONFIG TCommConfig;

            public static _COMMCONFIG COMMCONFIG;

            public static _SYSTEM_INFO _SYSTEM_INFO;

            public static _SYSTEM_INFO TSystemInfo;

            public static _SYSTEM_INFO SYSTEM_INFO;

            public static _MEMORYSTATUS _MEMORYSTATUS;

            public static _MEMORYSTATUS TMemoryStatus;

            public static _MEMORYSTATUS MEMORYSTATUS;

            public static _EXCEPTION_DEBUG_INFO _EXCEPTION_DEBUG_INFO;

            public static _EXCEPTION_DEBUG_INFO TExceptionDebugInfo;

            public static _EXCEPTION_DEBUG_INFO EXCEPTION_DEBUG_INFO;

            public static _CREATE_THREAD_DEBUG_INFO _CREATE_THREAD_DEBUG_INFO;

            public static _CREATE_THREAD_DEBUG_INFO TCreateThreadDebugInfo;

            public static _CREATE_THREAD_DEBUG_INFO CREATE_THREAD_DEBUG_INFO;

            public static _CREATE_PROCESS_DEBUG_INFO _CREATE_PROCESS_DEBUG_INFO;

            public static _CREATE_PROCESS_DEBUG_INFO TCreateProcessDebugInfo;

            public static _CREATE_PROCESS_DEBUG_INFO CREATE_PROCESS_DEBUG_INFO;

            public static _EXIT_THREAD_DEBUG_INFO _EXIT_THREAD_DEBUG_INFO;

            public static _EXIT_THREAD_DEBUG_INFO TExitThreadDebugInfo;

            public static _EXIT_THREAD_DEBUG_INFO EXIT_THREAD_DEBUG_INFO;

            public static _EXIT_PROCESS_DEBUG_INFO _EXIT_PROCESS_DEBUG_INFO;

            public static _EXIT_PROCESS_DEBUG_INFO TExitProcessDebugInfo;

            public static _EXIT_PROCESS_DEBUG_INFO EXIT_PROCESS_DEBUG_INFO;

            public static _LOAD_DLL_DEBUG_INFO _LOAD_DLL_DEBUG_INFO;

            public static _LOAD_DLL_DEBUG_INFO TLoadDLLDebugInfo;

            public static _LOAD_DLL_DEBUG_INFO LOAD_DLL_DEBUG_INFO;

            public static _UNLOAD_DLL_DEBUG_INFO _UNLOAD_DLL_DEBUG_INFO;

            public static _UNLOAD_DLL_DEBUG_INFO TUnloadDLLDebugInfo;

            public static _UNLOAD_DLL_DEBUG_INFO UNLOAD_DLL_DEBUG_INFO;

            public static _OUTPUT_DEBUG_STRING_INFO _OUTPUT_DEBUG_STRING_INFO;

            public static _OUTPUT_DEBUG_STRING_INFO TOutputDebugStringInfo;

            public static _OUTPUT_DEBUG_STRING_INFO OUTPUT_DEBUG_STRING_INFO;

            public static _RIP_INFO _RIP_INFO;

            public static _RIP_INFO TRIPInfo;

            public static _RIP_INFO RIP_INFO;

            public static _OFSTRUCT _OFSTRUCT;

            public static _OFSTRUCT TOFStruct;

            public static _OFSTRUCT OFSTRUCT;

            public static _PROCESS_HEAP_ENTRY _PROCESS_HEAP_ENTRY;

            public static _PROCESS_HEAP_ENTRY TProcessHeapEntry;

            public static _PROCESS_HEAP_ENTRY PROCESS_HEAP_ENTRY;

            public static Windows.TFNTopLevelExceptionFilter TFNTopLevelExceptionFilter;

            public static Windows.TFNAPCProc TFNAPCProc;

            /// <summary>
            /// Array-typed names carry no length in the field type, so any fixed count the native
            /// side expects is set by whoever creates the array; TKeyboardState further down is the
            /// other such field.
            /// </summary>
            public static int[] TWOHandleArray;

            public static _BY_HANDLE_FILE_INFORMATION _BY_HANDLE_FILE_INFORMATION;

            public static _BY_HANDLE_FILE_INFORMATION TByHandleFileInformation;

            public static _BY_HANDLE_FILE_INFORMATION BY_HANDLE_FILE_INFORMATION;

            public static _TIME_ZONE_INFORMATION _TIME_ZONE_INFORMATION;

            public static _TIME_ZONE_INFORMATION TTimeZoneInformation;

            public static _TIME_ZONE_INFORMATION TIME_ZONE_INFORMATION;

            public static Windows.TFNExportFunc TFNExportFunc;

            public static Windows.TFNImportFunc TFNImportFunc;

            /// <summary>
            /// From here on, records with character data come in three forms: an unsuffixed type,
            /// an A type and a W type, each with its own spellings. The unsuffixed form is the one
            /// a CharSet.Auto import fills, so it has to match the wide layout whenever the wide
            /// entry point is chosen.
            /// </summary>
            public static _RECOVERY_AGENT_INFORMATION _RECOVERY_AGENT_INFORMATION;

            public static _RECOVERY_AGENT_INFORMATIONA _RECOVERY_AGENT_INFORMATIONA;

            public static _RECOVERY_AGENT_INFORMATIONW _RECOVERY_AGENT_INFORMATIONW;

            public static _RECOVERY_AGENT_INFORMATION TRecoveryAgentInformation;

            public static _RECOVERY_AGENT_INFORMATIONA TRecoveryAgentInformationA;

            public static _RECOVERY_AGENT_INFORMATIONW TRecoveryAgentInformationW;

            public static _RECOVERY_AGENT_INFORMATION RECOVERY_AGENT_INFORMATION;

            public static _RECOVERY_AGENT_INFORMATIONA RECOVERY_AGENT_INFORMATIONA;

            public static _RECOVERY_AGENT_INFORMATIONW RECOVERY_AGENT_INFORMATIONW;

            public static Windows.TPROverlappedCompletionRoutine TPROverlappedCompletionRoutine;

            public static _WIN32_STREAM_ID _WIN32_STREAM_ID;

            public static _WIN32_STREAM_ID TWIN32StreamID;

            public static _WIN32_STREAM_ID WIN32_STREAM_ID;

            /// <summary>
            /// The three spellings of the record GetStartupInfo fills. The A and W types beside
            /// them serve code that needs one character width explicitly.
            /// </summary>
            public static _STARTUPINFO _STARTUPINFO;

            public static _STARTUPINFOA _STARTUPINFOA;

            public static _STARTUPINFOW _STARTUPINFOW;

            public static _STARTUPINFO TStartupInfo;

            public static _STARTUPINFOA TStartupInfoA;

            public static _STARTUPINFOW TStartupInfoW;

            public static _STARTUPINFO STARTUPINFO;

            public static _STARTUPINFOA STARTUPINFOA;

            public static _STARTUPINFOW STARTUPINFOW;

            /// <summary>
            /// The record FindFirstFile and FindNextFile fill. Each call writes the whole record,
            /// so a match that is still needed has to be copied out before the next FindNextFile.
            /// </summary>
            public static _WIN32_FIND_DATA _WIN32_FIND_DATA;

            public static _WIN32_FIND_DATAA _WIN32_FIND_DATAA;

            public static _WIN32_FIND_DATAW _WIN32_FIND_DATAW;

            public static _WIN32_FIND_DATA TWin32FindData;

            public static _WIN32_FIND_DATAA TWin32FindDataA;

            public static _WIN32_FIND_DATAW TWin32FindDataW;

            public static _WIN32_FIND_DATA WIN32_FIND_DATA;

            public static _WIN32_FIND_DATAA WIN32_FIND_DATAA;

            public static _WIN32_FIND_DATAW WIN32_FIND_DATAW;

            public static _WIN32_FILE_ATTRIBUTE_DATA _WIN32_FILE_ATTRIBUTE_DATA;

            public static _WIN32_FILE_ATTRIBUTE_DATA TWin32FileAttributeData;

            public static _WIN32_FILE_ATTRIBUTE_DATA WIN32_FILE_ATTRIBUTE_DATA;

            public static Windows.TFNTimerAPCRoutine TFNTimerAPCRoutine;

            /// <summary>
            /// The three resource-enumeration callback names are plain IntPtr rather than
            /// delegates. A managed callback has to be turned into a function pointer, for example
            /// with Marshal.GetFunctionPointerForDelegate, and the caller keeps the delegate alive
            /// for as long as that pointer is in use.
            /// </summary>
            public static IntPtr ENUMRESTYPEPROC;

            public static IntPtr ENUMRESNAMEPROC;

            public static IntPtr ENUMRESLANGPROC;

            public static _GET_FILEEX_INFO_LEVELS _GET_FILEEX_INFO_LEVELS;

            public static _GET_FILEEX_INFO_LEVELS TGetFileExInfoLevels;

            public static _GET_FILEEX_INFO_LEVELS GET_FILEEX_INFO_LEVELS;

            public static _FINDEX_INFO_LEVELS _FINDEX_INFO_LEVELS;

            public static _FINDEX_INFO_LEVELS TFindexInfoLevels;

            public static _FINDEX_INFO_LEVELS FINDEX_INFO_LEVELS;

            public static _FINDEX_SEARCH_OPS _FINDEX_SEARCH_OPS;

            public static _FINDEX_SEARCH_OPS TFindexSearchOps;

            public static _FINDEX_SEARCH_OPS FINDEX_SEARCH_OPS;

            public static Windows.TFNProgressRoutine TFNProgressRoutine;

            public static _FILE_NOTIFY_INFORMATION _FILE_NOTIFY_INFORMATION;

            public static _FILE_NOTIFY_INFORMATION TFileNotifyInformation;

            public static Windows.tagHW_PROFILE_INFO tagHW_PROFILE_INFO;

            public static Windows.tagHW_PROFILE_INFOA tagHW_PROFILE_INFOA;

            public static Windows.tagHW_PROFILE_INFOW tagHW_PROFILE_INFOW;

            public static Windows.tagHW_PROFILE_INFO THWProfileInfo;

            public static Windows.tagHW_PROFILE_INFOA THWProfileInfoA;

            public static Windows.tagHW_PROFILE_INFOW THWProfileInfoW;

            public static Windows.tagHW_PROFILE_INFO HW_PROFILE_INFO;

            public static Windows.tagHW_PROFILE_INFOA HW_PROFILE_INFOA;

            public static Windows.tagHW_PROFILE_INFOW HW_PROFILE_INFOW;

            /// <summary>
            /// The record GetVersionEx reads and writes. Its size member has to hold the size of
            /// the variant actually passed: 148 bytes for the A form and 276 for the W form,
            /// because its 128-character string member takes two bytes per character in the wide
            /// form.
            /// </summary>
            public static _OSVERSIONINFO _OSVERSIONINFO;

            public static _OSVERSIONINFOA _OSVERSIONINFOA;

            public static _OSVERSIONINFOW _OSVERSIONINFOW;

            public static _OSVERSIONINFO TOSVersionInfo;

            public static _OSVERSIONINFOA TOSVersionInfoA;

            public static _OSVERSIONINFOW TOSVersionInfoW;

            public static _OSVERSIONINFO OSVERSIONINFO;

            public static _OSVERSIONINFOA OSVERSIONINFOA;

            public static _OSVERSIONINFOW OSVERSIONINFOW;

            public static _SYSTEM_POWER_STATUS _SYSTEM_POWER_STATUS;

            public static _SYSTEM_POWER_STATUS TSystemPowerStatus;

            public static _SYSTEM_POWER_STATUS SYSTEM_POWER_STATUS;

            public static _WIN_CERTIFICATE _WIN_CERTIFICATE;

            public static _WIN_CERTIFICATE TWinCertificate;

            public static _WIN_CERTIFICATE WIN_CERTIFICATE;

            public static IntPtr TWinTrustSubject;

            public static _WIN_TRUST_ACTDATA_CONTEXT_WITH_SUBJECT _WIN_TRUST_ACTDATA_CONTEXT_WITH_SUBJECT;

            public static _WIN_TRUST_ACTDATA_CONTEXT_WITH_SUBJECT TWinTrustActdataContextWithSubject;

            public static _WIN_TRUST_ACTDATA_CONTEXT_WITH_SUBJECT WIN_TRUST_ACTDATA_CONTEXT_WITH_SUBJECT;

            public static _WIN_TRUST_ACTDATA_SUBJECT_ONLY _WIN_TRUST_ACTDATA_SUBJECT_ONLY;

            public static _WIN_TRUST_ACTDATA_SUBJECT_ONLY TWinTrustActdataSubjectOnly;

            public static _WIN_TRUST_ACTDATA_SUBJECT_ONLY WIN_TRUST_ACTDATA_SUBJECT_ONLY;

            public static _WIN_TRUST_SUBJECT_FILE _WIN_TRUST_SUBJECT_FILE;

            public static _WIN_TRUST_SUBJECT_FILE TWinTrustSubjectFile;

            public static _WIN_TRUST_SUBJECT_FILE WIN_TRUST_SUBJECT_FILE;

            public static _WIN_TRUST_SUBJECT_FILE_AND_DISPLAY _WIN_TRUST_SUBJECT_FILE_AND_DISPLAY;

            public static _WIN_TRUST_SUBJECT_FILE_AND_DISPLAY TWinTrustSubjectFileAndDisplay;

            public static _WIN_TRUST_SUBJECT_FILE_AND_DISPLAY WIN_TRUST_SUBJECT_FILE_AND_DISPLAY;

            public static _WIN_SPUB_TRUSTED_PUBLISHER_DATA _WIN_SPUB_TRUSTED_PUBLISHER_DATA;

            public static _WIN_SPUB_TRUSTED_PUBLISHER_DATA TWinSpubTrustedPublisherData;

            public static _WIN_SPUB_TRUSTED_PUBLISHER_DATA WIN_SPUB_TRUSTED_PUBLISHER_DATA;

            public static Windows.tagXFORM tagXFORM;

            public static Windows.tagXFORM TXForm;

            public static Windows.tagXFORM XFORM;

            public static Windows.tagBITMAP tagBITMAP;

            public static Windows.tagBITMAP TBitmap;

            public static Windows.tagBITMAP BITMAP;

            public static Windows.tagRGBTRIPLE tagRGBTRIPLE;

            public static Windows.tagRGBTRIPLE TRGBTriple;

            public static Windows.tagRGBTRIPLE RGBTRIPLE;

            public static Windows.tagRGBQUAD tagRGBQUAD;

            public static Windows.tagRGBQUAD TRGBQuad;

            public static Windows.tagRGBQUAD RGBQUAD;

            public static Windows.tagCIEXYZ tagCIEXYZ;

            public static Windows.tagCIEXYZ TCIEXYZ;

            public static Windows.tagCIEXYZ CIEXYZ;

            public static Windows.tagICEXYZTRIPLE tagICEXYZTRIPLE;

            public static Windows.tagICEXYZTRIPLE TCIEXYZTriple;

            public static Windows.tagICEXYZTRIPLE CIEXYZTRIPLE;

            public static Windows.tagLOGCOLORSPACE tagLOGCOLORSPACE;

            public static Windows.tagLOGCOLORSPACEA tagLOGCOLORSPACEA;

            public static Windows.tagLOGCOLORSPACEW tagLOGCOLORSPACEW;

            public static Windows.tagLOGCOLORSPACE TLogColorSpace;

            public static Windows.tagLOGCOLORSPACEA TLogColorSpaceA;

            public static Windows.tagLOGCOLORSPACEW TLogColorSpaceW;

            public static Windows.tagLOGCOLORSPACE LOGCOLORSPACE;

            public static Windows.tagLOGCOLORSPACEA LOGCOLORSPACEA;

            public static Windows.tagLOGCOLORSPACEW LOGCOLORSPACEW;

            public static Windows.tagBITMAPCOREHEADER tagBITMAPCOREHEADER;

            public static Windows.tagBITMAPCOREHEADER TBitmapCoreHeader;

            public static Windows.tagBITMAPCOREHEADER BITMAPCOREHEADER;

            public static Windows.tagBITMAPINFOHEADER tagBITMAPINFOHEADER;

            public static Windows.tagBITMAPINFOHEADER TBitmapInfoHeader;

            public static Windows.tagBITMAPINFOHEADER BITMAPINFOHEADER;

            public static Windows.BITMAPV4HEADER BITMAPV4HEADER;

            public static Windows.BITMAPV4HEADER TBitmapV4Header;

            public static Windows.BITMAPV5HEADER BITMAPV5HEADER;

            public static Windows.BITMAPV5HEADER TBitmapV5Header;

            public static Windows.tagBITMAPINFO tagBITMAPINFO;

            public static Windows.tagBITMAPINFO TBitmapInfo;

            public static Windows.tagBITMAPINFO BITMAPINFO;

            public static Windows.tagBITMAPCOREINFO tagBITMAPCOREINFO;

            public static Windows.tagBITMAPCOREINFO TBitmapCoreInfo;

            public static Windows.tagBITMAPCOREINFO BITMAPCOREINFO;

            public static Windows.tagBITMAPFILEHEADER tagBITMAPFILEHEADER;

            public static Windows.tagBITMAPFILEHEADER TBitmapFileHeader;

            public static Windows.tagBITMAPFILEHEADER BITMAPFILEHEADER;

            public static Windows.tagFONTSIGNATURE tagFONTSIGNATURE;

            public static Windows.tagFONTSIGNATURE TFontSignature;

            public static Windows.tagFONTSIGNATURE FONTSIGNATURE;

            public static Windows.tagCHARSETINFO tagCHARSETINFO;

            public static Windows.tagCHARSETINFO TCharsetInfo;

            public static Windows.tagCHARSETINFO CHARSETINFO;

            public static Windows.tagLOCALESIGNATURE tagLOCALESIGNATURE;

            public static Windows.tagLOCALESIGNATURE TLocaleSignature;

            public static Windows.tagLOCALESIGNATURE LOCALESIGNATURE;

            public static Windows.tagHANDLETABLE tagHANDLETABLE;

            public static Windows.tagHANDLETABLE THandleTable;

            public static Windows.tagHANDLETABLE HANDLETABLE;

            public static Windows.tagMETARECORD tagMETARECORD;

            public static Windows.tagMETARECORD TMetaRecord;

            public static Windows.tagMETARECORD METARECORD;

            public static Windows.tagMETAFILEPICT tagMETAFILEPICT;

            public static Windows.tagMETAFILEPICT TMetafilePict;

            public static Windows.tagMETAFILEPICT METAFILEPICT;

            public static Windows.tagMETAHEADER tagMETAHEADER;

            public static Windows.tagMETAHEADER TMetaHeader;

            public static Windows.tagMETAHEADER METAHEADER;

            public static Windows.tagENHMETARECORD tagENHMETARECORD;

            public static Windows.tagENHMETARECORD TEnhMetaRecord;

            public static Windows.tagENHMETARECORD ENHMETARECORD;

            public static Windows.tagENHMETAHEADER tagENHMETAHEADER;

            public static Windows.tagENHMETAHEADER TEnhMetaHeader;

            public static Windows.tagENHMETAHEADER ENHMETAHEADER;

            public static Windows.tagTEXTMETRIC tagTEXTMETRIC;

            public static Windows.tagTEXTMETRICA tagTEXTMETRICA;

            public static Windows.tagTEXTMETRICW tagTEXTMETRICW;

            public static Windows.tagTEXTMETRIC TTextMetric;

            public static Windows.tagTEXTMETRICA TTextMetricA;

            public static Windows.tagTEXTMETRICW TTextMetricW;

            public static Windows.tagTEXTMETRIC TEXTMETRIC;

            public static Windows.tagTEXTMETRICA TEXTMETRICA;

            public static Windows.tagTEXTMETRICW TEXTMETRICW;

            public static Windows.tagNEWTEXTMETRIC tagNEWTEXTMETRIC;

            public static Windows.tagNEWTEXTMETRICA tagNEWTEXTMETRICA;

            public static Windows.tagNEWTEXTMETRICW tagNEWTEXTMETRICW;

            public static Windows.tagNEWTEXTMETRIC TNewTextMetric;

            public static Windows.tagNEWTEXTMETRICA TNewTextMetricA;

            public static Windows.tagNEWTEXTMETRICW TNewTextMetricW;

            public static Windows.tagNEWTEXTMETRIC NEWTEXTMETRIC;

            public static Windows.tagNEWTEXTMETRICA NEWTEXTMETRICA;

            public static Windows.tagNEWTEXTMETRICW NEWTEXTMETRICW;

            public static Windows.tagNEWTEXTMETRICEX tagNEWTEXTMETRICEX;

            public static Windows.tagNEWTEXTMETRICEX TNewTextMetricEx;

            public static Windows.tagNEWTEXTMETRICEX NEWTEXTMETRICEX;

            public static Windows.tagNEWTEXTMETRICEXA tagNEWTEXTMETRICEXA;

            public static Windows.tagNEWTEXTMETRICEXA TNewTextMetricExA;

            public static Windows.tagNEWTEXTMETRICEXA NEWTEXTMETRICEXA;

            public static Windows.tagNEWTEXTMETRICEXW tagNEWTEXTMETRICEXW;

            public static Windows.tagNEWTEXTMETRICEXW TNewTextMetricExW;

            public static Windows.tagNEWTEXTMETRICEXW NEWTEXTMETRICEXW;

            public static Windows.tagPELARRAY tagPELARRAY;

            public static Windows.tagPELARRAY TPelArray;

            public static Windows.tagPELARRAY PELARRAY;

            public static Windows.tagLOGBRUSH tagLOGBRUSH;

            public static Windows.tagLOGBRUSH TLogBrush;

            public static Windows.tagLOGBRUSH LOGBRUSH;

            public static Windows.tagLOGBRUSH TPattern;

            public static Windows.tagLOGPEN tagLOGPEN;

            public static Windows.tagLOGPEN TLogPen;

            public static Windows.tagLOGPEN LOGPEN;

            public static Windows.tagEXTLOGPEN tagEXTLOGPEN;

            public static Windows.tagEXTLOGPEN TExtLogPen;

            public static Windows.tagEXTLOGPEN EXTLOGPEN;

            public static Windows.tagPALETTEENTRY tagPALETTEENTRY;

            public static Windows.tagPALETTEENTRY TPaletteEntry;

            public static Windows.tagPALETTEENTRY PALETTEENTRY;

            public static Windows.tagLOGPALETTE tagLOGPALETTE;

            public static Windows.tagLOGPALETTE TLogPalette;

            public static Windows.tagLOGPALETTE LOGPALETTE;

            public static Windows.TMaxLogPalette TMaxLogPalette;

            public static Windows.tagLOGFONT tagLOGFONT;

            public static Windows.tagLOGFONTA tagLOGFONTA;

            public static Windows.tagLOGFONTW tagLOGFONTW;

            public static Windows.tagLOGFONT TLogFont;

            public static Windows.tagLOGFONTA TLogFontA;

            public static Windows.tagLOGFONTW TLogFontW;

            public static Windows.tagLOGFONT LOGFONT;

            public static Windows.tagLOGFONTA LOGFONTA;

            public static Windows.tagLOGFONTW LOGFONTW;

            public static Windows.tagENUMLOGFONT tagENUMLOGFONT;

            public static Windows.tagENUMLOGFONTA tagENUMLOGFONTA;

            public static Windows.tagENUMLOGFONTW tagENUMLOGFONTW;

            public static Windows.tagENUMLOGFONT TEnumLogFont;

            public static Windows.tagENUMLOGFONTA TEnumLogFontA;

            public static Windows.tagENUMLOGFONTW TEnumLogFontW;

            public static Windows.tagENUMLOGFONT ENUMLOGFONT;

            public static Windows.tagENUMLOGFONTA ENUMLOGFONTA;

            public static Windows.tagENUMLOGFONTW ENUMLOGFONTW;

            public static Windows.tagENUMLOGFONTEX tagENUMLOGFONTEX;

            public static Windows.tagENUMLOGFONTEXA tagENUMLOGFONTEXA;

            public static Windows.tagENUMLOGFONTEXW tagENUMLOGFONTEXW;

            public static Windows.tagENUMLOGFONTEX TEnumLogFontEx;

            public static Windows.tagENUMLOGFONTEXA TEnumLogFontExA;

            public static Windows.tagENUMLOGFONTEXW TEnumLogFontExW;

            public static Windows.tagENUMLOGFONTEX ENUMLOGFONTEX;

            public static Windows.tagENUMLOGFONTEXA ENUMLOGFONTEXA;

            public static Windows.tagENUMLOGFONTEXW ENUMLOGFONTEXW;

            public static Windows.tagDESIGNVECTOR tagDESIGNVECTOR;

            public static Windows.tagDESIGNVECTOR TDesignVector;

            public static Windows.tagENUMLOGFONTEXDV tagENUMLOGFONTEXDV;

            public static Windows.tagENUMLOGFONTEXDV TEnumLogFontExDV;

            public static Windows.tagENUMLOGFONTEXDVA tagENUMLOGFONTEXDVA;

            public static Windows.tagENUMLOGFONTEXDVA TEnumLogFontExDVA;

            public static Windows.tagENUMLOGFONTEXDVW tagENUMLOGFONTEXDVW;

            public static Windows.tagENUMLOGFONTEXDVW TEnumLogFontExDVW;

            public static Windows.tagPANOSE tagPANOSE;

            public static Windows.tagPANOSE TPanose;

            public static Windows.tagPANOSE PANOSE;

            public static Windows.tagEXTLOGFONT tagEXTLOGFONT;

            public static Windows.tagEXTLOGFONTA tagEXTLOGFONTA;

            public static Windows.tagEXTLOGFONTW tagEXTLOGFONTW;

            public static Windows.tagEXTLOGFONT TExtLogFont;

            public static Windows.tagEXTLOGFONTA TExtLogFontA;

            public static Windows.tagEXTLOGFONTW TExtLogFontW;

            public static Windows.tagEXTLOGFONT EXTLOGFONT;

            public static Windows.tagEXTLOGFONTA EXTLOGFONTA;

            public static Windows.tagEXTLOGFONTW EXTLOGFONTW;

            /// <summary>
            /// The device-mode record has four spellings for the unsuffixed type: _devicemode,
            /// TDeviceMode, DEVMODE and, further down, TDevMode.
            /// </summary>
            public static Windows._devicemode _devicemode;

            public static Windows._devicemodeA _devicemodeA;

            public static Windows._devicemodeW _devicemodeW;

            public static Windows._devicemode TDeviceMode;

            public static Windows._devicemodeA TDeviceModeA;

            public static Windows._devicemodeW TDeviceModeW;

            public static Windows._devicemode DEVMODE;

            public static Windows._devicemodeA DEVMODEA;

            public static Windows._devicemodeW DEVMODEW;

            public static Windows._devicemode TDevMode;

            public static Windows._DISPLAY_DEVICE _DISPLAY_DEVICE;

            public static Windows._DISPLAY_DEVICEA _DISPLAY_DEVICEA;

            public static Windows._DISPLAY_DEVICEW _DISPLAY_DEVICEW;

            public static Windows._DISPLAY_DEVICE TDisplayDevice;

            public static Windows._DISPLAY_DEVICEA TDisplayDeviceA;

            public static Windows._DISPLAY_DEVICEW TDisplayDeviceW;

            public static Windows._RGNDATAHEADER _RGNDATAHEADER;

            public static Windows._RGNDATAHEADER TRgnDataHeader;

            public static Windows._RGNDATAHEADER RGNDATAHEADER;

            public static Windows._RGNDATA _RGNDATA;

            public static Windows._RGNDATA TRgnData;

            public static Windows._RGNDATA RGNDATA;

            public static Windows._ABC _ABC;

            public static Windows._ABC TABC;

            public static Windows._ABC ABC;

            public static Windows._ABCFLOAT _ABCFLOAT;

            public static Windows._ABCFLOAT TABCFloat;

            public static Windows._ABCFLOAT ABCFLOAT;

            public static Windows._OUTLINETEXTMETRIC _OUTLINETEXTMETRIC;

            public static Windows._OUTLINETEXTMETRICA _OUTLINETEXTMETRICA;

            public static Windows._OUTLINETEXTMETRICW _OUTLINETEXTMETRICW;

            public static Windows._OUTLINETEXTMETRIC TOutlineTextmetric;

            public static Windows._OUTLINETEXTMETRICA TOutlineTextmetricA;

            public static Windows._OUTLINETEXTMETRICW TOutlineTextmetricW;

            public static Windows._OUTLINETEXTMETRIC OUTLINETEXTMETRIC;

            public static Windows._OUTLINETEXTMETRICA OUTLINETEXTMETRICA;

            public static Windows._OUTLINETEXTMETRICW OUTLINETEXTMETRICW;

            public static Windows.tagPOLYTEXT tagPOLYTEXT;

            public static Windows.tagPOLYTEXTA tagPOLYTEXTA;

            public static Windows.tagPOLYTEXTW tagPOLYTEXTW;

            public static Windows.tagPOLYTEXT TPolyText;

            public static Windows.tagPOLYTEXTA TPolyTextA;

            public static Windows.tagPOLYTEXTW TPolyTextW;

            public static Windows.tagPOLYTEXT POLYTEXT;

            public static Windows.tagPOLYTEXTA POLYTEXTA;

            public static Windows.tagPOLYTEXTW POLYTEXTW;

            public static Windows._FIXED _FIXED;

            public static Windows._FIXED TFixed;

            public static Windows._FIXED FIXED;

            public static Windows._MAT2 _MAT2;

            public static Windows._MAT2 TMat2;

            public static Windows._MAT2 MAT2;

            public static Windows._GLYPHMETRICS _GLYPHMETRICS;

            public static Windows._GLYPHMETRICS TGlyphMetrics;

            public static Windows._GLYPHMETRICS GLYPHMETRICS;

            public static Windows.tagPOINTFX tagPOINTFX;

            public static Windows.tagPOINTFX TPointfx;

            public static Windows.tagPOINTFX POINTFX;

            public static Windows.tagTTPOLYCURVE tagTTPOLYCURVE;

            public static Windows.tagTTPOLYCURVE TTTPolyCurve;

            public static Windows.tagTTPOLYCURVE TTPOLYCURVE;

            public static Windows.tagTTPOLYGONHEADER tagTTPOLYGONHEADER;

            public static Windows.tagTTPOLYGONHEADER TTTPolygonHeader;

            public static Windows.tagTTPOLYGONHEADER TTPOLYGONHEADER;

            public static Windows.tagGCP_RESULTS tagGCP_RESULTS;

            public static Windows.tagGCP_RESULTSA tagGCP_RESULTSA;

            public static Windows.tagGCP_RESULTSW tagGCP_RESULTSW;

            public static Windows.tagGCP_RESULTS TGCPResults;

            public static Windows.tagGCP_RESULTSA TGCPResultsA;

            public static Windows.tagGCP_RESULTSW TGCPResultsW;

            public static Windows.tagGCP_RESULTS GCP_RESULTS;

            public static Windows.tagGCP_RESULTSA GCP_RESULTSA;

            public static Windows.tagGCP_RESULTSW GCP_RESULTSW;

            public static Windows._RASTERIZER_STATUS _RASTERIZER_STATUS;

            public static Windows._RASTERIZER_STATUS TRasterizerStatus;

            public static Windows._RASTERIZER_STATUS RASTERIZER_STATUS;

            public static Windows.tagPIXELFORMATDESCRIPTOR tagPIXELFORMATDESCRIPTOR;

            public static Windows.tagPIXELFORMATDESCRIPTOR TPixelFormatDescriptor;

            public static Windows.tagPIXELFORMATDESCRIPTOR PIXELFORMATDESCRIPTOR;

            /// <summary>
            /// TFNFontEnumProc and its A and W forms below reuse these old font-enumeration
            /// delegate types rather than having their own, so both names accept the same callback
            /// signature.
            /// </summary>
            public static Windows.TFNOldFontEnumProc TFNOldFontEnumProc;

            public static Windows.TFNOldFontEnumProcA TFNOldFontEnumProcA;

            public static Windows.TFNOldFontEnumProcW TFNOldFontEnumProcW;

            public static Windows.TFNGObjEnumProc TFNGObjEnumProc;

            public static Windows.TFNLineDDAProc TFNLineDDAProc;

            public static Windows.TFNOldFontEnumProc TFNFontEnumProc;

            public static Windows.TFNOldFontEnumProcA TFNFontEnumProcA;

            public static Windows.TFNOldFontEnumProcW TFNFontEnumProcW;

            public static Windows.TFNFontEnumExProc TFNFontEnumExProc;

            public static Windows.TFNFontEnumExProcA TFNFontEnumExProcA;

            public static Windows.TFNFontEnumExProcW TFNFontEnumExProcW;

            public static Windows.TFNFontEnumExDVProc TFNFontEnumExDVProc;

            public static Windows.TFNFontEnumExDVProcA TFNFontEnumExDVProcA;

            public static Windows.TFNFontEnumExDVProcW TFNFontEnumExDVProcW;

            public static Windows.TFNDevMode TFNDevMode;

            public static Windows.TFNDevCaps TFNDevCaps;

            public static Windows.tagWCRANGE tagWCRANGE;

            public static Windows.tagWCRANGE TWCRange;

            public static Windows.tagGLYPHSET tagGLYPHSET;

            public static Windows.tagGLYPHSET TGlyphSet;

            public static Windows.tagAXISINFO tagAXISINFO;

            public static Windows.tagAXISINFOA tagAXISINFOA;

            public static Windows.tagAXISINFOW tagAXISINFOW;

            public static Windows.tagAXISINFO TAxisInfo;

            public static Windows.tagAXISINFOA TAxisInfoA;

            public static Windows.tagAXISINFOW TAxisInfoW;

            public static Windows.tagAXESLIST tagAXESLIST;

            public static Windows.tagAXESLIST TAxesList;

            public static Windows.tagAXESLISTA tagAXESLISTA;

            public static Windows.tagAXESLISTA TAxesListA;

            public static Windows.tagAXESLISTW tagAXESLISTW;

            public static Windows.tagAXESLISTW TAxesListW;

            public static Windows.tagENUMTEXTMETRIC tagENUMTEXTMETRIC;

            public static Windows.tagENUMTEXTMETRIC TEnumTextMetric;

            public static Windows.tagENUMTEXTMETRICA tagENUMTEXTMETRICA;

            public static Windows.tagENUMTEXTMETRICA TEnumTextMetricA;

            public static Windows.tagENUMTEXTMETRICW tagENUMTEXTMETRICW;

            public static Windows.tagENUMTEXTMETRICW TEnumTextMetricW;

            public static Windows._TRIVERTEX _TRIVERTEX;

            public static Windows._TRIVERTEX TTriVertex;

            public static Windows._TRIVERTEX TRIVERTEX;

            public static Windows._GRADIENT_TRIANGLE _GRADIENT_TRIANGLE;

            public static Windows._GRADIENT_TRIANGLE TGradientTriangle;

            public static Windows._GRADIENT_TRIANGLE GRADIENT_TRIANGLE;

            public static Windows._GRADIENT_RECT _GRADIENT_RECT;

            public static Windows._GRADIENT_RECT TGradientRect;

            public static Windows._GRADIENT_RECT GRADIENT_RECT;

            public static Windows._BLENDFUNCTION _BLENDFUNCTION;

            public static Windows._BLENDFUNCTION TBlendFunction;

            public static Windows._BLENDFUNCTION BLENDFUNCTION;

            public static Windows.TFNMFEnumProc TFNMFEnumProc;

            public static Windows.TFNEnhMFEnumProc TFNEnhMFEnumProc;

            public static Windows.tagDIBSECTION tagDIBSECTION;

            public static Windows.tagDIBSECTION TDIBSection;

            public static Windows.tagDIBSECTION DIBSECTION;

            public static Windows.tagCOLORADJUSTMENT tagCOLORADJUSTMENT;

            public static Windows.tagCOLORADJUSTMENT TColorAdjustment;

            public static Windows.tagCOLORADJUSTMENT COLORADJUSTMENT;

            public static Windows.TFNAbortProc TFNAbortProc;

            public static Windows._DOCINFO _DOCINFO;

            public static Windows._DOCINFOA _DOCINFOA;

            public static Windows._DOCINFOW _DOCINFOW;

            public static Windows._DOCINFO TDocInfo;

            public static Windows._DOCINFOA TDocInfoA;

            public static Windows._DOCINFOW TDocInfoW;

            public static Windows._DOCINFOA DOCINFOA;

            public static Windows._DOCINFOW DOCINFOW;

            public static Windows._DOCINFO DOCINFO;

            public static Windows.tagKERNINGPAIR tagKERNINGPAIR;

            public static Windows.tagKERNINGPAIR TKerningPair;

            public static Windows.tagKERNINGPAIR KERNINGPAIR;

            public static Windows.TDeviceGammaRamp TDeviceGammaRamp;

            public static Windows.TFNICMEnumProc TFNICMEnumProc;

            public static Windows.tagEMR tagEMR;

            public static Windows.tagEMR TEMR;

            public static Windows.tagEMR EMR;

            public static Windows.tagEMRTEXT tagEMRTEXT;

            public static Windows.tagEMRTEXT TEMRText;

            public static Windows.tagEMRTEXT EMRTEXT;

            /// <summary>
            /// One record type stands for many metafile records: every name from TEMRAbortPath to
            /// TEMRRealizePalette resolves to tagABORTPATH, so code handling any of them reads the
            /// same fields.
            /// </summary>
            public static Windows.tagABORTPATH tagABORTPATH;

            public static Windows.tagABORTPATH TAbortPath;

            public static Windows.tagABORTPATH EMRABORTPATH;

            public static Windows.tagABORTPATH TEMRAbortPath;

            public static Windows.tagABORTPATH TEMRBeginPath;

            public static Windows.tagABORTPATH TEMREndPath;

            public static Windows.tagABORTPATH TEMRCloseFigure;

            public static Windows.tagABORTPATH TEMRFlattenPath;

            public static Windows.tagABORTPATH TEMRWidenPath;

            public static Windows.tagABORTPATH TEMRSetMetaRgn;

            public static Windows.tagABORTPATH TEMRSaveDC;

            public static Windows.tagABORTPATH TEMRRealizePalette;

            /// <summary>
            /// The records that set a single mode (background, mapping, fill, raster operation,
            /// stretch, ICM and text alignment) all reuse tagEMRSELECTCLIPPATH and so share one
            /// layout.
            /// </summary>
            public static Windows.tagEMRSELECTCLIPPATH tagEMRSELECTCLIPPATH;

            public static Windows.tagEMRSELECTCLIPPATH TEMRSelectClipPath;

            public static Windows.tagEMRSELECTCLIPPATH EMRSELECTCLIPPATH;

            public static Windows.tagEMRSELECTCLIPPATH TEMRSetBkMode;

            public static Windows.tagEMRSELECTCLIPPATH TEMRSetMapMode;

            public static Windows.tagEMRSELECTCLIPPATH TEMRSetPolyFillMode;

            public static Windows.tagEMRSELECTCLIPPATH TEMRSetRop2;

            public static Windows.tagEMRSELECTCLIPPATH TEMRSetStretchBltMode;

            public static Windows.tagEMRSELECTCLIPPATH TEMRSetICMMode;

            public static Windows.tagEMRSELECTCLIPPATH TEMRSetTextAlign;

            public static Windows.tagEMRSETMITERLIMIT tagEMRSETMITERLIMIT;

            public static Windows.tagEMRSETMITERLIMIT TEMRSetMiterLimit;

            public static Windows.tagEMRSETMITERLIMIT EMRSETMITERLIMIT;

            public static Windows.tagEMRRESTOREDC tagEMRRESTOREDC;

            public static Windows.tagEMRRESTOREDC TEMRRestoreDC;

            public static Windows.tagEMRRESTOREDC EMRRESTOREDC;

            public static Windows.tagEMRSETARCDIRECTION tagEMRSETARCDIRECTION;

            public static Windows.tagEMRSETARCDIRECTION TEMRSetArcDirection;

            public static Windows.tagEMRSETARCDIRECTION EMRSETARCDIRECTION;

            public static Windows.tagEMRSETMAPPERFLAGS tagEMRSETMAPPERFLAGS;

            public static Windows.tagEMRSETMAPPERFLAGS TEMRSetMapperFlags;

            public static Windows.tagEMRSETMAPPERFLAGS EMRSETMAPPERFLAGS;

            public static Windows.tagEMRSETTEXTCOLOR tagEMRSETTEXTCOLOR;

            public static Windows.tagEMRSETTEXTCOLOR TEMRSetTextColor;

            public static Windows.tagEMRSETTEXTCOLOR EMRSETTEXTCOLOR;

            /// <summary>
            /// The background-colour record reuses the text-colour type, so both are read the same
            /// way.
            /// </summary>
            public static Windows.tagEMRSETTEXTCOLOR TEMRSetBkColor;

            public static Windows.tagEMRSELECTOBJECT tagEMRSELECTOBJECT;

            public static Windows.tagEMRSELECTOBJECT TEMRSelectObject;

            public static Windows.tagEMRSELECTOBJECT EMRSELECTOBJECT;

            /// <summary>
            /// The delete-object record reuses the select-object type, since both name a single
            /// object index.
            /// </summary>
            public static Windows.tagEMRSELECTOBJECT EMRDeleteObject;

            public static Windows.tagEMRSETCOLORSPACE tagEMRSETCOLORSPACE;

            public static Windows.tagEMRSETCOLORSPACE TEMRSelectColorSpace;

            public static Windows.tagEMRSETCOLORSPACE EMRSELECTCOLORSPACE;

            public static Windows.tagEMRSETCOLORSPACE EMRDeleteColorSpace;

            public static Windows.tagEMRSELECTPALETTE tagEMRSELECTPALETTE;

            public static Windows.tagEMRSELECTPALETTE TEMRSelectPalette;

            public static Windows.tagEMRSELECTPALETTE EMRSELECTPALETTE;

            public static Windows.tagEMRRESIZEPALETTE tagEMRRESIZEPALETTE;

            public static Windows.tagEMRRESIZEPALETTE TEMRResizePalette;

            public static Windows.tagEMRRESIZEPALETTE EMRRESIZEPALETTE;

            public static Windows.tagEMRSETPALETTEENTRIES tagEMRSETPALETTEENTRIES;

            public static Windows.tagEMRSETPALETTEENTRIES TEMRSetPaletteEntries;

            public static Windows.tagEMRSETPALETTEENTRIES EMRSETPALETTEENTRIES;

            public static Windows.tagEMRSETCOLORADJUSTMENT tagEMRSETCOLORADJUSTMENT;

            public static Windows.tagEMRSETCOLORADJUSTMENT TEMRSetColorAdjustment;

            public static Windows.tagEMRSETCOLORADJUSTMENT EMRSETCOLORADJUSTMENT;

            public static Windows.tagEMRGDICOMMENT tagEMRGDICOMMENT;

            public static Windows.tagEMRGDICOMMENT TEMRGDIComment;

            public static Windows.tagEMRGDICOMMENT EMRGDICOMMENT;

            public static Windows.tagEMREOF tagEMREOF;

            public static Windows.tagEMREOF TEMREOF;

            public static Windows.tagEMREOF EMREOF;

            public static Windows.tagEMRLINETO tagEMRLINETO;

            public static Windows.tagEMRLINETO TEMRLineTo;

            public static Windows.tagEMRLINETO EMRLINETO;

            /// <summary>
            /// The move-to record reuses the line-to type, as both carry one point.
            /// </summary>
            public static Windows.tagEMRLINETO EMRMoveToEx;

            public static Windows.tagEMROFFSETCLIPRGN tagEMROFFSETCLIPRGN;

            public static Windows.tagEMROFFSETCLIPRGN TEMROffsetClipRgn;

            public static Windows.tagEMROFFSETCLIPRGN EMROFFSETCLIPRGN;

            public static Windows.tagEMRFILLPATH tagEMRFILLPATH;

            public static Windows.tagEMRFILLPATH TEMRFillPath;

            public static Windows.tagEMRFILLPATH EMRFILLPATH;

            /// <summary>
            /// The stroke-and-fill and stroke-path records reuse the fill-path type.
            /// </summary>
            public static Windows.tagEMRFILLPATH EMRStrokeAndFillPath;

            public static Windows.tagEMRFILLPATH EMRStrokePath;

            public static Windows.tagEMREXCLUDECLIPRECT tagEMREXCLUDECLIPRECT;

            public static Windows.tagEMREXCLUDECLIPRECT TEMRExcludeClipRect;

            public static Windows.tagEMREXCLUDECLIPRECT EMREXCLUDECLIPRECT;

            public static Windows.tagEMREXCLUDECLIPRECT EMRIntersectClipRect;

            public static Windows.tagEMRSETVIEWPORTORGEX tagEMRSETVIEWPORTORGEX;

            public static Windows.tagEMRSETVIEWPORTORGEX TEMRSetViewportOrgEx;

            public static Windows.tagEMRSETVIEWPORTORGEX EMRSETVIEWPORTORGEX;

            /// <summary>
            /// The window-origin and brush-origin records share the viewport-origin type. The
            /// extent and scale groups below follow the same pattern for window and viewport.
            /// </summary>
            public static Windows.tagEMRSETVIEWPORTORGEX EMRSetWindowOrgEx;

            public static Windows.tagEMRSETVIEWPORTORGEX EMRSetBrushOrgEx;

            public static Windows.tagEMRSETVIEWPORTEXTEX tagEMRSETVIEWPORTEXTEX;

            public static Windows.tagEMRSETVIEWPORTEXTEX TEMRSetViewportExtEx;

            public static Windows.tagEMRSETVIEWPORTEXTEX EMRSETVIEWPORTEXTEX;

            public static Windows.tagEMRSETVIEWPORTEXTEX EMRSetWindowExtEx;

            public static Windows.tagEMRSCALEVIEWPORTEXTEX tagEMRSCALEVIEWPORTEXTEX;

            public static Windows.tagEMRSCALEVIEWPORTEXTEX TEMRScaleViewportExtEx;

            public static Windows.tagEMRSCALEVIEWPORTEXTEX EMRSCALEVIEWPORTEXTEX;

            public static Windows.tagEMRSCALEVIEWPORTEXTEX EMRScaleWindowExtEx;

            public static Windows.tagEMRSETWORLDTRANSFORM tagEMRSETWORLDTRANSFORM;

            public static Windows.tagEMRSETWORLDTRANSFORM TEMRSetWorldTransform;

            public static Windows.tagEMRSETWORLDTRANSFORM EMRSETWORLDTRANSFORM;

            public static Windows.tagEMRMODIFYWORLDTRANSFORM tagEMRMODIFYWORLDTRANSFORM;

            public static Windows.tagEMRMODIFYWORLDTRANSFORM TEMRModifyWorldTransform;

            public static Windows.tagEMRMODIFYWORLDTRANSFORM EMRMODIFYWORLDTRANSFORM;

            public static Windows.tagEMRSETPIXELV tagEMRSETPIXELV;

            public static Windows.tagEMRSETPIXELV TEMRSetPixelV;

            public static Windows.tagEMRSETPIXELV EMRSETPIXELV;

            public static Windows.tagEMREXTFLOODFILL tagEMREXTFLOODFILL;

            public static Windows.tagEMREXTFLOODFILL TEMRExtFloodFill;

            public static Windows.tagEMREXTFLOODFILL EMREXTFLOODFILL;

            public static Windows.tagEMRELLIPSE tagEMRELLIPSE;

            public static Windows.tagEMRELLIPSE TEMREllipse;

            public static Windows.tagEMRELLIPSE EMRELLIPSE;

            /// <summary>
            /// The rectangle record reuses the ellipse type, since both are defined by a bounding
            /// box.
            /// </summary>
            public static Windows.tagEMRELLIPSE EMRRectangle;

            public static Windows.tagEMRROUNDRECT tagEMRROUNDRECT;

            public static Windows.tagEMRROUNDRECT TEMRRoundRect;

            public static Windows.tagEMRROUNDRECT EMRROUNDRECT;

            public static Windows.tagEMRARC tagEMRARC;

            public static Windows.tagEMRARC TEMRArc;

            public static Windows.tagEMRARC EMRARC;

            /// <summary>
            /// Arc-to, chord and pie records share the arc type.
            /// </summary>
            public static Windows.tagEMRARC EMRArcTo;

            public static Windows.tagEMRARC EMRChord;

            public static Windows.tagEMRARC EMRPie;

            public static Windows.tagEMRANGLEARC tagEMRANGLEARC;

            public static Windows.tagEMRANGLEARC TEMRAngleArc;

            public static Windows.tagEMRANGLEARC EMRANGLEARC;

            public static Windows.tagEMRPOLYLINE tagEMRPOLYLINE;

            public static Windows.tagEMRPOLYLINE TEMRPolyline;

            public static Windows.tagEMRPOLYLINE EMRPOLYLINE;

            /// <summary>
            /// The Bezier, polygon and -To records reuse the polyline type, and the group with the
            /// 16 suffix repeats this pattern with its own type.
            /// </summary>
            public static Windows.tagEMRPOLYLINE EMRPolyBezier;

            public static Windows.tagEMRPOLYLINE EMRPolyGON;

            public static Windows.tagEMRPOLYLINE EMRPolyBezierTo;

            public static Windows.tagEMRPOLYLINE EMRPolyLineTo;

            public static Windows.tagEMRPOLYLINE16 tagEMRPOLYLINE16;

            public static Windows.tagEMRPOLYLINE16 TEMRPolyline16;

            public static Windows.tagEMRPOLYLINE16 EMRPOLYLINE16;

            public static Windows.tagEMRPOLYLINE16 EMRPolyBezier16;

            public static Windows.tagEMRPOLYLINE16 EMRPolygon16;

            public static Windows.tagEMRPOLYLINE16 EMRPolyBezierTo16;

            public static Windows.tagEMRPOLYLINE16 EMRPolyLineTo16;

            public static Windows.tagEMRPOLYDRAW tagEMRPOLYDRAW;

            public static Windows.tagEMRPOLYDRAW TEMRPolyDraw;

            public static Windows.tagEMRPOLYDRAW EMRPOLYDRAW;

            public static Windows.tagEMRPOLYDRAW16 tagEMRPOLYDRAW16;

            public static Windows.tagEMRPOLYDRAW16 TEMRPolyDraw16;

            public static Windows.tagEMRPOLYDRAW16 EMRPOLYDRAW16;

            public static Windows.tagEMRPOLYPOLYLINE tagEMRPOLYPOLYLINE;

            public static Windows.tagEMRPOLYPOLYLINE TEMRPolyPolyline;

            public static Windows.tagEMRPOLYPOLYLINE EMRPOLYPOLYLINE;

            public static Windows.tagEMRPOLYPOLYLINE EMRPolyPolygon;

            public static Windows.tagEMRPOLYPOLYLINE16 tagEMRPOLYPOLYLINE16;

            public static Windows.tagEMRPOLYPOLYLINE16 TEMRPolyPolyline16;

            public static Windows.tagEMRPOLYPOLYLINE16 EMRPOLYPOLYLINE16;

            public static Windows.tagEMRPOLYPOLYLINE16 EMRPolyPolygon16;

            public static Windows.tagEMRINVERTRGN tagEMRINVERTRGN;

            public static Windows.tagEMRINVERTRGN TEMRInvertRgn;

            public static Windows.tagEMRINVERTRGN EMRINVERTRGN;

            /// <summary>
            /// The paint-region record reuses the invert-region type.
            /// </summary>
            public static Windows.tagEMRINVERTRGN EMRPaintRgn;

            public static Windows.tagEMRFILLRGN tagEMRFILLRGN;

            public static Windows.tagEMRFILLRGN TEMRFillRgn;

            public static Windows.tagEMRFILLRGN EMRFILLRGN;

            public static Windows.tagEMRFRAMERGN tagEMRFRAMERGN;

            public static Windows.tagEMRFRAMERGN TEMRFrameRgn;

            public static Windows.tagEMRFRAMERGN EMRFRAMERGN;

            public static Windows.tagEMRGRADIENTFILL tagEMRGRADIENTFILL;

            public static Windows.tagEMRGRADIENTFILL TEMGradientFill;

            public static Windows.tagEMRGRADIENTFILL EMRGRADIENTFILL;

            public static Windows.tagEMREXTSELECTCLIPRGN tagEMREXTSELECTCLIPRGN;

            public static Windows.tagEMREXTSELECTCLIPRGN TEMRExtSelectClipRgn;

            public static Windows.tagEMREXTSELECTCLIPRGN EMREXTSELECTCLIPRGN;

            public static Windows.tagEMREXTTEXTOUTA tagEMREXTTEXTOUTA;

            /// <summary>
            /// Here the T-prefixed name resolves to the A variant rather than to an unsuffixed
            /// type. The poly-text-out names below do the same, while TEMRExtCreateFontIndirect
            /// resolves to a W variant.
            /// </summary>
            public static Windows.tagEMREXTTEXTOUTA TEMRExtTextOut;

            public static Windows.tagEMREXTTEXTOUTA EMREXTTEXTOUTA;

            public static Windows.tagEMRPOLYTEXTOUTA tagEMRPOLYTEXTOUTA;

            public static Windows.tagEMRPOLYTEXTOUTA TEMRPolyTextOut;

            public static Windows.tagEMRPOLYTEXTOUTA EMRPOLYTEXTOUTA;

            public static Windows.tagEMRBITBLT tagEMRBITBLT;

            public static Windows.tagEMRBITBLT TEMRBitBlt;

            public static Windows.tagEMRBITBLT EMRBITBLT;

            public static Windows.tagEMRSTRETCHBLT tagEMRSTRETCHBLT;

            public static Windows.tagEMRSTRETCHBLT TEMRStretchBlt;

            public static Windows.tagEMRSTRETCHBLT EMRSTRETCHBLT;

            public static Windows.tagEMRMASKBLT tagEMRMASKBLT;

            public static Windows.tagEMRMASKBLT TEMRMaskBlt;

            public static Windows.tagEMRMASKBLT EMRMASKBLT;

            public static Windows.tagEMRPLGBLT tagEMRPLGBLT;

            public static Windows.tagEMRPLGBLT TEMRPLGBlt;

            public static Windows.tagEMRPLGBLT EMRPLGBLT;

            public static Windows.tagEMRSETDIBITSTODEVICE tagEMRSETDIBITSTODEVICE;

            public static Windows.tagEMRSETDIBITSTODEVICE TEMRSetDIBitsToDevice;

            public static Windows.tagEMRSETDIBITSTODEVICE EMRSETDIBITSTODEVICE;

            public static Windows.tagEMRSTRETCHDIBITS tagEMRSTRETCHDIBITS;

            public static Windows.tagEMRSTRETCHDIBITS TEMRStretchDIBits;

            public static Windows.tagEMRSTRETCHDIBITS EMRSTRETCHDIBITS;

            public static Windows.tagEMRALPHABLEND tagEMRALPHABLEND;

            public static Windows.tagEMRALPHABLEND TEMRAlphaBlend;

            public static Windows.tagEMRALPHABLEND EMRALPHABLEND;

            public static Windows.tagEMRTRANSPARENTBLT tagEMRTRANSPARENTBLT;

            public static Windows.tagEMRTRANSPARENTBLT TEMRTransparentBLT;

            public static Windows.tagEMRTRANSPARENTBLT EMRTRANSPARENTBLT;

            public static Windows.tagEMREXTCREATEFONTINDIRECTW tagEMREXTCREATEFONTINDIRECTW;

            public static Windows.tagEMREXTCREATEFONTINDIRECTW TEMRExtCreateFontIndirect;

            public static Windows.tagEMREXTCREATEFONTINDIRECTW EMREXTCREATEFONTINDIRECTW;

            public static Windows.tagEMRCREATEPALETTE tagEMRCREATEPALETTE;

            public static Windows.tagEMRCREATEPALETTE TEMRCreatePalette;

            public static Windows.tagEMRCREATEPALETTE EMRCREATEPALETTE;

            public static Windows.tagEMRCREATECOLORSPACE tagEMRCREATECOLORSPACE;

            public static Windows.tagEMRCREATECOLORSPACE TEMRCreateColorSpace;

            public static Windows.tagEMRCREATECOLORSPACE EMRCREATECOLORSPACE;

            public static Windows.tagEMRCREATEPEN tagEMRCREATEPEN;

            public static Windows.tagEMRCREATEPEN TEMRCreatePen;

            public static Windows.tagEMRCREATEPEN EMRCREATEPEN;

            public static Windows.tagEMREXTCREATEPEN tagEMREXTCREATEPEN;

            public static Windows.tagEMREXTCREATEPEN TEMRExtCreatePen;

            public static Windows.tagEMREXTCREATEPEN EMREXTCREATEPEN;

            public static Windows.tagEMRCREATEBRUSHINDIRECT tagEMRCREATEBRUSHINDIRECT;

            public static Windows.tagEMRCREATEBRUSHINDIRECT TEMRCreateBrushIndirect;

            public static Windows.tagEMRCREATEBRUSHINDIRECT EMRCREATEBRUSHINDIRECT;

            public static Windows.tagEMRCREATEMONOBRUSH tagEMRCREATEMONOBRUSH;

            public static Windows.tagEMRCREATEMONOBRUSH TEMRCreateMonoBrush;

            public static Windows.tagEMRCREATEMONOBRUSH EMRCREATEMONOBRUSH;

            public static Windows.tagEMRCREATEDIBPATTERNBRUSHPT tagEMRCREATEDIBPATTERNBRUSHPT;

            public static Windows.tagEMRCREATEDIBPATTERNBRUSHPT TEMRCreateDIBPatternBrushPt;

            public static Windows.tagEMRCREATEDIBPATTERNBRUSHPT EMRCREATEDIBPATTERNBRUSHPT;

            public static Windows.tagEMRFORMAT tagEMRFORMAT;

            public static Windows.tagEMRFORMAT TEMRFormat;

            public static Windows.tagEMRFORMAT EMRFORMAT;

            public static Windows.tagEMRGLSRECORD tagEMRGLSRECORD;

            public static Windows.tagEMRGLSRECORD TEMRGLSRecord;

            public static Windows.tagEMRGLSRECORD EMRGLSRECORD;

            public static Windows.tagEMRGLSBOUNDEDRECORD tagEMRGLSBOUNDEDRECORD;

            public static Windows.tagEMRGLSBOUNDEDRECORD TEMRGLSBoundedRecord;

            public static Windows.tagEMRGLSBOUNDEDRECORD EMRGLSBOUNDEDRECORD;

            public static Windows.tagEMRPIXELFORMAT tagEMRPIXELFORMAT;

            public static Windows.tagEMRPIXELFORMAT TEMRPixelFormat;

            public static Windows.tagEMRPIXELFORMAT EMRPIXELFORMAT;

            public static Windows._POINTFLOAT _POINTFLOAT;

            public static Windows._POINTFLOAT TPointFloat;

            public static Windows._POINTFLOAT POINTFLOAT;

            public static Windows._GLYPHMETRICSFLOAT _GLYPHMETRICSFLOAT;

            public static Windows._GLYPHMETRICSFLOAT TGlyphMetricsFloat;

            public static Windows._GLYPHMETRICSFLOAT GLYPHMETRICSFLOAT;

            public static Windows.tagLAYERPLANEDESCRIPTOR tagLAYERPLANEDESCRIPTOR;

            public static Windows.tagLAYERPLANEDESCRIPTOR TLayerPlaneDescriptor;

            public static Windows.tagLAYERPLANEDESCRIPTOR LAYERPLANEDESCRIPTOR;

            public static Windows._WGLSWAP _WGLSWAP;

            public static Windows._WGLSWAP TWGLSwap;

            public static Windows._WGLSWAP WGLSWAP;

            /// <summary>
            /// The window-procedure delegate that SetWindowLong takes. The callback names that
            /// follow (dialog, timer, hooks, enumeration) are each a delegate type of their own.
            /// </summary>
            public static Windows.TFNWndProc TFNWndProc;

            public static Windows.TFNDlgProc TFNDlgProc;

            public static Windows.TFNTimerProc TFNTimerProc;

            public static Windows.TFNGrayStringProc TFNGrayStringProc;

            public static Windows.TFNWndEnumProc TFNWndEnumProc;

            public static Windows.TFNSendAsyncProc TFNSendAsyncProc;

            public static Windows.TFNDrawStateProc TFNDrawStateProc;

            public static Windows.TFNHookProc TFNHookProc;

            public static Windows.TFNMsgHookProc TFNMsgHookProc;

            public static Windows.TFNPropEnumProc TFNPropEnumProc;

            public static Windows.TFNPropEnumProcEx TFNPropEnumProcEx;

            public static Windows.TFNEditWordBreakProc TFNEditWordBreakProc;

            public static Windows.TFNNameEnumProc TFNNameEnumProc;

            /// <summary>
            /// Window-station and desktop enumeration share TFNNameEnumProc with the name
            /// enumerator, so one delegate type serves all three.
            /// </summary>
            public static Windows.TFNNameEnumProc TFNWinStaEnumProc;

            public static Windows.TFNNameEnumProc TFNDeskTopEnumProc;

            public static Windows.tagCREATESTRUCT tagCREATESTRUCT;

            public static Windows.tagCREATESTRUCTA tagCREATESTRUCTA;

            public static Windows.tagCREATESTRUCTW tagCREATESTRUCTW;

            public static Windows.tagCREATESTRUCT TCreateStruct;

            public static Windows.tagCREATESTRUCTA TCreateStructA;

            public static Windows.tagCREATESTRUCTW TCreateStructW;

            public static Windows.tagCREATESTRUCT CREATESTRUCT;

            public static Windows.tagCREATESTRUCTA CREATESTRUCTA;

            public static Windows.tagCREATESTRUCTW CREATESTRUCTW;

            public static Windows.tagCBT_CREATEWNDA tagCBT_CREATEWNDA;

            /// <summary>
            /// The T and plain names resolve to the A variant here, since no unsuffixed type is
            /// listed for this record.
            /// </summary>
            public static Windows.tagCBT_CREATEWNDA TCBTCreateWnd;

            public static Windows.tagCBT_CREATEWNDA CBT_CREATEWND;

            public static Windows.tagCBTACTIVATESTRUCT tagCBTACTIVATESTRUCT;

            public static Windows.tagCBTACTIVATESTRUCT TCBTActivateStruct;

            public static Windows.tagCBTACTIVATESTRUCT CBTACTIVATESTRUCT;

            public static Windows.tagEVENTMSG tagEVENTMSG;

            public static Windows.tagEVENTMSG TEventMsg;

            public static Windows.tagEVENTMSG EVENTMSG;

            public static Windows.tagCWPSTRUCT tagCWPSTRUCT;

            public static Windows.tagCWPSTRUCT TCWPStruct;

            public static Windows.tagCWPSTRUCT CWPSTRUCT;

            public static Windows.tagCWPRETSTRUCT tagCWPRETSTRUCT;

            public static Windows.tagCWPRETSTRUCT TCWPRetStruct;

            public static Windows.tagCWPRETSTRUCT CWPRETSTRUCT;

            public static Windows.tagDEBUGHOOKINFO tagDEBUGHOOKINFO;

            public static Windows.tagDEBUGHOOKINFO TDebugHookInfo;

            public static Windows.tagDEBUGHOOKINFO DEBUGHOOKINFO;

            public static Windows.tagMOUSEHOOKSTRUCT tagMOUSEHOOKSTRUCT;

            public static Windows.tagMOUSEHOOKSTRUCT TMouseHookStruct;

            public static Windows.tagMOUSEHOOKSTRUCT MOUSEHOOKSTRUCT;

            public static Windows.tagHARDWAREHOOKSTRUCT tagHARDWAREHOOKSTRUCT;

            public static Windows.tagHARDWAREHOOKSTRUCT THardwareHookStruct;

            public static Windows.tagHARDWAREHOOKSTRUCT HARDWAREHOOKSTRUCT;

            /// <summary>
            /// A byte array with no fixed length in its type. The native keyboard-state functions
            /// read and write 256 bytes, one per virtual key, so an array meant for them needs that
            /// length.
            /// </summary>
            public static byte[] TKeyboardState;

            public static Windows.tagMOUSEMOVEPOINT tagMOUSEMOVEPOINT;

            public static Windows.tagMOUSEMOVEPOINT TMouseMovePoint;

            public static Windows.tagMOUSEMOVEPOINT MOUSEMOVEPOINT;

            public static Windows.tagUSEROBJECTFLAGS tagUSEROBJECTFLAGS;

            public static Windows.tagUSEROBJECTFLAGS TUserObjectFlags;

            public static Windows.tagUSEROBJECTFLAGS USEROBJECTFLAGS;

            public static Windows.tagWNDCLASSEX tagWNDCLASSEX;

            public static Windows.tagWNDCLASSEXA tagWNDCLASSEXA;

            public static Windows.tagWNDCLASSEXW tagWNDCLASSEXW;

            public static Windows.tagWNDCLASSEX TWndClassEx;

            public static Windows.tagWNDCLASSEXA TWndClassExA;

            public static Windows.tagWNDCLASSEXW TWndClassExW;

            public static Windows.tagWNDCLASSEX WNDCLASSEX;

            public static Windows.tagWNDCLASSEXA WNDCLASSEXA;

            public static Windows.tagWNDCLASSEXW WNDCLASSEXW;

            /// <summary>
            /// The class record RegisterClass takes. TWndClassInfo, listed further down, is the
            /// record GetClassInfo fills, so the two imports use different types even though both
            /// describe a window class.
            /// </summary>
            public static Windows.tagWNDCLASS tagWNDCLASS;

            public static Windows.tagWNDCLASSA tagWNDCLASSA;

            public static Windows.tagWNDCLASSW tagWNDCLASSW;

            public static Windows.tagWNDCLASS TWndClass;

            public static Windows.tagWNDCLASSA TWndClassA;

            public static Windows.tagWNDCLASSW TWndClassW;

            public static Windows.tagWNDCLASS WNDCLASS;

            public static Windows.tagWNDCLASSA WNDCLASSA;

            public static Windows.tagWNDCLASSW WNDCLASSW;

            public static Windows.tagMSG tagMSG;

            public static Windows.tagMSG TMsg;

            public static Windows.tagMSG MSG;

            public static Windows.tagMINMAXINFO tagMINMAXINFO;

            public static Windows.tagMINMAXINFO TMinMaxInfo;

            public static Windows.tagMINMAXINFO MINMAXINFO;

            public static Windows.tagCOPYDATASTRUCT tagCOPYDATASTRUCT;

            public static Windows.tagCOPYDATASTRUCT TCopyDataStruct;

            public static Windows.tagCOPYDATASTRUCT COPYDATASTRUCT;

            public static Windows.tagMDINEXTMENU tagMDINEXTMENU;

            public static Windows.tagMDINEXTMENU TMDINextMenu;

            public static Windows.tagMDINEXTMENU MDINEXTMENU;

            public static Windows.tagWINDOWPOS tagWINDOWPOS;

            public static Windows.tagWINDOWPOS TWindowPos;

            public static Windows.tagWINDOWPOS WINDOWPOS;

            public static Windows.tagNCCALCSIZE_PARAMS tagNCCALCSIZE_PARAMS;

            public static Windows.tagNCCALCSIZE_PARAMS TNCCalcSizeParams;

            public static Windows.tagNCCALCSIZE_PARAMS NCCALCSIZE_PARAMS;

            public static Windows.tagTRACKMOUSEEVENT tagTRACKMOUSEEVENT;

            public static Windows.tagTRACKMOUSEEVENT TTrackMouseEvent;

            public static Windows.tagACCEL tagACCEL;

            public static Windows.tagACCEL TAccel;

            public static Windows.tagACCEL ACCEL;

            public static Windows.tagPAINTSTRUCT tagPAINTSTRUCT;

            public static Windows.tagPAINTSTRUCT TPaintStruct;

            public static Windows.tagPAINTSTRUCT PAINTSTRUCT;

            public static Windows.tagWINDOWPLACEMENT tagWINDOWPLACEMENT;

            public static Windows.tagWINDOWPLACEMENT TWindowPlacement;

            public static Windows.tagWINDOWPLACEMENT WINDOWPLACEMENT;

            public static Windows.tagNMHDR tagNMHDR;

            public static Windows.tagNMHDR TNMHdr;

            public static Windows.tagNMHDR NMHDR;

            public static Windows.tagSTYLESTRUCT tagSTYLESTRUCT;

            public static Windows.tagSTYLESTRUCT TStyleStruct;

            public static Windows.tagSTYLESTRUCT STYLESTRUCT;

            public static Windows.TOwnerDrawState TOwnerDrawState;

            public static Windows.tagMEASUREITEMSTRUCT tagMEASUREITEMSTRUCT;

            public static Windows.tagMEASUREITEMSTRUCT TMeasureItemStruct;

            public static Windows.tagMEASUREITEMSTRUCT MEASUREITEMSTRUCT;

            public static Windows.tagDRAWITEMSTRUCT tagDRAWITEMSTRUCT;

            public static Windows.tagDRAWITEMSTRUCT TDrawItemStruct;

            public static Windows.tagDRAWITEMSTRUCT DRAWITEMSTRUCT;

            public static Windows.tagDELETEITEMSTRUCT tagDELETEITEMSTRUCT;

            public static Windows.tagDELETEITEMSTRUCT TDeleteItemStruct;

            public static Windows.tagDELETEITEMSTRUCT DELETEITEMSTRUCT;

            public static Windows.tagCOMPAREITEMSTRUCT tagCOMPAREITEMSTRUCT;

            public static Windows.tagCOMPAREITEMSTRUCT TCompareItemStruct;

            public static Windows.tagCOMPAREITEMSTRUCT COMPAREITEMSTRUCT;

            public static Windows.tagBROADCASTSYSMSG tagBROADCASTSYSMSG;

            public static Windows.tagBROADCASTSYSMSG TBroadcastSysMsg;

            public static Windows.tagBROADCASTSYSMSG BROADCASTSYSMSG;

            public static IntPtr HDEVNOTIFY;

            /// <summary>
            /// GetClassInfo's out record, with TWndClassInfoEx beside it as the extended form.
            /// </summary>
            public static Windows.TWndClassInfo TWndClassInfo;

            public static Windows.TWndClassInfoEx TWndClassInfoEx;

            public static Windows.tagCLIENTCREATESTRUCT tagCLIENTCREATESTRUCT;

            public static Windows.tagCLIENTCREATESTRUCT TClientCreateStruct;

            public static Windows.tagCLIENTCREATESTRUCT CLIENTCREATESTRUCT;

            public static Windows.FLASHWINFO FLASHWINFO;

            public static Windows.FLASHWINFO TFlashWInfo;

            public static Windows.DLGTEMPLATE DLGTEMPLATE;

            public static Windows.DLGTEMPLATE TDlgTemplate;

            public static Windows.DLGITEMTEMPLATE DLGITEMTEMPLATE;

            public static Windows.DLGITEMTEMPLATE TDlgItemTemplate;

            public static Windows.tagMOUSEINPUT tagMOUSEINPUT;

            public static Windows.tagMOUSEINPUT TMouseInput;

            public static Windows.tagKEYBDINPUT tagKEYBDINPUT;

            public static Windows.tagKEYBDINPUT TKeybdInput;

            public static Windows.tagHARDWAREINPUT tagHARDWAREINPUT;

            public static Windows.tagHARDWAREINPUT THardwareInput;

            public static Windows.tagINPUT tagINPUT;

            public static Windows.tagINPUT TInput;

            public static Windows.tagLASTINPUTINFO tagLASTINPUTINFO;

            public static Windows.tagLASTINPUTINFO TLastInputInfo;

            public static Windows.tagTPMPARAMS tagTPMPARAMS;

            public static Windows.tagTPMPARAMS TTPMParams;

            public static Windows.tagTPMPARAMS TPMPARAMS;

            public static Windows.tagMENUINFO tagMENUINFO;

            public static Windows.tagMENUINFO TMenuInfo;

            public static Windows.tagMENUGETOBJECTINFO tagMENUGETOBJECTINFO;

            public static Windows.tagMENUGETOBJECTINFO TMenuGetObjectInfo;

            public static Windows.tagMENUITEMINFO tagMENUITEMINFO;

            public static Windows.tagMENUITEMINFOA tagMENUITEMINFOA;

            public static Windows.tagMENUITEMINFOW tagMENUITEMINFOW;

            public static Windows.tagMENUITEMINFO TMenuItemInfo;

            public static Windows.tagMENUITEMINFOA TMenuItemInfoA;

            public static Windows.tagMENUITEMINFOW TMenuItemInfoW;

            public static Windows.tagMENUITEMINFO MENUITEMINFO;

            public static Windows.tagMENUITEMINFOA MENUITEMINFOA;

            public static Windows.tagMENUITEMINFOW MENUITEMINFOW;

            public static Windows.tagDROPSTRUCT tagDROPSTRUCT;

            public static Windows.tagDROPSTRUCT TDropStruct;

            public static Windows.tagDROPSTRUCT DROPSTRUCT;

            public static Windows.tagDRAWTEXTPARAMS tagDRAWTEXTPARAMS;

            public static Windows.tagDRAWTEXTPARAMS TDrawTextParams;

            public static Windows.tagDRAWTEXTPARAMS DRAWTEXTPARAMS;

            public static Windows.tagHELPINFO tagHELPINFO;

            public static Windows.tagHELPINFO THelpInfo;

            public static Windows.tagHELPINFO HELPINFO;

            public static Windows.TPRMsgBoxCallback TPRMsgBoxCallback;

            public static Windows.tagMSGBOXPARAMS tagMSGBOXPARAMS;

            public static Windows.tagMSGBOXPARAMSA tagMSGBOXPARAMSA;

            public static Windows.tagMSGBOXPARAMSW tagMSGBOXPARAMSW;

            public static Windows.tagMSGBOXPARAMS TMsgBoxParams;

            public static Windows.tagMSGBOXPARAMSA TMsgBoxParamsA;

            public static Windows.tagMSGBOXPARAMSW TMsgBoxParamsW;

            public static Windows.tagMSGBOXPARAMS MSGBOXPARAMS;

            public static Windows.tagMSGBOXPARAMSA MSGBOXPARAMSA;

            public static Windows.tagMSGBOXPARAMSW MSGBOXPARAMSW;

            public static Windows.MENUITEMTEMPLATEHEADER MENUITEMTEMPLATEHEADER;

            public static Windows.MENUITEMTEMPLATEHEADER TMenuItemTemplateHeader;

            public static Windows.MENUITEMTEMPLATE MENUITEMTEMPLATE;

            public static Windows.MENUITEMTEMPLATE TMenuItemTemplate;

            public static Windows._ICONINFO _ICONINFO;

            public static Windows._ICONINFO TIconInfo;

            public static Windows._ICONINFO ICONINFO;

            public static Windows.tagCURSORSHAPE tagCURSORSHAPE;

            public static Windows.tagCURSORSHAPE TCursorShape;

            public static Windows.tagCURSORSHAPE CURSORSHAPE;

            public static Windows.tagSCROLLINFO tagSCROLLINFO;

            public static Windows.tagSCROLLINFO TScrollInfo;

            public static Windows.tagSCROLLINFO SCROLLINFO;

            public static Windows.tagMDICREATESTRUCT tagMDICREATESTRUCT;

            public static Windows.tagMDICREATESTRUCTA tagMDICREATESTRUCTA;

            public static Windows.tagMDICREATESTRUCTW tagMDICREATESTRUCTW;

            public static Windows.tagMDICREATESTRUCT TMDICreateStruct;

            public static Windows.tagMDICREATESTRUCTA TMDICreateStructA;

            public static Windows.tagMDICREATESTRUCTW TMDICreateStructW;

            public static Windows.tagMDICREATESTRUCT MDICREATESTRUCT;

            public static Windows.tagMDICREATESTRUCTA MDICREATESTRUCTA;

            public static Windows.tagMDICREATESTRUCTW MDICREATESTRUCTW;

            public static Windows.tagMULTIKEYHELP tagMULTIKEYHELP;

            public static Windows.tagMULTIKEYHELPA tagMULTIKEYHELPA;

            public static Windows.tagMULTIKEYHELPW tagMULTIKEYHELPW;

            public static Windows.tagMULTIKEYHELP TMultiKeyHelp;

            public static Windows.tagMULTIKEYHELPA TMultiKeyHelpA;

            public static Windows.tagMULTIKEYHELPW TMultiKeyHelpW;

            public static Windows.tagMULTIKEYHELP MULTIKEYHELP;

            public static Windows.tagMULTIKEYHELPA MULTIKEYHELPA;

            public static Windows.tagMULTIKEYHELPW MULTIKEYHELPW;

            public static Windows.tagHELPWININFO tagHELPWININFO;

            public static Windows.tagHELPWININFOA tagHELPWININFOA;

            public static Windows.tagHELPWININFOW tagHELPWININFOW;

            public static Windows.tagHELPWININFO THelpWinInfo;

            public static Windows.tagHELPWININFOA THelpWinInfoA;

            public static Windows.tagHELPWININFOW THelpWinInfoW;

            public static Windows.tagHELPWININFO HELPWININFO;

            public static Windows.tagHELPWININFOA HELPWININFOA;

            public static Windows.tagHELPWININFOW HELPWININFOW;

            public static Windows._HHN_NOTIFY _HHN_NOTIFY;

            public static Windows._HHN_NOTIFY THHN_Notify;

            public static Windows._HHN_NOTIFY HHN_NOTIFY;

            public static Windows._HH_POPUP _HH_POPUP;

            public static Windows._HH_POPUP THH_Popup;

            public static Windows._HH_POPUP HH_POPUP;

            public static Windows._HH_AKLINK _HH_AKLINK;

            public static Windows._HH_AKLINK THH_AKLink;

            public static Windows._HH_AKLINK HH_AKLINK;

            public static Windows._HH_ENUM_IT _HH_ENUM_IT;

            public static Windows._HH_ENUM_IT THH_Enum_it;

            public static Windows._HH_ENUM_IT HH_ENUM_IT;

            public static Windows._HH_ENUM_CAT _HH_ENUM_CAT;

            public static Windows._HH_ENUM_CAT THH_Enum_Cat;

            public static Windows._HH_ENUM_CAT HH_ENUM_CAT;

            public static Windows._HH_SET_INFOTYPE _HH_SET_INFOTYPE;

            public static Windows._HH_SET_INFOTYPE THH_Set_Infotype;

            public static Windows._HH_SET_INFOTYPE HH_SET_INFOTYPE;

            public static Windows._HH_FTS_QUERY _HH_FTS_QUERY;

            public static Windows._HH_FTS_QUERY THH_Fts_Query;

            public static Windows._HH_FTS_QUERY HH_FTS_QUERY;

            public static Windows._HH_WINTYPE _HH_WINTYPE;

            public static Windows._HH_WINTYPE THH_WINTYPE;

            public static Windows._HH_WINTYPE HH_WINTYPE;

            public static Windows._HH_NTRACK _HH_NTRACK;

            public static Windows._HH_NTRACK THH_NTrack;

            public static Windows._HH_NTRACK HH_NTRACK;

            public static Windows.tagNONCLIENTMETRICS tagNONCLIENTMETRICS;

            public static Windows.tagNONCLIENTMETRICSA tagNONCLIENTMETRICSA;

            public static Windows.tagNONCLIENTMETRICSW tagNONCLIENTMETRICSW;

            public static Windows.tagNONCLIENTMETRICS TNonClientMetrics;

            public static Windows.tagNONCLIENTMETRICSA TNonClientMetricsA;

            public static Windows.tagNONCLIENTMETRICSW TNonClientMetricsW;

            public static Windows.tagNONCLIENTMETRICS NONCLIENTMETRICS;

            public static Windows.tagNONCLIENTMETRICSA NONCLIENTMETRICSA;

            public static Windows.tagNONCLIENTMETRICSW NONCLIENTMETRICSW;

            public static Windows.tagMINIMIZEDMETRICS tagMINIMIZEDMETRICS;

            public static Windows.tagMINIMIZEDMETRICS TMinimizedMetrics;

            public static Windows.tagMINIMIZEDMETRICS MINIMIZEDMETRICS;

            public static Windows.tagICONMETRICS tagICONMETRICS;

            public static Windows.tagICONMETRICSA tagICONMETRICSA;

            public static Windows.tagICONMETRICSW tagICONMETRICSW;

            public static Windows.tagICONMETRICS TIconMetrics;

            public static Windows.tagICONMETRICSA TIconMetricsA;

            public static Windows.tagICONMETRICSW TIconMetricsW;

            public static Windows.tagICONMETRICS ICONMETRICS;

            public static Windows.tagICONMETRICSA ICONMETRICSA;

            public static Windows.tagICONMETRICSW ICONMETRICSW;

            public static Windows.tagANIMATIONINFO tagANIMATIONINFO;

            public static Windows.tagANIMATIONINFO TAnimationInfo;

            public static Windows.tagANIMATIONINFO ANIMATIONINFO;

            public static Windows.tagSERIALKEYS tagSERIALKEYS;

            public static Windows.tagSERIALKEYSA tagSERIALKEYSA;

            public static Windows.tagSERIALKEYSW tagSERIALKEYSW;

            public static Windows.tagSERIALKEYS TSerialKeys;

            public static Windows.tagSERIALKEYSA TSerialKeysA;

            public static Windows.tagSERIALKEYSW TSerialKeysW;

            public static Windows.tagSERIALKEYS SERIALKEYS;

            public static Windows.tagSERIALKEYSA SERIALKEYSA;

            public static Windows.tagSERIALKEYSW SERIALKEYSW;

            public static Windows.tagHIGHCONTRAST tagHIGHCONTRAST;

            public static Windows.tagHIGHCONTRASTA tagHIGHCONTRASTA;

            public static Windows.tagHIGHCONTRASTW tagHIGHCONTRASTW;

            public static Windows.tagHIGHCONTRAST THighContrast;

            public static Windows.tagHIGHCONTRASTA THighContrastA;

            public static Windows.tagHIGHCONTRASTW THighContrastW;

            public static Windows.tagHIGHCONTRAST HIGHCONTRAST;

            public static Windows.tagHIGHCONTRASTA HIGHCONTRASTA;

            public static Windows.tagHIGHCONTRASTW HIGHCONTRASTW;

            public static Windows.tagFILTERKEYS tagFILTERKEYS;

            public static Windows.tagFILTERKEYS TFilterKeys;

            public static Windows.tagFILTERKEYS FILTERKEYS;

            public static Windows.tagSTICKYKEYS tagSTICKYKEYS;

            public static Windows.tagSTICKYKEYS TStickyKeys;

            public static Windows.tagSTICKYKEYS STICKYKEYS;

            public static Windows.tagMOUSEKEYS tagMOUSEKEYS;

            public static Windows.tagMOUSEKEYS TMouseKeys;

            public static Windows.tagMOUSEKEYS MOUSEKEYS;

            public static Windows.tagACCESSTIMEOUT tagACCESSTIMEOUT;

            public static Windows.tagACCESSTIMEOUT TAccessTimeout;

            public static Windows.tagACCESSTIMEOUT ACCESSTIMEOUT;

            public static Windows.tagSOUNDSENTRY tagSOUNDSENTRY;

            public static Windows.tagSOUNDSENTRYA tagSOUNDSENTRYA;

            public static Windows.tagSOUNDSENTRYW tagSOUNDSENTRYW;

            public static Windows.tagSOUNDSENTRY TSoundsEntry;

            public static Windows.tagSOUNDSENTRYA TSoundsEntryA;

            public static Windows.tagSOUNDSENTRYW TSoundsEntryW;

            public static Windows.tagSOUNDSENTRY SOUNDSENTRY;

            public static Windows.tagSOUNDSENTRYA SOUNDSENTRYA;

            public static Windows.tagSOUNDSENTRYW SOUNDSENTRYW;

            public static Windows.tagTOGGLEKEYS tagTOGGLEKEYS;

            public static Windows.tagTOGGLEKEYS TToggleKeys;

            public static Windows.tagTOGGLEKEYS TOGGLEKEYS;

            public static Windows.TFNWinEventProc TFNWinEventProc;

            public static Windows.tagGUITHREADINFO tagGUITHREADINFO;

            public static Windows.tagGUITHREADINFO TGUIThreadInfo;

            public static Windows.tagCURSORINFO tagCURSORINFO;

            public static Windows.tagCURSORINFO TCursorInfo;

            public static Windows.tagWINDOWINFO tagWINDOWINFO;

            public static Windows.tagWINDOWINFO TWindowInfo;

            public static Windows.tagTITLEBARINFO tagTITLEBARINFO;

            public static Windows.tagTITLEBARINFO TTitleBarInfo;

            public static Windows.tagMENUBARINFO tagMENUBARINFO;

            public static Windows.tagMENUBARINFO TMenuBarInfo;

            public static Windows.tagSCROLLBARINFO tagSCROLLBARINFO;

            public static Windows.tagSCROLLBARINFO TScrollBarInfo;

            public static Windows.tagCOMBOBOXINFO tagCOMBOBOXINFO;

            public static Windows.tagCOMBOBOXINFO TComboBoxInfo;

            public static Windows.tagALTTABINFO tagALTTABINFO;

            public static Windows.tagALTTABINFO TAltTabInfo;

            /// <summary>
            /// The code-page record GetCPInfo fills, under its three spellings.
            /// </summary>
            public static Windows._cpinfo _cpinfo;

            public static Windows._cpinfo TCPInfo;

            public static Windows._cpinfo CPINFO;

            public static Windows._numberfmt _numberfmt;

            public static Windows._numberfmtA _numberfmtA;

            public static Windows._numberfmtW _numberfmtW;

            public static Windows._numberfmt TNumberFmt;

            public static Windows._numberfmtA TNumberFmtA;

            public static Windows._numberfmtW TNumberFmtW;

            public static Windows._numberfmt NUMBERFMT;

            public static Windows._numberfmtA NUMBERFMTA;

            public static Windows._numberfmtW NUMBERFMTW;

            public static Windows._currencyfmt _currencyfmt;

            public static Windows._currencyfmtA _currencyfmtA;

            public static Windows._currencyfmtW _currencyfmtW;

            public static Windows._currencyfmt TCurrencyFmt;

            public static Windows._currencyfmtA TCurrencyFmtA;

            public static Windows._currencyfmtW TCurrencyFmtW;

            public static Windows._currencyfmt CURRENCYFMT;

            public static Windows._currencyfmtA CURRENCYFMTA;

            public static Windows._currencyfmtW CURRENCYFMTW;

            /// <summary>
            /// The callback type EnumSystemLocales takes. The code-page, date-format, time-format
            /// and calendar enumeration delegate types sit beside it.
            /// </summary>
            public static Windows.TFNLocaleEnumProc TFNLocaleEnumProc;

            public static Windows.TFNCodepageEnumProc TFNCodepageEnumProc;

            public static Windows.TFNDateFmtEnumProc TFNDateFmtEnumProc;

            public static Windows.TFNTimeFmtEnumProc TFNTimeFmtEnumProc;

            public static Windows.TFNCalInfoEnumProc TFNCalInfoEnumProc;

            public static Windows._COORD _COORD;

            public static Windows._COORD TCoord;

            public static Windows._COORD COORD;

            public static Windows._SMALL_RECT _SMALL_RECT;

            public static Windows._SMALL_RECT TSmallRect;

            public static Windows._SMALL_RECT SMALL_RECT;

            public static Windows._KEY_EVENT_RECORD _KEY_EVENT_RECORD;

            public static Windows._KEY_EVENT_RECORD TKeyEventRecord;

            public static Windows._KEY_EVENT_RECORD KEY_EVENT_RECORD;

            public static Windows._MOUSE_EVENT_RECORD _MOUSE_EVENT_RECORD;

            public static Windows._MOUSE_EVENT_RECORD TMouseEventRecord;

            public static Windows._MOUSE_EVENT_RECORD MOUSE_EVENT_RECORD;

            public static Windows._WINDOW_BUFFER_SIZE_RECORD _WINDOW_BUFFER_SIZE_RECORD;

            public static Windows._WINDOW_BUFFER_SIZE_RECORD TWindowBufferSizeRecord;

            public static Windows._WINDOW_BUFFER_SIZE_RECORD WINDOW_BUFFER_SIZE_RECORD;

            public static Windows._MENU_EVENT_RECORD _MENU_EVENT_RECORD;

            public static Windows._MENU_EVENT_RECORD TMenuEventRecord;

            public static Windows._MENU_EVENT_RECORD MENU_EVENT_RECORD;

            public static Windows._FOCUS_EVENT_RECORD _FOCUS_EVENT_RECORD;

            public static Windows._FOCUS_EVENT_RECORD TFocusEventRecord;

            public static Windows._FOCUS_EVENT_RECORD FOCUS_EVENT_RECORD;

            public static Windows._INPUT_RECORD _INPUT_RECORD;

            public static Windows._INPUT_RECORD TInputRecord;

            public static Windows._INPUT_RECORD INPUT_RECORD;

            public static Windows._CHAR_INFO _CHAR_INFO;

            public static Windows._CHAR_INFO TCharInfo;

            public static Windows._CHAR_INFO CHAR_INFO;

            public static Windows._CONSOLE_SCREEN_BUFFER_INFO _CONSOLE_SCREEN_BUFFER_INFO;

            public static Windows._CONSOLE_SCREEN_BUFFER_INFO TConsoleScreenBufferInfo;

            public static Windows._CONSOLE_SCREEN_BUFFER_INFO CONSOLE_SCREEN_BUFFER_INFO;

            public static Windows._CONSOLE_CURSOR_INFO _CONSOLE_CURSOR_INFO;

            public static Windows._CONSOLE_CURSOR_INFO TConsoleCursorInfo;

            public static Windows._CONSOLE_CURSOR_INFO CONSOLE_CURSOR_INFO;

            public static Windows.TFNHandlerRoutine TFNHandlerRoutine;

            public static Windows.tagVS_FIXEDFILEINFO tagVS_FIXEDFILEINFO;

            public static Windows.tagVS_FIXEDFILEINFO TVSFixedFileInfo;

            public static Windows.tagVS_FIXEDFILEINFO VS_FIXEDFILEINFO;

            public static Windows.val_context val_context;

            public static Windows.val_context TValContext;

            public static Windows.pvalue pvalue;

            public static Windows.pvalueA pvalueA;

            public static Windows.pvalueW pvalueW;

            public static Windows.pvalue TPValue;

            public static Windows.pvalueA TPValueA;

            public static Windows.pvalueW TPValueW;

            public static Windows.TFNQueryHandler TFNQueryHandler;

            public static Windows.provider_info provider_info;

            public static Windows.provider_info TProviderInfo;

            /// <summary>
            /// REG_PROVIDER and TRegProvider are extra spellings for provider_info.
            /// </summary>
            public static Windows.provider_info REG_PROVIDER;

            public static Windows.provider_info TRegProvider;

            public static Windows.value_ent value_ent;

            public static Windows.value_entA value_entA;

            public static Windows.value_entW value_entW;

            public static Windows.value_ent TValueEnt;

            public static Windows.value_entA TValueEntA;

            public static Windows.value_entW TValueEntW;

            /// <summary>
            /// VALENT and TValEnt both resolve to value_ent, the unsuffixed variant.
            /// </summary>
            public static Windows.value_ent VALENT;

            public static Windows.value_entA VALENTA;

            public static Windows.value_entW VALENTW;

            public static Windows.value_ent TValEnt;

            public static Windows._NETRESOURCE _NETRESOURCE;

            public static Windows._NETRESOURCEA _NETRESOURCEA;

            public static Windows._NETRESOURCEW _NETRESOURCEW;

            public static Windows._NETRESOURCE TNetResource;

            public static Windows._NETRESOURCEA TNetResourceA;

            public static Windows._NETRESOURCEW TNetResourceW;

            public static Windows._NETRESOURCE NETRESOURCE;

            public static Windows._NETRESOURCEA NETRESOURCEA;

            public static Windows._NETRESOURCEW NETRESOURCEW;

            public static Windows._CONNECTDLGSTRUCTA _CONNECTDLGSTRUCTA;

            /// <summary>
            /// Only the A form of the connect-dialog record is listed, and both the T and plain
            /// names resolve to it.
            /// </summary>
            public static Windows._CONNECTDLGSTRUCTA TConnectDlgStruct;

            public static Windows._CONNECTDLGSTRUCTA CONNECTDLGSTRUCT;

            public static Windows._DISCDLGSTRUCT _DISCDLGSTRUCT;

            public static Windows._DISCDLGSTRUCTA _DISCDLGSTRUCTA;

            public static Windows._DISCDLGSTRUCTW _DISCDLGSTRUCTW;

            public static Windows._DISCDLGSTRUCT TDiscDlgStruct;

            public static Windows._DISCDLGSTRUCTA TDiscDlgStructA;

            public static Windows._DISCDLGSTRUCTW TDiscDlgStructW;

            public static Windows._DISCDLGSTRUCT DISCDLGSTRUCT;

            public static Windows._DISCDLGSTRUCTA DISCDLGSTRUCTA;

            public static Windows._DISCDLGSTRUCTW DISCDLGSTRUCTW;

            public static Windows._UNIVERSAL_NAME_INFO _UNIVERSAL_NAME_INFO;

            public static Windows._UNIVERSAL_NAME_INFOA _UNIVERSAL_NAME_INFOA;

            public static Windows._UNIVERSAL_NAME_INFOW _UNIVERSAL_NAME_INFOW;

            public static Windows._UNIVERSAL_NAME_INFO TUniversalNameInfo;

            public static Windows._UNIVERSAL_NAME_INFOA TUniversalNameInfoA;

            public static Windows._UNIVERSAL_NAME_INFOW TUniversalNameInfoW;

            public static Windows._UNIVERSAL_NAME_INFO UNIVERSAL_NAME_INFO;

            public static Windows._UNIVERSAL_NAME_INFOA UNIVERSAL_NAME_INFOA;

            public static Windows._UNIVERSAL_NAME_INFOW UNIVERSAL_NAME_INFOW;

            public static Windows._REMOTE_NAME_INFO _REMOTE_NAME_INFO;

            public static Windows._REMOTE_NAME_INFOA _REMOTE_NAME_INFOA;

            public static Windows._REMOTE_NAME_INFOW _REMOTE_NAME_INFOW;

            public static Windows._REMOTE_NAME_INFO TRemoteNameInfo;

            public static Windows._REMOTE_NAME_INFOA TRemoteNameInfoA;

            public static Windows._REMOTE_NAME_INFOW TRemoteNameInfoW;

            public static Windows._REMOTE_NAME_INFO REMOTE_NAME_INFO;

            public static Windows._REMOTE_NAME_INFOA REMOTE_NAME_INFOA;

            public static Windows._REMOTE_NAME_INFOW REMOTE_NAME_INFOW;

            public static Windows._NETINFOSTRUCT _NETINFOSTRUCT;

            public static Windows._NETINFOSTRUCT TNetInfoStruct;

            public static Windows._NETINFOSTRUCT NETINFOSTRUCT;

            public static Windows.TFNGetProfilePath TFNGetProfilePath;

            public static Windows.TFNReconcileProfile TFNReconcileProfile;

            public static Windows.TFNProcessPolicies TFNProcessPolicies;

            public static Windows._NETCONNECTINFOSTRUCT _NETCONNECTINFOSTRUCT;

            public static Windows._NETCONNECTINFOSTRUCT TNetConnectInfoStruct;

            public static Windows._NETCONNECTINFOSTRUCT NETCONNECTINFOSTRUCT;

            /// <summary>
            /// The DDE records close the list with two spellings each: the uppercase name and a
            /// T-prefixed one.
            /// </summary>
            public static Windows.DDEACK DDEACK;

            public static Windows.DDEACK TDDEAck;

            public static Windows.DDEADVISE DDEADVISE;

            public static Windows.DDEADVISE TDDEAdvise;

            public static Windows.DDEDATA DDEDATA;

            public static Windows.DDEDATA TDDEData;

            public static Windows.DDEPOKE DDEPOKE;

            public static Windows.DDEPOKE TDDEPoke;
        }
    }
}
