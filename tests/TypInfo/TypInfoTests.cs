/*
 * Drives the routines that read and write an object's properties by name, using Sample as the
 * target. Sample has one property for each type kind checked, a getter-only Id and an event. xUnit
 * creates a new class instance for each test, so every test starts with a fresh Sample. Enums and
 * sets are exchanged by member names, other values are converted to the property's type, and
 * failures are reported by GetPropInfo returning null or by EPropertyError, EPropReadOnly or
 * ArgumentException.
 */
using System;
using Borland.Vcl;
using Xunit;
using TypInfoUnit = Borland.Vcl.Units.TypInfo;

namespace NetCustomUpload.Tests.TypInfo
{
	public enum Shape { Circle, Square, Triangle }

	/// <summary>
	/// [Flags] makes this enum a set, reported as tkSet, while Shape is a plain tkEnumeration.
	/// </summary>
	[Flags]
	public enum Styles { Bold = 1, Italic = 2, Underline = 4 }

	public class Sample
	{
		public int Count { get; set; }
		public string Caption { get; set; }
		public Shape Shape { get; set; }
		public Styles Style { get; set; }
		public double Ratio { get; set; }
		public Sample Child { get; set; }
		/// <summary>
		/// This property has only a getter, which the read-only error test relies on.
		/// </summary>
		public int Id { get { return 7; } }
		public Borland.Delphi.TDateTime When { get; set; }
		public Borland.Delphi.Currency Price { get; set; }
		public ulong Big { get; set; }
		/// <summary>
		/// The event is reported as tkMethod and is found by GetPropInfo, although it is not a
		/// property.
		/// </summary>
		public event EventHandler Changed;
	}

	public class TypInfoTests
	{
		readonly Sample sample = new Sample();

		[Fact]
		public void GetPropInfoFindsEachKindOfPropertyButNotAnUnknownName()
		{
			Assert.Equal(TTypeKind.tkInteger, TypInfoUnit.PropType(sample, "Count"));
			// string maps to tkWString.
			Assert.Equal(TTypeKind.tkWString, TypInfoUnit.PropType(sample, "Caption"));
			Assert.Equal(TTypeKind.tkEnumeration, TypInfoUnit.PropType(sample, "Shape"));
			Assert.Equal(TTypeKind.tkSet, TypInfoUnit.PropType(sample, "Style"));
			Assert.Equal(TTypeKind.tkFloat, TypInfoUnit.PropType(sample, "Ratio"));
			Assert.Equal(TTypeKind.tkClass, TypInfoUnit.PropType(sample, "Child"));
			Assert.Equal(TTypeKind.tkMethod, TypInfoUnit.PropType(sample, "Changed"));
			Assert.Equal("Changed", TypInfoUnit.GetPropInfo(sample, "Changed").Name);
			Assert.Null(TypInfoUnit.GetPropInfo(sample, "Missing"));
		}

		[Fact]
		public void OrdStrAndFloatPropertiesByName()
		{
			TypInfoUnit.SetOrdProp(sample, "Count", 42);
			TypInfoUnit.SetStrProp(sample, "Caption", "Hello");
			// Ratio is set directly because only reading it by name is under test.
			sample.Ratio = 2.5;
			Assert.Equal(42, sample.Count);
			Assert.Equal(42, TypInfoUnit.GetOrdProp(sample, "Count"));
			Assert.Equal("Hello", TypInfoUnit.GetStrProp(sample, "Caption"));
			Assert.Equal(2.5, TypInfoUnit.GetFloatProp(sample, "Ratio"));
		}

		[Fact]
		public void EnumAndSetPropertiesByNames()
		{
			TypInfoUnit.SetEnumProp(sample, "Shape", "Triangle");
			// The set text is parsed with brackets and spaces after the commas.
			TypInfoUnit.SetSetProp(sample, "Style", "[Bold, Underline]");
			Assert.Equal(Shape.Triangle, sample.Shape);
			Assert.Equal(Styles.Bold | Styles.Underline, sample.Style);
			Assert.Equal("Triangle", TypInfoUnit.GetEnumProp(sample, "Shape"));
			// The names come back comma-separated with no spaces, and the brackets appear only
			// when the third argument is true.
			Assert.Equal("Bold,Underline", TypInfoUnit.GetSetProp(sample, "Style"));
			Assert.Equal("[Bold,Underline]", TypInfoUnit.GetSetProp(sample, "Style", true));
		}

		[Fact]
		public void ObjectPropertyGivesTheObject()
		{
			sample.Child = new Sample();
			Assert.Same(sample.Child, TypInfoUnit.GetObjectProp(sample, "Child"));
		}

		[Fact]
		public void PropValuesAsVariants()
		{
			TypInfoUnit.SetPropValue(sample, "Count", 5);
			TypInfoUnit.SetPropValue(sample, "Caption", "Text");
			TypInfoUnit.SetPropValue(sample, "Shape", "Square");
			Assert.Equal(5, TypInfoUnit.GetPropValue(sample, "Count"));
			Assert.Equal("Text", TypInfoUnit.GetPropValue(sample, "Caption"));
			// GetPropValue returns the enum value itself, although the setter accepted its name.
			Assert.Equal(Shape.Square, TypInfoUnit.GetPropValue(sample, "Shape"));
			TypInfoUnit.SetPropValue(sample, "When", (Borland.Delphi.TDateTime)45000.5);
			TypInfoUnit.SetPropValue(sample, "Price", (Borland.Delphi.Currency)2.5m);
			// The int 5 is converted to the ulong property type, just as the TDateTime and
			// Currency values are stored as their own types.
			TypInfoUnit.SetPropValue(sample, "Big", 5);
			Assert.Equal(45000.5, sample.When.Value);
			Assert.Equal(2.5m, sample.Price.Value);
			Assert.Equal(5ul, sample.Big);
		}

		[Fact]
		public void EnumNamesAndValuesBothWays()
		{
			// Index 1 is Square, the second declared member.
			Assert.Equal("Square", TypInfoUnit.GetEnumName(typeof(Shape), 1));
			Assert.Equal(2, TypInfoUnit.GetEnumValue(typeof(Shape), "Triangle"));
			// An unknown member name raises ArgumentException, not EPropertyError.
			Assert.Throws<ArgumentException>(() => TypInfoUnit.GetEnumValue(typeof(Shape), "Hexagon"));
		}

		[Fact]
		public void SettingAReadOnlyPropertyRaisesEPropReadOnly()
		{
			Assert.Equal("Property is read-only", Assert.Throws<EPropReadOnly>(() => TypInfoUnit.SetOrdProp(sample, "Id", 1)).Message);
		}

		[Fact]
		public void UnknownPropertyNameRaisesEPropertyError()
		{
			// The message includes the missing property's name.
			Assert.Equal("Property Missing does not exist", Assert.Throws<EPropertyError>(() => TypInfoUnit.GetOrdProp(sample, "Missing")).Message);
		}
	}
}
