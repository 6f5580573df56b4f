/*
 * Defines an exception type paired with a class-reference object, so the type itself can be
 * handled as a value. The nested BitsErrorClass keeps one shared object in Instance. Its static
 * constructor creates that object and then forces EBitsError's static constructor to run, which in
 * turn runs the Units.Classes type initializer. The static methods take the class reference as
 * Self and forward to ExceptionHelper or TObjectHelper; the instance methods forward this instead.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Classes")]
  public class EBitsError : Exception {
    /// <summary>
    /// Class reference for EBitsError. It stores EBitsError's type handle in FInstanceTypeHandle
    /// and leaves FClassParent unset, unlike the class references of the EFileStreamError family
    /// below, and it can build EBitsError objects on request.
    /// </summary>
    [ComVisible(false), CLSCompliant(false)]
    public class BitsErrorClass : ClassReference
    {
      /// <summary>
      /// Shared singleton, assigned once by the static constructor below.
      /// </summary>
      public static EBitsError.BitsErrorClass Instance;

      public BitsErrorClass()
      {
        FInstanceTypeHandle = typeof(EBitsError).TypeHandle;
      }

      /// <summary>
      /// Instance is assigned before EBitsError's type initializer is forced, so Instance is
      /// already set while EBitsError's initializer and the Classes unit's initializer run.
      /// </summary>
      static BitsErrorClass()
      {
        EBitsError.BitsErrorClass.Instance = new EBitsError.BitsErrorClass();
        RuntimeHelpers.RunClassConstructor(typeof(EBitsError).TypeHandle);
      }

      /// <summary>
      /// The three CreateInstance overloads match EBitsError's three constructors one for one and
      /// return the new exception typed as object.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new EBitsError();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new EBitsError(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new EBitsError(message, innerException);
        return f;
      }
    }

    /// <summary>
    /// Self is a class reference, not an exception instance. Msg and Args pass unchanged to
    /// ExceptionHelper.CreateFmt, and whatever Exception it returns is returned here.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateFmt(
    EBitsError.BitsErrorClass Self,
    [In] string Msg,
    [In] params object[] Args
    )
    {
      return ExceptionHelper.CreateFmt(Self, Msg, Args);
    }

    /// <summary>
    /// Same forwarding as CreateFmt, but it hands on a help context number instead of format
    /// arguments.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateHelp(
    EBitsError.BitsErrorClass Self,
    [In] string Msg,
    int AHelpContext
    )
    {
      return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
    }

    /// <summary>
    /// Forwards both format arguments and a help context, in the order Msg, Args, AHelpContext.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateFmtHelp(
    EBitsError.BitsErrorClass Self,
    [In] string Msg,
    [In] object[] Args,
    int AHelpContext
    )
    {
      return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
    }

    /// <summary>
    /// Instance-level members (Free, ClassType, FieldAddress, Dispatch) pass this to TObjectHelper.
    /// The static class-level members pass Self.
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
    EBitsError.BitsErrorClass Self
    )
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(4u)]
    public static bool ClassNameIs(
    EBitsError.BitsErrorClass Self,
    [In] string Name
    )
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4u)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(
    EBitsError.BitsErrorClass Self
    )
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4u)]
    public static Type ClassInfo(
    EBitsError.BitsErrorClass Self
    )
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4u)]
    public static bool InheritsFrom(
    EBitsError.BitsErrorClass Self,
    ClassReference AClass
    )
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4u)]
    public static MemberInfo MethodAddress(
    EBitsError.BitsErrorClass Self,
    [In] string AName
    )
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4u)]
    public static string MethodName(
    EBitsError.BitsErrorClass Self,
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
    /// Runs the Units.Classes type initializer before the first EBitsError is created or its
    /// statics are touched.
    /// </summary>
    static EBitsError()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }

    /// <summary>
    /// The constructors only pass through to Exception; EBitsError keeps no state of its own.
    /// </summary>
    public EBitsError()
    {
    }

    public EBitsError(string message)
      : base(message)
    {
    }

    public EBitsError(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
