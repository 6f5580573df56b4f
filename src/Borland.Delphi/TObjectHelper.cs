// The class helper that gives every CLR object the methods of Delphi's TObject.
using System;
using System.Reflection;

namespace Borland.Delphi
{
	public static partial class TObjectHelper
	{
		const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase;

		// Tells the VCL (VCLFreeNotify, set by the Classes unit) before it disposes the object.
		public static void Free(object Self)
		{
			if (Units.System.VCLFreeNotify != null && Self != null)
				Units.System.VCLFreeNotify(Self);
			IDisposable disposable = Self as IDisposable;
			if (disposable != null)
				disposable.Dispose();
		}

		public static ClassReference ClassType(object Self)
		{
			return Units.System.GetClassReference(Self);
		}

		// The class's name, as the VCL (VCLGetClassName) names the CLR classes that stand for its own.
		public static string ClassName(ClassReference Self)
		{
			string Result = Self.InstanceType().Name;
			if (Units.System.VCLGetClassName != null)
				Result = Units.System.VCLGetClassName(Self.InstanceType(), Result);
			return Result;
		}

		public static bool ClassNameIs(ClassReference Self, string Name)
		{
			return string.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase);
		}

		public static ClassReference ClassParent(ClassReference Self)
		{
			return Self.ClassParent;
		}

		public static Type ClassInfo(ClassReference Self)
		{
			return Self.InstanceType();
		}

		public static bool InheritsFrom(ClassReference Self, ClassReference AClass)
		{
			return AClass != null && AClass.InstanceType().IsAssignableFrom(Self.InstanceType());
		}

		public static MemberInfo MethodAddress(ClassReference Self, string AName)
		{
			foreach (MethodInfo method in Self.InstanceType().GetMethods(AllMembers))
				if (string.Equals(method.Name, AName, StringComparison.OrdinalIgnoreCase))
					return method;
			return null;
		}

		public static string MethodName(ClassReference Self, MemberInfo ACode)
		{
			return ACode == null ? "" : ACode.Name;
		}

		// The object that the named field of Self holds, or null when Self has no such field.
		public static object FieldAddress(object Self, string AName)
		{
			for (Type type = Self.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(AName, AllMembers | BindingFlags.DeclaredOnly);
				if (field != null)
					return field.GetValue(field.IsStatic ? null : Self);
			}
			return null;
		}

		// Hands a message to the object's DefaultHandler, as TObject does for a
		// message that no message method of the class handles.
		public static void Dispatch(object Self, ref object Message)
		{
			MethodInfo handler = Self.GetType().GetMethod("DefaultHandler", AllMembers, null, new[] { typeof(object).MakeByRefType() }, null);
			if (handler != null)
			{
				object[] args = { Message };
				handler.Invoke(Self, args);
				Message = args[0];
			}
		}
	}
}
