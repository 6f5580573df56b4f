/*
 * Wraps a message whose whole wParam is exposed as Source, a signed int. A nested factory creates
 * instances, either empty or wrapping an existing TMessage, and static constructors make sure the
 * Messages unit is initialized first.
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
 public class TWMQueryEndSession : TWMNoParams
 {
   /// <summary>wParam.</summary>
   [Browsable(false)]
   public int Source
   {
     get
     {
       // All of wParam, signed; the value is passed through without being checked against any set
       // of values.
       System.Int32 Result = GetWParam();
       return Result;
     }
     [param: In()]
     set
     {
       SetWParam(value);
     }
   }
   
   static TWMQueryEndSession()
   {
     // Forces the Messages unit's class constructor ahead of any use of this type.
     System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
   }
   
   [System.CLSCompliantAttribute(false)]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public class QueryEndSessionFactory : TWMNoParams.NoParamsClass
   {
     public static TWMQueryEndSession.QueryEndSessionFactory QueryEndSessionFactoryInstance;
     public QueryEndSessionFactory()
     {
       FInstanceTypeHandle = typeof(TWMQueryEndSession).TypeHandle;
       FClassParent = TWMNoParams.NoParamsClass.Instance;
     }
     
     static QueryEndSessionFactory()
     {
       // Assigns the singleton, then runs TWMQueryEndSession's class constructor and, through it,
       // the Messages unit's.
       QueryEndSessionFactoryInstance = new TWMQueryEndSession.QueryEndSessionFactory();
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMQueryEndSession).TypeHandle);
     }
     
     public virtual object NewMessage()
     {
       object Result = new TWMQueryEndSession();
       return Result;
     }
     
     public virtual object NewMessage(TMessage Message)
     {
       object Result = new TWMQueryEndSession(Message);
       return Result;
     }
   }
   
   public TWMQueryEndSession()
   {
   }
   
   /// <summary>
   /// Wraps an existing TMessage; Source then refers to its wParam.
   /// </summary>
   public TWMQueryEndSession(TMessage Message) : base(Message)
   {
   }

 }
}
