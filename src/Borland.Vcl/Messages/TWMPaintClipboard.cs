/*
 * Exposes a message's parameters as Viewer, a window handle from wParam, and PaintStruct, an
 * integer handle read from lParam. A nested factory builds instances, and static constructors
 * initialize the Messages unit first.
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
 public class TWMPaintClipboard : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   [HWND]
   public uint Viewer
   {
     [return: HWND()]
     get
     {
       // The HWND-tagged handle is returned as an unsigned 32-bit value.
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
   
   /// <summary>lParam.</summary>
   [Browsable(false)]
   public int PaintStruct
   {
     get
     {
       // This yields only the handle value held in lParam, not the structure behind it; nothing
       // here reads or locks that memory.
       System.Int32 Result = GetLParamHandle();
       return Result;
     }
     [param: In()]
     set
     {
       SetLParamHandle(value);
     }
   }
   
   static TWMPaintClipboard()
   {
     // Forces the Messages unit's class constructor before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class PaintClipboardFactory : TWMNoParams.NoParamsClass
   {
     public static TWMPaintClipboard.PaintClipboardFactory PaintClipboardFactoryInstance;
     public PaintClipboardFactory()
     {
       FInstanceTypeHandle = typeof(TWMPaintClipboard).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static PaintClipboardFactory()
     {
       // The singleton exists before TWMPaintClipboard's static constructor is run.
       PaintClipboardFactoryInstance = new TWMPaintClipboard.PaintClipboardFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMPaintClipboard).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMPaintClipboard();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMPaintClipboard(Message);
       return Result;
     }
   }
   
   public TWMPaintClipboard()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; Viewer and PaintStruct then work on its parameters.
   /// </summary>
   public TWMPaintClipboard(TMessage Message) : base(Message)
   {
   }

 }
}
