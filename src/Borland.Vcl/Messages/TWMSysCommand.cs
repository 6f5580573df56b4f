/*
 * Gives a TMessage typed properties for a system command: CmdType comes from the WParam helpers,
 * while Viewer, Key, XPos and YPos all go through helpers named for LParam, read as a handle, an
 * unsigned low word, and signed low and high words. The nested class-info singleton creates
 * TWMSysCommand instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSysCommand : TWMNoParams
{
	static TWMSysCommand()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSysCommand() :
	base()
	{
	}

	public TWMSysCommand(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public int CmdType
	{
		get
		{
			// CmdType is returned unmasked, as the full int from GetWParam.
			int __result = GetWParam();
			return __result;
		}
		[param : In]
		set
		{
			SetWParam(value);
		}
	}

	[System.ComponentModel.Browsable(false)]
	[HWND]
	public uint Viewer
	{
		[return : HWND]
		get
		{
			uint __result = GetLParamHWND();
			return __result;
		}
		[param : In]
		[param : HWND]
		set
		{
			SetLParamHWND(value);
		}
	}

	[System.ComponentModel.Browsable(false)]
	public ushort Key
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

	/// <summary>
	/// XPos and YPos are short rather than ushort, so a stored 0xFFFF reads as -1 here, while a
	/// ushort property such as Key gives 65535 for the same value.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	public short XPos
	{
		get
		{
			short __result = GetLParamLoSmall();
			return __result;
		}
		[param : In]
		set
		{
			SetLParamLoSmall(value);
		}
	}

	[System.ComponentModel.Browsable(false)]
	public short YPos
	{
		get
		{
			short __result = GetLParamHiSmall();
			return __result;
		}
		[param : In]
		set
		{
			SetLParamHiSmall(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSysCommandClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSysCommandClassInfo SysCommandInstance;

		public TWMSysCommandClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSysCommand).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSysCommandClassInfo()
		{
			// The singleton exists before TWMSysCommand's class constructor is forced, so code run
			// during that call can already reach SysCommandInstance.
			SysCommandInstance = new TWMSysCommandClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSysCommand).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSysCommand());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSysCommand(Message));
			return __result;
		}

	}

}

}
