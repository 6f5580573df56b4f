/*
 * Wraps a message whose whole wParam is exposed as PowerEvt, a signed int. A nested factory builds
 * instances, either empty or around an existing TMessage, and static constructors make the
 * Messages unit initialize first.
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
 public class TWMPower : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   public int PowerEvt
   {
     get
     {
       // Returns all 32 bits of wParam, signed.
       System.Int32 Result = GetWParam();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParam(value);
     }
   }
   
   static TWMPower()
   {
     // Runs the Messages unit's class constructor before this class is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class PowerFactory : TWMNoParams.NoParamsClass
   {
     public static TWMPower.PowerFactory PowerFactoryInstance;
     public PowerFactory()
     {
       FInstanceTypeHandle = typeof(TWMPower).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static PowerFactory()
     {
       // The singleton is created before TWMPower's static constructor is forced to run.
       PowerFactoryInstance = new TWMPower.PowerFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMPower).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMPower();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMPower(Message);
       return Result;
     }
   }
   
   public TWMPower()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage so PowerEvt reads and writes its wParam.
   /// </summary>
   public TWMPower(TMessage Message) : base(Message)
   {
   }

 }
}
