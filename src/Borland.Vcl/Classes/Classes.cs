// The parts of the Classes unit class that its file lacks: the records of its streaming
// and fix-up routines, the class registry (TRegGroups), the integer-constant entries
// (TIntConst), the pending property fix-ups (TPropFixup), and the detection of a stream's format.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>
	/// The two delegate types have the same signature, but C# does not convert one delegate type to
	/// the other.
	/// </summary>
	public delegate void DataModuleHandler(Component DataModule);
	public delegate void DataModuleNotifier(Component DataModule);
	public delegate void ObjectNotifyHandler(object Sender);
	public delegate void ExceptionHandler(Exception E);
	public delegate void ComponentPageHandler(string Page, ClassReference[] ComponentClasses);
	public delegate void ComponentClassesHandler(ClassReference[] ComponentClasses);

	// A name with its integer value, for IdentToInt and IntToIdent.
	[StructLayout(LayoutKind.Auto)]
	public struct TIdentMapEntry
	{
		public int Value;
		public string Name;

		public TIdentMapEntry(int AValue, string AName)
		{
			Value = AValue;
			Name = AName;
		}
	}
}

namespace Borland.Vcl.Units
{
	public sealed partial class Classes
	{
		// What IsDefaultPropertyValue looks at: the property, the instance and its ancestor.
		[StructLayout(LayoutKind.Auto)]
		internal struct ReaderContext
		{
			public object Instance;
			public MemberInfo PropInfo;
			public MarshalByRefObject Ancestor;
			public Component Root;
			public Component LookupRoot;
			public Component RootAncestor;
			public bool AncestorValid;
			public TWriter Writer;
			public TFindMethodNameEvent OnFindMethodName;
		}

		// ObjectBinaryToText: the binary reader, the text writer, the indent and what is being written.
		[StructLayout(LayoutKind.Auto)]
		internal struct ReaderWriterState
		{
			public TReader Reader;
			public TWriter Writer;
			public int NestingLevel;
			public string ObjectName;
			public string PropName;
		}

		// ObjectTextToBinary: the text parser and the binary writer.
		[StructLayout(LayoutKind.Auto)]
		internal struct ParserWriterState
		{
			public TParser Parser;
			public TWriter Writer;
			public string TokenStr;
		}

		[StructLayout(LayoutKind.Auto)]
		internal struct DependencyLists
		{
			public TList FinishedList;
			public TList NotFinishedList;
		}

		[StructLayout(LayoutKind.Auto)]
		internal struct ValueHolder
		{
			public object Value;
		}

		[StructLayout(LayoutKind.Auto)]
		internal struct InterfaceComponentPair
		{
			public object Intf;
			public Component Value;
		}

		[StructLayout(LayoutKind.Auto)]
		internal struct RootInstancePair
		{
			public ClassReference RootAncestor;
			public Component Instance;
		}

		[StructLayout(LayoutKind.Auto)]
		internal struct ResourceLocation
		{
			public Assembly ResourceAssembly;
			public string BaseName;
			public string ResName;
		}

		// The identifier and integer conversions registered for an integer type.
		internal class TIntConst
		{
			public Type IntegerType;
			public TIdentToInt IdentToInt;
			public TIntToIdent IntToIdent;

			public TIntConst(Type AIntegerType, TIdentToInt AIdentToInt, TIntToIdent AIntToIdent)
			{
				IntegerType = AIntegerType;
				IdentToInt = AIdentToInt;
				IntToIdent = AIntToIdent;
			}

			public void Free()
			{
				TObjectHelper.Free(this);
			}
		}

		// A component reference that waits for its component: the property of FInstance,
		// in root FInstanceRoot, is to hold FName of the root named FRootName.
		internal class TPropFixup
		{
			public MarshalByRefObject FInstance;
			public Component FInstanceRoot;
			public MemberInfo FPropInfo;
			public string FRootName;
			public string FName;

			public TPropFixup(MarshalByRefObject AInstance, Component AInstanceRoot, MemberInfo APropInfo, string ARootName, string AName)
			{
				FInstance = AInstance;
				FInstanceRoot = AInstanceRoot;
				FPropInfo = APropInfo;
				FRootName = ARootName;
				FName = AName;
			}

