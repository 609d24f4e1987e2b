// Static fields and a Win32 declaration that Module1 uses and the decompiled module does not hold.
internal unsafe partial class Module1
{
	// status dialog
	internal static HWND__* hStatusDlg;
	internal static int bAbort;
	internal static int bQuiet;

	// printer name and its device mode, for GetPrinterDC32
	internal static sbyte* pszPrinterName;
	internal static void* pDevMode;

	// the viewer library and its entry points, cleared by UnlinkFromPtViewer
	internal static HINSTANCE__* hPtViewer;
	internal static int ph;
	internal static void* pe, pf, pi, pj, pk, pl, pm, pn, po, pq, pr, pt, pu, pw, px, py, pz;
	internal static void* qa, qb, qc, qd, qe, qf, qg, qh, qi, qj, qk, ql, qm, qo;

	// encryption key and stream CRC state
	internal static ushort ed;
	internal static uint eh;
	internal static ushort ef;
	internal static int eg;

	// job channel to the run-code service
	internal static int acm;
	internal static int aci;

	// C++/CLI start-up state
	internal static int adw;
	internal static bool ads;
	internal static bool adv;
	internal static bool adz;
	internal static __enative_startup_state __native_startup_state;
	internal static uint __native_dllmain_reason;
	internal static uint __native_vcclrit_reason;
	internal static delegate*<void>* __onexitbegin_m;
	internal static delegate*<void>* __onexitend_m;
	internal static ulong __exit_list_size;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Runtime.InteropServices.DllImport("kernel32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static extern void* GetProcAddress(HINSTANCE__* p0, sbyte* p1);
}
