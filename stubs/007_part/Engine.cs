// Stand-in for the module's absent native half: the script interpreter (tmgr*, formmgr*, the parser's obfuscated
// helpers), the PCL engine (pcl*, filter_main), its TIFF/PDF writers and readers, raster-character and raster-grid
// services, viewer and overlay links, the SMTP library and the event log. Void ones do nothing; the others return
// what their callers treat as failure or none.
internal unsafe partial class Module1
{
    // script interpreter and TPT parser
    internal static void tmgrInit(int maxvars, int maxstrs, int maxlookups, int maxforms) { }
    internal static void tmgrQuit() { }
    internal static void formmgrQuit() { }
    internal static int find_named_type(elemType type, sbyte* pname, int* rinx) { return 0; }
    internal static int hvv(eSegType seg, int p1) { return 0; }
    internal static int hvy(sbyte** pp, int cc) { return 0; }
    internal static int hkm(sbyte* msg, int p1) { return 0; }
    internal static void hxw(sbyte* pmsg) { }
    internal static void hwv(sbyte* sect, sbyte* key, sbyte* dflt, sbyte* dst, int sz, sbyte* fname, sbyte* psrc) { }
    internal static int hwx(sbyte* sect, sbyte* key, int dflt, sbyte* fname, sbyte* psrc, sbyte* p5) { return 0; }
    internal static int fatalError(sbyte* p) { return 0; }

    // job runner: copy, raster page, SED editing, overlays, offsets
    internal static int tptmain_copyfile_ex(sbyte* pd, sbyte* ps, ulong lfrom, ulong llen, int bAppend, int p5, ulong p6) { return 0; }
    internal static int tptmain_CloseRasterPage() { return 0; }
    internal static void hjb(sbyte* ppath, sbyte* pfilename) { }
    internal static int hio() { return 0; }
    internal static void hin() { }
    internal static int hik(void* p, int nbytes) { return 0; }
    internal static int hil(_iobuf* f, uint nbytes, int p2) { return 0; }
    internal static int hgo(int* psrc, int* pdst, int i, int dim) { return 0; }
    internal static void hhx() { }
    internal static void hfi() { }
    internal static void* vpGetDibHandle(sbyte* pszName) { return null; }
    internal static int ConvStatusCallback(void* data) { return 0; }

    // PCL engine
    internal static int filter_main(sbyte* ps) { return 1; }
    internal static int pclGetPreference(int inx) { return 0; }
    internal static void pclSetPreference(short inx, short val) { }
    internal static int pclGetLongPreference(int inx) { return 0; }
    internal static void pclSetCalibration(short inx, short val) { }
    internal static void pclSetStringPref(short inx, sbyte* ps) { }
    internal static void pclGetStringPref(short inx, sbyte* pszDest, int mxlen) { }
    internal static int pclGetEnvironRecBytes() { return 0; }
    internal static void pclSaveEnvironRef(void* p) { }
    internal static void pclSetOverlayDib(void* hDib, int p1, int p2) { }
    internal static int pclSetOverlayG4TiffName(sbyte* pname, int bAllPages) { return 0; }
    internal static int pclPlaceTiffOverlay(int x, int y, int degCCW) { return 0; }
    internal static int pclExtractPages(sbyte* pszSrc, uint pgFrom, uint nPages, sbyte* pszDst, int bInx, int p5) { return 0; }
    internal static void pclTIFG4Stop() { }
    internal static void pcltfpdfQueueInsert(sbyte* pname) { }
    internal static int pdfwInit() { return 0; }
    internal static void pdfwTextMode(int mode) { }
    internal static PDFlib_api_s* PDF_new2_dl_path(void* p0, void* p1, void* p2, void* p3, PDF_s** pp, sbyte* path) { return null; }
    internal static int print2allGetPdfDir(sbyte* pDst, int nCbDst) { return 0; }
    internal static sbyte* print2allGetFilenameFromIndex(int inx, sbyte* pDst, int nCbDst) { return null; }
    internal static void print2allQuit() { }

    // TIFF writer and reader
    internal static void TifInitPage(short bcolor) { }
    internal static int TifOutputBitmap(byte* pbm, uint bw, uint pixwid, uint nrows) { return 1; }
    internal static void TifOutputBlankLines(uint n) { }
    internal static void TifFinalize() { }
    internal static int igy(tiff* tif, TIFFDirEntry* dir, sbyte* v) { return 0; }
    internal static int ijx(tagFileStruct* p, uint row) { return 8; }

