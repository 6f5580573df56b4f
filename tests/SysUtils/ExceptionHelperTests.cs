using System;
using Borland.Vcl;
using Xunit;

namespace NetCustomUpload.Tests.SysUtils
{
	public class ExceptionHelperTests
	{
		[Fact]
		public void CreateFmtAndCreateFmtHelpMakeAnExceptionOfTheClassReference()
		{
			Exception e = EExternal.CreateFmt(EExternal.EExternalMetaclass.ClassRef, "code %d: %s", 5, "bad");
			Assert.IsType<EExternal>(e);
			Assert.Equal("code 5: bad", e.Message);
			e = ExceptionHelper.CreateFmtHelp(EOSError.ErrorCategory.Default, "disk %s", new object[] { "C" }, 12);
			Assert.IsType<EOSError>(e);
			Assert.Equal("disk C", e.Message);
			Assert.Equal(12, e.Data["HelpContext"]);
		}
	}
}
