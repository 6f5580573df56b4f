// EOSError, which RaiseLastOSError raises; its CreateFmt goes through ExceptionHelper.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	// A failed operating system call; ErrorCode is the system's error code.
	[TUnitName("Borland.Vcl.SysUtils")]
	public class EOSError : Exception
	{
		public uint ErrorCode;

		// The class reference of EOSError (Default).
		[ComVisible(false), CLSCompliant(false)]
		public class ErrorCategory : ClassReference
		{
			public static ErrorCategory Default;

			public ErrorCategory()
			{
				FInstanceTypeHandle = typeof(EOSError).TypeHandle;
			}

			static ErrorCategory()
			{
				Default = new ErrorCategory();
				RuntimeHelpers.RunClassConstructor(typeof(EOSError).TypeHandle);
			}
		}

		[TMethod(4u)]
		public static Exception CreateFmt(ErrorCategory Self, [In] string Msg, [In] params object[] Args)
		{
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}

		public EOSError()
		{
		}

		public EOSError(string message) : base(message)
		{
		}

		public EOSError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
