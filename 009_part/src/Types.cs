// Types the module uses: Win32 and C runtime structs, the libjpeg and zlib structs, the module's own
// image classes and the C++/CLI runtime types.
// Only pointers to most of them are used, so they stay empty; tagRECT, passed by value, has its Win32 layout.
using System.Runtime.InteropServices;

internal struct HWND__ { }
internal struct HDC__ { }
internal struct HENHMETAFILE__ { }
internal struct HMETAFILE__ { }
internal struct HPALETTE__ { }
internal struct tagXFORM { }
internal struct tagSIZE { }
internal struct tagPOINT { }
internal struct tagENHMETAHEADER { }
internal struct tagBITMAPINFO { }
internal struct _OFSTRUCT { }
internal struct _iobuf { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }

[StructLayout(LayoutKind.Sequential)]
internal struct tagRECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}

internal struct jpeg_common_struct { }
internal struct jpeg_decompress_struct { }
internal struct jpeg_component_info { }

// libjpeg's JBLOCK: 64 coefficients.
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal struct JBLOCK { }

internal struct z_stream_s { }
internal struct inflate_blocks_state { }

internal struct CPtv { }
internal struct CImgMan { }
internal struct CImgDil { }
internal struct CPclmDil { }
internal struct CPwgDil { }
internal struct CJpgDil { }
internal struct CTifDil { }
internal struct CBmpDil { }
internal struct CPcxDil { }
internal struct ImageIO { }
internal struct vpImageData { }
internal struct tagSTATUS { }
internal struct tagINTERNALINFO { }
internal struct tagLZWCONTEXT { }
internal struct JTERunR { }

// C++/CLI's gcroot: one pointer-sized slot holding a GCHandle.
internal struct gcroot
{
    private unsafe void* handle;
}

internal enum __enative_startup_state
{
    __uninitialized,
    __initializing,
    __initialized
}

namespace h
{
    internal static class Progress
    {
        internal enum State
        {
            Uninitialized,
            Started,
            Completed
        }
    }

    internal struct LanguageSupport
    {
        private gcroot message;
    }

    internal class ThisModule { }
}
