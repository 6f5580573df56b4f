/*
 * Presents a TMessage through one property, Redraw, that passes straight to the base GetWParam and
 * SetWParam helpers. It is typed int, not Boolean, so any value, including a negative one, comes
 * back unchanged. The nested class-info singleton creates TWMSetRedraw instances on request.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSetRedraw : TWMNoParams
{
	static TWMSetRedraw()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSetRedraw() :
	base()
	{
	}

	public TWMSetRedraw(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public int Redraw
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

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSetRedrawClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSetRedrawClassInfo SetRedrawInstance;

		public TWMSetRedrawClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSetRedraw).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSetRedrawClassInfo()
		{
			SetRedrawInstance = new TWMSetRedrawClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSetRedraw).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSetRedraw());
			return __result;
		}

		/// <summary>
		/// Hands the message to the base constructor, so the wrapper is built around that message
		/// rather than a default one.
		/// </summary>
		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSetRedraw(Message));
			return __result;
		}

	}

}

}
