/*
 * Wraps a TMessage with three typed properties: Viewer, a window handle through the WParam HWND
 * helpers, and ScrollCode and ThumbPos, unsigned 16-bit values through the LParam low-word and
 * high-word helpers. The nested class-info type keeps one static instance, names its parent class
 * info, and creates TWMVScrollClipboard objects on request.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMVScrollClipboard : TWMNoParams
{
	static TWMVScrollClipboard()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMVScrollClipboard() :
	base()
	{
	}

	public TWMVScrollClipboard(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	[HWND]
	public uint Viewer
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

	[System.ComponentModel.Browsable(false)]
	public ushort ScrollCode
	{
		get
		{
			ushort __result = GetLParamLo();
			return __result;
		}
		[param : In]
		set
		{
			SetLParamLo(value);
		}
	}

	[System.ComponentModel.Browsable(false)]
	public ushort ThumbPos
	{
		get
		{
			ushort __result = GetLParamHi();
			return __result;
		}
		[param : In]
		set
		{
			SetLParamHi(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMVScrollClipboardClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMVScrollClipboardClassInfo VScrollClipboardInstance;

		public TWMVScrollClipboardClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMVScrollClipboard).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMVScrollClipboardClassInfo()
		{
			// The class info is built first and TWMVScrollClipboard's static setup is forced
			// second, so first use of either type runs the Messages unit setup as well.
			VScrollClipboardInstance = new TWMVScrollClipboardClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMVScrollClipboard).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMVScrollClipboard());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMVScrollClipboard(Message));
			return __result;
		}

	}

}

}
