/*
 * Splits one parameter of a TMessage into two unsigned 16-bit properties: Action through the
 * WParam low-word helpers and Flags through the WParam high-word helpers. The nested class-info
 * singleton records TWMUIState's type handle and creates instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMUIState : TWMNoParams
{
	static TWMUIState()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMUIState() :
	base()
	{
	}

	public TWMUIState(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public ushort Action
	{
		get
		{
			ushort __result = GetWParamLo();
			return __result;
		}
		[param : In]
		set
		{
			SetWParamLo(value);
		}
	}

	/// <summary>
	/// Flags, like Action, is a ushort, so each ranges from 0 to 65535 and is read and written by
	/// its own helper, separately from the other.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	public ushort Flags
	{
		get
		{
			ushort __result = GetWParamHi();
			return __result;
		}
		[param : In]
		set
		{
			SetWParamHi(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMUIStateClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMUIStateClassInfo UIStateInstance;

		public TWMUIStateClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMUIState).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMUIStateClassInfo()
		{
			// UIStateInstance is assigned before TWMUIState's class constructor is forced to run,
			// so code run during that call already sees the singleton.
			UIStateInstance = new TWMUIStateClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMUIState).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMUIState());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMUIState(Message));
			return __result;
		}

	}

}

}
