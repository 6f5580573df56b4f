/*
 * Wraps a message whose whole wParam is exposed as ExitCode, a signed int. A nested factory builds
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
 public class TWMQuit : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   public int ExitCode
   {
     get
     {
       // Returns wParam whole, signed, so a value of 0xFFFFFFFF reads as -1.
       System.Int32 Result = GetWParam();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParam(value);
     }
   }
   
   static TWMQuit()
   {
     // Runs the Messages unit's class constructor before this type is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class QuitFactory : TWMNoParams.NoParamsClass
   {
     public static TWMQuit.QuitFactory QuitFactoryInstance;
     public QuitFactory()
     {
       FInstanceTypeHandle = typeof(TWMQuit).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static QuitFactory()
     {
       // The singleton is set before TWMQuit's static constructor runs.
       QuitFactoryInstance = new TWMQuit.QuitFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMQuit).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMQuit();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMQuit(Message);
       return Result;
     }
   }
   
   public TWMQuit()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage so ExitCode views its wParam.
   /// </summary>
   public TWMQuit(TMessage Message) : base(Message)
   {
   }

 }
}
