// The exceptions that the TypInfo unit raises: a property of the wrong type, an
// enumeration name or value that does not exist, a method property without accessor,
// and a method that no delegate of the event's type can be made for.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>
	/// A property error for a value of the wrong type. Its nested ConvertErrorCode is the class
	/// reference for this exception, and its constructors only pass their arguments on to
	/// EPropertyError.
	/// </summary>
	[TUnitName("Borland.Vcl.TypInfo")]
	public class EPropertyConvertError : EPropertyError
	{
		// The class reference of EPropertyConvertError.
		[ComVisible(false), CLSCompliant(false)]
		public class ConvertErrorCode : PropertyErrorCode
		{
			/// <summary>
			/// Assigned once by the static constructor below; it is the reference to pass wherever
			/// a class reference of EPropertyConvertError is wanted.
			/// </summary>
			public static ConvertErrorCode Instance;

			public ConvertErrorCode()
			{
				// The reference creates EPropertyConvertError instances. Its parent is
				// PropertyErrorCode.Instance, and reading that static field first runs
				// PropertyErrorCode's type initializer.
				FInstanceTypeHandle = typeof(EPropertyConvertError).TypeHandle;
				FClassParent = PropertyErrorCode.Instance;
			}

			static ConvertErrorCode()
			{
				// Instance is assigned before RunClassConstructor makes sure
				// EPropertyConvertError's type initializer, if it has one, has run.
				Instance = new ConvertErrorCode();
				RuntimeHelpers.RunClassConstructor(typeof(EPropertyConvertError).TypeHandle);
			}
		}

		public EPropertyConvertError()
		{
		}

		public EPropertyConvertError(string message) : base(message)
		{
		}

		public EPropertyConvertError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// The same pattern for an enumeration name or value that does not exist. EnumErrorCode is
	/// likewise a child of PropertyErrorCode.Instance.
	/// </summary>
	[TUnitName("Borland.Vcl.TypInfo")]
	public class EEnumerationError : EPropertyError
	{
		// The class reference of EEnumerationError.
		[ComVisible(false), CLSCompliant(false)]
		public class EnumErrorCode : PropertyErrorCode
		{
			public static EnumErrorCode Instance;

			public EnumErrorCode()
			{
				FInstanceTypeHandle = typeof(EEnumerationError).TypeHandle;
				FClassParent = PropertyErrorCode.Instance;
			}

			static EnumErrorCode()
			{
				Instance = new EnumErrorCode();
				RuntimeHelpers.RunClassConstructor(typeof(EEnumerationError).TypeHandle);
			}
		}

		public EEnumerationError()
		{
		}

		public EEnumerationError(string message) : base(message)
		{
		}

		public EEnumerationError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// The error for a method property without an accessor. Unlike the two classes above, it
	/// derives from EMethodPropertyError, so its reference's parent is
	/// MethodPropertyErrorCode.Instance.
	/// </summary>
	[TUnitName("Borland.Vcl.TypInfo")]
	public class EMethodPropertyAccessError : EMethodPropertyError
	{
		// The class reference of EMethodPropertyAccessError.
		[ComVisible(false), CLSCompliant(false)]
		public class MethodAccessErrorCode : MethodPropertyErrorCode
		{
			public static MethodAccessErrorCode Instance;

			public MethodAccessErrorCode()
			{
				FInstanceTypeHandle = typeof(EMethodPropertyAccessError).TypeHandle;
				FClassParent = MethodPropertyErrorCode.Instance;
			}

			static MethodAccessErrorCode()
			{
				// Instance is assigned before the exception type's initializer is forced to run,
				// as in the other references in this file.
				Instance = new MethodAccessErrorCode();
				RuntimeHelpers.RunClassConstructor(typeof(EMethodPropertyAccessError).TypeHandle);
			}
		}

		public EMethodPropertyAccessError()
		{
		}

		public EMethodPropertyAccessError(string message) : base(message)
		{
		}

		public EMethodPropertyAccessError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// The error for a method that no delegate of the event's type can be made for. It follows the
	/// same pattern, also with MethodPropertyErrorCode.Instance as its parent.
	/// </summary>
	[TUnitName("Borland.Vcl.TypInfo")]
	public class EMethodPropertyDelegateError : EMethodPropertyError
	{
		// The class reference of EMethodPropertyDelegateError.
		[ComVisible(false), CLSCompliant(false)]
		public class MethodDelegateErrorCode : MethodPropertyErrorCode
		{
			public static MethodDelegateErrorCode Instance;

			public MethodDelegateErrorCode()
			{
				FInstanceTypeHandle = typeof(EMethodPropertyDelegateError).TypeHandle;
				FClassParent = MethodPropertyErrorCode.Instance;
			}

			static MethodDelegateErrorCode()
			{
				Instance = new MethodDelegateErrorCode();
				RuntimeHelpers.RunClassConstructor(typeof(EMethodPropertyDelegateError).TypeHandle);
			}
		}

		public EMethodPropertyDelegateError()
		{
		}

		public EMethodPropertyDelegateError(string message) : base(message)
		{
		}

		public EMethodPropertyDelegateError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
