/*
 * Wraps one window message in which WParam is read as a handle named IDCtl and LParam points to a
 * tagMEASUREITEMSTRUCT in unmanaged memory. The struct is copied out on each read and written back
 * in place on each assignment, so callers edit a copy and then assign it. The nested class info
 * keeps a shared instance, creates wrappers with or without a TMessage, and chains to the
 * TWMNoParams class info.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMMeasureItem: TWMNoParams
	{
		protected internal tagMEASUREITEMSTRUCT GetMeasureItemStruct()
		{
			tagMEASUREITEMSTRUCT Result;
            // PtrToStructure returns a new managed copy of the memory LParam points to; changes to
            // that copy reach the message only through SetMeasureItemStruct.
            Result = (tagMEASUREITEMSTRUCT)Marshal.PtrToStructure((IntPtr)LParam, typeof( tagMEASUREITEMSTRUCT));
			return Result;
		}
		
		protected internal void SetMeasureItemStruct(tagMEASUREITEMSTRUCT Value)
		{
            // Overwrites the struct at the wrapped message's LParam in place. With fDeleteOld set
            // to false, nothing the old contents referenced is freed first.
            Marshal.StructureToPtr(Value, (IntPtr)OriginalMessage.LParam, false);
		}
		
		#region Property Browsable(False)
		[Browsable(false)]
		[HWND()]
		public System.UInt32 IDCtl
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
		}    // property IDCtl
        #endregion Property Browsable(False)
		
		#region Property MeasureItemStruct
        /// <summary>
        /// Each read returns a fresh copy, so setting a field on MeasureItemStruct directly changes
        /// only a temporary; read it, change the fields, then assign the whole struct back.
        /// </summary>
        [Browsable(false)] public tagMEASUREITEMSTRUCT MeasureItemStruct
		{
			get
			{
				tagMEASUREITEMSTRUCT Result;
				Result = this.GetMeasureItemStruct();
				return Result;
			}
			set
			{
				this.SetMeasureItemStruct(value);
			}
		}    // property MeasureItemStruct
        #endregion Property MeasureItemStruct
		
		public TWMMeasureItem():
			base()
		{
		}
		
		public TWMMeasureItem(TMessage Message):
			base(Message)
		{
		}
		
		static TWMMeasureItem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMeasureItem.MeasureItemClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MeasureItemClassInfo: TWMNoParams.NoParamsClass
		{
			public static MeasureItemClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMeasureItem();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMeasureItem(Message);
				return Result;
			}
			
			static MeasureItemClassInfo()
			{
				// Creates the shared class info, then runs TWMMeasureItem's static constructor so
				// the Messages unit is initialized.
				Instance = new TWMMeasureItem.MeasureItemClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMeasureItem).TypeHandle);
			}
			
            public MeasureItemClassInfo():
                    base()
            {
                FInstanceTypeHandle = typeof(TWMMeasureItem).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MeasureItemClassInfo
		#endregion Class TWMMeasureItem.MeasureItemClassInfo
    }    // class TWMMeasureItem
}  // namespace Borland.Vcl
