// A Delphi class reference ("class of T"): a value that stands for a class, whose
// class methods take it as Self and which can create instances of the class.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Borland.Delphi
{
	public partial class ClassReference
	{
		protected RuntimeTypeHandle FInstanceTypeHandle;
		protected ClassReference FClassParent;

		public ClassReference()
		{
		}

		public ClassReference(Type AType)
		{
			FInstanceTypeHandle = AType.TypeHandle;
		}

		public Type InstanceType()
		{
			return Type.GetTypeFromHandle(FInstanceTypeHandle);
		}

		public ClassReference ClassParent
		{
			get
			{
				if (FClassParent == null && InstanceType().BaseType != null)
					FClassParent = Units.System.GetClassReference(InstanceType().BaseType);
				return FClassParent;
			}
		}

		public object CreateInstance(params object[] Args)
		{
			return Activator.CreateInstance(InstanceType(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Args, null);
		}

		public override bool Equals(object obj)
		{
			ClassReference other = obj as ClassReference;
			return other != null && other.InstanceType() == InstanceType();
		}

		public override int GetHashCode()
		{
			return InstanceType().GetHashCode();
		}

		public override string ToString()
		{
			return InstanceType().Name;
		}
	}
}
