/*
 * Wraps a TMessage so CharCode reads as an unsigned 16-bit value through the WParam low-word
 * helpers, and a second property, Redraw, passes LParam through as a raw int. The nested
 * class-info singleton ties TWMSysDeadChar's type handle to its parent class info and creates
 * instances, either empty or from a given message.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSysDeadChar : TWMNoParams
{
	static TWMSysDeadChar()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSysDeadChar() :
	base()
	{
	}

	public TWMSysDeadChar(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public ushort CharCode
	{
		get
		{
			// Only the low-word helper is used, so CharCode spans 0 to 65535 and nothing here
			// exposes WParam's high word.
			ushort __result = GetWParamLo();
			return __result;
		}
		[param : In]
		set
		{
			SetWParamLo(value);
		}
	}

	[System.ComponentModel.Browsable(false)]
	public int Redraw
	{
		get
		{
			int __result = GetLParam();
			return __result;
		}
		[param : In]
		set
		{
			SetLParam(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSysDeadCharClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSysDeadCharClassInfo SysDeadCharInstance;

		public TWMSysDeadCharClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSysDeadChar).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSysDeadCharClassInfo()
		{
			SysDeadCharInstance = new TWMSysDeadCharClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSysDeadChar).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSysDeadChar());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSysDeadChar(Message));
			return __result;
		}

	}

}

}
