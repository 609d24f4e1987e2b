// Stand-ins for the licence side of the module (registration, activation, limits, font unlock codes), which
// is not present here. Every check refuses: nothing is registered, activated or unlocked, and no code
// decodes to the value a font's unlock code is compared with.
internal unsafe partial class Module1
{
    internal static int CheckRegistrationCore(CRCode* code, sbyte* pszIniPath, sbyte* pszBaseKey, sbyte* pszProd, sbyte* pszSuppressKey, int* rResult, int* rOpts, int* rSerial, sbyte** rpszCompany, int p9, int p10, int p11) { return 0; }
    internal static int ApplyActivation(CRCode* code, sbyte* pszBaseKey, sbyte* pszProd, int* rOpts) { return 0; }
    internal static void ResetActivation(CRCode* code) {}
    internal static int QueryLimitCore(CRCode* code, uint* rLim, int p2, int p3, int p4, int p5) { return 0; }
    internal static int RefreshStateCore(CRCode* code) { return 0; }
    internal static void RecordMismatch(CRCode* code, int p1, int p2) {}
    internal static int ReadNumber(CRCode* code, sbyte* p1, int nd, int* rval) { return 0; }
    internal static int isFontUnlockingCodeValidFormat(sbyte* lpszCode) { return 0; }
    internal static uint decryptUnlockCode(sbyte* lpszCode, ushort dwUserId) { return uint.MaxValue; }
    internal static uint deriveFontUnlockCode(sbyte* lpszFontFileName) { return 0; }
    internal static uint makeUserKeyForFont(sbyte* pSrc, ushort p1) { return 0; }
    internal static void getFontUnlockCodeString(uint key, sbyte* pDst) {}
    internal static void AppendByte(CRCode* code, byte p1) {}
}
