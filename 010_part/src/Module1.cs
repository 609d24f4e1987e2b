/*
 * Gathers the module's native helper layer: thin wrappers over the C runtime for memory, strings,
 * files and time, small libpng and zlib entry points, the zip archive entry and directory helpers,
 * and the start-up and shutdown logic that ties the native module to the managed host. Native
 * structs are reached through raw pointers, and each helper reads or writes their leading int or
 * 8-byte slot directly. Start-up keeps a GCHandle-backed failure message and an interlocked
 * reference count (DomainCount), which the unload and failure paths decrement, calling aba when the count
 * reaches zero. The exit-list setup, handle nesting and progress-state resets all act on the
 * fixed-address statics declared at the top, so the order of init and release calls matters.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Kept at a fixed address so native code can hold a pointer to it; ResetCurrentProgress sets
    /// it back to state 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static g.Progress.State CurrentProgress ;

    /// <summary>
    /// Cleared to false by ClearLoadedFlag; nothing else in this class sets it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsLoaded ;

    /// <summary>
    /// Progress state at a fixed address that ResetPendingProgress sets back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static g.Progress.State PendingProgress ;

    /// <summary>
    /// Progress state at a fixed address that ResetSavedProgress sets back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static g.Progress.State SavedProgress ;

    /// <summary>
    /// Set to 1 once, atomically, by the first OnAppDomainUnload that passes its check, so the
    /// app-exit callback runs at most once per unload; ClearExitHandled rearms it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitHandled ;

    /// <summary>
    /// OnAppDomainUnload does nothing while this is 0; ClearAppExitFlag sets it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int AppExitRegistered ;

    /// <summary>
    /// Progress state at a fixed address that ResetLastProgress sets back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static g.Progress.State LastProgress ;

    /// <summary>
    /// Capacity of the app-domain exit list in entries; _initatexit_app_domain sets it to 32.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain ;

    /// <summary>
    /// Start of the app-domain exit list, stored in encoded form from _encode_pointer, so it must
    /// be decoded before it is used as an address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain ;

    /// <summary>
    /// Current end of the app-domain exit list; it equals the start when the list is empty, as
    /// _initatexit_app_domain leaves it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain ;

    /// <summary>
    /// Nesting count for EnsureHandle and ReleaseHandleRef; each ensure adds one, each release
    /// removes one, and abo runs when it returns to zero.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int InitDepth ;

    /// <summary>
    /// Raw IntPtr form of a GCHandle; GetModuleHandleValue turns it back into a GCHandle, and null
    /// means no handle.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* ModuleHandleValue ;

    /// <summary>
    /// Fills p2 bytes at p0 with the low byte of p1 and returns p0; png_info_init_3 uses it to zero
    /// the info struct.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* memset( 
    void* p0
    ,
    int p1
    ,
    ulong p2
    );

    /// <summary>
    /// Turns a 64-bit seconds count into a broken-down UTC tm; the result points at storage owned
    /// by the runtime.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe tm* _gmtime64( 
    long* p0
    );

    /// <summary>
    /// Turns a 64-bit seconds count into a broken-down local tm.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe tm* _localtime64( 
    long* p0
    );

    /// <summary>
    /// Allocator paired with free; newStr and SetZipEntryName get their copies here, and
    /// ClearZipEntry and FreeXpsError free them with free.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* malloc( 
    ulong p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void free( 
    void* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* memcpy( 
    void* p0
    ,
    void* p1
    ,
    ulong p2
    );

    /// <summary>
    /// Returns the number of whole items written, not bytes, so callers that pass a count of 1 get
    /// 1 on success and 0 on a short write.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe ulong fwrite( 
    void* p0
    ,
    ulong p1
    ,
    ulong p2
    ,
    _iobuf* p3
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int fflush( 
    _iobuf* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* strcpy( 
    sbyte* p0
    ,
    sbyte* p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe ulong strlen( 
    sbyte* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int memcmp( 
    void* p0
    ,
    void* p1
    ,
    ulong p2
    );

    /// <summary>
    /// Returns the runtime's standard stream array, the base for stdin, stdout and stderr.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe _iobuf* __iob_func( 
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void abort( 
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* @new( 
    ulong p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int __CxxQueryExceptionSize( 
    );

    /// <summary>
    /// Returns the current time in seconds and also stores it at p0 when p0 is not null.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe long _time64( 
    long* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __CxxDetectRethrow( 
    void* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int fclose( 
    _iobuf* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int fseek( 
    _iobuf* p0
    ,
    int p1
    ,
    int p2
    );

    /// <summary>
    /// Switches the current drive; the drive is given as a number, not a letter.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int _chdrive( 
    int p0
    );

    /// <summary>
    /// Writes the current directory into p0, which holds p1 bytes, and returns p0 or null on
    /// failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* _getcwd( 
    sbyte* p0
    ,
    int p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void _CxxThrowException( 
    void* p0
    ,
    _s__ThrowInfo* p1
    );

    /// <summary>
    /// Returns the current file offset as a 32-bit int, so offsets past the int range cannot be
    /// reported.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int ftell( 
    _iobuf* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int toupper( 
    int p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* strrchr( 
    sbyte* p0
    ,
    int p1
    );

    /// <summary>
    /// Opens a directory search and returns a handle that must go to _findnext64i32 and, at the
    /// end, to _findclose.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe long _findfirst64i32( 
    sbyte* p0
    ,
    _finddata64i32_t* p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int _fileno( 
    _iobuf* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void __CxxUnregisterExceptionObject( 
    void* p0
    ,
    int p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void delete( 
    void* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __CxxExceptionFilter( 
    void* p0
    ,
    void* p1
    ,
    int p2
    ,
    void* p3
    );

    /// <summary>
    /// Returns the number of whole items read, so a partial trailing item is not counted.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe ulong fread( 
    void* p0
    ,
    ulong p1
    ,
    ulong p2
    ,
    _iobuf* p3
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int _chdir( 
    sbyte* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int _mkdir( 
    sbyte* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe _iobuf* fopen( 
    sbyte* p0
    ,
    sbyte* p1
    );

    /// <summary>
    /// Keeps its position between calls: pass the string first, then null to get each further
    /// token, and the string is changed in place.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* strtok( 
    sbyte* p0
    ,
    sbyte* p1
    );

    /// <summary>
    /// Reads at most p1 - 1 characters, stops after a newline, and always ends the buffer with a
    /// terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* fgets( 
    sbyte* p0
    ,
    int p1
    ,
    _iobuf* p2
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int _findclose( 
    long p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int _findnext64i32( 
    long p0
    ,
    _finddata64i32_t* p1
    );

    /// <summary>
    /// Returns a pointer into p0, not a copy: to the first p1 in p0, or null.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* strchr( 
    sbyte* p0
    ,
    int p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int _access( 
    sbyte* p0
    ,
    int p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __CxxRegisterExceptionObject( 
    void* p0
    ,
    void* p1
    );

    /// <summary>
    /// Returns a pointer to the first occurrence of p1 in p0, or null.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* strstr( 
    sbyte* p0
    ,
    sbyte* p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int fputs( 
    sbyte* p0
    ,
    _iobuf* p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int _fstat64i32( 
    int p0
    ,
    _stat64i32* p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* memmove( 
    void* p0
    ,
    void* p1
    ,
    ulong p2
    );

    /// <summary>
    /// Sets the access and modification times of the open file whose descriptor is p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int _futime64( 
    int p0
    ,
    __utimbuf64* p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int _filelength( 
    int p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe long _mktime64( 
    tm* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* calloc( 
    ulong p0
    ,
    ulong p1
    );

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _getFiberPtrId( 
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void _amsg_exit( 
    int p0
    );

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void __security_init_cookie( 
    );

    [System.Runtime.InteropServices.DllImportAttribute("kernel32", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void Sleep( 
    uint p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void ThrowModuleLoadException( 
    string p0
    ,
    System.Exception p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void ThrowModuleLoadException( 
    string p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void AbortHandler( 
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void ChainExceptions( 
    System.Exception p0
    ,
    System.Exception p1
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void RegisterUnloadHandler( 
    System.EventHandler p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void _cexit( 
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void terminate( 
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __FrameUnwindFilter( 
    _EXCEPTION_POINTERS* p0
    );

    /// <summary>
    /// Encoded pointers are stored in the exit-list fields and must go back through _decode_pointer
    /// before use.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _encode_pointer( 
    void* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _decode_pointer( 
    void* p0
    );

    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _encoded_null( 
    );

    /// <summary>
    /// Millisecond count held in a uint, so it wraps to zero after about 49.7 days and differences
    /// must be taken with unsigned arithmetic.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("kernel32", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static uint GetTickCount( 
    );

    /// <summary>
    /// Compares two strings ignoring ASCII case; returns 0 when they are equal.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int _stricmp( 
    sbyte* p0
    ,
    sbyte* p1
    );

    /// <summary>
    /// Gives the UTC breakdown of a seconds count from _gmtime64.
    /// </summary>
    internal static unsafe tm* gmtime(long* @_Time)
    {
        return _gmtime64(@_Time);
    }

    /// <summary>
    /// Creates a libpng struct of the given type with no custom allocator: both allocator arguments
    /// are null.
    /// </summary>
    internal static unsafe void* png_create_struct(int type)
    {
        void* return_value = png_create_struct_2(type,null,null) ;
        return return_value;
    }

    /// <summary>
    /// Destroys a struct made by png_create_struct, again with no custom free function.
    /// </summary>
    internal static unsafe void png_destroy_struct(void* struct_ptr)
    {
        png_destroy_struct_2(struct_ptr , null,null) ;
    }

    /// <summary>
    /// Frees ptr with the C runtime; nothing is freed when either pointer is null, and png_ptr is
    /// only used for that check.
    /// </summary>
    internal static unsafe void png_free_default(png_struct_def* png_ptr, void* ptr)
    {
        if ((png_ptr == null) ||
          (ptr == null))
          {
            return ;
          }
        free(ptr);
    }

    /// <summary>
    /// Writes the sRGB rendering intent and then the matching gamma and chromaticity values, each
    /// in both floating and fixed-point form; does nothing when either struct pointer is null.
    /// </summary>
    internal static unsafe void png_set_sRGB_gAMA_and_cHRM(png_struct_def* png_ptr, png_info_struct* info_ptr, int intent)
    {
        if ((png_ptr == null) ||
          (info_ptr == null))
          {
            return ;
          }
        png_set_sRGB(png_ptr, info_ptr, intent);
        float file_gamma = 0.45455F ;
        png_set_gAMA(png_ptr, info_ptr, file_gamma);
        // Fixed-point values are the float values times 100000, so 0.45455 becomes 45455 and
        // 0.3127 becomes 31270.
        int int_file_gamma = 45455 ;
        png_set_gAMA_fixed(png_ptr, info_ptr, int_file_gamma);
        int int_white_x = 31270 ;
        int int_white_y = 32900 ;
        int int_red_x = 64000 ;
        int int_red_y = 33000 ;
        int int_green_x = 30000 ;
        int int_green_y = 60000 ;
        int int_blue_x = 15000 ;
        int int_blue_y = 6000 ;
        png_set_cHRM_fixed(png_ptr, info_ptr, int_white_x, int_white_y, int_red_x, int_red_y, int_green_x, int_green_y, int_blue_x, int_blue_y);
        float white_x = 0.3127F ;
        float white_y = 0.329F ;
        float red_x = 0.64F ;
        float red_y = 0.33F ;
        float green_x = 0.3F ;
        float green_y = 0.6F ;
        float blue_x = 0.15F ;
        float blue_y = 0.06F ;
        png_set_cHRM(png_ptr, info_ptr, white_x, white_y, red_x, red_y, green_x, green_y, blue_x, blue_y);
    }

    /// <summary>
    /// Returns 1 when the first num bytes of sig match the PNG signature, as png_sig_cmp reports
    /// from offset 0, and 0 otherwise.
    /// </summary>
    internal static unsafe int png_check_sig(byte* sig, int num)
    {
        int return_value ;
        if (png_sig_cmp(sig, (ulong)(0), (ulong)(num)) == 0)
          {
            return_value = 1 ;
          }
        else
          {
            return_value = 0 ;
          }
        return (int)return_value;
    }

    /// <summary>
    /// zlib-style free callback: the opaque pointer is the libpng struct, so the block goes to
    /// png_free for that struct.
    /// </summary>
    internal static unsafe void png_zfree(void* png_ptr, void* ptr)
    {
        png_free((png_struct_def*)png_ptr , ptr);
    }

    /// <summary>
    /// Zeroes an info struct, first replacing it with a new one when the caller's struct is smaller
    /// than the 360 bytes cleared.
    /// </summary>
    internal static unsafe void png_info_init_3(png_info_struct** ptr_ptr, ulong png_info_struct_size)
    {
        png_info_struct* info_ptr = *ptr_ptr ;
        // If the caller's size is under 360, clearing 360 bytes would overrun it, so the old
        // struct is destroyed and a new type-2 struct is written back through ptr_ptr before the
        // clear.
        if ((ulong)(360) > png_info_struct_size)
          {
            png_destroy_struct((void*)info_ptr);
            info_ptr = (png_info_struct*)png_create_struct((int)(2));
            *ptr_ptr = info_ptr;
          }
        memset((void*)info_ptr, (int)(0), (ulong)(360));
    }

    internal static uint png_access_version_number()
    {
        // Returns a fixed version number; nothing is read at run time.
        uint return_value = 10204 ;
        return (uint)return_value;
    }

    internal static int png_mmx_support( )
    {
        // Always returns -1.
        int return_value = -1 ;
        return (int)return_value;
    }

    /// <summary>
    /// Writes one whole chunk in three steps: the header with the length cut to 32 bits, the data,
    /// then the trailer; the order must be kept because the data step feeds the CRC.
    /// </summary>
    internal static unsafe void png_write_chunk(png_struct_def* png_ptr, byte* chunk_name, byte* data, ulong length)
    {
        png_write_chunk_start(png_ptr, chunk_name, (uint)(length));
        png_write_chunk_data(png_ptr, data, length);
        png_write_chunk_end(png_ptr);
    }

    /// <summary>
    /// Skips the write when data is null or length is zero; otherwise the CRC is updated and the
    /// bytes are written, both over the same range.
    /// </summary>
    internal static unsafe void png_write_chunk_data(png_struct_def* png_ptr, byte* data, ulong length)
    {
        if ((ulong)(data) != 0)
          if (length > (ulong)(0))
          {
            png_calculate_crc(png_ptr, data, length);
            png_write_data(png_ptr, data, length);
          }
    }

    /// <summary>
    /// Passes the time buffer straight on as a 64-bit one, so the caller's struct must have the
    /// 64-bit layout.
    /// </summary>
    internal static unsafe int _futime(int @_Desc, _utimbuf* @_Utimbuf)
    {
        int return_value = _futime64(@_Desc , (__utimbuf64*)@_Utimbuf) ;
        return return_value;
    }

    internal static unsafe long time(long* @_Time)
    {
        return _time64(@_Time);
    }

    /// <summary>
    /// Stores the error code in the first int of the array object and returns the same pointer so
    /// calls can be chained.
    /// </summary>
    internal static unsafe XArray* SetArrayError(XArray* this_ptr, int iErr)
    {
        *(int*) this_ptr = iErr;
        return this_ptr;
    }

    /// <summary>
    /// Stores the error enum as an int in the first field and returns the same pointer.
    /// </summary>
    internal static unsafe XXErr* SetErrorResult(XXErr* this_ptr, eErrors err)
    {
        *(int*) this_ptr = (int)err;
        return this_ptr;
    }

    /// <summary>
    /// Default status callback: ignores every key and data pointer.
    /// </summary>
    internal static unsafe void DefArcStatusCallback(eStatusKeys key, void* pData)
    {}

    /// <summary>
    /// Reads up to nblks blocks of blksize bytes; the result is the count of whole blocks read, so
    /// a value below nblks means end of file or an error.
    /// </summary>
    internal static unsafe int ReadArchiveBlocks(Archive* this_ptr, void* p, int blksize, int nblks, _iobuf* f)
    {
        return (int)fread(p, (ulong)(blksize), (ulong)(nblks), f);
    }

    /// <summary>
    /// Writes nblks blocks of blksize bytes and returns how many whole blocks were written.
    /// </summary>
    internal static unsafe int WriteArchiveBlocks(Archive* this_ptr, void* p, int blksize, int nblks, _iobuf* f)
    {
        return (int)fwrite(p, (ulong)(blksize), (ulong)(nblks), f);
    }

    /// <summary>
    /// Empty: resetting the archive changes nothing.
    /// </summary>
    internal static unsafe void ResetArchive(Archive* this_ptr)
    {}

    /// <summary>
    /// Empty: flushing does nothing; data written through fwrite stays in the stream buffer.
    /// </summary>
    internal static unsafe void FlushArchive(Archive* this_ptr)
    {}

    /// <summary>
    /// Empty: no archive resources are released here.
    /// </summary>
    internal static unsafe void DisposeArchive(Archive* this_ptr)
    {}

    /// <summary>
    /// Returns a heap copy of the string, terminator included, from malloc; null in gives
    /// null out, and so does a failed allocation, and the caller must free the copy with
    /// free.
    /// </summary>
    internal static unsafe sbyte* newStr(sbyte* szOldStr)
    {
        if (szOldStr != null)
          {
            sbyte* return_value = (sbyte*)malloc((ulong)(strlen(szOldStr) + 1)) ;
            if (return_value != null)
              {
                strcpy(return_value , szOldStr);
                return return_value;
              }
          }
        return null;
    }

    /// <summary>
    /// Hands the table to yg.
    /// </summary>
    internal static unsafe void ReleaseTable(Block24F* this_ptr)
    {
        yg(this_ptr);
    }

    /// <summary>
    /// Reads the count from the table's first int and cuts it to 16 bits, so 70000 would come back
    /// as 4464.
    /// </summary>
    internal static unsafe ushort GetTableCount(Block24F* this_ptr)
    {
        ushort return_value = (ushort)*(int*) this_ptr ;
        return (ushort)return_value;
    }

    /// <summary>
    /// Counts the entries for which xz returns nonzero, asking about each index from 0 up to the
    /// count in the first int.
    /// </summary>
    internal static unsafe uint CountSetEntries(Block24F* this_ptr)
    {
        uint n = (uint)(0) ;
        for (uint i = 0; i < (uint)(*(int*) this_ptr); i = i + 1)
          {
            // The index is cut to ushort, so once i passes 65535 the asked index wraps back to 0.
            if (xz(this_ptr, (ushort)i) != 0)
              {
                n = n + 1;
              }
          }
        return n;
    }

    /// <summary>
    /// zlib deflate setup with a fixed profile: deflate method 8, a 15-bit (32 KB) window, memory
    /// level 8 and the default strategy; only the level comes from the caller.
    /// </summary>
    internal static unsafe int deflateInit_(z_stream_s* strm, int level, sbyte* version, int stream_size)
    {
        return deflateInit2_(strm , level , 8 , 15 , 8 , 0 , version , stream_size);
    }

    /// <summary>
    /// zlib inflate setup with a 15-bit window, the largest standard zlib window.
    /// </summary>
    internal static unsafe int inflateInit_(z_stream_s* z, sbyte* version, int stream_size)
    {
        return inflateInit2_(z , 15 , version , stream_size);
    }

    /// <summary>
    /// Gives the local-time breakdown from _localtime64, which mktime turns back into seconds.
    /// </summary>
    internal static unsafe tm* localtime(long* @_Time)
    {
        return _localtime64(@_Time);
    }

    /// <summary>
    /// Turns a broken-down time back into seconds; _mktime64 reads the tm fields as local time.
    /// </summary>
    internal static unsafe long mktime(tm* @_Tm)
    {
        return _mktime64(@_Tm);
    }

    /// <summary>
    /// Sets the name pointer in the first 8 bytes to null so ClearZipEntry and SetZipEntryName
    /// won't free a stray pointer.
    /// </summary>
    internal static unsafe ZipDirEntry* InitZipEntry(ZipDirEntry* this_ptr)
    {
        *(long*) this_ptr = (long)(0);
        return this_ptr;
    }

    /// <summary>
    /// Frees the name and sets the slot back to 0, so a second call or a later SetZipEntryName does
    /// not free the same block twice.
    /// </summary>
    internal static unsafe void ClearZipEntry(ZipDirEntry* this_ptr)
    {
        if (*(long*) this_ptr != (long)(0))
          {
            free((void*)*(long*) this_ptr);
            *(long*) this_ptr = 0;
          }
    }

    /// <summary>
    /// The name slot is zeroed before yv runs, so yv never sees an uninitialised pointer in the new
    /// entry.
    /// </summary>
    internal static unsafe ZipDirEntry* InitZipEntry(ZipDirEntry* this_ptr, ZipDirEntry* dir)
    {
        *(long*) this_ptr = (long)(0);
        yv(this_ptr , dir);
        return this_ptr;
    }

    /// <summary>
    /// Passes both entries to yv and returns this entry for chaining.
    /// </summary>
    internal static unsafe ZipDirEntry* AssignZipEntry(ZipDirEntry* this_ptr, ZipDirEntry* dir)
    {
        yv(this_ptr , dir);
        ZipDirEntry* return_value = this_ptr ;
        return return_value;
    }

    /// <summary>
    /// Replaces the stored name with a new heap copy of szFile, freeing any old name first; a null
    /// szFile leaves the slot at 0.
    /// </summary>
    internal static unsafe void SetZipEntryName(ZipDirEntry* this_ptr, sbyte* szFile)
    {
        if (*(long*) this_ptr != (long)(0))
          {
            free((void*)*(long*) this_ptr);
          }
        if (szFile != null)
          {
            sbyte* return_value = (sbyte*)malloc((ulong)(strlen(szFile) + 1)) ;
            *(long*) this_ptr = (long)(return_value);
            strcpy(*(sbyte**)(long*) this_ptr , szFile);
          }
        else
          {
            *(long*) this_ptr = (long)(0);
          }
    }

    /// <summary>
    /// The first 8 bytes hold a pointer to the entry data; zero marks an empty directory.
    /// </summary>
    internal static unsafe Directory* InitDirectory(Directory* this_ptr)
    {
        *(long*) this_ptr = (long)(0);
        return this_ptr;
    }

    /// <summary>
    /// When the directory holds an entry pointer, it is passed to zb with argument 3.
    /// </summary>
    internal static unsafe void ClearDirectory(Directory* this_ptr)
    {
        if ((ulong)(*(long*) this_ptr) != 0)
          {
            ZipDirEntry* pEntry = (ZipDirEntry*)*(long*) this_ptr ;
            void* return_value ;
            if ((ulong)(pEntry) != 0)
              {
                return_value = zb(pEntry , 3);
              }
            else
              {
                return_value = null ;
              }
          }
    }

    internal static unsafe uint GetDirectoryFlags(Directory* this_ptr)
    {
        // Always returns 4, whatever the directory holds.
        uint return_value = 4 ;
        return (uint)return_value;
    }

    /// <summary>
    /// Writes len bytes as one item, so the result is 1 when all bytes were written and 0
    /// otherwise, never a byte count.
    /// </summary>
    internal static unsafe int WriteChunk(_iobuf* f, void* p, int len)
    {
        return (int)fwrite(p, (ulong)(len), (ulong)(1), f);
    }

    /// <summary>
    /// Reads len bytes as one item; returns 1 only when every byte arrived, so a short read at end
    /// of file gives 0.
    /// </summary>
    internal static unsafe int ReadChunk(_iobuf* f, void* p, int len)
    {
        return (int)fread(p, (ulong)(len), (ulong)(1), f);
    }

    /// <summary>
    /// The int size is widened to ulong, so a negative count turns into a huge request; the block
    /// comes from malloc and must be released with free.
    /// </summary>
    internal static unsafe void* AllocBytes(int nbytes)
    {
        return malloc((ulong)(nbytes));
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static void NoOp()
    {}

    /// <summary>
    /// Reverses the low len bits of code: for code 6 (110) and len 3 the loop builds 110 in res,
    /// and the final shift gives 3 (011).
    /// </summary>
    internal static uint bi_reverse(uint code, int len)
    {
        uint res = 0 ;
        do
          {
            // & binds tighter than |, so only the lowest bit of code is added; the shift after it
            // makes room for the next bit, which is why the result is shifted back once at the
            // end.
            res = res | code & 1;
            code = code >> 1;
            res = res << 1;
            len = len - 1;
          }
         while (len > (int)(0));
        uint return_value = res >> 1 ;
        return (uint)return_value;
    }

    /// <summary>
    /// zlib allocation callback: returns zeroed memory for items times size bytes from calloc, to
    /// be released by zcfree.
    /// </summary>
    internal static unsafe void* zcalloc(void* opaque, uint items, uint size)
    {
        if ((ulong)(opaque) != 0)
          {
            items = items + (size - size);
          }
        void* return_value = calloc((ulong)(items), (ulong)(size)) ;
        return return_value;
    }

    /// <summary>
    /// zlib free callback; the opaque pointer is ignored and the block goes back to free.
    /// </summary>
    internal static unsafe void zcfree(void* opaque, void* ptr)
    {
        free(ptr);
    }

    /// <summary>
    /// Returns 1 when the blocks state's first int equals 1, and 0 otherwise.
    /// </summary>
    internal static unsafe int inflate_blocks_sync_point(inflate_blocks_state* s)
    {
        int return_value ;
        if (*(int*) s == 1)
          {
            return_value = 1 ;
          }
        else
          {
            return_value = 0 ;
          }
        return (int)return_value;
    }

    /// <summary>
    /// Returns false only when __native_dllmain_reason is set to 0 or 1 and __native_vcclrit_reason
    /// still holds the all-ones value; every other mix returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        int return_value ;
        if (__native_dllmain_reason == 0xffffffff)
          {
            return_value = 0 ;
          }
        else
          {
            return_value = 1 ;
          }
        // An all-ones dllmain reason gives 0 here and returns true at once.
        if ((byte)return_value == (byte)(0))
          {
            return (bool)true;
          }
        int return_value2 ;
        if (__native_vcclrit_reason == 0xffffffff)
          {
            return_value2 = 0 ;
          }
        else
          {
            return_value2 = 1 ;
          }
        // A vcclrit reason that is not all ones returns true without checking the dllmain value.
        if ((byte)return_value2 != (byte)(0))
          {
            return (bool)true;
          }
        int return_value3 ;
        // The non-short-circuit & still tests both comparisons; the result is 1 when the reason is
        // neither 1 nor 0.
        if ((byte)(__native_dllmain_reason == 1 ? 1 : 0) == (byte)(0) & (byte)(__native_dllmain_reason == 0 ? 1 : 0) == (byte)(0))
          {
            return_value3 = 1 ;
          }
        else
          {
            return_value3 = 0 ;
          }
        return (bool)((byte)return_value3 != (byte)(0));
    }

    /// <summary>
    /// Keeps a boxed int alive and returns 0; the cookie is not read.
    /// </summary>
    internal static unsafe int DoNothing(void* cookie)
    {
        System.GC.KeepAlive((object)int.MaxValue);
        return (int)0;
    }

    /// <summary>
    /// True when aag holds and InitializedPerProcess is false, or when aah holds, InitializedNative
    /// is false and __native_startup_state is 0; &amp;&amp; binds tighter than ||, so the two cases are
    /// separate.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        int return_value ;
        if (aag() && !InitializedPerProcess || aah() && !InitializedNative && __native_startup_state == 0)
          {
            return_value = 1 ;
          }
        else
          {
            return_value = 0 ;
          }
        return (bool)((byte)return_value != (byte)(0));
    }

    internal static void ClearAppExitFlag()
    {
        AppExitRegistered = (int)(0);
    }

    internal static void ClearExitHandled()
    {
        ExitHandled = (int)(0);
    }

    internal static void ClearLoadedFlag()
    {
        IsLoaded = (bool)(false);
    }

    internal static void ResetCurrentProgress()
    {
        CurrentProgress = (g.Progress.State)(0);
    }

    internal static void ResetSavedProgress()
    {
        SavedProgress = (g.Progress.State)(0);
    }

    internal static void ResetLastProgress()
    {
        LastProgress = (g.Progress.State)(0);
    }

    internal static void ResetPendingProgress()
    {
        PendingProgress = (g.Progress.State)(0);
    }

    /// <summary>
    /// Stores the default-domain failure message in the handle before calling aaj, so a failure
    /// inside aaj reports that message.
    /// </summary>
    internal static unsafe void InitializeDefaultAppDomain(g.LanguageSupport* this_ptr)
    {
        unsafe {
// The GCHandle lives in the first 8 bytes of the language-support object; the handle must already
// be allocated by AllocHandle.
SetHandleTarget((Block8*)((long*)this_ptr + 0) , "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        }
        aaj();
    }

    /// <summary>
    /// Sets the failure message for this stage, then registers OnAppDomainUnload, so a failed
    /// registration reports the message set here.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void InitializeUninitializer(g.LanguageSupport* this_ptr)
    {
        unsafe {
SetHandleTarget((Block8*)((long*)this_ptr + 0) , "The C++ module failed to load during registration for the unload events.\n");
        }
        RegisterUnloadHandler(new System.EventHandler(OnAppDomainUnload));
    }

    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears InitializedPerProcess; if InitializedNativeFromCctor is set it
    /// also runs _cexit, resets __native_startup_state to 0 and clears InitializedNativeFromCctor;
    /// InitializedNative is always cleared, and 0 is returned.
    /// </summary>
    internal static unsafe int RunExitCallback(void* cookie)
    {
        _exit_callback();
        InitializedPerProcess = false;
        if (InitializedNativeFromCctor)
          {
            _cexit();
            __native_startup_state = 0;
            InitializedNativeFromCctor = false;
          }
        InitializedNative = false;
        return (int)0;
    }

    /// <summary>
    /// Runs the app-exit callback once per unload: the callback runs only if AppExitRegistered is
    /// set and this is the first call to swap ExitHandled from 0 to 1.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState ,  System.Runtime.ConstrainedExecution.Cer.Success )]
    internal static void OnAppDomainUnload(object source, System.EventArgs arguments)
    {
        if (AppExitRegistered != (int)(0) && System.Threading.Interlocked.Exchange(ref ExitHandled, (int)(1)) == (int)(0))
          {
            // The decrement is read before the callback runs, and aba runs only when this release
            // took DomainCount to zero.
            bool unloadStops = System.Threading.Interlocked.Decrement(ref DomainCount) == 0;
            _app_exit_callback();
            if (unloadStops)
              {
                aba();
              }
          }
    }

    /// <summary>
    /// Undoes the DomainCount increment from InitializeModule after a failed start; any exception it raises
    /// is joined to innerException through ChainExceptions and not thrown.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState ,  System.Runtime.ConstrainedExecution.Cer.Success )]
    internal static unsafe void ReleaseOnFailure(g.LanguageSupport* this_ptr, Exception innerException)
    {
        try
          {
            bool unloadStops = System.Threading.Interlocked.Decrement(ref DomainCount) == 0;
            RunAppExitCallback();
            if (unloadStops)
              {
                aba();
              }
          }
        catch (Exception _ex)
          {
            ChainExceptions(innerException , _ex);
          }
        catch
          {
            // Non-CLS exceptions are caught here and chained with null as the second exception.
            ChainExceptions(innerException , null);
          }
    }

    /// <summary>
    /// Starts the module: sets the default failure message, increments DomainCount inside a constrained
    /// finally, then runs aax; on any failure it releases the count if it was taken and throws a
    /// module-load exception.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState ,  System.Runtime.ConstrainedExecution.Cer.Success )]
    internal static unsafe void InitializeModule(g.LanguageSupport* this_ptr)
    {
        bool incremented = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
          {
            unsafe {
SetHandleTarget((Block8*)((long*)this_ptr + 0) , "The C++ module failed to load.\n");
            }
            // The increment sits in a finally of a constrained region so a thread abort can't land
            // between the increment and setting incremented, which keeps the count and the flag in
            // step.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
              {
              }
            finally {System.Threading.Interlocked.Increment(ref DomainCount);incremented = true;}
            aax(this_ptr);
          }
        catch (Exception _ex)
          {
            // ReleaseOnFailure decrements DomainCount, so it runs only when the increment above actually
            // happened.
            if (incremented)
              {
                ReleaseOnFailure(this_ptr , _ex);
              }
            // The message is read back at failure time, so a later SetHandleTarget on the same
            // slot, as the other Initialize methods do, decides the text of this exception.
            ThrowModuleLoadException(GetHandleTarget((Block8*)((long*)this_ptr + 0)) , _ex);
          }
        catch
          {
            if (incremented)
              {
                ReleaseOnFailure(this_ptr , null);
              }
            ThrowModuleLoadException(GetHandleTarget((Block8*)((long*)this_ptr + 0)) , (Exception)null);
          }
    }

    /// <summary>
    /// Allocates the message GCHandle in the object's first 8 bytes; this must come before
    /// InitializeModule or any other Initialize method sets a message.
    /// </summary>
    internal static unsafe g.LanguageSupport* AllocHandle(g.LanguageSupport* this_ptr)
    {
        unsafe {
AllocGcHandle((Block8*)((long*)this_ptr + 0));
        }
        return this_ptr;
    }

    /// <summary>
    /// Frees the message handle and zeroes the slot; the message can't be set or read after this.
    /// </summary>
    internal static unsafe void FreeHandle(g.LanguageSupport* this_ptr)
    {
        unsafe {
FreeGcHandle((Block8*)((long*)this_ptr + 0));
        }
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its IntPtr value in the block's
    /// first 8 bytes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe Block8* AllocGcHandle(Block8* this_ptr)
    {
        IntPtr handle = (IntPtr)(GCHandle.Alloc((object)(null))) ;
        *(long*) this_ptr = (long)handle.ToPointer();
        return this_ptr;
    }

    /// <summary>
    /// Turns the stored value back into a GCHandle, frees it, then zeroes the slot so the freed
    /// value isn't reused.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeGcHandle(Block8* this_ptr)
    {
        IntPtr handle2 = (IntPtr)(*(long*) this_ptr) ;
        GCHandle handle = (GCHandle)handle2 ;
        handle.Free();
        *(long*) this_ptr = (long)(0);
    }

    /// <summary>
    /// Points the stored handle at t; the slot must hold a live handle from AllocGcHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe Block8* SetHandleTarget(Block8* this_ptr, string t)
    {
        IntPtr handle2 = (IntPtr)(*(long*) this_ptr) ;
        GCHandle handle = (GCHandle)handle2 ;
        handle.Target = t;
        return this_ptr;
    }

    /// <summary>
    /// Returns the handle's target cast to string; the cast throws if the target isn't a string,
    /// and null stays null.
    /// </summary>
    internal static unsafe string GetHandleTarget(Block8* this_ptr)
    {
        IntPtr handle2 = (IntPtr)(*(long*) this_ptr) ;
        GCHandle handle = (GCHandle)handle2 ;
        return (string)handle.Target;
    }

    /// <summary>
    /// Returns the GCHandle boxed as a ValueType, or null when ModuleHandleValue holds no pointer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe ValueType GetModuleHandleValue()
    {
        if (ModuleHandleValue != null)
          {
            IntPtr ptr = (IntPtr)(ModuleHandleValue) ;
            return (ValueType)GCHandle.FromIntPtr(ptr);
          }
        return null;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasHandleValue()
    {
        int return_value ;
        if (abn() == null)
          {
            return_value = 0 ;
          }
        else
          {
            return_value = 1 ;
          }
        return (bool)((byte)return_value != (byte)(0));
    }

    /// <summary>
    /// Creates the handle on first use by passing a new object to abm, with ModuleHandleValue and
    /// InitDepth cleared first; each call adds one to InitDepth, so it must be paired with
    /// ReleaseHandleRef.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void EnsureHandle()
    {
        if (!HasHandleValue())
          {
            object o = new object() ;
            // Cleared before abm runs, so GetModuleHandleValue returns null until abm stores a
            // value.
            ModuleHandleValue = (void*)(0);
            abm(o);
            InitDepth = (int)(0);
          }
        InitDepth = InitDepth + 1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnsureHandle()
    {
        EnsureHandle();
        return HasHandleValue();
    }

    /// <summary>
    /// Undoes one EnsureHandle; the last release calls abo. An extra release would take InitDepth
    /// below zero and abo would not run again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static void ReleaseHandleRef()
    {
        InitDepth = InitDepth + -1;
        if (InitDepth == (int)(0))
          {
            abo();
          }
    }

    /// <summary>
    /// Builds the module exit list: 256 bytes from AllocHGlobal, start and end both set to the
    /// encoded start, capacity 32; returns 1 on success and 0 when no handle could be made.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe int _initatexit_m()
    {
        bool o = (bool)(true) ;
        int return_value = 0 ;
        if (TryEnsureHandle() == o)
          {
            IntPtr allocatedMemoryBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(256) ;
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(allocatedMemoryBuffer.ToPointer());
            __onexitend_m = __onexitbegin_m;
            // 32 entries of 8-byte function pointers fill the 256 bytes exactly.
            __exit_list_size = 32;
            return_value = 1 ;
          }
        return (int)return_value;
    }

    /// <summary>
    /// Builds the app-domain exit list the same way, 256 bytes for 32 pointers, but returns 1 even
    /// when TryEnsureHandle fails and the list is left unset.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe int _initatexit_app_domain()
    {
        bool o = (bool)(true) ;
        if (TryEnsureHandle() == o)
          {
            IntPtr allocatedMemoryBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(256) ;
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(allocatedMemoryBuffer.ToPointer());
            // Start equals end, so the list begins empty.
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = (ulong)(32);
          }
        return (int)0x1;
    }

    /// <summary>
    /// Handle of the module that holds g.ThisModule, used to resolve metadata tokens.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return (typeof(g.ThisModule)).Module.ModuleHandle;
    }

    /// <summary>
    /// Reads the pointer value as a metadata token, resolves it to a method in this module and
    /// returns that method's native entry point.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        IntPtr asPointer ;
        RuntimeMethodHandle methodHandle ;
        ModuleHandle moduleHandle = GetThisModuleHandle() ;
        methodHandle = moduleHandle.ResolveMethodHandle((int)(long)methodToken);
        asPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)asPointer.ToPointer();
    }

    /// <summary>
    /// Empty: the name is not emitted.
    /// </summary>
    internal static unsafe void EmitString(CEmitter* this_ptr, sbyte* pszName)
    {}

    /// <summary>
    /// Empty: the bytes are not emitted.
    /// </summary>
    internal static unsafe void EmitBytes(CEmitter* this_ptr, void* p, int nb)
    {}

    /// <summary>
    /// Empty: nothing is written on finish.
    /// </summary>
    internal static unsafe void FinishEmit(CEmitter* this_ptr)
    {}

    /// <summary>
    /// Frees the error message held in the first 8 bytes and zeroes the slot, so calling it twice
    /// frees only once.
    /// </summary>
    internal static unsafe void FreeXpsError(CXpsStrErr* this_ptr)
    {
        ulong pszErrMsg = (ulong)(*(long*) this_ptr) ;
        if (pszErrMsg != 0)
          {
            free((void*)pszErrMsg);
            *(long*) this_ptr = 0;
          }
    }

    /// <summary>
    /// Empty: the context is ignored.
    /// </summary>
    internal static unsafe void NoOpContext(void* pctx)
    {}
}
