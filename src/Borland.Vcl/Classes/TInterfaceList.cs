/*
 * Keeps an ordered list of interface references in a TThreadList. Every access to the inner TList
 * happens between LockList and UnlockList, with UnlockList in a finally block so that an exception
 * or an early return still releases the lock. Index-checked reads and writes go through Get and
 * Put, which the indexer, First, Last and Delete reuse, and the explicit IInterfaceList members
 * forward to those same protected methods. Add, Insert, Delete, Remove and Clear write a slot and
 * change the list's length as two separate steps. Lock and Unlock let a caller hold the lock
 * across several calls, and GetEnumerator hands this list to a TInterfaceListEnumerator.
 */
using System;

namespace Borland.Vcl
{

    [Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
    public class TInterfaceList : IInterfaceList
    {

        /// <summary>
        /// Assigned only by the constructor. Clear is the only method that checks it for null
        /// before locking.
        /// </summary>
        internal TThreadList FList;

        /// <summary>
        /// Metaclass for TInterfaceList. Its single factory matches the parameterless public
        /// constructor.
        /// </summary>
        public class TInterfaceListMetaclass : Borland.Delphi.ClassReference
        {
            public static TInterfaceList.TInterfaceListMetaclass Prototype = new TInterfaceList.TInterfaceListMetaclass();

            public TInterfaceListMetaclass() : base()
            {
                FInstanceTypeHandle = typeof(TInterfaceList).TypeHandle;
            }

            static TInterfaceListMetaclass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TInterfaceList).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TInterfaceList();
                return result;
            }
        }

