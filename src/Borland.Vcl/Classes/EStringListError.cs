/*
 * Defines the string-list exception type together with a nested metaclass that represents the type
 * and is passed as Self to the static members. The metaclass can build an instance through any of
 * the three constructors via its CreateInstance overloads. CreateFmt, CreateHelp and CreateFmtHelp
 * instead pass the metaclass to ExceptionHelper and return the exception it makes, leaving the
 * throw to the caller. All type and member queries forward to TObjectHelper. The static
 * constructors make the metaclass initialize this type, and this type initialize
 * Borland.Vcl.Units.Classes.
 */
using System;

namespace Borland.Vcl
{
    /// <summary>
    /// Represents the exception which is thrown when a string list error occurs.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
    public class EStringListError : Exception
    {

		/// <summary>
		/// Metaclass for EStringListError, with one shared Prototype instance that can be passed
		/// wherever Self is required.
		/// </summary>
		public class EStringListErrorMetaclass : Borland.Delphi.ClassReference
		{
			public static EStringListErrorMetaclass Prototype = new EStringListErrorMetaclass();
			
			/// <summary>
			/// Any instance of this metaclass, Prototype or a new one, stores EStringListError's
			/// handle in the inherited FInstanceTypeHandle.
			/// </summary>
			public EStringListErrorMetaclass(): base()
			{
				FInstanceTypeHandle = typeof(EStringListError).TypeHandle;
			}

			static EStringListErrorMetaclass()
			{
				// Makes the metaclass's own initialization run EStringListError's static
				// constructor first, and that constructor pulls in Borland.Vcl.Units.Classes.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EStringListError).TypeHandle);
			}

			/// <summary>
			/// Factory overloads mirror the constructors one to one. Each returns the new exception
			/// as object and never throws it.
			/// </summary>
			public virtual System.Object CreateInstance()
			{
				System.Object result;
				result = new EStringListError();
				return result;
			}

			public virtual System.Object CreateInstance(System.String message)
			{
				System.Object result;
				result = new EStringListError(message);
				return result;
			}

			public virtual System.Object CreateInstance(System.String message, System.Exception innerException)
			{
				System.Object result;
				result = new EStringListError(message, innerException);
				return result;
			}
		}


		/// <summary>
		/// ExceptionHelper.CreateFmt gets the metaclass, message and params arguments, and its
		/// exception is returned for the caller to throw.
		/// </summary>
		public static Exception CreateFmt(EStringListErrorMetaclass Self, System.String Msg, params object[] Args)
		{
			Exception result = ExceptionHelper.CreateFmt(Self, Msg, Args);
			return result;
		}

		/// <summary>
		/// Same pattern with a help context in place of format arguments; the result is returned,
		/// not thrown.
		/// </summary>
		public static Exception CreateHelp(EStringListErrorMetaclass Self, System.String Msg, int AHelpContext)
		{
			Exception result = ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
			return result;
		}

		/// <summary>
		/// Takes both an argument array and a help context. Args is not params here, so an array
		/// has to be built by the caller.
		/// </summary>
		public static Exception CreateFmtHelp(EStringListErrorMetaclass Self, System.String Msg, object[] Args, int AHelpContext)
		{
			Exception result = ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
			return result;
		}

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
		/// The static members from here down forward the metaclass given as Self to TObjectHelper
		/// and return its answer directly.
		/// </summary>
		public static System.String ClassName(EStringListErrorMetaclass Self)
		{
			System.String result = Borland.Delphi.TObjectHelper.ClassName(Self);
			return result;
		}

		public static bool ClassNameIs(EStringListErrorMetaclass Self, System.String Name)
		{
			bool result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
			return result;
		}

		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
		public static Borland.Delphi.ClassReference ClassParent(EStringListErrorMetaclass Self)
		{
			Borland.Delphi.ClassReference result = Borland.Delphi.TObjectHelper.ClassParent(Self);
			return result;
		}

		public static System.Type ClassInfo(EStringListErrorMetaclass Self)
		{
			System.Type result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
			return result;
		}

		public static bool InheritsFrom(EStringListErrorMetaclass Self, Borland.Delphi.ClassReference AClass)
		{
			bool result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
			return result;
		}

		public static System.Reflection.MemberInfo MethodAddress(EStringListErrorMetaclass Self, string AName)
		{
			System.Reflection.MemberInfo result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
			return result;
		}

		public static System.String MethodName(EStringListErrorMetaclass Self, System.Reflection.MemberInfo ACode)
		{
			System.String result = Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
			return result;
		}

		public object FieldAddress(string AName)
		{
			object result = Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
			return result;
		}

		/// <summary>
		/// Passes this instance and Message by reference to TObjectHelper.Dispatch, so any change
		/// it makes to Message reaches the caller.
		/// </summary>
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}

		static EStringListError()
		{
			// Runs the Borland.Vcl.Units.Classes type initializer before this type is used;
			// repeated calls do nothing more.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}


		/// <summary>
		/// Initializes an instance.
		/// </summary>
		public EStringListError() : base ()
		{
		}


		/// <summary>
		/// Initializes an instance.
		/// </summary>
		/// <param name="message">The error message.</param>
		public EStringListError(string message) : base (message)
		{
		}


		/// <summary>
		/// Initializes an instance.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="innerException">An inner exception.</param>
		public EStringListError(string message, Exception innerException) : base (message, innerException)
		{
		}
    }
}
