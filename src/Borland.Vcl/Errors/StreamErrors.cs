// The base exceptions of the Classes unit's streaming, which the stream and filer
// errors (EFileStreamError, EReadError, EMethodNotFound, ...) derive from.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	[TUnitName("Borland.Vcl.Classes")]
	public class EStreamError : Exception
	{
		// The class reference of EStreamError.
		[ComVisible(false), CLSCompliant(false)]
		public class db : ClassReference
		{
			public static db aal;

			public db()
			{
				FInstanceTypeHandle = typeof(EStreamError).TypeHandle;
			}

			static db()
			{
				aal = new db();
				RuntimeHelpers.RunClassConstructor(typeof(EStreamError).TypeHandle);
			}
		}

		[TMethod(4u)]
		public static Exception CreateFmt(db Self, [In] string Msg, [In] params object[] Args)
		{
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
		public class da : db
		{
			public static da aak;

			public da()
			{
				FInstanceTypeHandle = typeof(EFilerError).TypeHandle;
				FClassParent = db.aal;
			}

			static da()
			{
				aak = new da();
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
