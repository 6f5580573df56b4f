#pragma warning disable 1591

namespace Borland.Vcl
{
	using System;
	using System.Runtime.InteropServices;
	

	#region IOleControlSite Interface
	/// <summary>
	/// Container-side interface that a hosted control calls back on to report changes, hand focus
	/// and keystrokes to the container, and convert coordinates.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("B196B289-BAB4-101A-B69C-00AA00341D07"), ComImport()]
	public interface IOleControlSite
	{
		[PreserveSig]
		[return:HRESULT]
		int OnControlInfoChanged();

		[PreserveSig]
		[return:HRESULT]
		int LockInPlaceActive(Borland.Delphi.LongBool fLock);

		/// <summary>
		/// The out value is marshaled as IDispatch, so it arrives as a runtime-callable wrapper
		/// object that the caller must cast or use through late binding.
		/// </summary>
		[PreserveSig]
		[return:HRESULT]
		int GetExtendedControl([MarshalAs(UnmanagedType.IDispatch)] out object disp);

		/// <summary>
		/// The flags value selects the conversion direction between HIMETRIC units and container
		/// coordinates. Both points are ref, so one acts as input and the other receives the
		/// converted value.
		/// </summary>
		[PreserveSig]
		[return:HRESULT]
		int TransformCoords(ref TPoint ptlHimetric, ref tagPOINTF ptfContainer, int flags);

		/// <summary>
		/// The [In] on the message means it is only marshaled toward the callee; any change made to
		/// it there is not copied back.
		/// </summary>
		[PreserveSig]
		[return:HRESULT]
		int TranslateAccelerator([In] ref tagMSG msg, int grfModifiers);

		[PreserveSig]
		[return:HRESULT]
		int OnFocus(Borland.Delphi.LongBool fGotFocus);

		[PreserveSig]
		[return:HRESULT]
		int ShowPropertyFrame();

	}
	#endregion

