/*
 * Gives typed access to a message. IDCtrl is all of wParam, and NMHdr is the tagNMHDR structure
 * that lParam points to, copied between unmanaged memory and a managed value. A nested factory
 * builds instances, and static constructors make the Messages unit initialize first.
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
 public class TWMNotify : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   public int IDCtrl
   {
     get
     {
       System.Int32 Result = GetWParam();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParam(value);
     }
   }
   
   /// <summary>lParam.</summary>
   [Browsable(false)]
   public tagNMHDR NMHdr
   {
     get
     {
       // The getter hands back a copy, so edits take effect only when the value is assigned back
       // to NMHdr.
       tagNMHDR Result = GetNMHdr();
       return Result;
     }
     set
     {
       SetNMHdr(value);
     }
   }
   
   
   protected internal tagNMHDR GetNMHdr()
   {
     // Reads from the address in LParam; SetNMHdr writes through OriginalMessage.LParam instead.
     tagNMHDR Result = (tagNMHDR)System.Runtime.InteropServices.Marshal.PtrToStructure((System.IntPtr)LParam, typeof(tagNMHDR));
     return Result;
   }
   
   protected internal void SetNMHdr(tagNMHDR Value)
   {
     // With false, the previous contents at the address are overwritten without being freed, and
     // only the structure's own size is written.
     System.Runtime.InteropServices.Marshal.StructureToPtr(Value, (System.IntPtr)OriginalMessage.LParam, false);
   }
   
   static TWMNotify()
   {
     // Runs the Messages unit's class constructor first.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class NotifyFactory : TWMNoParams.NoParamsClass
   {
     public static TWMNotify.NotifyFactory NotifyFactoryInstance;
     public NotifyFactory()
     {
       FInstanceTypeHandle = typeof(TWMNotify).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static NotifyFactory()
     {
       // Creates the singleton, then runs TWMNotify's class constructor.
       NotifyFactoryInstance = new TWMNotify.NotifyFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMNotify).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMNotify();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMNotify(Message);
       return Result;
     }
   }
   
   public TWMNotify()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage so IDCtrl and NMHdr refer to its parameters.
   /// </summary>
   public TWMNotify(TMessage Message) : base(Message)
   {
   }

 }
}
