/*
 * Interns objects by equality, handing back one shared instance that equals a given value. That
 * instance is held only weakly, so instances no one uses can be collected. Values are bucketed in
 * a Hashtable keyed by GetHashCode, and each bucket is a singly linked chain of ValueEntry nodes.
 * GetAtomicValueOf and RemoveAtomicValueOf lock on the instance itself; enumeration and
 * GetAtomicValueFromEntry do not take the lock. Enumerating yields DictionaryEntry pairs of hash
 * code and chain head.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
	public class TAtomicValues : System.Collections.IEnumerable
	{
		public TAtomicValues()
		{
			Table = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Returns a live object in the table that equals Value, or registers Value and returns it.
		/// Value must not be null, since its GetHashCode is called first.
		/// </summary>
		public object GetAtomicValueOf(object Value)
		{
			object Result = null;
			ValueEntry Last;
			ValueEntry Prev;
			System.Threading.Monitor.Enter(this);
			try
			{
				int LHash = Value.GetHashCode();
				Prev = null;
				ValueEntry LFirst = (ValueEntry) Table[LHash];
				Last = LFirst;
				ValueEntry LCurrent = LFirst;
				// Walks the bucket, unlinking nodes whose target has been collected. It stops at
				// the first live target that equals Value.
				while (LCurrent != null)
				{
					if ((! LCurrent.Ref.IsAlive))
					{
						// A dead head is dropped by moving LFirst past it; the new head is written
						// back to the table below.
						if (Prev == null)
						{
							LFirst = LCurrent.Next;
						}
						else
						{
							Prev.Next = LCurrent.Next;
							LCurrent = Prev;
						}
					}
					else
					{
						Result = LCurrent.Ref.Target;
						if (Result != null && Result.Equals(Value))
						{
							break;
						}
					}
					Prev = LCurrent;
					LCurrent = LCurrent.Next;
				}
				// With no match, the new node goes in front of the chain, so the most recently
				// added value is found first on the next walk.
				if (LCurrent == null)
				{
					Result = Value;
					LCurrent = new ValueEntry();
					LCurrent.Ref = new System.WeakReference(Value);
					LCurrent.Next = LFirst;
					LFirst = LCurrent;
				}
				// Changed?
				if ((! object.Equals(LFirst, Last))) {
					Table[LHash] = LFirst;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			return Result;
		}
		
		/// <summary>
		/// Reads only the head node of an entry taken from enumeration. Returns null if the entry
		/// is not a ValueEntry or its target has been collected.
		/// </summary>
		public object GetAtomicValueFromEntry(System.Collections.DictionaryEntry Entry)
		{
			object Result = null;
			if (Entry.Value is ValueEntry)
			{
				ValueEntry LCurr = (ValueEntry) Entry.Value;
				if (LCurr != null && LCurr.Ref.IsAlive)
				{
					Result = LCurr.Ref.Target;
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Looks up the chain head for Value's hash code and unlinks it from any node whose Next
		/// points at it. It then removes the whole bucket, so every value sharing that hash code is
		/// dropped.
		/// </summary>
		public void RemoveAtomicValueOf(object Value)
		{
			ValueEntry LCurr;
			System.Threading.Monitor.Enter(this);
			try
			{
				int LHash = Value.GetHashCode();
				LCurr = (ValueEntry) Table[LHash];
				// Find reference
				IEnumerator Enumerator = GetEnumerator();
				while (Enumerator.MoveNext())
				{
					System.Collections.DictionaryEntry LEntry = (System.Collections.DictionaryEntry) Enumerator.Current;
					if (LEntry.Value is ValueEntry)
					{
						ValueEntry LPrev = LEntry.Value as ValueEntry;
						if (LPrev.Next != null && LPrev.Next.Equals(LCurr))
						{
							LPrev.Next = LCurr.Next;
							break;
						}
					}
				}
				Table.Remove(LHash);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			System.Collections.IEnumerator Result = Table.GetEnumerator();
			return Result;
		}
		
		/// <summary>
		/// Keys are int hash codes; values are the ValueEntry chain heads.
		/// </summary>
		internal System.Collections.Hashtable Table;
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		[TMethod(4u)]
		public static string ClassName(AtomicValuesClassRef Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		[TMethod(4u)]
		public static bool ClassNameIs(AtomicValuesClassRef Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[TMethod(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(AtomicValuesClassRef Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		[TMethod(4u)]
		public static Type ClassInfo(AtomicValuesClassRef Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		[TMethod(4u)]
		public static bool InheritsFrom(AtomicValuesClassRef Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(AtomicValuesClassRef Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		[TMethod(4u)]
		public static string MethodName(AtomicValuesClassRef Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		static TAtomicValues()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
		
		[ComVisible(false), global::System.CLSCompliant(false)] public class AtomicValuesClassRef : ClassReference
		{
			public static AtomicValuesClassRef Instance = new AtomicValuesClassRef();
			
			public AtomicValuesClassRef()
			{
				FInstanceTypeHandle = typeof(TAtomicValues).TypeHandle;
			}
			
			static AtomicValuesClassRef()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
					typeof(TAtomicValues).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = new TAtomicValues();
				return Result;
			}
		}

	}
}
