/*
 * Wraps a TMessage so its text parameter reads and writes as a .NET string through the base LPSTR
 * helpers on LParam. Nothing is cached, so each get and set goes through those helpers again. The
 * nested class-info singleton creates TWMSetText instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSetText : TWMNoParams
{
	static TWMSetText()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSetText() :
	base()
	{
	}

	public TWMSetText(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public string Text
	{
		get
		{
			string __result = GetLParamLPSTR();
			return __result;
		}
		[param : In]
		set
		{
			// Any conversion the string needs, and what a null value becomes, is left to
			// SetLParamLPSTR; this setter adds no checks of its own.
			SetLParamLPSTR(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSetTextClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSetTextClassInfo SetTextInstance;

		public TWMSetTextClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSetText).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSetTextClassInfo()
		{
			SetTextInstance = new TWMSetTextClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSetText).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSetText());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSetText(Message));
			return __result;
		}

	}

}

}
