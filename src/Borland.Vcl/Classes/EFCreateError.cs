/*
 * Declares an exception type under EFileStreamError, paired with a class reference whose singleton
 * lives in Instance2. The class reference links FClassParent to FileStreamErrorClass.Instance, so
 * the class-reference chain follows the exception inheritance. Its static constructor then forces
 * EFCreateError's initializer, which runs the Classes unit's initializer.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Classes")]
  public class EFCreateError : EFileStreamError {
    [ComVisible(false), CLSCompliant(false)]
    public class CreateErrorClass : FileStreamErrorClass
    {
      /// <summary>
      /// Named Instance2, so CreateErrorClass.Instance still resolves to the inherited
      /// FileStreamErrorClass.Instance, not to this singleton.
      /// </summary>
      public static EFCreateError.CreateErrorClass Instance2;

      public CreateErrorClass()
      {
        FInstanceTypeHandle = typeof(EFCreateError).TypeHandle;
        // Reading FileStreamErrorClass.Instance triggers that class's static constructor if it has
        // not started yet, and that constructor assigns the parent singleton.
        FClassParent = FileStreamErrorClass.Instance;
      }

      static CreateErrorClass()
      {
        // The singleton is set before EFCreateError's initializer is forced, so it already exists
        // during that initializer.
        EFCreateError.CreateErrorClass.Instance2 = new EFCreateError.CreateErrorClass();
        RuntimeHelpers.RunClassConstructor(typeof(EFCreateError).TypeHandle);
      }

      /// <summary>
      /// Each CreateInstance overload builds an EFCreateError with the same arguments and returns
      /// it as object.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new EFCreateError();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new EFCreateError(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new EFCreateError(message, innerException);
        return f;
      }
    }

    /// <summary>
    /// Runs the Classes unit's type initializer before EFCreateError is first used.
    /// </summary>
    static EFCreateError()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }

    public EFCreateError()
    {
    }

    public EFCreateError(string message)
      : base(message)
    {
    }

    public EFCreateError(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
