// Stand-in for the licence server's side of the module: the run-code service checks, the page-limit bookkeeping and
// the job channel to the run-code pipe. Every check refuses; nothing is sent.
internal unsafe partial class Module1
{
    internal static int rcsvcGetValidRuncodeVers(sbyte* pszIniPath, sbyte* pszBaseKey, sbyte* pszProd, sbyte* pszSuppressKey, int* rResult, int* rOpts, int* rSerial, sbyte** rpszCompany, int p8, int p9, int p10) { return 0; }

    internal static void rcsvcPgLimJobDone() { }

    internal static int rcrmTestLocalPipe() { return 0; }

    internal static void idz(int b) { }

    internal static void idx(int p0, int p1) { }
}
