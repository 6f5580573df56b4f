// A Windows message as the VCL hands it to a window procedure, and the base of the
// typed views (TWM... records) that read and write its parameters.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	// LParam is pointer-sized: it carries the address of a string or structure.
	[TUnitName("Borland.Vcl.Messages")]
	public class TMessage
	{
		public uint Msg;
		public int WParam;
		public nint LParam;
		public int Result;

		public TMessage()
		{
		}

		public TMessage(uint AMsg, int AWParam, nint ALParam)
		{
			Msg = AMsg;
			WParam = AWParam;
			LParam = ALParam;
		}
	}

	// A view of a TMessage: its properties and accessors read and write the message it wraps.
	[TUnitName("Borland.Vcl.Messages")]
	public class TMessageCracker
	{
		readonly TMessage FMessage;

		public TMessageCracker()
			: this(new TMessage())
		{
		}

		public TMessageCracker(TMessage Message)
		{
			FMessage = Message;
		}

		public TMessage OriginalMessage { get { return FMessage; } }
		public int WParam { get { return FMessage.WParam; } set { FMessage.WParam = value; } }
		public nint LParam { get { return FMessage.LParam; } set { FMessage.LParam = value; } }
		public ushort WParamLo { get { return Lo(WParam); } set { WParam = WithLo(WParam, value); } }

		// Words are those of the low 32 bits; true goes as Win32 TRUE (1).
		static ushort Lo(int Value) { return (ushort)Value; }
		static ushort Hi(int Value) { return (ushort)(Value >> 16); }
		static int WithLo(int Value, ushort Lo) { return (int)(((uint)Value & 0xFFFF0000) | Lo); }
		static int WithHi(int Value, ushort Hi) { return (int)(((uint)Value & 0xFFFF) | ((uint)Hi << 16)); }

		protected internal int GetWParam() { return WParam; }
		protected internal void SetWParam(int Value) { WParam = Value; }
		protected internal LongBool GetWParamBool() { return WParam != 0; }
		protected internal void SetWParamBool(LongBool Value) { WParam = Value ? 1 : 0; }
		protected internal ushort GetWParamLo() { return Lo(WParam); }
		protected internal void SetWParamLo(ushort Value) { WParam = WithLo(WParam, Value); }
		protected internal ushort GetWParamHi() { return Hi(WParam); }
		protected internal void SetWParamHi(ushort Value) { WParam = WithHi(WParam, Value); }
		[return: HWND] protected internal uint GetWParamHWND() { return (uint)WParam; }
		protected internal void SetWParamHWND([HWND] uint Value) { WParam = (int)Value; }
		[return: HMENU] protected internal uint GetWParamHMENU() { return (uint)WParam; }
		protected internal void SetWParamHMENU([HMENU] uint Value) { WParam = (int)Value; }
		[return: HDC] protected internal uint GetWParamHDC() { return (uint)WParam; }
		protected internal void SetWParamHDC([HDC] uint Value) { WParam = (int)Value; }
		[return: HRGN] protected internal uint GetWParamHRGN() { return (uint)WParam; }
		protected internal void SetWParamHRGN([HRGN] uint Value) { WParam = (int)Value; }
		[return: HFONT] protected internal uint GetWParamHFONT() { return (uint)WParam; }
		protected internal void SetWParamHFONT([HFONT] uint Value) { WParam = (int)Value; }
		protected internal int GetWParamHandle() { return WParam; }
		protected internal void SetWParamHandle(int Value) { WParam = Value; }

		protected internal int GetLParam() { return (int)LParam; }
		protected internal void SetLParam(int Value) { LParam = Value; }
		protected internal ushort GetLParamLo() { return Lo((int)LParam); }
		protected internal void SetLParamLo(ushort Value) { LParam = WithLo((int)LParam, Value); }
		protected internal ushort GetLParamHi() { return Hi((int)LParam); }
		protected internal void SetLParamHi(ushort Value) { LParam = WithHi((int)LParam, Value); }
		protected internal short GetLParamLoSmall() { return (short)GetLParamLo(); }
		protected internal void SetLParamLoSmall(short Value) { SetLParamLo((ushort)Value); }
		protected internal short GetLParamHiSmall() { return (short)GetLParamHi(); }
		protected internal void SetLParamHiSmall(short Value) { SetLParamHi((ushort)Value); }
		protected internal WordBool GetLParamLoWordBool() { return GetLParamLo() != 0; }
		protected internal void SetLParamLoWordBool(WordBool Value) { SetLParamLo((ushort)(Value ? 1 : 0)); }
		protected internal WordBool GetLParamHiWordBool() { return GetLParamHi() != 0; }
		protected internal void SetLParamHiWordBool(WordBool Value) { SetLParamHi((ushort)(Value ? 1 : 0)); }
		[return: HWND] protected internal uint GetLParamHWND() { return (uint)LParam; }
		protected internal void SetLParamHWND([HWND] uint Value) { LParam = (nint)Value; }
		[return: HMENU] protected internal uint GetLParamHMENU() { return (uint)LParam; }
		protected internal void SetLParamHMENU([HMENU] uint Value) { LParam = (nint)Value; }
		[return: HICON] protected internal uint GetLParamHICON() { return (uint)LParam; }
		protected internal void SetLParamHICON([HICON] uint Value) { LParam = (nint)Value; }
		protected internal int GetLParamHandle() { return (int)LParam; }
		protected internal void SetLParamHandle(int Value) { LParam = Value; }

		// The zero-terminated text that LParam points at; setting it places a copy of the
		// text in unmanaged memory, as a window procedure expects (never freed here: the
		// message may outlive this view).
		protected internal string GetLParamLPSTR() { return LParam == 0 ? null : Marshal.PtrToStringAuto((IntPtr)LParam); }
		protected internal void SetLParamLPSTR(string Value) { LParam = Value == null ? 0 : (nint)Marshal.StringToHGlobalAuto(Value); }
	}

	// The record of a message whose parameters mean nothing: the base of the others.
	[TUnitName("Borland.Vcl.Messages")]
	public class TWMNoParams : TMessageCracker
	{
		static TWMNoParams()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}

		public TWMNoParams()
			: base()
		{
		}

		public TWMNoParams(TMessage Message)
			: base(Message)
		{
		}

		// Creates a record of the class it stands for (a subclass's factory included) over a message.
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class NoParamsClass : ClassReference
		{
			public static TWMNoParams.NoParamsClass Instance;

			public NoParamsClass()
			{
				FInstanceTypeHandle = typeof(TWMNoParams).TypeHandle;
			}

			static NoParamsClass()
			{
				Instance = new TWMNoParams.NoParamsClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMNoParams).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return base.CreateInstance();
			}

			public virtual object CreateInstance(TMessage Message)
			{
				return base.CreateInstance(Message);
			}
		}
	}
}
