/*
 * Wraps a message whose WParam carries a handle, exposed as the int Drop property through
 * GetWParamHandle and SetWParamHandle. A factory for it is registered beneath the no-params
 * factory.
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
	public class TWMDropFiles : TWMNoParams
	{
		[Browsable(false)]
		public int Drop { get { int Result = default(int); Result = this.GetWParamHandle(); return Result; } [param: In] set { this.SetWParamHandle(value); } }
		
		// Borland.Vcl.Messages.Initialization
		static TWMDropFiles()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMDropFiles()
			: base()
		{
		}
		
		public TWMDropFiles(TMessage Message)
			: base(Message)
		{
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class DropFilesClass : TWMNoParams.NoParamsClass
		{
			
			public static TWMDropFiles.DropFilesClass Instance;
			
			public DropFilesClass()
				: base()
			{
				FInstanceTypeHandle = typeof(TWMDropFiles).TypeHandle;
				FClassParent = TWMNoParams.NoParamsClass.Instance;
			}
			
			static DropFilesClass()
			{
				// Creating the singleton here makes it available as soon as the factory type is
				// initialized, before its outer message type is.
				Instance = new TWMDropFiles.DropFilesClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDropFiles).TypeHandle);
			}
			
			/// <summary>
			/// Builds a wrapper with no message attached. The overload below wraps an existing
			/// TMessage through the base constructor.
			/// </summary>
			public virtual object CreateInstance()
			{
				object Result = default(object);
				Result = new TWMDropFiles();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result = default(object);
				Result = new TWMDropFiles(Message);
				return Result;
			}
		}
		
	}
	
}
