/*
 * Maps a message's WParam to the LongBool Enabled property through GetWParamBool and
 * SetWParamBool. A nested factory, held in a static singleton, creates the wrapper and records
 * TWMEnable's type handle, with the no-params factory as its parent.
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
	public class TWMEnable : TWMNoParams
	{
		[Browsable(false)]
		public Borland.Delphi.LongBool Enabled { get { Borland.Delphi.LongBool Result = false; Result = this.GetWParamBool(); return Result; } [param: In] set { this.SetWParamBool(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMEnable()
		{
			// Running the Messages unit's type initializer here means anything it sets up is ready
			// before a TWMEnable is first touched.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMEnable()
			: base()
		{
		}
		
		public TWMEnable(TMessage Message)
			: base(Message)
		{
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class EnableClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMEnable.EnableClass Instance;
			
			public EnableClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMEnable).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static EnableClass()
			{
				Instance = new TWMEnable.EnableClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMEnable).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMEnable();
				return Result;
			}
			
			/// <summary>
			/// Result is typed object, so callers must cast it back to TWMEnable.
			/// </summary>
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMEnable(Message);
				return Result;
			}
		}
		
	}
	
}
