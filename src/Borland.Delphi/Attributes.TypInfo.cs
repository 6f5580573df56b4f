// The class references of the type-modifier attributes, and the Variant, OleVariant and
// IInterface modifiers, which mark an object parameter, result or property as one of
// those Delphi types; the TypInfo unit asks a modifier for the type it stands for.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	public partial class TAliasTypeBase
	{
		// The class reference of TAliasTypeBase.
		[ComVisible(false), CLSCompliant(false)]
		public class AliasTypeTag : ClassReference
		{
			/// <summary>
			/// Set by the static constructor, so it exists as soon as anything touches
			/// AliasTypeTag.
			/// </summary>
			public static AliasTypeTag Instance;

			public AliasTypeTag()
			{
				FInstanceTypeHandle = typeof(TAliasTypeBase).TypeHandle;
			}

			/// <summary>
			/// Makes Instance, then runs TAliasTypeBase's type initializer so its statics exist
			/// before the class reference is handed out. The runtime runs a type initializer at
			/// most once, so repeating the call has no further effect.
			/// </summary>
			static AliasTypeTag()
			{
				Instance = new AliasTypeTag();
				RuntimeHelpers.RunClassConstructor(typeof(TAliasTypeBase).TypeHandle);
			}
		}
	}

	public partial class TUniqueTypeModifier
	{
		// The class reference of TUniqueTypeModifier.
		[ComVisible(false), CLSCompliant(false)]
		public class UniqueTypeTag : ClassReference
		{
			public static UniqueTypeTag Instance;

			public UniqueTypeTag()
			{
				FInstanceTypeHandle = typeof(TUniqueTypeModifier).TypeHandle;
			}

			/// <summary>
			/// Same order as AliasTypeTag: the instance first, then TUniqueTypeModifier's type
			/// initializer.
			/// </summary>
			static UniqueTypeTag()
			{
				Instance = new UniqueTypeTag();
				RuntimeHelpers.RunClassConstructor(typeof(TUniqueTypeModifier).TypeHandle);
			}
		}
	}

	// Delphi's Variant, carried as an object.
	[AttributeUsage(AttributeTargets.All)]
	public sealed class Variant : Borland.Vcl.UniqueVariantModifier
	{
		/// <summary>
		/// The CLR type that holds a value marked Variant. It is static, so it is asked of the
		/// attribute type, not of an instance.
		/// </summary>
		public static Type GetImplType()
		{
			return typeof(object);
		}
	}

	// Delphi's OleVariant, carried as an object.
	[AttributeUsage(AttributeTargets.All)]
	public sealed class OleVariant : Borland.Vcl.UniqueOleVariantModifier
	{
		public static Type GetImplType()
		{
			return typeof(object);
		}
	}

	// An interface reference carried as an object.
	[AttributeUsage(AttributeTargets.All)]
	public sealed class IInterfaceAttribute : TUniqueTypeModifier
	{
		/// <summary>
		/// Values marked this way are typed IInterface, unlike the two Variant modifiers, which are
		/// held as object.
		/// </summary>
		public static Type GetImplType()
		{
			return typeof(IInterface);
		}
	}
}
