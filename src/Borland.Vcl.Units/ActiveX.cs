/*
 * Declares the native VariantClear entry point from oleaut32. The first time the class is used, it
 * makes the class constructors of the units it depends on run before its own apartment setup.
 */
namespace Borland.Vcl.Units {
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    internal sealed class ActiveX {

        [DllImport("oleaut32.dll", EntryPoint="VariantClear", CharSet=CharSet.Unicode), SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        internal static extern int VariantClear(IntPtr varg);

        /// <summary>
        /// Runs the listed class constructors in this fixed order, so those units are initialized
        /// before InitializeApartment is called.
        /// </summary>
        static ActiveX()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            InitializeApartment();
        }

        internal static void InitializeApartment()
        {
        }
    }
}
