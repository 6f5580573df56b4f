/*
 * Defines an exception type tied to a nested metaclass object, which represents the type and is
 * passed as Self to the static members. The metaclass builds instances through CreateInstance
 * overloads that match the three constructors, while CreateFmt, CreateHelp and CreateFmtHelp pass
 * the metaclass to ExceptionHelper and return what it builds. The remaining members forward to
 * TObjectHelper. Static constructors chain from the metaclass to this type and then to
 * Borland.Vcl.Units.Classes, so that unit is initialized whichever of the three is used first.
 */
using System;

namespace Borland.Vcl
{
    [Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
    public class EOutOfResources : Exception
    {

		/// <summary>
		/// Metaclass for EOutOfResources. Prototype is a ready-made shared instance for passing as
		/// Self.
		/// </summary>
		public class EOutOfResourcesMetaclass : Borland.Delphi.ClassReference
		{
			public static EOutOfResourcesMetaclass Prototype = new EOutOfResourcesMetaclass();
			
			public EOutOfResourcesMetaclass(): base()
			{
				// Every instance of this metaclass points its inherited FInstanceTypeHandle at
				// EOutOfResources, whichever constructor call created it.
				FInstanceTypeHandle = typeof(EOutOfResources).TypeHandle;
			}

			static EOutOfResourcesMetaclass()
			{
				// Runs EOutOfResources's static constructor if it has not run yet; that
				// constructor then initializes Borland.Vcl.Units.Classes.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EOutOfResources).TypeHandle);
			}

			/// <summary>
			/// Builds through the parameterless constructor. The result is typed as object, like
			/// the message and inner-exception overloads below it.
			/// </summary>
			public virtual System.Object CreateInstance()
			{
				System.Object result;
				result = new EOutOfResources();
				return result;
			}

			public virtual System.Object CreateInstance(System.String message)
			{
				System.Object result;
				result = new EOutOfResources(message);
				return result;
			}

			public virtual System.Object CreateInstance(System.String message, System.Exception innerException)
			{
				System.Object result;
				result = new EOutOfResources(message, innerException);
				return result;
			}
		}


		public static Exception CreateFmt(EOutOfResourcesMetaclass Self, System.String Msg, params object[] Args)
		{
			Exception result = ExceptionHelper.CreateFmt(Self, Msg, Args);
			return result;
		}

		/// <summary>
		/// Hands the metaclass, message and help context to ExceptionHelper.CreateHelp and returns
		/// the exception it builds without throwing it.
		/// </summary>
		public static Exception CreateHelp(EOutOfResourcesMetaclass Self, System.String Msg, int AHelpContext)
		{
			Exception result = ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
			return result;
		}

		/// <summary>
		/// Args is a plain array here, not params, so callers must build the array themselves,
		/// unlike with CreateFmt.
		/// </summary>
		public static Exception CreateFmtHelp(EOutOfResourcesMetaclass Self, System.String Msg, object[] Args, int AHelpContext)
		{
			Exception result = ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
			return result;
		}

		/// <summary>
		/// Free and the other instance members pass this object to TObjectHelper; the static
		/// members pass the metaclass given as Self.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}

		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
		public Borland.Delphi.ClassReference ClassType()
		{
			Borland.Delphi.ClassReference result = Borland.Delphi.TObjectHelper.ClassType(this);
			return result;
		}

		/// <summary>
		/// The static query methods return the TObjectHelper result for the metaclass unchanged and
		/// add no checks of their own.
		/// </summary>
		public static System.String ClassName(EOutOfResourcesMetaclass Self)
		{
			System.String result = Borland.Delphi.TObjectHelper.ClassName(Self);
			return result;
		}

		public static bool ClassNameIs(EOutOfResourcesMetaclass Self, System.String Name)
		{
			bool result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
			return result;
		}

		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
		public static Borland.Delphi.ClassReference ClassParent(EOutOfResourcesMetaclass Self)
		{
			Borland.Delphi.ClassReference result = Borland.Delphi.TObjectHelper.ClassParent(Self);
			return result;
		}

		public static System.Type ClassInfo(EOutOfResourcesMetaclass Self)
		{
			System.Type result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
			return result;
		}

		public static bool InheritsFrom(EOutOfResourcesMetaclass Self, Borland.Delphi.ClassReference AClass)
		{
			bool result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
			return result;
		}

		public static System.Reflection.MemberInfo MethodAddress(EOutOfResourcesMetaclass Self, string AName)
		{
			System.Reflection.MemberInfo result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
			return result;
		}

		public static System.String MethodName(EOutOfResourcesMetaclass Self, System.Reflection.MemberInfo ACode)
		{
			System.String result = Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
			return result;
		}

		public object FieldAddress(string AName)
		{
			object result = Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
			return result;
		}

		public void Dispatch(ref object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}

		static EOutOfResources()
		{
			// Triggers the Borland.Vcl.Units.Classes type initializer before this type's members
			// run; later calls find it already done.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}

		/// <summary>
		/// Initializes an instance.
		/// </summary>
		public EOutOfResources() : base ()
		{
		}


		/// <summary>
		/// Initializes an instance.
		/// </summary>
		/// <param name="message">The error message.</param>
		public EOutOfResources(string message) : base (message)
		{
		}


		/// <summary>
		/// Initializes an instance.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="innerException">An inner exception.</param>
		public EOutOfResources(string message, Exception innerException) : base (message, innerException)
		{
		}
    }
}
