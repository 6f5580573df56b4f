/*
 * Declares an exception type derived from EFilerError and its class reference. The class reference
 * links FClassParent to FilerErrorClass.Instance and keeps its own singleton in a field also named
 * Instance. Within MethodNotFoundClass, that field hides the inherited FilerErrorClass.Instance.
 * The static constructor sets the singleton and then forces EMethodNotFound's initializer, which
 * runs the Classes unit's initializer.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Classes")]
  public class EMethodNotFound : EFilerError {
    [ComVisible(false), CLSCompliant(false)]
    public class MethodNotFoundClass : FilerErrorClass
    {
      /// <summary>
      /// Because this declares Instance again, MethodNotFoundClass.Instance refers to this
      /// singleton, and code in this class must write FilerErrorClass.Instance to reach the
      /// parent's.
      /// </summary>
      public static EMethodNotFound.MethodNotFoundClass Instance;

      public MethodNotFoundClass()
      {
        FInstanceTypeHandle = typeof(EMethodNotFound).TypeHandle;
        // Qualified with FilerErrorClass so it reads the parent singleton rather than this class's
        // own Instance. The read also triggers the parent's static constructor if it has not
        // started.
        FClassParent = FilerErrorClass.Instance;
      }

      static MethodNotFoundClass()
      {
        // Assigned before EMethodNotFound's initializer is forced, so the singleton already exists
        // while that initializer runs.
        EMethodNotFound.MethodNotFoundClass.Instance = new EMethodNotFound.MethodNotFoundClass();
        RuntimeHelpers.RunClassConstructor(typeof(EMethodNotFound).TypeHandle);
      }

      /// <summary>
      /// The overloads pass their arguments straight to EMethodNotFound's matching constructors.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new EMethodNotFound();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new EMethodNotFound(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new EMethodNotFound(message, innerException);
        return f;
      }
    }

    /// <summary>
    /// Runs the Classes unit's type initializer ahead of EMethodNotFound's first use.
    /// </summary>
    static EMethodNotFound()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }

    public EMethodNotFound()
    {
    }

    public EMethodNotFound(string message)
      : base(message)
    {
    }

    public EMethodNotFound(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
