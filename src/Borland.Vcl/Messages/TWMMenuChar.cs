/*
 * Wraps one window message whose WParam is split into a character in the low word and a 16-bit
 * MenuFlag in the high word, with LParam exposed as a menu handle. GetChar and SetChar convert
 * between the low word and a UTF-16 char. The nested class info keeps a shared instance, builds
 * wrappers with or without a TMessage, and chains to the TWMNoParams class info.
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

	[TUnitName("Borland.Vcl.Messages")] public class TWMMenuChar: TWMNoParams
	{
		protected internal char GetChar()
		{
			char Result;
			// The low 16 bits of WParam are taken as a single UTF-16 code unit; for example, a low
			// word of 0x0041 yields 'A'. Characters outside the Basic Multilingual Plane cannot be
			// represented.
			Result = (char)WParamLo;
			return Result;
		}
		
		protected internal void SetChar([In] char Value)
		{
			// Stores the char's 16-bit code into the low word only; MenuFlag in the high word is
			// set separately.
			WParamLo = (ushort)Value;
		}
		
		#region Property Browsable(False)
		[Browsable(false)]
		public char User
		{
			get
			{
				char Result;
				Result = this.GetChar();
				return Result;
			}
			[param: In]
			set
			{
				this.SetChar(value);
			}
		}    // property User
        #endregion Property Browsable(False)
		
		#region Property Browsable(False)
		[Browsable(false)]
		public System.UInt16 MenuFlag
		{
			get
			{
				System.UInt16 Result;
				// MenuFlag is the high word of WParam, so with WParam 0x00100041 it is 0x0010
				// while User is 'A'.
				Result = this.GetWParamHi();
				return Result;
			}
			[param: In]
			set
			{
				this.SetWParamHi(value);
			}
		}    // property MenuFlag
        #endregion Property Browsable(False)
		
		#region Property Browsable(False)
		[Browsable(false)]
		[HMENU()]
		public System.UInt32 Menu
		{
			[return: HMENU()]
			get
			{
				System.UInt32 Result;
				Result = this.GetLParamHMENU();
				return Result;
			}
			[param: In]
			[param: HMENU()]
			set
			{
				this.SetLParamHMENU(value);
			}
		}    // property Menu
        #endregion Property Browsable(False)
		
		public TWMMenuChar():
			base()
		{
		}
		
		public TWMMenuChar(TMessage Message):
			base(Message)
		{
		}
		
		static TWMMenuChar()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		#region Class TWMMenuChar.MenuCharClassInfo
		[ComVisible(false)] [CLSCompliant(false)] public class MenuCharClassInfo: TWMNoParams.NoParamsClass
		{
			public static MenuCharClassInfo Instance;
			public virtual object CreateInstance()
			{
				object Result;
				Result = new TWMMenuChar();
				return Result;
			}
			
			public virtual object CreateInstance(TMessage Message)
			{
				object Result;
				Result = new TWMMenuChar(Message);
				return Result;
			}
			
			static MenuCharClassInfo()
			{
				// Creates the shared class-info object, then forces TWMMenuChar's static
				// constructor, which initializes the Messages unit.
				Instance = new TWMMenuChar.MenuCharClassInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMenuChar).TypeHandle);
			}
			
            public MenuCharClassInfo():
                    base()
            {
                FInstanceTypeHandle = typeof(TWMMenuChar).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
		}    // class MenuCharClassInfo
		#endregion Class TWMMenuChar.MenuCharClassInfo
    }    // class TWMMenuChar
}  // namespace Borland.Vcl
