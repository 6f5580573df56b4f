// The Classes unit's filers: TWriter puts components and values into a stream in the binary
// component format ("TPF0", then each object as prefix, class name, name, properties,
// children), TReader takes them out again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	/// <summary>
	/// Holds what TWriter and TReader share: the stream they work on, the root and lookup root of
	/// the components, and the ancestor. The subclasses supply DefineProperty and
	/// DefineBinaryProperty, which TPersistent.DefineProperties calls on whichever filer is
	/// running.
	/// </summary>
	[TUnitName("Borland.Vcl.Classes")]
	public abstract class TFiler : IDisposable
	{
		/// <summary>
		/// Every binary component stream begins with this value; WriteSignature writes it as four
		/// bytes in the machine's byte order (BitConverter), and ReadSignature compares the first
		/// four bytes with it.
		/// </summary>
		internal const int FilerSignature = 809914452;
		internal TStream FStream;
		internal Component FRoot;
		internal Component FLookupRoot;
		internal object FAncestor;
		internal bool FIgnoreChildren;
		protected internal bool Disposed_;

		protected TFiler(TStream Stream, int BufSize)
		{
			FStream = Stream;
		}

		public virtual Component Root
		{
			get { return FRoot; }
			set { FRoot = value; }
		}

		public Component LookupRoot
		{
			get { return FLookupRoot; }
		}

		public object Ancestor
		{
			get { return FAncestor; }
			set { FAncestor = value; }
		}

		public bool IgnoreChildren
		{
			get { return FIgnoreChildren; }
			set { FIgnoreChildren = value; }
		}

		// A property that the object reads and writes itself (TPersistent.DefineProperties).
		public abstract void DefineProperty([In] string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData);
		public abstract void DefineBinaryProperty([In] string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData);

		// The streamed properties of a class: its public, browsable, readable ones that a
		// class outside the .NET Framework declares, writable or holding a persistent object.
		internal static List<PropertyInfo> StreamedProperties(Type AType)
		{
			List<PropertyInfo> Result = new List<PropertyInfo>();
			foreach (PropertyInfo prop in AType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// Properties declared in Component's assembly or in the core library assembly that
				// holds object are skipped, so inherited framework properties are never streamed,
				// only those of classes declared elsewhere.
				if (prop.DeclaringType.Assembly == typeof(Component).Assembly || prop.DeclaringType.Assembly == typeof(object).Assembly)
					continue;
				// Write-only and indexed properties are left out because the writer calls GetValue
				// with no index arguments.
				if (!prop.CanRead || prop.GetIndexParameters().Length > 0)
					continue;
				BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(prop, typeof(BrowsableAttribute));
				if (browsable != null && !browsable.Browsable)
					continue;
				// Since && binds tighter than ||, any writable property qualifies, and a read-only
				// one qualifies only when it holds a MarshalByRefObject that is not a Component;
				// WriteProperties writes such an object's members under a dotted path, and
				// ReadProperty walks that path to set them.
				if (prop.CanWrite || typeof(MarshalByRefObject).IsAssignableFrom(prop.PropertyType) && !typeof(Component).IsAssignableFrom(prop.PropertyType))
					Result.Add(prop);
			}
			return Result;
		}

		public virtual void Dispose()
		{
			Disposed_ = true;
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		static TFiler()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}

	[TUnitName("Borland.Vcl.Classes")]
	public class TWriter : TFiler
	{
		/// <summary>
		/// Prefix put before each property name while a nested persistent object is written, e.g.
		/// "Font." so Size is written as "Font.Size"; it is "" at the top level.
		/// </summary>
		internal string FPropPath = "";

		public TWriter(TStream Stream, int BufSize) : base(Stream, BufSize)
		{
		}

		/// <summary>
		/// Setting Root also sets LookupRoot, against which WriteProperties decides which component
		/// references it may write by name.
		/// </summary>
		public override Component Root
		{
			get { return FRoot; }
			set
			{
				FRoot = value;
				FLookupRoot = value;
			}
		}

		public void Write(byte[] Buffer, int Count)
		{
			FStream.WriteBuffer(Buffer, 0, Count);
		}

		internal void WriteBytes(byte[] Bytes)
		{
			FStream.WriteBuffer(Bytes, 0, Bytes.Length);
		}

		public void WriteValue(TValueType Value)
		{
			WriteBytes(new byte[] { (byte)Value });
		}

		public void WriteSignature()
		{
			WriteBytes(BitConverter.GetBytes(FilerSignature));
		}

		// The flags byte ($F0 or the flags) and the child position, when there are flags.
		public void WritePrefix(TFilerFlags Flags, int AChildPos)
		{
			// With no flags nothing is written, so the object starts straight with its class name;
			// ReadPrefix tells the two apart by whether the top four bits of the next byte are all
			// set, and takes the flags from the low four bits.
			if (Flags != 0)
			{
				WriteBytes(new byte[] { (byte)(0xF0 | (byte)Flags) });
				// The child position is a full WriteInteger value, type byte included, which
				// ReadPrefix reads back with ReadInteger.
				if ((Flags & TFilerFlags.ffChildPos) != 0)
					WriteInteger(AChildPos);
			}
		}

		// A short string: its length in one byte, then its ANSI characters.
		public void WriteStr([In] string Value)
		{
			byte[] bytes = Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Value);
			// The length must fit in one byte, so longer strings are cut: a 300-byte name keeps
			// its first 255 bytes.
			int length = global::System.Math.Min(bytes.Length, 255);
			WriteBytes(new byte[] { (byte)length });
			FStream.WriteBuffer(bytes, 0, length);
		}

		public void WriteInteger(int Value)
		{
			// The smallest form that holds the value is chosen: 100 becomes vaInt8 and 1 byte,
			// 1000 becomes vaInt16 and 2 bytes, 100000 becomes vaInt32 and 4 bytes.
			if (Value >= sbyte.MinValue && Value <= sbyte.MaxValue)
			{
				WriteValue(TValueType.vaInt8);
				WriteBytes(new byte[] { (byte)(sbyte)Value });
			}
			else if (Value >= short.MinValue && Value <= short.MaxValue)
			{
				WriteValue(TValueType.vaInt16);
				WriteBytes(BitConverter.GetBytes((short)Value));
			}
			else
			{
				WriteValue(TValueType.vaInt32);
				WriteBytes(BitConverter.GetBytes(Value));
			}
		}

		public void WriteInteger(long Value)
		{
			// Values inside the int range take the int forms so ReadInteger can read them; only
			// larger ones use vaInt64, which just ReadInt64 and ReadFloat accept.
			if (Value >= int.MinValue && Value <= int.MaxValue)
				WriteInteger((int)Value);
			else
			{
				WriteValue(TValueType.vaInt64);
				WriteBytes(BitConverter.GetBytes(Value));
			}
		}

		public void WriteBoolean(bool Value)
		{
			WriteValue(Value ? TValueType.vaTrue : TValueType.vaFalse);
		}

		// An identifier; False, True, nil and Null have values of their own.
		public void WriteIdent([In] string Ident)
		{
			// The comparisons ignore case, so "true" is also written as vaTrue; ReadIdent gives
			// back the spellings shown here.
			if (string.Equals(Ident, "False", StringComparison.OrdinalIgnoreCase))
				WriteValue(TValueType.vaFalse);
			else if (string.Equals(Ident, "True", StringComparison.OrdinalIgnoreCase))
				WriteValue(TValueType.vaTrue);
			else if (string.Equals(Ident, "Null", StringComparison.OrdinalIgnoreCase))
				WriteValue(TValueType.vaNull);
			else if (string.Equals(Ident, "nil", StringComparison.OrdinalIgnoreCase))
				WriteValue(TValueType.vaNil);
			else
			{
				WriteValue(TValueType.vaIdent);
				WriteStr(Ident);
			}
		}

		// A string of UTF-16 characters: its length in characters, then the characters.
		public void WriteWideString([In] string Value)
		{
			WriteValue(TValueType.vaWString);
			// The count is in characters, not bytes; ReadString multiplies it by two to get the
			// byte count.
			WriteBytes(BitConverter.GetBytes(Value.Length));
			WriteBytes(Encoding.Unicode.GetBytes(Value));
		}

		// A float as an 80-bit Extended.
		public void WriteFloat([Extended] double Value)
		{
			WriteValue(TValueType.vaExtended);
			// The double's 11-bit exponent and 52-bit fraction are taken apart and rebuilt as the
			// 15-bit exponent and 64-bit mantissa of the Extended form.
			long bits = BitConverter.DoubleToInt64Bits(Value);
			int exponent = (int)(bits >> 52) & 0x7FF;
			ulong mantissa = (ulong)bits & 0xFFFFFFFFFFFFFUL;
			int sign = bits < 0 ? 0x8000 : 0;
			// An all-ones exponent (infinity or NaN) becomes the Extended all-ones exponent, with
			// the fraction kept; zero keeps exponent and mantissa at 0.
			if (exponent == 0x7FF)
				exponent = 0x7FFF;
			else if (exponent != 0 || mantissa != 0)
			{
				if (exponent == 0)
				{
					// A subnormal is normalised: the fraction shifts left until bit 52 is set, and
					// the exponent counts down from 1 once per shift, so the value stays the same
					// before rebiasing.
					for (exponent = 1; (mantissa & (1UL << 52)) == 0; exponent--)
						mantissa <<= 1;
					mantissa &= 0xFFFFFFFFFFFFFUL;
				}
				// Rebiases from 1023 to 16383 and sets the integer bit explicitly; shifting left
				// by 11 then puts that bit at bit 63. For 1.0: exponent 1023 becomes 16383
				// (0x3FFF) and the mantissa becomes 1 shifted left 63.
				exponent += 16383 - 1023;
				mantissa |= 1UL << 52;
			}
			WriteBytes(BitConverter.GetBytes(mantissa << 11));
			// Two bytes follow the 8-byte mantissa: the sign in the top bit and the exponent below
			// it, ten bytes in all.
			WriteBytes(BitConverter.GetBytes((short)(sign | exponent)));
		}

		public void WriteSingle(float Value)
		{
			WriteValue(TValueType.vaSingle);
			WriteBytes(BitConverter.GetBytes(Value));
		}

		// A currency as its value times 10000 in 8 bytes.
		public void WriteCurrency(Borland.Delphi.Currency Value)
		{
			WriteValue(TValueType.vaCurrency);
			// The value is scaled by 10000 and rounded to a long: 12.345 is stored as 123450, and
			// ReadCurrency divides it back.
			WriteBytes(BitConverter.GetBytes((long)global::System.Math.Round((double)Value * 10000)));
		}

		public void WriteDate(Borland.Delphi.TDateTime Value)
		{
			WriteValue(TValueType.vaDate);
			WriteBytes(BitConverter.GetBytes((double)Value));
		}

		// The bytes that WriteData writes to a stream, with their count before them.
		public void WriteBinary(TStreamProc WriteData)
		{
			// WriteData first writes into a memory stream so that the byte count can go before the
			// data; the stream is freed even if WriteData throws.
			TMemoryStream stream = new TMemoryStream();
			try
			{
				WriteData(stream);
				WriteValue(TValueType.vaBinary);
				WriteBytes(BitConverter.GetBytes((int)stream.Size));
				FStream.WriteBuffer(stream.Memory, 0, (int)stream.Size);
			}
			finally
			{
				stream.Free();
			}
		}

		public void WriteListBegin()
		{
			WriteValue(TValueType.vaList);
		}

		public void WriteListEnd()
		{
			WriteValue(TValueType.vaNull);
		}

		public void WriteCollection(TCollection Value)
		{
			WriteValue(TValueType.vaCollection);
			// Each item becomes a vaList ... vaNull block of its properties, and one more vaNull
			// closes the collection; a null collection is written as an empty one.
			if (Value != null)
				for (int i = 0; i < Value.Count; i++)
				{
					WriteListBegin();
					// Item properties are written with an empty path, so names inside an item
					// never carry the outer prefix; the previous prefix comes back afterwards.
					WriteProperties(Value[i], "");
					WriteListEnd();
				}
			WriteListEnd();
		}

		// Writes Root with its properties and the components it owns, after the signature.
		public void WriteDescendent(Component Root, Component AAncestor)
		{
			FAncestor = AAncestor;
			// Root is set before anything is written so that LookupRoot is this root while
			// component references are judged.
			this.Root = Root;
			WriteSignature();
			WriteComponent(Root);
		}

		public void WriteComponent(Component Component)
		{
			// csWriting is set for the whole write and cleared in the finally block even when
			// writing throws.
			TComponentHelper.SetComponentState(Component, TComponentHelper.get_ComponentState(Component) | TComponentState.csWriting);
			try
			{
				WritePrefix(0, 0);
				WriteStr(TObjectHelper.ClassName(TObjectHelper.ClassType(Component)));
				WriteStr(TComponentHelper.get_Name(Component));
				WriteProperties(Component);
				// The first vaNull ends the property list and the second ends the list of
				// children; ReadComponentData expects both, and the second is written even when
				// IgnoreChildren skips the children.
				WriteListEnd();
				if (!FIgnoreChildren)
					(Borland.Delphi.Units.System.GetClassHelper(Component, typeof(TComponentHelper)) as IComponentEditor).GetChildren(new TGetChildProc(WriteComponent), FRoot);
				WriteListEnd();
			}
			finally
			{
				TComponentHelper.SetComponentState(Component, TComponentHelper.get_ComponentState(Component) & ~TComponentState.csWriting);
			}
		}

		// Writes each streamed property that does not hold its default, then those that the
		// object defines itself.
		internal void WriteProperties(object Instance)
		{
			foreach (PropertyInfo prop in StreamedProperties(Instance.GetType()))
			{
				object value = prop.GetValue(Instance, null);
				DefaultValueAttribute defaultValue = (DefaultValueAttribute)Attribute.GetCustomAttribute(prop, typeof(DefaultValueAttribute));
				// Null values, values equal to their DefaultValueAttribute and empty strings are
				// not written, so on reading those properties keep what the constructor gave them;
				// a value such as 0 with no DefaultValueAttribute is still written.
				if (value == null || defaultValue != null && object.Equals(value, defaultValue.Value) || value is string && ((string)value).Length == 0)
					continue;
				if (value is TCollection)
				{
					WriteStr(FPropPath + prop.Name);
					WriteCollection((TCollection)value);
				}
				else if (value is Component)
				{
					Component component = (Component)value;
					// A component reference is written as its name only when the component has a
					// name and is the lookup root or owned by it; any other reference is dropped.
					// ReadRootComponent sets references by name after everything is read.
					if (TComponentHelper.get_Name(component) != "" && (object.Equals(component, FLookupRoot) || object.Equals(TComponentHelper.get_Owner(component), FLookupRoot)))
					{
						WriteStr(FPropPath + prop.Name);
						WriteIdent(TComponentHelper.get_Name(component));
					}
				}
				else if (value is MarshalByRefObject)
				{
					// A persistent object gets no value of its own; its members are written in
					// place, named under the property's path such as "Font.Size".
					WriteProperties(value, FPropPath + prop.Name + ".");
				}
				else
				{
					WriteStr(FPropPath + prop.Name);
					WritePropValue(value);
				}
			}
			// DefineProperties lets the object add data of its own through DefineProperty and
			// DefineBinaryProperty, which name it with the current FPropPath.
			if (Instance is MarshalByRefObject)
				(Borland.Delphi.Units.System.GetClassHelper(Instance, typeof(TPersistentHelper)) as IPersistentComponent).DefineProperties(this);
		}

		// Writes Instance's properties with their names after PropPath.
		void WriteProperties(object Instance, string PropPath)
		{
			string path = FPropPath;
			// The previous prefix is restored in the finally block, so a nested path never carries
			// on to the sibling properties that follow.
			FPropPath = PropPath;
			try
			{
				WriteProperties(Instance);
			}
			finally
			{
				FPropPath = path;
			}
		}

		internal void WritePropValue(object Value)
		{
			Type type = Value.GetType();
			if (Value is bool)
				WriteBoolean((bool)Value);
			else if (type.IsEnum && type.IsDefined(typeof(FlagsAttribute), false))
			{
				// A [Flags] enum is written as a set: the name of each nonzero member whose bits
				// are all present, then an empty name. With A=1, B=2, C=4, the value 5 gives "A",
				// "C", "".
				WriteValue(TValueType.vaSet);
				long bits = Convert.ToInt64(Value);
				foreach (object element in Enum.GetValues(type))
				{
					long bit = Convert.ToInt64(element);
					if (bit != 0 && (bits & bit) == bit)
						WriteStr(Enum.GetName(type, element));
				}
				WriteStr("");
			}
			else if (type.IsEnum)
				WriteIdent(Value.ToString());
			else if (Value is float)
				WriteSingle((float)Value);
			else if (Value is double || Value is decimal)
				WriteFloat(Convert.ToDouble(Value));
			else if (Value is string || Value is char)
				WriteWideString(Value.ToString());
			else if (Value is Borland.Delphi.Currency)
				WriteCurrency((Borland.Delphi.Currency)Value);
			else if (Value is Borland.Delphi.TDateTime)
				WriteDate((Borland.Delphi.TDateTime)Value);
			else
				WriteInteger(Convert.ToInt64(Value));
		}

		public override void DefineProperty([In] string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData)
		{
			// The name is written first and WriteData then writes the value; with HasData false
			// nothing is written and the reader never meets the property.
			if (HasData && WriteData != null)
			{
				WriteStr(FPropPath + Name);
				WriteData(this);
			}
		}

		public override void DefineBinaryProperty([In] string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData)
		{
			if (HasData && WriteData != null)
			{
				WriteStr(FPropPath + Name);
				// WriteBinary adds vaBinary and the byte count, which the reader's
				// DefineBinaryProperty checks and reads.
				WriteBinary(WriteData);
			}
		}
	}

	[TUnitName("Borland.Vcl.Classes")]
	public class TReader : TFiler
	{
		/// <summary>
		/// The name of a property that reflection did not find; DefineProperty clears it to "" when
		/// its reader takes the value, and ReadProperty treats a name still set as not found.
		/// </summary>
		internal string FPropName;
		internal Component FOwner;
		/// <summary>
		/// Every component read, parents before their children; ReadRootComponent clears their
		/// loading state and calls Loaded on each once all references are set.
		/// </summary>
		internal TList FLoaded;
		/// <summary>
		/// Pending references, each held as instance, PropertyInfo and component name, set after
		/// the whole tree has been read.
		/// </summary>
		internal List<object[]> FFixups;

		public TReader(TStream Stream, int BufSize) : base(Stream, BufSize)
		{
		}

		internal byte[] ReadBytes(int Count)
		{
			byte[] Result = new byte[Count];
			FStream.ReadBuffer(ref Result, 0, Count);
			return Result;
		}

		public void Read(ref byte[] Buffer, int Count)
		{
			FStream.ReadBuffer(ref Buffer, 0, Count);
		}

		/// <summary>
		/// Count bytes fill the low end of a zeroed four-byte buffer, so with Count 2 and the bytes
		/// 0x34 0x12 the value is 0x1234 on a little-endian machine.
		/// </summary>
		public void Read(ref int Value, int Count)
		{
			byte[] bytes = new byte[4];
			FStream.ReadBuffer(ref bytes, 0, Count);
			Value = BitConverter.ToInt32(bytes, 0);
		}

		public TValueType ReadValue()
		{
			return (TValueType)ReadBytes(1)[0];
		}

		// The type of the next value, which stays to be read.
		public TValueType NextValue()
		{
			// The byte is read and then the stream seeks back one, so the stream must support
			// seeking.
			TValueType Result = ReadValue();
			FStream.Seek(-1, TSeekOrigin.soCurrent);
			return Result;
		}

		public bool EndOfList()
		{
			return NextValue() == TValueType.vaNull;
		}

		public void CheckValue(TValueType Value)
		{
			// The byte stays consumed when it does not match, and PropValueError is raised.
			if (ReadValue() != Value)
				Classes.PropValueError();
		}

		public void ReadListBegin()
		{
			CheckValue(TValueType.vaList);
		}

		public void ReadListEnd()
		{
			CheckValue(TValueType.vaNull);
		}

		public void ReadSignature()
		{
			if (BitConverter.ToInt32(ReadBytes(4), 0) != FilerSignature)
				Classes.ReadError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidImage"));
		}

		public void ReadPrefix(ref TFilerFlags Flags, ref int AChildPos)
		{
			Flags = 0;
			// A value below $F0 is left unread, so an object without a prefix starts directly with
			// the length byte of its class name.
			if (((byte)NextValue() & 0xF0) == 0xF0)
			{
				Flags = (TFilerFlags)(ReadBytes(1)[0] & 0x0F);
				if ((Flags & TFilerFlags.ffChildPos) != 0)
					AChildPos = ReadInteger();
			}
		}

		public string ReadStr()
		{
			// A length byte, then that many ANSI bytes; a length of 0 gives "".
			return Borland.Delphi.Units.System.AnsiEncoding.GetString(ReadBytes(ReadBytes(1)[0]));
		}

		public int ReadInteger()
		{
			// Only the three int forms are accepted; vaInt64 or any other type raises
			// PropValueError, so ReadInt64 looks at vaInt64 first.
			switch (ReadValue())
			{
				case TValueType.vaInt8: return (sbyte)ReadBytes(1)[0];
				case TValueType.vaInt16: return BitConverter.ToInt16(ReadBytes(2), 0);
				case TValueType.vaInt32: return BitConverter.ToInt32(ReadBytes(4), 0);
			}
			Classes.PropValueError();
			return 0;
		}

		public long ReadInt64()
		{
			if (NextValue() != TValueType.vaInt64)
				return ReadInteger();
			ReadValue();
			return BitConverter.ToInt64(ReadBytes(8), 0);
		}

		[return: Extended]
		public double ReadFloat()
		{
			switch (ReadValue())
			{
				case TValueType.vaExtended:
					byte[] bytes = ReadBytes(10);
					ulong mantissa = BitConverter.ToUInt64(bytes, 0);
					int exponent = BitConverter.ToUInt16(bytes, 8) & 0x7FFF;
					// The mantissa holds the integer bit at bit 63, hence the extra 63: 1.0 is
					// stored as 1 shifted left 63 with exponent 16383, giving 2^63 times 2^-63 =
					// 1. With an all-ones exponent, a fraction of 0 after the integer bit is
					// dropped means infinity and any other means NaN.
					double Result = exponent == 0x7FFF ? (mantissa << 1 == 0 ? double.PositiveInfinity : double.NaN) : mantissa * global::System.Math.Pow(2, exponent - 16383 - 63);
					// The sign is the top bit of the last byte.
					return (bytes[9] & 0x80) != 0 ? -Result : Result;
				case TValueType.vaDouble:
					return BitConverter.ToDouble(ReadBytes(8), 0);
			}
			// Any other type puts its byte back and is read as an integer, so integer values
			// stored for float properties still load.
			FStream.Seek(-1, TSeekOrigin.soCurrent);
			return ReadInt64();
		}

		public float ReadSingle()
		{
			// Integers of up to 32 bits are also accepted here; a vaInt64 raises PropValueError in
			// ReadInteger.
			if (NextValue() != TValueType.vaSingle)
				return ReadInteger();
			ReadValue();
			return BitConverter.ToSingle(ReadBytes(4), 0);
		}

		public Borland.Delphi.Currency ReadCurrency()
		{
			if (NextValue() != TValueType.vaCurrency)
				return (Borland.Delphi.Currency)(double)ReadInteger();
			ReadValue();
			// The stored long is the value times 10000, as WriteCurrency writes it.
			return (Borland.Delphi.Currency)(BitConverter.ToInt64(ReadBytes(8), 0) / 10000d);
		}

		public Borland.Delphi.TDateTime ReadDate()
		{
			// An integer value is also accepted as a date and becomes that whole number as a
			// TDateTime.
			if (NextValue() != TValueType.vaDate)
				return (double)ReadInteger();
			ReadValue();
			return BitConverter.ToDouble(ReadBytes(8), 0);
		}

		// A string of any of the stream's string kinds.
		public string ReadString()
		{
			switch (ReadValue())
			{
				case TValueType.vaString:
					// vaString has a one-byte length, vaLString and vaUTF8String a four-byte byte
					// count, and vaWString a four-byte character count, hence the doubling.
					return Borland.Delphi.Units.System.AnsiEncoding.GetString(ReadBytes(ReadBytes(1)[0]));
				case TValueType.vaLString:
					return Borland.Delphi.Units.System.AnsiEncoding.GetString(ReadBytes(BitConverter.ToInt32(ReadBytes(4), 0)));
				case TValueType.vaWString:
					return Encoding.Unicode.GetString(ReadBytes(BitConverter.ToInt32(ReadBytes(4), 0) * 2));
				case TValueType.vaUTF8String:
					return Encoding.UTF8.GetString(ReadBytes(BitConverter.ToInt32(ReadBytes(4), 0)));
			}
			Classes.PropValueError();
			return null;
		}

		public string ReadWideString()
		{
			return ReadString();
		}

		public string ReadIdent()
		{
			switch (ReadValue())
			{
				case TValueType.vaIdent: return ReadStr();
				case TValueType.vaFalse: return "False";
				case TValueType.vaTrue: return "True";
				case TValueType.vaNil: return "nil";
				case TValueType.vaNull: return "Null";
			}
			Classes.PropValueError();
			return null;
		}

		public bool ReadBoolean()
		{
			// Any value other than vaTrue, even one that is not a boolean, gives false, and only
			// its type byte is consumed.
			return ReadValue() == TValueType.vaTrue;
		}

		public void ReadCollection(TCollection Collection)
		{
			// The collection is cleared first, so the stream's items replace those that were
			// there.
			Collection.Clear();
			while (!EndOfList())
			{
				// An optional integer before an item is read and ignored; WriteCollection never
				// writes one.
				if (NextValue() >= TValueType.vaInt8 && NextValue() <= TValueType.vaInt32)
					ReadInteger();
				TCollectionItem item = Collection.Add();
				ReadListBegin();
				while (!EndOfList())
					ReadProperty(item);
				ReadListEnd();
			}
			ReadListEnd();
		}

		// Reads a component with the components it owns; Root is made from the stream's class
		// name when it is null. Component references are set once all are read.
		public Component ReadRootComponent(Component Root)
		{
			// The header is read in the order WriteDescendent wrote it: signature, prefix, class
			// name, name.
			ReadSignature();
			TFilerFlags flags = 0;
			int position = 0;
			ReadPrefix(ref flags, ref position);
			string className = ReadStr();
			string name = ReadStr();
			if (Root == null)
				Root = CreateComponent(Classes.FindClass(className), null);
			FRoot = Root;
			FLookupRoot = Root;
			FOwner = Root;
			FLoaded = new TList();
			FFixups = new List<object[]>();
			ReadComponentData(Root, name);
			// References are set only now, after every component exists, so one may name a
			// component that appears later in the stream; a name matched neither among Root's
			// components nor as Root's own name sets the property to null.
			foreach (object[] fixup in FFixups)
			{
				string reference = (string)fixup[2];
				object target = TComponentHelper.FindComponent(Root, reference);
				if (target == null && string.Equals(reference, TComponentHelper.get_Name(Root), StringComparison.OrdinalIgnoreCase))
					target = Root;
				((PropertyInfo)fixup[1]).SetValue(fixup[0], target, null);
			}
			// csLoading and csReading are cleared and Loaded is called in reading order, the root
			// first, only after all references are set.
			for (int i = 0; i < FLoaded.Count; i++)
			{
				Component component = (Component)FLoaded[i];
				TComponentHelper.SetComponentState(component, TComponentHelper.get_ComponentState(component) & ~(TComponentState.csLoading | TComponentState.csReading));
				(Borland.Delphi.Units.System.GetClassHelper(component, typeof(TComponentHelper)) as IComponentEditor).Loaded();
			}
			return Root;
		}

		// Reads a component that the root owns.
		public Component ReadComponent(Component Component)
		{
			TFilerFlags flags = 0;
			int position = 0;
			ReadPrefix(ref flags, ref position);
			string className = ReadStr();
			string name = ReadStr();
			// An existing component of that name owned by FOwner is reused and filled from the
			// stream; only when there is none is a new one made. FOwner is the root, so every
			// component read is owned by the root.
			if (Component == null)
				Component = TComponentHelper.FindComponent(FOwner, name);
			if (Component == null)
				Component = CreateComponent(Classes.FindClass(className), FOwner);
			ReadComponentData(Component, name);
			return Component;
		}

		internal static Component CreateComponent(ClassReference AClass, Component AOwner)
		{
			// A constructor that takes an owner is preferred; otherwise the parameterless one is
			// used, and InsertComponent adds the new component to AOwner when no owner was set.
			ConstructorInfo constructor = AClass.InstanceType().GetConstructor(new Type[] { typeof(Component) });
			Component Result = constructor != null ? (Component)constructor.Invoke(new object[] { AOwner }) : (Component)AClass.InstanceType().GetConstructor(Type.EmptyTypes).Invoke(null);
			if (AOwner != null && TComponentHelper.get_Owner(Result) == null)
				TComponentHelper.InsertComponent(AOwner, Result);
			return Result;
		}

		internal void ReadComponentData(Component Instance, string Name)
		{
			// The loading flags are set before the name and properties are assigned;
			// ReadRootComponent clears them at the end.
			TComponentHelper.SetComponentState(Instance, TComponentHelper.get_ComponentState(Instance) | TComponentState.csLoading | TComponentState.csReading);
			if (Name != "")
				(Borland.Delphi.Units.System.GetClassHelper(Instance, typeof(TComponentHelper)) as IComponentEditor).Name = Name;
			// The instance is listed before its children are read, so parents come before children
			// in FLoaded.
			FLoaded.Add(Instance);
			// The same layout WriteComponent writes: properties up to a vaNull, then child
			// components up to a second vaNull.
			while (!EndOfList())
				ReadProperty(Instance);
			ReadListEnd();
			while (!EndOfList())
				ReadComponent(null);
			ReadListEnd();
		}

		// Reads a property (a dotted path names one of a persistent property) and sets it.
		internal void ReadProperty(object AInstance)
		{
			string path = ReadStr();
			string[] names = path.Split('.');
			// Every part of the path but the last is walked through public properties, ignoring
			// case: for "Font.Size" the Font object is fetched and Size is then set on it. A part
			// that is not found leaves the instance null.
			for (int i = 0; i < names.Length - 1 && AInstance != null; i++)
			{
				PropertyInfo owner = AInstance.GetType().GetProperty(names[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				AInstance = owner == null ? null : owner.GetValue(AInstance, null);
			}
			string name = names[names.Length - 1];
			PropertyInfo prop = AInstance == null ? null : AInstance.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (prop != null)
				ReadPropValue(AInstance, prop);
			else
			{
				// DefineProperties gets the chance to take the value through DefineProperty or
				// DefineBinaryProperty matched against FPropName.
				FPropName = name;
				if (AInstance is MarshalByRefObject)
					(Borland.Delphi.Units.System.GetClassHelper(AInstance, typeof(TPersistentHelper)) as IPersistentComponent).DefineProperties(this);
				// If no definer took it, PropertyNotFound is raised with the full path.
				if (FPropName != "")
					Classes.PropertyNotFound(path);
			}
		}

		internal void ReadPropValue(object Instance, PropertyInfo Prop)
		{
			Type type = Prop.PropertyType;
			object value;
			if (typeof(TCollection).IsAssignableFrom(type))
			{
				// A collection is filled in place through the object the getter returns; the
				// property is never set.
				CheckValue(TValueType.vaCollection);
				ReadCollection((TCollection)Prop.GetValue(Instance, null));
				return;
			}
			if (typeof(Component).IsAssignableFrom(type))
			{
				// A reference is only recorded here and set by ReadRootComponent; "nil" leaves the
				// property as it is.
				string reference = ReadIdent();
				if (reference != "nil")
					FFixups.Add(new object[] { Instance, Prop, reference });
				return;
			}
			if (type == typeof(bool))
				value = ReadBoolean();
			else if (type.IsEnum && type.IsDefined(typeof(FlagsAttribute), false))
			{
				CheckValue(TValueType.vaSet);
				long bits = 0;
				// Element names are parsed without regard to case and their bits ORed together
				// until the empty name that ends the set.
				for (string element = ReadStr(); element != ""; element = ReadStr())
					bits |= Convert.ToInt64(Enum.Parse(type, element, true));
				value = Enum.ToObject(type, bits);
			}
			else if (type.IsEnum)
				value = Enum.Parse(type, ReadIdent(), true);
			else if (type == typeof(string) || type == typeof(char))
				value = Convert.ChangeType(ReadString(), type);
			else if (type == typeof(float))
				value = ReadSingle();
			else if (type == typeof(double) || type == typeof(decimal))
				value = Convert.ChangeType(ReadFloat(), type);
			else if (type == typeof(Borland.Delphi.Currency))
				value = ReadCurrency();
			else if (type == typeof(Borland.Delphi.TDateTime))
				value = ReadDate();
			else
				value = Convert.ChangeType(ReadInt64(), type);
			Prop.SetValue(Instance, value, null);
		}

		public override void DefineProperty([In] string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData)
		{
			// ReadData runs only for the pending name; clearing FPropName tells ReadProperty the
			// property was found, and later definitions in the same call no longer match.
			if (ReadData != null && string.Equals(Name, FPropName, StringComparison.OrdinalIgnoreCase))
			{
				ReadData(this);
				FPropName = "";
			}
		}

		public override void DefineBinaryProperty([In] string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData)
		{
			if (ReadData != null && string.Equals(Name, FPropName, StringComparison.OrdinalIgnoreCase))
			{
				// After vaBinary, the byte count and that many bytes are copied into a memory
				// stream, which is rewound so that ReadData starts at its first byte.
				CheckValue(TValueType.vaBinary);
				TMemoryStream stream = new TMemoryStream();
				try
				{
					byte[] bytes = ReadBytes(BitConverter.ToInt32(ReadBytes(4), 0));
					stream.Write(bytes, bytes.Length);
					stream.Position = 0;
					ReadData(stream);
				}
				finally
				{
					stream.Free();
				}
				FPropName = "";
			}
		}
	}
}
