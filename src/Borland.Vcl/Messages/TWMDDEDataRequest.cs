/*
 * Wraps a message so that the values from GetLParamLo and GetLParamHi appear as the ushort
 * properties Format and Item. A nested factory singleton builds these wrappers and links to the
 * DDE message factory as its parent.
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
	public class TWMDDEDataRequest : TWMDDEMessage
	{
		[Browsable(false)]
		public ushort Format { get { ushort Result = default(ushort); Result = (ushort)(this.GetLParamLo()); return Result; } [param: In] set { this.SetLParamLo(value); } }
		[Browsable(false)]
		public ushort Item { get { ushort Result = default(ushort); Result = (ushort)(this.GetLParamHi()); return Result; } [param: In] set { this.SetLParamHi(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMDDEDataRequest()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMDDEDataRequest()
			: base()
		{
		}
		
		public TWMDDEDataRequest(TMessage Message)
			: base(Message)
		{
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class DataRequestClass : TWMDDEMessage.DDEMessageFactory
		{
			
			/// <summary>
			/// Within this class the name Instance resolves to the inherited DDEMessageFactory
			/// field, so this type's own singleton is kept under Instance5.
			/// </summary>
			public static TWMDDEDataRequest.DataRequestClass Instance5;
			
			public DataRequestClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMDDEDataRequest).TypeHandle;
				FClassParent = TWMDDEMessage.DDEMessageFactory.Instance;
			}
			
			static DataRequestClass()
			{
				Instance5 = new TWMDDEDataRequest.DataRequestClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDDEDataRequest).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMDDEDataRequest();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMDDEDataRequest(Message);
				return Result;
			}
		}
		
	}
	
}
