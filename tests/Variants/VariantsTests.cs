/*
 * Checks the variant routines on ordinary boxed values: type codes, conversions with VarAsType,
 * text for Null, comparisons, arrays with chosen bounds, and range helpers. Null() and
 * Unassigned() supply the special empty values. Conversion failures raise EVariantTypeCastError,
 * and out-of-bounds array access raises EVariantBadIndexError.
 */
using Borland.Vcl;
using Xunit;
namespace NetCustomUpload.Tests.Variants
{
	using Variants = Borland.Vcl.Units.Variants;

	public class VariantsTests
	{
		[Fact]
		public void VarTypeOfIntStringNullAndArray()
		{
			Assert.Equal(Variants.varInteger, Variants.VarType(12));
			Assert.Equal(Variants.varString, Variants.VarType("abc"));
			Assert.Equal(Variants.varNull, Variants.VarType(Variants.Null()));
			// An array with mixed elements is typed as the varArray flag OR'd with varVariant.
			Assert.Equal(Variants.varArray | Variants.varVariant, Variants.VarType(Variants.VarArrayOf(1, "a")));
		}

		[Fact]
		public void VarAsTypeConvertsOrRaisesTheConversionError()
		{
			object value = Variants.VarAsType("12", Variants.varInteger);
			Assert.Equal(12, Assert.IsType<int>(value));
			// Unassigned converts to date zero, 1899-12-30.
			Assert.Equal(new System.DateTime(1899, 12, 30), Variants.VarAsType(Variants.Unassigned(), Variants.varDateTime));
			Assert.Equal("Invalid variant type conversion", Assert.Throws<EVariantTypeCastError>(() => Variants.VarAsType("x", Variants.varInteger)).Message);
			Assert.Null(VariantHelper.CopyAsSystemType(Variants.Null(), typeof(int), false));
		}

		[Fact]
		public void VarToStrDefOfNull()
		{
			Assert.Equal("(null)", Variants.VarToStrDef(Variants.Null(), "(null)"));
			// VarToStr gives an empty string for Null, while VarToStrDef returns the default that
			// was passed.
			Assert.Equal("", Variants.VarToStr(Variants.Null()));
		}

		[Fact]
		public void VarCompareValueOfNullAndOfStrings()
		{
			// Null against a number is only vrNotEqual, neither less nor greater; Null against
			// Null is equal.
			Assert.Equal(TVariantRelationship.vrNotEqual, Variants.VarCompareValue(Variants.Null(), 5));
			Assert.Equal(TVariantRelationship.vrEqual, Variants.VarCompareValue(Variants.Null(), Variants.Null()));
			Assert.Equal(TVariantRelationship.vrLessThan, Variants.VarCompareValue("abc", "abd"));
			Assert.Equal(TVariantRelationship.vrGreaterThan, Variants.VarCompareValue("b", "a"));
			// The string is read as a date so the two values can be compared.
			Assert.Equal(TVariantRelationship.vrEqual, Variants.VarCompareValue((Borland.Delphi.TDateTime)new System.DateTime(2024, 3, 5), "2024-03-05"));
		}

		[Fact]
		public void VariantArrayWithBoundsOneToThree()
		{
			// The bounds array is {low, high}, giving three elements indexed 1 to 3.
			object array = Variants.VarArrayCreate(new[] { 1, 3 }, Variants.varInteger);
			Assert.Equal(1, Variants.VarArrayLowBound(array, 1));
			Assert.Equal(3, Variants.VarArrayHighBound(array, 1));
			// "7" is converted to int because the array's element type is varInteger.
			Variants.VarArrayPut(ref array, "7", 3);
			Assert.Equal(7, Variants.VarArrayGet(array, 3));
			// Elements never set read as 0.
			Assert.Equal(0, Variants.VarArrayGet(array, 1));
			// One past either end, 4 or 0, is out of range.
			Assert.Throws<EVariantBadIndexError>(() => Variants.VarArrayGet(array, 4));
			Assert.Throws<EVariantBadIndexError>(() => Variants.VarArrayGet(array, 0));
		}

		[Fact]
		public void VarInRangeAndVarEnsureRange()
		{
			Assert.True(Variants.VarInRange(5, 1, 10));
			// The string "5" is converted to a number before it is compared with the bounds.
			Assert.True(Variants.VarInRange("5", 1, 10));
			Assert.False(Variants.VarInRange(11, 1, 10));
			// Values outside the range clamp to the nearer bound, and values inside pass through.
			Assert.Equal(10, Variants.VarEnsureRange(15, 1, 10));
			Assert.Equal(1, Variants.VarEnsureRange(-3, 1, 10));
			Assert.Equal(5, Variants.VarEnsureRange(5, 1, 10));
		}
	}
}
