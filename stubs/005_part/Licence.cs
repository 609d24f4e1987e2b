// Stand-in for the licence server's side of the module: the run-code service checks and its job channel.
// Every check refuses; nothing is sent.
internal unsafe partial class Module1
{
	internal static int rcsvcStdTestQuiet(sbyte* pszBaseKey, sbyte* pszProd, int* rOpts) { return 0; }

	internal static int rcsvcGetValidRuncodeVers(sbyte* pszIniPath, sbyte* pszBaseKey, sbyte* pszProd, sbyte* pszSuppressKey, int* rResult, int* rOpts, int* rSerial, sbyte** rpszCompany, int p8, int p9, int p10) { return 0; }

	internal static void rcsvcInformFail() { }

	internal static int rcrmTestLocalPipe() { return 0; }

	internal static void ajo(byte p0) { }

	internal static void ajm(int p0, int p1) { }
}
