/*
 * Splits a message's parameters into CtlFocus, taken from all of wParam, and Handle, a WordBool
 * read from the low word of lParam. A nested factory produces instances, and static constructors
 * make sure the Messages unit is initialized first.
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
 public class TWMNextDlgCtl : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   public int CtlFocus
   {
     get
     {
       // Returns wParam whole as a signed int.
       System.Int32 Result = GetWParam();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParam(value);
     }
   }
   
   /// <summary>lParamLo.</summary>
   [Browsable(false)]
   public WordBool Handle
   {
     get
     {
       // Despite its name, this is a WordBool flag taken from the low 16 bits of lParam, not a
       // window handle.
       WordBool Result = GetLParamLoWordBool();
       return Result;
     }
     [param: In()]
     set
     {
       SetLParamLoWordBool(value);
     }
   }
   
   static TWMNextDlgCtl()
   {
     // Forces the Messages unit's class constructor before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class NextDlgCtlFactory : TWMNoParams.NoParamsClass
   {
     public static TWMNextDlgCtl.NextDlgCtlFactory NextDlgCtlFactoryInstance;
     public NextDlgCtlFactory()
     {
       FInstanceTypeHandle = typeof(TWMNextDlgCtl).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static NextDlgCtlFactory()
     {
       // The singleton is created before TWMNextDlgCtl's static constructor runs.
       NextDlgCtlFactoryInstance = new TWMNextDlgCtl.NextDlgCtlFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMNextDlgCtl).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMNextDlgCtl();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMNextDlgCtl(Message);
       return Result;
     }
   }
   
   public TWMNextDlgCtl()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; CtlFocus and Handle then work on its parameters.
   /// </summary>
   public TWMNextDlgCtl(TMessage Message) : base(Message)
   {
   }

 }
}
