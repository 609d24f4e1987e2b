/*
 * Declares the native entry points this class calls in kernel32, msvcrt, gdiplus, advapi32,
 * user32, shell32, ole32 and mpr, and wraps some of them in small helpers. The helpers cover
 * profile and app-data path lookup, GDI+ memory and color unpacking, conversion preferences,
 * help-id mapping, TIFF and overlay page hooks, a scaling bit writer, day-index date packing, a
 * byte-at-a-time stream cipher and JPEG memory hooks. Most helpers read and write static fields
 * shared across the partial class, so call order matters; for example, bitWriterInit sets the
 * state that bitWriterPut and bitWriterFlush advance. The last part manages module lifetime: a
 * GCHandle slot holds the message reported if loading fails, a shared counter decides which unload
 * runs the final cleanup, and each exit list starts as a 256-byte block recorded with size 32.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1 {
    /// <summary>
    /// Set back to 0 only by resetStartupState1; like every field below it is pinned with
    /// FixedAddressValueType, so its address stays the same for the life of the module.
    /// </summary>
    [FixedAddressValueType]
    internal static e.Progress.State startupState1;
    /// <summary>
    /// Cleared by resetInitializedFlag; nothing shown in this class sets it to true.
    /// </summary>
    [FixedAddressValueType]
    internal static System.Boolean initializedFlag;
    [FixedAddressValueType]
    internal static e.Progress.State startupState2;
    [FixedAddressValueType]
    internal static e.Progress.State startupState3;
    /// <summary>
    /// onDomainUnload sets this to 1 with Interlocked.Exchange and runs its body only for the
    /// caller that saw 0, so the body runs at most once until resetDomainUnloadEntered clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static System.Int32 domainUnloadEntered;
    /// <summary>
    /// While this is zero, onDomainUnload returns without doing anything;
    /// resetDomainUnloadRegistered clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static System.Int32 domainUnloadRegistered;
    [FixedAddressValueType]
    internal static e.Progress.State startupState4;
    /// <summary>
    /// Capacity of the app-domain exit list; _initatexit_app_domain sets it to 32 for a 256-byte
    /// block, which is 32 eight-byte function pointers on a 64-bit process.
    /// </summary>
    [FixedAddressValueType]
    internal static System.UInt64 __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit list, stored in the form returned by _encode_pointer; it must
    /// be decoded with _decode_pointer before it is dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// End of the used part of the exit list; it starts equal to the begin pointer, which marks the
    /// list as empty.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Incremented by addLockRef and decremented by releaseLockRef; when the decrement reaches
    /// zero, releaseLockRef calls bxa.
    /// </summary>
    [FixedAddressValueType]
    internal static System.Int32 moduleRefCount;
    /// <summary>
    /// When non-null, getLockHandle turns this raw value back into a GCHandle; addLockRef resets it
    /// to null before it creates a new lock object.
    /// </summary>
    [FixedAddressValueType]
    internal static void* lockHandle;

    /// <summary>
    /// The declarations with DllImport below use the Cdecl convention and SetLastError, so
    /// Marshal.GetLastWin32Error returns the error code after each call. HtmlHelpA, _getFiberPtrId
    /// and __security_init_cookie carry only MethodImpl flags.
    /// </summary>
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* lstrcpyA(System.SByte* dest, System.SByte* src);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* @new(System.UInt64 size);
    [DllImport("shell32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 SHGetFolderPathA(HWND__* hwnd, System.Int32 folder, void* token, System.UInt32 flags, System.SByte* path);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 GetModuleFileNameA(HINSTANCE__* module, System.SByte* fileName, System.UInt32 size);
    /// <summary>
    /// Converts a multibyte string to wide characters with a bounded destination; the number
    /// written, including the terminator, comes back through converted.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 mbstowcs_s(System.UInt64* converted, System.Char* dest, System.UInt64 destSize, System.SByte* src, System.UInt64 count);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 GetPrivateProfileStringA(System.SByte* appName, System.SByte* keyName, System.SByte* defaultValue, System.SByte* returned, System.UInt32 size, System.SByte* fileName);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void delete(void* block);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 GetLongPathNameA(System.SByte* shortPath, System.SByte* longPath, System.UInt32 size);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 lstrcmpiA(System.SByte* first, System.SByte* second);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 GetPrivateProfileIntA(System.SByte* appName, System.SByte* keyName, System.Int32 defaultValue, System.SByte* fileName);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* strcpy(System.SByte* dest, System.SByte* src);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt64 strlen(System.SByte* str);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* malloc(System.UInt64 size);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void free(void* block);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 lstrlenA(System.SByte* str);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 lstrcmpA(System.SByte* first, System.SByte* second);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 _strnicmp(System.SByte* first, System.SByte* second, System.UInt64 count);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 fclose(_iobuf* stream);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 wcscmp(System.Char* first, System.Char* second);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt64 fwrite(void* buffer, System.UInt64 size, System.UInt64 count, _iobuf* stream);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* memset(void* dest, System.Int32 value, System.UInt64 count);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern _iobuf* fopen(System.SByte* fileName, System.SByte* mode);
    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 MessageBoxA(HWND__* hwnd, System.SByte* text, System.SByte* caption, System.UInt32 type);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern _iobuf* _wfopen(System.Char* fileName, System.Char* mode);
    /// <summary>
    /// Wraps a global memory handle in an IStream; this is the stream type that
    /// GdipCreateBitmapFromStream and GdipSaveImageToStream take.
    /// </summary>
    [DllImport("ole32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 CreateStreamOnHGlobal(void* hGlobal, System.Int32 deleteOnRelease, IStream** stream);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipGetImageWidth(Gdiplus.GpImage* image, System.UInt32* width);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipCloneImage(Gdiplus.GpImage* image, Gdiplus.GpImage** clone);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipBitmapLockBits(Gdiplus.GpBitmap* bitmap, Gdiplus.Rect* rect, System.UInt32 flags, System.Int32 format, Gdiplus.BitmapData* data);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipGetImagePaletteSize(Gdiplus.GpImage* image, System.Int32* size);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipGetImageEncoders(System.UInt32 numEncoders, System.UInt32 size, Gdiplus.ImageCodecInfo* encoders);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipCreateBitmapFromHBITMAP(HBITMAP__* hbm, HPALETTE__* hpal, Gdiplus.GpBitmap** bitmap);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipDisposeImage(Gdiplus.GpImage* image);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipGetImageEncodersSize(System.UInt32* numEncoders, System.UInt32* size);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* GdipAlloc(System.UInt64 size);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipBitmapUnlockBits(Gdiplus.GpBitmap* bitmap, Gdiplus.BitmapData* data);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipGetImagePixelFormat(Gdiplus.GpImage* image, System.Int32* format);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipCreateBitmapFromStream(IStream* stream, Gdiplus.GpBitmap** bitmap);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipGetImagePalette(Gdiplus.GpImage* image, Gdiplus.ColorPalette* palette, System.Int32 size);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipGetImageHeight(Gdiplus.GpImage* image, System.UInt32* height);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipCreateBitmapFromStreamICM(IStream* stream, Gdiplus.GpBitmap** bitmap);
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GdipFree(void* block);
    /// <summary>
    /// Encodes an image into a stream with the encoder chosen by CLSID; the CLSIDs are listed by
    /// GdipGetImageEncoders.
    /// </summary>
    [DllImport("gdiplus", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Gdiplus.Status GdipSaveImageToStream(Gdiplus.GpImage* image, IStream* stream, _GUID* clsidEncoder, Gdiplus.EncoderParameters* parameters);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern HWND__* HtmlHelpA(HWND__* caller, System.SByte* file, System.UInt32 command, System.UInt64 data);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* strcat(System.SByte* dest, System.SByte* src);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* strrchr(System.SByte* str, System.Int32 ch);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GetLocalTime(_SYSTEMTIME* time);
    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 WinHelpA(HWND__* hwnd, System.SByte* helpFile, System.UInt32 command, System.UInt64 data);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* lstrcatA(System.SByte* dest, System.SByte* src);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 strcpy_s(System.SByte* dest, System.UInt64 size, System.SByte* src);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void operatorDeleteArray(void* block);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* operatorNewArray(System.UInt64 size);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int64 _time64(System.Int64* time);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern tm* _localtime64(System.Int64* time);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 _unlink(System.SByte* fileName);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* asctime(tm* time);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt64 fread(void* buffer, System.UInt64 size, System.UInt64 count, _iobuf* stream);
    /// <summary>
    /// _lread, _llseek, OpenFile and _lclose work on the integer file handles that readTagArray
    /// receives.
    /// </summary>
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 _lread(System.Int32 file, void* buffer, System.UInt32 count);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* GlobalHandle(void* mem);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* GlobalFree(void* mem);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 GlobalUnlock(void* mem);
    /// <summary>
    /// GlobalAlloc, GlobalLock, GlobalUnlock, GlobalHandle and GlobalFree together manage the
    /// movable blocks used by readTagArray, IMDLset_row, LZWCloseContext and inmemdlgDispose.
    /// </summary>
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* GlobalAlloc(System.UInt32 flags, System.UInt64 bytes);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 TlsSetValue(System.UInt32 index, void* value);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 _lclose(System.Int32 file);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* GlobalLock(void* mem);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* memmove(void* dest, void* src, System.UInt64 count);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 _llseek(System.Int32 file, System.Int32 offset, System.Int32 origin);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 OpenFile(System.SByte* fileName, _OFSTRUCT* reOpenBuff, System.UInt32 style);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 GetTempPathA(System.UInt32 size, System.SByte* buffer);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt64 GlobalSize(void* mem);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 _stricmp(System.SByte* first, System.SByte* second);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern HINSTANCE__* LoadLibraryA(System.SByte* fileName);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 FreeLibrary(HINSTANCE__* module);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* memcpy(void* dest, void* src, System.UInt64 count);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* _getcwd(System.SByte* buffer, System.Int32 maxLen);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 WritePrivateProfileStringA(System.SByte* appName, System.SByte* keyName, System.SByte* value, System.SByte* fileName);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 _mkdir(System.SByte* dirName);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 RegCloseKey(HKEY__* key);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 CloseHandle(void* handle);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 fseek(_iobuf* stream, System.Int32 offset, System.Int32 origin);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* CreateMutexA(_SECURITY_ATTRIBUTES* attributes, System.Int32 initialOwner, System.SByte* name);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 FindNextFileA(void* find, _WIN32_FIND_DATAA* data);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 RegSetKeySecurity(HKEY__* key, System.UInt32 info, void* descriptor);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 FindClose(void* find);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 GetLastError();
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* FindFirstFileA(System.SByte* fileName, _WIN32_FIND_DATAA* data);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 RegOpenKeyExA(HKEY__* key, System.SByte* subKey, System.UInt32 options, System.UInt32 desired, HKEY__** result);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* fgets(System.SByte* buffer, System.Int32 count, _iobuf* stream);
    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 WNetOpenEnumA(System.UInt32 scope, System.UInt32 type, System.UInt32 usage, _NETRESOURCEA* resource, void** enumHandle);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 RegEnumKeyExA(HKEY__* key, System.UInt32 index, System.SByte* name, System.UInt32* nameLen, System.UInt32* reserved, System.SByte* className, System.UInt32* classLen, _FILETIME* lastWrite);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 RegQueryValueExA(HKEY__* key, System.SByte* valueName, System.UInt32* reserved, System.UInt32* type, System.Byte* data, System.UInt32* dataLen);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 RegSetValueExA(HKEY__* key, System.SByte* valueName, System.UInt32 reserved, System.UInt32 type, System.Byte* data, System.UInt32 dataLen);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 _access(System.SByte* path, System.Int32 mode);
    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 WNetEnumResourceA(void* enumHandle, System.UInt32* count, void* buffer, System.UInt32* bufferSize);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 CompareFileTime(_FILETIME* first, _FILETIME* second);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 SystemTimeToFileTime(_SYSTEMTIME* systemTime, _FILETIME* fileTime);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* lstrcpynA(System.SByte* dest, System.SByte* src, System.Int32 maxLen);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 GetComputerNameA(System.SByte* buffer, System.UInt32* size);
    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 WNetCloseEnum(void* enumHandle);
    [DllImport("mpr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 WNetGetUniversalNameA(System.SByte* localPath, System.UInt32 infoLevel, void* buffer, System.UInt32* bufferSize);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 ReadFile(void* file, void* buffer, System.UInt32 toRead, System.UInt32* read, _OVERLAPPED* overlapped);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 WriteFile(void* file, void* buffer, System.UInt32 toWrite, System.UInt32* written, _OVERLAPPED* overlapped);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 WaitNamedPipeA(System.SByte* pipeName, System.UInt32 timeout);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* CreateFileA(System.SByte* fileName, System.UInt32 access, System.UInt32 share, _SECURITY_ATTRIBUTES* attributes, System.UInt32 disposition, System.UInt32 flags, void* templateFile);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 GetFullPathNameA(System.SByte* fileName, System.UInt32 size, System.SByte* buffer, System.SByte** filePart);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* LocalFree(void* mem);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* FreeSid(void* sid);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* LocalAlloc(System.UInt32 flags, System.UInt64 bytes);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 AllocateAndInitializeSid(_SID_IDENTIFIER_AUTHORITY* authority, System.Byte subCount, System.UInt32 sub0, System.UInt32 sub1, System.UInt32 sub2, System.UInt32 sub3, System.UInt32 sub4, System.UInt32 sub5, System.UInt32 sub6, System.UInt32 sub7, void** sid);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 RegCreateKeyExA(HKEY__* key, System.SByte* subKey, System.UInt32 reserved, System.SByte* className, System.UInt32 options, System.UInt32 desired, _SECURITY_ATTRIBUTES* attributes, HKEY__** result, System.UInt32* disposition);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 SetSecurityDescriptorDacl(void* descriptor, System.Int32 daclPresent, _ACL* dacl, System.Int32 daclDefaulted);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 InitializeSecurityDescriptor(void* descriptor, System.UInt32 revision);
    [DllImport("advapi32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 SetEntriesInAclA(System.UInt32 count, _EXPLICIT_ACCESS_A* entries, _ACL* oldAcl, _ACL** newAcl);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 atol(System.SByte* str);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt64 strcspn(System.SByte* str, System.SByte* charset);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 strcmp(System.SByte* first, System.SByte* second);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 atoi(System.SByte* str);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* strchr(System.SByte* str, System.Int32 ch);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* GlobalReAlloc(void* mem, System.UInt64 bytes, System.UInt32 flags);
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 MultiByteToWideChar(System.UInt32 codePage, System.UInt32 flags, System.SByte* src, System.Int32 srcLen, System.Char* dest, System.Int32 destLen);
    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 SetRect(tagRECT* rect, System.Int32 left, System.Int32 top, System.Int32 right, System.Int32 bottom);
    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 EndDialog(HWND__* dialog, System.Int64 result);
    [DllImport("user32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.UInt32 IsDlgButtonChecked(HWND__* dialog, System.Int32 buttonId);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void exit(System.Int32 code);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern _iobuf* __iob_func();
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* getenv(System.SByte* name);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.SByte* strncpy(System.SByte* dest, System.SByte* src, System.UInt64 count);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern _iobuf* tmpfile();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void* _getFiberPtrId();
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(System.Int32 code);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();
    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(System.UInt32 milliseconds);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void throwModuleLoadException(System.String message, System.Exception inner);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void throwModuleLoadException(System.String message);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void abortModuleLoad();
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void throwModuleUnloadException(System.Exception inner, System.Exception nested);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void registerModuleUninitializer(System.EventHandler handler);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern System.Int32 __FrameUnwindFilter(_EXCEPTION_POINTERS* pointers);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void terminate();
    /// <summary>
    /// _encode_pointer and _decode_pointer let the exit-list pointers be stored in encoded form;
    /// _encoded_null gives the encoded form of null for comparisons.
    /// </summary>
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* _encode_pointer(void* ptr);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* _decode_pointer(void* ptr);
    [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* _encoded_null();

    /// <summary>
    /// Forwards to the ANSI profile reader; under the Win32 contract, nDefault is returned when the
    /// section or key is absent from the file.
    /// </summary>
    internal static System.UInt32 GetPrivateProfileInt(System.SByte* lpAppName, System.SByte* lpKeyName, System.Int32 nDefault, System.SByte* lpFileName) {
        return GetPrivateProfileIntA(lpAppName, lpKeyName, nDefault, lpFileName);
    }
    /// <summary>
    /// Forwards to the ANSI reader, which copies lpDefault when the key is missing and returns the
    /// number of characters copied, not counting the terminator.
    /// </summary>
    internal static System.UInt32 GetPrivateProfileString(System.SByte* lpAppName, System.SByte* lpKeyName, System.SByte* lpDefault, System.SByte* lpReturnedString, System.UInt32 nSize, System.SByte* lpFileName) {
        return GetPrivateProfileStringA(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
    }
    /// <summary>
    /// Passes the fixed arguments 1 and null as the last two parameters of the extended form and
    /// returns its result unchanged.
    /// </summary>
    internal static System.UInt32 appdataDataPathFromExePath(System.SByte* lpOutDataDir, System.UInt32 nSize, System.SByte* lpInExeDir) {
        return appdataDataPathFromExePathEx(lpOutDataDir, nSize, lpInExeDir, 1, null);
    }
    /// <summary>
    /// Uses bfc when bAsUser is nonzero and bfb otherwise; both get the same module, buffer and
    /// size, and their result is returned as is.
    /// </summary>
    internal static System.UInt32 appdataGetDataPathFileName(HINSTANCE__* hModule, System.SByte* lpFilename, System.UInt32 nSize, System.Int32 bAsUser) {
        System.UInt32 num;
        if (bAsUser != 0) {
            num = bfc(hModule, lpFilename, nSize);
        } else {
            num = bfb(hModule, lpFilename, nSize);
        }
        return num;
    }
    /// <summary>
    /// Always returns 1, so appdataGetAppDataFileName always takes the bfc branch of
    /// appdataGetDataPathFileName.
    /// </summary>
    internal static System.Int32 appdataDataPathAsUser() {
        return 1;
    }
    internal static System.UInt32 appdataGetAppDataFileName(HINSTANCE__* hModule, System.SByte* lpFilename, System.UInt32 nSize) {
        return appdataGetDataPathFileName(hModule, lpFilename, nSize, appdataDataPathAsUser());
    }
    internal static System.SByte* strDuplicate(System.SByte* p) {
        System.SByte* copy;
        copy = (System.SByte*)@new((System.UInt64)(lstrlenA(p) + 1));
        lstrcpyA(copy, p);
        return copy;
    }
    /// <summary>
    /// Always runs bfe on the object; the memory is released only when bit 0 of flags is set. The
    /// pointer is returned either way, so when bit 0 was set it points at freed memory and must not
    /// be used.
    /// </summary>
    internal static void* disposePmC(pmC* obj, System.UInt32 flags) {
        bfe(obj);
        if ((flags & 1) != 0) {
            delete(obj);
        }
        return obj;
    }
    /// <summary>
    /// Forwards to the ANSI message box; the return value is the button the user pressed.
    /// </summary>
    internal static System.Int32 MessageBox(HWND__* hWnd, System.SByte* lpText, System.SByte* lpCaption, System.UInt32 uType) {
        return MessageBoxA(hWnd, lpText, lpCaption, uType);
    }
    /// <summary>
    /// gdipNew, gdipDelete and gdipDeleteArray form one allocator over GdipAlloc and GdipFree;
    /// memory from gdipNew must go back through one of these two functions, not through free or
    /// delete.
    /// </summary>
    internal static void gdipDelete(void* in_pVoid) {
        GdipFree(in_pVoid);
    }
    internal static void* gdipNew(System.UInt64 in_size) {
        return GdipAlloc(in_size);
    }
    internal static void gdipDeleteArray(void* in_pVoid) {
        GdipFree(in_pVoid);
    }
    /// <summary>
    /// Takes bits 8 to 15 of a GDI+ pixel format. For 0x00021808 (24bpp RGB), (0x21808 &gt;&gt; 8)
    /// &amp; 255 gives 0x18, which is 24.
    /// </summary>
    internal static System.UInt32 pixelFormatBits(System.Int32 pixfmt) {
        return (System.UInt32)((pixfmt >> 8) & 255);
    }
    /// <summary>
    /// Tests only bit 16 (value 65536) of the format; it returns 1 when that bit is set and 0
    /// otherwise, and ignores every other flag bit.
    /// </summary>
    internal static System.Int32 pixelFormatHasAlpha(System.Int32 pixfmt) {
        System.Int32 result;
        if ((pixfmt & 65536) != 0) {
            result = 1;
        } else {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Writes the 32-bit ARGB value over the first four bytes of the Color and returns the same
    /// pointer so the call can be used inside an expression.
    /// </summary>
    internal static Gdiplus.Color* colorFromArgb(Gdiplus.Color* color, System.UInt32 argb) {
        *(System.Int32*)color = (System.Int32)argb;
        return color;
    }
    /// <summary>
    /// The channel getters read the packed value and keep one byte each: for 0xFF336699, red is
    /// 0x33 (bits 16 to 23), green is 0x66 (bits 8 to 15) and blue is 0x99 (bits 0 to 7). The byte
    /// cast drops the higher bits.
    /// </summary>
    internal static System.Byte colorGetRed(Gdiplus.Color* color) {
        return (System.Byte)(*(System.Int32*)color >> 16);
    }
    internal static System.Byte colorGetR(Gdiplus.Color* color) {
        return colorGetRed(color);
    }
    internal static System.Byte colorGetGreen(Gdiplus.Color* color) {
        return (System.Byte)(*(System.Int32*)color >> 8);
    }
    internal static System.Byte colorGetG(Gdiplus.Color* color) {
        return colorGetGreen(color);
    }
    internal static System.Byte colorGetBlue(Gdiplus.Color* color) {
        return (System.Byte)(*(System.Int32*)color);
    }
    internal static System.Byte colorGetB(Gdiplus.Color* color) {
        return colorGetBlue(color);
    }
    /// <summary>
    /// Disposes the bitmap through its Image view by calling bgc.
    /// </summary>
    internal static void bitmapDispose(Gdiplus.Bitmap* bitmap) {
        bgc((Gdiplus.Image*)bitmap);
    }
    /// <summary>
    /// The usual GDI+ pattern is to call this first for the count and byte size, allocate that many
    /// bytes, and then pass both numbers to getImageEncoders.
    /// </summary>
    internal static Gdiplus.Status getImageEncodersSize(System.UInt32* numEncoders, System.UInt32* size) {
        return GdipGetImageEncodersSize(numEncoders, size);
    }
    internal static Gdiplus.Status getImageEncoders(System.UInt32 numEncoders, System.UInt32 size, Gdiplus.ImageCodecInfo* encoders) {
        return GdipGetImageEncoders(numEncoders, size, encoders);
    }
    /// <summary>
    /// Stores both offsets in the shared srcOffsetX100 and srcOffsetY100 for later conversions; no
    /// range is checked.
    /// </summary>
    internal static void imgcvtSetSrcOffsets(System.Int32 offsetX100, System.Int32 offsetY100) {
        srcOffsetX100 = offsetX100;
        srcOffsetY100 = offsetY100;
    }
    /// <summary>
    /// The output type is set only if the input type was accepted, because &amp;&amp; stops early;
    /// on failure the result is 0 and the input type may already have changed.
    /// </summary>
    internal static System.Int32 imgcvtSetConvertTypes(eInType intype, eOutType outtype) {
        System.Int32 result;
        if (imgcvtSetInputType(intype) != 0 && imgcvtSetOutputType(outtype) != 0) {
            result = 1;
        } else {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Sets the four shared pointers to null and does not release what they pointed to.
    /// </summary>
    internal static void imgcvtQuit() {
        hh = null;
        jb = null;
        hr = null;
        hs = null;
    }
    /// <summary>
    /// Stores the id before the check, so it is kept even when the result is 0. bgw runs only while
    /// jc is zero, and the result is 1 when either jc or bgw is nonzero.
    /// </summary>
    internal static System.Int32 imgcvtSetId(System.Int32 id) {
        System.Int32 result;
        jd = id;
        if (jc == 0 && bgw() == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Calls bgw first only while jc is zero, then copies the last version into pd, limited to
    /// nmax.
    /// </summary>
    internal static void imgcvtGetVersion(System.SByte* pd, System.Int32 nmax) {
        if (jc == 0) {
            bgw();
        }
        rcsvcGetLastVersion(pd, nmax);
    }
    /// <summary>
    /// Only preference numbers 1 and 2 are stored, into ho and hp; any other number is ignored.
    /// </summary>
    internal static void imgcvtSetPreference(System.Int32 iPref, System.Int32 iValue) {
        System.Int32 pref;
        pref = iPref;
        switch (pref) {
        case 1:
            ho = iValue;
            break;
        case 2:
            hp = iValue;
            break;
        }
    }
    /// <summary>
    /// Unknown preference numbers return 0, the same as a stored 0, so a caller cannot tell the two
    /// cases apart.
    /// </summary>
    internal static System.Int32 imgcvtGetPreference(System.Int32 iPref) {
        System.Int32 result;
        result = 0;
        switch (iPref) {
        case 1:
            result = ho;
            break;
        case 2:
            result = hp;
            break;
        }
        return result;
    }
    internal static void imgcvtSetStringPref(System.Int32 iPref, System.SByte* pszValue) {
    }
    /// <summary>
    /// Always writes an empty string and returns 0, so pszDest needs at least one writable byte
    /// whatever nMax is.
    /// </summary>
    internal static System.Int32 imgcvtGetStringPref(System.Int32 iPref, System.SByte* pszDest, System.Int32 nMax) {
        System.Int32 result;
        pszDest[ 0 ] = 0;
        result = 0;
        return result;
    }
    /// <summary>
    /// Shows the message in an ownerless box of type 0 unless netnameErrorsSilent reports nonzero,
    /// in which case nothing is shown.
    /// </summary>
    internal static void netnameReportError(System.SByte* pMsg, System.SByte* pHdr) {
        if (netnameErrorsSilent() != 0) {
        } else {
            MessageBox(null, pMsg, pHdr, 0);
        }
    }
    internal static void netnameGetName(System.SByte* pszExe, System.SByte* pszIn, System.SByte* pszOut, System.Int32* rbNet) {
        netnameGetNameCPP(pszExe, pszIn, pszOut, rbNet);
    }
    /// <summary>
    /// Maps ids 1003 to 1062 through the offset oldid - 1003. For example, 1003 becomes 1001, 1020
    /// (offset 17) becomes 1010 and 1049 (offset 46) becomes 1008, while 1039 and 1047 both become
    /// 1026. Offsets with no mapping, and ids outside the range, leave result at 0.
    /// </summary>
    internal static System.Int32 htmlhelpXlate(System.Int32 oldid) {
        System.Int32 result;
        result = 0;
        switch (oldid - 1003) {
        case 0:
            result = 1001;
            break;
        case 1:
            result = 1020;
            break;
        case 2:
            result = 1021;
            break;
        case 3:
            break;
        case 4:
            result = 1019;
            break;
        case 5:
            result = 1024;
            break;
        case 6:
            result = 1023;
            break;
        case 7:
            break;
        case 8:
            result = 1017;
            break;
        case 9:
            result = 1018;
            break;
        case 10:
            break;
        case 11:
            break;
        case 12:
            break;
        case 13:
            result = 1014;
            break;
        case 14:
            result = 1006;
            break;
        case 15:
            result = 1009;
            break;
        case 16:
            result = 1012;
            break;
        case 17:
            result = 1010;
            break;
        case 18:
            break;
        case 19:
            result = 1015;
            break;
        case 20:
            result = 1016;
            break;
        case 21:
            break;
        case 22:
            result = 1025;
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
            result = 1026;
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
            result = 1026;
            break;
        case 45:
            break;
        case 46:
            result = 1008;
            break;
        case 47:
            result = 1011;
            break;
        case 48:
            break;
        case 49:
            result = 1013;
            break;
        case 50:
            result = 1022;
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
            result = 1005;
            break;
        case 58:
            result = 1003;
            break;
        case 59:
            result = 1002;
            break;
        }
        // Any id from 1 to 99 that found no mapping is returned unchanged, so 42 stays 42.
        // Everything else that did not match returns 0.
        if (result == 0 && oldid > 0 && oldid < 100) {
            result = oldid;
        }
        return result;
    }
    /// <summary>
    /// Calls WinHelpA with command 2 and no window or file only while helpOpen is set, then clears
    /// the flag so a second call does nothing.
    /// </summary>
    internal static void htmlhelpUtilClose() {
        if (helpOpen != 0) {
            WinHelpA(null, null, 2, 0);
            helpOpen = 0;
        }
    }
    /// <summary>
    /// Converts the managed string to ANSI in an HGlobal block, copies it into pd with strcpy_s
    /// bounded by nmax, and frees the block. nmax must count the terminator. A null string gives an
    /// empty pd, and pd is returned in both cases.
    /// </summary>
    internal static System.SByte* copyManagedString(System.SByte* pd, System.String pS, System.Int32 nmax) {
        if (pS != null) {
            System.IntPtr hString;
            System.SByte* ps;
            hString = Marshal.StringToHGlobalAnsi(pS);
            ps = (System.SByte*)hString.ToPointer();
            strcpy_s(pd, (System.UInt64)nmax, ps);
            Marshal.FreeHGlobal(hString);
        } else {
            pd[ 0 ] = 0;
        }
        return pd;
    }
    /// <summary>
    /// Forwards to the 64-bit C runtime conversion; the returned tm belongs to the runtime and the
    /// next call may overwrite it.
    /// </summary>
    internal static tm* localTime(System.Int64* _Time) {
        return _localtime64(_Time);
    }
    internal static System.Int64 currentTime(System.Int64* _Time) {
        return _time64(_Time);
    }
    /// <summary>
    /// The tolerance is 2% of res, rounded down, and both resx and resy must lie in [res -
    /// tolerance, res]. For res 300 the tolerance is 6: 294 to 300 match, while 293 and 301 do not.
    /// Below res 50 the tolerance is 0, so only an exact match counts.
    /// </summary>
    internal static System.Int32 resolutionMatches(System.Int32 resx, System.Int32 resy, System.Int32 res) {
        System.Int32 result;
        System.Int32 tolerance;
        tolerance = res * 2 / 100;
        if (resx <= res && resx + tolerance >= res && resy <= res && resy + tolerance >= res) {
            result = 1;
        } else {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Maps color types 0 and 1 to 1 bit, 2 to 8 bits, 3 and 4 to 24 bits, and 5 to cbits. Any
    /// other type returns 0 and leaves *rbpp unchanged.
    /// </summary>
    internal static System.Int32 bitsPerPixelForColorType(System.Int32 ctype, System.Int32 cbits, System.Int32* rbpp) {
        System.Int32 result;
        switch (ctype) {
        case 0:
            *rbpp = 1;
            break;
        case 1:
            *rbpp = 1;
            break;
        case 2:
            *rbpp = 8;
            break;
        case 3:
            *rbpp = 24;
            break;
        case 4:
            *rbpp = 24;
            break;
        case 5:
            *rbpp = cbits;
            break;
        default:
            result = 0;
            return result;
        }
        result = 1;
        return result;
    }
    /// <summary>
    /// Fits an image span of length imglen into a destination of length dlen with margin dmarg
    /// along one axis. It updates *pdpos and returns through the two skip pointers how much of the
    /// image to drop at its start and end. The result is 1 when anything changed. bremmgn nonzero
    /// lets the image extend into the margins instead of being clipped at them.
    /// </summary>
    internal static System.Int32 do_dest_fit(System.Int32* pdpos, System.Int32 dlen, System.Int32 dmarg, System.Int32 imglen, System.Int32 bremmgn, System.Int32* pskipbefore, System.Int32* pskipafter, System.Int32 os) {
        System.Int32 changed;
        System.Int32 fitted;
        System.Int32 dpos;
        System.Int32 skipbefore;
        System.Int32 skipafter;
        System.Int32 centered;
        System.Int32 endAligned;
        System.Int32 ext;
        System.Int32 posOffset;
        dpos = pdpos[ 0 ];
        skipbefore = 0;
        skipafter = 0;
        posOffset = 0;
        // A positive os lengthens the span for the fit and shifts the final position by os
        // afterwards. A negative os drops -os leading units of the image and shortens the span by
        // the same amount.
        if (os > 0) {
            posOffset = os;
            imglen = imglen + os;
        } else if (os < 0) {
            skipbefore = skipbefore - os;
            imglen = imglen + os;
        }
        // The start is first pushed inside the leading margin, whether or not the image then fits.
        if (dpos < dmarg) {
            dpos = dmarg;
        }
        // The image would cross the trailing margin, so the position becomes the larger of the
        // end-aligned and centered positions, clamped at 0. Example: dlen 1000, dmarg 50, imglen
        // 1200 gives max(-250, -100) = -100, which is clamped to 0.
        if (dpos + imglen > dlen - dmarg) {
            endAligned = dlen - dmarg - imglen;
            centered = (dlen - imglen) / 2;
            if (endAligned > centered) {
                fitted = endAligned;
            } else {
                fitted = centered;
            }
            dpos = fitted;
            if (dpos < 0) {
                dpos = 0;
            }
            // With margins kept, the part before the margin is clipped: in the example, skipbefore
            // becomes 50 and dpos becomes 50.
            if (dpos < dmarg && bremmgn == 0) {
                skipbefore = skipbefore + (dmarg - dpos);
                dpos = dmarg;
            }
            // This is how far the visible part still runs past the trailing margin. In the
            // example, 50 - 50 + 1200 - 950 = 250, so skipafter is 250 and 900 units remain, which
            // fill 50 to 950.
            ext = dpos - skipbefore + imglen - (dlen - dmarg);
            if (ext > 0) {
                // With bremmgn set, the margin width is allowed as extra room. In the same example
                // dpos stays 0, the overhang is 250 - 50 = 200, and 1000 units remain, covering
                // the full length.
                if (bremmgn != 0) {
                    ext = ext - dmarg;
                }
                if (ext > 0) {
                    skipafter = ext;
                }
            }
        }
        // The positive offset is added only after fitting. The change test compares against the
        // caller's original position, so merely clamping into the margin still reports a change.
        dpos = dpos + posOffset;
        if (dpos == pdpos[ 0 ] && skipbefore == 0 && skipafter == 0) {
            changed = 0;
        } else {
            changed = 1;
        }
        pskipbefore[ 0 ] = skipbefore;
        pskipafter[ 0 ] = skipafter;
        pdpos[ 0 ] = dpos;
        return changed;
    }
    /// <summary>
    /// Saves perrbuf in the shared tiffErrBuf before opening, so the buffer must stay valid until
    /// tiffClose clears it. A failed open returns bib's value, and success returns 1. The page
    /// count comes back through rnpages from tiffreadOpenDoc.
    /// </summary>
    internal static System.Int32 tiffOpenDoc(System.SByte* pszSrcImg, System.Int32* rnpages, System.Int32 dcbits, void** rpContext, System.SByte* perrbuf) {
        tiffErrBuf = perrbuf;
        if (tiffreadOpenDoc(pszSrcImg, rnpages) == 0) {
            return bib();
        }
        return 1;
    }
    /// <summary>
    /// Reads the next row through the shared tiffread state into pbuf, limited to mxbytes; pContext
    /// is not consulted, and a failure returns bib's value.
    /// </summary>
    internal static System.Int32 tiffGetRow(void* pContext, System.Byte* pbuf, System.Int32 mxbytes) {
        if (tiffreadGetRow(pbuf, mxbytes) == 0) {
            return bib();
        }
        return 1;
    }
    /// <summary>
    /// Closes the reader and then drops the saved error buffer, so later errors are not written
    /// into a buffer the caller may have freed.
    /// </summary>
    internal static void tiffClose(void* pContext) {
        tiffreadClose();
        tiffErrBuf = null;
    }
    /// <summary>
    /// Locks the file-state block; if the lock fails, it stores 4 in the thread's TlsIndex slot and
    /// returns 8 without calling bii. Otherwise bii's result is returned after the block is
    /// unlocked again.
    /// </summary>
    internal static System.Int32 IMDLset_row(void* hFile, System.UInt32 row) {
        System.Int32 result;
        tagFileStruct* pfs;
        pfs = (tagFileStruct*)GlobalLock(hFile);
        if (pfs == null) {
            TlsSetValue(TlsIndex, (void*)4);
            return 8;
        }
        result = bii(pfs, row);
        GlobalUnlock(hFile);
        return result;
    }
    /// <summary>
    /// Converts pixels per meter to dots per inch (39.37 inches per meter), rounded to nearest
    /// because 1968 is about half of 3937. Example: 11811 gives (1181100 + 1968) / 3937 = 300.
    /// Inputs above about 21 million overflow the multiplication.
    /// </summary>
    internal static System.Int32 pelsPerMeterToDpi(System.Int32 pelspermeter) {
        return (pelspermeter * 100 + 1968) / 3937;
    }
    internal static System.Int32 tiffreadLastError(System.SByte** rstr) {
        return bit(rstr);
    }
    /// <summary>
    /// The context pointer must come from a locked GlobalAlloc block: its handle is recovered,
    /// unlocked and freed. The result is always 0.
    /// </summary>
    internal static System.Int32 LZWCloseContext(tagLZWCONTEXT* lpLZW) {
        GlobalUnlock(GlobalHandle(lpLZW));
        GlobalFree(GlobalHandle(lpLZW));
        return 0;
    }
    /// <summary>
    /// Reads num entries at a file offset into a new movable, zero-filled global block of num * 4
    /// bytes and returns it unlocked; the caller locks it to read and frees it with GlobalFree.
    /// Null means the count was too large, the allocation failed or the read came up short.
    /// </summary>
    internal static void* readTagArray(System.Int32 fHand, System.Int32 offset, System.UInt32 num, System.Int32 order, System.Int32 size) {
        void* hNative;
        System.SByte* pNative;
        System.UInt32 dwRead;
        System.UInt32 dwBytes32;
        System.Int32 lloc;
        // Limiting num to 0x3FFFFFFF keeps num * 4 within 32 bits.
        if (num > 0x3FFFFFFFu) {
            return null;
        }
        dwBytes32 = num * 4;
        // Size 4 reads all num * 4 bytes; any other size reads half of that into the same buffer.
        // For num 10 and size 2, 20 bytes are read into a 40-byte block.
        if (size == 4) {
            dwRead = dwBytes32;
        } else {
            dwRead = dwBytes32 / 2;
        }
        // The flags combine GMEM_MOVEABLE, GMEM_ZEROINIT and GMEM_DDESHARE, so the result is a
        // handle, not a pointer, and the bytes after a half-size read stay zero.
        hNative = GlobalAlloc(2u | 64u | 8192u, dwBytes32);
        if (hNative == null) {
            return null;
        }
        pNative = (System.SByte*)GlobalLock(hNative);
        // Saves the current position with a relative seek of 0, seeks to offset from the file
        // start, and after a full read moves back to the saved position. On a short read the block
        // is freed and null returned before that restore runs.
        lloc = _llseek(fHand, 0, 1);
        _llseek(fHand, offset, 0);
        if (_lread(fHand, pNative, dwRead) != dwRead) {
            GlobalUnlock(hNative);
            GlobalFree(hNative);
            return null;
        }
        _llseek(fHand, lloc, 0);
        // When order equals 19789, the entries go to bje for 4-byte entries or to bjd otherwise,
        // before any size-3 handling.
        if (order == 19789) {
            if (size == 4) {
                bje(pNative, num);
            } else {
                bjd(pNative, num);
            }
        }
        // Size 3 passes the buffer to bjc as num 32-bit entries.
        if (size == 3) {
            bjc((System.UInt32*)pNative, num);
        }
        GlobalUnlock(hNative);
        return hNative;
    }
    /// <summary>
    /// The row width in bytes is rounded up from bits. For 1 bit per pixel and 1700 pixels, (1700 +
    /// 7) / 8 = 213 bytes. The pixel bits are set before ovdibOpen runs.
    /// </summary>
    internal static void imgolayStartPage(System.Int32 pixbits, System.Int32 bMonoBlk1, System.Int32 pixwidth, System.Int32 rows, System.Int32 xres, System.Int32 yres) {
        ovdibSetPixBits(pixbits);
        ovdibOpen((pixbits * pixwidth + 7) / 8, bMonoBlk1, xres, yres);
    }
    /// <summary>
    /// Merges one row at index rowinx; nbytes is not passed on.
    /// </summary>
    internal static void imgolayMergeRow(System.Byte* pbuf, System.Int32 nbytes, System.Int32 rowinx) {
        ovdibMerge(pbuf, rowinx, 1);
    }
    internal static void imgolayEndPage() {
        ovdibClose();
    }
    internal static void imgolayQuit() {
        quitDemoOverlay();
    }
    /// <summary>
    /// Clears the G4 TIFF overlay name, deletes the file ph names if it is non-empty, clears ph and
    /// the overlay DIB, then frees pe if set. Calling it again is harmless because each pointer is
    /// nulled.
    /// </summary>
    internal static void quitDemoOverlay() {
        pclSetOverlayG4TiffName(null, 0);
        if (ph != null && ph[ 0 ] != 0) {
            _unlink(ph);
        }
        ph = null;
        pclSetOverlayDib(null, 0, 0);
        if (pe != null) {
            GlobalFree(pe);
            pe = null;
        }
    }
    /// <summary>
    /// Returns 1 only when qy is non-null, qt is nonzero and pr is zero.
    /// </summary>
    internal static System.Int32 ovdibHasDib() {
        System.Int32 result;
        if (qy != null && qt != 0 && pr == 0) {
            result = 1;
        } else {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Values below 2 are stored as 0: 1 becomes 0, while 8 stays 8.
    /// </summary>
    internal static void ovdibSetPixBits(System.Int32 pixbits) {
        System.Int32 bits;
        if (pixbits >= 2) {
            bits = pixbits;
        } else {
            bits = 0;
        }
        ra = bits;
    }
    /// <summary>
    /// Prepares the shared state for merging rows into a destination destwidth bytes wide. It
    /// returns 0 without touching state when no DIB is present, and returns 0 after storing the
    /// four arguments when either resolution is zero. The horizontal and vertical placements are
    /// scaled by dxres/pq and dyres/re.
    /// </summary>
    internal static System.Int32 ovdibOpen(System.Int32 destwidth, System.Int32 bBlack1, System.Int32 dxres, System.Int32 dyres) {
        System.Int32 offsetBytes;
        System.Int32 blackFlag;
        System.Int32 srcWidth;
        System.Int32 destWidthLeft;
        System.Int32 srcRows;
        System.Int32 fill;
        if (ovdibHasDib() == 0) {
            return 0;
        }
        qc = destwidth;
        if (bBlack1 == 0) {
            blackFlag = 0;
        } else {
            blackFlag = 1;
        }
        qr = blackFlag;
        qe = dxres;
        qz = dyres;
        // Both resolutions must be nonzero, because they scale every offset and width computed
        // below.
        if (0 != dxres && 0 != dyres) {
            // (pj + 4) / 8 rounds pj to whole bytes; for example, 20 gives 3. C# division
            // truncates toward zero, so any pj from -11 to 3 gives 0 and takes the non-negative
            // branch.
            offsetBytes = (pj + 4) / 8;
            if (offsetBytes >= 0) {
                qo = 0;
                pi = pw;
                qu = offsetBytes * dxres / pq;
            } else {
                // A negative byte offset skips qo source bytes and starts the destination at 0; if
                // qo is at least pw, no source bytes are left.
                qo = -offsetBytes;
                if (qo >= pw) {
                    srcWidth = 0;
                } else {
                    srcWidth = pw - qo;
                }
                pi = srcWidth;
                qu = 0;
            }
            // Scales the source width to destination bytes and clips it so qu + qs never exceeds
            // destwidth. Example: pw 100, dxres 300, pq 200 gives 150, cut to 120 when destwidth
            // is 120 and qu is 0. If qu is already past destwidth, qs becomes 0.
            qs = pi * dxres / pq;
            if (qs + qu > destwidth) {
                if (qu >= destwidth) {
                    destWidthLeft = 0;
                } else {
                    destWidthLeft = destwidth - qu;
                }
                qs = destWidthLeft;
            }
            // Same scheme vertically: a positive po moves the start down by po * dyres / re, while
            // zero or negative po skips -po source rows.
            if (po > 0) {
                qb = 0;
                py = rd;
                qq = po * dyres / re;
            } else {
                qb = -po;
                if (qb >= rd) {
                    srcRows = 0;
                } else {
                    srcRows = rd - qb;
                }
                py = srcRows;
                qq = 0;
            }
            // While qa / 8 is below pw, builds a mask of the low 8 - qa % 8 bits, then inverts it.
            // For qa 13, (1 << 3) - 1 = 0x07 becomes 0xF8. When qa % 8 is 0, the mask is 0xFF,
            // which inverts to 0.
            if (qa / 8 < pw) {
                // Shift binds more loosely than subtraction, so this computes 1 << (8 - qa % 8).
                qp = (System.Byte)((1u << 8 - qa % 8) - 1u);
                // qg takes the mask before inversion when qj is zero, and 0 otherwise.
                if (qj == 0) {
                    fill = qp;
                } else {
                    fill = 0;
                }
                qg = (System.Byte)fill;
                qp = (System.Byte)~(System.UInt32)qp;
            } else {
                qp = 0;
            }
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Resets the writer to an empty output at buffer p with at most mx units. rc starts at 128,
    /// and pI receives the final count when bitWriterFlush reaches the limit.
    /// </summary>
    internal static void bitWriterInit(System.Int32 mx, System.Byte* p, System.Int32* pI) {
        qw = 0;
        rc = 128;
        pt = mx;
        qm = p;
        qx = pI;
        pz = 0;
        qn = 0;
    }
    /// <summary>
    /// Each input bit subtracts qe from pz and emits bjh(bSet) while pz is negative, adding pq back
    /// each time, which scales output to input by qe/pq. With qe 300 and pq 200 and pz starting at
    /// 0, the first input emits 2 bits (ending at 100) and the second emits 1 (ending at 0).
    /// </summary>
    internal static void bitWriterPut(System.Int32 bSet) {
        pz = pz - qe;
        if (pz < 0) {
            do {
                bjh(bSet);
                pz = pz + pq;
            } while (pz < 0);
        }
    }
    /// <summary>
    /// Writes up to n scaled bits but stops early once qn reaches pt; n of 0 writes nothing.
    /// </summary>
    internal static void bitWriterPutRun(System.Int32 bSet, System.Int32 n) {
        if (n != 0) {
            do {
                n = n - 1;
                if (qn >= pt) {
                    break;
                }
                bitWriterPut(bSet);
            } while (n != 0);
        }
    }
    /// <summary>
    /// If the limit was reached, qn is clamped to pt and pt is written to *qx. Otherwise a partial
    /// byte, where rc is not back at 128, is padded with 1 bits when qj is zero or 0 bits otherwise
    /// until it completes. *qx is written only in the first case.
    /// </summary>
    internal static void bitWriterFlush() {
        System.Int32 bit;
        if (qn >= pt) {
            qn = pt;
            qx[ 0 ] = pt;
        } else if (rc != 128) {
            do {
                if (qj == 0) {
                    bit = 1;
                } else {
                    bit = 0;
                }
                bjh(bit);
            } while (rc != 128);
        }
    }
    internal static void ovdibClose() {
    }
    /// <summary>
    /// Frees the loaded library and nulls every resolved pointer, and also clears ptViewerLinked,
    /// so the next VerifyLinkPtViewer call runs LinkToPtViewer again.
    /// </summary>
    internal static void UnlinkFromPtViewer() {
        if (ptViewerModule != null) {
            FreeLibrary(ptViewerModule);
            ptViewerModule = null;
        }
        ptViewerLinked = 0;
        tn = null;
        su = null;
        sl = null;
        sp = null;
        ss = null;
        tf = null;
        tp = null;
        td = null;
        sm = null;
        sq = null;
        sr = null;
        sx = null;
        tu = null;
        so = null;
        sy = null;
        tq = null;
        tr = null;
        te = null;
        st = null;
        ta = null;
        sw = null;
        th = null;
        to = null;
        tj = null;
        tk = null;
        tg = null;
        sv = null;
        tc = null;
        tl = null;
        tb = null;
        ti = null;
    }
    /// <summary>
    /// LinkToPtViewer is tried only while not linked. The result is 1 when already linked or when
    /// linking succeeds.
    /// </summary>
    internal static System.Int32 VerifyLinkPtViewer() {
        System.Int32 result;
        if (ptViewerLinked == 0 && LinkToPtViewer() == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }
    internal static void ignoreValue(System.Int32 dummy) {
    }
    /// <summary>
    /// Always returns null, so every name looks absent to callers.
    /// </summary>
    internal static void* findNamedData(System.SByte* szName) {
        return null;
    }
    internal static void releaseNamedData(void* hData, System.Int32 i1, System.Int32 i2) {
    }
    internal static void* loadNamedData(System.SByte* szName) {
        return null;
    }
    internal static void set_pcl_macro_id(System.Int32 id) {
        pclMacroId = id;
    }
    /// <summary>
    /// Accepts only color types 1 and 3, which bitsPerPixelForColorType maps to 1 and 24 bits.
    /// </summary>
    internal static System.Int32 pclSupportsColorType(System.Int32 ctype) {
        System.Int32 result;
        if (1 != ctype && 3 != ctype) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Always reports success and never writes rxdpi or rydpi, so callers keep whatever values they
    /// stored there beforehand.
    /// </summary>
    internal static System.Int32 pclGetPageDpi(System.Int32 ctype, imgWritePageInfoR* pInfo, System.Int32* rxdpi, System.Int32* rydpi) {
        return 1;
    }
    internal static System.Int32 pclPageReady(void* pContext) {
        return 1;
    }
    internal static void pclClose(void* pContext) {
        ctxClose(pContext);
    }
    /// <summary>
    /// Reduces nccw to 0 to 3, so -1 becomes 3 and 5 becomes 1. The offset is (0,0) for 0 quarter
    /// turns, (-dw,0) for 1, (-dw,-dh) for 2 and (0,-dh) for 3.
    /// </summary>
    internal static void rotationOffset(System.Int32 nccw, System.Int32 dw, System.Int32 dh, System.Int32* rdx, System.Int32* rdy) {
        System.Int32 dx;
        System.Int32 dy;
        dx = 0;
        dy = 0;
        nccw = nccw % 4;
        if (nccw < 0) {
            nccw = 4 + nccw;
        }
        switch (nccw) {
        case 1:
            dx = -dw;
            break;
        case 2:
            dx = -dw;
            dy = -dh;
            break;
        case 3:
            dy = -dh;
            break;
        }
        rdx[ 0 ] = dx;
        rdy[ 0 ] = dy;
    }
    /// <summary>
    /// Writes the string without its terminator; the strlen length is cut to Int32.
    /// </summary>
    internal static System.Int32 ctxWriteString(ctxR* p, System.SByte* pmsg) {
        return ctxWrite(p, pmsg, (System.Int32)strlen(pmsg));
    }
    /// <summary>
    /// Accepts only color types 0 and 3, which are 1 and 24 bits in bitsPerPixelForColorType.
    /// </summary>
    internal static System.Int32 pdfSupportsColorType(System.Int32 ctype) {
        System.Int32 result;
        if (0 != ctype && 3 != ctype) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }
    internal static System.Int32 pdfGetPageDpi(System.Int32 ctype, imgWritePageInfoR* pInfo, System.Int32* rxdpi, System.Int32* rydpi) {
        return 1;
    }
    internal static System.Int32 pdfPageReady(void* pContext) {
        return 1;
    }
    internal static void pdfClose(void* pContext) {
        pdfwCloseDoc();
    }
    internal static void pdfNoOp(void* pContext) {
    }
    /// <summary>
    /// Converts pixels to 1/72-inch points, rounding up. For 851 pixels at 300 dpi, (61272 + 299) /
    /// 300 = 205, while the exact value is 204.24. A res of 0 throws DivideByZeroException.
    /// </summary>
    internal static System.Int32 pixelsToPoints(System.Int32 pix, System.Int32 res) {
        return (pix * 72 + res - 1) / res;
    }
    /// <summary>
    /// Clears exactly rcsvcCtxBytes() bytes, 1016; the context buffer must be at least that large,
    /// and the two constants must change together.
    /// </summary>
    internal static void rcsvcInitContext(void* pctx) {
        memset(pctx, 0, 1016);
    }
    internal static System.Int32 rcsvcCtxBytes() {
        System.Int32 result;
        result = 1016;
        return result;
    }
    /// <summary>
    /// Clears exactly rcsvcProdCtxBytes() bytes, 524; this size and the constant below must match.
    /// </summary>
    internal static void rcsvcInitProdContext(void* pctx) {
        memset(pctx, 0, 524);
    }
    internal static System.Int32 rcsvcProdCtxBytes() {
        System.Int32 result;
        result = 524;
        return result;
    }
    /// <summary>
    /// Forwards to the versioned check with the fixed trailing arguments 0, 1 and 1 and returns its
    /// result.
    /// </summary>
    internal static System.Int32 rcsvcGetValidRuncode(System.SByte* pszIniPath, System.SByte* pszBaseKey, System.SByte* pszProd, System.SByte* pszSuppressKey, System.Int32* rResult, System.Int32* rOpts, System.Int32* rSerial, System.SByte** rpszCompany) {
        System.Int32 result;
        result = rcsvcGetValidRuncodeVers(pszIniPath, pszBaseKey, pszProd, pszSuppressKey, rResult, rOpts, rSerial, rpszCompany, 0, 1, 1);
        return result;
    }
    /// <summary>
    /// On a failed quiet test, rcsvcInformFail is called before 0 is returned; success returns 1
    /// with no extra call.
    /// </summary>
    internal static System.Int32 rcsvcStdTest(System.SByte* pszBaseKey, System.SByte* pszProd, System.Int32* rOpts) {
        System.Int32 result;
        if (rcsvcStdTestQuiet(pszBaseKey, pszProd, rOpts) == 0) {
            rcsvcInformFail();
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Does nothing while alb is zero.
    /// </summary>
    internal static void rcsvcUnregisterUser() {
        if (alb != 0) {
            rcrmDelUser();
        }
    }
    internal static void rcsvcJobsCancel() {
        if (alb != 0) {
            rcrmJobCancel();
        }
    }
    /// <summary>
    /// Returns aky only when it is non-null and non-empty, so callers get null both when it is
    /// unset and when it is empty.
    /// </summary>
    internal static System.SByte* rcsvcGetIniPath() {
        System.SByte* result;
        if (aky != null && ((System.SByte*)aky)[ 0 ] != 0) {
            result = (System.SByte*)aky;
        } else {
            result = null;
        }
        return result;
    }
    internal static System.Int32 rcsvcTestLocalPipe() {
        System.Int32 result;
        result = rcrmTestLocalPipe();
        return result;
    }
    /// <summary>
    /// A day index counts 31-day months and 372-day years from 1980, and this turns it into the
    /// decimal number MMDDYY. Example: 500 gives year 1981 with 128 left, month 5 (128 / 31 = 4)
    /// and day 5, so the result is 50581.
    /// </summary>
    internal static System.UInt32 dayIndexToDateNumber(System.UInt32 ad) {
        System.UInt32 result;
        System.Int32 q;
        System.Int32 m;
        q = (System.Int32)(ad / 372);
        q = q + 1980;
        ad = ad % 372;
        m = (System.Int32)(ad / 31);
        ad = ad % 31;
        // Only the last two digits of the year are kept, so years 1980 and 2080 give the same
        // number.
        result = (System.UInt32)((m + 1) * 10000 + ((System.Int32)ad + 1) * 100 + q % 100);
        return result;
    }
    /// <summary>
    /// Reverses dayIndexToDateNumber. Two-digit years below 70 count as 20xx and the rest as 19xx.
    /// Months outside 1 to 12, days outside 1 to 31 and years before 1980 (so 70 to 79) return 0
    /// without writing *rad. Example: 50581 gives month index 4, day index 4 and year 1981, so 372
    /// + 124 + 4 = 500.
    /// </summary>
    internal static System.Int32 dateNumberToDayIndex(System.UInt32 num, System.UInt32* rad) {
        System.Int32 century;
        System.Int32 rm;
        System.Int32 rd;
        System.Int32 ry;
        System.Int32 ey;
        ey = (System.Int32)(num / 10000) - 1;
        num = num % 10000;
        rd = (System.Int32)(num / 100) - 1;
        ry = (System.Int32)(num % 100);
        if (ry < 70) {
            century = 2000;
        } else {
            century = 1900;
        }
        ry = ry + century;
        if (ey < 0 || ey > 11 || rd < 0 || rd > 30 || ry < 1980) {
            rm = 0;
        } else {
            *rad = (System.UInt32)((ry - 1980) * 12 * 31 + ey * 31 + rd);
            rm = 1;
        }
        return rm;
    }
    /// <summary>
    /// Returns the larger value. When the two differ, it writes 0 to *rZeroIfDiff and calls bms(par
    /// + 40, 4). It never writes 1, so the caller must set the flag beforehand.
    /// </summary>
    internal static System.UInt32 maxAndCheckEqual(System.UInt32 a, System.UInt32 b, System.Int32 par, System.Int32* rZeroIfDiff) {
        System.UInt32 m;
        if (a != b) {
            rZeroIfDiff[ 0 ] = 0;
            bms(par + 40, 4);
        }
        if (a >= b) {
            m = a;
        } else {
            m = b;
        }
        return m;
    }
    /// <summary>
    /// Uses the same 372-days-per-year, 31-days-per-month layout from 1980 with no validation.
    /// 1981-05-05 gives 500. The UInt16 cast wraps dates after about 2156, and dates before 1980
    /// wrap from negative values.
    /// </summary>
    internal static System.UInt16 dateToDayIndex(System.Int32 year, System.Int32 month, System.Int32 day) {
        System.UInt16 result;
        System.Int32 ry;
        ry = year - 1980;
        ry = ry * 12;
        ry = ry + (month - 1);
        ry = ry * 31;
        ry = ry + (day - 1);
        result = (System.UInt16)ry;
        return result;
    }
    /// <summary>
    /// Moves *ps past nd characters only when bnu reports a successful parse; on failure the
    /// pointer is left where it was.
    /// </summary>
    internal static System.Int32 parseDigitsAdvance(System.SByte** ps, System.Int32 nd, System.Int32* rval) {
        System.Int32 parsed;
        parsed = bnu(ps[ 0 ], nd, rval);
        if (parsed != 0) {
            ps[ 0 ] = ps[ 0 ] + nd;
        }
        return parsed;
    }
    /// <summary>
    /// Acts only while alx is non-negative: it clears alt, sends code 22 and alx as two bytes,
    /// calls bop(alt, 1), and then sets alx to -1 so a repeat call does nothing.
    /// </summary>
    internal static void rcrmJobCancel() {
        if (alx >= 0) {
            alt = 0;
            bor(22);
            sendWord(alx);
            bop(alt, 1);
            alx = -1;
        }
    }
    /// <summary>
    /// Same pattern as rcrmJobCancel with code 25 and alw; alw becomes -1 afterwards, which makes
    /// later calls no-ops.
    /// </summary>
    internal static void rcrmDelUser() {
        if (alw >= 0) {
            alt = 0;
            bor(25);
            sendWord(alw);
            bop(alt, 1);
            alw = -1;
        }
    }
    internal static System.Int32 rcrmPageOK() {
        System.Int32 result;
        if (amb > 0) {
            result = 1;
        } else {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Each finished page uses one of amb and adds one to alz. Once alz passes 128, code 19 is sent
    /// with alx and alz (so 129 is reported) and alz restarts at 0. If bop(5, 1) returns 0, amb
    /// drops to 0 and rcrmPageOK refuses further pages.
    /// </summary>
    internal static void rcrmPageDone() {
        if (amb > 0) {
            amb = amb - 1;
            alz = alz + 1;
            if (alz > 128) {
                alt = 0;
                bor(19);
                sendWord(alx);
                sendWord(alz);
                if (bop(5, 1) == 0) {
                    amb = 0;
                }
                alz = 0;
            }
        }
    }
    /// <summary>
    /// Sends the low 16 bits high byte first, so 0x1234 goes out as 0x12 then 0x34, and -1 goes out
    /// as 255, 255.
    /// </summary>
    internal static void sendWord(System.Int32 val) {
        bor((System.Byte)((val >> 8) & 255));
        bor((System.Byte)(val & 255));
    }
    internal static System.Int32 PtRegCreateKeyA(HKEY__* hKey, System.SByte* pKey, HKEY__** rKey) {
        return PtRegCreateKeyExA(hKey, pKey, rKey, null);
    }
    /// <summary>
    /// Encryption and decryption seed the shared aml the same way, wKey + 55511 wrapped to 16 bits,
    /// so both sides start from the same state for the same key.
    /// </summary>
    internal static void startEncrypt(System.UInt16 wKey) {
        aml = (System.UInt16)(wKey + 55511u);
    }
    internal static void startDecrypt(System.UInt16 wKey) {
        aml = (System.UInt16)(wKey + 55511u);
    }
    /// <summary>
    /// XORs the byte with the high byte of aml, then updates aml from the ciphertext byte. Because
    /// dorsalinEncrypt also feeds the ciphertext, both sides stay in step byte by byte, provided
    /// amr and amm are equal on both sides. aml is shared, so encrypting and decrypting cannot be
    /// interleaved.
    /// </summary>
    internal static System.Byte dorsalinDecrypt(System.Byte cipher) {
        System.Byte plain;
        plain = (System.Byte)(cipher ^ (System.Byte)(aml >> 8));
        aml = (System.UInt16)(((System.UInt32)cipher + aml) * amr + amm);
        return plain;
    }
    internal static System.Byte dorsalinEncrypt(System.Byte plain) {
        System.Byte cipher;
        cipher = (System.Byte)(plain ^ (System.Byte)(aml >> 8));
        aml = (System.UInt16)(((System.UInt32)cipher + aml) * amr + amm);
        return cipher;
    }
    /// <summary>
    /// Rejects a malformed code before decrypting. Otherwise the result is 1 only when the code
    /// decrypted with dwUserId equals the code derived from the font file name.
    /// </summary>
    internal static System.Int32 isCodeValid(System.SByte* lpszCode, System.UInt16 dwUserId, System.SByte* lpszFontFileName) {
        System.Int32 rs;
        System.UInt32 a;
        System.UInt32 b;
        if (isFontUnlockingCodeValidFormat(lpszCode) == 0) {
            return 0;
        }
        b = decryptUnlockCode(lpszCode, dwUserId);
        a = deriveFontUnlockCode(lpszFontFileName);
        if (b == a) {
            rs = 1;
        } else {
            rs = 0;
        }
        return rs;
    }
    /// <summary>
    /// The id is cut to 16 bits before the key is made, so ids that differ only above bit 15
    /// produce the same string.
    /// </summary>
    internal static void crcEncodeString(System.Int32 id, System.SByte* pSrc, System.SByte* pDst) {
        System.UInt16 uid;
        System.UInt32 code;
        uid = (System.UInt16)id;
        code = makeUserKeyForFont(pSrc, uid);
        getFontUnlockCodeString(code, pDst);
    }
    /// <summary>
    /// amp takes the full seed, amn takes its low 16 bits, and amo is reset to 0.
    /// </summary>
    internal static void crcGenFromStreamInit(System.UInt32 seed) {
        amp = seed;
        amn = (System.UInt16)seed;
        amo = 0;
    }
    /// <summary>
    /// When amo shows pending input, bpe runs first so it is included before amp is returned as the
    /// final value.
    /// </summary>
    internal static void crcGenFromStreamFinish(System.UInt32* rval) {
        if (amo > 0) {
            bpe();
        }
        *rval = (System.UInt32)amp;
    }
    /// <summary>
    /// Accepts null. Otherwise bpg runs, then the handle stored in the first pointer-sized field of
    /// priv is freed, and priv itself is freed last, because that field can no longer be read once
    /// priv is gone.
    /// </summary>
    internal static void inmemdlgDispose(void* pHandle) {
        privR* priv;
        priv = (privR*)pHandle;
        if (priv != null) {
            bpg(priv);
            GlobalFree(*(void**)priv);
            GlobalFree(priv);
        }
    }
    internal static void* inmemdlgGetHandle(void* pHandle) {
        return bpf((privR*)pHandle);
    }
    internal static System.Int32 inmemdlgSetFont(void* pHandle, System.Int32 ptsize, System.SByte* pszFont) {
        return 0;
    }
    /// <summary>
    /// Buttons and check boxes both pass 128 to bpj and differ only in the last argument (0 or 3);
    /// statics pass 130 and id -1.
    /// </summary>
    internal static System.Int32 inmemdlgAddButton(void* pHandle, tagRECT* pR, System.SByte* pszTitle, System.Int32 id) {
        return bpj(pHandle, pR, pszTitle, id, 128, 0);
    }
    internal static System.Int32 inmemdlgAddCheckBox(void* pHandle, tagRECT* pR, System.SByte* pszTitle, System.Int32 id) {
        return bpj(pHandle, pR, pszTitle, id, 128, 3);
    }
    internal static System.Int32 inmemdlgAddStatic(void* pHandle, tagRECT* pR, System.SByte* pszTitle) {
        return bpj(pHandle, pR, pszTitle, -1, 130, 0);
    }
    /// <summary>
    /// Halves dim, truncating: 25 gives 12.
    /// </summary>
    internal static System.Int32 dialogUnitsHalf(System.Int32 dim) {
        return dim * 2 / 4;
    }
    /// <summary>
    /// Dialog procedure for a two-way choice. WM_INITDIALOG (272) returns 1. For WM_COMMAND (273),
    /// IDOK ends the dialog with 2 if control 3 is checked and 1 otherwise, and IDCANCEL ends it
    /// with 0. A command from control 3 is reported as handled without closing.
    /// </summary>
    internal static System.Int64 choiceDialogProc(HWND__* hDlg, System.UInt32 message, System.UInt64 wParam, System.Int64 lParam) {
        System.Int64 result;
        System.Int32 choice;
        switch (message) {
        case 272:
            result = 1L;
            break;
        case 273:
            if (wParam == 1) {
                if (IsDlgButtonChecked(hDlg, 3) != 0) {
                    choice = 2;
                } else {
                    choice = 1;
                }
                EndDialog(hDlg, choice);
                result = 1L;
            } else if (wParam == 2) {
                EndDialog(hDlg, 0L);
                result = 1L;
            } else if (wParam == 3) {
                result = 1L;
            } else {
                result = 0L;
            }
            break;
        default:
            result = 0L;
            break;
        }
        return result;
    }
    internal static void jpeg_destroy_decompress(jpeg_decompress_struct* cinfo) {
        jpeg_destroy((jpeg_common_struct*)cinfo);
    }
    internal static void jpegNoOpInit(jpeg_decompress_struct* cinfo) {
    }
    /// <summary>
    /// Ceiling division for non-negative values: (10, 4) gives 3 and (8, 4) gives 2.
    /// </summary>
    internal static System.Int32 jdiv_round_up(System.Int32 a, System.Int32 b) {
        return (a + b - 1) / b;
    }
    /// <summary>
    /// Rounds a up to a multiple of b: (10, 4) gives 12 and (12, 4) stays 12.
    /// </summary>
    internal static System.Int32 jround_up(System.Int32 a, System.Int32 b) {
        a = a + (b - 1);
        return a - a % b;
    }
    internal static System.Int32 jpegNoOpConsume(jpeg_decompress_struct* cinfo) {
        return 0;
    }
    /// <summary>
    /// Hands back the input row pointers, so the output shares the input rows and nothing is
    /// copied.
    /// </summary>
    internal static void passThroughUpsample(jpeg_decompress_struct* cinfo, jpeg_component_info* compptr, System.Byte** input_data, System.Byte*** output_data_ptr) {
        *output_data_ptr = input_data;
    }
    internal static void nullUpsample(jpeg_decompress_struct* cinfo, jpeg_component_info* compptr, System.Byte** input_data, System.Byte*** output_data_ptr) {
        *output_data_ptr = null;
    }
    internal static void jpegNoOpStart(jpeg_decompress_struct* cinfo) {
    }
    internal static void jpegNoOpFinish(jpeg_decompress_struct* cinfo) {
    }
    /// <summary>
    /// Spreads j from 0 to maxj over 0 to 255 with rounding. With maxj 4, j = 1 gives (255 + 2) / 4
    /// = 64. maxj 0 divides by zero.
    /// </summary>
    internal static System.Int32 colorOutputValue(jpeg_decompress_struct* cinfo, System.Int32 ci, System.Int32 j, System.Int32 maxj) {
        return (j * 255 + maxj / 2) / maxj;
    }
    /// <summary>
    /// Returns the rounded midpoint between the outputs for j and j + 1. With maxj 4, j = 1 gives
    /// 769 / 8 = 96, halfway between 64 and 128.
    /// </summary>
    internal static System.Int32 colorInputThreshold(jpeg_decompress_struct* cinfo, System.Int32 ci, System.Int32 j, System.Int32 maxj) {
        return (j * 510 + maxj + 255) / (maxj * 2);
    }
    internal static void jpegNoOpNewMap(jpeg_decompress_struct* cinfo) {
    }
    /// <summary>
    /// The small and large allocators both use malloc and free, so the size passed to the free
    /// functions is ignored.
    /// </summary>
    internal static void* jpeg_get_small(jpeg_common_struct* cinfo, System.UInt64 sizeofobject) {
        return malloc(sizeofobject);
    }
    internal static void jpeg_free_small(jpeg_common_struct* cinfo, void* @object, System.UInt64 sizeofobject) {
        free(@object);
    }
    internal static void* jpeg_get_large(jpeg_common_struct* cinfo, System.UInt64 sizeofobject) {
        return malloc(sizeofobject);
    }
    internal static void jpeg_free_large(jpeg_common_struct* cinfo, void* @object, System.UInt64 sizeofobject) {
        free(@object);
    }
    /// <summary>
    /// Always reports 1000000 to the caller and does no setup, so jpeg_mem_term has nothing to
    /// release.
    /// </summary>
    internal static System.Int32 jpeg_mem_init(jpeg_common_struct* cinfo) {
        return 1000000;
    }
    internal static void jpeg_mem_term(jpeg_common_struct* cinfo) {
    }
    /// <summary>
    /// Accepts every color type except 4.
    /// </summary>
    internal static System.Int32 xpsSupportsColorType(System.Int32 ctype) {
        System.Int32 result;
        if (ctype == 4) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }
    internal static System.Int32 xpsGetPageDpi(System.Int32 ctype, imgWritePageInfoR* pInfo, System.Int32* rxdpi, System.Int32* rydpi) {
        return 1;
    }
    internal static void xpsEndDoc(void* pContext) {
        xpswEndPackage(xpsPackage);
    }
    /// <summary>
    /// Quits the package only when one exists and then nulls it, so a second call is harmless.
    /// </summary>
    internal static void xpsClose(void* pContext) {
        if (xpsPackage != null) {
            xpswQuit(xpsPackage);
            xpsPackage = null;
        }
    }
    /// <summary>
    /// A reason equal to UInt32.MaxValue means unset. The result is true when the DllMain reason is
    /// unset or the vcclrit reason is set. Otherwise it is true only when the DllMain reason is
    /// neither 0 nor 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean checkDllMainReason() {
        System.Boolean result;
        System.Int32 dllMainSet;
        System.Int32 vcclritSet;
        if (__native_dllmain_reason == System.UInt32.MaxValue) {
            dllMainSet = 0;
        } else {
            dllMainSet = 1;
        }
        if (dllMainSet == 0) {
            return true;
        }
        if (__native_vcclrit_reason == System.UInt32.MaxValue) {
            vcclritSet = 0;
        } else {
            vcclritSet = 1;
        }
        if (vcclritSet != 0) {
            return true;
        }
        if (__native_dllmain_reason != 1 && __native_dllmain_reason != 0) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Always returns 0; the KeepAlive call on a boxed constant has no other effect on this
    /// method's result.
    /// </summary>
    internal static System.Int32 keepAliveCallback(void* cookie) {
        GC.KeepAlive(2147483647);
        return 0;
    }
    /// <summary>
    /// &amp;&amp; binds tighter than ||, so this is true when bvs() holds and bed is false, or when
    /// bvt() holds, beg is false and __native_startup_state is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean isStartupPending() {
        System.Boolean result;
        if (bvs() && !bed || bvt() && !beg && (System.Int32)__native_startup_state == 0) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// These resets only store zero or false; none of them takes a lock or checks the current
    /// value.
    /// </summary>
    internal static void resetDomainUnloadRegistered() {
        domainUnloadRegistered = 0;
    }
    internal static void resetDomainUnloadEntered() {
        domainUnloadEntered = 0;
    }
    internal static void resetInitializedFlag() {
        initializedFlag = false;
    }
    internal static void resetStartupState1() {
        startupState1 = (e.Progress.State) 0;
    }
    internal static void resetStartupState3() {
        startupState3 = (e.Progress.State) 0;
    }
    internal static void resetStartupState4() {
        startupState4 = (e.Progress.State) 0;
    }
    internal static void resetStartupState2() {
        startupState2 = (e.Progress.State) 0;
    }
    /// <summary>
    /// Stores the stage's failure message in the support slot before calling bvv; initialize reads
    /// that same slot with handleGetString when an exception escapes.
    /// </summary>
    internal static void initializeDefaultDomain(e.LanguageSupport* support) {
        handleSetString((ge*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        bvv();
    }
    /// <summary>
    /// Updates the failure message first, then registers onDomainUnload as the handler passed to
    /// registerModuleUninitializer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void registerUnloadEvents(e.LanguageSupport* support) {
        handleSetString((ge*)support, "The C++ module failed to load during registration for the unload events.\n");
        registerModuleUninitializer(new System.EventHandler(onDomainUnload));
    }
    internal static void runAppExitCallbacks() {
        _app_exit_callback();
    }
    /// <summary>
    /// Runs the exit callbacks and clears bed. Only when bek is set does it call _cexit, reset
    /// __native_startup_state to 0 and clear bek. beg is cleared in every case, and the result is
    /// always 0.
    /// </summary>
    internal static System.Int32 processExitCallback(void* cookie) {
        _exit_callback();
        bed = false;
        if (bek) {
            _cexit();
            __native_startup_state = (__enative_startup_state) 0;
            bek = false;
        }
        beg = false;
        return 0;
    }
    /// <summary>
    /// The body runs only when registration is marked and this is the first entry since
    /// domainUnloadEntered was last cleared. The shared counter beh is decremented before the
    /// callbacks run, and bwm runs only when that decrement reached zero.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void onDomainUnload(System.Object source, System.EventArgs arguments) {
        System.Boolean lastReference;
        if (domainUnloadRegistered != 0 && Interlocked.Exchange(ref domainUnloadEntered, 1) == 0) {
            lastReference = Interlocked.Decrement(ref beh) == 0;
            _app_exit_callback();
            if (lastReference) {
                bwm();
            }
        }
    }
    /// <summary>
    /// Same steps as onDomainUnload without its guards. Any exception is rethrown through
    /// throwModuleUnloadException, together with the exception that caused the cleanup, which may
    /// be null.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void cleanup(e.LanguageSupport* support, System.Exception innerException) {
        System.Boolean lastReference;
        try {
            lastReference = Interlocked.Decrement(ref beh) == 0;
            runAppExitCallbacks();
            if (lastReference) {
                bwm();
            }
        } catch (System.Exception ex) {
            throwModuleUnloadException(innerException, ex);
        } catch {
            throwModuleUnloadException(innerException, null);
        }
    }
    /// <summary>
    /// Sets the generic failure message, increments beh inside a finally so the increment and the
    /// counted flag cannot be split by a thread abort, and then runs bwj. On failure, cleanup runs
    /// only when counted is true, and the message currently in the slot, possibly replaced by a
    /// later stage, is thrown as a module load exception.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void initialize(e.LanguageSupport* support) {
        System.Boolean counted;
        counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try {
            handleSetString((ge*)support, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try {
            } finally {
                Interlocked.Increment(ref beh);
                counted = true;
            }
            bwj(support);
        } catch (System.Exception ex) {
            if (counted) {
                cleanup(support, ex);
            }
            throwModuleLoadException(handleGetString((ge*)support), ex);
        } catch {
            if (counted) {
                cleanup(support, null);
            }
            throwModuleLoadException(handleGetString((ge*)support), null);
        }
    }
    /// <summary>
    /// Fills the first eight bytes of support with a new GCHandle and returns the same pointer;
    /// languageSupportDestroy must free it.
    /// </summary>
    internal static e.LanguageSupport* languageSupportCreate(e.LanguageSupport* support) {
        handleCreate((ge*)support);
        return support;
    }
    internal static void languageSupportDestroy(e.LanguageSupport* support) {
        handleFree((ge*)support);
    }
    /// <summary>
    /// Allocates a handle with no target and stores its IntPtr value as a 64-bit integer in the
    /// slot, which therefore needs eight writable bytes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static ge* handleCreate(ge* slot) {
        System.IntPtr handle;
        handle = (System.IntPtr)GCHandle.Alloc(null);
        *(System.Int64*)slot = (System.Int64)handle;
        return slot;
    }
    /// <summary>
    /// Frees the handle and zeroes the slot. Calling it again on the zeroed slot makes
    /// GCHandle.Free throw InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void handleFree(ge* slot) {
        GCHandle handle;
        handle = (GCHandle)new System.IntPtr(*(System.Int64*)slot);
        handle.Free();
        *(System.Int64*)slot = 0;
    }
    /// <summary>
    /// Replaces the handle's target with the string, which keeps the string alive until the target
    /// changes or the handle is freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static ge* handleSetString(ge* slot, System.String t) {
        GCHandle handle;
        handle = (GCHandle)new System.IntPtr(*(System.Int64*)slot);
        handle.Target = t;
        return slot;
    }
    /// <summary>
    /// Returns the current target as a string; it is null if no string was stored.
    /// </summary>
    internal static System.String handleGetString(ge* slot) {
        GCHandle handle;
        handle = (GCHandle)new System.IntPtr(*(System.Int64*)slot);
        return (System.String)handle.Target;
    }
    /// <summary>
    /// Returns the stored handle boxed as a GCHandle, or null when lockHandle has not been set.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ValueType getLockHandle() {
        if (lockHandle != null) {
            return GCHandle.FromIntPtr(new System.IntPtr(lockHandle));
        }
        return null;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean isLockInitialized() {
        System.Boolean result;
        if (bwz() == null) {
            result = false;
        } else {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// On first use, or after the lock is gone, this creates a new lock object, resets lockHandle
    /// to null, passes the object to bwy and restarts the count at 0. The count is then
    /// incremented, so the first call leaves it at 1.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void addLockRef() {
        System.Object lockObject;
        if (!isLockInitialized()) {
            lockObject = new System.Object();
            lockHandle = null;
            bwy(lockObject);
            moduleRefCount = 0;
        }
        moduleRefCount = moduleRefCount + 1;
    }
    /// <summary>
    /// Always adds a reference, then reports whether the lock exists; a false result still leaves
    /// the count raised.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean acquireLock() {
        System.Boolean result;
        addLockRef();
        result = isLockInitialized();
        return result;
    }
    /// <summary>
    /// The call that brings the count to zero runs bxa. There is no check for going below zero, so
    /// every release must match an earlier addLockRef.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void releaseLockRef() {
        moduleRefCount = moduleRefCount - 1;
        if (moduleRefCount == 0) {
            bxa();
        }
    }
    /// <summary>
    /// Allocates a 256-byte block, stores its encoded address as both begin and end (an empty
    /// list), and records capacity 32. It returns 1, or 0 when acquireLock fails, in which case
    /// nothing is allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.Int32 _initatexit_m() {
        System.IntPtr hGlobal;
        System.Int32 result;
        result = 0;
        if (acquireLock()) {
            hGlobal = Marshal.AllocHGlobal(256);
            beu = (delegate*<void>*)_encode_pointer(hGlobal.ToPointer());
            bev = beu;
            bet = 32;
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Same setup for the app-domain list, but it returns 1 even when acquireLock fails, leaving
    /// the list fields as they were.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.Int32 _initatexit_app_domain() {
        System.IntPtr hGlobal;
        if (acquireLock()) {
            hGlobal = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(hGlobal.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }
    /// <summary>
    /// Takes the handle of the module that defines e.ThisModule; resolveFunctionPointer resolves
    /// tokens against that module.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle getModuleHandle() {
        return typeof(e.ThisModule).Module.ModuleHandle;
    }
    /// <summary>
    /// Treats the pointer's value as a method metadata token, cut to 32 bits through nint and
    /// Int32. It resolves the token in this module and returns the method's native entry point as a
    /// function pointer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static delegate*<void*> resolveFunctionPointer(delegate*<void*> methodToken) {
        System.IntPtr localFunctionPtr;
        localFunctionPtr = getModuleHandle().ResolveMethodHandle((System.Int32)(nint)(void*)methodToken).GetFunctionPointer();
        return (delegate*<void*>)localFunctionPtr.ToPointer();
    }
}
