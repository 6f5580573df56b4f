/*
 * Gives typed access to a message whose WParam holds a control's window handle and whose LParam
 * points to a tagDRAWITEMSTRUCT. Structure access goes through Marshal, so each get copies
 * unmanaged memory into a new value and each set copies a value back.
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
	public class TWMDrawItem : TWMNoParams
	{
		protected internal tagDRAWITEMSTRUCT GetDrawItemStruct()
		{
			tagDRAWITEMSTRUCT Result = default(tagDRAWITEMSTRUCT);
			// Each call re-reads the memory, so two reads can differ if the block changed between
			// them.
			Result = (tagDRAWITEMSTRUCT)(Marshal.PtrToStructure((System.IntPtr)(this.LParam), typeof(tagDRAWITEMSTRUCT)));
			return Result;
		}
		
		protected internal void SetDrawItemStruct(tagDRAWITEMSTRUCT Value)
		{
			// Writes through OriginalMessage's LParam. The target must be a block at least the
			// size of tagDRAWITEMSTRUCT.
			Marshal.StructureToPtr(Value, (System.IntPtr)(this.OriginalMessage.LParam), false);
		}
		
		[Browsable(false)]
		[HWND]
		public uint Ctl { [return: HWND] get { uint Result = default(uint); Result = this.GetWParamHWND(); return Result; } [param: In] [param: HWND] set { this.SetWParamHWND(value); } }
		[Browsable(false)]
		public tagDRAWITEMSTRUCT DrawItemStruct { get { tagDRAWITEMSTRUCT Result = default(tagDRAWITEMSTRUCT); Result = this.GetDrawItemStruct(); return Result; } set { this.SetDrawItemStruct(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMDrawItem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMDrawItem()
			: base()
		{
		}
		
		public TWMDrawItem(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class DrawItemClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMDrawItem.DrawItemClass Instance;
			
			public DrawItemClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMDrawItem).TypeHandle;
				// Reading the parent factory's static Instance makes the runtime run that type's
				// initializer first, if it has not already run.
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static DrawItemClass()
			{
				Instance = new TWMDrawItem.DrawItemClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDrawItem).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMDrawItem();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMDrawItem(Message);
				return Result;
			}
		}
		
	}
	
}
