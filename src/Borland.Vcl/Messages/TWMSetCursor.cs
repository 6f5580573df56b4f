/*
 * Splits a message's parameters three ways. CursorWnd is a window handle from wParam. HitTest is
 * the low word of lParam, read as signed. MouseMsg is the high word, read as unsigned. A nested
 * factory builds instances, and static constructors make the Messages unit initialize first.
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
 public class TWMSetCursor : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   [HWND]
   public uint CursorWnd
   {
     [return: HWND()]
     get
     {
       // All of wParam as an HWND-tagged unsigned handle.
       System.UInt32 Result = GetWParamHWND();
       return Result;
     }
     [param: In()]
     [param: HWND()]
     set
     {
       SetWParamHWND(value);
     }
   }
   
   /// <summary>lParamLo.</summary>
   [Browsable(false)]
   public short HitTest
   {
     get
     {
       // Signed, so for lParam 0x0201FFFE the low half 0xFFFE gives -2 rather than 65534.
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
   public ushort MouseMsg
   {
     get
     {
       // Unsigned, unlike HitTest: for the same lParam 0x0201FFFE this gives 0x0201, which is 513.
       System.UInt16 Result = GetLParamHi();
       return Result;
     }
     [param: In()]
     set
     {
       SetLParamHi(value);
     }
   }
   
   static TWMSetCursor()
   {
     // Runs the Messages unit's class constructor before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class SetCursorFactory : TWMNoParams.NoParamsClass
   {
     public static TWMSetCursor.SetCursorFactory SetCursorFactoryInstance;
     public SetCursorFactory()
     {
       FInstanceTypeHandle = typeof(TWMSetCursor).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static SetCursorFactory()
     {
       // The singleton is assigned before TWMSetCursor's static constructor is forced.
       SetCursorFactoryInstance = new TWMSetCursor.SetCursorFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMSetCursor).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMSetCursor();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMSetCursor(Message);
       return Result;
     }
   }
   
   public TWMSetCursor()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; CursorWnd, HitTest and MouseMsg then work on its parameters.
   /// </summary>
   public TWMSetCursor(TMessage Message) : base(Message)
   {
   }

 }
}
