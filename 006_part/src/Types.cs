// Types the module uses and does not declare: the viewer's own classes, the Win32, libjpeg and zlib
// structs, and the C++/CLI runtime types. Every one is reached only through pointers (fields are read
// by offset), so each is an empty struct; CSearchFileSet carries its search-operation enum.
internal struct CPtv { }
internal struct CImgMan { }
internal struct CImgDil { }
internal struct ImageIO { }
internal struct PclmCodec { }
internal struct PwgCodec { }
internal struct JpegCodec { }
internal struct TifCodec { }
internal struct BmpCodec { }
internal struct PcxCodec { }
internal struct JpegBlock { }
internal struct vpImageData { }
internal struct tagSTATUS { }
internal struct tagLZWCONTEXT { }
internal struct tagINTERNALINFO { }
internal struct viewPageR { }
internal struct docInfoR { }
internal struct streamDocR { }
internal struct JTERunR { }
internal struct CLckList { }
internal struct CStrLckList { }
internal struct CSearchFileSet { internal enum eSrchOp { } }
internal struct CMainFrame { }
internal struct CTestMF3App { }
internal struct CTestMF3Doc { }
internal struct CTestMF3ImgDoc { }
internal struct CTestMF3JTixDoc { }
internal struct CJTixMultiDocTemplate { }
internal struct CTestMF3View { }
internal struct CTestMF3ImgView { }
internal struct CTestMF3ImgTixView { }
internal struct CTestMF3JTixView { }
internal struct CTestMF3PclView { }
internal struct CTestMF3SrchView { }
internal struct CSearchDialog { }
internal struct CIndexDlg { }
internal struct CPdfPrefs { }
internal struct CPrintCalib { }
internal struct CSetPage { }
internal struct CSetZoomPct { }
internal struct CStatusDlg { }
internal struct CViewPrefs { }

internal struct HWND__ { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
internal struct HMETAFILE__ { }
internal struct HDC__ { }
internal struct HMENU__ { }
internal struct tagRECT { }
internal struct tagCREATESTRUCTA { }

internal struct jpeg_common_struct { }
internal struct jpeg_decompress_struct { }
internal struct jpeg_component_info { }
internal struct z_stream_s { }
internal struct inflate_blocks_state { }

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

namespace CrtImplementationDetails
{
    internal struct LanguageSupport { }
    internal struct NativeHandleHolder { }
    internal class ThisModule { }
    internal class Progress { internal enum State { } }
}
