// The base exceptions of the TypInfo unit's property access, which EPropReadOnly,
// EPropWriteOnly and EMethodNotFoundError derive from.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>
	/// The root of the TypInfo property errors; its nested class reference lets code choose an
	/// exception class at run time and build it through CreateFmt.
	/// </summary>
	[TUnitName("Borland.Vcl.TypInfo")]
	public class EPropertyError : Exception
	{
		// The class reference of EPropertyError.
		[ComVisible(false), CLSCompliant(false)]
		public class PropertyErrorCode : ClassReference
		{
			public static PropertyErrorCode Instance;

			public PropertyErrorCode()
			{
				FInstanceTypeHandle = typeof(EPropertyError).TypeHandle;
			}

			static PropertyErrorCode()
			{
				// Creates the one shared reference, then runs EPropertyError's own type
				// initializer.
				Instance = new PropertyErrorCode();
				RuntimeHelpers.RunClassConstructor(typeof(EPropertyError).TypeHandle);
			}
		}

		[TMethod(4u)]
		public static Exception CreateFmt(PropertyErrorCode Self, [In] string Msg, [In] params object[] Args)
		{
			// ExceptionHelper.CreateFmt builds the exception of the class Self stands for,
			// formatting Msg with Args; a derived reference such as
			// MethodPropertyErrorCode.Instance can be passed as Self.
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}

		public EPropertyError()
		{
		}

		public EPropertyError(string message) : base(message)
		{
		}

		public EPropertyError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	[TUnitName("Borland.Vcl.TypInfo")]
	public class EMethodPropertyError : EPropertyError
	{
		// The class reference of EMethodPropertyError.
		[ComVisible(false), CLSCompliant(false)]
		public class MethodPropertyErrorCode : PropertyErrorCode
		{
			public static MethodPropertyErrorCode Instance;

			public MethodPropertyErrorCode()
			{
				FInstanceTypeHandle = typeof(EMethodPropertyError).TypeHandle;
				// Links to the parent's reference, forming the chain from EMethodPropertyError up
				// to EPropertyError; the base constructor has already run PropertyErrorCode's
				// static constructor, so Instance is set when read.
				FClassParent = PropertyErrorCode.Instance;
			}

			static MethodPropertyErrorCode()
			{
				Instance = new MethodPropertyErrorCode();
				RuntimeHelpers.RunClassConstructor(typeof(EMethodPropertyError).TypeHandle);
			}
		}

		public EMethodPropertyError()
		{
		}

		public EMethodPropertyError(string message) : base(message)
		{
		}

		public EMethodPropertyError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
