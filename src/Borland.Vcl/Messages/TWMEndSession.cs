/*
 * Wraps a message whose WParam is read and written as a LongBool through the EndSession property.
 * A factory singleton creates instances and chains to the no-params factory.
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
	public class TWMEndSession : TWMNoParams
	{
		[Browsable(false)]
		public Borland.Delphi.LongBool EndSession { get { Borland.Delphi.LongBool Result = false; Result = this.GetWParamBool(); return Result; } [param: In] set { this.SetWParamBool(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMEndSession()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMEndSession()
			: base()
		{
		}
		
		public TWMEndSession(TMessage Message)
			: base(Message)
		{
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class EndSessionClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMEndSession.EndSessionClass Instance;
			
			public EndSessionClass()
				: base()
			{
				// Records which wrapper type this factory produces. CreateInstance itself
				// constructs TWMEndSession directly rather than from this handle.
				FInstanceTypeHandle = typeof(TWMEndSession).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static EndSessionClass()
			{
				Instance = new TWMEndSession.EndSessionClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMEndSession).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMEndSession();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMEndSession(Message);
				return Result;
			}
		}
		
	}
	
}
