/*
 * Wraps a message whose whole wParam is exposed, under the name Foramt, as a signed int. A nested
 * factory builds instances, either empty or around an existing TMessage, and static constructors
 * make the Messages unit initialize first.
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
 public class TWMRenderFormat : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   public int Foramt
   {
     get
     {
       // Reads all 32 bits of wParam as a signed int; the value is not checked against known
       // formats.
       System.Int32 Result = GetWParam();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParam(value);
     }
   }
   
   static TWMRenderFormat()
   {
     // Forces the Messages unit's class constructor before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class RenderFormatFactory : TWMNoParams.NoParamsClass
   {
     public static TWMRenderFormat.RenderFormatFactory RenderFormatFactoryInstance;
     public RenderFormatFactory()
     {
       FInstanceTypeHandle = typeof(TWMRenderFormat).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static RenderFormatFactory()
     {
       // Creates the singleton before TWMRenderFormat's static constructor runs.
       RenderFormatFactoryInstance = new TWMRenderFormat.RenderFormatFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMRenderFormat).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMRenderFormat();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMRenderFormat(Message);
       return Result;
     }
   }
   
   public TWMRenderFormat()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; Foramt then reads and writes its wParam.
   /// </summary>
   public TWMRenderFormat(TMessage Message) : base(Message)
   {
   }

 }
}
