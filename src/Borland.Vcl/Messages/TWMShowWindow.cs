/*
 * Typed view of a TMessage with Show, a LongBool through the WParam bool helpers, and Status, a
 * raw int through GetLParam and SetLParam. Neither property stores anything locally. The nested
 * class-info singleton links TWMShowWindow's type handle to the TWMNoParams class info and builds
 * instances, with or without a source message.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMShowWindow : TWMNoParams
{
	static TWMShowWindow()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMShowWindow() :
	base()
	{
	}

	public TWMShowWindow(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public LongBool Show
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
	public int Status
	{
		get
		{
			// Status is the plain int from GetLParam with no mapping to named constants, so zero
			// and unknown codes pass through unchanged.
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
	public class TWMShowWindowClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMShowWindowClassInfo ShowWindowInstance;

		public TWMShowWindowClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMShowWindow).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMShowWindowClassInfo()
		{
			ShowWindowInstance = new TWMShowWindowClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMShowWindow).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMShowWindow());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMShowWindow(Message));
			return __result;
		}

	}

}

}
