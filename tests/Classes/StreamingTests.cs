/*
 * Exercises streaming. It covers the IStream adapter over a memory stream, conversion of form text
 * to binary, back to text and to a resource, and writing and reading components with their
 * properties, owned children and a collection held by a sub-object. It also covers the form text
 * parser and the hex conversions. StreamOf gives the text-based tests an ASCII stream rewound to
 * its first byte.
 */
using System;
using System.Text;
using Borland.Vcl;
using Xunit;
using Unit = Borland.Vcl.Units.Classes;

namespace NetCustomUpload.Tests.Classes
{
	public class StreamingTests
	{
		static TMemoryStream StreamOf(string text)
		{
			TMemoryStream stream = new TMemoryStream();
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			stream.Write(bytes, bytes.Length);
			// Write leaves the position at the end; rewinding lets readers start from the first
			// byte.
			stream.Position = 0;
			return stream;
		}

		[Fact]
		public void StreamAdapterReadsAndWritesItsStream()
		{
			TMemoryStream stream = new TMemoryStream();
			// With soReference the adapter does not own the stream. Each call returns 0, the COM
			// success code.
			TStreamAdapter adapter = new TStreamAdapter(stream, TStreamOwnership.soReference);
			Assert.Equal(0, adapter.Write(new byte[] { 1, 2, 3 }, 3, IntPtr.Zero));
			// Origin 0 seeks from the start, so the following read gets bytes 2 and 3.
			Assert.Equal(0, adapter.Seek(1, 0, IntPtr.Zero));
			byte[] read = new byte[2];
			Assert.Equal(0, adapter.Read(read, 2, IntPtr.Zero));
			Assert.Equal(new byte[] { 2, 3 }, read);
			Assert.Equal(3, stream.Size);
		}

		[Fact]
		public void TextToBinaryAndBackGivesTheSameText()
		{
			// The text covers a negative integer, a string with #39 and #233 character codes, a
			// float, a boolean, a currency with the c suffix, a set, a string list, binary data
			// and a nested object. The round trip must reproduce it character for character.
			string text = "object Form1: TForm1\r\n  Left = -12\r\n  Caption = 'It'#39's'#233\r\n  Scale = 1.5\r\n" +
				"  Visible = True\r\n  Price = 12345c\r\n  Anchors = [akLeft, akTop]\r\n  Items.Strings = (\r\n    'a'\r\n    'b')\r\n" +
				"  Data = {0A0B}\r\n  object Button1: TButton\r\n    Tag = 70000\r\n  end\r\nend\r\n";
			TMemoryStream binary = new TMemoryStream(), back = new TMemoryStream();
			Unit.ObjectTextToBinary(StreamOf(text), binary);
			// Binary form data begins with the four-byte signature TPF0.
			Assert.Equal("TPF0", Encoding.ASCII.GetString(binary.Memory, 0, 4));
			binary.Position = 0;
			Unit.ObjectBinaryToText(binary, back);
			Assert.Equal(text, Encoding.ASCII.GetString(back.Memory, 0, (int)back.Size));
		}

		[Fact]
		public void TextToResourceNamesTheResourceAfterARootWithAChildPosition()
		{
			TMemoryStream res = new TMemoryStream();
			// The [4] after the class name is a child position. The resource is still named after
			// the class, in capitals, and the name occupies six bytes from offset 3.
			Unit.ObjectTextToResource(StreamOf("object Form1: TForm1 [4]\r\nend\r\n"), res);
			Assert.Equal("TFORM1", Encoding.ASCII.GetString(res.Memory, 3, 6));
		}

		/// <summary>
		/// Its properties are a Currency, a TDateTime and a component reference, so writing and
		/// reading cover each kind.
		/// </summary>
		public class TPriced : System.ComponentModel.Component
		{
			public Borland.Delphi.Currency Price { get; set; }
			public Borland.Delphi.TDateTime When { get; set; }
			public TPriced Other { get; set; }
		}

