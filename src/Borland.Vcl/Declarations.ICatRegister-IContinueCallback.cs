/*
 * Declares COM interfaces that managed code can call on native objects, or implement for native
 * callers, covering component categories, channel hooks, class factories, connection points, error
 * info, type info building and print progress callbacks. The runtime binds each ComImport
 * interface to a native vtable by declaration order, so methods must stay in exactly this order.
 * PreserveSig makes HRESULT failures come back as plain integers, not exceptions, so every caller
 * must check the result. GUID parameters marked LPStruct travel as pointers to a GUID, the shape
 * native REFGUID and REFIID arguments expect.
 */
namespace Borland.Vcl {
  
  using System;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using Borland.Vcl;
  
  /// <summary>
  /// Slots follow IUnknown's three methods because of InterfaceIsIUnknown, so inserting or
  /// reordering a method shifts every later call to the wrong native entry.
  /// </summary>
  [ComImport]
  [Guid("0002E012-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ICatRegister {
    /// <summary>
    /// The params array is marshaled as a pointer to its first element and cCategories tells the
    /// native side how many to read; the marshaler does not check that the two agree.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int RegisterCategories(
                           uint cCategories, 
                           [In] params TCATEGORYINFO[] rgCategoryInfo);
    
    /// <summary>
    /// With LPStruct, rgcatid reaches native code as a pointer to this one Guid.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int UnRegisterCategories(
                             uint cCategories, 
                             [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);
    
    [PreserveSig]
    [return: HRESULT]
    int RegisterClassImplCategories(
                                    [MarshalAs(UnmanagedType.LPStruct)] Guid rclsid, 
                                    uint cCategories, 
                                    [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);
    
    [PreserveSig]
    [return: HRESULT]
    int UnRegisterClassImplCategories(
                                      [MarshalAs(UnmanagedType.LPStruct)] Guid rclsid, 
                                      uint cCategories, 
                                      [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);
    
    [PreserveSig]
    [return: HRESULT]
    int RegisterClassReqCategories(
                                   [MarshalAs(UnmanagedType.LPStruct)] Guid rclsid, 
                                   uint cCategories, 
                                   [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);
    
    [PreserveSig]
    [return: HRESULT]
    int UnRegisterClassReqCategories(
                                     [MarshalAs(UnmanagedType.LPStruct)] Guid rclsid, 
                                     uint cCategories, 
                                     [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);
  }
  
  /// <summary>
  /// Unlike most methods here, these return void even with PreserveSig, so a native failure cannot
  /// be reported back through them.
  /// </summary>
  [ComImport]
  [Guid("1008C4A0-7613-11CF-9AF1-0020AF6E72F4")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IChannelHook {
    [PreserveSig]
    void ClientGetSize(
                       [MarshalAs(UnmanagedType.LPStruct)] Guid uExtent, 
                       [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                       out int DataSize);
    
    /// <summary>
    /// DataBuffer is a raw IntPtr, so the marshaler neither copies nor bounds-checks it; writes
    /// must stay within the byte count in DataSize, and the buffer belongs to the native caller.
    /// </summary>
    [PreserveSig]
    void ClientFillBuffer(
                          [MarshalAs(UnmanagedType.LPStruct)] Guid uExtent, 
                          [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                          ref int DataSize, 
                          IntPtr DataBuffer);
    
    /// <summary>
    /// lDataRep and hrFault pass through unchanged; hrFault carries the call's outcome as an
    /// HRESULT value, not as a failure of this method.
    /// </summary>
    [PreserveSig]
    void ClientNotify(
                      [MarshalAs(UnmanagedType.LPStruct)] Guid uExtent, 
                      [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                      int DataSize, 
                      IntPtr DataBuffer, 
                      int lDataRep, 
                      [HRESULT] int hrFault);
    
    [PreserveSig]
    void ServerNotify(
                      [MarshalAs(UnmanagedType.LPStruct)] Guid uExtent, 
                      [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                      int DataSize, 
                      IntPtr DataBuffer, 
                      int lDataRep);
    
    /// <summary>
    /// The hrFault argument arrives before DataSize here, unlike ServerFillBuffer where it comes
    /// last; the argument order must match the native signature.
    /// </summary>
    [PreserveSig]
    void ServerGetSize(
                       [MarshalAs(UnmanagedType.LPStruct)] Guid uExtent, 
                       [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                       [HRESULT] int hrFault, 
                       out int DataSize);
    
    [PreserveSig]
    void ServerFillBuffer(
                          [MarshalAs(UnmanagedType.LPStruct)] Guid uExtent, 
                          [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                          ref int DataSize, 
                          IntPtr DataBuffer, 
                          [HRESULT] int hrFault);
  }
  
  [ComImport]
  [Guid("00000001-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IClassFactory {
    /// <summary>
    /// Pass null for unkOuter when not aggregating; obj is marshaled back as an interface reference
    /// only when the returned HRESULT reports success.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int CreateInstance(
                       [MarshalAs(UnmanagedType.IUnknown)] object unkOuter, 
                       [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                       [MarshalAs(UnmanagedType.Interface)] out object obj);
    
    /// <summary>
    /// fLock uses the Delphi LongBool type instead of bool so its native size and truth values
    /// match a native BOOL.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int LockServer(
                   Borland.Delphi.LongBool fLock);
  }
  
  /// <summary>
  /// .NET does not carry base interface slots into a ComImport interface, so the two IClassFactory
  /// methods are declared again first to keep the native vtable layout.
  /// </summary>
  [ComImport]
  [Guid("B196B28F-BAB4-101A-B69C-00AA00341D07")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IClassFactory2 {
    [PreserveSig]
    [return: HRESULT]
    int CreateInstance(
                       [MarshalAs(UnmanagedType.IUnknown)] object unkOuter, 
                       [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                       [MarshalAs(UnmanagedType.Interface)] out object obj);
    
    [PreserveSig]
    [return: HRESULT]
    int LockServer(
                   Borland.Delphi.LongBool fLock);
    
    /// <summary>
    /// tagLICINFO is passed by reference, so the native object fills the caller's struct in place.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int GetLicInfo(
                   ref tagLICINFO licInfo);
    
    /// <summary>
    /// The key comes back as a BSTR that the marshaler converts to a managed string and then frees.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int RequestLicKey(
                      int dwResrved, 
                      [MarshalAs(UnmanagedType.BStr)] out string bstrKey);
    
    /// <summary>
    /// bstrKey is copied into a BSTR for the call only; unkReserved is passed as given.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int CreateInstanceLic(
                          [MarshalAs(UnmanagedType.IUnknown)] object unkOuter, 
                          [MarshalAs(UnmanagedType.IUnknown)] object unkReserved, 
                          [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                          [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, 
                          [MarshalAs(UnmanagedType.Interface)] out object vObject);
  }
  
  [ComImport]
  [Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IConnectionPoint {
    [PreserveSig]
    [return: HRESULT]
    int GetConnectionInterface(
                               out Guid iid);
    
    [PreserveSig]
    [return: HRESULT]
    int GetConnectionPointContainer(
                                    out IConnectionPointContainer cpc);
    
    /// <summary>
    /// The cookie returned here is the only handle for this connection and must be kept to pass to
    /// Unadvise later.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int Advise(
               [In, MarshalAs(UnmanagedType.IUnknown)] object unkSink, 
               out int dwCookie);
    
    /// <summary>
    /// dwCookie must be a value returned by an earlier Advise on this same connection point.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int Unadvise(
                 int dwCookie);
    
    [PreserveSig]
    [return: HRESULT]
    int EnumConnections(
                        out IEnumConnections Enum);
  }
  
  [ComImport]
  [Guid("B196B284-BAB4-101A-B69C-00AA00341D07")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IConnectionPointContainer {
    [PreserveSig]
    [return: HRESULT]
    int EnumConnectionPoints(
                             out IEnumConnectionPoints Enum);
    
    /// <summary>
    /// cp is set only when the returned HRESULT reports success; on failure it should not be used.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int FindConnectionPoint(
                            [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
                            out IConnectionPoint cp);
  }
  
  [ComImport]
  [Guid("22F03340-547D-101B-8E65-08002B2BD119")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ICreateErrorInfo {
    /// <summary>
    /// Each setter copies its string argument as a null-terminated UTF-16 buffer that lives only
    /// for the duration of the call.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int SetGUID(
                [MarshalAs(UnmanagedType.LPStruct)] Guid guid);
    
    [PreserveSig]
    [return: HRESULT]
    int SetSource(
                  [MarshalAs(UnmanagedType.LPWStr)] string szSource);
    
    [PreserveSig]
    [return: HRESULT]
    int SetDescription(
                       [MarshalAs(UnmanagedType.LPWStr)] string szDescription);
    
    [PreserveSig]
    [return: HRESULT]
    int SetHelpFile(
                    [MarshalAs(UnmanagedType.LPWStr)] string szHelpFile);
    
    [PreserveSig]
    [return: HRESULT]
    int SetHelpContext(
                       int dwHelpContext);
  }
  
  [ComImport]
  [Guid("00020405-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ICreateTypeInfo {
    [PreserveSig]
    [return: HRESULT]
    int SetGuid(
                [MarshalAs(UnmanagedType.LPStruct)] Guid guid);
    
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
    /// The reftype handle returned here is what AddImplType expects, so AddRefTypeInfo has to run
    /// first for the same type info.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int AddRefTypeInfo(
                       [In, MarshalAs(UnmanagedType.Interface)] ITypeInfo tinfo, 
                       out uint reftype);
    
    /// <summary>
    /// index gives the position of the new function description; tagFUNCDESC is passed by reference
    /// only for marshaling, and the [In] attribute means it is not copied back.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int AddFuncDesc(
                    int index, 
                    [In] ref tagFUNCDESC funcdesc);
    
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
                   [In] 
                   ref tagVARDESC vardesc);
    
    /// <summary>
    /// Each name becomes a separate LPWStr pointer in a native array; cNames must equal the array
    /// length, since the marshaler does not enforce it.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int SetFuncAndParamNames(
                             int index, 
                             [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] 
                             string[] rgszNames, 
                             int cNames);
    
    [PreserveSig]
    [return: HRESULT]
    int SetVarName(
                   int index, 
                   [MarshalAs(UnmanagedType.LPWStr)] string szName);
    
    [PreserveSig]
    [return: HRESULT]
    int SetTypeDescAlias(
                         [In] ref tagTYPEDESC descAlias);
    
    /// <summary>
    /// szProcName is a raw pointer passed as is, so the caller owns that memory and must keep it
    /// valid until the call returns.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int DefineFuncAsDllEntry(
                             int index, 
                             [MarshalAs(UnmanagedType.LPWStr)] string szDllName, 
                             IntPtr szProcName);
    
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
    /// Unlike the other string setters, bstrMops is marshaled as a BSTR, matching a native BSTR
    /// parameter.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int SetMops(
                int index, 
                [In, MarshalAs(UnmanagedType.BStr)] string bstrMops);
    
    [PreserveSig]
    [return: HRESULT]
    int SetTypeIdldesc(
                       [In] ref tagIDLDESC idldesc);
    
    /// <summary>
    /// Takes no arguments and acts on all earlier Add and Set calls, so it belongs after them.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int LayOut();
  }
  
  [ComImport]
  [Guid("b722bcca-4e68-101b-a2bc-00aa00404770")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IContinueCallback {
    [PreserveSig]
    [return: HRESULT]
    int Continue();
    
    /// <summary>
    /// PrintStatus is a raw pointer to UTF-16 characters, so callers need an unsafe context and
    /// must keep the buffer pinned or unmanaged for the call.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    unsafe int ContinuePrinting(
                                int nCntPrinted, 
                                int nCurPage, 
                                char* PrintStatus);
  }
}
