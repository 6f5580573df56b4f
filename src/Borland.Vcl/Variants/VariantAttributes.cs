// Variant and OleVariant: in Delphi for .NET both are a plain object (null is
// Unassigned, DBNull is Null); the attributes, the unit's type modifiers, tell them
// apart on declarations.
global using Variant = System.Object;
global using OleVariant = System.Object;

namespace Borland.Vcl
{
	public sealed class VariantAttribute : UniqueVariantModifier
	{
	}

	public sealed class OleVariantAttribute : UniqueOleVariantModifier
	{
	}
}
