/*
 * Exposes a message's parameters as a whole-wParam HitTest and as cursor coordinates split from
 * lParam. XCursor comes from the low 16 bits of lParam and YCursor from the high 16 bits, both
 * signed. A nested factory produces instances, and static constructors make the Messages unit
 * initialize first.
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
 public class TWMNCHitMessage : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   public int HitTest
   {
     get
     {
       // Uses all of wParam, not just one half of it.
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
   public short XCursor
   {
     get
     {
       // The low word is read as signed, so a low half of 0xFFF6 yields -10 rather than 65526;
       // positions left of or above the origin therefore stay negative.
       System.Int16 Result = GetLParamLoSmall();
       return Result;
     }
     [param: In()]
     set
     {
       SetLParamLoSmall(value);
     }
   }
   
   /// <summary>lParamHi.</summary>
   [Browsable(false)]
   public short YCursor
   {
     get
     {
       // Same signed reading as XCursor, applied to the high 16 bits of lParam.
       System.Int16 Result = GetLParamHiSmall();
       return Result;
     }
     [param: In()]
     set
     {
       SetLParamHiSmall(value);
     }
   }
   
   static TWMNCHitMessage()
   {
     // Ensures the Messages unit's class constructor has run before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class NCHitMessageFactory : TWMNoParams.NoParamsClass
   {
     public static TWMNCHitMessage.NCHitMessageFactory NCHitMessageFactoryInstance;
     public NCHitMessageFactory()
     {
       FInstanceTypeHandle = typeof(TWMNCHitMessage).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static NCHitMessageFactory()
     {
       // The singleton is set before the message class's static constructor runs.
       NCHitMessageFactoryInstance = new TWMNCHitMessage.NCHitMessageFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMNCHitMessage).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMNCHitMessage();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMNCHitMessage(Message);
       return Result;
     }
   }
   
   public TWMNCHitMessage()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; HitTest, XCursor and YCursor then view that message's parameters.
   /// </summary>
   public TWMNCHitMessage(TMessage Message) : base(Message)
   {
   }

 }
}
