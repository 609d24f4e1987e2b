// Stand-ins for the absent native half of ImageConvert's Module1: the module's own obfuscated routines, its
// viewer/overlay/registry/network helpers, the C++/CLI start-up helpers, and the run-code (licence) service.
// A void one does nothing; the others return what their callers treat as failure or none (0, null).
// The licence checks (bgw, rcsvc*, rcrm*, unlock codes) always refuse.
internal unsafe partial class Module1 {
    // licence gate before imgcvtSetId / imgcvtGetVersion: refuses
    internal static System.Int32 bgw() { return 0; }
    internal static System.Int32 rcsvcGetValidRuncodeVers(System.SByte* pszIniPath, System.SByte* pszBaseKey, System.SByte* pszProd, System.SByte* pszSuppressKey, System.Int32* rResult, System.Int32* rOpts, System.Int32* rSerial, System.SByte** rpszCompany, System.Int32 a, System.Int32 b, System.Int32 c) { return 0; }
    internal static System.Int32 rcsvcStdTestQuiet(System.SByte* pszBaseKey, System.SByte* pszProd, System.Int32* rOpts) { return 0; }
    internal static void rcsvcInformFail() { }
    internal static void rcsvcGetLastVersion(System.SByte* pd, System.Int32 nmax) { }
    internal static System.Int32 rcrmTestLocalPipe() { return 0; }
    internal static System.Int32 bop(System.Int32 cmd, System.Int32 wait) { return 0; }
    internal static void bor(System.Byte b) { }
    internal static System.Int32 isFontUnlockingCodeValidFormat(System.SByte* lpszCode) { return 0; }
    internal static System.UInt32 decryptUnlockCode(System.SByte* lpszCode, System.UInt16 dwUserId) { return 0; }
    internal static System.UInt32 deriveFontUnlockCode(System.SByte* lpszFontFileName) { return 0; }
    internal static System.UInt32 makeUserKeyForFont(System.SByte* pSrc, System.UInt16 uid) { return 0; }
    internal static void getFontUnlockCodeString(System.UInt32 code, System.SByte* pDst) { }
    internal static void bpe() { }
    internal static System.Int32 bnu(System.SByte* ps, System.Int32 nd, System.Int32* rval) { return 0; }
    internal static void bms(System.Int32 a, System.Int32 b) { }

    // module's own native routines
    internal static System.UInt32 appdataDataPathFromExePathEx(System.SByte* lpOutDataDir, System.UInt32 nSize, System.SByte* lpInExeDir, System.Int32 bAsUser, void* reserved) { return 0; }
    internal static System.UInt32 bfb(HINSTANCE__* hModule, System.SByte* lpFilename, System.UInt32 nSize) { return 0; }
    internal static System.UInt32 bfc(HINSTANCE__* hModule, System.SByte* lpFilename, System.UInt32 nSize) { return 0; }
    internal static void bfe(pmC* obj) { }
    internal static void bgc(Gdiplus.Image* image) { }
    internal static System.Int32 bib() { return 0; }
    internal static System.Int32 bii(tagFileStruct* pfs, System.UInt32 row) { return 0; }
    internal static System.Int32 bit(System.SByte** rstr) { return 0; }
    internal static void bjc(System.UInt32* p, System.UInt32 num) { }
    internal static void bjd(System.SByte* p, System.UInt32 num) { }
    internal static void bje(System.SByte* p, System.UInt32 num) { }
    internal static void bjh(System.Int32 bSet) { }
    internal static void ovdibMerge(System.Byte* pbuf, System.Int32 rowinx, System.Int32 n) { }
    internal static void pclSetOverlayDib(void* dib, System.Int32 a, System.Int32 b) { }
    internal static void pclSetOverlayG4TiffName(System.SByte* name, System.Int32 a) { }
    internal static System.Int32 LinkToPtViewer() { return 0; }
    internal static System.Int32 PtRegCreateKeyExA(HKEY__* hKey, System.SByte* pKey, HKEY__** rKey, System.UInt32* disposition) { return 1; }
    internal static System.Int32 netnameErrorsSilent() { return 0; }
    internal static void netnameGetNameCPP(System.SByte* pszExe, System.SByte* pszIn, System.SByte* pszOut, System.Int32* rbNet) { }
    internal static void* bpf(privR* priv) { return null; }
    internal static void bpg(privR* priv) { }
    internal static System.Int32 bpj(void* pHandle, tagRECT* pR, System.SByte* pszTitle, System.Int32 id, System.Int32 cls, System.Int32 style) { return 0; }

    // C++/CLI start-up helpers
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal static System.Boolean bvs() { return false; }
    internal static System.Boolean bvt() { return false; }
    internal static void bvv() { }
    internal static void bwj(e.LanguageSupport* support) { }
    internal static void bwm() { }
    internal static void bwy(System.Object lockObject) { }
    internal static void* bwz() { return null; }
    internal static void bxa() { }
}
