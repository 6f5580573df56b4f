/*
 * Wraps one window message whose WParam is exposed as a 32-bit LongBool named Active, with LParam
 * left unmapped. The nested class info keeps a shared instance, builds the wrapper with or without
 * a received TMessage, and names the TWMNoParams class info as its parent. Static constructors
 * bring up the Messages unit before either type is used.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMNCActivate: TWMNoParams
	{
		#region Property Browsable(False)
		[Browsable(false)]
		public LongBool Active
		{
			get
			{
				LongBool Result;
				// LongBool is the 32-bit Delphi boolean, so any nonzero WParam, such as 2 or
				// 0xFFFFFFFF, reads as true.
				Result = this.GetWParamBool();
				return Result;
			}
			[param: In]
			set
			{
				this.SetWParamBool(value);
			}
		}    // property Active
        #endregion Property Browsable(False)
		
        public TWMNCActivate()
            : base()
        {
        }

		public TWMNCActivate(TMessage Message):
			base(Message)
		{
		}
		
		static TWMNCActivate()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMNCActivate.NCActivateClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class NCActivateClassInfo: TWMNoParams.NoParamsClass
		{
			public static NCActivateClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMNCActivate();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMNCActivate(Message);
				return Result;
			}
			
			static NCActivateClassInfo()
			{
				// The shared instance is assigned before TWMNCActivate's static constructor is
				// forced, which then initializes the Messages unit.
				Instance = new TWMNCActivate.NCActivateClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMNCActivate).TypeHandle);
			}

            public NCActivateClassInfo():
                    base()
            {
                // Ties this class info to TWMNCActivate and to the no-params class info above it.
                FInstanceTypeHandle = typeof(TWMNCActivate).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class NCActivateClassInfo
		#endregion Class TWMNCActivate.NCActivateClassInfo
    }    // class TWMNCActivate
}  // namespace Borland.Vcl
