/*
 * A TCollection that keeps an owner object passed at construction and reports it through GetOwner.
 * The nested class reference names TCollection's class reference as its parent. It builds
 * instances from an owner and an item class.
 */
using System;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
	public class TOwnedCollection : TCollection
	{public TOwnedCollection(System.MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItem.CollectionItemClassRef))] TCollectionItem.CollectionItemClassRef ItemClass)
		: base(ItemClass)
	{FOwner = AOwner;
	}
	
	/// <summary>
	/// Returns the owner stored by the constructor.
	/// </summary>
	protected internal override System.MarshalByRefObject GetOwner()
	{
		System.MarshalByRefObject Result = FOwner;
		return Result;
	}
	
	/// <summary>
	/// Set only by the constructor in the code shown.
	/// </summary>
	internal System.MarshalByRefObject FOwner;


	static TOwnedCollection()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
	}
	[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)] public class OwnedCollectionClassRef : Borland.Vcl.TCollection.CollectionClassRef
	{
		public static OwnedCollectionClassRef Instance = new OwnedCollectionClassRef();
		public OwnedCollectionClassRef()
		{
			FInstanceTypeHandle = typeof(TOwnedCollection).TypeHandle;
			FClassParent = Borland.Vcl.TCollection.CollectionClassRef.Instance;
		}
		
		static OwnedCollectionClassRef()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TOwnedCollection).TypeHandle);
		}
		
		public virtual object CreateInstance(System.MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItem.CollectionItemClassRef))] TCollectionItem.CollectionItemClassRef ItemClass)
		{
			object Result = new TOwnedCollection(AOwner, ItemClass);
			return Result;
		}
	}
}
}
