// The module's extern declarations and static fields, absent from the decompiled files: the C runtime
// (msvcrt, which Mono maps to libc), Win32 (kernel32, user32, gdi32), libjpeg and zlib, and the
// statics the view, licence and C++/CLI start-up code read and write.
using System;
using System.Runtime.InteropServices;
using System.Security;
using CrtImplementationDetails;

internal partial class Module1
{
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int sprintf(sbyte* p0, sbyte* p1, int p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* malloc(ulong p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* calloc(ulong p0, ulong p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void free(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* memcpy(void* p0, void* p1, ulong p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* memmove(void* p0, void* p1, ulong p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* memset(void* p0, int p1, ulong p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int fclose(ulong p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int strcpy_s(sbyte* p0, ulong p1, sbyte* p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void _cexit();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* _encode_pointer(void* p0);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint GetPrivateProfileIntA(sbyte* p0, sbyte* p1, int p2, sbyte* p3);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint GetPrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static IntPtr GetProcAddress(HINSTANCE__* p0, sbyte* p1);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int lstrlenA(sbyte* p0);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* GlobalAlloc(uint p0, ulong p1);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* GlobalLock(void* p0);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int GlobalUnlock(void* p0);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* GlobalFree(void* p0);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static ulong GlobalSize(void* p0);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* GlobalHandle(void* p0);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int _llseek(int p0, int p1, int p2);

    [DllImport("kernel32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint _lread(int p0, void* p1, uint p2);

    [DllImport("user32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int EndDialog(HWND__* p0, long p1);

    [DllImport("user32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint IsDlgButtonChecked(HWND__* p0, int p1);

    [DllImport("user32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static HMENU__* LoadMenuIndirectA(void* p0);

    [DllImport("gdi32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int ExtTextOutA(HDC__* p0, int p1, int p2, uint p3, long p4, sbyte* p5, uint p6, long p7);

    [DllImport("libjpeg.so.62", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void jpeg_abort(jpeg_common_struct* p0);

    [DllImport("libjpeg.so.62", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void jpeg_destroy(jpeg_common_struct* p0);

    [DllImport("libz.so.1", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int inflateInit2_(z_stream_s* p0, int p1, sbyte* p2, int p3);

    // makeemftextTextOut's metafile DC (ajl) and its x/y scale numerators and denominators.
    internal static unsafe HDC__* ajl;
    internal static int aji, ajk, ajm, ajj;
    // rcsvcJobsCancel cancels the run-code manager's job only when this is set.
    internal static int cjo;

    // C++/CLI start-up and shutdown state.
    internal static unsafe delegate*<void>* AtExitListBegin, AtExitListEnd;
    internal static ulong AtExitListSize;
    internal static unsafe delegate*<void>* __onexitbegin_app_domain, __onexitend_app_domain;
    internal static ulong __exit_list_size_app_domain;
    internal static Progress.State CurrentProgressState, CompletedProgressState, FinalProgressState, PendingProgressState;
    internal static bool IsPrimaryInitialized, IsSecondaryInitialized, NeedsCrtExit, IsProgressActive;
    internal static int ModuleInitCount, DomainInitialized, DomainUnloadStarted, LockRefCount;
    internal static long LockHandle;
    internal static uint __native_dllmain_reason = uint.MaxValue, __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
}
