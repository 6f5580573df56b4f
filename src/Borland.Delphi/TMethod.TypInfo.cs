// The TMethod members that the TypInfo unit calls.
using System.Reflection;

namespace Borland.Delphi
{
	public partial struct TMethod
	{
		public TMethod(object AData, MemberInfo ACode)
		{
			Data = AData;
			Code = (MethodInfo)ACode;
		}

		// True when the method pointer points at no method (nil).
		public bool IsEmpty()
		{
			return Code == null;
		}
	}
}
