internal partial class Module1
{
    /// <summary>
    /// Forwards the message to ync and always reports 0, whatever ync did.
    /// </summary>
    internal static unsafe int ProcessCommand(CHpem* self, sbyte* msg)
    {
        ync(self, msg);
        return 0;
    }

    internal static unsafe void ReleaseConverter(CFontConv* self)
    {
        aevc(self);
    }

    internal static unsafe int ConvertFontFiles(CFontConv* self, sbyte* sftFile, sbyte* ff1File)
    {
        // The result of aevd is passed back unchanged, so success or failure is whatever aevd
        // reports for the two file paths.
        return aevd(self, sftFile, ff1File);
    }

    /// <summary>
    /// Runs acgk on the cache first. Bit 0 of flags then decides whether the object's own memory is
    /// also released with delete. The same pointer is returned either way, so a caller can tell an
    /// in-place teardown from one that also frees the block. The other Destroy methods below follow
    /// this same flags convention.
    /// </summary>
    internal static unsafe void* DestroyFontCache(FontCache* self, uint flags)
    {
        acgk(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// The SFP, SFS and SFT converters all release through abrh by viewing themselves as a
    /// PFontConverter.
    /// </summary>
    internal static unsafe void DestroySfpConverter(PSfpConverter* self)
    {
        abrh((PFontConverter*)self);
    }

    internal static unsafe void DestroySfsConverter(PSfsConverter* self)
    {
        abrh((PFontConverter*)self);
    }

    internal static unsafe void DestroySftConverter(PSftConverter* self)
    {
        abrh((PFontConverter*)self);
    }

    /// <summary>
    /// Ignores all three arguments and answers 1 for every command.
    /// </summary>
    internal static int CanHandleCommand(int wCmd, long param1, long param2)
    {
        return 1;
    }

    /// <summary>
    /// The result is written into the caller's Bool, and the same pointer is returned for chaining.
    /// The segment counts as full only when wye reports 65535, the largest 16-bit unsigned value.
    /// Any smaller value gives 0.
    /// </summary>
    internal static unsafe Bool* IsSegmentFull(DataSegment* self, Bool* result)
    {
        if (wye((Word*)self) == 65535)
        {
            SetBoolValue(result, 1);
        }
        else
        {
            SetBoolValue(result, 0);
        }
        return result;
    }

    internal static unsafe void ResetSegmentFontData(SegFontData* self)
    {
        // Resetting segment font data reuses ClearFontEntry by viewing the segment as an
        // EventFrame, so both end in abtz.
        ClearFontEntry((EventFrame*)self);
    }

    internal static unsafe FontDescriptor* CopyFontDescriptor(FontDescriptor* self, FontDescriptor* font)
    {
        abtb(self, font);
        return self;
    }

    /// <summary>
    /// Integer division truncates toward zero before narrowing to short. For example, 1250 becomes
    /// 12 and 1299 also becomes 12.
    /// </summary>
    internal static unsafe short GetFontPointSize(FontDescriptor* self)
    {
        return (short)(abte(self) / 100);
    }

    /// <summary>
    /// Maps a format code to a byte size. For example, format 11 gives 88 and format 20 gives 68.
    /// Any code not listed, such as 5, falls through the switch and returns 0, so callers get 0 for
    /// unknown formats.
    /// </summary>
    internal static uint getHeaderSize(uint uFormat)
    {
        uint size = 0u;
        switch (uFormat)
        {
            case 0:
                size = 64u;
                break;
            case 10:
                size = 80u;
                break;
            case 11:
                size = 88u;
                break;
            case 15:
                size = 72u;
                break;
            case 20:
                size = 68u;
                break;
        }
        return size;
    }

    internal static unsafe void ClearFontEntry(EventFrame* self)
    {
        abtz(self);
    }

    internal static unsafe void* DestroyDataSegment(DataSegment* self, uint flags)
    {
        // absn tears the segment down before the optional delete, so the memory is never released
        // while still initialised.
        absn(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyResultBuffer(AuxiliaryBlockY* self, uint flags)
    {
        abvs(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// idcurr is stored in the element's first int field before abun runs, so abun already sees the
    /// id in place.
    /// </summary>
    internal static unsafe CUserIdElem* InitUserIdElement(CUserIdElem* self, int idcurr, CRsrcFontMemElem* pF, int finx, int bPerm)
    {
        *(int*)self = idcurr;
        abun(self, pF, finx, bPerm);
        return self;
    }

    internal static unsafe void ResetUserIdElement(CUserIdElem* self)
    {
    }

    internal static unsafe void* DestroyListBuffer(AuxiliaryBlockZ* self, uint flags)
    {
        abvv(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyWorkBuffer(AvaBlock* self, uint flags)
    {
        abvz(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyCharMemElement(CRsrcCharMemElem* self, uint flags)
    {
        // Char memory elements go through ResetCharMemElement, which hands them to abuc as a
        // generic CRsrcMemElem.
        ResetCharMemElement(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyUserIdElement(CUserIdElem* self, uint flags)
    {
        // ResetUserIdElement has no body, so destroying a user-id element does no field cleanup
        // before the optional delete.
        ResetUserIdElement(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyFontMemElement(CRsrcFontMemElem* self, uint flags)
    {
        abug(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void ResetCharMemElement(CRsrcCharMemElem* self)
    {
        abuc((CRsrcMemElem*)self);
    }

    /// <summary>
    /// Allocates a 1944-byte context and zero-fills it, so every field starts at zero. A failed
    /// malloc returns null without touching memory.
    /// </summary>
    internal static unsafe jpegReadCtxR* AllocJpegReadContext()
    {
        jpegReadCtxR* context = (jpegReadCtxR*)malloc(1944ul);
        if (context != null)
        {
            memset((void*)context, 0, 1944ul);
        }
        return context;
    }

    /// <summary>
    /// This source callback does nothing on init, and JpegSkipInput likewise ignores num_bytes.
    /// </summary>
    internal static unsafe void JpegInitSource(jpeg_decompress_struct* cinfo)
    {
    }

    internal static unsafe void JpegSkipInput(jpeg_decompress_struct* cinfo, int num_bytes)
    {
    }

    /// <summary>
    /// Always reports 0 bytes, whatever size is desired.
    /// </summary>
    internal static unsafe int JpegFillInputBuffer(jpeg_decompress_struct* cinfo, int desired)
    {
        return 0;
    }

    internal static unsafe CFMapCrc* InitFontMapCrc(CFMapCrc* self)
    {
        abxb(self);
        return self;
    }

    internal static unsafe void ResetFontMapCrc(CFMapCrc* self)
    {
    }

    /// <summary>
    /// The CRC value is read from the object's first int field, the same storage abxb sets up in
    /// InitFontMapCrc.
    /// </summary>
    internal static unsafe int GetFontMapCrcValue(CFMapCrc* self)
    {
        return *(int*)self;
    }

    /// <summary>
    /// Each byte is inverted (255 minus it) and weighted. The lowest byte gets 30, the middle byte
    /// 59 and bits 16 to 23 get 11, and the weights sum to 100. The top byte is ignored. The result
    /// ranges from 0 for 0xFFFFFF up to 25500 for 0. For example, 0x0000FF gives 0*30 + 255*59 +
    /// 255*11 = 17850.
    /// </summary>
    internal static int ComputeGrayLevel(uint rgbval)
    {
        return (255 - ((int)rgbval & 255)) * 30
            + (255 - ((int)(rgbval >> 8) & 255)) * 59
            + (255 - ((int)(rgbval >> 16) & 255)) * 11;
    }

    internal static unsafe void ResetHpglState(HpglContext* self)
    {
        // abyh is called with 256 before abxr, and this order is kept on every reset.
        abyh(self, 256);
        abxr(self);
    }

    /// <summary>
    /// Both bounds are strict, so a difference of exactly 0.5 or -0.5 returns 0. For example, 2.4
    /// against 2.0 gives 1, while 2.5 against 2.0 gives 0.
    /// </summary>
    internal static int IsWithinHalfUnit(double first, double second)
    {
        double difference = first - second;
        return difference > -0.5 && difference < 0.5 ? 1 : 0;
    }

    internal static unsafe void SortRange(double va, double vb, double* rmin, double* rmax)
    {
        // Equal inputs take the else branch, which is harmless because both outputs match. If
        // either value is NaN the comparison is false, so rmin receives vb and rmax receives va.
        if (va < vb)
        {
            *rmin = va;
            *rmax = vb;
        }
        else
        {
            *rmin = vb;
            *rmax = va;
        }
    }

    internal static int IsNearZero(double dv)
    {
        // Uses a strict 1e-06 threshold. IsEffectivelyZero below uses a looser 1e-4, so a value
        // like 5e-5 is zero there but not here.
        double magnitude = dv >= 0d ? dv : -dv;
        return magnitude < 1e-06 ? 1 : 0;
    }

    internal static double MaxDouble(double fa, double fb)
    {
        // Ties return fa. When fb is NaN the comparison fails and fb is returned. MinDouble
        // behaves the same way.
        return fa >= fb ? fa : fb;
    }

    internal static double MinDouble(double fa, double fb)
    {
        return fa <= fb ? fa : fb;
    }

    internal static int IsEffectivelyZero(double v)
    {
        if (v < 0d)
        {
            v = -v;
        }
        // A magnitude of exactly 0.0001 is not treated as zero because the comparison is strict.
        return v < 0.0001 ? 1 : 0;
    }

    internal static double RadiansToDegrees(double rads)
    {
        // 57.2958 approximates 180/pi. Only negative results are wrapped upward, so -pi/2 becomes
        // about -90 and then about 270. Results of 360 or more are left as they are.
        double degrees = rads * 57.2958;
        while (degrees < 0d)
        {
            degrees += 360d;
        }
        return degrees;
    }

    internal static double DegreesToRadians(double degs)
    {
        // The two loops bring the angle into the range (-180, 180] before converting. For example,
        // 270 becomes -90 and converts to about -1.5708. An input of -180 is lifted to 180 and
        // stays there, because the second loop requires a value strictly above 180. Very large
        // magnitudes take many loop passes.
        while (degs < 0d)
        {
            degs += 360d;
        }
        while (degs > 180d)
        {
            degs -= 360d;
        }
        return degs / 57.2958;
    }

    /// <summary>
    /// A nonzero val routes to acam and zero routes to acan, so any nonzero value, not just 1,
    /// counts as set.
    /// </summary>
    internal static unsafe void SetBitValue(CBitfield* self, int inx, int val)
    {
        if (val != 0)
        {
            acam(self, inx);
        }
        else
        {
            acan(self, inx);
        }
    }

    /// <summary>
    /// Applies acan, the same call SetBitValue uses for a zero value, to nbits consecutive indices
    /// starting at inx. An nbits of 0 does nothing.
    /// </summary>
    internal static unsafe void SetBitRange(CBitfield* self, int inx, int nbits)
    {
        int index = inx;
        while (nbits-- != 0)
        {
            acan(self, index);
            index++;
        }
    }

    internal static unsafe CBitGrow* InitBitGrowBuffer(CBitGrow* self, CBitfield* pInit)
    {
        // The grow buffer is initialised as a plain CBitfield copied from pInit.
        // ResetBitGrowBuffer and DestroyBitField both release through the same acaj.
        acai((CBitfield*)self, pInit);
        return self;
    }

    internal static unsafe void ResetBitGrowBuffer(CBitGrow* self)
    {
        acaj((CBitfield*)self);
    }

    internal static unsafe void* DestroyBitField(CBitfield* self, uint flags)
    {
        acaj(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyNuggetElement(CNuggetElem* self, uint flags)
    {
        acbb(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// The first int of the params holds the count of directly usable indices. An index in [0,
    /// count) is returned unchanged, and anything else, including negatives, is resolved by acbi.
    /// </summary>
    internal static unsafe int ResolveAttribIndex(CHixParams* self, int iUserAttribInx)
    {
        if (iUserAttribInx >= 0 && iUserAttribInx < *(int*)self)
        {
            return iUserAttribInx;
        }
        return acbi(self, iUserAttribInx);
    }

    internal static unsafe void* DestroyBitGrowBuffer(CBitGrow* self, uint flags)
    {
        ResetBitGrowBuffer(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe int GetNuggetListCount(CAttributeNuggetList* self)
    {
        // The list count lives in the first int field of the list object.
        return *(int*)self;
    }

    internal static unsafe void* DestroyNuggetList(CAttributeNuggetList* self, uint flags)
    {
        acbt(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyAllGrowBits(CAllGrowBits* self, uint flags)
    {
        acbm(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyPageAttributeNuggets(CPageAttrNuggets* self, uint flags)
    {
        acca(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void ResetPageNugget(CPageNugget* self)
    {
        accx(self);
    }

    internal static unsafe void* DestroyPageNugget(CPageNugget* self, uint flags)
    {
        ResetPageNugget(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyAxvRecord(AxvHandleBlock* self, uint flags)
    {
        acfo(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyAxwRecord(AxwHandleBlock* self, uint flags)
    {
        acfr(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyAxxRecord(AxxHandleBlock* self, uint flags)
    {
        acfu(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Any bit in mask 342 (2, 4, 16, 64 or 256) returns 1 at once. Otherwise bits 1, 8, 32 and 128
    /// are counted and the result is 1 only when two or more are set. For example, 0x0009 counts 2
    /// and gives 1, 0x0020 counts 1 and gives 0, and 0x0004 gives 1 through the mask.
    /// </summary>
    internal static int HasMultipleStyleFlags(ushort flag)
    {
        if ((flag & 342) != 0)
        {
            return 1;
        }
        int count = 0;
        if ((flag & 1) != 0)
        {
            count++;
        }
        if ((flag & 8) != 0)
        {
            count++;
        }
        if ((flag & 32) != 0)
        {
            count++;
        }
        if ((flag & 128) != 0)
        {
            count++;
        }
        return count > 1 ? 1 : 0;
    }

    internal static unsafe void* DestroyBitSummary(CBitSummary* self, uint flags)
    {
        acch(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyPageNuggetList(CPageNuggetList* self, uint flags)
    {
        acdc(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyAxyRecord(AxyHandleBlock* self, uint flags)
    {
        acfx(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyPageNuggetBuilder(CPageNuggetBuilder* self, uint flags)
    {
        acdk(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Every Create method opens with acej for the type index and closes with acep. The optional
    /// steps in between are acek for a param, acel for a value, aceo for an offset/length pair and
    /// acem for an attribute, always in that order.
    /// </summary>
    internal static unsafe void CreateHixType(CHixCreate* self, int typeinx)
    {
        acej(self, typeinx);
        acep(self);
    }

    internal static unsafe void CreateHixTypeWithParam(CHixCreate* self, int typeinx, uint param)
    {
        acej(self, typeinx);
        acek(self, param);
        acep(self);
    }

    internal static unsafe void CreateHixTypeWithValue(CHixCreate* self, int typeinx, uint param)
    {
        acej(self, typeinx);
        acel(self, param);
        acep(self);
    }

    internal static unsafe void CreateHixAttribute(CHixCreate* self, int typeinx, uint param, uint attribInx, eAttrOp op)
    {
        acej(self, typeinx);
        acek(self, param);
        // Here param is passed to acem in the userId position, because this variant takes no
        // separate user id.
        acem(self, attribInx, param, op);
        acep(self);
    }

    internal static unsafe void CreateHixOffsetAttribute(CHixCreate* self, int typeinx, ulong oset, uint len, uint attribInx, uint userId, eAttrOp op)
    {
        acej(self, typeinx);
        aceo(self, oset, len);
        acem(self, attribInx, userId, op);
        acep(self);
    }

    internal static unsafe void CreateHixFullAttribute(CHixCreate* self, int typeinx, uint param, ulong oset, uint len, uint attribInx, uint userId, eAttrOp op)
    {
        acej(self, typeinx);
        acek(self, param);
        aceo(self, oset, len);
        acem(self, attribInx, userId, op);
        acep(self);
    }

    internal static unsafe void ResetHixExtractor(CHixExtract* self)
    {
        acfc(self);
    }

    internal static unsafe void* DestroyStringError(CStrErr* self, uint flags)
    {
        FreeStringErrorBuffer(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Returns the zero-based index of the last page in a range. If numPages is 0 or the range
    /// would run past nPages, it falls back to nPages - 1. For example, with nPages 10, start 2 and
    /// count 3 it returns 4, while start 8 with count 5 returns 9. With nPages 0 the unsigned
    /// subtraction wraps to 4294967295.
    /// </summary>
    internal static uint ClampPageEnd(uint nPages, uint iPageStart, uint numPages)
    {
        if (0u != numPages && iPageStart + numPages <= nPages)
        {
            return iPageStart + numPages - 1u;
        }
        return nPages - 1u;
    }

    /// <summary>
    /// The message buffer pointer lives in the first field. Nulling it after delete makes a second
    /// call, such as from DestroyStringError, do nothing.
    /// </summary>
    internal static unsafe void FreeStringErrorBuffer(CStrErr* self)
    {
        if (*(void**)self != null)
        {
            delete(*(void**)self);
            *(void**)self = null;
        }
    }

    internal static unsafe short GetFontCacheId(FontCacheEntry* self)
    {
        // The font id is the first short of each cache entry, and the three helpers here all read
        // it from there.
        return *(short*)self;
    }

    internal static unsafe short GetFontIdDifference(FontCacheEntry* entry1, short fontid)
    {
        // The subtraction is narrowed to 16 bits, so the sign shows which id is smaller only while
        // the gap fits in a short.
        return (short)(*(short*)entry1 - fontid);
    }

    internal static unsafe short HasFontId(FontCacheEntry* entry, void* pParam)
    {
        // pParam carries the id itself in the pointer value rather than pointing at it, so it is
        // cast to an integer and then to short before comparing.
        return *(short*)entry == (short)(long)pParam ? (short)1 : (short)0;
    }

    /// <summary>
    /// Walks the entries by starting from acgz and stepping with acha until a negative index ends
    /// the loop. Each entry whose name matches szName is passed to acgu. acgv runs once at the end,
    /// and only if at least one entry was removed.
    /// </summary>
    internal static unsafe void RemoveFontsByName(FontCache* self, sbyte* szName)
    {
        int removed = 0;
        for (int index = (int)acgz((FontCacheBase*)self); index >= 0; index = (int)acha((FontCacheBase*)self))
        {
            if (HasFontName(GetFontCacheEntry((FontCacheBase*)self, (ushort)index), (void*)szName) != 0)
            {
                acgu((FontCacheBase*)self, (ushort)index);
                removed++;
            }
        }
        if (removed != 0)
        {
            acgv((FontCacheBase*)self);
        }
    }

    internal static unsafe void ResetFontCacheBase(FontCacheBase* self)
    {
        achf(self);
    }

    internal static unsafe FontCacheEntry* GetFontCacheEntry(FontCacheBase* self, ushort uIndex)
    {
        return achc(self, uIndex);
    }

    internal static unsafe void InitFontCacheBase(FontCacheBase* self)
    {
        // achf clears the base before ache is called with 10 and 10, so initialising and resetting
        // share the same first step.
        achf(self);
        ache(self, 10u, 10u);
    }

    internal static int ptdrvdecryptGetSize()
    {
        // Sized as two crypt contexts plus 48 bytes, which is 444 * 2 + 48 = 936.
        return ptcryptGetSize() * 2 + 48;
    }

    internal static unsafe int IsDdsTypeFour(DDS_GlobR* pg)
    {
        // These checks all read a type tag from the first int of the DDS global record.
        // IsDdsTypeTwoOrFive returns 1 for either 2 or 5.
        return 4 == *(int*)pg ? 1 : 0;
    }

    internal static unsafe int IsDdsTypeTwoOrFive(DDS_GlobR* pg)
    {
        int type = *(int*)pg;
        return 5 != type && 2 != type ? 0 : 1;
    }

    internal static unsafe int IsDdsTypeSix(DDS_GlobR* pg)
    {
        return 6 == *(int*)pg ? 1 : 0;
    }

    internal static int ptcryptGetSize()
    {
        return 444;
    }

    /// <summary>
    /// Quit and end have no body, so the memory passed in is neither cleared nor released here.
    /// </summary>
    internal static unsafe void ptcryptQuit(void* pmem)
    {
    }

    internal static unsafe void ptcryptEnd(void* pmem)
    {
    }

    internal static unsafe void SwapBytes(byte* first, byte* second)
    {
        byte temp = *first;
        *first = *second;
        *second = temp;
    }

    /// <summary>
    /// This uses a callback shape where the coordinates come first and the CFont travels as the
    /// untyped pthis context. The other short-argument helpers below with a trailing pthis follow
    /// the same shape.
    /// </summary>
    internal static unsafe void TransformFontPoint(short x, short y, int* rx, int* ry, void* pthis)
    {
        achy((CFont*)pthis, x, y, rx, ry);
    }

    /// <summary>
    /// Each aligned 2-bit pair maps to one result bit, set only when both bits of the pair are 1.
    /// Bits 7-6 map to 8, bits 5-4 to 4, bits 3-2 to 2 and bits 1-0 to 1. For example, 0xF3 has
    /// pairs 11, 11, 00 and 11, giving 8|4|1 = 13.
    /// </summary>
    internal static byte ExtractBitPairFlags(byte u8)
    {
        byte result = 0;
        if (192 == (u8 & 192))
        {
            result = (byte)(result | 8u);
        }
        if (48 == (u8 & 48))
        {
            result = (byte)(result | 4u);
        }
        if (12 == (u8 & 12))
        {
            result = (byte)(result | 2u);
        }
        if (3 == (u8 & 3))
        {
            result = (byte)(result | 1u);
        }
        return result;
    }

    internal static unsafe XErr* GetErrorRecordPointer(XErr* self)
    {
        return self;
    }

    internal static unsafe sbyte GetSymbolSetFlag(SymbolSetManager* self)
    {
        return *(sbyte*)self;
    }

    internal static unsafe void* DestroySymbolSetManager(SymbolSetManager* self, uint flags)
    {
        acjd(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe ushort MapCharacter(CFont* self, ushort ch)
    {
        // A character is translated through acis only when acir reports a mapping. Otherwise it
        // passes through unchanged, whereas GetCharOrSpace below substitutes 32 instead.
        if (acir(self, ch) != 0)
        {
            return acis(self, ch);
        }
        return ch;
    }

    internal static unsafe short GetSymbolSetStatus(SymbolSetManager* self)
    {
        // Status is 0 only when both the flag byte and the index from acji are zero.
        if (GetSymbolSetFlag(self) == 0 && GetSymbolSetIndex(self) == 0)
        {
            return 0;
        }
        return 1;
    }

    internal static int IsDigitChar(sbyte cc)
    {
        // Only the ASCII digit codes 48 to 57 count. Signs and other Unicode digits do not.
        return cc >= 48 && cc <= 57 ? 1 : 0;
    }

    internal static unsafe short GetSymbolSetDefault(SymbolSetManager* self)
    {
        return 1;
    }

    internal static unsafe short GetSymbolSetIndex(SymbolSetManager* self)
    {
        return acji(self);
    }

    internal static unsafe void FreeFileList(CFont* self, sbyte* fileList)
    {
        // The list is freed with free, which matches memory obtained from malloc. A null list is
        // skipped.
        if (fileList != null)
        {
            free((void*)fileList);
        }
    }

    internal static unsafe void ResetFontState(CFont* self)
    {
        acmc(self, 1);
    }

    internal static unsafe short GetMasterFontStatus(CFont* self, short application)
    {
        return 0;
    }

    internal static unsafe short IsMasterFontMissing(CFont* self, short iMasterFontNum)
    {
        if (*(void**)acko(self, iMasterFontNum) == null)
        {
            return 1;
        }
        return 0;
    }

    internal static unsafe int RenderFontChar(CFont* self, mFontStr* fontPtr, short style, ushort ch)
    {
        // The first byte of the header returned by acoi selects the renderer. A null header yields
        // 0 before any byte is read.
        mOlHdrStr* header = (mOlHdrStr*)acoi(self, fontPtr, style, 1);
        if (header == null)
        {
            return 0;
        }
        short result;
        if (*(sbyte*)header == 0)
        {
            // Type 0 headers are reinterpreted as bitmap headers for acky, and type 1 goes to
            // ackx.
            result = acky(self, fontPtr, style, (mBmHdrStr*)header, ch);
        }
        else if (*(sbyte*)header == 1)
        {
            result = (short)ackx(self, fontPtr, style, header, ch);
        }
        else
        {
            // For any other type byte, acoj is called with 1 and the character reports 0.
            acoj(self, 1);
            result = 0;
        }
        return result;
    }

    internal static unsafe void ResetFontString(CFont* self, mFontStr* fontPtr)
    {
    }

    internal static unsafe void ClearFontCache(CFont* self)
    {
        acmc(self, 1);
    }

    internal static unsafe short DrawFontChar(CFont* self, atFontData* fontData, ushort ch, ushort style, atCharInfo* charInfo, atTransform* xForm)
    {
        // aclu acquires the font and aclv releases it after drawing. When aclu returns null the
        // method returns 0 early, so there is nothing to release.
        mFontStr* font = aclu(self, (fontDataStr*)fontData);
        if (font == null)
        {
            return 0;
        }
        // The character is remapped through acmn for this font before acmi draws it, so acmi only
        // sees the mapped code.
        ch = acmn(self, ch, font);
        short result = acmi(self, font, ch, style, charInfo, xForm, 1, 0);
        aclv(self, font);
        return result;
    }

    internal static unsafe int MapCharCode(CFont* self, int ch)
    {
        ch = aciq(self, (ushort)ch);
        return ch;
    }

    internal static unsafe int GetCharOrSpace(CFont* self, int ch)
    {
        if (acir(self, (ushort)ch) != 0)
        {
            ch = acis(self, (ushort)ch);
        }
        else
        {
            ch = 32;
        }
        return ch;
    }

    internal static unsafe int MapCharForFont(CFont* self, atFontData* fontData, int ch)
    {
        // Uses the same aclu/aclv pairing as DrawFontChar. If no font is found, ch is returned
        // unmapped.
        mFontStr* font = aclu(self, (fontDataStr*)fontData);
        if (font != null)
        {
            ch = acmn(self, (ushort)ch, font);
            aclv(self, font);
        }
        return ch;
    }

    /// <summary>
    /// This is a 16.16 fixed-point multiply. The 64-bit product avoids intermediate overflow, and
    /// the shift drops the extra 16 fraction bits. For example, 0x18000 (1.5) times 0x20000 (2.0)
    /// gives 0x30000 (3.0). Negative products round toward minus infinity because the shift is
    /// arithmetic.
    /// </summary>
    internal static int tMul(int x, int y)
    {
        long product = (long)x * y;
        return (int)(product >> 16);
    }

    internal static unsafe void FlushFontWork(CFont* self)
    {
        // Keeps calling acnb until it returns 0, so this loop ends only when acnb reports no more
        // work.
        while (acnb(self) != 0)
        {
        }
    }

    internal static unsafe void TransformPointScaled(short x, short y, int* rx, int* ry, void* pthis)
    {
        acno((CFont*)pthis, x, y, rx, ry);
    }

    internal static unsafe void TransformPointOffset(short x, short y, int* rx, int* ry, void* pthis)
    {
        acnp((CFont*)pthis, x, y, rx, ry);
    }

    internal static unsafe short GetBitmapFlag(CFont* self, atBitMap* bitMap)
    {
        return 0;
    }

    internal static unsafe BitmapStringRecord* CreateBitmapForSize(CFont* self, short width, short height)
    {
        return acof(self, width, height);
    }

    internal static unsafe void delUncachedBitmap(BitmapStringRecord* pbm)
    {
        // Bitmaps not held in a cache are released directly with free.
        free((void*)pbm);
    }

    internal static unsafe void SetFontPosition(short first, short second, void* pthis)
    {
        acpd((CFont*)pthis, first, second);
    }

    internal static unsafe short ApplyTransformSix(short v1, short v2, short v3, short v4, short v5, short v6, void* pthis)
    {
        return acpw((CFont*)pthis, v1, v2, v3, v4, v5, v6);
    }

    internal static unsafe short ApplyTransformFour(short v1, short v2, short v3, short v4, void* pthis)
    {
        return acom((CFont*)pthis, v1, v2, v3, v4);
    }

    internal static unsafe short GetTransformValueFour(short v1, short v2, short v3, short v4, void* pthis)
    {
        return acop((CFont*)pthis, v1, v2, v3, v4);
    }

    internal static unsafe void SetFontAttribute(short value, void* pthis)
    {
        acoo((CFont*)pthis, value);
    }

    internal static unsafe void ClearFontAttribute(short value, void* pthis)
    {
        acoq((CFont*)pthis, value);
    }

    internal static unsafe void SetFontPair(short first, short second, void* pthis)
    {
        acps((CFont*)pthis, first, second);
    }

    internal static unsafe void SetFontPairAlternate(short first, short second, void* pthis)
    {
        acor((CFont*)pthis, first, second);
    }

    internal static unsafe void OnFontPlacement(CFont* self, short x, short y)
    {
    }

    internal static byte rotateRightByte(byte @byte, byte x)
    {
        // Rotates right by x bits. The low x bits are masked off, moved to the top, and combined
        // with the right-shifted byte. For example, 0x81 rotated by 1 gives 0x80 | 0x40 = 0xC0.
        // Both x = 0 and x = 8 return the byte unchanged.
        byte lowMask = (byte)(255 >> (8 - x));
        byte result = (byte)((@byte & lowMask) << (8 - x));
        result = (byte)(result | (@byte >> x));
        return result;
    }

    internal static int xsMulDiv(short a, short b, short c)
    {
        // The product of two shorts always fits in an int, so only the division truncates, toward
        // zero. A c of 0 throws DivideByZeroException.
        return a * b / c;
    }

    internal static unsafe int jbigencode_opendoc(void** rpdocctx, int bGlobalSymbols, int nBytesStore)
    {
        JBPdfDocStream* memory = (JBPdfDocStream*)@new(128ul);
        JBPdfDocStream* docStream;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                docStream = acsy(memory, bGlobalSymbols == 0 ? 1 : 0, nBytesStore);
            }
            else
            {
                docStream = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory);
            }
        }
        *rpdocctx = (void*)docStream;
        return 1;
    }

    internal static unsafe int jbigencode_enddoc(void* pdocctx, void** rpstream, int* rnbytes)
    {
        JBPdfDocStream* docStream = (JBPdfDocStream*)pdocctx;
        // Hands the finished document buffer and its byte count back through rpstream and rnbytes
        // via actn.
        actn(docStream, rpstream, rnbytes);
        return 1;
    }

    internal static unsafe int jbigencode_disposedoc(void* pdocctx)
    {
        JBPdfDocStream* docStream = (JBPdfDocStream*)pdocctx;
        // A null context is ignored. Otherwise flags 1 both tears the stream down and deletes the
        // 128-byte block from jbigencode_opendoc.
        if (docStream != null)
        {
            DestroyPdfDocStream(docStream, 1u);
        }
        return 1;
    }

    internal static unsafe void* DestroyPdfDocStream(JBPdfDocStream* self, uint flags)
    {
        acsz(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe int jbigencode_startpage(void* pdocctx, int width, int height)
    {
        // The width is rounded up to a multiple of 8 before reaching actd. For example, 1001
        // becomes 1008 and 1000 is unchanged. The height passes through as is.
        if ((width & 7) != 0)
        {
            width = width + (8 - (width & 7));
        }
        JBPdfDocStream* docStream = (JBPdfDocStream*)pdocctx;
        actd(docStream, width, height);
        return 1;
    }

    internal static unsafe int jbigencode_retrieve(void* pdocctx, int pageInx, void** rpstream, int* rnbytes, int* rsavinx)
    {
        JBPdfDocStream* docStream = (JBPdfDocStream*)pdocctx;
        // The result of actk is returned unchanged, unlike the other entry points here, which
        // return a fixed 1.
        return actk(docStream, pageInx, rpstream, rnbytes, rsavinx);
    }

    internal static unsafe void jbigencode_deletesaved(void* pdocctx, int pageInx)
    {
        JBPdfDocStream* docStream = (JBPdfDocStream*)pdocctx;
        actl(docStream, pageInx);
    }

    internal static unsafe void jbigencode_donesavedpages(void* pdocctx)
    {
        JBPdfDocStream* docStream = (JBPdfDocStream*)pdocctx;
        actm(docStream);
    }

    internal static unsafe JBCommentSegment* InitCommentSegment(JBCommentSegment* self, int SegNum, int PageNum, int bRetainThis, int bDeferNR)
    {
        // Sets up the header with segment type code 62. InitGenericSegment passes 39 instead.
        acqf((JBSegHeader*)self, SegNum, PageNum, 62, bRetainThis, bDeferNR);
        return self;
    }

    internal static unsafe void ResetCommentSegment(JBCommentSegment* self)
    {
        acqg((JBSegHeader*)self);
    }

    internal static unsafe void SetCommentText(JBCommentSegment* self, sbyte* pLeft, sbyte* pRight)
    {
        // Each string is appended with its terminating zero, which is why the length is acqo plus
        // 1. The left string always goes before the right one.
        acql((JBSegHeader*)self, (void*)pLeft, acqo(pLeft) + 1);
        acql((JBSegHeader*)self, (void*)pRight, acqo(pRight) + 1);
    }

    internal static unsafe int AppendSegmentData(void* p, int nb, void* pctx)
    {
        // This append callback, like the Two and Three variants, treats pctx as the segment header
        // and always reports 1.
        acql((JBSegHeader*)pctx, p, nb);
        return 1;
    }

    internal static unsafe JBGenericSegment* InitGenericSegment(JBGenericSegment* self, int SegNum, int PageNum, int bRetainThis, int bDeferNR)
    {
        acqf((JBSegHeader*)self, SegNum, PageNum, 39, bRetainThis, bDeferNR);
        return self;
    }

    internal static unsafe void ResetGenericSegment(JBGenericSegment* self)
    {
        acqg((JBSegHeader*)self);
    }

    internal static unsafe void* DestroyBitmapEncoder(CBitmapEncoder* self, uint flags)
    {
        ResetBitmapEncoder(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyEntropyOutput(CEntropyOutput* self, uint flags)
    {
        ResetEntropyOutput(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void ResetPageInfoSegment(JBPageInfoSegment* self)
    {
        acqg((JBSegHeader*)self);
    }

    internal static int CeilLog2(int n)
    {
        // Finds the smallest k with 2^k >= n. For example, n = 5 gives 3 and n = 8 also gives 3.
        // Any n of 1 or less gives 0.
        int power = 1;
        int log = 0;
        while (power < n)
        {
            power <<= 1;
            log++;
        }
        return log;
    }

    internal static unsafe int AppendSegmentDataTwo(void* p, int nb, void* pctx)
    {
        acql((JBSegHeader*)pctx, p, nb);
        return 1;
    }

    internal static unsafe void* DestroySegmentHeader(JBSegHeader* self, uint flags)
    {
        acqg(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyArithmeticEncoder(CArithmeticEncoder* self, uint flags)
    {
        ResetArithmeticEncoder(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe int AppendSegmentDataThree(void* p, int nb, void* pctx)
    {
        acql((JBSegHeader*)pctx, p, nb);
        return 1;
    }

    internal static unsafe void* DestroyIaidEncoder(CIAIDEncoder* self, uint flags)
    {
        ResetIaidEncoder(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyFontMapRecord(afontMapR* self, uint flags)
    {
        acsi(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroySymbolInstances(SymbolInstances* self, uint flags)
    {
        acru(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyTextSegment(JBTextSegment* self, uint flags)
    {
        acse(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroySymbolRefMapper(SymRefMapper* self, uint flags)
    {
        acsn(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroySymbolSegment(JBSymbolSegment* self, uint flags)
    {
        acrg(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroySavedPage(CSavedPage* self, uint flags)
    {
        acst(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyPageInfoSegment(JBPageInfoSegment* self, uint flags)
    {
        ResetPageInfoSegment(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DestroyGenericSegment(JBGenericSegment* self, uint flags)
    {
        ResetGenericSegment(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void ResetEntropyOutput(CEntropyOutput* self)
    {
    }

    internal static unsafe void ReleaseEntropyBuffer(CEntropyEncoder* self)
    {
        // The entropy buffer pointer is the encoder's first field. Nulling it after delete makes
        // repeated resets harmless.
        if (*(void**)self != null)
        {
            delete(*(void**)self);
            *(void**)self = null;
        }
    }

    internal static unsafe CContextSegment* GetContextSegment(CContextSegment* self)
    {
        return self;
    }

    internal static unsafe void ResetContextSegment(CContextSegment* self)
    {
    }

    internal static unsafe void ResetBitmapEncoder(CBitmapEncoder* self)
    {
        // Bitmap, arithmetic and IAID encoders all reset by viewing themselves as a
        // CEntropyEncoder and freeing the shared buffer.
        ReleaseEntropyBuffer((CEntropyEncoder*)self);
    }

    internal static unsafe void ResetArithmeticEncoder(CArithmeticEncoder* self)
    {
        ReleaseEntropyBuffer((CEntropyEncoder*)self);
    }

    internal static unsafe void EncodeBits(CArithmeticEncoder* self, int val, int nbits)
    {
        // Emits the low nbits of val, most significant bit first. Each acuu call gets val masked
        // to one bit, which is that bit's weight rather than 0 or 1. For example, val 5 with nbits
        // 3 passes 4, 0 and then 1. An nbits of 0 sends nothing.
        uint mask = 1u << (nbits - 1);
        while (nbits-- != 0)
        {
            acuu(self, val & (int)mask);
            mask >>= 1;
        }
    }

    internal static unsafe void ResetIaidEncoder(CIAIDEncoder* self)
    {
        ReleaseEntropyBuffer((CEntropyEncoder*)self);
    }

    internal static unsafe sbyte* newstr(sbyte* pmsg)
    {
        // Allocates the string length plus one for the terminator. A failed malloc returns null
        // without copying. Copies are released with endstr, which uses the matching free.
        sbyte* copy = (sbyte*)malloc(strlen(pmsg) + 1ul);
        if (copy != null)
        {
            strcpy(copy, pmsg);
        }
        return copy;
    }

    internal static unsafe void endstr(sbyte* pold)
    {
        if (pold != null)
        {
            free((void*)pold);
        }
    }

    internal static unsafe void ClearCrCodeContext1040(CRCode* self, void* pctx)
    {
        // The clear size matches GetCrCodeContextSize1040. The 524 pair below follows the same
        // rule, so each context must be at least that many bytes.
        memset(pctx, 0, 1040ul);
    }

    internal static unsafe int GetCrCodeContextSize1040(CRCode* self)
    {
        return 1040;
    }

    internal static unsafe void ClearCrCodeContext524(CRCode* self, void* pctx)
    {
        memset(pctx, 0, 524ul);
    }

    internal static unsafe int GetCrCodeContextSize524(CRCode* self)
    {
        return 524;
    }
}
