/*
 * Wraps a message whose lParam points to a tagCREATESTRUCT. CreateStruct marshals that structure
 * out of unmanaged memory into a managed copy, and back into it. A nested factory creates
 * instances, empty or around an existing TMessage. Static constructors run the Messages unit's
 * initialization before any of this is used.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
 [TUnitName("Borland.Vcl.Messages")]
 public class TWMNCCreate : TWMNoParams
 {
   /// <summary>lParam.</summary>
   [Browsable(false)]
   public tagCREATESTRUCT CreateStruct
   {
     get
     {
       tagCREATESTRUCT Result = GetCreateStruct();
       return Result;
     }
     [param: In()]
     set
     {
       SetCreateStruct(value);
     }
   }
   
   protected internal tagCREATESTRUCT GetCreateStruct()
   {
     // PtrToStructure copies the memory at LParam into a new value, so edits to the returned
     // structure stay local until SetCreateStruct writes them back.
     tagCREATESTRUCT Result = (tagCREATESTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure((System.IntPtr)LParam, typeof(tagCREATESTRUCT));
     return Result;
   }
   
   protected internal void SetCreateStruct([In()] tagCREATESTRUCT Value)
   {
     // Writes through OriginalMessage.LParam with false, so the old contents of the block are
     // overwritten without being freed.
     System.Runtime.InteropServices.Marshal.StructureToPtr(Value, (System.IntPtr)OriginalMessage.LParam, false);
   }
   
   static TWMNCCreate()
   {
     // Forces the Messages unit's class constructor to run first.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class CreateFactory : TWMNoParams.NoParamsClass
   {
     public static TWMNCCreate.CreateFactory CreateFactoryInstance;
     public CreateFactory()
     {
       FInstanceTypeHandle = typeof(TWMNCCreate).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static CreateFactory()
     {
       // The singleton exists before TWMNCCreate's own static constructor is triggered.
       CreateFactoryInstance = new TWMNCCreate.CreateFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMNCCreate).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMNCCreate();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMNCCreate(Message);
       return Result;
     }
   }
   
   public TWMNCCreate()
   {
   }
   
   /// <summary>
   /// The base constructor takes the existing message, and the accessors then read and write that
   /// message's parameters.
   /// </summary>
   public TWMNCCreate(TMessage Message) : base(Message)
   {
   }

 }
}
