/*
 * Supplies the low-level helpers for a converter library that runs one context object per thread.
 * That context pointer lives in a Win32 TLS slot, which the first store call allocates lazily, and
 * the thread-detach handler frees it. Around this sit single-byte cell accessors and ANSI string
 * marshalling. Each Destroy routine runs a release step and then frees the object only when asked
 * to. There are also fixed-point and arc-to-Bézier geometry for outline conversion, CryptoAPI
 * helpers for PDF encryption, and thin PDF writer wrappers that chain calls and stop at the first
 * zero status. The stream manipulators at the end only set shared static format flags.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal unsafe static sbyte* FindLastChar(sbyte* _Str, int _Ch)
    {
        return (sbyte*)ahqt(_Str, _Ch);
    }

    /// <summary>
    /// Returns the first argument unchanged; _Newptr is never read.
    /// </summary>
    internal static unsafe std._Container_base_aux* PassContainerBase(std._Container_base_aux* @object, std._Container_base_aux* _Newptr)
    {
        return @object;
    }

    /// <summary>
    /// Writes one byte through the pointer and returns the same pointer so calls can be chained;
    /// only the first byte of the Bool is touched.
    /// </summary>
    internal static unsafe Bool* SetBoolValue(Bool* _Mysrc, byte _Myval)
    {
        *(byte*)_Mysrc = _Myval;
        return _Mysrc;
    }

    internal static unsafe byte GetBoolValue(Bool* a)
    {
        return *(byte*)a;
    }

    internal static unsafe void ResetBool(Bool* a)
    {
        SetBoolValue(a, 0);
    }


    /// <summary>
    /// Zeroes the first byte of the cell and returns the pointer. The overload below stores a given
    /// value instead.
    /// </summary>
    internal static unsafe Bytt* InitByteValue(Bytt* _Mysrc)
    {
        *(sbyte*)_Mysrc = 0;
        return _Mysrc;

    }

    internal static unsafe Bytt* InitByteValue(Bytt* _Mysrc, byte x)
    {
        *(byte*)_Mysrc = x;
        return _Mysrc;

    }

    internal static unsafe byte GetByteValue(Bytt* a)
    {
        return *(byte*)a;
    }


    /// <summary>
    /// Same pattern as the Bytt helpers, but through a signed byte; zero is the default value.
    /// </summary>
    internal static unsafe SignedByte* InitSignedByteValue(SignedByte* _Mysrc)
    {
        *(sbyte*)_Mysrc = 0;
        return _Mysrc;

    }

    internal static unsafe SignedByte* InitSignedByteValue(SignedByte* _Mysrc, sbyte x)
    {

        *(sbyte*)_Mysrc = x;
        return _Mysrc;
    }

    internal static unsafe sbyte GetSignedByteValue(SignedByte* a)
    {
        return *(sbyte*)a;
    }


    /// <summary>
    /// Always reports success. The stored handle is what PutPtcLocal later passes on, so this must
    /// run before any context is stored.
    /// </summary>
    internal static unsafe int mtdlloutProcessAttach(HINSTANCE__* hInst)
    {
        // Store the instance handle

        dllInstance = hInst;

        return 1;
    }

    internal static unsafe int mtdlloutThreadAttach(HINSTANCE__* hInst, long* rpLocal, int bFirst)
    {
        // We don't allow load-time linkage, so this function
        // should never get called, but it doesn't hurt to be prepared
        // for the case where it does get called.
        return 1;

    }

    /// <summary>
    /// pLocal is this thread's stored context pointer carried as a long; zero means no context was
    /// ever created for the thread.
    /// </summary>
    internal static unsafe void mtdlloutThreadDetach(HINSTANCE__* hInst, long pLocal)
    {

        var pPtc = (PclConverterHandle*)pLocal;
        // Flag 1 asks DestroyThreadContext to free the memory as well as clean it up.
        if (pPtc != null)
            DestroyThreadContext(pPtc, 0b1);

    }


    /// <summary>
    /// Runs wcl on the object first. Bit 0 of b then decides whether the memory is freed. The
    /// pointer is returned in both cases, so after a free it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyThreadContext(PclConverterHandle* a, uint b)
    {
        wcl(a);
        if ((b & 1u) != 0)
            delete(a);
        return (void*)a;
    }


    internal static unsafe void mtdlloutProcessDetach(HINSTANCE__* hInst)
    {

    }


    internal unsafe static PclConverterHandle* GetPTC()
    {
        //
        // Get our PTC class associated with this thread.
        //
        return (PclConverterHandle*)mtdllGetLocal();
    }

    /// <summary>
    /// Uses the Init variant so the first store on any thread also records dllInstance alongside
    /// the slot.
    /// </summary>
    internal unsafe static void PutPtcLocal(PclConverterHandle* pPtc)
    {
        mtdllPutLocalInit(dllInstance, (long)pPtc);
    }


    internal unsafe static int pcl32GetLongPathName(sbyte* pShort, sbyte* pDst, int dlen)
    {
        return ptcobjGetLongPathName(pShort, pDst, dlen);

    }



    /// <summary>
    /// Allocates the process-wide TLS slot on first use. TlsAlloc signals failure with
    /// uint.MaxValue, which leaves tlsAllocated at 0, so the next call tries again. Returns
    /// TlsSetValue's result, or 0 if no slot exists.
    /// </summary>
    internal unsafe static int mtdllPutLocal(long pLocal)
    {
        if (0 == tlsAllocated)
        {
            tlsSlot = TlsAlloc();
            tlsAllocated = tlsSlot != uint.MaxValue ? 1 : 0;
        }

        // Each thread sees its own value in the shared slot, so this stores only for the calling
        // thread.
        return (tlsAllocated != 0) ? TlsSetValue(tlsSlot, (void*)pLocal) : 0;

    }

    // 'mtdllPutLocal'
    //
    // Store the thread-specific data for the current thread.


    internal unsafe static int mtdllPutLocalInit(HINSTANCE__* hI, long pLocal)
    {


        // Same lazy allocation as mtdllPutLocal. tlsInstance is written only on a call that makes
        // an allocation attempt; later calls never change it.
        if (0 == tlsAllocated)
        {
            tlsSlot = TlsAlloc();
            tlsAllocated = tlsSlot != uint.MaxValue ? 1 : 0;
            tlsInstance = hI;
        }

        return (tlsAllocated != 0) ? TlsSetValue(tlsSlot, (void*)pLocal) : 0;
    }



    /// <summary>
    /// Returns a fresh NUL-terminated ANSI copy in a buffer from affr, owned by the caller. A null
    /// string gives a 1-byte buffer holding only the terminator.
    /// </summary>
    internal static unsafe sbyte* CopyToUnmanagedString(string pS)
    {
        sbyte* pd;
        if (pS is null)
        {
            pd = (sbyte*)affr(1);
            *pd = 0;
        }
        else
        {
            // The string is marshalled into a temporary HGlobal block first, because its ANSI
            // length is only known after conversion.
            var ps = Marshal.StringToHGlobalAnsi(pS);
            var p = (sbyte*)ps.ToPointer();
            // Counts the terminator; for "abc" n is 4, so four bytes are allocated and copied.
            var n = (int)strlen(p) + 1;
            pd = (sbyte*)affr((ulong)n);
            strcpy_s(pd, (ulong)n, p);
            // The temporary block is released here; only the affr buffer outlives the call.
            Marshal.FreeHGlobal(ps);
        }

        return pd;
    }

    /// <summary>
    /// pd must be non-null and hold nmax bytes. A null string writes just a terminator. Returns pd
    /// for chaining.
    /// </summary>
    internal static unsafe sbyte* CopyStringToBuffer(sbyte* pd, string pS, int nmax)
    {
        if (pS is null)
            *pd = 0;
        else
        {
            var ps = Marshal.StringToHGlobalAnsi(pS);
            sbyte* p = (sbyte*)ps.ToPointer();

            strcpy_s(pd, (ulong)nmax, p);
            Marshal.FreeHGlobal(ps);
        }


        return pd;
    }





    internal static unsafe void ReleaseOverlayDib(COverlayDib* a)
    {
    }

    internal static unsafe void ReleaseFont(CFont* a)
    {
    }

    internal static unsafe void ReleasePclTfPdf(PclTfPdfWriter* a)
    {
    }

    internal static unsafe void ReleasePtcGui(PtcGui* a)
    {
    }

    /// <summary>
    /// Stores the context pointer in the first 8 bytes of the object and returns the object.
    /// </summary>
    internal static unsafe CFSDBase* SetFsdPtc(CFSDBase* a, PclConverterHandle* pPtc)
    {
        *(long*)a = (long)pPtc;
        return a;
    }

    internal static unsafe void ReleaseFsd(CFSDBase* a)
    {
    }

    /// <summary>
    /// Follows the same shape as every Destroy routine below. The type's release step always runs,
    /// bit 0 of b alone selects freeing, and the original pointer is returned.
    /// </summary>
    internal static unsafe void* DestroyHpem(CHpem* a, uint b)
    {
        wbv(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyHpgl(HpglContext* a, uint b)
    {
        ReleaseHpgl(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyFont(CFont* a, uint b)
    {
        ReleaseFont(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyTiffRd(CTiffRd* a, uint b)
    {
        wcd(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyOverlayDib(COverlayDib* a, uint b)
    {
        ReleaseOverlayDib(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyPclTfPdf(PclTfPdfWriter* a, uint b)
    {
        ReleasePclTfPdf(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyPtcGui(PtcGui* a, uint b)
    {
        ReleasePtcGui(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyPdfMgr(PdfManager* a, uint b)
    {
        ResetPdfManager(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal unsafe static void* DestroyFsdBase(CFSDBase* a, uint b)
    {
        ReleaseFsd(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal unsafe static void* DestroyRCode(CRCode* a, uint b)
    {
        adbv(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        var pV1 = (void*)a;

        return pV1;
    }

    internal unsafe static void* DestroyPdfWrite(CPdfWrite* a, uint b)
    {
        wmi(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal unsafe static void* DestroyFontConv(CFontConv* a, uint b)
    {
        wej(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void ReleaseHgObject(HashGroup* a)
    {
        wdb(a);
    }

    /// <summary>
    /// Returns 0 for every input, and no argument is read; the same holds for the other
    /// CFontConverter entry points down to ConvertFontFileToDest.
    /// </summary>
    internal static unsafe int ConvertFontStringList(CFontConverter* a, StringList* s, sbyte* path)
    {
        return 0;
    }

    internal static unsafe int ConvertFontStringListAlt(CFontConverter* a, StringList* s, sbyte* path)
    {
        return 0;
    }

    internal static unsafe int ConvertFontFileFace(CFontConverter* a, sbyte* iFilename, sbyte* oFilename, uint faceId)
    {
        return 0;
    }

    internal static unsafe int ConvertFontFile(CFontConverter* a, sbyte* iFilename, sbyte* oFilename)
    {
        return 0;
    }

    internal static unsafe int ConvertFontProps(CFontConverter* a, ATCFontProperties* props)
    {
        return 0;
    }

    internal static unsafe int ConvertFontPropsAlt(CFontConverter* a, ATCFontProperties* props)
    {
        return 0;
    }

    internal static unsafe int ConvertFontFileToDest(CFontConverter* a, sbyte* iFilename, ATCFontProperties* dest)
    {
        return 0;
    }

    /// <summary>
    /// Returns 1 only when cmd is 5; p1 and p2 play no part.
    /// </summary>
    internal static int IsCommandFive(int cmd, long p1, long p2)
    {
        int retVal;
        if (5 != cmd)
        {
            retVal = 0;
        }
        else
        {
            retVal = 1;
        }


        return retVal;
    }

    /// <summary>
    /// Two release steps in a fixed order, wdw before wez.
    /// </summary>
    internal static unsafe void ReleaseFontConv(CFontConv* a)
    {
        wdw(a);
        wez(a);
    }

    internal static unsafe void ReleaseBmp2Ttf(Bitmap2TtfConverter* a)
    {
    }

    internal static unsafe void* DestroyFConvTT(CFConvTT* a, uint b)
    {
        wed(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyFConvSFS(CFConvSFS* a, uint b)
    {
        wef(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyBmp2Ttf(Bitmap2TtfConverter* a, uint b)
    {
        ReleaseBmp2Ttf(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    /// <summary>
    /// The TT and SFS list, file and property converters return -1 for any input and read none of
    /// their arguments.
    /// </summary>
    internal static unsafe int ConvertTTStringList(CFConvTT* a, StringList* s, sbyte* path)
    {
        return -1;
    }

    internal static unsafe int ConvertTTStringListAlt(CFConvTT* a, StringList* s, sbyte* path)
    {
        return -1;
    }

    internal static unsafe int ConvertTTFile(CFConvTT* a, sbyte* iFilename, sbyte* oFilename)
    {
        return -1;
    }

    internal static unsafe int ConvertTTProps(CFConvTT* a, ATCFontProperties* props)
    {
        return -1;
    }

    internal static unsafe int ConvertSfsStringList(CFConvSFS* a, StringList* s, sbyte* path)
    {
        return -1;
    }

    internal static unsafe int ConvertSfsStringListAlt(CFConvSFS* a, StringList* s, sbyte* path)
    {
        return -1;
    }

    internal static unsafe int ConvertSfsFile(CFConvSFS* a, sbyte* iFilename, sbyte* oFilename)
    {
        return -1;
    }

    /// <summary>
    /// Delegates with a fixed second argument of 0.
    /// </summary>
    internal static unsafe int ConvertTTDefault(CFConvTT* a)
    {
        return wfu(a, 0);
    }

    /// <summary>
    /// Splits n into an integer part (n &gt;&gt; 6) and a 6-bit fraction (n &amp; 63). The fraction
    /// is scaled by 1/63 and added in the direction of the integer part's sign. For example, 100
    /// gives 1 + 36/63 ≈ 1.571.
    /// </summary>
    internal static double F26Dot6ToDouble(int n)
    {
      // The shift is arithmetic, so negative n rounds toward minus infinity here.
      double num3 = n >> 6;
      int num2;
      if (num3 < 0)
        num2 = -1;
      else
        num2 = 1;
      num3 = num3 + (double)num2 * (double)(n & 63) / 63;
      return num3;
    }
    /// <summary>
    /// Inverse packing: the truncated integer part is shifted left 6 bits and the fraction, scaled
    /// by 63, is masked into the low 6 bits. For 1.5: r = 1, 0.5 × 63 = 31.5 truncates to 31, and
    /// the result is 64 | 31 = 95.
    /// </summary>
    internal static int dtof26(double n)
    {

        int r;
        int num3;

        r = (int)(n);
        float frac = (float)(n - r);
        // The & 63 keeps the fraction inside its 6 bits, since a negative fraction would otherwise
        // set high bits.
        num3 = (int)(frac * 63d) & 63;
        r = r << 6 | num3;
        return r;
    }

    /// <summary>
    /// Same scheme with a 14-bit fraction scaled by 16383. For 0.5: r = 0, 0.5 × 16383 truncates to
    /// 8191, and the result is 8191. The final cast keeps only the low 16 bits.
    /// </summary>
    internal static short dtof214(double n)
    {

        int r;
        int num3;

        r = (int)(n);
        double frac = n - r;
        num3 = (int)(frac * 16383);
        r = r << 14 | num3;
        return (short)r;
    }

    /// <summary>
    /// Reverses dtof214: bits above 14 give the integer part, the low 14 bits divided by 16383 give
    /// the fraction. 8191 maps back to about 0.49997.
    /// </summary>
    internal static double F2Dot14ToDouble(short n)
    {

        return (n >> 14) + ((n & 16383) / 16383.0);
    }

    /// <summary>
    /// Codes 0 to 255 pass through unchanged; every larger code becomes 95, so 0x41 stays 0x41 and
    /// 300 becomes 95.
    /// </summary>
    internal static uint ConvertUnicodeChar(uint uc)
    {
        int num2;
        const int num = 95;
        if (uc > 255)
        {
            num2 = num;
        }
        else
        {
            num2 = (int)uc;
        }

        return (uint)num2;
    }

    internal static unsafe sbyte* FindFirstChar(sbyte* _Str, int _Ch)
    {
        return (sbyte*)ahqu(_Str, _Ch);
    }

    /// <summary>
    /// Three cleanup steps in a fixed order; the result is always 0.
    /// </summary>
    internal static unsafe int ReleaseSfsConverter(CFConvSFS* a)
    {
        whk(a);
        whl(a);
        whe(a);
        return 0;
    }

    internal unsafe static int GetFileStatus(vv_FILE* pF)
    {
        return 0;
    }

    /// <summary>
    /// wij receives four null arguments before wil looks up errSel, so no substitution values from
    /// an earlier error remain in effect.
    /// </summary>
    internal static unsafe void ApplyFontError(CFontConv* a, int errSel)
    {
        wij(a, null, null, null, null);
        wim(a, wil(a, errSel));
    }

    /// <summary>
    /// Same as ApplyFontError but supplies the four substitution strings.
    /// </summary>
    internal static unsafe void ApplyFontErrorWithArgs(CFontConv* a, int errSel, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4)
    {
        wij(a, p1, p2, p3, p4);
        wim(a, wil(a, errSel));
    }


    internal static unsafe FF1CodeStr* getFf1Codes()
    {
        return ff1Codes;
    }

    internal static int getNFf1Codes()
    {
        const int V1 = 442;
        return V1;
    }

    /// <summary>
    /// Fits one cubic Bézier to the circular arc through three integer points. The first and middle
    /// points are read from x0p/y0p and x1p/y1p, the end point from x2p/y2p; x3p/y3p are output
    /// only. On success the outputs hold start, two control points and end, rounded with floor(v +
    /// 0.5), so 2.5 becomes 3 and -2.5 becomes -2. Returns 0, leaving the inputs untouched, when
    /// the points are collinear or a control point falls outside ±32000.
    /// </summary>
    internal static unsafe int ComputeCubicCurve(CFConvSFS* a, int* x0p, int* y0p, int* x1p, int* y1p, int* x2p, int* y2p, int* x3p, int* y3p)
    {
        double x0 = *x0p;
        double y0 = *y0p;
        double x1 = *x1p;
        double y1 = *y1p;
        double x2 = *x2p;
        double y2 = *y2p;
        int ret_val;

        double sq0 = x0 * x0 + y0 * y0;
        double sq1 = x1 * x1 + y1 * y1;
        double sq2 = x2 * x2 + y2 * y2;
        // det is twice the signed area term of the three points; zero means they are collinear and
        // no circle passes through them.
        double det = 2 * (x0 * (y1 - y2) + x1 * (y2 - y0) + x2 * (y0 - y1));
        if (det == 0)
        {
            ret_val = 0;
            return ret_val;
        }

        // Standard circumcentre formula, using the squared distances from the origin computed
        // above.
        double centerX = (sq0 * (y1 - y2) + sq1 * (y2 - y0) + sq2 * (y0 - y1)) / det;
        double centerY = (sq0 * (x2 - x1) + sq1 * (x0 - x2) + sq2 * (x1 - x0)) / det;
        double radius = sqrt((x0 - centerX) * (x0 - centerX) + (y0 - centerY) * (y0 - centerY));

        // atan2 takes (dx, dy) here, so angles are measured so that a point on the circle is
        // centre + radius × (sin θ, cos θ). Every later sin/cos pair relies on that convention.
        double startAngle = atan2(x0 - centerX, y0 - centerY);
        double sweep = atan2(x2 - centerX, y2 - centerY) - startAngle;
        // Brings the sweep into [-π, π] so the arc runs the short way from start to end.
        if (sweep > 3.141592654)
        {
            sweep = sweep - 6.283185308;
        }
        else if (sweep < -3.141592654)
        {
            sweep = sweep + 6.283185308;
        }

        double sinStart = sin(startAngle);
        double cosStart = cos(startAngle);
        double sinEnd = sin(sweep + startAngle);
        double cosEnd = cos(sweep + startAngle);
        // A cubic's value at t = 0.5 is (P0 + 3P1 + 3P2 + P3) / 8. Setting it to the arc point at
        // half sweep gives P1 + P2 = (8M − P0 − P3) / 3, which is what midX and midY hold.
        double midX = (8 * (radius * sin(sweep / 2 + startAngle) + centerX) - x0 - x2) / 3;
        double midY = (8 * (radius * cos(sweep / 2 + startAngle) + centerY) - y0 - y2) / 3;
        // The dot product of the start point with its radial direction. A control point with the
        // same projection lies on the tangent line at the start; endProj does the same for the
        // end.
        double startProj = x0 * sinStart + y0 * cosStart;
        double endProj = x2 * sinEnd + y2 * cosEnd;
        double sinSweep = sin(sweep);

        double cosEndStart = cosEnd * startProj;
        double cosCosMidY = cosStart * cosEnd * midY;
        double cosStartEnd = cosStart * endProj;
        double sinStartEnd = sinStart * endProj;
        double sinSinMidX = sinStart * sinEnd * midX;
        double sinEndCosStart = sinEnd * cosStart;
        double sinStartCosEnd = sinStart * cosEnd;
        double sinEndStart = sinEnd * startProj;

        // Solves the 2×2 system of the two tangent conditions plus the fixed sum ctrl1 + ctrl2 =
        // mid. Its determinant reduces to −sin(sweep), hence the shared divisor.
        double ctrl1X = (sinEndCosStart * midX - cosEndStart + cosCosMidY - cosStartEnd) / sinSweep;
        double ctrl2X = (cosEndStart - cosCosMidY + cosStartEnd - sinStartCosEnd * midX) / sinSweep;
        double ctrl1Y = (sinEndStart - sinSinMidX - sinStartCosEnd * midY + sinStartEnd) / sinSweep;
        double ctrl2Y = (sinEndCosStart * midY - sinEndStart + sinSinMidX - sinStartEnd) / sinSweep;

        // Control points beyond ±32000 are rejected rather than clamped, and the inputs stay as
        // they were.
        if (ctrl1X > 32000 || ctrl1X < -32000 || ctrl1Y > 32000 || ctrl1Y < -32000 ||
            ctrl2X > 32000 || ctrl2X < -32000 || ctrl2Y > 32000 || ctrl2Y < -32000)
        {
            ret_val = 0;
        }
        else
        {
            *x0p = (int)floor(x0 + 0.5);
            *y0p = (int)floor(y0 + 0.5);
            *x1p = (int)floor(ctrl1X + 0.5);
            *y1p = (int)floor(ctrl1Y + 0.5);
            *x2p = (int)floor(ctrl2X + 0.5);
            *y2p = (int)floor(ctrl2Y + 0.5);
            *x3p = (int)floor(x2 + 0.5);
            *y3p = (int)floor(y2 + 0.5);
            ret_val = 1;
        }

        return ret_val;
    }

    /// <summary>
    /// Returns 65535 as a "no slot" marker, or an adjusted offset. An os equal to offset, or (while
    /// *pbInferred is set) below it, moves to offset + 8 and sets *pbInferred, but only if offset +
    /// 16 ≤ umaxoloset. For offset 100, os 100, max 200 the result is 108; with max 110 it is
    /// 65535.
    /// </summary>
    internal static unsafe ushort ResolveOffsetSlot(uint offset, ushort os, ushort umaxoloset, int* pbInferred)
    {
        var value = os;

        // An incoming 65535 is returned untouched and never changes *pbInferred.
        if (value != 65535)
        {
            if (value == offset)
            {
                if ((uint)value + 16 <= umaxoloset)
                {
                    value = (ushort)((uint)value + 8);
                    *pbInferred = 1;
                 
                }
                else
                {
                    value = (ushort)65535;
                }
            }
            else if (*pbInferred != 0 && value < offset)
            {
                // Always true once the branch is taken; it raises value to offset before the step.
                if (value < offset)
                {
                    value = (ushort)offset;
                }

                if ((uint)value + 16 <= umaxoloset)
                {
                    value = (ushort)((uint)value + 8);
                    *pbInferred = 1;
                 
                }
                else
                {
                    value = (ushort)65535;
                }
            }

            // Last bound check for every path, including an os left unchanged: the returned slot
            // must have 8 bytes before umaxoloset. An os of 195 with max 200 becomes 65535.
            if ((uint)value + 8 > umaxoloset)
            {
                value = (ushort)65535;
            }

      
        }

        return value;
    }

    /// <summary>
    /// Double-precision twin of ComputeCubicCurve with x1, y1 as start, x2, y2 on the arc and x3,
    /// y3 as end. The outputs are preset to x1, y1 and x2, y2, so a rejected fit returns those
    /// values. Endpoints are not written and nothing is rounded.
    /// </summary>
    internal static unsafe int ComputeCubicCurveAlt(CFConvSFS* a, double x1, double y1, double x2, double y2, double x3, double y3, double* px1p, double* py1p, double* px2p, double* py2p)
    {
        *px1p = x1;
        *py1p = y1;
        *px2p = x2;
        *py2p = y2;
        int ret_val;

        double sq1 = x1 * x1 + y1 * y1;
        double sq2 = x2 * x2 + y2 * y2;
        double sq3 = x3 * x3 + y3 * y3;
        double det = 2 * (x1 * (y2 - y3) + x2 * (y3 - y1) + x3 * (y1 - y2));
        if (det == 0)
        {
            ret_val = 0;
            return ret_val;
        }

        double centerX = (sq1 * (y2 - y3) + sq2 * (y3 - y1) + sq3 * (y1 - y2)) / det;
        double centerY = (sq1 * (x3 - x2) + sq2 * (x1 - x3) + sq3 * (x2 - x1)) / det;
        double radius = sqrt((x1 - centerX) * (x1 - centerX) + (y1 - centerY) * (y1 - centerY));

        double startAngle = atan2(x1 - centerX, y1 - centerY);
        double sweep = atan2(x3 - centerX, y3 - centerY) - startAngle;
        if (sweep > 3.141592654)
        {
            sweep = sweep - 6.283185308;
        }
        else if (sweep < -3.141592654)
        {
            sweep = sweep + 6.283185308;
        }

        double sinStart = sin(startAngle);
        double cosStart = cos(startAngle);
        double sinEnd = sin(sweep + startAngle);
        double cosEnd = cos(sweep + startAngle);
        double midX = (8 * (radius * sin(sweep / 2 + startAngle) + centerX) - x1 - x3) / 3;
        double midY = (8 * (radius * cos(sweep / 2 + startAngle) + centerY) - y1 - y3) / 3;
        double startProj = x1 * sinStart + y1 * cosStart;
        double endProj = x3 * sinEnd + y3 * cosEnd;
        double sinSweep = sin(sweep);

        double cosEndStart = cosEnd * startProj;
        double cosCosMidY = cosStart * cosEnd * midY;
        double cosStartEnd = cosStart * endProj;
        double sinStartEnd = sinStart * endProj;
        double sinSinMidX = sinStart * sinEnd * midX;
        double sinEndCosStart = sinEnd * cosStart;
        double sinStartCosEnd = sinStart * cosEnd;
        double sinEndStart = sinEnd * startProj;

        double ctrl1X = (sinEndCosStart * midX - cosEndStart + cosCosMidY - cosStartEnd) / sinSweep;
        double ctrl2X = (cosEndStart - cosCosMidY + cosStartEnd - sinStartCosEnd * midX) / sinSweep;
        double ctrl1Y = (sinEndStart - sinSinMidX - sinStartCosEnd * midY + sinStartEnd) / sinSweep;
        double ctrl2Y = (sinEndCosStart * midY - sinEndStart + sinSinMidX - sinStartEnd) / sinSweep;

        if (ctrl1Y > 32000 || ctrl1Y < -32000 || ctrl2X > 32000 || ctrl2X < -32000 ||
            ctrl1X > 32000 || ctrl1X < -32000 || ctrl2Y > 32000 || ctrl2Y < -32000)
        {
            // Here the four outputs keep the preset input values.
            ret_val = 0;
        }
        else
        {
            *px1p = ctrl1X;
            *py1p = ctrl1Y;
            *px2p = ctrl2X;
            *py2p = ctrl2Y;
            ret_val = 1;
        }

        return ret_val;
    }

    /// <summary>
    /// Returns 1 when either outer point coincides with the middle point. Otherwise it compares the
    /// directions from the middle point to p1 and to p3.
    /// </summary>
    internal static unsafe int IsClockwiseTurn(CFConvSFS* a, int x1, int y1, int x2, int y2, int x3, int y3)
    {
        int ret_val;
        double num9, num8;
        if (x1 == x2 && y1 == y2)
        {
            ret_val = 1;
        }
        else if (x3 == x2 && y3 == y2)
        {
            ret_val = 1;
        }
        else
        {
            // atan2 gives angles in (−π, π]. Those above π/2 are shifted down by 2π below, so both
            // fall in (−3π/2, π/2] before comparing.
            num8 = atan2(y1 - y2, x1 - x2);
            num9 = atan2(y3 - y2, x3 - x2);
            if (num8 > 0 && num8 > 1.5707963267948966)
            {
                num8 = num8 - 6.283185307179586;
            }

            if (num9 > 0 && num9 > 1.5707963267948966)
            {
                num9 = num9 - 6.283185307179586;
            }

            // With p2 = (0, 0), p1 = (1, 0) (angle 0) and p3 = (0, 1) (angle π/2, not shifted), 0
            // < π/2 gives 1.
            if (num8 < num9)
            {
                ret_val = 1;
            }
            else
            {
                ret_val = 0;
            }
        }

        return ret_val;
    }




    internal static unsafe void* DestroyLogLines(LogLines* a, uint b)
    {
        wnd(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyFntCsMgr(FntCsManager* a, uint b)
    {
        wpl(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyPdfCrypt(CPdfCrypt* a, uint b)
    {
        ReleasePdfCryptBase(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal unsafe static void ReleasePdfWriter(CPdfWrite* a)
    {
        wmz(a);
    }

    /// <summary>
    /// Zeroes exactly 88 bytes at p, so p must point to at least that much; a is not used.
    /// </summary>
    internal unsafe static void ClearOutlineNode(CPdfWrite* a, olnodeR* p)
    {
        memset(p, 0, 88);
    }

    internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, sbyte* lpBuffer, uint nSize, sbyte** Arguments)
    {
        return FormatMessageA(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }



    /// <summary>
    /// The first int of the key holds a CryptoAPI key handle, with 0 meaning none. It is reset
    /// after destroying, so a second call does nothing.
    /// </summary>
    internal unsafe static void DestroyRc4Key(CPdfCrypt* a, rc4_key* key)
    {
        if (*(int*)key != 0)
        {
            CryptDestroyKey((uint)(*(int*)key));
            *(int*)key = 0;
        }
    }


    /// <summary>
    /// The first int of context is used as the hash handle. Failure returns whatever wni yields for
    /// code 7; success returns 1.
    /// </summary>
    internal unsafe static int HashMd5Data(CPdfCrypt* a, MD5_CTX* context, byte* input, uint inputLen)
    {

        int retVal;

        if (CryptHashData((uint)(*(int*)context), input, inputLen, 0b0) == 0)
        {
            retVal = wni(a, 7);
        }
        else
        {
            retVal = 1;
        }

        return retVal;
    }

    /// <summary>
    /// Tries up to eight CryptAcquireContextA calls and stops at the first success. Provider type
    /// 24 (PROV_RSA_AES) comes first, then 1 (PROV_RSA_FULL). Each type tries flags 0,
    /// CRYPT_NEWKEYSET, CRYPT_VERIFYCONTEXT and both combined. Returns 1 with the handle in *pProv,
    /// or 0 if every attempt fails.
    /// </summary>
    internal unsafe static int AcquireCryptContext(CPdfCrypt* a, ulong* pProv, sbyte* pszProv)
    {

        int retVal;
        if (CryptAcquireContextA(pProv, null, pszProv, 24u, 0b0) != 0)
        {
            retVal = 1;
        }
        else if (CryptAcquireContextA(pProv, null, pszProv, 24u, 8u) != 0)
        {
            retVal = 1;
        }
        else if (CryptAcquireContextA(pProv, null, pszProv, 24u, 4026531840u) != 0)
        {
            retVal = 1;
        }
        else if (CryptAcquireContextA(pProv, null, pszProv, 24u, 4026531848u) != 0)
        {
            retVal = 1;
        }
        else if (CryptAcquireContextA(pProv, null, pszProv, 1u, 0u) != 0)
        {
            retVal = 1;
        }
        else if (CryptAcquireContextA(pProv, null, pszProv, 1u, 8u) != 0)
        {
            retVal = 1;
        }
        else if (CryptAcquireContextA(pProv, null, pszProv, 1u, 4026531840u) != 0)
        {
            retVal = 1;
        }
        else if (CryptAcquireContextA(pProv, null, pszProv, 1u, 4026531848u) != 0)
        {
            retVal = 1;
        }
        else
        {
            retVal = 0;
        }

        return retVal;
    }



    internal static unsafe void ReleasePdfCrypt(CPdfCrypt* a)
    {
        wns(a);
    }

    internal static unsafe void ReleasePdfCryptBase(CPdfCrypt* a)
    {
    }

    internal static unsafe void ReleaseBitSet256(Bits256* a)
    {
    }

  

    internal static unsafe void* DestroyFontinst(fontinstR* a, uint b)
    {
        wpc(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe void* DestroyFntHead(FntHead* a, uint b)
    {
        wpa(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    internal static unsafe int GetFntCsMgrStatus(FntCsManager* a)
    {
        return 1;
    }

    internal static unsafe int WriteString(CPdfWrite* a, sbyte* p)
    {
        int retVal;
        // Writes strlen bytes with no terminator. wsm runs only if that write succeeded.
        if (wqn(a, (void*)p, (int)strlen(p)) != 0 && wsm(a) != 0)
        {
            retVal = 1;
        }
        else
        {
            retVal = 0;
        }


        return retVal;
    }

    internal static unsafe int WriteRefId(CPdfWrite* a, int* rId)
    {
        return wso(a, rId, null);
    }

    internal static unsafe int WriteKeyValue(CPdfWrite* a, sbyte* pszKey, sbyte* pszValue)
    {
        return wrm(a, pszKey, null, pszValue);
    }

    internal static unsafe int FlushPdfWriter(CPdfWrite* a)
    {
        return wsm(a);
    }

    internal static unsafe int GetPdfWriterStatus(CPdfWrite* a)
    {
        return 1;
    }

    internal static unsafe int IsNonEmptyString(sbyte* p)
    {
        int retVal;
        if (p != null && *p != 0)
        {
            retVal = 1;
        }
        else
        {
            retVal = 0;
        }

        return retVal;
    }

    /// <summary>
    /// Calls wsa for iBase through iBase + nRefs − 1 and stops at the first zero status. For iBase
    /// 10 and nRefs 3 it calls 10, 11 and 12. When nRefs ≤ 0 nothing is written and 1 is returned.
    /// </summary>
    internal static unsafe int WriteRefs(CPdfWrite* a, int iBase, int nRefs)
    {
        int j = 0;
        var statusX = 1;
        while (statusX != 0 && j < nRefs)
        {
            statusX = wsa(a, iBase + j);
            j++;
        }

        return statusX;
    }

    internal static unsafe int CloseStream(CPdfWrite* a)
    {
        return wmp(a);
    }

    /// <summary>
    /// The last two arguments are fixed at 300 and 300 for every image written here.
    /// </summary>
    internal static unsafe int WriteImageAtPoint(CPdfWrite* a, void* p, int nBytes, int width, int height, int ptX100, int ptY100)
    {
        return wto(a, p, nBytes, width, height, ptX100, ptY100, 300, 300);
    }

    /// <summary>
    /// length is not used; the colour argument is fixed at 0, unlike WriteImageColor.
    /// </summary>
    internal static unsafe int WriteImageHeader(CPdfWrite* a, int width, int height, int length, int K)
    {
        return wtt(a, width, height, K, 0);
    }

    /// <summary>
    /// BeginPage, BeginObject and BeginPermanentObject all call wtu and differ only in the first
    /// two flags and the id pointer passed.
    /// </summary>
    internal static unsafe int BeginPage(CPdfWrite* a)
    {
        return wtu(a, 0, 1, null);
    }

    internal static unsafe int WriteImageColor(CPdfWrite* a, int width, int height, int K, int bColor)
    {
        return wtt(a, width, height, K, bColor);
    }

    internal static unsafe int BeginObject(CPdfWrite* a, int* rId)
    {
        return wtu(a, 1, 0, rId);
    }

    internal static unsafe int BeginPermanentObject(CPdfWrite* a, int* rId, int bPerm)
    {
        return wtu(a, bPerm, 0, rId);
    }

    /// <summary>
    /// Coordinates are multiplied by 100 before wuq, so 72 becomes 7200; very large values overflow
    /// int.
    /// </summary>
    internal static unsafe int WriteTextAtPoint(CPdfWrite* a, int ptX, int ptY, sbyte* pText)
    {
        return wuq(a, ptX * 100, ptY * 100, pText);
    }

    /// <summary>
    /// wuu fills *rInx first, and wuw then receives that index. On failure wuw is skipped and 0 is
    /// returned.
    /// </summary>
    internal static unsafe int WriteFontWidths(CPdfWrite* a, pdfwFontR* pF, ushort* pWid, int* rInx)
    {
        int retVal;
        if (wuu(a, rInx) == 0)
        {
            retVal = 0;
        }
        else
        {
            retVal = wuw(a, pF, pWid, *rInx, null);
        }


        return retVal;
    }

    internal static unsafe int WriteObjectRef(CPdfWrite* a, int refid)
    {
        return wvz(a, refid, null);
    }

    internal static unsafe int WriteTrailer(CPdfWrite* a, int lenId)
    {
        int retVal;
        // Five steps run in this order and stop at the first zero; WriteFinalStream runs only if
        // all five succeed.
        if (wwx(a) == 0 || wqu(a) == 0 || wqt(a, lenId) == 0 || wry(a, wqx(a)) == 0 || wqu(a) == 0)
        {
            retVal = 0;
        }
        else
        {
            retVal = WriteFinalStream(a);
        }

        return retVal;
    }

    internal static unsafe int WriteFinalStream(CPdfWrite* a)
    {
        return wwk(a, wsh(a));
    }

    internal static unsafe int WriteBytes(CPdfWrite* a, void* p, int nbytes)
    {
        return wwv(a, p, nbytes);
    }

    /// <summary>
    /// Callback shape with the writer passed as an untyped pThis; it must really point to a
    /// CPdfWrite.
    /// </summary>
    internal static unsafe int WriteCallback(void* p, int nb, void* pThis)
    {
        return wwv((CPdfWrite*)pThis, p, nb);
    }

    internal static unsafe int f_ustream_pass(void* p, int nb, void* pThis)
    {
        return wwy((CPdfWrite*)pThis, p, nb);
    }

    /// <summary>
    /// Writes one page from a prebuilt image stream and a second data block. The page size 612 ×
    /// 792 and the image size 2550 × 3300 share the same 17:22 proportion.
    /// </summary>
    internal static unsafe int WritePageContent(CPdfWrite* a, sbyte* pszName, void* pStrm, int nStrm, void* pGlob, int nGlob)
    {
        int nRet;
        nRet = wsx(a, pszName);
        // Runs whether or not wsx succeeded. A failed wsx still returns 0, and the page calls are
        // then skipped.
        wtm(a);
        if (nRet != 0)
        {
            if (wth(a, 612, 792) == 0 || wto(a, pStrm, nStrm, 2550, 3300, 0, 0, 300, 300) == 0 || wti(a) == 0 || wts(a, pGlob, nGlob) == 0 || wtd(a) == 0)
            {
                nRet = 0;
            }
            else
            {
                nRet = 1;
            }
        }

        return nRet;
    }


    #region Cout and supporting functions
    /// <summary>
    /// Passes flag 512 with mask 3584 to affz; hex passes 2048 with the same mask.
    /// </summary>
    internal static unsafe std.ios_base* dec(std.ios_base* _Iosbase)
    {
        affz(_Iosbase, 512, 3584);
        return _Iosbase;
    }

    internal static unsafe std.ios_base* hex(std.ios_base* _Iosbase)
    {
        affz(_Iosbase, 2048, 3584);
        return _Iosbase;
    }

    internal static unsafe Bool* SetBoolValueReturn(Bool* a, byte cNewValue)
    {

        *(byte*)a = cNewValue;
        return a;
    }

    internal static unsafe std.cf* ReadSignedByteStream(std.cf* istr, SignedByte* iSignedByte)
    {
        afgg(istr, (sbyte*)iSignedByte);
        return istr;
    }

    /// <summary>
    /// The manipulators only set the static streamFormat or boolFormat and return the stream
    /// unchanged. The setting is shared by every stream and lasts until the next manipulator runs.
    /// </summary>
    internal static unsafe std.cy* normal(std.cy* ostr)
    {
        streamFormat = (stream_format)0;
        return ostr;
    }

    internal static unsafe std.cy* SetSwapFormat(std.cy* ostr)
    {
        streamFormat = (stream_format)1;
        return ostr;
    }

    internal static unsafe std.cy* dec_hex(std.cy* ostr)
    {
        streamFormat = (stream_format)2;
        return ostr;
    }

    internal static unsafe std.cy* hex_dec(std.cy* ostr)
    {
        streamFormat = (stream_format)3;
        return ostr;
    }

    internal static unsafe std.cy* dec_only(std.cy* ostr)
    {
        streamFormat = (stream_format)4;
        return ostr;
    }

    internal static unsafe std.cy* hex_only(std.cy* ostr)
    {
        streamFormat = (stream_format)5;
        return ostr;
    }

    internal static unsafe std.cy* bool_int(std.cy* ostr)
    {
        boolFormat = (bool_format)0;
        return ostr;
    }

    internal static unsafe std.cy* bool_text(std.cy* ostr)
    {
        boolFormat = (bool_format)1;
        return ostr;
    }

    #endregion

    internal static unsafe uint GetPrivateProfileInt(sbyte* lpAppName, sbyte* lpKeyName, int nDefault, sbyte* lpFileName)
    {
        return GetPrivateProfileIntA(lpAppName, lpKeyName, nDefault, lpFileName);
    }

    internal static unsafe uint GetPrivateProfileString(sbyte* lpAppName, sbyte* lpKeyName, sbyte* lpDefault, sbyte* lpReturnedString, uint nSize, sbyte* lpFileName)
    {
        return GetPrivateProfileStringA(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
    }

    internal static unsafe int MessageBox(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
    {
        return MessageBoxA(hWnd, lpText, lpCaption, uType);
    }

    internal static unsafe void netnameReportError(sbyte* pMsg, sbyte* pHdr)
    {
        // When errors are silenced nothing is shown. Otherwise a message box with no owner window
        // and type 0 (MB_OK) blocks until it is dismissed.
        if (netnameErrorsSilent() != 0)
            return;
        MessageBox(null, pMsg, pHdr, 0);
    }

    internal static unsafe void netnameGetName(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet)
    {
        netnameGetNameCPP(pszExe, pszIn, pszOut, rbNet);
    }

}
