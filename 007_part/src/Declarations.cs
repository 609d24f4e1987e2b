using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// Static fields and the Win32 and libtiff declarations that Module1 uses and the decompiled module does not hold,
// each group headed by the first routine that uses it.
internal unsafe partial class Module1
{
    // amapmgrQuit
    internal static int my, me;
    internal static void* mp;
    internal static sbyte* mn;
    // amapmgrGetClose
    internal static void* mv;
    // amapoutInit
    internal static int mf, md, mg, na, ms, mk, mi, mh;
    internal static sbyte* mz;
    internal static _iobuf* mq;
    // amapoutResetBuffers
    internal static void* ml;
    internal static byte* ne;
    internal static int mw, mj, mt;
    // Array_Init
    internal static int uj, uk, ui;
    // cvstatusSetMask
    internal static int statusMask;
    // cvstatusDstPage
    internal static int statusDstPage;
    // cvstatusSrcPct
    internal static int statusSrcPct;
    // cvstatusClose
    internal static HWND__* statusDlg;
    // cvstatusAborted
    internal static int statusAborted;
    // quitDemoOverlay
    internal static sbyte* bbl;
    internal static void* bbj;
    // fileasmInit
    internal static CFaSrcSet* bcn;
    internal static CFaDstSet* bcl;
    internal static sbyte* bcm;
    // SetErrorIndex
    internal static int blx;
    // formmgrInit
    internal static int bol, bop, boj, boq, bom;
    internal static sbyte* bon, boo;
    // iblrwClose
    internal static _iobuf* bqw, bqu;
    // PlaceCorner1
    internal static int bre, brg;
    // repeat_mult_filename
    internal static int cdm;
    // htmlhelpUtilClose
    internal static int cgx;
    // p2alogSetLevel
    internal static int chz;
    // pdf_direct_init
    internal static eTPdf cjc;
    internal static int cjk, cjl;
    // ClearPageDims
    internal static int ckd;
    // SetPageDims
    internal static int cjq, ckc, cju;
    // PtcHasHtmlHelp
    internal static void* cpo;
    // UnlinkFromPtViewer
    internal static HINSTANCE__* cue;
    internal static int cta;
    internal static void* ctz, cth, csy, ctc, ctf, ctr, cub, ctp, csz, ctd, cte, ctk, cuf, ctb, ctl, cuc, cud, ctq, ctg, ctm, ctj, ctt, cua, ctv, ctw, cts, cti, cto, cty, ctn, ctu;
    // qrastchrInit
    internal static int cvf, cvc, cvi;
    // qrastchrQuit
    internal static int cux;
    // qrastchrSetDebug
    internal static int cuy;
    // qrastchrSuspendDebug
    internal static int cve;
    // qrastchrSetSpaceWidth
    internal static int cuz;
    // qrastchrSetSpaceWidthPad
    internal static int cvg;
    // qrastchrSetRastFitWidth
    internal static int cuw;
    // qrastchrSetFlags
    internal static int cvb;
    // smtpxformQuit
    internal static int cwg, cvy, cwa, cwd, cvz, cwj;
    // strpoolQuit
    internal static sbyte* cxg, cxf;
    internal static void* cxd;
    internal static spblkR* cxc;
    internal static int cxa, cxh;
    // tnxextractGridConfig
    internal static int cxt, cyn, cyd, cyc, cyh, cxv, cym, cyg, cxu;
    // InitAsciiPageFromDims
    internal static int cyk, cyb;
    // FreeAsciiPageBuffer
    internal static sbyte* cyj;
    // GetAsciiPageBuffer
    internal static int cyi;
    // SavePclPrefs
    internal static int dhy, dhz;
    // tptmain_jobhadexception
    internal static int dhb;
    // tptmain_set_repeat
    internal static int dgv;
    // tptmain_sed_use_tiff
    internal static int diq;
    // get_lpath
    internal static sbyte* dgq, djb;
    // tptmain_set_tiff_olay
    internal static int dho;
    // tptmain_ConfigAsciiBMPageGrid
    internal static int dgn, dky, dig, dhn, dip, dgr, dha, dku;
    // tptmain_Edit_Stream_Insert
    internal static _iobuf* djp;
    // tptmain_get_tpt_name
    internal static sbyte* diz;
    // InitOverlay
    internal static void* dks;
    internal static int dhw;
    // ResetAuxFile
    internal static _iobuf* djo;
    internal static int dhd;
    // GetSedPosition
    internal static uint djq;
    // ClearSedActive
    internal static int dka;
    // CopySourceRange
    internal static _iobuf* dkw;
    // CloseSedDest
    internal static _iobuf* djz;
    // SedInsert
    internal static int dkj, dgs;
    internal static esed_stage dik;
    internal static uint dkk;
    // tptmain_commit_notify
    internal static int djy, dkx;
    // tptmain_set_pclxform_pref
    internal static int dgx, dkz, bNoSpacesBetweenAdjacentObjects;
    // tptmain_apply_ibl_offsets
    internal static int dia, dij;
    // tptmain_debugging
    internal static int dgp;
    // tptmain_get_last_search_y
    internal static int dlq;
    // tptParseInit
    internal static sbyte* eyc, eyy, ezd;
    internal static _iobuf* exr;
    internal static int exl;
    // tptParseAllocTPT
    internal static int ewv;
    // tptParseStartJob
    internal static int eze, ewy, exu;
    internal static uint ezc;
    // CmdRastGridProcess
    internal static void* ewq;
    // CmdSetEndFlag
    internal static int ewt;
    // tptParseGenChkCRC
    internal static uint eyf, ewz, ewp, exw, exs, eyk;
    // get_hInst
    internal static HINSTANCE__* hInst;
    // set_quiet
    internal static int bQuiet;
    // SetTextTransform
    internal static int textXFromX, textXFromY, textXAdd, textYFromX, textYFromY, textYAdd;
    // txovldibCloseMemDC
    internal static HDC__* fny;
    internal static HBITMAP__* foe, fnv;
    // tmgrSetFormContext
    internal static int fre;
    // get_nrects
    internal static int fqu;
    // get_nqrects
    internal static int fqx;
    // ResetTmgrState
    internal static void* frb, fqy;
    internal static int* fqp, fqz, frc;
    internal static int fqr, fqs, fqn, fqq, fqt, fqv, frf, fqw;
    internal static sbyte* fqm, fqo;
    // ResetZumboxState
    internal static QFORMDATA* fsb;
    internal static int* frt, frw, frv;
    internal static void* fsa, frx, frz, fsc;
    internal static int fry, fru;
    // startEncrypt
    internal static ushort fyt;
    // crcGenFromStreamInit
    internal static uint fyx;
    internal static ushort fyv;
    internal static int fyw;
    // rcrmJobCancel
    internal static int fzj, fzf;
    // notify_tiff_data_mode
    internal static int tiffDataMode;
    // ResetTiffMem
    internal static int tiffMemSize, tiffMemPos;
    // TiffMemRead
    internal static _iobuf* tiffFile;
    // tiffwritQuit
    internal static bmpMonoR* gav;
    internal static sbyte* gau;
    // tiffwritOpenPage
    internal static int gap, gal, gar;
    // tiffwritClosePage
    internal static int gay, gax;
    internal static uint gbc;
    // tiffwritCloseDoc
    internal static int gam;
    // TifReleaseAll
    internal static sbyte* gbb, gat;
    internal static tiff* gba;
    // TifAbort
    internal static int gbd;
    // TifCloseLast
    internal static int gaq;
    // TifEndPage
    internal static short gbh;
    // IMDLset_row
    internal static uint TlsIndex;
    // CanInitializeManaged
    internal static uint __native_dllmain_reason, __native_vcclrit_reason;
    // NeedsManagedInit
    internal static __enative_startup_state __native_startup_state;
    internal static bool gpf, gpi;
    // NativeExitCallback
    internal static bool gpm;
    // DomainUnload
    internal static int gpj;
    // _initatexit_m
    internal static delegate*<void>* gpu, gpv;
    internal static int gpt;

    [DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void* GetProcAddress(HINSTANCE__* p0, sbyte* p1);

    [DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void TIFFClose(tiff* p0);

    [DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int TIFFFlush(tiff* p0);

    [DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern int TIFFScanlineSize(tiff* p0);

    [DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void TIFFSwabArrayOfShort(ushort* p0, long p1);

    [DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void TIFFSwabArrayOfLong(uint* p0, long p1);

    [DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void TIFFSwabArrayOfDouble(double* p0, long p1);

    [DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    public static extern void _TIFFmemcpy(void* p0, void* p1, long p2);
}
