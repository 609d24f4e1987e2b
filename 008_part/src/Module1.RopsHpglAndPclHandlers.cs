/*
 * Helper routines for a printer emulator: bit tests on three-operand raster-op bytes, teardown
 * routines that free an object only when asked, file-buffer moves, record writers, and HPGL
 * arithmetic (rounding, cubic curves, ratio reduction, unit scaling, value clamps). The raster-op
 * helpers read a byte in which each bit is the result for one pattern/source/destination
 * combination. The upper nibble holds the combinations with pattern 1, and within each nibble the
 * bits masked by 0xCC have source 1 and those masked by 0xAA have destination 1. Most remaining
 * methods are thin adapters that reorder arguments or forward one context pointer to HPGL command
 * and PCL action routines. HpglCommand20, and HpglCommand21 through it, change the shared static
 * plotCounter.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// The blitrop adapters take the context pointer last and pass it first to the routine that
    /// does the work, keeping arg, nbytes and mask in their original order.
    /// </summary>
    internal unsafe static void blitrop1_s(int arg, int nbytes, byte mask, CHpem* pR)
    {
        blitrop1_sb(pR, arg, nbytes, mask);

    }

    internal unsafe static void blitrop1_d(int arg, int nbytes, byte mask, CHpem* pR)
    {
        blitrop1_db(pR, arg, nbytes, mask);

    }

    internal unsafe static void blitrop2_pd(int arg, int nbytes, byte mask, CHpem* pR)
    {
        blitrop2_pdb(pR, arg, nbytes, mask);

    }

    internal unsafe static void blitrop2_sd(int arg, int nbytes, byte mask, CHpem* pR)
    {
        blitrop2_sdb(pR, arg, nbytes, mask);

    }

    internal unsafe static void blitrop2_ps(int arg, int nbytes, byte mask, CHpem* pR)
    {
        blitrop2_psb(pR, arg, nbytes, mask);

    }

    internal unsafe static void blitrop3(int arg, int nbytes, byte mask, CHpem* pR)
    {
        blitrop3b(pR, arg, nbytes, mask);

    }

    /// <summary>
    /// Returns 1 when the upper nibble (pattern bit 1) differs from the lower nibble (pattern bit
    /// 0), so the result depends on the pattern. For example, 0xF0 compares 15 with 0 and gives 1,
    /// while 0xCC compares 12 with 12 and gives 0.
    /// </summary>
    internal static int RopUsesPattern(int ropin)
    {
        return ((ropin >> 4 & 15) != (ropin & 15)) ? 1 : 0;

    }

    /// <summary>
    /// Rewrites the raster op as if the source were fixed. With bblack set, the source-0 bits (mask
    /// 0x33) are copied into the source-1 positions; otherwise the source-1 bits (0xCC) are copied
    /// down. For example, 0xCC gives 0x00 with bblack set and 0xFF without it. The result always
    /// fits in 0..255.
    /// </summary>
    internal static int RopWithConstantSource(int ropin, int bblack)
    {
        byte ntmp;
        if (bblack != 0)
            ntmp = (byte)((ushort)(ropin & 51) | ((ushort)(ropin & 51) << 2));
        else
            ntmp = (byte)((ushort)(ropin & 204) | ((ushort)(ropin & 204) >> 2));

        return ntmp;
    }

    /// <summary>
    /// Reduces *prop in place and returns a 3-bit mask: 4 if the op depends on the pattern, 2 if on
    /// the source, 1 if on the destination. Each test compares the two halves the operand splits
    /// the byte into. For example, 0xCC returns 2 and leaves 0x0C; 0xF0 returns 4 and leaves 0x30.
    /// </summary>
    internal unsafe static int SimplifyRop(byte* prop, int bnosrc, int* rbpat)
    {
        byte ntmp = *prop;
        int b1 = ((ntmp & 204) >> 2 != (ntmp & 51)) ? 1 : 0;
        // With bnosrc set the op is treated as not using the source, so only its source-0 column
        // survives the mask below, whatever the source-1 bits held.
        if (bnosrc != 0)
            b1 = 0;
        if (b1 == 0)
            ntmp = (byte)((uint)ntmp & 51u);
        int b2 = ((ntmp & 240) >> 4 != (ntmp & 15)) ? 1 : 0;
        if (b2 == 0)
            ntmp = (byte)((uint)ntmp & 15u);
        // The destination test runs on the reduced byte, so bits already cleared for source or
        // pattern cannot make it report a dependence.
        int b3 = ((ntmp & 170) >> 1 != (ntmp & 85)) ? 1 : 0;
        if (rbpat != null)
            *rbpat = b2;
        *prop = ntmp;
        return (b2 != 0 ? 4 : 0) + ((b1 != 0) ? 2 : 0) + ((b3 != 0 ? 1 : 0));

    }

    /// <summary>
    /// Looks at one 4-bit half of an op, where bits 2-3 are source 1 and bits 0-1 are source 0.
    /// Returns 0 when the half is 12 or does not depend on the source, except for 5, which always
    /// returns 1. For example, 0, 10, 12 and 15 give 0; 3, 5 and 6 give 1.
    /// </summary>
    internal static int RopNibbleNeedsWork(byte rn)
    {
        return ((rn == 12 || rn >> 2 == (rn & 3)) && 5 != rn) ? 0 : 1;
    }

    /// <summary>
    /// Bits 0-7 of sROP are the raster op and bits 10 and 11 are flags. The flags force parts of
    /// the op to leave the destination unchanged, and then the nibbles selected by the fill type
    /// are tested with RopNibbleNeedsWork. For example, 0xCCC with fill_black tests nibble 0xC and
    /// returns 0. Clearing bit 11 turns the byte into 0x88, and nibble 8 returns 1.
    /// </summary>
    internal unsafe static int RopNeedsWork(CHpem* a, int sROP, eFillType sFill)
    {
        uint num4;
        byte ntmp = (byte)((sROP & 255));
        // With bit 11 clear, the source-1 columns are replaced so that they yield the destination
        // (bits 3 and 7 set, bits 2 and 6 cleared).
        if ((sROP & 2048) == 0)
            ntmp = (byte)((uint)(ntmp & 51) | 136u);
        // With bit 10 clear, the pattern-1/source-0 pair (bits 4-5) becomes 01 binary shifted to
        // 0x20, which also yields the destination.
        if ((sROP & 1024) == 0)
            ntmp = (byte)((uint)(ntmp & 207) | 32u);
        switch (sFill)
        {
            case eFillType.fill_black:
                num4 = (uint)RopNibbleNeedsWork((byte)(ntmp >> 4));
                break;
            case eFillType.fill_white:
                num4 = (uint)RopNibbleNeedsWork((byte)(ntmp & 15));
                break;
            // Any other fill type needs work if either half does.
            default:
                num4 = ((RopNibbleNeedsWork((byte)(ntmp >> 4)) == 0 && RopNibbleNeedsWork((byte)(ntmp & 15)) == 0) ? 0u : 1u);
                break;
        }

        return (int)num4;
    }

    /// <summary>
    /// Uses the same flag adjustments as RopNeedsWork, then reports 1 if any 2-bit destination pair
    /// equals binary 01. Such a pair gives 1 when the destination is 0 and 0 when it is 1, so that
    /// combination inverts the destination. For example, 0x55 returns 1.
    /// </summary>
    internal unsafe static int RopHasInversion(CHpem* a, int sROP, eFillType sFill)
    {
        byte ntmp = (byte)((sROP & 255));
        if ((sROP & 2048) == 0)
            ntmp = (byte)((uint)(ntmp & 51) | 136u);
        if ((sROP & 1024) == 0)
            ntmp = (byte)((uint)(ntmp & 207) | 32u);
        // For a black fill only the pattern-1 half counts; the low nibble is zeroed so that its
        // pairs can never equal 1.
        if (eFillType.fill_black == sFill)
            ntmp = (byte)((uint)ntmp & 240u);
        return (((ntmp >> 6 & 3) == 1 || (ntmp >> 4 & 3) == 1 || (ntmp >> 2 & 3) == 1 || (ntmp & 3) == 1)) ? 1 : 0;
    }

    /// <summary>
    /// Start and stop both only flush the cache, so the cache is empty at either end of a run.
    /// </summary>
    internal unsafe static void RopCacheStart(CHpem* a)
    {
        RopCacheFlush(a);

    }

    internal unsafe static void RopCacheStop(CHpem* a)
    {
        RopCacheFlush(a);
    }

    internal unsafe static int DeleteFile(sbyte* lpFileName)
    {
        return DeleteFileA(lpFileName);
    }

    /// <summary>
    /// The character code is read from the first two bytes of the structure.
    /// </summary>
    internal unsafe static ushort GetCharCode(CDlChar* a)
    {
        return *(ushort*)a;
    }

    /// <summary>
    /// Counts decimal digits by repeated division. Zero gives 1, 9 gives 1, 10 gives 2 and
    /// uint.MaxValue gives 10.
    /// </summary>
    internal static int CountDigits(uint uValue)
    {
        int ret = 1;

        while ((uValue /= 10) > 0)
            ret++;

        return ret;

    }

    internal unsafe static void LoadDownloadChar(CDlFont* a, uint lFilePos, ushort uCode)
    {
    }

    /// <summary>
    /// Tears down the contents, then frees the object's own storage only when bit 0 of b is set. An
    /// even b leaves the memory with the caller. The returned address no longer refers to live
    /// memory after a delete; the other Delete helpers follow the same rule.
    /// </summary>
    internal unsafe static void* DeleteRecordEntry(RecordEntry* a, uint b)
    {
        DestroyRecordEntry(a);
        if ((b & 1u) != 0u)
            delete(a);
        return a;
    }

    internal unsafe static void* DeleteHashGroup(HashGroup* a, uint b)
    {
        ReleaseHgObject(a);
        if ((b & 1u) != 0u)
            delete(a);

        return a;
    }

    internal unsafe static void DestroyAudioInfoEntry(AudioInfoEntry* a)
    {
        ReleaseAudioInfoEntry(a);
    }

    internal unsafe static CDlChar* GetEntryChar(AudioInfoEntry* a, ushort uIndex)
    {
        return LookupEntryChar(a, uIndex);
    }

    internal unsafe static void DestroyRecordEntry(RecordEntry* a)
    {
        ReleaseRecordData(a);
        ReleaseRecordIndex(a);
    }

    internal unsafe static short ReadFontAt(CAvailFont* a, uint lFilePos)
    {
        return 1;

    }

    internal unsafe static short HasFontData(CAvailFont* a)
    {

        return 0;

    }

    internal unsafe static short IsFontUsable(CAvailFont* a)
    {
        return 1;
    }

    internal unsafe static int GetFontStatus(CAvailFont* a)
    {
        return 0;
    }

    internal unsafe static int IsDownloadFontUsable(CAvailDlFont* a)
    {
        return 1;
    }

    internal unsafe static uint GetHpemStatus(CHpem* a)
    {
        return GetHpemStatusCore(a);
    }

    internal unsafe static void* DeleteAvailFontList(AvailFontList* a, uint b)
    {
        DestroyAvailFontList(a);
        if ((b & 1u) != 0u)
            delete(a);
        return a;
    }

    /// <summary>
    /// Only space, tab, carriage return and line feed count; form feed and vertical tab do not.
    /// </summary>
    internal static int IsWhitespace(sbyte cc)
    {
        return (cc == 32 || cc == 9 || cc == 13 || cc == 10) ? 1 : 0;
    }

    /// <summary>
    /// Replaces *ppstr with a malloc copy and does not free the original, so the caller keeps
    /// ownership of both. A null *ppstr leaves the slot untouched. If malloc fails the slot becomes
    /// null.
    /// </summary>
    internal unsafe static void DuplicateString(sbyte** ppstr)
    {
        sbyte* tmp, sp = *ppstr;
        if (sp != null) {
            // One extra byte holds the terminating zero that strcpy writes.
            tmp = (sbyte*)malloc(1ul + strlen(sp));
            if (tmp != null)
                strcpy(tmp, sp);
            *ppstr = tmp;
        }
    }

    internal unsafe static void* DeleteAvailFont(CAvailFont* a, uint b)
    {
        DestroyAvailFont(a);
        if ((b & 1u) != 0u)
            delete(a);

        return a;
    }

    internal unsafe static void* DeleteFontMapCrc(CFMapCrc* a, uint b)
    {
        ResetFontMapCrc(a);
        if ((b & 1u) != 0u)
            delete(a);

        return a;
    }

    internal unsafe static void ResetAsyncIo(AsyncIoBlock* a)
    {
        ClearAsyncIo(a);
    }

    internal unsafe static void ReinitAsyncIo(AsyncIoBlock* a)
    {
        ClearAsyncIo(a);
        InitAsyncIo(a, 10u, 10u);
    }

    /// <summary>
    /// Integer scaling that truncates toward zero. For example, 900 at 600 dpi gives 300 and 1 at
    /// 600 dpi gives 0. The product overflows int once in1800 times dpi passes int.MaxValue, which
    /// at 600 dpi is above 3579139.
    /// </summary>
    internal static int ScaleFrom1800(int in1800, int dpi)
    {
        return in1800 * dpi / 1800;
    }

    internal unsafe static void FlushFileBuf(CFileBuf* a)
    {
        FlushFileBufCore(a);
    }

    internal unsafe static void* DeleteBuffer(CBuffer* a, uint b)
    {
        DestroyBuffer((StreamBuffer*)a);
        if ((b & 1u) != 0u)
            delete(a);

        return a;
    }

    /// <summary>
    /// The flush result is not checked, and this method always returns 1.
    /// </summary>
    internal unsafe static int FlushFileBufChecked(CFileBuf* a)
    {
        FlushFileBufCore(a);
        return 1;

    }

    /// <summary>
    /// Passes a length with flag 1, while SkipBackward passes a position it computed itself with
    /// flag 0.
    /// </summary>
    internal unsafe static void SkipForward(CFileBuf* a, uint uLen)
    {
        MoveFileBufPos(a, uLen, 1);
    }

    /// <summary>
    /// Computes the target by subtracting uNum from the current position and stops at 0 instead of
    /// wrapping. For example, position 100 minus 30 gives 70, and position 10 minus 30 gives 0.
    /// </summary>
    internal unsafe static void SkipBackward(CFileBuf* a, uint uNum)
    {
        uint num = GetFileBufPos(a);
        if (uNum > num)
            num = uNum;
        MoveFileBufPos(a, num - uNum, 0);
    }

    /// <summary>
    /// Both reference calls use the position at the moment of the call; StoreReference also passes
    /// 0 as the last argument.
    /// </summary>
    internal unsafe static void StoreReference(CHpem* a, int refid)
    {
        StoreReferenceAt(a, refid, GetCurrentPosition(a), 0);
    }

    internal unsafe static void RecallReference(CHpem* a, int refid)
    {
        RecallReferenceAt(a, refid, GetCurrentPosition(a));

    }

    /// <summary>
    /// Returns 1 when the end point is outside the bounds on a side the start is not already
    /// outside of. Each out-code bit that the start has is cleared from the end's code first. For
    /// example, start 1 and end 1 give 0; start 0 and end 2 give 1; start 1 and end 3 leave 2 and
    /// give 1.
    /// </summary>
    internal unsafe static int EndLeavesBounds(HP_POINT* ptStart, HP_POINT* ptEnd, tagRECT* rcBounds)
    {
        int num = ComputeOutCode(ptStart, rcBounds);
        int num2 = ComputeOutCode(ptEnd, rcBounds);
        if ((num & 1) != 0)
            num2 &= -2;
        if ((num & 2) != 0)
            num2 &= -3;
        if ((num & 4) != 0)
            num2 &= -5;
        if ((num & 8) != 0)
            num2 &= -9;
        return (num2 != 0) ? 1 : 0;
    }

    /// <summary>
    /// sx and sy are percentages applied before the offset, with truncating division. For example,
    /// x 250, sx 50 and dx 10 give 135. ScaleAndOffsetPoint does the same.
    /// </summary>
    internal unsafe static void ScaleAndOffset(int* px, int* py, int dx, int dy, int sx, int sy)
    {
        *px = *px * sx / 100 + dx;
        *py = *py * sy / 100 + dy;
    }

    internal unsafe static void FreeBitmapBlock(BitmapBlock* pbmap)
    {
        free(pbmap);
    }

    /// <summary>
    /// Rounds halves away from zero, working from the truncated value. For example, 2.5 gives 3,
    /// -2.5 gives -3, 2.49 gives 2 and -2.4 gives -2.
    /// </summary>
    internal static int RoundToInt(double dv)
    {
        double num = Math.Truncate(dv);
        int num2;
        if (dv >= 0.0)
        {
            if (dv - num >= 0.5)
                num2 = (int)num + 1;
            else
                num2 = (int)num;
        }
        else
        {
            if (num - dv >= 0.5)
                num2 = (int)num - 1;
            else
                num2 = (int)num;
        }
        return num2;
    }

    internal unsafe static void PutChar(HpglContext* a, sbyte cc)
    {
        PutCharCore(a, cc);
    }
    /// <summary>
    /// Returns 1 for an ASCII letter and uppercases a lowercase one in place by subtracting 32, so
    /// 'a' (97) becomes 'A' (65). Every other byte is left as it is and gives 0.
    /// </summary>
    internal unsafe static int ToUpperLetter(sbyte* pc)
    {
        int num3;
        if (*pc >= 65 && *pc <= 90)
        {
            num3 = 1;
        }
        else if (*pc >= 97 && *pc <= 122)
        {
            *pc -= 32;
            num3 = 1;
        }
        else
        {
            num3 = 0;
        }
        return num3;
    }

    /// <summary>
    /// Each HandleHpglCommand adapter takes (mode, context) and calls the matching HpglCommand with
    /// the two arguments swapped.
    /// </summary>
    internal unsafe static void HandleHpglCommand01(int mode, HpglContext* pthis)
    {
        HpglCommand01(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand02(int mode, HpglContext* pthis)
    {
        HpglCommand02(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand03(int mode, HpglContext* pthis)
    {
        HpglCommand03(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand04(int mode, HpglContext* pthis)
    {
        HpglCommand04(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand05(int mode, HpglContext* pthis)
    {
        HpglCommand05(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand06(int mode, HpglContext* pthis)
    {
        HpglCommand06(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand07(int mode, HpglContext* pthis)
    {
        HpglCommand07(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand08(int mode, HpglContext* pthis)
    {
        HpglCommand08(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand09(int mode, HpglContext* pthis)
    {
        HpglCommand09(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand10(int mode, HpglContext* pthis)
    {
        HpglCommand10(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand11(int mode, HpglContext* pthis)
    {
        HpglCommand11(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand12(int mode, HpglContext* pthis)
    {
        HpglCommand12(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand13(int mode, HpglContext* pthis)
    {
        HpglCommand13(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand14(int mode, HpglContext* pthis)
    {
        HpglCommand14(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand15(int mode, HpglContext* pthis)
    {
        HpglCommand15(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand16(int mode, HpglContext* pthis)
    {
        HpglCommand16(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand17(int mode, HpglContext* pthis)
    {
        HpglCommand17(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand18(int mode, HpglContext* pthis)
    {
        HpglCommand18(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand19(int mode, HpglContext* pthis)
    {
        HpglCommand19(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand20(int mode, HpglContext* pthis)
    {
        HpglCommand20(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand21(int mode, HpglContext* pthis)
    {
        HpglCommand21(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand22(int mode, HpglContext* pthis)
    {
        HpglCommand22(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand23(int mode, HpglContext* pthis)
    {
        HpglCommand23(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand24(int mode, HpglContext* pthis)
    {
        HpglCommand24(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand25(int mode, HpglContext* pthis)
    {
        HpglCommand25(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand26(int mode, HpglContext* pthis)
    {
        HpglCommand26(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand27(int mode, HpglContext* pthis)
    {
        HpglCommand27(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand28(int mode, HpglContext* pthis)
    {
        HpglCommand28(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand29(int mode, HpglContext* pthis)
    {
        HpglCommand29(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand30(int mode, HpglContext* pthis)
    {
        HpglCommand30(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand31(int mode, HpglContext* pthis)
    {
        HpglCommand31(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand32(int mode, HpglContext* pthis)
    {
        HpglCommand32(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand33(int mode, HpglContext* pthis)
    {
        HpglCommand33(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand34(int mode, HpglContext* pthis)
    {
        HpglCommand34(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand35(int mode, HpglContext* pthis)
    {
        HpglCommand35(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand36(int mode, HpglContext* pthis)
    {
        HpglCommand36(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand37(int mode, HpglContext* pthis)
    {
        HpglCommand37(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand38(int mode, HpglContext* pthis)
    {
        HpglCommand38(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand39(int mode, HpglContext* pthis)
    {
        HpglCommand39(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand40(int mode, HpglContext* pthis)
    {
        HpglCommand40(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand41(int mode, HpglContext* pthis)
    {
        HpglCommand41(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand42(int mode, HpglContext* pthis)
    {
        HpglCommand42(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand43(int mode, HpglContext* pthis)
    {
        HpglCommand43(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand44(int mode, HpglContext* pthis)
    {
        HpglCommand44(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand45(int mode, HpglContext* pthis)
    {
        HpglCommand45(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand46(int mode, HpglContext* pthis)
    {
        HpglCommand46(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand47(int mode, HpglContext* pthis)
    {
        HpglCommand47(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand48(int mode, HpglContext* pthis)
    {
        HpglCommand48(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand49(int mode, HpglContext* pthis)
    {
        HpglCommand49(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand50(int mode, HpglContext* pthis)
    {
        HpglCommand50(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand51(int mode, HpglContext* pthis)
    {
        HpglCommand51(pthis, mode);
    }

    internal unsafe static void HandleHpglCommand52(int mode, HpglContext* pthis)
    {
        HpglCommand52(pthis, mode);
    }

    internal unsafe static void ClearHpglState(HpglContext* a)
    {
        ClearHpglStateCore(a);
    }

    internal unsafe static void AdjustPointPrimary(HpglContext* a, pointR* ppt, int delta)
    {
        AdjustPoint(a, ppt, 0, delta);
    }

    internal unsafe static void AdjustPointSecondary(HpglContext* a, pointR* ppt, int delta)
    {
        AdjustPoint(a, ppt, 3, delta);
    }

    internal unsafe static void TransformFixedPoint(HpglContext* a, FixedPointRecord* pd, FixedPointRecord* ps)
    {
        TransformPoint(a, pd, ps);
    }

    internal unsafe static void UpdateTransform(HpglContext* a)
    {
        UpdateTransformCore(a);
    }

    internal unsafe static void UpdateClip(HpglContext* a)
    {
        UpdateClipCore(a);
    }

    internal unsafe static void MoveToPoint(HpglContext* a, FixedPointRecord* ppt)
    {
        MoveToPointCore(a, ppt);
    }

    internal unsafe static void EchoChar(HpglContext* a, sbyte cc, int bPrintTerm)
    {
    }

    internal unsafe static void FlushEcho(HpglContext* a)
    {
    }

    /// <summary>
    /// The general state is reset before the window setup.
    /// </summary>
    internal unsafe static void HpglCommand02(HpglContext* a, int mode)
    {
        InitializeHpglState(a);
        InitializeHpglWindow(a);
    }

    /// <summary>
    /// Converts four control values into power-basis coefficients, so the cubic Bézier becomes p0 +
    /// c·t + b·t² + a·t³.
    /// </summary>
    internal unsafe static void ComputeBezierCoefficients(double p0, double p1, double p2, double p3, double* ra, double* rb, double* rc)
    {
        *ra = p3 - p2 * 3.0 + p1 * 3.0 - p0;
        *rb = (p2 - p1 * 2.0 + p0) * 3.0;
        *rc = (p1 - p0) * 3.0;
    }

    /// <summary>
    /// Builds the value from p0 and the coefficients by stepping powers of t. The coefficients must
    /// come from ComputeBezierCoefficients for the same control values. For example, controls 0, 0,
    /// 1, 1 give a -2, b 3 and c 0; t 0.5 gives 0.5 and t 1 gives 1.
    /// </summary>
    internal unsafe static double EvaluateBezier(double t, double p0, double p1, double p2, double p3, double a, double b, double c)
    {
        double result = p0 + c * t;
        double num = t * t;
        result += b * num;
        num *= t;
        result += a * num;
        return result;
    }

    /// <summary>
    /// Commands 34 and 35 set the pen state to 0 and 1; commands 36 and 37 set the plot mode to 0
    /// and 1.
    /// </summary>
    internal unsafe static void HpglCommand34(HpglContext* a, int mode)
    {
        SetPenState(a, 0);
    }

    internal unsafe static void HpglCommand35(HpglContext* a, int mode)
    {
        SetPenState(a, 1);
    }

    internal unsafe static void HpglCommand36(HpglContext* a, int mode)
    {
        SetPlotMode(a, 0);
    }

    internal unsafe static void HpglCommand37(HpglContext* a, int mode)
    {
        SetPlotMode(a, 1);
    }

    /// <summary>
    /// Each plot command calls PreparePlot before reading its parameters. Commands 40 and 39 read
    /// one point and differ only in finishing with FlushPath or OutputPath; both skip output when
    /// no point was read.
    /// </summary>
    internal unsafe static void HpglCommand40(HpglContext* a, int mode)
    {
        PreparePlot(a);
        if (ReadNextPoint(a) != 0)
            FlushPath(a, 0);
    }

    internal unsafe static void HpglCommand39(HpglContext* a, int mode)
    {
        PreparePlot(a);
        if (ReadNextPoint(a) != 0)
            OutputPath(a);
    }

    /// <summary>
    /// Outputs the path without reading any points.
    /// </summary>
    internal unsafe static void HpglCommand17(HpglContext* a, int mode)
    {
        PreparePlot(a);
        OutputPath(a);
    }

    /// <summary>
    /// Commands 19 and 18 differ only in the flag passed to ReadPoints; command 22 reads like 19
    /// but ends with FlushPath.
    /// </summary>
    internal unsafe static void HpglCommand19(HpglContext* a, int mode)
    {
        PreparePlot(a);
        if (ReadPoints(a, 0) != 0)
            OutputPath(a);
    }

    internal unsafe static void HpglCommand18(HpglContext* a, int mode)
    {
        PreparePlot(a);
        if (ReadPoints(a, 1) != 0)
            OutputPath(a);
    }

    internal unsafe static void HpglCommand20(HpglContext* a, int mode)
    {
        PreparePlot(a);
        // The shared counter goes up before the points are read, so it counts calls even when
        // ReadPoints returns 0.
        plotCounter++;
        if (ReadPoints(a, 1) != 0)
            FlushPath(a, 0);
    }

    /// <summary>
    /// Command 21 runs command 20 unchanged, including the counter increment.
    /// </summary>
    internal unsafe static void HpglCommand21(HpglContext* a, int mode)
    {
        HpglCommand20(a, mode);
    }

    internal unsafe static void HpglCommand22(HpglContext* a, int mode)
    {
        PreparePlot(a);
        if (ReadPoints(a, 0) != 0)
            FlushPath(a, 0);
    }

    /// <summary>
    /// Truncates toward zero, so negative inputs give a negative fraction: -2.75 gives -0.75.
    /// </summary>
    internal unsafe static double FractionalPart(double f)
    {
        int num = (int)f;
        return f - (double)num;
    }

    /// <summary>
    /// Divides both values by common trial divisors and returns 1 when the pair was changed. For
    /// example, (8, 12) becomes (2, 3) and returns 1.
    /// </summary>
    internal unsafe static int ReduceRatio(int* px, int* py)
    {
        int num2 = *px;
        int num3 = *py;
        int num8;
        int num7;
        int num6;
        int num4;
        int num9;
        // When either value is zero, nonzero values become 1. It returns 1 only when the sum was
        // above 1, so (0, 5) returns 1 and (0, 1) returns 0.
        if (num2 == 0 || num3 == 0)
        {
            if (0 == num2)
                *px = 0;
            else
                *px = 1;
            if (0 == num3)
                *py = 0;
            else
                *py = 1;
            if (num2 + num3 > 1)
                num9 = 1;
            else
                num9 = 0;
        }
        else if (num2 == num3)
        {
            *px = 1;
            *py = 1;
            // Equal values become (1, 1). The return is 1 only if they were larger than 1.
            if (num2 > 1)
                num9 = 1;
            else
                num9 = 0;
        }
        else
        {
            int num13;
            if (num2 < num3)
                num13 = num2;
            else
                num13 = num3;
            num8 = (int)Math.Sqrt(num13);
            num6 = 1;
            num7 = 0;
            // The divisors run 2, 3, 5, 7, 9 and up, while they stay below the square root of the
            // smaller value.
            while (num6 < num8)
            {
                if (1 == num6)
                    num6 = 2;
                else if (2 == num6)
                    num6 = 3;
                else
                    num6 += 2;
                // Divides by the same divisor as long as it goes into both values. After each
                // division the bound is recomputed from the smaller reduced value and the changed
                // flag is set.
                while (true)
                {
                    int num5 = num2 / num6;
                    if (num5 * num6 != num2)
                        break;
                    num4 = num3 / num6;
                    if (num4 * num6 != num3)
                        break;
                    num2 = num5;
                    num3 = num4;
                    int num14;
                    if (num2 < num3)
                        num14 = num2;
                    else
                        num14 = num3;
                    num8 = (int)Math.Sqrt(num14);
                    num7 = 1;
                }
            }
            *px = num2;
            *py = num3;
            if (num7 > 0)
                num9 = 1;
            else
                num9 = 0;
        }
        return num9;
    }

    /// <summary>
    /// Converts by the ratio 7200/1016 and truncates. For example, 1016 gives 7200 and 1 gives 7.
    /// </summary>
    internal static int PlotterUnitsTo7200(double splu)
    {
        return (int)(splu * 7200.0 / 1016.0);
    }

    /// <summary>
    /// Inputs below 1, including zero and negatives, are raised to 1, so the division cannot fail
    /// and the result is at most 67733. For example, splu 100 gives 677.
    /// </summary>
    internal static int SegmentCount(double splu)
    {
        if (splu < 1.0)
            splu = 1.0;
        return (int)(101600.0 / (1.5 * splu));
    }

    internal unsafe static void ReleaseHpgl(HpglContext* a)
    {
        ReleaseHpglCore(a);

    }

    /// <summary>
    /// Weights red, green and blue 3:2:1 into a 0..255 level, then reports darkness as a
    /// percentage. White gives 0, black gives 100 and pure red (127) gives 50.
    /// </summary>
    internal static int RgbToGrayPercent(int r, int g, int b)
    {
        int num3 = (r * 3 + g * 2 + b) / 6;
        return (255 - num3) * 100 / 255;
    }

    /// <summary>
    /// Packs red into the low byte, green into the next and blue into bits 16-23. Components must
    /// be 0..255 because the values are added and would carry into the next byte.
    /// </summary>
    internal static int MakeRgb(int r, int g, int b)
    {
        return (b << 16) + (g << 8) + r;
    }

    internal unsafe static void PlotDot(HpglContext* a, FixedPointRecord* pDot)
    {
    }

    /// <summary>
    /// Scales from ps into pd, then rotates pd in place, so ps is only read. The inverse applies
    /// its inverse scaling and inverse rotation in that same order.
    /// </summary>
    internal unsafe static void TransformPoint(HpglContext* a, FixedPointRecord* pd, FixedPointRecord* ps)
    {
        ApplyScaling(a, pd, ps);
        ApplyRotation(a, pd, pd);

    }

    internal unsafe static void InverseTransformPoint(HpglContext* a, FixedPointRecord* pd, FixedPointRecord* ps)
    {
        ApplyInverseScaling(a, pd, ps);
        ApplyInverseRotation(a, pd, pd);

    }

    /// <summary>
    /// Limits the pen value to the signed 16-bit range -32768..32767.
    /// </summary>
    internal unsafe static int GetPenValueClamped(HpglContext* a, int pinx)
    {
        int num = GetPenValue(a, pinx);
        if (num > 32767)
            num = 32767;
        else if (num < -32768)
            num = -32768;
        return num;
    }

    /// <summary>
    /// Checks the lower limit first; a value below minn returns minn without testing maxx.
    /// </summary>
    internal unsafe static int GetPenValueInRange(HpglContext* a, int pinx, int minn, int maxx)
    {
        int num = GetPenValue(a, pinx);
        if (num < minn)
            num = minn;
        else if (num > maxx)
            num = maxx;
        return num;
    }

    /// <summary>
    /// Returns 1 only if creating the context into *rpCtx and appending pszSrc both succeed. A
    /// failed append does not release the context created here.
    /// </summary>
    internal unsafe static int jtopsLoad(sbyte* pszSrc, void** rpCtx)
    {
        int result;
        if (jtopsNew(rpCtx) != 0 && jtopsLoadAppend(pszSrc, *rpCtx) != 0)
            result = 1;
        else
            result = 0;
        return result;
    }

    /// <summary>
    /// The first eight bytes of the pool hold its buffer pointer. After the free, all 48 bytes are
    /// zeroed, so a repeated call finds a zero pointer and frees nothing.
    /// </summary>
    internal unsafe static void FreeStringPool(StrPoolR* pS)
    {
        if (0UL != *(ulong*)pS)
            free(*(void**)pS);

        memset(pS, 0, 48UL);

    }

    /// <summary>
    /// An empty string counts as a successful parse of 0; anything else is passed to ParseInt with
    /// flag 1.
    /// </summary>
    internal unsafe static int ParseIntOrZero(JTERunR* pE, sbyte* pStr, int* rVal)
    {
        int num;
        if (0 == *pStr)
            num = 1;
        else
            num = 0;
        if (num != 0)
            *rVal = 0;
        else
            num = ParseInt(pStr, rVal, 1);

        return num;

    }

    internal unsafe static void EndRecordPage(CHpem* a)
    {
        FlushRecord(a);
    }

    internal unsafe static void EndRecordJob(CHpem* a)
    {
        FlushRecord(a);
    }

    /// <summary>
    /// The last header argument matches the payload size in 16-bit words: here two words plus one
    /// dword make 4. len is cut to 16 bits, so lengths above 65535 wrap.
    /// </summary>
    internal unsafe static void RecordText(CHpem* a, eRType typ, ushort id, uint oset, int len)
    {
        WriteRecordHeader(a, eRTag.tag_text, typ, 0, 4);
        WriteRecordWord(a, id);
        WriteRecordWord(a, (ushort)len);
        WriteRecordDword(a, oset);
    }

    /// <summary>
    /// Three words plus one dword give the header count of 5. As in RecordText, len is stored as 16
    /// bits.
    /// </summary>
    internal unsafe static void RecordCharDef(CHpem* a, ushort fid, ushort cid, uint oset, int len)
    {
        WriteRecordHeader(a, eRTag.tag_chardef, eRType.type_centered, 0, 5);
        WriteRecordWord(a, fid);
        WriteRecordWord(a, cid);
        WriteRecordWord(a, (ushort)len);
        WriteRecordDword(a, oset);
    }

    internal unsafe static void RecordCurrentFont(CHpem* a, eRType typ, ushort id)
    {
        WriteRecordHeader(a, eRTag.tag_currfont, typ, 0, 1);
        WriteRecordWord(a, id);
    }

    internal unsafe static void RecordAltSet(CHpem* a, eRType typ, ushort id, int bPerm)
    {
        WriteRecordHeader(a, eRTag.tag_altset, typ, bPerm, 1);
        WriteRecordWord(a, id);
    }

    /// <summary>
    /// Unlike RecordText, this record stores offset and length as full 32-bit values, giving a
    /// payload of 4 words.
    /// </summary>
    internal unsafe static void RecordDirectText(CHpem* a, uint oset, uint len)
    {
        WriteRecordHeader(a, eRTag.tag_text_directED, eRType.type_none, 0, 4);
        WriteRecordDword(a, oset);
        WriteRecordDword(a, len);
    }

    internal static int GetDefaultStatus()
    {
        return 0;
    }

    internal unsafe static void FreeMemory(void* p)
    {
        free(p);
    }

    internal unsafe static void ScaleAndOffsetPoint(int* px, int* py, int dx, int dy, int sx, int sy)
    {
        *px = *px * sx / 100 + dx;
        *py = *py * sy / 100 + dy;
    }

    internal unsafe static short ReadTextChar(CTextBuf* a)
    {
        return ReadTextCharCore(a);

    }

    /// <summary>
    /// Each PCL handler adapter forwards its single context pointer to the routine it names, so its
    /// behaviour depends entirely on that routine.
    /// </summary>
    internal unsafe static void HandleNoOpCleanup(CHpem* pHpem)
    {
        NoOpCleanup(pHpem);

    }

    internal unsafe static void HandleSetHorizontalPosition(CHpem* pHpem)
    {
        SetHorizontalPosition(pHpem);

    }

    internal unsafe static void HandleSetVerticalPosition(CHpem* pHpem)
    {
        SetVerticalPosition(pHpem);

    }

    internal unsafe static void HandleSetTopMargin(CHpem* pHpem)
    {
        SetTopMargin(pHpem);

    }

    internal unsafe static void HandleSetBottomMargin(CHpem* pHpem)
    {
        SetBottomMargin(pHpem);

    }

    internal unsafe static void HandleSetHorizontalOffset(CHpem* pHpem)
    {
        SetHorizontalOffset(pHpem);

    }

    internal unsafe static void HandleSetVerticalOffset(CHpem* pHpem)
    {
        SetVerticalOffset(pHpem);

    }

    internal unsafe static void HandlePclAction01(CHpem* pHpem)
    {
        PclAction01(pHpem);

    }

    internal unsafe static void HandlePclAction02(CHpem* pHpem)
    {
        PclAction02(pHpem);

    }

    internal unsafe static void HandleResetFontCache(CHpem* pHpem)
    {
        ResetFontCache(pHpem);

    }

    internal unsafe static void HandlePclAction03(CHpem* pHpem)
    {
        PclAction03(pHpem);

    }

    internal unsafe static void HandleResetPenCache(CHpem* pHpem)
    {
        ResetPenCache(pHpem);

    }

    internal unsafe static void HandleResetBrushCache(CHpem* pHpem)
    {
        ResetBrushCache(pHpem);

    }

    internal unsafe static void HandleResetPaletteCache(CHpem* pHpem)
    {
        ResetPaletteCache(pHpem);

    }

    internal unsafe static void HandleResetPatternCache(CHpem* pHpem)
    {
        ResetPatternCache(pHpem);

    }

    internal unsafe static void HandleSetRasterPosition(CHpem* pHpem)
    {
        SetRasterPosition(pHpem);

    }

    internal unsafe static void HandleResetMacroCache(CHpem* pHpem)
    {
        ResetMacroCache(pHpem);

    }

    internal unsafe static void HandleResetRasterCache(CHpem* pHpem)
    {
        ResetRasterCache(pHpem);

    }

    internal unsafe static void HandlePclAction04(CHpem* pHpem)
    {
        PclAction04(pHpem);

    }

    internal unsafe static void HandlePclAction05(CHpem* pHpem)
    {
        PclAction05(pHpem);

    }

    internal unsafe static void HandlePclAction06(CHpem* pHpem)
    {
        PclAction06(pHpem);

    }

    internal unsafe static void HandlePclAction07(CHpem* pHpem)
    {
        PclAction07(pHpem);

    }

    internal unsafe static void HandlePclAction08(CHpem* pHpem)
    {
        PclAction08(pHpem);

    }

    internal unsafe static void HandlePclAction09(CHpem* pHpem)
    {
        PclAction09(pHpem);

    }

    internal unsafe static void HandlePclAction10(CHpem* pHpem)
    {
        PclAction10(pHpem);

    }

    internal unsafe static void HandleSetVerticalRaster(CHpem* pHpem)
    {
        SetVerticalRaster(pHpem);

    }

    internal unsafe static void HandlePclAction11(CHpem* pHpem)
    {
        PclAction11(pHpem);

    }

    internal unsafe static void HandleResetClipCache(CHpem* pHpem)
    {
        ResetClipCache(pHpem);

    }

    internal unsafe static void HandlePclAction12(CHpem* pHpem)
    {
        PclAction12(pHpem);
    }

    internal unsafe static void HandlePclAction13(CHpem* pHpem)
    {
        PclAction13(pHpem);
    }

    internal unsafe static void HandlePclAction14(CHpem* pHpem)
    {
        PclAction14(pHpem);
    }

    internal unsafe static void HandlePclAction15(CHpem* pHpem)
    {
        PclAction15(pHpem);
    }

    internal unsafe static void HandlePclAction16(CHpem* pHpem)
    {
        PclAction16(pHpem);
    }

    internal unsafe static void HandlePclAction17(CHpem* pHpem)
    {
        PclAction17(pHpem);
    }

    internal unsafe static void HandleResetGraphicsState(CHpem* pHpem)
    {
        ResetGraphicsState(pHpem);
    }

    internal unsafe static void HandlePclAction18(CHpem* pHpem)
    {
        PclAction18(pHpem);
    }

    internal unsafe static void HandleResetCursorState(CHpem* pHpem)
    {
        ResetCursorState(pHpem);
    }

    internal unsafe static void HandleResetPrinterState(CHpem* pHpem)
    {
        ResetPrinterState(pHpem);
    }

    internal unsafe static void HandlePclAction19(CHpem* pHpem)
    {
        PclAction19(pHpem);
    }

    internal unsafe static void HandleSetDuplexMode(CHpem* pHpem)
    {
        SetDuplexMode(pHpem);
    }

    internal unsafe static void HandlePclAction20(CHpem* pHpem)
    {
        PclAction20(pHpem);
    }

    internal unsafe static void HandlePclAction21(CHpem* pHpem)
    {
        PclAction21(pHpem);
    }

    internal unsafe static void HandlePclAction22(CHpem* pHpem)
    {
        PclAction22(pHpem);
    }

    internal unsafe static void HandlePclAction23(CHpem* pHpem)
    {
        PclAction23(pHpem);
    }

    internal unsafe static void HandlePclAction24(CHpem* pHpem)
    {
        PclAction24(pHpem);
    }

    internal unsafe static void HandleSetLineSpacing(CHpem* pHpem)
    {
        SetLineSpacing(pHpem);
    }

    internal unsafe static void HandlePclAction25(CHpem* pHpem)
    {
        PclAction25(pHpem);
    }

    internal unsafe static void HandlePclAction26(CHpem* pHpem)
    {
        PclAction26(pHpem);
    }

    internal unsafe static void HandleSetFontSize(CHpem* pHpem)
    {
        SetFontSize(pHpem);
    }

    internal unsafe static void HandlePclAction27(CHpem* pHpem)
    {
        PclAction27(pHpem);
    }

    internal unsafe static void HandleSetLeftMargin(CHpem* pHpem)
    {
        SetLeftMargin(pHpem);
    }

    internal unsafe static void HandlePclAction28(CHpem* pHpem)
    {
        PclAction28(pHpem);
    }

    internal unsafe static void HandleSetRightMargin(CHpem* pHpem)
    {
        SetRightMargin(pHpem);
    }

    internal unsafe static void HandlePclAction29(CHpem* pHpem)
    {
        PclAction29(pHpem);
    }

    internal unsafe static void HandlePclAction30(CHpem* pHpem)
    {
        PclAction30(pHpem);
    }

    internal unsafe static void HandlePclAction31(CHpem* pHpem)
    {
        PclAction31(pHpem);
    }

    internal unsafe static void HandlePclAction32(CHpem* pHpem)
    {
        PclAction32(pHpem);
    }

    internal unsafe static void HandleSetCharSpacing(CHpem* pHpem)
    {
        SetCharSpacing(pHpem);
    }

    internal unsafe static void HandleSetPointSize(CHpem* pHpem)
    {
        SetPointSize(pHpem);
    }

    internal unsafe static void HandlePclAction33(CHpem* pHpem)
    {
        PclAction33(pHpem);
    }

    internal unsafe static void HandleSetPitch(CHpem* pHpem)
    {
        SetPitch(pHpem);
    }

    internal unsafe static void HandlePclAction34(CHpem* pHpem)
    {
        PclAction34(pHpem);
    }

    internal unsafe static void HandlePclAction35(CHpem* pHpem)
    {
        PclAction35(pHpem);
    }

    internal unsafe static void HandleReset(CHpem* pHpem)
    {
        OnReset(pHpem);
    }

    internal unsafe static void HandlePclAction36(CHpem* pHpem)
    {
        PclAction36(pHpem);
    }

    internal unsafe static void HandlePclAction37(CHpem* pHpem)
    {
        PclAction37(pHpem);
    }

    internal unsafe static void HandleEnableUnderlining(CHpem* pHpem)
    {
        EnableUnderlining(pHpem);
    }

    internal unsafe static void HandleEnableStrokeWeight(CHpem* pHpem)
    {
        EnableStrokeWeight(pHpem);
    }

    internal unsafe static void HandleEnablePropSpacing(CHpem* pHpem)
    {
        EnablePropSpacing(pHpem);
    }
}
