/*
 * Exposes a message's WParam as the window handle Focus and its LParam as the int InitParam, both
 * delegating to base accessors. The nested factory builds these wrappers and names the no-params
 * factory as its parent.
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
	public class TWMInitDialog : TWMNoParams
	{
		[Browsable(false)]
		[HWND]
		public uint Focus { [return: HWND] get { uint Result = default(uint); Result = this.GetWParamHWND(); return Result; } [param: In] [param: HWND] set { this.SetWParamHWND(value); } }
		[Browsable(false)]
		public int InitParam { get { int Result = default(int); Result = this.GetLParam(); return Result; } [param: In] set { this.SetLParam(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMInitDialog()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMInitDialog()
			: base()
		{
		}
		
		public TWMInitDialog(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class InitDialogClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMInitDialog.InitDialogClass Instance;
			
			public InitDialogClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMInitDialog).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static InitDialogClass()
			{
				Instance = new TWMInitDialog.InitDialogClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMInitDialog).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMInitDialog();
				return Result;
			}
			
			/// <summary>
			/// Passes the message to the TWMNoParams constructor, which is where the wrapper is
			/// bound to it.
			/// </summary>
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMInitDialog(Message);
				return Result;
			}
		}
		
	}
	
}