		[Fact]
		public void ComponentWrittenAndReadBackKeepsItsPropertiesAndChildren()
		{
			// Registering the class lets ReadComponent create it from the class name stored in the
			// stream.
			Unit.RegisterClass(Borland.Delphi.Units.System.GetClassReference(typeof(TPriced)));
			TPriced root = new TPriced { Price = 12.5m, When = 40000.25 }, child = new TPriced();
			// The child is owned by root and named, so the Other reference can be written by name
			// and resolved after reading.
			TComponentHelper.InsertComponent(root, child);
			TComponentHelper.set_Name(child, "Child");
			root.Other = child;
			TMemoryStream stream = new TMemoryStream();
			stream.WriteComponent(root);
			stream.Position = 0;
			// With null, ReadComponent creates the root from the class named in the stream.
			TPriced read = (TPriced)stream.ReadComponent(null);
			Assert.Equal(12.5m, (decimal)read.Price);
			Assert.Equal(40000.25, (double)read.When);
			Assert.Equal("Child", TComponentHelper.get_Name(read.Other));
			Assert.Same(read, TComponentHelper.get_Owner(read.Other));
		}

		public class TSized : TCollectionItem
		{
			/// <summary>
			/// Tells the collection which item type to create: the type handle identifies TSized,
			/// and CreateInstance builds one inside the given collection.
			/// </summary>
			public class SizedClassRef : CollectionItemClassRef
			{
				public SizedClassRef() { FInstanceTypeHandle = typeof(TSized).TypeHandle; }
				public override object CreateInstance(TCollection Collection) { return new TSized(Collection); }
			}

			public TSized(TCollection Collection) : base(Collection) { }
			public int Size { get; set; }
		}

		public class TSettings : MarshalByRefObject
		{
			/// <summary>
			/// The collection lives in a read-only field of a sub-object that has only a getter, so
			/// reading must fill this existing collection.
			/// </summary>
			readonly TCollection items = new TCollection(new TSized.SizedClassRef());
			public TCollection Items { get { return items; } }
		}

		public class TSettled : System.ComponentModel.Component
		{
			readonly TSettings settings = new TSettings();
			public TSettings Settings { get { return settings; } }
		}

		[Fact]
		public void CollectionOfASubObjectIsReadBack()
		{
			Unit.RegisterClass(Borland.Delphi.Units.System.GetClassReference(typeof(TSettled)));
			TSettled root = new TSettled();
			((TSized)root.Settings.Items.Add()).Size = 7;
			TMemoryStream stream = new TMemoryStream();
			stream.WriteComponent(root);
			stream.Position = 0;
			TSettled read = (TSettled)stream.ReadComponent(null);
			Assert.Equal(1, read.Settings.Items.Count);
			Assert.Equal(7, ((TSized)read.Settings.Items[0]).Size);
		}

		[Fact]
		public void FreeingAComponentMarksWhatItOwnsAsDestroying()
		{
			TPriced owner = new TPriced(), child = new TPriced();
			TComponentHelper.InsertComponent(owner, child);
			Borland.Delphi.TObjectHelper.Free(owner);
			// Freeing the owner sets csDestroying on the components it owns.
			Assert.NotEqual((TComponentState)0, TComponentHelper.get_ComponentState(child) & TComponentState.csDestroying);
			// The class reference of Component reports the name TComponent.
			Assert.Equal("TComponent", Borland.Delphi.TObjectHelper.ClassName(Borland.Delphi.Units.System.GetClassReference(typeof(System.ComponentModel.Component))));
		}

		[Fact]
		public void ParserReadsTokensAndReportsTheLineOfABadOne()
		{
			// The constructor already reads the first token, so Token holds it before any
			// NextToken call.
			TParser parser = new TParser(StreamOf("Name 42 'str'\r\n  = x"), null);
			Assert.Equal(Unit.toSymbol, parser.Token);
			Assert.Equal("Name", parser.TokenString());
			Assert.Equal(Unit.toInteger, parser.NextToken());
			Assert.Equal(42, parser.TokenInt());
			Assert.Equal(Unit.toString, parser.NextToken());
			Assert.Equal("str", parser.TokenString());
			parser.NextToken();
			EParserError error = Assert.Throws<EParserError>(() => parser.CheckToken(Unit.toSymbol));
			Assert.Contains("line 2", error.Message);
		}

		[Fact]
		public void HexToBinReversesBinToHex()
		{
			byte[] data = { 0, 0x7F, 0xA5, 0xFF }, hex = new byte[8], back = new byte[4];
			// Each byte becomes two uppercase hex characters, so 4 bytes fill 8.
			Unit.BinToHex(data, 0, ref hex, 0, 4);
			Assert.Equal("007FA5FF", Encoding.ASCII.GetString(hex));
			// HexToBin returns the number of bytes it wrote.
			Assert.Equal(4, Unit.HexToBin(hex, 0, back, 0, 4));
			Assert.Equal(data, back);
		}
	}
}
