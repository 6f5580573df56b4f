/*
 * Declares COM interop views of the type-information, type-library, view-object and weak-reference
 * interfaces, followed by enumerations and delegate types used as callback and event signatures.
 * ITypeLib2 and IViewObject2 repeat their base interfaces' members first, in the same order,
 * because imported interfaces inherit no vtable slots. Pointers returned by GetTypeAttr,
 * GetFuncDesc, GetVarDesc and GetLibAttr stay owned by the provider and must be handed back
 * through the matching Release method. TCachedDataBits and TComStateFlags give each member of
 * their companion enum the bit 1 shifted left by its ordinal.
 */
using Borland.Delphi;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Borland.Vcl
{
    /// <summary>
    /// Read-only view of a compiled type description. The members through ReleaseVarDesc follow the
    /// base type-information layout in native order; those from GetTypeKind on are additions, so
    /// new members can only be appended.
    /// </summary>
    [Guid("00020412-0000-0000-C000-000000000046")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITypeInfo2
    {
        /// <summary>
        /// ptypeattr is a raw pointer to a provider-owned structure; read it through Marshal and
        /// then pass the same pointer to ReleaseTypeAttr exactly once.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeAttr(out IntPtr /* ^TTypeAttr */ ptypeattr);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeComp(
           out /* TITypeComp */ ITypeComp tcomp);

        /// <summary>
        /// index selects one of the type's functions; the returned pointer must go back through
        /// ReleaseFuncDesc.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetFuncDesc(
            Int32 index,
            out IntPtr /* ^TFuncDesc */ pfuncdesc);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetVarDesc(
            Int32 index,
            out IntPtr /* ^TVarDesc */ pvardesc);

        /// <summary>
        /// SizeParamIndex = 2 points at cMaxNames (memid is 0, rgbstrNames 1), so the marshaler
        /// sizes the array by cMaxNames and cNames reports how many were written. For example,
        /// cMaxNames = 4 for a method with two parameters gives cNames = 3: the member name, then
        /// both parameter names.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetNames(
            Int32 memid,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2), Out]
            string[] /* TBStrList */ rgbstrNames,
            Int32 cMaxNames,
            out Int32 cNames);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetRefTypeOfImplType(
            Int32 index,
            out UInt32 reftype);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetImplTypeFlags(
            Int32 index,
            out Int32 /* TImplType */ impltypeflags);

        /// <summary>
        /// Both arrays are sized by cNames (parameter index 1); rgpszNames holds a member name
        /// followed by parameter names, and rgmemid receives one id per name in the same order.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetIDsOfNames(
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 1), In]
            string[] rgpszNames,
            Int32 cNames,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), Out]
            params Int32[] /* TIntList */ rgmemid);

        /// <summary>
        /// pvInstance is the object whose member runs; memid picks the member and flags picks a
        /// method call or property access. On failure excepInfo and argErr describe the error.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 Invoke(
            [MarshalAs(UnmanagedType.IUnknown)]
            object pvInstance,
            Int32 memid,
            UInt16 /* TInvokeKind */ flags,
            ref tagDISPPARAMS /* ^TDISPPARAMS */ dispParams,
            out object varResult,
            out tagEXCEPINFO /* ^TEXCEPINFO */ excepInfo,
            out Int32 argErr);

        /// <summary>
        /// A memid of -1 asks for the documentation of the type itself rather than one member.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetDocumentation(
            Int32 memid,
            out string /* TBStr */ pbstrName,
            out string /* TBStr */ pbstrDocString,
            out Int32 pdwHelpContext,
            out string /* TBStr */ pbstrHelpFile);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetDllEntry(
            Int32 memid,
            Int32 /* TInvokeKind */ invkind,
            out string /* TBStr */ bstrDllName,
            out string /* TBStr */ bstrName,
            out UInt16 wOrdinal);

        /// <summary>
        /// reftype is a handle such as the one GetRefTypeOfImplType returns; it resolves to the
        /// referenced type's ITypeInfo.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetRefTypeInfo(
            UInt32 reftype,
            out /* TITypeInfo */ ITypeInfo tinfo);

        [return: HRESULT]
        [PreserveSig]
        Int32 AddressOfMember(
            Int32 memid,
            Int32 /* TInvokeKind */ invkind,
            out IntPtr ppv);

        [return: HRESULT]
        [PreserveSig]
        Int32 CreateInstance(
            [MarshalAs(UnmanagedType.IUnknown)]
            object unkOuter,
            ref Guid iid,
            [MarshalAs(UnmanagedType.IUnknown)]
            out object vObj);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetMops(
            Int32 memid,
            out string /* TBStr */ bstrMops);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetContainingTypeLib(
            out /* TITypeLib */ ITypeLib tlib,
            out Int32 pindex);

        /// <summary>
        /// Declared void with PreserveSig because the native method returns nothing; it frees the
        /// structure from GetTypeAttr, so that pointer must not be read afterward.
        /// </summary>
        [PreserveSig]
        void ReleaseTypeAttr(
            IntPtr ptypeattr
            /* ^TTypeAttr */ );

        [PreserveSig]
        void ReleaseFuncDesc(
            IntPtr pfuncdesc
            /* ^TFuncDesc */ );

        [PreserveSig]
        void ReleaseVarDesc(
            IntPtr pvardesc
            /* ^TVarDesc */ );

        /// <summary>
        /// Returns the kind directly, without the GetTypeAttr and ReleaseTypeAttr round trip that
        /// reading it from the attributes would need.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeKind(
            out UInt32 pTypeKind);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeFlags(
            out Int32 pTypeFlags);

        /// <summary>
        /// Maps a member id plus invoke kind to a function index; the invoke kind is needed because
        /// a property getter and setter share one member id.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetFuncIndexOfMemId(
            Int32 memid,
            Int32 /* TInvokeKind */ invKind,
            out UInt32 pFuncIndex);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetVarIndexOfMemId(
            Int32 memid,
            out UInt32 pVarIndex);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetCustData(
            [MarshalAs(UnmanagedType.LPStruct)]
            Guid guid,
            out object pVarVal);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetFuncCustData(
            UInt32 index,
            [MarshalAs(UnmanagedType.LPStruct)]
            Guid guid,
            out object pVarVal);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetParamCustData(
            UInt32 indexFunc,
            UInt32 indexParam,
            [MarshalAs(UnmanagedType.LPStruct)]
            Guid guid,
            out object pVarVal);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetVarCustData(
            UInt32 index,
            [MarshalAs(UnmanagedType.LPStruct)]
            Guid guid,
            out object pVarVal);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetImplTypeCustData(
            UInt32 index,
            [MarshalAs(UnmanagedType.LPStruct)]
            Guid guid,
            out object pVarVal);

        /// <summary>
        /// pdwHelpStringContext is a raw pointer, so the caller supplies storage for the context or
        /// passes zero to skip it; both string outputs arrive as BSTRs.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetDocumentation2(
            Int32 memid,
            UInt32 lcid,
            [MarshalAs(UnmanagedType.BStr)]
            out string pbstrHelpString,
            IntPtr pdwHelpStringContext,
            [MarshalAs(UnmanagedType.BStr)]
            out string pbstrHelpStringDll);

        /// <summary>
        /// Fills a CUSTDATA structure whose entries are allocated by the provider; the caller is
        /// responsible for freeing them.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetAllCustData(
            out tagCUSTDATA /* ^TCUSTDATA */ pCustData);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetAllFuncCustData(
            UInt32 index,
            out tagCUSTDATA /* ^TCUSTDATA */ pCustData);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetAllParamCustData(
            UInt32 indexFunc,
            UInt32 indexParam,
            out tagCUSTDATA /* ^TCUSTDATA */ pCustData);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetAllVarCustData(
            UInt32 index,
            out tagCUSTDATA /* ^TCUSTDATA */ pCustData);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetAllImplTypeCustData(
            UInt32 index,
            out tagCUSTDATA /* ^TCUSTDATA */ pCustData);
    }

    /// <summary>
    /// Reads a compiled type library: GetTypeInfoCount bounds the index for GetTypeInfo,
    /// GetTypeInfoType and GetDocumentation, while GetTypeInfoOfGuid finds a type by identifier
    /// instead.
    /// </summary>
    [Guid("00020402-0000-0000-C000-000000000046")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITypeLib
    {
        /// <summary>
        /// There is no HRESULT attribute here because the native method returns the count itself,
        /// so the int is the number of type descriptions, not a status.
        /// </summary>
        [PreserveSig]
        Int32 GetTypeInfoCount();

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeInfo(
            Int32 index,
            out /* TITypeInfo */ ITypeInfo tinfo);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeInfoType(
            Int32 index,
            out UInt32 tkind);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeInfoOfGuid(
            [MarshalAs(UnmanagedType.LPStruct)]
            Guid guid,
            out /* TITypeInfo */ ITypeInfo tinfo);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetLibAttr(
            out IntPtr /* ^TTypeLibAttr */ ptlibattr);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeComp(
            out /* TITypeComp */ ITypeComp tcomp);

        /// <summary>
        /// An index of -1 returns documentation for the library itself instead of one of its type
        /// descriptions.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetDocumentation(
            Int32 index,
            out string /* TBStr */ pbstrName,
            out string /* TBStr */ pbstrDocString,
            out Int32 pdwHelpContext,
            out string /* TBStr */ pbstrHelpFile);

        /// <summary>
        /// fName returns whether the name is defined in the library.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 IsName(
            [MarshalAs(UnmanagedType.LPWStr)]
            string szNameBuf,
            Int32 lHashVal,
            out LongBool fName);

        /// <summary>
        /// pcFound goes in as the capacity of rgptinfo and rgmemid and comes back as the number of
        /// matches. For example, arrays of length 5 with pcFound = 5 may return pcFound = 2,
        /// filling only the first two slots of each.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 FindName(
            [MarshalAs(UnmanagedType.LPWStr)]
            string szNameBuf,
            Int32 lHashVal,
            [MarshalAs(UnmanagedType.LPArray), Out]
            /* Array of TITypeInfo */ ITypeInfo[] rgptinfo,
            [MarshalAs(UnmanagedType.LPArray), Out]
            Int32[] /* TIntList */ rgmemid,
            ref UInt16 pcFound);

        /// <summary>
        /// Frees the structure from GetLibAttr; call it once for each successful GetLibAttr.
        /// </summary>
        [PreserveSig]
        void ReleaseTLibAttr(
            IntPtr ptlibattr
            /* ^TTypeLibAttr */ );
    }

    /// <summary>
    /// Repeats every ITypeLib member in the same order, then adds custom data, statistics and
    /// localized documentation.
    /// </summary>
    [Guid("00020411-0000-0000-C000-000000000046")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITypeLib2
    {
        [PreserveSig]
        Int32 GetTypeInfoCount();

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeInfo(
            Int32 index,
            out /* TITypeInfo */ ITypeInfo tinfo);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeInfoType(
            Int32 index,
            out UInt32 tkind);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeInfoOfGuid(
            [MarshalAs(UnmanagedType.LPStruct)]
            Guid guid,
            out /* TITypeInfo */ ITypeInfo tinfo);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetLibAttr(
            out IntPtr /* ^TTypeLibAttr */ ptlibattr);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetTypeComp(
            out /* TITypeComp */ ITypeComp tcomp);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetDocumentation(
            Int32 index,
            out string /* TBStr */ pbstrName,
            out string /* TBStr */ pbstrDocString,
            out Int32 pdwHelpContext,
            out string /* TBStr */ pbstrHelpFile);

        [return: HRESULT]
        [PreserveSig]
        Int32 IsName(
            [MarshalAs(UnmanagedType.LPWStr)]
            string szNameBuf,
            Int32 lHashVal,
            out LongBool fName);

        [return: HRESULT]
        [PreserveSig]
        Int32 FindName(
            [MarshalAs(UnmanagedType.LPWStr)]
            string szNameBuf,
            Int32 lHashVal,
            [MarshalAs(UnmanagedType.LPArray), Out]
            /* Array of TITypeInfo */ ITypeInfo[] rgptinfo,
            [MarshalAs(UnmanagedType.LPArray), Out]
            Int32[] /* TIntList */ rgmemid,
            ref UInt16 pcFound);

        [PreserveSig]
        void ReleaseTLibAttr(
            IntPtr ptlibattr
            /* ^TTypeLibAttr */ );

        [return: HRESULT]
        [PreserveSig]
        Int32 GetCustData(
            [MarshalAs(UnmanagedType.LPStruct)]
            Guid guid,
            out object pVarVal);

        /// <summary>
        /// pcUniqueNames is a raw pointer to caller storage for the count of unique names;
        /// pcchUniqueNames returns their total character length.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 GetLibStatistics(
            IntPtr pcUniqueNames,
            out Int32 pcchUniqueNames);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetDocumentation2(
            Int32 index,
            UInt32 lcid,
            [MarshalAs(UnmanagedType.BStr)]
            out string /* TBStr */ pbstrHelpString,
            IntPtr pdwHelpStringContext,
            IntPtr pbstrHelpStringDll);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetAllCustData(
            out tagCUSTDATA /* ^TCUSTDATA */ pCustData);
    }

    /// <summary>
    /// Lets a container have an object render itself to a device context. Freeze returns a token
    /// that Unfreeze takes back, and SetAdvise registers one sink for view changes that GetAdvise
    /// reads back.
    /// </summary>
    [Guid("0000010D-0000-0000-C000-000000000046")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IViewObject
    {
        /// <summary>
        /// hicTargetDev and hdcDraw are device-context handles and prcBounds points to the target
        /// rectangle; fnContinue may be called during long drawing.
        /// </summary>
        [return: HRESULT]
        [PreserveSig]
        Int32 Draw(
            Int32 dwDrawAspect,
            Int32 lindex,
            IntPtr pvAspect,
            IntPtr ptd,
            [HDC]
            UInt32 hicTargetDev,
            [HDC]
            UInt32 hdcDraw,
            IntPtr prcBounds,
            IntPtr prcWBounds,
            TContinueFunc fnContinue,
            Int32 dwContinue);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetColorSet(
            Int32 dwDrawAspect,
            Int32 lindex,
            IntPtr pvAspect,
            IntPtr ptd,
            [HDC]
            UInt32 hicTargetDev,
            out IntPtr /* ^TLogPalette */ colorSet);

        [return: HRESULT]
        [PreserveSig]
        Int32 Freeze(
            Int32 dwDrawAspect,
            Int32 lindex,
            IntPtr pvAspect,
            out Int32 dwFreeze);

        [return: HRESULT]
        [PreserveSig]
        Int32 Unfreeze(
            Int32 dwFreeze);

        [return: HRESULT]
        [PreserveSig]
        Int32 SetAdvise(
            Int32 /* TDvAspect */ aspects,
            Int32 advf,
            [MarshalAs(UnmanagedType.Interface), In]
            IAdviseSink advSink);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetAdvise(
            IntPtr pAspects,
            IntPtr pAdvf,
            out IAdviseSink /* TIAdviseSink */ advSink);
    }

    /// <summary>
    /// Repeats every IViewObject member in order and appends GetExtent, which returns the drawing
    /// size for an aspect in size.
    /// </summary>
    [Guid("00000127-0000-0000-C000-000000000046")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IViewObject2
    {
        [return: HRESULT]
        [PreserveSig]
        Int32 Draw(
            Int32 dwDrawAspect,
            Int32 lindex,
            IntPtr pvAspect,
            IntPtr ptd,
            [HDC]
            UInt32 hicTargetDev,
            [HDC]
            UInt32 hdcDraw,
            IntPtr prcBounds,
            IntPtr prcWBounds,
            TContinueFunc fnContinue,
            Int32 dwContinue);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetColorSet(
            Int32 dwDrawAspect,
            Int32 lindex,
            IntPtr pvAspect,
            IntPtr ptd,
            [HDC]
            UInt32 hicTargetDev,
            out IntPtr /* ^TLogPalette */ colorSet);

        [return: HRESULT]
        [PreserveSig]
        Int32 Freeze(
            Int32 dwDrawAspect,
            Int32 lindex,
            IntPtr pvAspect,
            out Int32 dwFreeze);

        [return: HRESULT]
        [PreserveSig]
        Int32 Unfreeze(
            Int32 dwFreeze);

        [return: HRESULT]
        [PreserveSig]
        Int32 SetAdvise(
            Int32 /* TDvAspect */ aspects,
            Int32 advf,
            [MarshalAs(UnmanagedType.Interface), In]
            IAdviseSink advSink);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetAdvise(
            IntPtr pAspects,
            IntPtr pAdvf,
            out IAdviseSink /* TIAdviseSink */ advSink);

        [return: HRESULT]
        [PreserveSig]
        Int32 GetExtent(
            Int32 dwDrawAspect,
            Int32 lindex,
            IntPtr ptd,
            out TPoint size);
    }

    /// <summary>
    /// Neither member carries the HRESULT attribute, so each result is a plain int rather than a
    /// status code.
    /// </summary>
    [Guid("A35E20C2-837D-11D0-9E9F-00A02457621F")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWeakRef
    {
        [PreserveSig]
        Int32 ChangeWeakCount(Int32 delta);

        [PreserveSig]
        Int32 ReleaseKeepAlive(
            [MarshalAs(UnmanagedType.IUnknown)]
            object unkReleased,
            Int32 reserved);
    }

    /// <summary>
    /// AclInfoPad takes ordinal 0, which gives AclRevisionInformation the value 1 and
    /// AclSizeInformation the value 2.
    /// </summary>
    public enum TAclInformationClass : byte {
        AclInfoPad,
        AclRevisionInformation,
        AclSizeInformation
    }

    public enum TAlignment : byte {
        taLeftJustify,
        taRightJustify,
        taCenter
    }

    /// <summary>
    /// The handler gets the reader, the missing component's name and its class reference, and may
    /// supply a component through the ref parameter.
    /// </summary>
    public delegate void TAncestorNotFoundEvent(Borland.Vcl.TReader Reader, string ComponentName, [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference ComponentClass, ref Component Component);

    public enum TBiDiMode : byte {
        bdLeftToRight,
        bdRightToLeft,
        bdRightToLeftNoAlign,
        bdRightToLeftReadingOnly
    }

    public enum TBooleanToStringRule : byte {
        bsrAsIs,
        bsrLower,
        bsrUpper
    }

    public enum TCachedDataBit : byte {
        ciMinValue,
        ciMaxValue,
        ciParams
    }

    /// <summary>
    /// Each member is 1 shifted left by the ordinal of the same-named TCachedDataBit member, so
    /// values combine as a set: ciMinValue | ciParams = 1 + 4 = 5.
    /// </summary>
    [Flags]
    [Serializable]
    [TSetElementType(typeof(TCachedDataBit))]
    public enum TCachedDataBits : byte {
        ciMinValue = 1,
        ciMaxValue = 2,
        ciParams = 4
    }

    public enum TCollectionNotification : byte {
        cnAdded,
        cnExtracting,
        cnDeleting
    }

    public enum TComStateFlag : byte {
        fCtlHold,
        fDsrHold,
        fRlsHold,
        fXoffHold,
        fXOffSent,
        fEof,
        fTxim
    }

    /// <summary>
    /// Each TComStateFlag gets its bit by ordinal: fTxim has ordinal 6, so its bit is 1 &lt;&lt; 6
    /// = 64, and all seven bits fit in a byte.
    /// </summary>
    [Flags]
    [Serializable]
    [TSetElementType(typeof(TComStateFlag))]
    public enum TComStateFlags : byte {
        fCtlHold = 1,
        fDsrHold = 2,
        fRlsHold = 4,
        fXoffHold = 8,
        fXOffSent = 16,
        fEof = 32,
        fTxim = 64
    }

    public delegate bool TCompareTextProc(string AText, string AOther);

    /// <summary>
    /// Twelve flags need bits up to 2048 (1 &lt;&lt; 11), more than a byte holds, so the underlying
    /// type is ushort.
    /// </summary>
    [Flags]
    [Serializable]
    [TSetElementType(typeof(ComponentState))]
    public enum TComponentState : ushort {
        csLoading = 1,
        csReading = 2,
        csWriting = 4,
        csDestroying = 8,
        csDesigning = 16,
        csAncestor = 32,
        csUpdating = 64,
        csFixups = 128,
        csFreeNotification = 256,
        csInline = 512,
        csDesignInstance = 1024,
        csNotificationSent = 2048
    }

    [Flags]
    [Serializable]
    [TSetElementType(typeof(ComponentStyle))]
    public enum TComponentStyle : byte {
        csInheritable = 1,
        csCheckPropAvail = 2,
        csSubComponent = 4,
        csTransient = 8
    }

    /// <summary>
    /// Called back by the Draw methods with the dwContinue value they were given; returning false
    /// asks drawing to stop early.
    /// </summary>
    public delegate Borland.Delphi.LongBool TContinueFunc(
        Int32 dwContinue);

    public delegate void TCreateComponentEvent(Borland.Vcl.TReader Reader, [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference ComponentClass, ref Component Component);

    /// <summary>
    /// The four TDLL delegates match the entry points a COM server library exports, and each
    /// returns an HRESULT as an int.
    /// </summary>
    [return: HRESULT]
    public delegate Int32 TDLLCanUnloadNow();

    [return: HRESULT]
    public delegate Int32 TDLLGetClassObject(Guid clsid, Guid iid, out object pv);

    [return: HRESULT]
    public delegate Int32 TDLLRegisterServer();

    [return: HRESULT]
    public delegate Int32 TDLLUnregisterServer();

    /// <summary>
    /// It has no access modifier, so unlike the other types here it is internal to the assembly.
    /// </summary>
    enum DateOrder : byte {
        doMDY,
        doDMY,
        doYMD
    }

    public enum TDuplicates : byte {
        dupIgnore,
        dupAccept,
        dupError
    }

    public delegate void TFNAPCProc(UInt32 dwParam);

    public delegate Borland.Delphi.LongBool TFNAbortProc(
        [HDC]
        UInt32 DC,
        Int32 p2);

    /// <summary>
    /// The item arrives as a raw pointer, so the handler reads the string itself; a nonzero result
    /// continues the enumeration and zero stops it.
    /// </summary>
    public delegate Int32 TFNCalInfoEnumProc(IntPtr p1);

    public delegate Int32 TFNCodepageEnumProc(IntPtr p1);

    public delegate Int32 TFNDateFmtEnumProc(IntPtr p1);

    [return: HRESULT]
    public delegate Int32 TFNDeferredFillIn(
        IntPtr ExInfo
        /* ^_EXTERNAL_INFO */);

    public delegate UInt32 TFNDevCaps(string DeviceName, string Port, UInt32 Index, string Output, ref _devicemode DevMode);

    public delegate UInt32 TFNDevMode([HWND]
        UInt32 Wnd, [HMODULE]
        Int32 Driver, ref _devicemode DevModeOutput, string DeciveName, string Port, ref _devicemode DevModeInput, string Profile, UInt32 Mode);

    public delegate Borland.Delphi.LongBool TFNDlgProc(
        [HWND]
        UInt32 p1,
        UInt32 p2,
        Int32 p3,
        Int32 p4);

    public delegate Borland.Delphi.LongBool TFNDrawStateProc(
        [HDC]
        UInt32 hdc,
        Int32 lData,
        Int32 wData,
        Int32 cx,
        Int32 cy);

    public delegate Int32 TFNEditWordBreakProc(string lpch, Int32 ichCurrent, Int32 cch, Int32 code);

    public delegate Int32 TFNEnhMFEnumProc(
        [HDC]
        UInt32 DC, ref tagHANDLETABLE p2, ref tagENHMETARECORD p3, Int32 p4, Int32 p5);

    public delegate UInt32 TFNExportFunc(IntPtr pbData, IntPtr pvCallbackContext, UInt32 ulLength);

    public delegate IntPtr TFNFiberStartRoutine(IntPtr lpFiberParameter);

    public delegate Int32 TFNFontEnumExDVProc(ref tagENUMLOGFONTEXDV logfont, ref tagNEWTEXTMETRIC textmetric, UInt32 FontType, Int32 lParam);

    public delegate Int32 TFNFontEnumExDVProcA(ref tagENUMLOGFONTEXDVA logfont, ref tagNEWTEXTMETRICA textmetric, UInt32 FontType, Int32 lParam);

    public delegate Int32 TFNFontEnumExDVProcW(ref tagENUMLOGFONTEXDVW logfont, ref tagNEWTEXTMETRICW textmetric, UInt32 FontType, Int32 lParam);

    public delegate Int32 TFNFontEnumExProc(ref tagENUMLOGFONTEX logfont, ref tagNEWTEXTMETRIC textmetric, UInt32 FontType, Int32 lParam);

    public delegate Int32 TFNFontEnumExProcA(ref tagENUMLOGFONTEXA logfont, ref tagNEWTEXTMETRICA textmetric, UInt32 FontType, Int32 lParam);

    public delegate Int32 TFNFontEnumExProcW(ref tagENUMLOGFONTEXW logfont, ref tagNEWTEXTMETRICW textmetric, UInt32 FontType, Int32 lParam);

    public delegate Int32 TFNGObjEnumProc(IntPtr lpvoid, Int32 lparam);

    /// <summary>
    /// pszBuffer is a StringBuilder so the callee can write into caller storage of cbBuffer size.
    /// </summary>
    public delegate UInt32 TFNGetProfilePath(string pszUsername, System.Text.StringBuilder pszBuffer, UInt32 cbBuffer);

    public delegate Borland.Delphi.LongBool TFNGrayStringProc(
        [HDC]
        UInt32 DC,
        Int32 p2,
        Int32 p3);

    public delegate Borland.Delphi.LongBool TFNHandlerRoutine(UInt32 CtrlType);

    public delegate Int32 TFNHookProc(Int32 code, Int32 wparam, Int32 lparam);

    public delegate Int32 TFNICMEnumProc(string p1, Int32 p2);

    public delegate UInt32 TFNImportFunc(IntPtr pbData, IntPtr pvCallbackContext, UInt32 ulLength);

    public delegate void TFNLineDDAProc(Int32 p1, Int32 p2, Int32 lparam);

    public delegate Int32 TFNLocaleEnumProc(IntPtr p1);

    public delegate Int32 TFNMFEnumProc(
        [HDC]
        UInt32 DC, ref tagHANDLETABLE p2, ref tagMETARECORD p3, Int32 p4, Int32 p5);

    public delegate Int32 TFNMsgHookProc(Int32 code, Int32 wparam, IntPtr lparam);

    public delegate Borland.Delphi.LongBool TFNNameEnumProc(string p1, Int32 p2);

    public delegate Int32 TFNOldFontEnumProc(ref tagLOGFONT logfont, ref tagTEXTMETRIC textmetric, UInt32 dword, Int32 lparam);

    public delegate Int32 TFNOldFontEnumProcA(ref tagLOGFONTA logfont, ref tagTEXTMETRICA textmetric, UInt32 dword, Int32 lparam);

    public delegate Int32 TFNOldFontEnumProcW(ref tagLOGFONTW logfont, ref tagTEXTMETRICW textmetric, UInt32 dword, Int32 lparam);

    public delegate Borland.Delphi.LongBool TFNProcessPolicies(string pszPath, string pszUsername, string pszComputerName, UInt32 dwFlags);

    /// <summary>
    /// File sizes and transferred byte counts are Int64, so totals beyond the 32-bit range are
    /// reported exactly.
    /// </summary>
    public delegate UInt32 TFNProgressRoutine(Int64 TotalFileSize, Int64 TotalBytesTransferred, Int64 StreamSize, Int64 StreamBytesTransferred, UInt32 dwStreamNumber, UInt32 dwCallbackReason, Int32 hSourceFile, Int32 hDestinationFile, IntPtr lpData);

    public delegate Borland.Delphi.LongBool TFNPropEnumProc(
        [HWND]
        UInt32 p1,
        string p2,
        Int32 p3);

    public delegate Borland.Delphi.LongBool TFNPropEnumProcEx(
        [HWND]
        UInt32 p1,
        string p2,
        Int32 p3,
        UInt32 p4);

    public delegate UInt32 TFNQueryHandler(IntPtr keycontext, ref val_context val_list, UInt32 num_vals, IntPtr outputbuffer, ref UInt32 total_outlen, UInt32 input_blen);

    public delegate UInt32 TFNReconcileProfile(string pszCentralFile, string pszLocalFile, UInt32 dwFlags);

    public delegate void TFNSendAsyncProc(
        [HWND]
        UInt32 p1,
        UInt32 p2,
        UInt32 p3,
        Int32 p4);

    public delegate UInt32 TFNThreadStartRoutine(IntPtr lpThreadParameter);

    /// <summary>
    /// Each time format arrives as a raw pointer the handler must read itself; the Int32 result
    /// tells the enumerator whether to go on.
    /// </summary>
    public delegate Int32 TFNTimeFmtEnumProc(IntPtr p1);
}
