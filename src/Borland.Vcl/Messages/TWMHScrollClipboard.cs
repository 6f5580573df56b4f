/*
 * Wraps a message with three properties. Viewer is WParam read as a window handle, while
 * ScrollCode and Pos come from GetLParamLo and GetLParamHi narrowed to ushort. A factory singleton
 * builds the wrappers and links to the no-params factory.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Delphi;
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
namespace Borland.Vcl
{
	[TUnitName("Borland.Vcl.Messages")]
	public class TWMHScrollClipboard : TWMNoParams
	{
		[Browsable(false)]
		[HWND]
		public uint Viewer { [return: HWND] get { uint Result = default(uint); Result = this.GetWParamHWND(); return Result; } [param: In] [param: HWND] set { this.SetWParamHWND(value); } }
		[Browsable(false)]
		public ushort ScrollCode { get { ushort Result = default(ushort); Result = (ushort)(this.GetLParamLo()); return Result; } [param: In] set { this.SetLParamLo(value); } }
		[Browsable(false)]
		public ushort Pos { get { ushort Result = default(ushort); Result = (ushort)(this.GetLParamHi()); return Result; } [param: In] set { this.SetLParamHi(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMHScrollClipboard()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMHScrollClipboard()
			: base()
		{
		}
		
		public TWMHScrollClipboard(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class HScrollClipboardClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMHScrollClipboard.HScrollClipboardClass Instance;
			
			public HScrollClipboardClass()
				: base()
			{
				// The handle of TWMHScrollClipboard ties this factory to the type it produces.
				FInstanceTypeHandle = typeof(TWMHScrollClipboard).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static HScrollClipboardClass()
			{
				Instance = new TWMHScrollClipboard.HScrollClipboardClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMHScrollClipboard).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMHScrollClipboard();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMHScrollClipboard(Message);
				return Result;
			}
		}
		
	}
	
}
