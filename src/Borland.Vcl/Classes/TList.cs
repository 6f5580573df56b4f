// The Classes unit's lists of objects: TList, its thread-safe wrapper TThreadList, and the
// interface that TInterfaceList implements.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl
{
	[TUnitName("Borland.Vcl.Classes")]
	public class TList
	{
		/// <summary>
		/// Capacity is FList.Length and Count is FCount ≤ Length. Slots from FCount upward are kept
		/// null.
		/// </summary>
		internal object[] FList = new object[0];
		internal int FCount;

		[ComVisible(false), CLSCompliant(false)]
		public class TListInstance : ClassReference
		{
			public static TListInstance Instance = new TListInstance();

			public TListInstance()
			{
				FInstanceTypeHandle = typeof(TList).TypeHandle;
			}

			public virtual object CreateInstance()
			{
				return new TList();
			}
		}

		// Raises EListError with Msg formatted with Data (an index or a count).
		[TMethod(4u)]
		public static void Error(TListInstance Self, [In] string Msg, int Data)
		{
			// Error always throws, so the code after a failed index or count check never runs.
			throw EListError.CreateFmt(EListError.ListErrorClass.Instance, Msg, new object[] { Data });
		}

		internal void IndexError(int Index)
		{
			Error(TListInstance.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SListIndexError"), Index);
		}

		// The list's slots; the first Count of them hold its items.
		public object[] List
		{
			// Returns the live array, not a copy. Writes through it bypass the index checks, and
			// it has Capacity slots, not Count.
			get { return FList; }
		}

		public int Count
		{
			get { return FCount; }
			set
			{
				if (value < 0)
					Error(TListInstance.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SListCountError"), value);
				// Raising Count past Capacity resizes first. The new slots are null from
				// Array.Resize.
				if (value > FList.Length)
					Capacity = value;
				// Lowering Count clears the dropped slots so the list keeps no references to them:
				// going from 5 to 2 nulls slots 2, 3 and 4.
				for (int i = value; i < FCount; i++)
					FList[i] = null;
				FCount = value;
			}
		}

		public int Capacity
		{
			get { return FList.Length; }
			set
			{
				// Capacity cannot fall below Count. Array.Resize copies the kept items into the
				// new array.
				if (value < FCount)
					Error(TListInstance.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SListCapacityError"), value);
				Array.Resize(ref FList, value);
			}
		}

		public object this[int Index]
		{
			get
			{
				if (Index < 0 || Index >= FCount)
					IndexError(Index);
				return FList[Index];
			}
			set
			{
				if (Index < 0 || Index >= FCount)
					IndexError(Index);
				FList[Index] = value;
			}
		}

		internal void Grow()
		{
			// Capacity grows by 4 up to 8 slots, by 16 up to 64, then by a quarter: 0, 4, 8, 12,
			// 28, 44, 60, 76, 95.
			int delta = FList.Length > 64 ? FList.Length / 4 : FList.Length > 8 ? 16 : 4;
			Capacity = FList.Length + delta;
		}

		public int Add(object Item)
		{
			if (FCount == FList.Length)
				Grow();
			FList[FCount] = Item;
			// Returns the new item's index, then counts it.
			return FCount++;
		}

		public void Insert(int Index, object Item)
		{
			// Index may equal Count, which appends.
			if (Index < 0 || Index > FCount)
				IndexError(Index);
			if (FCount == FList.Length)
				Grow();
			// Shifts the tail right by one: with 3 items, inserting at 1 moves items 1..2 to 2..3.
			Array.Copy(FList, Index, FList, Index + 1, FCount - Index);
			FList[Index] = Item;
			FCount++;
		}

		public void Delete(int Index)
		{
			if (Index < 0 || Index >= FCount)
				IndexError(Index);
			// The count drops first, so the copy moves the FCount - Index items after Index left.
			// The vacated last slot is then nulled.
			FCount--;
			Array.Copy(FList, Index + 1, FList, Index, FCount - Index);
			FList[FCount] = null;
		}

		public int Remove(object Item)
		{
			int Result = IndexOf(Item);
			if (Result >= 0)
				Delete(Result);
			return Result;
		}

		public void Clear()
		{
			// Drops the array itself, so Capacity returns to 0.
			FList = new object[0];
			FCount = 0;
		}

		public void Exchange(int Index1, int Index2)
		{
			if (Index1 < 0 || Index1 >= FCount)
				IndexError(Index1);
			if (Index2 < 0 || Index2 >= FCount)
				IndexError(Index2);
			object item = FList[Index1];
			FList[Index1] = FList[Index2];
			FList[Index2] = item;
		}

		// Makes room for at least one more item.
		public TList Expand()
		{
			if (FCount == FList.Length)
				Grow();
			return this;
		}

		public int IndexOf(object Item)
		{
			// object.Equals makes objects that override Equals match by value, not only by
			// reference.
			for (int i = 0; i < FCount; i++)
				if (object.Equals(FList[i], Item))
					return i;
			return -1;
		}

		public object First()
		{
			return this[0];
		}

		public object Last()
		{
			// On an empty list both First and Last raise the index error, with index 0 and -1
			// respectively.
			return this[FCount - 1];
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

		static TList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}

	// A list that one thread at a time works on, between LockList and UnlockList.
	[TUnitName("Borland.Vcl.Classes")]
	public class TThreadList
	{
		/// <summary>
		/// The monitor taken is the TThreadList object itself, not this inner list.
		/// </summary>
		internal TList FList = new TList();

		// Adds Item unless the list holds it already.
		public void Add(object Item)
		{
			// The lock is taken before try, so a failed Enter never reaches UnlockList.
			TList list = LockList();
			try
			{
				// Duplicates are skipped, so the list holds each item at most once as seen by
				// object.Equals.
				if (list.IndexOf(Item) < 0)
					list.Add(Item);
			}
			finally
			{
				UnlockList();
			}
		}

		public void Remove(object Item)
		{
			LockList().Remove(Item);
			UnlockList();
		}

		public TList LockList()
		{
			// Monitor is reentrant: the same thread may lock again, and every LockList needs its
			// own UnlockList before other threads get in.
			Monitor.Enter(this);
			return FList;
		}

		public void UnlockList()
		{
			Monitor.Exit(this);
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		static TThreadList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}

	public interface IInterfaceList
	{
		[return: IInterface]
		object Get(int Index);
		int GetCapacity();
		int GetCount();
		void Put(int Index, [In, IInterface] object Item);
		void SetCapacity(int NewCapacity);
		void SetCount(int NewCount);
	}
}
