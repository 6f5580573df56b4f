/*
 * Declares a record of six int fields, starting with cbSize, whose static constructor runs the
 * ActiveX unit's initializer.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System.Runtime.CompilerServices;

namespace Borland.Vcl {
  public struct /* record */ tagQACONTROL {
    public int cbSize;
    public int dwMiscStatus;
    public int dwViewStatus;
    public int dwEventCookie;
    public int dwPropNotifyCookie;
    public int dwPointerActivationPolicy;

    static tagQACONTROL()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ActiveX).TypeHandle);
    }
  }
}
