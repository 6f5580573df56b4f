/*
 * Exposes two parts of a message: WParam as the int Source and LParam as the window handle Idle,
 * each forwarded to the base accessors. The nested factory produces these wrappers and links to
 * the no-params factory as parent.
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
	public class TWMEnterIdle : TWMNoParams
	{
		[Browsable(false)]
		public int Source { get { int Result = default(int); Result = this.GetWParam(); return Result; } [param: In] set { this.SetWParam(value); } }
		
		[Browsable(false)]
		[HWND]
		public uint Idle { [return: HWND] get { uint Result = default(uint); Result = this.GetLParamHWND(); return Result; } [param: In] [param: HWND] set { this.SetLParamHWND(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMEnterIdle()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMEnterIdle()
			: base()
		{
		}
		
		public TWMEnterIdle(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class EnterIdleClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMEnterIdle.EnterIdleClass Instance;
			
			public EnterIdleClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMEnterIdle).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static EnterIdleClass()
			{
				Instance = new TWMEnterIdle.EnterIdleClass();
				// Forcing the outer type's initializer after storing Instance also brings in the
				// Messages unit, since that initializer runs it.
				RuntimeHelpers.RunClassConstructor(typeof(TWMEnterIdle).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMEnterIdle();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMEnterIdle(Message);
				return Result;
			}
		}
		
	}
	
}
