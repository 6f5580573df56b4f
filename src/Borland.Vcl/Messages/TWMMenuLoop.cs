/*
 * Reads and writes a message's WParam as the LongBool IsTrackPopup property. It offers a factory
 * that creates TWMMenuLoop objects either empty or around a TMessage, chained beneath the
 * no-params factory.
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
	public class TWMMenuLoop : TWMNoParams
	{
		[Browsable(false)]
		public Borland.Delphi.LongBool IsTrackPopup { get { Borland.Delphi.LongBool Result = false; Result = this.GetWParamBool(); return Result; } [param: In] set { this.SetWParamBool(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMMenuLoop()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMMenuLoop()
			: base()
		{
		}
		
		public TWMMenuLoop(TMessage Message)
			: base(Message)
		{
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MenuLoopClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMMenuLoop.MenuLoopClass Instance;
			
			public MenuLoopClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMMenuLoop).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static MenuLoopClass()
			{
				// Instance is assigned once, when the runtime first initializes MenuLoopClass.
				Instance = new TWMMenuLoop.MenuLoopClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMenuLoop).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMMenuLoop();
				return Result;
			}
			
			/// <summary>
			/// Result is typed object, so a caller expecting TWMMenuLoop must cast it.
			/// </summary>
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMMenuLoop(Message);
				return Result;
			}
		}
		
	}
	
}
