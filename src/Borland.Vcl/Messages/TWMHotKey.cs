/*
 * Maps a message's WParam to the int HotKey property through GetWParam and SetWParam. A factory
 * singleton creates TWMHotKey objects under the no-params factory.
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
	public class TWMHotKey : TWMNoParams
	{
		[Browsable(false)]
		public int HotKey { get { int Result = default(int); Result = this.GetWParam(); return Result; } [param: In] set { this.SetWParam(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMHotKey()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMHotKey()
			: base()
		{
		}
		
		public TWMHotKey(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class HotKeyClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMHotKey.HotKeyClass Instance;
			
			public HotKeyClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMHotKey).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static HotKeyClass()
			{
				Instance = new TWMHotKey.HotKeyClass();
				// If the outer type's initializer throws, RunClassConstructor raises the error
				// here, so this factory's own initialization fails as well.
				RuntimeHelpers.RunClassConstructor(typeof(TWMHotKey).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMHotKey();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMHotKey(Message);
				return Result;
			}
		}
		
	}
	
}
