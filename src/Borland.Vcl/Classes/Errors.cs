// The Classes unit's exceptions that no other file declares: list, reading, class-lookup
// and component errors.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>
	/// Unlike EComponentError, it has a nested class-reference type, ListErrorClass, whose shared
	/// Instance lets code that works with class references, such as CreateFmt, name this exception
	/// class.
	/// </summary>
	[TUnitName("Borland.Vcl.Classes")]
	public class EListError : Exception
	{
		[ComVisible(false), CLSCompliant(false)]
		public class ListErrorClass : ClassReference
		{
			/// <summary>
			/// One shared class reference for the type; the other nested class-reference types here
			/// follow the same pattern.
			/// </summary>
			public static ListErrorClass Instance = new ListErrorClass();

			public ListErrorClass()
			{
				// The type handle ties this class reference to the EListError type.
				FInstanceTypeHandle = typeof(EListError).TypeHandle;
			}
		}

		[TMethod(4u)]
		public static Exception CreateFmt(ListErrorClass Self, [In] string Msg, [In] params object[] Args)
		{
			// The class reference, format and arguments go to ExceptionHelper.CreateFmt and its
			// result is returned; nothing is thrown here, so the caller must throw the returned
			// exception.
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}

		public EListError() { }
		public EListError(string message) : base(message) { }
		public EListError(string message, Exception innerException) : base(message, innerException) { }
	}

	// A stream that does not hold what the reader expects.
	[TUnitName("Borland.Vcl.Classes")]
	public class EReadError : EFilerError
	{
		[ComVisible(false), CLSCompliant(false)]
		public class ReadErrorClass : EFilerError.FilerErrorClass
		{
			public static ReadErrorClass Instance = new ReadErrorClass();

			public ReadErrorClass()
			{
				FInstanceTypeHandle = typeof(EReadError).TypeHandle;
				// FClassParent links this reference to EFilerError's, so the chain of class
				// references follows the C# inheritance of EReadError.
				FClassParent = EFilerError.FilerErrorClass.Instance;
			}
		}

		public EReadError() { }
		public EReadError(string message) : base(message) { }
		public EReadError(string message, Exception innerException) : base(message, innerException) { }
	}

	// A class name that no registered class answers to.
	[TUnitName("Borland.Vcl.Classes")]
	public class EClassNotFound : EFilerError
	{
		[ComVisible(false), CLSCompliant(false)]
		public class ClassNotFoundClass : EFilerError.FilerErrorClass
		{
			public static ClassNotFoundClass Instance = new ClassNotFoundClass();

			public ClassNotFoundClass()
			{
				FInstanceTypeHandle = typeof(EClassNotFound).TypeHandle;
				// The same parent link as EReadError's, since EClassNotFound also derives from
				// EFilerError.
				FClassParent = EFilerError.FilerErrorClass.Instance;
			}
		}

		public EClassNotFound() { }
		public EClassNotFound(string message) : base(message) { }
		public EClassNotFound(string message, Exception innerException) : base(message, innerException) { }
	}

	/// <summary>
	/// It has no nested class-reference type, unlike EListError, EReadError and EClassNotFound.
	/// </summary>
	[TUnitName("Borland.Vcl.Classes")]
	public class EComponentError : Exception
	{
		public EComponentError() { }
		public EComponentError(string message) : base(message) { }
		public EComponentError(string message, Exception innerException) : base(message, innerException) { }
	}
}

namespace Borland.Vcl
{
	/// <summary>
	/// Like EInvalidImage, it derives from EFilerError but declares no class-reference type.
	/// </summary>
	[TUnitName("Borland.Vcl.Classes")]
	public class EWriteError : EFilerError
	{
		public EWriteError() { }
		public EWriteError(string message) : base(message) { }
		public EWriteError(string message, Exception innerException) : base(message, innerException) { }
	}

	// A stream whose bytes are not in the format that the reader expects.
	[TUnitName("Borland.Vcl.Classes")]
	public class EInvalidImage : EFilerError
	{
		public EInvalidImage() { }
		public EInvalidImage(string message) : base(message) { }
		public EInvalidImage(string message, Exception innerException) : base(message, innerException) { }
	}
}
