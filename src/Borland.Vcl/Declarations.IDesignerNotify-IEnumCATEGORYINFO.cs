/*
 * Declares managed views of COM and OLE interfaces for type-library creation, late-bound dispatch,
 * data transfer and drag-and-drop, plus three plain managed design-time interfaces. Each interface
 * marked ComImport with InterfaceIsIUnknown maps its members in declared order onto the native
 * vtable slots after the three IUnknown slots, so no member may be inserted, removed or reordered.
 * PreserveSig makes every such method return its HRESULT as an int instead of throwing, so each
 * caller must test the returned value.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Borland.Vcl
{
    /// <summary>
    /// This is not marked ComImport, so it is an ordinary managed interface and the Guid attribute
    /// only gives it a fixed identifier. Because it extends System.IServiceProvider, every
    /// implementer must also supply GetService.
    /// </summary>
    [Guid("B971E807-E3A6-11D1-AAB1-00C04FB16FBC")] 
    public interface IDesignerNotify : System.IServiceProvider { 
        /// <summary>
        /// Receives an object together with a TOperation value for what happened to it; the object
        /// is typed as MarshalByRefObject, so anything passed must derive from that class.
        /// </summary>
        void Notification(System.MarshalByRefObject AnObject, Borland.Vcl.TOperation Operation); 

        /// <summary>
        /// Parameterless signal; no detail travels with it, so a receiver that needs to know what
        /// changed has to look at state itself.
        /// </summary>
        void Modified(); 
    }
}

namespace Borland.Vcl
{
    /// <summary>
    /// Describes attributes by integer index: a count, a string per attribute index, and a string
    /// chosen by both an attribute index and an item index.
    /// </summary>
    public interface IDesignCollection {
        int GetAttrCount(); 

        string GetAttr(int Index); 

        string GetItemAttr(int Index, int ItemIndex); 
    }
}

namespace Borland.Vcl
{
    /// <summary>
    /// Lets an item report the object that owns it, typed as MarshalByRefObject.
    /// </summary>
    public interface IDesignCollectionItem {
        System.MarshalByRefObject GetOwner(); 
    }
}

namespace Borland.Vcl
{
    /// <summary>
    /// Writes one type description inside a type library being built. The usual order is to set
    /// identity, flags and documentation, add functions, variables and implemented types, and then
    /// call LayOut before the library is saved. Any failure shows up only as a returned HRESULT.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0002040E-0000-0000-C000-000000000046")] 
    public interface ICreateTypeInfo2 {
        /// <summary>
        /// LPStruct marshals the Guid as a pointer to a GUID, which matches the native by-reference
        /// parameter.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int SetGuid(
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid); 

        [PreserveSig]
        [return: HRESULT]
        int SetTypeFlags(
            int uTypeFlags); 

        [PreserveSig]
        [return: HRESULT]
        int SetDocString(
            [MarshalAs(UnmanagedType.LPWStr)] string pstrDoc); 

        [PreserveSig]
        [return: HRESULT]
        int SetHelpContext(
            int dwHelpContext); 

        [PreserveSig]
        [return: HRESULT]
        int SetVersion(
            ushort wMajorVerNum, 
            ushort wMinorVerNum); 

        /// <summary>
        /// Registers another type description as referenced by this one and returns a handle in
        /// reftype; AddImplType takes that handle, so this call has to come first.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int AddRefTypeInfo(
            [MarshalAs(UnmanagedType.Interface)] [In] Borland.Vcl.ITypeInfo tinfo, 
            out uint reftype); 

        /// <summary>
        /// index is the position of the new function; funcdesc is passed by reference with In, so
        /// it is only read.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int AddFuncDesc(
            int index, 
            [In] ref Borland.Vcl.tagFUNCDESC funcdesc); 

        [PreserveSig]
        [return: HRESULT]
        int AddImplType(
            int index, 
            uint reftype); 

        [PreserveSig]
        [return: HRESULT]
        int SetImplTypeFlags(
            int index, 
            int impltypeflags); 

        [PreserveSig]
        [return: HRESULT]
        int SetAlignment(
            ushort cbAlignment); 

        [PreserveSig]
        [return: HRESULT]
        int SetSchema(
            [MarshalAs(UnmanagedType.LPWStr)] string lpstrSchema); 

        [PreserveSig]
        [return: HRESULT]
        int AddVarDesc(
            int index, 
            [In] ref Borland.Vcl.tagVARDESC vardesc); 

        /// <summary>
        /// rgszNames holds the function name followed by its parameter names, and cNames is the
        /// number of entries, so a method with two parameters passes three strings and cNames = 3.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int SetFuncAndParamNames(
            int index, 
            [In] [MarshalAs(UnmanagedType.LPArray,ArraySubType=UnmanagedType.LPWStr)] string[] rgszNames, 
            int cNames); 

        [PreserveSig]
        [return: HRESULT]
        int SetVarName(
            int index, 
            [MarshalAs(UnmanagedType.LPWStr)] string szName); 

        [PreserveSig]
        [return: HRESULT]
        int SetTypeDescAlias(
            [In] ref Borland.Vcl.tagTYPEDESC descAlias); 

        /// <summary>
        /// szProcName is a raw pointer rather than a string, so the caller prepares the procedure
        /// name in unmanaged memory itself.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int DefineFuncAsDllEntry(
            int index, 
            [MarshalAs(UnmanagedType.LPWStr)] string szDllName, 
            System.IntPtr szProcName); 

        [PreserveSig]
        [return: HRESULT]
        int SetFuncDocString(
            int index, 
            [MarshalAs(UnmanagedType.LPWStr)] string szDocString); 

        [PreserveSig]
        [return: HRESULT]
        int SetVarDocString(
            int index, 
            [MarshalAs(UnmanagedType.LPWStr)] string szDocString); 

        [PreserveSig]
        [return: HRESULT]
        int SetFuncHelpContext(
            int index, 
            int dwHelpContext); 

        [PreserveSig]
        [return: HRESULT]
        int SetVarHelpContext(
            int index, 
            int dwHelpContext); 

        /// <summary>
        /// Unlike the other string parameters here, bstrMops is marshaled as a BSTR, a
        /// length-prefixed system-allocated string, not a null-terminated LPWStr.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int SetMops(
            int index, 
            [MarshalAs(UnmanagedType.BStr)] [In] string bstrMops); 

        [PreserveSig]
        [return: HRESULT]
        int SetTypeIdldesc(
            [In] ref Borland.Vcl.tagIDLDESC idldesc); 

        /// <summary>
        /// Assigns the final layout of the functions and variables added so far, so it belongs
        /// after the members have been added.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int LayOut(); 

        [PreserveSig]
        [return: HRESULT]
        int DeleteFuncDesc(
            int index); 

        [PreserveSig]
        [return: HRESULT]
        int DeleteFuncDescByMemId(
            int memid, 
            int invKind); 

        [PreserveSig]
        [return: HRESULT]
        int DeleteVarDesc(
            int index); 

        [PreserveSig]
        [return: HRESULT]
        int DeleteVarDescByMemId(
            int memid); 

        [PreserveSig]
        [return: HRESULT]
        int DeleteImplType(
            int index); 

        /// <summary>
        /// pVarVal points to an unmanaged VARIANT holding the value stored under guid; the caller
        /// allocates and keeps ownership of that memory.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int SetCustData(
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid, 
            System.IntPtr pVarVal); 

        [PreserveSig]
        [return: HRESULT]
        int SetFuncCustData(
            int index, 
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid, 
            System.IntPtr pVarVal); 

        [PreserveSig]
        [return: HRESULT]
        int SetParamCustData(
            int indexFunc, 
            int indexParam, 
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid, 
            System.IntPtr pVarVal); 

        [PreserveSig]
        [return: HRESULT]
        int SetVarCustData(
            int index, 
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid, 
            System.IntPtr pVarVal); 

        [PreserveSig]
        [return: HRESULT]
        int SetImplTypeCustData(
            int index, 
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid, 
            System.IntPtr pVarVal); 

        [PreserveSig]
        [return: HRESULT]
        int SetHelpStringContext(
            int dwHelpStringContext); 

        [PreserveSig]
        [return: HRESULT]
        int SetFuncHelpStringContext(
            int index, 
            int dwHelpStringContext); 

        [PreserveSig]
        [return: HRESULT]
        int SetVarHelpStringContext(
            int index, 
            int dwHelpStringContext); 

        [PreserveSig]
        [return: HRESULT]
        int Invalidate(); 

        [PreserveSig]
        [return: HRESULT]
        int SetName(
            [MarshalAs(UnmanagedType.LPWStr)] string szName); 
    }

    /// <summary>
    /// Builds a whole type library: CreateTypeInfo adds named type descriptions, the Set methods
    /// fill in library-level attributes, and SaveAllChanges writes the result, so it comes last.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00020406-0000-0000-C000-000000000046")] 
    public interface ICreateTypeLib {
        /// <summary>
        /// tkind selects the kind of type to create; on success ictinfo receives the writer for the
        /// new type description.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int CreateTypeInfo(
            [MarshalAs(UnmanagedType.LPWStr)] string szName, 
            uint tkind, 
            out Borland.Vcl.ICreateTypeInfo ictinfo); 

        [PreserveSig]
        [return: HRESULT]
        int SetName(
            [MarshalAs(UnmanagedType.LPWStr)] string szName); 

        [PreserveSig]
        [return: HRESULT]
        int SetVersion(
            ushort wMajorVerNum, 
            ushort wMinorVerNum); 

        [PreserveSig]
        [return: HRESULT]
        int SetGuid(
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid); 

        [PreserveSig]
        [return: HRESULT]
        int SetDocString(
            [MarshalAs(UnmanagedType.LPWStr)] string szDoc); 

        [PreserveSig]
        [return: HRESULT]
        int SetHelpFileName(
            [MarshalAs(UnmanagedType.LPWStr)] string szHelpFileName); 

        [PreserveSig]
        [return: HRESULT]
        int SetHelpContext(
            int dwHelpContext); 

        [PreserveSig]
        [return: HRESULT]
        int SetLcid(
            uint lcid); 

        [PreserveSig]
        [return: HRESULT]
        int SetLibFlags(
            int uLibFlags); 

        /// <summary>
        /// Commits everything written through this library and its type descriptions; changes do
        /// not persist until this returns a success HRESULT.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int SaveAllChanges(); 
    }

    /// <summary>
    /// Repeats the ten ICreateTypeLib members in the same order before adding DeleteTypeInfo and
    /// the custom-data and help-string setters, because a ComImport interface inherits no vtable
    /// slots from another declaration.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0002040F-0000-0000-C000-000000000046")] 
    public interface ICreateTypeLib2 {
        [PreserveSig]
        [return: HRESULT]
        int CreateTypeInfo(
            [MarshalAs(UnmanagedType.LPWStr)] string szName, 
            uint tkind, 
            out Borland.Vcl.ICreateTypeInfo ictinfo); 

        [PreserveSig]
        [return: HRESULT]
        int SetName(
            [MarshalAs(UnmanagedType.LPWStr)] string szName); 

        [PreserveSig]
        [return: HRESULT]
        int SetVersion(
            ushort wMajorVerNum, 
            ushort wMinorVerNum); 

        [PreserveSig]
        [return: HRESULT]
        int SetGuid(
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid); 

        [PreserveSig]
        [return: HRESULT]
        int SetDocString(
            [MarshalAs(UnmanagedType.LPWStr)] string szDoc); 

        [PreserveSig]
        [return: HRESULT]
        int SetHelpFileName(
            [MarshalAs(UnmanagedType.LPWStr)] string szHelpFileName); 

        [PreserveSig]
        [return: HRESULT]
        int SetHelpContext(
            int dwHelpContext); 

        [PreserveSig]
        [return: HRESULT]
        int SetLcid(
            uint lcid); 

        [PreserveSig]
        [return: HRESULT]
        int SetLibFlags(
            int uLibFlags); 

        [PreserveSig]
        [return: HRESULT]
        int SaveAllChanges(); 

        [PreserveSig]
        [return: HRESULT]
        int DeleteTypeInfo(
            [MarshalAs(UnmanagedType.LPWStr)] string szName); 

        [PreserveSig]
        [return: HRESULT]
        int SetCustData(
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid guid, 
            System.IntPtr pVarVal); 

        [PreserveSig]
        [return: HRESULT]
        int SetHelpStringContext(
            int dwHelpStringContext); 

        [PreserveSig]
        [return: HRESULT]
        int SetHelpStringDll(
            [MarshalAs(UnmanagedType.LPWStr)] string szFileName); 
    }

    /// <summary>
    /// Declared as IUnknown-based with exactly the four dispatch methods, so these four occupy the
    /// slots right after IUnknown and must stay in this order.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00020400-0000-0000-C000-000000000046")] 
    public interface IDispatch {
        [PreserveSig]
        [return: HRESULT]
        int GetTypeInfoCount(
            out int Count); 

        [PreserveSig]
        [return: HRESULT]
        int GetTypeInfo(
            int Index, 
            int LocaleID, 
            out object TypeInfo); 

        /// <summary>
        /// Names and DispIDs are declared as single by-reference values rather than arrays, so one
        /// name goes in and one DISPID comes out; IID is passed by pointer through LPStruct.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int GetIDsOfNames(
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid IID, 
            [In] ref string Names, 
            int NameCount, 
            int LocaleID, 
            out int DispIDs); 

        /// <summary>
        /// Flags selects a method call or a property get or put, Params carries the arguments, and
        /// ExcepInfo is filled on an exception. ArgErr is a raw pointer, so the caller supplies
        /// storage for the index of a bad argument or passes zero.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int Invoke(
            int DispID, 
            [MarshalAs(UnmanagedType.LPStruct)] System.Guid IID, 
            int LocaleID, 
            ushort Flags, 
            ref Borland.Vcl.tagDISPPARAMS Params, 
            out object VarResult, 
            out Borland.Vcl.tagEXCEPINFO ExcepInfo, 
            System.IntPtr ArgErr); 
    }

    /// <summary>
    /// InterfaceIsDual makes the runtime place these methods after the IDispatch slots, matching a
    /// native interface that extends IDispatch.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [Guid("A6EF9860-C720-11D0-9337-00A0C90DCAA9")] 
    public interface IDispatchEx {
        /// <summary>
        /// vargrfdex flags control how the name is matched and whether a missing member may be
        /// created; id receives the DISPID that InvokeEx and the member-query methods take.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int GetDispID(
            [MarshalAs(UnmanagedType.BStr)] string bstrName, 
            [In] uint vargrfdex, 
            out int id); 

        [PreserveSig]
        [return: HRESULT]
        int InvokeEx(
            [In] ref int id, 
            [In] ref uint lcid, 
            [In] ref ushort wflags, 
            System.IntPtr pdp, 
            out object varRes, 
            out Borland.Vcl.tagEXCEPINFO pei, 
            System.IntPtr pspCaller); 

        [PreserveSig]
        [return: HRESULT]
        int DeleteMemberByName(
            [MarshalAs(UnmanagedType.BStr)] string bstr, 
            [In] ref uint grfdex); 

        [PreserveSig]
        [return: HRESULT]
        int DeleteMemberByDispID(
            [In] ref int id); 

        [PreserveSig]
        [return: HRESULT]
        int GetMemberProperties(
            [In] ref int id, 
            [In] ref uint grfdexFetch, 
            out uint grfdex); 

        [PreserveSig]
        [return: HRESULT]
        int GetMemberName(
            [In] ref int id, 
            [MarshalAs(UnmanagedType.BStr)] out string bstrName); 

        /// <summary>
        /// Walks members one step at a time: pass the previous id and receive the next in nid, so a
        /// loop can visit every member.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int GetNextDispID(
            [In] ref uint grfdex, 
            [In] ref int id, 
            out int nid); 

        [PreserveSig]
        [return: HRESULT]
        int GetNameSpaceParent(
            [MarshalAs(UnmanagedType.IUnknown)] out object unk); 
    }

    /// <summary>
    /// Transfers data described by a FORMATETC through a STGMEDIUM; QueryGetData checks whether a
    /// format is available without transferring anything.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0000010E-0000-0000-C000-000000000046")] 
    public interface IDataObject {
        [PreserveSig]
        [return: HRESULT]
        int GetData(
            [In] ref Borland.Vcl.tagFORMATETC formatetcIn, 
            out Borland.Vcl.tagSTGMEDIUM medium); 

        [PreserveSig]
        [return: HRESULT]
        int GetDataHere(
            [In] ref Borland.Vcl.tagFORMATETC formatetc, 
            out Borland.Vcl.tagSTGMEDIUM medium); 

        [PreserveSig]
        [return: HRESULT]
        int QueryGetData(
            [In] ref Borland.Vcl.tagFORMATETC formatetc); 

        [PreserveSig]
        [return: HRESULT]
        int GetCanonicalFormatEtc(
            [In] ref Borland.Vcl.tagFORMATETC formatetc, 
            out Borland.Vcl.tagFORMATETC formatetcOut); 

        /// <summary>
        /// fRelease decides who owns medium: when true the object takes it over and frees it, when
        /// false the caller keeps it and must release it.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int SetData(
            [In] ref Borland.Vcl.tagFORMATETC formatetc, 
            ref Borland.Vcl.tagSTGMEDIUM medium, 
            global::Borland.Delphi.LongBool fRelease); 

        [PreserveSig]
        [return: HRESULT]
        int EnumFormatEtc(
            int dwDirection, 
            out Borland.Vcl.IEnumFORMATETC enumFormatEtc); 

        /// <summary>
        /// Registers advSink for change notices on the format; dwConnection receives the token that
        /// DUnadvise needs to cancel the registration.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int DAdvise(
            [In] ref Borland.Vcl.tagFORMATETC formatetc, 
            int advf, 
            [In] [MarshalAs(UnmanagedType.Interface)] Borland.Vcl.IAdviseSink advSink, 
            out int dwConnection); 

        [PreserveSig]
        [return: HRESULT]
        int DUnadvise(
            int dwConnection); 

        [PreserveSig]
        [return: HRESULT]
        int EnumDAdvise(
            out Borland.Vcl.IEnumSTATDATA enumAdvise); 
    }

    /// <summary>
    /// Keeps the advise sinks for a data object: Advise adds one and returns a connection token,
    /// Unadvise removes by that token, and SendOnDataChange notifies the registered sinks.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000110-0000-0000-C000-000000000046")] 
    public interface IDataAdviseHolder {
        [PreserveSig]
        [return: HRESULT]
        int Advise(
            [In] [MarshalAs(UnmanagedType.Interface)] Borland.Vcl.IDataObject dataObject, 
            [In] ref Borland.Vcl.tagFORMATETC fetc, 
            int advf, 
            [In] [MarshalAs(UnmanagedType.Interface)] Borland.Vcl.IAdviseSink advise, 
            out int pdwConnection); 

        [PreserveSig]
        [return: HRESULT]
        int Unadvise(
            int dwConnection); 

        [PreserveSig]
        [return: HRESULT]
        int EnumAdvise(
            out Borland.Vcl.IEnumSTATDATA enumAdvise); 

        [PreserveSig]
        [return: HRESULT]
        int SendOnDataChange(
            [In] [MarshalAs(UnmanagedType.Interface)] Borland.Vcl.IDataObject dataObject, 
            int dwReserved, 
            int advf); 
    }

    /// <summary>
    /// Queried repeatedly during a drag: QueryContinueDrag decides from the Escape state and key
    /// and button state whether to continue, drop or cancel, and GiveFeedback reacts to the current
    /// effect.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000121-0000-0000-C000-000000000046")] 
    public interface IDropSource {
        [PreserveSig]
        [return: HRESULT]
        int QueryContinueDrag(
            global::Borland.Delphi.LongBool fEscapePressed, 
            int grfKeyState); 

        [PreserveSig]
        [return: HRESULT]
        int GiveFeedback(
            int dwEffect); 
    }

    /// <summary>
    /// A drag visits a target as DragEnter, then any number of DragOver calls, and finally
    /// DragLeave or Drop. In DragEnter, DragOver and Drop, dwEffect arrives holding the effects the
    /// source allows and must be set to the effect the target will carry out.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000122-0000-0000-C000-000000000046")] 
    public interface IDropTarget {
        /// <summary>
        /// pt is passed by value as a TPoint; grfKeyState carries the modifier-key and mouse-button
        /// state at that moment.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int DragEnter(
            [In] [MarshalAs(UnmanagedType.Interface)] Borland.Vcl.IDataObject dataObj, 
            int grfKeyState, 
            Borland.Vcl.TPoint pt, 
            ref int dwEffect); 

        [PreserveSig]
        [return: HRESULT]
        int DragOver(
            int grfKeyState, 
            Borland.Vcl.TPoint pt, 
            ref int dwEffect); 

        [PreserveSig]
        [return: HRESULT]
        int DragLeave(); 

        [PreserveSig]
        [return: HRESULT]
        int Drop(
            [In] [MarshalAs(UnmanagedType.Interface)] Borland.Vcl.IDataObject dataObj, 
            int grfKeyState, 
            Borland.Vcl.TPoint pt, 
            ref int dwEffect); 
    }

    /// <summary>
    /// Enumerator over category entries: Next reports in pceltFetched how many it returned, Skip
    /// moves past entries, Reset goes back to the start, and Clone yields a separate enumerator at
    /// the same position. rgelt is a single out structure.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0002E011-0000-0000-C000-000000000046")] 
    public interface IEnumCATEGORYINFO {
        [PreserveSig]
        [return: HRESULT]
        int Next(
            uint celt, 
            out Borland.Vcl.TCATEGORYINFO rgelt, 
            out uint pceltFetched); 

        [PreserveSig]
        [return: HRESULT]
        int Skip(
            uint celt); 

        [PreserveSig]
        [return: HRESULT]
        int Reset(); 

        [PreserveSig]
        [return: HRESULT]
        int Clone(
            out Borland.Vcl.IEnumCATEGORYINFO ppenum); 
    }
}
