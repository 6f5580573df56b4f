/*
 * Declares managed views of native COM interfaces for pictures, printing, property bags and
 * notifications, property pages, property-set storage, class information, quick activation, root
 * storage, RPC proxy and stub buffers and runnable objects, plus two plain managed interfaces.
 * Each ComImport interface is bound to the native object by its Guid and by where each method sits
 * in the vtable, so calls go straight to native code with no managed implementation in between.
 * Every COM method uses PreserveSig, so a failure comes back as a returned value that callers must
 * check, not as an exception.
 */
namespace Borland.Vcl
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Keep the members in this order. With InterfaceIsIUnknown, the runtime maps the first
    /// declared method to the slot after the three IUnknown methods, the next to the slot after
    /// that, and so on. Inserting, removing or reordering a method shifts every later call onto the
    /// wrong native function.
    /// </summary>
    [Guid("7BF80980-BF32-101A-8BBB-00AA00300CAB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPicture
    {
        /// <summary>
        /// Property accessors are declared as plain methods that write their value through the out
        /// parameter and return a status, so check the status before trusting the out value.
        /// Handles are carried as 32-bit unsigned values.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int get_Handle(out uint handle);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int get_hPal(out uint handle);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int get_Type(out short typ);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int get_Width(out int width);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int get_Height(out int height);
        /// <summary>
        /// Destination position and size (x, y, cx, cy) and the source rectangle (xSrc, ySrc,
        /// cxSrc, cySrc) are passed as separate ints in that order, and rcWBounds goes across as a
        /// pointer to the caller's TRect.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Render([HDC] uint dc,
            int x,
            int y,
            int cx,
            int cy,
            int xSrc,
            int ySrc,
            int cxSrc,
            int cySrc, [In] ref TRect rcWBounds);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int set_hPal(uint hpal);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int get_CurDC([HDC] out uint dcOut);
        /// <summary>
        /// Gives back two values at once, a device context through hdcOut and a bitmap handle
        /// through bmpOut.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SelectPicture([HDC] uint dcIn, [HDC] out uint hdcOut, out uint bmpOut);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int get_KeepOriginalFormat(out global::Borland.Delphi.LongBool fkeep);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int put_KeepOriginalFormat(global::Borland.Delphi.LongBool fkeep);

        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int PictureChanged();
        /// <summary>
        /// The stream is passed as a COM interface pointer, and cbSize is filled in by the native
        /// side.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SaveAsFile([In, MarshalAs(UnmanagedType.Interface)] IStream stream,
            global::Borland.Delphi.LongBool fSaveMemCopy, out int cbSize);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int get_Attributes(out int dwAttr);
    }

    /// <summary>
    /// IPrint has the same slot-order rule as the other ComImport interfaces, so Print must stay
    /// third, after SetInitialPageNum and GetPageInfo.
    /// </summary>
    [Guid("b722bcc9-4e68-101b-a2bc-00aa00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPrint
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetInitialPageNum(int nFirstPage);
        /// <summary>
        /// Both parameters are ref, so the caller must initialise them and the native side may
        /// overwrite both.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPageInfo(ref int pnFirstPage, ref int pcPages);
        /// <summary>
        /// stgmOptions is a raw IntPtr that is not marshaled, so the caller owns whatever it points
        /// to. Both page counts come back only through the out parameters.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Print(uint grfFlags,
            ref tagDVTARGETDEVICE td,
            ref tagPAGESET PageSet,
            IntPtr stgmOptions,
            [In, MarshalAs(UnmanagedType.Interface)] IContinueCallback Callback,
            int FirstPage,
            out int pcPagesPrinted,
            out int pnLastPage);
    }

    [Guid("55272A00-42CB-11CE-8135-00AA004BB851"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPropertyBag
    {
        /// <summary>
        /// pvar is a ref object, which COM interop marshals as a VARIANT in both directions, so the
        /// caller's value is replaced with what was read.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Read([MarshalAs(UnmanagedType.LPWStr)] string pszPropName, ref object pvar,
            [In, MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Write([MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In] ref object pvar);
    }

    [Guid("9BFBBC02-EFF1-101A-84ED-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPropertyNotifySink
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int OnChanged(int dispid);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int OnRequestEdit(int dispid);
    }

    [Guid("B196B28D-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPropertyPage
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pageSite);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Activate([HWND] uint hwndParent, [In] ref TRect rc, global::Borland.Delphi.LongBool bModal);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Deactivate();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPageInfo(out tagPROPPAGEINFO pageInfo);
        /// <summary>
        /// The arrays are marshaled as IUnknown pointers from the managed array, while cObjects is
        /// passed separately, so keep cObjects equal to pUnkList.Length or the native side will
        /// read the wrong number of entries.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetObjects(int cObjects, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.IUnknown)] params object[] pUnkList);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Show(int nCmdShow);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Move([In] ref TRect rect);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int IsPageDirty();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Apply();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Help([MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int TranslateAccelerator([In] ref tagMSG msg);
    }

    /// <summary>
    /// Repeats every IPropertyPage member in the same order rather than inheriting. A derived
    /// ComImport interface does not get its base members' vtable slots, so the copy is what places
    /// EditProperty correctly.
    /// </summary>
    [Guid("01E44665-24AC-101B-84ED-08002B2EC713"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPropertyPage2
    {

        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pageSite);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Activate([HWND] uint hwndParent, [In] ref TRect rc, global::Borland.Delphi.LongBool bModal);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Deactivate();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPageInfo(out tagPROPPAGEINFO pageInfo);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetObjects(int cObjects, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.IUnknown)] params object[] pUnkList);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Show(int nCmdShow);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Move([In] ref TRect rect);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int IsPageDirty();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Apply();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Help([MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int TranslateAccelerator([In] ref tagMSG msg);
        /// <summary>
        /// Declared last, so it takes the slot right after TranslateAccelerator; any new member
        /// must go after it.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int EditProperty(int dispid);
    }

    [Guid("B196B28C-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPropertyPageSite
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int OnStatusChange(int flags);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetLocaleID(out uint localeID);
        /// <summary>
        /// The container comes back as a bare IUnknown object, and the caller must cast it to a
        /// more specific interface.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object unk);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int TranslateAccelerator([In] ref tagMSG msg);
    }

    [Guid("0000013A-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPropertySetStorage
    {
        /// <summary>
        /// Guids marked LPStruct are passed as pointers to a GUID, matching by-reference GUID
        /// parameters on the native side.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Create(
            [MarshalAs(UnmanagedType.LPStruct)] Guid rfmtid,
            [MarshalAs(UnmanagedType.LPStruct)] Guid pclsid,
            uint grfFlags,
            uint grfMode,
            out global::Borland.Vcl.IPropertyStorage ppprstg);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Open(
            [MarshalAs(UnmanagedType.LPStruct)] Guid rfmtid,
            uint grfMode,
            out IPropertyStorage ppprstg);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Delete([MarshalAs(UnmanagedType.LPStruct)] Guid rfmtid);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Enum(out global::Borland.Vcl.IEnumSTATPROPSETSTG ppenum);
    }

    [Guid("00000138-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPropertyStorage
    {
        /// <summary>
        /// cpspec gives the entry count for both arrays. SizeParamIndex = 0 tells the marshaler to
        /// copy back cpspec PROPVARIANTs, so rgpropvar must have at least that many elements.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ReadMultiple(uint cpspec,
            [In] global::Borland.Vcl.tagPROPSPEC[] rgpspec, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] params global::Borland.Vcl.tagPROPVARIANT[] rgpropvar);
        /// <summary>
        /// Unlike ReadMultiple, both arrays are In only, so nothing in rgpropvar is copied back to
        /// the caller.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int WriteMultiple(uint cpspec,
            [In] global::Borland.Vcl.tagPROPSPEC[] rgpspec, [In] tagPROPVARIANT[] rgpropvar, uint propidNameFirst);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int DeleteMultiple(uint cpspec, [In] params global::Borland.Vcl.tagPROPSPEC[] rgpspec);
        /// <summary>
        /// The names come back as an array of cpropid wide strings (SizeParamIndex = 0), one for
        /// each id in rgpropid.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ReadPropertyNames(uint cpropid, [In] uint[] rgpropid, [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 0)] params string[] rglpwstrName);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int WritePropertyNames(uint cpropid, [In] uint[] rgpropid, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] params string[] rglpwstrName);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int DeletePropertyNames(uint cpropid, [In] params uint[] rgpropid);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Commit(uint grfCommitFlags);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Revert();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Enum(out global::Borland.Vcl.IEnumSTATPROPSTG ppenum);
        /// <summary>
        /// Only pctime is marked In; patime and pmtime are plain ref, so the native side may change
        /// them.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetTimes([In] ref _FILETIME pctime, ref _FILETIME patime, ref _FILETIME pmtime);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetClass([MarshalAs(UnmanagedType.LPStruct)] Guid clsid);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Stat(out global::Borland.Vcl.tagSTATPROPSETSTG pstatpsstg);
    }

    [Guid("B196B283-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IProvideClassInfo
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetClassInfo(out global::Borland.Vcl.ITypeInfo ti);
    }

    [Guid("56223FE1-D397-11cf-A42E-00AA00C00940"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IProvideRuntimeText
    {
        /// <summary>
        /// The string goes across as a BSTR by reference, so the native side may replace it and the
        /// new value is marshaled back.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetRuntimeText([MarshalAs(UnmanagedType.BStr)] ref string strRuntimeText);
    }

    /// <summary>
    /// A plain managed interface with no Guid or ComImport, implemented in managed code. Each
    /// method returns a bool and passes its result through an out parameter, except SetMethodProp,
    /// which takes the method value as input.
    /// </summary>
    public interface IProxyTypInfoSupport
    {
        bool GetMethodProp(object AInstance, global::System.Reflection.MemberInfo APropInfo, out global::Borland.Delphi.TMethod AMethod);
        bool SetMethodProp(object AInstance, global::System.Reflection.MemberInfo APropInfo, [In] global::Borland.Delphi.TMethod AMethod);

        bool GetUnitName(global::System.Type ATypeInfo, out string AUnitName);
    }

    [Guid("cf51ed10-62fe-11cf-bf86-00a0c9034836"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IQuickActivate
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int QuickActivate(ref global::Borland.Vcl.tagQACONTAINER qaCont, ref global::Borland.Vcl.tagQACONTROL qaCtrl);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetContentExtent([In] ref TPoint sizel);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetContentExtent(out TPoint sizel);
    }

    /// <summary>
    /// Carries a Guid but neither ComImport nor InterfaceType, so it is an ordinary managed
    /// interface and is not bound to a native vtable.
    /// </summary>
    [Guid("7B108C52-1D8F-4CDB-9CDF-57E071193D3F")]
    public interface IReadWriteSync
    {
        void BeginRead();

        void EndRead();

        /// <summary>
        /// The only member of this interface that returns a value.
        /// </summary>
        bool BeginWrite();

        void EndWrite();
    }

    [Guid("00000012-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IRootStorage
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SwitchToFile([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
    }

    [Guid("D5F56B60-593B-101A-B569-08002B2DBF7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IRpcChannelBuffer
    {
        /// <summary>
        /// The message structure is passed by ref, so fields the native side fills in are visible
        /// to the caller afterwards.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetBuffer(ref global::Borland.Vcl.tagRPCOLEMESSAGE message, [MarshalAs(UnmanagedType.LPStruct)] Guid iid);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SendReceive(ref global::Borland.Vcl.tagRPCOLEMESSAGE message, ref int status);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int FreeBuffer(ref global::Borland.Vcl.tagRPCOLEMESSAGE message);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDestCtx(out int dwDestContext, out object pvDestContext);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int IsConnected();
    }

    [Guid("D5F56A34-593B-101A-B569-08002B2DBF7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IRpcProxyBuffer
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Connect([In, MarshalAs(UnmanagedType.Interface)] IRpcChannelBuffer rpcChannelBuffer);
        /// <summary>
        /// Declared void with PreserveSig, so there is no status to check after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Disconnect();
    }

    [Guid("D5F56AFC-593B-101A-B569-08002B2DBF7A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IRpcStubBuffer
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Connect([MarshalAs(UnmanagedType.IUnknown)] object unkServer);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Disconnect();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Invoke(ref global::Borland.Vcl.tagRPCOLEMESSAGE rpcmsg, global::Borland.Vcl.IRpcChannelBuffer rpcChannelBuffer);
        /// <summary>
        /// Returns a raw pointer, not a status or a marshaled object, so the caller has to
        /// interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr IsIIDSupported([MarshalAs(UnmanagedType.LPStruct)] Guid iid);
        /// <summary>
        /// Returns the count itself, not a status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int CountRefs();
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int DebugServerQueryInterface([MarshalAs(UnmanagedType.Interface)] ref object pv);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DebugServerRelease(IntPtr pv);
    }

    [Guid("00000126-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IRunnableObject
    {
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetRunningClass(out global::System.Guid clsid);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Run([In, MarshalAs(UnmanagedType.Interface)] global::Borland.Vcl.IBindCtx bc);
        /// <summary>
        /// Returns the boolean result directly, with no separate status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        global::Borland.Delphi.LongBool IsRunning();
        /// <summary>
        /// Both flags go across as 32-bit LongBool values, matching the native BOOL layout.
        /// </summary>
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int LockRunning(global::Borland.Delphi.LongBool fLock, global::Borland.Delphi.LongBool fLastUnlockCloses);
        [return: HRESULT]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetContainedObject(global::Borland.Delphi.LongBool fContained);
    }
}
