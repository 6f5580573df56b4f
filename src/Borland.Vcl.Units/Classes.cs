/*
 * Provides the shared services of a component-streaming framework. These are a class registry,
 * lookup hooks for integer constants and global components, and loading of components from native
 * or managed resources. It also keeps a per-thread stack of global loading passes and a global
 * list of pending property fixups that are resolved by root name. Further services are
 * default-value tests used when writing properties, conversion between the binary object format
 * and its text form (and a resource-wrapped form), and a queue of methods run on the main thread.
 * The static constructor builds the locks and lists most methods depend on, so they must exist
 * before any registry, fixup or synchronization call. Registry calls bracket RegGroups with
 * Lock/Unlock, and fixup resolution takes the GlobalNameSpace writer lock before GlobalFixupList.
 */
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl.Units;

public sealed partial class Classes {

    public const uint MaxListSize = 134217727;

    /// <summary>
    /// Older names for the three TSeekOrigin values; OriginMap lists the matching
    /// System.IO.SeekOrigin values in the same Begin, Current, End order, so a seek origin can be
    /// translated by its position.
    /// </summary>
    public const TSeekOrigin soFromBeginning = TSeekOrigin.soBeginning;

    public const TSeekOrigin soFromCurrent = TSeekOrigin.soCurrent;

    public const TSeekOrigin soFromEnd = TSeekOrigin.soEnd;

    /// <summary>
    /// File mode that WriteComponentResFile passes to TFileStream when it writes a component
    /// resource to a file.
    /// </summary>
    public const ushort fmCreate = 65535;

    /// <summary>
    /// Token kinds reported by TParser.Token. WriteParsedValue, ParseWideString and
    /// ParseOptionalIndex compare Parser.Token against these and against punctuation characters
    /// such as '(' and '[', so these codes must stay distinct from any punctuation token.
    /// </summary>
    public const char toEOF = '\0';

    public const char toSymbol = '\u0001';

    public const char toString = '\u0002';

    public const char toInteger = '\u0003';

    public const char toFloat = '\u0004';

    public const char toWString = '\u0005';

    /// <summary>
    /// Modifier flags that each occupy a separate high bit of a 16-bit value, so they can be
    /// combined with | and tested with &amp;; scNone is the value with no modifier bit set.
    /// </summary>
    public const ushort scShift = 8192;

    public const ushort scCtrl = 16384;

    public const ushort scAlt = 32768;

    public const byte scNone = 0;

    /// <summary>
    /// Hooks assigned by other code; this class only declares them, apart from the two registration
    /// procs and the name-uniqueness proc used below.
    /// </summary>
    public static DataModuleHandler AddDataModule;

    public static DataModuleNotifier RemoveDataModule;

    public static ObjectNotifyHandler ApplicationHandleException;

    public static ExceptionHandler ApplicationShowException;

    /// <summary>
    /// RegisterComponents and RegisterNoIcon forward to these; while they are unassigned both
    /// methods throw EComponentError instead of registering anything.
    /// </summary>
    public static ComponentPageHandler RegisterComponentsProc;

    public static ComponentClassesHandler RegisterNoIconProc;

    public static int CurrentGroup = -1;

    /// <summary>
    /// Created in InitializeClassState. InitInheritedComponent and GlobalFixupReferences take it
    /// with UpgradeToWriterLock and give it back with DowngradeFromWriterLock using the returned
    /// cookie, so the whole load or fixup pass runs as one writer section.
    /// </summary>
    public static System.Threading.ReaderWriterLock GlobalNameSpace;

    /// <summary>
    /// When assigned, IsUniqueGlobalComponentName uses it instead of the default test that no
    /// FindGlobalComponent hook knows the name.
    /// </summary>
    public static TIsUniqueGlobalComponentName IsUniqueGlobalComponentNameProc;

    public static TNotifyEvent WakeMainThread;

    /// <summary>
    /// Manual-reset event created unsignaled by InitThreadSynchronization; CheckSynchronize waits
    /// on it when given a timeout and resets it before draining SyncList.
    /// </summary>
    public static System.Threading.ManualResetEvent SyncEvent;

    /// <summary>
    /// Created lazily by the first RegisterIntegerConsts call; entries are appended, and the Find
    /// methods scan from the end so the latest registration for a type wins.
    /// </summary>
    internal static TThreadList IntConstList;

    /// <summary>
    /// Every access in this class is bracketed by RegGroups.Lock and RegGroups.Unlock in a
    /// try/finally, so an exception inside a registry call never leaves it locked.
    /// </summary>
    internal static TRegGroups RegGroups;

    /// <summary>
    /// Created lazily; RegisterFindGlobalComponentProc keeps it free of duplicates and
    /// FindGlobalComponent queries it from the last entry to the first.
    /// </summary>
    internal static TList FindGlobalComponentProcs;

    /// <summary>
    /// Per-thread list of components collected during the current global loading pass; it starts
    /// out null on every thread because a thread-static field gets no initializer.
    /// </summary>
    [System.ThreadStatic]
    internal static TList GlobalLoaded;

    /// <summary>
    /// Per-thread stack of the GlobalLoaded lists saved by nested BeginGlobalLoading calls; it is
    /// null whenever no pass is open on the thread.
    /// </summary>
    [System.ThreadStatic]
    internal static TList GlobalLists;

    internal static readonly System.IO.SeekOrigin[] OriginMap = new System.IO.SeekOrigin[]{System.IO.SeekOrigin.Begin, System.IO.SeekOrigin.Current, System.IO.SeekOrigin.End};

    /// <summary>
    /// Holds every pending TPropFixup; all readers and writers go through LockList/UnlockList, and
    /// fixups removed from it are freed by whoever removes them.
    /// </summary>
    internal static TThreadList GlobalFixupList;

    /// <summary>
    /// Sixteen-entry table indexed by a 4-bit value in BinToHex; each input byte looks it up twice,
    /// once for its high half and once for its low half.
    /// </summary>
    internal static readonly byte[] B2HConvert = new byte[]{48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 65, 66, 67, 68, 69, 70};

    /// <summary>
    /// Indexed by an input byte minus 48 in HexToBin, which accepts only offsets 0 through 54,
    /// exactly the table's length; two looked-up values are combined into one output byte.
    /// </summary>
    internal static readonly short[] H2BConvert = new short[]{0, 1, 2, 3, 4, 5, 6, 7, 8, 9, -1, -1, -1, -1, -1, -1, -1, 10, 11, 12, 13, 14, 15, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 10, 11, 12, 13, 14, 15};

    /// <summary>
    /// Two-byte indent unit; WriteIndent writes it once per nesting level.
    /// </summary>
    internal static readonly byte[] Blanks = new byte[]{32, 32};

    /// <summary>
    /// Methods waiting to run on the main thread as SyncState entries; CheckSynchronize swaps it
    /// out for null and works on the taken list, so new entries go to a fresh list.
    /// </summary>
    internal static TList SyncList;

    /// <summary>
    /// Monitor object for the synchronization queue; CheckSynchronize holds it except while a
    /// queued method is running.
    /// </summary>
    internal static object ThreadLock;

    /// <summary>
    /// Ordered from Lowest to Highest, so an index 0 to 4 selects the matching
    /// System.Threading.ThreadPriority.
    /// </summary>
    internal static readonly System.Threading.ThreadPriority[] Priorities = new System.Threading.ThreadPriority[]{System.Threading.ThreadPriority.Lowest, System.Threading.ThreadPriority.BelowNormal, System.Threading.ThreadPriority.Normal, System.Threading.ThreadPriority.AboveNormal, System.Threading.ThreadPriority.Highest};

    /// <summary>
    /// Thread-static flags set only for the duration of CreateDesignComponent, so a component
    /// constructor running on the same thread can read them; they are cleared in that method's
    /// finally block.
    /// </summary>
    [System.ThreadStatic]
    internal static bool GDesigning;

    [System.ThreadStatic]
    internal static bool GInline;

    [System.ThreadStatic]
    internal static bool GDesignInstance;

