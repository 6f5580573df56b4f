// The Classes unit's streams: TStream reads, writes and seeks bytes and carries components
// in the binary format; TMemoryStream keeps its bytes in memory, TFileStream in a file,
// TResourceStream holds a copy of a Win32 resource.
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[TUnitName("Borland.Vcl.Classes")]
	public abstract class TStream : IDisposable
	{
		protected internal bool Disposed_;

		// Reads up to Count bytes into Buffer from Offset on; gives the number read.
		public abstract int Read(ref byte[] Buffer, int Offset, int Count);
		// Writes Count bytes of Buffer from Offset on; gives the number written.
		public abstract int Write(byte[] Buffer, int Offset, int Count);
		// Moves to Offset from Origin; gives the new position.
		public abstract long Seek(long Offset, TSeekOrigin Origin);

		protected virtual void SetSize(long NewSize)
		{
		}

		public int Read(ref byte[] Buffer, int Count)
		{
			return Read(ref Buffer, 0, Count);
		}

		public int Read(ref byte Value, int Count)
		{
			byte[] bytes = new byte[1];
			int Result = Read(ref bytes, 0, global::System.Math.Min(Count, 1));
			Value = bytes[0];
			return Result;
		}

		// Reads Count (at most 4) bytes, least significant first, into Value.
		public int Read(ref int Value, int Count)
		{
			byte[] bytes = new byte[4];
			int Result = Read(ref bytes, 0, global::System.Math.Min(Count, 4));
			Value = BitConverter.ToInt32(bytes, 0);
			return Result;
		}

		public int Write(byte[] Buffer, int Count)
		{
			return Write(Buffer, 0, Count);
		}

		public long Position
		{
			get { return Seek(0, TSeekOrigin.soCurrent); }
			set { Seek(value, TSeekOrigin.soBeginning); }
		}

		public long Size
		{
			get
			{
				long position = Seek(0, TSeekOrigin.soCurrent);
				long Result = Seek(0, TSeekOrigin.soEnd);
				Seek(position, TSeekOrigin.soBeginning);
				return Result;
			}
			set { SetSize(value); }
		}

		// Reads exactly Count bytes, else raises EReadError.
		public void ReadBuffer(ref byte[] Buffer, int Offset, int Count)
		{
			if (Count != 0 && Read(ref Buffer, Offset, Count) != Count)
				throw new EReadError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
		}

		// Writes exactly Count bytes, else raises EWriteError.
		public void WriteBuffer(byte[] Buffer, int Offset, int Count)
		{
			if (Count != 0 && Write(Buffer, Offset, Count) != Count)
				throw new EWriteError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
		}

		// Copies Count bytes from Source (all of it from its start when Count is 0).
		public long CopyFrom(TStream Source, long Count)
		{
			if (Count == 0)
			{
				Source.Position = 0;
				Count = Source.Size;
			}
			long Result = Count;
			byte[] buffer = new byte[global::System.Math.Min(Count, 61440)];
			while (Count > 0)
			{
				int chunk = (int)global::System.Math.Min(Count, buffer.Length);
				Source.ReadBuffer(ref buffer, 0, chunk);
				WriteBuffer(buffer, 0, chunk);
				Count -= chunk;
			}
			return Result;
		}

		public Component ReadComponent(Component Instance)
		{
			TReader reader = new TReader(this, 4096);
			try
			{
				return reader.ReadRootComponent(Instance);
			}
			finally
			{
				reader.Free();
			}
		}

		public void WriteComponent(Component Instance)
		{
			TWriter writer = new TWriter(this, 4096);
			try
			{
				writer.WriteDescendent(Instance, null);
			}
			finally
			{
				writer.Free();
			}
		}

		public Component ReadComponentRes(Component Instance)
		{
			ReadResHeader();
			return ReadComponent(Instance);
		}

		// Writes Instance as a Win32 resource (type RCDATA, name ResName) that holds its binary image.
		public void WriteComponentRes([In] string ResName, Component Instance)
		{
			byte[] name = Borland.Delphi.Units.System.AnsiEncoding.GetBytes(ResName.ToUpperInvariant());
			byte[] header = new byte[name.Length + 10];
			header[0] = 255;
			header[1] = 10;
			Array.Copy(name, 0, header, 3, name.Length);
			header[name.Length + 4] = 48;
			header[name.Length + 5] = 16;
			long headerPos = Position;
			WriteBuffer(header, 0, header.Length);
			long start = Position;
			WriteComponent(Instance);
			long end = Position;
			Position = headerPos + header.Length - 4;
			WriteBuffer(BitConverter.GetBytes((int)(end - start)), 0, 4);
			Position = end;
		}

		// Skips the resource header that WriteComponentRes writes; raises EInvalidImage on another one.
		public void ReadResHeader()
		{
			byte[] b = new byte[4];
			ReadBuffer(ref b, 0, 3);
			if (b[0] != 255 || b[1] != 10 || b[2] != 0)
				throw new EInvalidImage(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidImage"));
			do
				ReadBuffer(ref b, 0, 1);
			while (b[0] != 0);
			ReadBuffer(ref b, 0, 2);
			ReadBuffer(ref b, 0, 4);
		}

		public virtual void Dispose()
		{
			Disposed_ = true;
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		static TStream()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
	}

	// A stream over a block of memory (Memory) of which the first Size bytes count.
	[TUnitName("Borland.Vcl.Classes")]
	public class TMemoryStream : TStream
	{
		internal byte[] FMemory = new byte[0];
		internal long FSize;
		internal long FPosition;

		public byte[] Memory
		{
			get { return FMemory; }
		}

		public override int Read(ref byte[] Buffer, int Offset, int Count)
		{
			int Result = (int)global::System.Math.Max(0, global::System.Math.Min(Count, FSize - FPosition));
			Array.Copy(FMemory, FPosition, Buffer, Offset, Result);
			FPosition += Result;
			return Result;
		}

		public override int Write(byte[] Buffer, int Offset, int Count)
		{
			long end = FPosition + Count;
			if (end > FMemory.Length)
				Array.Resize(ref FMemory, (int)global::System.Math.Max(end, FMemory.Length * 2L));
			Array.Copy(Buffer, Offset, FMemory, FPosition, Count);
			FPosition = end;
			if (end > FSize)
				FSize = end;
			return Count;
		}

		public override long Seek(long Offset, TSeekOrigin Origin)
		{
			switch (Origin)
			{
				case TSeekOrigin.soBeginning: FPosition = Offset; break;
				case TSeekOrigin.soCurrent: FPosition += Offset; break;
				case TSeekOrigin.soEnd: FPosition = FSize + Offset; break;
			}
			return FPosition;
		}

		protected override void SetSize(long NewSize)
		{
			if (NewSize > FMemory.Length)
				Array.Resize(ref FMemory, (int)NewSize);
			FSize = NewSize;
			if (FPosition > NewSize)
				FPosition = NewSize;
		}

		public void Clear()
		{
			FMemory = new byte[0];
			FSize = 0;
			FPosition = 0;
		}
	}

	// A stream over a file; Mode is fmCreate or an fmOpen... mode with an fmShare... flag.
	[TUnitName("Borland.Vcl.Classes")]
	public class TFileStream : TStream
	{
		internal FileStream FHandle;
		internal string FFileName;

		public TFileStream([In] string FileName, ushort Mode)
		{
			FFileName = FileName;
			FileShare[] shares = { FileShare.ReadWrite, FileShare.None, FileShare.Read, FileShare.Write, FileShare.ReadWrite };
			FileShare share = shares[global::System.Math.Min((Mode >> 4) & 7, 4)];
			if (Mode == Classes.fmCreate)
			{
				try
				{
					FHandle = new FileStream(FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
				}
				catch (Exception e)
				{
					throw new EFCreateError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SFCreateError") + " " + FileName, e);
				}
			}
			else
			{
				FileAccess[] accesses = { FileAccess.Read, FileAccess.Write, FileAccess.ReadWrite };
				try
				{
					FHandle = new FileStream(FileName, FileMode.Open, accesses[global::System.Math.Min(Mode & 3, 2)], share);
				}
				catch (Exception e)
				{
					throw new EFOpenError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SFOpenError") + " " + FileName, e);
				}
			}
		}

		public string FileName
		{
			get { return FFileName; }
		}

		public override int Read(ref byte[] Buffer, int Offset, int Count)
		{
			return FHandle.Read(Buffer, Offset, Count);
		}

		public override int Write(byte[] Buffer, int Offset, int Count)
		{
			FHandle.Write(Buffer, Offset, Count);
			return Count;
		}

		public override long Seek(long Offset, TSeekOrigin Origin)
		{
			return FHandle.Seek(Offset, Classes.OriginMap[(int)Origin]);
		}

		protected override void SetSize(long NewSize)
		{
			FHandle.SetLength(NewSize);
		}

		public override void Dispose()
		{
			if (!Disposed_ && FHandle != null)
				FHandle.Close();
			base.Dispose();
		}
	}

	// A read-only copy of the Win32 resource ResName of type ResType in module Instance.
	[TUnitName("Borland.Vcl.Classes")]
	public class TResourceStream : TMemoryStream
	{
		public TResourceStream(int Instance, [In] string ResName, int ResType)
		{
			int resource = Windows.FindResource(Instance, ResName, ResType);
			if (resource == 0)
				throw EResNotFound.CreateFmt(EResNotFound.ResNotFoundClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SResNotFound"), new object[] { ResName });
			int size = (int)Windows.SizeofResource(Instance, resource);
			int data = Windows.LoadResource(Instance, resource);
			byte[] bytes = new byte[size];
			// A loaded Win32 resource handle is the address of its bytes.
			Marshal.Copy(new IntPtr(data), bytes, 0, size);
			Windows.FreeResource(data);
			base.Write(bytes, 0, size);
			Position = 0;
		}

		public override int Write(byte[] Buffer, int Offset, int Count)
		{
			throw new EStreamError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SCantWriteResourceStreamError"));
		}
	}
}
