/*
 * Reads and writes a message's WParam as the LongBool BigIcon property. A factory, held in a
 * static singleton, builds TWMGetIcon objects and chains to the no-params factory.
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
	public class TWMGetIcon : TWMNoParams
	{
		[Browsable(false)]
		public Borland.Delphi.LongBool BigIcon { get { Borland.Delphi.LongBool Result = false; Result = this.GetWParamBool(); return Result; } [param: In] set { this.SetWParamBool(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMGetIcon()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMGetIcon()
			: base()
		{
		}
		
		public TWMGetIcon(TMessage Message)
			: base(Message)
		{
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class GetIconClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMGetIcon.GetIconClass Instance;
			
			public GetIconClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMGetIcon).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static GetIconClass()
			{
				Instance = new TWMGetIcon.GetIconClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMGetIcon).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				// Each call returns a new, unattached wrapper. Use the TMessage overload to wrap a
				// received message.
				Result = new TWMGetIcon();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMGetIcon(Message);
				return Result;
			}
		}
		
	}
	
}
