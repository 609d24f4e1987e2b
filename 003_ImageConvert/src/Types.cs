// Types the decompiled Module1 uses and does not declare: Win32/CRT structs (documented layout where
// fields are touched, empty where only pointers pass), GDI+ flat-API types, the C++/CLI runtime types,
// and the module's own opaque records.

internal struct HWND__ { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
internal struct HBITMAP__ { }
internal struct HPALETTE__ { }
internal struct IStream { }
internal struct _iobuf { }
internal struct _ACL { }
internal struct _EXPLICIT_ACCESS_A { }
internal struct _NETRESOURCEA { }
internal struct _OFSTRUCT { }
internal struct _OVERLAPPED { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _SID_IDENTIFIER_AUTHORITY { }
internal struct _WIN32_FIND_DATAA { }
internal struct _EXCEPTION_POINTERS { }
internal struct _FILETIME { public uint dwLowDateTime; public uint dwHighDateTime; }
internal struct _GUID { public uint Data1; public ushort Data2; public ushort Data3; public ulong Data4; }
internal struct _SYSTEMTIME { public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds; }
internal struct tagRECT { public int left, top, right, bottom; }
internal struct tm { public int tm_sec, tm_min, tm_hour, tm_mday, tm_mon, tm_year, tm_wday, tm_yday, tm_isdst; }
internal struct jpeg_common_struct { }
internal struct jpeg_decompress_struct { }
internal struct jpeg_component_info { }
internal struct imgWritePageInfoR { public int width, height, xres, yres, ctype, rowbytes; }
internal unsafe struct ctxR { public _iobuf* fp; }
internal struct pmC { }
internal struct tagLZWCONTEXT { }
internal struct tagFileStruct { }
internal struct privR { }
internal struct ge { public long handle; }

// the wrapper casts its public enums to these (prog.cs holds the same values)
internal enum eInType { eIn_Unknown = 0, eIn_Tif = 1, eIn_Jpg = 2 }
internal enum eOutType { eOut_Pcl = 0, eOut_Pdf = 1, eOut_Xps = 2 }

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

namespace Gdiplus
{
    internal enum Status { Ok = 0, GenericError = 1, InvalidParameter = 2 }
    internal struct GpImage { }
    internal struct GpBitmap { }
    internal struct Image { }
    internal struct Bitmap { }
    internal struct Rect { public int X, Y, Width, Height; }
    internal struct BitmapData { }
    internal struct ImageCodecInfo { }
    internal struct ColorPalette { }
    internal struct EncoderParameters { }
    internal struct Color { public uint Argb; }
}

namespace e
{
    internal static class Progress { internal enum State { } }
    internal struct LanguageSupport { public ge handle; }
    internal class ThisModule { }
}
