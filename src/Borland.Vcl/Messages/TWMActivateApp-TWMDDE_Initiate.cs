/*
 * Typed wrappers for individual window messages: each class takes a TMessage and exposes its
 * WParam and LParam, or the Lo and Hi halves of them, as named properties, or copies a structure
 * in and out through the pointer held in LParam. Each class derives from TWMNoParams, either
 * directly or through TWMDDEMessage, and owns a nested factory. A static field on the factory
 * holds one shared factory for that class. The factory records the class's type handle, links
 * FClassParent to the factory of the parent message class, and builds wrappers through two
 * CreateInstance overloads. Type initializers cascade from a factory to its message class and on
 * to Borland.Vcl.Units.Messages, so the unit's setup runs before any wrapper exists. The aliases
 * Integer, Cardinal and Word map the Delphi names onto Int32, UInt32 and UInt16.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;

namespace Borland.Vcl
{
    using Integer = Int32;
    using Cardinal = UInt32;
    using Word = UInt16;
    /// <summary>
    /// Typed view with no fields of its own: Active goes to WParam and ThreadId to LParam through
    /// the base accessors, so every read reflects the current message.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMActivateApp : TWMNoParams
    {
        /// <summary>
        /// Browsable(false) keeps the property out of designer property grids. The value comes from
        /// the base GetWParamBool helper as a LongBool rather than a .NET bool.
        /// </summary>
        [Browsable(false)] public LongBool Active
        {
            get
            {
                LongBool result = this.GetWParamBool();
                return result;
            }

            // The In attribute on the value parameter is marshalling metadata only and changes
            // nothing about what the setter does in managed code.
            [param : System.Runtime.InteropServices.In]set
            {
                this.SetWParamBool(value);
            }

        }

        /// <summary>
        /// Exposes the whole LParam as a signed 32-bit Integer, with no Lo/Hi split. Setting it
        /// replaces LParam entirely and leaves WParam, and so Active, untouched.
        /// </summary>
        [Browsable(false)] public Integer ThreadId
        {
            get
            {
                Integer result = this.GetLParam();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParam(value);
            }

        }
        /// <summary>
        /// Describes TWMActivateApp at run time. It holds the type handle and parent link, and
        /// builds new wrappers on request. The new modifier hides the nested class inherited from
        /// TWMNoParams.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class ActivateAppFactory : TWMNoParams.NoParamsClass
        {
            /// <summary>
            /// Built during this factory's type initialization, before the static constructor body
            /// runs. Because of new, this is a separate object from
            /// TWMNoParams.NoParamsClass.Instance.
            /// </summary>
            public static new TWMActivateApp.ActivateAppFactory Instance = new TWMActivateApp.ActivateAppFactory();
            /// <summary>
            /// The base constructor runs first, so the two assignments below replace whatever it
            /// stored and bind this descriptor to TWMActivateApp.
            /// </summary>
            public ActivateAppFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMActivateApp ).TypeHandle;
                // The parent link mirrors TWMActivateApp : TWMNoParams at the factory level.
                // Reading the parent's static Instance also forces that factory's type
                // initialization if it has not run yet.
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Instance has already been created when this body runs, because static field
            /// initializers come first. RunClassConstructor then makes sure the message class is
            /// initialized, and it does nothing if that has already happened.
            /// </summary>
            static ActivateAppFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMActivateApp).TypeHandle);
            }

            /// <summary>
            /// Returns a wrapper with default parameters, typed as object, so the result has to be
            /// cast back to TWMActivateApp.
            /// </summary>
            public virtual object CreateInstance()
            {
                object result;
                result = new TWMActivateApp();
                return result;
            }

            /// <summary>
            /// Wraps an existing message. Message goes straight to the base constructor, with no
            /// checks made here.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMActivateApp(Message);
                return result;
            }

        }

        public TWMActivateApp() : base()
        {
        }

        public TWMActivateApp(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Forces the Messages unit's type initializer, so its setup runs before any member of
        /// TWMActivateApp is used. Every message class below does the same.
        /// </summary>
        static TWMActivateApp()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Both properties pass through base helpers: NameLen through the Lo half of WParam, and
    /// FormatName through a string read from or written to LParam.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMAskCBFormatName : TWMNoParams
    {
        /// <summary>
        /// Word caps the value at 0 to 65535. A larger length cannot be assigned without an
        /// explicit narrowing cast.
        /// </summary>
        [Browsable(false)] public Word NameLen
        {
            get
            {
                Word result = this.GetWParamLo();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetWParamLo(value);
            }

        }

        /// <summary>
        /// Unlike the numeric properties, this one goes through GetLParamLPSTR and SetLParamLPSTR,
        /// which convert between a managed string and LParam.
        /// </summary>
        [Browsable(false)] public string FormatName
        {
            get
            {
                string result = this.GetLParamLPSTR();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParamLPSTR(value);
            }

        }
        /// <summary>
        /// Same factory pattern as ActivateAppFactory, bound to TWMAskCBFormatName and parented to
        /// the NoParamsClass descriptor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class AskCBFormatNameFactory : TWMNoParams.NoParamsClass
        {
            /// <summary>
            /// Shared descriptor created once during this factory's type initialization. It hides
            /// the inherited Instance.
            /// </summary>
            public static new TWMAskCBFormatName.AskCBFormatNameFactory Instance = new TWMAskCBFormatName.AskCBFormatNameFactory();
            public AskCBFormatNameFactory() : base()
            {
                // Overrides the type handle left by the base constructor, so CreateInstance and
                // the handle agree on TWMAskCBFormatName.
                this.FInstanceTypeHandle = typeof( TWMAskCBFormatName ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Makes sure TWMAskCBFormatName, and through it the Messages unit, is initialized once
            /// this factory is.
            /// </summary>
            static AskCBFormatNameFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMAskCBFormatName).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMAskCBFormatName();
                return result;
            }

            /// <summary>
            /// Wraps the given message. The properties then read that message's WParam and LParam.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMAskCBFormatName(Message);
                return result;
            }

        }

        public TWMAskCBFormatName() : base()
        {
        }

        public TWMAskCBFormatName(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Same unit-initialization chain as in TWMActivateApp.
        /// </summary>
        static TWMAskCBFormatName()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Two window handles, one in each parameter. They are typed Cardinal (32-bit unsigned) and
    /// tagged with the HWND attribute.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMChangeCBChain : TWMNoParams
    {
        /// <summary>
        /// The HWND attribute appears on the property, the getter's return value and the setter's
        /// parameter, so all three carry the same handle marking.
        /// </summary>
        [HWND] [Browsable(false)] public Cardinal Remove
        {
            [return : HWND]get
            {
                Cardinal result = this.GetWParamHWND();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HWND]set
            {
                this.SetWParamHWND(value);
            }

        }

        /// <summary>
        /// Read from LParam, independent of Remove in WParam. Assigning one handle never changes
        /// the other.
        /// </summary>
        [HWND] [Browsable(false)] public Cardinal Next
        {
            [return : HWND]get
            {
                Cardinal result = this.GetLParamHWND();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HWND]set
            {
                this.SetLParamHWND(value);
            }

        }
        /// <summary>
        /// Factory for TWMChangeCBChain. It follows the same construction order: base constructor
        /// first, then type handle, then parent link.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class ChangeCBChainFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMChangeCBChain.ChangeCBChainFactory Instance = new TWMChangeCBChain.ChangeCBChainFactory();
            public ChangeCBChainFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMChangeCBChain ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Chains to the TWMChangeCBChain type initializer and from there to the Messages unit.
            /// </summary>
            static ChangeCBChainFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMChangeCBChain).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMChangeCBChain();
                return result;
            }

            /// <summary>
            /// Wraps an existing TMessage whose WParam and LParam hold the two handles.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMChangeCBChain(Message);
                return result;
            }

        }

        public TWMChangeCBChain() : base()
        {
        }

        public TWMChangeCBChain(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Forces Messages unit initialization before any TWMChangeCBChain member is used.
        /// </summary>
        static TWMChangeCBChain()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// WParam is split into two Words, Key and CaretPos, and LParam carries a list box handle.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMCharToItem : TWMNoParams
    {
        /// <summary>
        /// Key and CaretPos come from the same WParam through the Lo and Hi helpers. With the usual
        /// split into low and high 16 bits, Key 65 and CaretPos 2 correspond to WParam 2 × 65536 +
        /// 65 = 131137.
        /// </summary>
        [Browsable(false)] public Word Key
        {
            get
            {
                Word result = this.GetWParamLo();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetWParamLo(value);
            }

        }

        /// <summary>
        /// Writes only the Hi half through SetWParamHi, so Key, stored in the Lo half, is meant to
        /// survive the assignment.
        /// </summary>
        [Browsable(false)] public Word CaretPos
        {
            get
            {
                Word result = this.GetWParamHi();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetWParamHi(value);
            }

        }

        /// <summary>
        /// Handle taken from LParam and tagged HWND. It does not overlap with the two WParam
        /// halves.
        /// </summary>
        [HWND] [Browsable(false)] public Cardinal ListBox
        {
            [return : HWND]get
            {
                Cardinal result = this.GetLParamHWND();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HWND]set
            {
                this.SetLParamHWND(value);
            }

        }
        /// <summary>
        /// Factory for TWMCharToItem, parented to the NoParamsClass descriptor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class CharToItemFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMCharToItem.CharToItemFactory Instance = new TWMCharToItem.CharToItemFactory();
            public CharToItemFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMCharToItem ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Static field initializers have already built Instance when this runs. The call then
            /// initializes TWMCharToItem.
            /// </summary>
            static CharToItemFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMCharToItem).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMCharToItem();
                return result;
            }

            /// <summary>
            /// Wraps the given message without copying or checking its fields.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMCharToItem(Message);
                return result;
            }

        }

        public TWMCharToItem() : base()
        {
        }

        public TWMCharToItem(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Same Messages unit initialization as in the other message classes.
        /// </summary>
        static TWMCharToItem()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Exposes LParam as a raw pointer. Unlike the structure-based classes below, it never marshals
    /// the memory the pointer addresses.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMChooseFont_GetLogFont : TWMNoParams
    {
        /// <summary>
        /// The explicit cast returns LParam as an IntPtr. The caller has to read the target memory
        /// itself, for example with Marshal.PtrToStructure.
        /// </summary>
        protected internal IntPtr GetLogFont()
        {
            IntPtr result = ((IntPtr)(this.LParam));
            return result;
        }

        /// <summary>
        /// Stores only the address. The memory it points to must stay valid for as long as the
        /// message uses LParam.
        /// </summary>
        protected internal void SetLogFont([System.Runtime.InteropServices.In]IntPtr Value)
        {
            this.LParam = Value;
        }

        /// <summary>
        /// Routes through the protected internal pair above, so derived or same-assembly code can
        /// call GetLogFont and SetLogFont directly.
        /// </summary>
        [Browsable(false)] public IntPtr LogFont
        {
            get
            {
                IntPtr result = this.GetLogFont();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLogFont(value);
            }

        }
        /// <summary>
        /// Factory for TWMChooseFont_GetLogFont, built in the same order as the others.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class ChooseFontGetLogFontFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMChooseFont_GetLogFont.ChooseFontGetLogFontFactory Instance = new TWMChooseFont_GetLogFont.ChooseFontGetLogFontFactory();
            public ChooseFontGetLogFontFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMChooseFont_GetLogFont ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Initializes TWMChooseFont_GetLogFont and, through it, the Messages unit.
            /// </summary>
            static ChooseFontGetLogFontFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMChooseFont_GetLogFont).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMChooseFont_GetLogFont();
                return result;
            }

            /// <summary>
            /// Wraps the given message. LogFont then returns whatever pointer that message's LParam
            /// holds.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMChooseFont_GetLogFont(Message);
                return result;
            }

        }

        public TWMChooseFont_GetLogFont() : base()
        {
        }

        public TWMChooseFont_GetLogFont(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Forces Messages unit initialization before any member is used.
        /// </summary>
        static TWMChooseFont_GetLogFont()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// WParam splits into ItemID (Lo) and NotifyCode (Hi), and LParam holds a control handle.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMCommand : TWMNoParams
    {
        /// <summary>
        /// Under the usual low/high word split, a WParam of 5 × 65536 + 100 gives ItemID 100 and
        /// NotifyCode 5.
        /// </summary>
        [Browsable(false)] public Word ItemID
        {
            get
            {
                Word result = this.GetWParamLo();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetWParamLo(value);
            }

        }

        /// <summary>
        /// Hi half of WParam. Setting it goes through SetWParamHi, which targets only that half,
        /// not the ItemID half.
        /// </summary>
        [Browsable(false)] public Word NotifyCode
        {
            get
            {
                Word result = this.GetWParamHi();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetWParamHi(value);
            }

        }

        /// <summary>
        /// Control handle from LParam, tagged HWND. It is independent of both WParam halves.
        /// </summary>
        [HWND] [Browsable(false)] public Cardinal Ctl
        {
            [return : HWND]get
            {
                Cardinal result = this.GetLParamHWND();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HWND]set
            {
                this.SetLParamHWND(value);
            }

        }
        /// <summary>
        /// Factory for TWMCommand, parented to the NoParamsClass descriptor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class CommandFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMCommand.CommandFactory Instance = new TWMCommand.CommandFactory();
            public CommandFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMCommand ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Ensures TWMCommand's type initializer, and so the Messages unit's, has run.
            /// </summary>
            static CommandFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMCommand).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMCommand();
                return result;
            }

            /// <summary>
            /// Wraps the given message so that ItemID, NotifyCode and Ctl read from it.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMCommand(Message);
                return result;
            }

        }

        public TWMCommand() : base()
        {
        }

        public TWMCommand(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Same unit-initialization chain as in the other message classes.
        /// </summary>
        static TWMCommand()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// A single property covers the whole WParam. LParam has no accessor in this class.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMCompacting : TWMNoParams
    {
        /// <summary>
        /// Reads the full WParam as a signed Integer, so values at or above 2^31 come back
        /// negative.
        /// </summary>
        [Browsable(false)] public Integer CompactRatio
        {
            get
            {
                Integer result = this.GetWParam();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetWParam(value);
            }

        }
        /// <summary>
        /// Factory for TWMCompacting, built in the same order as the others.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class CompactingFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMCompacting.CompactingFactory Instance = new TWMCompacting.CompactingFactory();
            public CompactingFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMCompacting ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Initializes TWMCompacting and, through it, the Messages unit.
            /// </summary>
            static CompactingFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMCompacting).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMCompacting();
                return result;
            }

            /// <summary>
            /// Wraps the given message unchanged.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMCompacting(Message);
                return result;
            }

        }

        public TWMCompacting() : base()
        {
        }

        public TWMCompacting(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Forces Messages unit initialization before any member is used.
        /// </summary>
        static TWMCompacting()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// LParam is treated as a pointer to a tagCOMPAREITEMSTRUCT, which is copied in and out with
    /// Marshal. WParam holds a control handle.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMCompareItem : TWMNoParams
    {
        /// <summary>
        /// PtrToStructure builds a new managed copy from the memory at LParam, so later edits to
        /// that copy do not reach native memory. A zero LParam makes PtrToStructure return null,
        /// and the unboxing cast then throws.
        /// </summary>
        protected internal tagCOMPAREITEMSTRUCT GetCompareItemStruct()
        {
            tagCOMPAREITEMSTRUCT result = ((tagCOMPAREITEMSTRUCT)(System.Runtime.InteropServices.Marshal.PtrToStructure((IntPtr)(this.LParam),typeof( tagCOMPAREITEMSTRUCT ))));
            return result;
        }

        /// <summary>
        /// Writes the struct into the memory addressed by OriginalMessage.LParam, the message this
        /// wrapper was built around. That block must be at least
        /// Marshal.SizeOf(tagCOMPAREITEMSTRUCT) bytes. With fDeleteOld false, nothing the old
        /// contents referenced is freed.
        /// </summary>
        protected internal void SetCompareItemStruct(tagCOMPAREITEMSTRUCT Value)
        {
            System.Runtime.InteropServices.Marshal.StructureToPtr(Value,(IntPtr)(this.OriginalMessage.LParam),false);
        }

        [HWND] [Browsable(false)] public Cardinal Ctl
        {
            [return : HWND]get
            {
                Cardinal result = this.GetWParamHWND();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HWND]set
            {
                this.SetWParamHWND(value);
            }

        }

        /// <summary>
        /// Changing one field means a read-modify-write: get a copy, change it, then assign it
        /// back, because a field set on the returned value alone is lost.
        /// </summary>
        [Browsable(false)] public tagCOMPAREITEMSTRUCT CompareItemStruct
        {
            get
            {
                tagCOMPAREITEMSTRUCT result = this.GetCompareItemStruct();
                return result;
            }

            set
            {
                this.SetCompareItemStruct(value);
            }

        }
        /// <summary>
        /// Factory for TWMCompareItem, parented to the NoParamsClass descriptor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class CompareItemFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMCompareItem.CompareItemFactory Instance = new TWMCompareItem.CompareItemFactory();
            public CompareItemFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMCompareItem ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Initializes TWMCompareItem and, through it, the Messages unit.
            /// </summary>
            static CompareItemFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMCompareItem).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMCompareItem();
                return result;
            }

            /// <summary>
            /// The wrapped message's LParam has to address a valid structure before
            /// CompareItemStruct is read.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMCompareItem(Message);
                return result;
            }

        }

        public TWMCompareItem() : base()
        {
        }

        public TWMCompareItem(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Same Messages unit initialization as in the other message classes.
        /// </summary>
        static TWMCompareItem()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Combines a sender handle in WParam with a tagCOPYDATASTRUCT marshalled through the pointer
    /// in LParam.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMCopyData : TWMNoParams
    {
        /// <summary>
        /// Returns a copy made by PtrToStructure from this.LParam. It requires a nonzero pointer,
        /// for the same reason as in TWMCompareItem.
        /// </summary>
        protected internal tagCOPYDATASTRUCT GetCopyDataStruct()
        {
            tagCOPYDATASTRUCT result = ((tagCOPYDATASTRUCT)(System.Runtime.InteropServices.Marshal.PtrToStructure((IntPtr)(this.LParam),typeof( tagCOPYDATASTRUCT ))));
            return result;
        }

        /// <summary>
        /// StructureToPtr overwrites the block at OriginalMessage.LParam in place. fDeleteOld is
        /// false, so nothing it previously referenced is released.
        /// </summary>
        protected internal void SetCopyDataStruct([System.Runtime.InteropServices.In]tagCOPYDATASTRUCT Value)
        {
            System.Runtime.InteropServices.Marshal.StructureToPtr(Value,(IntPtr)(this.OriginalMessage.LParam),false);
        }

        [HWND] [Browsable(false)] public Cardinal From
        {
            [return : HWND]get
            {
                Cardinal result = this.GetWParamHWND();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HWND]set
            {
                this.SetWParamHWND(value);
            }

        }

        /// <summary>
        /// A copy goes out on get and a full struct goes back on set, so edits to individual fields
        /// persist only after the whole value is assigned.
        /// </summary>
        [Browsable(false)] public tagCOPYDATASTRUCT CopyDataStruct
        {
            get
            {
                tagCOPYDATASTRUCT result = this.GetCopyDataStruct();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetCopyDataStruct(value);
            }

        }
        /// <summary>
        /// Factory for TWMCopyData, built in the same order as the others.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class CopyDataFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMCopyData.CopyDataFactory Instance = new TWMCopyData.CopyDataFactory();
            public CopyDataFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMCopyData ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Initializes TWMCopyData and, through it, the Messages unit.
            /// </summary>
            static CopyDataFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMCopyData).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMCopyData();
                return result;
            }

            /// <summary>
            /// Wraps the given message, whose LParam the struct accessors will dereference.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMCopyData(Message);
                return result;
            }

        }

        public TWMCopyData() : base()
        {
        }

        public TWMCopyData(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Forces Messages unit initialization before any member is used.
        /// </summary>
        static TWMCopyData()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Has only a structure view: LParam is dereferenced as a tagCREATESTRUCT, and WParam has no
    /// accessor.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMCreate : TWMNoParams
    {
        /// <summary>
        /// Copies the structure out of this.LParam on every read. Two reads give independent
        /// values.
        /// </summary>
        protected internal tagCREATESTRUCT GetCreateStruct()
        {
            tagCREATESTRUCT result = ((tagCREATESTRUCT)(System.Runtime.InteropServices.Marshal.PtrToStructure((IntPtr)(this.LParam),typeof( tagCREATESTRUCT ))));
            return result;
        }

        /// <summary>
        /// Writes back through OriginalMessage.LParam with fDeleteOld false, which has the same
        /// size and ownership requirements as the other struct setters.
        /// </summary>
        protected internal void SetCreateStruct([System.Runtime.InteropServices.In]tagCREATESTRUCT Value)
        {
            System.Runtime.InteropServices.Marshal.StructureToPtr(Value,(IntPtr)(this.OriginalMessage.LParam),false);
        }

        [Browsable(false)] public tagCREATESTRUCT CreateStruct
        {
            get
            {
                tagCREATESTRUCT result = this.GetCreateStruct();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetCreateStruct(value);
            }

        }
        /// <summary>
        /// Factory for TWMCreate, parented to the NoParamsClass descriptor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class CreateFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMCreate.CreateFactory Instance = new TWMCreate.CreateFactory();
            public CreateFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMCreate ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Initializes TWMCreate and, through it, the Messages unit.
            /// </summary>
            static CreateFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMCreate).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMCreate();
                return result;
            }

            /// <summary>
            /// Wraps the given message. CreateStruct needs that message's LParam to be nonzero.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMCreate(Message);
                return result;
            }

        }

        public TWMCreate() : base()
        {
        }

        public TWMCreate(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Same unit-initialization chain as in the other message classes.
        /// </summary>
        static TWMCreate()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Holds a device context in WParam and a window handle in LParam. Both are 32-bit Cardinal
    /// values, told apart only by the HDC and HWND attributes.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMCtlColor : TWMNoParams
    {
        /// <summary>
        /// Uses the HDC-specific helpers rather than the HWND ones, even though both are plain
        /// Cardinal values.
        /// </summary>
        [HDC] [Browsable(false)] public Cardinal ChildDC
        {
            [return : HDC]get
            {
                Cardinal result = this.GetWParamHDC();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HDC]set
            {
                this.SetWParamHDC(value);
            }

        }

        /// <summary>
        /// Child window handle read from LParam. It is independent of ChildDC.
        /// </summary>
        [HWND] [Browsable(false)] public Cardinal ChildWnd
        {
            [return : HWND]get
            {
                Cardinal result = this.GetLParamHWND();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HWND]set
            {
                this.SetLParamHWND(value);
            }

        }
        /// <summary>
        /// Factory for TWMCtlColor, built in the same order as the others.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class CtlColorFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMCtlColor.CtlColorFactory Instance = new TWMCtlColor.CtlColorFactory();
            public CtlColorFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMCtlColor ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Initializes TWMCtlColor and, through it, the Messages unit.
            /// </summary>
            static CtlColorFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMCtlColor).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMCtlColor();
                return result;
            }

            /// <summary>
            /// Wraps the given message unchanged.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMCtlColor(Message);
                return result;
            }

        }

        public TWMCtlColor() : base()
        {
        }

        public TWMCtlColor(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Forces Messages unit initialization before any member is used.
        /// </summary>
        static TWMCtlColor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Common base for the four DDE wrappers below. It defines only PostingApp on WParam and leaves
    /// LParam to the subclasses.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMDDEMessage : TWMNoParams
    {
        /// <summary>
        /// Every DDE subclass inherits this WParam handle, while each one interprets LParam in its
        /// own way.
        /// </summary>
        [HWND] [Browsable(false)] public Cardinal PostingApp
        {
            [return : HWND]get
            {
                Cardinal result = this.GetWParamHWND();
                return result;
            }

            [param : System.Runtime.InteropServices.In][param : HWND]set
            {
                this.SetWParamHWND(value);
            }

        }
        /// <summary>
        /// Its Instance is the FClassParent of every DDE subclass factory in this file, which makes
        /// it the middle link between those factories and NoParamsClass.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class DDEMessageFactory : TWMNoParams.NoParamsClass
        {
            public static new TWMDDEMessage.DDEMessageFactory Instance = new TWMDDEMessage.DDEMessageFactory();
            /// <summary>
            /// When a DDE subclass factory is built, this constructor runs first. It sets the type
            /// handle to TWMDDEMessage, and the subclass constructor then overwrites it.
            /// </summary>
            public DDEMessageFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMDDEMessage ).TypeHandle;
                this.FClassParent = TWMNoParams.NoParamsClass.Instance;
            }

            /// <summary>
            /// Initializes TWMDDEMessage and, through it, the Messages unit.
            /// </summary>
            static DDEMessageFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMDDEMessage).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMDDEMessage();
                return result;
            }

            /// <summary>
            /// Wraps the given message as a generic DDE message that exposes only PostingApp.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMDDEMessage(Message);
                return result;
            }

        }

        public TWMDDEMessage() : base()
        {
        }

        public TWMDDEMessage(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Same Messages unit initialization as in the other message classes.
        /// </summary>
        static TWMDDEMessage()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Adds three views of LParam: App from the Lo half, Topic from the Hi half, and PackedVal for
    /// the full value.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMDDE_Ack : TWMDDEMessage
    {
        /// <summary>
        /// Shares LParam with Topic and PackedVal, so assigning PackedVal afterwards replaces what
        /// App reads.
        /// </summary>
        [Browsable(false)] public Word App
        {
            get
            {
                Word result = this.GetLParamLo();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParamLo(value);
            }

        }

        [Browsable(false)] public Word Topic
        {
            get
            {
                Word result = this.GetLParamHi();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParamHi(value);
            }

        }

        /// <summary>
        /// Reads or writes App and Topic as one Integer, useful when the packed value has to pass
        /// through unchanged.
        /// </summary>
        [Browsable(false)] public Integer PackedVal
        {
            get
            {
                Integer result = this.GetLParam();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParam(value);
            }

        }
        /// <summary>
        /// Derives from DDEMessageFactory. Its constructor therefore first runs DDEMessageFactory's
        /// constructor, which sets the TWMDDEMessage handle and NoParamsClass parent, then replaces
        /// both.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class DDEAckFactory : TWMDDEMessage.DDEMessageFactory
        {
            /// <summary>
            /// The shared descriptor lives in Instance6, so TWMDDE_Ack.DDEAckFactory.Instance still
            /// resolves to the inherited DDEMessageFactory instance.
            /// </summary>
            public static new TWMDDE_Ack.DDEAckFactory Instance6 = new TWMDDE_Ack.DDEAckFactory();
            public DDEAckFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMDDE_Ack ).TypeHandle;
                // Reading DDEMessageFactory.Instance may trigger that factory's type
                // initialization first, which builds the parent descriptor before this link is
                // stored.
                this.FClassParent = TWMDDEMessage.DDEMessageFactory.Instance;
            }

            /// <summary>
            /// Initializes TWMDDE_Ack, which in turn runs TWMDDEMessage's and the Messages unit's
            /// initializers.
            /// </summary>
            static DDEAckFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMDDE_Ack).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMDDE_Ack();
                return result;
            }

            /// <summary>
            /// Wraps the given message, whose LParam then feeds App, Topic and PackedVal.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMDDE_Ack(Message);
                return result;
            }

        }

        public TWMDDE_Ack() : base()
        {
        }

        public TWMDDE_Ack(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Forces Messages unit initialization before any member is used.
        /// </summary>
        static TWMDDE_Ack()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Keeps LParam whole as PackedVal, with no Lo/Hi views, in addition to the inherited
    /// PostingApp.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMDDEDataMessage : TWMDDEMessage
    {
        /// <summary>
        /// Setting this replaces all of LParam with the signed 32-bit value.
        /// </summary>
        [Browsable(false)] public Integer PackedVal
        {
            get
            {
                Integer result = this.GetLParam();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParam(value);
            }

        }
        /// <summary>
        /// DDE-level factory whose shared descriptor is held in Instance4 and parented to
        /// DDEMessageFactory.Instance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class DDEDataMessageFactory : TWMDDEMessage.DDEMessageFactory
        {
            public static new TWMDDEDataMessage.DDEDataMessageFactory Instance4 = new TWMDDEDataMessage.DDEDataMessageFactory();
            /// <summary>
            /// Runs after the DDEMessageFactory constructor and overrides the type handle and
            /// parent that it set.
            /// </summary>
            public DDEDataMessageFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMDDEDataMessage ).TypeHandle;
                this.FClassParent = TWMDDEMessage.DDEMessageFactory.Instance;
            }

            /// <summary>
            /// Initializes TWMDDEDataMessage and, through its base, TWMDDEMessage and the Messages
            /// unit.
            /// </summary>
            static DDEDataMessageFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMDDEDataMessage).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMDDEDataMessage();
                return result;
            }

            /// <summary>
            /// Wraps the given message unchanged.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMDDEDataMessage(Message);
                return result;
            }

        }

        public TWMDDEDataMessage() : base()
        {
        }

        public TWMDDEDataMessage(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Same Messages unit initialization as in the other message classes.
        /// </summary>
        static TWMDDEDataMessage()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Treats LParam as a handle, read and written through the LParamHandle helpers rather than as
    /// a plain integer.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMDDE_Execute : TWMDDEMessage
    {
        /// <summary>
        /// Exposed as a signed Integer even though it comes from a handle accessor. Reading it does
        /// not dereference the handle.
        /// </summary>
        [Browsable(false)] public Integer Command
        {
            get
            {
                Integer result = this.GetLParamHandle();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParamHandle(value);
            }

        }
        /// <summary>
        /// DDE-level factory whose shared descriptor is held in Instance7 and linked to
        /// DDEMessageFactory.Instance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class DDEExecuteFactory : TWMDDEMessage.DDEMessageFactory
        {
            public static new TWMDDE_Execute.DDEExecuteFactory Instance7 = new TWMDDE_Execute.DDEExecuteFactory();
            /// <summary>
            /// The base DDEMessageFactory constructor runs first, and the two assignments below
            /// rebind the descriptor to TWMDDE_Execute.
            /// </summary>
            public DDEExecuteFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMDDE_Execute ).TypeHandle;
                this.FClassParent = TWMDDEMessage.DDEMessageFactory.Instance;
            }

            /// <summary>
            /// Initializes TWMDDE_Execute and, through it, the Messages unit.
            /// </summary>
            static DDEExecuteFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMDDE_Execute).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMDDE_Execute();
                return result;
            }

            /// <summary>
            /// Wraps the given message, whose LParam then becomes Command.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMDDE_Execute(Message);
                return result;
            }

        }

        public TWMDDE_Execute() : base()
        {
        }

        public TWMDDE_Execute(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Forces Messages unit initialization before any member is used.
        /// </summary>
        static TWMDDE_Execute()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

    /// <summary>
    /// Same App/Topic split of LParam as TWMDDE_Ack, but without a PackedVal property.
    /// </summary>
    [TUnitName("Borland.Vcl.Messages")] public class TWMDDE_Initiate : TWMDDEMessage
    {
        /// <summary>
        /// Read through GetLParamLo. It shares LParam with Topic, which uses the Hi half.
        /// </summary>
        [Browsable(false)] public Word App
        {
            get
            {
                Word result = this.GetLParamLo();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParamLo(value);
            }

        }

        /// <summary>
        /// Read through GetLParamHi. Writing it goes through SetLParamHi, which targets only the Hi
        /// half, leaving App in the Lo half.
        /// </summary>
        [Browsable(false)] public Word Topic
        {
            get
            {
                Word result = this.GetLParamHi();
                return result;
            }

            [param : System.Runtime.InteropServices.In]set
            {
                this.SetLParamHi(value);
            }

        }
        /// <summary>
        /// DDE-level factory whose shared descriptor is held in Instance8 and parented to
        /// DDEMessageFactory.Instance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] [System.CLSCompliant(false)] public new class DDEInitiateFactory : TWMDDEMessage.DDEMessageFactory
        {
            public static new TWMDDE_Initiate.DDEInitiateFactory Instance8 = new TWMDDE_Initiate.DDEInitiateFactory();
            /// <summary>
            /// Overrides the TWMDDEMessage handle and NoParamsClass parent set by the
            /// DDEMessageFactory constructor, which runs first.
            /// </summary>
            public DDEInitiateFactory() : base()
            {
                this.FInstanceTypeHandle = typeof( TWMDDE_Initiate ).TypeHandle;
                this.FClassParent = TWMDDEMessage.DDEMessageFactory.Instance;
            }

            /// <summary>
            /// Initializes TWMDDE_Initiate, and with it TWMDDEMessage and the Messages unit.
            /// </summary>
            static DDEInitiateFactory()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWMDDE_Initiate).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object result;
                result = new TWMDDE_Initiate();
                return result;
            }

            /// <summary>
            /// Wraps the given message, whose LParam halves become App and Topic.
            /// </summary>
            public virtual object CreateInstance(TMessage Message) {
                object result;
                result = new TWMDDE_Initiate(Message);
                return result;
            }

        }

        public TWMDDE_Initiate() : base()
        {
        }

        public TWMDDE_Initiate(TMessage Message) : base(Message)
        {
        }

        /// <summary>
        /// Same Messages unit initialization as every other message class in this file.
        /// </summary>
        static TWMDDE_Initiate()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
    }

}
