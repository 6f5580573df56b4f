/*
 * Defines the exception for a property that can only be written, together with a nested factory
 * for it. The factory's shared instance keeps the exception's type handle and names the
 * property-error factory as its parent. The three CreateInstance overloads mirror the three
 * constructors. Both static constructors trigger TypInfo unit initialization before first use.
 */
namespace Borland.Vcl {
    using Borland.Delphi;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Vcl.Units;
    
    
    [TUnitName("Borland.Vcl.TypInfo")]
    public class EPropWriteOnly : EPropertyError
    {
        
        [ComVisible(false), CLSCompliant(false)]
        public class WriteOnlyErrorFactory : PropertyErrorCode
        {
            
            /// <summary>
            /// Shared factory instance. It is built by the field initializer before the static
            /// constructor body runs, so the fields set in the constructor are ready.
            /// </summary>
            public static WriteOnlyErrorFactory Instance = new WriteOnlyErrorFactory();
            
            static WriteOnlyErrorFactory()
            {
                RuntimeHelpers.RunClassConstructor(typeof(EPropWriteOnly).TypeHandle);
            }
            
            public WriteOnlyErrorFactory() : 
                    base()
            {
                FInstanceTypeHandle = typeof(EPropWriteOnly).TypeHandle;
                // Points the parent at the property-error factory, matching the EPropertyError
                // base of this exception.
                FClassParent = PropertyErrorCode.Instance;
            }
            
            public virtual object CreateInstance()
            {
                object __result = new EPropWriteOnly();
                return __result;
            }
            
            public virtual object CreateInstance(string message)
            {
                object __result = new EPropWriteOnly(message);
                return __result;
            }
            
            public virtual object CreateInstance(string message, Exception innerException)
            {
                object __result = new EPropWriteOnly(message, innerException);
                return __result;
            }
        }
        
        static EPropWriteOnly()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
        }
        
        public EPropWriteOnly() : 
                base()
        {
        }
        
        public EPropWriteOnly(string message) : 
                base(message)
        {
        }
        
        public EPropWriteOnly(string message, Exception innerException) : 
                base(message, innerException)
        {
        }
    }
}
