/*
 * Typed view of a TMessage with TimerID, the int from the WParam helpers, and TimerProc, a
 * native-sized integer kept directly in LParam through GetTimerProc and SetTimerProc. The nested
 * class-info singleton creates TWMTimer instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMTimer : TWMNoParams
{
	static TWMTimer()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMTimer() :
	base()
	{
	}

	public TWMTimer(TMessage Message) :
	base(Message)
	{
	}

	/// <summary>
	/// Casts LParam to nint without any check, so the result is whatever address or number the
	/// message carried; zero comes back as zero.
	/// </summary>
	protected internal nint GetTimerProc()
	{
		nint __result = ((nint)(LParam));
		return __result;
	}

	/// <summary>
	/// Assigns straight to the LParam property, unlike the other properties here, which go through
	/// base helpers.
	/// </summary>
	protected internal void SetTimerProc([In] nint Value)
	{
		LParam = Value;
	}

	[System.ComponentModel.Browsable(false)]
	public int TimerID
	{
		get
		{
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
	public nint TimerProc
	{
		get
		{
			nint __result = GetTimerProc();
			return __result;
		}
		[param : In]
		set
		{
			SetTimerProc(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMTimerClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMTimerClassInfo TimerInstance;

		public TWMTimerClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMTimer).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMTimerClassInfo()
		{
			TimerInstance = new TWMTimerClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMTimer).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMTimer());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMTimer(Message));
			return __result;
		}

	}

}

}
