/*
 * Presents a message's LParam as a string through GetLParamLPSTR, read and written by the Device
 * property. It comes with a factory that builds the wrapper either empty or around an existing
 * TMessage.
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
	public class TWMDevModeChange : TWMNoParams
	{
		[Browsable(false)]
		public string Device { get { string Result = null; Result = this.GetLParamLPSTR(); return Result; } [param: In] set { this.SetLParamLPSTR(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMDevModeChange()
		{
			// Forces the type initializer of Borland.Vcl.Units.Messages to run, if it has not yet,
			// before any member of this class is used.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMDevModeChange()
			: base()
		{
		}
		
		public TWMDevModeChange(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class DevModeChangeClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMDevModeChange.DevModeChangeClass Instance;
			
			public DevModeChangeClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMDevModeChange).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static DevModeChangeClass()
			{
				Instance = new TWMDevModeChange.DevModeChangeClass();
				// The singleton is stored before the outer message type is initialized, so code
				// run by that initializer can already read Instance.
				RuntimeHelpers.RunClassConstructor(typeof(TWMDevModeChange).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMDevModeChange();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMDevModeChange(Message);
				return Result;
			}
		}
		
	}
	
}
