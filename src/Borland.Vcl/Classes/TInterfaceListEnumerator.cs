/*
 * Walks a TInterfaceList by position. FIndex starts one before the first item, MoveNext advances
 * it while another item exists, and Current reads that slot through the list's indexer. No lock is
 * held between calls: each MoveNext reads Count afresh and each read of Current locks the list on
 * its own, so items added or removed during a walk change what the next call sees. Like the other
 * types here, it carries a metaclass with a factory and static type queries that forward to
 * TObjectHelper.
 */
using System;

namespace Borland.Vcl
{

    [Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
    public class TInterfaceListEnumerator
    {

        /// <summary>
        /// Position of the current item. It is -1 before the first successful MoveNext and is only
        /// ever increased.
        /// </summary>
        internal int FIndex;

        /// <summary>
        /// The list being walked, set once by the constructor and never replaced.
        /// </summary>
        internal TInterfaceList FInterfaceList;

        public class TInterfaceListEnumeratorMetaclass : Borland.Delphi.ClassReference
        {
            public static TInterfaceListEnumeratorMetaclass Prototype = new TInterfaceListEnumeratorMetaclass();

            public TInterfaceListEnumeratorMetaclass() : base()
            {
                FInstanceTypeHandle = typeof(TInterfaceListEnumerator).TypeHandle;
            }

            static TInterfaceListEnumeratorMetaclass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TInterfaceListEnumerator).TypeHandle);
            }

            /// <summary>
            /// Unlike the exception metaclasses, this factory takes the list to walk, because the
            /// only constructor needs it.
            /// </summary>
            public virtual object CreateInstance(TInterfaceList AInterfaceList)
            {
                object result;
                result = new TInterfaceListEnumerator(AInterfaceList);
                return result;
            }
        }

        static TInterfaceListEnumerator()
        {
            // Initializes Borland.Vcl.Units.Classes before the enumerator is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        public TInterfaceListEnumerator(TInterfaceList AInterfaceList)
        {
            FIndex = -1;
            FInterfaceList = AInterfaceList;
        }

        [return: Borland.Delphi.IInterface]
        public object GetCurrent()
        {
            // Reads through the indexer and so through Get's range check. Before the first
            // MoveNext FIndex is -1 and is rejected, and the same happens once items are removed
            // so that FIndex is no longer below Count.
            object result = FInterfaceList[FIndex];
            return result;
        }

        public bool MoveNext()
        {
            // This is true only when an item exists after FIndex. With Count 2, FIndex goes from
            // -1 to 0, then from 0 to 1, and then 1 < 1 fails so FIndex stays 1. On an empty list,
            // -1 < -1 is false and the first call returns false.
            bool result = FIndex < FInterfaceList.Count - 1;
            if (result)
            {
                FIndex++;
            }

            return result;
        }

        /// <summary>
        /// Current wraps GetCurrent and is what foreach reads after each MoveNext that returns
        /// true.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Borland.Delphi.IInterface]
        public object Current
        {
            [return: Borland.Delphi.IInterface]
            get
            {
                object result = GetCurrent();
                return result;
            }
        }

        public void Free()
        {
            // Free and the members after it forward to TObjectHelper with this instance or with
            // the metaclass given as Self.
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public Borland.Delphi.ClassReference ClassType()
        {
            Borland.Delphi.ClassReference result = Borland.Delphi.TObjectHelper.ClassType(this);
            return result;
        }

        public static string ClassName(TInterfaceListEnumeratorMetaclass Self)
        {
            string result = Borland.Delphi.TObjectHelper.ClassName(Self);
            return result;
        }

        public static bool ClassNameIs(TInterfaceListEnumeratorMetaclass Self, string Name)
        {
            bool result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
            return result;
        }

        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference ClassParent(TInterfaceListEnumeratorMetaclass Self)
        {
            Borland.Delphi.ClassReference result = Borland.Delphi.TObjectHelper.ClassParent(Self);
            return result;
        }

        public static System.Type ClassInfo(TInterfaceListEnumeratorMetaclass Self)
        {
            System.Type result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
            return result;
        }

        public static bool InheritsFrom(TInterfaceListEnumeratorMetaclass Self, Borland.Delphi.ClassReference AClass)
        {
            bool result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
            return result;
        }

        public static System.Reflection.MemberInfo MethodAddress(TInterfaceListEnumeratorMetaclass Self, string AName)
        {
            System.Reflection.MemberInfo result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
            return result;
        }

        public static string MethodName(TInterfaceListEnumeratorMetaclass Self, System.Reflection.MemberInfo ACode)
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
