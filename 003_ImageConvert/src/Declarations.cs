// Static fields and the one library import that Module1's code uses and the decompiled file does not declare.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1 {
    // engine state cleared by imgcvtQuit; registration state and id
    internal static void* hh;
    internal static void* jb;
    internal static void* hr;
    internal static void* hs;
    internal static System.Int32 jc;
    internal static System.Int32 jd;
    // preferences, source offsets, help state, reader error buffer
    internal static System.Int32 ho;
    internal static System.Int32 hp;
    internal static System.Int32 srcOffsetX100;
    internal static System.Int32 srcOffsetY100;
    internal static System.Int32 helpOpen;
    internal static System.SByte* tiffErrBuf;
    internal static System.UInt32 TlsIndex;
    // demo overlay and its bit writer
    internal static void* pe;
    internal static System.SByte* ph;
    internal static void* qy;
    internal static System.Int32 qt, pr, ra, qc, qr, qe, qz, pj, pq, qo, pi, pw, qu, qs, po, qb, py, rd, qq, re, qa, qj;
    internal static System.Byte qp, qg;
    internal static System.Int32 qw, rc, pt, pz, qn;
    internal static System.Byte* qm;
    internal static System.Int32* qx;
    // viewer link
    internal static HINSTANCE__* ptViewerModule;
    internal static System.Int32 ptViewerLinked;
    internal static void* tn, su, sl, sp, ss, tf, tp, td, sm, sq, sr, sx, tu, so, sy, tq, tr, te, st, ta, sw, th, to, tj, tk, tg, sv, tc, tl, tb, ti;
    internal static System.Int32 pclMacroId;
    // xps package
    internal static void* xpsPackage;
    // run-code service and its pipe
    internal static void* aky;
    internal static System.Int32 alb, alt, alw, alx, alz, amb;
    internal static System.UInt16 aml, amn;
    internal static System.UInt32 amr, amm, amp;
    internal static System.Int32 amo;
    // C++/CLI start-up state
    internal static System.UInt32 __native_dllmain_reason = System.UInt32.MaxValue;
    internal static System.UInt32 __native_vcclrit_reason = System.UInt32.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static System.Boolean bed, beg, bek;
    internal static System.Int32 beh;
    internal static System.UInt64 bet;
    internal static delegate*<void>* beu;
    internal static delegate*<void>* bev;

    [DllImport("libjpeg.so.62", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void jpeg_destroy(jpeg_common_struct* cinfo);
}
