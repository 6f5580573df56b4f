/*
 * Checks that resource string keys load their text and that TList's range errors put the rejected
 * value into the message.
 */
using Borland.Vcl;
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

		[Fact]
		public void ListErrorsShowTheValueTheirCallerPasses()
		{
			// A negative Capacity or Count raises EListError, and the message shows the value
			// passed.
			Assert.Equal("List capacity out of bounds (-1)", Assert.Throws<EListError>(() => new TList().Capacity = -1).Message);
			Assert.Equal("List count out of bounds (-2)", Assert.Throws<EListError>(() => new TList().Count = -2).Message);
		}
	}
}
