/*
 * Wraps a System.Threading.Thread in a worker object whose subclasses override Execute. Execute
 * runs on a new thread through ThreadRunner.ThreadProc, and the thread can be created suspended,
 * resumed, suspended, asked to terminate and waited for. Synchronize and Queue pass a method to
 * the main thread: they add a SyncState to the shared Classes.SyncList under Classes.ThreadLock,
 * signal the sync event and call WakeMainThread if it is set. Synchronize then blocks on its own
 * event, while Queue returns at once. TWin32Thread starts its thread immediately through
 * Win32ThreadStarter, records the native thread id and, when created suspended, has the thread
 * suspend itself.
 */
namespace Borland.Vcl {
    using System;
    using System.Threading;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl.Units;
    using Microsoft.Win32;
    using System.Reflection;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using DelphiSystem = Borland.Delphi.Units.System;

    [TUnitName("Borland.Vcl.Classes")]
    public abstract class TThread : IDisposable {
        /// <summary>
        /// Class reference for TThread. It stores TThread's type handle, and its static constructor
        /// forces TThread's static constructor to run first.
        /// </summary>
        [CLSCompliant(false)][ComVisible(false)]public class ThreadMeta : ClassReference {
            public static ThreadMeta Instance = new ThreadMeta();
            public ThreadMeta() {
                FInstanceTypeHandle = typeof(Borland.Vcl.TThread).TypeHandle;
            }
    
            static ThreadMeta() {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TThread).TypeHandle);
            }
    
