/*
 * Declares managed views of COM interfaces for in-place UI windows, item containers, links,
 * embedded objects, proxy and stub factories, display-name parsing, per-property browsing and
 * several persistence forms, so .NET code can call native objects through IUnknown-based vtables.
 * Each interface is ComImport with a fixed Guid, and casting a runtime callable wrapper to one of
 * them makes the runtime call QueryInterface with that Guid. Calls go to the vtable slot given by
 * the member's position in declaration order. Every method uses PreserveSig and returns the raw
 * HRESULT as an Int32, so a failure comes back as a negative value instead of an exception.
 * Interfaces that extend another COM interface repeat the base members first, because a ComImport
 * interface gets no vtable slots from a managed base interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace Borland.Vcl
{
	// Interface: IOleInPlaceUIWindow   IID: {00000115-0000-0000-C000-000000000046}
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("00000115-0000-0000-C000-000000000046")]
	public interface IOleInPlaceUIWindow
	{
		/// <summary>
		/// GetWindow and ContextSensitiveHelp repeat IOleWindow's members so they fill the first
		/// two slots after IUnknown; the border and active-object methods must stay after them in
		/// this order, or a call reaches the wrong native function. The window handle comes back as
		/// a 32-bit uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetWindow([System.Runtime.InteropServices.Out] out uint wnd);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 ContextSensitiveHelp(
			Borland.Delphi.LongBool fEnterMode);


		/// <summary>
		/// PreserveSig leaves failure reporting to the returned code, so test it for a negative
		/// value before reading rectBorder.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetBorder(out Borland.Vcl.TRect rectBorder);


		/// <summary>
		/// [In] ref passes the native side a pointer to the caller's TRect, so the struct's field
		/// layout must match a native RECT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 RequestBorderSpace([In] ref TRect borderwidths);


		/// <summary>
		/// This takes an IntPtr, not ref TRect, so a caller can pass IntPtr.Zero; a non-zero value
		/// must point to unmanaged memory holding a TRect layout that stays valid for the call, for
		/// example a block from Marshal.AllocHGlobal filled with Marshal.StructureToPtr.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetBorderSpace(System.IntPtr pborderwidths);


		/// <summary>
		/// pszObjName is marshalled as a NUL-terminated UTF-16 string that exists for the duration
		/// of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetActiveObject(
			[In, MarshalAs(UnmanagedType.Interface)] IOleInPlaceActiveObject activeObject, [In, MarshalAs(UnmanagedType.LPWStr)] string pszObjName);
	}


	// Interface: IOleItemContainer   IID: {0000011C-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("0000011C-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleItemContainer
	{
		/// <summary>
		/// chEaten reports how many characters of pszDisplayName the container consumed: for a
		/// 10-character name whose first 4 characters it recognises, chEaten is 4 and the other 6
		/// are left for mkOut's further parsing. IParseDisplayName declares the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 ParseDisplayName(
			[In, MarshalAs(UnmanagedType.Interface)] IBindCtx bc, [In, MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName,
			[Out] out int chEaten, [Out] out IMoniker mkOut);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 EnumObjects(int grfFlags, out IEnumUnknown Enum);

		/// <summary>
		/// Lock requests are expected in pairs, a true call later matched by a false one, so the
		/// container's lock count returns to its previous value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 LockContainer(Borland.Delphi.LongBool fLock);

		/// <summary>
		/// LPStruct makes the Guid travel as a pointer to a GUID, the REFIID shape; vObject
		/// receives the interface pointer for that iid wrapped as an object, which the caller casts
		/// to the managed interface carrying the same Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetObject(
			[In, MarshalAs(UnmanagedType.LPWStr)] string pszItem, int dwSpeedNeeded, [In, MarshalAs(UnmanagedType.Interface)] IBindCtx bc,
			[In, MarshalAs(UnmanagedType.LPStruct)] Guid iid, [Out, MarshalAs(UnmanagedType.Interface)] out object vObject);

		/// <summary>
		/// Same marshalling as GetObject: the iid goes by pointer, and vStorage holds a wrapper for
		/// the interface that the iid requests.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetObjectStorage(
			[In, MarshalAs(UnmanagedType.LPWStr)] string pszItem, [In, MarshalAs(UnmanagedType.Interface)] IBindCtx bc,
			[In, MarshalAs(UnmanagedType.LPStruct)] Guid iid, [Out, MarshalAs(UnmanagedType.Interface)] out object vStorage);


		/// <summary>
		/// Both S_OK (0, running) and S_FALSE (1, not running) are success codes, so compare the
		/// result to 0; a check for a non-negative value treats both as running.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 IsRunning([In, MarshalAs(UnmanagedType.LPWStr)] string pszItem);
	}


	// Interface: IOleLink   IID: {0000011D-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("0000011D-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleLink
	{

		/// <summary>
		/// IOleLink repeats no base members, so this first member takes the first slot after
		/// IUnknown and the remaining ten follow in declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetUpdateOptions(int dwUpdateOpt);

		/// <summary>
		/// Returns through dwUpdateOpt the value that SetUpdateOptions last stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetUpdateOptions([Out] out int dwUpdateOpt);

		/// <summary>
		/// The clsid is marshalled by pointer through LPStruct, in the same way as the interface
		/// ids elsewhere in this document.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetSourceMoniker(
			[In, MarshalAs(UnmanagedType.Interface)] IMoniker mk, [In, MarshalAs(UnmanagedType.LPStruct)] System.Guid clsid);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetSourceMoniker(
			[Out] out IMoniker mk);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetSourceDisplayName(
			[In, MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName);

		/// <summary>
		/// The native callee allocates the string; after copying it into a managed string, the
		/// marshaller frees it with CoTaskMemFree, so the caller has nothing to release.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetSourceDisplayName(
			[Out, MarshalAs(UnmanagedType.LPWStr)] out string pszDisplayName);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 BindToSource(
			int bindflags, [In, MarshalAs(UnmanagedType.Interface)] IBindCtx bc);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 BindIfRunning();

		/// <summary>
		/// The bound source comes back as a plain IUnknown wrapper; cast it to a ComImport
		/// interface to query for a specific interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetBoundSource(
			[Out, MarshalAs(UnmanagedType.IUnknown)] out object unk);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 UnbindSource();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Update([In, MarshalAs(UnmanagedType.Interface)] IBindCtx bc);
	}


	// Interface: IOleObject   IID: {00000112-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("00000112-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleObject
	{
		/// <summary>
		/// IOleObject has 21 members after IUnknown, and each one's slot is its position in this
		/// list, so no member can be inserted, removed or reordered.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetClientSite(
			[In, MarshalAs(UnmanagedType.Interface)] IOleClientSite clientSite);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClientSite([Out] out IOleClientSite clientSite);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetHostNames(
			[In, MarshalAs(UnmanagedType.LPWStr)] string szContainerApp,
			[In, MarshalAs(UnmanagedType.LPWStr)] string szContainerObj);


		/// <summary>
		/// dwSaveOption is passed through unchanged as an int; this declaration neither checks its
		/// value nor names its allowed values.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Close(int dwSaveOption);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetMoniker(
			int dwWhichMoniker,
			[In, MarshalAs(UnmanagedType.Interface)] IMoniker mk);


		/// <summary>
		/// dwAssign and dwWhichMoniker are separate ints; dwWhichMoniker takes the same kind of
		/// value as in SetMoniker.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetMoniker(
			int dwAssign,
			int dwWhichMoniker,
			[Out] out IMoniker mk);


		/// <summary>
		/// dwReserved is passed through as an int, like the reserved argument of GetClipboardData.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 InitFromData(
			[In, MarshalAs(UnmanagedType.Interface)] IDataObject dataObject,
			Borland.Delphi.LongBool fCreation,
			int dwReserved);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClipboardData(int dwReserved, [Out] out IDataObject dataObject);


		/// <summary>
		/// msg and posRect go by pointer to the caller's structs, so both need layouts matching
		/// their native counterparts; hwndParent is passed as a 32-bit UInt32.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 DoVerb(
			int iVerb, [In] ref tagMSG msg,
			[In, MarshalAs(UnmanagedType.Interface)] IOleClientSite activeSite,
			int lindex,[System.Runtime.InteropServices.In] UInt32 hwndParent, [In] ref TRect posRect);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 EnumVerbs([Out] out IEnumOLEVERB enumOleVerb);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Update();


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 IsUpToDate();


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetUserClassID([Out] out Guid clsid);


		/// <summary>
		/// The user type string is freed by the marshaller after copying, as in
		/// GetSourceDisplayName.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetUserType(int dwFormOfType, [Out, MarshalAs(UnmanagedType.LPWStr)] out string pszUserType);


		/// <summary>
		/// The extent travels as a TPoint passed by pointer; GetExtent returns the same shape for
		/// the same dwDrawAspect.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetExtent(int dwDrawAspect, [In] ref TPoint size);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetExtent(int dwDrawAspect, [Out] out TPoint size);


		/// <summary>
		/// The dwConnection token returned here is the value that must later be passed to Unadvise
		/// to drop this sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Advise(
			[In, MarshalAs(UnmanagedType.Interface)] IAdviseSink advSink, [Out] out int dwConnection);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Unadvise(int dwConnection);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 EnumAdvise([Out] out IEnumSTATDATA enumAdvise);


		/// <summary>
		/// dwStatus is filled only for the dwAspect requested; call again with another aspect to
		/// get its flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetMiscStatus(int dwAspect, [Out] out int dwStatus);


		/// <summary>
		/// The palette struct goes by pointer, so tagLOGPALETTE's layout must match the native
		/// palette header.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SetColorScheme(
			[In] ref tagLOGPALETTE logpal);
	}



	// Interface: IOleWindow   IID: {00000114-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("00000114-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleWindow
	{

		/// <summary>
		/// IOleWindow's two members are also repeated at the start of IOleInPlaceUIWindow; both
		/// declarations must keep the same signatures and order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetWindow([System.Runtime.InteropServices.Out] out uint wnd);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);
	}


	// Interface: IPSFactoryBuffer   IID: {D5F569D0-593B-101A-B569-08002B2DBF7A}
	[ComImport]
	[Guid("D5F569D0-593B-101A-B569-08002B2DBF7A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPSFactoryBuffer
	{
		/// <summary>
		/// unkOuter is marshalled as IUnknown for aggregation, and the call has two outputs: the
		/// proxy buffer and, separately, the requested interface as an object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 CreateProxy(
			[MarshalAs(UnmanagedType.IUnknown)] object unkOuter, [MarshalAs(UnmanagedType.LPStruct)] Guid iid,
			[Out] out IRpcProxyBuffer proxy, [Out, MarshalAs(UnmanagedType.Interface)] out object pv);

		/// <summary>
		/// stub is In and Out, so the caller supplies a value, and the marshaller replaces the
		/// caller's variable with whatever the native side leaves there.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 CreateStub(
			[MarshalAs(UnmanagedType.LPStruct)] Guid iid, [MarshalAs(UnmanagedType.IUnknown)] object unkServer,
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref IRpcStubBuffer stub);
	}


	// Interface: IParseDisplayName   IID: {0000011A-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("0000011A-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IParseDisplayName
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 ParseDisplayName(
			[In, MarshalAs(UnmanagedType.Interface)] IBindCtx bc, [In, MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName,
			[Out] out int chEaten, [Out] out IMoniker mkOut);
	}


	// Interface: IPerPropertyBrowsing   IID: {376BD3AA-3845-101B-84ED-08002B2EC713}
	[ComImport]
	[Guid("376BD3AA-3845-101B-84ED-08002B2EC713")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPerPropertyBrowsing
	{
		/// <summary>
		/// The result is a BSTR, which the marshaller frees with SysFreeString once it has copied
		/// it into bstr.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetDisplayString(
			int dispid, [Out, MarshalAs(UnmanagedType.BStr)] out string bstr);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 MapPropertyToPage(
			int dispid, [Out] out System.Guid clsid);


		/// <summary>
		/// The two outputs are counted arrays returned in parallel; a cookie from caCookiesOut is
		/// the value GetPredefinedValue takes as dwCookie to turn a chosen string into its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetPredefinedStrings(
			int dispid,
			[Out] out tagCALPOLESTR caStringsOut, [Out] out tagCADWORD caCookiesOut);


		/// <summary>
		/// varOut is marshalled as a VARIANT by default object marshalling, so its managed type
		/// depends on the variant type the native side returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetPredefinedValue(
			int dispid, int dwCookie,
			[Out] out object varOut);
	}


	// Interface: IPersist   IID: {0000010C-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("0000010C-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersist
	{
		/// <summary>
		/// IPersist has only GetClassID; each persistence interface below repeats it as its first
		/// member to keep the same first slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClassID([Out] out Guid classID);
	}


	// Interface: IPersistFile   IID: {0000010B-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("0000010B-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistFile
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClassID([Out] out Guid classID);

		/// <summary>
		/// Returns S_OK (0) when the object has unsaved changes and S_FALSE (1) when it has none;
		/// both are success codes, so compare to 0. The IsDirty members of the later interfaces
		/// work the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 IsDirty();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Load([In, MarshalAs(UnmanagedType.LPWStr)] string pszFileName, int dwMode);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Save([In, MarshalAs(UnmanagedType.LPWStr)] string pszFileName, Borland.Delphi.LongBool fRemember);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SaveCompleted([In, MarshalAs(UnmanagedType.LPWStr)] string pszFileName);

		/// <summary>
		/// The file name arrives as a native string that the marshaller frees after copying, as
		/// with the other LPWStr outputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetCurFile([MarshalAs(UnmanagedType.LPWStr)] out string pszFileName);
	}


	// Interface: IPersistPropertyBag   IID: {37D84F60-42CB-11CE-8135-00AA004BB851}
	[ComImport]
	[Guid("37D84F60-42CB-11CE-8135-00AA004BB851")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistPropertyBag
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClassID([Out] out Guid classID);


		/// <summary>
		/// InitNew takes no bag, so it is the alternative to Load when there is no saved state to
		/// read.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 InitNew();


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Load(
			[In, MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag,
			[In, MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);


		/// <summary>
		/// fClearDirty and fSaveAllProperties are two independent LongBool flags passed in this
		/// order after the bag.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Save(
			[In, MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag,
			Borland.Delphi.LongBool fClearDirty,
			Borland.Delphi.LongBool fSaveAllProperties);
	}


	// Interface: IPersistStorage   IID: {0000010A-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("0000010A-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistStorage
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClassID([Out] out Guid classID);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 IsDirty();


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 InitNew(
			[In, MarshalAs(UnmanagedType.Interface)] IStorage stg);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Load(
			[In, MarshalAs(UnmanagedType.Interface)] IStorage stg);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Save(
			[In, MarshalAs(UnmanagedType.Interface)] IStorage stgSave,
			Borland.Delphi.LongBool fSameAsLoad);


		/// <summary>
		/// SaveCompleted follows a Save and receives the storage the object should use from then
		/// on; HandsOffStorage below is the call that asks it to release its storage.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 SaveCompleted(
			[In, MarshalAs(UnmanagedType.Interface)] IStorage stgNew);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 HandsOffStorage();
	}


	// Interface: IPersistStream   IID: {00000109-0000-0000-C000-000000000046}
	[ComImport]
	[Guid("00000109-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistStream
	{
		/// <summary>
		/// IPersistStream has the same first five members as IPersistStreamInit and
		/// IPersistTextStream, each in its own vtable slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClassID([Out] out Guid classID);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 IsDirty();


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Load(
			[In, MarshalAs(UnmanagedType.Interface)] IStream stm);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Save(
			[In, MarshalAs(UnmanagedType.Interface)] IStream stm,
			Borland.Delphi.LongBool fClearDirty);


		/// <summary>
		/// cbSize comes back as a 64-bit long, so a size above 4 GB can be reported without
		/// truncation.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetSizeMax(
			[Out] out long cbSize);
	}


	// Interface: IPersistStreamInit   IID: {7FD52380-4E07-101B-AE2D-08002B2EC713}
	[ComImport]
	[Guid("7FD52380-4E07-101B-AE2D-08002B2EC713")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistStreamInit
	{
		/// <summary>
		/// The first five members match IPersistStream slot for slot, and InitNew is appended as
		/// the sixth, so it must stay last.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClassID([Out] out Guid classID);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 IsDirty();


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Load(
			[In, MarshalAs(UnmanagedType.Interface)] IStream stm);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Save(
			[In, MarshalAs(UnmanagedType.Interface)] IStream stm,
			Borland.Delphi.LongBool fClearDirty);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetSizeMax(
			[Out] out long cbSize);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 InitNew();
	}


	// Interface: IPersistTextStream   IID: {56223fe3-d397-11cf-a42e-00aa00c00940}
	[ComImport]
	[Guid("56223fe3-d397-11cf-a42e-00aa00c00940")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistTextStream
	{
		/// <summary>
		/// The member layout matches IPersistStreamInit, but the Guid differs, so casting a wrapper
		/// to this interface queries for a separate interface on the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetClassID([Out] out Guid classID);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 IsDirty();


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Load(
			[In, MarshalAs(UnmanagedType.Interface)] IStream stm);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 Save(
			[In, MarshalAs(UnmanagedType.Interface)] IStream stm,
			Borland.Delphi.LongBool fClearDirty);


		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 GetSizeMax(
			[Out] out long cbSize);


		/// <summary>
		/// InitNew stays last, in the sixth slot, the same position it holds in IPersistStreamInit.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		Int32 InitNew();
	}
}
