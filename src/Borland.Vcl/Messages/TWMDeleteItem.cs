/*
 * Exposes a message's WParam as a window handle and the structure its LParam points to as a
 * tagDELETEITEMSTRUCT value. The marshaller copies that structure between managed and unmanaged
 * memory. A nested factory creates these wrappers and chains to the no-params factory.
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
	public class TWMDeleteItem : TWMNoParams
	{
		protected internal tagDELETEITEMSTRUCT GetDeleteItemStruct()
		{
			tagDELETEITEMSTRUCT Result = default(tagDELETEITEMSTRUCT);
			// PtrToStructure builds a fresh managed copy on each call, and LParam must address a
			// valid tagDELETEITEMSTRUCT block.
			Result = (tagDELETEITEMSTRUCT)(Marshal.PtrToStructure((System.IntPtr)(this.LParam), typeof(tagDELETEITEMSTRUCT)));
			return Result;
		}
		
		protected internal void SetDeleteItemStruct(tagDELETEITEMSTRUCT Value)
		{
			// Overwrites the block in place, so it must already be allocated and large enough.
			// Passing false means its old contents are not released first.
			Marshal.StructureToPtr(Value, (System.IntPtr)(this.OriginalMessage.LParam), false);
		}
		
		[Browsable(false)]
		[HWND]
		public uint Ctl { [return: HWND] get { uint Result = default(uint); Result = this.GetWParamHWND(); return Result; } [param: In] [param: HWND] set { this.SetWParamHWND(value); } }
		[Browsable(false)]
		public tagDELETEITEMSTRUCT DeleteItemStruct { get { tagDELETEITEMSTRUCT Result = default(tagDELETEITEMSTRUCT); Result = this.GetDeleteItemStruct(); return Result; } set { this.SetDeleteItemStruct(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMDeleteItem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMDeleteItem()
			: base()
		{
		}
		
		public TWMDeleteItem(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class DeleteItemClass : TWMNoParams.NoParamsClass
		{
			
			/// <summary>
			/// Hides the inherited NoParamsClass.Instance, which is why the constructor reaches the
			/// parent by its qualified name.
			/// </summary>
			public static TWMDeleteItem.DeleteItemClass Instance;
			
			public DeleteItemClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMDeleteItem).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static DeleteItemClass()
			{
				Instance = new TWMDeleteItem.DeleteItemClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDeleteItem).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMDeleteItem();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMDeleteItem(Message);
				return Result;
			}
		}
		
	}
	
}
