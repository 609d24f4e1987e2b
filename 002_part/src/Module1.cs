/*
 * Holds the static state and helpers behind a print-job filter. Byte readers and number parsers
 * feed the escape and text parsing. Single-byte and multi-byte tests classify input, and handler
 * stubs receive parsed commands, most of which only consume them. Packed day numbers, run-code and
 * version queries, in-memory dialog helpers and font-map output routines share module-wide static
 * fields, so callers must keep each group's init, use and free order. Native buffers and lists are
 * released with free or delete, and their owning pointers are zeroed so a repeat release does
 * nothing. The tail runs runtime start-up and shutdown: a reference-counted module, encoded
 * exit-callback lists, and a domain counter whose last decrement runs the final cleanup.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using h;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each static value field below at one address for the life of the
    /// domain, so a native pointer to it stays valid. The four progress states are each set back to
    /// Progress.State.Uninitialized only by their matching Reset method further down.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State progressStateA;

    [FixedAddressValueType]
    internal static bool initializedFlag;

    [FixedAddressValueType]
    internal static Progress.State progressStateB;

    [FixedAddressValueType]
    internal static Progress.State progressStateC;

    /// <summary>
    /// Once-only latch for OnDomainUnload. Interlocked.Exchange sets it to 1, and only the caller
    /// that saw 0 runs the unload work, so a repeated unload event cannot decrement domainCount
    /// twice.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadHandled;

    /// <summary>
    /// Gate for OnDomainUnload: while this is zero the handler returns without touching
    /// unloadHandled or domainCount.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadEnabled;

    [FixedAddressValueType]
    internal static Progress.State progressStateD;

    /// <summary>
    /// Entry capacity of the per-domain exit list. _initatexit_app_domain sets it to 32, the number
    /// of 8-byte function pointers that fit in its 256-byte block.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the per-domain exit list, held in the form returned by _encode_pointer. When begin
    /// equals end, the list holds no entries.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Counts AddModuleRef calls not yet matched by ReleaseModuleRef. AddModuleRef restarts it at 0
    /// when the module is not initialized, and ReleaseModuleRef calls dbr when it falls back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int moduleRefCount;

    /// <summary>
    /// Raw GCHandle value that GetModuleHandleBox turns back into a boxed handle; null means there
    /// is none to return.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* moduleHandlePtr;

    /// <summary>
    /// The extern declarations that follow bind the C runtime and Win32 calls used in this class.
    /// In the C runtime calls, ulong stands for size_t, and sbyte pointers are zero-terminated
    /// single-byte strings.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static sbyte* strcat(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static long _time64(long* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int fclose(_iobuf* p0);

    /// <summary>
    /// The last argument takes the standard C origin codes: 0 from the start, 1 from the current
    /// position, 2 from the end. do_UnRead uses 1 to step back.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int fseek(_iobuf* p0, int p1, int p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int _unlink(sbyte* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int ftell(_iobuf* p0);

    /// <summary>
    /// Returns the number of whole items written, not bytes. Every caller here writes one item of
    /// nb bytes, so 1 means the whole block went out and 0 means it did not.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int FindClose(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void srand(uint p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int rand();

    /// <summary>
    /// Returns whole items read. With item size 1 and count 1, the result is 1 for a byte read and
    /// 0 at end of input or on error; ReadInputByte and do_Read return it unchanged.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static _iobuf* fopen(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int atoi(sbyte* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static sbyte* strcpy(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static ulong strlen(sbyte* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* malloc(ulong p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void free(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static sbyte* lstrcpynA(sbyte* p0, sbyte* p1, int p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int lstrcmpA(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int rename(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int _stricmp(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* realloc(void* p0, ulong p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void Sleep(uint p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int remove(sbyte* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int* _errno();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int _fseeki64(_iobuf* p0, long p1, int p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int _strnicmp(sbyte* p0, sbyte* p1, ulong p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static long _ftelli64(_iobuf* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void GetLocalTime(_SYSTEMTIME* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int strncmp(sbyte* p0, sbyte* p1, ulong p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static long _findfirst64i32(sbyte* p0, _finddata64i32_t* p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int _findclose(long p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int _findnext64i32(long p0, _finddata64i32_t* p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static sbyte* lstrcpyA(sbyte* p0, sbyte* p1);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int RegCloseKey(HKEY__* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int CloseHandle(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* CreateMutexA(_SECURITY_ATTRIBUTES* p0, int p1, sbyte* p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static sbyte* strrchr(sbyte* p0, int p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int WritePrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint GetPrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static uint GetLastError();

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static sbyte* lstrcatA(sbyte* p0, sbyte* p1);

    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint WNetOpenEnumA(uint p0, uint p1, uint p2, _NETRESOURCEA* p3, void** p4);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int RegEnumKeyExA(HKEY__* p0, uint p1, sbyte* p2, uint* p3, uint* p4, sbyte* p5, uint* p6, _FILETIME* p7);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint GetPrivateProfileIntA(sbyte* p0, sbyte* p1, int p2, sbyte* p3);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int RegSetValueExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, byte* p4, uint p5);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int _access(sbyte* p0, int p1);

    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint WNetEnumResourceA(void* p0, uint* p1, void* p2, uint* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int lstrlenA(sbyte* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int GetComputerNameA(sbyte* p0, uint* p1);

    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint WNetCloseEnum(void* p0);

    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint WNetGetUniversalNameA(sbyte* p0, uint p1, void* p2, uint* p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int WaitNamedPipeA(sbyte* p0, uint p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint GetFullPathNameA(sbyte* p0, uint p1, sbyte* p2, sbyte** p3);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* LocalFree(void* p0);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* FreeSid(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* LocalAlloc(uint p0, ulong p1);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int AllocateAndInitializeSid(_SID_IDENTIFIER_AUTHORITY* p0, byte p1, uint p2, uint p3, uint p4, uint p5, uint p6, uint p7, uint p8, uint p9, void** p10);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int RegCreateKeyExA(HKEY__* p0, sbyte* p1, uint p2, sbyte* p3, uint p4, uint p5, _SECURITY_ATTRIBUTES* p6, HKEY__** p7, uint* p8);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int SetSecurityDescriptorDacl(void* p0, int p1, _ACL* p2, int p3);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int InitializeSecurityDescriptor(void* p0, uint p1);

    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint SetEntriesInAclA(uint p0, _EXPLICIT_ACCESS_A* p1, _ACL* p2, _ACL** p3);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* @new(ulong p0);

    [DllImport("shell32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int SHGetFolderPathA(HWND__* p0, int p1, void* p2, uint p3, sbyte* p4);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void delete(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint GetLongPathNameA(sbyte* p0, sbyte* p1, uint p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* GlobalReAlloc(void* p0, ulong p1, uint p2);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* GlobalFree(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int GlobalUnlock(void* p0);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int SetRect(tagRECT* p0, int p1, int p2, int p3, int p4);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* GlobalAlloc(uint p0, ulong p1);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int EndDialog(HWND__* p0, long p1);

    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static uint IsDlgButtonChecked(HWND__* p0, int p1);

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* GlobalLock(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int fflush(_iobuf* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* _getFiberPtrId();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static void __security_init_cookie();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void dby(string p0, Exception p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void dby(string p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void dbz();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void dca(Exception p0, Exception p1);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void dcb(EventHandler p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// _encode_pointer and _decode_pointer are inverses. The exit-list pointers set up by
    /// _initatexit_m and _initatexit_app_domain are kept in encoded form.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* _encode_pointer(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* _decode_pointer(void* p0);

    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* _encoded_null();

    /// <summary>
    /// _time64 returns the seconds count and, when _Time is not null, also stores it there; the
    /// value is returned unchanged.
    /// </summary>
    internal unsafe static long CurrentTime(long* _Time)
    {
        return _time64(_Time);
    }

    /// <summary>
    /// Leaves the byte alone and returns 0 when it lies outside lo..hi. Otherwise it overwrites the
    /// byte with lo + rand() % (hi - lo + 1), a value in the same inclusive range, and returns 1.
    /// With lo 65 and hi 90, rand() 100 gives 65 + 100 % 26 = 87. The sequence depends on how srand
    /// was seeded.
    /// </summary>
    internal unsafe static int RandomizeInRange(byte* pc, int lo, int hi)
    {
        if (*pc < lo || *pc > hi)
        {
            return 0;
        }

        *pc = (byte)(lo + (rand() % (hi - lo + 1)));
        return 1;
    }

    /// <summary>
    /// Reads the first int of the record and returns 1 only for the values 4 and 6; any other value
    /// gives 0.
    /// </summary>
    internal unsafe static int keep_passthis(keepsomeR* pk)
    {
        int pass;
        if ((*(int*)pk != 4) && (*(int*)pk != 6))
        {
            pass = 0;
        }
        else
        {
            pass = 1;
        }

        return pass;
    }

    internal unsafe static void keep_quit(keepsomeR* pk)
    {
    }

    /// <summary>
    /// Forwards the string to filter_main and returns its result as is.
    /// </summary>
    internal unsafe static int vb_filter_main(sbyte* ps)
    {
        return filter_main(ps);
    }

    internal unsafe static void vb_filter_setlogfile(sbyte* ps)
    {
        filter_setlogfile(ps);
    }

    /// <summary>
    /// The output string is emptied before the check, so the caller gets a valid empty string when
    /// bts returns 0. Only a non-zero bts result leads to ps being filled, with nmax passed on as
    /// the limit.
    /// </summary>
    internal unsafe static int filter_version(sbyte* ps, int nmax)
    {
        *ps = 0;
        int valid = bts();
        if (valid != 0)
        {
            rcsvcGetLastVersion(ps, nmax);
        }

        int result = valid;
        return result;
    }

    /// <summary>
    /// Adding 159 in byte arithmetic maps 97 ('a') to 0 and 122 ('z') to 25, while every other
    /// value wraps above 25, so one unsigned compare tests the whole range. 'A' (65) gives 224 and
    /// returns 0.
    /// </summary>
    internal static int IsLowerCase(sbyte cc)
    {
        int result;
        if ((byte)(cc + 159) > 25u)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// The offset reaches btz only while rs is non-zero; otherwise the notice is dropped.
    /// </summary>
    internal static void NotifyOffset(int oset)
    {
        if (rs != 0)
        {
            btz(oset);
        }
    }

    /// <summary>
    /// Returns 1 when at least one of three field pairs has both members non-zero: ww with xd, xw
    /// with yj, or ye with wx.
    /// </summary>
    internal static int HasActiveFlagPair()
    {
        int result;
        if (((ww != 0) && (xd != 0)) || ((xw != 0) && (yj != 0)) || ((ye != 0) && (wx != 0)))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Returns 0 for the zero byte and for 7 through 15, and 1 for every other value. For example 9
    /// gives 0 and 32 gives 1; negative values also give 1.
    /// </summary>
    internal static int IsNonControlChar(int cc)
    {
        int result;
        if ((cc != 0) && ((cc < 7) || (cc > 15)))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Classifies a first byte under the current mode in textParseMode and starts the accumulator.
    /// pAcc always gets ch first, and only the textParseMode 83 branch overwrites it and pState.
    /// Modes other than 21, 31, 38 and 83 return 0 for every byte.
    /// </summary>
    internal unsafe static int pgmgrTextParseIsMultiByte(int* pAcc, int* pState, int ch)
    {
        int leadBits;
        int result = 0;
        *pAcc = ch;
        if (textParseMode != 21)
        {
            if (textParseMode != 31)
            {
                if (textParseMode != 38)
                {
                    if (textParseMode == 83)
                    {
                        // Counts the byte's leading one bits, stopping at 5: 0xxxxxxx gives 0,
                        // 10xxxxxx gives 1, 110xxxxx gives 2, 1110xxxx gives 3 and 11110xxx gives
                        // 4.
                        byte value = (byte)ch;
                        leadBits = 0;
                        byte mask = 128;
                        while ((byte)(mask & value) != 0)
                        {
                            mask >>= 1;
                            leadBits++;
                            if (leadBits >= 5)
                            {
                                break;
                            }
                        }

                        // A byte with no leading ones keeps pAcc = ch, leaves pState untouched and
                        // returns 0.
                        if (leadBits != 0)
                        {
                            // A lead byte with 2 to 4 ones sets pState to the number of bytes
                            // still to come and keeps only its payload bits, using 255 >>
                            // (leadBits + 1) as the mask. For 0xE2, leadBits 3 gives pState 2 and
                            // pAcc 0xE2 & 15 = 2, and the result stays 0.
                            if ((leadBits > 1) && (leadBits <= 4))
                            {
                                *pState = leadBits - 1;
                                *pAcc = ((255 >> (leadBits + 1)) & value);
                            }
                            else
                            {
                                // A lone continuation byte (one leading one), or a byte with five
                                // or more, returns 1 and clears both pAcc and pState.
                                result = 1;
                                *pAcc = 0;
                                *pState = 0;
                            }
                        }
                    }
                }
                else
                {
                    int isMulti;
                    // In mode 38, every byte from 128 up returns 1.
                    if (ch < 128)
                    {
                        isMulti = 0;
                    }
                    else
                    {
                        isMulti = 1;
                    }

                    result = isMulti;
                }
            }
            else if (((ch >= 129) && (ch <= 159)) || (((uint)(ch - 224) <= 28u)))
            {
                // In mode 31, bytes 129 to 159 and 224 to 252 return 1. (uint)(ch - 224) <= 28
                // covers the second range in one compare, because smaller values wrap to large
                // unsigned numbers.
                result = 1;
            }
            else
            {
                result = 0;
            }
        }
        else
        {
            int isMulti;
            // In mode 21, every byte from 21 up returns 1.
            if (ch < 21)
            {
                isMulti = 0;
            }
            else
            {
                isMulti = 1;
            }

            result = isMulti;
        }

        return result;
    }

    /// <summary>
    /// Adds one byte to the value being built. Modes 21, 31 and 38 shift the accumulator left by 8
    /// bits and add the byte, so 0x81 then 0x40 gives 0x8140, and they always return 1. Other modes
    /// except 83 replace the accumulator and return 1.
    /// </summary>
    internal unsafe static int pgmgrTextParseAddByte(int* pAcc, int* pState, int ch)
    {
        int leadBits;
        int result = 1;
        if ((textParseMode != 21) && (textParseMode != 31) && (textParseMode != 38))
        {
            if (textParseMode != 83)
            {
                *pAcc = ch;
            }
            else
            {
                byte value = (byte)ch;
                leadBits = 0;
                byte mask = 128;
                while ((byte)(mask & value) != 0)
                {
                    mask >>= 1;
                    leadBits++;
                    if (leadBits >= 5)
                    {
                        break;
                    }
                }

                // Mode 83 branches on the leading-one count, computed exactly as in
                // pgmgrTextParseIsMultiByte. A plain byte replaces the accumulator and returns 1.
                switch (leadBits)
                {
                    case 0:
                        *pAcc = ch;
                        break;
                    case 1:
                        {
                            // A continuation byte arriving when no bytes are expected is handed to
                            // pgmgrTextParseIsMultiByte. That call returns 1 for it and clears
                            // pAcc and pState, so the result here is 0.
                            int state = *pState;
                            if (state <= 0)
                            {
                                result = ((pgmgrTextParseIsMultiByte(pAcc, pState, ch) == 0) ? 1 : 0);
                                break;
                            }

                            *pState = state - 1;
                            // Each continuation byte drops its 10 prefix and appends six payload
                            // bits. Starting from pAcc 2, the bytes 0x82 and 0xAC give 130 and
                            // then 8364, while pState goes 2, 1, 0.
                            *pAcc = (value & 0x3F) | (*pAcc << 6);
                            // The result is 1 once the last expected byte completes the
                            // character: in the trace above 0x82 returns 0 and 0xAC returns 1.
                            result = ((*pState == 0) ? 1 : 0);
                            break;
                        }
                    default:
                        {
                            // Five or more leading ones clear the state and return 0. A lead byte
                            // with 2 to 4 ones restarts the sequence with the same masking as
                            // pgmgrTextParseIsMultiByte, dropping any unfinished one, and also
                            // returns 0.
                            if (leadBits <= 1 || leadBits > 4)
                            {
                                result = 0;
                                *pAcc = 0;
                                *pState = 0;
                                break;
                            }

                            *pState = leadBits - 1;
                            *pAcc = ((255 >> (leadBits + 1)) & value);
                            result = 0;
                            break;
                        }
                }
            }
        }
        else
        {
            *pAcc = (*pAcc * 256) + ch;
        }

        return result;
    }

    /// <summary>
    /// Reads one byte from inputFile into pc; returns 1 on success and 0 at end of input or on
    /// error.
    /// </summary>
    internal unsafe static int ReadInputByte(sbyte* pc)
    {
        return (int)fread(pc, 1uL, 1uL, inputFile);
    }

    /// <summary>
    /// Reads a run of ASCII digits from inputFile. The first non-digit is consumed and left in rc
    /// for the caller to examine. rn is written only when at least one digit was read, and the
    /// result is then 1. Input that starts with a non-digit, or is empty, returns 0 with rn
    /// unchanged.
    /// </summary>
    internal unsafe static int ReadDecimal(int* rn, sbyte* rc)
    {
        sbyte digit;
        int value;
        int count = 0;
        value = 0;
        int result = 0;
        if (ReadInputByte(rc) != 0)
        {
            do
            {
                digit = *rc;
                if (digit < 48 || digit > 57)
                {
                    break;
                }

                // Builds the number left to right: the digits 4, 2, 7 give 4, 42, 427. No digit
                // limit is applied, so a long run wraps within int, as C# arithmetic is unchecked
                // by default.
                value = (value * 10) + digit - 48;
                count++;
            } while (ReadInputByte(rc) != 0);
            if (count > 0)
            {
                result = 1;
                *rn = value;
            }
        }

        return result;
    }

    /// <summary>
    /// msg is not used; only bAbort is set to 1, the same flag progress_abort sets.
    /// </summary>
    internal unsafe static void SetAbort(sbyte* msg)
    {
        bAbort = 1;
    }

    /// <summary>
    /// xg is set to null after closing, so later calls see no open file and do not close it twice.
    /// </summary>
    internal unsafe static void CloseOpenFile()
    {
        if (xg != null)
        {
            fclose(xg);
            xg = null;
        }
    }

    /// <summary>
    /// Returns 0 unless progressTotal is positive and progressDone is not negative. In that case it
    /// returns 100 once progressDone has reached progressTotal, and otherwise the value held in
    /// progressPercent.
    /// </summary>
    internal static int progress_pct()
    {
        int result;
        if ((progressTotal > 0) && (progressDone >= 0))
        {
            int pct;
            if (progressTotal <= progressDone)
            {
                pct = 100;
            }
            else
            {
                pct = progressPercent;
            }

            result = pct;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    internal static void progress_abort()
    {
        bAbort = 1;
    }

    /// <summary>
    /// Returns 1 only for carriage return (13), line feed (10), tab (9) and space (32).
    /// </summary>
    internal static int IsWhiteSpace(sbyte cc)
    {
        int result;
        if (((cc != 13) && (cc != 10) && (cc != 9)) && (cc != 32))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Adding 208, 159 or 191 in byte arithmetic maps '0', 'a' and 'A' to 0, so each compare tests
    /// one range: '0'-'9' give 0-9, and 'a'-'f' and 'A'-'F' give 10-15. For example 'c' (99) gives
    /// 12. Any other byte returns 0 and leaves rval alone; rval may be null to test a byte without
    /// keeping its value.
    /// </summary>
    internal unsafe static int ParseHexDigit(sbyte cc, int* rval)
    {
        int value;
        if ((byte)(cc + 208) <= 9u)
        {
            value = cc - 48;
        }
        else if ((byte)(cc + 159) <= 5u)
        {
            value = cc - 87;
        }
        else if ((byte)(cc + 191) <= 5u)
        {
            value = cc - 55;
        }
        else
        {
            return 0;
        }

        if (rval != null)
        {
            *rval = value;
        }

        return 1;
    }

    /// <summary>
    /// Walks a singly linked list whose first field is the next pointer, reading next before free
    /// so no node is read after release. indexList ends null, so a second call does nothing.
    /// </summary>
    internal unsafe static void FreeIndexList()
    {
        if (indexList != null)
        {
            inxr* next;
            do
            {
                next = *(inxr**)indexList;
                free(indexList);
                indexList = next;
            } while (next != null);
        }
    }

    /// <summary>
    /// Same walk as FreeIndexList, for the list headed by lookupList, which also ends null.
    /// </summary>
    internal unsafe static void FreeLookupList()
    {
        if (lookupList != null)
        {
            lookupr* next;
            do
            {
                next = *(lookupr**)lookupList;
                free(lookupList);
                lookupList = next;
            } while (next != null);
        }
    }

    /// <summary>
    /// Each pass first tries bxn writing to fout, then bxn again with no output and its fourth
    /// argument set, then bxm. A later step runs only when the one before reports NoMatch. The loop
    /// ends only when a step returns EndOfFile, so any other result starts another pass.
    /// </summary>
    internal unsafe static void ScanStream(_iobuf* fin, _iobuf* fout)
    {
        eScanRes result;
        do
        {
            result = bxn(fin, fout, 42, 0, 1);
            if (result == eScanRes.NoMatch)
            {
                result = bxn(fin, null, 42, 1, 1);
                if (result == eScanRes.NoMatch)
                {
                    result = bxm(fin, fout);
                }
            }
        } while (result != eScanRes.EndOfFile);
    }

    /// <summary>
    /// Moves the read position of aez back nbytes from where it is (origin 1), so the next do_Read
    /// sees those bytes again. For example, do_UnRead(1) after do_Read re-reads the same byte.
    /// </summary>
    internal unsafe static void do_UnRead(int nbytes)
    {
        fseek(aez, (0 - nbytes), 1);
    }

    /// <summary>
    /// Reads one byte of aez into pcc; returns 1 on success and 0 at end of input or on error.
    /// </summary>
    internal unsafe static int do_Read(byte* pcc)
    {
        return (int)fread(pcc, 1uL, 1uL, aez);
    }

    /// <summary>
    /// Counts down the byte budget in transPrintCount, which hpTransPrint sets from the command
    /// value. It sets bPrintableSeen when a byte falls inside that budget or is above space (32).
    /// </summary>
    internal static void ProcessTextByte(int cc)
    {
        if ((transPrintCount != 0) || (cc > 32))
        {
            bPrintableSeen = 1;
        }

        if (transPrintCount == 0)
        {
            if (cc != 12)
            {
                return;
            }

            // Outside a budget, only byte 12 does anything: it calls bxz(0), and if that leaves
            // transPrintCount non-zero, this byte is counted against the new budget.
            bxz(0);
            if (transPrintCount == 0)
            {
                return;
            }
        }

        // With transPrintCount at 3, the next three bytes take it to 2, 1 and 0, and each of them
        // sets bPrintableSeen.
        transPrintCount--;
    }

    /// <summary>
    /// Returns the parsed value scaled by 100 as an integer. Before it is added, the fraction is
    /// rescaled so that its divisor is exactly 100.
    /// </summary>
    internal static int HpValueHundredths()
    {
        int divisor;
        int fraction;
        int value = (int)(hpNum * 100);
        if ((hpFrac != 0) && (hpDiv > 1))
        {
            fraction = (int)hpFrac;
            divisor = (int)hpDiv;
            // A fraction of hpFrac 5 over hpDiv 10 becomes 50 over 100, so hpNum 12 gives 1200 +
            // 50 = 1250.
            if (divisor < 100)
            {
                do
                {
                    divisor *= 10;
                    fraction *= 10;
                } while (divisor < 100);
            }

            // A finer fraction is truncated: 125 over 1000 becomes 12 over 100, giving 1212 for
            // hpNum 12. The divisor lands exactly on 100 only when hpDiv is a power of ten.
            if (divisor > 100)
            {
                do
                {
                    divisor /= 10;
                    fraction /= 10;
                } while (divisor > 100);
            }

            value += fraction;
        }

        // The sign is applied last, so a negative sign with 12 and 5/10 gives -1250.
        if (hpSign < 0)
        {
            value = -value;
        }

        return value;
    }

    /// <summary>
    /// This and the other empty hp handlers accept their command and change nothing, so the
    /// sequence is consumed and dropped. Only the handlers with a body affect filter state.
    /// </summary>
    internal static void hpIgnore()
    {
    }

    internal static void hpSetXCol()
    {
    }

    internal static void hpSetXDeci()
    {
    }

    internal static void hpSetLeftMar()
    {
    }

    internal static void hpSetRightMar()
    {
    }

    internal static void hpSetYRow()
    {
    }

    internal static void hpSetYDeci()
    {
    }

    internal static void hpPrintDirection()
    {
    }

    internal static void hpDuplexPage()
    {
    }

    internal static void hpMediaType()
    {
    }

    internal static void hpPlanarDirect()
    {
    }

    internal static void hpDepletion()
    {
    }

    internal static void hpShingling()
    {
    }

    internal static void hpPrintQuality()
    {
    }

    internal static void hpRasterQuality()
    {
    }

    internal static void hpRasterWidth()
    {
    }

    internal static void hpGammaCorrection()
    {
    }

    internal static void hpRenderAlgorithm()
    {
    }

    internal static void hpColorIndex()
    {
    }

    internal static void hpColorComponent()
    {
    }

    internal static void hpMonochrome()
    {
    }

    internal static void hpPalettePushPop()
    {
    }

    internal static void hpPaletteControl()
    {
    }

    internal static void hpPaletteCtlId()
    {
    }

    internal static void hpPaletteSelect()
    {
    }

    internal static void hpRasterHeight()
    {
    }

    internal static void hpRasterScale()
    {
    }

    internal static void hpPixelPlacement()
    {
    }

    internal static void hpNegativeMotion()
    {
    }

    internal static void hpSymbolSetControl()
    {
    }

    internal static void hpPatternControl()
    {
    }

    internal static void hpPatternReferencePoint()
    {
    }

    internal static void hpROPCode()
    {
    }

    internal static void hpDataConfigureImage()
    {
    }

    internal static void hpDataAlphanumericId()
    {
    }

    internal static void hpDataColorTables()
    {
    }

    internal static void hpDataDitherMatrix()
    {
    }

    internal static void hpDataViewingIlluminant()
    {
    }

    internal static void hpEnableUl()
    {
    }

    internal static void hpDisableUl()
    {
    }

    internal static void hpMacroCtrl()
    {
    }

    internal static void hpMacroID()
    {
    }

    internal static void hpPushPop()
    {
    }

    internal static void hpUnknown()
    {
    }

    internal static void hpLineTerm()
    {
    }

    internal static void hpRastMsb()
    {
    }

    /// <summary>
    /// Passes the distance from aex to the current position of aez to bxy. It then stores the
    /// integer part, fraction and divisor in hmiNum, hmiFrac and hmiDiv, and sets bHmiSet to 1.
    /// </summary>
    internal unsafe static void hpHMI()
    {
        bxy(ftell(aez) - aex);
        hmiNum = (int)hpNum;
        hmiFrac = (int)hpFrac;
        hmiDiv = (int)hpDiv;
        bHmiSet = 1;
    }

    internal static void hpAltPitch()
    {
    }

    internal static void hpSetPageSize()
    {
    }

    internal static void hpVMI()
    {
    }

    internal static void hpLineSp()
    {
    }

    internal static void hpTopMar()
    {
    }

    internal static void hpSetColor()
    {
    }

    internal static void hpTextLen()
    {
    }

    internal static void hpPaperSource()
    {
    }

    internal static void hpSkipPerf()
    {
    }

    internal static void hpOrientation()
    {
    }

    internal static void hpNoCopies()
    {
    }

    internal static void hpLeftOffsetReg()
    {
    }

    internal static void hpTopOffsetReg()
    {
    }

    internal static void hpSetDuplex()
    {
    }

    internal static void hpPageLen()
    {
    }

    internal static void hpOutputTray()
    {
    }

    /// <summary>
    /// Loads the byte budget that ProcessTextByte counts down; the value is truncated to int.
    /// </summary>
    internal static void hpTransPrint()
    {
        transPrintCount = (int)hpNum;
    }

    internal static void hpEOLwrap()
    {
    }

    internal static void hpSetPclUnits()
    {
    }

    internal static void hpUserSymbolSet()
    {
    }

    internal static void hpPriDefFont()
    {
    }

    internal static void hpSecDefFont()
    {
    }

    internal static void hpCharDesc()
    {
    }

    internal static void hpEmbedded()
    {
    }

    internal static void hpSerial()
    {
    }

    internal static void hpFontDesc()
    {
    }

    internal static void hpRasData()
    {
    }

    internal static void hpRasPlane()
    {
    }

    internal static void hpCompMode()
    {
    }

    internal static void hpRasYOffset()
    {
    }

    internal static void hpRectHorzDots()
    {
    }

    internal static void hpRectVertDots()
    {
    }

    internal static void hpRectHorzDeci()
    {
    }

    internal static void hpRectVertDeci()
    {
    }

    internal static void hpFillID()
    {
    }

    internal static void hpSymbolSetId()
    {
    }

    internal static void hpFillRect()
    {
    }

    internal static void hpUserPattern()
    {
    }

    internal static void hpPictWidth()
    {
    }

    internal static void hpPictHeight()
    {
    }

    internal static void hpPictAnchor()
    {
    }

    internal static void hpPlotWidth()
    {
    }

    internal static void hpPlotHeight()
    {
    }

    internal static void hpSetFontId()
    {
    }

    internal static void hpSetCharId()
    {
    }

    internal static void hpFontCtrl()
    {
    }

    internal static void hpSetXDots()
    {
    }

    internal static void hpSetYDots()
    {
    }

    internal static void hpNumPlanes()
    {
    }

    internal static void hpStartRas()
    {
    }

    internal static void hpEndRas()
    {
    }

    internal static void hpRasPres()
    {
    }

    internal static void hpRasWidth()
    {
    }

    internal static void hpRasHeight()
    {
    }

    internal static void hpFreeSpace()
    {
    }

    internal static void hpRasRes()
    {
    }

    internal static void hpSourceTrans()
    {
    }

    internal static void hpPatternTrans()
    {
    }

    internal static void hpSetPattern()
    {
    }

    /// <summary>
    /// bInHpgl is 1 between hpEnterHPGL and hpLeaveHPGL, and 0 otherwise.
    /// </summary>
    internal static void hpEnterHPGL()
    {
        bInHpgl = 1;
    }

    internal static void hpLeaveHPGL()
    {
        bInHpgl = 0;
    }

    /// <summary>
    /// bExitLanguage is set before byc runs, so byc already sees the new value.
    /// </summary>
    internal static void hpExitLanguage()
    {
        bExitLanguage = 1;
        byc();
    }

    internal static void hpEscReset()
    {
        byg();
    }

    internal static void hpClrHorzMar()
    {
    }

    internal static void hpHalfLineFeed()
    {
    }

    internal static void hpDispFuncOn()
    {
    }

    internal static void hpDispFuncOff()
    {
    }

    internal static void hpTextParseMode()
    {
    }

    internal static void hpSkipToEscape()
    {
    }

    /// <summary>
    /// Stores the flag only; SelectSecondary below also sets amj.
    /// </summary>
    internal static void SetSecondarySelect(int bSecondary)
    {
        bSecondarySelect = bSecondary;
    }

    internal static void SetPrimaryId(int id)
    {
        primaryId = id;
    }

    internal static void SetAlternateId(int id)
    {
        alternateId = id;
    }

    /// <summary>
    /// Calls bys(1), clears both ids to 0, sets amp and aly to -1 and clears bSecondarySelect.
    /// Unlike ResetSelection, it leaves amr and amj alone.
    /// </summary>
    internal static void ResetFontSelection()
    {
        bys(1);
        primaryId = 0;
        alternateId = 0;
        amp = -1;
        aly = -1;
        bSecondarySelect = 0;
    }

    /// <summary>
    /// Calls byu for every code from 0 to 65534; code 65535 is not visited. Nothing happens when
    /// bzv finds no font for fid.
    /// </summary>
    internal unsafe static void ProcessAllChars(int fid)
    {
        fontinstR* font = bzv(fid);
        if (font != null)
        {
            for (int i = 0; i < 65535; i++)
            {
                byu(font, i, fid);
            }
        }
    }

    /// <summary>
    /// Sets amp, aly and amr to -1 and sets amj, leaving the ids primaryId and alternateId as they
    /// are.
    /// </summary>
    internal static void ResetSelection()
    {
        amp = -1;
        aly = -1;
        bSecondarySelect = 0;
        amr = -1;
        amj = 1;
    }

    /// <summary>
    /// Also sets amj to 1, which SetSecondarySelect does not.
    /// </summary>
    internal static void SelectSecondary(int bSecondary)
    {
        bSecondarySelect = bSecondary;
        amj = 1;
    }

    /// <summary>
    /// Sets the count to zero and the capacity to 1024 entries; 24576 bytes divided by 1024 gives
    /// 24 bytes per entry. Any earlier eventBuffer is overwritten, not freed.
    /// </summary>
    internal unsafe static void InitEventBuffer()
    {
        eventCount = 0;
        eventCapacity = 1024;
        eventBuffer = (eventR*)bzx(24576);
    }

    /// <summary>
    /// aou points at a record whose first 8 bytes hold a buffer address. The buffer is freed and
    /// that slot set to 0, so a second call finds 0 and does nothing; a null aou is skipped.
    /// </summary>
    internal unsafe static void FreeBuffer()
    {
        if (aou != null)
        {
            ulong buffer = *(ulong*)aou;
            if (buffer != 0)
            {
                free((void*)buffer);
                *(long*)aou = 0L;
            }
        }
    }

    internal unsafe static int ft_101_HasMap(int id, int* rmap)
    {
        return cbq(id, rmap);
    }

    /// <summary>
    /// Accepts '-', '+', '.', '#' and the digits '0' to '9'. pclIsNumberChar below is the same test
    /// without '#'.
    /// </summary>
    internal static int escIsNumberChar(byte cc)
    {
        int result;
        if ((cc == 45) || (cc == 43) || (cc == 46) || (cc == 35) || (cc >= 48u && cc <= 57u))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Returns 1 for '&amp;', '(', ')', '*', '%' and '+', and 0 for anything else; pclIsGroupChar
    /// is identical.
    /// </summary>
    internal static int escIsGroupChar(byte cc)
    {
        int result;
        if (((cc != 38) && (cc != 40) && (cc != 41)) && (((cc != 42) && (cc != 37)) && (cc != 43)))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Same byte-wrap test as IsLowerCase, for 'a' to 'z'. escIsUpper adds 191 instead, so 'A' (65)
    /// maps to 0 and 'Z' to 25.
    /// </summary>
    internal static int escIsLower(byte cc)
    {
        int result;
        if ((byte)(cc + 159) > 25u)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    internal static int escIsUpper(byte cc)
    {
        int result;
        if ((byte)(cc + 191) > 25u)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Clears the pending-escape flag and pointer, so parsing starts with no partial sequence.
    /// </summary>
    internal unsafe static void escparseInit()
    {
        bMoreEsc = 0;
        hpEscPtr = null;
    }

    internal unsafe static void CloseDbFile(_iobuf* dbfile)
    {
        fclose(dbfile);
    }

    /// <summary>
    /// oset is cast to int, so values above int.MaxValue become negative offsets. The fseek result
    /// is dropped and 0 is always returned.
    /// </summary>
    internal unsafe static int vfseek(_iobuf* f, uint oset, int whence)
    {
        fseek(f, (int)oset, whence);
        return 0;
    }

    /// <summary>
    /// ftell gives -1 on failure, which this cast turns into uint.MaxValue.
    /// </summary>
    internal unsafe static uint vftell(_iobuf* f)
    {
        return (uint)ftell(f);
    }

    internal unsafe static uint GetPrivateProfileString(sbyte* lpAppName, sbyte* lpKeyName, sbyte* lpDefault, sbyte* lpReturnedString, uint nSize, sbyte* lpFileName)
    {
        return GetPrivateProfileStringA(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
    }

    /// <summary>
    /// Calls the versioned form with the trailing arguments fixed at 0, 1 and 1; everything else,
    /// including the result, passes straight through.
    /// </summary>
    internal unsafe static int rcsvcGetValidRuncode(sbyte* pszIniPath, sbyte* pszBaseKey, sbyte* pszProd, sbyte* pszSuppressKey, int* rResult, int* rOpts, int* rSerial, sbyte** rpszCompany)
    {
        return rcsvcGetValidRuncodeVers(pszIniPath, pszBaseKey, pszProd, pszSuppressKey, rResult, rOpts, rSerial, rpszCompany, 0, 1, 1);
    }

    /// <summary>
    /// Only a failed quiet test calls rcsvcInformFail and returns 0; a pass returns 1 without that
    /// call.
    /// </summary>
    internal unsafe static int rcsvcStdTest(sbyte* pszBaseKey, sbyte* pszProd, int* rOpts)
    {
        if (rcsvcStdTestQuiet(pszBaseKey, pszProd, rOpts) == 0)
        {
            rcsvcInformFail();
            return 0;
        }

        return 1;
    }

    internal static int TestLocalPipe()
    {
        return rcrmTestLocalPipe();
    }

    /// <summary>
    /// Unpacks a day number into the decimal form mmddyy. The count starts at 1980, with 12 months
    /// of 31 slots each, 372 per year. For ad 40: years is 0, year is 1980, the remainder is 40, 40
    /// / 31 = 1, and 69 - 19 + 40 + 101 = 191. Then 191 * 100 + 1980 = 21080, read as 02 10 80.
    /// </summary>
    internal static uint DayNumberToMmddyy(uint ad)
    {
        int year;
        uint years = ad / 372;
        year = (int)years + 1980;
        // 4294966924 is 2^32 - 372, so the wrapped addition subtracts years * 372, leaving month *
        // 31 + day in ad.
        ad += years * 4294966924u;
        // (ad / 31) * 69 + ad equals month * 100 + day, and adding 101 makes both one-based.
        // Subtracting year / 100 before the * 100, then adding the full year, leaves only year %
        // 100 in the last two digits.
        return ((((((ad / 31) * 69) - (uint)(year / 100)) + ad + 101) * 100) + (uint)year);
    }

    /// <summary>
    /// Inverse of DayNumberToMmddyy: 21080 splits into month 2, day 10 and year 80, giving ((0 *
    /// 12) + 1) * 31 + 9 = 40. Returns 0 and leaves rad unwritten when the month is not 1 to 12,
    /// the day is not 1 to 31, or the year is before 1980.
    /// </summary>
    internal unsafe static int MmddyyToDayNumber(uint num, uint* rad)
    {
        int year;
        int day;
        uint days;
        int month;
        uint months = num / 10000;
        month = (int)months - 1;
        // 4294957296 is 2^32 - 10000, so this strips the month and leaves ddyy in num.
        num += months * 4294957296u;
        days = num / 100;
        day = (int)days - 1;
        year = (int)num;
        year -= (int)days * 100;
        int century;
        // Two-digit years 70 to 99 map to the 1900s and 0 to 69 to the 2000s; years 70 to 79 then
        // fail the 1980 check.
        if (year >= 70)
        {
            century = 1900;
        }
        else
        {
            century = 2000;
        }

        year += century;
        // The (uint) casts let one compare reject both negative and too-large month and day
        // values. A month or day of 0 in the input becomes -1 here and fails.
        if ((uint)month <= 11u && (uint)day <= 30u && year >= 1980)
        {
            *(int*)rad = ((((year - 1980) * 12) + month) * 31) + day;
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Returns the larger of a and b. When they differ, it clears rZeroIfDiff and calls cdx(par +
    /// 40, 4). When they are equal it writes nothing, so the caller must set the flag beforehand.
    /// </summary>
    internal unsafe static uint MergeValues(uint a, uint b, int par, int* rZeroIfDiff)
    {
        if (a != b)
        {
            *rZeroIfDiff = 0;
            cdx(par + 40, 4);
        }

        uint result;
        if (a < b)
        {
            result = b;
        }
        else
        {
            result = a;
        }

        return result;
    }

    /// <summary>
    /// Gives the same day number as MmddyyToDayNumber from a full year and a one-based month and
    /// day. 736592 equals 1980 * 372 + 32, which removes the base year and the one-based offsets;
    /// year 1980, month 2, day 10 gives 40. The ushort result wraps once the count passes 65535.
    /// </summary>
    internal static ushort DateToDayNumber(int year, int month, int day)
    {
        return (ushort)(((year * 12) + month) * 31 + day - 736592);
    }

    /// <summary>
    /// Advances the caller's pointer by nd only when cey reports success, so a failed parse leaves
    /// it at the start.
    /// </summary>
    internal unsafe static int ParseDigitsAdvance(sbyte** ps, int nd, int* rval)
    {
        int result = cey(*ps, nd, rval);
        if (result != 0)
        {
            *ps += nd;
        }

        return result;
    }

    /// <summary>
    /// Writes the high byte first, so 0x1234 goes out as 0x12 then 0x34. Only the low 16 bits of
    /// val are used.
    /// </summary>
    internal static void PutWordBigEndian(int val)
    {
        cfv((byte)(val >> 8));
        cfv((byte)val);
    }

    /// <summary>
    /// Passes null as the fourth argument of PtRegCreateKeyExA and returns its result.
    /// </summary>
    internal unsafe static int PtRegCreateKeyA(HKEY__* hKey, sbyte* pKey, HKEY__** rKey)
    {
        return PtRegCreateKeyExA(hKey, pKey, rKey, null);
    }

    /// <summary>
    /// A non-zero bAsUser chooses cgb, otherwise cga; the length it returns is passed back.
    /// </summary>
    internal unsafe static uint appdataGetDataPathFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize, int bAsUser)
    {
        uint length;
        if (bAsUser != 0)
        {
            length = cgb(hModule, lpFilename, nSize);
        }
        else
        {
            length = cga(hModule, lpFilename, nSize);
        }

        return length;
    }

    /// <summary>
    /// Always returns 1, so appdataGetAppDataFileName always takes the cgb path.
    /// </summary>
    internal static int appdataDataPathAsUser()
    {
        return 1;
    }

    internal unsafe static uint appdataGetAppDataFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize)
    {
        return appdataGetDataPathFileName(hModule, lpFilename, nSize, appdataDataPathAsUser());
    }

    /// <summary>
    /// The sum is stored as ushort, so it wraps modulo 65536.
    /// </summary>
    internal static void startEncrypt(ushort wKey)
    {
        axb = (ushort)(wKey + 55511u);
    }

    /// <summary>
    /// axf keeps the full seed, axd its low 16 bits, and axe restarts at 0.
    /// </summary>
    internal static void crcGenFromStreamInit(uint seed)
    {
        axf = seed;
        axd = (ushort)seed;
        axe = 0;
    }

    /// <summary>
    /// Runs cgi first when axe is above 0, so pending input is folded in before axf is copied out.
    /// </summary>
    internal unsafe static void crcGenFromStreamFinish(uint* rval)
    {
        if (axe > 0)
        {
            cgi();
        }

        *(int*)rval = (int)axf;
    }

    /// <summary>
    /// Order matters here. cgk runs while the record is intact; then the block whose handle sits in
    /// the record's first 8 bytes is freed, and only then the record itself, since freeing the
    /// record first would lose that handle. A null pHandle is ignored.
    /// </summary>
    internal unsafe static void inmemdlgDispose(void* pHandle)
    {
        if (pHandle != null)
        {
            cgk((privR*)pHandle);
            GlobalFree((void*)(*(ulong*)pHandle));
            GlobalFree(pHandle);
        }
    }

    internal unsafe static void* inmemdlgGetHandle(void* pHandle)
    {
        return cgj((privR*)pHandle);
    }

    /// <summary>
    /// Buttons and check boxes both go to cgn with 128 and differ only in the last argument, 0 or
    /// 3. inmemdlgAddStatic uses 130 with id -1, so static text carries no control id.
    /// </summary>
    internal unsafe static int inmemdlgAddButton(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id)
    {
        return cgn(pHandle, pR, pszTitle, id, 128, 0);
    }

    internal unsafe static int inmemdlgAddCheckBox(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id)
    {
        return cgn(pHandle, pR, pszTitle, id, 128, 3);
    }

    internal unsafe static int inmemdlgAddStatic(void* pHandle, tagRECT* pR, sbyte* pszTitle)
    {
        return cgn(pHandle, pR, pszTitle, -1, 130, 0);
    }

    /// <summary>
    /// Halves a dimension with integer division, which truncates: 7 gives 3 and -7 gives -3.
    /// </summary>
    internal static int ScaleDim(int dim)
    {
        return (dim * 2) / 4;
    }

    /// <summary>
    /// Returns 1 for message 272. For 273 it compares the whole wParam: 1 ends the dialog with 2
    /// when control 3 is checked and with 1 when not, 2 ends it with 0, and 3 is reported as
    /// handled without closing. Every other message or wParam returns 0, so the dialog result is
    /// always 0, 1 or 2.
    /// </summary>
    internal unsafe static long DialogProc(HWND__* hDlg, uint message, ulong wParam, long lParam)
    {
        switch (message)
        {
            case 272:
                return 1L;
            case 273:
                if (wParam == 1)
                {
                    EndDialog(hDlg, (IsDlgButtonChecked(hDlg, 3) != 0) ? 2 : 1);
                    return 1L;
                }

                if (wParam == 2)
                {
                    EndDialog(hDlg, 0L);
                    return 1L;
                }

                if (wParam == 3)
                {
                    return 1L;
                }

                return 0L;
            default:
                return 0L;
        }
    }

    /// <summary>
    /// Like the empty hp handlers, these map functions take the dispatch item and do nothing with
    /// it.
    /// </summary>
    internal static unsafe void nullMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unimplMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void hpHMIMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void ignoreMapFcn0(CPclDispatch* pItem)
    {
    }

    internal static unsafe void ignoreMapFcn1(CPclDispatch* pItem)
    {
    }

    internal static unsafe void cancelMapFcn1(CPclDispatch* pItem)
    {
    }

    internal static unsafe void cancelMapFcn2(CPclDispatch* pItem)
    {
    }

    internal static unsafe void cancelMapFcn4(CPclDispatch* pItem)
    {
    }

    internal static unsafe void cancelMapFcn5(CPclDispatch* pItem)
    {
    }

    internal static unsafe void cancelMapFcn9(CPclDispatch* pItem)
    {
    }

    internal static unsafe void resetMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void exitLangMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void fatalErrorMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void macroIdMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void lineTermMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void enterPclMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void pushMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void popMapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void d254_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void i238_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h254_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h236_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h137_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h131_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h100_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h84_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h82_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h37_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h33_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h21_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h20_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h14_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h12_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h11_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h10_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h7_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h6_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h4_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h2_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h0_1_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_26_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_10_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_12_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_14_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_2_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_2A_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_4_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_6_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_6_1_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_7_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void unit_8_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h247_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h246_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h243_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h242_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h193_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h192_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h139_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h117_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h116_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h110_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h106_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h105_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h104_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h103_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h102_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h96_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h95_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h78_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h76_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h75_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h74_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h71_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h70_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h68_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h67_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h66_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h64_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h63_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h62_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h52_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h51_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h50_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h49_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h48_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h46_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h42_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h41_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h40_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h36_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h34_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h30_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h26_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h25_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h24_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h23_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h22_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h16_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h15_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void h5_MapFcn(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn1(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn2(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn3(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn4(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn5(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn6(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn7(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn8(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn9(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn10(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn11(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn12(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn13(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn14(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn15(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn16(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn17(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn18(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn19(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn20(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn21(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn22(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn23(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn24(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn25(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn26(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn27(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn28(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn29(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn30(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn31(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn32(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn33(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn34(CPclDispatch* pItem)
    {
    }

    internal static unsafe void extraMapFcn35(CPclDispatch* pItem)
    {
    }

    internal static unsafe void setLanguage_99_3(CSEditBase* pB, eTokenType token, int arg)
    {
    }

    internal static unsafe void setResetKey_99_2(CSEditBase* pB, int oset, int ndigits)
    {
    }

    /// <summary>
    /// These post functions return null, and commonLastArg1 returns 0; none of them reads its
    /// arguments.
    /// </summary>
    internal static unsafe CSEditBase* accessType_43_PostFcn(CSEditBase* pB, eTokenType token, int arg)
    {
        return null;
    }

    internal static unsafe CSEditBase* downloadSpace_5(CSEditBase* pB, int oset, int ndigits)
    {
        return null;
    }

    internal static unsafe int commonLastArg1(CSEditBase* pB)
    {
        return 0;
    }

    internal static unsafe void iso_ms_76_pcl(CSEdit_Simple* pB, eTokenType token, int arg)
    {
    }

    internal static unsafe CSEditBase* level_210_PostFcn(CSEdit_Simple* pB, eTokenType token, int arg)
    {
        return null;
    }

    internal static unsafe CSEditBase* fontType_702_PostFcn(CSEdit_ExclEnd* pB, eTokenType token, int arg)
    {
        return null;
    }

    internal static unsafe CSEditBase* download_40_PostFcn1(CSEdit_Range1* pB, int oset, int ndigits)
    {
        return null;
    }

    internal static unsafe CSEditBase* symSetId_102_1_or_2_PostFcn(CSEdit_PostCheck* pB, int oset, int ndigits)
    {
        return null;
    }

    internal static unsafe CSEditBase* sendBreak_20_3_or_16_3_PostFcn(CSEdit_Post_APO_FPO* pB, int oset, int ndigits)
    {
        return null;
    }

    internal static unsafe CSEditBase* symSetList_112_PostFcn(CSEdit_Tabulated* pB, int oset, int ndigits)
    {
        return null;
    }

    /// <summary>
    /// Treats pctx as a C stream and writes the nb bytes as one item; the fwrite count is dropped.
    /// </summary>
    internal static unsafe void WriteToStream(void* pctx, byte* pm, int nb)
    {
        fwrite(pm, (ulong)nb, 1uL, (_iobuf*)pctx);
    }

    /// <summary>
    /// The state's first field holds the font-map collection. cxy runs before delete, and the field
    /// is then zeroed, so a second call finds null and does nothing.
    /// </summary>
    internal unsafe static void FreeFontMaps(CPclState* state)
    {
        CFontMapCollection* maps = *(CFontMapCollection**)state;
        if (maps != null)
        {
            cxy(maps);
            delete(maps);
            *(long*)state = 0L;
        }
    }

    /// <summary>
    /// Reads the collection from the state's first field, so this needs a state on which
    /// FreeFontMaps has not yet run.
    /// </summary>
    internal unsafe static void PclStateSetOutput(CPclState* state, sbyte* pszPclName, int bAppend)
    {
        cye(*(CFontMapCollection**)state, pszPclName, bAppend);
    }

    /// <summary>
    /// Same as escIsNumberChar, except that '#' (35) is not accepted.
    /// </summary>
    internal static int pclIsNumberChar(byte cc)
    {
        int result;
        if ((cc == 45) || (cc == 43) || (cc == 46) || (cc >= 48u && cc <= 57u))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    internal static int pclIsGroupChar(byte cc)
    {
        int result;
        if (((cc != 38) && (cc != 40) && (cc != 41)) && (((cc != 42) && (cc != 37)) && (cc != 43)))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    internal static int pclIsLower(byte cc)
    {
        int result;
        if ((byte)(cc + 159) > 25u)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    internal static int pclIsUpper(byte cc)
    {
        int result;
        if ((byte)(cc + 191) > 25u)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    internal static unsafe void PclParseCleanup(CPclParse* parse)
    {
    }

    /// <summary>
    /// Runs cwc on the storage and returns the same pointer.
    /// </summary>
    internal static unsafe CAllFonts* AllFontsConstruct(CAllFonts* fonts)
    {
        cwc(fonts);
        return fonts;
    }

    /// <summary>
    /// Distance between a and b, computed as the larger minus the smaller: (3, 10) and (10, 3) both
    /// give 7.
    /// </summary>
    internal static int AbsDiff(int a, int b)
    {
        int result;
        if (a < b)
        {
            result = b - a;
        }
        else
        {
            result = a - b;
        }

        return result;
    }

    /// <summary>
    /// Same release pattern as FreeFontMaps: cyk, then delete, then the first field is zeroed so a
    /// repeat call does nothing.
    /// </summary>
    internal unsafe static void UserIdMapFree(CUserIdMap* map)
    {
        ho* inner = *(ho**)map;
        if (inner != null)
        {
            cyk(inner);
            delete(inner);
            *(long*)map = 0L;
        }
    }

    internal unsafe static void UserIdMapAdd(CUserIdMap* map, CUserIdElem* pE)
    {
        cyl(*(ho**)map, pE);
    }

    /// <summary>
    /// Stores idd in the first int of the storage and returns the same pointer.
    /// </summary>
    internal unsafe static CPermId* PermIdConstruct(CPermId* permId, int idd)
    {
        *(int*)permId = idd;
        return permId;
    }

    internal static unsafe void CleanerPreChar(CCleaner* cleaner, int cc)
    {
    }

    /// <summary>
    /// Always returns 0 and never writes rascii.
    /// </summary>
    internal static unsafe int CleanerMapAscii(CCleaner* cleaner, int cc, int* rascii)
    {
        return 0;
    }

    internal static unsafe void CleanerPostChar(CCleaner* cleaner, int cc)
    {
    }

    internal unsafe static void CleanerWrite(CCleaner* cleaner, byte* puc, int nc)
    {
        czb(cleaner, puc, nc);
    }

    /// <summary>
    /// Closes amapmgrDb only when amapmgrAvail shows it open, frees bqz, and zeroes the flags and
    /// pointer. The call can therefore repeat without closing or freeing anything twice.
    /// </summary>
    internal unsafe static void amapmgrQuit()
    {
        if (amapmgrAvail != 0)
        {
            fsdbaseClose(amapmgrDb);
            amapmgrAvail = 0;
        }

        if (bqz != null)
        {
            free(bqz);
            bqz = null;
        }

        bqq = 0;
    }

    internal static int amapmgrIsAvail()
    {
        return amapmgrAvail;
    }

    /// <summary>
    /// Passes 1 as the last argument to czx and returns its result.
    /// </summary>
    internal unsafe static int amapmgrMapStream(void* pmem, int len, int* rval)
    {
        return czx(pmem, len, rval, 1);
    }

    /// <summary>
    /// Starts an output session. amapoutEnabled takes bEnabled only when pszPclName is non-null and
    /// non-empty, and 0 otherwise. amapoutPclName keeps the caller's pointer, not a copy, so the
    /// name must outlive the session. The ids bqw, bqu and bqt start at -1. The buffers are only
    /// nulled here, so amapoutClose must run before a second init to release earlier ones.
    /// </summary>
    internal unsafe static void amapoutInit(sbyte* pszPclName, int bEnabled, int bAppend)
    {
        amapoutAppend = bAppend;
        amapoutPclName = pszPclName;
        amapoutFile = null;
        int enabled;
        if (pszPclName != null && *pszPclName != 0)
        {
            enabled = bEnabled;
        }
        else
        {
            enabled = 0;
        }

        amapoutEnabled = enabled;
        bqs = 0;
        brl = null;
        bre = 0;
        bqw = -1;
        bqu = -1;
        bqt = -1;
        amapoutResetBuffers();
    }

    /// <summary>
    /// With bExplicit set, any non-zero amapoutEnabled counts as available; without it, only the
    /// exact value 1 does. A bEnabled of 2 passed to amapoutInit is therefore seen only by explicit
    /// checks.
    /// </summary>
    internal static int amapoutIsAvailExplicit(int bExplicit)
    {
        int result;
        if (bExplicit != 0)
        {
            result = amapoutEnabled;
        }
        else
        {
            result = ((1 == amapoutEnabled) ? 1 : 0);
        }

        return result;
    }

    internal static int amapoutIsAvail()
    {
        return amapoutIsAvailExplicit(0);
    }

    internal static void amapoutFontId(int id)
    {
        bqw = id;
    }

    /// <summary>
    /// Calls dae before freeing the buffers, and always returns 1.
    /// </summary>
    internal static int amapoutClose()
    {
        dae();
        amapoutFreeBuffers();
        return 1;
    }

    /// <summary>
    /// Only nulls the buffer pointers and zeroes the three counters; memory still allocated is not
    /// released here.
    /// </summary>
    internal unsafe static void amapoutResetBuffers()
    {
        bqx = null;
        brm = null;
        bri = 0;
        bqv = 0;
        brf = 0;
    }

    /// <summary>
    /// Frees each non-null buffer, then resets through amapoutResetBuffers so stale pointers are
    /// not freed again.
    /// </summary>
    internal unsafe static void amapoutFreeBuffers()
    {
        if (bqx != null)
        {
            free(bqx);
        }

        if (brm != null)
        {
            free(brm);
        }

        amapoutResetBuffers();
    }

    /// <summary>
    /// Returns 1 only when amapoutFile is open and fwrite stored the whole nb-byte block as one
    /// item. It returns 0 when no file is open or the write fell short.
    /// </summary>
    internal unsafe static int amapoutWrite(void* pmem, int nb)
    {
        int result;
        if (amapoutFile != null && fwrite(pmem, (ulong)nb, 1uL, amapoutFile) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Returns true when __native_dllmain_reason is still uint.MaxValue, or when
    /// __native_vcclrit_reason has been set. Otherwise it returns true only if the recorded reason
    /// is neither 0 nor 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeLoaderState()
    {
        int dllMainSet;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            dllMainSet = 0;
        }
        else
        {
            dllMainSet = 1;
        }

        if ((byte)dllMainSet == 0)
        {
            return true;
        }

        int clrItSet;
        if (__native_vcclrit_reason == uint.MaxValue)
        {
            clrItSet = 0;
        }
        else
        {
            clrItSet = 1;
        }

        if ((byte)clrItSet != 0)
        {
            return true;
        }

        int safe;
        if ((byte)(__native_dllmain_reason == 1 ? 1 : 0) == 0 && (byte)(__native_dllmain_reason == 0 ? 1 : 0) == 0)
        {
            safe = 1;
        }
        else
        {
            safe = 0;
        }

        return (byte)safe != 0;
    }

    /// <summary>
    /// Always returns 0; cookie is not read.
    /// </summary>
    internal unsafe static int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when daj() holds and bse is still false, or when dak() holds, bsh is false and native
    /// start-up is still __uninitialized.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization()
    {
        int needed;
        if ((daj() && !bse) || (dak() && !bsh && __native_startup_state == __enative_startup_state.__uninitialized))
        {
            needed = 1;
        }
        else
        {
            needed = 0;
        }

        return (byte)needed != 0;
    }

    /// <summary>
    /// Each Reset method below puts one fixed-address field back to its start value: 0, false or
    /// Progress.State.Uninitialized.
    /// </summary>
    internal static void ResetUnloadEnabled()
    {
        unloadEnabled = 0;
    }

    internal static void ResetUnloadHandled()
    {
        unloadHandled = 0;
    }

    internal static void ResetInitializedFlag()
    {
        initializedFlag = false;
    }

    internal static void ResetProgressStateA()
    {
        progressStateA = Progress.State.Uninitialized;
    }

    internal static void ResetProgressStateC()
    {
        progressStateC = Progress.State.Uninitialized;
    }

    internal static void ResetProgressStateD()
    {
        progressStateD = Progress.State.Uninitialized;
    }

    internal static void ResetProgressStateB()
    {
        progressStateB = Progress.State.Uninitialized;
    }

    /// <summary>
    /// The failure text is stored in the handle before dam runs, so if dam throws, the message
    /// InitializeModule reports names this stage. RegisterUnloadEvents follows the same pattern
    /// before hooking OnDomainUnload.
    /// </summary>
    internal unsafe static void InitDefaultDomain(LanguageSupport* support)
    {
        HandleSetString((gcroot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        dam();
    }

    [DebuggerStepThrough]
    internal unsafe static void RegisterUnloadEvents(LanguageSupport* support)
    {
        HandleSetString((gcroot*)support, "The C++ module failed to load during registration for the unload events.\n");
        dcb(new EventHandler(OnDomainUnload));
    }

    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears bse. Only when bsl is set does it call _cexit and return
    /// native start-up to __uninitialized, which lets NeedsNativeInitialization report true again.
    /// bsh is cleared in every case, and 0 is returned.
    /// </summary>
    internal unsafe static int ExitDefaultDomain(void* cookie)
    {
        _exit_callback();
        bse = false;
        if (bsl)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            bsl = false;
        }

        bsh = false;
        return 0;
    }

    /// <summary>
    /// Does its work only while unloadEnabled is non-zero, and the exchange lets only the first
    /// caller through until ResetUnloadHandled clears the latch.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (unloadEnabled != 0 && Interlocked.Exchange(ref unloadHandled, 1) == 0)
        {
            // domainCount counts initialized domains. The caller that takes it to 0 runs dbe after
            // its own exit callback; InitializeModule and CleanupAfterFailure change the same
            // counter.
            bool isLastDomain = Interlocked.Decrement(ref domainCount) == 0;
            RunAppExitCallback();
            if (isLastDomain)
            {
                dbe();
            }
        }
    }

    /// <summary>
    /// Undoes the increment made by InitializeModule, running the exit callback and, for the last
    /// domain, dbe. If that cleanup throws, its exception and the original one are passed together
    /// to dca.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void CleanupAfterFailure(LanguageSupport* support, Exception innerException)
    {
        try
        {
            bool isLastDomain = Interlocked.Decrement(ref domainCount) == 0;
            RunAppExitCallback();
            if (isLastDomain)
            {
                dbe();
            }
        }
        catch (Exception exception)
        {
            dca(innerException, exception);
        }
        catch
        {
            dca(innerException, null);
        }
    }

    /// <summary>
    /// Sets the generic failure text, counts this domain in domainCount, then runs dbb. The
    /// increment sits in the finally block of a constrained region, so a thread abort cannot
    /// separate it from setting counted. The handlers use counted to decide whether domainCount
    /// must be decremented.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void InitializeModule(LanguageSupport* support)
    {
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            HandleSetString((gcroot*)support, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref domainCount);
                counted = true;
            }

            dbb(support);
        }
        catch (Exception ex)
        {
            if (counted)
            {
                CleanupAfterFailure(support, ex);
            }

            // HandleGetString returns the most recent text stored in the handle, which later
            // stages may have replaced, so the report describes where loading stopped.
            dby(HandleGetString((gcroot*)support), ex);
        }
        catch
        {
            if (counted)
            {
                CleanupAfterFailure(support, null);
            }
            dby(HandleGetString((gcroot*)support), null);
        }
    }

    /// <summary>
    /// LanguageSupport is used through its first field as a GCHandle slot; construction allocates
    /// the handle, and LanguageSupportDestroy frees it.
    /// </summary>
    internal unsafe static LanguageSupport* LanguageSupportConstruct(LanguageSupport* support)
    {
        HandleConstruct((gcroot*)support);
        return support;
    }

    internal unsafe static void LanguageSupportDestroy(LanguageSupport* support)
    {
        HandleDestroy((gcroot*)support);
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its raw value in the first
    /// pointer-sized field. HandleSetString and HandleGetString need this to have run first.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static gcroot* HandleConstruct(gcroot* handle)
    {
        *(void**)handle = ((IntPtr)GCHandle.Alloc(null)).ToPointer();
        return handle;
    }

    /// <summary>
    /// Frees the GCHandle and zeroes the field. Converting that zero back to a GCHandle throws
    /// InvalidOperationException, so the handle must not be used after this.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void HandleDestroy(gcroot* handle)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Replaces the handle's target; the previous string is simply dropped.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static gcroot* HandleSetString(gcroot* handle, string t)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        gcHandle.Target = t;
        return handle;
    }

    /// <summary>
    /// Returns the current target, or null if nothing has been set since construction.
    /// </summary>
    internal unsafe static string HandleGetString(gcroot* handle)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        return (string)gcHandle.Target;
    }

    /// <summary>
    /// Converts the stored raw value back into a GCHandle and returns it boxed, or returns null
    /// when none is stored.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ValueType GetModuleHandleBox()
    {
        if (moduleHandlePtr != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(moduleHandlePtr));
        }

        return null;
    }

    /// <summary>
    /// True once dbq returns a non-null value.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsModuleInitialized()
    {
        int initialized;
        if (dbq() == null)
        {
            initialized = 0;
        }
        else
        {
            initialized = 1;
        }

        return (byte)initialized != 0;
    }

    /// <summary>
    /// When the module is not initialized, clears moduleHandlePtr, passes a fresh object to dbp and
    /// restarts the count at 0. The count is then raised, so the first call leaves it at 1.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void AddModuleRef()
    {
        if (!IsModuleInitialized())
        {
            object token = new object();
            moduleHandlePtr = null;
            dbp(token);
            moduleRefCount = 0;
        }

        moduleRefCount++;
    }

    /// <summary>
    /// Takes a reference first and then reports whether the module is initialized; the reference is
    /// kept even when the result is false.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureModule()
    {
        AddModuleRef();
        return IsModuleInitialized();
    }

    /// <summary>
    /// Drops one reference and calls dbr when the count reaches 0. Calls must pair with
    /// AddModuleRef so that the count does not go below zero.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseModuleRef()
    {
        moduleRefCount--;
        if (moduleRefCount == 0)
        {
            dbr();
        }
    }

    /// <summary>
    /// Allocates 256 bytes for 32 entries of 8-byte function pointers and stores the encoded start
    /// in both __onexitbegin_m and __onexitend_m, so the list begins empty with capacity
    /// __exit_list_size. Returns 1 only when EnsureModule reports an initialized module; otherwise
    /// it returns 0 with nothing allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        if (EnsureModule())
        {
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(Marshal.AllocHGlobal(256).ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32uL;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Same setup for the per-domain list, but it returns 1 even when EnsureModule fails and
    /// nothing was allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        if (EnsureModule())
        {
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(Marshal.AllocHGlobal(256).ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        return 1;
    }

    /// <summary>
    /// Uses the ThisModule type to reach the module that holds this code.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata token, resolves it to a method in this module and
    /// returns that method's native entry point.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        RuntimeMethodHandle methodHandle;
        ModuleHandle moduleHandle = GetThisModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        return (delegate*<void*>)methodHandle.GetFunctionPointer().ToPointer();
    }
}
