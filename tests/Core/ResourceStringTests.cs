using Borland.Vcl.Units;
using Xunit;
using DelphiSystem = Borland.Delphi.Units.System;

namespace NetCustomUpload.Tests.Core
{
	public class ResourceStringTests
	{
		[Fact]
		public void LoadResStringGivesTheTextOfAKey()
		{
			Assert.Equal("'%s' is not a valid boolean value", DelphiSystem.LoadResString(typeof(SysConst), SysConst.SInvalidBoolean));
			Assert.Equal("Bits index out of range", DelphiSystem.LoadResString(typeof(RTLConsts), RTLConsts.SBitsIndexError));
		}
	}
}
