// Types the module uses that its files do not declare: Win32 and C runtime structs, the libraries'
// structs and the module's own native classes, which the managed code reaches through pointers.
// Each holds only the fields the code reads or writes; enums hold the members the code names.

internal struct ATCFontProperties { }
internal struct AclBlock { }
internal struct AsyncIoBlock { }
internal struct AudioInfoEntry { }
internal struct AuxiliaryBlockY { }
internal struct AuxiliaryBlockZ { }
internal struct AvaBlock { }
internal struct AvailFontList { }
internal struct AxvHandleBlock { }
internal struct AxwHandleBlock { }
internal struct AxxHandleBlock { }
internal struct AxyHandleBlock { }
internal struct BMapR { }
internal struct Bitmap2TtfConverter { }
internal struct BitmapBlock { }
internal struct BitmapStringRecord { }
internal struct Bits256 { }
internal struct Bool { }
internal struct Bytt { }
internal struct CAllGrowBits { }
internal struct CArithmeticEncoder { }
internal struct CAttributeNuggetList { }
internal struct CAvailDlFont { }
internal struct CAvailFont { }
internal struct CBitGrow { }
internal struct CBitSummary { }
internal struct CBitfield { }
internal struct CBitmapEncoder { }
internal struct CBmpDrv { }
internal struct CBuffer { }
internal struct CContextSegment { }
internal struct CDlChar { }
internal struct CDlFont { }
internal struct CEmitter { }
internal struct CEntropyEncoder { }
internal struct CEntropyOutput { }
internal struct CEpsDrv { }
internal struct CFConvSFS { }
internal struct CFConvTT { }
internal struct CFMapCrc { }
internal struct CFSDBase { }
internal struct CFileBuf { }
internal struct CFileRead { }
internal struct CFileWrite { }
internal struct CFont { }
internal struct CFontConv { }
internal struct CFontConverter { }
internal struct CFontIndex { }
internal struct CFontMapCollection { }
internal struct CFragmentFormatter { }
internal struct CHix2Manager { }
internal struct CHixCreate { }
internal struct CHixExtract { }
internal struct CHixManager { }
internal struct CHixParams { }
internal struct CHpem { }
internal struct CIAIDEncoder { }
internal struct CJpgDrv { }
internal struct CMakeZip { }
internal struct CMemDrv { }
internal struct CNuggetElem { }
internal struct COMDriver { }
internal struct COverlayDib { }
internal struct CPageAttrNuggets { }
internal struct CPageNugget { }
internal struct CPageNuggetBuilder { }
internal struct CPageNuggetList { }
internal struct CPclFragmentFormatter { }
internal struct CPclmDrv { }
internal struct CPcxDrv { }
internal struct CPdfCrypt { }
internal struct CPdfDrv { }
internal struct CPdfWrite { }
internal struct CPjlItem { }
internal struct CPjlTrack { }
internal struct CPngDrv { }
internal struct CPngWrite { }
internal struct CPwgDrv { }
internal struct CRCode { }
internal struct CReader { }
internal struct CRsrcCharMemElem { }
internal struct CRsrcFontMemElem { }
internal struct CRsrcMemElem { }
internal struct CSavedPage { }
internal struct CStrErr { }
internal struct CTextBuf { }
internal struct CTiffRd { }
internal struct CTnx { }
internal struct CTnxFile { }
internal struct CTnxSearch { }
internal struct CTnxSrchCommon { }
internal struct CUserIdElem { }
internal struct CWriter { }
internal unsafe struct CXPSFont { internal sbyte* pThis; }
internal struct CXPSFontStyle { }
internal struct CXPSImage { }
internal struct CXPSImageRef { }
internal unsafe struct CXPSText { internal CadBlock* pThis; }
internal struct CXPSTextLine { }
internal struct CXPSWriter { }
internal struct CXmlFormat { }
internal unsafe struct CXpsCtxR { internal CXPSWriter* pThis; }
internal struct CXpsDrv { }
internal unsafe struct CXpsStrErr { internal void* pErr; }
internal struct CabBlock { }
internal struct CacBlock { }
internal struct CacheObject { }
internal struct CadBlock { }
internal struct CaeBlock { }
internal struct CafBlock { }
internal struct CharIterator { }
internal struct CharStream { }
internal struct Cursor { }
internal struct DDS_GlobR { }
internal struct DataSegment { }
internal struct EmfDriver { }
internal struct EncodingAreaBlock { }
internal struct EventFrame { }
internal struct FF1CodeStr { }
internal struct FileBuffer { }
internal struct FixedPointRecord { }
internal struct FntCsManager { }
internal struct FntHead { }
internal struct FontCache { }
internal struct FontCacheBase { }
internal struct FontCacheEntry { }
internal struct FontDescriptor { }
internal struct FontStrT { }
internal struct HBITMAP__ { }
internal struct HBRUSH__ { }
internal struct HDC__ { }
internal struct HENHMETAFILE__ { }
internal struct HFONT__ { }
internal struct HICON__ { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
internal struct HPEN__ { }
internal struct HP_POINT { }
internal struct HRGN__ { }
internal struct HWND__ { }
internal struct HashGroup { }
internal struct HpglContext { }
internal unsafe struct ImageBuf { internal PclConverterHandle* pPTC; }
internal struct InMemDialogData { }
internal struct IndexParam { }
internal struct JBCommentSegment { }
internal struct JBGenericSegment { }
internal struct JBPageInfoSegment { }
internal struct JBPdfDocStream { }
internal struct JBSegHeader { }
internal struct JBSymbolSegment { }
internal struct JBTextSegment { }
internal struct JBlock { }
internal enum JPEG_MARKER { M_EOI = 0xD9 }
internal struct JTERunR { }
internal struct LocaleKey { }
internal struct LogLines { }
internal struct MD5_CTX { }
internal struct MetaObject { }
internal struct PFontConverter { }
internal struct PSfpConverter { }
internal struct PSfsConverter { }
internal struct PSftConverter { }
internal struct PageRange { }
internal struct PclConverterHandle { }
internal struct PclTfPdfWriter { }
internal struct PdfManager { }
internal struct PgRangeRecord { }
internal struct PmfDriver { }
internal struct ProfileCls { }
internal struct PtcGui { }
internal struct RECT16 { }
internal struct RecordEntry { }
internal struct SSetObjT { }
internal struct SearchData { }
internal struct SegFontData { }
internal struct SharedRecord { }
internal struct SignedByte { }
internal struct SpaceBlock { }
internal struct StorageBlock { }
internal struct StrPoolR { }
internal struct StreamBuffer { }
internal struct StringList { }
internal struct SymRefMapper { }
internal struct SymbolInstances { }
internal struct SymbolSetManager { }
internal struct TIFFDirEntry { }
internal struct TTReader { }
internal struct TextObjT { }
internal struct TiffDriver { }
internal struct ValbezaGui { }
internal struct ValueHolder { }
internal struct WmfDriver { }
internal struct Word { }
internal struct XErr { }
internal unsafe struct XHpem { internal short iCode_; }
internal unsafe struct XmlIndex { internal ushort i_; }
internal struct _EXCEPTION_POINTERS { }
internal struct _EXPLICIT_ACCESS_A { }
internal struct _FILETIME { }
internal unsafe struct _LARGE_INTEGER { internal long QuadPart; }
internal struct _NETRESOURCEA { }
internal struct _OFSTRUCT { }
internal struct _OVERLAPPED { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _SID_IDENTIFIER_AUTHORITY { }
internal struct _SYSTEMTIME { }
internal struct _WIN32_FIND_DATAA { }
internal struct __utimbuf64 { }
internal struct _devicemodeA { }
internal struct _finddata64i32_t { }
internal struct _iobuf { }
internal struct _s__ThrowInfo { }
internal struct _stat64i32 { }
internal struct afontMapR { }
internal struct atBitMap { }
internal struct atCharInfo { }
internal struct atFontData { }
internal struct atTransform { }
internal enum bool_format {  }
internal unsafe struct copiedfontR { internal int freeit; }
internal enum eAttrOp { ATTR_VALUE, ATTR_REF }
internal enum eCCWRot {  }
internal enum eEjectTrigger { PaperChange }
internal enum eFillType { fill_black, fill_white }
internal enum eFontAttr { PEN_CHAR_UNDERLINING, PEN_STROKE_WEIGHT, PEN_PROP_SPACING, PEN_RENDERING_MODE, PEN_FONTVARIANT, PEN_PITCH_SCALE }
internal enum eHixLanguage { PCL, PCLXL }
internal enum eLeafAttributes { LEAF_VECTOR }
internal enum eMargin { MARGIN_LEFT, MARGIN_RIGHT, MARGIN_TOP, MARGIN_BOTTOM }
internal enum eMoveUnits { MOVE_ABSOLUTE, MOVE_RELATIVE, MOVE_CHAR_VERT }
internal enum eRTag { tag_text, tag_chardef, tag_currfont, tag_altset, tag_text_directED }
internal enum eRType { type_none, type_centered }
internal enum eRsrcItem { RSRC_polyObj }
internal struct emitFragmentR { }
internal struct environR { }
internal struct escNumR { }
internal struct escparseStateR { }
internal struct fillStateR { }
internal struct findfileR { }
internal struct fontDataStr { }
internal struct fontinstR { }
internal struct genioR { }
internal struct inflate_blocks_state { }
internal struct jobR { }
internal struct jpegReadCtxR { }
internal struct jpeg_common_struct { }
internal struct jpeg_component_info { }
internal struct jpeg_compress_struct { }
internal struct jpeg_decompress_struct { }
internal struct lineInfoR { }
internal struct mBmHdrStr { }
internal struct mFontStr { }
internal struct mOlHdrStr { }
internal struct olnodeR { }
internal struct oslnR { }
internal struct pageJobR { }
internal struct pattHdrR { }
internal struct pdfwFontR { }
internal struct pgfontR { }
internal struct png_info_struct { }
internal struct png_struct_def { }
internal struct pointR { }
internal struct polyobjAttrR { }
internal struct polypointR { }
internal struct ptdrvDecrytR { }
internal struct rc4_key { }
internal struct rectR { }
internal struct rgbR { }
internal struct rsrcinxInfoR { }
internal enum stream_format {  }
internal struct tagBITMAPINFO { }
internal struct tagFileStructa { }
internal struct tagLOGBRUSH { }
internal struct tagLOGFONTA { }
internal struct tagLZWCONTEXT { }
internal struct tagMSG { }
internal struct tagOFNA { }
internal unsafe struct tagPOINT { internal int x; internal int y; }
internal struct tagRECT { }
internal struct tagSIZE { }
internal struct tiff { }
internal unsafe struct tiffolayR { internal int dwXRes; }
internal struct tm { }
internal struct tnxCallbackR { }
internal struct vv_FILE { }
internal struct wn_mem_growR { }
internal struct z_stream_s { }

namespace std
{
    internal struct cy { }
    internal struct cf { }
    internal struct ios_base { }
    internal struct exception { }
    internal struct strstreambuf { }
    internal struct _Container_base_aux { }
    internal struct locale { internal struct facet { } }
}

namespace o
{
    internal struct Progress { internal struct State { } }
}
