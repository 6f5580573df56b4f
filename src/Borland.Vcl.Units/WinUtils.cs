/*
 * Helpers for Windows interop: copying arrays and structures between managed objects and unmanaged
 * memory, building and releasing blocks of native variants, and creating hidden utility windows
 * whose messages go to a managed method. The static constructor fills UtilWindowClass and makes
 * dependent units initialize. AllocateHWnd later renames and registers that class and records each
 * window's procedure delegate in Instances until DeallocateHWnd. Unmanaged memory from
 * ArrayToNativeBuf (when it allocates) and from GetNativeVariantsForObjects belongs to the caller;
 * a variant block is released through FreeNativeVariants with the same count used to build it.
 */
namespace Borland.Vcl.Units {
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using tagWNDCLASS = Borland.Vcl.Units.Windows.tagWNDCLASS;
    using TWndClassInfo = Borland.Vcl.Units.Windows.TWndClassInfo;

    public sealed class WinUtils
    {
        /// <summary>
        /// Window class record shared by all AllocateHWnd calls; its hInstance and class name are
        /// updated there, not in the static constructor.
        /// </summary>
        internal static tagWNDCLASS UtilWindowClass;
        /// <summary>
        /// Maps window handles to the delegates installed as their window procedures, so a managed
        /// reference to each delegate exists while native code can call it; created lazily by
        /// AllocateHWnd.
        /// </summary>
        internal static Hashtable Instances;

        static WinUtils()
        {
            // Default class record: no styles or extra bytes, DefWindowProc as the procedure, and
            // the base name that AllocateHWnd later extends.
            tagWNDCLASS tagwndclass;
            tagwndclass.style = 0;
            tagwndclass.lpfnWndProc = new TFNWndProc(Windows.DefWindowProc);
            tagwndclass.cbClsExtra = 0;
            tagwndclass.cbWndExtra = 0;
            tagwndclass.hInstance = 0;
            tagwndclass.hIcon = 0;
            tagwndclass.hCursor = 0;
            tagwndclass.hbrBackground = 0;
            tagwndclass.lpszMenuName = "";
            tagwndclass.lpszClassName = "TPUtilWindow";
            UtilWindowClass = tagwndclass;
            // Makes the dependent units' class constructors run in this order before
            // InitializeUnits, whichever of these classes was touched first.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
            InitializeUnits();
        }

        /// <summary>
        /// Reads as many elements as the array holds.
        /// </summary>
        public static Array NativeBufToArray(IntPtr Buffer, Array Data)
        {
            return NativeBufToArray(Buffer, Data, Data.Length);
        }

        /// <summary>
        /// Fills Data in place from a packed native buffer and returns that same array. Element i
        /// is read at Buffer + i * element size and stored at index i + lower bound; for an int
        /// array, element 2 comes from Buffer + 8. The buffer must hold ElementCount elements, and
        /// ElementCount must not exceed the array length; a zero or negative count reads nothing.
        /// </summary>
        public static Array NativeBufToArray(IntPtr Buffer, Array Data, int ElementCount)
        {
            Array result = Data;
            int lowerBound = Data.GetLowerBound(0);
            int elementSize = Marshal.SizeOf(Data.GetType().GetElementType());
            int index = 0;
            int limit = ElementCount - 1;
            int start = index;
            if (limit >= start)
            {
                // The loop stops when index equals limit, so raising limit by one covers 0 through
                // ElementCount - 1 inclusive.
                limit++;
                do
                {
                    result.SetValue(Marshal.PtrToStructure((IntPtr) (Buffer.ToInt64() + (index * elementSize)), Data.GetType().GetElementType()), index + lowerBound);
                    index++;
                }
                while (index != limit);
            }
            return result;
        }

        /// <summary>
        /// Writes each element of Data into a packed native buffer, element i at offset i * element
        /// size. If Buffer is IntPtr.Zero, it allocates elementSize * Length bytes with
        /// AllocHGlobal, which the caller must later free; a supplied buffer must be large enough,
        /// and that same pointer is returned.
        /// </summary>
        public static IntPtr ArrayToNativeBuf(Array Data, [global::System.Runtime.InteropServices.Optional] IntPtr Buffer)
        {
            int index;
            int lowerBound = Data.GetLowerBound(0);
            int elementSize = Marshal.SizeOf(Data.GetType().GetElementType());
            IntPtr hglobal;
            if (Buffer == IntPtr.Zero)
            {
                hglobal = Marshal.AllocHGlobal((int) (elementSize * Data.Length));
            }
            else
            {
                hglobal = Buffer;
            }
            try
            {
                int start = 0;
                int limit = Data.Length - 1;
                index = start;
                if (limit >= index)
                {
                    limit++;
                    do
                    {
                        // Passing false means the destination is not treated as holding an earlier
                        // structure, so nothing there is released before writing.
                        Marshal.StructureToPtr(Data.GetValue(index + lowerBound), (IntPtr) (hglobal.ToInt64() + (index * elementSize)), false);
                        index++;
                    }
                    while (index != limit);
                }
            }
            catch (Exception exception)
            {
                // Records the unwrapped exception as the current one and frees the block only if
                // this method allocated it, then rethrows. A failure therefore leaks nothing and
                // never frees a caller's buffer.
                object raised = (exception is RuntimeWrappedException) ? ((RuntimeWrappedException) exception).WrappedException : exception;
                Borland.Delphi.Units.System.CurrentException = raised;
                if (Buffer == IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(hglobal);
                }
                throw;
            }
            return hglobal;
        }

