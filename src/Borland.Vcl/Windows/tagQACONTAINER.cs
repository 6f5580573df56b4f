/*
 * Declares an interop record that mixes OLE interface pointers with plain values: counts and flags
 * as ints, colors and a palette value as uints, and COM objects marshaled as interfaces or
 * IUnknown. A static constructor runs the ActiveX unit's type initializer.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  public struct /* record */ tagQACONTAINER {
    /// <summary>
    /// Nothing here sets cbSize; whoever fills the record must set it.
    /// </summary>
    public int cbSize;
    [MarshalAs(UnmanagedType.Interface)]
    public IOleClientSite pClientSite;
    [MarshalAs(UnmanagedType.Interface)]
    public IAdviseSink pAdviseSink;
    [MarshalAs(UnmanagedType.Interface)]
    public IPropertyNotifySink pPropertyNotifySink;
    /// <summary>
    /// Marshaled as plain IUnknown, so any COM object can be passed here.
    /// </summary>
    [MarshalAs(UnmanagedType.IUnknown)]
    public object pUnkEventSink;
    public int dwAmbientFlags;
    public uint colorFore;
    public uint colorBack;
    public IFont pFont;
    [MarshalAs(UnmanagedType.Interface)]
    public IOleUndoManager pUndoMgr;
    public int dwAppearance;
    public int lcid;
    public uint hpal;
    [MarshalAs(UnmanagedType.Interface)]
    public IBindHost pBindHost;

    static tagQACONTAINER()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ActiveX).TypeHandle);
    }
  }
}
