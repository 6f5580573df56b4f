/*
 * Wraps one window message in which WParam is exposed as a window handle named TopLevel and LParam
 * is split into two 16-bit fields, HitTestCode in the low word and MouseMsg in the high word.
 * Every property forwards to the base class's accessors, so the wrapper holds no separate copies.
 * The nested class info keeps a shared instance, builds wrappers with or without a TMessage, and
 * chains to the TWMNoParams class info.
 */
namespace Borland.Vcl
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Vcl.Units;

	[TUnitName("Borland.Vcl.Messages")] public class TWMMouseActivate: TWMNoParams
	{
		#region Property Browsable(False)
		[Browsable(false)]
		[HWND()]
		public System.UInt32 TopLevel
		{
			[return: HWND()]
			get
			{
				System.UInt32 Result;
				Result = this.GetWParamHWND();
				return Result;
			}
			[param: In]
			[param: HWND()]
			set
			{
				this.SetWParamHWND(value);
			}
		}    // property TopLevel
        #endregion Property Browsable(False)
		
		#region Property Browsable(False)
		[Browsable(false)]
		public System.UInt16 HitTestCode
		{
			get
			{
				System.UInt16 Result;
				// For LParam 0x00030002, HitTestCode reads 2 and MouseMsg reads 3; each property
				// is written through its own half-word setter.
				Result = this.GetLParamLo();
				return Result;
			}
			[param: In]
			set
			{
				this.SetLParamLo(value);
			}
		}    // property HitTestCode
        #endregion Property Browsable(False)
		
		#region Property Browsable(False)
		[Browsable(false)]
		public System.UInt16 MouseMsg
		{
			get
			{
				System.UInt16 Result;
				// The high word of LParam, read unsigned through the base high-word accessor.
				Result = this.GetLParamHi();
				return Result;
			}
			[param: In]
			set
			{
				this.SetLParamHi(value);
			}
		}    // property MouseMsg
        #endregion Property Browsable(False)
		
		public TWMMouseActivate():
			base()
		{
		}
		
		public TWMMouseActivate(TMessage Message):
			base(Message)
		{
		}
		
		static TWMMouseActivate()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMouseActivate.MouseActivateClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MouseActivateClassInfo: TWMNoParams.NoParamsClass
		{
			public static MouseActivateClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMouseActivate();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMouseActivate(Message);
				return Result;
			}
			
			static MouseActivateClassInfo()
			{
				// Creates the shared class info before forcing TWMMouseActivate's static
				// constructor, which initializes the Messages unit in turn.
				Instance = new TWMMouseActivate.MouseActivateClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMouseActivate).TypeHandle);
			}
			
            public MouseActivateClassInfo():
                    base()
            {
                // Links to TWMMouseActivate as the produced type and to the no-params parent class
                // info.
                FInstanceTypeHandle = typeof(TWMMouseActivate).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MouseActivateClassInfo
		#endregion Class TWMMouseActivate.MouseActivateClassInfo
    }    // class TWMMouseActivate
}  // namespace Borland.Vcl
