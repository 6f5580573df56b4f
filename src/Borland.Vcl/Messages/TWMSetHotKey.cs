/*
 * Exposes a TMessage's parameter as a single int property, Key, read and written through the base
 * GetWParam and SetWParam helpers with no conversion. The nested class-info type keeps one static
 * instance and creates TWMSetHotKey objects, either empty or wrapping a given message.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSetHotKey : TWMNoParams
{
	static TWMSetHotKey()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSetHotKey() :
	base()
	{
	}

	public TWMSetHotKey(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	public int Key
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
	public class TWMSetHotKeyClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSetHotKeyClassInfo SetHotKeyInstance;

		/// <summary>
		/// Each class-info object ties itself to TWMSetHotKey's runtime type handle and to
		/// TWMNoParams.NoParamsClass.Instance as parent, forming a chain of class-info objects.
		/// </summary>
		public TWMSetHotKeyClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSetHotKey).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSetHotKeyClassInfo()
		{
			SetHotKeyInstance = new TWMSetHotKeyClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSetHotKey).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSetHotKey());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSetHotKey(Message));
			return __result;
		}

	}

}

}
