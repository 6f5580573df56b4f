// The exceptions that the SysUtils routines and TDateTime raise (EOSError: EOSError.cs).
using System;
using Borland.Delphi;

namespace Borland.Vcl
{
	// A value that cannot be converted: a bad number, date or format.
	[TUnitName("Borland.Vcl.SysUtils")]
	public class EConvertError : Exception
	{
		public EConvertError()
		{
		}

		public EConvertError(string message) : base(message)
		{
		}

		public EConvertError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	// The silent exception (Abort): it ends an operation without an error message.
	[TUnitName("Borland.Vcl.SysUtils")]
	public class EAbort : Exception
	{
		public EAbort()
		{
		}

		public EAbort(string message) : base(message)
		{
		}

		public EAbort(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
