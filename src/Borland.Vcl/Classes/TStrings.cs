// TStrings is a list of strings, each with an object; TStringList keeps them in memory and
// can keep them sorted, finding a string by binary search.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	/// <summary>
	/// Callers reach the items only through Get, GetObject, Put, PutObject and GetCount, so a
	/// descendant that supplies the abstract members gets Add, IndexOf, Text, Assign and streaming
	/// from this class.
	/// </summary>
	[TUnitName("Borland.Vcl.Classes")]
	public abstract class TStrings : MarshalByRefObject, IPersistentComponent
	{
		protected internal abstract string Get(int Index);
		protected internal abstract int GetCount();
		protected internal abstract object GetObject(int Index);
		protected internal abstract void PutObject(int Index, object AObject);
		public abstract void Insert(int Index, [In] string S);
		public abstract void Delete(int Index);
		public abstract void Clear();

		/// <summary>
		/// Keeps the string's object across the change by saving it, deleting and reinserting at
		/// the same index, then putting the object back; TStringList overrides this with a direct
		/// write.
		/// </summary>
		protected internal virtual void Put(int Index, [In] string S)
		{
			object item = GetObject(Index);
			Delete(Index);
			Insert(Index, S);
			PutObject(Index, item);
		}

		public int Count
		{
			get { return GetCount(); }
		}

		public string get_Strings(int Index)
		{
			return Get(Index);
		}

		public void set_Strings(int Index, string Value)
		{
			Put(Index, Value);
		}

		public string this[int Index]
		{
			get { return Get(Index); }
			set { Put(Index, value); }
		}

		public object get_Objects(int Index)
		{
			return GetObject(Index);
		}

		public void set_Objects(int Index, object Value)
		{
			PutObject(Index, Value);
		}

		public virtual int Add([In] string S)
		{
			int Result = GetCount();
			Insert(Result, S);
			return Result;
		}

		public int AddObject([In] string S, object AObject)
		{
			// A sorted TStringList with dupIgnore can return an existing index without adding, so
			// the object is stored only when the count grew, and the existing item keeps its own
			// object.
			int before = GetCount();
			int Result = Add(S);
			if (GetCount() > before)
				PutObject(Result, AObject);
			return Result;
		}

		// The index of the first string equal to S (case-insensitive), or -1.
		public virtual int IndexOf([In] string S)
		{
			// A linear scan in the current culture; TStringList overrides this to follow its
			// CaseSensitive and Sorted settings.
			for (int i = 0; i < GetCount(); i++)
				if (string.Compare(Get(i), S, true, CultureInfo.CurrentCulture) == 0)
					return i;
			return -1;
		}

		// The strings, each ended by a line break.
		[Browsable(false)]
		public string Text
		{
			get
			{
				// An empty list gives an empty string.
				System.Text.StringBuilder Result = new System.Text.StringBuilder();
				for (int i = 0; i < GetCount(); i++)
					Result.Append(Get(i)).Append("\r\n");
				return Result.ToString();
			}
			set
			{
				Clear();
				// CRLF and lone CR become LF before splitting, so "a\r\nb\rc" gives a, b, c; a
				// trailing break leaves an empty last piece, which the test below skips, so
				// "a\r\nb\r\n" adds two strings while "a\n\nb" keeps its empty middle line.
				string[] lines = value.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
				for (int i = 0; i < lines.Length; i++)
					if (i < lines.Length - 1 || lines[i] != "")
						Add(lines[i]);
			}
		}

		// Copies the strings and objects of another string list.
		public virtual void Assign(MarshalByRefObject Source)
		{
			TStrings source = Source as TStrings;
			if (source == null)
				throw new EConvertError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SAssignError"));
			// Clearing first replaces rather than merges; each pair goes through AddObject, so a
			// sorted target orders them and applies its Duplicates rule.
			Clear();
			for (int i = 0; i < source.Count; i++)
				AddObject(source.Get(i), source.GetObject(i));
		}

		protected internal virtual MarshalByRefObject GetOwner()
		{
			return null;
		}

		/// <summary>
		/// The interface's GetOwner forwards to the virtual one so descendants can override it;
		/// here there is no owner.
		/// </summary>
		MarshalByRefObject IPersistentComponent.GetOwner()
		{
			return GetOwner();
		}

		// The strings stream as the property Strings, a list of strings.
		public virtual void DefineProperties(TFiler Filer)
		{
			// The last argument is true only when the list holds strings; reading goes to ReadData
			// and writing to WriteData.
			Filer.DefineProperty("Strings", new TReaderProc(ReadData), new TWriterProc(WriteData), GetCount() > 0);
		}

		internal void ReadData(TReader Reader)
		{
			Reader.ReadListBegin();
			// The list is emptied before items are read, and each goes through Add, so a sorted
			// list orders them as they come.
			Clear();
			while (!Reader.EndOfList())
				Add(Reader.ReadString());
			Reader.ReadListEnd();
		}

		internal void WriteData(TWriter Writer)
		{
			Writer.WriteListBegin();
			// Only the strings are written; the objects paired with them are not.
			for (int i = 0; i < GetCount(); i++)
				Writer.WriteWideString(Get(i));
			Writer.WriteListEnd();
		}

		public IDesignerNotify GetRootDesigner()
		{
			return null;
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

		static TStrings()
		{
			// Runs the Classes unit's type initializer before TStrings is first used.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}

	/// <summary>
	/// One slot of TStringList's array: a string and its object, which move together when items
	/// shift or swap.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	public struct TStringItem
	{
		public string FString;
		public object FObject;
	}

	[TUnitName("Borland.Vcl.Classes")]
	public class TStringList : TStrings
	{
		/// <summary>
		/// Capacity can exceed FCount; only the first FCount slots hold items, which is why indexes
		/// are checked against FCount and not the array's length.
		/// </summary>
		internal TStringItem[] FList = new TStringItem[0];
		internal int FCount;
		internal bool FSorted;
		internal bool FCaseSensitive;
		internal TDuplicates FDuplicates;

		internal void Error([In] string Msg, int Data)
		{
			// Raises EStringListError with Msg formatted by Data, such as the bad index.
			throw EStringListError.CreateFmt(EStringListError.EStringListErrorMetaclass.Prototype, Msg, new object[] { Data });
		}

		internal void CheckIndex(int Index, int Limit)
		{
			// Limit is exclusive: reads pass FCount, while Insert passes FCount + 1 so that
			// inserting at the end is allowed.
			if (Index < 0 || Index >= Limit)
				Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SListIndexError"), Index);
		}

		protected internal override string Get(int Index)
		{
			CheckIndex(Index, FCount);
			return FList[Index].FString;
		}

		protected internal override int GetCount()
		{
			return FCount;
		}

		protected internal override object GetObject(int Index)
		{
			CheckIndex(Index, FCount);
			return FList[Index].FObject;
		}

		protected internal override void PutObject(int Index, object AObject)
		{
			CheckIndex(Index, FCount);
			FList[Index].FObject = AObject;
		}

		protected internal override void Put(int Index, [In] string S)
		{
			// A sorted list refuses direct replacement, and does so before the index is checked.
			if (FSorted)
				Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SSortedListError"), 0);
			CheckIndex(Index, FCount);
			FList[Index].FString = S;
		}

		[Browsable(false)]
		public bool Sorted
		{
			get { return FSorted; }
			set
			{
				// Sorts only when switching on; switching off keeps the current order, and later
				// Adds append at the end.
				if (value && !FSorted)
					Sort();
				FSorted = value;
			}
		}

		[Browsable(false)]
		public bool CaseSensitive
		{
			get { return FCaseSensitive; }
			set
			{
				FCaseSensitive = value;
				// Find's binary search compares through CompareStrings, which reads
				// FCaseSensitive, so a sorted list is sorted again after the change.
				if (FSorted)
					Sort();
			}
		}

		[Browsable(false)]
		public TDuplicates Duplicates
		{
			get { return FDuplicates; }
			// Consulted only by Add and Find; an unsorted list takes any duplicate.
			set { FDuplicates = value; }
		}

		// A sorted list puts S in its place; a duplicate is ignored, accepted or refused.
		public override int Add([In] string S)
		{
			// An unsorted list appends at FCount; a sorted one takes Find's index. On a match,
			// dupIgnore returns the existing index without inserting, dupError raises, and
			// dupAccept inserts before the first equal string.
			int Result = FCount;
			if (FSorted && Find(S, ref Result))
			{
				if (FDuplicates == TDuplicates.dupIgnore)
					return Result;
				if (FDuplicates == TDuplicates.dupError)
					Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SDuplicateString"), 0);
			}
			InsertItem(Result, S);
			return Result;
		}

		public override void Insert(int Index, [In] string S)
		{
			// A sorted list places strings itself, so a caller-chosen index is refused.
			if (FSorted)
				Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SSortedListError"), 0);
			CheckIndex(Index, FCount + 1);
			InsertItem(Index, S);
		}

		internal void InsertItem(int Index, [In] string S)
		{
			if (FCount == FList.Length)
				Array.Resize(ref FList, FCount < 8 ? FCount + 4 : FCount + FCount / 2);
			// Shifts the items from Index up one slot to open it; the new item starts with no
			// object.
			Array.Copy(FList, Index, FList, Index + 1, FCount - Index);
			FList[Index].FString = S;
			FList[Index].FObject = null;
			FCount++;
		}

		public override void Delete(int Index)
		{
			CheckIndex(Index, FCount);
			FCount--;
			Array.Copy(FList, Index + 1, FList, Index, FCount - Index);
			// Clears the vacated last slot so it no longer refers to the removed string or object.
			FList[FCount] = default(TStringItem);
		}

		public override void Clear()
		{
			// Drops the array, so capacity starts over too.
			FList = new TStringItem[0];
			FCount = 0;
		}

		public void Exchange(int Index1, int Index2)
		{
			CheckIndex(Index1, FCount);
			CheckIndex(Index2, FCount);
			// Swaps whole items, so each object stays with its string.
			TStringItem item = FList[Index1];
			FList[Index1] = FList[Index2];
			FList[Index2] = item;
		}

		// Compares as the current culture does, minding case when CaseSensitive.
		protected internal virtual int CompareStrings([In] string S1, [In] string S2)
		{
			return string.Compare(S1, S2, !FCaseSensitive, CultureInfo.CurrentCulture);
		}

		// Binary search of a sorted list: true when S is there; Index is where it is or would go.
		public virtual bool Find([In] string S, ref int Index)
		{
			bool Result = false;
			int low = 0, high = FCount - 1;
			// Trace on [a, b, c]: finding b meets it at middle 1 and stops with Index 1; finding
			// bb moves low to 2, then high to 1, giving Index 2 and false. With dupAccept a match
			// keeps narrowing the upper bound, so Index ends at the first equal string; otherwise
			// low = middle ends the loop at that match.
			while (low <= high)
			{
				int middle = (low + high) >> 1;
				int compared = CompareStrings(FList[middle].FString, S);
				if (compared < 0)
					low = middle + 1;
				else
				{
					high = middle - 1;
					if (compared == 0)
					{
						Result = true;
						if (FDuplicates != TDuplicates.dupAccept)
							low = middle;
					}
				}
			}
			Index = low;
			return Result;
		}

		public override int IndexOf([In] string S)
		{
			// An unsorted list is scanned with CompareStrings, so unlike the base class this
			// honours CaseSensitive; a sorted one uses Find.
			if (!FSorted)
			{
				for (int i = 0; i < FCount; i++)
					if (CompareStrings(FList[i].FString, S) == 0)
						return i;
				return -1;
			}
			int Result = 0;
			return Find(S, ref Result) ? Result : -1;
		}

		public virtual void Sort()
		{
			CustomSort(new TStringListSortCompare(Classes.StringListCompareStrings));
		}

		// Sorts by Compare (a stable insertion of each string after those not greater).
		public virtual void CustomSort(TStringListSortCompare Compare)
		{
			// Each item is swapped leftward while its neighbour compares greater, so equal items
			// keep their order: [c, a, b] becomes [a, c, b], then [a, b, c]. Compare gets the list
			// and two indexes, and Sorted is left as it was.
			for (int i = 1; i < FCount; i++)
			{
				int j = i;
				while (j > 0 && Compare(this, j - 1, j) > 0)
				{
					Exchange(j - 1, j);
					j--;
				}
			}
		}
	}
}