	#region IOleDocument Interface
	/// <summary>
	/// Document-object interface: a container creates views through it, bound to an in-place site
	/// and optionally restored from a stream.
	/// </summary>
	[Guid("b722bcc5-4e68-101b-a2bc-00aa00404770"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport()]
	public interface IOleDocument
	{
		[PreserveSig]
		[return:HRESULT]
		int CreateView([In, MarshalAs(UnmanagedType.Interface)]IOleInPlaceSite Site,
			[In, MarshalAs(UnmanagedType.Interface)]IStream Stream, uint rsrvd,
			out IOleDocumentView View);

		[PreserveSig]
		[return:HRESULT]
		int GetDocMiscStatus(ref uint Status);

		/// <summary>
		/// A document that supports only one view sets View and leaves Enum empty; otherwise it
		/// hands back an enumerator. Callers should check both outputs.
		/// </summary>
		[PreserveSig]
		[return:HRESULT]
		int EnumViews(out IEnumOleDocumentViews Enum, out IOleDocumentView View);
	}
	#endregion

	#region IOleDocumentSite Interface
	/// <summary>
	/// Single-slot interface that a document object calls to ask its container to activate the
	/// given view.
	/// </summary>
	[Guid("b722bcc7-4e68-101b-a2bc-00aa00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport()]
	public interface IOleDocumentSite
	{
		[PreserveSig]
		[return:HRESULT]
		int ActivateMe([In, MarshalAs(UnmanagedType.Interface)]IOleDocumentView View);
	}
	#endregion

	#region IOleDocumentView Interface
	/// <summary>
	/// Per-view interface: the container positions a view, shows it, activates it and persists it
	/// through these slots.
	/// </summary>
	[Guid("b722bcc6-4e68-101b-a2bc-00aa00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport()]
	public interface IOleDocumentView
	{
		[PreserveSig]
		[return:HRESULT]
		int SetInPlaceSite([In, MarshalAs(UnmanagedType.Interface)]IOleInPlaceSite Site);

		[PreserveSig]
		[return:HRESULT]
		int GetInPlaceSite(out IOleInPlaceSite Site);

		[PreserveSig]
		[return:HRESULT]
		int GetDocument([MarshalAs(UnmanagedType.IUnknown)] out object P);

		[PreserveSig]
		[return:HRESULT]
		int SetRect([In] ref TRect View);
		
		[PreserveSig]
		[return:HRESULT]
		int GetRect(ref TRect View);

		/// <summary>
		/// Sets the view area together with separate rectangles for the horizontal scrollbar, the
		/// vertical scrollbar and the size box.
		/// </summary>
		[PreserveSig]
		[return:HRESULT]
		int SetRectComplex([In] ref TRect View, ref TRect HScroll, ref TRect VScroll
			, ref TRect SizeBox);

		[PreserveSig]
		[return:HRESULT]
		int Show(Borland.Delphi.LongBool fShow);

		[PreserveSig]
		[return:HRESULT]
		int UIActivate(Borland.Delphi.LongBool fUIActivate);

		[PreserveSig]
		[return:HRESULT]
		int Open();

		/// <summary>
		/// The argument is reserved; callers pass zero.
		/// </summary>
		[PreserveSig]
		[return:HRESULT]
		int CloseView(uint dwReserved);

		/// <summary>
		/// The stream written here is the stream ApplyViewState reads back, so the two calls must
		/// see the same data in the same order.
		/// </summary>
		[PreserveSig]
		[return:HRESULT]
		int SaveViewState([In, MarshalAs(UnmanagedType.Interface)]IStream pstm);

		[PreserveSig]
		[return:HRESULT]
		int ApplyViewState([In, MarshalAs(UnmanagedType.Interface)]IStream pstm);

		/// <summary>
		/// Produces a second view over the same document, attached to the new site.
		/// </summary>
		[PreserveSig]
		[return:HRESULT]
		int Clone([In, MarshalAs(UnmanagedType.Interface)]IOleInPlaceSite NewSite,
		    out IOleDocumentView NewView);
	}
	#endregion

	#region IOleInPlaceActiveObject Interface
    /// <summary>
    /// The first two slots are the IOleWindow methods that every in-place interface below starts
    /// with; the rest let the frame drive the active object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("00000117-0000-0000-C000-000000000046"), ComImport()]
    public interface IOleInPlaceActiveObject
    {
        [PreserveSig]
        [return:HRESULT]
        int GetWindow([HWND] out uint wnd);

        [PreserveSig]
        [return:HRESULT]
        int ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);

        [PreserveSig]
        [return:HRESULT]
        int TranslateAccelerator(ref tagMSG msg);

        [PreserveSig]
        [return:HRESULT]
        int OnFrameWindowActivate(Borland.Delphi.LongBool fActivate);
        
        [PreserveSig]
        [return:HRESULT]
        int OnDocWindowActivate(Borland.Delphi.LongBool fActivate);

        /// <summary>
        /// The flag tells the object whether uiWindow is the frame window or the document window.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int ResizeBorder([In] ref TRect rcBorder, [In, MarshalAs(UnmanagedType.Interface)] IOleInPlaceUIWindow uiWindow, Borland.Delphi.LongBool fFrameWindow);

        [PreserveSig]
        [return:HRESULT]
        int EnableModeless(Borland.Delphi.LongBool fEnable);
    }
	#endregion

    #region IOleInPlaceFrame Interface
    /// <summary>
    /// Slot order is IOleWindow, then the three border methods of IOleInPlaceUIWindow, then the
    /// frame's own menu, status and accelerator methods.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("00000116-0000-0000-C000-000000000046"), ComImport()]
    public interface IOleInPlaceFrame
    {
        [PreserveSig]
        [return:HRESULT]
        int GetWindow([HWND] out uint wnd);

        [PreserveSig]
        [return:HRESULT]
        int ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);

        [PreserveSig]
        [return:HRESULT]
        int GetBorder(out TRect rectBorder);

        [PreserveSig]
        [return:HRESULT]
        int RequestBorderSpace([In] ref TRect borderwidths);

        /// <summary>
        /// The pointer is taken as a raw nint rather than a ref struct, so a caller can pass zero,
        /// which a ref parameter cannot express.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int SetBorderSpace(nint pborderwidths);

        /// <summary>
        /// The object name is marshaled as a null-terminated UTF-16 string.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int SetActiveObject([In, MarshalAs(UnmanagedType.Interface)] IOleInPlaceActiveObject activeObject, 
            [MarshalAs(UnmanagedType.LPWStr)] string pszObjName);

        /// <summary>
        /// The widths structure is passed by ref: the frame fills in how many menus it inserted per
        /// group, and the object then adds its own counts.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int InsertMenus([HMENU]uint hmenuShared, ref tagOleMenuGroupWidths menuWidths);

        [PreserveSig]
        [return:HRESULT]
        int SetMenu([HMENU] uint hmenuShared, [HMENU] uint holemenu, [HWND] uint hwndActiveObject);

        [PreserveSig]
        [return:HRESULT]
        int RemoveMenus([HMENU] uint hmenuShared);
    
        [PreserveSig]
        [return:HRESULT]
        int SetStatusText([MarshalAs(UnmanagedType.LPWStr)]string pszStatusText);

        [PreserveSig]
        [return:HRESULT]
        int EnableModeless(Borland.Delphi.LongBool fEnable);

        /// <summary>
        /// wID is the command identifier that the accelerator mapped to.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int TranslateAccelerator(ref tagMSG msg, ushort wID);
    }
    #endregion

    #region IOleInPlaceObject Interface
    /// <summary>
    /// Object-side interface that the container uses to deactivate an object or tell it its
    /// position and clip rectangles.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("00000113-0000-0000-C000-000000000046"), ComImport()]
    public interface IOleInPlaceObject
    {
        [PreserveSig]
        [return:HRESULT]
        int GetWindow([HWND] out uint wnd);

        [PreserveSig]
        [return:HRESULT]
        int ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);

        [PreserveSig]
        [return:HRESULT]
        int InPlaceDeactivate();

        [PreserveSig]
        [return:HRESULT]
        int UIDeactivate();

        /// <summary>
        /// Both rectangles are [In] only, so the object cannot alter the container's copies.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int SetObjectRects([In] ref TRect rcPosRect, [In] ref TRect rcClipRect);

        [PreserveSig]
        [return:HRESULT]
        int ReactivateAndUndo();
    }
    #endregion

    #region IOleInPlaceObjectWindowless Interface
    /// <summary>
    /// Repeats the six IOleInPlaceObject slots in order, then adds message forwarding and drag-drop
    /// lookup for objects that have no window of their own.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("1C2056CC-5EF4-101B-8BC8-00AA003E3B29"), ComImport()]
    public interface IOleInPlaceObjectWindowless
    {
        [PreserveSig]
        [return:HRESULT]
        int GetWindow([HWND] out uint wnd);
    
        [PreserveSig]
        [return:HRESULT]
        int ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);

        [PreserveSig]
        [return:HRESULT]
        int InPlaceDeactivate();

        [PreserveSig]
        [return:HRESULT]
        int UIDeactivate();

        [PreserveSig]
        [return:HRESULT]
        int SetObjectRects([In] ref TRect rcPosRect, [In] ref TRect rcClipRect);

        [PreserveSig]
        [return:HRESULT]
        int ReactivateAndUndo();

        /// <summary>
        /// The container passes raw message parameters; the object writes its message result
        /// through lResult.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int OnWindowMessage(uint msg, int wParam, int lParam, ref int lResult);

        [PreserveSig]
        [return:HRESULT]
        int GetDropTarget(out IDropTarget pDropTarget);
    }
    #endregion

