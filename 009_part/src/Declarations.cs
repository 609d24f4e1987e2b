// Static fields and C library declarations that Module1 uses beyond those in Module1.cs.
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    // Thread-local slot of the per-thread CPtv (GetThreadPtv): index, and whether it was allocated.
    internal static uint ata;
    internal static int atb;

    // C++/CLI start-up and unload state.
    internal static bool aih;
    internal static bool aik;
    internal static bool aio;
    internal static int ail;
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;

    // Process at-exit list (_initatexit_m).
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;
    internal static ulong __exit_list_size;

    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int sprintf([In] sbyte* _Dest, [In] sbyte* _Format, [In] int value);

    [DllImport("libjpeg.so.62",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void jpeg_destroy([In] jpeg_common_struct* cinfo);

    [DllImport("libjpeg.so.62",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void jpeg_abort([In] jpeg_common_struct* cinfo);

    [DllImport("libz.so.1",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int inflateInit2_([In] z_stream_s* strm, [In] int windowBits, [In] sbyte* version, [In] int stream_size);
}
