/*
 * Declares EFileStreamError under EStreamError, together with a class reference whose singleton,
 * Instance, is the parent that the EFCreateError and EFOpenError class references link to. Its
 * constructor sets FClassParent to StreamErrorClass.Instance. The static constructor creates the
 * singleton, then forces EFileStreamError's initializer, which runs the Classes unit's
 * initializer.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Classes")]
  public class EFileStreamError : EStreamError {
    [ComVisible(false), CLSCompliant(false)]
    public class FileStreamErrorClass : StreamErrorClass
    {
      /// <summary>
      /// Read by CreateErrorClass and OpenErrorClass as their FClassParent; the first such read
      /// triggers this class's static constructor.
      /// </summary>
      public static EFileStreamError.FileStreamErrorClass Instance;

      public FileStreamErrorClass()
      {
        FInstanceTypeHandle = typeof(EFileStreamError).TypeHandle;
        // Reading StreamErrorClass.Instance runs that class's static constructor first if it has
        // not started.
        FClassParent = StreamErrorClass.Instance;
      }

      static FileStreamErrorClass()
      {
        // The singleton is assigned before EFileStreamError's initializer is forced, so that
        // initializer already sees it.
        EFileStreamError.FileStreamErrorClass.Instance = new EFileStreamError.FileStreamErrorClass();
        RuntimeHelpers.RunClassConstructor(typeof(EFileStreamError).TypeHandle);
      }

      /// <summary>
      /// Each overload builds an EFileStreamError and returns it typed as object.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new EFileStreamError();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new EFileStreamError(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new EFileStreamError(message, innerException);
        return f;
      }
    }

    /// <summary>
    /// Ensures the Classes unit's initializer has run before EFileStreamError is first used.
    /// </summary>
    static EFileStreamError()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }

    public EFileStreamError()
    {
    }

    public EFileStreamError(string message)
      : base(message)
    {
    }

    public EFileStreamError(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
