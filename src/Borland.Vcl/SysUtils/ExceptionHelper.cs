// The class helper of System.Exception: the constructors that Delphi exception classes
// inherit (CreateFmt, CreateHelp, CreateFmtHelp), for any exception class.
using System;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[TUnitName("Borland.Vcl.SysUtils")]
	[TClassHelper(typeof(Exception))]
	public static class ExceptionHelper
	{
		// An exception of Self's class with the message SysUtils.Format(Msg, Args).
		public static Exception CreateFmt(ClassReference Self, string Msg, params object[] Args)
		{
			return (Exception)Self.CreateInstance(SysUtils.Format(Msg, Args));
		}

		// An exception of Self's class that carries a help context (in Data["HelpContext"]).
		public static Exception CreateHelp(ClassReference Self, string Msg, int AHelpContext)
		{
			Exception Result = (Exception)Self.CreateInstance(Msg);
			Result.Data["HelpContext"] = AHelpContext;
			return Result;
		}

		public static Exception CreateFmtHelp(ClassReference Self, string Msg, object[] Args, int AHelpContext)
		{
			return CreateHelp(Self, SysUtils.Format(Msg, Args), AHelpContext);
		}

		public static int HResult(Exception E)
		{
			return E.HResult;
		}
	}
}