			/// <summary>
			/// FPropInfo must be a PropertyInfo, or the cast throws InvalidCastException. Target
			/// goes in as it is, null included, and SetValue throws ArgumentException when Target
			/// does not fit the property's type.
			/// </summary>
			public void ResolveReference(object Target)
			{
				((PropertyInfo)FPropInfo).SetValue(FInstance, Target, null);
			}

			public void Free()
			{
				TObjectHelper.Free(this);
			}
		}

		// The registered classes in groups: each group holds the classes of its group class and
		// its descendants; a group is active or not, and only active groups are searched.
		internal class TRegGroups
		{
			/// <summary>
			/// Class names and aliases match without regard to case. Find looks at the classes
			/// before the aliases, so a class beats an alias of the same name.
			/// </summary>
			internal class Group
			{
				public ClassReference GroupClass;
				public List<ClassReference> Classes = new List<ClassReference>();
				public Dictionary<string, ClassReference> Aliases = new Dictionary<string, ClassReference>(StringComparer.OrdinalIgnoreCase);
				public bool Active = true;

				public ClassReference Find(string Name)
				{
					foreach (ClassReference classRef in Classes)
						if (string.Equals(TObjectHelper.ClassName(classRef), Name, StringComparison.OrdinalIgnoreCase))
							return classRef;
					ClassReference Result;
					return Aliases.TryGetValue(Name, out Result) ? Result : null;
				}
			}

			/// <summary>
			/// FGroups[0] is the root group of MarshalByRefObject, made by the constructor. It is
			/// FindGroup's fallback, and Activate never makes it inactive.
			/// </summary>
			internal readonly List<Group> FGroups = new List<Group>();
			internal ClassReference FActiveClass;

			public TRegGroups()
			{
				Group root = new Group();
				root.GroupClass = Borland.Delphi.Units.System.GetClassReference(typeof(MarshalByRefObject));
				FGroups.Add(root);
			}

			/// <summary>
			/// Lock and Unlock take this object's monitor, and the other methods take no lock of
			/// their own. Unlock must run on the thread that called Lock, or Monitor.Exit throws
			/// SynchronizationLockException.
			/// </summary>
			public void Lock()
			{
				Monitor.Enter(this);
			}

			public void Unlock()
			{
				Monitor.Exit(this);
			}

			public ClassReference ActiveClass
			{
				get { return FActiveClass; }
			}

			// The group of the nearest group class that AClass descends from.
			internal Group FindGroup(ClassReference AClass)
			{
				Group Result = null;
				// A group qualifies when AClass descends from its group class. Of those, a group
				// whose class descends from the current pick replaces it, so the deepest group
				// class wins. A class outside every group falls to the root group.
				foreach (Group group in FGroups)
					if (group.GroupClass.InstanceType().IsAssignableFrom(AClass.InstanceType()) && (Result == null || Result.GroupClass.InstanceType().IsAssignableFrom(group.GroupClass.InstanceType())))
						Result = group;
				return Result ?? FGroups[0];
			}

			internal Group GroupOf(ClassReference AClass)
			{
				foreach (Group group in FGroups)
					if (group.Classes.Contains(AClass))
						return group;
				return null;
			}

			public ClassReference GetClass(string AClassName)
			{
				// Groups are searched in the order they were started, the root first. The first
				// group that knows the name wins, even when a later one knows it too.
				foreach (Group group in FGroups)
					if (group.Active)
					{
						ClassReference Result = group.Find(AClassName);
						if (Result != null)
							return Result;
					}
				return null;
			}

			public bool Registered(ClassReference AClass)
			{
				return GroupOf(AClass) != null;
			}

			// A class of the same name as another is refused (EFilerError).
			public void RegisterClass(ClassReference AClass)
			{
				Group group = FindGroup(AClass);
				ClassReference other = group.Find(TObjectHelper.ClassName(AClass));
				// Registering the same class again does nothing. Only another class of that name
				// in the same group is refused, so two groups may each hold a class of one name.
				if (other != null && !other.Equals(AClass))
					throw new EFilerError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SDuplicateClass"));
				if (other == null)
					group.Classes.Add(AClass);
			}

			public void RegisterClassAlias(ClassReference AClass, string Alias)
			{
				// An alias that is already in the group is now given to AClass.
				FindGroup(AClass).Aliases[Alias] = AClass;
			}

