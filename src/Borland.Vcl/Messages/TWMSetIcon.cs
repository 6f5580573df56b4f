/*
 * Wraps a TMessage so its two parameters read as BigIcon, a LongBool via the WParam bool helpers,
 * and Icon, an icon handle via the LParam HICON helpers. Neither property holds state of its own;
 * each get and set goes straight to the base. The nested class-info singleton produces TWMSetIcon
 * instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSetIcon : TWMNoParams
{
	static TWMSetIcon()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSetIcon() :
	base()
	{
	}

	public TWMSetIcon(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public LongBool BigIcon
	{
		get
		{
			LongBool __result = GetWParamBool();
			return __result;
		}
		[param : In]
		set
		{
			SetWParamBool(value);
		}
	}

	[System.ComponentModel.Browsable(false)]
	[HICON]
	public uint Icon
	{
		[return : HICON]
		get
		{
			uint __result = GetLParamHICON();
			return __result;
		}
		[param : In]
		[param : HICON]
		set
		{
			SetLParamHICON(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSetIconClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSetIconClassInfo SetIconInstance;

		public TWMSetIconClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSetIcon).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSetIconClassInfo()
		{
			// Creating the singleton first and then forcing TWMSetIcon's class constructor means
			// that first use of the class info also runs the message class's static setup, and
			// through it the Messages unit's.
			SetIconInstance = new TWMSetIconClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSetIcon).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSetIcon());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSetIcon(Message));
			return __result;
		}

	}

}

}
