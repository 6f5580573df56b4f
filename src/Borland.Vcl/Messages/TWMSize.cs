/*
 * Typed view of a TMessage: SizeType is the whole int from the WParam helpers, while Width and
 * Height are unsigned 16-bit values taken through the low-word and high-word LParam helpers. The
 * nested class-info singleton creates TWMSize instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSize : TWMNoParams
{
	static TWMSize()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSize() :
	base()
	{
	}

	public TWMSize(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public int SizeType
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
	public ushort Width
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
	public ushort Height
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
	public class TWMSizeClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSizeClassInfo SizeInstance;

		public TWMSizeClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSize).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSizeClassInfo()
		{
			SizeInstance = new TWMSizeClassInfo();
			// Runs after SizeInstance is assigned, so TWMSize's static setup can already see the
			// singleton.
			RuntimeHelpers.RunClassConstructor(typeof(TWMSize).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSize());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSize(Message));
			return __result;
		}

	}

}

}
