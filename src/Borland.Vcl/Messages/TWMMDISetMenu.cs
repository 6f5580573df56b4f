/*
 * Wraps one window message that carries two menu handles, one in WParam as MenuFrame and one in
 * LParam as MenuWindow, both read and written through the base class's HMENU accessors. The
 * wrapper keeps no fields of its own. The nested class info keeps a shared instance, creates
 * wrappers with or without a TMessage, and chains to the TWMNoParams class info.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMMDISetMenu: TWMNoParams
	{
		#region Property Browsable(False)
		[Browsable(false)]
		[HMENU()]
		public System.UInt32 MenuFrame
		{
			[return: HMENU()]
			get
			{
				System.UInt32 Result;
				// WParam through the HMENU accessor; the setter writes to the same word, so
				// MenuFrame and MenuWindow never overlap.
				Result = this.GetWParamHMENU();
				return Result;
			}
			[param: In]
			[param: HMENU()]
			set
			{
				this.SetWParamHMENU(value);
			}
		}    // property MenuFrame
        #endregion Property Browsable(False)
		
		#region Property Browsable(False)
		[Browsable(false)]
		[HMENU()]
		public System.UInt32 MenuWindow
		{
			[return: HMENU()]
			get
			{
				System.UInt32 Result;
				// LParam holds the second menu handle, so assigning MenuWindow leaves MenuFrame
				// unchanged.
				Result = this.GetLParamHMENU();
				return Result;
			}
			[param: In]
			[param: HMENU()]
			set
			{
				this.SetLParamHMENU(value);
			}
		}    // property MenuWindow
        #endregion Property Browsable(False)
		
		public TWMMDISetMenu():
			base()
		{
		}
		
		public TWMMDISetMenu(TMessage Message):
			base(Message)
		{
		}
		
		static TWMMDISetMenu()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMDISetMenu.MDISetMenuClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MDISetMenuClassInfo: TWMNoParams.NoParamsClass
		{
			public static MDISetMenuClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMDISetMenu();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMDISetMenu(Message);
				return Result;
			}
			
			static MDISetMenuClassInfo()
			{
				// Creates the shared class-info object and then forces TWMMDISetMenu's static
				// constructor, which in turn brings up the Messages unit.
				Instance = new TWMMDISetMenu.MDISetMenuClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMDISetMenu).TypeHandle);
			}
			
            public MDISetMenuClassInfo():
                    base()
            {
                // Links this class info to the type it creates and to the no-params parent class
                // info.
                FInstanceTypeHandle = typeof(TWMMDISetMenu).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MDISetMenuClassInfo
		#endregion Class TWMMDISetMenu.MDISetMenuClassInfo
    }    // class TWMMDISetMenu
}  // namespace Borland.Vcl
