/*
 * Gives typed access to a message's two parameters. CalcValidRects treats wParam as a boolean.
 * CalcSize_Params copies the tagNCCALCSIZE_PARAMS structure that lParam points to between
 * unmanaged memory and a managed value. A nested factory builds instances, either empty or
 * wrapping an existing TMessage, and the static constructors make the Messages unit initialize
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
 public class TWMNCCalcSize : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   public LongBool CalcValidRects
   {
     get
     {
       LongBool Result = GetWParamBool();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParamBool(value);
     }
   }
   
   /// <summary>lParam.</summary>
   [Browsable(false)]
   public tagNCCALCSIZE_PARAMS CalcSize_Params
   {
     get
     {
       // The result is a copy, so changing its fields alters nothing in the message's memory until
       // the value is assigned back through the setter.
       tagNCCALCSIZE_PARAMS Result = GetNCCalcSizeParams();
       return Result;
     }
     set
     {
       SetNCCalcSizeParams(value);
     }
   }
   
   
   protected internal tagNCCALCSIZE_PARAMS GetNCCalcSizeParams()
   {
     // The address is taken from LParam, whereas SetNCCalcSizeParams writes through
     // OriginalMessage.LParam.
     tagNCCALCSIZE_PARAMS Result = (tagNCCALCSIZE_PARAMS)System.Runtime.InteropServices.Marshal.PtrToStructure((System.IntPtr)LParam, typeof(tagNCCALCSIZE_PARAMS));
     return Result;
   }
   
   protected internal void SetNCCalcSizeParams(tagNCCALCSIZE_PARAMS Value)
   {
     // Passing false overwrites the block's previous contents in place without freeing them first.
     System.Runtime.InteropServices.Marshal.StructureToPtr(Value, (System.IntPtr)OriginalMessage.LParam, false);
   }
   
   static TWMNCCalcSize()
   {
     // Runs the Messages unit's class constructor before this type is used, so anything that unit
     // sets up already exists.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class CalcSizeFactory : TWMNoParams.NoParamsClass
   {
     public static TWMNCCalcSize.CalcSizeFactory CalcSizeFactoryInstance;
     public CalcSizeFactory()
     {
       FInstanceTypeHandle = typeof(TWMNCCalcSize).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     /// <summary>
     /// Creates the singleton first, then runs TWMNCCalcSize's class constructor, which in turn
     /// forces the Messages unit's.
     /// </summary>
     static CalcSizeFactory()
     {
       CalcSizeFactoryInstance = new TWMNCCalcSize.CalcSizeFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMNCCalcSize).TypeHandle);
     }
     
     /// <summary>
     /// Both overloads return object, so callers must cast the result to TWMNCCalcSize.
     /// </summary>
     public virtual object NewMessage()
     {
       object Result = new TWMNCCalcSize();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMNCCalcSize(Message);
       return Result;
     }
   }

   public TWMNCCalcSize()
   {
   }
   
   public TWMNCCalcSize(TMessage Message) : base(Message)
   {
   }

 }
}
