/*
 * Wraps one window message whose WParam is exposed as a window handle named IDChild through the
 * base HWND accessors, with LParam left unmapped. The nested class info keeps a single shared
 * instance and builds the wrapper either empty or around a received TMessage. Static constructors
 * make the Messages unit initialize before either type is used.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMMDIRestore: TWMNoParams
	{
		#region Property Browsable(False)
		[Browsable(false)]
		[HWND()]
		public System.UInt32 IDChild
		{
			[return: HWND()]
			get
			{
				System.UInt32 Result;
				// IDChild is typed as a handle even though its name reads like an identifier; it
				// comes from the same HWND accessor used by the other MDI wrappers.
				Result = this.GetWParamHWND();
				return Result;
			}
			[param: In]
			[param: HWND()]
			set
			{
				this.SetWParamHWND(value);
			}
		}    // property IDChild
        #endregion Property Browsable(False)
		
		public TWMMDIRestore():
			base()
		{
		}
		
		public TWMMDIRestore(TMessage Message):
			base(Message)
		{
		}
		
		static TWMMDIRestore()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMDIRestore.MDIRestoreClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MDIRestoreClassInfo: TWMNoParams.NoParamsClass
		{
			public static MDIRestoreClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMDIRestore();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMDIRestore(Message);
				return Result;
			}
			
			static MDIRestoreClassInfo()
			{
				// The instance is assigned before TWMMDIRestore's static constructor is forced, so
				// the Messages unit is initialized once this class info is reachable.
				Instance = new TWMMDIRestore.MDIRestoreClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMDIRestore).TypeHandle);
			}
			
            public MDIRestoreClassInfo():
                    base()
            {
                // Ties the class info to TWMMDIRestore and to the no-params class info above it.
                FInstanceTypeHandle = typeof(TWMMDIRestore).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MDIRestoreClassInfo
		#endregion Class TWMMDIRestore.MDIRestoreClassInfo
    }    // class TWMMDIRestore
}  // namespace Borland.Vcl
