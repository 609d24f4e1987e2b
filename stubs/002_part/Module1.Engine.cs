/*
 * Stand-in for the filter module's absent native half: the filter engine (filter_main,
 * filter_setlogfile), its obfuscated internal routines, the font-map database, the run-code
 * (licence) service and the C++/CLI start-up helpers. The engine is not rebuilt: a void routine
 * does nothing, the others return what their callers treat as failure or none. The run-code and
 * licence checks always refuse.
 */
internal partial class Module1
{
    // Filter engine entry points.
    internal unsafe static int filter_main(sbyte* ps) { return 0; }
    internal unsafe static void filter_setlogfile(sbyte* ps) { }

    // Run-code service and the gate before filter_version: always refuse.
    internal static int bts() { return 0; }
    internal unsafe static void rcsvcGetLastVersion(sbyte* ps, int nmax) { }
    internal unsafe static int rcsvcGetValidRuncodeVers(sbyte* pszIniPath, sbyte* pszBaseKey, sbyte* pszProd, sbyte* pszSuppressKey, int* rResult, int* rOpts, int* rSerial, sbyte** rpszCompany, int p8, int p9, int p10) { return 0; }
    internal unsafe static int rcsvcStdTestQuiet(sbyte* pszBaseKey, sbyte* pszProd, int* rOpts) { return 0; }
    internal static void rcsvcInformFail() { }
    internal static int rcrmTestLocalPipe() { return 0; }

    // Registry and font-map database: fail as Windows' registry does here (ERROR_ACCESS_DENIED).
    internal unsafe static int PtRegCreateKeyExA(HKEY__* hKey, sbyte* pKey, HKEY__** rKey, uint* rDisposition) { return 5; }
    internal unsafe static void fsdbaseClose(void* db) { }

    // Scanner: reports end of input, so ScanStream stops.
    internal unsafe static eScanRes bxn(_iobuf* fin, _iobuf* fout, int cc, int p3, int p4) { return eScanRes.EndOfFile; }
    internal unsafe static eScanRes bxm(_iobuf* fin, _iobuf* fout) { return eScanRes.EndOfFile; }

    // Engine internals.
    internal static void btz(int oset) { }
    internal static void bxy(int oset) { }
    internal static void bxz(int cc) { }
    internal static void byc() { }
    internal static void byg() { }
    internal static void bys(int flag) { }
    internal unsafe static void byu(fontinstR* font, int cc, int fid) { }
    internal unsafe static fontinstR* bzv(int fid) { return null; }
    internal unsafe static void* bzx(int nb) { return null; }
    internal unsafe static int cbq(int id, int* rmap) { return 0; }
    internal static void cdx(int par, int code) { }
    internal unsafe static int cey(sbyte* ps, int nd, int* rval) { return 0; }
    internal static void cfv(byte b) { }
    internal unsafe static uint cga(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0; }
    internal unsafe static uint cgb(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0; }
    internal static void cgi() { }
    internal unsafe static void* cgj(privR* p) { return null; }
    internal unsafe static void cgk(privR* p) { }
    internal unsafe static int cgn(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id, int kind, int style) { return 0; }
    internal unsafe static void cwc(CAllFonts* fonts) { }
    internal unsafe static void cxy(CFontMapCollection* maps) { }
    internal unsafe static void cye(CFontMapCollection* maps, sbyte* pszPclName, int bAppend) { }
    internal unsafe static void cyk(ho* map) { }
    internal unsafe static void cyl(ho* map, CUserIdElem* pE) { }
    internal unsafe static void czb(CCleaner* cleaner, byte* puc, int nc) { }
    internal unsafe static int czx(void* pmem, int len, int* rval, int flag) { return 0; }
    internal static void dae() { }

    // C++/CLI start-up and shutdown helpers.
    internal static bool daj() { return false; }
    internal static bool dak() { return false; }
    internal static void dam() { }
    internal unsafe static void dbb(LanguageSupport* support) { }
    internal static void dbe() { }
    internal static void dbp(object token) { }
    internal static object dbq() { return null; }
    internal static void dbr() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
}
