namespace Borland.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl.Units;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Exception class that also carries Delphi-style object methods; each is forwarded to
    /// TObjectHelper or ExceptionHelper, and the class-level ones take a metaclass instance as Self
    /// in place of a class method.
    /// </summary>
    [TUnitName("Borland.Vcl.SysUtils")]
    public class EExternal : Exception
    {
        /// <summary>
        /// Self is the metaclass value, not an instance, so the helper receives the class reference
        /// along with the format string and arguments.
        /// </summary>
        [TMethod(4)]
        public static Exception CreateFmt(EExternalMetaclass Self, [In] string Msg, [In] params object[] Args)
        {
            return ExceptionHelper.CreateFmt(Self, Msg, Args);
        }

        [TMethod(4)]
        public static Exception CreateHelp(EExternalMetaclass Self, [In] string Msg, int AHelpContext)
        {
            return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
        }

        [TMethod(4)]
        public static Exception CreateFmtHelp(EExternalMetaclass Self, [In] string Msg, [In] object[] Args, int AHelpContext)
        {
            return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
        }

        /// <summary>
        /// Instance methods such as Free, ClassType, FieldAddress and Dispatch pass this, while the
        /// class-level methods below pass the metaclass.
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

        [TMethod(4)]
        public static string ClassName(EExternalMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4)]
        public static bool ClassNameIs(EExternalMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(EExternalMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4)]
        public static Type ClassInfo(EExternalMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4)]
        public static bool InheritsFrom(EExternalMetaclass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4)]
        public static MemberInfo MethodAddress(EExternalMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4)]
        public static string MethodName(EExternalMetaclass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Forces the SysUtils class constructor to run before any EExternal member is used, so
        /// that unit's static state is initialized first.
        /// </summary>
        static EExternal()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
        }

        public EExternal()
        {
        }

        public EExternal(string message) : base(message)
        {
        }

        public EExternal(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Runtime class reference for EExternal: one shared instance, ClassRef, records the
        /// instance type handle and builds objects through the virtual Create overloads.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class EExternalMetaclass : ClassReference
        {
            public static EExternalMetaclass ClassRef;

            /// <summary>
            /// The derived metaclass's constructor runs this first and then overwrites
            /// FInstanceTypeHandle with its own type.
            /// </summary>
            public EExternalMetaclass()
            {
                this.FInstanceTypeHandle = typeof(EExternal).TypeHandle;
            }

            /// <summary>
            /// ClassRef is assigned before EExternal's static constructor is triggered, and that
            /// constructor in turn runs the SysUtils one.
            /// </summary>
            static EExternalMetaclass()
            {
                EExternalMetaclass.ClassRef = new EExternalMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(EExternal).TypeHandle);
            }

            /// <summary>
            /// Virtual so that code holding only an EExternalMetaclass reference builds whichever
            /// exception type the actual metaclass stands for; for example, calling Create on
            /// ClassRef2 yields an EExternalException.
            /// </summary>
            public virtual object Create()
            {
                object obj2 = new EExternal();
                return obj2;
            }

            public virtual object Create(string message)
            {
                object obj2 = new EExternal(message);
                return obj2;
            }

            public virtual object Create(string message, Exception innerException)
            {
                object obj2 = new EExternal(message, innerException);
                return obj2;
            }
        }
    }

    [TUnitName("Borland.Vcl.SysUtils")]
    public class EExternalException : EExternal
    {
        /// <summary>
        /// Triggers the SysUtils class constructor on first use of this type, the same as the base
        /// class does.
        /// </summary>
        static EExternalException()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
        }

        public EExternalException()
        {
        }

        public EExternalException(string message) : base(message)
        {
        }

        public EExternalException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Metaclass for EExternalException; it inherits the Create overloads and overrides them so
        /// that every path constructs the derived type.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class EExternalExceptionMetaclass : EExternal.EExternalMetaclass
        {
            /// <summary>
            /// A separate static field is needed because static fields are not overridden;
            /// EExternal.EExternalMetaclass.ClassRef still holds the base singleton, and this holds
            /// the derived one.
            /// </summary>
            public static EExternalExceptionMetaclass ClassRef2;

            public EExternalExceptionMetaclass()
            {
                this.FInstanceTypeHandle = typeof(EExternalException).TypeHandle;
                // Reading the base ClassRef here runs the base metaclass's static constructor
                // first if needed, so FClassParent gets the assigned base singleton.
                this.FClassParent = EExternal.EExternalMetaclass.ClassRef;
            }

            static EExternalExceptionMetaclass()
            {
                // The singleton is created before the EExternalException class constructor is run,
                // in the same order as in the base metaclass.
                EExternalExceptionMetaclass.ClassRef2 = new EExternalExceptionMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(EExternalException).TypeHandle);
            }

            /// <summary>
            /// Each override mirrors a base overload with the same arguments, so callers choosing
            /// by argument list get the derived type.
            /// </summary>
            public override object Create()
            {
                object obj2 = new EExternalException();
                return obj2;
            }

            public override object Create(string message)
            {
                object obj2 = new EExternalException(message);
                return obj2;
            }

            public override object Create(string message, Exception innerException)
            {
                object obj2 = new EExternalException(message, innerException);
                return obj2;
            }
        }
    }
}
