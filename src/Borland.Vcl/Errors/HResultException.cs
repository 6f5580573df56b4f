/*
 * Declares an internal VclException subclass whose extra constructor takes an HRESULT value, a
 * message and an option and passes all three to VclException's matching constructor.
 * HResultExceptionClass links FClassParent to VclExceptionClass.Instance and keeps its own
 * singleton in Instance11. It offers CreateHResult plus the usual CreateInstance overloads, and
 * each of them builds a HResultException.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  class HResultException : VclException {
    /// <summary>
    /// Runs the WinUtils unit's type initializer before the first HResultException is built.
    /// </summary>
    static HResultException()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
    }

    /// <summary>
    /// Tagged with the identifier CreateHResult, the same name as the factory method in
    /// HResultExceptionClass. AMessage defaults to empty and AOption to None in metadata.
    /// </summary>
    [TIdentifier("CreateHResult")]
    public HResultException(
    [HRESULT] int AResult,
    [In, DefaultParameterValue("")] string AMessage,
    [In, DefaultParameterValue(VclException.ExceptionOption.None)] VclException.ExceptionOption AOption
    )
    : base(AResult, AMessage, AOption)
    {
    }

    /// <summary>
    /// Plain constructors that pass straight through to VclException's matching constructors.
    /// </summary>
    public HResultException()
    {
    }

    public HResultException(string message)
      : base(message)
    {
    }

    public HResultException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    [ComVisible(false), CLSCompliant(false)]
    public class HResultExceptionClass : VclExceptionClass
    {
      /// <summary>
      /// Named Instance11, so HResultExceptionClass.Instance still resolves to the inherited
      /// VclExceptionClass.Instance.
      /// </summary>
      public static HResultException.HResultExceptionClass Instance11;

      public HResultExceptionClass()
      {
        FInstanceTypeHandle = typeof(HResultException).TypeHandle;
        // Reading VclExceptionClass.Instance runs VclExceptionClass's static constructor first if
        // it has not started, and that constructor assigns the parent.
        FClassParent = VclExceptionClass.Instance;
      }

      static HResultExceptionClass()
      {
        // Assigned before HResultException's initializer is forced, so Instance11 is set during
        // it.
        HResultException.HResultExceptionClass.Instance11 = new HResultException.HResultExceptionClass();
        RuntimeHelpers.RunClassConstructor(typeof(HResultException).TypeHandle);
      }

      /// <summary>
      /// Goes through the HResult constructor above, so the three values take the same path as a
      /// direct call to it.
      /// </summary>
      public virtual object CreateHResult(
      [HRESULT] int AResult,
      [In, DefaultParameterValue("")] string AMessage,
      [In, DefaultParameterValue(VclException.ExceptionOption.None)] VclException.ExceptionOption AOption
      )
      {
        object n = new HResultException(AResult, AMessage, AOption);
        return n;
      }

      /// <summary>
      /// These overloads mirror the plain constructors and return the new exception as object.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new HResultException();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new HResultException(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new HResultException(message, innerException);
        return f;
      }
    }
  }
}
