/*
 * Wraps one window message and exposes its WParam as a window handle named Child through the base
 * class's HWND accessors. The wrapper keeps no state beyond the TMessage given to the base class.
 * The nested MDINextClassInfo keeps one shared instance, creates wrappers with or without a
 * message, and links to the TWMNoParams class info as its parent.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMMDINext: TWMNoParams
	{
		#region Property Browsable(False)
		[Browsable(false)]
		[HWND()]
		public System.UInt32 Child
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
		}    // property Child
        #endregion Property Browsable(False)
		
		public TWMMDINext():
			base()
		{
		}
		
		public TWMMDINext(TMessage Message):
			base(Message)
		{
		}
		
		/// <summary>
		/// Forces the Messages unit's static initialization before this wrapper is used; after the
		/// first call, later calls do nothing.
		/// </summary>
		static TWMMDINext()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMDINext.MDINextClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MDINextClassInfo: TWMNoParams.NoParamsClass
		{
			public static MDINextClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMDINext();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMDINext(Message);
				return Result;
			}
			
			/// <summary>
			/// Creates the shared instance first, then runs TWMMDINext's static constructor, which
			/// initializes the Messages unit in turn.
			/// </summary>
			static MDINextClassInfo()
			{
				Instance = new TWMMDINext.MDINextClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMDINext).TypeHandle);
			}
			
            public MDINextClassInfo():
                    base()
            {
                // Points this class info at TWMMDINext as the type it produces, and at the
                // no-params class info as its parent in the chain.
                FInstanceTypeHandle = typeof(TWMMDINext).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MDINextClassInfo
		#endregion Class TWMMDINext.MDINextClassInfo
    }    // class TWMMDINext
}  // namespace Borland.Vcl
