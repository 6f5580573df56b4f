/*
 * Defines the exception raised when a method cannot be found, along with a nested factory that
 * creates it. The factory's shared instance records the exception's type handle and links to the
 * parent error's factory. Its three CreateInstance overloads match the exception's three
 * constructors. Static constructors on both types make sure the TypInfo unit is initialized before
 * either type is used.
 */
namespace Borland.Vcl {
    using Borland.Delphi;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Vcl.Units;
    
    
    [TUnitName("Borland.Vcl.TypInfo")]
    public class EMethodNotFoundError : EMethodPropertyError
    {
        
        [ComVisible(false), CLSCompliant(false)]
        public class MethodNotFoundErrorFactory : MethodPropertyErrorCode
        {
            
            /// <summary>
            /// Shared factory object. In C# its initializer runs before the static constructor
            /// body, so the parent link is already set when that body runs.
            /// </summary>
            public static MethodNotFoundErrorFactory Instance = new MethodNotFoundErrorFactory();
            
            static MethodNotFoundErrorFactory()
            {
                // Running the exception's class constructor here also initializes the TypInfo
                // unit, through the exception's own static constructor.
                RuntimeHelpers.RunClassConstructor(typeof(EMethodNotFoundError).TypeHandle);
            }
            
            public MethodNotFoundErrorFactory() : 
                    base()
            {
                FInstanceTypeHandle = typeof(EMethodNotFoundError).TypeHandle;
                // Links this factory to the parent error's factory, so the chain of factories
                // follows the exception's base-class chain.
                FClassParent = MethodPropertyErrorCode.Instance;
            }
            
            public virtual object CreateInstance()
            {
                object __result = new EMethodNotFoundError();
                return __result;
            }
            
            public virtual object CreateInstance(string message)
            {
                object __result = new EMethodNotFoundError(message);
                return __result;
            }
            
            public virtual object CreateInstance(string message, Exception innerException)
            {
                object __result = new EMethodNotFoundError(message, innerException);
                return __result;
            }
        }
        
        static EMethodNotFoundError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
        }
        
        public EMethodNotFoundError() : 
                base()
        {
        }
        
        public EMethodNotFoundError(string message) : 
                base(message)
        {
        }
        
        public EMethodNotFoundError(string message, Exception innerException) : 
                base(message, innerException)
        {
        }
    }
}
