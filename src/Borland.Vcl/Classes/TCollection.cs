// TCollection keeps items of one class (ItemClass); each TCollectionItem knows its collection.
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>
	/// Items join and leave only through TCollectionItem.Collection, which calls InsertItem and
	/// RemoveItem, so FItems and each item's FCollection stay in step.
	/// </summary>
	[TUnitName("Borland.Vcl.Classes")]
	public class TCollection : MarshalByRefObject, IPersistentComponent
	{
		internal TList FItems = new TList();
		internal TCollectionItem.CollectionItemClassRef FItemClass;
		/// <summary>
		/// IDs are never reused: after deleting one of two items (IDs 0 and 1), the next Add gets
		/// ID 2.
		/// </summary>
		internal int FNextID;

		[ComVisible(false), CLSCompliant(false)]
		public class CollectionClassRef : ClassReference
		{
			/// <summary>
			/// GetClassReference picks up this static field, so a class reference to TCollection
			/// resolves to this one object.
			/// </summary>
			public static CollectionClassRef Instance = new CollectionClassRef();

			public CollectionClassRef()
			{
				FInstanceTypeHandle = typeof(TCollection).TypeHandle;
			}

			public virtual object CreateInstance([TAliasType(typeof(TCollectionItem.CollectionItemClassRef))] TCollectionItem.CollectionItemClassRef ItemClass)
			{
				return new TCollection(ItemClass);
			}
		}

		public TCollection([TAliasType(typeof(TCollectionItem.CollectionItemClassRef))] TCollectionItem.CollectionItemClassRef ItemClass)
		{
			FItemClass = ItemClass;
		}

		public TCollectionItem.CollectionItemClassRef ItemClass
		{
			get { return FItemClass; }
		}

		public int Count
		{
			get { return FItems.Count; }
		}

		public TCollectionItem this[int Index]
		{
			get { return (TCollectionItem)FItems[Index]; }
			// Copies into the existing item rather than replacing it, so the item keeps its ID and
			// position. An out-of-range index raises the TList index error.
			set { this[Index].Assign(value); }
		}

		// A new item of ItemClass at the end.
		public TCollectionItem Add()
		{
			// Through the base ClassReference the reflective CreateInstance runs, building the
			// item with ItemClass's instance-type constructor that takes this collection. That
			// constructor's Collection assignment appends it. A null ItemClass throws
			// NullReferenceException.
			return (TCollectionItem)((ClassReference)FItemClass).CreateInstance(this);
		}

		public void Clear()
		{
			// Deleting the last item each time avoids shifting. The loop ends because each Delete
			// removes the item from FItems.
			while (FItems.Count > 0)
				Delete(FItems.Count - 1);
		}

		public void Delete(int Index)
		{
			// Detaching the item removes it from FItems through RemoveItem. The item itself is not
			// freed, and it keeps its ID.
			this[Index].Collection = null;
		}

		internal void InsertItem(TCollectionItem Item)
		{
			Item.FCollection = this;
			Item.FID = FNextID++;
			FItems.Add(Item);
		}

		internal void RemoveItem(TCollectionItem Item)
		{
			// TList.Remove finds the item with object.Equals.
			FItems.Remove(Item);
			Item.FCollection = null;
		}

		protected internal virtual MarshalByRefObject GetOwner()
		{
			return null;
		}

		MarshalByRefObject IPersistentComponent.GetOwner()
		{
			return GetOwner();
		}

		// Copies the items of another collection.
		public virtual void Assign(MarshalByRefObject Source)
		{
			TCollection source = Source as TCollection;
			if (source == null)
				throw new EConvertError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SAssignError"));
			Clear();
			for (int i = 0; i < source.Count; i++)
				Add().Assign(source[i]);
		}

		public virtual void DefineProperties(TFiler Filer)
		{
		}

		public IDesignerNotify GetRootDesigner()
		{
			return Borland.Vcl.Units.Classes.FindRootDesigner(GetOwner());
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		static TCollection()
		{
			// Runs the Classes unit's class constructor before any TCollection is used, so what
			// that unit sets up, such as the VCLFreeNotify hook Free consults, is in place.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}

	[TUnitName("Borland.Vcl.Classes")]
	public class TCollectionItem : MarshalByRefObject, IPersistentComponent
	{
		internal TCollection FCollection;
		internal int FID;

		[ComVisible(false), CLSCompliant(false)]
		public class CollectionItemClassRef : ClassReference
		{
			public static CollectionItemClassRef Instance = new CollectionItemClassRef();

			public CollectionItemClassRef()
			{
				FInstanceTypeHandle = typeof(TCollectionItem).TypeHandle;
			}

			public virtual object CreateInstance(TCollection Collection)
			{
				return new TCollectionItem(Collection);
			}
		}

		public TCollectionItem(TCollection Collection)
		{
			this.Collection = Collection;
		}

		[Browsable(false)]
		public TCollection Collection
		{
			get { return FCollection; }
			set
			{
				// Does nothing when the collection is unchanged. A move from A to B removes the
				// item from A first, then appends it to B with a fresh ID from B's counter.
				if (FCollection != value)
				{
					if (FCollection != null)
						FCollection.RemoveItem(this);
					if (value != null)
						value.InsertItem(this);
				}
			}
		}

		[Browsable(false)]
		public int ID
		{
			get { return FID; }
		}

		[Browsable(false)]
		public int Index
		{
			// A linear search; -1 while the item belongs to no collection.
			get { return FCollection == null ? -1 : FCollection.FItems.IndexOf(this); }
		}

		protected internal virtual MarshalByRefObject GetOwner()
		{
			return FCollection;
		}

		MarshalByRefObject IPersistentComponent.GetOwner()
		{
			return GetOwner();
		}

		// Copies the streamed properties of an item of the same class.
		public virtual void Assign(MarshalByRefObject Source)
		{
			// The runtime types must match exactly, so an instance of a subclass or a base class
			// is rejected.
			if (Source == null || Source.GetType() != GetType())
				throw new EConvertError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SAssignError"));
			// The copy is shallow: a property holding an object receives the same reference, and
			// read-only streamed properties are skipped.
			foreach (System.Reflection.PropertyInfo prop in TFiler.StreamedProperties(GetType()))
				if (prop.CanWrite)
					prop.SetValue(this, prop.GetValue(Source, null), null);
		}

		public virtual void DefineProperties(TFiler Filer)
		{
		}

		public IDesignerNotify GetRootDesigner()
		{
			return Borland.Vcl.Units.Classes.FindRootDesigner(GetOwner());
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		static TCollectionItem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}
}
