// Variant and OleVariant: in Delphi for .NET both are a plain object (null is
// Unassigned, DBNull is Null); these attributes tell them apart on declarations.
global using Variant = System.Object;
global using OleVariant = System.Object;

namespace Borland.Delphi
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class VariantAttribute : TUniqueTypeModifier
	{
	}

	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class OleVariantAttribute : TUniqueTypeModifier
	{
	}
}