            public virtual object CreateObject(bool CreateSuspended) {
                object Result = Activator.CreateInstance(typeof(Borland.Vcl.TThread), CreateSuspended);
                return Result;
            }
        }
        
    
        /// <summary>
        /// The managed thread whose start delegate is ThreadRunner.ThreadProc (or
        /// Win32ThreadStarter.ThreadProc); Dispose sets it to null.
        /// </summary>
        internal Thread FHandle;
        internal bool FCreateSuspended;
        /// <summary>
        /// True once Thread.Start has been called, so Resume knows whether to start the thread or
        /// resume it.
        /// </summary>
        internal bool FStarted;
        /// <summary>
        /// Depth of Suspend calls, plus 1 for a thread created suspended; Resume acts only when
        /// this drops to zero.
        /// </summary>
        internal int FSuspendCount;
        /// <summary>
        /// Only a request flag: nothing stops the thread, and Execute must poll Terminated.
        /// </summary>
        internal bool FTerminated;
        internal bool FSuspended;
        internal bool FFreeOnTerminate;
        /// <summary>
        /// Set by ThreadProc after DoTerminate, so Dispose can skip terminating and waiting for a
        /// thread that already ended.
        /// </summary>
        internal bool FFinished;
        internal int FReturnValue;
        internal TNotifyEvent FOnTerminate;
        /// <summary>
        /// Record reused by every instance Synchronize call; it is a value type, so Synchronize
        /// passes a copy.
        /// </summary>
        internal TSynchronizeRecord FSynchronize;
        /// <summary>
        /// Exception that escaped Initialize or Execute, stored by ThreadProc and freed in Dispose.
        /// </summary>
        internal object FFatalException;
        protected internal bool Disposed_;

        /// <summary>
        /// Runs the Classes type initializer before any TThread member touches its shared members
        /// such as ThreadLock, SyncList and Priorities.
        /// </summary>
        static TThread() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }
    
        /// <summary>
        /// Thread body, run on the new thread by ThreadProc; an exception thrown here ends up in
        /// FatalException rather than propagating.
        /// </summary>
        protected internal abstract void Execute();
        /// <summary>
        /// Turns any non-null object into an EThread, formatting the SThreadError resource string
        /// with the exception's Message or the object's ToString; a null argument does nothing.
        /// </summary>
        internal void ThreadError(object O) {
            if (O != null) {
                string S;
                if (O is Exception) {
                    S = ((Exception)O).Message;
                } else {
                    S = O.ToString();
                }
                throw EThread.CreateFmt(EThread.EThreadMetaclass.Instance, DelphiSystem.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SThreadError"), new object[] { S });
            }
        }

        internal void CallOnTerminate() {
            if (FOnTerminate != null) {
                FOnTerminate(this);
            }
        }

        /// <summary>
        /// Maps the managed priority back by scanning Priorities from tpLowest to tpHighest and
        /// taking the first entry equal to it; when no entry matches, the result stays tpNormal.
        /// </summary>
        internal TThreadPriority GetPriority() {
            TThreadPriority Result = default(TThreadPriority);
            try {
                ThreadPriority P = FHandle.Priority;
                Result = TThreadPriority.tpNormal;
                for (var tp = TThreadPriority.tpLowest; tp <= TThreadPriority.tpHighest; tp++) {
                    if (Borland.Vcl.Units.Classes.Priorities[(int)tp] == P) {
                        Result = tp;
                        break;
                    }
                }
            } catch (Exception E) {
                DelphiSystem.CurrentException = E;
                ThreadError(E);
                DelphiSystem.CurrentException = null;
            }
            return Result;
        }

        /// <summary>
        /// Indexes Priorities by the enum value; any exception from the thread is rethrown as
        /// EThread.
        /// </summary>
        internal void SetPriority(TThreadPriority Value) {
            try {
                FHandle.Priority = Borland.Vcl.Units.Classes.Priorities[(int)Value];
            } catch (Exception E) {
                DelphiSystem.CurrentException = E;
                ThreadError(E);
                DelphiSystem.CurrentException = null;
            }
        }

        /// <summary>
        /// Acts only on a change and calls Resume once. Example: after two Suspend calls the count
        /// is 2, so setting false leaves it at 1 and Suspended still true.
        /// </summary>
        internal void SetSuspended(bool Value) {
            if (Value != FSuspended) {
                if (Value) {
                    Suspend();
                } else {
                    Resume();
                }
            }
        }

        [TMethod(4u)]
        internal static void Synchronize(ThreadMeta Self, TSynchronizeRecord ASyncRec, [DefaultParameterValue(false)] bool QueueEvent) {
            // On the main thread the method runs inline, so nothing is queued and no event is
            // waited on.
            if (Thread.CurrentThread == DelphiSystem.MainThread()) {
                ASyncRec.FMethod();
                return;
            }

            // Only a blocking call gets an event; queued entries keep a null Signal, which is how
            // RemoveQueuedEvents tells them apart.
            ManualResetEvent signal;
            if (!QueueEvent) {
                signal = new ManualResetEvent(false);
            } else {
                signal = null;
            }

            try {
                Monitor.Enter(Borland.Vcl.Units.Classes.ThreadLock);
                try {
                    SyncState syncState = new SyncState();
                    syncState.Queued = QueueEvent;
                    syncState.Signal = signal;
                    // The list is created lazily while ThreadLock is held, so two workers cannot
                    // each create one.
                    if (Borland.Vcl.Units.Classes.SyncList == null) {
                        Borland.Vcl.Units.Classes.SyncList = new TList();
                    }
                    syncState.SyncRec = ASyncRec;
                    // The list object is also locked around the add, so code that takes only the
                    // list's lock sees the add whole.
                    Monitor.Enter(Borland.Vcl.Units.Classes.SyncList);
                    try {
                        Borland.Vcl.Units.Classes.SyncList.Add(syncState);
                    } finally {
                        Monitor.Exit(Borland.Vcl.Units.Classes.SyncList);
                    }
                    // Signals the shared sync event, which a main-thread WaitFor polls so it can
                    // call CheckSynchronize within about 500 ms.
                    Borland.Vcl.Units.Classes.SignalSyncEvent();

                    // Optional hook that nudges the main thread; it receives the owning thread,
                    // which is null for a static Queue with no thread.
                    if (Borland.Vcl.Units.Classes.WakeMainThread != null) {
                        Borland.Vcl.Units.Classes.WakeMainThread(syncState.SyncRec.FThread);
                    }

                    if (!QueueEvent) {
                        // ThreadLock is released while blocking so other threads can post or
                        // remove entries meanwhile.
                        Monitor.Exit(Borland.Vcl.Units.Classes.ThreadLock);
                        try {
                            signal.WaitOne();
                            // The state holds its own copy of the record, so it is read back to
                            // see any exception stored there while the method ran.
                            ASyncRec = syncState.SyncRec;
                        } finally {
                            // Re-entered so that the outer finally's Exit stays balanced.
                            Monitor.Enter(Borland.Vcl.Units.Classes.ThreadLock);
                        }
                    }
                } finally {
                    Monitor.Exit(Borland.Vcl.Units.Classes.ThreadLock);
                }
            } finally {
                // Only blocking calls own an event; it is closed after ThreadLock is released.
                if (!QueueEvent) {
                    signal.Close();
                }
            }
            // An exception raised by the method on the main thread is rethrown here, in the
            // calling worker.
            if (!QueueEvent) {
                if (ASyncRec.FSynchronizeException != null) {
                    throw (Exception)ASyncRec.FSynchronizeException;
                }
            }
        }

        /// <summary>
        /// Called from the constructor, so a thread not created suspended can begin Execute before
        /// a derived constructor's body has run. A suspended thread is left unstarted with a count
        /// of 1 until Resume starts it.
        /// </summary>
        protected internal virtual void Initialize() {
            ThreadRunner ThreadRunner = new ThreadRunner(this);
            FHandle = new Thread(ThreadRunner.ThreadProc);
            if (!FCreateSuspended) {
                FStarted = true;
                FHandle.Start();
            } else {
                FSuspendCount = 1;
            }
        }

        /// <summary>
        /// Called on the worker from ThreadProc's finally; the OnTerminate handler runs on the main
        /// thread through a blocking Synchronize.
        /// </summary>
        protected internal virtual void DoTerminate() {
            if (FOnTerminate != null) {
                this.Synchronize(this.CallOnTerminate);
            }
        }

        /// <summary>
        /// Builds a fresh local record rather than using FSynchronize, posts it without waiting,
        /// and leaves any exception from the method unreported to the caller.
        /// </summary>
        protected internal void Queue(TThreadMethod AMethod) {
            TSynchronizeRecord SynchronizeRecord;
            SynchronizeRecord.FThread = this;
            SynchronizeRecord.FSynchronizeException = null;
            SynchronizeRecord.FMethod = AMethod;
            Synchronize(DelphiSystem.GetClassReference(this) as ThreadMeta, SynchronizeRecord, true);
        }

        /// <summary>
        /// Overwrites FSynchronize and blocks until the main thread has run Method, rethrowing any
        /// exception it raised.
        /// </summary>
        protected internal void Synchronize(TThreadMethod Method) {
            FSynchronize.FThread = this;
            FSynchronize.FSynchronizeException = null;
            FSynchronize.FMethod = Method;
            Synchronize(DelphiSystem.GetClassReference(this) as ThreadMeta, FSynchronize, false);
        }

        protected internal int ReturnValue {
            get {
                int Result = FReturnValue;
                return Result;
            }
            set {
                FReturnValue = value;
            }
        }

        protected internal bool Terminated {
            get {
                bool Result = FTerminated;
                return Result;
            }
        }

        /// <summary>
        /// FSuspended mirrors CreateSuspended before Initialize decides whether to start the thread
        /// now.
        /// </summary>
        public TThread(bool CreateSuspended)
            : base() {
            FSuspended = CreateSuspended;
            FCreateSuspended = CreateSuspended;
            Initialize();
        }

        /// <summary>
        /// Repeated calls do nothing once Disposed_ is set. A running thread is asked to terminate,
        /// resumed until its count reaches zero, then waited for with no timeout.
        /// </summary>
        public virtual void Dispose() {
            if (!Disposed_) {
                if ((FHandle != null) && FStarted && !FFinished) {
                    Terminate();
                    // Example: a thread created suspended and never resumed has a count of 1, so
                    // one Resume starts it; ThreadProc then sees Terminated and skips Execute.
                    while (FSuspendCount > 0) {
                        Resume();
                    }
                    WaitFor();
                }
                // Remove any queued events owned by this thread.
                RemoveQueuedEvents(DelphiSystem.GetClassReference(this) as ThreadMeta, this, null);
                // Removal spares blocking entries, since their callers are still waiting on them.
                FHandle = null;
                TObjectHelper.Free(FFatalException);
                Disposed_ = true;
            }
        }

        /// <summary>
        /// The count is decremented under a lock on this, and only at zero does the thread start
        /// for the first time or get resumed; FSuspended is cleared only then.
        /// </summary>
        public void Resume() {
            if (FSuspendCount > 0) {
                Monitor.Enter(this);
                try {
                    --FSuspendCount;
                    if (FSuspendCount == 0) {
                        if (!FStarted) {
                            FHandle.Start();
                            FStarted = true;
                        } else {
                            FHandle.Resume();
                        }
                        FSuspended = false;
                    }
                } finally {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The earlier FSuspended is kept so it can be restored if Thread.Suspend throws, for
        /// example on a thread that has not started or has ended.
        /// </summary>
        public void Suspend() {
            bool LSuspended = FSuspended;
            try {
                Monitor.Enter(this);
                try {
                    FSuspended = true;
                    ++FSuspendCount;
                } finally {
                    Monitor.Exit(this);
                }
                FHandle.Suspend();
            } catch (Exception E) {
                DelphiSystem.CurrentException = E;
                FSuspended = LSuspended;
                ThreadError(E);
                DelphiSystem.CurrentException = null;
            }
        }

        /// <summary>
        /// Sets the flag only; it neither waits nor interrupts the thread.
        /// </summary>
        public void Terminate() {
            FTerminated = true;
        }

        /// <summary>
        /// Waits with no timeout and returns the thread's ReturnValue, or 0 if the wait failed.
        /// </summary>
        public uint WaitFor() {
            uint Result = 0; WaitFor(-1, ref Result); return Result;
        }
        
        /// <summary>
        /// With TimeOut -1 on the main thread, it alternates a 500 ms Join with a 500 ms wait on
        /// the sync event. Queued calls are processed in between, so a worker blocked in
        /// Synchronize, including DoTerminate, can finish. Otherwise it is a plain Join; on timeout
        /// it returns false and leaves ReturnValue untouched.
        /// </summary>
        public bool WaitFor(int TimeOut, ref uint ReturnValue) {
            bool Result = false;
            try {
                if ((TimeOut == -1) && (Thread.CurrentThread == DelphiSystem.MainThread())) {
                    for (; ; ) {
                        Result = FHandle.Join(500);

                        if (Result) {
                            ReturnValue = (uint)FReturnValue;
                            DelphiSystem.CurrentException = null;
                            break;
                        }
                        // CheckSynchronize runs only when the sync event fired, so an idle round
                        // takes up to about one second.
                        if (Borland.Vcl.Units.Classes.SyncEvent.WaitOne(500, true)) {
                            Borland.Vcl.Units.Classes.CheckSynchronize(0);
                        }
                    }
                } else {
                    Result = FHandle.Join(TimeOut);
                    if (Result) {
                        ReturnValue = (uint)FReturnValue;
                    }
                }
            } catch (Exception E) {
                DelphiSystem.CurrentException = E;
                ThreadError(E);
                DelphiSystem.CurrentException = null;
            }
            return Result;
        }

        /// <summary>
        /// With a thread, delegates to its instance Queue. With null, the record has no owner, so
        /// RemoveQueuedEvents can later match it only by method.
        /// </summary>
        [TMethod(4u)]
        public static void Queue(ThreadMeta Self, TThread AThread, TThreadMethod AMethod) {
            if (AThread != null) {
                AThread.Queue(AMethod);
            } else {
                TSynchronizeRecord SynchronizeRecord;
                SynchronizeRecord.FThread = null;
                SynchronizeRecord.FSynchronizeException = null;
                SynchronizeRecord.FMethod = AMethod;
                Synchronize(Self, SynchronizeRecord, true);
            }
        }

        /// <summary>
        /// Scans from the end so that Delete does not shift entries not yet visited. Only queued
        /// entries are removed, matched by owning thread or by delegate equality; with both
        /// arguments null nothing is removed.
        /// </summary>
        [TMethod(4u)]
        public static void RemoveQueuedEvents(ThreadMeta Self, TThread AThread, TThreadMethod AMethod) {
            Monitor.Enter(Borland.Vcl.Units.Classes.ThreadLock);
            try {
                if (Borland.Vcl.Units.Classes.SyncList != null) {
                    for (int I = Borland.Vcl.Units.Classes.SyncList.Count - 1; I >= 0; --I) {
                        SyncState SyncRec = (SyncState)Borland.Vcl.Units.Classes.SyncList[I];
                        if (SyncRec.Signal == null) {
                            if (((AThread != null) && object.Equals(SyncRec.SyncRec.FThread, AThread)) || ((AMethod != null) && ((object)AMethod).Equals((object)SyncRec.SyncRec.FMethod))) {
                                Borland.Vcl.Units.Classes.SyncList.Delete(I);
                            }
                        }
                    }
                }
            } finally {
                Monitor.Exit(Borland.Vcl.Units.Classes.ThreadLock);
            }
        }

        /// <summary>
        /// Same as Queue, under a second name.
        /// </summary>
        [TMethod(4u)]
        public static void StaticQueue(ThreadMeta Self, TThread AThread, TThreadMethod AMethod) {
            Queue(Self, AThread, AMethod);
        }

        [Browsable(false)]
        public object FatalException {
            get {
                object Result = FFatalException;
                return Result;
            }
        }

        /// <summary>
        /// ThreadProc reads this before DoTerminate, so changing it inside an OnTerminate handler
        /// has no effect on the run that is ending.
        /// </summary>
        [Browsable(false)]
        public bool FreeOnTerminate {
            get {
                bool Result = FFreeOnTerminate;
                return Result;
            }
            set {
                FFreeOnTerminate = value;
            }
        }

        [Browsable(false)]
        public Thread Handle {
            get {
                Thread Result = FHandle;
                return Result;
            }
        }
        
        [Browsable(false)]
        public TThreadPriority Priority {
            get {
                TThreadPriority Result = GetPriority();
                return Result;
            }
            set {
                SetPriority(value);
            }
        }

        /// <summary>
        /// Reads return the flag; writes go through SetSuspended, which calls Suspend or Resume
        /// once.
        /// </summary>
        [Browsable(false)]
        public bool Suspended {
            get {
                bool Result = FSuspended;
                return Result;
            }
            set {
                SetSuspended(value);
            }
        }

        /// <summary>
        /// Synchronized on the instance, so reads and writes of the handler take the lock on this,
        /// the same lock Resume and Suspend use.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnTerminate() {
            TNotifyEvent Result = FOnTerminate;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTerminate(TNotifyEvent Value) {
            FOnTerminate = Value;
        }

        /// <summary>
        /// Add replaces any existing handler instead of combining with it. Remove clears it only
        /// when given the same delegate object, compared by reference.
        /// </summary>
        [Browsable(false)]
        public event TNotifyEvent OnTerminate {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnTerminate(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if ((object)get_OnTerminate() == (object)value) { set_OnTerminate(null); } }
        }

        public void Free() {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType() {
            return TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// These class-level helpers take the class reference as Self and forward to TObjectHelper.
        /// </summary>
        [TMethod(4u)]
        public static string ClassName(ThreadMeta Self) {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static bool ClassNameIs(ThreadMeta Self, [In] string Name) {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ThreadMeta Self) {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static Type ClassInfo(ThreadMeta Self) {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static bool InheritsFrom(ThreadMeta Self, ClassReference AClass) {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static MemberInfo MethodAddress(ThreadMeta Self, [In] string AName) {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static string MethodName(ThreadMeta Self, MemberInfo ACode) {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName) {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }

    /// <summary>
    /// One pending entry in SyncList. Signal is null for queued calls and holds the event a blocked
    /// caller waits on otherwise.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Auto)]
    internal class SyncState {
        public TSynchronizeRecord SyncRec;
        public bool Queued;
        public ManualResetEvent Signal;

        static SyncState() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }
    }

    /// <summary>
    /// Holds the TThread whose ThreadProc is the managed thread's start delegate.
    /// </summary>
    internal class ThreadRunner {
        [CLSCompliant(false)][ComVisible(false)]public class ThreadRunnerMeta : ClassReference {
            public static ThreadRunnerMeta Instance = new ThreadRunnerMeta();
            public ThreadRunnerMeta() {
                FInstanceTypeHandle = typeof(ThreadRunner).TypeHandle;
            }
    
            static ThreadRunnerMeta() {
                RuntimeHelpers.RunClassConstructor(typeof(ThreadRunner).TypeHandle);
            }
    
            public virtual object CreateObject(TThread AThread) {
                object Result = new ThreadRunner(AThread);
                return Result;
            }
        }
        
    
        public TThread FThread;

        static ThreadRunner() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        public ThreadRunner(TThread AThread) {
            FThread = AThread;
        }

        /// <summary>
        /// Execute is skipped if Terminated was already set before the thread ran. The Initialize
        /// hook runs on the new thread just before Execute, and an exception from either is stored
        /// as the fatal exception instead of escaping the thread.
        /// </summary>
        public void ThreadProc() {
            bool FreeThread = false;
            try {
                if (!FThread.Terminated) {
                    try {
                        Initialize();
                        FThread.Execute();
                    } catch (Exception E) {
                        DelphiSystem.CurrentException = E;
                        FThread.FFatalException = E;
                        DelphiSystem.CurrentException = null;
                    }
                }
            } finally {
                // Read before DoTerminate so the decision is fixed before any handler runs.
                FreeThread = FThread.FFreeOnTerminate;
                FThread.DoTerminate();
                FThread.FFinished = true;
                // Wakes a main-thread WaitFor so its next Join sees the thread has finished.
                Borland.Vcl.Units.Classes.SignalSyncEvent();
                if (FreeThread) {
                    FThread.Free();
                }
            }
        }

        /// <summary>
        /// Empty hook run on the new thread before Execute; Win32ThreadStarter overrides it.
        /// </summary>
        public virtual void Initialize() {
        }

        public void Free() {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType() {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static string ClassName(ThreadRunnerMeta Self) {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static bool ClassNameIs(ThreadRunnerMeta Self, [In] string Name) {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ThreadRunnerMeta Self) {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static Type ClassInfo(ThreadRunnerMeta Self) {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static bool InheritsFrom(ThreadRunnerMeta Self, ClassReference AClass) {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static MemberInfo MethodAddress(ThreadRunnerMeta Self, [In] string AName) {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static string MethodName(ThreadRunnerMeta Self, MemberInfo ACode) {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName) {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }

    /// <summary>
    /// Variant whose thread always starts during construction and exposes the native thread id.
    /// </summary>
    [TUnitName("Borland.Vcl.Classes")]
    public abstract class TWin32Thread : TThread {
        [CLSCompliant(false)][ComVisible(false)]public class Win32ThreadMeta : TThread.ThreadMeta {
            public static Win32ThreadMeta Instance10 = new Win32ThreadMeta();
            public Win32ThreadMeta() {
                FInstanceTypeHandle = typeof(Borland.Vcl.TWin32Thread).TypeHandle;
                FClassParent = Borland.Vcl.TThread.ThreadMeta.Instance;
            }
    
            static Win32ThreadMeta() {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TWin32Thread).TypeHandle);
            }
    
            new public virtual object CreateObject(bool CreateSuspended) {
                object Result = Activator.CreateInstance(typeof(Borland.Vcl.TWin32Thread), CreateSuspended);
                return Result;
            }
        }
        
        
    
        /// <summary>
        /// Written on the new thread before it sets the starter's signal, so it is filled in once
        /// the constructor returns.
        /// </summary>
        internal int FThreadID;

        static TWin32Thread() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }
    
        /// <summary>
        /// Always starts the thread and marks it started, so a later Resume calls Thread.Resume. It
        /// waits until the starter has recorded the thread id, then closes the signal.
        /// </summary>
        protected internal override void Initialize() {
            Win32ThreadStarter Win32ThreadStarter = new Win32ThreadStarter(this);
            FHandle = new Thread(Win32ThreadStarter.ThreadProc);
            FStarted = true; // dont try to start again on Resume.
            if (FCreateSuspended) {
                FSuspendCount = 1;
            }
            FHandle.Start();
            Win32ThreadStarter.FSignal.WaitOne();
            if (FCreateSuspended) {
                // The signal is set just before the thread suspends itself, so this spin, yielding
                // with Sleep(0), waits until the suspension has actually taken effect.
                while ((FHandle.ThreadState & global::System.Threading.ThreadState.Suspended) == 0) {
                    Thread.Sleep(0);
                }
            }
            // clean up thread proc state
            Win32ThreadStarter.FSignal.Close();
        }

        [Browsable(false)]
        public int ThreadID {
            get {
                int Result = FThreadID;
                return Result;
            }
        }
        
        public TWin32Thread(bool CreateSuspended)
            : base(CreateSuspended) {
        }
    }

    /// <summary>
    /// Runner for TWin32Thread that reports back to the creating thread through FSignal.
    /// </summary>
    internal class Win32ThreadStarter : ThreadRunner {
        [CLSCompliant(false)][ComVisible(false)]public class Win32ThreadStarterMeta : ThreadRunner.ThreadRunnerMeta {
            public static Win32ThreadStarterMeta Instance13 = new Win32ThreadStarterMeta();
            public Win32ThreadStarterMeta() {
                FInstanceTypeHandle = typeof(Win32ThreadStarter).TypeHandle;
                FClassParent = ThreadRunner.ThreadRunnerMeta.Instance;
            }
    
            static Win32ThreadStarterMeta() {
                RuntimeHelpers.RunClassConstructor(typeof(Win32ThreadStarter).TypeHandle);
            }
    
            new public virtual object CreateObject(TThread AThread) {
                object Result = new Win32ThreadStarter(AThread);
                return Result;
            }
        }
        
    
        /// <summary>
        /// Set once by the new thread and closed by TWin32Thread.Initialize after its wait.
        /// </summary>
        internal ManualResetEvent FSignal;

        static Win32ThreadStarter() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        public Win32ThreadStarter(TThread AThread)
            : base(AThread) {
            FSignal = new ManualResetEvent(false);
        }

        /// <summary>
        /// Runs on the new thread before Execute. It records the native id from GetCurrentThreadId,
        /// releases the waiting constructor and, when the thread was created suspended, suspends
        /// itself so that Execute begins only after Resume.
        /// </summary>
        public override void Initialize() {
            if (FThread is TWin32Thread) {
                var Thread = (TWin32Thread)FThread;
                Thread.FThreadID = (int)Borland.Vcl.Units.Windows.GetCurrentThreadId();
            }
            FSignal.Set();
            if (FThread.FCreateSuspended) {
                global::System.Threading.Thread.CurrentThread.Suspend();
            }
        }
    }
}
