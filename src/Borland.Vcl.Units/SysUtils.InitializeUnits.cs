/*
 * Picks the thread's UI culture from an optional registry override and wires that routine into the
 * Delphi runtime. InitLocaleOverride reads the Software\Borland\Locales key, first under the
 * current user and then under the local machine. It looks up a value named by the running module's
 * path, then the unnamed default value, and turns a non-empty string into a CultureInfo. It stores
 * the result in OverrideUICulture and applies it to the current thread. InitializeUnits hands
 * InitLocaleOverride to the System unit as a delegate before running the other SysUtils setup
 * steps.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Globalization;
using System.Threading;
using System.Security;
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Delphi.Units;
namespace Borland.Vcl.Units
{
    ///<summary>Unit SysUtils</summary>
    public sealed partial class SysUtils
    {
        #region Delphi routine declarations
        #region SysUtils.InitLocaleOverride()
        /// <summary> Delphi routine InitLocaleOverride in unit SysUtils.pas. </summary>
        internal static void InitLocaleOverride()
        {
            // When this call returns normally, OverrideUICulture is non-null, either the override
            // or the thread's existing UI culture, so later calls do nothing.
            if (OverrideUICulture == null)
            {
                RegistryPermission rp = new RegistryPermission(RegistryPermissionAccess.Read, "\\");
                try
                {
                    // The assert lets the registry reads below succeed even when callers lack
                    // registry permission; the finally block removes it whatever happens.
                    rp.Assert();
                    try
                    {
                        RegistryKey l = Registry.CurrentUser.OpenSubKey(@"Software\Borland\Locales", false);
                        if (l == null)
                        {
                            // Our local registry settings could not be opened.
                            // Now check the global machine settings for a locale.
                            l = Registry.LocalMachine.OpenSubKey(@"Software\Borland\Locales", false);
                        }
                        if (l != null)
                        {
                            // Convert the module name of the entry module to be used
                            // as the key to extract the right locale setting
                            bool IsRunningExe = (Assembly.GetEntryAssembly() == null);
                            string filename;
                            // With no managed entry assembly, the process main module's file name
                            // is the lookup key; otherwise the entry assembly's location is used.
                            if (IsRunningExe)
                                filename = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                            else
                                filename = Assembly.GetEntryAssembly().Location;

                            // The value name is the full module path, so each executable can have
                            // its own locale entry beside the shared default.
                            object locale = l.GetValue(filename);
                            if (locale == null)
                            {
                                // No locale override for this module.
                                // Try the global locale, which is using the empty Key.
                                locale = l.GetValue(String.Empty); // "(Default)" = override with no NAME
                            }
                            // Values that are not strings, and empty strings, leave the override
                            // null, so the thread's current UI culture is kept below.
                            if (locale is string)
                            {
                                // Create a new culture to set and use it as the override.
                                if ((locale as string) != String.Empty)
                                {
                                    if (IsRunningExe)
                                        OverrideUICulture = FindCulture(locale as string);
                                    // This branch is reached when FindCulture was not tried or
                                    // gave null; the CultureInfo constructor then parses the name
                                    // directly.
                                    if (OverrideUICulture == null)
                                    {
                                        try
                                        {
                                            OverrideUICulture = new CultureInfo(locale as string);
                                        }
                                        catch (Exception ex)
                                        {
                                            // An unusable culture name throws here; the exception
                                            // is recorded and cleared, and OverrideUICulture stays
                                            // null.
                                            Object exceptionObject = ex is RuntimeWrappedException ? ((RuntimeWrappedException)ex).WrappedException : ex;
                                            Borland.Delphi.Units.System.ExceptAddr = exceptionObject;
                                            Borland.Delphi.Units.System.ExceptAddr = null;
                                             // must not be a valid culture
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        CodeAccessPermission.RevertAssert();
                    }
                }
                catch (SecurityException ex)
                {
                    // A SecurityException from the assert or the registry calls is swallowed in
                    // the same way, so a missing permission only means no override.
                    Object exceptionObject = ex;
                    Borland.Delphi.Units.System.ExceptAddr = exceptionObject;
                    Borland.Delphi.Units.System.ExceptAddr = null;
                    /* no registry access */
                }
                catch (Exception ex1)
                {
                    // Any other exception is recorded in ExceptAddr and rethrown unchanged.
                    Object exceptionObject1 = ex1 is RuntimeWrappedException ? ((RuntimeWrappedException)ex1).WrappedException : ex1;
                    Borland.Delphi.Units.System.ExceptAddr = exceptionObject1;
                    throw;
                }
                if (OverrideUICulture == null)
                {
                    OverrideUICulture = Thread.CurrentThread.CurrentUICulture;
                }
                else
                {
                    // The thread's culture is assigned only when it differs from the override.
                    if (!Thread.CurrentThread.CurrentUICulture.Equals(OverrideUICulture))
                    {
                        Thread.CurrentThread.CurrentUICulture = OverrideUICulture;
                    }
                }
            }
        }
        #endregion SysUtils.InitLocaleOverride()

        #region SysUtils.InitSysUtils()
        /// <summary> Delphi routine InitSysUtils in unit SysUtils.pas. </summary>
        public static void InitializeUnits()
        {
                Borland.Delphi.Units.System.TraditionalClassNames = true;
                // The System unit receives this delegate so it can call InitLocaleOverride itself.
                Borland.Delphi.Units.System.VCLInitLocaleOverride = new Borland.Delphi.TVCLInitLocaleOverride(Borland.Vcl.Units.SysUtils.InitLocaleOverride);
                Borland.Vcl.Units.SysUtils.InitPlatformId();
                Borland.Vcl.Units.SysUtils.InitFileChars();
                Borland.Vcl.Units.SysUtils.GetFormatSettings();
        }
        #endregion SysUtils.InitSysUtils()

        #endregion Delphi routine declarations
    }
}
