/*
 * Maps a message's LParam to the tagMINMAXINFO structure it points at, copying it out with
 * PtrToStructure and back with StructureToPtr. A nested factory creates the wrappers and hangs
 * under the no-params factory.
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
	public class TWMGetMinMaxInfo : TWMNoParams
	{
		protected internal tagMINMAXINFO GetMinMaxInfo()
		{
			tagMINMAXINFO Result = default(tagMINMAXINFO);
			// The structure is read from the address in LParam, which must point at a valid
			// tagMINMAXINFO block.
			Result = (tagMINMAXINFO)(Marshal.PtrToStructure((System.IntPtr)(this.LParam), typeof(tagMINMAXINFO)));
			return Result;
		}
		
		protected internal void SetMinMaxInfo(tagMINMAXINFO Value)
		{
			// The struct is written to OriginalMessage's LParam, overwriting it in place. Passing
			// false skips freeing any old contents first.
			Marshal.StructureToPtr(Value, (System.IntPtr)(this.OriginalMessage.LParam), false);
		}
		
		[Browsable(false)]
		public tagMINMAXINFO MinMaxInfo { get { tagMINMAXINFO Result = default(tagMINMAXINFO); Result = this.GetMinMaxInfo(); return Result; } set { this.SetMinMaxInfo(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMGetMinMaxInfo()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMGetMinMaxInfo()
			: base()
		{
		}
		
		public TWMGetMinMaxInfo(TMessage Message)
			: base(Message)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class GetMinMaxInfoClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMGetMinMaxInfo.GetMinMaxInfoClass Instance;
			
			public GetMinMaxInfoClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMGetMinMaxInfo).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static GetMinMaxInfoClass()
			{
				Instance = new TWMGetMinMaxInfo.GetMinMaxInfoClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMGetMinMaxInfo).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMGetMinMaxInfo();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMGetMinMaxInfo(Message);
				return Result;
			}
		}
		
	}
	
}
