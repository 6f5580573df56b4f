/*
 * Typed view of a TMessage whose StyleType is the int from the WParam helpers and whose
 * StyleStruct is a tagSTYLESTRUCT marshalled to and from the unmanaged memory LParam points at.
 * GetStyleStruct and SetStyleStruct do the copying, and the property only calls them. The nested
 * class-info singleton creates instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMStyleChange : TWMNoParams
{
	static TWMStyleChange()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMStyleChange() :
	base()
	{
	}

	public TWMStyleChange(TMessage Message) :
	base(Message)
	{
	}

	/// <summary>
	/// Marshal.PtrToStructure copies the structure out, so the caller gets a separate value;
	/// editing it changes nothing until it is written back through StyleStruct. LParam must point
	/// at memory laid out as a tagSTYLESTRUCT.
	/// </summary>
	protected internal tagSTYLESTRUCT GetStyleStruct()
	{
		tagSTYLESTRUCT __result = ((tagSTYLESTRUCT)(System.Runtime.InteropServices.Marshal.PtrToStructure(((System.IntPtr)(LParam))    , typeof(tagSTYLESTRUCT))));
		return __result;
	}

	/// <summary>
	/// Writes through OriginalMessage.LParam with fDeleteOld false, so Marshal.StructureToPtr
	/// overwrites the bytes without freeing anything the old contents referred to.
	/// </summary>
	protected internal void SetStyleStruct([In] tagSTYLESTRUCT Value)
	{
		System.Runtime.InteropServices.Marshal.StructureToPtr(((Object)(Value))    , ((System.IntPtr)(OriginalMessage.LParam))    , false);
	}

	[System.ComponentModel.Browsable(false)]
	public int StyleType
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
	public tagSTYLESTRUCT StyleStruct
	{
		get
		{
			tagSTYLESTRUCT __result = GetStyleStruct();
			return __result;
		}
		[param : In]
		set
		{
			SetStyleStruct(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMStyleChangeClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMStyleChangeClassInfo StyleChangeInstance;

		public TWMStyleChangeClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMStyleChange).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMStyleChangeClassInfo()
		{
			StyleChangeInstance = new TWMStyleChangeClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMStyleChange).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMStyleChange());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMStyleChange(Message));
			return __result;
		}

	}

}

}
