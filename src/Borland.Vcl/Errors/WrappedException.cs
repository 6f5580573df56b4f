/*
 * Declares an internal VclException subclass with the same construction paths as HResultException.
 * Its HRESULT constructor forwards to VclException's, and the plain constructors pass through.
 * WrappedExceptionClass sets FClassParent to VclExceptionClass.Instance, keeps its own singleton
 * in Instance12, and offers CreateHResult and CreateInstance factories that each build a
 * WrappedException.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  class WrappedException : VclException {
    /// <summary>
    /// Runs the WinUtils unit's type initializer before the first WrappedException is created.
    /// </summary>
    static WrappedException()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
    }

    /// <summary>
    /// Carries the identifier CreateHResult, matching the factory in WrappedExceptionClass.
    /// AMessage defaults to empty and AOption to None in metadata.
    /// </summary>
    [TIdentifier("CreateHResult")]
    public WrappedException(
    [HRESULT] int AResult,
    [In, DefaultParameterValue("")] string AMessage,
    [In, DefaultParameterValue(VclException.ExceptionOption.None)] VclException.ExceptionOption AOption
    )
    : base(AResult, AMessage, AOption)
    {
    }

    /// <summary>
    /// Plain constructors that forward to VclException's matching constructors.
    /// </summary>
    public WrappedException()
    {
    }

    public WrappedException(string message)
      : base(message)
    {
    }

    public WrappedException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    [ComVisible(false), CLSCompliant(false)]
    public class WrappedExceptionClass : VclException.VclExceptionClass
    {
      /// <summary>
      /// Named Instance12, so WrappedExceptionClass.Instance still resolves to the inherited
      /// VclExceptionClass.Instance.
      /// </summary>
      public static WrappedException.WrappedExceptionClass Instance12;

      public WrappedExceptionClass()
      {
        FInstanceTypeHandle = typeof(WrappedException).TypeHandle;
        // Reading VclExceptionClass.Instance triggers its static constructor if it has not
        // started, and that constructor assigns the parent.
        FClassParent = VclException.VclExceptionClass.Instance;
      }

      static WrappedExceptionClass()
      {
        // Set before WrappedException's initializer is forced, so Instance12 is readable during
        // it.
        WrappedException.WrappedExceptionClass.Instance12 = new WrappedException.WrappedExceptionClass();
        RuntimeHelpers.RunClassConstructor(typeof(WrappedException).TypeHandle);
      }

      /// <summary>
      /// Builds through the HRESULT constructor, so the values follow the same route as a direct
      /// call.
      /// </summary>
      public virtual object CreateHResult(
      [HRESULT] int AResult,
      [In, DefaultParameterValue("")] string AMessage,
      [In, DefaultParameterValue(VclException.ExceptionOption.None)] VclException.ExceptionOption AOption
      )
      {
        object n = new WrappedException(AResult, AMessage, AOption);
        return n;
      }

      /// <summary>
      /// Each overload mirrors a plain constructor and returns the exception as object.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new WrappedException();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new WrappedException(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new WrappedException(message, innerException);
        return f;
      }
    }
  }
}
