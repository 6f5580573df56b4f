/*
 * Wraps a message whose wParam carries a region handle, exposed as the uint RGN tagged with the
 * HRGN attribute. A nested factory creates instances, and static constructors initialize the
 * Messages unit first.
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
 public class TWMNCPaint : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   [HRGN]
   public uint RGN
   {
     [return: HRGN()]
     get
     {
       // The handle is returned as an unsigned 32-bit number; nothing here checks that it refers
       // to a live region.
       System.UInt32 Result = GetWParamHRGN();
       return Result;
     }
     [param: In()]
     [param: HRGN()]
     set
     {
       SetWParamHRGN(value);
     }
   }
   
   static TWMNCPaint()
   {
     // Runs the Messages unit's class constructor ahead of any use of this class.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class NCPaintFactory : TWMNoParams.NoParamsClass
   {
     public static TWMNCPaint.NCPaintFactory NCPaintFactoryInstance;
     public NCPaintFactory()
     {
       FInstanceTypeHandle = typeof(TWMNCPaint).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static NCPaintFactory()
     {
       // Sets the factory singleton, then forces TWMNCPaint's static constructor and, through it,
       // the Messages unit's.
       NCPaintFactoryInstance = new TWMNCPaint.NCPaintFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMNCPaint).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMNCPaint();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMNCPaint(Message);
       return Result;
     }
   }
   
   public TWMNCPaint()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage so RGN reads and writes its wParam.
   /// </summary>
   public TWMNCPaint(TMessage Message) : base(Message)
   {
   }

 }
}
