/*
 * Tests the class registry, the global component lookup procs and TThread's Synchronize, WaitFor
 * and Dispose. Registrations and the main thread setting are process-wide, so these tests depend
 * on running one at a time.
 */
using System.Threading;
using Borland.Delphi;
using Borland.Vcl;
using Xunit;
using Unit = Borland.Vcl.Units.Classes;

namespace NetCustomUpload.Tests.Classes
{
	/// <summary>
	/// An empty subclass that gives registration a distinct type to find by name.
	/// </summary>
	public class RegisteredList : TStringList
	{
	}

	public class RegistryAndThreadTests
	{
		[Fact]
		public void RegisteredClassesAreFoundByName()
		{
			ClassReference registered = Borland.Delphi.Units.System.GetClassReference(typeof(RegisteredList));
			Unit.RegisterClass(registered);
			// The lookup ignores case. For an unknown name, GetClass returns null while FindClass
			// raises EClassNotFound.
			Assert.Equal(registered, Unit.FindClass("registeredlist"));
			Assert.Null(Unit.GetClass("NoSuchClass"));
			Assert.Throws<EClassNotFound>(() => Unit.FindClass("NoSuchClass"));
		}

		[Fact]
		public void GlobalComponentIsFoundUntilItsProcIsUnregistered()
		{
			// Returns a component only for "Global1", so once the proc is unregistered the name is
			// no longer found.
			TFindGlobalComponent proc = name => name == "Global1" ? new System.ComponentModel.Component() : null;
			Unit.RegisterFindGlobalComponentProc(proc);
			Assert.NotNull(Unit.FindGlobalComponent("Global1"));
			Assert.False(Unit.IsUniqueGlobalComponentName("Global1"));
			Unit.UnregisterFindGlobalComponentProc(proc);
			Assert.Null(Unit.FindGlobalComponent("Global1"));
		}

		class Worker : TThread
		{
			public Thread SyncThread;
			public string Raised;

			public Worker() : base(false)
			{
			}

			protected override void Execute()
			{
				Synchronize(() => SyncThread = Thread.CurrentThread);
				try
				{
					// An exception thrown by the synchronized delegate is raised again in the
					// worker, where this catch takes it.
					Synchronize(() => { throw new EListError("in main"); });
				}
				catch (EListError e)
				{
					Raised = e.Message;
				}
				ReturnValue = 42;
			}
		}

		[Fact]
		public void ThreadSynchronizesWithTheMainThreadAndReturnsItsValue()
		{
			// Makes this thread the main thread, so Synchronize calls run here while WaitFor
			// waits; the asserts check that the delegate ran on this thread.
			Borland.Delphi.Units.System.MainThreadObject = Thread.CurrentThread;
			Worker worker = new Worker();
			Assert.Equal(42u, worker.WaitFor());
			Assert.Same(Thread.CurrentThread, worker.SyncThread);
			Assert.Equal("in main", worker.Raised);
			// By then the worker's calls have been handled, so no synchronize call is pending.
			Assert.False(Unit.CheckSynchronize(0));
		}

		class Waiter : TThread
		{
			public Waiter() : base(false)
			{
			}

			protected override void Execute()
			{
				while (!Terminated)
					Thread.Sleep(10);
			}
		}

		[Fact]
		public void DisposingASuspendedThreadResumesItToTheEnd()
		{
			Waiter waiter = new Waiter();
			// A background thread cannot keep the process alive if the test hangs.
			waiter.Handle.IsBackground = true;
			Thread.Sleep(50);
			waiter.Suspend();
			// Dispose runs on another thread so that the 5-second Join can report a hang instead
			// of blocking the test.
			Thread disposer = new Thread(waiter.Dispose) { IsBackground = true };
			disposer.Start();
			Assert.True(disposer.Join(5000));
		}
	}
}
