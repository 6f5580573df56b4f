/*
 * Checks the list-like containers through their public members: a bit set, an interface list, an
 * owned collection, a sorted string list, and the atomic-value table together with a recall that
 * restores a list's contents. Each test builds its own objects, so no state carries over from one
 * test to the next.
 */
using System;
using Borland.Vcl;
using Xunit;

namespace NetCustomUpload.Tests.Classes
{
	public class ListTests
	{
		[Fact]
		public void BitsSetClearAndOpenBit()
		{
			TBits bits = new TBits();
			bits[0] = true;
			bits[1] = true;
			bits[3] = true;
			// Size grows to the highest index set plus one, so setting index 3 gives 4.
			Assert.Equal(4, bits.Size);
			// OpenBit returns the first clear index: with bits 0 and 1 set it gives 2, and once
			// bit 1 is cleared it gives 1.
			Assert.Equal(2, bits.OpenBit());
			bits[1] = false;
			Assert.False(bits[1]);
			Assert.Equal(1, bits.OpenBit());
			Assert.Throws<EBitsError>(() => bits.Size = -1);
		}

		[Fact]
		public void InterfaceListAddRemoveIndexAndEnumerate()
		{
			TInterfaceList list = new TInterfaceList();
			object a = new object(), b = new object(), c = new object();
			list.Add(a);
			list.Add(b);
			// Inserting at 0 shifts the earlier items, leaving c, a, b, so a sits at index 1.
			list.Insert(0, c);
			Assert.Equal(3, list.Count);
			Assert.Equal(1, list.IndexOf(a));
			// Remove returns the index the item had before it was removed.
			Assert.Equal(1, list.Remove(a));
			Assert.Equal(-1, list.IndexOf(a));
			object[] seen = new object[2];
			int i = 0;
			foreach (object item in list)
				seen[i++] = item;
			Assert.Equal(new[] { c, b }, seen);
			Assert.Throws<EListError>(() => list[5]);
		}

		[Fact]
		public void OwnedCollectionAddsItemsThatKnowTheirOwner()
		{
			MarshalByRefObject owner = new TStringList();
			TOwnedCollection collection = new TOwnedCollection(owner, TCollectionItem.CollectionItemClassRef.Instance);
			TCollectionItem item = collection.Add();
			collection.Add();
			Assert.Equal(2, collection.Count);
			Assert.Same(collection, item.Collection);
			// Index is the item's position in its collection, so the second item added is at 1.
			Assert.Equal(1, collection[1].Index);
			Assert.Same(owner, ((IPersistentComponent)collection).GetOwner());
		}

		[Fact]
		public void SortedListIgnoresADuplicateAndKeepsTheFirstObject()
		{
			TStringList list = new TStringList();
			list.Sorted = true;
			list.Duplicates = TDuplicates.dupIgnore;
			object first = new object();
			list.AddObject("b", first);
			list.AddObject("a", null);
			// The list is sorted to a, b, so the ignored duplicate returns the existing index 1
			// and the first object stays.
			Assert.Equal(1, list.AddObject("b", new object()));
			Assert.Equal(2, list.Count);
			Assert.Same(first, list.get_Objects(1));
		}

		[Fact]
		public void AtomicValuesAndRecall()
		{
			TAtomicValues values = new TAtomicValues();
			// new string always builds a separate instance, so Assert.Same shows that equal text
			// gets back the first instance stored.
			string first = new string('x', 3);
			Assert.Same(first, values.GetAtomicValueOf(first));
			Assert.Same(first, values.GetAtomicValueOf(new string('x', 3)));

			TStringList list = new TStringList();
			list.Add("kept");
			// TRecall copies the list into the new TStringList; Dispose copies it back, which
			// drops "changed". Text ends every line with CR LF.
			TRecall recall = new TRecall(new TStringList(), list);
			list.Add("changed");
			recall.Dispose();
			Assert.Equal("kept\r\n", list.Text);
		}
	}
}
