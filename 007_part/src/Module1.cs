/*
 * Declares the native functions a Windows program calls as unmanaged P/Invoke methods: the C
 * runtime, Win32 window, GDI, kernel, registry, event log, ODBC and network APIs. It then supplies
 * small routines that wrap those calls or set, read and reset static fields shared across the
 * partial class Module1. Many routines come in init/quit pairs: the init stores settings and nulls
 * pointers without freeing them, and the quit or close releases whatever is non-null and nulls it,
 * so a repeated call does nothing. Other groups scan 1-bit raster rows, convert units and dates,
 * map status and help codes, append tag-prefixed records to a CEmit byte buffer, serve TIFF reads
 * and seeks from tiffFile, and run Cmd* handlers that act only when bExec is set. The last group
 * loads the module into the runtime, and ConstructLanguageSupport must run before any load-failure
 * message is set or read.
 */
using System;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// ResetVtablesInitState sets this back to NotStarted. Like every field in this block it
    /// carries FixedAddressValueType, so the runtime keeps the static at one fixed address that
    /// native pointers can rely on.
    /// </summary>
    [FixedAddressValueType]
    internal static g.Progress.State vtablesInitState;

    [FixedAddressValueType]
    internal static bool hasNativeCode;

    /// <summary>
    /// ResetProcessInitState puts this back to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static g.Progress.State processInitState;

    /// <summary>
    /// ResetNativeInitState puts this back to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static g.Progress.State nativeInitState;

    /// <summary>
    /// Once-only latch for DomainUnload. It swaps in 1 with Interlocked.Exchange and runs its body
    /// only when the old value was 0, so a second unload event does nothing. ResetUnloadStarted
    /// clears it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadStarted;

    /// <summary>
    /// DomainUnload does nothing while this is 0. ResetUnloadRegistered writes 0 here.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadRegistered;

    /// <summary>
    /// ResetAppDomainInitState puts this back to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static g.Progress.State appDomainInitState;

    /// <summary>
    /// Capacity of the per-domain exit list, in entries. _initatexit_app_domain sets it to 32,
    /// which matches the 256-byte block it allocates when each entry is an 8-byte function pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the per-domain exit list. It is stored only in the form _encode_pointer returns, so
    /// a reader must pass it through _decode_pointer before dereferencing it.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void> *__onexitbegin_app_domain;

    /// <summary>
    /// End marker of the same list, also kept encoded. _initatexit_app_domain sets it equal to the
    /// start, which means the list holds no entries yet.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void> *__onexitend_app_domain;

    /// <summary>
    /// Count of default-domain users. AddDefaultDomainRef raises it, after zeroing it when no
    /// default domain exists yet. ReleaseDefaultDomainRef lowers it and calls imc when it reaches
    /// 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int defaultDomainRefs;

    /// <summary>
    /// Raw GCHandle value that GetDefaultDomainHandle turns back into a GCHandle; null means there
    /// is no handle. AddDefaultDomainRef nulls it before calling ima.
    /// </summary>
    [FixedAddressValueType]
    internal static void* defaultDomainHandle;

    /// <summary>
    /// No DllImport names a library here. MethodImplOptions.Unmanaged marks the body as native code
    /// bound inside this module, and PreserveSig returns its uint result unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern uint WinMainCRTStartup();

    /// <summary>
    /// Every DllImport below uses Cdecl with SetLastError = true, so the runtime saves the thread's
    /// last Win32 error after each call. Text travels as raw sbyte* pointers to null-terminated
    /// ANSI strings, and C streams travel as the _iobuf* that fopen returns.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int fclose(_iobuf* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* realloc(void* p0, ulong p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern ulong strlen(sbyte* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* malloc(ulong p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void free(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* strcat(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* _getcwd(sbyte* p0, int p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* strrchr(sbyte* p0, int p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int WritePrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetPrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* memset(void* p0, int p1, ulong p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _mkdir(sbyte* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetPrivateProfileIntA(sbyte* p0, sbyte* p1, int p2, sbyte* p3);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* strcpy(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _strnicmp(sbyte* p0, sbyte* p1, ulong p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _stricmp(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int fseek(_iobuf* p0, int p1, int p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* GlobalFree(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GlobalUnlock(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* GlobalLock(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* lstrcpyA(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* @new(ulong p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void delete(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* lstrcpynA(sbyte* p0, sbyte* p1, int p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int lstrlenA(sbyte* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int strncmp(sbyte* p0, sbyte* p1, ulong p2);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int DestroyWindow(HWND__* p0);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern long SendMessageA(HWND__* p0, uint p1, ulong p2, long p3);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* SelectObject(HDC__* p0, void* p1);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int IsDialogMessageA(HWND__* p0, tagMSG* p1);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int TranslateMessage(tagMSG* p0);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetDlgItemInt(HWND__* p0, int p1, uint p2, int p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int MulDiv(int p0, int p1, int p2);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int Rectangle(HDC__* p0, int p1, int p2, int p3, int p4);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int PeekMessageA(tagMSG* p0, HWND__* p1, uint p2, uint p3, uint p4);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern HWND__* GetDlgItem(HWND__* p0, int p1);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int ShowWindow(HWND__* p0, int p1);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern long DispatchMessageA(tagMSG* p0);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GetSystemMetrics(int p0);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int IsWindowVisible(HWND__* p0);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int EnableWindow(HWND__* p0, int p1);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* GetStockObject(int p0);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetDlgItemTextA(HWND__* p0, int p1, sbyte* p2);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int MoveWindow(HWND__* p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern HBRUSH__* CreateSolidBrush(uint p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _unlink(sbyte* p0);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int DeleteFileA(sbyte* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int CloseHandle(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int FindClose(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetLastError();

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint SetFilePointer(void* p0, int p1, int* p2, uint p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetFileSize(void* p0, uint* p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* strncpy(sbyte* p0, sbyte* p1, ulong p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern HINSTANCE__* LoadLibraryA(sbyte* p0);

    [DllImport("comdlg32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GetOpenFileNameA(tagOFNA* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int ftell(_iobuf* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int lstrcmpiA(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _vsnprintf(sbyte* p0, ulong p1, sbyte* p2, sbyte* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void Sleep(uint p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int lstrcmpA(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* memcpy(void* p0, void* p1, ulong p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern long _telli64(int p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _fileno(_iobuf* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int fflush(_iobuf* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern long _lseeki64(int p0, long p1, int p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int FreeLibrary(HINSTANCE__* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* lstrcatA(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern long _findfirst64i32(sbyte* p0, _finddata64i32_t* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _findclose(long p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _findnext64i32(long p0, _finddata64i32_t* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern HWND__* HtmlHelpA(HWND__* p0, sbyte* p1, uint p2, ulong p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void GetLocalTime(_SYSTEMTIME* p0);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int WinHelpA(HWND__* p0, sbyte* p1, uint p2, ulong p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern ulong GlobalSize(void* p0);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int CloseEventLog(void* p0);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int RegCloseKey(HKEY__* p0);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int RegOpenKeyA(HKEY__* p0, sbyte* p1, HKEY__** p2);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int ReportEventA(void* p0, ushort p1, ushort p2, uint p3, void* p4, ushort p5, uint p6, sbyte** p7, void* p8);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int RegSetValueExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, byte* p4, uint p5);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* RegisterEventSourceA(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int rename(sbyte* p0, sbyte* p1);

    /// <summary>
    /// The pdfxfer and tetpdf entries, like HtmlHelpA and _getFiberPtrId, carry no DllImport and
    /// are bound as native code inside this module.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern int pdfxferCopyPages(void* p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern int tetpdfOpen(sbyte* p0, int* p1, void** p2, sbyte* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern int tetpdfGetText(void* p0, tptAltSrcFieldR* p1, sbyte* p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern int pdfxferDestOpen(sbyte* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern int pdfxferSrcClose(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern int pdfxferDestClose(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern int pdfxferSrcOpen(sbyte* p0, void* p1);

    /// <summary>
    /// The ODBC entry points return their status as a 16-bit short and pass environment, connection
    /// and statement handles as opaque void* values.
    /// </summary>
    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLDisconnect(void* p0);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLFetch(void* p0);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLExecDirect(void* p0, byte* p1, int p2);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLAllocStmt(void* p0, void** p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int strcmp(sbyte* p0, sbyte* p1);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLFreeHandle(short p0, void* p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int CreateProcessA(sbyte* p0, sbyte* p1, _SECURITY_ATTRIBUTES* p2, _SECURITY_ATTRIBUTES* p3, int p4, uint p5, void* p6, sbyte* p7, _STARTUPINFOA* p8, _PROCESS_INFORMATION* p9);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GetExitCodeProcess(void* p0, uint* p1);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLAllocHandle(short p0, void* p1, void** p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int remove(sbyte* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int* _errno();

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int EndDialog(HWND__* p0, long p1);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLDriverConnect(void* p0, HWND__* p1, byte* p2, short p3, byte* p4, short p5, short* p6, ushort p7);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLGetData(void* p0, ushort p1, short p2, void* p3, long p4, long* p5);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _access(sbyte* p0, int p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint WaitForSingleObject(void* p0, uint p1);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLFreeStmt(void* p0, ushort p1);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetDlgItemTextA(HWND__* p0, int p1, sbyte* p2, int p3);

    [DllImport("odbc32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern short SQLSetEnvAttr(void* p0, int p1, void* p2, int p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetFullPathNameA(sbyte* p0, uint p1, sbyte* p2, sbyte** p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int FileTimeToLocalFileTime(_FILETIME* p0, _FILETIME* p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GetFileTime(void* p0, _FILETIME* p1, _FILETIME* p2, _FILETIME* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int FileTimeToSystemTime(_FILETIME* p0, _SYSTEMTIME* p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetTickCount();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* strstr(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void exit(int p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int __CxxDetectRethrow(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetWindowOrgEx(HDC__* p0, int p1, int p2, tagPOINT* p3);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int PatBlt(HDC__* p0, int p1, int p2, int p3, int p4, uint p5);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetViewportOrgEx(HDC__* p0, int p1, int p2, tagPOINT* p3);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetWindowExtEx(HDC__* p0, int p1, int p2, tagSIZE* p3);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int DeleteDC(HDC__* p0);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern HFONT__* CreateFontIndirectA(tagLOGFONTA* p0);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GetDIBits(HDC__* p0, HBITMAP__* p1, uint p2, uint p3, void* p4, tagBITMAPINFO* p5, uint p6);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int isdigit(int p0);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetBkMode(HDC__* p0, int p1);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int DeleteObject(void* p0);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern HDC__* CreateCompatibleDC(HDC__* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern sbyte* strtok(sbyte* p0, sbyte* p1);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetMapMode(HDC__* p0, int p1);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern HBITMAP__* CreateCompatibleBitmap(HDC__* p0, int p1, int p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* GlobalAlloc(uint p0, ulong p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int atoi(sbyte* p0);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetViewportExtEx(HDC__* p0, int p1, int p2, tagSIZE* p3);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GetObjectA(void* p0, int p1, void* p2);

    [DllImport("gdi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int TextOutA(HDC__* p0, int p1, int p2, sbyte* p3, int p4);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern _iobuf* __iob_func();

    [DllImport("shell32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SHGetFolderPathA(HWND__* p0, int p1, void* p2, uint p3, sbyte* p4);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint GetLongPathNameA(sbyte* p0, sbyte* p1, uint p2);

    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint WNetOpenEnumA(uint p0, uint p1, uint p2, _NETRESOURCEA* p3, void** p4);

    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint WNetEnumResourceA(void* p0, uint* p1, void* p2, uint* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int GetComputerNameA(sbyte* p0, uint* p1);

    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint WNetCloseEnum(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* LocalFree(void* p0);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* FreeSid(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* LocalAlloc(uint p0, ulong p1);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int AllocateAndInitializeSid(_SID_IDENTIFIER_AUTHORITY* p0, byte p1, uint p2, uint p3, uint p4, uint p5, uint p6, uint p7, uint p8, uint p9, void** p10);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int RegCreateKeyExA(HKEY__* p0, sbyte* p1, uint p2, sbyte* p3, uint p4, uint p5, _SECURITY_ATTRIBUTES* p6, HKEY__** p7, uint* p8);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetSecurityDescriptorDacl(void* p0, int p1, _ACL* p2, int p3);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int InitializeSecurityDescriptor(void* p0, uint p1);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint SetEntriesInAclA(uint p0, _EXPLICIT_ACCESS_A* p1, _ACL* p2, _ACL** p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* CreateMutexA(_SECURITY_ATTRIBUTES* p0, int p1, sbyte* p2);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int RegEnumKeyExA(HKEY__* p0, uint p1, sbyte* p2, uint* p3, uint* p4, sbyte* p5, uint* p6, _FILETIME* p7);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint WNetGetUniversalNameA(sbyte* p0, uint p1, void* p2, uint* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int WaitNamedPipeA(sbyte* p0, uint p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* GlobalReAlloc(void* p0, ulong p1, uint p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int SetRect(tagRECT* p0, int p1, int p2, int p3, int p4);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint IsDlgButtonChecked(HWND__* p0, int p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern long _time64(long* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern tm* _localtime64(long* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern ulong strftime(sbyte* p0, ulong p1, sbyte* p2, tm* p3);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int vsprintf(sbyte* p0, sbyte* p1, sbyte* p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern uint _lread(int p0, void* p1, uint p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* GlobalHandle(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int TlsSetValue(uint p0, void* p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _lclose(int p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* memmove(void* p0, void* p1, ulong p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int _llseek(int p0, int p1, int p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int OpenFile(sbyte* p0, _OFSTRUCT* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern void* _getFiberPtrId();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity()]
    public static extern void __security_init_cookie();

    /// <summary>
    /// InitializeModule calls this with the message read back from the GCHandle slot, plus the
    /// exception that ended the load.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void ThrowModuleLoadException(string p0,  Exception p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void ThrowModuleLoadFailure();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

    /// <summary>
    /// RegisterUnloadEvents passes an EventHandler wrapping DomainUnload here.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void RegisterModuleUninitializer(EventHandler p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void _cexit();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// _initatexit_m and _initatexit_app_domain store their list pointers only after passing them
    /// through this encoder, and _decode_pointer reverses it.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* _encode_pointer(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* _decode_pointer(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* _encoded_null();

    /// <summary>
    /// Returns the constant 39; nothing here computes it, so every caller gets the same value.
    /// </summary>
    internal static int allsymsGetNCharSets()
    {
        return 39;
    }

    /// <summary>
    /// Returns the constant 406 on every call.
    /// </summary>
    internal static int allsymsNFF1s()
    {
        return 406;
    }

    /// <summary>
    /// Tears down in two independent steps. If my is nonzero it calls fsdbaseClose(mp) and zeroes
    /// my; if mn points to a block it frees it and nulls the pointer. Each step clears what it
    /// released, so a second call closes and frees nothing. me is zeroed in every case.
    /// </summary>
    internal static void amapmgrQuit()
    {
        if (0 != my)
        {
            fsdbaseClose(mp);
            my = 0;
        }
        if (null != mn)
        {
            free((void*)mn);
            mn = (sbyte*)0L;
        }
        me = 0;
    }

    /// <summary>
    /// Returns my unchanged. amapmgrQuit sets it to 0, so after a quit this reports 0.
    /// </summary>
    internal static int amapmgrIsAvail()
    {
        return my;
    }

    /// <summary>
    /// Forwards to gqe with a fixed last argument of 1 and returns its result; *rval is filled by
    /// gqe, not here.
    /// </summary>
    internal static int amapmgrMapStream(void* pmem, int len, int* rval)
    {
        int x = gqe(pmem, len, rval, 1);
        return x;
    }

    /// <summary>
    /// Counts the bit positions where a and b differ by walking a one-bit mask upward from 1.
    /// Example: a = 0x0F and b = 0x03 differ only at the 4 and 8 bits, giving 2.
    /// </summary>
    internal static int CountDifferingBits(byte a, byte b)
    {
        byte x = (byte)1;
        int y = 0;
        while (0 != x)
        {
            if ((a & x) != (b & x)) y = y + 1;
            // The cast back to byte drops the bit shifted out past 128, so the mask becomes 0 and
            // the loop ends after exactly 8 passes.
            x = (byte)((uint)x << 1);
        }
        return y;
    }

    /// <summary>
    /// Frees mv and nulls it, so a second call finds null and does nothing.
    /// </summary>
    internal static void amapmgrGetClose()
    {
        if (null != mv)
        {
            free((void*)mv);
            mv = (void*)0L;
        }
    }

    /// <summary>
    /// Prepares output state. bAppend goes to mf and the stream mq starts null, because no file is
    /// opened here. Output is enabled only for a non-empty name, and the name pointer is stored,
    /// not copied, so the caller must keep that string alive. mk, mi and mh start at -1.
    /// amapoutResetBuffers then drops the buffer pointers without freeing them, so earlier buffers
    /// must already be released through amapoutFreeBuffers.
    /// </summary>
    internal static void amapoutInit(sbyte* pszPclName, int bEnabled, int bAppend)
    {
        mf = bAppend;
        mz = pszPclName;
        mq = (_iobuf*)0L;
        // Testing *mz as well as mz makes an empty name disable output exactly like a null
        // pointer, whatever bEnabled says.
        if (null != mz && 0 != *mz)
            md = bEnabled;
        else
            md = 0;
        mg = 0;
        na = default;
        ms = 0;
        mk = -1;
        mi = -1;
        mh = -1;
        amapoutResetBuffers();
    }

    /// <summary>
    /// With bExplicit set it returns md as is, so any nonzero enable value counts. Otherwise it
    /// returns 1 only when md is exactly 1. Example: md = 2 gives 2 for an explicit query but 0
    /// through amapoutIsAvail.
    /// </summary>
    internal static int amapoutIsAvailExplicit(int bExplicit)
    {
        int x;
        if (0 != bExplicit)
            x = md;
        else
            x = (1 == md) ? 1 : 0;
        return x;
    }

    internal static int amapoutIsAvail()
    {
        int x = amapoutIsAvailExplicit(0);
        return x;
    }

    /// <summary>
    /// Stores the id in mk; amapoutInit resets it to -1.
    /// </summary>
    internal static void amapoutFontId(int id)
    {
        mk = id;
    }

    /// <summary>
    /// Calls gqm before freeing the buffers, so gqm still sees ml and ne. The result is 1 on every
    /// path.
    /// </summary>
    internal static int amapoutClose()
    {
        gqm();
        amapoutFreeBuffers();
        int x = 1;
        return x;
    }

    /// <summary>
    /// Returns mg as it stood. When bClear is nonzero it zeroes mg afterwards, so the next call
    /// reports only what was added since.
    /// </summary>
    internal static int amapoutHasAdded(int bClear)
    {
        int x = mg;
        if (0 != bClear) mg = 0;
        return x;
    }

    /// <summary>
    /// Nulls both buffer pointers and zeroes the three counters without freeing anything. Called on
    /// its own it would drop live blocks, which is why amapoutFreeBuffers frees first and only then
    /// calls this.
    /// </summary>
    internal static void amapoutResetBuffers()
    {
        ml = (void*)0L;
        ne = (byte*)0L;
        mw = 0;
        mj = 0;
        mt = 0;
    }

    /// <summary>
    /// Frees ml and ne when set, then clears pointers and counters, so a second call frees nothing.
    /// </summary>
    internal static void amapoutFreeBuffers()
    {
        if (null != ml) free((void*)ml);
        if (null != ne) free((void*)ne);
        amapoutResetBuffers();
    }

    /// <summary>
    /// Writes nb bytes as one fwrite item. It returns 1 only if a stream is open and fwrite reports
    /// that item written, so a partial write counts as failure. With mq null it returns 0 without
    /// writing, and nb = 0 also gives 0 because fwrite returns 0 for a zero item size.
    /// </summary>
    internal static int amapoutWrite(void* pmem, int nb)
    {
        int x = (null != mq && 0UL != fwrite(pmem, (ulong)nb, 1UL, mq)) ? 1 : 0;
        return x;
    }

    /// <summary>
    /// Writes the string without its terminator. An empty string therefore reports 0, as a
    /// zero-length write does in amapoutWrite.
    /// </summary>
    internal static int amapoutWriteStr(sbyte* p)
    {
        int x = amapoutWrite(p, (int)strlen(p));
        return x;
    }

    /// <summary>
    /// Calls the ANSI form of the API directly, so every string argument must be null-terminated
    /// ANSI text.
    /// </summary>
    internal static uint GetPrivateProfileInt(sbyte* lpAppName, sbyte* lpKeyName, int nDefault, sbyte* lpFileName)
    {
        return GetPrivateProfileIntA(lpAppName, lpKeyName, nDefault, lpFileName);
    }

    internal static uint GetPrivateProfileString(sbyte* lpAppName, sbyte* lpKeyName, sbyte* lpDefault, sbyte* lpReturnedString, uint nSize, sbyte* lpFileName)
    {
        return GetPrivateProfileStringA(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
    }

    /// <summary>
    /// Returns the three array-state fields to zero or their default.
    /// </summary>
    internal static void Array_Init()
    {
        uj = 0;
        uk = 0;
        ui = default;
    }

    /// <summary>
    /// Returns 1 for any byte except space (32), tab (9), CR (13), LF (10) and the NUL terminator.
    /// Bytes above 127 arrive negative as sbyte and still count as token characters.
    /// </summary>
    internal static int IsTokenChar(sbyte cc)
    {
        return (32 != cc && 9 != cc && 13 != cc && 10 != cc && 0 != cc) ? 1 : 0;
    }

    internal static srchR* bmptraceGetOutlines(int pixwd, int rows, int bpr, void* p)
    {
        srchR* x = bmptraceGetOutlinesFrom(pixwd, rows, bpr, p, 0);
        return x;
    }

    internal static void bmptraceRelease(srchR* psrch)
    {
        grc(psrch);
    }

    internal static void bmputilDispose(bmpMonoR* pbm)
    {
        free((void*)pbm);
    }

    /// <summary>
    /// Calls bmpsvcDispose for every slot index 0 through 15, used or not, so bmpsvcDispose has to
    /// accept an empty slot.
    /// </summary>
    internal static void bmpsvcQuit()
    {
        for (int i = 0; i < 16; i = i + 1)
        {
            bmpsvcDispose(i);
        }
    }

    /// <summary>
    /// Returns 1 for CR, LF or NUL, so the end of a string also counts as a line end.
    /// </summary>
    internal static int IsLineEndChar(sbyte cc)
    {
        return (13 != cc && 10 != cc && 0 != cc) ? 0 : 1;
    }

    /// <summary>
    /// A field ends at any line end, NUL included, or at a tab, a space or a semicolon (59).
    /// </summary>
    internal static int IsFieldSepChar(sbyte cc)
    {
        return (0 == IsLineEndChar(cc) && 9 != cc && 32 != cc && 59 != cc) ? 0 : 1;
    }

    internal static int IsDigitChar(sbyte cc)
    {
        return (cc >= 48 && cc <= 57) ? 1 : 0;
    }

    /// <summary>
    /// Writes the value of one hex digit to *rv and returns 1, or returns 0 and leaves *rv
    /// untouched.
    /// </summary>
    internal static int HexDigitValue(sbyte cc, int* rv)
    {
        int x;
        if (0 != IsDigitChar(cc))
        {
            (*rv) = (int)cc - 48;
            x = 1;
        }
        else
        {
            if ((cc >= 97 && cc <= 102) || (cc >= 65 && cc <= 70))
            {
                (*rv) = ((int)cc | 32) - 97 + 10;
                x = 1;
            }
            else x = 0;
        }
        return x;
    }

    internal static long DispatchMessage(tagMSG* lpMsg)
    {
        return DispatchMessageA(lpMsg);
    }

    internal static long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        return SendMessageA(hWnd, Msg, wParam, lParam);
    }

    /// <summary>
    /// Enables or disables controls 110 and 101 through 104 together. bDestStarted is widened from
    /// short and passed as the enable flag, so any nonzero value enables them.
    /// </summary>
    internal static void EnableControls(HWND__* hDlg, short bDestStarted)
    {
        EnableWindow(GetDlgItem(hDlg, 110), bDestStarted);
        EnableWindow(GetDlgItem(hDlg, 101), bDestStarted);
        EnableWindow(GetDlgItem(hDlg, 102), bDestStarted);
        EnableWindow(GetDlgItem(hDlg, 103), bDestStarted);
        EnableWindow(GetDlgItem(hDlg, 104), bDestStarted);
    }

    /// <summary>
    /// Returns the previous mask so the caller can put it back later.
    /// </summary>
    internal static int cvstatusSetMask(int newmask)
    {
        int x = statusMask;
        statusMask = newmask;
        return x;
    }

    internal static void cvstatusDstPage(int pg)
    {
        statusDstPage = pg;
    }

    internal static void cvstatusSrcPct(int pct)
    {
        statusSrcPct = pct;
    }

    /// <summary>
    /// Destroys the status window only if one exists and nulls the handle, so a repeated call skips
    /// DestroyWindow. The mask is cleared and DoPeeks runs in every case, after the mask is already
    /// 0.
    /// </summary>
    internal static void cvstatusClose()
    {
        if (null != statusDlg)
        {
            DestroyWindow(statusDlg);
            statusDlg = (HWND__*)0L;
        }
        statusMask = 0;
        DoPeeks();
    }

    internal static int cvstatusAborted()
    {
        return statusAborted;
    }

    internal static int MessageBox(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
    {
        return MessageBoxA(hWnd, lpText, lpCaption, uType);
    }

    /// <summary>
    /// Clears the overlay settings. The G4 TIFF overlay name is reset first, and the file named by
    /// bbl is deleted only when that name is non-empty. The DIB overlay setting is cleared before
    /// bbj is released with GlobalFree. bbj is then nulled, so a repeat call skips the free.
    /// </summary>
    internal static void quitDemoOverlay()
    {
        pclSetOverlayG4TiffName(null, 0);
        if (null != bbl && 0 != *bbl) _unlink(bbl);
        bbl = (sbyte*)0L;
        pclSetOverlayDib(null, 0, 0);
        if (null != bbj)
        {
            GlobalFree(bbj);
            bbj = (void*)0L;
        }
    }

    internal static int DeleteFile(sbyte* lpFileName)
    {
        return DeleteFileA(lpFileName);
    }

    /// <summary>
    /// Returns DeleteFileA's result, which is nonzero on success.
    /// </summary>
    internal static int ffutilDeleteFile(sbyte* pName)
    {
        int x = DeleteFile(pName);
        return x;
    }

    /// <summary>
    /// Uses the 64-bit context value itself as the handle. It always stores the value in *rfHndl
    /// and returns 1 only when the value is nonzero.
    /// </summary>
    internal static int HandleFromContext(ulong ctx, void** rfHndl)
    {
        (*rfHndl) = (void*)ctx;
        return (0UL != ctx) ? 1 : 0;
    }

    /// <summary>
    /// Two 16-bit shifts give the same upper 32 bits as one shift by 32. Example:
    /// 0x0000000500000007 gives 5.
    /// </summary>
    internal static uint HiDword(ulong lVal)
    {
        return (uint)(lVal >> 16 >> 16);
    }

    /// <summary>
    /// Joins two halves. loword is added, not OR-ed, so a loword wider than 32 bits carries into
    /// the high half, and bits of hiword above 32 are shifted out. Example: hiword 5 and loword 7
    /// give 0x0000000500000007.
    /// </summary>
    internal static ulong MakeQword(ulong hiword, ulong loword)
    {
        return (hiword << 16 << 16) + loword;
    }

    /// <summary>
    /// Nulls the three pointers without releasing them, so any earlier sets must already be gone
    /// through fileasmQuit.
    /// </summary>
    internal static void fileasmInit()
    {
        bcn = (CFaSrcSet*)0L;
        bcl = (CFaDstSet*)0L;
        bcm = (sbyte*)0L;
    }

    /// <summary>
    /// Deletes each set with flag 1, which makes DeleteSrcSet and DeleteDstSet also release the
    /// object's memory, and nulls the pointer. bcm is left alone, so fileasmGetError still sees the
    /// last message.
    /// </summary>
    internal static void fileasmQuit()
    {
        if (null != bcn)
        {
            DeleteSrcSet(bcn, 1);
            bcn = (CFaSrcSet*)0L;
        }
        if (null != bcl)
        {
            DeleteDstSet(bcl, 1);
            bcl = (CFaDstSet*)0L;
        }
    }

    /// <summary>
    /// Runs gsq on the object, then releases its storage with delete only when the 1 bit of b is
    /// set. With b = 0 the object is torn down but its memory is kept. The given pointer is
    /// returned either way, and after a delete it no longer points to live memory.
    /// </summary>
    internal static void* DeleteSrcSet(CFaSrcSet* a, uint b)
    {
        gsq(a);
        if (0 != (b & 1)) delete((void*)a);
        return (void*)a;
    }

    /// <summary>
    /// Same pattern as DeleteSrcSet, using gsv for the teardown.
    /// </summary>
    internal static void* DeleteDstSet(CFaDstSet* a, uint b)
    {
        gsv(a);
        if (0 != (b & 1)) delete((void*)a);
        return (void*)a;
    }

    /// <summary>
    /// Returns 0 and leaves pszDst alone when no message is stored. Otherwise it copies at most
    /// nmax bytes and forces the last byte to NUL, because strncpy leaves the result unterminated
    /// when the message fills the buffer. Example: nmax 8 with a 20-character message yields its
    /// first 7 characters. With nmax 0 nothing is copied or terminated.
    /// </summary>
    internal static int fileasmGetError(sbyte* pszDst, int nmax)
    {
        int x = (null != bcm) ? 1 : 0;
        if (0 != x) strncpy(pszDst, bcm, (ulong)nmax);
        if (0 != x && 0 < nmax) pszDst[nmax - 1] = 0;
        return x;
    }

    internal static sbyte* DupString(sbyte* p)
    {
        sbyte* x = (sbyte*)@new(strlen(p) + 1UL);
        strcpy(x, p);
        return x;
    }

    /// <summary>
    /// Deletes the old string before copying the new one, so ps must not be the block *pps points
    /// to.
    /// </summary>
    internal static void ReplaceString(sbyte** pps, sbyte* ps)
    {
        if (null != *pps) delete(*pps);
        (*pps) = DupString(ps);
    }

    /// <summary>
    /// Same pattern as DeleteSrcSet, using gsn for the teardown.
    /// </summary>
    internal static void* DeleteSrcFile(CFaSrcFile* a, uint b)
    {
        gsn(a);
        if (0 != (b & 1)) delete((void*)a);
        return (void*)a;
    }

    /// <summary>
    /// Checks the destination size first. A count of 0 or above 2147483647 returns the error code
    /// 0x80070057 and copies nothing. Otherwise StringCopyWorkerA copies with a source limit one
    /// lower, and a negative result means failure.
    /// </summary>
    internal static int StringCchCopyA(sbyte* pszDest, ulong cchDest, sbyte* pszSrc)
    {
        int x = StringValidateDestA(pszDest, cchDest, 2147483647UL);
        if (x >= 0) x = StringCopyWorkerA(pszDest, cchDest, (ulong*)0L, pszSrc, 2147483646UL);
        return x;
    }

    /// <summary>
    /// Behaves like StringCchCopyA: with one-byte characters the byte count is used directly as the
    /// character count.
    /// </summary>
    internal static int StringCbCopyA(sbyte* pszDest, ulong cbDest, sbyte* pszSrc)
    {
        int x;
        ulong cchDest = cbDest;
        x = StringValidateDestA(pszDest, cchDest, 2147483647UL);
        if (x >= 0) x = StringCopyWorkerA(pszDest, cchDest, (ulong*)0L, pszSrc, 2147483646UL);
        return x;
    }

    /// <summary>
    /// Returns 0 for a size in 1..cchMax and 0x80070057 otherwise. pszDest itself is not examined.
    /// </summary>
    internal static int StringValidateDestA(sbyte* pszDest, ulong cchDest, ulong cchMax)
    {
        int x = 0;
        if (0UL == cchDest || cchDest > cchMax) x = unchecked((int)0x80070057);
        return x;
    }

    internal static int CheckLine(sbyte* pLine)
    {
        return 0;
    }

    /// <summary>
    /// Accepts ASCII letters, digits, underscore (95) and hyphen (45). Bytes above 127 are negative
    /// as sbyte and fail every range.
    /// </summary>
    internal static int IsIdentChar(sbyte cc)
    {
        int x;
        if ((cc >= 97 && cc <= 122) || (cc >= 65 && cc <= 90) || (cc >= 48 && cc <= 57) || 95 == cc || 45 == cc)
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// Records the index in blx and returns 0 on every call.
    /// </summary>
    internal static int SetErrorIndex(int einx)
    {
        blx = einx;
        return 0;
    }

    /// <summary>
    /// Treats statuses 1-2 and 5-9 as exceptions. 0, 3, 4 and anything above 9 are not. Example: 6
    /// gives 1 and 4 gives 0.
    /// </summary>
    internal static int addr_status_is_exception(eMailItemStatus status)
    {
        int x;
        int s1 = (int)status;
        if ((s1 > 0 && s1 <= 2) || (s1 > 4 && s1 <= 9))
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// Picks one status from the flag bits in a fixed priority. The 4 bit wins over all others and
    /// is refined by the 8 and 16 bits. Otherwise the 128, 256, 64 and 32 bits are tested in that
    /// order, and with none of them set the result stays eNotChecked. Example: 4|8 without 16 gives
    /// eKnownLocalQstd, and 32|64 gives eUSAUnverified because 64 is tested first.
    /// </summary>
    internal static int addr_flags_to_status(uint fbs_flags, int bOkOutsideUSA)
    {
        eMailItemStatus x = eMailItemStatus.eNotChecked;
        if (0 != (fbs_flags & 4))
        {
            if (0 != (fbs_flags & 8))
            {
                if (0 != (fbs_flags & 16)) x = eMailItemStatus.eKnownLocalQstdHint;
                else x = eMailItemStatus.eKnownLocalQstd;
            }
            else x = eMailItemStatus.eKnownLocal;
        }
        else if (0 != (fbs_flags & 128)) x = eMailItemStatus.eAddrUSAButNoStr;
        else if (0 != (fbs_flags & 256)) x = eMailItemStatus.eAddrUSAButToZip4;
        else if (0 != (fbs_flags & 64)) x = eMailItemStatus.eUSAUnverified;
        else if (0 != (fbs_flags & 32)) x = eMailItemStatus.eNonUSAExc;
        return (int)x;
    }

    /// <summary>
    /// Ready only when the mailer field holds exactly 2; pM must not be null, since it is
    /// dereferenced.
    /// </summary>
    internal static int mailsetReadyMail(mailPclTptR* pM)
    {
        return (2 == (*pM).mailer) ? 1 : 0;
    }

    /// <summary>
    /// Same set as IsIdentChar plus '+' (43).
    /// </summary>
    internal static int IsAddrChar(sbyte cc)
    {
        int x;
        if ((cc >= 97 && cc <= 122) || (cc >= 65 && cc <= 90) || (cc >= 48 && cc <= 57) || 45 == cc || 95 == cc || 43 == cc)
            x = 1;
        else
            x = 0;
        return x;
    }

    internal static int mailrunGetOutDir(sbyte* pDst, int nCbDst)
    {
        int x = print2allGetPdfDir(pDst, nCbDst);
        return x;
    }

    internal static sbyte* GetOutputFilename(int inx, sbyte* pDst, int nCbDst)
    {
        sbyte* x = print2allGetFilenameFromIndex(inx, pDst, nCbDst);
        return x;
    }

    /// <summary>
    /// Shared error exit. It records errcode when rerr is given, closes f and frees pb when
    /// present, and always returns 0.
    /// </summary>
    internal static int FailCleanup(int errcode, int* rerr, _iobuf* f, byte* pb)
    {
        if (null != rerr) (*rerr) = errcode;
        if (null != f) fclose(f);
        if (null != pb) free((void*)pb);
        return 0;
    }

    /// <summary>
    /// Stores the limits and zeroes both counts. The two string pointers are nulled without being
    /// freed. tptParseInit calls this with 128 and 512.
    /// </summary>
    internal static void formmgrInit(int maxfxns, int maxforms)
    {
        bol = 1;
        bop = maxfxns;
        boj = maxforms;
        boq = 0;
        bom = 0;
        bon = (sbyte*)0L;
        boo = (sbyte*)0L;
    }

    internal static int formmgrGetNForms()
    {
        return bom;
    }

    internal static int formmgrGetNFxns()
    {
        return boq;
    }

    /// <summary>
    /// Seeks a stdio stream with a 32-bit offset that may exceed int range, and returns 1 only when
    /// an absolute seek lands somewhere other than requested. Example: whence 0 with os =
    /// 3000000000 is at least 2^31, so it goes through _lseeki64 as the non-negative 64-bit value
    /// 3000000000.
    /// </summary>
    internal static int fseeki64(_iobuf* f, uint os, int whence)
    {
        int x = 0;
        // && binds tighter than ||. A seek from the end, or a relative seek of -1 through -1023,
        // goes straight to fseek. Otherwise fseek is still used while the offset, the current
        // position and, for relative seeks, their sum all stay below 2^31.
        if (2 == whence || 1 == whence && (int)os < 0 && (int)os > -1024)
            fseek(f, (int)os, whence);
        else
        {
            uint y = ftelli64(f);
            if (os < 2147483648U && y < 2147483648U && (0 == whence || os + y < 2147483648U))
                fseek(f, (int)os, whence);
            else
            {
                long z = (long)os;
                // The stream is flushed before and after the descriptor-level seek, so the FILE
                // buffer holds no data belonging to the old position.
                fflush(f);
                long a = _lseeki64(_fileno(f), z, whence);
                fflush(f);
                if (0 == whence && z != a)
                    x = 1;
                else
                    x = 0;
            }
        }
        return x;
    }

    /// <summary>
    /// Always seeks through _lseeki64 with flushes on both sides. It returns 1 when an absolute
    /// seek ends elsewhere, which includes the -1 that _lseeki64 returns on error, and 0 for every
    /// relative or end seek.
    /// </summary>
    internal static int fseeku64(_iobuf* f, long os, int whence)
    {
        fflush(f);
        int x;
        long y = _lseeki64(_fileno(f), os, whence);
        fflush(f);
        if (0 == whence && os != y)
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// Reads the 64-bit position by moving the descriptor 0 bytes from its current point. The flush
    /// first pushes buffered writes down, so the descriptor position includes them.
    /// </summary>
    internal static long ftellu64(_iobuf* f)
    {
        fflush(f);
        long x = _lseeki64(_fileno(f), 0L, 1);
        fflush(f);
        return x;
    }

    internal static int iblrwOpenRead(sbyte* pszName)
    {
        int x = iblrwOpenReadEx(pszName, 0);
        return x;
    }

    internal static int iblrwReadNext(sbyte* pName, int nameSize, int* rX, int* rY, int* rW, int* rH, int* rType, int* rErrLine)
    {
        int x = iblrwReadNextEx(pName, nameSize, rX, rY, rW, rH, rType, rErrLine, (int*)0L, (sbyte*)0L, 0);
        return x;
    }

    /// <summary>
    /// The parameter x is the x coordinate, so the result is held in x_. The two trailing arguments
    /// of the Ex call are fixed at 0 and null.
    /// </summary>
    internal static int iblrwWriteNext(sbyte* pName, int x, int y, int w, int h, int type)
    {
        int x_ = iblrwWriteNextEx(pName, x, y, w, h, type, 0, (uint*)0L);
        return x_;
    }

    /// <summary>
    /// Closes whichever of the two streams is open and nulls it, so a repeated call does nothing.
    /// </summary>
    internal static void iblrwClose()
    {
        if (null != bqw)
        {
            fclose(bqw);
            bqw = (_iobuf*)0L;
        }
        if (null != bqu)
        {
            fclose(bqu);
            bqu = (_iobuf*)0L;
        }
    }

    /// <summary>
    /// Blends one 8-bit channel c with alpha a over white. a*c/255 keeps the colour's share and 255
    /// - a adds white for the rest, with the sum capped at 255. Example: a = 128 and c = 200 give
    /// 100 + 127 = 227, while a = 0 gives 255 and a = 255 returns c.
    /// </summary>
    internal static uint BlendChannel(uint a, uint c)
    {
        uint x = (a * c / 255 + (255 - a));
        uint y;
        if (x > 255)
            y = 255;
        else
            y = x;
        return y;
    }

    /// <summary>
    /// Takes alpha from the top byte and blends red (bits 16-23), green (8-15) and blue (0-7) over
    /// white. It then packs them with red in the low byte and blue in bits 16-23. Example:
    /// 0x80FF0000 gives red 255, green 127, blue 127, which packs to 0x7F7FFF.
    /// </summary>
    internal static uint ArgbToRgbOnWhite(uint argb)
    {
        return BlendChannel(argb >> 24 & 255, argb >> 16 & 255) | BlendChannel(argb >> 24 & 255, argb >> 8 & 255) << 8 | BlendChannel(argb >> 24 & 255, argb & 255) << 16;
    }

    /// <summary>
    /// Tests a case-insensitive prefix and advances *pp past it only on a match, so calls can be
    /// chained on one cursor. An empty pmatch always matches and leaves *pp where it was.
    /// </summary>
    internal static int MatchPrefix(sbyte** pp, sbyte* pmatch)
    {
        int x;
        int y = (int)strlen(pmatch);
        if (0 == _strnicmp(*pp, pmatch, (ulong)y))
            x = 1;
        else
            x = 0;
        if (0 != x)
            (*pp) = (*pp) + y;
        return x;
    }

    internal static void ReleaseBits(cIMBBits* a)
    {
    }

    /// <summary>
    /// Sets the eight cells of one footprint ending at (row, col): two on row - 2, three on row - 1
    /// and three on row. The cell at (row - 2, col) is left out. Each gwr call carries the cell's
    /// number, 1 through 8, as its last argument.
    /// </summary>
    internal static void PlaceModule(int row, int col, int chr)
    {
        gwr(row - 2, col - 2, chr, 1);
        gwr(row - 2, col - 1, chr, 2);
        gwr(row - 1, col - 2, chr, 3);
        gwr(row - 1, col - 1, chr, 4);
        gwr(row - 1, col, chr, 5);
        gwr(row, col - 2, chr, 6);
        gwr(row, col - 1, chr, 7);
        gwr(row, col, chr, 8);
    }

    /// <summary>
    /// Sets three cells along the bottom row (bre - 1) at columns 0-2, then five cells that turn
    /// down the last column: (0, brg-2), (0, brg-1) and rows 1-3 of the last column.
    /// </summary>
    internal static void PlaceCorner1(int chr)
    {
        gwr(bre - 1, 0, chr, 1);
        gwr(bre - 1, 1, chr, 2);
        gwr(bre - 1, 2, chr, 3);
        gwr(0, brg - 2, chr, 4);
        gwr(0, brg - 1, chr, 5);
        gwr(1, brg - 1, chr, 6);
        gwr(2, brg - 1, chr, 7);
        gwr(3, brg - 1, chr, 8);
    }

    /// <summary>
    /// Sets the bottom three rows of column 0, four cells at the right end of row 0, and one cell
    /// at (1, brg-1).
    /// </summary>
    internal static void PlaceCorner2(int chr)
    {
        gwr(bre - 3, 0, chr, 1);
        gwr(bre - 2, 0, chr, 2);
        gwr(bre - 1, 0, chr, 3);
        gwr(0, brg - 4, chr, 4);
        gwr(0, brg - 3, chr, 5);
        gwr(0, brg - 2, chr, 6);
        gwr(0, brg - 1, chr, 7);
        gwr(1, brg - 1, chr, 8);
    }

    /// <summary>
    /// Combines PlaceCorner2's left-column cells with PlaceCorner1's right-hand cells.
    /// </summary>
    internal static void PlaceCorner3(int chr)
    {
        gwr(bre - 3, 0, chr, 1);
        gwr(bre - 2, 0, chr, 2);
        gwr(bre - 1, 0, chr, 3);
        gwr(0, brg - 2, chr, 4);
        gwr(0, brg - 1, chr, 5);
        gwr(1, brg - 1, chr, 6);
        gwr(2, brg - 1, chr, 7);
        gwr(3, brg - 1, chr, 8);
    }

    /// <summary>
    /// Sets the bottom-left and bottom-right corners, then the last three columns of rows 0 and 1.
    /// </summary>
    internal static void PlaceCorner4(int chr)
    {
        gwr(bre - 1, 0, chr, 1);
        gwr(bre - 1, brg - 1, chr, 2);
        gwr(0, brg - 3, chr, 3);
        gwr(0, brg - 2, chr, 4);
        gwr(0, brg - 1, chr, 5);
        gwr(1, brg - 3, chr, 6);
        gwr(1, brg - 2, chr, 7);
        gwr(1, brg - 1, chr, 8);
    }

    /// <summary>
    /// Accepts square sizes up to 32, setting both bre and brg to ncolrows and calling gwy. A size
    /// above 32 returns 0 and changes nothing. No lower bound is checked here.
    /// </summary>
    internal static int SetMatrixSize(int ncolrows)
    {
        int x;
        if (ncolrows > 32)
            x = 0;
        else
        {
            bre = ncolrows;
            brg = ncolrows;
            gwy();
            x = 1;
        }
        return x;
    }

    internal static void repeat_mult_filename()
    {
        cdm = 1;
    }

    /// <summary>
    /// Shows the message in an ownerless box with style 0 unless netnameErrorsSilent returns
    /// nonzero, in which case nothing is shown.
    /// </summary>
    internal static void netnameReportError(sbyte* pMsg, sbyte* pHdr)
    {
        if (0 != netnameErrorsSilent()) return;
        MessageBox(null, pMsg, pHdr, 0);
    }

    internal static void netnameGetName(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet)
    {
        netnameGetNameCPP(pszExe, pszIn, pszOut, rbNet);
    }

    /// <summary>
    /// Translates an old help id through a table keyed on oldid - 1003, which covers ids 1003 to
    /// 1062. Table ids without an entry give 0, and an id outside the table passes through only if
    /// it lies in 1..99. Examples: 1003 gives 1001, 1039 and 1047 both give 1026, 1062 gives 1002,
    /// 50 gives 50, and 2000 gives 0.
    /// </summary>
    internal static int htmlhelpXlate(int oldid)
    {
        int x = 0;
        int y = oldid;
        // Subtracting 1003 makes the table start at case 0. Ids below 1003 become negative and
        // fall to the default branch.
        y = y - 1003;
        switch (y)
        {
        case 0:
            x = 1001;
            break;
        case 1:
            x = 1020;
            break;
        case 2:
            x = 1021;
            break;
        case 3:
            break;
        case 4:
            x = 1019;
            break;
        case 5:
            x = 1024;
            break;
        case 6:
            x = 1023;
            break;
        case 7:
            break;
        case 8:
            x = 1017;
            break;
        case 9:
            x = 1018;
            break;
        case 10:
            break;
        case 11:
            break;
        case 12:
            break;
        case 13:
            x = 1014;
            break;
        case 14:
            x = 1006;
            break;
        case 15:
            x = 1009;
            break;
        case 16:
            x = 1012;
            break;
        case 17:
            x = 1010;
            break;
        case 18:
            break;
        case 19:
            x = 1015;
            break;
        case 20:
            x = 1016;
            break;
        case 21:
            break;
        case 22:
            x = 1025;
            break;
        case 23:
            break;
        case 24:
            break;
        case 25:
            break;
        case 26:
            break;
        case 27:
            break;
        case 28:
            break;
        case 29:
            break;
        case 30:
            break;
        case 31:
            break;
        case 32:
            break;
        case 33:
            break;
        case 34:
            break;
        case 35:
            break;
        case 36:
            x = 1026;
            break;
        case 37:
            break;
        case 38:
            break;
        case 39:
            break;
        case 40:
            break;
        case 41:
            break;
        case 42:
            break;
        case 43:
            break;
        case 44:
            x = 1026;
            break;
        case 45:
            break;
        case 46:
            x = 1008;
            break;
        case 47:
            x = 1011;
            break;
        case 48:
            break;
        case 49:
            x = 1013;
            break;
        case 50:
            x = 1022;
            break;
        case 51:
            break;
        case 52:
            break;
        case 53:
            break;
        case 54:
            break;
        case 55:
            break;
        case 56:
            break;
        case 57:
            x = 1005;
            break;
        case 58:
            x = 1003;
            break;
        case 59:
            x = 1002;
            break;
        default:
            break;
        }
        // Runs for every id no case mapped. Only small ids, 1 to 99, keep their own value.
        if (0 == x && oldid > 0 && oldid < 100) x = oldid;
        return x;
    }

    /// <summary>
    /// Only when cgx is set does it call WinHelpA with no window, no file and command 2. It then
    /// clears cgx, so a second close does nothing.
    /// </summary>
    internal static void htmlhelpUtilClose()
    {
        if (0 != cgx)
        {
            WinHelpA(null, (sbyte*)0L, 2, 0UL);
            cgx = 0;
        }
    }

    /// <summary>
    /// Same check as StringValidateDestA: 0 for a size in 1..cchMax, 0x80070057 otherwise.
    /// </summary>
    internal static int ValidateDestSize(sbyte* pszDest, ulong cchDest, ulong cchMax)
    {
        int x = 0;
        if (0UL == cchDest || cchDest > cchMax) x = unchecked((int)0x80070057);
        return x;
    }

    internal static void p2alogSetLevel(int level)
    {
        chz = level;
    }

    internal static void Pcl_Format_Barcode_Dispose(bcRectListR* pr)
    {
        if (null != pr) free((void*)pr);
    }

    /// <summary>
    /// Stops the TIFF G4 output through pclTIFG4Stop and returns 0 on every call.
    /// </summary>
    internal static int TiffG4Abort(sbyte* pmsg)
    {
        pclTIFG4Stop();
        int x = 0;
        return x;
    }

    /// <summary>
    /// Resets to normal mode with no page limit and clears the stored page dimensions and cjl. It
    /// returns whatever pdfwInit returns.
    /// </summary>
    internal static int pdf_direct_init()
    {
        cjc = eTPdf.eTPdfNormal;
        cjk = 0;
        ClearPageDims();
        cjl = 0;
        int x = pdfwInit();
        return x;
    }

    /// <summary>
    /// Unlike pdf_direct_init it keeps any page dimensions already stored. After a successful
    /// pdfwInit it sets text mode 3 for every mode except image-only.
    /// </summary>
    internal static int pdf_direct_init_mode(eTPdf mode)
    {
        cjc = mode;
        cjk = 0;
        cjl = 0;
        int x = pdfwInit();
        if (0 != x && eTPdf.eTPdfImageOnly != cjc) pdfwTextMode(3);
        return x;
    }

    internal static void pdf_direct_set_page_limit(int npages)
    {
        cjk = npages;
    }

    internal static void pcltfpdfSetPdfALevel(int level)
    {
    }

    /// <summary>
    /// Only marks the dimensions invalid; the stored values stay, and ResetPageDims does the same.
    /// </summary>
    internal static void ClearPageDims()
    {
        ckd = 0;
    }

    /// <summary>
    /// Stores the three values and marks them valid for pclpdfGetPageDims.
    /// </summary>
    internal static void SetPageDims(int dpi, int w, int h)
    {
        cjq = dpi;
        ckc = w;
        cju = h;
        ckd = 1;
    }

    internal static void ResetPageDims()
    {
        ckd = 0;
    }

    /// <summary>
    /// Always writes the last stored dpi, width and height, even when they are stale. The return
    /// value says whether SetPageDims ran since the last clear.
    /// </summary>
    internal static int pclpdfGetPageDims(int* rDpi, int* rWidth, int* rHeight)
    {
        (*rDpi) = cjq;
        (*rWidth) = ckc;
        (*rHeight) = cju;
        int x = ckd;
        return x;
    }

    /// <summary>
    /// Maps a type code to a level in the return value and a flag in *rok. Types 2 and 3 give 0, 4
    /// gives -1, 5 gives -2 and 32773 gives -3, each with *rok = 1. Type 1, 32771 and any other
    /// value give 0 with *rok = 0.
    /// </summary>
    internal static int MapMessageType(int ctype, int* rok)
    {
        int x;
        int y = 1;
        x = 0;
        int a = ctype;
        if (a <= 4)
        {
            switch (a)
            {
            case 4:
                x = -1;
                break;
            case 1:
                y = 0;
                break;
            case 2:
                x = 0;
                break;
            case 3:
                x = 0;
                break;
            default:
                y = 0;
                break;
            }
        }
        else
        {
            switch (a)
            {
            case 5:
                x = -2;
                break;
            case 32771:
                y = 0;
                break;
            case 32773:
                x = -3;
                break;
            default:
                y = 0;
                break;
            }
        }
        (*rok) = y;
        return x;
    }

    internal static void* GetDllProc(HINSTANCE__* hD, sbyte* pszFxnName)
    {
        return GetProcAddress(hD, pszFxnName);
    }

    internal static int LinkToSolroFen()
    {
        int x = gze(0);
        return x;
    }

    internal static int LinkToSolroFenWithPath(sbyte* fullpath)
    {
        int x = gzd(fullpath, 0);
        return x;
    }

    internal static void* OffsetDib(void* hDib, int xoset, int yoset)
    {
        void* x = (void*)0L;
        return x;
    }

    internal static int PtcHasHtmlHelp()
    {
        int x = (null != cpo) ? 1 : 0;
        return x;
    }

    /// <summary>
    /// Frees the library once if it is loaded, then clears cta and nulls every cached function
    /// pointer taken from it, so no address outlives the unload. Because cta is 0 afterwards,
    /// VerifyLinkPtViewer will link again on the next use.
    /// </summary>
    internal static void UnlinkFromPtViewer()
    {
        if (null != cue)
        {
            FreeLibrary(cue);
            cue = (HINSTANCE__*)0L;
        }
        cta = 0;
        ctz = (void*)0L;
        cth = (void*)0L;
        csy = (void*)0L;
        ctc = (void*)0L;
        ctf = (void*)0L;
        ctr = (void*)0L;
        cub = (void*)0L;
        ctp = (void*)0L;
        csz = (void*)0L;
        ctd = (void*)0L;
        cte = (void*)0L;
        ctk = (void*)0L;
        cuf = (void*)0L;
        ctb = (void*)0L;
        ctl = (void*)0L;
        cuc = (void*)0L;
        cud = (void*)0L;
        ctq = (void*)0L;
        ctg = (void*)0L;
        ctm = (void*)0L;
        ctj = (void*)0L;
        ctt = (void*)0L;
        cua = (void*)0L;
        ctv = (void*)0L;
        ctw = (void*)0L;
        cts = (void*)0L;
        cti = (void*)0L;
        cto = (void*)0L;
        cty = (void*)0L;
        ctn = (void*)0L;
        ctu = (void*)0L;
    }

    /// <summary>
    /// Returns 1 at once when cta is set. Otherwise it tries LinkToPtViewer and returns 0 only if
    /// that fails.
    /// </summary>
    internal static int VerifyLinkPtViewer()
    {
        int x;
        if (0 == cta && 0 == LinkToPtViewer()) x = 0;
        else x = 1;
        return x;
    }

    internal static void IgnoreValue(int dummy)
    {
    }

    internal static void* LoadNamedResource(sbyte* szName)
    {
        void* x = (void*)0L;
        return x;
    }

    internal static void ReleaseResourceData(void* hData, int i1, int i2)
    {
    }

    internal static void* LoadNamedData(sbyte* szName)
    {
        void* x = (void*)0L;
        return x;
    }

    /// <summary>
    /// Returns 1 when the events are already installed. Otherwise it installs them from pszDir and
    /// returns pteventsInstall's result.
    /// </summary>
    internal static int pteventsVfyInstalled(sbyte* pszDir)
    {
        int x;
        if (0 != pteventsTestInstalled()) x = 1;
        else x = pteventsInstall(pszDir);
        return x;
    }

    /// <summary>
    /// Zeroes both statistics counters and keeps amapmgrInit's result in cvi. A result of 0 leaves
    /// cvi at 0, so qrastchrQuit will skip amapmgrQuit.
    /// </summary>
    internal static int qrastchrInit(sbyte* pszAMP)
    {
        cvf = 0;
        cvc = 0;
        cvi = amapmgrInit(pszAMP);
        int x = cvi;
        return x;
    }

    /// <summary>
    /// Undoes two independent setups. amapmgrQuit runs only if init succeeded, and amapoutClose
    /// only if qrastchrSetDebug ran. Each flag is cleared, so a repeated call does nothing.
    /// </summary>
    internal static void qrastchrQuit()
    {
        if (0 != cvi)
        {
            amapmgrQuit();
            cvi = 0;
        }
        if (0 != cux)
        {
            amapoutClose();
            cux = 0;
        }
    }

    internal static int qrastchrIsInit()
    {
        return cvi;
    }

    /// <summary>
    /// Sets cux to 1 before amapoutInit runs. Output still stays off when pszPCL is null or empty,
    /// because amapoutInit checks the name, but qrastchrQuit will still call amapoutClose.
    /// </summary>
    internal static void qrastchrSetDebug(sbyte* pszPCL, int bAppend)
    {
        cux = 1;
        cuy = 0;
        amapoutInit(pszPCL, 1, bAppend);
    }

    /// <summary>
    /// Saves cux in cve and turns debug output off. Two suspends in a row save 0 the second time,
    /// so a single resume then leaves debug off.
    /// </summary>
    internal static void qrastchrSuspendDebug()
    {
        cve = cux;
        cux = 0;
    }

    internal static void qrastchrResumeDebug()
    {
        cux = cve;
    }

    /// <summary>
    /// These setters and getters store and return pixel widths as given; no range is checked.
    /// </summary>
    internal static void qrastchrSetSpaceWidth(int pixwidth)
    {
        cuz = pixwidth;
    }

    internal static void qrastchrSetSpaceWidthPad(int pixwidth)
    {
        cvg = pixwidth;
    }

    internal static void qrastchrSetRastFitWidth(int pixwidth)
    {
        cuw = pixwidth;
    }

    internal static int qrastchrGetSpaceWidth()
    {
        return cuz;
    }

    internal static int qrastchrGetSpaceWidthPad()
    {
        return cvg;
    }

    internal static int qrastchrGetRastFitWidth()
    {
        return cuw;
    }

    internal static void qrastchrFreeBitmap(byte* pb)
    {
        if (null != pb) free((void*)pb);
    }

    /// <summary>
    /// Scans down from row y and stops at the first row is_row_blank reports as not blank. It then
    /// writes that row to *ry and returns 1. It returns 0 with *ry untouched when every row from y
    /// to ph - 1 is blank, or when y is already at or past ph.
    /// </summary>
    internal static int qrastchrGetFirstMarkedRow(byte* pb, int pw, int ph, int bpr, int y, int* ry)
    {
        int x = y;
        while (x < ph && 0 != is_row_blank(pb, pw, ph, bpr, x))
        {
            x = x + 1;
        }
        int z;
        if (x < ph) z = 1;
        else z = 0;
        int a = z;
        if (0 != a) (*ry) = x;
        return a;
    }

    /// <summary>
    /// Mirror of qrastchrGetFirstMarkedRow: skips rows is_row_blank reports as not blank and
    /// reports the first blank one.
    /// </summary>
    internal static int qrastchrGetFirstBlankRow(byte* pb, int pw, int ph, int bpr, int y, int* ry)
    {
        int x = y;
        while (x < ph && 0 == is_row_blank(pb, pw, ph, bpr, x))
        {
            x = x + 1;
        }
        int z;
        if (x < ph) z = 1;
        else z = 0;
        int a = z;
        if (0 != a) (*ry) = x;
        return a;
    }

    /// <summary>
    /// Scans rows from y within columns x..x+w and stops at the first row where hbd returns
    /// nonzero. x_ holds the row because x names the column start.
    /// </summary>
    internal static int qrastchrGetFirstBlankRowRng(byte* pb, int pw, int ph, int bpr, int x, int w, int y, int* ry)
    {
        int x_ = y;
        while (x_ < ph && 0 == hbd(pb, pw, ph, bpr, x_, x, w))
        {
            x_ = x_ + 1;
        }
        int z;
        if (x_ < ph) z = 1;
        else z = 0;
        int a = z;
        if (0 != a) (*ry) = x_;
        return a;
    }

    /// <summary>
    /// Same range scan, stopping at the first row where hbd returns 0.
    /// </summary>
    internal static int qrastchrGetFirstMarkedRowRng(byte* pb, int pw, int ph, int bpr, int x, int w, int y, int* ry)
    {
        int x_ = y;
        while (x_ < ph && 0 != hbd(pb, pw, ph, bpr, x_, x, w))
        {
            x_ = x_ + 1;
        }
        int z;
        if (x_ < ph) z = 1;
        else z = 0;
        int a = z;
        if (0 != a) (*ry) = x_;
        return a;
    }

    /// <summary>
    /// Column version: scans right from x, writes the first column is_col_blank reports as not
    /// blank to *rx, and returns 0 with *rx untouched when none remains before pw.
    /// </summary>
    internal static int qrastchrGetFirstMarkedCol(byte* pb, int pw, int ph, int bpr, int x, int* rx)
    {
        int x_ = x;
        while (x_ < pw && 0 != is_col_blank(pb, pw, ph, bpr, x_))
        {
            x_ = x_ + 1;
        }
        int z;
        if (x_ < pw) z = 1;
        else z = 0;
        int a = z;
        if (0 != a) (*rx) = x_;
        return a;
    }

    internal static int qrastchrGetFirstBlankCol(byte* pb, int pw, int ph, int bpr, int x, int* rx)
    {
        int x_ = x;
        while (x_ < pw && 0 == is_col_blank(pb, pw, ph, bpr, x_))
        {
            x_ = x_ + 1;
        }
        int z;
        if (x_ < pw) z = 1;
        else z = 0;
        int a = z;
        if (0 != a) (*rx) = x_;
        return a;
    }

    /// <summary>
    /// Copies both counters out before the optional reset, so the caller receives the totals that
    /// are then cleared.
    /// </summary>
    internal static void qrastchrGetStats(int* rSeen, int* rUnrec, int bReset)
    {
        (*rSeen) = cvf;
        (*rUnrec) = cvc;
        if (0 != bReset)
        {
            cvf = 0;
            cvc = 0;
        }
    }

    internal static void qrastchrSetFlags(int flagmask)
    {
        cvb = flagmask;
    }

    internal static int qrastchrGetFlags()
    {
        return cvb;
    }

    /// <summary>
    /// One flood-fill step. If (x, y) lies inside the w×h bitmap and had returns nonzero for pe at
    /// that point, hae updates pe and haf updates pt there. Out-of-range points are ignored, so
    /// callers can step to neighbours without checking bounds.
    /// </summary>
    internal static void FloodStep(byte* pe, byte* pt, int w, int h, int cbpr, int x, int y)
    {
        if (x >= 0 && x < w && y >= 0 && y < h && 0 != had(pe, w, h, cbpr, x, y))
        {
            hae(pe, w, h, cbpr, x, y);
            haf(pt, w, h, cbpr, x, y);
        }
    }

    /// <summary>
    /// Returns 1 when the shared part of [l1,r1] and [l2,r2] (later left edge to earlier right
    /// edge) is more than half of either length. Example: 0..10 and 6..20 share 4, and 8 ≤ 10 and 8
    /// ≤ 14 give 0; 0..10 and 4..12 share 6, and 12 &gt; 10 gives 1. Disjoint ranges have a
    /// negative shared part and give 0.
    /// </summary>
    internal static int RangesOverlap(int l1, int r1, int l2, int r2)
    {
        int x;
        int y;
        int z;
        int a;
        int b;
        int c;
        c = r1 - l1;
        b = r2 - l2;
        if (l1 < l2) z = l2;
        else z = l1;
        a = z;
        if (r1 > r2) y = r2;
        else y = r1;
        z = y;
        x = z - a;
        if (x * 2 <= c && x * 2 <= b) y = 0;
        else y = 1;
        z = y;
        return z;
    }

    /// <summary>
    /// Finds the first row from the top and the last from the bottom where gzt returns 0 within
    /// columns x..x+w, and returns the inclusive span between them. Example: rows 3 and 7 in a
    /// 10-row bitmap give 5. It returns 0 when gzt is nonzero for every row.
    /// </summary>
    internal static int MarkedRowSpan(byte* pb, int rows, int bpr, int x, int w)
    {
        int x_ = 0;
        while (x_ < rows && 0 != gzt(pb, bpr, x_, x, w, rows))
        {
            x_ = x_ + 1;
        }
        int y;
        int z;
        if (x_ >= rows) z = 0;
        else
        {
            y = rows - 1;
            // The backward scan stops at x_ at the latest, so once any row is found the span is at
            // least 1.
            while (y > x_ && 0 != gzt(pb, bpr, y, x, w, rows))
            {
                y = y - 1;
            }
            z = y - x_ + 1;
        }
        return z;
    }

    /// <summary>
    /// Counts set bits with the same mask walk as CountDifferingBits. Example: 0xB5 (10110101)
    /// gives 5.
    /// </summary>
    internal static int CountSetBits(byte bt)
    {
        byte x = (byte)1;
        int y = 0;
        while (0 != x)
        {
            if (0 != (bt & x)) y = y + 1;
            x = (byte)((uint)x << 1);
        }
        return y;
    }

    internal static int IsUpperChar(sbyte cc)
    {
        return (cc >= 65 && cc <= 90) ? 1 : 0;
    }

    internal static int IsLowerChar(sbyte cc)
    {
        return (cc >= 97 && cc <= 122) ? 1 : 0;
    }

    internal static int IsNumeralChar(sbyte cc)
    {
        return (cc >= 48 && cc <= 57) ? 1 : 0;
    }

    /// <summary>
    /// Frees the string member when present, then hands the record to hbw. pM itself must not be
    /// null.
    /// </summary>
    internal static void FreeSlMem(slMemR* pM)
    {
        if (null != (*pM).pStr) free((void*)(*pM).pStr);
        hbw(pM);
    }

    /// <summary>
    /// Shuts the mail link down only when cwg is set, and calls netsmtp_Quit and LinkNetSmtp_Unlink
    /// only when cvy is also set. All five state flags are zero afterwards whichever branch ran.
    /// </summary>
    internal static void smtpxformQuit()
    {
        if (0 != cwg)
        {
            if (0 != cvy)
            {
                netsmtp_Quit();
                LinkNetSmtp_Unlink();
            }
            cwg = 0;
        }
        cwa = 0;
        cwd = 0;
        cvz = 0;
        cvy = 0;
        cwj = 0;
    }

    /// <summary>
    /// Each step runs only if the previous one succeeded: hcs, then hcr on the address, then
    /// netsmtp_AddAddress with its result checked by hct. It returns 1 only when all three pass.
    /// </summary>
    internal static int smtpxform_Add_Recipient(eEAddrType addrtype, sbyte* pAddr)
    {
        int x;
        if (0 != hcs() && 0 != hcr(pAddr) && 0 != hct(netsmtp_AddAddress(addrtype, pAddr)))
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// Same short-circuit chain as smtpxform_Add_Recipient, without the address check.
    /// </summary>
    internal static int smtpxform_Add_Text(sbyte* pText)
    {
        int x;
        if (0 != hcs() && 0 != hct(netsmtp_AddBodyText(pText)))
            x = 1;
        else
            x = 0;
        return x;
    }

    internal static int smtpxform_Attach(sbyte* pPathfilename)
    {
        int x;
        if (0 != hcs() && 0 != hct(netsmtp_AddAttachment(pPathfilename, 0)))
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// cvz is cleared after every send attempt, whether or not it succeeded.
    /// </summary>
    internal static int smtpxform_Send()
    {
        int x;
        if (0 != hcs() && 0 != hct(netsmtp_Send()))
            x = 1;
        else
            x = 0;
        cvz = 0;
        return x;
    }

    /// <summary>
    /// Counts set bits by shifting the value right eight times; the count always matches
    /// CountSetBits. Example: 0xFF gives 8.
    /// </summary>
    internal static int CountBits8(byte uc)
    {
        int x = 0;
        for (int i = 0; i < 8; i = i + 1)
        {
            if (0 != (uc & 1)) x = x + 1;
            uc = (byte)((uint)uc >> 1);
        }
        return x;
    }

    /// <summary>
    /// Measures the run of bits from pixel x, below w, for which hdj returns nonzero, and returns 1
    /// when the run length written to *rn is above 0. Mask 128 &gt;&gt; (x &amp; 7) selects pixel x
    /// in its byte, most significant bit first. Example: x = 5 with pixels 5..15 marked and w = 32:
    /// bits 5-7 bring x to 8, byte 8-15 passes the 255 test, then byte 16-23 and bit 16 fail, so
    /// *rn = 11.
    /// </summary>
    internal static int RunLengthMarked(bmapR* pBMap, int x, int w, int* rn)
    {
        int y = x;
        if (x % 8 != 0)
        {
            while (x < w && x % 8 != 0 && 0 != hdj(pBMap, x, (byte)(128 >> (x & 7))))
            {
                x = x + 1;
            }
        }
        // The whole-byte phase starts only when x sits on a byte boundary. If the first phase
        // stopped mid-byte on a failing bit, this phase is skipped and the run ends there.
        if (0 == x % 8 && x < w)
        {
            while (x < w && 0 != hdj(pBMap, x, (byte)255))
            {
                x = x + 8;
            }
            if (x < w)
            {
                while (x < w && 0 != hdj(pBMap, x, (byte)(128 >> (x & 7))))
                {
                    x = x + 1;
                }
            }
        }
        (*rn) = x - y;
        int z;
        if ((*rn) > 0) z = 1;
        else z = 0;
        return z;
    }

    /// <summary>
    /// Mirror of RunLengthMarked, counting the bits for which hdj returns 0 through the same three
    /// phases.
    /// </summary>
    internal static int RunLengthBlank(bmapR* pBMap, int x, int w, int* rn)
    {
        int y = x;
        if (x % 8 != 0)
        {
            while (x < w && x % 8 != 0 && 0 == hdj(pBMap, x, (byte)(128 >> (x & 7))))
            {
                x = x + 1;
            }
        }
        if (0 == x % 8 && x < w)
        {
            while (x < w && 0 == hdj(pBMap, x, (byte)255))
            {
                x = x + 8;
            }
            if (x < w)
            {
                while (x < w && 0 == hdj(pBMap, x, (byte)(128 >> (x & 7))))
                {
                    x = x + 1;
                }
            }
        }
        (*rn) = x - y;
        int z;
        if ((*rn) > 0) z = 1;
        else z = 0;
        return z;
    }

    /// <summary>
    /// Frees the two single blocks, then walks the chain in cxc, where each block's first
    /// pointer-sized word holds the next block's address. Finally it clears the cursor and both
    /// counters.
    /// </summary>
    internal static void strpoolQuit()
    {
        if (null != cxg)
        {
            free((void*)cxg);
            cxg = (sbyte*)0L;
        }
        if (null != cxd)
        {
            free((void*)cxd);
            cxd = (void*)0L;
        }
        while (null != cxc)
        {
            spblkR* p = cxc;
            // The link is read before the block is freed, because it lives inside the block.
            cxc = *(spblkR**)cxc;
            free((void*)p);
        }
        cxf = (sbyte*)0L;
        cxa = 0;
        cxh = 0;
    }

    /// <summary>
    /// Hands out indices 0, 1, 2, … until cxh reaches cxa, then returns -1. After strpoolQuit both
    /// are 0, so every call returns -1.
    /// </summary>
    internal static int strpoolAllocInx()
    {
        int x;
        if (cxh >= cxa)
            x = -1;
        else
        {
            int y = cxh;
            cxh = cxh + 1;
            x = y;
        }
        return x;
    }

    /// <summary>
    /// Clears the sub-objects before freeing p itself; p must come from malloc.
    /// </summary>
    internal static void subobjQuit(void* p)
    {
        subobjClearObjs(p);
        free(p);
    }

    /// <summary>
    /// Frees any ASCII page buffer left from an earlier grid before storing the new settings, and
    /// clears cxu, the flag tnxextractGridKeepPage sets. It returns 1 on every call.
    /// </summary>
    internal static int tnxextractGridConfig(int bDoGrid, int bAllPages, int dpi, int w, int h, int xo, int yo, int bNoSpOW)
    {
        if (0 != cxt) FreeAsciiPageBuffer();
        cxt = bDoGrid;
        cyn = bAllPages;
        cyd = dpi;
        cyc = w;
        cyh = h;
        cxv = xo;
        cym = yo;
        cyg = bNoSpOW;
        cxu = 0;
        int x = 1;
        return x;
    }

    internal static void tnxextractGridKeepPage()
    {
        cxu = 1;
    }

    internal static void asciipageInit(int cols, int rows)
    {
        hee(cols, rows);
    }

    internal static void asciipageStore(int col, int row, sbyte* ps)
    {
        hei(col, row, ps);
    }

    internal static sbyte* asciipageGet(int* rNRows)
    {
        sbyte* x = GetAsciiPageBuffer(rNRows);
        return x;
    }

    internal static void asciipageFree()
    {
        FreeAsciiPageBuffer();
    }

    /// <summary>
    /// Converts points to pixels at cyd dpi, adding 36 (half of 72) to round, then adds the offset
    /// cym and divides by the cell height cyh. Example: 100 pt at 300 dpi gives (30000 + 36) / 72 =
    /// 417, and a cell height of 50 gives row 8. cyh must be nonzero.
    /// </summary>
    internal static int PtsToRow(int pts)
    {
        return ((pts * cyd + 36) / 72 + cym) / cyh;
    }

    /// <summary>
    /// Column form of PtsToRow, using offset cxv and cell width cyc, which must be nonzero.
    /// </summary>
    internal static int PtsToCol(int pts)
    {
        return ((pts * cyd + 36) / 72 + cxv) / cyc;
    }

    /// <summary>
    /// Passes the column and row index of the last point, cyk - 1 and cyb - 1, to hee as the page
    /// size.
    /// </summary>
    internal static void InitAsciiPageFromDims()
    {
        int rows;
        int cols = PtsToCol(cyk - 1);
        rows = PtsToRow(cyb - 1);
        hee(cols, rows);
    }

    internal static void FreeAsciiPageBuffer()
    {
        if (null != cyj)
        {
            free((void*)cyj);
            cyj = (sbyte*)0L;
        }
    }

    /// <summary>
    /// Returns the buffer pointer, possibly null. When asked, it also reports the row count cyi, or
    /// 0 when no buffer exists.
    /// </summary>
    internal static sbyte* GetAsciiPageBuffer(int* rNRows)
    {
        int x;
        if (null != rNRows)
        {
            if (null != cyj)
                x = cyi;
            else
                x = 0;
            (*rNRows) = x;
        }
        sbyte* y = cyj;
        return y;
    }

    /// <summary>
    /// Keeps preferences 100 and 5 in dhy and dhz before forcing 5 to 1, so the value it overwrites
    /// is preserved in dhz.
    /// </summary>
    internal static void SavePclPrefs()
    {
        dhy = pclGetPreference(100);
        dhz = pclGetPreference(5);
        pclSetPreference(5, 1);
    }

    /// <summary>
    /// Tells the page-limit service the job is over and passes ret through unchanged.
    /// </summary>
    internal static int JobDone(int ret)
    {
        rcsvcPgLimJobDone();
        int x = ret;
        return x;
    }

    /// <summary>
    /// Ends the job with code 1, discarding JobDone's result, then reports p through fatalError and
    /// returns that result.
    /// </summary>
    internal static int JobFatalError(sbyte* p)
    {
        JobDone(1);
        int x = fatalError(p);
        return x;
    }

    internal static void queue_file(sbyte* pname)
    {
        pcltfpdfQueueInsert(pname);
    }

    /// <summary>
    /// Reads the 1 and 4 bits of dhb. In warn mode it returns 0 only when the 1 bit is set and the
    /// 4 bit is clear; otherwise it returns 1 only when neither bit is set. Example: dhb = 0 gives
    /// 1 in both modes, dhb = 1 gives 0 in both, and dhb = 4 gives 1 in warn mode but 0 otherwise.
    /// </summary>
    internal static int tptmain_jobhadexception(int bWarnAsException)
    {
        bool x;
        if (0 != bWarnAsException)
        {
            if (0 != (1 & dhb) && 0 == (4 & dhb))
                x = false;
            else
                x = true;
        }
        else
        {
            if (0 == (5 & dhb))
                x = true;
            else
                x = false;
        }
        return x ? 1 : 0;
    }

    internal static void tptmain_set_finish_file(sbyte* ppath, sbyte* pfilename)
    {
        hjb(ppath, pfilename);
    }

    internal static void tptmain_set_repeat(int bDoAgain)
    {
        dgv = bDoAgain;
    }

    /// <summary>
    /// Index and value are both cast to short, so numbers outside -32768..32767 wrap.
    /// </summary>
    internal static void tptmain_set_pcl_pref(int prefinx, int val)
    {
        pclSetPreference((short)prefinx, (short)val);
    }

    internal static void tptmain_set_pclcal_pref(int prefinx, int val)
    {
        pclSetCalibration((short)prefinx, (short)val);
    }

    internal static void tptmain_set_pclstr_pref(int prefinx, sbyte* ps)
    {
        pclSetStringPref((short)prefinx, ps);
    }

    /// <summary>
    /// Writes an empty string first, so pszDest is terminated even if pclGetStringPref stores
    /// nothing. mxlen must be at least 1.
    /// </summary>
    internal static void tptmain_get_pclstr_pref(int prefinx, sbyte* pszDest, int mxlen)
    {
        (*pszDest) = (sbyte)0;
        pclGetStringPref((short)prefinx, pszDest, mxlen);
    }

    /// <summary>
    /// Index 9999 returns the SED position instead of a preference. Every other index reads the
    /// long preference, truncated to int.
    /// </summary>
    internal static int tptmain_get_pcl_pref(int prefinx)
    {
        int x;
        if (9999 == prefinx)
            x = (int)GetSedPosition();
        else
            x = (int)pclGetLongPreference(prefinx);
        return x;
    }

    internal static void tptmain_sed_use_tiff()
    {
        diq = 1;
    }

    internal static void tptmain_sed_closedest()
    {
        CloseSedDest();
    }

    internal static int tptmain_win_dlfonts_used()
    {
        return pclGetPreference(1001);
    }

    /// <summary>
    /// Parameter sets live in preferences starting at 2000, and tptmain_get_param_val reads values
    /// from 3000 onward. Example: inx 5 reads 2005 or 3005.
    /// </summary>
    internal static int tptmain_get_param_set(int inx)
    {
        return (int)pclGetLongPreference((short)(inx + 2000));
    }

    internal static int tptmain_get_param_val(int inx)
    {
        return (int)pclGetLongPreference((short)(inx + 3000));
    }

    /// <summary>
    /// Copies basename into pbase with no length limit and returns ppath, not pbase.
    /// </summary>
    internal static sbyte* SetBaseName(sbyte* ppath, sbyte* pbase, sbyte* basename)
    {
        strcpy(pbase, basename);
        return ppath;
    }

    internal static sbyte* get_lpath(sbyte* pbase)
    {
        // Copies pbase into dgq and returns djb.
        sbyte* x = SetBaseName(djb, dgq, pbase);
        return x;
    }

    /// <summary>
    /// Inserts the string without its terminator.
    /// </summary>
    internal static int tptmain_sed_insert_str(sbyte* s, int bNoAdv)
    {
        return SedInsert(s, (int)strlen(s), bNoAdv);
    }

    /// <summary>
    /// Unless bKeep is set it clears the SED active flag first, so later SedInsert calls return 1
    /// without writing. It then returns hio's result.
    /// </summary>
    internal static int tptmain_sed_donepage(int bKeep)
    {
        if (0 == bKeep) ClearSedActive();
        return hio();
    }

    internal static int tptmain_add_outline_leaf(sbyte* desc)
    {
        pclSetStringPref(1018, desc);
        return 1;
    }

    /// <summary>
    /// When dho is set the overlay call is skipped and 1 is returned with nothing done.
    /// </summary>
    internal static int tptmain_set_tiff_olay(sbyte* pname, int bAllPages)
    {
        int x;
        if (0 != dho)
            x = 1;
        else
            x = pclSetOverlayG4TiffName(pname, bAllPages);
        return x;
    }

    /// <summary>
    /// Same dho bypass as tptmain_set_tiff_olay, returning 1 without placing anything.
    /// </summary>
    internal static int tptmain_place_tiff_olay(int x, int y, int degCCW)
    {
        int x_;
        if (0 != dho)
            x_ = 1;
        else
            x_ = pclPlaceTiffOverlay(x, y, degCCW);
        return x_;
    }

    internal static void tptmain_log_win_app_event(int msgtype, sbyte* pmsg, int bInstall)
    {
        pteventsLog(msgtype, pmsg, bInstall);
    }

    internal static int tptmain_copyfile(sbyte* pd, sbyte* ps, ulong lfrom, ulong llen, int bAppend)
    {
        return tptmain_copyfile_ex(pd, ps, lfrom, llen, bAppend, 0, 0UL);
    }

    /// <summary>
    /// Inverts the sense of filter_main: a nonzero result from it gives 0 here.
    /// </summary>
    internal static int tptmain_callfilter(sbyte* ps)
    {
        int x;
        if (0 != filter_main(ps)) x = 0;
        else x = 1;
        return x;
    }

    /// <summary>
    /// Passes iPgFrom + 1 as the first page, so page index 0 reaches pclExtractPages as 1. The last
    /// argument is fixed at 1.
    /// </summary>
    internal static int tptmain_extract_pages(sbyte* pszSrc, sbyte* pszDst, int iPgFrom, int iNPages, int bInx)
    {
        return pclExtractPages(pszSrc, (uint)(iPgFrom + 1), (uint)iNPages, pszDst, bInx, 1);
    }

    internal static int tptmain_file_append_str(sbyte* pszFile, sbyte* pszIns)
    {
        return tptmain_file_append_binary(pszFile, pszIns, (int)strlen(pszIns));
    }

    /// <summary>
    /// Stores the seven grid values and enables the grid in dku only when dpi is positive. It
    /// returns 1 even when dpi ≤ 0 leaves the grid disabled.
    /// </summary>
    internal static int tptmain_ConfigAsciiBMPageGrid(int dpi, int w, int h, int xo, int yo, int xmargin, int ymargin)
    {
        dgn = dpi;
        dky = w;
        dig = h;
        dhn = xo;
        dip = yo;
        dgr = xmargin;
        dha = ymargin;
        int x;
        if (dgn > 0)
            x = 1;
        else
            x = 0;
        dku = x;
        return 1;
    }

    /// <summary>
    /// Overflows int for |n| above 46340: 46341² = 2147488281 exceeds 2147483647 and wraps in
    /// unchecked arithmetic.
    /// </summary>
    internal static int Square(int n)
    {
        return n * n;
    }

    /// <summary>
    /// Scores each candidate 0..dim-1 with hgo. Because &gt;= is used, a later equal score replaces
    /// an earlier one, so ties go to the highest index. With dim ≤ 0, or when every score is
    /// negative, it returns 0, since bestScore starts at 0.
    /// </summary>
    internal static int FindBestMatch(int* psrc, int* pdst, int dim)
    {
        int best = 0;
        int bestScore = 0;
        for (int i = 0; i < dim; i = i + 1)
        {
            int score = hgo(psrc, pdst, i, dim);
            if (score >= bestScore)
            {
                best = i;
                bestScore = score;
            }
        }
        return best;
    }

    internal static int showbug()
    {
        return 0;
    }

    /// <summary>
    /// Returns how much of delta can be subtracted from val without going below limit. That is the
    /// full delta if it fits, else val - limit, or 0 when val is already at or below limit.
    /// Example: val 10, delta 7 and limit 5 give 5, and val 3 gives 0.
    /// </summary>
    internal static int ClampDecrease(int val, int delta, int limit)
    {
        int x;
        if (val - delta >= limit)
            x = delta;
        else
        {
            int y;
            if (val > limit)
                y = val - limit;
            else
                y = 0;
            x = y;
        }
        return x;
    }

    /// <summary>
    /// Mirror of ClampDecrease for an upper limit. Example: val 10, delta 7 and limit 12 give 2.
    /// </summary>
    internal static int ClampIncrease(int val, int delta, int limit)
    {
        int x;
        if (val + delta <= limit)
            x = delta;
        else
        {
            int y;
            if (val < limit)
                y = limit - val;
            else
                y = 0;
            x = y;
        }
        return x;
    }

    /// <summary>
    /// Only 'A'..'Z' are changed; OR-ing 32 gives the lower-case code.
    /// </summary>
    internal static int ToLowerAscii(sbyte cc)
    {
        int x;
        if (cc >= 65 && cc <= 90)
            x = cc | 32;
        else
            x = cc;
        return x;
    }

    /// <summary>
    /// Exact complement of IsLineEndChar: 0 for NUL, CR or LF.
    /// </summary>
    internal static int IsNotLineEnd(sbyte cc)
    {
        int x;
        if (0 == cc || 13 == cc || 10 == cc)
            x = 0;
        else
            x = 1;
        return x;
    }

    internal static void tptmain_FreeAsciiPage()
    {
        asciipageFree();
    }

    internal static int tptmain_rastgridScan(void** rpCtx, int* rCols, int* rRows)
    {
        return rastgridScan(rpCtx, rCols, rRows);
    }

    /// <summary>
    /// Writes len bytes as one item to djp and returns fwrite's item count. 1 means written; 0
    /// means failure, which includes len 0.
    /// </summary>
    internal static int tptmain_Edit_Stream_Insert(void* p, int len)
    {
        return (int)fwrite(p, (ulong)len, 1UL, djp);
    }

    /// <summary>
    /// Always writes diz to *pp and returns 1 only when it is non-null.
    /// </summary>
    internal static int tptmain_get_tpt_name(sbyte** pp)
    {
        (*pp) = diz;
        int x;
        if (null != diz)
            x = 1;
        else
            x = 0;
        return x;
    }

    internal static int tptmain_file_exists(sbyte* p)
    {
        return FileExists(p);
    }

    /// <summary>
    /// Clears the overlay handle and flag before the dho check, so the state is empty even on the
    /// early return. hhx runs only when dho is 0. Nothing is freed here.
    /// </summary>
    internal static void InitOverlay()
    {
        dks = (void*)0L;
        dhw = 0;
        if (0 != dho) return;
        hhx();
    }

    /// <summary>
    /// Detaches the overlay from pclSetOverlayDib before dispose_overlay frees the handle with
    /// GlobalFree, then nulls it. dhw is cleared either way.
    /// </summary>
    internal static void ReleaseOverlay()
    {
        if (null != dks)
        {
            pclSetOverlayDib(null, 0, 0);
            dispose_overlay(dks);
            dks = (void*)0L;
        }
        dhw = 0;
    }

    internal static void QuitOverlay()
    {
        ReleaseOverlay();
    }

    /// <summary>
    /// Sets preference 1097 only for a nonzero mask, so a zero mask keeps the earlier setting. It
    /// hands the source name to string preference 1019 and reads *rid back from preference 1084;
    /// success means that value is positive.
    /// </summary>
    internal static int tptmain_createtiffpdfrsrc(sbyte* psrc, int* rid, int bmask)
    {
        if (0 != bmask) pclSetPreference(1097, (short)bmask);
        pclSetStringPref(1019, psrc);
        (*rid) = pclGetPreference(1084);
        int x;
        if ((*rid) > 0)
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// Loads position, dpi, delay and the bottom flag into preferences 1081-1083, 1085 and 1098,
    /// each cast to short. A colour is set only when monorgb ≥ 0: its three bytes go to 1093-1095
    /// and 1096 becomes 1. Example: 0x102030 stores 16, 32 and 48. The id is written to 1084 last.
    /// </summary>
    internal static void tptmain_placetiffpdfrsrc(int id, int x, int y, int dpi, int delay, int monorgb, int bbottom)
    {
        pclSetPreference(1081, (short)x);
        pclSetPreference(1082, (short)y);
        pclSetPreference(1083, (short)dpi);
        pclSetPreference(1085, (short)delay);
        pclSetPreference(1098, (short)bbottom);
        if (monorgb >= 0)
        {
            pclSetPreference(1093, (short)(monorgb >> 16 & 255));
            pclSetPreference(1094, (short)(monorgb >> 8 & 255));
            pclSetPreference(1095, (short)(monorgb & 255));
            pclSetPreference(1096, 1);
        }
        pclSetPreference(1084, (short)id);
    }

    /// <summary>
    /// Nulls the stream without closing it; CloseAuxFile closes it first and then calls this.
    /// </summary>
    internal static void ResetAuxFile()
    {
        djo = (_iobuf*)0L;
        dhd = 0;
    }

    internal static void CloseAuxFile()
    {
        if (null != djo) fclose(djo);
        ResetAuxFile();
    }

    internal static uint GetSedPosition()
    {
        return djq;
    }

    internal static void ClearSedActive()
    {
        dka = 0;
    }

    /// <summary>
    /// Allocates the save area only on first use, sized by pclGetEnvironRecBytes, then saves into
    /// it. A size of 0 or a failed malloc leaves *pp null and nothing is saved. Later calls reuse
    /// the same block, which stays owned through *pp.
    /// </summary>
    internal static void SaveEnvironment(void** pp)
    {
        if (null == *pp)
        {
            int a = pclGetEnvironRecBytes();
            if (0 != a) *pp = malloc((ulong)a);
        }
        if (null != *pp) pclSaveEnvironRef(*pp);
    }

    /// <summary>
    /// Copies bytes lfrom..lto-1 of the source stream dkw. An empty or inverted range succeeds at
    /// once with nothing copied. Otherwise it seeks to lfrom and returns hil's result for lto -
    /// lfrom bytes. Example: 100 and 250 copy 150 bytes from offset 100.
    /// </summary>
    internal static int CopySourceRange(uint lfrom, uint lto)
    {
        int x;
        if (lto <= lfrom)
        {
            x = 1;
        }
        else
        {
            uint y;
            y = lto - lfrom;
            fseeku64(dkw, (long)lfrom, 0);
            x = hil(dkw, y, 0);
        }
        return x;
    }

    internal static void CloseSedDest()
    {
        if (null != djz)
        {
            fclose(djz);
            djz = (_iobuf*)0L;
        }
    }

    /// <summary>
    /// Is a successful no-op unless both dkj and dka are set. With bNoAdv = 0, the copying stage
    /// runs hin when dgs is set, copies the source from djq to dkk, and becomes the inserting
    /// stage. hik writes the bytes only in the inserting stage, or in any stage when bNoAdv is
    /// nonzero. A failed copy or write returns 0; any other case returns 1.
    /// </summary>
    internal static int SedInsert(void* p, int nbytes, int bNoAdv)
    {
        int x;
        if (0 == dkj || 0 == dka)
        {
            x = 1;
        }
        else
        {
            int y = bNoAdv;
            if (0 == y)
            {
                if (esed_stage.eSedCopying == dik)
                {
                    if (0 != dgs) hin();
                    if (0 == CopySourceRange(djq, dkk))
                        return 0;
                    dik = esed_stage.eSedInserting;
                }
                if (esed_stage.eSedInserting == dik)
                    y = 1;
                else
                    y = 0;
            }
            if (0 != y && 0 == hik(p, nbytes))
                x = 0;
            else
                x = 1;
        }
        return x;
    }

    /// <summary>
    /// Works like SedInsert but copies all of stream f through hil(f, 0, 1). With bBefore set, f is
    /// written in the copying or idle stage and the stage does not advance. Otherwise the copying
    /// stage first advances to inserting, and f is written only in the inserting stage.
    /// </summary>
    internal static int SedInsertFile(_iobuf* f, int bBefore)
    {
        if (0 == dkj || 0 == dka)
            return 1;
        if (0 != bBefore)
        {
            if (esed_stage.eSedCopying == dik || esed_stage.eSedIdle == dik)
            {
                if (0 == hil(f, 0, 1))
                    return 0;
            }
        }
        else
        {
            if (esed_stage.eSedCopying == dik)
            {
                if (0 != dgs) hin();
                if (0 == CopySourceRange(djq, dkk))
                    return 0;
                dik = esed_stage.eSedInserting;
            }
            if (esed_stage.eSedInserting == dik && 0 == hil(f, 0, 1))
                return 0;
        }
        return 1;
    }

    /// <summary>
    /// Only 0 and 1 count as success codes.
    /// </summary>
    internal static int IsOkRetcode(int retcode)
    {
        int x;
        if (1 != retcode && 0 != retcode)
            x = 0;
        else
            x = 1;
        return x;
    }

    /// <summary>
    /// Stores p only when rp is given, and returns 0 on every call.
    /// </summary>
    internal static int SetResultPtr(sbyte** rp, sbyte* p)
    {
        if (null != rp) (*rp) = p;
        return 0;
    }

    internal static void tptmain_commit_notify(int bSkip)
    {
        djy = 1;
        dkx = bSkip;
    }

    /// <summary>
    /// Handles four indices and ignores any other. 2000 suspends qrastchr debug output for a
    /// nonzero value and resumes it for 0. 2001 and 2002 store the value. 2003 stores it and
    /// mirrors it into preference 1143 as 2 or 0.
    /// </summary>
    internal static void tptmain_set_pclxform_pref(int prefinx, int value)
    {
        switch (prefinx)
        {
        case 2000:
            if (0 != value)
                qrastchrSuspendDebug();
            else
                qrastchrResumeDebug();
            break;
        case 2001:
            dgx = value;
            break;
        case 2002:
            dkz = value;
            break;
        case 2003:
            bNoSpacesBetweenAdjacentObjects = value;
            int y;
            if (0 != value)
                y = 2;
            else
                y = 0;
            pclSetPreference(1143, (short)y);
            break;
        }
    }

    /// <summary>
    /// Converts pixel offsets at dpi into thousandths of an inch, adding dpi/2 to round. hfi runs
    /// only when either result changed. dpi 0 returns early, before any division. Example: dx = 150
    /// at 300 dpi gives (150000 + 150) / 300 = 500.
    /// </summary>
    internal static void tptmain_apply_ibl_offsets(int dx, int dy, int dpi)
    {
        if (0 == dpi)
            return;
        int mdy;
        int mdx = (dx * 1000 + dpi / 2) / dpi;
        mdy = (dy * 1000 + dpi / 2) / dpi;
        if (mdx != dij || mdy != dia)
        {
            dij = mdx;
            dia = mdy;
            hfi();
        }
    }

    internal static int tptmain_debugging()
    {
        return dgp;
    }

    internal static int tptmain_get_last_search_y()
    {
        return dlq;
    }

    /// <summary>
    /// Nulls the parse buffers and the file without freeing them, so it belongs before first use or
    /// after tptParseQuit. It then sets the form manager limits to 128 and 512 and the four tmgr
    /// limits.
    /// </summary>
    internal static void tptParseInit()
    {
        eyc = (sbyte*)0L;
        exr = (_iobuf*)0L;
        eyy = (sbyte*)0L;
        ezd = (sbyte*)0L;
        exl = 0;
        formmgrInit(128, 512);
        tmgrInit(4096, 1024, 4096, 256);
    }

    /// <summary>
    /// Closes the parse file and shuts down the form manager and tmgr before freeing eyc and ezd.
    /// eyy is nulled without being freed.
    /// </summary>
    internal static void tptParseQuit()
    {
        CloseParseFile();
        formmgrQuit();
        tmgrQuit();
        if (null != eyc)
        {
            free((void*)eyc);
            eyc = (sbyte*)0L;
        }
        if (null != ezd)
        {
            free((void*)ezd);
            ezd = (sbyte*)0L;
        }
        eyy = (sbyte*)0L;
        exl = 0;
    }

    /// <summary>
    /// Reserves two bytes beyond nbytes and records nbytes in ewv. It returns the block, or null if
    /// malloc fails. An earlier eyc block is overwritten, so it must be released first.
    /// </summary>
    internal static sbyte* tptParseAllocTPT(int nbytes)
    {
        ewv = nbytes;
        eyc = (sbyte*)malloc((ulong)(ewv + 2));
        return eyc;
    }

    /// <summary>
    /// Clears eze, ewy and exu and records the start tick before running the start-job segment. The
    /// start succeeds only if hvv succeeds and both eze and ewy are still 0 afterwards.
    /// </summary>
    internal static int tptParseStartJob()
    {
        eze = 0;
        ewy = 0;
        exu = 0;
        ezc = GetTickCount();
        int x;
        if (0 != hvv(eSegType.eSegStartJob, 1) && 0 == eze && 0 == ewy)
            x = 1;
        else
            x = 0;
        return x;
    }

    internal static int tptParseEndJob()
    {
        return hvv(eSegType.eSegEndJob, 1);
    }

    internal static int tptParseGetNFields()
    {
        return get_nrects();
    }

    /// <summary>
    /// Same test as MatchPrefix, but the cursor is not moved.
    /// </summary>
    internal static int StartsWithNoCase(sbyte* pstr, sbyte* psub)
    {
        int x;
        if (0 == _strnicmp(pstr, psub, (ulong)(int)strlen(psub)))
            x = 1;
        else
            x = 0;
        return x;
    }

    internal static int seterr(sbyte* msg)
    {
        return hkm(msg, 1);
    }

    /// <summary>
    /// Every Cmd* handler has this shape: hvy must accept 40 and then 41 from *pp, otherwise the
    /// result is 0. The action runs only when bExec is nonzero, so with bExec = 0 only the hvy
    /// checks happen. Once the checks pass the result is 1.
    /// </summary>
    internal static int CmdGridKeepPage(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) tnxextractGridKeepPage();
            x = 1;
        }
        return x;
    }

    internal static int CmdFreeAsciiPage(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) tptmain_FreeAsciiPage();
            x = 1;
        }
        return x;
    }

    internal static int CmdCloseRasterPage(sbyte** pp, int bExec, int* rbFnd)
    {
        (*rbFnd) = 0;
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) (*rbFnd) = tptmain_CloseRasterPage();
            x = 1;
        }
        return x;
    }

    internal static int CmdQuitRastChr(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) qrastchrQuit();
            x = 1;
        }
        return x;
    }

    /// <summary>
    /// The grid is processed only when ewq holds one; a missing grid still reports success.
    /// </summary>
    internal static int CmdRastGridProcess(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec && null != ewq) rastgridProcessTaggedCells(ewq);
            x = 1;
        }
        return x;
    }

    /// <summary>
    /// ewq is nulled after disposal, so a second dispose command skips rastgridDispose.
    /// </summary>
    internal static int CmdRastGridDispose(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec && null != ewq)
            {
                rastgridDispose(ewq);
                ewq = (void*)0L;
            }
            x = 1;
        }
        return x;
    }

    internal static int CmdSetEndFlag(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) ewt = 1;
            x = 1;
        }
        return x;
    }

    /// <summary>
    /// *rbIfTrue is written only when executing; otherwise the caller's earlier value stays.
    /// </summary>
    internal static int CmdIfDlFontsUsed(sbyte** pp, int bExec, int* rbIfTrue)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) (*rbIfTrue) = tptmain_win_dlfonts_used();
            x = 1;
        }
        return x;
    }

    /// <summary>
    /// *rbFnd becomes 1 only when zumboxutilClose actually ran.
    /// </summary>
    internal static int CmdCloseZumbox(sbyte** pp, int bExec, int* rbFnd)
    {
        (*rbFnd) = 0;
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec)
            {
                zumboxutilClose();
                (*rbFnd) = 1;
            }
            x = 1;
        }
        return x;
    }

    internal static int CmdQuitPrint2All(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) print2allQuit();
            x = 1;
        }
        return x;
    }

    internal static int CmdSedUseTiff(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) tptmain_sed_use_tiff();
            x = 1;
        }
        return x;
    }

    internal static int CmdRepeat(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) tptmain_set_repeat(1);
            x = 1;
        }
        return x;
    }

    internal static int CmdSedCloseDest(sbyte** pp, int bExec)
    {
        int x;
        if (0 == hvy(pp, 40) || 0 == hvy(pp, 41))
            x = 0;
        else
        {
            if (0 != bExec) tptmain_sed_closedest();
            x = 1;
        }
        return x;
    }

    /// <summary>
    /// Looks among numeric variables, then 64-bit ones. Unlike get_numname_var, it does not tag a
    /// 64-bit hit in the index.
    /// </summary>
    internal static int FindNumVar(sbyte* pname, int* pinx)
    {
        int x;
        if (0 == find_named_type(elemType.eNumVar, pname, pinx) && 0 == find_named_type(elemType.eU64Var, pname, pinx))
            x = 0;
        else
            x = 1;
        return x;
    }

    /// <summary>
    /// Searches string variables, then string arrays, then string lists, and stops at the first
    /// match.
    /// </summary>
    internal static int FindStrVar(sbyte* pname, int* pinx)
    {
        int x;
        if (0 == find_named_type(elemType.eStrVar, pname, pinx) && 0 == find_named_type(elemType.eStrArray, pname, pinx) && 0 == find_named_type(elemType.eStrList, pname, pinx))
            x = 0;
        else
            x = 1;
        return x;
    }

    /// <summary>
    /// Chooses between two stored triples of checksum, all-segment checksum and presence value
    /// according to bAltMode.
    /// </summary>
    internal static void tptParseGenChkCRC(uint* rCRC, uint* rPresent, uint* rCRC_AllSegs, int bAltMode)
    {
        if (0 != bAltMode)
        {
            (*rCRC) = eyf;
            (*rCRC_AllSegs) = ewz;
            (*rPresent) = ewp;
        }
        else
        {
            (*rCRC) = exw;
            (*rCRC_AllSegs) = exs;
            (*rPresent) = eyk;
        }
    }

    /// <summary>
    /// gpps reads from the file fname. GetProfileStringFromSrc below passes a source buffer
    /// instead, with the file name null.
    /// </summary>
    internal static void gpps(sbyte* sect, sbyte* key, sbyte* dflt, sbyte* dst, int sz, sbyte* fname)
    {
        hwv(sect, key, dflt, dst, sz, fname, (sbyte*)0L);
    }

    internal static void GetProfileStringFromSrc(sbyte* sect, sbyte* key, sbyte* dflt, sbyte* dst, int sz, sbyte* psrc)
    {
        hwv(sect, key, dflt, dst, sz, (sbyte*)0L, psrc);
    }

    internal static int gppi(sbyte* sect, sbyte* key, int dflt, sbyte* fname)
    {
        int x = hwx(sect, key, dflt, fname, (sbyte*)0L, (sbyte*)0L);
        return x;
    }

    internal static int GetProfileIntFromSrc(sbyte* sect, sbyte* key, int dflt, sbyte* psrc)
    {
        int x = hwx(sect, key, dflt, (sbyte*)0L, psrc, (sbyte*)0L);
        return x;
    }

    /// <summary>
    /// Tries the new key first and falls back to the old one, using 9999 as the not-found marker;
    /// iDflt is returned when neither exists. A stored value of exactly 9999 is therefore treated
    /// as missing. Example: new key absent and old key 12 give 12.
    /// </summary>
    internal static int GetProfileIntRenamedKey(sbyte* pSect, sbyte* pOldKey, sbyte* pNewKey, int iDflt, sbyte* psrc)
    {
        int x = GetProfileIntFromSrc(pSect, pNewKey, 9999, psrc);
        if (9999 == x)
        {
            x = GetProfileIntFromSrc(pSect, pOldKey, 9999, psrc);
            if (9999 == x) x = iDflt;
        }
        return x;
    }

    internal static void CloseParseFile()
    {
        if (null != exr)
        {
            fclose(exr);
            exr = (_iobuf*)0L;
        }
    }

    internal static void tptParseAddErrMsg(sbyte* pmsg)
    {
        hxw(pmsg);
    }

    internal static void FreeString(sbyte* p)
    {
        if (null != p) free((void*)p);
    }

    internal static int IsNumChar(sbyte cc)
    {
        int x;
        if (cc >= 48 && cc <= 57)
            x = 1;
        else
            x = 0;
        return x;
    }

    internal static int IsAlphaChar(sbyte cc)
    {
        int x;
        if (cc >= 97 && cc <= 122 || cc >= 65 && cc <= 90)
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// exit runs the C runtime's exit handlers and does not return.
    /// </summary>
    internal static void do_exit(int rval)
    {
        exit(rval);
    }

    internal static HINSTANCE__* get_hInst()
    {
        return hInst;
    }

    internal static void* get_overlay(sbyte* pszName)
    {
        void* x = vpGetDibHandle(pszName);
        return x;
    }

    internal static void dispose_overlay(void* hOverlay)
    {
        GlobalFree(hOverlay);
    }

    internal static void set_quiet(int b_Quiet)
    {
        bQuiet = b_Quiet;
    }

    internal static int call_ConvStatusCallback(void* data)
    {
        int x = ConvStatusCallback(data);
        return x;
    }

    internal static void close_status()
    {
        cvstatusClose();
    }

    internal static int GetObject(void* h, int c, void* pv)
    {
        return GetObjectA(h, c, pv);
    }

    /// <summary>
    /// Stores an affine map that txovldibTextOut applies: tx = x_add + x_from_x·x + x_from_y·y, and
    /// ty likewise from the y terms. Example: (1,0,10, 0,1,20) moves (5,5) to (15,25), and (0,1,0,
    /// 1,0,0) swaps the axes.
    /// </summary>
    internal static void SetTextTransform(int x_from_x, int x_from_y, int x_add, int y_from_x, int y_from_y, int y_add)
    {
        textXFromX = x_from_x;
        textXFromY = x_from_y;
        textXAdd = x_add;
        textYFromX = y_from_x;
        textYFromY = y_from_y;
        textYAdd = y_add;
    }

    /// <summary>
    /// When rDib is given, the bitmap in the memory DC is turned into a DIB through hyx before
    /// anything is released. Then the DC and both bitmaps are deleted and all three handles nulled.
    /// </summary>
    internal static void txovldibCloseMemDC(void** rDib)
    {
        if (null != rDib) (*rDib) = hyx(fny, foe, 1, (void*)0L);
        DeleteDC(fny);
        DeleteObject((void*)foe);
        DeleteObject((void*)fnv);
        fny = (HDC__*)0L;
        foe = (HBITMAP__*)0L;
        fnv = (HBITMAP__*)0L;
    }

    /// <summary>
    /// Maps (x, y) through the stored transform and draws the whole string, measured with lstrlenA,
    /// at the result.
    /// </summary>
    internal static void txovldibTextOut(int x, int y, sbyte* ptx)
    {
        int ty;
        int tx = textXAdd + textXFromX * x + textXFromY * y;
        ty = textYAdd + textYFromX * x + textYFromY * y;
        TextOutA(fny, tx, ty, ptx, lstrlenA(ptx));
    }

    /// <summary>
    /// Stores id + 1 so that 0 can mean no form context; form 0 becomes state 1.
    /// </summary>
    internal static void tmgrSetFormContext(int id)
    {
        fre = id + 1;
    }

    internal static void tmgrClrFormContext()
    {
        fre = 0;
    }

    internal static int tmgrGetFormState()
    {
        return fre;
    }

    internal static void tmgrSetFormState(int state)
    {
        fre = state;
    }

    internal static int get_nrects()
    {
        return fqu;
    }

    internal static int get_nqrects()
    {
        return fqx;
    }

    internal static int get_lookup_inx(sbyte* pname, int* rlinx)
    {
        int x = find_named_type(elemType.eLookup, pname, rlinx);
        return x;
    }

    internal static int get_strname_var(sbyte* pname, int* rinx)
    {
        int x = find_named_type(elemType.eStrVar, pname, rinx);
        return x;
    }

    /// <summary>
    /// Searches numeric variables first. A hit among 64-bit variables is returned with 8192 OR-ed
    /// into the index, which num_inx_is_u64 tests. Example: a 64-bit variable at index 3 gives
    /// 8195, so real indices must stay below 8192.
    /// </summary>
    internal static int get_numname_var(sbyte* pname, int* rinx)
    {
        int x = find_named_type(elemType.eNumVar, pname, rinx);
        if (0 == x)
        {
            x = find_named_type(elemType.eU64Var, pname, rinx);
            if (0 != x) (*rinx) = (*rinx) | 8192;
        }
        return x;
    }

    internal static int num_inx_is_u64(int inx)
    {
        int x;
        if (0 != (inx & 8192))
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// Nulls and zeroes every tmgr field without freeing anything, so it suits only a state with
    /// nothing allocated.
    /// </summary>
    internal static void ResetTmgrState()
    {
        frb = (void*)0L;
        fqp = (int*)0L;
        fqr = 0;
        fqs = 0;
        fqn = 0;
        fqq = 0;
        fqt = 0;
        fqu = 0;
        fqx = 0;
        fqv = 0;
        frf = 0;
        fqw = 0;
        fqm = (sbyte*)0L;
        fqy = (void*)0L;
        fqo = (sbyte*)0L;
        fqz = (int*)0L;
        frc = (int*)0L;
        fre = 0;
    }

    /// <summary>
    /// Compares whole strings without regard to case; no pattern characters are interpreted.
    /// </summary>
    internal static int PatternMatches(sbyte* pregpattern, sbyte* ptest)
    {
        int x;
        if (0 == _stricmp(pregpattern, ptest))
            x = 1;
        else
            x = 0;
        return x;
    }

    /// <summary>
    /// Reads one byte from pO's stream. When fread returns 0 (end of file or error), it calls
    /// hzb(pO, 1) and returns 0.
    /// </summary>
    internal static int XlReadByte(xl_opR* pO, byte* pd)
    {
        int x = (int)fread((void*)pd, 1UL, 1UL, (*pO).np);
        if (0 == x) hzb(pO, 1);
        return x;
    }

    /// <summary>
    /// Writes a width prefix before the tag: 248 and one byte for tags below 256, 249 and two bytes
    /// otherwise. It returns 1 only when both writes succeed, and skips the tag after a failed
    /// prefix.
    /// </summary>
    internal static int XlWriteAttr(xl_opR* pO, int attr)
    {
        int x;
        if (attr < 256)
        {
            if (0 != hzg(pO, 248, 1) && 0 != hzg(pO, attr, 1))
                x = 1;
            else
                x = 0;
        }
        else
        {
            if (0 != hzg(pO, 249, 1) && 0 != hzg(pO, attr, 2))
                x = 1;
            else
                x = 0;
        }
        return x;
    }

    /// <summary>
    /// Seeks to ftell + nbytes and then checks that ftell reports exactly that position. A mismatch
    /// counts as failure and calls hzb(pO, 1). Positions are int, so targets must stay below 2^31.
    /// </summary>
    internal static int XlSkip(xl_opR* pO, int nbytes)
    {
        int x;
        int y = ftell((*pO).np) + nbytes;
        fseek((*pO).np, y, 0);
        if (y == ftell((*pO).np))
            x = 1;
        else
            x = 0;
        if (0 == x) hzb(pO, 1);
        return x;
    }

    internal static void ResetZumboxState()
    {
        fsb = (QFORMDATA*)0L;
        frt = (int*)0L;
        frw = (int*)0L;
        fsa = (void*)0L;
        frv = (int*)0L;
        frx = (void*)0L;
        frz = (void*)0L;
        fsc = (void*)0L;
        fry = 0;
        fru = 0;
    }

    internal static void* GetZumboxProc(HINSTANCE__* hD, sbyte* pszFxnName)
    {
        return GetProcAddress(hD, pszFxnName);
    }

    /// <summary>
    /// Links only when neither fry nor fru is set.
    /// </summary>
    internal static void EnsureZumboxLinked()
    {
        if (0 == fry && 0 == fru) zumboxLink(0L);
    }

    /// <summary>
    /// dbfile must be an open stream from fopen.
    /// </summary>
    internal static void CloseDbFile(_iobuf* dbfile)
    {
        fclose(dbfile);
    }

    internal static int fsdbaseGetFirstCharDesc(void* pContext, int nBytes, sbyte* rStream, ushort* rVal)
    {
        int x = fsdbaseGetFirstCharDescEx(pContext, nBytes, rStream, rVal, 0U);
        return x;
    }

    /// <summary>
    /// The offset is cast to int, so values of 2^31 and above become negative. It returns 0 on
    /// every call.
    /// </summary>
    internal static int vfseek(_iobuf* f, uint oset, int whence)
    {
        fseek(f, (int)oset, whence);
        return 0;
    }

    internal static PDFlib_api_s* PDF_new_dl_path(PDF_s** pp, sbyte* path)
    {
        PDFlib_api_s* x = PDF_new2_dl_path(null, null, null, null, pp, path);
        return x;
    }

    /// <summary>
    /// bAsUser chooses iar; otherwise iaq builds the name. appdataDataPathAsUser returns 1, so
    /// appdataGetAppDataFileName always takes the iar branch.
    /// </summary>
    internal static uint appdataGetDataPathFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize, int bAsUser)
    {
        uint x;
        if (0 != bAsUser)
            x = iar(hModule, lpFilename, nSize);
        else
            x = iaq(hModule, lpFilename, nSize);
        return x;
    }

    internal static int appdataDataPathAsUser()
    {
        return 1;
    }

    internal static uint appdataGetAppDataFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize)
    {
        return appdataGetDataPathFileName(hModule, lpFilename, nSize, appdataDataPathAsUser());
    }

    /// <summary>
    /// Like DupString but measures and copies with the Win32 lstrlenA and lstrcpyA; release the
    /// result with delete.
    /// </summary>
    internal static sbyte* DupStringNew(sbyte* p)
    {
        sbyte* x = (sbyte*)@new((ulong)(lstrlenA(p) + 1));
        lstrcpyA(x, p);
        return x;
    }

    internal static int PtRegCreateKeyA(HKEY__* hKey, sbyte* pKey, HKEY__** rKey)
    {
        int x = PtRegCreateKeyExA(hKey, pKey, rKey, 0L);
        return x;
    }

    /// <summary>
    /// Forwards with the three trailing arguments fixed at 0, 1 and 1.
    /// </summary>
    internal static int rcsvcGetValidRuncode(sbyte* pszIniPath, sbyte* pszBaseKey, sbyte* pszProd, sbyte* pszSuppressKey, int* rResult, int* rOpts, int* rSerial, sbyte** rpszCompany)
    {
        int x = rcsvcGetValidRuncodeVers(pszIniPath, pszBaseKey, pszProd, pszSuppressKey, rResult, rOpts, rSerial, rpszCompany, 0, 1, 1);
        return x;
    }

    internal static int TestLocalPipe()
    {
        int x = rcrmTestLocalPipe();
        return x;
    }

    /// <summary>
    /// Turns a day number from DateToDayNum (31-day months, 12 per year from 1980) back into
    /// MMDDYY. Subtracting year / 100 inside the parentheses and adding year after ×100 leaves only
    /// the two-digit year. Example: 7516 gives year 2000 with remainder 76, and ((2·69 - 20) + 76 +
    /// 101)·100 + 2000 = 31500, that is 03 15 00.
    /// </summary>
    internal static uint DayNumToDate(uint ad)
    {
        int year;
        uint years = ad / 372;
        year = (int)years + 1980;
        ad = ad - years * 372;
        return ((ad / 31 * 69 - (uint)(year / 100)) + ad + 101) * 100 + (uint)year;
    }

    /// <summary>
    /// Splits MMDDYY into month, day and two-digit year, reading 70-99 as 19xx and 0-69 as 20xx.
    /// Month and day must fall in 1-12 and 1-31, and the year must be 1980 or later. Example: 31500
    /// gives month 2, day 14 and year 2000, so *rad = (20·12 + 2)·31 + 14 = 7516. A 19xx year
    /// always fails the 1980 check.
    /// </summary>
    internal static int DateToDayNum(uint num, uint* rad)
    {
        uint months = num / 10000;
        int month = (int)months - 1;
        num = num - months * 10000;
        uint days = num / 100;
        int day = (int)days - 1;
        int year = (int)num - (int)days * 100;
        int century;
        if (year >= 70)
            century = 1900;
        else
            century = 2000;
        year = year + century;
        // The unsigned casts also reject a month or day of 00, which becomes -1 and then a huge
        // value.
        if ((uint)month <= 11 && (uint)day <= 30 && year >= 1980)
        {
            (*rad) = (uint)(((year - 1980) * 12 + month) * 31 + day);
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Returns the larger of a and b. When they differ it clears *rZeroIfDiff and calls ibv(par +
    /// 40, 4). A flag set before a series of calls therefore stays nonzero only if every pair
    /// matched.
    /// </summary>
    internal static uint MaxWithMismatch(uint a, uint b, int par, int* rZeroIfDiff)
    {
        if (a != b)
        {
            (*rZeroIfDiff) = 0;
            ibv(par + 40, 4);
        }
        uint x;
        if (a < b)
            x = b;
        else
            x = a;
        return x;
    }

    /// <summary>
    /// Computes (year·12 + month)·31 + day less a constant and truncates to ushort, so results
    /// outside 0..65535 wrap.
    /// </summary>
    internal static ushort DateToDayIndex(int year, int month, int day)
    {
        return (ushort)((year * 12 + month) * 31 + day - 736592);
    }

    /// <summary>
    /// Advances the cursor by nd only when ReadDecimalDigits succeeds.
    /// </summary>
    internal static int ParseDigits(sbyte** ps, int nd, int* rval)
    {
        int x = ReadDecimalDigits(*ps, nd, rval);
        if (0 != x) (*ps) = (*ps) + nd;
        return x;
    }

    /// <summary>
    /// The sum is truncated to 16 bits.
    /// </summary>
    internal static void startEncrypt(ushort wKey)
    {
        fyt = (ushort)(wKey + 55511U);
    }

    /// <summary>
    /// Keeps the full seed in fyx and its low 16 bits in fyv, and zeroes fyw.
    /// </summary>
    internal static void crcGenFromStreamInit(uint seed)
    {
        fyx = seed;
        fyv = (ushort)seed;
        fyw = 0;
    }

    /// <summary>
    /// Calls idt when fyw is positive before reporting fyx.
    /// </summary>
    internal static void crcGenFromStreamFinish(uint* rval)
    {
        if (fyw > 0) idt();
        (*rval) = fyx;
    }

    /// <summary>
    /// Acts only while a job id is held (fzj ≥ 0). It clears fzf, sends byte 22 and the id as two
    /// bytes, calls idx(fzf, 1), and then sets -1 so a second cancel sends nothing.
    /// </summary>
    internal static void rcrmJobCancel()
    {
        if (fzj >= 0)
        {
            fzf = 0;
            idz(22);
            SendWord(fzj);
            idx(fzf, 1);
            fzj = -1;
        }
    }

    /// <summary>
    /// Sends the high byte first. Example: 0x1234 goes out as 0x12 then 0x34.
    /// </summary>
    internal static void SendWord(int val)
    {
        idz((byte)(val >> 8));
        idz((byte)val);
    }

    /// <summary>
    /// Runs ief on the record, then frees the global block whose handle sits in the record's first
    /// pointer-sized field, and frees the record's own block last. The inner handle has to be read
    /// before the record is released.
    /// </summary>
    internal static void inmemdlgDispose(void* pHandle)
    {
        if (null != pHandle)
        {
            ief((privR*)pHandle);
            GlobalFree(*(void**)pHandle);
            GlobalFree(pHandle);
        }
    }

    internal static void* inmemdlgGetHandle(void* pHandle)
    {
        void* x = iee((privR*)pHandle);
        return x;
    }

    /// <summary>
    /// The button and check-box helpers pass 128 as the fifth argument and differ only in the last
    /// (0 versus 3). The static helper passes id -1 and 130.
    /// </summary>
    internal static int inmemdlgAddButton(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id)
    {
        int x = iei(pHandle, pR, pszTitle, id, 128, 0);
        return x;
    }

    internal static int inmemdlgAddCheckBox(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id)
    {
        int x = iei(pHandle, pR, pszTitle, id, 128, 3);
        return x;
    }

    internal static int inmemdlgAddStatic(void* pHandle, tagRECT* pR, sbyte* pszTitle)
    {
        int x = iei(pHandle, pR, pszTitle, -1, 130, 0);
        return x;
    }

    /// <summary>
    /// Equals dim / 2 with truncation toward zero. Example: 7 gives 14 / 4 = 3, and -7 gives -3.
    /// </summary>
    internal static int HalfDim(int dim)
    {
        return dim * 2 / 4;
    }

    /// <summary>
    /// Message 272 returns 1 at once. For message 273 the whole wParam is compared. 1 closes with
    /// result 2 when control 3 is checked and 1 when it is not; 2 closes with 0; 3 is handled
    /// without closing. Any other wParam, and every other message, returns 0.
    /// </summary>
    internal static long CheckDlgProc(HWND__* hDlg, uint message, ulong wParam, long lParam)
    {
        switch (message)
        {
        case 272:
            return 1;
        case 273:
            switch (wParam)
            {
            case 1:
                int x;
                if (0 == IsDlgButtonChecked(hDlg, 3))
                    x = 1;
                else
                    x = 2;
                EndDialog(hDlg, x);
                break;
            case 2:
                EndDialog(hDlg, 0L);
                break;
            case 3:
                break;
            default:
                return 0;
            }
            return 1;
        default:
            break;
        }
        return 0;
    }

    /// <summary>
    /// The first pointer-sized field of CEmit holds its data block. This deletes that block and
    /// nulls the field, so a repeated call does nothing.
    /// </summary>
    internal static void DeleteEmitBuffer(CEmit* a)
    {
        void* va = *(void**)a;
        if (null != va)
        {
            delete(va);
            (*(void**)a) = null;
        }
    }

    /// <summary>
    /// Releases the CEmit held in CXLEmit's first field: its buffer first, then the object itself,
    /// then nulls the field.
    /// </summary>
    internal static void DeleteXlEmit(CXLEmit* a)
    {
        CEmit* ve = *(CEmit**)a;
        if (null != ve)
        {
            DeleteEmitBuffer(ve);
            delete((void*)ve);
            (*(CEmit**)a) = null;
        }
    }

    internal static void XlEmitReset(CXLEmit* a)
    {
        ien(*(CEmit**)a);
    }

    internal static void XlEmitGetData(CXLEmit* a, byte** rpData, int* rnBytes)
    {
        iem(*(CEmit**)a, rpData, rnBytes);
    }

    /// <summary>
    /// ifq writes the comment before a fixed attribute and operator. The result is 1 on every call,
    /// so write problems are not reported here.
    /// </summary>
    internal static int XlEmitHeader(CXLEmit* a, sbyte* pComment)
    {
        ifq(a, pComment);
        XlPutAttr(a, 129);
        XlPutOp(a, 71);
        return 1;
    }

    /// <summary>
    /// Emits a fixed sequence of operators, values and attributes; none of it depends on arguments
    /// beyond the emitter.
    /// </summary>
    internal static int XlEmitPageSetup(CXLEmit* a)
    {
        XlPutOp(a, 97);
        XlPutOp(a, 116);
        XlPutXY(a, 100, 100);
        XlPutAttr(a, 42);
        XlPutOp(a, 117);
        XlPutUInt16(a, 0);
        XlPutAttr(a, 41);
        XlPutOp(a, 118);
        XlPutRealXY(a);
        XlPutAttr(a, 43);
        XlPutOp(a, 119);
        XlPutOp(a, 105);
        return 1;
    }

    internal static int XlEmitRestore(CXLEmit* a)
    {
        XlPutOp(a, 96);
        return 1;
    }

    internal static int XlSetColor(CXLEmit* a, int bBlack)
    {
        int x = XlSetGray(a, bBlack);
        return x;
    }

    /// <summary>
    /// Emits fixed groups, each one value (192 plus a byte), then an attribute (248 plus a tag),
    /// then an operator. bBlack only picks 0 or 255 for the second value. XlSetColor calls this, so
    /// both produce the same bytes.
    /// </summary>
    internal static int XlSetGray(CXLEmit* a, int bBlack)
    {
        XlPutUByte(a, 1);
        XlPutAttr(a, 3);
        XlPutOp(a, 106);
        int x;
        if (0 != bBlack)
            x = 0;
        else
            x = 255;
        XlPutUByte(a, x);
        XlPutAttr(a, 9);
        XlPutOp(a, 99);
        XlPutUByte(a, 0);
        XlPutAttr(a, 45);
        XlPutOp(a, 120);
        XlPutUByte(a, 0);
        XlPutAttr(a, 45);
        XlPutOp(a, 124);
        XlPutUByte(a, 252);
        XlPutAttr(a, 44);
        XlPutOp(a, 123);
        return 1;
    }

    /// <summary>
    /// Sends the box as corners (x, y) and (x + w, y + h), each coordinate as a 16-bit value.
    /// </summary>
    internal static int XlEmitRect(CXLEmit* a, int x, int y, int w, int h)
    {
        XlPutOp(a, 133);
        XlPutBox(a, x, y, x + w, y + h);
        XlPutAttr(a, 66);
        XlPutOp(a, 161);
        XlPutOp(a, 134);
        return 1;
    }

    /// <summary>
    /// Stores the low 8 bits of ubyte at the address ieo returns for a 1-byte request, then calls
    /// iep with 1. Every Put helper below writes through this or ifn.
    /// </summary>
    internal static void XlPutByte(CXLEmit* a, int ubyte)
    {
        (*(sbyte*)ieo(*(CEmit**)a, 1)) = (sbyte)ubyte;
        iep(*(CEmit**)a, 1);
    }

    internal static void XlPutInt16(CXLEmit* a, int s16)
    {
        ifn(a, s16);
    }

    /// <summary>
    /// Always uses the 248 prefix and one tag byte, so tags above 255 lose their high byte.
    /// XlWriteAttr switches to 249 with two bytes instead.
    /// </summary>
    internal static void XlPutAttr(CXLEmit* a, int tag)
    {
        XlPutByte(a, 248);
        XlPutByte(a, tag);
    }

    internal static void XlPutOp(CXLEmit* a, int tag)
    {
        XlPutByte(a, tag);
    }

    /// <summary>
    /// Writes prefix 192 and then the value's low byte.
    /// </summary>
    internal static void XlPutUByte(CXLEmit* a, int bt)
    {
        XlPutByte(a, 192);
        XlPutByte(a, (byte)bt);
    }

    /// <summary>
    /// Unsigned 16-bit values use prefix 193. XlPutSInt16 uses 195 and goes through the same ifn,
    /// so only the prefix differs.
    /// </summary>
    internal static void XlPutUInt16(CXLEmit* a, int u16)
    {
        XlPutByte(a, 193);
        ifn(a, u16);
    }

    internal static void XlPutSInt16(CXLEmit* a, int s16)
    {
        XlPutByte(a, 195);
        XlPutInt16(a, s16);
    }

    /// <summary>
    /// Prefix 227 followed by four 16-bit coordinates.
    /// </summary>
    internal static void XlPutBox(CXLEmit* a, int x1, int y1, int x2, int y2)
    {
        XlPutByte(a, 227);
        XlPutInt16(a, x1);
        XlPutInt16(a, y1);
        XlPutInt16(a, x2);
        XlPutInt16(a, y2);
    }

    /// <summary>
    /// Prefix 211 followed by two 16-bit coordinates.
    /// </summary>
    internal static void XlPutXY(CXLEmit* a, int x, int y)
    {
        XlPutByte(a, 211);
        XlPutInt16(a, x);
        XlPutInt16(a, y);
    }

    /// <summary>
    /// Prefix 213 followed by a fixed 8-byte payload made of two identical 4-byte groups; nothing
    /// in it comes from arguments.
    /// </summary>
    internal static void XlPutRealXY(CXLEmit* a)
    {
        XlPutByte(a, 213);
        XlPutByte(a, 0);
        XlPutByte(a, 0);
        XlPutByte(a, 128);
        XlPutByte(a, 63);
        XlPutByte(a, 0);
        XlPutByte(a, 0);
        XlPutByte(a, 128);
        XlPutByte(a, 63);
    }

    internal static void notify_tiff_data_mode(int bData)
    {
        tiffDataMode = bData;
    }

    /// <summary>
    /// Zeroes position, size and data mode in one chained assignment.
    /// </summary>
    internal static void ResetTiffMem()
    {
        tiffMemPos = tiffMemSize = tiffDataMode = 0;
    }

    /// <summary>
    /// Reads tiffFile as a block of tiffMemSize bytes. It returns 0 at or past the end and trims
    /// size to what remains. It seeks to tiffMemPos before every read, so the result never depends
    /// on where the stream was left. Example: pos 950, size 1000 and a request of 100 read 50 and
    /// leave pos at 1000.
    /// </summary>
    internal static int TiffMemRead(void* fd, void* buf, int size)
    {
        if (tiffMemPos >= tiffMemSize)
            return 0;
        if (tiffMemPos + size > tiffMemSize)
            size = tiffMemSize - tiffMemPos;
        fseek(tiffFile, tiffMemPos, 0);
        fread(buf, (ulong)size, 1UL, tiffFile);
        tiffMemPos = tiffMemPos + size;
        return size;
    }

    /// <summary>
    /// Computes the target from the start, the current position or the end. A negative target
    /// returns -1 and leaves the position alone, while targets past the end are accepted and later
    /// reads return 0. An unrecognised whence keeps x at 0 and moves to the start.
    /// </summary>
    internal static int TiffMemSeek(void* fd, int off, int whence)
    {
        int x = default(int);
        switch (whence)
        {
        case 0:
            x = off;
            break;
        case 1:
            x = tiffMemPos + off;
            break;
        case 2:
            x = tiffMemSize + off;
            break;
        }
        if (x < 0)
            return -1;
        tiffMemPos = x;
        return x;
    }

    internal static int TiffMemClose(void* fd)
    {
        return 0;
    }

    internal static int TiffMemSize(void* fd)
    {
        return tiffMemSize;
    }

    /// <summary>
    /// Reports 0 on every call, so no mapping is offered and data is read through TiffMemRead.
    /// </summary>
    internal static int TiffMemMap(void* fd, void** pbase, int* psize)
    {
        return 0;
    }

    internal static void TiffMemUnmap(void* fd, void* @base, int size)
    {
    }

    /// <summary>
    /// Nulls both pointers without freeing or closing anything.
    /// </summary>
    internal static void tiffwritQuit()
    {
        gav = (bmpMonoR*)0L;
        gau = (sbyte*)0L;
    }

    /// <summary>
    /// Stores width, height and the colour flag; TifInitPage receives the flag cast to short.
    /// </summary>
    internal static int tiffwritOpenPage(int pixwid, int ht, int bcolor)
    {
        gap = pixwid;
        gal = ht;
        gar = bcolor;
        TifInitPage((short)bcolor);
        return 1;
    }

    /// <summary>
    /// Pads the page with blank lines up to gbc when fewer rows (gay) were written. Example: gbc
    /// 3300 and gay 3000 add 300. With gaq 0, TifEndPage closes the handle and TifCloseLast then
    /// finds it null; with gaq set, the handle stays open and TifCloseLast flushes it. gax counts
    /// the page.
    /// </summary>
    internal static int tiffwritClosePage()
    {
        if ((uint)gay < gbc)
            TifOutputBlankLines(gbc - (uint)gay);
        TifEndPage();
        TifCloseLast();
        gax = gax + 1;
        return 1;
    }

    /// <summary>
    /// Finalizes, closes and nulls tiffFile, and deletes the file named by gau when gam is 0. The
    /// result is 1 on every call.
    /// </summary>
    internal static int tiffwritCloseDoc()
    {
        TifFinalize();
        fclose(tiffFile);
        tiffFile = (_iobuf*)0L;
        if (0 == gam) remove(gau);
        return 1;
    }

    /// <summary>
    /// Turns TifOutputBitmap's 0-for-success into 1.
    /// </summary>
    internal static int tiffwritAddRow(byte* pbm, int bw)
    {
        return 0 == TifOutputBitmap(pbm, (uint)bw, (uint)gap, 1U) ? 1 : 0;
    }

    /// <summary>
    /// Frees gbb, nulls gat without freeing it, and closes gba when open.
    /// </summary>
    internal static void TifReleaseAll()
    {
        if (null != gbb)
        {
            free((void*)gbb);
            gbb = (sbyte*)0L;
        }
        gat = (sbyte*)0L;
        if (null != gba)
        {
            TIFFClose(gba);
            gba = (tiff*)0L;
        }
    }

    /// <summary>
    /// Sets gbd before releasing, which makes TifCloseLast and TifEndPage do nothing afterwards.
    /// </summary>
    internal static void TifAbort()
    {
        gbd = 1;
        TifReleaseAll();
    }

    /// <summary>
    /// Does nothing after an abort or without an open handle. With gaq set the handle stays open
    /// and is only flushed, and a failed flush aborts. Otherwise it is closed and nulled.
    /// </summary>
    internal static void TifCloseLast()
    {
        if (0 == gbd && null != gba)
        {
            if (0 != gaq)
            {
                if (0 == TIFFFlush(gba))
                    TifAbort();
            }
            else
            {
                TIFFClose(gba);
                gba = (tiff*)0L;
            }
        }
    }

    /// <summary>
    /// Unless aborted, closes the handle when gaq is 0 and counts the page in gbh.
    /// </summary>
    internal static void TifEndPage()
    {
        if (0 == gbd)
        {
            if (0 == gaq)
            {
                TIFFClose(gba);
                gba = (tiff*)0L;
            }
            gbh = (short)(gbh + 1);
        }
    }

    /// <summary>
    /// These three allocation helpers use the C runtime heap, so memory from _TIFFmalloc or
    /// _TIFFrealloc must go back through _TIFFfree.
    /// </summary>
    internal static void* _TIFFmalloc(int s)
    {
        return malloc((ulong)s);
    }

    internal static void _TIFFfree(void* p)
    {
        free(p);
    }

    internal static void* _TIFFrealloc(void* p, int s)
    {
        return realloc(p, (ulong)s);
    }

    /// <summary>
    /// Returns 1 when igy fills *v and 0 when it fails.
    /// </summary>
    internal static int TiffFetchDouble(tiff* tif, TIFFDirEntry* dir, double* v)
    {
        int x;
        if (0 == igy(tif, dir, (sbyte*)v))
            x = 0;
        else
            x = 1;
        return x;
    }

    /// <summary>
    /// Frees the old array first, then allocates n bytes and copies them from vp. *vpp stays null
    /// when vp is null or the allocation fails, and nothing is copied then.
    /// </summary>
    internal static void _TIFFsetByteArray(void** vpp, void* vp, int n)
    {
        void* x;
        void* v0 = *vpp;
        if (null != v0)
        {
            _TIFFfree(v0);
            (*vpp) = null;
        }
        if (null != vp)
        {
            x = _TIFFmalloc(n);
            (*vpp) = x;
            if (null != x) _TIFFmemcpy(x, vp, n);
        }
    }

    /// <summary>
    /// n·2 is computed in long, but the cast back to int still truncates very large counts.
    /// </summary>
    internal static void _TIFFsetShortArray(ushort** wpp, ushort* wp, int n)
    {
        _TIFFsetByteArray((void**)wpp, wp, (int)(n * 2L));
    }

    internal static void _TIFFsetLongArray(uint** lpp, uint* lp, int n)
    {
        _TIFFsetByteArray((void**)lpp, lp, (int)(n * 4L));
    }

    internal static void _TIFFsetFloatArray(float** fpp, float* fp, int n)
    {
        _TIFFsetByteArray((void**)fpp, fp, (int)(n * 4L));
    }

    /// <summary>
    /// A requested size of 0, or one that reads negative as int, becomes the number of rows that
    /// fit in 8192 bytes, at least 1; a scanline size of 0 is treated as 1. Example: a 300-byte
    /// scanline gives 27 rows, and a 10000-byte one gives 1.
    /// </summary>
    internal static uint _TIFFDefaultStripSize(tiff* tif, uint s)
    {
        if ((int)s < 1)
        {
            int x = TIFFScanlineSize(tif);
            int y;
            if (0 != x)
                y = x;
            else
                y = 1;
            s = 8192 / (uint)y;
            if (0 == s) s = 1;
        }
        return s;
    }

    /// <summary>
    /// Missing sizes default to 256, and every size is rounded up to a multiple of 16. Example: 100
    /// becomes 112.
    /// </summary>
    internal static void _TIFFDefaultTileSize(tiff* tif, uint* tw, uint* th)
    {
        if ((int)*tw < 1) (*tw) = 256;
        if ((int)*th < 1) (*th) = 256;
        if (0 != (*tw & 15)) (*tw) = (*tw + 15) & ~15U;
        if (0 != (*th & 15)) (*th) = (*th + 15) & ~15U;
    }

    internal static void _TIFFNoPostDecode(tiff* tif, byte* buf, int cc)
    {
    }

    /// <summary>
    /// cc / 2 counts whole 16-bit values; a trailing odd byte is left unswapped, and the 32- and
    /// 64-bit versions round down the same way.
    /// </summary>
    internal static void _TIFFSwab16BitData(tiff* tif, byte* buf, int cc)
    {
        TIFFSwabArrayOfShort((ushort*)buf, (uint)(cc / 2));
    }

    internal static void _TIFFSwab32BitData(tiff* tif, byte* buf, int cc)
    {
        TIFFSwabArrayOfLong((uint*)buf, (uint)(cc / 4));
    }

    internal static void _TIFFSwab64BitData(tiff* tif, byte* buf, int cc)
    {
        TIFFSwabArrayOfDouble((double*)buf, (uint)(cc / 8));
    }

    internal static int _TIFFNoPreCode(tiff* tif, ushort s)
    {
        return 1;
    }

    internal static int TiffNoopSetup(tiff* tif)
    {
        return 1;
    }

    internal static void TiffNoopCleanup(tiff* tif)
    {
    }

    /// <summary>
    /// Locks the movable handle to reach its tagFileStruct. If locking fails it stores 4 in the
    /// thread's TlsIndex slot and returns 8. Otherwise it calls ijx and unlocks before returning
    /// ijx's result.
    /// </summary>
    internal static int IMDLset_row(void* hFile, uint row)
    {
        tagFileStruct* x = (tagFileStruct*)GlobalLock(hFile);
        if (null == x)
        {
            TlsSetValue(TlsIndex, (void*)4L);
            return 8;
        }
        int y = ijx(x, row);
        GlobalUnlock(hFile);
        return y;
    }

    /// <summary>
    /// Divides by 39.37 (3937/100) to turn pixels per metre into dots per inch, adding 1968, about
    /// half of 3937, to round. Example: 11811 gives (1181100 + 1968) / 3937 = 300.
    /// </summary>
    internal static int PelsPerMeterToDpi(int pelspermeter)
    {
        return (pelspermeter * 100 + 1968) / 3937;
    }

    /// <summary>
    /// Recovers the handle from the locked pointer with GlobalHandle, unlocks it and frees it, and
    /// returns 0 on every call.
    /// </summary>
    internal static int LZWCloseContext(tagLZWCONTEXT* lpLZW)
    {
        GlobalUnlock(GlobalHandle(lpLZW));
        GlobalFree(GlobalHandle(lpLZW));
        return 0;
    }

    /// <summary>
    /// Reads num entries at offset into a new global block of num·4 bytes, reading num·4 bytes for
    /// size 4 and num·2 otherwise. num above 0x3FFFFFFF is rejected, because num·4 would no longer
    /// fit in 32 bits. A short read frees the block and returns null. With order 19789 the bytes of
    /// each entry are swapped, and size 3 entries are then widened from shorts to longs in place.
    /// Example: num 10 and size 3 read 20 bytes, widened to 40.
    /// </summary>
    internal static void* ReadTiffArray(int fHand, int offset, uint num, int order, int size)
    {
        void* x;
        sbyte* y;
        uint z;
        if (num > 0x3FFFFFFFU) return (void*)0L;
        uint a = (uint)(num * 4UL);
        z = 4 == size ? a : a >> 1;
        x = GlobalAlloc(8258U, a);
        if (null == x) return (void*)0L;
        y = (sbyte*)GlobalLock(x);
        // Saves the current position and restores it after a successful read, so the caller's file
        // position is unchanged.
        int b = _llseek(fHand, 0, 1);
        _llseek(fHand, offset, 0);
        if (_lread(fHand, y, z) != z)
        {
            GlobalUnlock(x);
            GlobalFree(x);
            return (void*)0L;
        }
        _llseek(fHand, b, 0);
        if (19789 == order)
        {
            if (4 == size)
                SwapLongBytes(y, num);
            else
                SwapShortBytes(y, num);
        }
        if (3 == size) ExpandShortsToLongs((uint*)y, num);
        GlobalUnlock(x);
        return x;
    }

    /// <summary>
    /// uint.MaxValue marks a reason as not recorded. Without a DllMain reason, or with a vcclrit
    /// reason recorded, this returns true. Otherwise it returns true only when the DllMain reason
    /// is neither 0 nor 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanInitializeManaged()
    {
        int x;
        if (uint.MaxValue == __native_dllmain_reason) x = 0;
        else x = 1;
        if (0 == (byte)x) return true;
        int y;
        if (uint.MaxValue == __native_vcclrit_reason) y = 0;
        else y = 1;
        if (0 != (byte)y) return true;
        int z;
        if (1 != __native_dllmain_reason && 0U != __native_dllmain_reason)
            z = 1;
        else
            z = 0;
        return 0 != (byte)z;
    }

    internal static int KeepAliveCookie(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when ikv holds and gpf is still false, or when ikw holds, gpi is still false and native
    /// startup is still uninitialized.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsManagedInit()
    {
        int x;
        if (ikv() && !gpf || ikw() && !gpi && __enative_startup_state.__uninitialized == __native_startup_state)
            x = 1;
        else
            x = 0;
        return 0 != (byte)x;
    }

    /// <summary>
    /// Each Reset* helper below puts one load-state field back to its starting value: 0, false or
    /// NotStarted.
    /// </summary>
    internal static void ResetUnloadRegistered()
    {
        unloadRegistered = 0;
    }

    internal static void ResetUnloadStarted()
    {
        unloadStarted = 0;
    }

    internal static void ResetHasNativeCode()
    {
        hasNativeCode = false;
    }

    internal static void ResetVtablesInitState()
    {
        vtablesInitState = g.Progress.State.NotStarted;
    }

    internal static void ResetNativeInitState()
    {
        nativeInitState = g.Progress.State.NotStarted;
    }

    internal static void ResetAppDomainInitState()
    {
        appDomainInitState = g.Progress.State.NotStarted;
    }

    internal static void ResetProcessInitState()
    {
        processInitState = g.Progress.State.NotStarted;
    }

    /// <summary>
    /// Stores the default-domain failure message before calling iky, so a failure reported from
    /// this point carries that message.
    /// </summary>
    internal static void InitializeDefaultAppDomain(g.LanguageSupport* a)
    {
        SetHandleMessage((gcroot*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        iky();
    }

    [DebuggerStepThrough()]
    internal static void RegisterUnloadEvents(g.LanguageSupport* a)
    {
        SetHandleMessage((gcroot*)a, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    internal static void CallAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears gpf. If gpm is set it also runs _cexit, returns native
    /// startup to uninitialized and clears gpm. gpi is cleared last in every case, so
    /// NeedsManagedInit can report true again.
    /// </summary>
    internal static int NativeExitCallback(void* cookie)
    {
        _exit_callback();
        gpf = false;
        if (gpm)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            gpm = false;
        }
        gpi = false;
        return 0;
    }

    /// <summary>
    /// Needs unloadRegistered set and must win the exchange on unloadStarted. It then decrements
    /// gpj atomically, always runs _app_exit_callback, and calls ilp only when the count reached 0.
    /// PrePrepareMethod prepares the method ahead of time, so it can run during unload.
    /// </summary>
    [ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), PrePrepareMethod()]
    internal static void DomainUnload(object source, System.EventArgs arguments)
    {
        // Interlocked.Exchange returns the old value, so only the first caller sees 0 and
        // proceeds.
        if (0 != unloadRegistered && 0 == System.Threading.Interlocked.Exchange(ref unloadStarted, 1))
        {
            bool x = 0 == System.Threading.Interlocked.Decrement(ref gpj);
            _app_exit_callback();
            if (0 != (byte)(x ? 1 : 0))
                ilp();
        }
    }

    /// <summary>
    /// Undoes InitializeModule's increment of gpj, runs the app exit callback, and calls ilp when
    /// the count reaches 0. An exception thrown during this cleanup is raised as a nested
    /// module-load exception carrying both the original and the new exception.
    /// </summary>
    [ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), DebuggerStepThrough()]
    internal static void CleanupAfterFailure(g.LanguageSupport* a, System.Exception innerException)
    {
        try {
            bool x = 0 == System.Threading.Interlocked.Decrement(ref gpj);
            CallAppExitCallback();
            if (x)
                ilp();
        }
        catch (System.Exception vb) {
            ThrowNestedModuleLoadException(innerException, vb);
        }
        catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Sets the general failure message, then increments gpj in a finally block, which a thread
    /// abort cannot interrupt, so x tells truthfully whether the increment happened. ilm then does
    /// the loading work. On any exception, cleanup runs only if x is set. ThrowModuleLoadException
    /// then carries whatever message the handle slot holds at that moment.
    /// </summary>
    [ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), DebuggerStepThrough()]
    internal static void InitializeModule(g.LanguageSupport* a)
    {
        bool x = false;
        // Prepares the handlers of the following try before it is entered, so they can run even
        // under resource pressure.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetHandleMessage((gcroot*)a, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            }
            finally {
                System.Threading.Interlocked.Increment(ref gpj);
                x = true;
            }
            ilm(a);
        }
        catch (System.Exception vb) {
            if (x)
                CleanupAfterFailure(a, vb);
            ThrowModuleLoadException(GetHandleMessage((gcroot*)a), vb);
        }
        catch {
            if (x)
                CleanupAfterFailure(a, null);
            ThrowModuleLoadException(GetHandleMessage((gcroot*)a), (System.Exception)null);
        }
    }

    /// <summary>
    /// Allocates the GCHandle slot in the object's first field. It must run before SetHandleMessage
    /// or GetHandleMessage, and DestructLanguageSupport frees the slot.
    /// </summary>
    internal static g.LanguageSupport* ConstructLanguageSupport(g.LanguageSupport* a)
    {
        AllocHandle((gcroot*)a);
        return a;
    }

    internal static void DestructLanguageSupport(g.LanguageSupport* a)
    {
        FreeHandle((gcroot*)a);
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value in a's first pointer-sized
    /// field. The handle keeps any later target alive until FreeHandle.
    /// </summary>
    [DebuggerStepThrough()]
    internal static gcroot* AllocHandle(gcroot* a)
    {
        System.IntPtr x = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        (*(void**)a) = x.ToPointer();
        return a;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored 64-bit value, frees it and zeroes the field.
    /// </summary>
    [DebuggerStepThrough()]
    internal static void FreeHandle(gcroot* a)
    {
        System.IntPtr x = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle y = (System.Runtime.InteropServices.GCHandle)x;
        y.Free();
        (*(long*)a) = 0;
    }

    /// <summary>
    /// Replaces the handle's target with the string and returns a, so calls can be chained.
    /// </summary>
    [DebuggerStepThrough()]
    internal static gcroot* SetHandleMessage(gcroot* a, string t)
    {
        System.IntPtr x = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle y = (System.Runtime.InteropServices.GCHandle)x;
        y.Target = t;
        return a;
    }

    /// <summary>
    /// Returns the current target as a string, or null while no message has been set.
    /// </summary>
    internal static string GetHandleMessage(gcroot* a)
    {
        System.IntPtr x = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle y = (System.Runtime.InteropServices.GCHandle)x;
        return (string)y.Target;
    }

    /// <summary>
    /// Returns the boxed GCHandle built from defaultDomainHandle, or null when that is null.
    /// </summary>
    [DebuggerStepThrough()]
    internal static System.ValueType GetDefaultDomainHandle()
    {
        if (null != defaultDomainHandle)
        {
            System.IntPtr x = new System.IntPtr(defaultDomainHandle);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(x);
        }
        return null;
    }

    [DebuggerStepThrough()]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasDefaultDomain()
    {
        int x;
        if (null == imb())
            x = 0;
        else
            x = 1;
        return 0 != (byte)x;
    }

    /// <summary>
    /// If no default domain is known yet, it nulls the stored handle, calls ima with a fresh object
    /// and restarts the count at 0. The count then rises by 1 in both cases. Example: a first call
    /// leaves 1 and a later call leaves 2.
    /// </summary>
    [DebuggerStepThrough()]
    internal static void AddDefaultDomainRef()
    {
        if (!HasDefaultDomain())
        {
            object x = new object();
            defaultDomainHandle = (void*)0L;
            ima(x);
            defaultDomainRefs = 0;
        }
        defaultDomainRefs = defaultDomainRefs + 1;
    }

    /// <summary>
    /// Takes a reference even when it then reports that no default domain exists.
    /// </summary>
    [DebuggerStepThrough()]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureDefaultDomain()
    {
        AddDefaultDomainRef();
        return HasDefaultDomain();
    }

    /// <summary>
    /// imc runs only when the count drops to exactly 0.
    /// </summary>
    [DebuggerStepThrough()]
    internal static void ReleaseDefaultDomainRef()
    {
        defaultDomainRefs = defaultDomainRefs + -1;
        if (0 == defaultDomainRefs)
            imc();
    }

    /// <summary>
    /// Acts only when a default domain is available. It allocates 256 bytes, room for 32 pointer
    /// slots, stores the start encoded in gpu, copies it to gpv as the empty end, and returns 1.
    /// Otherwise it returns 0 and allocates nothing.
    /// </summary>
    [DebuggerStepThrough()]
    internal static int _initatexit_m()
    {
        bool y = true;
        int x = 0;
        if (EnsureDefaultDomain() == y)
        {
            System.IntPtr z = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            gpu = (delegate*<void>*)_encode_pointer(z.ToPointer());
            gpv = gpu;
            gpt = 32;
            x = 1;
        }
        return x;
    }

    /// <summary>
    /// Same setup for the per-domain fields, but it returns 1 even when no default domain is
    /// available and nothing is allocated.
    /// </summary>
    [DebuggerStepThrough()]
    internal static int _initatexit_app_domain()
    {
        bool x = true;
        if (EnsureDefaultDomain() == x)
        {
            System.IntPtr y = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(y.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }

    [DebuggerStepThrough()]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(g.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Uses the low 32 bits of the pointer value as a metadata method token of this module and
    /// returns the native function pointer of the resolved method; methodToken itself is never
    /// called.
    /// </summary>
    [DebuggerStepThrough()]
    internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        return (delegate*<void*>)GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer().ToPointer();
    }
}
