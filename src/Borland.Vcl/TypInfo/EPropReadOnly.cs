/*
 * Defines the exception for a property that can only be read, with a nested factory that builds
 * it. The factory's shared instance stores the exception's type handle and points to the general
 * property-error factory as its parent. Its CreateInstance overloads forward to the matching
 * constructors. The static constructors force the TypInfo unit to initialize first.
 */
namespace Borland.Vcl {
    using Borland.Delphi;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Vcl.Units;
    
    
    [TUnitName("Borland.Vcl.TypInfo")]
    public class EPropReadOnly : EPropertyError
    {
        
        [ComVisible(false), CLSCompliant(false)]
        public class ReadOnlyErrorFactory : PropertyErrorCode
        {
            
            /// <summary>
            /// Single shared factory. Its field initializer runs ahead of the static constructor
            /// body, so the type handle and the parent are set by then.
            /// </summary>
            public static ReadOnlyErrorFactory Instance = new ReadOnlyErrorFactory();
            
            static ReadOnlyErrorFactory()
            {
                RuntimeHelpers.RunClassConstructor(typeof(EPropReadOnly).TypeHandle);
            }
            
            public ReadOnlyErrorFactory() : 
                    base()
            {
                FInstanceTypeHandle = typeof(EPropReadOnly).TypeHandle;
                // The parent is the property-error factory rather than the method-property one,
                // because EPropReadOnly derives from EPropertyError.
                FClassParent = PropertyErrorCode.Instance;
            }
            
            public virtual object CreateInstance()
            {
                object __result = new EPropReadOnly();
                return __result;
            }
            
            public virtual object CreateInstance(string message)
            {
                object __result = new EPropReadOnly(message);
                return __result;
            }
            
            public virtual object CreateInstance(string message, Exception innerException)
            {
                object __result = new EPropReadOnly(message, innerException);
                return __result;
            }
        }
        
        static EPropReadOnly()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
        }
        
        public EPropReadOnly() : 
                base()
        {
        }
        
        public EPropReadOnly(string message) : 
                base(message)
        {
        }
        
        public EPropReadOnly(string message, Exception innerException) : 
                base(message, innerException)
        {
        }
    }
}
