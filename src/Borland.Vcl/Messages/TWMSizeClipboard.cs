/*
 * Gives a TMessage two typed properties: Viewer, a window handle through the WParam HWND helpers,
 * and RC, an int handle through the LParam handle helpers. The nested class-info type keeps a
 * single static instance, points to TWMNoParams.NoParamsClass.Instance as parent, and creates
 * TWMSizeClipboard objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSizeClipboard : TWMNoParams
{
	static TWMSizeClipboard()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSizeClipboard() :
	base()
	{
	}

	public TWMSizeClipboard(TMessage Message) :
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
	public int RC
	{
		get
		{
			// RC is typed int while Viewer is uint, so a handle with its top bit set reads
			// negative through RC, whereas Viewer can never go below zero.
			int __result = GetLParamHandle();
			return __result;
		}
		[param : In]
		set
		{
			SetLParamHandle(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSizeClipboardClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSizeClipboardClassInfo SizeClipboardInstance;

		public TWMSizeClipboardClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSizeClipboard).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSizeClipboardClassInfo()
		{
			SizeClipboardInstance = new TWMSizeClipboardClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSizeClipboard).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSizeClipboard());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSizeClipboard(Message));
			return __result;
		}

	}

}

}
