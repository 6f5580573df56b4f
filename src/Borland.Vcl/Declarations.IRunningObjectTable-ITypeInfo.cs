/*
 * Declares COM interfaces for managed code: running-object registration, byte streams, frame-site
 * message filtering, property pages, marshaling info, error info and type-library reflection, plus
 * one managed stream-persistence interface. Every ComImport interface here derives only from
 * IUnknown, so the runtime maps its methods to vtable slots by declaration order. Each of their
 * methods uses PreserveSig, which returns the raw HRESULT as an int instead of throwing. Several
 * calls return a cookie or pointer that must go to a later call: Register to Revoke,
 * PreMessageFilter to PostMessageFilter, and the ITypeInfo descriptor getters to their Release
 * counterparts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl;

#pragma warning disable

/// <summary>
/// Keep these methods in their current order: the runtime binds them by position to the vtable
/// slots that follow the three IUnknown methods, so reordering would call the wrong native
/// function.
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("00000010-0000-0000-C000-000000000046")]
public interface IRunningObjectTable
{
    /// <summary>
    /// dwRegister receives the cookie that identifies this registration in later Revoke and
    /// NoteChangeTime calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Register(int grfFlags, [MarshalAs(UnmanagedType.IUnknown)] object unkObject, [MarshalAs(UnmanagedType.Interface)] IMoniker mkObjectName, out int dwRegister);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Revoke(int dwRegister);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int IsRunning([MarshalAs(UnmanagedType.Interface)] IMoniker mkObjectName);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetObject([MarshalAs(UnmanagedType.Interface)] IMoniker mkObjectName, [MarshalAs(UnmanagedType.Interface)] out object unkObject);

    /// <summary>
    /// [In] ref passes the FILETIME by pointer and does not copy it back after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int NoteChangeTime(int dwRegister, [In] ref _FILETIME filetime);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetTimeOfLastChange([MarshalAs(UnmanagedType.Interface)] IMoniker mkObjectName, out _FILETIME filetime);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int EnumRunning(out IEnumMoniker enumMoniker);
}

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
public interface ISequentialStream
{
    /// <summary>
    /// SizeParamIndex = 1 makes the marshaler transfer cb elements of pv. pcbRead is a raw pointer
    /// rather than out int, so the count goes to native memory that the caller supplies.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Read([Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, nint pcbRead);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Write([In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, nint pcbWritten);
}

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("742B0E01-14E6-101B-914E-00AA00300CAB")]
public interface ISimpleFrameSite
{
    /// <summary>
    /// The Cookie produced here is the value that PostMessageFilter takes as input for the same
    /// message.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int PreMessageFilter([HWND] uint wnd, int msg, int wp, int lp, out int res, out int Cookie);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int PostMessageFilter([HWND] uint wnd, int msg, int wp, int lp, out int res, int Cookie);
}

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("B196B28B-BAB4-101A-B69C-00AA00341D07")]
public interface ISpecifyPropertyPages
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetPages(out tagCAUUID pages);
}

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("00000018-0000-0000-C000-000000000046")]
public interface IStdMarshalInfo
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetClassForHandler(int dwDestContext, nint pvDestContext, out Guid clsid);
}

/// <summary>
/// Read and Write are declared again here instead of inheriting from ISequentialStream, because COM
/// interop interface inheritance adds no base methods to the vtable layout. Removing them would
/// shift every later slot.
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("0000000C-0000-0000-C000-000000000046")]
public interface IStream
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Read([Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, nint pcbRead);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Write([In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, nint pcbWritten);

    /// <summary>
    /// libNewPosition is a pointer, like cbRead and cbWritten in CopyTo, so the result is written
    /// to memory the caller supplies rather than returned through an out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Seek(long dlibMove, int dwOrigin, nint libNewPosition);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int SetSize(long libNewSize);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int CopyTo(IStream stm, long cb, nint cbRead, nint cbWritten);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Commit(int grfCommitFlags);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Revert();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int LockRegion(long libOffset, long cb, int dwLockType);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int UnlockRegion(long libOffset, long cb, int dwLockType);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Stat(out tagSTATSTG statstg, int grfStatFlag);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Clone(out IStream stm);
}

/// <summary>
/// Without ComImport or InterfaceType, this is an ordinary managed interface over TStream. The Guid
/// only identifies it, and LoadFromStream and SaveToStream form a read/write pair.
/// </summary>
[Guid("B8CD12A3-267A-11D4-83DA-00C04F60B2DD")]
public interface IStreamPersist
{
    void LoadFromStream(TStream Stream);
    void SaveToStream(TStream Stream);
}

[ComImport]
[Guid("DF0B3D60-548F-101B-8E65-08002B2BD119")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ISupportErrorInfo
{
    /// <summary>
    /// LPStruct makes the runtime pass the Guid to native code as a pointer to a GUID, the
    /// by-reference form the native method receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int InterfaceSupportsErrorInfo([MarshalAs(UnmanagedType.LPStruct)] Guid iid);
}

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("00020403-0000-0000-C000-000000000046")]
public interface ITypeComp
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Bind([MarshalAs(UnmanagedType.LPWStr)] string szName, int lHashVal, ushort wflags, out ITypeInfo tinfo, out int desckind, out tagBINDPTR bindptr);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int BindType([MarshalAs(UnmanagedType.LPWStr)] string szName, int lHashVal, out ITypeInfo tinfo, out ITypeComp tcomp);
}

/// <summary>
/// As with the other COM interfaces here, slot order matters. The three Release methods at the end
/// are the only void members.
/// </summary>
[ComImport]
[Guid("00020401-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITypeInfo
{
    /// <summary>
    /// The returned pointer refers to native memory held by the type info. After reading it, pass
    /// it to ReleaseTypeAttr. Pointers from GetFuncDesc and GetVarDesc go to ReleaseFuncDesc and
    /// ReleaseVarDesc in the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetTypeAttr(out nint ptypeattr);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetTypeComp(out ITypeComp tcomp);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetFuncDesc(int index, out nint pfuncdesc);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetVarDesc(int index, out nint pvardesc);

    /// <summary>
    /// The caller allocates rgbstrNames with cMaxNames slots (SizeParamIndex = 2), and cNames
    /// reports how many of them were filled.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetNames(int memid, [Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] string[] rgbstrNames, int cMaxNames, out int cNames);

    /// <summary>
    /// reftype is a handle meant to be passed to GetRefTypeInfo, which turns it into an ITypeInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetRefTypeOfImplType(int index, out uint reftype);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetImplTypeFlags(int index, out int impltypeflags);

    /// <summary>
    /// Both arrays are sized by cNames. The name at each index of rgpszNames gets its member id at
    /// the same index of rgmemid, so rgmemid needs at least cNames elements.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetIDsOfNames([In][MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 1)] string[] rgpszNames, int cNames, [Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] params int[] rgmemid);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Invoke([MarshalAs(UnmanagedType.IUnknown)] object pvInstance, int memid, ushort flags, ref tagDISPPARAMS dispParams, out object varResult, out tagEXCEPINFO excepInfo, out int argErr);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetDocumentation(int memid, out string pbstrName, out string pbstrDocString, out int pdwHelpContext, out string pbstrHelpFile);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetDllEntry(int memid, int invkind, out string bstrDllName, out string bstrName, out ushort wOrdinal);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetRefTypeInfo(uint reftype, out ITypeInfo tinfo);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int AddressOfMember(int memid, int invkind, out nint ppv);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int CreateInstance([MarshalAs(UnmanagedType.IUnknown)] object unkOuter, ref Guid iid, [MarshalAs(UnmanagedType.IUnknown)] out object vObj);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetMops(int memid, out string bstrMops);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetContainingTypeLib(out ITypeLib tlib, out int pindex);

    /// <summary>
    /// Without PreserveSig, the runtime would treat the native return as an HRESULT. These release
    /// calls return nothing, so the attribute keeps the signature void.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ReleaseTypeAttr(nint ptypeattr);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ReleaseFuncDesc(nint pfuncdesc);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ReleaseVarDesc(nint pvardesc);
}
