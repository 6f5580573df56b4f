/*
 * Wraps one window message whose whole WParam is a signed Edge value and whose LParam points to a
 * TRect in unmanaged memory. GetRect copies the rectangle out and SetRect writes it back in place,
 * so DragRect reads a copy and an assignment replaces the memory. The nested class info keeps a
 * shared instance, creates wrappers with or without a TMessage, and chains to the TWMNoParams
 * class info.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMMoving: TWMNoParams
	{
		protected internal TRect GetRect()
		{
			TRect Result;
			// PtrToStructure builds a new managed TRect from the memory at LParam, so edits to the
			// returned rectangle do not reach the message until SetRect is called.
			Result = (TRect)System.Runtime.InteropServices.Marshal.PtrToStructure((System.IntPtr)(this.LParam), typeof(TRect));
			return Result;
		}
		
		protected internal void SetRect([In] TRect Value)
		{
			// Boxes the rectangle and copies it over the memory at the wrapped message's LParam.
			// With fDeleteOld false, the old contents are overwritten without being released
			// first.
			System.Runtime.InteropServices.Marshal.StructureToPtr((object)Value, (System.IntPtr)OriginalMessage.LParam, false);
		}
		
		#region Property Browsable(False)
		[Browsable(false)]
		public System.Int32 Edge
		{
			get
			{
				System.Int32 Result;
				Result = this.GetWParam();
				return Result;
			}
			[param: In]
			set
			{
				this.SetWParam(value);
			}
		}    // property Edge
        #endregion Property Browsable(False)
		
		#region Property DragRect
        /// <summary>
        /// Each read is a fresh copy; to change the rectangle, read DragRect, edit it, and assign
        /// it back.
        /// </summary>
        [Browsable(false)] public TRect DragRect
		{
			get
			{
				TRect Result;
				Result = this.GetRect();
				return Result;
			}
			[param: In]
			set
			{
				this.SetRect(value);
			}
		}    // property DragRect
        #endregion Property DragRect
		
		public TWMMoving():
			base()
		{
		}
		
		public TWMMoving(TMessage Message):
			base(Message)
		{
		}
		
		static TWMMoving()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMoving.MovingClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MovingClassInfo: TWMNoParams.NoParamsClass
		{
			public static MovingClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMoving();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMoving(Message);
				return Result;
			}
			
			static MovingClassInfo()
			{
				// Creates the shared class info, then runs TWMMoving's static constructor so the
				// Messages unit is initialized.
				Instance = new TWMMoving.MovingClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMoving).TypeHandle);
			}
			
            public MovingClassInfo():
                    base()
            {
                FInstanceTypeHandle = typeof(TWMMoving).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MovingClassInfo
		#endregion Class TWMMoving.MovingClassInfo
    }    // class TWMMoving
}  // namespace Borland.Vcl
