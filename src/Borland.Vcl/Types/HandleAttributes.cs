// Marks a parameter, field or return value as a Win32 handle or result code that the
// CLR carries as a plain integer.
using System;

namespace Borland.Vcl
{
	[AttributeUsage(AttributeTargets.All)] public sealed class HRESULTAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HWNDAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HDCAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HMENUAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HMODULEAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HINSTAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HRSRCAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HRGNAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HICONAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class HFONTAttribute : Attribute { }
}