    #region IOleInPlaceSite Interface
    /// <summary>
    /// Container-side site that an embedded object calls while it moves through in-place and UI
    /// activation.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("00000119-0000-0000-C000-000000000046"), ComImport()]
    public interface IOleInPlaceSite
    {
        [PreserveSig]
        [return:HRESULT]
        int GetWindow([HWND] out uint wnd);

        [PreserveSig]
        [return:HRESULT]
        int ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);

        [PreserveSig]
        [return:HRESULT]
        int CanInPlaceActivate();

        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceActivate();

        [PreserveSig]
        [return:HRESULT]
        int OnUIActivate();

        /// <summary>
        /// A single call returns the frame, the document window, the position and clip rectangles,
        /// and the frame information.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int GetWindowContext(out IOleInPlaceFrame frame, out IOleInPlaceUIWindow doc, out TRect rcPosRect,
                out TRect rcClipRect, out tagOIFI frameInfo);

        /// <summary>
        /// scrollExtent carries the horizontal and vertical scroll amounts as its two coordinates.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int Scroll(TPoint scrollExtent);

        /// <summary>
        /// The flag reports whether the object can undo the changes made while it was UI-active.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int OnUIDeactivate(Borland.Delphi.LongBool fUndoable);

        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceDeactivate();

        [PreserveSig]
        [return:HRESULT]
        int DiscardUndoState();

        [PreserveSig]
        [return:HRESULT]
        int DeactivateAndUndo();

        [PreserveSig]
        [return:HRESULT]
        int OnPosRectChange([In] ref TRect rcPosRect);
    }
    #endregion

    #region IOleInPlaceSiteEx Interface
	/// <summary>
	/// Repeats every IOleInPlaceSite member in the same order before adding its own. A ComImport
	/// interface gets no slots from inheritance, so dropping the repeats would move the added
	/// methods onto the base slots.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("9C2CAD80-3424-11CF-B670-00AA004CD6D8"), ComImport()]
    public interface IOleInPlaceSiteEx
    {
        [PreserveSig]
        [return:HRESULT]
        int GetWindow([HWND] out uint wnd);

        [PreserveSig]
        [return:HRESULT]
        int ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);

        [PreserveSig]
        [return:HRESULT]
        int CanInPlaceActivate();

        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceActivate();

        [PreserveSig]
        [return:HRESULT]
        int OnUIActivate();

        [PreserveSig]
        [return:HRESULT]
        int GetWindowContext(out IOleInPlaceFrame frame, out IOleInPlaceUIWindow doc, out TRect rcPosRect,
                out TRect rcClipRect, out tagOIFI frameInfo);

        [PreserveSig]
        [return:HRESULT]
        int Scroll(TPoint scrollExtent);

        [PreserveSig]
        [return:HRESULT]
        int OnUIDeactivate(Borland.Delphi.LongBool fUndoable);

        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceDeactivate();

        [PreserveSig]
        [return:HRESULT]
        int DiscardUndoState();

        [PreserveSig]
        [return:HRESULT]
        int DeactivateAndUndo();

        [PreserveSig]
        [return:HRESULT]
        int OnPosRectChange([In] ref TRect rcPosRect);

        // Called by the Control to Activate it in place
        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceActivateEx(nint fNoRedraw, uint dwFlags);
        
        // Called by the control to DeActivate
        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceDeActivateEx(Borland.Delphi.LongBool fNoRedraw);
        
        /// <summary>
        /// Lets the object ask the site for permission before it becomes UI-active.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int RequestUIActivate();
    }
    #endregion

    #region IOleInPlaceSiteWindowless Interface
	/// <summary>
	/// Repeats the whole IOleInPlaceSiteEx slot list, then adds the services a windowless object
	/// needs from its host: capture, focus, drawing contexts, invalidation and default message
	/// handling.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("922EADA0-3424-11CF-B670-00AA004CD6D8"), ComImport()]
    public interface IOleInPlaceSiteWindowless
    {
        [PreserveSig]
        [return:HRESULT]
        int GetWindow([HWND] out uint wnd);

        [PreserveSig]
        [return:HRESULT]
        int ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);

        [PreserveSig]
        [return:HRESULT]
        int CanInPlaceActivate();

        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceActivate();

        [PreserveSig]
        [return:HRESULT]
        int OnUIActivate();

        [PreserveSig]
        [return:HRESULT]
        int GetWindowContext(out IOleInPlaceFrame frame, out IOleInPlaceUIWindow doc, out TRect rcPosRect,
                out TRect rcClipRect, out tagOIFI frameInfo);

        [PreserveSig]
        [return:HRESULT]
        int Scroll(TPoint scrollExtent);

        [PreserveSig]
        [return:HRESULT]
        int OnUIDeactivate(Borland.Delphi.LongBool fUndoable);

        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceDeactivate();

        [PreserveSig]
        [return:HRESULT]
        int DiscardUndoState();

        [PreserveSig]
        [return:HRESULT]
        int DeactivateAndUndo();

        [PreserveSig]
        [return:HRESULT]
        int OnPosRectChange([In] ref TRect rcPosRect);

        // Called by the Control to Activate it inplace
        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceActivateEx(nint fNoRedraw, uint dwFlags);
        
        // Called by the control to DeActivate
        [PreserveSig]
        [return:HRESULT]
        int OnInPlaceDeActivateEx(Borland.Delphi.LongBool fNoRedraw);
        
        [PreserveSig]
        [return:HRESULT]
        int RequestUIActivate();

        /// <summary>
        /// The answer comes only through the HRESULT, as the method has no out value.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int CanWindowlessActivate();

        /// <summary>
        /// Capture state, like focus state through GetFocus, is reported solely by the returned
        /// HRESULT.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int GetCapture();
    
        [PreserveSig]
        [return:HRESULT]
        int SetCapture(Borland.Delphi.LongBool fCapture);

        [PreserveSig]
        [return:HRESULT]
        int GetFocus();

        [PreserveSig]
        [return:HRESULT]
        int SetFocus(Borland.Delphi.LongBool fFocus);

        /// <summary>
        /// The context arrives through hDC and must be returned with ReleaseDC once drawing ends.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int GetDC(ref TRect Rect, uint qrfFlags, [HDC] ref uint hDC);

        [PreserveSig]
        [return:HRESULT]
        int ReleaseDC([HDC] uint hDC);

        [PreserveSig]
        [return:HRESULT]
        int InvalidateRect(ref TRect Rect, Borland.Delphi.LongBool fErase);

        [PreserveSig]
        [return:HRESULT]
        int InvalidateRgn([HRGN] uint hRGN, Borland.Delphi.LongBool fErase);

        /// <summary>
        /// Scrolls the host area by dx and dy pixels within RectScroll, clipped to RectClip.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int ScrollRect(int dx, int dy, ref TRect RectScroll, ref TRect RectClip);

        /// <summary>
        /// The rectangle is adjusted in place; the caller reads the result back from rc.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int AdjustRect(ref TRect rc);

        /// <summary>
        /// Passes a message the object did not handle to the host's default processing, which
        /// writes its result through LResult.
        /// </summary>
        [PreserveSig]
        [return:HRESULT]
        int OnDefWindowMessage(uint msg, int wParam, int lParam, ref int LResult);
    }
    #endregion
}