			public void UnregisterClass(ClassReference AClass)
			{
				foreach (Group group in FGroups)
				{
					group.Classes.Remove(AClass);
					// The keys are copied first, because removing from a Dictionary while
					// enumerating it throws InvalidOperationException.
					foreach (string alias in new List<string>(group.Aliases.Keys))
						if (group.Aliases[alias].Equals(AClass))
							group.Aliases.Remove(alias);
				}
			}

			// Starts a group for AClass and its descendants; the classes registered so far
			// that descend from it move into it.
			public void StartGroup(ClassReference AClass)
			{
				// A second StartGroup for the same class does nothing.
				foreach (Group group in FGroups)
					if (group.GroupClass.Equals(AClass))
						return;
				Group parent = FindGroup(AClass);
				Group Result = new Group();
				Result.GroupClass = AClass;
				// Only the parent group's classes move. The array copy lets them be removed during
				// the loop.
				foreach (ClassReference classRef in parent.Classes.ToArray())
					if (AClass.InstanceType().IsAssignableFrom(classRef.InstanceType()))
					{
						parent.Classes.Remove(classRef);
						Result.Classes.Add(classRef);
					}
				FGroups.Add(Result);
			}

			// Puts AClass in the group of AClassGroup.
			public void GroupWith(ClassReference AClass, ClassReference AClassGroup)
			{
				// When AClassGroup is registered, its own group is used; otherwise the group it
				// falls into by descent. AClass leaves its former group, so it is in one group at
				// most.
				Group group = GroupOf(AClassGroup) ?? FindGroup(AClassGroup);
				Group former = GroupOf(AClass);
				if (former != null)
					former.Classes.Remove(AClass);
				group.Classes.Add(AClass);
			}

			public ClassReference GroupedWith(ClassReference AClass)
			{
				Group group = GroupOf(AClass);
				return group == null ? null : group.GroupClass;
			}

			// Makes the group of AClass the active one of the groups it shares classes' names with.
			public void Activate(ClassReference AClass)
			{
				// Activating the class that is already active does nothing, even if the groups
				// changed since.
				if (object.Equals(FActiveClass, AClass))
					return;
				FActiveClass = AClass;
				Group active = GroupOf(AClass) ?? FindGroup(AClass);
				// Every group but the root and the chosen one becomes inactive. The root group's
				// classes are always searched.
				foreach (Group group in FGroups)
					if (group != FGroups[0])
						group.Active = group == active;
			}
		}

		// Converts Input to Output with Convert, unless Input is in the target format already
		// (it begins with the signature, Size bytes of Signature), when it is copied as it is.
		internal static void InternalTextToBinary(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat, TObjectTextConvertProc Convert, int Signature, int Size)
		{
			// StartsWith puts Input back where it was. The copy or Convert therefore starts at the
			// caller's position, and only the rest of Input from there is copied.
			if (StartsWith(Input, Signature, Size))
			{
				OriginalFormat = TStreamOriginalFormat.sofBinary;
				Output.CopyFrom(Input, Input.Size - Input.Position);
			}
			else
			{
				OriginalFormat = TStreamOriginalFormat.sofText;
				Convert(Input, Output);
			}
		}

		// Converts Input to Output with Convert when Input begins with the signature; text is copied as it is.
		internal static void InternalBinaryToText(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat, TObjectTextConvertProc Convert, int Signature, int Size)
		{
			if (StartsWith(Input, Signature, Size))
			{
				OriginalFormat = TStreamOriginalFormat.sofBinary;
				Convert(Input, Output);
			}
			else
			{
				OriginalFormat = TStreamOriginalFormat.sofText;
				Output.CopyFrom(Input, Input.Size - Input.Position);
			}
		}

		/// <summary>
		/// Peeks at Size bytes and compares their low Size*8 bits with Signature. Size 4 gives the
		/// mask (1L &lt;&lt; 32) - 1, which is -1 as an int, so all bits count. Size 2 masks with
		/// 0xFFFF. Fewer than Size bytes left means no match.
		/// </summary>
		internal static bool StartsWith(TStream Input, int Signature, int Size)
		{
			long position = Input.Position;
			int value = 0;
			int count = Input.Read(ref value, Size);
			Input.Position = position;
			return count == Size && (value & (int)((1L << (Size * 8)) - 1)) == Signature;
		}
	}
}
