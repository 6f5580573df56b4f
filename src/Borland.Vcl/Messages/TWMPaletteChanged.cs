/*
 * Wraps a message whose wParam carries a window handle, exposed as PalChg, an HWND-tagged uint. A
 * nested factory builds instances, either empty or around an existing TMessage, and static
 * constructors make the Messages unit initialize first.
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
 public class TWMPaletteChanged : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   [HWND]
   public uint PalChg
   {
     [return: HWND()]
     get
     {
       // Reads all of wParam as an unsigned handle value, without checking that the window exists.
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
   
   static TWMPaletteChanged()
   {
     // Runs the Messages unit's class constructor before this class is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class PaletteChangedFactory : TWMNoParams.NoParamsClass
   {
     public static TWMPaletteChanged.PaletteChangedFactory PaletteChangedFactoryInstance;
     public PaletteChangedFactory()
     {
       FInstanceTypeHandle = typeof(TWMPaletteChanged).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static PaletteChangedFactory()
     {
       // Sets the singleton, then runs TWMPaletteChanged's class constructor and, through it, the
       // Messages unit's.
       PaletteChangedFactoryInstance = new TWMPaletteChanged.PaletteChangedFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMPaletteChanged).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMPaletteChanged();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMPaletteChanged(Message);
       return Result;
     }
   }
   
   public TWMPaletteChanged()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage so PalChg refers to its wParam.
   /// </summary>
   public TWMPaletteChanged(TMessage Message) : base(Message)
   {
   }

 }
}
