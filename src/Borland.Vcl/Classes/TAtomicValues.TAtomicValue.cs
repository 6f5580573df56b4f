/*
 * Defines the node type for the weak-reference chains kept by TAtomicValues. Each node holds a
 * weak reference to a value and a link to the next node whose value has the same hash code. The
 * remaining members forward to TObjectHelper. The nested class reference lets the type be used
 * where a metaclass is expected.
 */
using System;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	internal class ValueEntry
	{
	/// <summary>
	/// Next node in the same hash bucket; null ends the chain.
	/// </summary>
	public ValueEntry Next;
	/// <summary>
	/// Weak, so the held value can still be collected. A dead reference marks the node to be
	/// unlinked during the next lookup in its bucket.
	/// </summary>
	public System.WeakReference Ref;
	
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
	public static string ClassName(ValueEntryClassRef Self)
	{
		return TObjectHelper.ClassName(Self);
	}
	
	[TMethod(4u)]
	public static bool ClassNameIs(ValueEntryClassRef Self, [System.Runtime.InteropServices.In] string Name)
	{
		return TObjectHelper.ClassNameIs(Self, Name);
	}
	
	[TMethod(4u)]
	[return: TAliasType(typeof(ClassReference))]
	public static ClassReference ClassParent(ValueEntryClassRef Self)
	{
		return TObjectHelper.ClassParent(Self);
	}
	
	[TMethod(4u)]
	public static System.Type ClassInfo(ValueEntryClassRef Self)
	{
		return TObjectHelper.ClassInfo(Self);
	}
	
	[TMethod(4u)]
	public static bool InheritsFrom(ValueEntryClassRef Self, ClassReference AClass)
	{
		return TObjectHelper.InheritsFrom(Self, AClass);
	}
	
	[TMethod(4u)]
	public static System.Reflection.MemberInfo MethodAddress(ValueEntryClassRef Self, [System.Runtime.InteropServices.In] string AName)
	{
		return TObjectHelper.MethodAddress(Self, AName);
	}
	
	[TMethod(4u)]
	public static string MethodName(ValueEntryClassRef Self, System.Reflection.MemberInfo ACode)
	{
		return TObjectHelper.MethodName(Self, ACode);
	}
	
	public object FieldAddress([System.Runtime.InteropServices.In] string AName)
	{
		return TObjectHelper.FieldAddress(this, AName);
	}
	
	public void Dispatch(ref object Message)
	{
		TObjectHelper.Dispatch(this, ref Message);
	}
	
	/// <summary>
	/// Forces the Classes unit's class constructor to run before this type is used.
	/// </summary>
	static ValueEntry()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
	}
	
	/// <summary>
	/// Metaclass object for ValueEntry, with Instance as the shared one. CreateInstance builds an
	/// empty node whose Ref and Next are both unset.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)] public class ValueEntryClassRef : ClassReference
	{
		public static ValueEntryClassRef Instance = new ValueEntryClassRef();
		public ValueEntryClassRef()
		{
			FInstanceTypeHandle = typeof(ValueEntry).TypeHandle;
		}
		
		static ValueEntryClassRef()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ValueEntry).TypeHandle);
		}
		
		public virtual object CreateInstance()
		{
			object Result = new ValueEntry();
			return Result;
		}
	}
	}
}