        [return: Borland.Delphi.IInterface]
        protected internal object Get(int Index)
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // Valid indices run from 0 to Count-1. With Count 3, an Index of 3 or -1 is passed
                // to TList.Error with the list-index resource message and the offending index,
                // while 0 to 2 read the slot directly.
                if (Index < 0 || Index >= LList.Count)
                {
                    TList.Error(Borland.Delphi.Units.System.GetClassReference(LList) as TList.TListInstance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SListIndexError"), Index);
                }
            
                // The return happens inside try, so the finally still unlocks after the value has
                // been read.
                return LList.List[Index];
            }
            finally
            {
                FList.UnlockList();
            }
        }

        /// <summary>
        /// Explicit IInterfaceList members like this one only forward to the protected internal
        /// method of the same name.
        /// </summary>
        object IInterfaceList.Get(int Index)
        {
            return this.Get(Index);
        }

        protected internal int GetCapacity()
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // Capacity is read under the lock so it matches the list state at that moment.
                return LList.Capacity;
            }
            finally
            {
                FList.UnlockList();
            }
        }

        int IInterfaceList.GetCapacity()
        {
            return this.GetCapacity();
        }

        protected internal int GetCount()
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                return LList.Count;
            }
            finally
            {
                FList.UnlockList();
            }
        }

        int IInterfaceList.GetCount()
        {
            return this.GetCount();
        }

        protected internal void Put(int Index, [System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // Uses the same range check as Get, so Put can only overwrite an existing slot and
                // never grows the list; Add and Insert do that.
                if (Index < 0 || Index >= LList.Count)
                {
                    TList.Error(Borland.Delphi.Units.System.GetClassReference(LList) as TList.TListInstance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SListIndexError"), Index);
                }
            
                LList.List[Index] = Item;
            }
            finally
            {
                FList.UnlockList();
            }
        }

        void IInterfaceList.Put(int Index, object Item)
        {
            this.Put(Index, Item);
        }

        protected internal void SetCapacity(int NewCapacity)
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // The value goes straight to the inner TList. Any limit on values below Count or
                // below zero is left to TList.
                LList.Capacity = NewCapacity;
            }
            finally
            {
                FList.UnlockList();
            }
        }

        void IInterfaceList.SetCapacity(int NewCapacity)
        {
            this.SetCapacity(NewCapacity);
        }

        protected internal void SetCount(int NewCount)
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // Count is set on the inner TList under the lock; how new or dropped slots are
                // handled is up to TList.
                LList.Count = NewCount;
            }
            finally
            {
                FList.UnlockList();
            }
        }

        void IInterfaceList.SetCount(int NewCount)
        {
            this.SetCount(NewCount);
        }

        static TInterfaceList()
        {
            // Initializes Borland.Vcl.Units.Classes before any TInterfaceList member runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        public TInterfaceList() : base ()
        {
            // Each instance owns a separate TThreadList, so locking one list never blocks another.
            FList = new TThreadList();
        }

        public void Clear()
        {
            if (!(FList is null))
            {
                int I;
                TList LList;
                LList = FList.LockList();
                try
                {
                    {
                        int stop = LList.Count - 1;
                        I = 0;
                        if (I <= stop)
                        {
                            do
                            {
                                // Every slot is nulled before LList.Clear() runs, the same
                                // null-then-remove order that Delete and Remove follow.
                                LList.List[I] = null;
                                I++;
                            }
                            while (I != stop + 1);
                        }
                    }
                
                    LList.Clear();
                }
                finally
                {
                    FList.UnlockList();
                }
            }
        }

        public void Delete(int Index)
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // Put repeats the index check and takes its own LockList/UnlockList pair while
                // this lock is still held. An out-of-range Index therefore reaches TList.Error
                // before LList.Delete is called.
                Put(Index, null);
                LList.Delete(Index);
            }
            finally
            {
                FList.UnlockList();
            }
        }

        public void Exchange(int Index1, int Index2)
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // This method does no index checks of its own; Index1 and Index2 go to
                // TList.Exchange unchanged.
                LList.Exchange(Index1, Index2);
            }
            finally
            {
                FList.UnlockList();
            }
        }

        public TInterfaceList Expand()
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // Returns this instance rather than a new list, so calls can be chained.
                LList.Expand();
                return this;
            }
            finally
            {
                FList.UnlockList();
            }
        }

        [return: Borland.Delphi.IInterface]
        public object First()
        {
            // On an empty list Get(0) fails the range check, since 0 is not below a Count of 0.
            object result = Get(0);
            return result;
        }

        public TInterfaceListEnumerator GetEnumerator()
        {
            // Each call returns a fresh enumerator positioned before the first item. C# foreach
            // can use it because it exposes MoveNext and Current.
            TInterfaceListEnumerator result = new TInterfaceListEnumerator(this);
            return result;
        }

        public int IndexOf([System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // The result of TList.IndexOf is returned unchanged.
                return LList.IndexOf(Item);
            }
            finally
            {
                FList.UnlockList();
            }
        }

        public int Add([System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
        {
            int result;
            TList LList;
            LList = FList.LockList();
            try
            {
                // A null placeholder is added first so that TList.Add supplies the new index, and
                // then Item is stored in that slot. With 2 items, result is 2 and List[2] receives
                // Item.
                result = LList.Add(null);
                LList.List[result] = Item;
            }
            finally
            {
                FList.UnlockList();
            }

            return result;
        }

        public void Insert(int Index, [System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
        {
            TList LList;
            LList = FList.LockList();
            try
            {
                // Follows the same two steps as Add: a null is inserted at Index, then Item is
                // written into that slot.
                LList.Insert(Index, null);
                LList.List[Index] = Item;
            }
            finally
            {
                FList.UnlockList();
            }
        }

        [return: Borland.Delphi.IInterface]
        public object Last()
        {
            // The lock is held while Count is read and Get runs, so other methods of this class
            // cannot change Count in between. On an empty list, Count-1 is -1 and Get's range
            // check rejects it.
            TList LList = FList.LockList();
            try
            {
                return Get(LList.Count - 1);
            }
            finally
            {
                FList.UnlockList();
            }
        }

        public int Remove([System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
        {
            int result;
            TList LList;
            LList = FList.LockList();
            try
            {
                // When Item is found, its slot is nulled and then deleted. Otherwise the list is
                // untouched and IndexOf's result is returned as is.
                result = LList.IndexOf(Item);
                if (result > -1)
                {
                    LList.List[result] = null;
                    LList.Delete(result);
                }
            }
            finally
            {
                FList.UnlockList();
            }

            return result;
        }

        public void Lock()
        {
            // Takes the lock and discards the returned TList, so each Lock needs a matching
            // Unlock. Methods of this class called in between take the lock again, just as Delete
            // and Last already do while holding it.
            FList.LockList();
        }

        public void Unlock()
        {
            FList.UnlockList();
        }

        /// <summary>
        /// Capacity and Count are thin properties over the locked getters and setters, and each
        /// access locks on its own.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Capacity
        {
            set
            {
                SetCapacity(value);
            }

            get
            {
                int result = GetCapacity();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int Count
        {
            set
            {
                SetCount(value);
            }

            get
            {
                int result = GetCount();
                return result;
            }
        }

        /// <summary>
        /// The indexer, exposed under the name Items, goes through Get and Put and so shares their
        /// 0..Count-1 range check.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Items")]
        [System.ComponentModel.Browsable(false)]
        public object this[int Index]
        {
            [param: System.Runtime.InteropServices.In]
            [param: Borland.Delphi.IInterface]
            set
            {
                Put(Index, value);
            }

            [return: Borland.Delphi.IInterface]
            get
            {
                object result = Get(Index);
                return result;
            }
        }

        /// <summary>
        /// Free, ClassType, FieldAddress and Dispatch pass this instance to TObjectHelper. The
        /// static members below pass the metaclass given as Self.
        /// </summary>
        public void Free()
        {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public Borland.Delphi.ClassReference ClassType()
        {
            Borland.Delphi.ClassReference result = Borland.Delphi.TObjectHelper.ClassType(this);
            return result;
        }

        public static string ClassName(TInterfaceListMetaclass Self)
        {
            string result = Borland.Delphi.TObjectHelper.ClassName(Self);
            return result;
        }

        public static bool ClassNameIs(TInterfaceListMetaclass Self, string Name)
        {
            bool result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
            return result;
        }

        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference ClassParent(TInterfaceListMetaclass Self)
        {
            Borland.Delphi.ClassReference result = Borland.Delphi.TObjectHelper.ClassParent(Self);
            return result;
        }

        public static System.Type ClassInfo(TInterfaceListMetaclass Self)
        {
            System.Type result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
            return result;
        }

        public static bool InheritsFrom(TInterfaceListMetaclass Self, Borland.Delphi.ClassReference AClass)
        {
            bool result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
            return result;
        }

        public static System.Reflection.MemberInfo MethodAddress(TInterfaceListMetaclass Self, string AName)
        {
            System.Reflection.MemberInfo result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
            return result;
        }

        public static string MethodName(TInterfaceListMetaclass Self, System.Reflection.MemberInfo ACode)
        {
            string result = Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
            return result;
        }

        public object FieldAddress(string AName)
        {
            object result = Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
            return result;
        }

        public void Dispatch(ref object Message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }

    }
}
