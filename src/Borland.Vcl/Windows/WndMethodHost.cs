/*
 * Adapts a stored TWndMethod to a window-procedure-shaped call. WndProc packs the message number
 * and its two parameters into a TMessage, passes it by reference to the stored method, and returns
 * the Result the message holds afterwards. A host holds one TWndMethod, set by its constructor or
 * by WndMethodClass.CreateInstance. The class reference's static constructor sets Instance and
 * then forces the host's initializer, which runs WinUtils' initializer.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System.Reflection;
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  class WndMethodHost {
    /// <summary>
    /// Invoked on every WndProc call. The field is public and writable, so replacing it redirects
    /// all later messages.
    /// </summary>
    public TWndMethod FWndMethod;

    [ComVisible(false), CLSCompliant(false)]
    public class WndMethodClass : ClassReference
    {
      public static WndMethodHost.WndMethodClass Instance;

      public WndMethodClass()
      {
        // No FClassParent is set, so this class reference is a root of its own.
        FInstanceTypeHandle = typeof(WndMethodHost).TypeHandle;
      }

      static WndMethodClass()
      {
        WndMethodHost.WndMethodClass.Instance = new WndMethodHost.WndMethodClass();
        RuntimeHelpers.RunClassConstructor(typeof(WndMethodHost).TypeHandle);
      }

      /// <summary>
      /// The only factory here. It needs the handler because WndMethodHost has no parameterless
      /// constructor.
      /// </summary>
      public virtual object CreateInstance(TWndMethod WndMethod)
      {
        object f = new WndMethodHost(WndMethod);
        return f;
      }
    }

    /// <summary>
    /// Example: with Msg m, WParam 1 and LParam 2, a TMessage is built from those three values,
    /// FWndMethod handles it, and the value n.Result holds afterwards is returned.
    /// </summary>
    public int WndProc(
    [HWND] uint Handle,
    uint Msg,
    int WParam,
    int LParam
)
    {
      int f;
      TMessage n = new TMessage(Msg, WParam, LParam);
      // Passed by ref, so any change the handler makes to n, such as setting Result, is visible on
      // the next line.
      FWndMethod.Invoke(ref n);
      f = n.Result;
      return f;
    }

    /// <summary>
    /// Stores the handler as given, without wrapping it.
    /// </summary>
    public WndMethodHost(TWndMethod WndMethod)
    {
      this.FWndMethod = WndMethod;
    }

    /// <summary>
    /// Free, ClassType, FieldAddress and Dispatch hand this to TObjectHelper. The static members
    /// below hand over Self.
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
    WndMethodHost.WndMethodClass Self
    )
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(4u)]
    public static bool ClassNameIs(
    WndMethodHost.WndMethodClass Self,
    [In] string Name
    )
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4u)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(
    WndMethodHost.WndMethodClass Self
    )
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4u)]
    public static Type ClassInfo(
    WndMethodHost.WndMethodClass Self
    )
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4u)]
    public static bool InheritsFrom(
    WndMethodHost.WndMethodClass Self,
    ClassReference AClass
    )
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4u)]
    public static MemberInfo MethodAddress(
    WndMethodHost.WndMethodClass Self,
    [In] string AName
    )
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4u)]
    public static string MethodName(
    WndMethodHost.WndMethodClass Self,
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
    /// Forces the WinUtils unit's initializer before WndMethodHost is first used.
    /// </summary>
    static WndMethodHost()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
    }
  }
}
