// The base exceptions of the Classes unit's streaming, which the stream and filer
// errors (EFileStreamError, EReadError, EMethodNotFound, ...) derive from.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>
	/// The root of the stream and filer errors; TResourceStream raises it directly when written to,
	/// and its class reference builds formatted instances through CreateFmt.
	/// </summary>
	[TUnitName("Borland.Vcl.Classes")]
	public class EStreamError : Exception
	{
		// The class reference of EStreamError.
		[ComVisible(false), CLSCompliant(false)]
		public class StreamErrorClass : ClassReference
		{
			public static StreamErrorClass Instance;

			public StreamErrorClass()
			{
				FInstanceTypeHandle = typeof(EStreamError).TypeHandle;
			}

			static StreamErrorClass()
			{
				// Creates the one shared reference, then runs EStreamError's type initializer.
				Instance = new StreamErrorClass();
				RuntimeHelpers.RunClassConstructor(typeof(EStreamError).TypeHandle);
			}
		}

		[TMethod(4u)]
		public static Exception CreateFmt(StreamErrorClass Self, [In] string Msg, [In] params object[] Args)
		{
			// ExceptionHelper.CreateFmt makes the exception of the class Self stands for,
			// formatting Msg with Args.
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}

		public EStreamError()
		{
		}

		public EStreamError(string message) : base(message)
		{
		}

		public EStreamError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	[TUnitName("Borland.Vcl.Classes")]
	public class EFilerError : EStreamError
	{
		// The class reference of EFilerError.
		[ComVisible(false), CLSCompliant(false)]
		public class FilerErrorClass : StreamErrorClass
		{
			public static FilerErrorClass Instance;

			public FilerErrorClass()
			{
				FInstanceTypeHandle = typeof(EFilerError).TypeHandle;
				// Chains EFilerError's reference up to EStreamError's, whose Instance the base
				// constructor's static initialization has already set.
				FClassParent = StreamErrorClass.Instance;
			}

			static FilerErrorClass()
			{
				Instance = new FilerErrorClass();
				RuntimeHelpers.RunClassConstructor(typeof(EFilerError).TypeHandle);
			}
		}

		public EFilerError()
		{
		}

		public EFilerError(string message) : base(message)
		{
		}

		public EFilerError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
