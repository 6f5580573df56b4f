/*
 * Wraps seven kinds of window message, each as a class that exposes typed views over the message's
 * WParam and LParam and keeps no fields of its own. Every property getter and setter forwards to
 * an accessor inherited from TWMInitMenu or TWMNoParams, so reads and writes go through the base
 * wrapper's copy of the TMessage. Each class nests a class-info type. Its two CreateInstance
 * overloads build a wrapper either with no message or around a received TMessage, and its
 * constructor links it to the parent class's class info. Static constructors chain so the Messages
 * unit is initialized before any wrapper or class info is used.
 */
namespace Borland.Vcl
{
using Borland.Delphi;
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using Borland.Vcl.Units;

    /// <summary>
    /// Adds to TWMInitMenu a menu handle carried in WParam, plus a position and a system-menu flag
    /// that share LParam through its low-word and high-word accessors.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMInitMenuPopup : TWMInitMenu
    {
        [System.ComponentModel.Browsable(false), HMENU] public uint MenuPopup
        {
            [return: HMENU]get
            {
                uint Result;
                // WParam is read through the handle accessor, and the setter writes back to the
                // same slot, so MenuPopup and any other WParam-based property of the base class
                // see one value.
                Result = GetWParamHMENU();
                return Result;
            }
            [param: In, HMENU]set
            {
                SetWParamHMENU(value);
            }
        }
        [System.ComponentModel.Browsable(false)] public short Pos
        {
            get
            {
                short Result;
                // Pos comes from LParam's low-word accessor typed as short, while SystemMenu below
                // uses the high word, so both values live in the one LParam.
                Result = GetLParamLoSmall();
                return Result;
            }
            [param: In]set
            {
                SetLParamLoSmall(value);
            }
        }
        [System.ComponentModel.Browsable(false)] public WordBool SystemMenu
        {
            get
            {
                WordBool Result;
                // WordBool is the 16-bit Delphi boolean, in which any nonzero value counts as
                // true, not only 1.
                Result = GetLParamHiWordBool();
                return Result;
            }
            [param: In]set
            {
                SetLParamHiWordBool(value);
            }
        }
        /// <summary>
        /// The two constructors back the two CreateInstance overloads: this one gives a wrapper
        /// with no message supplied, and the next hands the received TMessage to the base class.
        /// </summary>
        public TWMInitMenuPopup() { }
        public TWMInitMenuPopup(TMessage Message) : base(Message)
        {
        }
        /// <summary>
        /// Class info for TWMInitMenuPopup, with its shared object held in Instance9. Its parent is
        /// TWMInitMenu's class info, so the class-info chain follows the wrapper's inheritance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false)] public class InitMenuPopupClassInfo : TWMInitMenu.InitMenuClass
        {
            public virtual object CreateInstance()
            {
                object result; result = new TWMInitMenuPopup(); return result;
            }
            public virtual object CreateInstance(TMessage Message)
            {
                object result; result = new TWMInitMenuPopup(Message); return result;
            }
            public static TWMInitMenuPopup.InitMenuPopupClassInfo Instance9;
            public InitMenuPopupClassInfo() : base()
            {
                // Records which type this class info describes and which class info sits above it,
                // mirroring the class's derivation from TWMInitMenu.
                FInstanceTypeHandle = typeof(TWMInitMenuPopup).TypeHandle;
                FClassParent = TWMInitMenu.InitMenuClass.Instance;
            }
            static InitMenuPopupClassInfo()
            {
                // The shared class-info object is created first. Then TWMInitMenuPopup's static
                // constructor is forced, which in turn initializes the Messages unit.
                Instance9 = new TWMInitMenuPopup.InitMenuPopupClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TWMInitMenuPopup).TypeHandle);
            }
        }
        static TWMInitMenuPopup()
        {
            // Makes sure the Messages unit's static constructor has run before this wrapper is
            // used. RunClassConstructor runs a type's static constructor at most once, so repeated
            // calls from every wrapper are harmless.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }
    /// <summary>
    /// Exposes WParam as a window handle through the HWND accessors; nothing is read from LParam.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMKillFocus : TWMNoParams
    {
        [System.ComponentModel.Browsable(false), HWND] public uint FocusedWnd
        {
            [return: HWND]get
            {
                uint Result;
                Result = GetWParamHWND();
                return Result;
            }
            [param: In, HWND]set
            {
                SetWParamHWND(value);
            }
        }
        public TWMKillFocus() { }
        public TWMKillFocus(TMessage Message) : base(Message)
        {
        }
        /// <summary>
        /// Same class-info pattern as InitMenuPopupClassInfo, except the parent is the TWMNoParams
        /// class info and the shared object is named Instance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false)] public class KillFocusClassInfo : TWMNoParams.NoParamsClass
        {
            public virtual object CreateInstance()
            {
                object result; result = new TWMKillFocus(); return result;
            }
            public virtual object CreateInstance(TMessage Message)
            {
                object result; result = new TWMKillFocus(Message); return result;
            }
            public static TWMKillFocus.KillFocusClassInfo Instance;
            public KillFocusClassInfo() : base()
            {
                FInstanceTypeHandle = typeof(TWMKillFocus).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
            static KillFocusClassInfo()
            {
                Instance = new TWMKillFocus.KillFocusClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TWMKillFocus).TypeHandle);
            }
        }
        static TWMKillFocus()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }
    /// <summary>
    /// Reads window handles from both parameters: ChildWnd and DeactiveWnd both use the WParam
    /// handle accessor, and ActiveWnd uses LParam.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMMDIActivate : TWMNoParams
    {
        [System.ComponentModel.Browsable(false), HWND] public uint ChildWnd
        {
            [return: HWND]get
            {
                uint Result;
                Result = GetWParamHWND();
                return Result;
            }
            [param: In, HWND]set
            {
                SetWParamHWND(value);
            }
        }
        [System.ComponentModel.Browsable(false), HWND] public uint DeactiveWnd
        {
            [return: HWND]get
            {
                uint Result;
                Result = GetWParamHWND();
                return Result;
            }
            [param: In, HWND]set
            {
                SetWParamHWND(value);
            }
        }
        /// <summary>
        /// The only property of this class that reads LParam.
        /// </summary>
        [System.ComponentModel.Browsable(false), HWND] public uint ActiveWnd
        {
            [return: HWND]get
            {
                uint Result;
                Result = GetLParamHWND();
                return Result;
            }
            [param: In, HWND]set
            {
                SetLParamHWND(value);
            }
        }
        public TWMMDIActivate() { }
        public TWMMDIActivate(TMessage Message) : base(Message)
        {
        }
        [System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false)] public class MDIActivateClassInfo : TWMNoParams.NoParamsClass
        {
            public virtual object CreateInstance()
            {
                object result; result = new TWMMDIActivate(); return result;
            }
            public virtual object CreateInstance(TMessage Message)
            {
                object result; result = new TWMMDIActivate(Message); return result;
            }
            public static TWMMDIActivate.MDIActivateClassInfo Instance;
            public MDIActivateClassInfo() : base()
            {
                FInstanceTypeHandle = typeof(TWMMDIActivate).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
            static MDIActivateClassInfo()
            {
                Instance = new TWMMDIActivate.MDIActivateClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDIActivate).TypeHandle);
            }
        }
        static TWMMDIActivate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }
    /// <summary>
    /// Cascade is the whole WParam as a signed 32-bit int, not split into words.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMMDICascade : TWMNoParams
    {
        [System.ComponentModel.Browsable(false)] public int Cascade
        {
            get
            {
                int Result;
                Result = GetWParam();
                return Result;
            }
            [param: In]set
            {
                SetWParam(value);
            }
        }
        public TWMMDICascade() { }
        public TWMMDICascade(TMessage Message) : base(Message)
        {
        }
        [System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false)] public class MDICascadeClassInfo : TWMNoParams.NoParamsClass
        {
            public virtual object CreateInstance()
            {
                object result; result = new TWMMDICascade(); return result;
            }
            public virtual object CreateInstance(TMessage Message)
            {
                object result; result = new TWMMDICascade(Message); return result;
            }
            public static TWMMDICascade.MDICascadeClassInfo Instance;
            public MDICascadeClassInfo() : base()
            {
                FInstanceTypeHandle = typeof(TWMMDICascade).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
            static MDICascadeClassInfo()
            {
                Instance = new TWMMDICascade.MDICascadeClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDICascade).TypeHandle);
            }
        }
        static TWMMDICascade()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }
    /// <summary>
    /// LParam is not a value here but a pointer to unmanaged memory holding a tagMDICREATESTRUCT,
    /// which the two helpers below copy in and out.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMMDICreate : TWMNoParams
    {
        protected internal tagMDICREATESTRUCT GetMDICreateStruct()
        {
            tagMDICREATESTRUCT Result;
            // PtrToStructure copies the unmanaged memory at LParam into a new managed struct.
            // Changing fields of the returned value has no effect on the message until it is
            // assigned back through SetMDICreateStruct.
            Result = (tagMDICREATESTRUCT)Marshal.PtrToStructure((System.IntPtr)LParam, typeof(tagMDICREATESTRUCT));
            return Result;
        }
        protected internal void SetMDICreateStruct(tagMDICREATESTRUCT Value)
        {
            // Overwrites the memory at the wrapped message's LParam in place. Passing false for
            // fDeleteOld means nothing the old contents referred to is freed first. The target
            // must already be large enough for the struct.
            Marshal.StructureToPtr(Value, (System.IntPtr)OriginalMessage.LParam, false);
        }
        /// <summary>
        /// The getter returns a fresh copy on every read, so code like MDICreateStruct.field = x
        /// changes only a temporary; read the value, edit it, then assign the whole struct back.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public tagMDICREATESTRUCT MDICreateStruct
        {
            get
            {
                tagMDICREATESTRUCT Result;
                Result = GetMDICreateStruct();
                return Result;
            }
            set
            {
                SetMDICreateStruct(value);
            }
        }
        public TWMMDICreate() { }
        public TWMMDICreate(TMessage Message) : base(Message)
        {
        }
        [System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false)] public class MDICreateClassInfo : TWMNoParams.NoParamsClass
        {
            public virtual object CreateInstance()
            {
                object result; result = new TWMMDICreate(); return result;
            }
            public virtual object CreateInstance(TMessage Message)
            {
                object result; result = new TWMMDICreate(Message); return result;
            }
            public static TWMMDICreate.MDICreateClassInfo Instance;
            public MDICreateClassInfo() : base()
            {
                FInstanceTypeHandle = typeof(TWMMDICreate).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
            static MDICreateClassInfo()
            {
                Instance = new TWMMDICreate.MDICreateClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDICreate).TypeHandle);
            }
        }
        static TWMMDICreate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }
    /// <summary>
    /// Exposes WParam as a window handle named Child; LParam is not mapped.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMMDIDestroy : TWMNoParams
    {
        [System.ComponentModel.Browsable(false), HWND] public uint Child
        {
            [return: HWND]get
            {
                uint Result;
                Result = GetWParamHWND();
                return Result;
            }
            [param: In, HWND]set
            {
                SetWParamHWND(value);
            }
        }
        public TWMMDIDestroy() { }
        public TWMMDIDestroy(TMessage Message) : base(Message)
        {
        }
        [System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false)] public class MDIDestroyClassInfo : TWMNoParams.NoParamsClass
        {
            public virtual object CreateInstance()
            {
                object result; result = new TWMMDIDestroy(); return result;
            }
            public virtual object CreateInstance(TMessage Message)
            {
                object result; result = new TWMMDIDestroy(Message); return result;
            }
            public static TWMMDIDestroy.MDIDestroyClassInfo Instance;
            public MDIDestroyClassInfo() : base()
            {
                FInstanceTypeHandle = typeof(TWMMDIDestroy).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
            static MDIDestroyClassInfo()
            {
                Instance = new TWMMDIDestroy.MDIDestroyClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDIDestroy).TypeHandle);
            }
        }
        static TWMMDIDestroy()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }
    /// <summary>
    /// Maximize is WParam read through the HWND accessor, so the value is a handle, not a flag.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMMDIMaximize : TWMNoParams
    {
        [System.ComponentModel.Browsable(false), HWND] public uint Maximize
        {
            [return: HWND]get
            {
                uint Result;
                Result = GetWParamHWND();
                return Result;
            }
            [param: In, HWND]set
            {
                SetWParamHWND(value);
            }
        }
        public TWMMDIMaximize() { }
        public TWMMDIMaximize(TMessage Message) : base(Message)
        {
        }
        [System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false)] public class MDIMaximizeClassInfo : TWMNoParams.NoParamsClass
        {
            public virtual object CreateInstance()
            {
                object result; result = new TWMMDIMaximize(); return result;
            }
            public virtual object CreateInstance(TMessage Message)
            {
                object result; result = new TWMMDIMaximize(Message); return result;
            }
            public static TWMMDIMaximize.MDIMaximizeClassInfo Instance;
            public MDIMaximizeClassInfo() : base()
            {
                FInstanceTypeHandle = typeof(TWMMDIMaximize).TypeHandle;
                FClassParent = TWMNoParams.NoParamsClass.Instance;
            }
            static MDIMaximizeClassInfo()
            {
                Instance = new TWMMDIMaximize.MDIMaximizeClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDIMaximize).TypeHandle);
            }
        }
        static TWMMDIMaximize()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }
}
