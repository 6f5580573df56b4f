// The Variants unit's exceptions.
using System;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	/// <summary>
	/// Every subclass below passes a fixed message from its own SysConst key, so these errors carry
	/// no caller-supplied text.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	public class EVariantError : Exception
	{
		/// <summary>
		/// This is the only constructor, so any further subclass must supply a message, as the ones
		/// below do through Text.
		/// </summary>
		public EVariantError(string message) : base(message) { }

		// An error with the text of a SysConst resource string.
		internal static string Text(string AKey)
		{
			// The method is static because each subclass calls it inside its base-constructor
			// argument, before the instance exists.
			return Borland.Delphi.Units.System.LoadResString(typeof(SysConst), AKey);
		}
	}

	[TUnitName("Borland.Vcl.Variants")]
	public class EVariantTypeCastError : EVariantError
	{
		/// <summary>
		/// The subclasses have only parameterless constructors, so each error type maps to exactly
		/// one resource string.
		/// </summary>
		public EVariantTypeCastError() : base(Text(SysConst.SInvalidVarCast)) { }
	}

	[TUnitName("Borland.Vcl.Variants")]
	public class EVariantOverflowError : EVariantError
	{
		public EVariantOverflowError() : base(Text(SysConst.SVarOverflow)) { }
	}

	[TUnitName("Borland.Vcl.Variants")]
	public class EVariantInvalidOpError : EVariantError
	{
		public EVariantInvalidOpError() : base(Text(SysConst.SInvalidVarOp)) { }
	}

	[TUnitName("Borland.Vcl.Variants")]
	public class EVariantInvalidArgError : EVariantError
	{
		public EVariantInvalidArgError() : base(Text(SysConst.SVarInvalid)) { }
	}

	[TUnitName("Borland.Vcl.Variants")]
	public class EVariantBadVarTypeError : EVariantError
	{
		public EVariantBadVarTypeError() : base(Text(SysConst.SVarBadType)) { }
	}

	[TUnitName("Borland.Vcl.Variants")]
	public class EVariantBadIndexError : EVariantError
	{
		public EVariantBadIndexError() : base(Text(SysConst.SVarArrayBounds)) { }
	}

	[TUnitName("Borland.Vcl.Variants")]
	public class EVariantArrayCreateError : EVariantError
	{
		/// <summary>
		/// This error is reported for the illegal-bounds case only, with no details of which bounds
		/// were given.
		/// </summary>
		public EVariantArrayCreateError() : base(Text(SysConst.SVariantArrayCreateErrorIllegalBounds)) { }
	}
}
