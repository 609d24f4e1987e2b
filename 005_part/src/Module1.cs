/*
 * Binds Win32 and C runtime exports, covering GDI drawing and printing, spooler, registry, INI
 * profiles, file search, network enumeration, security descriptors, pipes and dialogs, and wraps
 * some of them in small helpers. Alongside these sit self-contained routines: date/day-index
 * conversion, a 16-bit key scrambler, ASCII lowercasing, a progress dialog reporter, in-memory
 * dialog builders, and a wire encoder for job cancel. The rest is module lifetime support shared
 * through the FixedAddressValueType statics below. AddModuleRef and ReleaseModuleRef count users
 * of the module handle. GC-handle roots carry a failure message that each initialization stage
 * overwrites before it runs, and LanguageSupportInitialize reports it. DomainUnload and
 * ExitCallback undo the initialization state so NeedsModuleInit can report true again.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps each of these statics at one address for the life of the
	/// application domain, so a pointer taken to one stays valid. This field and the other
	/// InitState fields start at zero, and each is set back to zero by its matching Reset method
	/// further down.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static d.Progress.State vtablesInitState;

	/// <summary>
	/// ResetIsDefaultDomain puts this back to false.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool isDefaultDomain;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static d.Progress.State perAppDomainInitState;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static d.Progress.State nativeInitState;

	/// <summary>
	/// Acts as a once-only latch. DomainUnload swaps in 1 with Interlocked.Exchange and goes on
	/// only when the old value was 0, so concurrent or repeated unload notifications run the
	/// cleanup once. ResetDomainUnloadStarted reopens it.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int domainUnloadStarted;

	/// <summary>
	/// DomainUnload does nothing while this is 0; ResetPerAppDomainInitialized sets it back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int perAppDomainInitialized;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static d.Progress.State perProcessInitState;

	/// <summary>
	/// Capacity of the per-domain exit list in entries. _initatexit_app_domain sets it to 32 to
	/// match its 256-byte block of 8-byte function pointers.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the per-domain exit list, held in the form returned by _encode_pointer, so it has
	/// to pass through _decode_pointer before it can be used as an address.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Set equal to the begin pointer when the list is created, which is what makes a fresh list
	/// read as empty.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raised by AddModuleRef and lowered by ReleaseModuleRef, which calls alk when the count
	/// reaches 0. AddModuleRef resets it to 0 before counting whenever the module handle is not
	/// valid.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int moduleRefCount;

	/// <summary>
	/// Raw GCHandle value turned back into a handle by GetModuleHandleBox. Null means there is no
	/// handle; AddModuleRef clears it before calling ali.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static void* moduleHandleCookie;

	/// <summary>
	/// This declaration, _getFiberPtrId and __security_init_cookie carry no DllImport. The
	/// Unmanaged implementation flag marks their bodies as native code, and PreserveSig keeps the
	/// signature exactly as declared.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint WinMainCRTStartup();

	/// <summary>
	/// From here on, the declarations bind exports by DLL name. Strings travel as sbyte*
	/// null-terminated byte buffers, which matches the A (ANSI) entry points chosen throughout.
	/// SetLastError makes the marshaler capture the Win32 error code right after each call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int MoveToEx(HDC__* p0, int p1, int p2, tagPOINT* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int LineTo(HDC__* p0, int p1, int p2);

	/// <summary>
	/// With -1 as the count, DrawTextA measures a null-terminated string itself instead of using a
	/// supplied length.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int DrawTextA(HDC__* p0, sbyte* p1, int p2, tagRECT* p3, uint p4);

	/// <summary>
	/// The returned font is a GDI object. It has to be released with DeleteObject, and only once it
	/// is no longer selected into a device context.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern HFONT__* CreateFontIndirectA(tagLOGFONTA* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int DeleteObject(void* p0);

	/// <summary>
	/// Returns the object that was selected before. Restoring that object is what frees the new one
	/// for DeleteObject.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* SelectObject(HDC__* p0, void* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int OffsetRect(tagRECT* p0, int p1, int p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetRect(tagRECT* p0, int p1, int p2, int p3, int p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetMapMode(HDC__* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int Rectangle(HDC__* p0, int p1, int p2, int p3, int p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint GetTextAlign(HDC__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint SetTextAlign(HDC__* p0, uint p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* GetStockObject(int p0);

	/// <summary>
	/// Takes an explicit byte count instead of a terminator. The last argument may point to
	/// per-character advance widths or be null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int ExtTextOutA(HDC__* p0, int p1, int p2, uint p3, tagRECT* p4, sbyte* p5, uint p6, int* p7);

	/// <summary>
	/// Returns 0 when no leading digits can be parsed, so a result of 0 cannot be told apart from
	/// the text "0".
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int atoi(sbyte* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern sbyte* strchr(sbyte* p0, int p1);

	/// <summary>
	/// Returns -1 when nothing matches. Any other value is a search handle for _findnext64i32 that
	/// must be closed with _findclose, which fdone below does.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern long _findfirst64i32(sbyte* p0, _finddata64i32_t* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int _findclose(long p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int _findnext64i32(long p0, _finddata64i32_t* p1);

	/// <summary>
	/// Copies with no destination size, so the caller must make sure the target buffer holds the
	/// whole source plus its terminator.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern sbyte* lstrcpyA(sbyte* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int fclose(_iobuf* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern sbyte* strrchr(sbyte* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void GetLocalTime(_SYSTEMTIME* p0);

	/// <summary>
	/// Copies at most the buffer size minus one character, always null-terminates, returns the
	/// count copied, and falls back to the default string when the key is absent.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint GetPrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int lstrcmpiA(sbyte* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern sbyte* lstrcatA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns null when the file cannot be opened; each non-null stream has to be closed with
	/// fclose.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

	/// <summary>
	/// Returns the supplied default when the key is missing; a value that does not start with
	/// digits reads as 0.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint GetPrivateProfileIntA(sbyte* p0, sbyte* p1, int p2, sbyte* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

	/// <summary>
	/// Blocks from this malloc go back through the matching free; wincmd_to_argcv_dispose relies on
	/// that pairing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* malloc(ulong p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void free(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

	/// <summary>
	/// Each successful load has to be balanced by FreeLibrary; UnlinkFromPtViewer does this for
	/// hPtViewer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern HINSTANCE__* LoadLibraryA(sbyte* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int FreeLibrary(HINSTANCE__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int RegCloseKey(HKEY__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* GlobalFree(void* p0);

	/// <summary>
	/// The registry functions return their error code directly, with 0 meaning success, instead of
	/// reporting it through GetLastError.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int RegCreateKeyExA(HKEY__* p0, sbyte* p1, uint p2, sbyte* p3, uint p4, uint p5, _SECURITY_ATTRIBUTES* p6, HKEY__** p7, uint* p8);

	/// <summary>
	/// GlobalAlloc blocks are released with GlobalFree, which inmemdlgDispose uses for both of its
	/// blocks.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* GlobalAlloc(uint p0, ulong p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int RegSetValueExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, byte* p4, uint p5);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int lstrlenA(sbyte* p0);

	/// <summary>
	/// When the buffer is too small, the required size comes back through the first uint* argument,
	/// so the call is usually made once to size the buffer and again to fill it.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("winspool.drv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int EnumPrintersA(uint p0, sbyte* p1, uint p2, byte* p3, uint p4, uint* p5, uint* p6);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void exit(int p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetWindowOrgEx(HDC__* p0, int p1, int p2, tagPOINT* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int EndPage(HDC__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint WinExec(sbyte* p0, uint p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int fseek(_iobuf* p0, int p1, int p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetViewportOrgEx(HDC__* p0, int p1, int p2, tagPOINT* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int ftell(_iobuf* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetWindowExtEx(HDC__* p0, int p1, int p2, tagSIZE* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint GetProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int StartPage(HDC__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int DeleteDC(HDC__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int GetDeviceCaps(HDC__* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int isdigit(int p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern HDC__* CreateDCA(sbyte* p0, sbyte* p1, sbyte* p2, _devicemodeA* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint GetLastError();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetBkMode(HDC__* p0, int p1);

	/// <summary>
	/// strtok keeps a hidden scan position between calls. Passing a new string restarts the scan,
	/// and passing null continues the previous one, so two interleaved tokenizations disturb each
	/// other.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern sbyte* strtok(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Reads at most one byte less than the size given, keeps the newline if it fits, and returns
	/// null at end of file or on error.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

	/// <summary>
	/// Forms the product in 64 bits before dividing and rounds the result. It returns -1 when the
	/// divisor is 0 or the result overflows an int.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int MulDiv(int p0, int p1, int p2);

	/// <summary>
	/// A printed page runs StartDocA, then StartPage, drawing, and EndPage for each page, then
	/// EndDoc, all on the same printer device context.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int StartDocA(HDC__* p0, _DOCINFOA* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int remove(sbyte* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("winspool.drv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int OpenPrinterA(sbyte* p0, void** p1, _PRINTER_DEFAULTSA* p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("winspool.drv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int ClosePrinter(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern sbyte* strstr(sbyte* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("winspool.drv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int DocumentPropertiesA(HWND__* p0, void* p1, sbyte* p2, _devicemodeA* p3, _devicemodeA* p4, uint p5);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int Escape(HDC__* p0, int p1, int p2, sbyte* p3, void* p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetViewportExtEx(HDC__* p0, int p1, int p2, tagSIZE* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int EndDoc(HDC__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int _stricmp(sbyte* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int TextOutA(HDC__* p0, int p1, int p2, sbyte* p3, int p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int WritePrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int DestroyWindow(HWND__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern long SendMessageA(HWND__* p0, uint p1, ulong p2, long p3);

	/// <summary>
	/// Returns nonzero when the message was consumed by the dialog. In that case the message must
	/// not also go through TranslateMessage and DispatchMessageA.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int IsDialogMessageA(HWND__* p0, tagMSG* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int TranslateMessage(tagMSG* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

	/// <summary>
	/// Unlike GetMessage, PeekMessageA returns at once when the queue is empty, so a loop that uses
	/// it does not block.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int PeekMessageA(tagMSG* p0, HWND__* p1, uint p2, uint p3, uint p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern HWND__* GetDlgItem(HWND__* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int ShowWindow(HWND__* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern long DispatchMessageA(tagMSG* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int GetSystemMetrics(int p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int IsWindowVisible(HWND__* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetDlgItemTextA(HWND__* p0, int p1, sbyte* p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int MoveWindow(HWND__* p0, int p1, int p2, int p3, int p4, int p5);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("gdi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern HBRUSH__* CreateSolidBrush(uint p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("shell32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SHGetFolderPathA(HWND__* p0, int p1, void* p2, uint p3, sbyte* p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint GetLongPathNameA(sbyte* p0, sbyte* p1, uint p2);

	/// <summary>
	/// A successful open yields an enumeration handle that WNetEnumResourceA reads from and
	/// WNetCloseEnum releases.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("mpr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint WNetOpenEnumA(uint p0, uint p1, uint p2, _NETRESOURCEA* p3, void** p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("mpr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint WNetEnumResourceA(void* p0, uint* p1, void* p2, uint* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int _strnicmp(sbyte* p0, sbyte* p1, ulong p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int GetComputerNameA(sbyte* p0, uint* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("mpr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint WNetCloseEnum(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int CloseHandle(void* p0);

	/// <summary>
	/// Returns a handle even when a mutex of that name already exists; GetLastError tells the two
	/// cases apart. The handle is released with CloseHandle.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* CreateMutexA(_SECURITY_ATTRIBUTES* p0, int p1, sbyte* p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int _unlink(sbyte* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int RegEnumKeyExA(HKEY__* p0, uint p1, sbyte* p2, uint* p3, uint* p4, sbyte* p5, uint* p6, _FILETIME* p7);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int _access(sbyte* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("mpr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint WNetGetUniversalNameA(sbyte* p0, uint p1, void* p2, uint* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int WaitNamedPipeA(sbyte* p0, uint p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

	/// <summary>
	/// When the buffer is too small, returns the size needed instead of the copied length.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint GetFullPathNameA(sbyte* p0, uint p1, sbyte* p2, sbyte** p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* LocalFree(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* FreeSid(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* LocalAlloc(uint p0, ulong p1);

	/// <summary>
	/// The SID returned through the last argument is allocated by the system and has to be released
	/// with FreeSid.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int AllocateAndInitializeSid(_SID_IDENTIFIER_AUTHORITY* p0, byte p1, uint p2, uint p3, uint p4, uint p5, uint p6, uint p7, uint p8, uint p9, void** p10);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int SetSecurityDescriptorDacl(void* p0, int p1, _ACL* p2, int p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int InitializeSecurityDescriptor(void* p0, uint p1);

	/// <summary>
	/// The new ACL returned through the last argument is allocated by the system and released with
	/// LocalFree.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("advapi32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint SetEntriesInAclA(uint p0, _EXPLICIT_ACCESS_A* p1, _ACL* p2, _ACL** p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* GlobalReAlloc(void* p0, ulong p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int GlobalUnlock(void* p0);

	/// <summary>
	/// With -1 as the source length, the terminator is converted too and counted in the result.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int EndDialog(HWND__* p0, long p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern uint IsDlgButtonChecked(HWND__* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* GlobalLock(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* _getFiberPtrId();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// These helpers take managed string and Exception arguments. LanguageSupportInitialize uses
	/// the plain form to report a load failure. CleanupAfterFailure uses the nested form to carry
	/// both the original failure and the one raised while cleaning up.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0, Exception p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleUninitializedException();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

	/// <summary>
	/// RegisterUnloadEvents passes DomainUnload here as the handler.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void RegisterModuleUninitializer(EventHandler p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	/// <summary>
	/// A value from _encode_pointer cannot be used as an address until it goes through
	/// _decode_pointer; _encoded_null gives the encoded form of null for comparisons.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* _encode_pointer(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* _decode_pointer(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* _encoded_null();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Passes null for the previous-position output, so the old current position is not reported,
	/// and the return value is ignored.
	/// </summary>
	internal static void MoveTo(HDC__* hDC, int x, int y)
	{
		MoveToEx(hDC, x, y, null);
	}

	/// <summary>
	/// Adds 55511 in 32-bit arithmetic and keeps only the low 16 bits, so the sum wraps. For
	/// example, wKey 10000 gives 65511, while wKey 10025 gives 0.
	/// </summary>
	internal static void startEncrypt(ushort wKey)
	{
		ed = (ushort)((uint)wKey + 55511u);
	}

	/// <summary>
	/// eh receives the full 32-bit seed, but ef keeps only the low 16 bits, so seed 0x12345678
	/// leaves ef at 0x5678. eg starts at 0, and crcGenFromStreamFinish tests it.
	/// </summary>
	internal static void crcGenFromStreamInit(uint seed)
	{
		eh = seed;
		ef = (ushort)seed;
		eg = 0;
	}

	/// <summary>
	/// aer runs before eh is read whenever eg is above zero, so any change aer makes to eh is part
	/// of the stored value. rval must not be null.
	/// </summary>
	internal static void crcGenFromStreamFinish(uint* rval)
	{
		if (eg > 0)
		{
			aer();
		}
		*(int*)rval = (int)eh;
	}

	/// <summary>
	/// Reads the first int of the record as the search handle, widens it to long and hands it to
	/// _findclose.
	/// </summary>
	internal static void fdone(filefindRec* pR)
	{
		_findclose(*(int*)pR);
	}

	/// <summary>
	/// Forwards unchanged to the ANSI entry point; the result is the number of characters copied,
	/// not counting the terminator.
	/// </summary>
	internal static uint GetPrivateProfileString(sbyte* lpAppName, sbyte* lpKeyName, sbyte* lpDefault, sbyte* lpReturnedString, uint nSize, sbyte* lpFileName)
	{
		return GetPrivateProfileStringA(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
	}

	/// <summary>
	/// Forwards unchanged to MessageBoxA, which returns the id of the button pressed, or 0 if the
	/// box could not be shown.
	/// </summary>
	internal static int MessageBox(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
	{
		return MessageBoxA(hWnd, lpText, lpCaption, uType);
	}

	/// <summary>
	/// Forwards all four arguments unchanged to netnameGetNameCPP.
	/// </summary>
	internal static void netnameGetName(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet)
	{
		netnameGetNameCPP(pszExe, pszIn, pszOut, rbNet);
	}

	/// <summary>
	/// The untyped context must point to a storeBuffR; aew's result comes back unchanged.
	/// </summary>
	internal static int StoreBuffWrite(void* param, void* pbuff, int nbytes)
	{
		return aew((storeBuffR*)param, pbuff, nbytes);
	}

	/// <summary>
	/// Writes the error code only when rErr is non-null, and returns 0 either way, so a caller can
	/// pass null to skip the error report.
	/// </summary>
	internal static int SetErr(int* rErr, int errval)
	{
		if (rErr != null)
		{
			*rErr = errval;
		}
		return 0;
	}

	/// <summary>
	/// Derives a 16-bit value by rotating the input left by a count taken from three of its own
	/// bits, then XORing the rotated value with the input.
	/// </summary>
	internal static ushort ScrambleKey(ushort valin)
	{
		// Rotating 0 or 65535 gives back the same value, so the XOR would make both come out as 0.
		// These two inputs are therefore replaced with a fixed value first.
		if (0 == valin || 65535 == valin)
		{
			valin = 31416;
		}
		ushort next;
		int cnt;
		int loop;
		int hold;
		// The count is 7 plus bit 2 (adding 0 or 4), bit 4 (adding 0 or 2) and bit 5 (adding 0 or
		// 1), so it always falls between 7 and 14.
		uint bias = valin & 4u;
		hold = (int)((valin >> 3) & 2);
		cnt = (int)(((valin >> 5) & 1) + hold + bias) + 7;
		next = valin;
		if (cnt != 0)
		{
			// Each pass shifts left one place and feeds the bit that fell off the top back in at
			// the bottom, which is a one-bit rotation within 16 bits.
			do
			{
				loop = next >> 15;
				next = (ushort)((next << 1) | loop);
			}
			while (--cnt != 0);
		}
		// Example: valin 1 has none of bits 2, 4 or 5 set, so cnt is 7. Rotating gives 128, and
		// 128 XOR 1 returns 129.
		return (ushort)(next ^ valin);
	}

	/// <summary>
	/// Returns null when the library has no export of that name.
	/// </summary>
	internal static void* GetProcFromLib(HINSTANCE__* hD, sbyte* pszFxnName)
	{
		return GetProcAddress(hD, pszFxnName);
	}

	/// <summary>
	/// Passes 0 to afi and returns its result unchanged.
	/// </summary>
	internal static int LinkToPtCnvrt()
	{
		return afi(0);
	}

	/// <summary>
	/// Ignores all three arguments and returns null for every input.
	/// </summary>
	internal static void* DibOffset(void* hDib, int xoset, int yoset)
	{
		return null;
	}

	/// <summary>
	/// Frees the loaded library only when hPtViewer is set. The fields below are cleared whether or
	/// not it was, so a second call leaves the same state.
	/// </summary>
	internal static void UnlinkFromPtViewer()
	{
		if (hPtViewer != null)
		{
			FreeLibrary(hPtViewer);
			hPtViewer = null;
		}
		// ph goes to 0 and each field listed after it goes to null.
		ph = 0;
		qi = null;
		po = null;
		pe = null;
		pj = null;
		pm = null;
		qb = null;
		qk = null;
		pz = null;
		pf = null;
		pk = null;
		pl = null;
		pt = null;
		qo = null;
		pi = null;
		pu = null;
		ql = null;
		qm = null;
		qa = null;
		pn = null;
		pw = null;
		pr = null;
		qd = null;
		qj = null;
		qf = null;
		qg = null;
		qc = null;
		pq = null;
		py = null;
		qh = null;
		px = null;
		qe = null;
	}

	/// <summary>
	/// Empty body; it accepts a value and has no effect.
	/// </summary>
	internal static void IgnoreValue(int dummy)
	{
	}

	/// <summary>
	/// Returns null for every name.
	/// </summary>
	internal static void* FindNamedData(sbyte* szName)
	{
		return null;
	}

	/// <summary>
	/// Does nothing with any of its arguments.
	/// </summary>
	internal static void ReleaseNamedData(void* hData, int i1, int i2)
	{
	}

	/// <summary>
	/// Returns null for every name.
	/// </summary>
	internal static void* FindNamedResource(sbyte* szName)
	{
		return null;
	}

	/// <summary>
	/// Lowercases only the 26 ASCII capitals and leaves every other byte, including negative sbyte
	/// values, as it was.
	/// </summary>
	internal static sbyte ToLowerAscii(sbyte cc)
	{
		int outbyte;
		// Adding 191 and masking to a byte maps 65 (A) to 0 and 90 (Z) to 25, so one unsigned
		// comparison tests the whole range. Example: 77 gives 268 & 255 = 12, which passes, and 77
		// | 32 = 109.
		if ((byte)((cc + 191) & 255) <= 25u)
		{
			outbyte = cc | 0x20;
		}
		else
		{
			outbyte = cc;
		}
		return (sbyte)outbyte;
	}

	/// <summary>
	/// PORTRAIT maps to 5, ALTERNATE_PORTRAIT to 8, and every other selection to 1.
	/// </summary>
	internal static int PageSelCode(ePageSel psel)
	{
		int ans;
		if (psel != ePageSel.PORTRAIT)
		{
			if (psel == ePageSel.ALTERNATE_PORTRAIT)
			{
				ans = 8;
			}
			else
			{
				ans = 1;
			}
		}
		else
		{
			ans = 5;
		}
		return ans;
	}

	/// <summary>
	/// Builds a device context from the pszPrinterName and pDevMode globals, so both must be set
	/// first. It returns null if creation fails, and a returned context has to be released with
	/// DeleteDC.
	/// </summary>
	internal static HDC__* GetPrinterDC32()
	{
		return CreateDCA(null, pszPrinterName, null, (_devicemodeA*)pDevMode);
	}

	/// <summary>
	/// Calls pclDeinitLibrary and reports 1 regardless of its outcome.
	/// </summary>
	internal static short TermInstance()
	{
		pclDeinitLibrary();
		return 1;
	}

	/// <summary>
	/// p must have come from the C runtime malloc bound above; null is accepted and ignored.
	/// </summary>
	internal static void wincmd_to_argcv_dispose(sbyte* p)
	{
		if (p != null)
		{
			free(p);
		}
	}

	/// <summary>
	/// Nulls the handle after destroying the window, so a second call does nothing and statFrac
	/// stops sending updates.
	/// </summary>
	internal static void statClose()
	{
		if (hStatusDlg != null)
		{
			DestroyWindow(hStatusDlg);
			hStatusDlg = null;
		}
	}

	/// <summary>
	/// Copies bAbort through r_Abort without a null check, so the pointer must be valid.
	/// </summary>
	internal static void statPoll(int* r_Abort)
	{
		*r_Abort = bAbort;
	}

	/// <summary>
	/// Sends nothing when bQuiet is nonzero or the status window is closed.
	/// </summary>
	internal static void statFrac(int fnow, int fmax)
	{
		if (bQuiet == 0 && !(hStatusDlg == null))
		{
			int percent;
			// Example: fnow 3 of fmax 8 gives 300 / 8 = 37. An fmax of 0 or below, or fnow at or
			// past fmax, reports 100.
			if (0 < fmax && fnow < fmax)
			{
				percent = fnow * 100 / fmax;
			}
			else
			{
				percent = 100;
			}
			// Message 2048 with wParam 4 carries the percentage in lParam. DoPeeks then runs right
			// after each update.
			SendMessageA(hStatusDlg, 2048u, 4uL, percent);
			DoPeeks();
		}
	}

	/// <summary>
	/// A nonzero bAsUser selects agw and zero selects agv; both receive the same three arguments.
	/// </summary>
	internal static uint appdataGetDataPathFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize, int bAsUser)
	{
		uint rval;
		if (bAsUser != 0)
		{
			rval = agw(hModule, lpFilename, nSize);
		}
		else
		{
			rval = agv(hModule, lpFilename, nSize);
		}
		return rval;
	}

	/// <summary>
	/// Returns 1 in every case, which makes appdataGetAppDataFileName always take the agw branch.
	/// </summary>
	internal static int appdataDataPathAsUser()
	{
		return 1;
	}

	/// <summary>
	/// Asks appdataDataPathAsUser which branch to use instead of taking a flag from the caller.
	/// </summary>
	internal static uint appdataGetAppDataFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize)
	{
		return appdataGetDataPathFileName(hModule, lpFilename, nSize, appdataDataPathAsUser());
	}

	/// <summary>
	/// Forwards every argument and adds the fixed trailing values 0, 1 and 1 for the versioned
	/// call.
	/// </summary>
	internal static int rcsvcGetValidRuncode(sbyte* pszIniPath, sbyte* pszBaseKey, sbyte* pszProd, sbyte* pszSuppressKey, int* rResult, int* rOpts, int* rSerial, sbyte** rpszCompany)
	{
		return rcsvcGetValidRuncodeVers(pszIniPath, pszBaseKey, pszProd, pszSuppressKey, rResult, rOpts, rSerial, rpszCompany, 0, 1, 1);
	}

	/// <summary>
	/// The quiet test decides the result. Only on failure does rcsvcInformFail run before 0 is
	/// returned; success returns 1 with no further call.
	/// </summary>
	internal static int rcsvcStdTest(sbyte* pszBaseKey, sbyte* pszProd, int* rOpts)
	{
		if (rcsvcStdTestQuiet(pszBaseKey, pszProd, rOpts) == 0)
		{
			rcsvcInformFail();
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Returns rcrmTestLocalPipe's result unchanged.
	/// </summary>
	internal static int TestLocalPipe()
	{
		return rcrmTestLocalPipe();
	}

	/// <summary>
	/// Turns a day index, in which every year has 12 months of 31 days starting at 1980, into an
	/// MMDDYY number. It is the inverse of DateNumToDayIndex.
	/// </summary>
	internal static uint DayIndexToDateNum(uint ad)
	{
		// 372 is 12 times 31, so the quotient counts whole years from 1980.
		uint yini = ad / 372u;
		uint num = (uint)((int)yini + 1980);
		// Adding yini times (2^32 minus 372) wraps to subtracting yini times 372, which leaves the
		// day within the year, from 0 to 371.
		ad = ad + yini * 4294966924u;
		// With r = 31m + d, the expression r/31*69 + r gives 100m + d. Adding 101 makes the month
		// and day 1-based, and subtracting num/100 before scaling by 100 cancels the century of
		// num. Example: index 0 gives (0 - 19 + 0 + 101) * 100 + 1980 = 10180, which reads as 01
		// 01 80.
		return ((ad / 31 * 69 - num / 100 + ad + 101) * 100 + num);
	}

	/// <summary>
	/// Parses an MMDDYY number into the same 31-day-month index and returns 1. It returns 0 and
	/// leaves rad untouched when the month, day or year is out of range.
	/// </summary>
	internal static int DateNumToDayIndex(uint num, uint* rad)
	{
		int n;
		// The top digits are the month; n makes it 0-based, so an input month of 0 becomes -1.
		uint m = num / 10000u;
		n = (int)m - 1;
		// Adding m times (2^32 minus 10000) wraps to subtracting the month part, leaving DDYY.
		num = num + m * 4294957296u;
		uint c = num / 100u;
		int d = (int)c - 1;
		int y = (int)(num - c * 100u);
		// Two-digit years below 70 count as 2000 onward and the rest as 1900 onward, so only 1980
		// through 2069 pass the check below.
		int yearBase = ((y < 70) ? 2000 : 1900);
		y += yearBase;
		// Casting to uint turns a month or day of 0, which gives -1, into a huge value, so each
		// check rejects both ends at once. Example: 10180 gives n 0, d 0 and y 1980, for index 0.
		if ((uint)n <= 11u && (uint)d <= 30u && y >= 1980)
		{
			*(int*)rad = (((y - 1980) * 12 + n) * 31 + d);
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Returns the larger of the two values. When they differ, it clears *rZeroIfDiff and calls ahq
	/// with par + 40 and 4. When they match, the flag is left alone, so the caller must set it
	/// beforehand. Example: 5 and 9 clear the flag and return 9.
	/// </summary>
	internal static uint CompareAndMax(uint first, uint second, int par, int* rZeroIfDiff)
	{
		if (first != second)
		{
			*rZeroIfDiff = 0;
			ahq((int)((uint)par + 40u), 4);
		}
		uint result;
		if (first < second)
		{
			result = second;
		}
		else
		{
			result = first;
		}
		return result;
	}

	/// <summary>
	/// Equals ((year - 1980) * 12 + month - 1) * 31 + day - 1 with month and day 1-based, matching
	/// DateNumToDayIndex; 1980-01-01 gives 0. Earlier dates go negative and wrap in the ushort
	/// cast.
	/// </summary>
	internal static ushort DateToDayIndex(int year, int month, int day)
	{
		return (ushort)((year * 12 + month) * 31 + day - 736592);
	}

	/// <summary>
	/// Hands air the current pointer value as a long. Only when air reports success does the
	/// caller's pointer move past the nd characters read; on failure it stays where it was.
	/// </summary>
	internal static int ReadNumber(sbyte** ps, int nd, int* rval)
	{
		int ok = air(*(long*)ps, nd, rval);
		if (ok != 0)
		{
			*ps = *ps + nd;
		}
		return ok;
	}

	/// <summary>
	/// Does nothing unless acm holds a job number of 0 or more. Setting acm to -1 afterwards makes
	/// a second cancel do nothing.
	/// </summary>
	internal static void rcrmJobCancel()
	{
		if (acm >= 0)
		{
			// aci is cleared before ajo(22) and the job number are queued, and ajm then receives
			// aci with 1.
			aci = 0;
			ajo(22);
			SendWord(acm);
			ajm(aci, 1);
			acm = -1;
		}
	}

	/// <summary>
	/// Sends the low 16 bits high byte first, so 0x1234 goes out as 0x12 then 0x34; anything above
	/// bit 15 is dropped.
	/// </summary>
	internal static void SendWord(int val)
	{
		ajo((byte)(((uint)val >> 8) & 0xFF));
		ajo((byte)val);
	}

	/// <summary>
	/// Passes null for the final argument of PtRegCreateKeyExA.
	/// </summary>
	internal static int PtRegCreateKeyA(HKEY__* hKey, sbyte* pKey, HKEY__** rKey)
	{
		return PtRegCreateKeyExA(hKey, pKey, rKey, null);
	}

	/// <summary>
	/// A null handle is ignored. Otherwise ajw runs first, then the block whose address sits at the
	/// start of the handle, and finally the handle itself.
	/// </summary>
	internal static void inmemdlgDispose(void* pHandle)
	{
		if (pHandle != null)
		{
			ajw((privR*)pHandle);
			// The inner block must be freed before the handle, because reading its address out of
			// the handle after GlobalFree would touch released memory.
			GlobalFree(*(void**)pHandle);
			GlobalFree(pHandle);
		}
	}

	/// <summary>
	/// Returns whatever ajv gives for the handle.
	/// </summary>
	internal static void* inmemdlgGetHandle(void* pHandle)
	{
		return ajv((privR*)pHandle);
	}

	/// <summary>
	/// Adds an item with class value 128 and a trailing argument of 0.
	/// </summary>
	internal static int inmemdlgAddButton(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id)
	{
		return inmemdlgAddItem(pHandle, pR, pszTitle, id, 128, 0);
	}

	/// <summary>
	/// Uses the same class value 128 as inmemdlgAddButton and differs only in passing 3 as the last
	/// argument.
	/// </summary>
	internal static int inmemdlgAddCheckBox(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id)
	{
		return inmemdlgAddItem(pHandle, pR, pszTitle, id, 128, 3);
	}

	/// <summary>
	/// Passes -1 as the id and 130 as the class value.
	/// </summary>
	internal static int inmemdlgAddStatic(void* pHandle, tagRECT* pR, sbyte* pszTitle)
	{
		return inmemdlgAddItem(pHandle, pR, pszTitle, -1, 130, 0);
	}

	/// <summary>
	/// Halves the value with integer division truncating toward zero: 7 gives 14 / 4 = 3 and -7
	/// gives -3.
	/// </summary>
	internal static int ScaleDim(int dim)
	{
		return (dim * 2) / 4;
	}

	/// <summary>
	/// Returns 1 for messages it handles and 0 otherwise, as a dialog procedure does.
	/// </summary>
	internal static long ChoiceDlgProc(HWND__* hDlg, uint message, ulong wParam, long lParam)
	{
		switch (message)
		{
		// Returning 1 for message 272 and doing nothing else.
		case 272u:
			return 1;
		// For message 273 the whole wParam is compared, so a value whose upper bits are set
		// matches none of the cases and falls to default.
		case 273u:
			switch (wParam)
			{
			case 1uL:
			{
				// Control 3 unchecked ends the dialog with 1 and checked ends it with 2.
				EndDialog(hDlg, ((IsDlgButtonChecked(hDlg, 3) == 0) ? 1 : 2));
				break;
			}
			case 2uL:
				// wParam 2 ends the dialog with 0.
				EndDialog(hDlg, 0);
				break;
			// wParam 3 counts as handled and returns 1 without ending the dialog.
			case 3uL:
				break;
			default:
				return 0;
			}
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Returns false only when the DllMain reason is 0 or 1 and the vcclrit reason is still
	/// uint.MaxValue; every other combination returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainReasonValid()
	{
		int tmp;
		if (__native_dllmain_reason != uint.MaxValue)
		{
			tmp = 1;
		}
		else
		{
			tmp = 0;
		}
		// A DllMain reason of uint.MaxValue is accepted immediately.
		if ((byte)tmp == 0)
		{
			return true;
		}
		int tmp2;
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			tmp2 = 1;
		}
		else
		{
			tmp2 = 0;
		}
		if ((byte)tmp2 != 0)
		{
			return true;
		}
		int tmp3;
		// With no vcclrit reason recorded, the DllMain reason is valid only when it is neither 1
		// nor 0.
		if (__native_dllmain_reason != 1 && __native_dllmain_reason != 0)
		{
			tmp3 = 1;
		}
		else
		{
			tmp3 = 0;
		}
		return (byte)tmp3 != 0;
	}

	/// <summary>
	/// Ignores the cookie; the value passed to GC.KeepAlive is a boxed int.MaxValue. Always returns
	/// 0.
	/// </summary>
	internal static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when akd() holds while ads is false. It is also true when ake() holds, adv is false and
	/// native startup is still uninitialized. ExitCallback clears ads and adv, which lets this
	/// report true again later.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsModuleInit()
	{
		int tmp;
		if ((akd() && !ads) || (ake() && !adv && __native_startup_state == __enative_startup_state.__uninitialized))
		{
			tmp = 1;
		}
		else
		{
			tmp = 0;
		}
		return (byte)tmp != 0;
	}

	/// <summary>
	/// Each Reset method sets one of the fixed-address statics at the top back to its zero state;
	/// none of them touches any other field.
	/// </summary>
	internal static void ResetPerAppDomainInitialized()
	{
		perAppDomainInitialized = 0;
	}

	internal static void ResetDomainUnloadStarted()
	{
		domainUnloadStarted = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		isDefaultDomain = false;
	}

	internal static void ResetVtablesInitState()
	{
		vtablesInitState = (d.Progress.State)0;
	}

	internal static void ResetNativeInitState()
	{
		nativeInitState = (d.Progress.State)0;
	}

	internal static void ResetPerProcessInitState()
	{
		perProcessInitState = (d.Progress.State)0;
	}

	internal static void ResetPerAppDomainInitState()
	{
		perAppDomainInitState = (d.Progress.State)0;
	}

	/// <summary>
	/// Stores the failure text in the root before akg runs, so if akg throws,
	/// LanguageSupportInitialize reports this stage's message.
	/// </summary>
	internal static void InitializeDefaultAppDomain(d.LanguageSupport* support)
	{
		GcRootSetTarget((de*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		akg();
	}

	/// <summary>
	/// Updates the root's message the same way before registering DomainUnload as the module
	/// uninitializer.
	/// </summary>
	[DebuggerStepThrough]
	internal static void RegisterUnloadEvents(d.LanguageSupport* support)
	{
		GcRootSetTarget((de*)support, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(DomainUnload);
	}

	/// <summary>
	/// Calls _app_exit_callback directly, with no checks.
	/// </summary>
	internal static void InvokeAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback first, then clears ads. _cexit runs and native startup goes back to
	/// uninitialized only when adz was set, and adz is cleared with it. adv is cleared in all
	/// cases. Returns 0.
	/// </summary>
	internal static int ExitCallback(void* cookie)
	{
		_exit_callback();
		ads = false;
		if (adz)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			adz = false;
		}
		adv = false;
		return 0;
	}

	/// <summary>
	/// The reliability contract and PrePrepareMethod have this handler prepared ahead of time for
	/// use during unload.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// Runs only in a domain marked initialized. Only the caller that flips domainUnloadStarted
		// from 0 to 1 gets past the exchange.
		if (perAppDomainInitialized != 0 && Interlocked.Exchange(ref domainUnloadStarted, 1) == 0)
		{
			// The decrement result is captured before _app_exit_callback runs, so akx fires only
			// for the caller that brought adw to zero, whatever the callback does.
			bool tval = Interlocked.Decrement(ref adw) == 0;
			_app_exit_callback();
			if (tval)
			{
				akx();
			}
		}
	}

	/// <summary>
	/// Undoes the adw increment taken by LanguageSupportInitialize, runs the exit callback, and
	/// calls akx when the count reaches zero.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal static void CleanupAfterFailure(d.LanguageSupport* support, Exception innerException)
	{
		try
		{
			bool tval = Interlocked.Decrement(ref adw) == 0;
			InvokeAppExitCallback();
			if (tval)
			{
				akx();
			}
		}
		catch (Exception ex)
		{
			// A failure during cleanup is rethrown paired with the original exception, so neither
			// is lost.
			ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			// Throws that are not Exception objects land here and are reported with null as the
			// second exception.
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Runs the module initialization through aku. Any failure is turned into a module load
	/// exception carrying the last message stored in the root by whichever stage was running.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void LanguageSupportInitialize(d.LanguageSupport* support)
	{
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// Set before the increment, so a failure here skips cleanup because flag is still
			// false.
			GcRootSetTarget((de*)support, "The C++ module failed to load.\n");
			// A finally block in a constrained region is not interrupted midway, so the adw
			// increment and flag = true happen together or not at all. The catch blocks rely on
			// this to know whether to undo the increment.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref adw);
				flag = true;
			}
			aku(support);
		}
		catch (Exception ex)
		{
			// Cleanup runs only when adw was raised, keeping the count balanced.
			if (flag)
			{
				CleanupAfterFailure(support, ex);
			}
			// The message comes from the root, so it names the stage that was last entered before
			// the failure.
			ThrowModuleLoadException(GcRootGetTarget((de*)support), ex);
		}
		catch
		{
			if (flag)
			{
				CleanupAfterFailure(support, null);
			}
			ThrowModuleLoadException(GcRootGetTarget((de*)support), null);
		}
	}

	/// <summary>
	/// Allocates the GC-handle root inside the support block and returns the same pointer.
	/// </summary>
	internal static d.LanguageSupport* LanguageSupportConstruct(d.LanguageSupport* support)
	{
		GcRootCreate((de*)support);
		return support;
	}

	/// <summary>
	/// Releases the root; the support block must not be used with the GcRoot helpers afterwards.
	/// </summary>
	internal static void LanguageSupportDestruct(d.LanguageSupport* support)
	{
		GcRootFree((de*)support);
	}

	/// <summary>
	/// Allocates a normal handle with a null target and writes its raw value into the first 8 bytes
	/// of root. GcRootSetTarget, GcRootGetTarget and GcRootFree read it back from there.
	/// </summary>
	[DebuggerStepThrough]
	internal static de* GcRootCreate(de* root)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Normal);
		*(void**)root = intPtr.ToPointer();
		return root;
	}

	/// <summary>
	/// Frees the handle and writes 0 over it. The root must not be read or set again after this
	/// call.
	/// </summary>
	[DebuggerStepThrough]
	internal static void GcRootFree(de* root)
	{
		IntPtr intPtr = new IntPtr(*(long*)root);
		((GCHandle)intPtr).Free();
		*(long*)root = 0;
	}

	/// <summary>
	/// Replaces the handle's target with the string. The handle is normal and not pinned, so the
	/// string stays reachable until the next call replaces it or the root is freed.
	/// </summary>
	[DebuggerStepThrough]
	internal static de* GcRootSetTarget(de* root, string t)
	{
		IntPtr intPtr = new IntPtr(*(long*)root);
		GCHandle handle = (GCHandle)intPtr;
		handle.Target = t;
		return root;
	}

	/// <summary>
	/// Casts the target to string, so the root must only ever hold a string or null.
	/// </summary>
	internal static string GcRootGetTarget(de* root)
	{
		IntPtr intPtr = new IntPtr(*(long*)root);
		return (string)((GCHandle)intPtr).Target;
	}

	/// <summary>
	/// Returns the GCHandle itself boxed as a ValueType, not the object it refers to, or null when
	/// no cookie is stored.
	/// </summary>
	[DebuggerStepThrough]
	internal static ValueType GetModuleHandleBox()
	{
		if (moduleHandleCookie != null)
		{
			IntPtr intPtr = new IntPtr(moduleHandleCookie);
			return (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	/// <summary>
	/// Valid means alj() returns something non-null.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsModuleHandleValid()
	{
		int tmp;
		if (alj() == null)
		{
			tmp = 0;
		}
		else
		{
			tmp = 1;
		}
		return (byte)tmp != 0;
	}

	/// <summary>
	/// When the handle is not valid, a new object is passed to ali, the cookie is cleared and
	/// counting restarts at 0. The first reference after that leaves moduleRefCount at 1.
	/// </summary>
	[DebuggerStepThrough]
	internal static void AddModuleRef()
	{
		if (!IsModuleHandleValid())
		{
			object value = new object();
			moduleHandleCookie = null;
			ali(value);
			moduleRefCount = 0;
		}
		moduleRefCount = moduleRefCount + 1;
	}

	/// <summary>
	/// The count is raised even when this returns false, because the validity check happens after
	/// AddModuleRef.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryAddModuleRef()
	{
		AddModuleRef();
		return IsModuleHandleValid();
	}

	/// <summary>
	/// Each call must match an earlier AddModuleRef; the call that brings the count to 0 runs alk.
	/// </summary>
	[DebuggerStepThrough]
	internal static void ReleaseModuleRef()
	{
		moduleRefCount = moduleRefCount - 1;
		if (moduleRefCount == 0)
		{
			alk();
		}
	}

	/// <summary>
	/// Returns 1 only if a module reference was taken. The 256-byte block holds 32 eight-byte
	/// entries, and begin and end are both the encoded address, so the list starts empty.
	/// </summary>
	[DebuggerStepThrough]
	internal static int _initatexit_m()
	{
		int result = 0;
		if (TryAddModuleRef())
		{
			void* intptr = (void*)Marshal.AllocHGlobal(256);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer(intptr);
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Builds the per-domain exit list in the same way as _initatexit_m, but returns 1 even when no
	/// reference could be taken and nothing was allocated.
	/// </summary>
	[DebuggerStepThrough]
	internal static int _initatexit_app_domain()
	{
		if (TryAddModuleRef())
		{
			void* intptr = (void*)Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intptr);
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Uses the module that defines d.ThisModule as the scope for resolving tokens.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(d.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Reads the pointer's value as a 32-bit method token, resolves it in this module, and returns
	/// the native entry point of the resolved method.
	/// </summary>
	[DebuggerStepThrough]
	internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
