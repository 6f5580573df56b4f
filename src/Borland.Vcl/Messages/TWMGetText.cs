/*
 * Gives a message two properties: TextMax, backed by WParam as an int, and Text, backed by LParam
 * through the LPSTR accessors. Its nested factory builds these wrappers and lists the no-params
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
	public class TWMGetText : TWMNoParams
	{
		[Browsable(false)]
		public int TextMax { get { int Result = default(int); Result = this.GetWParam(); return Result; } [param: In] set { this.SetWParam(value); } }
		[Browsable(false)]
		public string Text { get { string Result = null; Result = this.GetLParamLPSTR(); return Result; } [param: In] set { this.SetLParamLPSTR(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMGetText()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMGetText()
			: base()
		{
		}
		
		public TWMGetText(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class GetTextClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMGetText.GetTextClass Instance;
			
			public GetTextClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMGetText).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static GetTextClass()
			{
				Instance = new TWMGetText.GetTextClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMGetText).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMGetText();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMGetText(Message);
				return Result;
			}
		}
		
	}
	
}
