// The COM interfaces that the interface declarations and COM records name but no code calls:
// each carries its interface identifier and no methods.
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	/// <summary>
	/// ComImport requires the Guid attribute. InterfaceIsIUnknown means the native vtable starts
	/// with the three IUnknown methods, and any method added later binds by slot position after
	/// those three, not by name. So methods must be declared in the exact order of the COM
	/// definition, or calls reach the wrong entry.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000010F-0000-0000-C000-000000000046")]
	public interface IAdviseSink { }

	/// <summary>
	/// Casting a COM object to one of these interfaces makes the runtime ask the object's
	/// QueryInterface for this Guid. The cast fails with InvalidCastException when the object
	/// refuses it.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000000E-0000-0000-C000-000000000046")]
	public interface IBindCtx { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FC4801A1-2BA9-11CF-A229-00AA003D7352")]
	public interface IBindHost { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B196B285-BAB4-101A-B69C-00AA00341D07")]
	public interface IEnumConnectionPoints { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B196B287-BAB4-101A-B69C-00AA00341D07")]
	public interface IEnumConnections { }

	/// <summary>
	/// The Guid is parsed into a 128-bit value, so the case of its hex digits does not matter. A
	/// wrong digit compiles but makes every cast to the interface fail at run time.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000103-0000-0000-C000-000000000046")]
	public interface IEnumFORMATETC { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000102-0000-0000-C000-000000000046")]
	public interface IEnumMoniker { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000104-0000-0000-C000-000000000046")]
	public interface IEnumOLEVERB { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B722BCC8-4E68-101B-A2BC-00AA00404770")]
	public interface IEnumOleDocumentViews { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000105-0000-0000-C000-000000000046")]
	public interface IEnumSTATDATA { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000013B-0000-0000-C000-000000000046")]
	public interface IEnumSTATPROPSETSTG { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000139-0000-0000-C000-000000000046")]
	public interface IEnumSTATPROPSTG { }

	/// <summary>
	/// Because no members are declared, a reference of these types can only be held, compared,
	/// passed on or cast to another interface.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000100-0000-0000-C000-000000000046")]
	public interface IEnumUnknown { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3127CA40-446E-11CE-8135-00AA004BB851")]
	public interface IErrorLog { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BEF6E002-A874-101A-8BBA-00AA00300CAB")]
	public interface IFont { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000000F-0000-0000-C000-000000000046")]
	public interface IMoniker { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000118-0000-0000-C000-000000000046")]
	public interface IOleClientSite { }

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D001F200-EF97-11CE-9BC9-00AA00608E01")]
	public interface IOleUndoManager { }

	/// <summary>
	/// None of these declarations inherit from another managed interface, so a cast between two of
	/// them is a separate QueryInterface call, not an upcast.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000000B-0000-0000-C000-000000000046")]
	public interface IStorage { }
}