        /// <summary>
        /// Wraps Method in a WndMethodHost and returns a delegate bound to the host's WndProc, in
        /// the form used for a native window procedure.
        /// </summary>
        public static TFNWndProc MakeObjectInstance(TWndMethod Method)
        {
            WndMethodHost host = new WndMethodHost(Method);
            return new TFNWndProc(host.WndProc);
        }

        public static void FreeObjectInstance(TFNWndProc ObjectInstance)
        {
        }

        [return: HWND]
        public static uint AllocateHWnd(TWndMethod Method)
        {
            // The class is registered against the module handle returned by HInstance.
            UtilWindowClass.hInstance = HInstance();
            string sourceString = "%s.%d";
            object[] args = new object[] { UtilWindowClass.lpszClassName, AppDomain.CurrentDomain.GetHashCode() };
            // Only the first call sees the base name; it becomes TPUtilWindow.<hash> using the
            // current AppDomain's hash code, and later calls reuse that name.
            if (UtilWindowClass.lpszClassName == "TPUtilWindow")
            {
                UtilWindowClass.lpszClassName = SysUtils.Format(sourceString, args);
            }
            TWndClassInfo classInfo;
            // Registers the class only when GetClassInfo reports it unknown for this module, so
            // repeated calls do not register it twice.
            if ((int) Windows.GetClassInfo(HInstance(), UtilWindowClass.lpszClassName, out classInfo) == 0)
            {
                Windows.RegisterClass(ref UtilWindowClass);
            }
            // Creates a hidden, zero-sized window of the utility class with no parent; its
            // procedure stays DefWindowProc unless Method is given.
            uint wnd = Windows.CreateWindowEx(0x80, UtilWindowClass.lpszClassName, "", 0x80000000, 0, 0, 0, 0, 0, 0, HInstance(), IntPtr.Zero);
            // The delegate is stored in Instances before it is installed, so a managed reference
            // already exists when the window can first call it.
            if (Method != null)
            {
                TFNWndProc wndProc = MakeObjectInstance(Method);
                if (Instances == null)
                {
                    Instances = new Hashtable();
                }
                Instances[wnd] = wndProc;
                Windows.SetWindowLong(wnd, -4, wndProc);
            }
            return wnd;
        }

        public static void DeallocateHWnd([HWND] uint Wnd)
        {
            // Destroys the window first, then clears its entry by storing null under the handle
            // rather than removing the key.
            Windows.DestroyWindow(Wnd);
            if (Instances != null)
            {
                Instances[Wnd] = null;
            }
        }

        /// <summary>
        /// Packs X into the low 16 bits and Y into the high 16 bits: (5, 3) gives 3 &lt;&lt; 16 | 5
        /// = 196613. X is masked, so X = -1 adds 0xFFFF, while Y's sign carries into the sign of
        /// the result.
        /// </summary>
        public static int PointToLParam(TPoint P)
        {
            return (P.X & 0xffff) | (P.Y << 0x10);
        }

        /// <summary>
        /// Returns the show-window value from the process's startup info when bit 1 of its flags
        /// says one was supplied, otherwise 10.
        /// </summary>
        public static int GetCmdShow()
        {
            int nCmdShow = 10;
            _STARTUPINFO lpStartupInfo = new _STARTUPINFO();
            Windows.GetStartupInfo(out lpStartupInfo);
            if ((lpStartupInfo.dwFlags & 1) != 0)
            {
                nCmdShow = lpStartupInfo.wShowWindow;
            }
            return nCmdShow;
        }

