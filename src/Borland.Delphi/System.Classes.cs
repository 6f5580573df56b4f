// The System-unit routines that the Classes unit calls: class helpers, class references
// by type handle, the main thread, unit finalization and the VCL's object hooks.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Borland.Delphi
{
	// A unit's finalization section, run when the program ends.
	public delegate void _FinalizeHandler();
	// Called before an object is freed, and for the Delphi name of a CLR class.
	public delegate void TVCLFreeNotify(object AInstance);
	/// <summary>
	/// Takes a CLR type and the name the caller would use, and returns the name to report. Classes
	/// installs a hook that renames Component and MarshalByRefObject.
	/// </summary>
	public delegate string TVCLGetClassName(Type AType, string ASuggestedName);
}

namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		// The program's main thread: the one that first ran the System unit, unless a host names another.
		public static Thread MainThreadObject = Thread.CurrentThread;
		/// <summary>
		/// Keys are held weakly. An object's helpers go away with it, and the table never keeps an
		/// object alive.
		/// </summary>
		static readonly ConditionalWeakTable<object, Dictionary<Type, object>> ClassHelpers = new ConditionalWeakTable<object, Dictionary<Type, object>>();

		public static TVCLFreeNotify VCLFreeNotify;
		public static TVCLGetClassName VCLGetClassName;

		public static Thread MainThread()
		{
			return MainThreadObject;
		}

		public static ClassReference GetClassReference(RuntimeTypeHandle AHandle)
		{
			return GetClassReference(Type.GetTypeFromHandle(AHandle));
		}

		// The helper of an object for a class helper type: the object itself when its class
		// implements every interface of the helper, else one instance of the helper class,
		// made with the object and kept as long as the object lives.
		public static object GetClassHelper(object AObject, Type AHelperType)
		{
			if (AObject == null)
				return null;
			// A helper type with no interfaces also leaves this true, so such a helper always
			// yields the object itself.
			bool ownHelper = true;
			foreach (Type intf in AHelperType.GetInterfaces())
				ownHelper = ownHelper && intf.IsInstanceOfType(AObject);
			if (ownHelper)
				return AObject;
			// Each object has its own dictionary. The lock stops two threads from both creating a
			// helper of the same type for one object.
			Dictionary<Type, object> helpers = ClassHelpers.GetOrCreateValue(AObject);
			lock (helpers)
			{
				object Result;
				if (!helpers.TryGetValue(AHelperType, out Result))
				{
					// The helper class needs a public constructor that takes the object.
					Result = Activator.CreateInstance(AHelperType, AObject);
					helpers[AHelperType] = Result;
				}
				return Result;
			}
		}

		// Runs a unit's finalization when the program's domain ends.
		public static void AddFinalization(_FinalizeHandler AHandler)
		{
			// Handlers run in the order they were added, so units finalize in the order they
			// registered.
			AppDomain.CurrentDomain.ProcessExit += delegate { AHandler(); };
		}

		// A set held in an integer of Size bytes (sets of up to 32 elements): its bits, masked to Size.
		public static uint SmallSet(uint Value, int Size, int Low, int ElementSize, int Offset)
		{
			// Example: Size 1 keeps the low 8 bits and Size 2 the low 16. A Size of 4 or more
			// keeps all 32 bits.
			return Size >= 4 ? Value : Value & (uint)((1L << (Size * 8)) - 1);
		}
	}
}
