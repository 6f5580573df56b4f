/*
 * Presents a message's WParam as a device-context handle through the DC property, built on
 * GetWParamHDC and SetWParamHDC. A factory singleton creates wrappers and names the no-params
 * factory as parent.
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
	public class TWMEraseBkgnd : TWMNoParams
	{
		[Browsable(false)]
		[HDC]
		public uint DC { [return: HDC] get { uint Result = default(uint); Result = this.GetWParamHDC(); return Result; } [param: In] [param: HDC] set { this.SetWParamHDC(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMEraseBkgnd()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMEraseBkgnd()
			: base()
		{
		}
		
		public TWMEraseBkgnd(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class EraseBkgndClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMEraseBkgnd.EraseBkgndClass Instance;
			
			public EraseBkgndClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMEraseBkgnd).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static EraseBkgndClass()
			{
				// Instance here is this class's own field, which hides the inherited
				// NoParamsClass.Instance.
				Instance = new TWMEraseBkgnd.EraseBkgndClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMEraseBkgnd).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMEraseBkgnd();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMEraseBkgnd(Message);
				return Result;
			}
		}
		
	}
	
}
