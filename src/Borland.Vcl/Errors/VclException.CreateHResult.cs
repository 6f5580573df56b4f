// The CreateHResult constructor of VclException: an exception for a failed HRESULT,
// whose message is the system's text for the code when none is given.
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	partial class VclException
	{
		/// <summary>
		/// A null or empty AMessage takes the system text for AResult. For a success code
		/// GetExceptionForHR returns null, and the base then uses its default message.
		/// </summary>
		[TIdentifier("CreateHResult")]
		public VclException(
			[HRESULT] int AResult,
			[In, DefaultParameterValue("")] string AMessage,
			[In, DefaultParameterValue(ExceptionOption.None)] ExceptionOption AOption)
			: base(string.IsNullOrEmpty(AMessage) ? Marshal.GetExceptionForHR(AResult)?.Message : AMessage)
		{
			// ErrorCode and HResult both start as AResult. The ErrorCode setter later changes only
			// FErrorCode.
			FErrorCode = AResult;
			HResult = AResult;
		}
	}
}
