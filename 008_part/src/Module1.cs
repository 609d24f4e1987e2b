/*
 * Declares the native routines that managed code in this module calls. They cover C runtime
 * string, memory, stream, file and time functions; Win32 file, registry, security, network-share,
 * dialog, message-loop and GDI calls; CryptoAPI and WinINet; and the module's own pcl routines and
 * stream helpers. Every member is static extern with no managed body, so pointer arguments must
 * stay fixed for the whole call. Memory and handles go back through the matching call: malloc to
 * free, LocalAlloc to LocalFree, GlobalAlloc to GlobalFree, each handle to its own close. The
 * static fields at the top sit at fixed addresses, so native code can hold pointers to them.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using Microsoft.VisualC;
using Microsoft.Win32;

/// <summary>
/// Holds no instance state; every member is static and the class is internal, so only code in this
/// assembly reaches these declarations directly.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// PreviousState, PendingState, SavedState and LastState are four slots of one state type.
	/// FixedAddressValueType keeps each at a single address for the life of the application domain,
	/// so native code can keep a pointer to it between calls without pinning.
	/// </summary>
	[FixedAddressValueType]
	internal static o.Progress.State PreviousState;

	/// <summary>
	/// A plain bool with no locking of its own; any coordination between threads that read and
	/// write it belongs to the code using it.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsRunning;

	[FixedAddressValueType]
	internal static o.Progress.State PendingState;

	[FixedAddressValueType]
	internal static o.Progress.State SavedState;

	/// <summary>
	/// Counter and Limit are plain 32-bit integers; in C#'s default unchecked arithmetic, adding 1
	/// to 2147483647 yields -2147483648, so a running count that passes int.MaxValue changes sign.
	/// </summary>
	[FixedAddressValueType]
	internal static int Counter;

	[FixedAddressValueType]
	internal static int Limit;

	[FixedAddressValueType]
	internal static o.Progress.State LastState;

	/// <summary>
	/// With the two pointers below, describes the table of exit callbacks for this application
	/// domain; the size is a count of slots, not bytes.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Points at the first slot of the exit-callback table; each slot holds an unmanaged function
	/// pointer that takes and returns nothing.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Marks the end of the used part of the table; the number of registered callbacks is the
	/// pointer difference from __onexitbegin_app_domain, counted in slots.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Like the other fields here it is static, so every caller in the application domain reads and
	/// writes the same value.
	/// </summary>
	[FixedAddressValueType]
	internal static int Sequence;

	/// <summary>
	/// An untyped native pointer; void* carries no ownership information, so whatever releases it
	/// must match the call that produced it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* Handle;

	/// <summary>
	/// Every DllImport here uses Cdecl, CharSet.None and SetLastError. Strings travel as raw sbyte*
	/// or char* pointers with no marshaling copy. After each call the runtime saves the thread's
	/// last Win32 error so Marshal.GetLastWin32Error can read it. SuppressUnmanagedCodeSecurity
	/// drops the per-call stack walk for unmanaged-code permission.
	/// </summary>
	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern Buffer* JoinBuffers(Buffer* p0, Buffer* p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReleaseBuffer(Buffer* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* BufferData(Buffer* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern SharedRecord* JoinRanges(SharedRecord* p0, SharedRecord* p1);

	/// <summary>
	/// Copies until the source's terminating zero with no length limit, so p0 must already hold
	/// strlen(p1) + 1 bytes; it returns p0, or null if the copy faults.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* lstrcpyA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// The @ escapes the C# keyword; p0 is the byte count as ulong, the size_t width these
	/// signatures use. Storage from it goes back through delete, never free, since the two need not
	/// share a heap.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* @new(ulong p0);

	/// <summary>
	/// A null p0 returns the handle of the process executable. The module's reference count is not
	/// raised, so this handle must never be passed to FreeLibrary.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HINSTANCE__* GetModuleHandleA(sbyte* p0);

	/// <summary>
	/// Accepts null and then does nothing; p0 must come from SysAllocString, because the length
	/// prefix sits just before the pointer.
	/// </summary>
	[DllImport("oleaut32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SysFreeString(char* p0);

	/// <summary>
	/// Returns the characters copied, without the terminator, when the path fits. When p2 is too
	/// small the result equals p2 and the last error is ERROR_INSUFFICIENT_BUFFER: a 20-character
	/// path with p2 = 10 returns 10 with 9 characters and a zero stored. A null p0 means the
	/// executable.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strchr(sbyte* p0, int p1);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void delete(void* p0);

	/// <summary>
	/// p0 is the code page and p3 the source byte count; -1 means read through the terminating zero
	/// and count it. With p5 = 0 nothing is written and the return is the number of UTF-16 units
	/// needed: "abc" with p3 = -1 returns 4, with p3 = 3 returns 3 and no terminator. A return of 0
	/// means failure.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReleaseBlock(void* p0);

	/// <summary>
	/// Fills p2 bytes with p1 converted to unsigned char, so p1 = 0x141 stores 0x41 in each byte;
	/// returns p0.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* memset(void* p0, int p1, ulong p2);

	/// <summary>
	/// The reverse of MultiByteToWideChar, with the same length rules. p6 gives a default character
	/// and p7 receives whether it was used; both must be null for UTF-8 or UTF-7. In double-byte
	/// code pages the output byte count can exceed the input character count.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	/// <summary>
	/// Counts bytes before the first zero; the terminator is not included, so a copy needs strlen +
	/// 1 bytes, 6 for "hello".
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong strlen(sbyte* p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* AllocateBlock(ulong p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* ChainException(std.exception* p0, std.exception* p1);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void RethrowException(std.exception* p0);

	/// <summary>
	/// Reads the length prefix, so embedded zero characters are counted; the result is in
	/// characters, not bytes, and a null p0 gives 0.
	/// </summary>
	[DllImport("oleaut32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint SysStringLen(char* p0);

	/// <summary>
	/// Copies up to the first zero character into a new length-prefixed string that must later
	/// reach SysFreeString; a null p0 returns null.
	/// </summary>
	[DllImport("oleaut32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern char* SysAllocString(char* p0);

	/// <summary>
	/// Returns a slot index valid in every thread, or TLS_OUT_OF_INDEXES (0xFFFFFFFF) when none are
	/// left; a new slot starts as null in every thread.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint TlsAlloc();

	/// <summary>
	/// Stores p1 for the calling thread only; other threads keep their own value in the same slot.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TlsSetValue(uint p0, void* p1);

	/// <summary>
	/// A null result is ambiguous, since the slot may just hold null; TlsGetValue sets the last
	/// error to zero on success, so GetLastError tells the two apart.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* TlsGetValue(uint p0);

	/// <summary>
	/// p1 is the capacity of p0 including the terminator, so copying "hello" needs p1 of at least
	/// 6. Returns 0 on success; when the source does not fit, p0[0] is set to zero and the
	/// invalid-parameter handler runs, which by default ends the process.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int strcpy_s(sbyte* p0, ulong p1, sbyte* p2);

	/// <summary>
	/// On failure returns null and leaves p0 allocated and unchanged, so the result goes to a
	/// temporary before replacing the old pointer. A null p0 acts like malloc. The block may move,
	/// which invalidates pointers into it.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* realloc(void* p0, ulong p1);

	/// <summary>
	/// Case-insensitive comparison using the user locale's word-sort rules, so its order can differ
	/// from _stricmp, which compares byte values after lowering; returns negative, zero or
	/// positive.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int lstrcmpiA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// p0 must be EOF or lie in 0..255. A byte 0xE9 held in an sbyte widens to -23, outside that
	/// range, and the debug CRT asserts on it; casting through byte first gives 233.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int isdigit(int p0);

	/// <summary>
	/// Returns null on failure rather than throwing; contents start uninitialised, and the block
	/// goes back only through free.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* malloc(ulong p0);

	/// <summary>
	/// Allocates p0 * p1 bytes, all zero; the product is checked, so a request whose product
	/// overflows returns null instead of a short block.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* calloc(ulong p0, ulong p1);

	/// <summary>
	/// A null pointer is allowed and does nothing; freeing the same pointer twice corrupts the
	/// heap.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void free(void* p0);

	/// <summary>
	/// Like strlen but returns int, and yields 0 for a null pointer instead of faulting.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int lstrlenA(sbyte* p0);

	/// <summary>
	/// Source and destination must not overlap; memmove handles overlapping ranges.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* memcpy(void* p0, void* p1, ulong p2);

	/// <summary>
	/// Flushes pending output before closing; returns 0 or EOF, and the _iobuf pointer must not be
	/// used afterwards.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int fclose(_iobuf* p0);

	/// <summary>
	/// Returns whole items read, not bytes: 10 items of 4 bytes from a 22-byte file yield 5, with
	/// the last 2 bytes read but not counted. feof or ferror tells end of file from an error.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

	/// <summary>
	/// p1 is the mode string. Text modes translate CR-LF, so offsets match the bytes on disk only
	/// in binary modes such as "rb" and "wb". Returns null and sets errno on failure.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns int so that EOF (-1) stays distinct from byte 0xFF, which comes back as 255; storing
	/// the result in an sbyte first merges the two.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int fgetc(_iobuf* p0);

	/// <summary>
	/// Copies at most p2 - 1 characters and always writes a terminator: "abcdef" with p2 = 4 gives
	/// "abc". Unlike strncpy it does not zero-fill the rest.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* lstrcpynA(sbyte* p0, sbyte* p1, int p2);

	/// <summary>
	/// p1 is a 32-bit offset and p2 the origin, 0, 1 or 2 for start, current and end; positions
	/// past 2 GB need _lseeki64 on the descriptor. Returns 0 on success and clears the end-of-file
	/// flag.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int fseek(_iobuf* p0, int p1, int p2);

	/// <summary>
	/// Returns 0 on success and -1 with errno set; a read-only file fails with EACCES.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _unlink(sbyte* p0);

	/// <summary>
	/// Returns the position as a 32-bit int, or -1 on error, including files whose position does
	/// not fit in 32 bits.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ftell(_iobuf* p0);

	/// <summary>
	/// Appends p1 to p0 with no bounds check; p0 needs room for both lengths plus one.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* lstrcatA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Hands buffered output to the operating system; it does not force the data to disk.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int fflush(_iobuf* p0);

	/// <summary>
	/// Writes up to but not including the terminating zero and adds no newline; returns a
	/// non-negative value or EOF.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int fputs(sbyte* p0, _iobuf* p1);

	/// <summary>
	/// Writes (unsigned char)p0 and returns that value, or EOF on error.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int fputc(int p0, _iobuf* p1);

	/// <summary>
	/// With __CxxDetectRethrow, __CxxExceptionFilter, __CxxRegisterExceptionObject and
	/// __CxxUnregisterExceptionObject, these are the C runtime hooks for C++ exception handling in
	/// frames of a mixed-mode module.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Same contract as fgetc, including the int return that keeps EOF apart from byte 255.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int getc(_iobuf* p0);

	/// <summary>
	/// Returns whole items written; a count below p2 means an error occurred.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Returns the address of the calling thread's errno, so the value reflects only the last CRT
	/// call made on that thread.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int* _errno();

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Returns a search handle, or -1 when nothing matches or the path is invalid, with errno
	/// ENOENT or EINVAL. Each successful handle must reach _findclose. The 64i32 form stores times
	/// as 64-bit and the size as 32-bit.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long _findfirst64i32(sbyte* p0, _finddata64i32_t* p1);

	/// <summary>
	/// Reads at most p1 - 1 bytes, stops after a newline, which is kept, and always terminates: a
	/// 5-byte buffer on the line "abcdefg" returns "abcd" and leaves the rest for the next call.
	/// Null means end of file or an error with nothing read.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

	/// <summary>
	/// Releases a handle from _findfirst64i32; returns 0 or -1.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _findclose(long p0);

	/// <summary>
	/// Returns 0 and fills p1 with the next match, or -1 with errno ENOENT once the list is
	/// exhausted, which is the normal loop exit.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _findnext64i32(long p0, _finddata64i32_t* p1);

	/// <summary>
	/// Skips leading whitespace, reads an optional sign and digits, and stops at the first
	/// non-digit: "12ab" gives 12 and "abc" gives 0, the same as "0"; strtoul reports where parsing
	/// stopped.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int atoi(sbyte* p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strrchr(sbyte* p0, int p1);

	/// <summary>
	/// Compares at most p2 bytes and stops early at a terminator; comparing "abcX" with "abcY" and
	/// p2 = 3 gives 0.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int strncmp(sbyte* p0, sbyte* p1, ulong p2);

	/// <summary>
	/// Compares after lowering both strings: "Zeta" against "alpha" is positive since 'z' &gt; 'a',
	/// while strcmp gives negative because 'Z' (0x5A) is below 'a' (0x61).
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _stricmp(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Byte-wise comparison; only the sign of the result is defined.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int strcmp(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns the message for an errno value in a buffer the CRT may overwrite on the next call,
	/// so the text is copied before calling again.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strerror(int p0);

	/// <summary>
	/// Raises p0 as a C++ exception described by throw information p1; control does not return.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// The trigonometric functions here work in radians; 90 degrees must become about 1.5708 first.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sin(double p0);

	/// <summary>
	/// Rounds toward negative infinity: floor(-2.5) is -3, not -2 as truncation would give.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double floor(double p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double cos(double p0);

	/// <summary>
	/// A negative argument returns NaN and sets errno to EDOM.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sqrt(double p0);

	/// <summary>
	/// Takes y first, then x, and uses both signs to pick the quadrant, returning -π..π: atan2(1,
	/// -1) is 3π/4, while the plain arctangent of -1 is -π/4.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double atan2(double p0, double p1);

	/// <summary>
	/// Copies correctly even when p0 and p1 overlap, as when shifting a buffer in place.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

	/// <summary>
	/// No length check; p0 needs strlen(p1) + 1 bytes.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strcpy(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns null on success and p0 on failure. It is the release for buffers FormatMessageA
	/// allocates with FORMAT_MESSAGE_ALLOCATE_BUFFER and for the ACL from SetEntriesInAclA.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* LocalFree(void* p0);

	/// <summary>
	/// p0 is a hash handle from CryptCreateHash. Data may be fed in pieces: hashing "ab" then "c"
	/// equals hashing "abc". Reading HP_HASHVAL through CryptGetHashParam finishes the hash, and it
	/// accepts no more data after that.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptHashData(ulong p0, byte* p1, uint p2, uint p3);

	/// <summary>
	/// Releases the hash object; it runs before CryptReleaseContext for the provider that created
	/// it.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int CryptDestroyHash(ulong p0);

	/// <summary>
	/// Frees the key handle only; a key persisted in a key container is not deleted.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int CryptDestroyKey(ulong p0);

	/// <summary>
	/// p1 is the algorithm identifier; the upper 16 bits of p2 may carry the key length in bits,
	/// with flags in the lower bits; the new key handle is written to p3.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptGenKey(ulong p0, uint p1, uint p2, ulong* p3);

	/// <summary>
	/// With LMEM_FIXED in p0 the handle is the pointer itself; LMEM_ZEROINIT zeroes the block.
	/// Returns null on failure.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* LocalAlloc(uint p0, ulong p1);

	/// <summary>
	/// p1 is the hash algorithm; p2 is a key for keyed algorithms such as HMAC and zero otherwise;
	/// the new handle goes to p4.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptCreateHash(ulong p0, uint p1, ulong p2, uint p3, ulong* p4);

	/// <summary>
	/// Encrypts p4 in place: *p5 holds the plaintext length on entry and the ciphertext length on
	/// exit, and p6 is the buffer's full size. A nonzero p2 marks the final block, which a block
	/// cipher pads, so 10 bytes with an 8-byte block grow to 16 and a p6 of 10 fails with
	/// ERROR_MORE_DATA. A null p4 only reports the size in *p5.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptEncrypt(ulong p0, ulong p1, int p2, uint p3, byte* p4, uint* p5, uint p6);

	/// <summary>
	/// Imports a key blob of p2 bytes from p1, decrypting it with key p3 when p3 is nonzero; the
	/// handle goes to p5.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptImportKey(ulong p0, byte* p1, uint p2, ulong p3, uint p4, ulong* p5);

	/// <summary>
	/// Fills p1 bytes at p2 with random data from the provider p0.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptGenRandom(ulong p0, uint p1, byte* p2);

	/// <summary>
	/// Reads the calling thread's last error as it is now; calls made in between, including by the
	/// runtime, can replace it, while the SetLastError imports keep the value saved straight after
	/// each call for Marshal.GetLastWin32Error.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetLastError();

	/// <summary>
	/// p1 is the container name, p2 the provider name, p3 the provider type and p4 flags; the
	/// handle goes to p0. CRYPT_VERIFYCONTEXT gives a context with no key container, enough for
	/// hashing and random data; without it a missing container fails with NTE_BAD_KEYSET.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptAcquireContextA(ulong* p0, sbyte* p1, sbyte* p2, uint p3, uint p4);

	/// <summary>
	/// p1 must be zero; keys and hashes created from the provider cannot be used afterwards.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int CryptReleaseContext(ulong p0, uint p1);

	/// <summary>
	/// With p2 null, *p3 receives the bytes needed; a second call with a buffer of that size reads
	/// the value.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptGetKeyParam(ulong p0, uint p1, byte* p2, uint* p3, uint p4);

	/// <summary>
	/// With FORMAT_MESSAGE_ALLOCATE_BUFFER in p0, p4 is read as a pointer to a pointer: the
	/// function allocates the text, stores its address there, and the caller frees it with
	/// LocalFree; p5 is then a minimum size. Returns characters stored, 0 on failure; system
	/// messages end with CR-LF.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint FormatMessageA(uint p0, void* p1, uint p2, uint p3, sbyte* p4, uint p5, sbyte** p6);

	/// <summary>
	/// Sets one property of key p0, such as mode or initialisation vector; the layout p2 must have
	/// depends on p1.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptSetKeyParam(ulong p0, uint p1, byte* p2, uint p3);

	/// <summary>
	/// With p4 null, *p5 receives the blob size; p1 is the key that encrypts the blob, or zero for
	/// a public-key blob.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptExportKey(ulong p0, ulong p1, uint p2, uint p3, byte* p4, uint* p5);

	/// <summary>
	/// With HP_HASHVAL in p1 this finishes the hash: a first call with null p2 sets *p3 to the
	/// length, 16 for MD5 or 20 for SHA-1, and a second call writes the value.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CryptGetHashParam(ulong p0, uint p1, byte* p2, uint* p3, uint p4);

	/// <summary>
	/// Fills p0 with the current time in UTC; GetLocalTime fills the same structure in local time.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void GetSystemTime(_SYSTEMTIME* p0);

	/// <summary>
	/// No bounds check; p0 must hold strlen(p0) + strlen(p1) + 1 bytes.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strcat(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Copies at most p2 bytes and writes no terminator when the source has p2 or more: "abcdef"
	/// with p2 = 4 leaves "abcd" unterminated. Shorter sources are padded with zeros up to p2
	/// bytes.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strncpy(sbyte* p0, sbyte* p1, ulong p2);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong MeasureString(sbyte* p0);

	/// <summary>
	/// MarshalAs U1 reads the return as a one-byte C++ bool; without it the default four-byte Win32
	/// BOOL would be read and could pick up unrelated upper bytes.
	/// </summary>
	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool CompareInts(int* p0, int* p1);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int GetStatus();

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool IsStreamGood(std.ios_base* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetStreamState(std.ios_base* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetStreamState(std.ios_base* p0, int p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ConfigureStream(std.ios_base* p0, int p1, int p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long GetStreamPosition(std.ios_base* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long SetStreamPosition(std.ios_base* p0, long p1);

	/// <summary>
	/// The bool parameter travels as one byte (MarshalAs U1), matching a C++ bool; SetCharOption
	/// and ReadBlock do the same.
	/// </summary>
	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetCharFlag(CharStream* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CharIterator* GetCharBuffer(CharStream* p0);

	/// <summary>
	/// AddValue has overloads for short, ushort, uint, int and float, and C# picks by the
	/// argument's static type: a short variable binds here, the literal 5 binds to the int overload
	/// and 5u to uint. An sbyte goes through the separately named AddByte.
	/// </summary>
	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* AddValue(ValueHolder* p0, short p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* AddValue(ValueHolder* p0, ushort p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* AddValue(ValueHolder* p0, uint p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* AddByte(ValueHolder* p0, sbyte p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* ResetValue(ValueHolder* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern FileBuffer* OpenStream(FileBuffer* p0, sbyte* p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int FindCharIndex(CharIterator* p0, sbyte p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ResetIterator(CharIterator* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte ReadChar(CharStream* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ClearState(CharIterator* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* GetValueOf(CharStream* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReleaseValue(ValueHolder* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long ReadChars(CharIterator* p0, sbyte* p1, long p2);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool HasPendingError();

	/// <summary>
	/// Members carrying MethodImpl Unmanaged with PreserveSig and no DllImport are native functions
	/// inside this same module, called directly with their native signatures; the return is the raw
	/// value, with no HRESULT-to-exception rewriting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HWND__* HtmlHelpA(HWND__* p0, sbyte* p1, uint p2, ulong p3);

	/// <summary>
	/// Fills p0 with local time; wMonth runs 1 to 12 and wDayOfWeek counts Sunday as 0, unlike
	/// tm_mon, which starts at 0.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void GetLocalTime(_SYSTEMTIME* p0);

	/// <summary>
	/// p0 is the section, p1 the key, p2 the default, p3 the buffer of p4 characters, p5 the file.
	/// Returns characters copied without the terminator; a long value is cut and the return is then
	/// p4 - 1. A missing key copies p2. A null p1 returns every key name, zero-separated, ending in
	/// two zeros.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetPrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);

	/// <summary>
	/// p2 is a command code and p3 its command-specific data.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WinHelpA(HWND__* p0, sbyte* p1, uint p2, ulong p3);

	/// <summary>
	/// p1 is the text and p2 the caption; returns the ID of the button pressed, such as IDOK (1) or
	/// IDCANCEL (2), or 0 on failure.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

	/// <summary>
	/// Returns p2 when the key is missing; otherwise parses leading digits, so "12abc" gives 12,
	/// and a value with no leading digits gives 0, not p2.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetPrivateProfileIntA(sbyte* p0, sbyte* p1, int p2, sbyte* p3);

	/// <summary>
	/// Returns seconds as a 64-bit count and also stores it through p0 when p0 is not null.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long _time64(long* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HWND__* pclHtmlHelp(HWND__* p0, sbyte* p1, int p2);

	/// <summary>
	/// The short result is the raw 16-bit value; every pointer argument must stay fixed until the
	/// call returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern short pclExtractPages(sbyte* p0, uint p1, uint p2, sbyte* p3, int p4, int p5);

	/// <summary>
	/// With p0 null the CRT allocates at least p1 bytes, or just enough when p1 is 0, and that
	/// result must reach free; a buffer that is too short returns null with errno ERANGE.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* _getcwd(sbyte* p0, int p1);

	/// <summary>
	/// p1 is an out-parameter: the routine writes through it, so the caller passes the address of a
	/// local void*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern short pcl2MemoryDib(sbyte* p0, void** p1, int p2, short p3, short p4, short p5, int p6);

	/// <summary>
	/// p0 picks the sound; 0xFFFFFFFF plays a simple beep.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int MessageBeep(uint p0);

	/// <summary>
	/// Closes handles from FindFirstFileA; CloseHandle does not release them.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int FindClose(void* p0);

	/// <summary>
	/// Returns null on success and the handle on failure.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* GlobalFree(void* p0);

	/// <summary>
	/// Returns INVALID_HANDLE_VALUE, all bits set, rather than null when nothing matches;
	/// GetLastError then gives ERROR_FILE_NOT_FOUND. Directory patterns also return the "." and
	/// ".." entries.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);

	/// <summary>
	/// p2 is the plane count and p3 bits per pixel; rows in p4 are padded to 16-bit boundaries, so
	/// a 10-pixel 1-bit row takes 2 bytes.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HBITMAP__* CreateBitmap(int p0, int p1, uint p2, uint p3, void* p4);

	/// <summary>
	/// Fails for an object still selected into a device context, so the previous object saved from
	/// SelectObject goes back first; stock objects need no delete.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DeleteObject(void* p0);

	/// <summary>
	/// Decrements the lock count; a return of 0 with GetLastError NO_ERROR means the count reached
	/// zero, and nonzero means locks remain.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GlobalUnlock(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern short pclIndexFile(sbyte* p0, int p1);

	/// <summary>
	/// Creates one level only: a missing parent fails with ENOENT and an existing directory with
	/// EEXIST.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _mkdir(sbyte* p0);

	/// <summary>
	/// Takes the format of the bitmap selected into p0; a fresh memory DC holds a 1x1 monochrome
	/// bitmap, so passing one yields a monochrome result.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HBITMAP__* CreateCompatibleBitmap(HDC__* p0, int p1, int p2);

	/// <summary>
	/// With GMEM_MOVEABLE the result is a handle that GlobalLock must turn into a pointer;
	/// GMEM_FIXED returns a usable pointer directly.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* GlobalAlloc(uint p0, ulong p1);

	/// <summary>
	/// Copies p3 scan lines starting at p2 from p4 into bitmap p1, which must not be selected into
	/// a DC. DIB rows pad to 32 bits, so a 10-pixel 24-bit row is 30 bytes padded to 32. A negative
	/// biHeight in p5 means top-down rows. Returns lines copied, 0 on failure.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetDIBits(HDC__* p0, HBITMAP__* p1, uint p2, uint p3, void* p4, tagBITMAPINFO* p5, uint p6);

	/// <summary>
	/// Milliseconds since start-up in 32 bits, wrapping after 2^32 ms, about 49.7 days. Unsigned
	/// subtraction still gives the interval across one wrap: from 4294967290 to 10 is 16.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetTickCount();

	/// <summary>
	/// Raises the lock count and returns a pointer that stays valid until the matching
	/// GlobalUnlock; each lock needs its own unlock.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* GlobalLock(void* p0);

	/// <summary>
	/// With p0 null and p1 a predefined cursor ID carried as a pointer value, loads a shared system
	/// cursor, which is never destroyed.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HICON__* LoadCursorA(HINSTANCE__* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern short pclSetDataPath(sbyte* p0);

	/// <summary>
	/// Returns the length without terminator when it fits, otherwise the size needed including the
	/// terminator, so a return above p1 means retry with a larger buffer. *p3 points at the
	/// file-name part inside p2. The path need not exist and resolves against the current
	/// directory.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetFullPathNameA(sbyte* p0, uint p1, sbyte* p2, sbyte** p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int pclSetOverlayG4TiffName(sbyte* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int pclPlaceTiffOverlay(int p0, int p1, int p2);

	/// <summary>
	/// Case-insensitive comparison of at most p2 bytes: "ABCd" and "abcX" with p2 = 3 give 0.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _strnicmp(sbyte* p0, sbyte* p1, ulong p2);

	/// <summary>
	/// Also writes its result through p1, so p1 is the address of a caller's void*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern short pcl2MemoryWmf(sbyte* p0, void** p1, int p2, short p3, short p4, int p5);

	/// <summary>
	/// Converts p0 in place and returns it, so p0 must point at writable memory.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* _strupr(sbyte* p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strstr(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Can exceed the size requested at allocation, so the data length is kept separately; returns
	/// 0 for an invalid handle.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong GlobalSize(void* p0);

	/// <summary>
	/// The returned path ends with a backslash; the return excludes the terminator when it fits and
	/// is the size needed otherwise.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetTempPathA(uint p0, sbyte* p1);

	/// <summary>
	/// Stays fixed for the process's lifetime; another process may reuse it after this one ends.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetCurrentProcessId();

	/// <summary>
	/// Not the release for FindFirstFileA handles (FindClose), registry keys (RegCloseKey) or
	/// WinINet handles (InternetCloseHandle).
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CloseHandle(void* p0);

	/// <summary>
	/// When a mutex named p2 already exists the call still returns a handle to it, GetLastError
	/// gives ERROR_ALREADY_EXISTS, and p1's request for initial ownership is ignored.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CreateMutexA(_SECURITY_ATTRIBUTES* p0, int p1, sbyte* p2);

	/// <summary>
	/// *p1 receives the first unparsed character; base 0 reads the prefix: "0x1F" gives 31, "017"
	/// gives 15, "17" gives 17. Overflow returns ULONG_MAX with errno ERANGE, and a leading minus
	/// negates in unsigned arithmetic, so "-1" gives 4294967295.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint strtoul(sbyte* p0, sbyte** p1, int p2);

	/// <summary>
	/// A null p2 deletes key p1, and a null p1 deletes section p0; the file is created when
	/// missing, but its directory must exist.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WritePrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	/// <summary>
	/// Removes only an empty directory that is no process's current directory; otherwise returns -1
	/// with errno ENOTEMPTY or EACCES.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _rmdir(sbyte* p0);

	/// <summary>
	/// p1 is 0 for existence, 2 for write, 4 for read and 6 for both; returns 0 when allowed, -1
	/// with errno otherwise; directories always pass read and write checks.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _access(sbyte* p0, int p1);

	/// <summary>
	/// The major version is the low byte and the minor the next byte: major 6, minor 1 gives a low
	/// word of 0x0106.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetVersion();

	/// <summary>
	/// Returns a pointer to a per-thread structure that the next _localtime64 or _gmtime64 call on
	/// that thread overwrites; null for times the CRT rejects, such as negative values.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern tm* _localtime64(long* p0);

	/// <summary>
	/// Returns bytes written without the terminator, or 0 when the text does not fit in p1, in
	/// which case the buffer contents are unusable.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong strftime(sbyte* p0, ulong p1, sbyte* p2, tm* p3);

	/// <summary>
	/// Predefined root keys may be passed and remain usable.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegCloseKey(HKEY__* p0);

	/// <summary>
	/// p4 must hold MAX_PATH (260) characters and p1 is a CSIDL value; S_OK (0) means success,
	/// S_FALSE (1) that the folder does not exist, and negative HRESULTs are failures.
	/// </summary>
	[DllImport("shell32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SHGetFolderPathA(HWND__* p0, int p1, void* p2, uint p3, sbyte* p4);

	/// <summary>
	/// Any of the three outputs may be null to skip that time; values are UTC counts of
	/// 100-nanosecond intervals.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetFileTime(void* p0, _FILETIME* p1, _FILETIME* p2, _FILETIME* p3);

	/// <summary>
	/// Walks subkeys by index from 0 until ERROR_NO_MORE_ITEMS; deleting keys while counting upward
	/// skips entries, since later indices shift down.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegEnumKeyA(HKEY__* p0, uint p1, sbyte* p2, uint p3);

	/// <summary>
	/// Returns 0 at the end with GetLastError ERROR_NO_MORE_FILES, the normal loop exit.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);

	/// <summary>
	/// p0 must hold MAX_PATH characters; a backslash is inserted only when needed, so "dir" plus
	/// "file" and "dir\" plus "file" both give "dir\file".
	/// </summary>
	[DllImport("shlwapi", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int PathAppendA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns a Win32 error code directly, 0 meaning success, instead of setting the last error;
	/// p3 is the access mask, and the opened key must reach RegCloseKey.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

	/// <summary>
	/// Fails while the key still has subkeys, so a tree is removed from the bottom up.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegDeleteKeyA(HKEY__* p0, sbyte* p1);

	/// <summary>
	/// *p5 holds the buffer size on entry and the data size on exit; a short buffer returns
	/// ERROR_MORE_DATA (234) with *p5 set to the need. String data may lack a terminator, so one
	/// byte beyond *p5 is reserved and set to zero.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

	/// <summary>
	/// For REG_SZ, p5 counts the terminator: "abc" is stored with p5 = 4.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegSetValueExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, byte* p4, uint p5);

	/// <summary>
	/// Converts without time-zone change, so a GetLocalTime value stays local and a GetSystemTime
	/// value stays UTC; fails on out-of-range fields such as month 13.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SystemTimeToFileTime(_SYSTEMTIME* p0, _FILETIME* p1);

	/// <summary>
	/// Returns the low 32 bits and writes the high 32 to *p1: a 5 GiB file gives 0x40000000 with 1
	/// in *p1. A null p1 drops the high half, and 0xFFFFFFFF is an error only when GetLastError is
	/// nonzero.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetFileSize(void* p0, uint* p1);

	/// <summary>
	/// Returns INVALID_HANDLE_VALUE, all bits set, rather than null on failure; p4 is the creation
	/// disposition, p5 attributes and flags, and the handle goes to CloseHandle.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

	/// <summary>
	/// Stores STILL_ACTIVE (259) while the thread runs, so a thread that exits with code 259 cannot
	/// be told apart by this call alone.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetExitCodeThread(void* p0, uint* p1);

	/// <summary>
	/// Returns a 26-byte text ending in a newline and a zero, held in a per-thread buffer the next
	/// call overwrites.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* asctime(tm* p0);

	/// <summary>
	/// Ends the thread without unwinding its stack or running its cleanup; locks it held stay held.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TerminateThread(void* p0, uint p1);

	/// <summary>
	/// p1 is milliseconds, INFINITE (0xFFFFFFFF) to wait without limit. Returns WAIT_OBJECT_0 (0)
	/// when signaled, WAIT_TIMEOUT (258) on time-out, WAIT_ABANDONED (0x80) for a mutex whose owner
	/// ended, WAIT_FAILED (0xFFFFFFFF) on error.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WaitForSingleObject(void* p0, uint p1);

	/// <summary>
	/// Runs atexit handlers and flushes CRT streams, then ends the process; it does not return.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void exit(int p0);

	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CloseEventLog(void* p0);

	/// <summary>
	/// Opens with default full access and, like RegOpenKeyExA, returns the error code directly.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegOpenKeyA(HKEY__* p0, sbyte* p1, HKEY__** p2);

	/// <summary>
	/// p1 is the event type, p2 the category and p3 the event ID; p5 counts the strings in p7, and
	/// p6 gives the byte size of raw data p8.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ReportEventA(void* p0, ushort p1, ushort p2, uint p3, void* p4, ushort p5, uint p6, sbyte** p7, void* p8);

	/// <summary>
	/// A null p0 means the local computer; returns null on failure.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* RegisterEventSourceA(sbyte* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern short pclGetPreference(short p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void pclSetPreference(short p0, short p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void pclGetStringPref(short p0, sbyte* p1, int p2);

	/// <summary>
	/// Both parameters are addresses the routine writes back through: a void* slot and an int slot
	/// owned by the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void pclTIFG4NextPageHndl_2(void** p0, int* p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.strstreambuf* WriteStringBuf(std.strstreambuf* p0, sbyte* p1, long p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FreeStringBuf(std.strstreambuf* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ClearFlags(CharStream* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CharStream* DuplicateChar(CharStream* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern FileBuffer* ReadBlock(FileBuffer* p0, CharIterator* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void CloseStream(FileBuffer* p0);

	/// <summary>
	/// Fails for read-only files and directories; a file open elsewhere without delete sharing
	/// fails with a sharing violation, and one opened with delete sharing goes away only when its
	/// last handle closes.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DeleteFileA(sbyte* p0);

	/// <summary>
	/// p3 and p4 are the high and low halves of the maximum size; both zero mean the file's current
	/// size, which fails for an empty file. Returns null on failure, not INVALID_HANDLE_VALUE, and
	/// an existing named mapping sets ERROR_ALREADY_EXISTS.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CreateFileMappingA(void* p0, _SECURITY_ATTRIBUTES* p1, uint p2, uint p3, uint p4, sbyte* p5);

	/// <summary>
	/// Pointers into the view become invalid at once; the mapping object persists until the view is
	/// unmapped and its handle closed.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int UnmapViewOfFile(void* p0);

	/// <summary>
	/// p2 and p3 are the high and low halves of the file offset, which must be a multiple of the
	/// allocation granularity, usually 64 KB; p4 = 0 maps from the offset to the end of the
	/// mapping.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* MapViewOfFile(void* p0, uint p1, uint p2, uint p3, ulong p4);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool IsEndOfStream(std.ios_base* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReleaseStorage(StorageBlock* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern FileBuffer* WriteBlock(FileBuffer* p0, sbyte* p1, long p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern StorageBlock* AssignStorage(StorageBlock* p0, sbyte* p1, int p2, int p3, int p4);

	/// <summary>
	/// Same parsing as atoi; long on Windows is 32 bits, hence the int return.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int atol(sbyte* p0);

	/// <summary>
	/// Right and bottom are exclusive: for (0, 0, 10, 10), point (9, 9) is inside and (10, 5) is
	/// outside. The point is passed by value.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int PtInRect(tagRECT* p0, tagPOINT p1);

	/// <summary>
	/// Rounds toward positive infinity: ceil(-2.5) is -2 and ceil(2.1) is 3.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double ceil(double p0);

	/// <summary>
	/// Same comparison as _stricmp.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _strcmpi(sbyte* p0, sbyte* p1);

	/// <summary>
	/// The return excludes the terminator when the path fits; a value larger than p1 is the size
	/// needed.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetWindowsDirectoryA(sbyte* p0, uint p1);

	/// <summary>
	/// On a synchronous handle a true result with *p3 equal to 0 means end of file; p4 stays null
	/// unless the handle was opened for overlapped I/O.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	/// <summary>
	/// *p3 can fall short of p2 on some devices, so callers compare it with the requested count.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	/// <summary>
	/// Takes the full 64-bit distance by value and writes the new position to p2 when non-null,
	/// avoiding the split halves of SetFilePointer.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetFilePointerEx(void* p0, _LARGE_INTEGER p1, _LARGE_INTEGER* p2, uint p3);

	/// <summary>
	/// p1 is the low and *p2 the high 32 bits of the move; the return is the new low part.
	/// 0xFFFFFFFF is an error only when GetLastError is nonzero, since position 4 GiB - 1 returns
	/// the same value.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint SetFilePointer(void* p0, int p1, int* p2, uint p3);

	/// <summary>
	/// May move the block; on failure returns null and the old handle stays valid, so it is kept
	/// until the call succeeds.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* GlobalReAlloc(void* p0, ulong p1, uint p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool IsFailed(std.ios_base* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern FileBuffer* SeekFile(FileBuffer* p0, long p1, int p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern FileBuffer* OpenFileName(FileBuffer* p0, sbyte* p1, long p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long TellFile(FileBuffer* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern FileBuffer* SetLocaleKey(FileBuffer* p0, LocaleKey p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern LocaleKey* GetLocaleKey(FileBuffer* p0, LocaleKey* p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern FileBuffer* SetBuffer(FileBuffer* p0, byte* p1);

	/// <summary>
	/// Radians again; near π/2 the result is very large but finite, since π/2 has no exact double.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double tan(double p0);

	/// <summary>
	/// Seeds rand for the calling thread; the same seed repeats the sequence, and with no call the
	/// sequence runs as if seeded with 1.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void srand(uint p0);

	/// <summary>
	/// Returns 0..RAND_MAX, 32767 on Windows; rand() % 6 favours 0 and 1 slightly, because 32768
	/// values do not split evenly into 6.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int rand();

	/// <summary>
	/// One character of push-back is guaranteed; pushing EOF fails and leaves the stream unchanged,
	/// and a later fseek discards the push-back.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ungetc(int p0, _iobuf* p1);

	/// <summary>
	/// Compares bytes as unsigned values, so 0x80 ranks above 0x7F.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int memcmp(void* p0, void* p1, ulong p2);

	/// <summary>
	/// p1 says which parts of p2 apply, such as DACL_SECURITY_INFORMATION; p2 is built with
	/// InitializeSecurityDescriptor and SetSecurityDescriptorDacl.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegSetKeySecurity(HKEY__* p0, uint p1, void* p2);

	/// <summary>
	/// p0 is the scope, p1 the resource type, p2 the usage; a null p3 starts at the network root.
	/// The handle in *p4 must reach WNetCloseEnum.
	/// </summary>
	[DllImport("mpr", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WNetOpenEnumA(uint p0, uint p1, uint p2, _NETRESOURCEA* p3, void** p4);

	/// <summary>
	/// *p3 holds the buffer size in characters including the terminator on entry and the name
	/// length without it on exit, so it is reset before each call in a loop; p7 receives the
	/// subkey's last write time.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegEnumKeyExA(HKEY__* p0, uint p1, sbyte* p2, uint* p3, uint* p4, sbyte* p5, uint* p6, _FILETIME* p7);

	/// <summary>
	/// *p1 asks for an entry count, 0xFFFFFFFF for as many as fit, and returns how many were
	/// written; *p3 is the buffer size in bytes. ERROR_MORE_DATA asks for a bigger buffer, and
	/// ERROR_NO_MORE_ITEMS (259) ends the loop.
	/// </summary>
	[DllImport("mpr", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WNetEnumResourceA(void* p0, uint* p1, void* p2, uint* p3);

	/// <summary>
	/// Returns -1, 0 or 1 for earlier, equal or later.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CompareFileTime(_FILETIME* p0, _FILETIME* p1);

	/// <summary>
	/// *p1 is the buffer size including the terminator on entry and the name length without it on
	/// exit; MAX_COMPUTERNAME_LENGTH + 1 characters always suffice.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetComputerNameA(sbyte* p0, uint* p1);

	/// <summary>
	/// Returns NO_ERROR (0) on success.
	/// </summary>
	[DllImport("mpr", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WNetCloseEnum(void* p0);

	/// <summary>
	/// p2 is the size of p1 in wide characters and p4 the count to convert; _TRUNCATE, the
	/// all-bits-set size, converts what fits. *p0 receives characters written including the
	/// terminator, 4 for "abc".
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int mbstowcs_s(ulong* p0, char* p1, ulong p2, sbyte* p3, ulong p4);

	/// <summary>
	/// Expands short 8.3 components; the path must exist, and the return follows the fits-or-needed
	/// rule of GetFullPathNameA.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetLongPathNameA(sbyte* p0, sbyte* p1, uint p2);

	/// <summary>
	/// Case-sensitive but uses word-sort rules, so its order can differ from strcmp for punctuation
	/// and accented characters.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int lstrcmpA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Length of the leading run with none of p1's characters: strcspn("abc,def", ",") is 3, and
	/// with no match it equals strlen(p0).
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong strcspn(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Releases a SID from AllocateAndInitializeSid; returns null on success.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* FreeSid(void* p0);

	/// <summary>
	/// p1, at most 8, says how many of the sub-authorities p2..p9 are used; the rest are ignored.
	/// The SID written to *p10 must reach FreeSid.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int AllocateAndInitializeSid(_SID_IDENTIFIER_AUTHORITY* p0, byte p1, uint p2, uint p3, uint p4, uint p5, uint p6, uint p7, uint p8, uint p9, void** p10);

	/// <summary>
	/// Opens the key when it exists; *p8 reports REG_CREATED_NEW_KEY (1) or REG_OPENED_EXISTING_KEY
	/// (2), and p6's descriptor applies only when the key is created.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int RegCreateKeyExA(HKEY__* p0, sbyte* p1, uint p2, sbyte* p3, uint p4, uint p5, _SECURITY_ATTRIBUTES* p6, HKEY__** p7, uint* p8);

	/// <summary>
	/// p1 says whether a DACL is present; p1 true with p2 null grants everyone full access, while
	/// an empty ACL grants no one. The descriptor refers to p2 without copying, so the ACL must
	/// live as long as the descriptor is used.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetSecurityDescriptorDacl(void* p0, int p1, AclBlock* p2, int p3);

	/// <summary>
	/// p0 must point at SECURITY_DESCRIPTOR_MIN_LENGTH bytes and p1 must be
	/// SECURITY_DESCRIPTOR_REVISION (1); the result has no owner, group or DACL.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InitializeSecurityDescriptor(void* p0, uint p1);

	/// <summary>
	/// Merges p0 entries from p1 into ACL p2, or into an empty one when p2 is null, and writes a
	/// new ACL to *p3 that the caller frees with LocalFree; returns an error code directly, 0 for
	/// success.
	/// </summary>
	[DllImport("advapi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint SetEntriesInAclA(uint p0, _EXPLICIT_ACCESS_A* p1, AclBlock* p2, AclBlock** p3);

	/// <summary>
	/// Converts a path on a mapped drive to its UNC form; p1 picks the output structure. A short
	/// buffer returns ERROR_MORE_DATA with *p3 set to the need, and a local-drive path returns
	/// ERROR_NOT_CONNECTED.
	/// </summary>
	[DllImport("mpr", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WNetGetUniversalNameA(sbyte* p0, uint p1, void* p2, uint* p3);

	/// <summary>
	/// Returns 0 when the pipe is absent or the time-out passes; a true return reserves nothing, so
	/// the following open can still fail if another client takes the instance.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int WaitNamedPipeA(sbyte* p0, uint p1);

	/// <summary>
	/// Replaces every settable attribute at once; clearing only read-only means reading the current
	/// set and masking that bit out.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetFileAttributesA(sbyte* p0, uint p1);

	/// <summary>
	/// Same return rule as GetWindowsDirectoryA.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetSystemDirectoryA(sbyte* p0, uint p1);

	/// <summary>
	/// Stores the four values without reordering, so a left greater than right gives a rectangle
	/// that contains no point.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetRect(tagRECT* p0, int p1, int p2, int p3, int p4);

	/// <summary>
	/// Only marks the modal dialog to end; it closes after the current handler returns, and p1
	/// becomes DialogBox's return value.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int EndDialog(HWND__* p0, long p1);

	/// <summary>
	/// Returns BST_UNCHECKED (0), BST_CHECKED (1) or BST_INDETERMINATE (2).
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint IsDlgButtonChecked(HWND__* p0, int p1);

	/// <summary>
	/// Reads from an OpenFile handle; returns bytes read, fewer at end of file, or HFILE_ERROR on
	/// failure.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint _lread(int p0, void* p1, uint p2);

	/// <summary>
	/// Maps a pointer from GlobalLock back to its handle, for GlobalUnlock when only the pointer
	/// was kept.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* GlobalHandle(void* p0);

	/// <summary>
	/// Closes an OpenFile handle; returns HFILE_ERROR on failure.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _lclose(int p0);

	/// <summary>
	/// p2 is the origin as in fseek; returns the new 32-bit offset or HFILE_ERROR.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _llseek(int p0, int p1, int p2);

	/// <summary>
	/// Fills p1 with the full path and returns HFILE_ERROR (-1) on failure; paths are limited to
	/// OFS_MAXPATHNAME (128) characters.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int OpenFile(sbyte* p0, _OFSTRUCT* p1, uint p2);

	/// <summary>
	/// Returns the CRT's array of standard streams: element 0 is stdin, 1 stdout and 2 stderr.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern _iobuf* __iob_func();

	/// <summary>
	/// Returns a pointer into the CRT's copy of the environment, null when unset; later environment
	/// changes can alter it, so the text is copied.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* getenv(sbyte* p0);

	/// <summary>
	/// Opens a binary read-write temporary file deleted when closed or at normal exit; null on
	/// failure.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern _iobuf* tmpfile();

	/// <summary>
	/// Shares the per-thread buffer of _localtime64, giving UTC fields.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern tm* _gmtime64(long* p0);

	/// <summary>
	/// Ends the process without atexit handlers or stream flushing, so buffered output is lost.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void abort();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern short pclExtractPage(sbyte* p0, uint p1, sbyte* p2, int p3);

	/// <summary>
	/// Returns the previous cursor so it can be restored; null hides the cursor.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HICON__* SetCursor(HICON__* p0);

	/// <summary>
	/// *p2 receives nonzero on success; p3 nonzero allows a leading minus, and the uint result then
	/// reads back as int. Text like "12a" fails, returning 0 with *p2 zero.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetDlgItemInt(HWND__* p0, int p1, int* p2, int p3);

	/// <summary>
	/// A return above 31 means success; 0..31 are error codes.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WinExec(sbyte* p0, uint p1);

	/// <summary>
	/// A 0 after GetOpenFileNameA returned 0 means the user cancelled; nonzero is a dialog error
	/// code.
	/// </summary>
	[DllImport("comdlg32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint CommDlgExtendedError();

	/// <summary>
	/// lpstrFile and nMaxFile in p0 give the result buffer and its size; returns 0 for cancel or
	/// error, told apart by CommDlgExtendedError.
	/// </summary>
	[DllImport("comdlg32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetOpenFileNameA(tagOFNA* p0);

	/// <summary>
	/// A result of 0 can be a stored zero; clearing the last error beforehand tells it apart from
	/// failure.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long GetWindowLongPtrA(HWND__* p0, int p1);

	/// <summary>
	/// Equivalent to SendMessageA on GetDlgItem(p0, p1); p3 is the WPARAM as ulong and p4 the
	/// LPARAM as long.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long SendDlgItemMessageA(HWND__* p0, int p1, uint p2, ulong p3, long p4);

	/// <summary>
	/// 1 selects A:, 2 B:, 3 C: and so on; returns 0 or -1.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _chdrive(int p0);

	/// <summary>
	/// Same 0..255 range rule as isdigit; characters other than lowercase letters come back
	/// unchanged.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int toupper(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int pclSegExtractPages(int p0, int p1);

	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int IsWindowEnabled(HWND__* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void pclEditPreferences(HWND__* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint pclGetNumPages(sbyte* p0, int p1);

	/// <summary>
	/// Returns the window that had focus, or null.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HWND__* SetFocus(HWND__* p0);

	/// <summary>
	/// Returns only after the target window procedure does; across threads it blocks until that
	/// thread handles the message.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long SendMessageA(HWND__* p0, uint p1, ulong p2, long p3);

	/// <summary>
	/// p1 picks SB_HORZ, SB_VERT or SB_CTL; a nonzero p4 redraws the bar.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetScrollRange(HWND__* p0, int p1, int p2, int p3, int p4);

	/// <summary>
	/// In a message loop this sees each message first; a nonzero return means the dialog handled
	/// it, and TranslateMessage and DispatchMessageA are skipped for that message.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int IsDialogMessageA(HWND__* p0, tagMSG* p1);

	/// <summary>
	/// Posts WM_CHAR for key messages, so it runs before DispatchMessageA.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TranslateMessage(tagMSG* p0);

	/// <summary>
	/// Changes the process-wide current directory shared by all threads; a drive letter in the path
	/// also changes the current drive.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _chdir(sbyte* p0);

	/// <summary>
	/// A nonzero p3 formats p2 as signed, so 0xFFFFFFFF shows as -1.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetDlgItemInt(HWND__* p0, int p1, uint p2, int p3);

	/// <summary>
	/// Returns the previous position; values outside the range from SetScrollRange are clamped.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetScrollPos(HWND__* p0, int p1, int p2, int p3);

	/// <summary>
	/// Returns at once; PM_REMOVE (1) in p4 takes the message off the queue and PM_NOREMOVE (0)
	/// leaves it, which lets a long task keep the window responsive.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int PeekMessageA(tagMSG* p0, HWND__* p1, uint p2, uint p3, uint p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int pclEndSegExtract();

	/// <summary>
	/// Returns null when no control has ID p1.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HWND__* GetDlgItem(HWND__* p0, int p1);

	/// <summary>
	/// p2 takes BST_UNCHECKED, BST_CHECKED or BST_INDETERMINATE.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CheckDlgButton(HWND__* p0, int p1, uint p2);

	/// <summary>
	/// Returns nonzero when the window was visible before the call, not whether the call worked.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ShowWindow(HWND__* p0, int p1);

	/// <summary>
	/// Returns the previous value; when that was zero, success and failure look alike unless the
	/// last error was cleared first.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long SetWindowLongPtrA(HWND__* p0, int p1, long p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int pclBeginSegExtract(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Calls the target window procedure and returns its result.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long DispatchMessageA(tagMSG* p0);

	/// <summary>
	/// Sends WM_SETTEXT; for a control this replaces the displayed text.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetWindowTextA(HWND__* p0, sbyte* p1);

	/// <summary>
	/// Sends WM_PAINT directly when the update region is not empty, so the repaint finishes before
	/// return.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int UpdateWindow(HWND__* p0);

	/// <summary>
	/// Returns nonzero when the window was disabled before the call, not success.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int EnableWindow(HWND__* p0, int p1);

	/// <summary>
	/// Copies at most p3 - 1 characters, always terminates, and returns the number copied.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetDlgItemTextA(HWND__* p0, int p1, sbyte* p2, int p3);

	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetDlgItemTextA(HWND__* p0, int p1, sbyte* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void pclEditPclDefaults(HWND__* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void pclEditCalibration(HWND__* p0);

	/// <summary>
	/// Stops at the first character that cannot continue a number and returns 0.0 when nothing
	/// parses; the decimal point follows the current locale.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double atof(sbyte* p0);

	/// <summary>
	/// Same copying rule as GetDlgItemTextA; returns 0 for an empty title or on error.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetWindowTextA(HWND__* p0, sbyte* p1, int p2);

	/// <summary>
	/// Moves the logical origin; when p3 is non-null it receives the old origin for restoring.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetWindowOrgEx(HDC__* p0, int p1, int p2, tagPOINT* p3);

	/// <summary>
	/// Frees the handle from CloseEnhMetaFile; a metafile written to disk stays there.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DeleteEnhMetaFile(HENHMETAFILE__* p0);

	/// <summary>
	/// Takes effect only in MM_ISOTROPIC or MM_ANISOTROPIC mapping modes.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetWindowExtEx(HDC__* p0, int p1, int p2, tagSIZE* p3);

	/// <summary>
	/// Same contract as GetPrivateProfileStringA, reading win.ini.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4);

	/// <summary>
	/// p0 is the reference device, null for the screen; p1 null records in memory, otherwise to
	/// that file; p2 is in 0.01 mm units, so a 210 x 297 mm page is (0, 0, 21000, 29700). Recording
	/// ends with CloseEnhMetaFile.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HDC__* CreateEnhMetaFileA(HDC__* p0, sbyte* p1, tagRECT* p2, sbyte* p3);

	/// <summary>
	/// COLORREF is 0x00BBGGRR, so pure red is 0x000000FF and pure blue 0x00FF0000; returns the
	/// previous color.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint SetTextColor(HDC__* p0, uint p1);

	/// <summary>
	/// Releases DCs from CreateDCA; objects selected in are swapped back out first.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DeleteDC(HDC__* p0);

	/// <summary>
	/// Closes the figure from the last point back to the first and fills it with the current brush.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int Polygon(HDC__* p0, tagPOINT* p1, int p2);

	/// <summary>
	/// p1 selects the value, such as LOGPIXELSX (88) for horizontal dots per inch.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetDeviceCaps(HDC__* p0, int p1);

	/// <summary>
	/// A negative lfHeight asks for character height and a positive one for cell height; 12 points
	/// at 96 dpi is -12 * 96 / 72 = -16.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HFONT__* CreateFontIndirectA(tagLOGFONTA* p0);

	/// <summary>
	/// Needed after switching to HALFTONE stretching so the halftone pattern lines up.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetBrushOrgEx(HDC__* p0, int p1, int p2, tagPOINT* p3);

	/// <summary>
	/// p3 null uses the device's defaults; the result goes to DeleteDC.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HDC__* CreateDCA(sbyte* p0, sbyte* p1, sbyte* p2, _devicemodeA* p3);

	/// <summary>
	/// TRANSPARENT (1) leaves the background under text and hatches as is; OPAQUE (2) fills it with
	/// the background color.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetBkMode(HDC__* p0, int p1);

	/// <summary>
	/// Returns the previous object of the same kind; reselecting it before deleting the new object
	/// lets DeleteObject succeed. For regions it returns a region type instead.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* SelectObject(HDC__* p0, void* p1);

	/// <summary>
	/// Copies the region, so the caller still owns and deletes p1; null removes clipping.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SelectClipRgn(HDC__* p0, HRGN__* p1);

	/// <summary>
	/// Writes zeros into p0 at delimiters and keeps its position internally: the first call passes
	/// the string, later calls null. Runs of delimiters are skipped, so "a,,b" with "," yields "a"
	/// then "b".
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strtok(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Outlines with the current pen and fills with the current brush; the right and bottom
	/// coordinates are excluded.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int Rectangle(HDC__* p0, int p1, int p2, int p3, int p4);

	/// <summary>
	/// The brush goes to DeleteObject once it is no longer selected.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HBRUSH__* CreateBrushIndirect(tagLOGBRUSH* p0);

	/// <summary>
	/// p6 counts UTF-16 units, not bytes; p7, when non-null, holds one advance per unit, and p3's
	/// flags decide whether p4 clips or fills.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ExtTextOutW(HDC__* p0, int p1, int p2, uint p3, tagRECT* p4, char* p5, uint p6, int* p7);

	/// <summary>
	/// Scales the source rectangle p5..p8 of the DIB in p9 into destination p1..p4; a negative
	/// destination width or height mirrors it. p11 is the color-table usage and p12 the raster
	/// operation.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StretchDIBits(HDC__* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, void* p9, tagBITMAPINFO* p10, uint p11, uint p12);

	/// <summary>
	/// HALFTONE (4) smooths reduced images but requires SetBrushOrgEx afterwards.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetStretchBltMode(HDC__* p0, int p1);

	/// <summary>
	/// Right and bottom are exclusive, as with PtInRect; the region goes to DeleteObject.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HRGN__* CreateRectRgn(int p0, int p1, int p2, int p3);

	/// <summary>
	/// Leaves the figure open: 4 points draw 3 segments, where Polygon would close with a fourth.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int Polyline(HDC__* p0, tagPOINT* p1, int p2);

	/// <summary>
	/// p0 is the style, p1 the width in logical units, p2 the COLORREF; width 0 always draws one
	/// pixel wide.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HPEN__* CreatePen(int p0, int p1, uint p2);

	/// <summary>
	/// With R2_XORPEN a second identical drawing erases the first; returns the previous mode.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetROP2(HDC__* p0, int p1);

	/// <summary>
	/// Returns the previous flags, or GDI_ERROR (0xFFFFFFFF) on failure.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint SetTextAlign(HDC__* p0, uint p1);

	/// <summary>
	/// Stock objects are shared and never deleted.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* GetStockObject(int p0);

	/// <summary>
	/// Same as ExtTextOutW, with p6 counting bytes of ANSI text.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ExtTextOutA(HDC__* p0, int p1, int p2, uint p3, tagRECT* p4, sbyte* p5, uint p6, int* p7);

	/// <summary>
	/// Ends recording and invalidates DC p0; the returned handle goes to DeleteEnhMetaFile.
	/// </summary>
	[DllImport("gdi32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HENHMETAFILE__* CloseEnhMetaFile(HDC__* p0);

	/// <summary>
	/// Each success raises the module's reference count and needs its own FreeLibrary; null on
	/// failure.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern HINSTANCE__* LoadLibraryA(sbyte* p0);

	/// <summary>
	/// Unloads only when the count reaches zero; code and data from the module are invalid
	/// afterwards.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int FreeLibrary(HINSTANCE__* p0);

	/// <summary>
	/// *p3 is the buffer size on entry and bytes written on exit; a short buffer fails with
	/// ERROR_INSUFFICIENT_BUFFER and reports the size needed.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InternetQueryOptionA(void* p0, uint p1, void* p2, uint* p3);

	/// <summary>
	/// Closing a parent also closes its children, but closing request, connection and session in
	/// reverse order of creation keeps each release explicit.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InternetCloseHandle(void* p0);

	/// <summary>
	/// Creates the session root that InternetConnectA builds on; p1 picks direct, proxy or
	/// preconfigured access.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* InternetOpenA(sbyte* p0, uint p1, sbyte* p2, sbyte* p3, uint p4);

	/// <summary>
	/// p1 and p2 give extra headers, p2 = 0xFFFFFFFF meaning zero-terminated; p3 and p4 give the
	/// body. True only means the server answered, whatever its status, so HttpQueryInfoA checks the
	/// code.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int HttpSendRequestA(void* p0, sbyte* p1, uint p2, void* p3, uint p4);

	/// <summary>
	/// Each header ends with CR-LF; p2 of 0xFFFFFFFF means zero-terminated, and p3's flags choose
	/// add or replace.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int HttpAddRequestHeadersA(void* p0, sbyte* p1, uint p2, uint p3);

	/// <summary>
	/// p1 is the verb, null for GET; p2 the object path; p5 a null-ended array of accept types; p6
	/// flags such as INTERNET_FLAG_SECURE.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* HttpOpenRequestA(void* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, sbyte** p5, uint p6, ulong p7);

	/// <summary>
	/// p3 is the byte size of p2, so a DWORD option passes a pointer to a 4-byte value with p3 = 4.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InternetSetOptionA(void* p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// Returns true with *p3 equal to 0 at the end of data; one call may return fewer than p2 bytes
	/// before that, so reading loops until the zero.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InternetReadFile(void* p0, void* p1, uint p2, uint* p3);

	/// <summary>
	/// p2 is the port, 0 for the service default; p5 is the service and p6 the flags. For HTTP the
	/// network connection opens at HttpSendRequestA, not here.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* InternetConnectA(void* p0, sbyte* p1, ushort p2, sbyte* p3, sbyte* p4, uint p5, uint p6, ulong p7);

	/// <summary>
	/// With HTTP_QUERY_STATUS_CODE | HTTP_QUERY_FLAG_NUMBER in p1 the status comes back as a 4-byte
	/// number, such as 200; *p3 is in/out size, and a short buffer gives ERROR_INSUFFICIENT_BUFFER.
	/// </summary>
	[DllImport("wininet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int HttpQueryInfoA(void* p0, uint p1, void* p2, uint* p3, uint* p4);

	/// <summary>
	/// 64-bit position of a descriptor, -1 on error.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long _telli64(int p0);

	/// <summary>
	/// Gives the descriptor under a FILE so _lseeki64 and _telli64 can reach offsets past 2 GB; the
	/// descriptor ignores the FILE's buffer, so the stream is flushed first.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _fileno(_iobuf* p0);

	/// <summary>
	/// Returns the new 64-bit offset or -1; the origin follows fseek.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long _lseeki64(int p0, long p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Reports a runtime error code and ends the process; it does not return.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	/// <summary>
	/// Seeds the cookie that guarded functions check on return; it runs before any such function
	/// starts, or the check fails when that function returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	/// <summary>
	/// Sleep(0) gives the rest of the time slice to ready threads of equal priority; on a UI thread
	/// a long sleep stalls message handling.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void LogException(string p0, Exception p1);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void LogMessage(string p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void FlushLog();

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NestException(Exception p0, Exception p1);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void RegisterHandler(EventHandler p0);

	/// <summary>
	/// Runs atexit handlers and flushes streams but leaves the process running, unlike exit.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Calls the installed terminate handler, which by default calls abort.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.locale.facet* CloneFacet(std.locale.facet* p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void raise(int p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ResetSignal(int p0);

	/// <summary>
	/// Combines p0 with a per-process secret; _decode_pointer reverses it exactly, and
	/// _encoded_null gives the encoded form of null for comparisons.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encode_pointer(void* p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _decode_pointer(void* p0);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encoded_null();

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool HasException(std.ios_base* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetCharOption(CharStream* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* AppendString(ValueHolder* p0, sbyte* p1, long p2);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* AddLocaleValue(ValueHolder* p0, LocaleKey p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern LocaleKey* FindLocaleValue(ValueHolder* p0, LocaleKey* p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int IsOpen(FileBuffer* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern StreamBuffer* GetBufferAt(StreamBuffer* p0, int p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyBuffer(StreamBuffer* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void InitBuffer(StreamBuffer* p0, sbyte* p1, int p2, int p3);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ResetBuffer(StreamBuffer* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern SpaceBlock* ReserveSpace(SpaceBlock* p0, int p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FreeSpace(SpaceBlock* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void CopyToSpace(SpaceBlock* p0, sbyte* p1, int p2, int p3);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ClearSpace(SpaceBlock* p0);

	/// <summary>
	/// Same 0..255 range rule as isdigit; characters other than uppercase letters come back
	/// unchanged.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int tolower(int p0);

	/// <summary>
	/// The @ only escapes the identifier; deletes a file, returning 0 or -1 with errno like
	/// _unlink.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int @remove(sbyte* p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* AddValue(ValueHolder* p0, int p1);

	/// <summary>
	/// A float argument such as 1.5f binds here; a double like 1.5 matches no AddValue overload and
	/// needs a cast to compile.
	/// </summary>
	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ValueHolder* AddValue(ValueHolder* p0, float p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern FileBuffer* PutChar(FileBuffer* p0, sbyte p1);

	/// <summary>
	/// Same 0..255 range rule as isdigit.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int islower(int p0);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern Cursor* ExtendCursor(Cursor* p0, long p1);

	[DllImport("msvcp90", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern Cursor* SeekCursor(Cursor* p0, long p1);

	/// <summary>
	/// Returns 0 or -1; closing a descriptor taken from _fileno leaves the FILE built on it
	/// unusable.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _close(int p0);

	/// <summary>
	/// Returns bytes written, possibly fewer than p2 when the disk fills, or -1 on error.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _write(int p0, void* p1, uint p2);

	/// <summary>
	/// 32-bit offsets only; positions past 2 GB need _lseeki64.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _lseek(int p0, int p1, int p2);

	/// <summary>
	/// p1 holds flags such as _O_RDONLY or _O_BINARY, and p2 is read only with _O_CREAT; without
	/// _O_BINARY CR-LF translation applies. Returns -1 with errno on failure.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _open(sbyte* p0, int p1, int p2);

	/// <summary>
	/// Returns the 32-bit position or -1.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _tell(int p0);

	/// <summary>
	/// Fills p1 with 64-bit times and a 32-bit size; returns 0 or -1.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _fstat64i32(int p0, _stat64i32* p1);

	/// <summary>
	/// Sets access and modification times of an open descriptor, which needs write access; a null
	/// p1 means the current time.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _futime64(int p0, __utimbuf64* p1);

	/// <summary>
	/// Returns -1 on error and for lengths that do not fit in 32 bits.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _filelength(int p0);

	/// <summary>
	/// Reads p0 as local time and normalizes fields in place: day 32 of a 31-day month becomes day
	/// 1 of the next. tm_isdst = -1 lets the CRT decide daylight saving. Returns -1 for times it
	/// cannot represent.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern long _mktime64(tm* p0);
}
