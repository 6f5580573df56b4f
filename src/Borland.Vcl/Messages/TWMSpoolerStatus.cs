/*
 * Wraps a TMessage so its parameters read as JobStatus, the full int from the WParam helpers, and
 * JobsLeft, an unsigned 16-bit count from the LParam low-word helpers. Nothing is cached. The
 * nested class-info singleton records TWMSpoolerStatus's type handle and creates instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSpoolerStatus : TWMNoParams
{
	static TWMSpoolerStatus()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSpoolerStatus() :
	base()
	{
	}

	public TWMSpoolerStatus(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public int JobStatus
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
	public ushort JobsLeft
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

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSpoolerStatusClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSpoolerStatusClassInfo SpoolerStatusInstance;

		public TWMSpoolerStatusClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSpoolerStatus).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSpoolerStatusClassInfo()
		{
			SpoolerStatusInstance = new TWMSpoolerStatusClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSpoolerStatus).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSpoolerStatus());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSpoolerStatus(Message));
			return __result;
		}

	}

}

}
