// The attribute of the Classes unit's interface lists.
using System;

namespace Borland.Delphi
{
	// Marks a parameter, field or return value that carries a Delphi interface reference as an object.
	[AttributeUsage(AttributeTargets.All)]
	public sealed class IInterfaceAttribute : Attribute
	{
	}
}
