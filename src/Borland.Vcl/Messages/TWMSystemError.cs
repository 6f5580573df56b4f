/*
 * Presents a TMessage through one property, ErrSpec, an unsigned 16-bit value moved through the
 * WParam low-word helpers; LParam is not exposed. The nested class-info type keeps one static
 * instance, names TWMNoParams.NoParamsClass.Instance as parent, and creates TWMSystemError
 * objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSystemError : TWMNoParams
{
	static TWMSystemError()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSystemError() :
	base()
	{
	}

	public TWMSystemError(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public ushort ErrSpec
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

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSystemErrorClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSystemErrorClassInfo SystemErrorInstance;

		public TWMSystemErrorClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSystemError).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSystemErrorClassInfo()
		{
			SystemErrorInstance = new TWMSystemErrorClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSystemError).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSystemError());
			return __result;
		}

		/// <summary>
		/// Hands the message to the base constructor; no field of this class is set here, since
		/// ErrSpec keeps no state of its own.
		/// </summary>
		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSystemError(Message));
			return __result;
		}

	}

}

}
