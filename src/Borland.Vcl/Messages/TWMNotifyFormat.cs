/*
 * Exposes a message's parameters as From, a window handle held in wParam as an HWND-tagged uint,
 * and Command, all of lParam as an int. A nested factory builds instances, and static constructors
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
 public class TWMNotifyFormat : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   [HWND]
   public uint From
   {
     [return: HWND()]
     get
     {
       // The handle comes back as an unsigned 32-bit value; no check is made that the window still
       // exists.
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
   public int Command
   {
     get
     {
       // Uses the full 32 bits of lParam, signed.
       System.Int32 Result = GetLParam();
       return Result;
     }
     [param: In()]
     set
     {
       SetLParam(value);
     }
   }
   
   static TWMNotifyFormat()
   {
     // Forces the Messages unit's class constructor before this class is used.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class NotifyFormatFactory : TWMNoParams.NoParamsClass
   {
     public static TWMNotifyFormat.NotifyFormatFactory NotifyFormatFactoryInstance;
     public NotifyFormatFactory()
     {
       FInstanceTypeHandle = typeof(TWMNotifyFormat).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static NotifyFormatFactory()
     {
       // The singleton is assigned before TWMNotifyFormat's static constructor runs.
       NotifyFormatFactoryInstance = new TWMNotifyFormat.NotifyFormatFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMNotifyFormat).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMNotifyFormat();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMNotifyFormat(Message);
       return Result;
     }
   }
   
   public TWMNotifyFormat()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; From and Command then read and write its parameters.
   /// </summary>
   public TWMNotifyFormat(TMessage Message) : base(Message)
   {
   }

 }
}
