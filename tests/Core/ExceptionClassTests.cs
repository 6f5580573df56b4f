/*
 * Checks exception class references: their factory methods create an exception of the referenced
 * class with formatted text and a help context, and each reference reports its name, parent and
 * ancestry.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Xunit;
using DelphiSystem = Borland.Delphi.Units.System;

namespace NetCustomUpload.Tests.Core
{
	public class ExceptionClassTests
	{
		[Fact]
		public void CreateFmtRaisesTheClassOfItsReferenceWithTheFormattedText()
		{
			// Formats the list index resource string with 7 and returns an EBitsError carrying
			// that text.
			Exception e = EBitsError.CreateFmt(EBitsError.BitsErrorClass.Instance,
				DelphiSystem.LoadResString(typeof(RTLConsts), RTLConsts.SListIndexError), 7);
			Assert.IsType<EBitsError>(e);
			Assert.Equal("List index out of bounds (7)", e.Message);
			// CreateFmtHelp formats its arguments and stores the help context 12 in Data under
			// "HelpContext".
			e = EParserError.CreateFmtHelp(EParserError.EParserErrorMetaclass.Prototype, "%s on line %d", new object[] { "Bad token", 3 }, 12);
			Assert.IsType<EParserError>(e);
			Assert.Equal("Bad token on line 3", e.Message);
			Assert.Equal(12, e.Data["HelpContext"]);
		}

		[Fact]
		public void ClassReferencesKnowTheirNameAndAncestry()
		{
			ClassReference found = TObjectHelper.ClassType(new EMethodNotFound("x"));
			Assert.Same(EMethodNotFound.MethodNotFoundClass.Instance, found);
			// ClassNameIs ignores case. InheritsFrom only goes up the ancestry, so the reverse
			// check is false.
			Assert.True(TObjectHelper.ClassNameIs(found, "emethodnotfound"));
			Assert.Same(EFilerError.FilerErrorClass.Instance, TObjectHelper.ClassParent(found));
			Assert.True(TObjectHelper.InheritsFrom(found, EStreamError.StreamErrorClass.Instance));
			Assert.False(TObjectHelper.InheritsFrom(EStreamError.StreamErrorClass.Instance, found));
			Assert.Equal("EParserError", EParserError.ClassName(EParserError.EParserErrorMetaclass.Prototype));
			// A subclass's metaclass held as the parent metaclass type still creates the subclass.
			EExternal.EExternalMetaclass external = EExternalException.EExternalExceptionMetaclass.ClassRef2;
			Assert.IsType<EExternalException>(external.Create("x"));
		}
	}
}
