/*
 * Declares an exception type derived from EFileStreamError, with a nested class reference whose
 * singleton is Instance3. The class reference points FClassParent at
 * FileStreamErrorClass.Instance, which extends the parent chain one level. Its static constructor
 * then runs EFOpenError's initializer, and that initializer runs the Classes unit's.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Classes")]
  public class EFOpenError : EFileStreamError {
    [ComVisible(false), CLSCompliant(false)]
    public class OpenErrorClass : FileStreamErrorClass
    {
      /// <summary>
      /// Named Instance3, so OpenErrorClass.Instance still means the inherited
      /// FileStreamErrorClass.Instance.
      /// </summary>
      public static EFOpenError.OpenErrorClass Instance3;

      public OpenErrorClass()
      {
        FInstanceTypeHandle = typeof(EFOpenError).TypeHandle;
        // Accessing FileStreamErrorClass.Instance starts that class's static constructor if it has
        // not yet begun, so the parent singleton gets assigned.
        FClassParent = FileStreamErrorClass.Instance;
      }

      static OpenErrorClass()
      {
        // The assignment comes first, so Instance3 is readable while EFOpenError's initializer
        // runs.
        EFOpenError.OpenErrorClass.Instance3 = new EFOpenError.OpenErrorClass();
        RuntimeHelpers.RunClassConstructor(typeof(EFOpenError).TypeHandle);
      }

      /// <summary>
      /// The overloads mirror EFOpenError's constructors and return the new exception as object.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new EFOpenError();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new EFOpenError(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new EFOpenError(message, innerException);
        return f;
      }
    }

    /// <summary>
    /// Forces the Classes unit's initializer before EFOpenError is first used.
    /// </summary>
    static EFOpenError()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }

    public EFOpenError()
    {
    }

    public EFOpenError(string message)
      : base(message)
    {
    }

    public EFOpenError(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