        /// <summary>
        /// Always throws. Two specific HRESULTs raise exceptions carrying the array-bounds and
        /// array-locked resource messages; any other code raises a VclException with an empty
        /// message.
        /// </summary>
        internal static void SafeArrayError([HRESULT] int AResult)
        {
            if (AResult == -2147352565)
            {
                throw new HResultException(AResult, Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SVarArrayBounds"), default(VclException.ExceptionOption));
            }
            if (AResult == -2147352563)
            {
                throw new WrappedException(AResult, Borland.Delphi.Units.System.LoadResString(typeof(SysConst), "Borland.Vcl.SysConst:SVarArrayLocked"), default(VclException.ExceptionOption));
            }
            throw new VclException(AResult, "", default(VclException.ExceptionOption));
        }

        /// <summary>
        /// Only codes with the sign bit set, that is negative (failure) HRESULTs, reach
        /// SafeArrayError; zero and positive codes return quietly.
        /// </summary>
        public static void SafeArrayCheck([HRESULT] int AResult)
        {
            if ((AResult & -2147483648) != 0)
            {
                SafeArrayError(AResult);
            }
        }

        /// <summary>
        /// Copies the first SizeOf(AType) bytes of Bytes into temporary unmanaged memory and
        /// marshals a new AType instance from them. Bytes must be at least that long, and the
        /// memory is freed even when copying or marshalling fails.
        /// </summary>
        public static object BytesToStructure([global::System.Runtime.InteropServices.In] byte[] Bytes, Type AType)
        {
            int size = Marshal.SizeOf(AType);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(Bytes, 0, ptr, size);
                return Marshal.PtrToStructure(ptr, AType);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Marshals Struct into temporary unmanaged memory, then copies those bytes out. Because
        /// buffer starts as null, the step that copies an old array is skipped, and the result is a
        /// fresh array of exactly SizeOf(Struct's type) bytes.
        /// </summary>
        public static byte[] StructureToBytes([global::System.Runtime.InteropServices.In] object Struct)
        {
            byte[] buffer = null;
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(Struct.GetType()));
            try
            {
                Marshal.StructureToPtr(Struct, ptr, false);
                byte[] localBuffer = buffer;
                int length = Marshal.SizeOf(Struct.GetType());
                byte[] array = localBuffer;
                int newSize = length;
                if (length < 0)
                {
                    newSize = 0;
                }
                byte[] resized = new byte[newSize];
                byte[] destinationArray = resized;
                if ((length > 0) && (array != null))
                {
                    int copyCount;
                    if ((copyCount = array.Length) > length)
                    {
                        copyCount = length;
                    }
                    if (copyCount > 0)
                    {
                        Array.Copy(array, destinationArray, copyCount);
                    }
                }
                buffer = resized;
                Marshal.Copy(ptr, buffer, 0, (buffer != null) ? buffer.Length : 0);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return buffer;
        }

        /// <summary>
        /// Module handle of the first module of the assembly that called this method, cast to int.
        /// </summary>
        [return: HINST]
        public static int HInstance()
        {
            return (int) Marshal.GetHINSTANCE(Assembly.GetCallingAssembly().GetModules()[0]);
        }

        /// <summary>
        /// Handle of the entry assembly's first module, or 0 when running as a library.
        /// </summary>
        [return: HINST]
        public static int MainInstance()
        {
            if (!Borland.Delphi.Units.System.IsLibrary())
            {
                return (int) Marshal.GetHINSTANCE(Assembly.GetEntryAssembly().GetModules()[0]);
            }
            return 0;
        }

        /// <summary>
        /// Allocates 16 bytes per object and converts object i into a native variant at offset i *
        /// 16, so three objects take 48 bytes. A null array returns IntPtr.Zero without allocating.
        /// The caller owns the block and must pass the same count to FreeNativeVariants.
        /// </summary>
        public static IntPtr GetNativeVariantsForObjects([global::System.Runtime.InteropServices.In] params object[] Objects)
        {
            IntPtr buffer = IntPtr.Zero;
            if (Objects != null)
            {
                buffer = Marshal.AllocHGlobal(((Objects != null) ? Objects.Length : 0) << 4);
                int index = 0;
                int limit = ((Objects != null) ? Objects.Length : 0) - 1;
                int start = index;
                if (limit >= start)
                {
                    limit++;
                    do
                    {
                        Marshal.GetNativeVariantForObject(Objects[index], new IntPtr(buffer.ToInt64() + (index << 4)));
                        index++;
                    }
                    while (index != limit);
                }
            }
            return buffer;
        }

        /// <summary>
        /// Clears Count consecutive 16-byte variants starting Offset bytes into Buffer; with Offset
        /// 32, index 1 clears Buffer + 48. The memory itself is not freed.
        /// </summary>
        public static void FinalizeNativeVariants(IntPtr Buffer, int Offset, int Count)
        {
            int start = 0;
            int limit = Count - 1;
            int index = start;
            if (limit >= index)
            {
                limit++;
                do
                {
                    ActiveX.VariantClear(new IntPtr((Buffer.ToInt64() + Offset) + (index << 4)));
                    index++;
                }
                while (index != limit);
            }
        }

        public static void FreeNativeVariants(IntPtr NativeVariants, int Count)
        {
            // The variants are cleared before the block is freed, so whatever they hold is
            // released while the memory is still valid.
            FinalizeNativeVariants(NativeVariants, 0, Count);
            Marshal.FreeHGlobal(NativeVariants);
        }

        public static void InitializeUnits()
        {
        }
    }
}
