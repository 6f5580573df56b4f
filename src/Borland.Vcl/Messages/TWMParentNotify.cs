/*
 * Offers several overlapping views of one message's two parameters. wParam splits into Event, its
 * low word, and a high word that ChildID, Value and Value1 all read and write. lParam is seen
 * whole as ChildWnd or Value2, or split into signed XPos and YPos. A nested factory builds
 * instances, and static constructors initialize the Messages unit first.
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
 public class TWMParentNotify : TWMNoParams
 {
   /// <summary>wParamLo.</summary>
   [Browsable(false)]
   public ushort Event
   {
     get
     {
       // The low 16 bits of wParam, unsigned. For wParam 0x00050002, Event is 2.
       System.UInt16 Result = GetWParamLo();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParamLo(value);
     }
   }
   
   /// <summary>wParamHi.</summary>
   [Browsable(false)]
   public ushort ChildID
   {
     get
     {
       // The high 16 bits of wParam; with 0x00050002 this gives 5. Value and Value1 read the same
       // bits, so setting any of the three changes all of them.
       System.UInt16 Result = GetWParamHi();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParamHi(value);
     }
   }
   
   /// <summary>lParam.</summary>
   [Browsable(false)]
   [HWND]
   public uint ChildWnd
   {
     [return: HWND()]
     get
     {
       // All of lParam, read as a window handle. It shares its bits with Value2, XPos and YPos, so
       // use whichever view fits the event.
       System.UInt32 Result = GetLParamHWND();
       return Result;
     }
     [param: In()]
     [param: HWND()]
     set
     {
       SetLParamHWND(value);
     }
   }
   
   /// <summary>wParamHi.</summary>
   [Browsable(false)]
   public ushort Value
   {
     get
     {
       // Same high word of wParam as ChildID and Value1.
       System.UInt16 Result = GetWParamHi();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParamHi(value);
     }
   }
   
   /// <summary>lParamLo.</summary>
   [Browsable(false)]
   public short XPos
   {
     get
     {
       // Signed low word of lParam, so 0xFFF6 reads as -10. Writing it changes ChildWnd and Value2
       // as well.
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
   public short YPos
   {
     get
     {
       // Signed high word of lParam, overlapping ChildWnd and Value2 in the same way.
       System.Int16 Result = GetLParamHiSmall();
       return Result;
     }
     [param: In()]
     set
     {
       SetLParamHiSmall(value);
     }
   }
   
   /// <summary>wParamHi.</summary>
   [Browsable(false)]
   public ushort Value1
   {
     get
     {
       // A third name for the high word of wParam, identical to ChildID and Value.
       System.UInt16 Result = GetWParamHi();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParamHi(value);
     }
   }
   
   /// <summary>lParam.</summary>
   [Browsable(false)]
   public int Value2
   {
     get
     {
       // All of lParam as a signed int, the same bits that ChildWnd returns as unsigned.
       System.Int32 Result = GetLParam();
       return Result;
     }
     [param: In()]
     set
     {
       SetLParam(value);
     }
   }
   
   static TWMParentNotify()
   {
     // Forces the Messages unit's class constructor before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class ParentNotifyFactory : TWMNoParams.NoParamsClass
   {
     public static TWMParentNotify.ParentNotifyFactory ParentNotifyFactoryInstance;
     public ParentNotifyFactory()
     {
       FInstanceTypeHandle = typeof(TWMParentNotify).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static ParentNotifyFactory()
     {
       // Creates the singleton before TWMParentNotify's static constructor runs.
       ParentNotifyFactoryInstance = new TWMParentNotify.ParentNotifyFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMParentNotify).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMParentNotify();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMParentNotify(Message);
       return Result;
     }
   }
   
   public TWMParentNotify()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; every property above then views its parameters.
   /// </summary>
   public TWMParentNotify(TMessage Message) : base(Message)
   {
   }

 }
}
