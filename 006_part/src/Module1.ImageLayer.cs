/*
 * Counts numbered page files, copies image handles in global memory, builds each format codec
 * behind a common CImgDil pointer, and reads TIFF tag arrays into global memory with byte swapping
 * and widening. Many codec operations are stubs that return fixed values without touching their
 * arguments. The JPEG and zlib helpers route every allocation through malloc, calloc and free, and
 * their size and context arguments go unused. The rest runs mixed-mode module startup and
 * shutdown. A GCHandle holds the message for the current startup step, ModuleInitCount makes only
 * the last module out run final cleanup, and a reference-counted lock object must exist before the
 * at-exit lists are created.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using CrtImplementationDetails;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// Writes each candidate page number through pnum with szFmt, then tests whether szName exists.
    /// The loop therefore only reaches different files when pnum points into the szName buffer. It
    /// stops at the first missing file, or when num wraps past int.MaxValue.
    /// </summary>
    internal static unsafe int FindPageCount(sbyte* szName, sbyte* szFmt, sbyte* pnum, int frompage)
    {
        int num = frompage + 1;
        if (num > 0)
        {
            do
            {
                global::Module1.sprintf(pnum, szFmt, num);
                if (global::Module1.FileExists(szName) == 0)
                {
                    break;
                }
                num = num + 1;
            }
            while (num > 0);
        }
        // Returns the last number that existed. For example, with frompage 0 and pages 1 to 3
        // present, 4 is missing and the result is 3. If page frompage+1 is missing, or num starts
        // at zero or below, the result is frompage itself.
        return num - 1;
    }

    /// <summary>
    /// Returns the same pointer it was given, so the call can be used inline where an initialized
    /// ImageIO is needed.
    /// </summary>
    internal static unsafe ImageIO* ResetImageIO(ImageIO* a)
    {
        global::Module1.InitializeImageIO(a);
        return a;
    }

    internal static unsafe int CloseImageFile(ImageIO* a)
    {
        // The first 8 bytes of ImageIO hold the open file handle. It is zeroed after fclose, so a
        // second close does nothing, and the method reports 1 either way.
        ulong fHand = (ulong)(*(long*)a);
        if (fHand != 0UL)
        {
            global::Module1.fclose(fHand);
            *(long*)a = 0L;
        }
        return 1;
    }

    internal static unsafe int AcceptImageHandle(CImgDil* a, void* _parg1, byte* _parg2)
    {
        return 1;
    }

    /// <summary>
    /// This and the following ImageStub methods ignore every argument and do no work. Each one
    /// returns a constant, which is 0 except where noted.
    /// </summary>
    internal static unsafe int ReadImageHeaderStub(CImgDil* a, sbyte* _parg1, void** _parg2, int _parg3, int _parg4, int _parg5)
    {
        return 0;
    }

    internal static unsafe int ImageStubClose(CImgDil* a, void* _parg1)
    {
        return 0;
    }

    internal static unsafe int ImageStubGetBuffer(CImgDil* a, void* _parg1, void** _parg2)
    {
        return 0;
    }

    internal static unsafe int ImageStubWriteInt(CImgDil* a, void* _parg1, int _parg2)
    {
        return 0;
    }

    internal static unsafe int ImageStubSetSize(CImgDil* a, void* _parg1, int _parg2)
    {
        return 0;
    }

    internal static unsafe int ImageStubReset(CImgDil* a, void* _parg1)
    {
        return 0;
    }

    internal static unsafe int ImageStubSetStatus(CImgDil* a, void* _parg1, byte* _parg2, uint _parg3, uint _parg4, uint _parg5, tagSTATUS* _parg6)
    {
        return 0;
    }

    internal static unsafe int ImageStubSetFlags(CImgDil* a, void* _parg1, uint _parg2)
    {
        return 0;
    }

    internal static unsafe int ImageStubGetMetafile(CImgDil* a, void* _parg1, HMETAFILE__** _parg2, tagRECT* _parg3)
    {
        return 0;
    }

    internal static unsafe int ImageStubGetInfo(CImgDil* a, void* _parg1, tagINTERNALINFO* _parg2)
    {
        return 0;
    }

    /// <summary>
    /// Returns 5 rather than 0, unlike the neighbouring stubs.
    /// </summary>
    internal static unsafe int ImageStubGetRect(CImgDil* a, void* _parg1, HDC__* _parg2, tagRECT* _parg3, tagRECT* _parg4)
    {
        return 5;
    }

    internal static unsafe int ImageStubSetRect(CImgDil* a, void* _parg1, HDC__* _parg2, tagRECT* _parg3, tagRECT* _parg4)
    {
        return 0;
    }

    internal static unsafe int ImageStubWriteBytes(CImgDil* a, byte* _parg1, int _parg2)
    {
        return 0;
    }

    internal static unsafe int ImageStubGetInt(CImgDil* a, void* _parg1, int* _parg2)
    {
        return 0;
    }

    internal static unsafe int ImageStubReadBytes(CImgDil* a, byte* _parg1, int _parg2)
    {
        return 0;
    }

    /// <summary>
    /// Returns the constant 9 rather than 0.
    /// </summary>
    internal static unsafe int ImageStubGetFormat(CImgDil* a)
    {
        return 9;
    }

    internal static unsafe int ImageStubFinish(CImgDil* a)
    {
        return 0;
    }

    internal static unsafe int ImageStubFlush(CImgDil* a)
    {
        return 0;
    }

    internal static unsafe int ImageStubGetEnums(CImgDil* a, int* _parg1, int** _parg2)
    {
        return 0;
    }

    internal static unsafe int ImageStubSetHandle(CImgDil* a, void* _parg1, void* _parg2)
    {
        return 0;
    }

    /// <summary>
    /// Forwards to OpenImageFileWithOptions with both middle options set to 0.
    /// </summary>
    internal static unsafe void* OpenImageFile(CImgMan* a, sbyte* _parg1, sbyte* _parg2)
    {
        return global::Module1.OpenImageFileWithOptions(a, _parg1, 0, 0, _parg2);
    }

    internal static unsafe void* CreateImageFromHandle(CImgMan* a, void* _parg1, tagRECT* _parg2, int _parg3)
    {
        return global::Module1.CreateImageFromHandleWithFlags(a, _parg1, _parg2, 0U, _parg3);
    }

    internal static unsafe void* CreateImageFromHandleRaw(CImgMan* a, void* _parg1, tagRECT* _parg2, int _parg3)
    {
        // Differs from CreateImageFromHandle only by passing flag value 32 instead of 0.
        return global::Module1.CreateImageFromHandleWithFlags(a, _parg1, _parg2, 32U, _parg3);
    }

    /// <summary>
    /// Makes an independent copy of a global memory block and returns the new handle unlocked. The
    /// caller owns the new handle and must free it. hSrc is only locked and unlocked, never freed.
    /// </summary>
    internal static unsafe void* CopyGlobalImageHandle(CImgMan* a, void* hSrc)
    {
        // GlobalSize is narrowed to 32 bits before widening, so the copy length is the source size
        // modulo 4 GB.
        ulong size = (uint)global::Module1.GlobalSize(hSrc);
        void* hDst = global::Module1.GlobalAlloc(66U, size);
        if (hDst == null)
        {
            // Every failure path records error 6 and sets the same error code. It first releases
            // whatever was already allocated or locked, so nothing leaks on null.
            global::Module1.RecordImageError(a, 0L, 6, 0, 0L, 200);
            global::Module1.SetImageErrorCode(a, 6);
            return null;
        }
        byte* pDst = (byte*)global::Module1.GlobalLock(hDst);
        if (pDst == null)
        {
            global::Module1.GlobalFree(hDst);
            global::Module1.RecordImageError(a, 0L, 6, 0, 0L, 200);
            global::Module1.SetImageErrorCode(a, 6);
            return null;
        }
        byte* pSrc = (byte*)global::Module1.GlobalLock(hSrc);
        if (pSrc == null)
        {
            // The new block is already locked at this point, so it must be unlocked before
            // GlobalFree.
            global::Module1.GlobalUnlock(hDst);
            global::Module1.GlobalFree(hDst);
            global::Module1.RecordImageError(a, 0L, 6, 0, 0L, 200);
            global::Module1.SetImageErrorCode(a, 6);
            return null;
        }
        // memmove copies exactly the source size into a block allocated with that same size, so
        // the copy never overruns.
        global::Module1.memmove(pDst, pSrc, size);
        global::Module1.GlobalUnlock(hSrc);
        global::Module1.GlobalUnlock(hDst);
        return hDst;
    }

    internal static unsafe int ReleasePclmState(PclmCodec* a)
    {
        return 1;
    }

    /// <summary>
    /// Allocates 16 bytes with new, then runs the constructor on them. If the constructor throws,
    /// constructed stays false and the finally block deletes the raw memory before the exception
    /// propagates. A null allocation yields null without calling the constructor.
    /// </summary>
    internal static unsafe CImgDil* initPCLM()
    {
        PclmCodec* ptr = (PclmCodec*)global::Module1.@new(16UL);
        bool constructed = false;
        PclmCodec* result;
        try
        {
            result = ptr != null ? global::Module1.ConstructPclmCodec(ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                global::Module1.delete(ptr);
            }
        }
        // The codec is handed out through the common CImgDil pointer type used by all formats.
        return (CImgDil*)result;
    }

    /// <summary>
    /// Returns 1 when the character ends a text line or the string: NUL, carriage return (13) or
    /// line feed (10). Any other character returns 0.
    /// </summary>
    internal static unsafe int IsTextLineChar(sbyte* p)
    {
        sbyte b = *p;
        return (b != 0 && b != 13 && b != 10) ? 0 : 1;
    }

    /// <summary>
    /// Accepts every extension and file handle, always returning 1, as do the matching Close and
    /// Release methods for each format.
    /// </summary>
    internal static unsafe int ValidatePclmExtension(PclmCodec* a, void* hFile, byte* ext)
    {
        return 1;
    }

    internal static unsafe int ClosePclmFile(PclmCodec* a, void* hFile)
    {
        return 1;
    }

    /// <summary>
    /// pMemCtx is ignored, and nbytes is passed straight to malloc, so this must be paired with
    /// FreeImageMemory and never with GlobalFree.
    /// </summary>
    internal static unsafe void* AllocateImageMemory(void* pMemCtx, int nbytes)
    {
        return global::Module1.malloc((ulong)nbytes);
    }

    internal static unsafe void FreeImageMemory(void* pMemCtx, void* pMem)
    {
        global::Module1.free(pMem);
    }

    internal static unsafe int ReleasePwgState(PwgCodec* a)
    {
        return 1;
    }

    /// <summary>
    /// Follows the same allocate, construct, delete-on-throw pattern as initPCLM, with the PWG
    /// constructor.
    /// </summary>
    internal static unsafe CImgDil* initPWG()
    {
        PwgCodec* ptr = (PwgCodec*)global::Module1.@new(16UL);
        bool constructed = false;
        PwgCodec* result;
        try
        {
            result = ptr != null ? global::Module1.ConstructPwgCodec(ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                global::Module1.delete(ptr);
            }
        }
        return (CImgDil*)result;
    }

    internal static unsafe int ValidatePwgExtension(PwgCodec* a, void* hFile, byte* ext)
    {
        return 1;
    }

    internal static unsafe int ClosePwgFile(PwgCodec* a, void* hFile)
    {
        return 1;
    }

    /// <summary>
    /// Same guarded construction as initPCLM, for the JPEG codec.
    /// </summary>
    internal static unsafe CImgDil* initJPG()
    {
        JpegCodec* ptr = (JpegCodec*)global::Module1.@new(16UL);
        bool constructed = false;
        JpegCodec* result;
        try
        {
            result = ptr != null ? global::Module1.ConstructJpegCodec(ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                global::Module1.delete(ptr);
            }
        }
        return (CImgDil*)result;
    }

    internal static unsafe int ValidateJpgExtension(JpegCodec* a, void* hFile, byte* ext)
    {
        return 1;
    }

    internal static unsafe int CloseJpgFile(JpegCodec* a, void* hFile)
    {
        return 1;
    }

    internal static unsafe int ReleaseTifState(TifCodec* a)
    {
        return 1;
    }

    /// <summary>
    /// Same guarded construction as initPCLM, for the TIFF codec.
    /// </summary>
    internal static unsafe CImgDil* initTIF()
    {
        TifCodec* ptr = (TifCodec*)global::Module1.@new(16UL);
        bool constructed = false;
        TifCodec* result;
        try
        {
            result = ptr != null ? global::Module1.ConstructTifCodec(ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                global::Module1.delete(ptr);
            }
        }
        return (CImgDil*)result;
    }

    /// <summary>
    /// Reads the first two bytes of lpVerfBuf as one native-order ushort. Only the values 18761 and
    /// 19789 are accepted. The buffer must hold at least two bytes, and a and fHand are not used.
    /// </summary>
    internal static unsafe int IsTifHeader(TifCodec* a, byte* lpVerfBuf, int fHand)
    {
        int result;
        switch (*(ushort*)lpVerfBuf)
        {
            case 18761:
            case 19789:
                result = 1;
                break;
            default:
                result = 0;
                break;
        }
        return result;
    }

    internal static unsafe int ValidateTifExtension(TifCodec* a, void* hFile, byte* ext)
    {
        return 1;
    }

    /// <summary>
    /// Same guarded construction as initPCLM, for the BMP codec.
    /// </summary>
    internal static unsafe CImgDil* initBMP()
    {
        BmpCodec* ptr = (BmpCodec*)global::Module1.@new(16UL);
        bool constructed = false;
        BmpCodec* result;
        try
        {
            result = ptr != null ? global::Module1.ConstructBmpCodec(ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                global::Module1.delete(ptr);
            }
        }
        return (CImgDil*)result;
    }

    internal static unsafe int ValidateBmpExtension(BmpCodec* a, void* hFile, byte* ext)
    {
        return 1;
    }

    internal static unsafe int ReleasePcxState(PcxCodec* a)
    {
        return 1;
    }

    /// <summary>
    /// Same guarded construction as initPCLM, for the PCX codec.
    /// </summary>
    internal static unsafe CImgDil* initPCX()
    {
        PcxCodec* ptr = (PcxCodec*)global::Module1.@new(16UL);
        bool constructed = false;
        PcxCodec* result;
        try
        {
            result = ptr != null ? global::Module1.ConstructPcxCodec(ptr) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                global::Module1.delete(ptr);
            }
        }
        return (CImgDil*)result;
    }

    internal static unsafe int ValidatePcxExtension(PcxCodec* a, void* hFile, byte* ext)
    {
        return 1;
    }

    /// <summary>
    /// lpLZW is a locked pointer into a global block. GlobalHandle recovers that block's handle,
    /// which is then unlocked before it is freed. A null context is skipped, and the result is
    /// always 0.
    /// </summary>
    internal static unsafe int LZWCloseContext(tagLZWCONTEXT* lpLZW)
    {
        if (lpLZW != null)
        {
            global::Module1.GlobalUnlock(global::Module1.GlobalHandle(lpLZW));
            global::Module1.GlobalFree(global::Module1.GlobalHandle(lpLZW));
        }
        return 0;
    }

    /// <summary>
    /// Reads num tag values from offset into a new global block and returns the handle unlocked.
    /// The caller must lock it to read the values and must free it. On any failure the result is
    /// null.
    /// </summary>
    internal static unsafe void* ReadTiffArray(int fHand, int offset, uint num, int order, int size)
    {
        // The block always has room for num 32-bit values, even when 16-bit values are read. This
        // lets the later widening happen in place. A count whose byte size passes 32 bits is refused.
        if (num > 0x3FFFFFFFU)
        {
            return null;
        }
        uint blockSize = num * 4U;
        uint readSize;
        if (size == 4)
        {
            readSize = blockSize;
        }
        else
        {
            // Any size other than 4 reads 16-bit values. For example, num 10 with size 3 allocates
            // 40 bytes but reads 20.
            readSize = blockSize >> 1;
        }
        void* hBlock = global::Module1.GlobalAlloc(8258U, blockSize);
        if (hBlock == null)
        {
            return null;
        }
        sbyte* pData = (sbyte*)global::Module1.GlobalLock(hBlock);
        // Records the current file position so it can be restored after the read. If the read
        // comes up short, the method returns before restoring it, so the position is left after
        // the read.
        int savedPos = global::Module1._llseek(fHand, 0, 1);
        global::Module1._llseek(fHand, offset, 0);
        if (global::Module1._lread(fHand, pData, readSize) != readSize)
        {
            global::Module1.GlobalUnlock(hBlock);
            global::Module1.GlobalFree(hBlock);
            return null;
        }
        global::Module1._llseek(fHand, savedPos, 0);
        // Byte swapping happens only for order 19789, and it runs before widening. That way 16-bit
        // values are swapped as 16-bit units.
        if (order == 19789)
        {
            if (size == 4)
            {
                global::Module1.SwapLongBytes(pData, num);
            }
            else
            {
                global::Module1.SwapShortBytes(pData, num);
            }
        }
        // Only size 3 widens the 16-bit values to 32 bits inside the same buffer. Other non-4
        // sizes leave them as 16-bit entries.
        if (size == 3)
        {
            global::Module1.ExpandShortsToLongs((uint*)pData, num);
        }
        // Unlocks before returning, so the caller receives a handle rather than the locked
        // pointer.
        global::Module1.GlobalUnlock(hBlock);
        return hBlock;
    }

    /// <summary>
    /// The decompress struct starts with the common libjpeg fields, so it is cast and released
    /// through the shared jpeg_destroy and jpeg_abort paths.
    /// </summary>
    internal unsafe static void jpeg_destroy_decompress(jpeg_decompress_struct* cinfo)
    {
        global::Module1.jpeg_destroy((jpeg_common_struct*)cinfo);
    }

    internal unsafe static void jpeg_abort_decompress(jpeg_decompress_struct* cinfo)
    {
        global::Module1.jpeg_abort((jpeg_common_struct*)cinfo);
    }

    internal unsafe static void NoOpJpegStart(jpeg_decompress_struct* cinfo)
    {
    }

    /// <summary>
    /// Divides and rounds up. For example, a 10 and b 4 gives 13 / 4 = 3. b must be non-zero, or
    /// integer division throws.
    /// </summary>
    internal static int jdiv_round_up(int a, int b)
    {
        return (a + b - 1) / b;
    }

    /// <summary>
    /// Rounds a up to a multiple of b. For example, a 10 and b 4 gives 13 - 13 % 4 = 12.
    /// </summary>
    internal static int jround_up(int a, int b)
    {
        a += b - 1;
        return a - a % b;
    }

    internal unsafe static void jcopy_block_row(JpegBlock* input_row, JpegBlock* output_row, uint num_blocks)
    {
        // Each block is 128 bytes, which is 64 two-byte coefficients, so 3 blocks copy 384 bytes.
        // The rows must not overlap, because memcpy is used.
        memcpy(output_row, input_row, num_blocks * 128UL);
    }

    internal unsafe static void jzero_far(void* target, ulong bytestozero)
    {
        memset(target, 0, bytestozero);
    }

    /// <summary>
    /// Reports 0 whatever the state of cinfo.
    /// </summary>
    internal unsafe static int GetDecompressStatus(jpeg_decompress_struct* cinfo)
    {
        return 0;
    }

    /// <summary>
    /// Hands the input rows through as the output rows without copying, so the output aliases
    /// input_data.
    /// </summary>
    internal unsafe static void SetOutputDataPointer(jpeg_decompress_struct* cinfo, jpeg_component_info* compptr, byte** input_data, byte*** output_data_ptr)
    {
        *output_data_ptr = input_data;
    }

    /// <summary>
    /// Sets the output rows to null, meaning this component produces no data.
    /// </summary>
    internal unsafe static void ClearOutputDataPointer(jpeg_decompress_struct* cinfo, jpeg_component_info* compptr, byte** input_data, byte*** output_data_ptr)
    {
        *output_data_ptr = null;
    }

    internal unsafe static void NoOpStartPass(jpeg_decompress_struct* cinfo)
    {
    }

    internal unsafe static void NoOpFinishPass(jpeg_decompress_struct* cinfo)
    {
    }

    internal unsafe static int ScaleSampleRounded(jpeg_decompress_struct* cinfo, int ci, int j, int maxj)
    {
        // Maps j from the range 0..maxj onto 0..255 with rounding. For example, j 1 and maxj 3
        // gives (255 + 1) / 3 = 85. maxj must be non-zero.
        return (j * 255 + maxj / 2) / maxj;
    }

    internal unsafe static int ScaleSampleRoundedOdd(jpeg_decompress_struct* cinfo, int ci, int j, int maxj)
    {
        // Maps j to the centre of its slice of 0..255. For example, with maxj 3, j 0 gives 258 / 6
        // = 43 and j 2 gives 1278 / 6 = 213.
        return ((j * 2 + 1) * 255 + maxj) / (maxj * 2);
    }

    internal unsafe static void NoOpStartOutput(jpeg_decompress_struct* cinfo)
    {
    }

    /// <summary>
    /// Small and large requests both use malloc and free, so the size and cinfo arguments have no
    /// effect on placement.
    /// </summary>
    internal unsafe static void* jpeg_get_small(jpeg_common_struct* cinfo, ulong sizeofobject)
    {
        return global::Module1.malloc(sizeofobject);
    }

    internal unsafe static void jpeg_free_small(jpeg_common_struct* cinfo, void* @object, ulong sizeofobject)
    {
        global::Module1.free(@object);
    }

    internal unsafe static void* jpeg_get_large(jpeg_common_struct* cinfo, ulong sizeofobject)
    {
        return global::Module1.malloc(sizeofobject);
    }

    internal unsafe static void jpeg_free_large(jpeg_common_struct* cinfo, void* @object, ulong sizeofobject)
    {
        global::Module1.free(@object);
    }

    /// <summary>
    /// libjpeg takes this return value as the default memory limit, here 1000000 bytes.
    /// </summary>
    internal unsafe static int jpeg_mem_init(jpeg_common_struct* cinfo)
    {
        return 1000000;
    }

    internal unsafe static void jpeg_mem_term(jpeg_common_struct* cinfo)
    {
    }

    internal unsafe static int inflateInit_(z_stream_s* z, sbyte* version, int stream_size)
    {
        // Passes 15 window bits, zlib's largest window, so every standard zlib stream can be
        // inflated.
        return global::Module1.inflateInit2_(z, 15, version, stream_size);
    }

    internal unsafe static int inflate_blocks_sync_point(inflate_blocks_state* s)
    {
        // Returns 1 only when the first int of the blocks state equals 1.
        return (*(int*)s == 1) ? 1 : 0;
    }

    /// <summary>
    /// opaque is not used, so the request is always calloc(items, size). The
    /// result is zero-filled memory to be released with zcfree.
    /// </summary>
    internal unsafe static void* zcalloc(void* opaque, uint items, uint size)
    {
        return global::Module1.calloc(items, size);
    }

    internal unsafe static void zcfree(void* opaque, void* ptr)
    {
        global::Module1.free(ptr);
    }

    /// <summary>
    /// Returns true when __native_dllmain_reason is uint.MaxValue, or when __native_vcclrit_reason
    /// is not uint.MaxValue. Otherwise it returns true only when the dllmain reason is neither 1
    /// nor 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        int num;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        if ((byte)num == 0)
        {
            return true;
        }
        int num2;
        if (__native_vcclrit_reason == uint.MaxValue)
        {
            num2 = 0;
        }
        else
        {
            num2 = 1;
        }
        if ((byte)num2 != 0)
        {
            return true;
        }
        int num3;
        if (__native_dllmain_reason != 1 && __native_dllmain_reason != 0)
        {
            num3 = 1;
        }
        else
        {
            num3 = 0;
        }
        return (byte)num3 != 0;
    }

    internal unsafe static int DoNothing(void* cookie)
    {
        // Ignores cookie, keeps a boxed int alive, and always returns 0.
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when the primary module is not yet marked initialized. It is also true when the
    /// secondary module is not marked initialized and __native_startup_state is still 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsModuleInit()
    {
        int num;
        if ((IsPrimaryModule() && !global::Module1.IsPrimaryInitialized) || (IsSecondaryModule() && !global::Module1.IsSecondaryInitialized && (int)__native_startup_state == 0))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Zeroing DomainInitialized makes OnProcessExit skip its callbacks.
    /// </summary>
    internal static void ClearDomainInitialized()
    {
        global::Module1.DomainInitialized = 0;
    }

    /// <summary>
    /// Resets the once-only guard that OnProcessExit sets to 1 with Interlocked.Exchange, allowing
    /// one more run.
    /// </summary>
    internal static void ClearDomainUnloadStarted()
    {
        global::Module1.DomainUnloadStarted = 0;
    }

    internal static void ClearDomainFlag()
    {
        global::Module1.IsProgressActive = false;
    }

    internal static void ResetPrimaryProgress()
    {
        global::Module1.CurrentProgressState = default(Progress.State);
    }

    internal static void ResetSecondaryProgress()
    {
        global::Module1.CompletedProgressState = default(Progress.State);
    }

    internal static void ResetTertiaryProgress()
    {
        global::Module1.FinalProgressState = default(Progress.State);
    }

    internal static void ResetQuaternaryProgress()
    {
        global::Module1.PendingProgressState = default(Progress.State);
    }

    /// <summary>
    /// Stores the failure message in the handle before the step runs. If the step throws inside
    /// RunModuleInitialization, that message is read back for ThrowModuleLoadException.
    /// </summary>
    internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* param0)
    {
        global::Module1.SetNativeHandleTarget((NativeHandleHolder*)param0, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        global::Module1.InitializeDefaultDomain();
    }

    [DebuggerStepThrough]
    internal unsafe static void RegisterUnloadEvents(LanguageSupport* param0)
    {
        // Same message-first pattern as InitializeDefaultAppDomain, here before OnProcessExit is attached
        // to process exit.
        global::Module1.SetNativeHandleTarget((NativeHandleHolder*)param0, "The C++ module failed to load during registration for the unload events.\n");
        global::Module1.RegisterProcessExitHandler(global::Module1.OnProcessExit);
    }

    internal static void RunAppExitCallback()
    {
        global::Module1._app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback before clearing the flags. _cexit runs at most once, because
    /// NeedsCrtExit is cleared and the startup state reset right after it. The result is always 0.
    /// </summary>
    internal unsafe static int RunExitCleanup(void* cookie)
    {
        global::Module1._exit_callback();
        global::Module1.IsPrimaryInitialized = false;
        if (global::Module1.NeedsCrtExit)
        {
            global::Module1._cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            global::Module1.NeedsCrtExit = false;
        }
        global::Module1.IsSecondaryInitialized = false;
        return 0;
    }

    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnProcessExit(object source, EventArgs arguments)
    {
        // Runs only when DomainInitialized is non-zero. Exchange lets exactly one caller swap
        // DomainUnloadStarted from 0 to 1, so repeated exit events do nothing.
        if (global::Module1.DomainInitialized != 0 && Interlocked.Exchange(ref global::Module1.DomainUnloadStarted, 1) == 0)
        {
            // The count is decremented before the app exit callback. Only the module that brings
            // ModuleInitCount to 0 runs RunFinalCleanup, and it does so after its own callback.
            bool flag = Interlocked.Decrement(ref global::Module1.ModuleInitCount) == 0;
            global::Module1._app_exit_callback();
            if (flag)
            {
                global::Module1.RunFinalCleanup();
            }
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void CleanupAfterFailure(LanguageSupport* param0, Exception innerException)
    {
        try
        {
            // Undoes the increment from RunModuleInitialization with the same last-one-out rule as
            // OnProcessExit.
            bool flag = Interlocked.Decrement(ref global::Module1.ModuleInitCount) == 0;
            global::Module1.RunAppExitCallback();
            if (flag)
            {
                global::Module1.RunFinalCleanup();
            }
        }
        catch (Exception ex)
        {
            // A failure during cleanup is wrapped together with the original load exception, so
            // neither is lost. The bare catch handles non-Exception throws and passes null.
            global::Module1.ThrowNestedModuleLoadException(innerException, ex);
        }
        catch
        {
            global::Module1.ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void RunModuleInitialization(LanguageSupport* param0)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            global::Module1.SetNativeHandleTarget((NativeHandleHolder*)param0, "The C++ module failed to load.\n");
            // The empty try with work in finally keeps the increment and the flag assignment from
            // being split by a thread abort. flag is then true exactly when ModuleInitCount was
            // raised.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref global::Module1.ModuleInitCount);
                flag = true;
            }
            global::Module1.InitializeModule(param0);
        }
        catch (Exception ex)
        {
            // Cleanup runs only if the count was raised. The load exception then carries whichever
            // message the last SetNativeHandleTarget call stored.
            if (flag)
            {
                global::Module1.CleanupAfterFailure(param0, ex);
            }
            global::Module1.ThrowModuleLoadException(global::Module1.GetNativeHandleTarget((NativeHandleHolder*)param0), ex);
        }
        catch
        {
            if (flag)
            {
                global::Module1.CleanupAfterFailure(param0, null);
            }
            global::Module1.ThrowModuleLoadException(global::Module1.GetNativeHandleTarget((NativeHandleHolder*)param0), null);
        }
    }

    internal unsafe static LanguageSupport* InitNativeHandle(LanguageSupport* param0)
    {
        global::Module1.AllocNativeHandle((NativeHandleHolder*)param0);
        return param0;
    }

    internal unsafe static void FreeNativeHandle(LanguageSupport* param0)
    {
        global::Module1.FreeGcHandle((NativeHandleHolder*)param0);
    }

    [DebuggerStepThrough]
    internal unsafe static NativeHandleHolder* AllocNativeHandle(NativeHandleHolder* param0)
    {
        // Allocates a GCHandle with no target and stores its value in the holder's first 8 bytes.
        // It must be paired with exactly one FreeGcHandle.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)param0 = (long)intPtr.ToPointer();
        return param0;
    }

    [DebuggerStepThrough]
    internal unsafe static void FreeGcHandle(NativeHandleHolder* param0)
    {
        // Frees the handle and zeroes the holder, so the stored value no longer refers to a freed
        // handle.
        IntPtr intPtr = new IntPtr(*(long*)param0);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)param0 = 0L;
    }

    [DebuggerStepThrough]
    internal unsafe static NativeHandleHolder* SetNativeHandleTarget(NativeHandleHolder* param0, string t)
    {
        IntPtr intPtr = new IntPtr(*(long*)param0);
        GCHandle gchandle = (GCHandle)intPtr;
        // Replaces the target with the message string, and GetNativeHandleTarget casts it back. A
        // non-string target would throw InvalidCastException there.
        gchandle.Target = t;
        return param0;
    }

    internal unsafe static string GetNativeHandleTarget(NativeHandleHolder* param0)
    {
        IntPtr intPtr = new IntPtr(*(long*)param0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (string)gchandle.Target;
    }

    [DebuggerStepThrough]
    internal unsafe static ValueType GetStoredHandleObject()
    {
        // A zero LockHandle yields null. Otherwise the stored value is rebuilt into a
        // GCHandle and returned boxed.
        if ((ulong)global::Module1.LockHandle != 0uL)
        {
            IntPtr intPtr = new IntPtr(global::Module1.LockHandle);
            return GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasStoredHandle()
    {
        int num;
        if (global::Module1.GetLockObject() == null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Creates the lock object on first use and restarts LockRefCount at 0. Every call then
    /// adds one, so two calls leave a count of 2. Checked arithmetic throws on overflow.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void EnsureStoredHandle()
    {
        checked
        {
            if (!global::Module1.HasStoredHandle())
            {
                object value = new object();
                global::Module1.LockHandle = 0L;
                global::Module1.SetLockObject(value);
                global::Module1.LockRefCount = 0;
            }
            global::Module1.LockRefCount++;
        }
    }

    /// <summary>
    /// Does nothing and returns false when no lock object exists. Each true result must be matched
    /// by TryExitLock on the same thread, or Monitor.Exit throws.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (global::Module1.HasStoredHandle())
        {
            Monitor.Enter(global::Module1.GetLockObject());
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (global::Module1.HasStoredHandle())
        {
            Monitor.Exit(global::Module1.GetLockObject());
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureHandleExists()
    {
        global::Module1.EnsureStoredHandle();
        return global::Module1.HasStoredHandle();
    }

    /// <summary>
    /// Each call undoes one EnsureStoredHandle. When the count reaches 0, the lock object is
    /// released and HasStoredHandle becomes false.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DecrementLockCount()
    {
        checked
        {
            global::Module1.LockRefCount += -1;
            if (global::Module1.LockRefCount == 0)
            {
                global::Module1.ReleaseLockObject();
            }
        }
    }

    /// <summary>
    /// Creates an at-exit list only when the lock object exists, and returns 0 otherwise.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        if (global::Module1.EnsureHandleExists())
        {
            // 256 bytes hold 32 eight-byte function pointers, which matches the size of 32 stored
            // below.
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            global::Module1.AtExitListBegin = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            // Setting end equal to begin marks the list as empty. Both hold the encoded pointer,
            // not the raw one.
            global::Module1.AtExitListEnd = global::Module1.AtExitListBegin;
            global::Module1.AtExitListSize = 32UL;
            result = 1;
        }
        return result;
    }

    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        if (global::Module1.EnsureHandleExists())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32UL;
        }
        // Reports 1 even when the lock object is missing and no list was created.
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The incoming pointer value is treated as a metadata method token. It is resolved in this
        // module and turned into a callable function pointer.
        IntPtr functionPointer = global::Module1.GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
