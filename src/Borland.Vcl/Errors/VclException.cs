/*
 * Gives VclException an HRESULT-style error code, a nested class reference that builds
 * VclException objects, and class-level helpers that forward to ExceptionHelper and TObjectHelper.
 * VclExceptionClass sets no FClassParent, which makes it the root that HResultExceptionClass and
 * WrappedExceptionClass both link to. Its static constructor sets Instance and then forces
 * VclException's initializer, which runs the WinUtils unit's initializer.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Borland.Vcl {
  partial class VclException : Exception {
    /// <summary>
    /// Backing store for ErrorCode. Being internal, it can be written by code in the same assembly
    /// without going through the property.
    /// </summary>
    internal int FErrorCode;

    [ComVisible(false), CLSCompliant(false)]
    public class VclExceptionClass : ClassReference
    {
      /// <summary>
      /// HResultExceptionClass and WrappedExceptionClass both read this singleton as their
      /// FClassParent.
      /// </summary>
      public static VclException.VclExceptionClass Instance;

      public VclExceptionClass()
      {
        FInstanceTypeHandle = typeof(VclException).TypeHandle;
      }

      /// <summary>
      /// Instance is stored before VclException's type initializer is forced, so it is already set
      /// while that initializer runs.
      /// </summary>
      static VclExceptionClass()
      {
        VclException.VclExceptionClass.Instance = new VclException.VclExceptionClass();
        RuntimeHelpers.RunClassConstructor(typeof(VclException).TypeHandle);
      }

      /// <summary>
      /// Passes all three values straight to the matching VclException constructor.
      /// HResultException and WrappedException reach that same constructor through base.
      /// </summary>
      public virtual object CreateHResult(
      [HRESULT] int AResult,
      [In, DefaultParameterValue("")] string AMessage,
      [In, DefaultParameterValue(VclException.ExceptionOption.None)] VclException.ExceptionOption AOption
      )
      {
        object n = new VclException(AResult, AMessage, AOption);
        return n;
      }

      /// <summary>
      /// The CreateInstance overloads match the plain constructors one for one.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new VclException();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new VclException(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new VclException(message, innerException);
        return f;
      }
    }

    /// <summary>
    /// Byte-sized option type with only None defined. None is the default for every AOption
    /// parameter in this document.
    /// </summary>
    internal enum ExceptionOption : byte
    {
      None = 0,
    }

    /// <summary>
    /// Reads and writes FErrorCode with no checks: any int, negative ones included, is stored and
    /// returned unchanged, so setting -1 reads back -1. Browsable(false) hides the property from
    /// property browsers.
    /// </summary>
    [Browsable(false), HRESULT]
    public int ErrorCode
    {
      [return: HRESULT]
      get
      {
        int f = this.FErrorCode;
        return f;
      }
      [param: HRESULT]
      set
      {
        this.FErrorCode = value;
      }
    }

    /// <summary>
    /// Self is the class reference. Msg and Args pass unchanged to ExceptionHelper.CreateFmt.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateFmt(
    VclException.VclExceptionClass Self,
    [In] string Msg,
    [In] params object[] Args
    )
    {
      return ExceptionHelper.CreateFmt(Self, Msg, Args);
    }

    /// <summary>
    /// Hands on a help context number instead of format arguments.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateHelp(
    VclException.VclExceptionClass Self,
    [In] string Msg,
    int AHelpContext
    )
    {
      return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
    }

    /// <summary>
    /// Forwards format arguments and the help context together.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateFmtHelp(
    VclException.VclExceptionClass Self,
    [In] string Msg,
    [In] object[] Args,
    int AHelpContext
    )
    {
      return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
    }

    /// <summary>
    /// The instance members pass this to TObjectHelper; the static ones below pass Self.
    /// </summary>
    public void Free()
    {
      TObjectHelper.Free(this);
    }

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    [TMethod(4u)]
    public static string ClassName(
    VclException.VclExceptionClass Self
    )
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(4u)]
    public static bool ClassNameIs(
    VclException.VclExceptionClass Self,
    [In] string Name
    )
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4u)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(
    VclException.VclExceptionClass Self
    )
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4u)]
    public static Type ClassInfo(
    VclException.VclExceptionClass Self
    )
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4u)]
    public static bool InheritsFrom(
    VclException.VclExceptionClass Self,
    ClassReference AClass
    )
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4u)]
    public static MemberInfo MethodAddress(
    VclException.VclExceptionClass Self,
    [In] string AName
    )
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4u)]
    public static string MethodName(
    VclException.VclExceptionClass Self,
    MemberInfo ACode
    )
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress(
    [In] string AName
    )
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(
    ref object Message
    )
    {
      TObjectHelper.Dispatch(this, ref Message);
    }

    /// <summary>
    /// Runs the WinUtils initializer, not the Classes one used by the exceptions under Classes,
    /// before the first VclException or subclass instance is created.
    /// </summary>
    static VclException()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
    }

    /// <summary>
    /// These constructors leave FErrorCode at its default of 0.
    /// </summary>
    public VclException()
    {
    }

    public VclException(string message)
      : base(message)
    {
    }

    public VclException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
