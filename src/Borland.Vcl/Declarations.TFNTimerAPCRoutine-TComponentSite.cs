/*
 * Declares the delegate signatures, plain enumerations, flag sets and bounded subrange types used
 * across the component library, then implements a component site that also acts as a container.
 * Each set type pairs with a plain enum whose ordinal n becomes the bit 1 << n, so a set value is
 * the OR of its members. TComponentSite exposes ISite, IServiceProvider and IContainer through
 * explicit interface members that forward to protected internal ones. Those members send inserts
 * and removals to TComponentHelper, acting on the site's own component. The nested
 * ComponentSiteClass is the class reference that creates sites.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	public delegate void TFNTimerAPCRoutine(IntPtr lpArgToCompletionRoutine, uint dwTimerLowValue, uint dwTimerHighValue);
	public delegate void TFNTimerProc([HWND] uint p1, uint p2, uint p3, uint p4);
	public delegate int TFNTopLevelExceptionFilter(ref _EXCEPTION_POINTERS ExceptionInfo);
	public delegate void TFNWinEventProc(int hWinEventHook, uint @event, [HWND] uint hwnd, int idObject, int idChild, uint idEventThread, uint dwmsEventTime);
	public delegate LongBool TFNWndEnumProc([HWND] uint p1, int p2);
	public delegate int TFNWndProc([HWND] uint p1, uint p2, int p3, int p4);

	public enum TFilenameCaseMatch : byte
	{
		mkNone = 0,
		mkExactMatch = 1,
		mkSingleMatch = 2,
		mkAmbiguous = 3,
	}

	/// <summary>
	/// Plain element enum; TFilerFlags below turns each ordinal into a bit.
	/// </summary>
	public enum TFilerFlag : byte
	{
		ffInherited = 0,
		ffChildPos = 1,
		ffInline = 2,
	}

	/// <summary>
	/// Set of TFilerFlag: each member is 1 shifted left by the element's ordinal, so ffInline
	/// (ordinal 2) is 4 and the set {ffInherited, ffInline} is 1 | 4 = 5.
	/// </summary>
	[Serializable]
	[TSetElementType(typeof(TFilerFlag))]
	[Flags]
	public enum TFilerFlags : byte
	{
		ffInherited = 1,
		ffChildPos = 2,
		ffInline = 4,
	}

	/// <summary>
	/// The finder delegates return their answer through ref parameters, and the handler overwrites
	/// Ancestor, ComponentClass, Instance, Address, Method or MethodName in place; where there is a
	/// ref bool Error, the handler can also change the error state the caller passed in.
	/// </summary>
	public delegate void TFindAncestorEvent(TWriter Writer, System.ComponentModel.Component Component, string Name, ref System.ComponentModel.Component Ancestor, ref System.ComponentModel.Component RootAncestor);
	public delegate void TFindComponentClassEvent(TReader Reader, string ClassName, [TAliasType(typeof(ClassReference))] ref ClassReference ComponentClass);
	public delegate void TFindComponentInstanceEvent(TReader Reader, string Name, ref object Instance);
	public delegate System.ComponentModel.Component TFindGlobalComponent(string Name);
	public delegate void TFindMethodEvent(TReader Reader, string MethodName, ref MemberInfo Address, ref bool Error);
	public delegate void TFindMethodInstanceEvent(TReader Reader, string MethodName, ref TMethod Method, ref bool Error);
	public delegate void TFindMethodNameEvent(TWriter Writer, TMethod Method, ref string MethodName);

	public enum TFloatFormat : byte
	{
		ffGeneral = 0,
		ffExponent = 1,
		ffFixed = 2,
		ffNumber = 3,
		ffCurrency = 4,
	}

	public enum TFloatType : byte
	{
		ftSingle = 0,
		ftDouble = 1,
		ftExtended = 2,
		ftComp = 3,
		ftCurr = 4,
	}

	public delegate void TGetChildProc(System.ComponentModel.Component Child);
	public delegate void TGetClass([TAliasType(typeof(ClassReference))] ClassReference AClass);
	public delegate void TGetLookupInfoEvent(ref MarshalByRefObject Ancestor, ref System.ComponentModel.Component Root, ref System.ComponentModel.Component LookupRoot, ref System.ComponentModel.Component RootAncestor);
	public delegate void TGetModuleProc(string FileName, string UnitName, string FormName, string DesignClass, TStrings CoClasses);
	public delegate void TGetStrProc(string S);

	/// <summary>
	/// MinValue and MaxValue name the bounds also given to TInt32Subrange, so the range
	/// -2147483647..2147483647 leaves out int.MinValue (-2147483648); the enum type itself does not
	/// stop a cast from storing any other int.
	/// </summary>
	[TSubrange]
	[TInt32Subrange(-2147483647, 2147483647, typeof(int))]
	public enum THelpContext : int
	{
		MinValue = -2147483647,
		MaxValue = 2147483647,
	}

	public enum THelpType : byte
	{
		htKeyword = 0,
		htContext = 1,
	}

	/// <summary>
	/// Both converters return bool and write the converted value back through the ref parameter.
	/// </summary>
	public delegate bool TIdentToInt(string Ident, ref int Int);
	public delegate bool TIntToIdent(int Int, ref string Ident);

	public enum TIntfFlag : byte
	{
		ifHasGuid = 0,
		ifDispInterface = 1,
		ifDispatch = 2,
	}

	/// <summary>
	/// Same bit layout as TIntfFlagsBase below, so a value cast between the two keeps the same
	/// members; ifDispatch has ordinal 2 and therefore the bit 4.
	/// </summary>
	[Serializable]
	[Flags]
	[TSetElementType(typeof(TIntfFlag))]
	public enum TIntfFlags : byte
	{
		ifHasGuid = 1,
		ifDispInterface = 2,
		ifDispatch = 4,
	}

	[Serializable]
	[TSetElementType(typeof(TIntfFlag))]
	[Flags]
	public enum TIntfFlagsBase : byte
	{
		ifHasGuid = 1,
		ifDispInterface = 2,
		ifDispatch = 4,
	}

	public delegate bool TIsUniqueGlobalComponentName(string Name);

	/// <summary>
	/// Subrange 0..1 of TAlignment that names only the left and right members, stored in a byte.
	/// </summary>
	[TSubrange]
	[TUInt32Subrange(0u, 1u, typeof(TAlignment))]
	public enum TLeftRight : byte
	{
		taLeftJustify = 0,
		taRightJustify = 1,
	}

	public enum TListAssignOp : byte
	{
		laCopy = 0,
		laAnd = 1,
		laOr = 2,
		laXor = 3,
		laSrcUnique = 4,
		laDestUnique = 5,
	}

	public enum TListNotification : byte
	{
		lnAdded = 0,
		lnExtracted = 1,
		lnDeleted = 2,
	}

	public delegate int TListSortCompare(object Item1, object Item2);

	public enum TLocaleOptions : byte
	{
		loInvariantLocale = 0,
		loUserLocale = 1,
	}

	public enum TMbcsByteType : byte
	{
		mbSingleByte = 0,
		mbLeadByte = 1,
		mbTrailByte = 2,
	}

	public enum TMethodKind : byte
	{
		mkProcedure = 0,
		mkFunction = 1,
		mkConstructor = 2,
		mkDestructor = 3,
		mkClassProcedure = 4,
		mkClassFunction = 5,
		mkClassConstructor = 6,
		mkOperatorOverload = 7,
		mkSafeProcedure = 8,
		mkSafeFunction = 9,
	}

	public delegate void TNotifyEvent(object Sender);

	public enum TNullCompareRule : byte
	{
		ncrError = 0,
		ncrStrict = 1,
		ncrLoose = 2,
	}

	/// <summary>
	/// Internal, so only this assembly can use or declare routines of this stream-to-stream shape.
	/// </summary>
	internal delegate void TObjectTextConvertProc(TStream Input, TStream Output);

	public enum TOperation : byte
	{
		opInsert = 0,
		opRemove = 1,
	}

	public enum TOrdType : byte
	{
		otSByte = 0,
		otUByte = 1,
		otSWord = 2,
		otUWord = 3,
		otSLong = 4,
		otULong = 5,
	}

	/// <summary>
	/// Uses ushort because its thirteen bits run up to odComboBoxEdit = 4096 (1 &lt;&lt; 12), which
	/// a byte cannot hold; odReserved1 and odReserved2 occupy bits 10 and 11 so that the later bits
	/// stay at their positions.
	/// </summary>
	[Serializable]
	[Flags]
	[TSetElementType(typeof(OwnerDrawState))]
	public enum TOwnerDrawState : ushort
	{
		odSelected = 1,
		odGrayed = 2,
		odDisabled = 4,
		odChecked = 8,
		odFocused = 16,
		odDefault = 32,
		odHotLight = 64,
		odInactive = 128,
		odNoAccel = 256,
		odNoFocusRect = 512,
		odReserved1 = 1024,
		odReserved2 = 2048,
		odComboBoxEdit = 4096,
	}

	public delegate void TPRMsgBoxCallback(ref tagHELPINFO lpHelpInfo);
	public delegate void TPROverlappedCompletionRoutine(uint dwErrorCode, uint dwNumberOfBytesTransfered, _OVERLAPPED lpOverlapped);

	public enum TParamFlag : byte
	{
		pfVar = 0,
		pfConst = 1,
		pfArray = 2,
		pfAddress = 3,
		pfReference = 4,
		pfOut = 5,
	}

	[Serializable]
	[TSetElementType(typeof(TParamFlag))]
	[Flags]
	public enum TParamFlags : byte
	{
		pfVar = 1,
		pfConst = 2,
		pfArray = 4,
		pfAddress = 8,
		pfReference = 16,
		pfOut = 32,
	}

	/// <summary>
	/// Identical bits to TParamFlags, where pfOut (ordinal 5) gives 32, so a cast between the two
	/// sets keeps every member.
	/// </summary>
	[Serializable]
	[TSetElementType(typeof(TParamFlag))]
	[Flags]
	public enum TParamFlagsBase : byte
	{
		pfVar = 1,
		pfConst = 2,
		pfArray = 4,
		pfAddress = 8,
		pfReference = 16,
		pfOut = 32,
	}

	public delegate void TParserErrorEvent(object Sender, string Message, ref bool Handled);

	public enum TPaymentTime : byte
	{
		ptEndOfPeriod = 0,
		ptStartOfPeriod = 1,
	}

	public delegate void TReadComponentsProc(System.ComponentModel.Component Component);
	public delegate void TReaderError(TReader Reader, string Message, ref bool Handled);
	public delegate void TReaderProc(TReader Reader);
	public delegate void TReferenceNameEvent(TReader Reader, ref string Name);

	[Serializable]
	[Flags]
	[TSetElementType(typeof(ReplaceFlags))]
	public enum TReplaceFlags : byte
	{
		rfReplaceAll = 1,
		rfIgnoreCase = 2,
	}

	/// <summary>
	/// The bounds -37..37 fit inside sbyte's -128..127, which is why the underlying type is sbyte,
	/// matching TInt32Subrange.
	/// </summary>
	[TSubrange]
	[TInt32Subrange(-37, 37, typeof(sbyte))]
	public enum TRoundToRange : sbyte
	{
		MinValue = -37,
		MaxValue = 37,
	}

	public enum TSecurityImpersonationLevel : byte
	{
		SecurityAnonymous = 0,
		SecurityIdentification = 1,
		SecurityImpersonation = 2,
		SecurityDelegation = 3,
	}

	public enum TSeekOrigin : byte
	{
		soBeginning = 0,
		soCurrent = 1,
		soEnd = 2,
	}

	public delegate void TSetNameEvent(TReader Reader, System.ComponentModel.Component Component, ref string Name);

	/// <summary>
	/// Ctrl held with a left click is ssCtrl | ssLeft = 4 | 8 = 12; ssDouble at 64 is the highest
	/// bit used.
	/// </summary>
	[Serializable]
	[Flags]
	[TSetElementType(typeof(ShiftState))]
	public enum TShiftState : byte
	{
		ssShift = 1,
		ssAlt = 2,
		ssCtrl = 4,
		ssLeft = 8,
		ssRight = 16,
		ssMiddle = 32,
		ssDouble = 64,
	}

	public enum TSimpleType : byte
	{
		stErr = 0,
		stEmp = 1,
		stNul = 2,
		stBoo = 3,
		stI32 = 4,
		stU32 = 5,
		stI64 = 6,
		stU64 = 7,
		stDec = 8,
		stDtm = 9,
		stDbl = 10,
		stStr = 11,
		stObj = 12,
	}

	/// <summary>
	/// Bounds 1..8 are stored in a byte, so zero lies below MinValue and has no member.
	/// </summary>
	[TUInt32Subrange(1u, 8u, typeof(byte))]
	[TSubrange]
	public enum TSoundexIntLength : byte
	{
		MinValue = 1,
		MaxValue = 8,
	}

	/// <summary>
	/// The upper bound 2147483647 equals int.MaxValue even though the storage is uint, so every
	/// in-range value also fits in an int.
	/// </summary>
	[TUInt32Subrange(1u, 2147483647u, typeof(uint))]
	[TSubrange]
	public enum TSoundexLength : uint
	{
		MinValue = 1u,
		MaxValue = 2147483647u,
	}

	public enum TStreamOriginalFormat : byte
	{
		sofUnknown = 0,
		sofBinary = 1,
		sofText = 2,
	}

	public enum TStreamOwnership : byte
	{
		soReference = 0,
		soOwned = 1,
	}

	public delegate void TStreamProc(TStream Stream);
	public delegate int TStringListSortCompare(TStringList List, int Index1, int Index2);

	public enum TStringSeachOption : byte
	{
		soDown = 0,
		soMatchCase = 1,
		soWholeWord = 2,
	}

	/// <summary>
	/// Set counterpart of TStringSeachOption: soWholeWord has ordinal 2 and gives 4, so a downward
	/// whole-word search is 1 | 4 = 5.
	/// </summary>
	[Serializable]
	[Flags]
	[TSetElementType(typeof(TStringSeachOption))]
	public enum TStringSearchOptions : byte
	{
		soDown = 1,
		soMatchCase = 2,
		soWholeWord = 4,
	}

	/// <summary>
	/// Five bits from 1 to 16; sdStrictDelimiter = 16 is bit 4.
	/// </summary>
	[Serializable]
	[Flags]
	[TSetElementType(typeof(StringListStyle))]
	public enum TStringsDefined : byte
	{
		sdDelimiter = 1,
		sdQuoteChar = 2,
		sdNameValueSeparator = 4,
		sdLineBreak = 8,
		sdStrictDelimiter = 16,
	}

	public delegate void TThreadMethod();

	public enum TThreadPriority : byte
	{
		tpLowest = 0,
		tpLower = 1,
		tpNormal = 2,
		tpHigher = 3,
		tpHighest = 4,
	}

	public delegate int TThreadStartRoutine(IntPtr lpThreadParameter);

	public enum TTokenInformationClass : byte
	{
		TokenICPad = 0,
		TokenUser = 1,
		TokenGroups = 2,
		TokenPrivileges = 3,
		TokenOwner = 4,
		TokenPrimaryGroup = 5,
		TokenDefaultDacl = 6,
		TokenSource = 7,
		TokenType = 8,
		TokenImpersonationLevel = 9,
		TokenStatistics = 10,
	}

	public enum TTokenType : byte
	{
		TokenTPad = 0,
		TokenPrimary = 1,
		TokenImpersonation = 2,
	}

	/// <summary>
	/// Subrange 0..1 of TVerticalAlignment: taAlignTop and taAlignBottom carry the same numbers as
	/// there, while taVerticalCenter (2) lies outside this range.
	/// </summary>
	[TUInt32Subrange(0u, 1u, typeof(TVerticalAlignment))]
	[TSubrange]
	public enum TTopBottom : byte
	{
		taAlignTop = 0,
		taAlignBottom = 1,
	}

	public enum TTypeKind : byte
	{
		tkUnknown = 0,
		tkInteger = 1,
		tkChar = 2,
		tkEnumeration = 3,
		tkFloat = 4,
		tkString = 5,
		tkSet = 6,
		tkClass = 7,
		tkMethod = 8,
		tkWChar = 9,
		tkLString = 10,
		tkWString = 11,
		tkVariant = 12,
		tkArray = 13,
		tkRecord = 14,
		tkInterface = 15,
		tkInt64 = 16,
		tkDynArray = 17,
	}

	/// <summary>
	/// Needs uint because tkDynArray has ordinal 17, so its bit is 1 &lt;&lt; 17 = 131072, beyond
	/// ushort's 65535; the eighteen members use bits 0 through 17.
	/// </summary>
	[Serializable]
	[TSetElementType(typeof(TTypeKind))]
	[Flags]
	public enum TTypeKinds : uint
	{
		tkUnknown = 1u,
		tkInteger = 2u,
		tkChar = 4u,
		tkEnumeration = 8u,
		tkFloat = 16u,
		tkString = 32u,
		tkSet = 64u,
		tkClass = 128u,
		tkMethod = 256u,
		tkWChar = 512u,
		tkLString = 1024u,
		tkWString = 2048u,
		tkVariant = 4096u,
		tkArray = 8192u,
		tkRecord = 16384u,
		tkInterface = 32768u,
		tkInt64 = 65536u,
		tkDynArray = 131072u,
	}

	/// <summary>
	/// Only the ends -1 and 1 are named; 0 is inside the range but has no member, though
	/// (TValueRelationship)0 is still a valid value.
	/// </summary>
	[TSubrange]
	[TInt32Subrange(-1, 1, typeof(sbyte))]
	public enum TValueRelationship : sbyte
	{
		MinValue = -1,
		MaxValue = 1,
	}

	[TSubrange]
	[TInt32Subrange(-1, 1, typeof(sbyte))]
	public enum TValueSign : sbyte
	{
		MinValue = -1,
		MaxValue = 1,
	}

	/// <summary>
	/// Explicit numbers fix each member's value, so reordering the declaration does not renumber
	/// them; the values run from 0 to 21 without gaps.
	/// </summary>
	public enum TValueType : byte
	{
		vaNull = 0,
		vaList = 1,
		vaInt8 = 2,
		vaInt16 = 3,
		vaInt32 = 4,
		vaExtended = 5,
		vaString = 6,
		vaIdent = 7,
		vaFalse = 8,
		vaTrue = 9,
		vaBinary = 10,
		vaSet = 11,
		vaLString = 12,
		vaNil = 13,
		vaCollection = 14,
		vaSingle = 15,
		vaCurrency = 16,
		vaDate = 17,
		vaWString = 18,
		vaInt64 = 19,
		vaUTF8String = 20,
		vaDouble = 21,
	}

	public enum TVariantRelationship : byte
	{
		vrEqual = 0,
		vrLessThan = 1,
		vrGreaterThan = 2,
		vrNotEqual = 3,
	}

	public enum TVerticalAlignment : byte
	{
		taAlignTop = 0,
		taAlignBottom = 1,
		taVerticalCenter = 2,
	}

	public delegate void TWndMethod(ref TMessage Message);
	public delegate void TWriterProc(TWriter Writer);

	public enum _FINDEX_INFO_LEVELS : byte
	{
		FindExInfoStandard = 0,
		FindExInfoMaxInfoLevel = 1,
	}

	public enum _FINDEX_SEARCH_OPS : byte
	{
		FindExSearchNameMatch = 0,
		FindExSearchLimitToDirectories = 1,
		FindExSearchLimitToDevices = 2,
		FindExSearchMaxSearchOp = 3,
	}

	public enum _GET_FILEEX_INFO_LEVELS : byte
	{
		GetFileExInfoStandard = 0,
		GetFileExMaxInfoLevel = 1,
	}

	public enum tagREGKIND : byte
	{
		REGKIND_DEFAULT = 0,
		REGKIND_REGISTER = 1,
		REGKIND_NONE = 2,
	}

	[TUnitName("Borland.Vcl.Classes")]
	public partial class TComponentSite : IDisposable, System.ComponentModel.ISite, IServiceProvider, System.ComponentModel.IContainer
	{
		#region System.ComponentModel.ISite Members
		/// <summary>
		/// Returns the owner's site as an IContainer only when FOwner is non-null and its Site
		/// implements IContainer; a null owner or a site of any other type yields null.
		/// </summary>
		internal System.ComponentModel.IContainer Container
		{
			get
			{
				return FOwner != null && FOwner.Site is System.ComponentModel.IContainer ? (System.ComponentModel.IContainer)FOwner.Site : null;
			}
		}
		#endregion
		#region System.IDisposable Members
		/// <summary>
		/// Empty body; IDisposable.Dispose below forwards here, so disposing through either path
		/// does nothing.
		/// </summary>
		protected internal void Dispose()
		{
		}
		void IDisposable.Dispose()
		{
			this.Dispose();
		}
		#endregion
		#region System.ComponentModel.ISite Members
		/// <summary>
		/// These protected internal members hold the values, and the explicit ISite members below
		/// forward to them, so code outside this assembly and its derived types reaches them only
		/// through the interface.
		/// </summary>
		protected internal System.ComponentModel.IComponent Component { get { return FComponent; } }
		protected internal bool DesignMode { get { return FDesignMode; } }
		protected internal string Name { get { return FName; } set { FName = value; } }
		System.ComponentModel.IContainer System.ComponentModel.ISite.Container { get { return Container; } }
		System.ComponentModel.IComponent System.ComponentModel.ISite.Component { get { return Component; } }
		bool System.ComponentModel.ISite.DesignMode { get { return DesignMode; } }
		string System.ComponentModel.ISite.Name { get { return Name; } set { Name = value; } }
		#endregion
		#region System.IServiceProvider Members
		/// <summary>
		/// Returns null for every serviceType, so a lookup through IServiceProvider finds nothing
		/// here.
		/// </summary>
		protected internal object GetService(Type serviceType) { return null; }
		object IServiceProvider.GetService(Type serviceType) { return GetService(serviceType); }
		#endregion
		#region IContainer Members
		/// <summary>
		/// Inserts into FComponent. Both arguments go through 'as Component', so an IComponent that
		/// does not derive from Component reaches TComponentHelper.InsertComponent as null.
		/// </summary>
		protected internal void Add(System.ComponentModel.IComponent Component)
		{
			TComponentHelper.InsertComponent(FComponent as System.ComponentModel.Component, Component as System.ComponentModel.Component);
		}
		void System.ComponentModel.IContainer.Add(System.ComponentModel.IComponent Component)
		{
			this.Add(Component);
		}
		/// <summary>
		/// Sets Name through the IComponentEditor that GetClassHelper returns for TComponentHelper,
		/// and only then calls the single-argument Add, so the name is assigned before
		/// InsertComponent is called.
		/// </summary>
		protected internal void Add(System.ComponentModel.IComponent Component, string Name)
		{
			(Borland.Delphi.Units.System.GetClassHelper(Component as System.ComponentModel.Component, typeof(TComponentHelper)) as IComponentEditor).Name = Name;
			Add(Component);
		}
		void System.ComponentModel.IContainer.Add(System.ComponentModel.IComponent Component, string Name)
		{
			this.Add(Component, Name);
		}
		/// <summary>
		/// Mirror of Add: removes the component from FComponent through
		/// TComponentHelper.RemoveComponent, with the same as-Component casts.
		/// </summary>
		protected internal void Remove(System.ComponentModel.IComponent Component)
		{
			TComponentHelper.RemoveComponent(FComponent as System.ComponentModel.Component, Component as System.ComponentModel.Component);
		}
		void System.ComponentModel.IContainer.Remove(System.ComponentModel.IComponent Component)
		{
			this.Remove(Component);
		}
		/// <summary>
		/// Copies FComponents into a new array on every read, so later changes to FComponents do
		/// not reach a collection that was already returned.
		/// </summary>
		System.ComponentModel.ComponentCollection System.ComponentModel.IContainer.Components
		{
			get
			{
				System.ComponentModel.IComponent[] Result = null;
				int i;
				// Count - 1 + 1 is simply Count: with 3 components the array gets 3 slots, and
				// with 0 it is empty, the loop does not run, and an empty collection is returned.
				Array.Resize(ref Result, FComponents.Count - 1 + 1);
				// Each entry is cast with (IComponent), so an element of any other type throws
				// InvalidCastException here.
				for (i = 0; i <= (FComponents.Count - 1); ++i)
					Result[i] = (System.ComponentModel.IComponent)FComponents[i];
				return new System.ComponentModel.ComponentCollection(Result);
			}
		}
		#endregion
		#region System.Object public interface
		/// <summary>
		/// The object-style members below forward to TObjectHelper; the static ones receive the
		/// class reference as Self, where the instance ones pass this.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}

		[TMethodAttribute(4u)]
		public static String ClassName(ComponentSiteClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4u)]
		public static bool ClassNameIs(ComponentSiteClass Self, [In]string Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethodAttribute(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(ComponentSiteClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4u)]
		public static Type ClassInfo(ComponentSiteClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4u)]
		public static bool InheritsFrom(ComponentSiteClass Self, ClassReference AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4u)]
		public static MemberInfo MethodAddress(ComponentSiteClass Self, [In]string AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4u)]
		public static String MethodName(ComponentSiteClass Self, MemberInfo ACode)
		{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In]string AName)
		{
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		}

		/// <summary>
		/// Message is passed by ref, so any replacement made by TObjectHelper.Dispatch is visible
		/// to the caller.
		/// </summary>
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}
		#endregion

		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class ComponentSiteClass : ClassReference
		{
			/// <summary>
			/// Stores TComponentSite's type handle in FInstanceTypeHandle, which ties this class
			/// reference to the site type.
			/// </summary>
			public ComponentSiteClass()
			{
				FInstanceTypeHandle = typeof(TComponentSite).TypeHandle;
			}

			/// <summary>
			/// A static constructor runs once before first use, so Instance holds a single shared
			/// ComponentSiteClass.
			/// </summary>
			static ComponentSiteClass()
			{
				Instance = new ComponentSiteClass();
			}

			/// <summary>
			/// Virtual, so a derived class reference can override how a site is built from
			/// AInstance and AOwner.
			/// </summary>
			public virtual object CreateInstance(System.ComponentModel.Component AInstance, System.ComponentModel.Component AOwner)
			{
				return new TComponentSite(AInstance, AOwner);
			}
		}
	}
}
