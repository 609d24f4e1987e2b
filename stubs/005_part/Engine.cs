// Stand-in for the module's absent native half: its obfuscated engine routines, the network-name lookup and the
// PCL library's shutdown. Void ones do nothing; the others return what their callers treat as failure or none.
internal unsafe partial class Module1
{
	internal static void aer() { }

	internal static int aew(storeBuffR* p0, void* p1, int p2) { return 0; }

	internal static int afi(int p0) { return 0; }

	internal static uint agv(HINSTANCE__* p0, sbyte* p1, uint p2) { return 0; }

	internal static uint agw(HINSTANCE__* p0, sbyte* p1, uint p2) { return 0; }

	internal static void ahq(int p0, int p1) { }

	internal static int air(long p0, int p1, int* p2) { return 0; }

	internal static void* ajv(privR* p0) { return null; }

	internal static void ajw(privR* p0) { }

	internal static int ajz(void* p0, tagRECT* p1, sbyte* p2, int p3, int p4, int p5) { return 0; }

	internal static void netnameGetNameCPP(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet) { }

	internal static void pclDeinitLibrary() { }
}