    /// <summary>
    /// Forces the class constructors of the units this one depends on before its own state is
    /// built, so their statics exist first. It then registers Finalization to run at shutdown, and
    /// InitializeClassState last creates the locks and lists that nearly every other method needs.
    /// </summary>
    static Classes() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StrUtils).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
        Borland.Delphi.Units.System.AddFinalization(new Borland.Delphi._FinalizeHandler(Finalization));
        InitializeClassState();
    }

    /// <summary>
    /// Never returns: it raises an exception built through EStreamError.CreateFmt for the
    /// EClassNotFound class, formatting the SClassNotFound resource string with the class name.
    /// </summary>
    internal static void ClassNotFound([In] string ClassName) {
        throw EStreamError.CreateFmt(EClassNotFound.ClassNotFoundClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SClassNotFound"), new object[] { ClassName });
    }

    [return: TAliasType(typeof(Borland.Delphi.ClassReference))]
    public static Borland.Delphi.ClassReference GetClass([In] string AClassName) {
        RegGroups.Lock();
        try {
            return RegGroups.GetClass(AClassName);
        } finally {
            RegGroups.Unlock();
        }
    }

    [return: TAliasType(typeof(Borland.Delphi.ClassReference))]
    public static Borland.Delphi.ClassReference FindClass([In] string AClassName) {
        Borland.Delphi.ClassReference classRef = GetClass(AClassName);
        if (classRef is null) {
            ClassNotFound(AClassName);
        }
        return classRef;
    }

    /// <summary>
    /// Registers the class and then walks up ClassParent until it reaches a class that is already
    /// registered. It also stops right after registering MarshalByRefObject, the top of the walk.
    /// Example: with C derived from B derived from A and only A registered, the loop registers C,
    /// then B, and stops at A; registering C a second time does nothing because C is already
    /// registered.
    /// </summary>
    public static void RegisterClass([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass) {
        RegGroups.Lock();
        try {
            for (; !RegGroups.Registered(AClass); AClass = TObjectHelper.ClassParent(AClass)) {
                RegGroups.RegisterClass(AClass);
                if (object.Equals(AClass, Borland.Delphi.Units.System.GetClassReference(typeof(System.MarshalByRefObject).TypeHandle))) {
                    break;
                }
            }
        } finally {
            RegGroups.Unlock();
        }
    }

    /// <summary>
    /// A null array is treated as empty because the upper bound becomes -1; each class is
    /// registered under its own lock and unlock pair.
    /// </summary>
    public static void RegisterClasses([In] params Borland.Delphi.ClassReference[] AClasses) {
        for (int i = 0; i <= (AClasses is null ? 0 : AClasses.Length) - 1; i++) {
            RegisterClass(AClasses[i]);
        }
    }

    /// <summary>
    /// Lets a class be found under a second name; the registry's own rules govern clashes.
    /// </summary>
    public static void RegisterClassAlias([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass, [In] string Alias) {
        RegGroups.Lock();
        try {
            RegGroups.RegisterClassAlias(AClass, Alias);
        } finally {
            RegGroups.Unlock();
        }
    }

    /// <summary>
    /// Removes the class from the registry under the lock.
    /// </summary>
    public static void UnRegisterClass([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass) {
        RegGroups.Lock();
        try {
            RegGroups.UnregisterClass(AClass);
        } finally {
            RegGroups.Unlock();
        }
    }

    /// <summary>
    /// A null array is treated as empty; each class is unregistered separately, so an exception
    /// partway leaves the earlier ones removed.
    /// </summary>
    public static void UnRegisterClasses([In] params Borland.Delphi.ClassReference[] AClasses) {
        for (int i = 0; i <= (AClasses is null ? 0 : AClasses.Length) - 1; i++) {
            UnRegisterClass(AClasses[i]);
        }
    }

    /// <summary>
    /// Starts a new registration group rooted at the class, inside the registry lock.
    /// </summary>
    public static void StartClassGroup([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass) {
        RegGroups.Lock();
        try {
            RegGroups.StartGroup(AClass);
        } finally {
            RegGroups.Unlock();
        }
    }

    /// <summary>
    /// Places AClass, and the classes it covers, into the group of AClassGroup, inside the registry
    /// lock.
    /// </summary>
    public static void GroupDescendentsWith([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass, [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClassGroup) {
        RegGroups.Lock();
        try {
            RegGroups.GroupWith(AClass, AClassGroup);
        } finally {
            RegGroups.Unlock();
        }
    }

    [return: TAliasType(typeof(Borland.Delphi.ClassReference))]
    public static Borland.Delphi.ClassReference ActivateClassGroup([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass) {
        RegGroups.Lock();
        Borland.Delphi.ClassReference result;
        try {
            result = RegGroups.ActiveClass;
            RegGroups.Activate(AClass);
        } finally {
            RegGroups.Unlock();
        }
        return result;
    }

    [return: TAliasType(typeof(Borland.Delphi.ClassReference))]
    public static Borland.Delphi.ClassReference ClassGroupOf([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference AClass) {
        RegGroups.Lock();
        try {
            return RegGroups.GroupedWith(AClass);
        } finally {
            RegGroups.Unlock();
        }
    }

    [return: TAliasType(typeof(Borland.Delphi.ClassReference))]
    public static Borland.Delphi.ClassReference ClassGroupOf(System.MarshalByRefObject Instance) {
        RegGroups.Lock();
        Borland.Delphi.ClassReference result;
        try {
            result = null;
            while (!(Instance is null)) {
                result = RegGroups.GroupedWith(TObjectHelper.ClassType(Instance));
                if (!(result is null)) {
                    break;
                }
                Instance = (Borland.Delphi.Units.System.GetClassHelper(Instance, typeof(TPersistentHelper)) as IPersistentComponent).GetOwner();
            }
        } finally {
            RegGroups.Unlock();
        }
        return result;
    }

    /// <summary>
    /// True when AOwner is AComponent itself or any owner reached by following Owner upward; a null
    /// AComponent gives false at once. Example: a button owned by a panel owned by a form gives
    /// true for the panel, the form or the button itself.
    /// </summary>
    public static bool OwnedBy(System.ComponentModel.Component AComponent, System.ComponentModel.Component AOwner) {
        bool result = false;
        while (!(AComponent is null)) {
            if (object.Equals(AComponent, AOwner)) {
                result = true;
                break;
            }
            AComponent = TComponentHelper.get_Owner(AComponent);
        }
        return result;
    }

    /// <summary>
    /// Forwards to RegisterComponentsProc; without that hook registration fails with
    /// EComponentError carrying the SRegisterError resource string.
    /// </summary>
    public static void RegisterComponents([In] string Page, [In] params Borland.Delphi.ClassReference[] ComponentClasses) {
        if (!(RegisterComponentsProc is null)) {
            RegisterComponentsProc.Invoke(Page, ComponentClasses);
        } else {
            throw new EComponentError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SRegisterError"));
        }
    }

    /// <summary>
    /// Forwards to RegisterNoIconProc with the same failure rule as RegisterComponents.
    /// </summary>
    public static void RegisterNoIcon([In] params Borland.Delphi.ClassReference[] ComponentClasses) {
        if (!(RegisterNoIconProc is null)) {
            RegisterNoIconProc.Invoke(ComponentClasses);
        } else {
            throw new EComponentError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SRegisterError"));
        }
    }

    /// <summary>
    /// Appends an entry even when the same type is already registered; because lookups scan from
    /// the end, the latest pair for a type shadows earlier ones until it is removed.
    /// </summary>
    public static void RegisterIntegerConsts(System.Type AIntegerType, TIdentToInt AIdentToInt, TIntToIdent AIntToIdent) {
        if (IntConstList is null) {
            IntConstList = new TThreadList();
        }
        IntConstList.Add(new TIntConst(AIntegerType, AIdentToInt, AIntToIdent));
    }

    /// <summary>
    /// Removes every entry whose type and both delegates all match, scanning backwards so that
    /// Delete never shifts an unvisited entry into an index already passed; nothing happens if the
    /// list was never created.
    /// </summary>
    public static void UnregisterIntegerConsts(System.Type AIntegerType, TIdentToInt AIdentToInt, TIntToIdent AIntToIdent) {
        if (!(IntConstList is null)) {
            int i;
            TIntConst entry;
            TList list = IntConstList.LockList();
            try {
                for (i = list.Count - 1; i >= 0; i--) {
                    entry = list[i] as TIntConst;
                    if (AIntegerType.Equals(entry.IntegerType) && ((object)AIdentToInt).Equals((object)entry.IdentToInt) && ((object)AIntToIdent).Equals((object)entry.IntToIdent)) {
                        list.Delete(i);
                    }
                }
            } finally {
                IntConstList.UnlockList();
            }
        }
    }

    /// <summary>
    /// Returns the IntToIdent delegate of the newest entry for the type, or null when none exists
    /// or nothing was ever registered; the list is locked only while it is scanned.
    /// </summary>
    public static TIntToIdent FindIntToIdent(System.Type AIntegerType) {
        int i;
        TIntConst entry;
        TList list;
        TIntToIdent result = null;
        if (!(IntConstList is null)) {
            list = IntConstList.LockList();
            try {
                for (i = list.Count - 1; i >= 0; i--) {
                    entry = list[i] as TIntConst;
                    if (AIntegerType.Equals(entry.IntegerType)) {
                        result = entry.IntToIdent;
                        break;
                    }
                }
            } finally {
                IntConstList.UnlockList();
            }
        }
        return result;
    }

    /// <summary>
    /// Mirror of FindIntToIdent returning the IdentToInt delegate of the newest matching entry.
    /// </summary>
    public static TIdentToInt FindIdentToInt(System.Type AIntegerType) {
        int i;
        TIntConst entry;
        TList list;
        TIdentToInt result = null;
        if (!(IntConstList is null)) {
            list = IntConstList.LockList();
            try {
                for (i = list.Count - 1; i >= 0; i--) {
                    entry = list[i] as TIntConst;
                    if (AIntegerType.Equals(entry.IntegerType)) {
                        result = entry.IdentToInt;
                        break;
                    }
                }
            } finally {
                IntConstList.UnlockList();
            }
        }
        return result;
    }

    /// <summary>
    /// Case-insensitive, invariant-culture match on the map names; the first matching entry sets
    /// Int and returns true, and Int is left unchanged when nothing matches or the map is null.
    /// </summary>
    public static bool IdentToInt([In] string Ident, ref int Int, [In] params TIdentMapEntry[] Map) {
        for (int i = 0; i <= (Map is null ? 0 : Map.Length) - 1; i++) {
            if (SysUtils.SameText(Map[i].Name, Ident, TLocaleOptions.loInvariantLocale)) {
                Int = Map[i].Value;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Exact match on the numeric values; when two entries share a value the earlier one's name is
    /// used, and Ident is left unchanged on a miss.
    /// </summary>
    public static bool IntToIdent(int Int, ref string Ident, [In] params TIdentMapEntry[] Map) {
        for (int i = 0; i <= (Map is null ? 0 : Map.Length) - 1; i++) {
            if (Map[i].Value == Int) {
                Ident = Map[i].Name;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Adding a delegate that is already present is ignored, so each hook is called at most once
    /// per lookup.
    /// </summary>
    public static void RegisterFindGlobalComponentProc(TFindGlobalComponent AFindGlobalComponent) {
        if (FindGlobalComponentProcs is null) {
            FindGlobalComponentProcs = new TList();
        }
        if (FindGlobalComponentProcs.IndexOf((object)AFindGlobalComponent) < 0) {
            FindGlobalComponentProcs.Add((object)AFindGlobalComponent);
        }
    }

    /// <summary>
    /// Does nothing when no hook was ever registered or the delegate is not in the list.
    /// </summary>
    public static void UnregisterFindGlobalComponentProc(TFindGlobalComponent AFindGlobalComponent) {
        if (!(FindGlobalComponentProcs is null)) {
            FindGlobalComponentProcs.Remove((object)AFindGlobalComponent);
        }
    }

    /// <summary>
    /// Asks the registered hooks from the most recently added to the first and returns the first
    /// non-null answer, or null when every hook fails or none is registered.
    /// </summary>
    public static System.ComponentModel.Component FindGlobalComponent([In] string Name) {
        int i;
        System.ComponentModel.Component result = null;
        if (!(FindGlobalComponentProcs is null)) {
            for (i = FindGlobalComponentProcs.Count - 1; i >= 0; i--) {
                result = (FindGlobalComponentProcs[i] as TFindGlobalComponent)(Name);
                if (!(result is null)) {
                    break;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// With no IsUniqueGlobalComponentNameProc assigned, a name counts as unique exactly when no
    /// FindGlobalComponent hook resolves it.
    /// </summary>
    public static bool IsUniqueGlobalComponentName([In] string Name) {
        bool result;
        if (!(IsUniqueGlobalComponentNameProc is null)) {
            result = IsUniqueGlobalComponentNameProc(Name);
        } else {
            result = FindGlobalComponent(Name) is null;
        }
        return result;
    }

    /// <summary>
    /// An HInst of 0 means the module returned by WinUtils.HInstance. FindResource checks that the
    /// named resource of type 10 exists before a TResourceStream is opened. When it is missing the
    /// method returns false and Instance is untouched; otherwise the stream reads the component
    /// into Instance, which may replace a null Instance.
    /// </summary>
    internal static bool InternalReadComponentRes([In] string ResName, int HInst, ref System.ComponentModel.Component Instance) {
        if (HInst == 0) {
            HInst = WinUtils.HInstance();
        }
        bool result;
        int resource;
        TResourceStream stream;
        resource = Windows.FindResource(HInst, ResName, 10);
        result = resource != 0;
        if (result) {
            stream = new TResourceStream(HInst, ResName, 10);
            try {
                Instance = stream.ReadComponent(Instance);
            } finally {
                stream.Free();
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Looks the resource up under the upper-cased, invariant-culture form of ResName. A
    /// MissingManifestResourceException is swallowed, and a resource that is not a byte array also
    /// yields null through the as cast, so callers see null for every kind of miss.
    /// </summary>
    internal static byte[] LoadResourceBytes(ref ResourceLocation location) {
        System.Resources.ResourceManager manager;
        byte[] result;
        result = null;
        manager = new System.Resources.ResourceManager(location.BaseName, location.ResourceAssembly);
        if (!(manager is null)) {
            try {
                result = manager.GetObject(SysUtils.UpperCase(location.ResName, TLocaleOptions.loInvariantLocale)) as byte[];
            } catch (System.Resources.MissingManifestResourceException) {
            }
        }
        return result;
    }

    /// <summary>
    /// The buffer is copied into a memory stream and the position reset to 0, because Write leaves
    /// it at the end and ReadComponent must start from the first byte; a null buffer writes
    /// nothing.
    /// </summary>
    internal static void ReadComponentFromBuffer(ref System.ComponentModel.Component Instance, byte[] Buffer) {
        TMemoryStream stream;
        stream = new TMemoryStream();
        try {
            stream.Write(Buffer, 0, Buffer is null ? 0 : Buffer.Length);
            stream.Position = 0;
            Instance = stream.ReadComponent(Instance);
        } finally {
            stream.Free();
        }
    }

    /// <summary>
    /// Returns false without touching Instance when the managed resource is missing; otherwise the
    /// bytes are read into Instance.
    /// </summary>
    internal static bool InternalReadComponentRes([In] string ResName, [In] string BaseName, System.Reflection.Assembly ResourceAssembly, ref System.ComponentModel.Component Instance) {
        ResourceLocation location;
        location.ResourceAssembly = ResourceAssembly;
        location.BaseName = BaseName;
        location.ResName = ResName;
        bool result;
        byte[] buffer = LoadResourceBytes(ref location);
        result = !(buffer is null);
        if (result) {
            ReadComponentFromBuffer(ref Instance, buffer);
        }
        return result;
    }

    /// <summary>
    /// Pushes the current GlobalLoaded list (null for the outermost pass) onto the per-thread stack
    /// and starts an empty list; every call must be paired with EndGlobalLoading on the same thread
    /// or the stack stays unbalanced.
    /// </summary>
    public static void BeginGlobalLoading() {
        TList lists = GlobalLists;
        if (lists is null) {
            lists = new TList();
            GlobalLists = lists;
        }
        lists.Add(GlobalLoaded);
        GlobalLoaded = new TList();
    }

    /// <summary>
    /// Calls Loaded on each collected component in the order collected; the count is read once, so
    /// components added to the list during a Loaded call are not visited in this pass.
    /// </summary>
    public static void NotifyGlobalLoading() {
        TList loaded = GlobalLoaded;
        int count = loaded.Count;
        for (int i = 0; i < count; i++) {
            (Borland.Delphi.Units.System.GetClassHelper(loaded[i] as System.ComponentModel.Component, typeof(TComponentHelper)) as IComponentEditor).Loaded();
        }
    }

    /// <summary>
    /// Frees the current list and pops the saved one back into GlobalLoaded. When the stack becomes
    /// empty it is freed and set to null, so the next outermost BeginGlobalLoading creates a fresh
    /// one. Example: one Begin followed by one End restores GlobalLoaded to null.
    /// </summary>
    public static void EndGlobalLoading() {
        GlobalLoaded.Free();
        TList lists = GlobalLists;
        GlobalLoaded = lists.Last() as TList;
        lists.Delete(lists.Count - 1);
        if (lists.Count == 0) {
            GlobalLists = null;
            lists.Free();
        }
    }

    /// <summary>
    /// Recurses to the parent class first, so the resources of ancestor classes are read before
    /// those of the class itself. The recursion stops at Component or at RootAncestor, neither of
    /// which is read. Each level reads the resource named after its class from "_VCLForms" in that
    /// class's assembly. The read is placed before || result so it runs even when an ancestor level
    /// already succeeded. Example: Form2 derived from Form1 derived from RootAncestor reads Form1's
    /// resource, then Form2's.
    /// </summary>
    internal static bool InitInheritedLevels(ref RootInstancePair pair, [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference ClassType) {
        bool result;
        result = false;
        if (!object.Equals(ClassType, Borland.Delphi.Units.System.GetClassReference(typeof(System.ComponentModel.Component).TypeHandle)) && !object.Equals(ClassType, pair.RootAncestor)) {
            result = InitInheritedLevels(ref pair, TObjectHelper.ClassParent(ClassType));
            result = InternalReadComponentRes(TObjectHelper.ClassName(ClassType), "_VCLForms", TObjectHelper.ClassInfo(ClassType).Assembly, ref pair.Instance) || result;
        }
        return result;
    }

    /// <summary>
    /// Runs the level reads under the GlobalNameSpace writer lock. A global loading pass is opened
    /// only when the instance is neither csLoading nor csInline, so nested loads add to an outer
    /// pass. NotifyGlobalLoading runs only if every read succeeded, while EndGlobalLoading runs in
    /// the finally block so the per-thread stack stays balanced on failure.
    /// </summary>
    public static bool InitInheritedComponent(System.ComponentModel.Component Instance, [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference RootAncestor) {
        RootInstancePair pair;
        bool beginLoading, result;
        pair.RootAncestor = RootAncestor;
        pair.Instance = Instance;
        System.Threading.LockCookie cookie = GlobalNameSpace.UpgradeToWriterLock(int.MaxValue);
        try {
            beginLoading = (TComponentHelper.get_ComponentState(pair.Instance) & (TComponentState.csLoading | TComponentState.csInline)) == 0;
            if (beginLoading) {
                BeginGlobalLoading();
            }
            try {
                result = InitInheritedLevels(ref pair, TObjectHelper.ClassType(pair.Instance));
                if (beginLoading) {
                    NotifyGlobalLoading();
                }
            } finally {
                if (beginLoading) {
                    EndGlobalLoading();
                }
            }
        } finally {
            GlobalNameSpace.DowngradeFromWriterLock(ref cookie);
        }
        return result;
    }

    /// <summary>
    /// Uses the default "_VCLForms" base name.
    /// </summary>
    public static bool InitComponentRes([In] string ResName, System.ComponentModel.Component Instance) {
        bool result;
        result = InitComponentRes(ResName, "_VCLForms", Instance);
        return result;
    }

    /// <summary>
    /// Looks in the assembly that declares the instance's class and returns whether the resource
    /// existed.
    /// </summary>
    public static bool InitComponentRes([In] string ResName, [In] string BaseName, System.ComponentModel.Component Instance) {
        bool result;
        result = InternalReadComponentRes(ResName, BaseName, TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetClassReference(Instance)).Assembly, ref Instance);
        return result;
    }

    /// <summary>
    /// Uses the default "_VCLForms" base name.
    /// </summary>
    public static System.ComponentModel.Component ReadComponentRes([In] string ResName, System.ComponentModel.Component Instance) {
        System.ComponentModel.Component result;
        result = ReadComponentRes(ResName, "_VCLForms", Instance);
        return result;
    }

    /// <summary>
    /// With a null Instance the entry assembly is searched and the stream creates the component; a
    /// missing resource raises EResNotFound with the resource name instead of returning null.
    /// </summary>
    public static System.ComponentModel.Component ReadComponentRes([In] string ResName, [In] string BaseName, System.ComponentModel.Component Instance) {
        System.Reflection.Assembly assembly;
        System.ComponentModel.Component result;
        if (!(Instance is null)) {
            assembly = TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetClassReference(Instance)).Assembly;
        } else {
            assembly = System.Reflection.Assembly.GetEntryAssembly();
        }
        if (InternalReadComponentRes(ResName, BaseName, assembly, ref Instance)) {
            result = Instance;
        } else {
            throw EResNotFound.CreateFmt(EResNotFound.ResNotFoundClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SResNotFound"), new object[] { ResName });
        }
        return result;
    }

    /// <summary>
    /// Starts from a null component so the stream creates the instance; raises EResNotFound when
    /// the native resource is missing.
    /// </summary>
    public static System.ComponentModel.Component ReadComponentResEx(int HInstance, [In] string ResName) {
        System.ComponentModel.Component component;
        component = null;
        if (InternalReadComponentRes(ResName, HInstance, ref component)) {
            return component;
        } else {
            throw EResNotFound.CreateFmt(EResNotFound.ResNotFoundClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SResNotFound"), new object[] { ResName });
        }
    }

    /// <summary>
    /// Opens the file with mode 32, reads one component resource into Instance and frees the stream
    /// even when reading fails.
    /// </summary>
    public static System.ComponentModel.Component ReadComponentResFile([In] string FileName, System.ComponentModel.Component Instance) {
        TStream stream;
        stream = new TFileStream(FileName, 32);
        try {
            return stream.ReadComponentRes(Instance);
        } finally {
            stream.Free();
        }
    }

    /// <summary>
    /// Creates the file and writes the component under a resource name equal to its class name,
    /// freeing the stream on every path.
    /// </summary>
    public static void WriteComponentResFile([In] string FileName, System.ComponentModel.Component Instance) {
        TStream stream;
        stream = new TFileStream(FileName, fmCreate);
        try {
            stream.WriteComponentRes(TObjectHelper.ClassName(Borland.Delphi.Units.System.GetClassReference(Instance)), Instance);
        } finally {
            stream.Free();
        }
    }

    /// <summary>
    /// Compares the first Count bytes of both arrays without a length check, so both must hold at
    /// least Count bytes; a Count of 0 or less returns true.
    /// </summary>
    internal static bool BuffersEqual([In] byte[] Mem1, [In] byte[] Mem2, int Count) {
        for (int i = 0; i < Count; i++) {
            if (Mem1[i] != Mem2[i]) {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The collection's owner is set as both Root and FLookupRoot of the writer before
    /// WriteCollection runs, and the writer is freed even when writing fails.
    /// </summary>
    internal static void WriteCollectionToStream(TStream Stream, TCollection Collection, System.ComponentModel.Component CollectionOwner) {
        TWriter writer;
        writer = new TWriter(Stream, 1024);
        writer.Root = CollectionOwner;
        writer.FLookupRoot = CollectionOwner;
        try {
            writer.WriteCollection(Collection);
        } finally {
            writer.Free();
        }
    }

    /// <summary>
    /// Checks the cheap conditions first, same class and same item count, then streams both
    /// collections with their own owners and compares the bytes. Sizes are compared before
    /// BuffersEqual, so Count is always valid for both buffers. Example: two three-item collections
    /// of one class that differ in a single item property produce different bytes and give false.
    /// </summary>
    public static bool CollectionsEqual(TCollection C1, TCollection C2, System.ComponentModel.Component Owner1, System.ComponentModel.Component Owner2) {
        TMemoryStream stream1, stream2;
        bool result;
        result = false;
        if (object.Equals(C1.ClassType(), C2.ClassType()) && C1.Count == C2.Count) {
            stream1 = new TMemoryStream();
            try {
                WriteCollectionToStream(stream1, C1, Owner1);
                stream2 = new TMemoryStream();
                try {
                    WriteCollectionToStream(stream2, C2, Owner2);
                    result = !(!(stream1.Size == stream2.Size) || !BuffersEqual(stream1.Memory, stream2.Memory, (int)stream1.Size));
                } finally {
                    stream2.Free();
                }
            } finally {
                stream1.Free();
            }
        }
        return result;
    }

    /// <summary>
    /// Walks backwards from BufPos until it meets byte value 10 or reaches index 0, then returns
    /// the index just after that byte. Example: for bytes [x, 10, y, z] and BufPos 3 the scan stops
    /// at 1 and returns 2; with no such byte before BufPos the result is 0.
    /// </summary>
    public static int LineStart([In] byte[] Buffer, int BufPos) {
        for (; BufPos > 0 && Buffer[BufPos] != 10; BufPos--) {
        }
        if (Buffer[BufPos] == 10) {
            BufPos++;
        }
        return BufPos;
    }

    /// <summary>
    /// Returns null for a null object; otherwise asks the object's persistent helper for its root
    /// designer.
    /// </summary>
    public static IDesignerNotify FindRootDesigner(System.MarshalByRefObject Obj) {
        IDesignerNotify result;
        if (!(Obj is null)) {
            result = (Borland.Delphi.Units.System.GetClassHelper(Obj, typeof(TPersistentHelper)) as IPersistentComponent).GetRootDesigner();
        } else {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Counts ClassParent steps from Descendent up to Ancestor and returns -1 when the chain runs
    /// out first. Example: C derived from B derived from A gives 2 for (A, C), 0 when both are the
    /// same class, and -1 when A is not an ancestor.
    /// </summary>
    public static int CountGenerations([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference Ancestor, [TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference Descendent) {
        int result = 0;
        while (!object.Equals(Ancestor, Descendent)) {
            if (Descendent is null) {
                return -1;
            }
            Descendent = TObjectHelper.ClassParent(Descendent);
            result++;
        }
        return result;
    }

    /// <summary>
    /// Delegate.Equals compares target and method lists; A must not be null, since Equals is called
    /// on it.
    /// </summary>
    public static bool DelegatesEqual(System.Delegate A, System.Delegate B) {
        bool result = A.Equals(B);
        return result;
    }

    /// <summary>
    /// Does nothing for a null object or one without a root designer; otherwise forwards the item
    /// and operation to the designer's Notification.
    /// </summary>
    internal static void NotifyDesigner(System.MarshalByRefObject APersistent, System.MarshalByRefObject Item, TOperation Operation) {
        IDesignerNotify designer;
        if (!(APersistent is null)) {
            designer = (Borland.Delphi.Units.System.GetClassHelper(APersistent, typeof(TPersistentHelper)) as IPersistentComponent).GetRootDesigner();
            if (!(designer is null)) {
                designer.Notification(Item, Operation);
            }
        }
    }

    /// <summary>
    /// Takes the item's owner, treats it as a collection and continues through the collection
    /// overload, which goes up two more owners; a null owner at the first step is returned at once.
    /// </summary>
    public static System.MarshalByRefObject GetUltimateOwner(TCollectionItem ACollectionItem) {
        System.MarshalByRefObject result = ACollectionItem.GetOwner();
        if (!(result is null)) {
            result = GetUltimateOwner(result as TCollection);
        }
        return result;
    }

    /// <summary>
    /// Takes the collection's owner and, when present, returns that object's owner through the
    /// persistent helper.
    /// </summary>
    public static System.MarshalByRefObject GetUltimateOwner(TCollection ACollection) {
        System.MarshalByRefObject result = ACollection.GetOwner();
        if (!(result is null)) {
            result = GetUltimateOwner(result);
        }
        return result;
    }

    /// <summary>
    /// Returns the direct owner reported by the object's persistent helper; APersistent must not be
    /// null.
    /// </summary>
    public static System.MarshalByRefObject GetUltimateOwner(System.MarshalByRefObject APersistent) {
        System.MarshalByRefObject result;
        result = (Borland.Delphi.Units.System.GetClassHelper(APersistent, typeof(TPersistentHelper)) as IPersistentComponent).GetOwner();
        return result;
    }

    /// <summary>
    /// Compares through the list's own CompareStrings, so the list's comparison rules apply,
    /// reading the strings straight from FList; the indexes must be valid.
    /// </summary>
    internal static int StringListCompareStrings(TStringList List, int Index1, int Index2) {
        int result = List.CompareStrings(List.FList[Index1].FString, List.FList[Index2].FString);
        return result;
    }

    /// <summary>
    /// Resolves a path such as "Panel1.Edit1" or "Owner-&gt;Edit1" from Root one segment at a time,
    /// using 1-based positions as Copy expects. A segment ends at '.', '-' or '\0'. A segment named
    /// "Owner" resolves to the current component when no child has that name. An empty path or any
    /// unresolved segment returns null. Example: "Frame1.Button1" finds Frame1 in Root, then
    /// Button1 in Frame1.
    /// </summary>
    public static System.ComponentModel.Component FindNestedComponent(System.ComponentModel.Component Root, [In] string NamePath) {
        int i, length, start;
        string name;
        System.ComponentModel.Component child, current;
        if (Borland.Delphi.Units.System.CompareStrings(NamePath, "") == 0) {
            return null;
        }
        current = Root;
        i = 1;
        length = NamePath is null ? 0 : NamePath.Length;
        while (i <= length) {
            start = i;
            while (i <= length && NamePath[i - 1] != '\0' && NamePath[i - 1] != '-' && NamePath[i - 1] != '.') {
                i++;
            }
            name = Borland.Delphi.Units.System.Copy(NamePath, start, i - start);
            child = TComponentHelper.FindComponent(current, name);
            if (child is null && SysUtils.SameText(name, "Owner", TLocaleOptions.loInvariantLocale)) {
                child = current;
            }
            if (child is null) {
                return null;
            }
            // Skips the separators in the order '.', '-', '>', so both "." and "->" lead to the
            // next segment.
            if (i <= length && NamePath[i - 1] == '.') {
                i++;
            }
            if (i <= length && NamePath[i - 1] == '-') {
                i++;
            }
            if (i <= length && NamePath[i - 1] == '>') {
                i++;
            }
            current = child;
        }
        return current;
    }

    /// <summary>
    /// Adds the instance only when it appears in neither list, so an instance already marked
    /// unfinished is never promoted back to finished by a later resolved fixup.
    /// </summary>
    internal static void MarkFixupFinished(ref DependencyLists lists, System.MarshalByRefObject Instance) {
        if (lists.FinishedList.IndexOf(Instance) < 0 && lists.NotFinishedList.IndexOf(Instance) < 0) {
            lists.FinishedList.Add(Instance);
        }
    }

    /// <summary>
    /// Moves the instance out of the finished list and into the unfinished list; once unfinished it
    /// stays there for the rest of the pass.
    /// </summary>
    internal static void MarkFixupNotFinished(ref DependencyLists lists, System.MarshalByRefObject Instance) {
        int i = lists.FinishedList.IndexOf(Instance);
        if (i != -1) {
            lists.FinishedList.Delete(i);
        }
        if (lists.NotFinishedList.IndexOf(Instance) < 0) {
            lists.NotFinishedList.Add(Instance);
        }
    }

    /// <summary>
    /// Makes one pass over the pending fixups under the GlobalNameSpace writer lock and then the
    /// fixup list lock, always taken in that order. Each fixup looks up its root by name. A root
    /// that is not being read resolves the nested path and the fixup is removed. A root still being
    /// read, or a root that cannot be found while the property is still null, keeps the fixup.
    /// Afterwards csFixups is cleared on every component whose fixups all went away.
    /// </summary>
    public static void GlobalFixupReferences() {
        DependencyLists lists = default;
        TPropFixup fixup;
        int i, count;
        TList fixups;
        System.ComponentModel.Component root;
        System.MarshalByRefObject instance;
        object target;
        System.Threading.LockCookie cookie = GlobalNameSpace.UpgradeToWriterLock(int.MaxValue);
        try {
            fixups = GlobalFixupList.LockList();
            try {
                if (fixups.Count > 0) {
                    lists.FinishedList = new TList();
                    try {
                        lists.NotFinishedList = new TList();
                        try {
                            i = 0;
                            // The index advances only when a fixup is kept, because deleting the
                            // current entry shifts the next one into index i.
                            while (i < fixups.Count) {
                                fixup = fixups[i] as TPropFixup;
                                root = FindGlobalComponent(fixup.FRootName);
                                // A fixup leaves the list when its root exists, or when its root
                                // is unknown but the property already holds a non-null value; in
                                // the second case no reference is resolved.
                                if (!(root is null) || TypInfo.GetObjectProp(fixup.FInstance, fixup.FPropInfo, null) != null) {
                                    if (!(root is null)) {
                                        // A root that is still csReading may not yet contain the
                                        // target, so the fixup stays and its instance is marked
                                        // unfinished.
                                        if ((TComponentHelper.get_ComponentState(root) & TComponentState.csReading) == 0) {
                                            target = FindNestedComponent(root, fixup.FName);
                                            fixup.ResolveReference(target);
                                        } else {
                                            MarkFixupNotFinished(ref lists, fixup.FInstance);
                                            i++;
                                            continue;
                                        }
                                    }
                                    // The instance is marked finished before the fixup is freed,
                                    // because the mark uses fixup.FInstance.
                                    MarkFixupFinished(ref lists, fixup.FInstance);
                                    fixups.Delete(i);
                                    fixup.Free();
                                } else {
                                    MarkFixupNotFinished(ref lists, fixup.FInstance);
                                    i++;
                                }
                            }
                        } finally {
                            lists.NotFinishedList.Free();
                        }
                        // Finished and unfinished lists are kept disjoint by the two Mark methods,
                        // so clearing csFixups here never touches an instance that still has
                        // pending fixups.
                        count = lists.FinishedList.Count;
                        for (i = 0; i < count; i++) {
                            instance = lists.FinishedList[i] as System.MarshalByRefObject;
                            if (instance is System.ComponentModel.Component) {
                                TComponentHelper.set_FComponentState(instance as System.ComponentModel.Component, TComponentHelper.get_FComponentState(instance as System.ComponentModel.Component) & ~TComponentState.csFixups);
                            }
                        }
                    } finally {
                        lists.FinishedList.Free();
                    }
                }
            } finally {
                GlobalFixupList.UnlockList();
            }
        } finally {
            GlobalNameSpace.DowngradeFromWriterLock(ref cookie);
        }
    }

    /// <summary>
    /// Case-insensitive, invariant-culture test for whether any entry of Strings equals Name.
    /// </summary>
    internal static bool NameInStrings(TStrings Strings, [In] string Name) {
        int count = Strings.Count;
        for (int i = 0; i < count; i++) {
            if (SysUtils.SameText(Name, Strings.get_Strings(i), TLocaleOptions.loInvariantLocale)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Collects each distinct root name that pending fixups refer to, for fixups owned by Root or
    /// for all fixups when Root is null; names already in Names are not added again.
    /// </summary>
    public static void GetFixupReferenceNames(System.ComponentModel.Component Root, TStrings Names) {
        TPropFixup fixup;
        int i, count;
        TList fixups = GlobalFixupList.LockList();
        try {
            count = fixups.Count;
            for (i = 0; i < count; i++) {
                fixup = fixups[i] as TPropFixup;
                if (Root is null || object.Equals(fixup.FInstanceRoot, Root)) {
                    if (!NameInStrings(Names, fixup.FRootName)) {
                        Names.Add(fixup.FRootName);
                    }
                }
            }
        } finally {
            GlobalFixupList.UnlockList();
        }
    }

    /// <summary>
    /// Renames, case-insensitively, the root that matching fixups point at. GlobalFixupReferences
    /// runs after the list is unlocked, so fixups whose new root name now resolves are applied at
    /// once; it takes both locks itself.
    /// </summary>
    public static void RedirectFixupReferences(System.ComponentModel.Component Root, [In] string OldRootName, [In] string NewRootName) {
        TPropFixup fixup;
        int i, count;
        TList fixups = GlobalFixupList.LockList();
        try {
            count = fixups.Count;
            for (i = 0; i < count; i++) {
                fixup = fixups[i] as TPropFixup;
                if (Root is null || object.Equals(fixup.FInstanceRoot, Root)) {
                    if (SysUtils.SameText(OldRootName, fixup.FRootName, TLocaleOptions.loInvariantLocale)) {
                        fixup.FRootName = NewRootName;
                    }
                }
            }
        } finally {
            GlobalFixupList.UnlockList();
        }
        GlobalFixupReferences();
    }

    /// <summary>
    /// An empty RootName removes every fixup of Root (or of all roots when Root is null); the
    /// backward scan keeps Delete from skipping entries, and each removed fixup is freed.
    /// </summary>
    public static void RemoveFixupReferences(System.ComponentModel.Component Root, [In] string RootName) {
        if (!(GlobalFixupList is null)) {
            int i;
            TPropFixup fixup;
            TList fixups = GlobalFixupList.LockList();
            try {
                for (i = fixups.Count - 1; i >= 0; i--) {
                    fixup = fixups[i] as TPropFixup;
                    if (Root is null || object.Equals(fixup.FInstanceRoot, Root)) {
                        if (Borland.Delphi.Units.System.CompareStrings(RootName, "") == 0 || SysUtils.SameText(RootName, fixup.FRootName, TLocaleOptions.loInvariantLocale)) {
                            fixups.Delete(i);
                            fixup.Free();
                        }
                    }
                }
            } finally {
                GlobalFixupList.UnlockList();
            }
        }
    }

    /// <summary>
    /// Removes and frees every pending fixup whose target instance is Instance; nothing happens
    /// before GlobalFixupList exists.
    /// </summary>
    public static void RemoveFixups(System.MarshalByRefObject Instance) {
        if (!(GlobalFixupList is null)) {
            int i;
            TPropFixup fixup;
            TList fixups = GlobalFixupList.LockList();
            try {
                for (i = fixups.Count - 1; i >= 0; i--) {
                    fixup = fixups[i] as TPropFixup;
                    if (object.Equals(fixup.FInstance, Instance)) {
                        fixups.Delete(i);
                        fixup.Free();
                    }
                }
            } finally {
                GlobalFixupList.UnlockList();
            }
        }
    }

    /// <summary>
    /// Lists the distinct nested names that fixups of Root use on the root called
    /// ReferenceRootName. Root is compared with object.Equals, so a null Root matches only fixups
    /// whose FInstanceRoot is also null.
    /// </summary>
    public static void GetFixupInstanceNames(System.ComponentModel.Component Root, [In] string ReferenceRootName, TStrings Names) {
        TPropFixup fixup;
        int i, count;
        TList fixups = GlobalFixupList.LockList();
        try {
            count = fixups.Count;
            for (i = 0; i < count; i++) {
                fixup = fixups[i] as TPropFixup;
                if (object.Equals(fixup.FInstanceRoot, Root) && SysUtils.SameText(ReferenceRootName, fixup.FRootName, TLocaleOptions.loInvariantLocale) && !NameInStrings(Names, fixup.FName)) {
                    Names.Add(fixup.FName);
                }
            }
        } finally {
            GlobalFixupList.UnlockList();
        }
    }

    /// <summary>
    /// Always throws EReadError with the given message.
    /// </summary>
    internal static void ReadError([In] string Ident) {
        throw new EReadError(Ident);
    }

    /// <summary>
    /// Raises a read error carrying the SInvalidPropertyValue resource string.
    /// </summary>
    internal static void PropValueError() {
        ReadError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidPropertyValue"));
    }

    /// <summary>
    /// Raises an EReadError-class exception naming the unknown property through the
    /// SUnknownProperty format string.
    /// </summary>
    internal static void PropertyNotFound([In] string Name) {
        throw EStreamError.CreateFmt(EReadError.ReadErrorClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownProperty"), new object[] { Name });
    }

    /// <summary>
    /// Removes every pending fixup for the same instance and property as Fixup, not only that exact
    /// object, scanning backwards so deletions never skip entries.
    /// </summary>
    internal static void RemoveGlobalFixup(TPropFixup Fixup) {
        int i;
        TPropFixup fixup;
        TList fixups = GlobalFixupList.LockList();
        try {
            for (i = fixups.Count - 1; i >= 0; i--) {
                fixup = fixups[i] as TPropFixup;
                if (object.Equals(fixup.FInstance, Fixup.FInstance) && object.Equals(fixup.FPropInfo, Fixup.FPropInfo)) {
                    fixup.Free();
                    fixups.Delete(i);
                }
            }
        } finally {
            GlobalFixupList.UnlockList();
        }
    }

    /// <summary>
    /// An ancestor counts only when Ancestor and RootAncestor are both non-null and Root's class
    /// derives from RootAncestor's class; every Is*PropDefault method then compares against the
    /// ancestor instead of declared or zero defaults.
    /// </summary>
    public static bool AncestorIsValid(System.MarshalByRefObject Ancestor, System.ComponentModel.Component Root, System.ComponentModel.Component RootAncestor) {
        bool result;
        result = !(Ancestor is null || RootAncestor is null || !TObjectHelper.InheritsFrom(Borland.Delphi.Units.System.GetClassReference(Root), TObjectHelper.ClassType(RootAncestor)));
        return result;
    }

    /// <summary>
    /// With a valid ancestor the value must equal the ancestor's. Otherwise it must equal the
    /// declared default, and a declared default of int.MinValue makes every value non-default.
    /// Example: declared default 0 and current value 0 give true; value 5 gives false.
    /// </summary>
    internal static bool IsOrdinalPropDefault(ref ReaderContext context) {
        int value;
        bool result;
        value = TypInfo.GetOrdProp(context.Instance, context.PropInfo);
        if (context.AncestorValid) {
            result = value == TypInfo.GetOrdProp(context.Ancestor, context.PropInfo);
        } else {
            int defaultValue;
            defaultValue = TypInfo.GetOrdPropDefault(context.PropInfo);
            result = !(defaultValue == int.MinValue || value != defaultValue);
        }
        return result;
    }

    /// <summary>
    /// Without a valid ancestor only an exact 0 counts as default, so every other value is written.
    /// </summary>
    internal static bool IsFloatPropDefault(ref ReaderContext context) {
        double value;
        bool result;
        value = TypInfo.GetFloatProp(context.Instance, context.PropInfo);
        if (context.AncestorValid) {
            result = value == TypInfo.GetFloatProp(context.Ancestor, context.PropInfo);
        } else {
            result = value == 0F;
        }
        return result;
    }

    /// <summary>
    /// Without a valid ancestor only 0 counts as default.
    /// </summary>
    internal static bool IsInt64PropDefault(ref ReaderContext context) {
        long value;
        bool result;
        value = TypInfo.GetInt64Prop(context.Instance, context.PropInfo);
        if (context.AncestorValid) {
            result = value == TypInfo.GetInt64Prop(context.Ancestor, context.PropInfo);
        } else {
            result = value == 0;
        }
        return result;
    }

    /// <summary>
    /// Without a valid ancestor only the empty string counts as default; otherwise the value must
    /// match the ancestor's string.
    /// </summary>
    internal static bool IsStringPropDefault(ref ReaderContext context) {
        bool result;
        string value = TypInfo.GetWideStrProp(context.Instance, context.PropInfo);
        if (context.AncestorValid) {
            result = Borland.Delphi.Units.System.CompareStrings(value, TypInfo.GetWideStrProp(context.Ancestor, context.PropInfo)) == 0;
        } else {
            result = Borland.Delphi.Units.System.CompareStrings(value, "") == 0;
        }
        return result;
    }

    /// <summary>
    /// Treats two different components as the same reference when the ancestor's value is owned by
    /// RootAncestor, the current value is owned by Root, and both have the same name, compared
    /// case-insensitively. A null on either side gives false.
    /// </summary>
    internal static bool IsSameComponentRef(ref ReaderContext context, System.ComponentModel.Component AncestorValue, System.ComponentModel.Component Value) {
        bool result;
        result = !(AncestorValue is null || !object.Equals(TComponentHelper.get_Owner(AncestorValue), context.RootAncestor) || Value is null || !object.Equals(TComponentHelper.get_Owner(Value), context.Root)) && SysUtils.SameText(TComponentHelper.get_Name(AncestorValue), TComponentHelper.get_Name(Value), TLocaleOptions.loInvariantLocale);
        return result;
    }

    /// <summary>
    /// Replaces the ancestor's value with the current one when IsSameComponentRef matches them,
    /// then compares. Without a valid ancestor the comparison is against null, so only a null value
    /// is default.
    /// </summary>
    internal static bool IsObjectPropDefault(ref ValueHolder holder, ref ReaderContext context) {
        object ancestorValue = null;
        bool result;
        if (context.AncestorValid) {
            ancestorValue = TypInfo.GetObjectProp(context.Ancestor, context.PropInfo, null);
            if (IsSameComponentRef(ref context, ancestorValue as System.ComponentModel.Component, holder.Value as System.ComponentModel.Component)) {
                ancestorValue = holder.Value;
            }
        }
        result = object.Equals(holder.Value, ancestorValue);
        return result;
    }

    /// <summary>
    /// A null value is default unless the ancestor holds something. A component that is not a
    /// sub-component is non-default only when it differs from the ancestor and has a name, so
    /// unnamed components count as default. Any other MarshalByRefObject, including a
    /// sub-component, is never default, so its contents are always streamed. Values of other types
    /// keep the default result of true.
    /// </summary>
    internal static bool IsClassPropDefault(ref ReaderContext context) {
        ValueHolder holder;
        bool result;
        result = true;
        holder.Value = TypInfo.GetObjectProp(context.Instance, context.PropInfo, null);
        if (holder.Value is null && !IsObjectPropDefault(ref holder, ref context)) {
            result = false;
        } else if (holder.Value is System.MarshalByRefObject) {
            if (holder.Value is System.ComponentModel.Component && (TComponentHelper.get_ComponentStyle(holder.Value as System.ComponentModel.Component) & TComponentStyle.csSubComponent) == 0) {
                if (!IsObjectPropDefault(ref holder, ref context) && Borland.Delphi.Units.System.CompareStrings(TComponentHelper.get_Name(holder.Value as System.ComponentModel.Component), "") != 0) {
                    result = false;
                }
            } else {
                result = false;
            }
        }
        return result;
    }

    /// <summary>
    /// Starts from "interface is null", but with a valid ancestor the result is replaced by
    /// reference equality with the ancestor's interface, or by IsSameComponentRef when the
    /// ancestor's interface is a component.
    /// </summary>
    internal static bool IsInterfacePropMatch(ref ReaderContext context, ref InterfaceComponentPair pair) {
        bool result;
        result = pair.Intf is null;
        if (context.AncestorValid) {
            object ancestorIntf = TypInfo.GetInterfaceProp(context.Ancestor, context.PropInfo);
            result = pair.Intf == ancestorIntf;
            if (!result && ancestorIntf is System.ComponentModel.Component) {
                result = IsSameComponentRef(ref context, ancestorIntf as System.ComponentModel.Component, pair.Value);
            }
        }
        return result;
    }

    /// <summary>
    /// An interface that is null or not a component is default unless a valid ancestor holds a
    /// non-null interface. An interface implemented by a component is non-default only when it
    /// fails to match the ancestor and the component has a name.
    /// </summary>
    internal static bool IsInterfacePropDefault(ref ReaderContext context) {
        InterfaceComponentPair pair = default;
        bool result;
        result = true;
        pair.Intf = TypInfo.GetInterfaceProp(context.Instance, context.PropInfo);
        if (pair.Intf is null || !(pair.Intf is System.ComponentModel.Component)) {
            if (context.AncestorValid && !(TypInfo.GetInterfaceProp(context.Ancestor, context.PropInfo) is null)) {
                result = false;
            }
        } else {
            pair.Value = pair.Intf as System.ComponentModel.Component;
            if (!IsInterfacePropMatch(ref context, ref pair) && Borland.Delphi.Units.System.CompareStrings(TComponentHelper.get_Name(pair.Value), "") != 0) {
                result = false;
            }
        }
        return result;
    }

    /// <summary>
    /// Asks the OnFindMethodName callback first and falls back to looking the code up by name on
    /// the class of LookupRoot only when the callback leaves the name empty.
    /// </summary>
    internal static string GetMethodNameFor(ref ReaderContext context, Borland.Delphi.TMethod Method) {
        string result = "";
        if (!(context.OnFindMethodName is null)) {
            context.OnFindMethodName(context.Writer, Method, ref result);
        }
        if (Borland.Delphi.Units.System.CompareStrings(result, "") == 0) {
            result = TObjectHelper.MethodName(Borland.Delphi.Units.System.GetClassReference(context.LookupRoot), Method.Code);
        }
        return result;
    }

    /// <summary>
    /// Default when the handler's code equals the ancestor's, which without an ancestor means there
    /// is no handler. A handler with code but no name that can be found also counts as default, so
    /// it is not written.
    /// </summary>
    internal static bool IsMethodPropDefault(ref ReaderContext context) {
        System.Reflection.MemberInfo ancestorCode;
        bool result;
        Borland.Delphi.TMethod method = TypInfo.GetMethodProp(context.Instance, context.PropInfo);
        ancestorCode = null;
        if (context.AncestorValid) {
            ancestorCode = TypInfo.GetMethodProp(context.Ancestor, context.PropInfo).Code;
        }
        result = object.Equals(method.Code, ancestorCode) || !(method.Code is null) && Borland.Delphi.Units.System.CompareStrings(GetMethodNameFor(ref context, method), "") == 0;
        return result;
    }

    /// <summary>
    /// With a valid ancestor the variants must hold the same value; without one only a clear
    /// variant counts as default.
    /// </summary>
    internal static bool IsVariantPropDefault(ref ReaderContext context) {
        object value = TypInfo.GetVariantProp(context.Instance, context.PropInfo);
        bool result;
        if (context.AncestorValid) {
            result = Variants.VarSameValue(value, TypInfo.GetVariantProp(context.Ancestor, context.PropInfo));
        } else {
            result = Variants.VarIsClear(value);
        }
        return result;
    }

    /// <summary>
    /// Fills a context from the lookup callback and dispatches on the property's type kind. A
    /// property that cannot be read, or a type kind not listed, gives true. Any exception during
    /// the check gives false, so on errors the property is treated as not default.
    /// </summary>
    public static bool IsDefaultPropertyValue(object Instance, System.Reflection.MemberInfo PropInfo, TGetLookupInfoEvent OnGetLookupInfo, [DefaultParameterValue(null)] TWriter Writer, [DefaultParameterValue(null)] TFindMethodNameEvent OnFindMethodName) {
        ReaderContext context = default;
        bool result;
        context.OnFindMethodName = OnFindMethodName;
        context.Writer = Writer;
        context.PropInfo = PropInfo;
        context.Instance = Instance;
        context.Ancestor = null;
        context.Root = null;
        context.LookupRoot = null;
        context.RootAncestor = null;
        try {
            if (!(OnGetLookupInfo is null)) {
                OnGetLookupInfo(ref context.Ancestor, ref context.Root, ref context.LookupRoot, ref context.RootAncestor);
            }
            context.AncestorValid = AncestorIsValid(context.Ancestor, context.Root, context.RootAncestor);
            result = true;
            if (TypInfo.CanRead(context.PropInfo)) {
                // A read-only property is examined only when it holds a component marked
                // csSubComponent; other read-only properties keep the result true.
                if (TypInfo.CanWrite(context.PropInfo) || (TTypeInfoHelper.TypeKind(TPropInfoHelper.TypeInfo(context.PropInfo)) == TTypeKind.tkClass && TypInfo.GetObjectProp(context.Instance, context.PropInfo, null) is System.ComponentModel.Component && (TComponentHelper.get_ComponentStyle(TypInfo.GetObjectProp(context.Instance, context.PropInfo, null) as System.ComponentModel.Component) & TComponentStyle.csSubComponent) != 0)) {
                    System.Type propType = TPropInfoHelper.TypeInfo(context.PropInfo);
                    switch (TTypeInfoHelper.TypeKind(propType)) {
                        case TTypeKind.tkInteger:
                        case TTypeKind.tkChar:
                        case TTypeKind.tkEnumeration:
                        case TTypeKind.tkSet:
                        case TTypeKind.tkWChar:
                        result = IsOrdinalPropDefault(ref context);
                        break;
                        case TTypeKind.tkFloat:
                        result = IsFloatPropDefault(ref context);
                        break;
                        case TTypeKind.tkString:
                        case TTypeKind.tkLString:
                        case TTypeKind.tkWString:
                        result = IsStringPropDefault(ref context);
                        break;
                        case TTypeKind.tkClass:
                        result = IsClassPropDefault(ref context);
                        break;
                        case TTypeKind.tkMethod:
                        result = IsMethodPropDefault(ref context);
                        break;
                        case TTypeKind.tkVariant:
                        result = IsVariantPropDefault(ref context);
                        break;
                        case TTypeKind.tkInt64:
                        result = IsInt64PropDefault(ref context);
                        break;
                        case TTypeKind.tkInterface:
                        result = IsInterfacePropDefault(ref context);
                        break;
                    }
                }
            }
        } catch (System.Exception) {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Writes two output bytes per input byte, high 4 bits first, at TextOffset + 2i and TextOffset
    /// + 2i + 1, so Text needs 2 × Count bytes from TextOffset. Example: input byte 0x3C produces
    /// B2HConvert[3] then B2HConvert[12].
    /// </summary>
    public static void BinToHex([In] byte[] Buffer, int BufOffset, ref byte[] Text, int TextOffset, int Count) {
        for (int i = 0; i < Count; i++) {
            Text[TextOffset + (i << 1)] = B2HConvert[Buffer[BufOffset + i] >>> 4];
            Text[TextOffset + 1 + (i << 1)] = B2HConvert[Buffer[BufOffset + i] & 15];
        }
    }

    /// <summary>
    /// Converts up to Count pairs of input bytes and stops at the first pair where either byte
    /// minus 48 falls outside 0 to 54. It returns the number of output bytes written. Example: with
    /// Count 4 and a rejected third pair the result is 2 and only Buffer[BufOffset] and
    /// Buffer[BufOffset + 1] change.
    /// </summary>
    public static int HexToBin(byte[] Text, int TextOffset, byte[] Buffer, int BufOffset, int Count) {
        int count = 0;
        for (int i = 0; i < Count; i++) {
            if (Text[TextOffset + (i << 1)] - 48 < 0 || Text[TextOffset + (i << 1)] - 48 >= 55) {
                break;
            }
            if (Text[TextOffset + 1 + (i << 1)] - 48 < 0 || Text[TextOffset + 1 + (i << 1)] - 48 >= 55) {
                break;
            }
            Buffer[BufOffset + i] = (byte)(H2BConvert[Text[TextOffset + (i << 1)] - 48] << 4 | H2BConvert[Text[TextOffset + 1 + (i << 1)] - 48]);
            count++;
        }
        return count;
    }

    /// <summary>
    /// Writes the two-byte Blanks unit once per nesting level, so level 3 yields six bytes.
    /// </summary>
    internal static void WriteIndent(ref ReaderWriterState state) {
        for (int i = 1; i <= state.NestingLevel; i++) {
            state.Writer.Write(Blanks, 2);
        }
    }

    /// <summary>
    /// Encodes the string with AnsiEncoding and writes all of the produced bytes.
    /// </summary>
    internal static void WriteText(ref ReaderWriterState state, [In] string S) {
        byte[] bytes = Borland.Delphi.Units.System.AnsiEncoding.GetBytes(S);
        state.Writer.Write(bytes, bytes is null ? 0 : bytes.Length);
    }

    /// <summary>
    /// Starts a new line and indents it to the current nesting level.
    /// </summary>
    internal static void WriteNewLine(ref ReaderWriterState state) {
        WriteText(ref state, "\r\n");
        WriteIndent(ref state);
    }

    /// <summary>
    /// Reads the binary prefix flags and position, then the class name and object name, and writes
    /// a line like "object Button1: TButton [2]". The keyword is "inherited" when that flag is set,
    /// even if the inline flag is also set. An unnamed object records its class name in ObjectName,
    /// so later error messages still identify it.
    /// </summary>
    internal static void WriteObjectHeader(ref ReaderWriterState state) {
        string className;
        TFilerFlags flags = default;
        int position = default;
        state.Reader.ReadPrefix(ref flags, ref position);
        className = state.Reader.ReadStr();
        state.ObjectName = state.Reader.ReadStr();
        WriteIndent(ref state);
        if ((flags & TFilerFlags.ffInherited) != 0) {
            WriteText(ref state, "inherited ");
        } else if ((flags & TFilerFlags.ffInline) != 0) {
            WriteText(ref state, "inline ");
        } else {
            WriteText(ref state, "object ");
        }
        if (Borland.Delphi.Units.System.CompareStrings(state.ObjectName, "") != 0) {
            WriteText(ref state, state.ObjectName);
            WriteText(ref state, ": ");
        }
        WriteText(ref state, className);
        if ((flags & TFilerFlags.ffChildPos) != 0) {
            WriteText(ref state, " [");
            WriteText(ref state, System.Convert.ToString(position));
            WriteText(ref state, "]");
        }
        if (Borland.Delphi.Units.System.CompareStrings(state.ObjectName, "") == 0) {
            state.ObjectName = className;
        }
        WriteText(ref state, "\r\n");
    }

    /// <summary>
    /// Reads the 4-byte length and writes the data as hex in chunks of at most 32 bytes, which is
    /// 64 output bytes per chunk. Each chunk starts on its own indented line only when the length
    /// is at least 32, so short data stays inside braces on one line. Example: 40 bytes give one
    /// 64-byte line and one 16-byte line.
    /// </summary>
    internal static void WriteBinaryValue(ref ReaderWriterState state) {
        int chunk;
        bool multiLine;
        int size = 0;
        byte[] buffer = new byte[32];
        byte[] hex = new byte[64];
        state.Reader.ReadValue();
        WriteText(ref state, "{");
        state.NestingLevel++;
        state.Reader.Read(ref size, 4);
        multiLine = size >= 32;
        while (size > 0) {
            if (multiLine) {
                WriteNewLine(ref state);
            }
            if (size >= 32) {
                chunk = 32;
            } else {
                chunk = size;
            }
            state.Reader.Read(ref buffer, chunk);
            BinToHex(buffer, 0, ref hex, 0, chunk);
            state.Writer.Write(hex, chunk << 1);
            size = size - chunk;
        }
        state.NestingLevel--;
        WriteText(ref state, "}");
    }

    /// <summary>
    /// Converts one value at the reader's position into text, dispatching on its value type and
    /// recursing for lists and collections; the Parse and WriteParsedValue methods read the same
    /// notation back.
    /// </summary>
    internal static void WriteValue(ref ReaderWriterState state) {
        int i, runStart, length, lineStart;
        string setItem, text;
        bool lineBreak;
        int intValue;
        string intText;
        double floatValue;
        string floatText;
        double singleValue;
        string singleText;
        Borland.Delphi.Currency currencyValue;
        string currencyText;
        double dateValue;
        string dateText;
        long int64Value;
        string int64Text;
        int typeCode;
        string typeText;
        TValueType valueType = state.Reader.NextValue();
        switch (valueType) {
            // Writes "(" then each element on its own line one level deeper, consuming the
            // list-end marker before ")".
            case TValueType.vaList:
            state.Reader.ReadValue();
            WriteText(ref state, "(");
            state.NestingLevel++;
            while (!state.Reader.EndOfList()) {
                WriteNewLine(ref state);
                WriteValue(ref state);
            }
            state.Reader.ReadListEnd();
            state.NestingLevel--;
            WriteText(ref state, ")");
            break;
            case TValueType.vaInt8:
            case TValueType.vaInt16:
            case TValueType.vaInt32:
            intValue = state.Reader.ReadInteger();
            intText = System.Convert.ToString(intValue);
            WriteText(ref state, intText);
            break;
            // Extended and double values are written with 15 significant digits in general format;
            // the separators forced by ObjectBinaryToText keep the text the same for every locale.
            case TValueType.vaExtended:
            case TValueType.vaDouble:
            floatValue = state.Reader.ReadFloat();
            floatText = SysUtils.FloatToStrF(floatValue, TFloatFormat.ffGeneral, 15, 0);
            WriteText(ref state, floatText);
            break;
            case TValueType.vaSingle:
            singleValue = state.Reader.ReadSingle();
            singleText = SysUtils.FloatToStrF(singleValue, TFloatFormat.ffGeneral, 15, 0);
            // The "s" suffix marks a single-precision value so WriteParsedValue writes it back as
            // a single.
            WriteText(ref state, singleText + 's');
            break;
            case TValueType.vaCurrency:
            currencyValue = state.Reader.ReadCurrency();
            // The value is multiplied by 10000 and written with a "c" suffix; WriteParsedValue
            // divides by 10000 on the way back. Example: 1.5 is written as 15000c.
            currencyText = SysUtils.CurrToStrF(currencyValue * 10000, TFloatFormat.ffGeneral, 0);
            WriteText(ref state, currencyText + 'c');
            break;
            case TValueType.vaDate:
            dateValue = (double)state.Reader.ReadDate();
            dateText = SysUtils.FloatToStrF(dateValue, TFloatFormat.ffGeneral, 15, 0);
            // The date is written as a plain number with a "d" suffix.
            WriteText(ref state, dateText + 'd');
            break;
            case TValueType.vaString:
            case TValueType.vaLString:
            case TValueType.vaWString:
            case TValueType.vaUTF8String:
            // Writes the string as quoted runs of bytes 32 to 127 other than the quote character,
            // and every other character as "#" plus its decimal code. Once 64 characters have been
            // emitted since the line start, output continues with " +" on a new line. Strings
            // longer than 64 start on a fresh line. Example: It's becomes 'It'#39's'; an empty
            // string becomes ''.
            text = state.Reader.ReadWideString();
            length = text is null ? 0 : text.Length;
            if (length == 0) {
                WriteText(ref state, "''");
            } else {
                i = 1;
                state.NestingLevel++;
                try {
                    if (length > 64) {
                        WriteNewLine(ref state);
                    }
                    lineStart = i;
                    do {
                        lineBreak = false;
                        if (text[i - 1] >= 32u && text[i - 1] != '\'' && text[i - 1] <= 127u) {
                            runStart = i;
                            do {
                                i++;
                            } while (i <= length && text[i - 1] >= 32u && text[i - 1] != '\'' && i - lineStart < 64 && text[i - 1] <= 127u);
                            // Reaching 64 characters since lineStart ends the run and requests a
                            // continuation line.
                            if (i - lineStart >= 64) {
                                lineBreak = true;
                            }
                            WriteText(ref state, "'");
                            while (runStart < i) {
                                WriteText(ref state, Borland.Delphi.Units.System.CharToString(text[runStart - 1]));
                                runStart++;
                            }
                            WriteText(ref state, "'");
                        } else {
                            WriteText(ref state, "#");
                            WriteText(ref state, System.Convert.ToString((int)text[i - 1]));
                            i++;
                            if (i - lineStart >= 64) {
                                lineBreak = true;
                            }
                        }
                        // The line break is emitted only when text remains, so the last line never
                        // ends with a dangling " +".
                        if (lineBreak && i <= length) {
                            WriteText(ref state, " +");
                            WriteNewLine(ref state);
                            lineStart = i;
                        }
                    } while (i <= length);
                } finally {
                    state.NestingLevel--;
                }
            }
            break;
            case TValueType.vaNull:
            case TValueType.vaIdent:
            case TValueType.vaFalse:
            case TValueType.vaTrue:
            case TValueType.vaNil:
            // Null, nil, Boolean and identifier values are all written as their identifier text.
            WriteText(ref state, state.Reader.ReadIdent());
            break;
            case TValueType.vaBinary:
            WriteBinaryValue(ref state);
            break;
            // Reads set element names until the empty-string terminator and writes them
            // comma-separated inside brackets; an empty set becomes "[]".
            case TValueType.vaSet:
            state.Reader.ReadValue();
            WriteText(ref state, "[");
            i = 0;
            while (true) {
                setItem = state.Reader.ReadStr();
                if (Borland.Delphi.Units.System.CompareStrings(setItem, "") == 0) {
                    break;
                }
                if (i > 0) {
                    WriteText(ref state, ", ");
                }
                WriteText(ref state, setItem);
                i++;
            }
            WriteText(ref state, "]");
            break;
            // Writes "<", then for each item "item", an optional "[index]", its property lines one
            // level deeper and "end", then ">". Each item must start with a list marker, which
            // CheckValue enforces.
            case TValueType.vaCollection:
            state.Reader.ReadValue();
            WriteText(ref state, "<");
            state.NestingLevel++;
            while (!state.Reader.EndOfList()) {
                WriteNewLine(ref state);
                WriteText(ref state, "item");
                TValueType indexType = state.Reader.NextValue();
                // An index is written only when an integer value precedes the item's property
                // list.
                if (indexType >= TValueType.vaInt8 && indexType <= TValueType.vaInt32) {
                    WriteText(ref state, " [");
                    WriteValue(ref state);
                    WriteText(ref state, "]");
                }
                WriteText(ref state, "\r\n");
                state.Reader.CheckValue(TValueType.vaList);
                state.NestingLevel++;
                while (!state.Reader.EndOfList()) {
                    WriteProperty(ref state);
                }
                state.Reader.ReadListEnd();
                state.NestingLevel--;
                WriteIndent(ref state);
                WriteText(ref state, "end");
            }
            state.Reader.ReadListEnd();
            state.NestingLevel--;
            WriteText(ref state, ">");
            break;
            case TValueType.vaInt64:
            int64Value = state.Reader.ReadInt64();
            int64Text = System.Convert.ToString(int64Value);
            WriteText(ref state, int64Text);
            break;
            // An unknown value type aborts the conversion with an EReadError-class exception
            // naming the object, the property and the type code read as a signed byte.
            default:
            typeCode = (sbyte)state.Reader.NextValue();
            typeText = System.Convert.ToString(typeCode);
            object[] args = new object[4];
            args[0] = state.ObjectName;
            args[1] = TypInfo.DotSep;
            args[2] = state.PropName;
            args[3] = typeText;
            throw EStreamError.CreateFmt(EReadError.ReadErrorClass.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SPropertyException"), args);
        }
    }

    /// <summary>
    /// Stores the property name in the state before the value is written, so the error raised for
    /// an unknown value type can name it.
    /// </summary>
    internal static void WriteProperty(ref ReaderWriterState state) {
        WriteIndent(ref state);
        state.PropName = state.Reader.ReadStr();
        WriteText(ref state, state.PropName);
        WriteText(ref state, " = ");
        WriteValue(ref state);
        WriteText(ref state, "\r\n");
    }

    /// <summary>
    /// The binary form holds the property list and then the child-object list, each closed by its
    /// own list-end marker; both are consumed in that order before "end" is written at the outer
    /// indent.
    /// </summary>
    internal static void WriteObject(ref ReaderWriterState state) {
        WriteObjectHeader(ref state);
        state.NestingLevel++;
        while (!state.Reader.EndOfList()) {
            WriteProperty(ref state);
        }
        state.Reader.ReadListEnd();
        while (!state.Reader.EndOfList()) {
            WriteObject(ref state);
        }
        state.Reader.ReadListEnd();
        state.NestingLevel--;
        WriteIndent(ref state);
        WriteText(ref state, "end\r\n");
    }

    /// <summary>
    /// Forces "." and "," as the decimal and thousand separators for the conversion and restores
    /// the previous ones in the finally block, even on failure. The signature must be read before
    /// the first object. The reader is freed last, after the writer.
    /// </summary>
    public static void ObjectBinaryToText(TStream Input, TStream Output) {
        ReaderWriterState state = default;
        state.NestingLevel = 0;
        state.Reader = new TReader(Input, 4096);
        string decimalSeparator = SysUtils.DecimalSeparator;
        string thousandSeparator = SysUtils.ThousandSeparator;
        SysUtils.DecimalSeparator = ".";
        SysUtils.ThousandSeparator = ",";
        try {
            state.Writer = new TWriter(Output, 4096);
            try {
                state.Reader.ReadSignature();
                WriteObject(ref state);
            } finally {
                state.Writer.Free();
            }
        } finally {
            SysUtils.DecimalSeparator = decimalSeparator;
            SysUtils.ThousandSeparator = thousandSeparator;
            state.Reader.Free();
        }
    }

    public static void ObjectBinaryToText(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat) {
        // Hands the conversion to InternalBinaryToText with this method as the converter and fixed
        // signature arguments, so the caller learns the original format through OriginalFormat.
        InternalBinaryToText(Input, Output, ref OriginalFormat, new TObjectTextConvertProc(ObjectBinaryToText), 809914452, 4);
    }

    /// <summary>
    /// Returns -1 when no "[" follows; otherwise requires an integer and "]" and moves past them.
    /// Example: "[3]" yields 3 and leaves the parser on the next token.
    /// </summary>
    internal static int ParseOptionalIndex(ref ParserWriterState state) {
        int result = -1;
        if (state.Parser.Token == '[') {
            state.Parser.NextToken();
            state.Parser.CheckToken(toInteger);
            result = (int)state.Parser.TokenInt();
            state.Parser.NextToken();
            state.Parser.CheckToken(']');
            state.Parser.NextToken();
        }
        return result;
    }

    /// <summary>
    /// "Name: Class" gives an object name and a class name; a single identifier is taken as the
    /// class name with an empty object name. Flags are built from the keywords and from whether an
    /// index followed, then written as the prefix, followed by the class name and the object name.
    /// </summary>
    internal static void ParseObjectHeader(ref ParserWriterState state, bool IsInherited, bool IsInline) {
        string className, objectName;
        state.Parser.CheckToken('\u0001');
        className = state.Parser.TokenString();
        objectName = "";
        if (state.Parser.NextToken() == ':') {
            state.Parser.NextToken();
            state.Parser.CheckToken('\u0001');
            objectName = className;
            className = state.Parser.TokenString();
            state.Parser.NextToken();
        }
        TFilerFlags flags = 0;
        int position = ParseOptionalIndex(ref state);
        if (IsInherited) {
            flags |= TFilerFlags.ffInherited;
        }
        if (IsInline) {
            flags |= TFilerFlags.ffInline;
        }
        if (position >= 0) {
            flags |= TFilerFlags.ffChildPos;
        }
        state.Writer.WritePrefix(flags, position);
        state.Writer.WriteStr(className);
        state.Writer.WriteStr(objectName);
    }

    /// <summary>
    /// Joins string tokens linked by "+", so 'ab' + 'cd' becomes "abcd". A token after "+" that is
    /// not a string is handed to CheckToken. The loop condition has already moved past the last
    /// string, so callers must not advance the parser again.
    /// </summary>
    internal static string ParseWideString(ref ParserWriterState state) {
        string result = state.Parser.TokenWideString();
        for (; state.Parser.NextToken() == '+'; result += state.Parser.TokenWideString()) {
            state.Parser.NextToken();
            switch (state.Parser.Token) {
                case toString:
                case toWString:
                continue;
            }
            state.Parser.CheckToken(toString);
        }
        return result;
    }

    /// <summary>
    /// Reverses WriteValue: the current token decides what is written in binary. Every branch
    /// except the string branch ends with one NextToken call, because ParseWideString has already
    /// advanced.
    /// </summary>
    internal static void WriteParsedValue(ref ParserWriterState state) {
        int index;
        char token = state.Parser.Token;
        if (token == toString || token == toWString) {
            state.Writer.WriteWideString(ParseWideString(ref state));
        } else {
            switch (state.Parser.Token) {
                case toSymbol:
                state.Writer.WriteIdent(state.Parser.TokenComponentIdent());
                break;
                case toInteger:
                state.Writer.WriteInteger(state.Parser.TokenInt());
                break;
                case toFloat:
                // The float suffix chosen in WriteValue selects the binary kind: s for single, c
                // for currency, d for date, and none for a plain float.
                switch (state.Parser.FloatType) {
                    case 'S':
                    case 's':
                    float singleValue = (float)state.Parser.TokenFloat();
                    // A value too large for a single becomes infinity after the cast, and that is
                    // rejected with OverflowException instead of being written.
                    if (float.IsInfinity(singleValue) || float.IsNaN(singleValue)) {
                        throw new System.OverflowException();
                    }
                    state.Writer.WriteSingle(singleValue);
                    break;
                    case 'C':
                    case 'c':
                    // Dividing by 10000 reverses the scaling WriteValue applied; a result that is
                    // not finite is rejected with OverflowException.
                    double currencyValue = state.Parser.TokenFloat() / 10000d;
                    if (double.IsInfinity(currencyValue) || double.IsNaN(currencyValue)) {
                        throw new System.OverflowException();
                    }
                    state.Writer.WriteCurrency((Borland.Delphi.Currency)currencyValue);
                    break;
                    case 'D':
                    case 'd':
                    state.Writer.WriteDate((Borland.Delphi.TDateTime)state.Parser.TokenFloat());
                    break;
                    default:
                    state.Writer.WriteFloat(state.Parser.TokenFloat());
                    break;
                }
                break;
                case '(':
                state.Parser.NextToken();
                state.Writer.WriteListBegin();
                // Elements are parsed until ")" and written between list markers; the closing ")"
                // is consumed by the shared NextToken at the end.
                while (state.Parser.Token != ')') {
                    WriteParsedValue(ref state);
                }
                state.Writer.WriteListEnd();
                break;
                // Each item needs the "item" keyword, an optional index and properties up to
                // "end". Only the index is written before the item's list, and a final list-end
                // closes the collection.
                case '<':
                state.Parser.NextToken();
                state.Writer.WriteValue(TValueType.vaCollection);
                while (state.Parser.Token != '>') {
                    state.Parser.CheckTokenSymbol("item");
                    state.Parser.NextToken();
                    index = ParseOptionalIndex(ref state);
                    if (index != -1) {
                        state.Writer.WriteInteger(index);
                    }
                    state.Writer.WriteListBegin();
                    while (!state.Parser.TokenSymbolIs("end")) {
                        ParseProperty(ref state);
                    }
                    state.Writer.WriteListEnd();
                    state.Parser.NextToken();
                }
                state.Writer.WriteListEnd();
                break;
                // Set elements are written as names. A string element becomes "#" plus the code of
                // its first character, while integers and identifiers keep their token text. An
                // empty string written last terminates the set, matching how WriteValue reads
                // sets.
                case '[':
                state.Parser.NextToken();
                state.Writer.WriteValue(TValueType.vaSet);
                if (state.Parser.Token != ']') {
                    while (true) {
                        state.TokenStr = state.Parser.TokenString();
                        switch (state.Parser.Token) {
                            case toString:
                            case toWString:
                            int charCode = state.TokenStr[0];
                            state.TokenStr = "#" + System.Convert.ToString(charCode);
                            break;
                            case toInteger:
                            break;
                            default:
                            state.Parser.CheckToken('\u0001');
                            break;
                        }
                        state.Writer.WriteStr(state.TokenStr);
                        if (state.Parser.NextToken() == ']') {
                            break;
                        }
                        state.Parser.CheckToken(',');
                        state.Parser.NextToken();
                    }
                }
                state.Writer.WriteStr("");
                break;
                // The parser reads the braced hex text and supplies the decoded bytes to
                // WriteBinary.
                case '{':
                state.Writer.WriteBinary(new TStreamProc(state.Parser.HexToBinary));
                break;
                default:
                state.Parser.Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidProperty"));
                break;
            }
            state.Parser.NextToken();
        }
    }

    /// <summary>
    /// Joins dotted names such as "Font.Name" into one property name, then requires "=" before the
    /// value.
    /// </summary>
    internal static void ParseProperty(ref ParserWriterState state) {
        state.Parser.CheckToken('\u0001');
        string name = state.Parser.TokenString();
        state.Parser.NextToken();
        while (state.Parser.Token == '.') {
            state.Parser.NextToken();
            state.Parser.CheckToken('\u0001');
            name = name + '.' + state.Parser.TokenString();
            state.Parser.NextToken();
        }
        state.Writer.WriteStr(name);
        state.Parser.CheckToken('=');
        state.Parser.NextToken();
        WriteParsedValue(ref state);
    }

    /// <summary>
    /// Reads the keyword (INHERITED, INLINE or OBJECT), the header, and properties until END or
    /// another object keyword begins a child. Then it reads child objects until END. The two
    /// WriteListEnd calls close the property list and the child list, the same layout WriteObject
    /// reads.
    /// </summary>
    internal static void ParseObject(ref ParserWriterState state) {
        bool isInherited = false;
        bool isInline = false;
        if (state.Parser.TokenSymbolIs("INHERITED")) {
            isInherited = true;
        } else if (state.Parser.TokenSymbolIs("INLINE")) {
            isInline = true;
        } else {
            state.Parser.CheckTokenSymbol("OBJECT");
        }
        state.Parser.NextToken();
        ParseObjectHeader(ref state, isInherited, isInline);
        while (!state.Parser.TokenSymbolIs("END") && !state.Parser.TokenSymbolIs("OBJECT") && !state.Parser.TokenSymbolIs("INHERITED") && !state.Parser.TokenSymbolIs("INLINE")) {
            ParseProperty(ref state);
        }
        state.Writer.WriteListEnd();
        while (!state.Parser.TokenSymbolIs("END")) {
            ParseObject(ref state);
        }
        state.Writer.WriteListEnd();
        state.Parser.NextToken();
    }

    /// <summary>
    /// Writes the signature before the object and forces "." and "," as separators during parsing,
    /// restoring the previous ones in the finally block.
    /// </summary>
    public static void ObjectTextToBinary(TStream Input, TStream Output) {
        ParserWriterState state = default;
        state.Parser = new TParser(Input, null);
        string decimalSeparator = SysUtils.DecimalSeparator;
        string thousandSeparator = SysUtils.ThousandSeparator;
        SysUtils.DecimalSeparator = ".";
        SysUtils.ThousandSeparator = ",";
        try {
            state.Writer = new TWriter(Output, 4096);
            try {
                state.Writer.WriteSignature();
                ParseObject(ref state);
            } finally {
                state.Writer.Free();
            }
        } finally {
            SysUtils.DecimalSeparator = decimalSeparator;
            SysUtils.ThousandSeparator = thousandSeparator;
            state.Parser.Free();
        }
    }

    public static void ObjectTextToBinary(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat) {
        // Hands the conversion to InternalTextToBinary with this method as the converter and the
        // same signature arguments as the binary-to-text overload.
        InternalTextToBinary(Input, Output, ref OriginalFormat, new TObjectTextConvertProc(ObjectTextToBinary), 809914452, 4);
    }

    /// <summary>
    /// Skips the resource header so the binary object data that follows can be converted.
    /// </summary>
    public static void ObjectResourceToText(TStream Input, TStream Output) {
        Input.ReadResHeader();
        ObjectBinaryToText(Input, Output);
    }

    public static void ObjectResourceToText(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat) {
        InternalBinaryToText(Input, Output, ref OriginalFormat, new TObjectTextConvertProc(ObjectResourceToText), 255, 1);
    }

    /// <summary>
    /// Reads the over-long name from the stream only so the error message can include it; the
    /// method always throws.
    /// </summary>
    internal static void ThrowComponentNameTooLong(byte Len, TStream Stream) {
        byte[] name = new byte[Len];
        Stream.Read(ref name, Len);
        throw EParserError.CreateFmt(EParserError.EParserErrorMetaclass.Prototype, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SComponentNameTooLong"), new object[] { Borland.Delphi.Units.System.StringOf(name) });
    }

    /// <summary>
    /// Converts the text to binary in memory, then reads the class name that follows the 4-byte
    /// signature and an optional prefix, and builds a resource header around the binary data. The
    /// name is limited to 69 bytes so the header, nameLength + 10 bytes, fits the 80-byte array.
    /// Example: a 6-byte name occupies positions 3 to 8, and the data size goes into positions 10
    /// to 13.
    /// </summary>
    public static void ObjectTextToResource(TStream Input, TStream Output) {
        int i;
        TMemoryStream binary;
        int dataSize;
        byte nameLength = 0;
        int childPos = 0;
        byte[] header = new byte[80];
        binary = new TMemoryStream();
        try {
            ObjectTextToBinary(Input, binary);
            dataSize = (int)binary.Size;
            binary.Position = 4;
            binary.Read(ref nameLength, 1);
            // A first byte with all four high bits set is a prefix; when the SmallSet test on its
            // low 4 bits passes, a value-type byte and an integer of 1, 2 or 4 bytes are consumed,
            // and then the real name-length byte is read.
            if ((nameLength & 240) == 240) {
                if (((byte)Borland.Delphi.Units.System.SmallSet((uint)(nameLength & 15), 1, 0, 1, 0) & 2) != 0) {
                    binary.Read(ref nameLength, 1);
                    switch ((TValueType)nameLength) {
                        case TValueType.vaInt8:
                        nameLength = 1;
                        break;
                        case TValueType.vaInt16:
                        nameLength = 2;
                        break;
                        case TValueType.vaInt32:
                        nameLength = 4;
                        break;
                    }
                    binary.Read(ref childPos, nameLength);
                }
                binary.Read(ref nameLength, 1);
            }
            if (nameLength > 69u) {
                ThrowComponentNameTooLong(nameLength, binary);
            }
            binary.Read(ref header, 3, nameLength);
            // Name bytes from 97 through 122 are lowered by 32; other bytes are left unchanged.
            for (i = 3; i <= nameLength + 2; i++) {
                if (header[i] >= 97 && header[i] < 123) {
                    header[i] -= 32;
                }
            }
            header[0] = 255;
            header[1] = 10;
            header[2] = 0;
            // The byte at nameLength + 3 stays 0 from array initialization; the data size follows
            // as four bytes, lowest byte first.
            header[nameLength + 4] = 48;
            header[nameLength + 5] = 16;
            header[nameLength + 6] = (byte)(dataSize & 255);
            header[nameLength + 7] = (byte)(dataSize >>> 8 & 255);
            header[nameLength + 8] = (byte)(dataSize >>> 16 & 255);
            header[nameLength + 9] = (byte)(dataSize >>> 24 & 255);
            Output.Write(header, nameLength + 10);
            Output.Write(binary.Memory, dataSize);
        } finally {
            binary.Free();
        }
    }

    public static void ObjectTextToResource(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat) {
        InternalTextToBinary(Input, Output, ref OriginalFormat, new TObjectTextConvertProc(ObjectTextToResource), 255, 1);
    }

    /// <summary>
    /// Creates the monitor object and the unsignaled event used by CheckSynchronize, raising the
    /// last OS error if the event has no handle.
    /// </summary>
    internal static void InitThreadSynchronization() {
        ThreadLock = new object();
        SyncEvent = new System.Threading.ManualResetEvent(false);
        if (SyncEvent.Handle == System.IntPtr.Zero) {
            SysUtils.RaiseLastOSError();
        }
    }

    /// <summary>
    /// Clears ThreadLock through FreeAndNil and closes the event; called from Finalization.
    /// </summary>
    internal static void DoneThreadSynchronization() {
        object threadLock = ThreadLock;
        SysUtils.FreeAndNil(ref threadLock);
        ThreadLock = threadLock;
        SyncEvent.Close();
    }

    internal static void ResetSyncEvent() {
        SyncEvent.Reset();
    }

    /// <summary>
    /// Resets the event only when it was signaled within the timeout; on timeout it stays as it
    /// was.
    /// </summary>
    internal static void WaitForSyncEvent(int Timeout) {
        if (SyncEvent.WaitOne(Timeout, true)) {
            ResetSyncEvent();
        }
    }

    internal static void SignalSyncEvent() {
        SyncEvent.Set();
    }

    /// <summary>
    /// Must run on the main thread and throws EThread otherwise. It waits up to Timeout for a
    /// signal, or only resets the event when Timeout is 0 or less. It then takes the whole pending
    /// list, leaving SyncList null, runs the entries in order and frees the taken list. It returns
    /// true only when at least one entry ran.
    /// </summary>
    public static bool CheckSynchronize([DefaultParameterValue(0)] int Timeout) {
        if (!object.Equals(System.Threading.Thread.CurrentThread, Borland.Delphi.Units.System.MainThread())) {
            throw new EThread(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SCheckSynchronizeError"));
        }
        if (Timeout > 0) {
            WaitForSyncEvent(Timeout);
        } else {
            ResetSyncEvent();
        }
        TList syncList = null;
        System.Threading.Monitor.Enter(ThreadLock);
        try {
            if (!(SyncList is null)) {
                // Entering the list's own monitor while swapping lets code that locks SyncList
                // itself stay out during the exchange.
                System.Threading.Monitor.Enter(SyncList);
                TList pending = SyncList;
                SyncList = syncList;
                syncList = pending;
                System.Threading.Monitor.Exit(syncList);
            }
            bool result;
            try {
                result = syncList?.Count > 0;
                if (result) {
                    while (syncList.Count > 0) {
                        SyncState syncState = (SyncState)syncList[0];
                        syncList.Delete(0);
                        // ThreadLock is released while the method runs, so the method can queue
                        // further work; any exception is stored in the record instead of escaping
                        // to the main loop.
                        System.Threading.Monitor.Exit(ThreadLock);
                        try {
                            try {
                                syncState.SyncRec.FMethod();
                            } catch (System.Exception exception) {
                                syncState.SyncRec.FSynchronizeException = exception;
                            }
                        } finally {
                            System.Threading.Monitor.Enter(ThreadLock);
                        }
                        // Only entries that were not queued have a thread waiting on Signal;
                        // queued entries need no wake-up.
                        if (!syncState.Queued) {
                            syncState.Signal.Set();
                        }
                    }
                }
            } finally {
                syncList?.Free();
            }
            return result;
        } finally {
            System.Threading.Monitor.Exit(ThreadLock);
        }
    }

    /// <summary>
    /// Returns false when the notification was passed to the sender's owner and true when the
    /// caller must handle it. The owner's csNotificationSent flag stops re-entrant forwarding to
    /// the same owner and is cleared in finally. An inline sender forwards only when AComponent is
    /// owned by the sender.
    /// </summary>
    public static bool SendNotification(System.ComponentModel.Component ASender, System.ComponentModel.Component AComponent, TOperation Operation) {
        bool result = true;
        if (!(TComponentHelper.get_Owner(ASender) is null) && (TComponentHelper.get_ComponentState(TComponentHelper.get_Owner(ASender)) & TComponentState.csNotificationSent) == 0) {
            if ((TComponentHelper.get_ComponentState(ASender) & TComponentState.csInline) == 0 || OwnedBy(AComponent, ASender)) {
                TComponentHelper.SetComponentState(TComponentHelper.get_Owner(ASender), TComponentHelper.get_ComponentState(TComponentHelper.get_Owner(ASender)) | TComponentState.csNotificationSent);
                try {
                    (Borland.Delphi.Units.System.GetClassHelper(TComponentHelper.get_Owner(ASender), typeof(TComponentHelper)) as IComponentEditor).Notification(AComponent, Operation);
                    result = false;
                } finally {
                    TComponentHelper.SetComponentState(TComponentHelper.get_Owner(ASender), TComponentHelper.get_ComponentState(TComponentHelper.get_Owner(ASender)) & ~TComponentState.csNotificationSent);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Forwards to TComponentHelper.SetDesigning; SetChildren defaults to true.
    /// </summary>
    public static void SetComponentDesigning(System.ComponentModel.Component Component, bool Value, [DefaultParameterValue(true)] bool SetChildren) {
        TComponentHelper.SetDesigning(Component, Value, SetChildren);
    }

    /// <summary>
    /// Sets or clears csTransient in the component's style; a null component is ignored.
    /// </summary>
    public static void SetComponentTransient(System.ComponentModel.Component Component, bool IsTransient) {
        if (!(Component is null)) {
            if (IsTransient) {
                TComponentHelper.set_FComponentStyle(Component, TComponentHelper.get_FComponentStyle(Component) | TComponentStyle.csTransient);
            } else {
                TComponentHelper.set_FComponentStyle(Component, TComponentHelper.get_FComponentStyle(Component) & ~TComponentStyle.csTransient);
            }
        }
    }

    /// <summary>
    /// Installed as VCLFreeNotify. For a component with no site, or with a site of the
    /// TComponentSite class or a descendant, it calls Destroying before destruction; other sited
    /// components and non-components are left alone.
    /// </summary>
    internal static void HandleBeforeDestruction(object AInstance) {
        if (AInstance is System.ComponentModel.Component) {
            System.ComponentModel.Component component = AInstance as System.ComponentModel.Component;
            System.ComponentModel.ISite site = component.Site;
            if (site is null || TObjectHelper.InheritsFrom(Borland.Delphi.Units.System.GetClassReference(site), TComponentSite.ComponentSiteClass.Instance)) {
                TComponentHelper.Destroying(component);
            }
        }
    }

    /// <summary>
    /// Installed as VCLGetClassName; reports Component and MarshalByRefObject under the names
    /// TComponent and TPersistent and passes every other type's suggested name through.
    /// </summary>
    internal static string HandleGetClassName(System.Type AType, [In] string ASuggestedName) {
        string result;
        if (AType.Equals(typeof(System.ComponentModel.Component))) {
            result = "TComponent";
        } else if (AType.Equals(typeof(System.MarshalByRefObject))) {
            result = "TPersistent";
        } else {
            result = ASuggestedName;
        }
        return result;
    }

    /// <summary>
    /// Sets the thread-static design flags so the constructor can read them. A constructor taking
    /// an owner is preferred. Otherwise the parameterless constructor runs and the result is
    /// inserted into AOwner. The result is null when neither constructor exists. The flags are
    /// cleared in finally even when construction throws.
    /// </summary>
    public static System.ComponentModel.Component CreateDesignComponent([TAliasType(typeof(Borland.Delphi.ClassReference))] Borland.Delphi.ClassReference ComponentClass, [DefaultParameterValue(null)] System.ComponentModel.Component AOwner, [DefaultParameterValue(true)] bool ADesigning, [DefaultParameterValue(false)] bool ADesignInstance, [DefaultParameterValue(false)] bool AInline) {
        System.Reflection.ConstructorInfo constructor;
        System.ComponentModel.Component result;
        GDesigning = ADesigning;
        GInline = AInline;
        GDesignInstance = ADesignInstance;
        try {
            constructor = TObjectHelper.ClassInfo(ComponentClass).GetConstructor(new System.Type[] { typeof(System.ComponentModel.Component) });
            if (!(constructor is null)) {
                result = constructor.Invoke(new object[] { AOwner }) as System.ComponentModel.Component;
            } else {
                constructor = TObjectHelper.ClassInfo(ComponentClass).GetConstructor(new System.Type[0]);
                if (!(constructor is null)) {
                    result = constructor.Invoke(new object[0]) as System.ComponentModel.Component;
                    if (!(AOwner is null)) {
                        TComponentHelper.InsertComponent(AOwner, result);
                    }
                } else {
                    result = null;
                }
            }
            if (!(result is null)) {
                TComponentHelper.GetSiteObject(result);
            }
        } finally {
            GDesigning = false;
            GInline = false;
            GDesignInstance = false;
        }
        return result;
    }

    /// <summary>
    /// Registered by the static constructor; releases the synchronization objects.
    /// </summary>
    public static void Finalization() {
        DoneThreadSynchronization();
    }

    /// <summary>
    /// Creates the synchronization objects, the namespace lock, the class registry and the fixup
    /// list, then installs HandleBeforeDestruction and HandleGetClassName as the runtime's hooks.
    /// </summary>
    public static void InitializeClassState() {
        InitThreadSynchronization();
        GlobalNameSpace = new System.Threading.ReaderWriterLock();
        RegGroups = new TRegGroups();
        GlobalFixupList = new TThreadList();
        Borland.Delphi.Units.System.VCLFreeNotify = new Borland.Delphi.TVCLFreeNotify(HandleBeforeDestruction);
        Borland.Delphi.Units.System.VCLGetClassName = new Borland.Delphi.TVCLGetClassName(HandleGetClassName);
    }
}
