/*
 * Gives a TMessage a typed view with two properties: Font, a font handle moved through the base
 * HFONT helpers for WParam, and Redraw, a WordBool moved through the helper for LParam's low word.
 * The nested class-info singleton records TWMSetFont's type handle and its parent class info, and
 * creates instances on demand.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{

[TUnitName("Borland.Vcl.Messages")]
public class TWMSetFont : TWMNoParams
{
	static TWMSetFont()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
	}

	public TWMSetFont() :
	base()
	{
	}

	public TWMSetFont(TMessage Message) :
	base(Message)
	{
	}

	[System.ComponentModel.Browsable(false)]
	[HFONT]
	public uint Font
	{
		[return : HFONT]
		get
		{
			uint __result = GetWParamHFONT();
			return __result;
		}
		[param : In]
		[param : HFONT]
		set
		{
			SetWParamHFONT(value);
		}
	}

	[System.ComponentModel.Browsable(false)]
	public WordBool Redraw
	{
		get
		{
			WordBool __result = GetLParamLoWordBool();
			return __result;
		}
		[param : In]
		set
		{
			SetLParamLoWordBool(value);
		}
	}

	[ComVisible(false)]
	[CLSCompliant(false)]
	public class TWMSetFontClassInfo : TWMNoParams.NoParamsClass
	{
		public static TWMSetFontClassInfo SetFontInstance;

		public TWMSetFontClassInfo()
		{
			FInstanceTypeHandle = typeof(TWMSetFont).TypeHandle;
			FClassParent = TWMNoParams.NoParamsClass.Instance;
		}

		static TWMSetFontClassInfo()
		{
			// The singleton is stored before the TWMSetFont class constructor is forced to run, so
			// any code run by that call already sees SetFontInstance set.
			SetFontInstance = new TWMSetFontClassInfo();
			RuntimeHelpers.RunClassConstructor(typeof(TWMSetFont).TypeHandle);
		}

		public virtual Object CreateInstance()
		{
			Object __result = (Object)(new TWMSetFont());
			return __result;
		}

		public virtual Object CreateInstance(TMessage Message)
		{
			Object __result = (Object)(new TWMSetFont(Message));
			return __result;
		}

	}

}

}
