/*
 * Presents a message's WParam as a menu handle through the Menu property, using GetWParamHMENU and
 * SetWParamHMENU. Its factory singleton creates wrappers and records TWMInitMenu's type handle,
 * with the no-params factory as parent.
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
	public class TWMInitMenu : TWMNoParams
	{
		[Browsable(false)]
		[HMENU]
		public uint Menu { [return: HMENU] get { uint Result = default(uint); Result = this.GetWParamHMENU(); return Result; } [param: In] [param: HMENU] set { this.SetWParamHMENU(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMInitMenu()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMInitMenu()
			: base()
		{
		}
		
		public TWMInitMenu(TMessage Message)
			: base(Message)
		{
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class InitMenuClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMInitMenu.InitMenuClass Instance;
			
			public InitMenuClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMInitMenu).TypeHandle;
				// The qualified name is required because, inside this class, Instance refers to
				// the field that hides the parent's.
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static InitMenuClass()
			{
				Instance = new TWMInitMenu.InitMenuClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMInitMenu).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMInitMenu();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMInitMenu(Message);
				return Result;
			}
		}
		
	}
	
}
