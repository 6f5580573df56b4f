/*
 * Exposes a TStream through two COM stream interfaces and lets filer code reach an object's
 * streaming helpers. TStreamAdapter's HRESULT methods forward reads, writes, seeks and size
 * changes to the wrapped stream and turn exceptions into failure codes. The explicit UCOMIStream
 * members call those same methods and hand the code to Check, which raises it again as an
 * exception. Both CopyTo variants share one chunked loop and differ only in the delegate that
 * writes to the destination. TFilerAccess forwards each call to a class helper looked up for its
 * object at call time, and both classes carry a MetaClass that forces static initialization in
 * order.
 */
namespace Borland.Vcl {
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
[Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
public class TStreamAdapter : IStream, System.Runtime.InteropServices.UCOMIStream, System.IDisposable {
    /// <summary>
    /// Stream every COM call operates on; set by the constructor, and released and set to null by
    /// Dispose only when ownership is soOwned.
    /// </summary>
    internal TStream FStream;
    /// <summary>
    /// Decides whether Dispose frees FStream; it can be changed after construction through
    /// StreamOwnership.
    /// </summary>
    internal TStreamOwnership FOwnership;
    /// <summary>
    /// Set by the first Dispose call so that later calls do nothing and the stream is not freed
    /// twice.
    /// </summary>
    protected internal bool Disposed_;
    /// <summary>
    /// Bridges the HRESULT-returning methods to the exception-based UCOMIStream members: zero
    /// passes silently, and ThrowExceptionForHR raises only for negative (failure) codes.
    /// </summary>
    internal void Check([HRESULT] int HR) {
        if (HR != 0) {
            System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(HR);
        }
    }
    [System.ComponentModel.BrowsableAttribute(false)]
    public TStream Stream { get {
        TStream result = this.FStream;
        return result;
    } }
    [System.ComponentModel.BrowsableAttribute(false)]
    public TStreamOwnership StreamOwnership { get {
        TStreamOwnership result = this.FOwnership;
        return result;
    } set {
        this.FOwnership = value;
    } }
    /// <summary>
    /// Lets the shared CopyTo loop write to either destination interface: WriteIStream and
    /// WriteUCOMIStream each cast Stm to their interface and call its Write, which stores the count
    /// written at pcbWritten.
    /// </summary>
    internal delegate void TWriteStreamEvent(object Stm, byte[] pv, int cb, System.IntPtr pcbWritten);
    internal void WriteIStream(object Stm, byte[] pv, int cb, System.IntPtr pcbWritten) {
        ((Borland.Vcl.IStream)Stm).Write(pv, cb, pcbWritten);
    }
    internal void WriteUCOMIStream(object Stm, byte[] pv, int cb, System.IntPtr pcbWritten) {
        ((System.Runtime.InteropServices.UCOMIStream)Stm).Write(pv, cb, pcbWritten);
    }
    /// <summary>
    /// Copies up to cb bytes from the current position of FStream to Stm, reading in chunks and
    /// writing each one through WriteStream. For cb = 3,000,000 the buffer is 1,048,576 bytes and,
    /// when each read is full, the chunks are 1,048,576, 1,048,576 and 902,848. Returns 0 when cb
    /// bytes are copied or FStream runs out, and a failure code when anything throws; the totals go
    /// to cbRead and cbWritten in every case.
    /// </summary>
    [return: HRESULT()]
    internal int CopyTo(Borland.Vcl.TStreamAdapter.TWriteStreamEvent WriteStream, System.Object Stm, long cb, System.IntPtr cbRead, System.IntPtr cbWritten) {
        int result = default(int);
        byte[] buffer = default(byte[]);
        long bytesRead;
        int remaining;
        long bytesWrittenNow;
        int chunk;
        int hr = 0;
        int bufferSize;
        long totalRead = 0;
        long totalWritten = 0;
        try {
            // The buffer is capped at 1,048,576 bytes; a smaller request gets a buffer of exactly
            // cb bytes.
            if (cb > 1048576L) {
                bufferSize = 1048576;
            } else {
                bufferSize = (int)cb;
            }
            System.IntPtr writtenPtr;
            byte[] oldBuffer = buffer;
            int newLength = bufferSize;
            // A negative cb gives a negative size, which is clamped here to an empty array; the
            // loop below then never runs because cb is not positive.
            if (bufferSize < 0) {
                newLength = 0;
            }
            byte[] newBuffer = new byte[newLength];
            byte[] target = newBuffer;
            if (bufferSize > 0 && oldBuffer != null) {
                int count;
                if ((count = oldBuffer.Length) > bufferSize) {
                    count = bufferSize;
                }
                if (count > 0) {
                    System.Array.Copy(oldBuffer, target, count);
                }
            }
            buffer = newBuffer;
            // Eight bytes of unmanaged memory receive the Int64 count that each destination Write
            // reports; they are freed in the finally block.
            writtenPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(8);
            try {
                while (cb > 0L) {
                    // The inner loop counts in int, so each pass of the outer loop handles at most
                    // int.MaxValue bytes, and the outer loop repeats while cb still has bytes
                    // left.
                    if (cb > 2147483647L) {
                        remaining = int.MaxValue;
                    } else {
                        remaining = (int)cb;
                    }
                    if (remaining > 0) {
                        do {
                            if (remaining > bufferSize) {
                                chunk = bufferSize;
                            } else {
                                chunk = remaining;
                            }
                            // Reads at most chunk bytes into buffer; passing buffer by ref lets
                            // the stream replace the array.
                            bytesRead = this.FStream.Read(ref buffer, chunk);
                            // End of the source: returns the current hr, which is still 0 at this
                            // point, and the finally block still records the totals copied so far.
                            if (bytesRead == 0) {
                                Borland.Delphi.Units.System.CurrentException = null;
                                return hr;
                            }
                            totalRead += bytesRead;
                            // Cleared before each call so that a Write which stores nothing counts
                            // as zero bytes written.
                            System.Runtime.InteropServices.Marshal.WriteInt64(writtenPtr, 0L);
                            WriteStream(Stm, buffer, (int)bytesRead, writtenPtr);
                            bytesWrittenNow = System.Runtime.InteropServices.Marshal.ReadInt64(writtenPtr);
                            totalWritten = totalWritten + bytesWrittenNow;
                            // A short write throws; the outer catch then replaces hr with its own
                            // failure code, so that code is what the caller receives.
                            if (bytesWrittenNow != (System.Int64)bytesRead) {
                                hr = -2147467259;
                                System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(-2147467259);
                            }
                            // Both counters drop by the bytes actually read, so a short read
                            // simply causes another pass with a smaller remainder.
                            remaining = remaining - (int)bytesRead;
                            cb = cb - bytesRead;
                        } while (remaining > 0);
                    }
                }
            }
            finally {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(writtenPtr);
                // The finally block runs on normal exit, on early return and on exception alike,
                // and a null pointer skips that report.
                if (cbWritten != System.IntPtr.Zero) {
                    System.Runtime.InteropServices.Marshal.WriteInt64(cbWritten, totalWritten);
                }
                if (cbRead != System.IntPtr.Zero) {
                    System.Runtime.InteropServices.Marshal.WriteInt64(cbRead, totalRead);
                }
            }
        }
        catch (System.Exception ex) {
            // An object thrown that is not an Exception arrives wrapped in
            // RuntimeWrappedException; it is unwrapped, published in CurrentException and cleared
            // at once, and only the failure code leaves the method.
            System.Object exObj = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
            Borland.Delphi.Units.System.CurrentException = exObj;
            hr = -2147418113;
            Borland.Delphi.Units.System.CurrentException = null;
        }
        result = hr;
        return result;
    }
    /// <summary>
    /// Wraps Stream without copying it; with the default soReference the caller stays responsible
    /// for freeing it.
    /// </summary>
    public TStreamAdapter(TStream Stream, [DefaultParameterValue(TStreamOwnership.soReference)] Borland.Vcl.TStreamOwnership Ownership) {
        this.FStream = Stream;
        this.FOwnership = Ownership;
    }
    /// <summary>
    /// Frees FStream only under soOwned; otherwise FStream stays set, so the adapter can still
    /// reach the stream after Dispose.
    /// </summary>
    public virtual void Dispose() {
        if (!this.Disposed_) {
            if (this.FOwnership == TStreamOwnership.soOwned) {
                this.FStream.Free();
                this.FStream = null;
            }
            this.Disposed_ = true;
        }
    }
    /// <summary>
    /// Reads up to cb bytes into pv from FStream's current position and reports the count at
    /// pcbRead when that pointer is not null. A null pv throws, and the catch below turns that,
    /// like any exception from the stream, into a result of 1.
    /// </summary>
    [return: HRESULT()]
    public virtual int Read(byte[] pv, int cb, System.IntPtr pcbRead) {
        int result = default(int);
        try {
            if (pv == null) {
                System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(-2147287031);
                Borland.Delphi.Units.System.CurrentException = null;
                return result;
            }
            int n = this.FStream.Read(ref pv, cb);
            if (pcbRead != System.IntPtr.Zero) {
                System.Runtime.InteropServices.Marshal.WriteInt32(pcbRead, n);
            }
            result = 0;
        }
        catch (System.Exception ex) {
            System.Object exObj = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
            Borland.Delphi.Units.System.CurrentException = exObj;
            result = 1;
            Borland.Delphi.Units.System.CurrentException = null;
        }
        return result;
    }
    /// <summary>
    /// Writes cb bytes from pv to FStream and stores the count the stream reports at pcbWritten
    /// when that pointer is not null. A null pv returns a failure code directly without touching
    /// the stream; exceptions map to a different failure code.
    /// </summary>
    [return: HRESULT()]
    public virtual int Write(byte[] pv, int cb, System.IntPtr pcbWritten) {
        int result = default(int);
        try {
            if (pv == null) {
                result = -2147287031;
                Borland.Delphi.Units.System.CurrentException = null;
                return result;
            }
            int n = this.FStream.Write(pv, cb);
            if (pcbWritten != System.IntPtr.Zero) {
                System.Runtime.InteropServices.Marshal.WriteInt32(pcbWritten, n);
            }
            result = 0;
        }
        catch (System.Exception ex) {
            System.Object exObj = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
            Borland.Delphi.Units.System.CurrentException = exObj;
            result = -2147286781;
            Borland.Delphi.Units.System.CurrentException = null;
        }
        return result;
    }
    /// <summary>
    /// Moves FStream by dlibMove relative to dwOrigin and reports the new position at
    /// libNewPosition. Only origins 0, 1 and 2 are accepted, and they map onto TSeekOrigin by
    /// numeric value; any other value returns a failure code before the stream is touched.
    /// </summary>
    [return: HRESULT()]
    public virtual int Seek(long dlibMove, int dwOrigin, System.IntPtr libNewPosition) {
        int result = default(int);
        try {
            if (dwOrigin < 0 || dwOrigin > 2) {
                result = -2147287039;
                Borland.Delphi.Units.System.CurrentException = null;
                return result;
            }
            long n = this.FStream.Seek(dlibMove, (Borland.Vcl.TSeekOrigin)(System.Byte)dwOrigin);
            if (libNewPosition != System.IntPtr.Zero) {
                System.Runtime.InteropServices.Marshal.WriteInt64(libNewPosition, n);
            }
            result = 0;
        }
        catch (System.Exception ex) {
            System.Object exObj = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
            Borland.Delphi.Units.System.CurrentException = exObj;
            result = -2147287031;
            Borland.Delphi.Units.System.CurrentException = null;
        }
        return result;
    }
    /// <summary>
    /// Sets FStream.Size and reads it back; if the stream ends up at a size other than the one
    /// requested, the result is a failure code rather than an exception.
    /// </summary>
    [return: HRESULT()]
    public virtual int SetSize(long libNewSize) {
        int result = default(int);
        try {
            this.FStream.Size = libNewSize;
            if (libNewSize != (System.Int64)(this.FStream.Size)) {
                result = -2147467259;
            } else {
                result = 0;
            }
        }
        catch (System.Exception ex) {
            System.Object exObj = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
            Borland.Delphi.Units.System.CurrentException = exObj;
            result = -2147418113;
            Borland.Delphi.Units.System.CurrentException = null;
        }
        return result;
    }
    /// <summary>
    /// IStream variant: runs the shared copy loop with WriteIStream as the writer.
    /// </summary>
    [return: HRESULT()]
    public virtual int CopyTo(Borland.Vcl.IStream stm, long cb, System.IntPtr cbRead, System.IntPtr cbWritten) {
        int result = default(int);
        result = this.CopyTo(new Borland.Vcl.TStreamAdapter.TWriteStreamEvent(this.WriteIStream), stm, cb, cbRead, cbWritten);
        return result;
    }
    /// <summary>
    /// Always returns 0 without touching the stream; grfCommitFlags is ignored.
    /// </summary>
    [return: HRESULT()]
    public virtual int Commit(int grfCommitFlags) {
        int result = default(int);
        result = 0;
        return result;
    }
    /// <summary>
    /// Always returns the same fixed failure code without touching the stream.
    /// </summary>
    [return: HRESULT()]
    public virtual int Revert() {
        int result = default(int);
        result = -2147286782;
        return result;
    }
    /// <summary>
    /// LockRegion and UnlockRegion both ignore their arguments and return one fixed failure code.
    /// </summary>
    [return: HRESULT()]
    public virtual int LockRegion(long libOffset, long cb, int dwLockType) {
        int result = default(int);
        result = -2147287039;
        return result;
    }
    [return: HRESULT()]
    public virtual int UnlockRegion(long libOffset, long cb, int dwLockType) {
        int result = default(int);
        result = -2147287039;
        return result;
    }
    /// <summary>
    /// Fills a STATSTG with the type value 2, the current size of FStream and a locks value of 1.
    /// All three times are zero, every field not set here keeps its default (such as a null name),
    /// and grfStatFlag is ignored. Reading Size is the only step that can throw.
    /// </summary>
    [return: HRESULT()]
    public virtual int Stat(out Borland.Vcl.tagSTATSTG statstg, int grfStatFlag) {
        int result = default(int);
        statstg = default(Borland.Vcl.tagSTATSTG);
        result = 0;
        try {
            statstg.dwType = 2;
            statstg.cbSize = this.FStream.Size;
            statstg.mtime.dwLowDateTime = 0;
            statstg.mtime.dwHighDateTime = 0;
            statstg.ctime.dwLowDateTime = 0;
            statstg.ctime.dwHighDateTime = 0;
            statstg.atime.dwLowDateTime = 0;
            statstg.atime.dwHighDateTime = 0;
            statstg.grfLocksSupported = 1;
        }
        catch (System.Exception ex) {
            System.Object exObj = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
            Borland.Delphi.Units.System.CurrentException = exObj;
            result = -2147418113;
            Borland.Delphi.Units.System.CurrentException = null;
        }
        return result;
    }
    /// <summary>
    /// Always fails with a fixed code and a null stm, so callers cannot duplicate the adapter.
    /// </summary>
    [return: HRESULT()]
    public virtual int Clone(out Borland.Vcl.IStream stm) {
        int result = default(int);
        stm = null;
        result = -2147467263;
        return result;
    }
    /// <summary>
    /// ppstm is set to null first so that the out parameter is assigned before Check raises Clone's
    /// failure code, which makes this member always throw.
    /// </summary>
    void System.Runtime.InteropServices.UCOMIStream.Clone(out System.Runtime.InteropServices.UCOMIStream ppstm) {
        Borland.Vcl.IStream stm;
        ppstm = null;
        this.Check(this.Clone(out stm));
    }
    /// <summary>
    /// The public UCOMIStream_ methods are the bodies behind the explicit interface members; each
    /// calls the matching HRESULT method and hands its code to Check.
    /// </summary>
    public void UCOMIStream_Commit(int grfCommitFlags) {
        this.Check(this.Commit(grfCommitFlags));
    }
    void System.Runtime.InteropServices.UCOMIStream.Commit(int grfCommitFlags) {
        this.UCOMIStream_Commit(grfCommitFlags);
    }
    /// <summary>
    /// Same copy loop as the IStream CopyTo, with WriteUCOMIStream as the writer; a failure code
    /// becomes an exception through Check.
    /// </summary>
    public void UCOMIStream_CopyTo(System.Runtime.InteropServices.UCOMIStream pstm, long cb, System.IntPtr pcbRead, System.IntPtr pcbWritten) {
        this.Check(this.CopyTo(new Borland.Vcl.TStreamAdapter.TWriteStreamEvent(this.WriteUCOMIStream), pstm, cb, pcbRead, pcbWritten));
    }
    void System.Runtime.InteropServices.UCOMIStream.CopyTo(System.Runtime.InteropServices.UCOMIStream pstm, long cb, System.IntPtr pcbRead, System.IntPtr pcbWritten) {
        this.UCOMIStream_CopyTo(pstm, cb, pcbRead, pcbWritten);
    }
    public void UCOMIStream_LockRegion(long libOffset, long cb, int dwLockType) {
        this.Check(this.LockRegion(libOffset, cb, dwLockType));
    }
    void System.Runtime.InteropServices.UCOMIStream.LockRegion(long libOffset, long cb, int dwLockType) {
        this.UCOMIStream_LockRegion(libOffset, cb, dwLockType);
    }
    public void UCOMIStream_Read(byte[] pv, int cb, System.IntPtr pcbRead) {
        this.Check(this.Read(pv, cb, pcbRead));
    }
    void System.Runtime.InteropServices.UCOMIStream.Read(byte[] pv, int cb, System.IntPtr pcbRead) {
        this.UCOMIStream_Read(pv, cb, pcbRead);
    }
    /// <summary>
    /// The Revert code is not passed to Check, so this member returns normally.
    /// </summary>
    public void UCOMIStream_Revert() {
        this.Revert();
    }
    void System.Runtime.InteropServices.UCOMIStream.Revert() {
        this.UCOMIStream_Revert();
    }
    public void UCOMIStream_Seek(long dlibMove, int dwOrigin, System.IntPtr plibNewPosition) {
        this.Check(this.Seek(dlibMove, dwOrigin, plibNewPosition));
    }
    void System.Runtime.InteropServices.UCOMIStream.Seek(long dlibMove, int dwOrigin, System.IntPtr plibNewPosition) {
        this.UCOMIStream_Seek(dlibMove, dwOrigin, plibNewPosition);
    }
    public void UCOMIStream_SetSize(long libNewSize) {
        this.Check(this.SetSize(libNewSize));
    }
    void System.Runtime.InteropServices.UCOMIStream.SetSize(long libNewSize) {
        this.UCOMIStream_SetSize(libNewSize);
    }
    /// <summary>
    /// Runs Stat through Check, then copies each field into the framework STATSTG, casting the time
    /// halves to int to fit that structure.
    /// </summary>
    void System.Runtime.InteropServices.UCOMIStream.Stat(out System.Runtime.InteropServices.STATSTG pstatstg, int grfStatFlag) {
        Borland.Vcl.tagSTATSTG statstg;
        this.Check(this.Stat(out statstg, grfStatFlag));
        pstatstg.type = statstg.dwType;
        pstatstg.cbSize = statstg.cbSize;
        pstatstg.mtime.dwLowDateTime = (int)statstg.mtime.dwLowDateTime;
        pstatstg.mtime.dwHighDateTime = (int)statstg.mtime.dwHighDateTime;
        pstatstg.ctime.dwLowDateTime = (int)statstg.ctime.dwLowDateTime;
        pstatstg.ctime.dwHighDateTime = (int)statstg.ctime.dwHighDateTime;
        pstatstg.atime.dwLowDateTime = (int)statstg.atime.dwLowDateTime;
        pstatstg.atime.dwHighDateTime = (int)statstg.atime.dwHighDateTime;
        pstatstg.grfLocksSupported = statstg.grfLocksSupported;
        pstatstg.pwcsName = statstg.pwcsName;
        pstatstg.grfMode = statstg.grfMode;
        pstatstg.clsid = statstg.clsid;
        pstatstg.grfStateBits = statstg.grfStateBits;
        pstatstg.reserved = statstg.reserved;
    }
    public void UCOMIStream_UnlockRegion(long libOffset, long cb, int dwLockType) {
        this.Check(this.UnlockRegion(libOffset, cb, dwLockType));
    }
    void System.Runtime.InteropServices.UCOMIStream.UnlockRegion(long libOffset, long cb, int dwLockType) {
        this.UCOMIStream_UnlockRegion(libOffset, cb, dwLockType);
    }
    public void UCOMIStream_Write(byte[] pv, int cb, System.IntPtr pcbWritten) {
        this.Check(this.Write(pv, cb, pcbWritten));
    }
    void System.Runtime.InteropServices.UCOMIStream.Write(byte[] pv, int cb, System.IntPtr pcbWritten) {
        this.UCOMIStream_Write(pv, cb, pcbWritten);
    }
    /// <summary>
    /// Free and the class-level methods below forward to TObjectHelper; the static ones take the
    /// MetaClass as Self in place of an instance.
    /// </summary>
    public void Free() {
        Borland.Delphi.TObjectHelper.Free(this);
    }
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
    public Borland.Delphi.ClassReference ClassType() {
        return Borland.Delphi.TObjectHelper.ClassType(this);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static string ClassName(TStreamAdapter.MetaClass Self) {
        return Borland.Delphi.TObjectHelper.ClassName(Self);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool ClassNameIs(TStreamAdapter.MetaClass Self, [System.Runtime.InteropServices.In()] string Name) {
        return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
    public static Borland.Delphi.ClassReference ClassParent(TStreamAdapter.MetaClass Self) {
        return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Type ClassInfo(TStreamAdapter.MetaClass Self) {
        return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool InheritsFrom(TStreamAdapter.MetaClass Self, Borland.Delphi.ClassReference AClass) {
        return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Reflection.MemberInfo MethodAddress(TStreamAdapter.MetaClass Self, [System.Runtime.InteropServices.In()] string AName) {
        return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static string MethodName(TStreamAdapter.MetaClass Self, System.Reflection.MemberInfo ACode) {
        return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }
    public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
        return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    }
    public void Dispatch(ref System.Object Message) {
        Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    }
/// <summary>
/// Class reference for TStreamAdapter: its static constructor creates the shared Instance and then
/// forces TStreamAdapter's own static constructor, so Units.Classes is initialized before the
/// metaclass is used.
/// </summary>
[CLSCompliantAttribute(false)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class MetaClass : Borland.Delphi.ClassReference {
    public static TStreamAdapter.MetaClass Instance;
    public MetaClass() :
        base() {
        // Ties this class reference to TStreamAdapter through the type handle.
        this.FInstanceTypeHandle = typeof(Borland.Vcl.TStreamAdapter).TypeHandle;
    }
    static MetaClass() {
        Instance = new TStreamAdapter.MetaClass();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TStreamAdapter).TypeHandle);
    }
    /// <summary>
    /// Builds a new adapter from the same arguments as the public constructor and returns it as
    /// object.
    /// </summary>
    public virtual System.Object CreateInstance(Borland.Vcl.TStream Stream, [DefaultParameterValue(TStreamOwnership.soReference)] Borland.Vcl.TStreamOwnership Ownership) {
        System.Object result = default(System.Object);
        result = new Borland.Vcl.TStreamAdapter(Stream, Ownership);
        return result;
    }
}
    /// <summary>
    /// Forces the Units.Classes static constructor to run before TStreamAdapter is used.
    /// </summary>
    static TStreamAdapter() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }
}
/// <summary>
/// Gives filer code access to the streaming operations of one object by fetching a class helper for
/// it on each call. DefineProperties uses the object as it is with TPersistentHelper; each other
/// method casts it to Component first and uses TComponentHelper, except SetAncestor, which calls a
/// static helper.
/// </summary>
[Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
public class TFilerAccess {
    /// <summary>
    /// Set once by the constructor; not checked for null or for its type here.
    /// </summary>
    internal System.MarshalByRefObject FPersistent;
    public TFilerAccess(System.MarshalByRefObject APersistent) {
        this.FPersistent = APersistent;
    }
    /// <summary>
    /// If GetClassHelper returns something that is not an IPersistentComponent, the as cast yields
    /// null and the call throws NullReferenceException.
    /// </summary>
    public void DefineProperties(Borland.Vcl.TFiler AFiler) {
        (Borland.Delphi.Units.System.GetClassHelper(this.FPersistent, typeof(Borland.Vcl.TPersistentHelper)) as Borland.Vcl.IPersistentComponent).DefineProperties(AFiler);
    }
    /// <summary>
    /// If FPersistent is not a Component, the as cast passes null to GetClassHelper, and what that
    /// returns decides whether the call succeeds.
    /// </summary>
    public void GetChildren(Borland.Vcl.TGetChildProc Proc, System.ComponentModel.Component Root) {
        (Borland.Delphi.Units.System.GetClassHelper(this.FPersistent as System.ComponentModel.Component, typeof(Borland.Vcl.TComponentHelper)) as Borland.Vcl.IComponentEditor).GetChildren(Proc, Root);
    }
    public System.ComponentModel.Component GetChildOwner() {
        System.ComponentModel.Component result = default(System.ComponentModel.Component);
        result = (Borland.Delphi.Units.System.GetClassHelper(this.FPersistent as System.ComponentModel.Component, typeof(Borland.Vcl.TComponentHelper)) as Borland.Vcl.IComponentEditor).GetChildOwner();
        return result;
    }
    public System.ComponentModel.Component GetChildParent() {
        System.ComponentModel.Component result = default(System.ComponentModel.Component);
        result = (Borland.Delphi.Units.System.GetClassHelper(this.FPersistent as System.ComponentModel.Component, typeof(Borland.Vcl.TComponentHelper)) as Borland.Vcl.IComponentEditor).GetChildParent();
        return result;
    }
    /// <summary>
    /// Calls the static TComponentHelper.SetAncestor directly instead of going through a helper
    /// instance.
    /// </summary>
    public void SetAncestor(bool Value) {
        Borland.Vcl.TComponentHelper.SetAncestor(this.FPersistent as System.ComponentModel.Component, Value);
    }
    public void SetChildOrder(System.ComponentModel.Component Child, int Order) {
        (Borland.Delphi.Units.System.GetClassHelper(this.FPersistent as System.ComponentModel.Component, typeof(Borland.Vcl.TComponentHelper)) as Borland.Vcl.IComponentEditor).SetChildOrder(Child, Order);
    }
    /// <summary>
    /// Updating and Updated forward unchanged to the component helper.
    /// </summary>
    public void Updated() {
        (Borland.Delphi.Units.System.GetClassHelper(this.FPersistent as System.ComponentModel.Component, typeof(Borland.Vcl.TComponentHelper)) as Borland.Vcl.IComponentEditor).Updated();
    }
    public void Updating() {
        (Borland.Delphi.Units.System.GetClassHelper(this.FPersistent as System.ComponentModel.Component, typeof(Borland.Vcl.TComponentHelper)) as Borland.Vcl.IComponentEditor).Updating();
    }
    public void Free() {
        Borland.Delphi.TObjectHelper.Free(this);
    }
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
    public Borland.Delphi.ClassReference ClassType() {
        return Borland.Delphi.TObjectHelper.ClassType(this);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static string ClassName(TFilerAccess.MetaClass Self) {
        return Borland.Delphi.TObjectHelper.ClassName(Self);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool ClassNameIs(TFilerAccess.MetaClass Self, [System.Runtime.InteropServices.In()] string Name) {
        return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
    public static Borland.Delphi.ClassReference ClassParent(TFilerAccess.MetaClass Self) {
        return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Type ClassInfo(TFilerAccess.MetaClass Self) {
        return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static bool InheritsFrom(TFilerAccess.MetaClass Self, Borland.Delphi.ClassReference AClass) {
        return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static System.Reflection.MemberInfo MethodAddress(TFilerAccess.MetaClass Self, [System.Runtime.InteropServices.In()] string AName) {
        return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }
    [Borland.Delphi.TMethodAttribute(4)]
    public static string MethodName(TFilerAccess.MetaClass Self, System.Reflection.MemberInfo ACode) {
        return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }
    public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
        return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    }
    public void Dispatch(ref System.Object Message) {
        Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    }
/// <summary>
/// Class reference for TFilerAccess: like TStreamAdapter's, its static constructor builds Instance
/// and then runs the outer static constructor.
/// </summary>
[CLSCompliantAttribute(false)]
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class MetaClass : Borland.Delphi.ClassReference {
    public static TFilerAccess.MetaClass Instance;
    public MetaClass() :
        base() {
        this.FInstanceTypeHandle = typeof(Borland.Vcl.TFilerAccess).TypeHandle;
    }
    static MetaClass() {
        Instance = new TFilerAccess.MetaClass();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TFilerAccess).TypeHandle);
    }
    /// <summary>
    /// Creates a TFilerAccess around APersistent and returns it as object.
    /// </summary>
    public virtual System.Object CreateInstance(System.MarshalByRefObject APersistent) {
        System.Object result = default(System.Object);
        result = new Borland.Vcl.TFilerAccess(APersistent);
        return result;
    }
}
    /// <summary>
    /// Makes sure Units.Classes is initialized before TFilerAccess is used.
    /// </summary>
    static TFilerAccess() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }
}
}
