/*
 * Wraps a generic TMessage in a typed view whose FocusedWnd property reads and writes a window
 * handle through the base class's WParam HWND helpers. The nested class-info type holds one static
 * singleton, names TWMNoParams.NoParamsClass.Instance as its parent, and builds instances either
 * empty or around an existing message.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSetFocus : TWMNoParams
{
	/// <summary>
	/// Forces the Borland.Vcl.Units.Messages class constructor to run before any static use of this
	/// type, so that unit-level setup comes first.
	/// </summary>
	static TWMSetFocus()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSetFocus() :
	base()
	{
	}

	public TWMSetFocus(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	[HWND]
	public uint FocusedWnd
	{
		[return : HWND]
		get
		{
			uint __result = GetWParamHWND();
			return __result;
		}
		[param : In]
		[param : HWND]
		set
		{
			SetWParamHWND(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSetFocusClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSetFocusClassInfo SetFocusInstance;

		public TWMSetFocusClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSetFocus).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSetFocusClassInfo()
		{
			SetFocusInstance = new TWMSetFocusClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSetFocus).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSetFocus());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSetFocus(Message));
			return __result;
		}

	}

}

}
