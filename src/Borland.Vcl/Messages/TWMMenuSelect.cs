/*
 * Wraps one window message whose WParam is split into two 16-bit fields, with IDItem in the low
 * word and MenuFlag in the high word, and whose LParam is exposed as a menu handle. All three
 * properties forward to the base class's word and handle accessors, so the wrapper holds nothing
 * of its own. The nested class info keeps a shared instance, creates wrappers with or without a
 * TMessage, and chains to the TWMNoParams class info.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMMenuSelect: TWMNoParams
	{
		#region Property Browsable(False)
		[Browsable(false)]
		public System.UInt16 IDItem
		{
			get
			{
				System.UInt16 Result;
				// IDItem and MenuFlag share one WParam: for WParam 0x00100005, IDItem reads 5 and
				// MenuFlag reads 0x0010.
				Result = this.GetWParamLo();
				return Result;
			}
			[param: In]
			set
			{
				this.SetWParamLo(value);
			}
		}    // property IDItem
        #endregion Property Browsable(False)
		
		#region Property Browsable(False)
		[Browsable(false)]
		public System.UInt16 MenuFlag
		{
			get
			{
				System.UInt16 Result;
				Result = this.GetWParamHi();
				return Result;
			}
			[param: In]
			set
			{
				this.SetWParamHi(value);
			}
		}    // property MenuFlag
        #endregion Property Browsable(False)
		
		#region Property Browsable(False)
		[Browsable(false)]
		[HMENU()]
		public System.UInt32 Menu
		{
			[return: HMENU()]
			get
			{
				System.UInt32 Result;
				// Unlike the two WParam halves, Menu uses all of LParam as one handle.
				Result = this.GetLParamHMENU();
				return Result;
			}
			[param: In]
			[param: HMENU()]
			set
			{
				this.SetLParamHMENU(value);
			}
		}    // property Menu
        #endregion Property Browsable(False)
		
		public TWMMenuSelect():
			base()
		{
		}
		
		public TWMMenuSelect(TMessage Message):
			base(Message)
		{
		}
		
		static TWMMenuSelect()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMenuSelect.MenuSelectClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MenuSelectClassInfo: TWMNoParams.NoParamsClass
		{
			public static MenuSelectClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMenuSelect();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMenuSelect(Message);
				return Result;
			}
			
			static MenuSelectClassInfo()
			{
				// Sets up the shared class info, then runs TWMMenuSelect's static constructor so
				// the Messages unit is initialized.
				Instance = new TWMMenuSelect.MenuSelectClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMenuSelect).TypeHandle);
			}
			
            public MenuSelectClassInfo():
                    base()
            {
                // Records TWMMenuSelect as the type this class info creates and the no-params
                // class info as its parent.
                FInstanceTypeHandle = typeof(TWMMenuSelect).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MenuSelectClassInfo
		#endregion Class TWMMenuSelect.MenuSelectClassInfo
    }    // class TWMMenuSelect
}  // namespace Borland.Vcl
