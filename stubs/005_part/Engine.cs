// Stand-in for the module's absent native half: its obfuscated engine routines, the in-memory dialog's item adder,
// the network-name lookup and the PCL library's shutdown. Void ones do nothing; the others return what their callers treat as failure or none.
internal unsafe partial class Module1
{
	internal static void aer() { }

	internal static int aew(storeBuffR* pStore, void* pbuff, int nbytes) { return 0; }

	internal static int afi(int p0) { return 0; }

	internal static uint agv(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0; }

	internal static uint agw(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0; }

	internal static void ahq(int p0, int p1) { }

	internal static int air(long s, int nd, int* rval) { return 0; }

	internal static void* ajv(privR* pHandle) { return null; }

	internal static void ajw(privR* pHandle) { }

	internal static int inmemdlgAddItem(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id, int classAtom, int style) { return 0; }

	internal static void netnameGetNameCPP(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet) { }

	internal static void pclDeinitLibrary() { }
}
