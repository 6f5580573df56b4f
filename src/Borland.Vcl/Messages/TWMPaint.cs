/*
 * Wraps a message whose wParam carries a device context handle, exposed as DC, an HDC-tagged uint.
 * A nested factory builds instances, and static constructors make the Messages unit initialize
 * first.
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
 public class TWMPaint : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   [HDC]
   public uint DC
   {
     [return: HDC()]
     get
     {
       // Returned as an unsigned 32-bit number; no check is made that the handle is valid.
       System.UInt32 Result = GetWParamHDC();
       return Result;
     }
     [param: In()]
     [param: HDC()]
     set
     {
       SetWParamHDC(value);
     }
   }
   
   static TWMPaint()
   {
     // Runs the Messages unit's class constructor before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class PaintFactory : TWMNoParams.NoParamsClass
   {
     public static TWMPaint.PaintFactory PaintFactoryInstance;
     public PaintFactory()
     {
       FInstanceTypeHandle = typeof(TWMPaint).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static PaintFactory()
     {
       // Creates the singleton before forcing TWMPaint's static constructor.
       PaintFactoryInstance = new TWMPaint.PaintFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMPaint).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMPaint();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMPaint(Message);
       return Result;
     }
   }
   
   public TWMPaint()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage so DC views its wParam.
   /// </summary>
   public TWMPaint(TMessage Message) : base(Message)
   {
   }

 }
}