    // raster characters, bitmaps, outlines, ASCII page and raster grid
    internal static int amapmgrInit(sbyte* pszAMP) { return 0; }
    internal static int gqe(void* pmem, int len, int* rval, int p3) { return 0; }
    internal static void gqm() { }
    internal static void fsdbaseClose(void* p) { }
    internal static int fsdbaseGetFirstCharDescEx(void* pContext, int nBytes, sbyte* rStream, ushort* rVal, uint p4) { return 0; }
    internal static void bmpsvcDispose(int i) { }
    internal static srchR* bmptraceGetOutlinesFrom(int pixwd, int rows, int bpr, void* p, int p4) { return null; }
    internal static void grc(srchR* psrch) { }
    internal static int hbd(byte* pb, int pw, int ph, int bpr, int y, int x, int w) { return 0; }
    internal static int gzt(byte* pb, int bpr, int y, int x, int w, int rows) { return 0; }
    internal static int had(byte* pe, int w, int h, int cbpr, int x, int y) { return 0; }
    internal static void hae(byte* pe, int w, int h, int cbpr, int x, int y) { }
    internal static void haf(byte* pt, int w, int h, int cbpr, int x, int y) { }
    internal static int hdj(bmapR* pBMap, int x, byte mask) { return 0; }
    internal static void hbw(slMemR* pM) { }
    internal static void hee(int cols, int rows) { }
    internal static void hei(int col, int row, sbyte* ps) { }
    internal static int rastgridScan(void** rpCtx, int* rCols, int* rRows) { return 0; }
    internal static void rastgridProcessTaggedCells(void* p) { }
    internal static void rastgridDispose(void* p) { }
    internal static void gwr(int row, int col, int chr, int bit) { }
    internal static void gwy() { }
    internal static void subobjClearObjs(void* p) { }

    // file assembly, image block lists, string copy, emitters
    internal static void gsn(CFaSrcFile* a) { }
    internal static void gsq(CFaSrcSet* a) { }
    internal static void gsv(CFaDstSet* a) { }
    internal static int iblrwOpenReadEx(sbyte* pszName, int p1) { return 0; }
    internal static int iblrwReadNextEx(sbyte* pName, int nameSize, int* rX, int* rY, int* rW, int* rH, int* rType, int* rErrLine, int* p8, sbyte* p9, int p10) { return 0; }
    internal static int iblrwWriteNextEx(sbyte* pName, int x, int y, int w, int h, int type, int p6, uint* p7) { return 0; }
    internal static void ibv(int par, int p1) { }
    internal static void idt() { }
    internal static void ien(CEmit* a) { }
    internal static void iem(CEmit* a, byte** rpData, int* rnBytes) { }
    internal static void* ieo(CEmit* a, int n) { return null; }
    internal static void iep(CEmit* a, int n) { }
    internal static void ifn(CXLEmit* a, int v) { }
    internal static void ifq(CXLEmit* a, sbyte* pComment) { }
    internal static void hzb(xl_opR* pO, int p1) { }
    internal static int hzg(xl_opR* pO, int v, int nbytes) { return 0; }

    // windows: in-memory dialogs, memory DC, app-data paths, event log
    internal static void* iee(privR* p) { return null; }
    internal static void ief(privR* p) { }
    internal static int iei(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id, int cls, int style) { return 0; }
    internal static void* hyx(HDC__* hdc, HBITMAP__* hbm, int p2, void* p3) { return null; }
    internal static uint iaq(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0; }
    internal static uint iar(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0; }
    internal static int pteventsTestInstalled() { return 0; }
    internal static int pteventsInstall(sbyte* pszDir) { return 0; }
    internal static void pteventsLog(int msgtype, sbyte* pmsg, int bInstall) { }

    // linked libraries: viewer, zumbox, SolroFen, network names, SMTP
    internal static int LinkToPtViewer() { return 0; }
    internal static void zumboxLink(long p) { }
    internal static void zumboxutilClose() { }
    internal static int gze(int p) { return 0; }
    internal static int gzd(sbyte* fullpath, int p) { return 0; }
    internal static int netnameErrorsSilent() { return 0; }
    internal static void netnameGetNameCPP(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet) { }
    internal static void LinkNetSmtp_Unlink() { }
    internal static int hcs() { return 0; }
    internal static int hcr(sbyte* pAddr) { return 0; }
    internal static int hct(int ret) { return 0; }
    internal static int netsmtp_AddAddress(eEAddrType addrtype, sbyte* pAddr) { return 0; }
    internal static int netsmtp_AddBodyText(sbyte* pText) { return 0; }
    internal static int netsmtp_AddAttachment(sbyte* pPathfilename, int p1) { return 0; }
    internal static int netsmtp_Send() { return 0; }
    internal static void netsmtp_Quit() { }
}
