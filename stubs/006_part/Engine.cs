// Stand-in for the viewer's absent native engine: its page, search, index and preference engine
// (ptc*, ptcinst*, pcl*, jtops*, netname), the image-layer pieces whose work can't be read from the
// code (codec constructors, image open/create, error records) and its obfuscated routines. Void ones
// do nothing; the others return 0 or null, what their callers treat as failure or "none".
// The run-code licence checks always refuse.
internal partial class Module1
{
    internal static int pclGetPreference(short id) { return 0; }
    internal static void pclSetPreference(short id, short val) { }
    internal static unsafe void pclEditPreferences(HWND__* hParent) { }
    internal static void pclAbortConvert() { }

    internal static unsafe void ptcinstShowHelp(long hWnd, int id) { }
    internal static unsafe int ptcinstVfyTnx(sbyte* pFile) { return 0; }
    internal static unsafe int ptcinstVfyHix(sbyte* pFile) { return 0; }
    internal static unsafe int ptcinstIndex(sbyte* pFile, int bTnx, int bHix) { return 0; }
    internal static unsafe int ptcGetDocPages(void* pDoc, docInfoR* prDocInfo, int* rErr, int bPrint) { return 0; }
    internal static unsafe void* ptcGetViewSetPages(void* pDoc, void* pLastView, viewPageR* pPg, int* rErr, int p4, int p5) { return null; }
    internal static unsafe int ptcImgPageInRange(void* pDoc, uint iPage) { return 0; }
    internal static unsafe int ptcPageInRange(void* pDoc, uint iPage, int* rErr) { return 0; }
    internal static unsafe int ptcSetKnownPages(void* pDoc, uint nPages, int bKnowNow) { return 0; }

    internal static unsafe int jtopsNew(void** rpCtx) { return 0; }
    internal static unsafe int jtopsLoadAppend(sbyte* pszSrc, long pCtx) { return 0; }
    internal static unsafe void netnameGetNameCPP(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet) { }
    internal static unsafe int PtRegCreateKeyEx(HKEY__* hKey, sbyte* pKey, HKEY__** rKey, long p3) { return 0; }

    // Run-code licence service: the check refuses, the rest does nothing.
    internal static unsafe int rcsvcStdTestQuiet(sbyte* pszBaseKey, sbyte* pszProd, int* rOpts) { return 0; }
    internal static void rcsvcInformFail() { }
    internal static void rcrmJobCancel() { }

    internal static unsafe PclmCodec* ConstructPclmCodec(PclmCodec* a) { return null; }
    internal static unsafe PwgCodec* ConstructPwgCodec(PwgCodec* a) { return null; }
    internal static unsafe JpegCodec* ConstructJpegCodec(JpegCodec* a) { return null; }
    internal static unsafe TifCodec* ConstructTifCodec(TifCodec* a) { return null; }
    internal static unsafe BmpCodec* ConstructBmpCodec(BmpCodec* a) { return null; }
    internal static unsafe PcxCodec* ConstructPcxCodec(PcxCodec* a) { return null; }
    internal static unsafe void InitializeImageIO(ImageIO* a) { }
    internal static unsafe void* OpenImageFileWithOptions(CImgMan* a, sbyte* p1, int p2, int p3, sbyte* p4) { return null; }
    internal static unsafe void* CreateImageFromHandleWithFlags(CImgMan* a, void* p1, tagRECT* p2, uint p3, int p4) { return null; }
    internal static unsafe void RecordImageError(CImgMan* a, long p1, int p2, int p3, long p4, int p5) { }
    internal static unsafe void SetImageErrorCode(CImgMan* a, int code) { }
    internal static unsafe void epl(CImgMan* a) { }
    internal static unsafe int ely(CPtv* a, void* hData) { return 0; }
    internal static unsafe int ema(CPtv* a, void* hData) { return 0; }

    // Lists, search and index dialogs, documents, views and the application.
    internal static unsafe void doh(CLckList* a, int nInitial, int nIncrement) { }
    internal static unsafe long doo(CLckList* a, int* rInx) { return 0L; }
    internal static unsafe void dqh(CSearchDialog* a) { }
    internal static unsafe sbyte* dqp(CSearchFileSet* a, uint inx) { return null; }
    internal static unsafe int dqy(sbyte* pStr, int ln, CDC* pDC) { return 0; }
    internal static unsafe int dsk(sbyte* pStr, int* rVal, int p2) { return 0; }
    internal static unsafe void duw(CPdfPrefs* a) { }
    internal static unsafe int dwl(sbyte* pFile) { return 0; }
    internal static void dyg() { }
    internal static unsafe CTestMF3Doc* eap(CTestMF3Doc* a) { return null; }
    internal static unsafe int eau(CTestMF3Doc* a, sbyte* lpszPathName) { return 0; }
    internal static unsafe CTestMF3ImgDoc* ebf(CTestMF3ImgDoc* a) { return null; }
    internal static unsafe CTestMF3JTixDoc* ede(CTestMF3JTixDoc* a) { return null; }
    internal static unsafe void efy(CTestMF3SrchView* a, CSearchFileSet.eSrchOp op, int inx) { }
    internal static unsafe CRuntimeClass* egs() { return null; }
    internal static unsafe CTestMF3View* egw(CTestMF3View* a) { return null; }
    internal static unsafe void eha(CTestMF3View* a, int bActivate, CView* pActivateView, CView* pDeactiveView) { }
    internal static unsafe void ehc(CTestMF3View* a) { }
    internal static unsafe void eif(CTestMF3View* a, CCmdUI* pCmdUI) { }
    internal static unsafe uint eje(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0u; }

    // Message maps of the frame, dialogs and views.
    internal static unsafe AFX_MSGMAP* dph() { return null; }
    internal static unsafe AFX_MSGMAP* drh() { return null; }
    internal static unsafe AFX_MSGMAP* dtq() { return null; }
    internal static unsafe AFX_MSGMAP* duv() { return null; }
    internal static unsafe AFX_MSGMAP* dxs() { return null; }
    internal static unsafe AFX_MSGMAP* dyi() { return null; }
    internal static unsafe AFX_MSGMAP* ebu() { return null; }
    internal static unsafe AFX_MSGMAP* ecm() { return null; }
    internal static unsafe AFX_MSGMAP* edv() { return null; }
    internal static unsafe AFX_MSGMAP* eeu() { return null; }
    internal static unsafe AFX_MSGMAP* efo() { return null; }
    internal static unsafe AFX_MSGMAP* egv() { return null; }
    internal static unsafe AFX_MSGMAP* eja() { return null; }
}
