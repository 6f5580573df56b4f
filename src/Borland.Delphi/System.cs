// The Delphi for .NET System unit: the routines that compiled Delphi code calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		static readonly Dictionary<Type, ClassReference> ClassReferences = new Dictionary<Type, ClassReference>();
		static Dictionary<string, string> ResourceStrings;

		// The code page of AnsiString, AnsiChar, ShortString and the streaming text formats.
		public static global::System.Text.Encoding AnsiEncoding
		{
			get { return global::System.Text.Encoding.Default; }
		}

		// The class reference of a type: the instance of the class-reference type that
		// the class declares for itself (its nested ...Class), else a plain one.
		public static ClassReference GetClassReference(Type AType)
		{
			lock (ClassReferences)
			{
				ClassReference result;
				if (ClassReferences.TryGetValue(AType, out result))
					return result;
				foreach (Type nested in AType.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (!typeof(ClassReference).IsAssignableFrom(nested) || nested.IsAbstract || nested.GetConstructor(Type.EmptyTypes) == null)
						continue;
					RuntimeHelpers.RunClassConstructor(nested.TypeHandle);
					foreach (FieldInfo field in nested.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
					{
						ClassReference candidate = field.FieldType == nested ? field.GetValue(null) as ClassReference : null;
						if (candidate != null && candidate.InstanceType() == AType)
							result = candidate;
					}
					if (result == null)
					{
						ClassReference candidate = (ClassReference)Activator.CreateInstance(nested, true);
						if (candidate.InstanceType() == AType)
							result = candidate;
					}
					if (result != null)
						break;
				}
				if (result == null)
					result = new ClassReference(AType);
				ClassReferences[AType] = result;
				return result;
			}
		}

		public static ClassReference GetClassReference(object AObject)
		{
			return AObject == null ? null : GetClassReference(AObject.GetType());
		}

		// The text of a resource string, by its key "Unit:Name". The texts ship with the
		// assembly (ResourceStrings.txt); a key without a text gives the key itself.
		public static string LoadResString(Type AUnit, string AKey)
		{
			if (ResourceStrings == null)
			{
				Dictionary<string, string> texts = new Dictionary<string, string>();
				using (Stream stream = typeof(System).Assembly.GetManifestResourceStream("Borland.Delphi.ResourceStrings.txt"))
				using (StreamReader reader = new StreamReader(stream))
					for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
					{
						int separator = line.IndexOf('=');
						if (separator > 0)
							texts[line.Substring(0, separator)] = line.Substring(separator + 1).Replace("\\n", "\n");
					}
				ResourceStrings = texts;
			}
			string text;
			return ResourceStrings.TryGetValue(AKey, out text) ? text : AKey;
		}
	}
}
