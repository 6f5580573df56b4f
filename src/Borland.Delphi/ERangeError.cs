// The range check error that the runtime raises for a value outside its type's range.
using System;

namespace Borland.Delphi
{
	[TUnitName("Borland.Delphi.System")]
	public class ERangeError : Exception
	{
		public ERangeError()
		{
		}

		public ERangeError(string message) : base(message)
		{
		}

		public ERangeError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
