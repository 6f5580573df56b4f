/*
 * Wraps one window message whose entire WParam is exposed as a signed 32-bit Tile value; LParam is
 * not mapped. The nested class info holds a single shared instance, builds the wrapper with or
 * without a received TMessage, and names the TWMNoParams class info as its parent. Static
 * constructors ensure the Messages unit is initialized first.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMMDITile: TWMNoParams
	{
		#region Property Browsable(False)
		[Browsable(false)]
		public System.Int32 Tile
		{
			get
			{
				System.Int32 Result;
				// Reads the whole WParam rather than one of its 16-bit halves, so a WParam of
				// 0x00010002 comes back as 65538.
				Result = this.GetWParam();
				return Result;
			}
			[param: In]
			set
			{
				this.SetWParam(value);
			}
		}    // property Tile
        #endregion Property Browsable(False)
		
		public TWMMDITile():
			base()
		{
		}
		
		public TWMMDITile(TMessage Message):
			base(Message)
		{
		}
		
		static TWMMDITile()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMDITile.MDITileClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MDITileClassInfo: TWMNoParams.NoParamsClass
		{
			public static MDITileClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMDITile();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMDITile(Message);
				return Result;
			}
			
			static MDITileClassInfo()
			{
				// The shared instance is set before TWMMDITile's static constructor runs, which
				// then initializes the Messages unit.
				Instance = new TWMMDITile.MDITileClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMDITile).TypeHandle);
			}
			
            public MDITileClassInfo():
                    base()
            {
                // Records TWMMDITile as the produced type and the no-params class info as parent.
                FInstanceTypeHandle = typeof(TWMMDITile).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MDITileClassInfo
		#endregion Class TWMMDITile.MDITileClassInfo
    }    // class TWMMDITile
}  // namespace Borland.Vcl
