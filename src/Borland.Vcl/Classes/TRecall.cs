/*
 * Saves a persistent object's state and puts it back later. The constructor copies the reference
 * object into the storage object through Assign. Dispose copies storage back into the reference
 * and then frees the storage. Calling Forget before Dispose drops the reference, so disposal frees
 * the storage without restoring anything. Both objects are reached as IPersistentComponent through
 * the TPersistentHelper class helper.
 */
using System;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
	public class TRecall : System.IDisposable
	{public TRecall(System.MarshalByRefObject AStorage, System.MarshalByRefObject AReference)
	{FStorage = AStorage;
		FReference = AReference;
		// Takes the snapshot right away, so the storage holds the reference's state as of
		// construction.
		Store();
	}
	
	public virtual void Dispose()
	{
		// Disposed_ makes a second Dispose a no-op, so the restore and the free happen at most
		// once.
		if (! Disposed_)
		{
			// After Forget the reference is null, so the restore is skipped and only the storage
			// is freed.
			if (FReference != null)
			{
				(Borland.Delphi.Units.System.GetClassHelper(FReference, typeof(TPersistentHelper)) as IPersistentComponent).Assign(FStorage);
			}
			Forget();
			Disposed_ = true;
		}
	}
	
	/// <summary>
	/// Copies the reference's current state into storage again, moving the restore point forward.
	/// It does nothing once Forget has cleared the reference.
	/// </summary>
	public void Store()
	{
		if (FReference != null)
		{
			(Borland.Delphi.Units.System.GetClassHelper(FStorage, typeof(TPersistentHelper)) as IPersistentComponent).Assign(FReference);
		}
	}
	
	/// <summary>
	/// Frees the storage and clears both fields, leaving a later Dispose nothing to restore.
	/// </summary>
	public void Forget()
	{
		FReference = null;
		TObjectHelper.Free(FStorage);
		FStorage = null;
	}
	
	/// <summary>Property TRecall.Reference</summary>
	[System.ComponentModel.BrowsableAttribute(false)]
	public System.MarshalByRefObject Reference
	{
		get
		{
			System.MarshalByRefObject Result = FReference;
			return Result;
		}
	}
	
	/// <summary>
	/// Freed in Forget, which Dispose also calls.
	/// </summary>
	internal System.MarshalByRefObject FStorage;
	internal System.MarshalByRefObject FReference;
	protected internal bool Disposed_;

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
	public static string ClassName(RecallClassRef Self)
	{
		return TObjectHelper.ClassName(Self);
	}
	
	[TMethod(4u)]
	public static bool ClassNameIs(RecallClassRef Self, [System.Runtime.InteropServices.In] string Name)
	{
		return TObjectHelper.ClassNameIs(Self, Name);
	}
	
	[TMethod(4u)]
	[return: TAliasType(typeof(ClassReference))]
	public static ClassReference ClassParent(RecallClassRef Self)
	{
		return TObjectHelper.ClassParent(Self);
	}
	
	[TMethod(4u)]
	public static System.Type ClassInfo(RecallClassRef Self)
	{
		return TObjectHelper.ClassInfo(Self);
	}
	
	[TMethod(4u)]
	public static bool InheritsFrom(RecallClassRef Self, ClassReference AClass)
	{
		return TObjectHelper.InheritsFrom(Self, AClass);
	}
	
	[TMethod(4u)]
	public static System.Reflection.MemberInfo MethodAddress(RecallClassRef Self, [System.Runtime.InteropServices.In] string AName)
	{
		return TObjectHelper.MethodAddress(Self, AName);
	}
	
	[TMethod(4u)]
	public static string MethodName(RecallClassRef Self, System.Reflection.MemberInfo ACode)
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
	
	static TRecall()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
	}
	[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)] public class RecallClassRef : ClassReference
	{
		public static RecallClassRef Instance = new RecallClassRef();
		public RecallClassRef()
		{
			FInstanceTypeHandle = typeof(TRecall).TypeHandle;
		}
		
		static RecallClassRef()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TRecall).TypeHandle);
		}
		
		public virtual object CreateInstance(System.MarshalByRefObject AStorage, System.MarshalByRefObject AReference)
		{
			object Result = new TRecall(AStorage, AReference);
			return Result;
		}
	}
}
}
