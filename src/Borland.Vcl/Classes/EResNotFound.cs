/*
 * Defines an exception type that derives directly from Exception and comes with a class reference.
 * The reference's singleton, Instance, is created by its static constructor, which then forces
 * EResNotFound's initializer, and that initializer runs the Units.Classes one. Static members take
 * the class reference as Self and forward to ExceptionHelper or TObjectHelper. Instance members
 * forward this.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Classes")]
  public class EResNotFound : Exception {
    /// <summary>
    /// Root class reference for EResNotFound: it records the type handle but sets no FClassParent,
    /// because EResNotFound sits directly on Exception.
    /// </summary>
    [ComVisible(false), CLSCompliant(false)]
    public class ResNotFoundClass : ClassReference
    {
      /// <summary>
      /// Singleton, assigned once by the static constructor below.
      /// </summary>
      public static EResNotFound.ResNotFoundClass Instance;

      public ResNotFoundClass()
      {
        FInstanceTypeHandle = typeof(EResNotFound).TypeHandle;
      }

      /// <summary>
      /// The order matters: Instance is stored first, so it is set while EResNotFound's and the
      /// Classes unit's initializers run.
      /// </summary>
      static ResNotFoundClass()
      {
        EResNotFound.ResNotFoundClass.Instance = new EResNotFound.ResNotFoundClass();
        RuntimeHelpers.RunClassConstructor(typeof(EResNotFound).TypeHandle);
      }

      /// <summary>
      /// CreateInstance overloads map one for one onto EResNotFound's constructors and return the
      /// result typed as object.
      /// </summary>
      public virtual object CreateInstance()
      {
        object f = new EResNotFound();
        return f;
      }

      public virtual object CreateInstance(string message)
      {
        object f = new EResNotFound(message);
        return f;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object f = new EResNotFound(message, innerException);
        return f;
      }
    }

    /// <summary>
    /// Self is the class reference. Msg and Args go unchanged to ExceptionHelper.CreateFmt, whose
    /// Exception is returned as is.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateFmt(
    EResNotFound.ResNotFoundClass Self,
    [In] string Msg,
    [In] params object[] Args
    )
    {
      return ExceptionHelper.CreateFmt(Self, Msg, Args);
    }

    /// <summary>
    /// Forwards a help context number in place of format arguments.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateHelp(
    EResNotFound.ResNotFoundClass Self,
    [In] string Msg,
    int AHelpContext
    )
    {
      return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
    }

    /// <summary>
    /// Forwards Msg, Args and AHelpContext together, in that order.
    /// </summary>
    [TMethod(4u)]
    public static Exception CreateFmtHelp(
    EResNotFound.ResNotFoundClass Self,
    [In] string Msg,
    [In] object[] Args,
    int AHelpContext
    )
    {
      return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
    }

    /// <summary>
    /// Free, ClassType, FieldAddress and Dispatch hand this to TObjectHelper. The static members
    /// after them hand over Self instead.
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

    /// <summary>
    /// ClassName through MethodName are static and act on the class reference only, so they need no
    /// EResNotFound instance.
    /// </summary>
    [TMethod(4u)]
    public static string ClassName(
    EResNotFound.ResNotFoundClass Self
    )
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(4u)]
    public static bool ClassNameIs(
    EResNotFound.ResNotFoundClass Self,
    [In] string Name
    )
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4u)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(
    EResNotFound.ResNotFoundClass Self
    )
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4u)]
    public static Type ClassInfo(
    EResNotFound.ResNotFoundClass Self
    )
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4u)]
    public static bool InheritsFrom(
    EResNotFound.ResNotFoundClass Self,
    ClassReference AClass
    )
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4u)]
    public static MemberInfo MethodAddress(
    EResNotFound.ResNotFoundClass Self,
    [In] string AName
    )
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4u)]
    public static string MethodName(
    EResNotFound.ResNotFoundClass Self,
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
    /// Forces the Classes unit's initializer before EResNotFound is first created or its statics
    /// are accessed.
    /// </summary>
    static EResNotFound()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }

    /// <summary>
    /// The constructors add nothing beyond Exception's own message and inner-exception handling.
    /// </summary>
    public EResNotFound()
    {
    }

    public EResNotFound(string message)
      : base(message)
    {
    }

    public EResNotFound(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
