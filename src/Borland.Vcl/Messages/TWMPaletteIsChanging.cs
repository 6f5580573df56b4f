/*
 * Wraps a message whose wParam carries a window handle, exposed as Realize, an HWND-tagged uint. A
 * nested factory builds instances, either empty or wrapping an existing TMessage, and static
 * constructors make sure the Messages unit is initialized first.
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
 public class TWMPaletteIsChanging : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   [HWND]
   public uint Realize
   {
     [return: HWND()]
     get
     {
       // Despite the name, the value is a window handle from wParam, returned as an unsigned
       // 32-bit number.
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
   
   static TWMPaletteIsChanging()
   {
     // Forces the Messages unit's class constructor before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class PaletteIsChangingFactory : TWMNoParams.NoParamsClass
   {
     public static TWMPaletteIsChanging.PaletteIsChangingFactory PaletteIsChangingFactoryInstance;
     public PaletteIsChangingFactory()
     {
       FInstanceTypeHandle = typeof(TWMPaletteIsChanging).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static PaletteIsChangingFactory()
     {
       // The singleton is assigned before TWMPaletteIsChanging's static constructor runs.
       PaletteIsChangingFactoryInstance = new TWMPaletteIsChanging.PaletteIsChangingFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMPaletteIsChanging).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMPaletteIsChanging();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMPaletteIsChanging(Message);
       return Result;
     }
   }
   
   public TWMPaletteIsChanging()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; Realize then reads and writes its wParam.
   /// </summary>
   public TWMPaletteIsChanging(TMessage Message) : base(Message)
   {
   }

 }
}
