using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    [FixedAddressValueType]
    internal static h.Progress.State ahs;

    [FixedAddressValueType]
    internal static bool ahu;

    [FixedAddressValueType]
    internal static h.Progress.State ahx;

    [FixedAddressValueType]
    internal static h.Progress.State aia;

    [FixedAddressValueType]
    internal static int aid;

    [FixedAddressValueType]
    internal static int aif;

    [FixedAddressValueType]
    internal static h.Progress.State aii;

    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static int aiy;

    [FixedAddressValueType]
    internal static unsafe void* aiz;

    // Methods
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MessageBoxA([In] HWND__* HWnd, [In] sbyte* lpText, [In] sbyte* lpCaption, [In] uint uType);
    
    internal static unsafe int MessageBox([In] HWND__* hWnd, [In] sbyte* lpText, [In] sbyte* lpCaption, [In] uint uType)
    {
        return Module1.MessageBoxA(hWnd, lpText, lpCaption, uType);
    }
    
    internal static unsafe int IsSupportedFormat([In] CPtv* self, [In] int iFormat)
    {
        switch (iFormat)
        {
            case 1:
                return 1;
            
            case 2:
                return 1;
            
            case 3:
                return 1;
        }
        int result;
        if (iFormat == 4)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }
    
    internal static unsafe vpImageData* LockImageData([In] CPtv* self, [In] void* hData)
    {
        if (hData == null)
        {
            return null;
        }
        vpImageData* data = (vpImageData*)Module1.GlobalLock(hData);
        if (data == null)
        {
            return null;
        }
        uint signature = (uint)*(int*)data;
        switch (signature)
        {
            case 1296450643:
            case 1162232915:
            case 1111835972:
            case 1112360019:
                break;
            
            default:
                Module1.GlobalUnlock(hData);
                data = null;
                break;
        }
        return data;
    }
    
    internal static unsafe void UnlockImageData([In] CPtv* self, [In] void* hData)
    {
        Module1.GlobalUnlock(hData);
    }
    
    internal static unsafe uint GetImageDataTag([In] CPtv* self, [In] void* hData)
    {
        uint* pointer = (uint*)Module1.GlobalLock(hData);
        if (pointer == null)
        {
            return 0u;
        }
        uint tag = *pointer;
        Module1.GlobalUnlock(hData);
        return tag;
    }
    
    internal static unsafe int DrawImageData([In] CPtv* self, [In] HWND__* hWnd, [In] HDC__* hDC, [In] void* hData, [In] tagRECT rcSize, [In] int bKeepAspect, [In] int bBorder)
    {
        if (hData == null)
        {
            return 0;
        }
        uint tag = Module1.GetImageDataTag(self, hData);
        switch (tag)
        {
            case 1296450643:
            case 1162232915:
            case 1111835972:
                return Module1.auc(self, hWnd, hDC, hData, rcSize, bKeepAspect, bBorder);
        }
        if (tag == 1112360019u)
        {
            return Module1.aug(self, hWnd, hDC, hData, rcSize, bKeepAspect, bBorder);
        }
        return 0;
    }
    
    internal static unsafe int atq([In] CPtv* self, [In] void* hData)
    {
        if (hData == null)
        {
            return 0;
        }
        uint tag = Module1.GetImageDataTag(self, hData);
        switch (tag)
        {
            case 1296450643:
            case 1162232915:
            case 1111835972:
                return Module1.aud(self, hData);
        }
        if (tag == 1112360019u)
        {
            return Module1.auh(self, hData);
        }
        return 0;
    }
    
    internal static unsafe void ApplyWorldTransform([In] HDC__* hDC, [In] tagXFORM* lpXform)
    {
        Module1.SetWorldTransform(hDC, lpXform);
    }
    
    internal static unsafe int PagesBeforeExist([In] sbyte* szName, [In] sbyte* szFmt, [In] sbyte* pnum, [In] int frompage)
    {
        int page = frompage - 1;
        while (page > 0)
        {
            Module1.sprintf(pnum, szFmt, page);
            if (Module1.FileExists(szName) == 0)
            {
                return 0;
            }
            page--;
        }
        return 1;
    }
    
    internal static unsafe int FindPageCount([In] sbyte* szName, [In] sbyte* szFmt, [In] sbyte* pnum, [In] int frompage)
    {
        int page = frompage + 1;
        while (page > 0)
        {
            Module1.sprintf(pnum, szFmt, page);
            if (Module1.FileExists(szName) == 0)
            {
                break;
            }
            page++;
        }
        return page - 1;
    }
    
    internal static unsafe ImageIO* avi([In] ImageIO* self)
    {
        Module1.avk(self);
        return self;
    }
    
    internal static unsafe int CloseImageFile([In] ImageIO* self)
    {
        ulong file = (ulong)*(long*)self;
        if (file != 0ul)
        {
            Module1.fclose((_iobuf*)file);
            *(long*)self = 0L;
        }
        return 1;
    }
    
    internal static unsafe int avs([In] CImgDil* self, [In] void* hFile, [In] byte* ext)
    {
        return 1;
    }
    
    internal static unsafe int avt([In] CImgDil* self, [In] sbyte* name, [In] void** result, [In] int option, [In] int page, [In] int flags)
    {
        return 0;
    }
    
    internal static unsafe int avu([In] CImgDil* self, [In] void* hFile)
    {
        return 0;
    }
    
    internal static unsafe int avv([In] CImgDil* self, [In] void* hImage, [In] void** result)
    {
        return 0;
    }
    
    internal static unsafe int avw([In] CImgDil* self, [In] void* hImage, [In] int value)
    {
        return 0;
    }
    
    internal static unsafe int avx([In] CImgDil* self, [In] void* hImage)
    {
        return 0;
    }
    
    internal static unsafe int avy([In] CImgDil* self, [In] void* hImage, [In] byte* buffer, [In] uint line, [In] uint count, [In] uint width, [In] tagSTATUS* status)
    {
        return 0;
    }
    
    internal static unsafe int avz([In] CImgDil* self, [In] void* hImage, [In] uint flags)
    {
        return 0;
    }
    
    internal static unsafe int awa([In] CImgDil* self, [In] void* hImage, [In] HMETAFILE__** metaFile, [In] tagRECT* rect)
    {
        return 0;
    }
    
    internal static unsafe int awb([In] CImgDil* self, [In] void* hImage, [In] tagINTERNALINFO* info)
    {
        return 0;
    }
    
    internal static unsafe int awc([In] CImgDil* self, [In] void* hImage, [In] HDC__* hDC, [In] tagRECT* destRect, [In] tagRECT* srcRect)
    {
        return 5;
    }
    
    internal static unsafe int awd([In] CImgDil* self, [In] void* hImage, [In] HDC__* hDC, [In] tagRECT* destRect, [In] tagRECT* srcRect)
    {
        return 0;
    }
    
    internal static unsafe int awe([In] CImgDil* self, [In] byte* buffer, [In] int length)
    {
        return 0;
    }
    
    internal static unsafe int awf([In] CImgDil* self, [In] void* hImage, [In] int value)
    {
        return 0;
    }
    
    internal static unsafe int awg([In] CImgDil* self, [In] void* hImage, [In] int* value)
    {
        return 0;
    }
    
    internal static unsafe int awh([In] CImgDil* self, [In] byte* buffer, [In] int length)
    {
        return 0;
    }
    
    internal static unsafe int awj([In] CImgDil* self)
    {
        return 9;
    }
    
    internal static unsafe int awk([In] CImgDil* self)
    {
        return 0;
    }
    
    internal static unsafe int awl([In] CImgDil* self)
    {
        return 0;
    }
    
    internal static unsafe int awm([In] CImgDil* self, [In] int* rNum, [In] int** rpEnums)
    {
        return 0;
    }
    
    internal static unsafe int awn([In] CImgDil* self, [In] void* hImage, [In] void* pJTCtx)
    {
        return 0;
    }
    
    internal static unsafe void* awt([In] CImgMan* self, [In] sbyte* path, [In] sbyte* format)
    {
        return Module1.axv(self, path, 0, 0, format);
    }
    
    internal static unsafe void* axa([In] CImgMan* self, [In] void* hImage, [In] tagRECT* rect, [In] int flag)
    {
        return Module1.awz(self, hImage, rect, 0u, flag);
    }
    
    internal static unsafe void* axb([In] CImgMan* self, [In] void* hImage, [In] tagRECT* rect, [In] int flag)
    {
        return Module1.awz(self, hImage, rect, 32u, flag);
    }
    
    internal static unsafe void* CopyGlobalHandle([In] CImgMan* self, [In] void* hSrc)
    {
        ulong size = (uint)Module1.GlobalSize(hSrc);
        void* hCopy = Module1.GlobalAlloc(66u, size);
        if (hCopy == null)
        {
            Module1.axi(self, null, 6, 0, null, 200);
            Module1.awp(self, 6);
            return null;
        }
        byte* target = (byte*)Module1.GlobalLock(hCopy);
        if (target == null)
        {
            Module1.GlobalFree(hCopy);
            Module1.axi(self, null, 6, 0, null, 200);
            Module1.awp(self, 6);
            return null;
        }
        byte* source = (byte*)Module1.GlobalLock(hSrc);
        if (source == null)
        {
            Module1.GlobalUnlock(hCopy);
            Module1.GlobalFree(hCopy);
            Module1.axi(self, null, 6, 0, null, 200);
            Module1.awp(self, 6);
            return null;
        }
        Module1.memmove(target, source, size);
        Module1.GlobalUnlock(hSrc);
        Module1.GlobalUnlock(hCopy);
        return hCopy;
    }
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(ulong count);
    
    internal static unsafe int ayr([In] CPclmDil* self)
    {
        return 1;
    }
    
    internal static unsafe CImgDil* initPCLM()
    {
        CPclmDil* pointer = (CPclmDil*)Module1.@new(16ul);
        bool flag = false;
        CPclmDil* result;
        try
        {
            if (pointer != null)
            {
                result = Module1.ConstructCPclmDil(pointer);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete(pointer);
            }
        }
        return (CImgDil*)result;
    }
    
    internal static unsafe int IsEndOfLine(sbyte* p)
    {
        sbyte ch = *p;
        int num;
        if (ch == 0 || ch == 13 || ch == 10)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num;
    }
    
    internal static unsafe int azj([In] CPclmDil* self, [In] void* hFile, [In] byte* ext)
    {
        return 1;
    }
    
    internal static unsafe int azn([In] CPclmDil* self, [In] void* hFile)
    {
        return 1;
    }
    
    internal static unsafe void* AllocMemory([In] void* pMemCtx, [In] int nbytes)
    {
        return Module1.malloc((ulong)nbytes);
    }
    
    internal static unsafe void FreeMemory([In] void* pMemCtx, [In] void* pMem)
    {
        Module1.free(pMem);
    }
    
    internal static unsafe int baw([In] CPwgDil* self)
    {
        return 1;
    }
    
    internal static unsafe CImgDil* initPWG()
    {
        CPwgDil* pointer = (CPwgDil*)Module1.@new(16ul);
        bool flag = false;
        CPwgDil* result;
        try
        {
            if (pointer != null)
            {
                result = Module1.ConstructCPwgDil(pointer);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete(pointer);
            }
        }
        return (CImgDil*)result;
    }
    
    internal static unsafe int bbw([In] CPwgDil* self, [In] void* hFile, [In] byte* ext)
    {
        return 1;
    }
    
    internal static unsafe int bca([In] CPwgDil* self, [In] void* hFile)
    {
        return 1;
    }
    
    internal static unsafe CImgDil* initJPG()
    {
        CJpgDil* pointer = (CJpgDil*)Module1.@new(16ul);
        bool flag = false;
        CJpgDil* result;
        try
        {
            if (pointer != null)
            {
                result = Module1.ConstructCJpgDil(pointer);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete(pointer);
            }
        }
        return (CImgDil*)result;
    }
    
    internal static unsafe int bcj([In] CJpgDil* self, [In] void* hFile, [In] byte* ext)
    {
        return 1;
    }
    
    internal static unsafe int bcn([In] CJpgDil* self, [In] void* hFile)
    {
        return 1;
    }
    
    internal static unsafe int bcs([In] CTifDil* self)
    {
        return 1;
    }
    
    internal static unsafe CImgDil* initTIF()
    {
        CTifDil* pointer = (CTifDil*)Module1.@new(16ul);
        bool flag = false;
        CTifDil* result;
        try
        {
            if (pointer != null)
            {
                result = Module1.ConstructCTifDil(pointer);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete(pointer);
            }
        }
        return (CImgDil*)result;
    }
    
    internal static unsafe int IsTiffHeader([In] CTifDil* self, [In] byte* lpVerfBuf, [In] int fHand)
    {
        int num;
        switch (*(ushort*)lpVerfBuf)
        {
            case 18761:
            case 19789:
                num = 1;
                break;
            
            default:
                num = 0;
                break;
        }
        return num;
    }
    
    internal static unsafe int bcy([In] CTifDil* self, [In] void* hFile, [In] byte* ext)
    {
        return 1;
    }
    
    internal static unsafe CImgDil* initBMP()
    {
        CBmpDil* pointer = (CBmpDil*)Module1.@new(16ul);
        bool flag = false;
        CBmpDil* result;
        try
        {
            if (pointer != null)
            {
                result = Module1.ConstructCBmpDil(pointer);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete(pointer);
            }
        }
        return (CImgDil*)result;
    }
    
    internal static unsafe int bdv([In] CBmpDil* self, [In] void* hFile, [In] byte* ext)
    {
        return 1;
    }
    
    internal static unsafe int bee([In] CPcxDil* self)
    {
        return 1;
    }
    
    internal static unsafe CImgDil* initPCX()
    {
        CPcxDil* pointer = (CPcxDil*)Module1.@new(16ul);
        bool flag = false;
        CPcxDil* result;
        try
        {
            if (pointer != null)
            {
                result = Module1.ConstructCPcxDil(pointer);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete(pointer);
            }
        }
        return (CImgDil*)result;
    }
    
    internal static unsafe int bem([In] CPcxDil* self, [In] void* hFile, [In] byte* ext)
    {
        return 1;
    }
    
    internal static unsafe int LZWCloseContext([In] tagLZWCONTEXT* lpLZW)
    {
        if (lpLZW != null)
        {
            Module1.GlobalUnlock(Module1.GlobalHandle(lpLZW));
            Module1.GlobalFree(Module1.GlobalHandle(lpLZW));
        }
        return 0;
    }
    
    internal static unsafe void* ReadTagArray([In] int fHand, [In] int offset, [In] uint num, [In] int order, [In] int size)
    {
        uint bytesToRead;
        if (num > 0x3FFFFFFFu)
        {
            return null;
        }
        uint allocSize = (uint)(num * 4ul);
        if (size == 4)
        {
            bytesToRead = allocSize;
        }
        else
        {
            bytesToRead = allocSize >> 1;
        }
        void* hMem = Module1.GlobalAlloc(8258u, allocSize);
        if (hMem == null)
        {
            return null;
        }
        sbyte* buffer = (sbyte*)Module1.GlobalLock(hMem);
        int position = Module1._llseek(fHand, 0, 1);
        Module1._llseek(fHand, offset, 0);
        if (Module1._lread(fHand, buffer, bytesToRead) != bytesToRead)
        {
            Module1.GlobalUnlock(hMem);
            Module1.GlobalFree(hMem);
            return null;
        }
        Module1._llseek(fHand, position, 0);
        if (order == 19789)
        {
            if (size == 4)
            {
                Module1.SwapLongBytes(buffer, num);
                Module1.GlobalUnlock(hMem);
                return hMem;
            }
            Module1.SwapShortBytes(buffer, num);
        }
        if (size == 3)
        {
            Module1.ExpandShortsToLongs((uint*)buffer, num);
        }
        Module1.GlobalUnlock(hMem);
        return hMem;
    }
    
    internal static unsafe void jpeg_destroy_decompress(jpeg_decompress_struct* cinfo)
    {
        Module1.jpeg_destroy((jpeg_common_struct*)cinfo);
    }
    
    internal static unsafe void jpeg_abort_decompress(jpeg_decompress_struct* cinfo)
    {
        Module1.jpeg_abort((jpeg_common_struct*)cinfo);
    }
    
    internal static unsafe void bga(jpeg_decompress_struct* cinfo)
    {
    }
    
    internal static int jdiv_round_up(int dividend, int divisor)
    {
        return (dividend + divisor - 1) / divisor;
    }
    
    internal static int jround_up(int value, int multiple)
    {
        value = value + (multiple - 1);
        return value - value % multiple;
    }
    
    internal static unsafe void jcopy_block_row(JBLOCK* input_row, JBLOCK* output_row, uint num_blocks)
    {
        Module1.memcpy(output_row, input_row, num_blocks * 128ul);
    }
    
    internal static unsafe void jzero_far(void* target, ulong bytestozero)
    {
        Module1.memset(target, 0, bytestozero);
    }
    
    internal static unsafe int bgs(jpeg_decompress_struct* cinfo)
    {
        return 0;
    }
    
    internal static unsafe void fullsize_upsample(jpeg_decompress_struct* cinfo, jpeg_component_info* compptr, byte** input_data, byte*** output_data_ptr)
    {
        *output_data_ptr = input_data;
    }
    
    internal static unsafe void noop_upsample(jpeg_decompress_struct* cinfo, jpeg_component_info* compptr, byte** input_data, byte*** output_data_ptr)
    {
        *output_data_ptr = null;
    }
    
    internal static unsafe void bie(jpeg_decompress_struct* cinfo)
    {
    }
    
    internal static unsafe void biz(jpeg_decompress_struct* cinfo)
    {
    }
    
    internal static unsafe int output_value(jpeg_decompress_struct* cinfo, int ci, int j, int maxj)
    {
        return (j * 255 + maxj / 2) / maxj;
    }
    
    internal static unsafe int largest_input_value(jpeg_decompress_struct* cinfo, int ci, int j, int maxj)
    {
        return ((j * 2 + 1) * 255 + maxj) / (maxj * 2);
    }
    
    internal static unsafe void bjq(jpeg_decompress_struct* cinfo)
    {
    }
    
    internal static unsafe void* jpeg_get_small(jpeg_common_struct* cinfo, ulong sizeofobject)
    {
        return Module1.malloc(sizeofobject);
    }
    
    internal static unsafe void jpeg_free_small(jpeg_common_struct* cinfo, void* @object, ulong sizeofobject)
    {
        Module1.free(@object);
    }
    
    internal static unsafe void* jpeg_get_large(jpeg_common_struct* cinfo, ulong sizeofobject)
    {
        return Module1.malloc(sizeofobject);
    }
    
    internal static unsafe void jpeg_free_large(jpeg_common_struct* cinfo, void* @object, ulong sizeofobject)
    {
        Module1.free(@object);
    }
    
    internal static unsafe int jpeg_mem_init(jpeg_common_struct* cinfo)
    {
        int maxMemory = 1000000;
        return maxMemory;
    }
    
    internal static unsafe void jpeg_mem_term(jpeg_common_struct* cinfo)
    {
    }
    
    internal static unsafe int inflateInit_(z_stream_s* z, sbyte* version, int stream_size)
    {
        return Module1.inflateInit2_(z, 15, version, stream_size);
    }
    
    internal static unsafe int inflate_blocks_sync_point(inflate_blocks_state* s)
    {
        int result;
        if (*(int*)s == 1)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }
    
    internal static unsafe void* zcalloc(void* opaque, uint items, uint size)
    {
        return Module1.calloc(items, size);
    }
    
    internal static unsafe void zcfree(void* opaque, void* ptr)
    {
        Module1.free(ptr);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool blf()
    {
        if (Module1.__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        if (Module1.__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        return Module1.__native_dllmain_reason != 1u && Module1.__native_dllmain_reason != 0u;
    }
    
    internal static unsafe int blg(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool blj()
    {
        return (Module1.blh() && !Module1.aih)
            || (Module1.bli() && !Module1.aik && Module1.__native_startup_state == __enative_startup_state.__uninitialized);
    }
    
    internal static void bll()
    {
        Module1.aif = 0;
    }
    
    internal static void blm()
    {
        Module1.aid = 0;
    }
    
    internal static void bln()
    {
        Module1.ahu = false;
    }
    
    internal static void blo()
    {
        Module1.ahs = h.Progress.State.Uninitialized;
    }
    
    internal static void blp()
    {
        Module1.aia = h.Progress.State.Uninitialized;
    }
    
    internal static void blq()
    {
        Module1.aii = h.Progress.State.Uninitialized;
    }
    
    internal static void blr()
    {
        Module1.ahx = h.Progress.State.Uninitialized;
    }
    
    internal static unsafe void blt(h.LanguageSupport* self)
    {
        Module1.bmj((gcroot*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        Module1.blk();
    }
    
    [DebuggerStepThrough]
    internal static unsafe void blx(h.LanguageSupport* self)
    {
        Module1.bmj((gcroot*)self, "The C++ module failed to load during registration for the unload events.\n");
        Module1.bob(new EventHandler(Module1.bmc));
    }
    
    internal static void blz()
    {
        Module1._app_exit_callback();
    }
    
    internal static unsafe int bma(void* cookie)
    {
        Module1._exit_callback();
        Module1.aih = false;
        if (Module1.aio)
        {
            Module1._cexit();
            Module1.__native_startup_state = __enative_startup_state.__uninitialized;
            Module1.aio = false;
        }
        Module1.aik = false;
        return 0;
    }
    
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void bmc(object source, EventArgs arguments)
    {
        if (Module1.aif != 0 && Interlocked.Exchange(ref Module1.aid, 1) == 0)
        {
            bool lastUnload = Interlocked.Decrement(ref Module1.ail) == 0;
            Module1._app_exit_callback();
            if (lastUnload)
            {
                Module1.bmb();
            }
        }
    }
    
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void bmd(h.LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool lastUnload = Interlocked.Decrement(ref Module1.ail) == 0;
            Module1.blz();
            if (lastUnload)
            {
                Module1.bmb();
            }
        }
        catch (Exception exception)
        {
            Module1.boa(innerException, exception);
        }
        catch
        {
            Module1.boa(innerException, null);
        }
    }
    
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void bme(h.LanguageSupport* self)
    {
        bool registered = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            Module1.bmj((gcroot*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref Module1.ail);
                registered = true;
            }
            Module1.bly(self);
        }
        catch (Exception exception)
        {
            if (registered)
            {
                Module1.bmd(self, exception);
            }
            Module1.bny(Module1.bmk((gcroot*)self), exception);
        }
        catch
        {
            if (registered)
            {
                Module1.bmd(self, null);
            }
            Module1.bny(Module1.bmk((gcroot*)self), null);
        }
    }
    
    internal static unsafe h.LanguageSupport* bmf(h.LanguageSupport* self)
    {
        Module1.bmh((gcroot*)self);
        return self;
    }
    
    internal static unsafe void bmg(h.LanguageSupport* self)
    {
        Module1.bmi((gcroot*)self);
    }
    
    [DebuggerStepThrough]
    internal static unsafe gcroot* bmh(gcroot* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = handle.ToPointer();
        return self;
    }
    
    [DebuggerStepThrough]
    internal static unsafe void bmi(gcroot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }
    
    [DebuggerStepThrough]
    internal static unsafe gcroot* bmj(gcroot* self, string t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }
    
    internal static unsafe string bmk(gcroot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (string)handle.Target;
    }
    
    [DebuggerStepThrough]
    internal static unsafe ValueType bml()
    {
        if (Module1.aiz != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(Module1.aiz));
        }
        return null;
    }
    
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmp()
    {
        return Module1.bmn() != null;
    }
    
    [DebuggerStepThrough]
    internal static unsafe void bmq()
    {
        if (!Module1.bmp())
        {
            object lockObject = new object();
            Module1.aiz = null;
            Module1.bmm(lockObject);
            Module1.aiy = 0;
        }
        Module1.aiy = Module1.aiy + 1;
    }
    
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmr()
    {
        Module1.bmq();
        return Module1.bmp();
    }
    
    [DebuggerStepThrough]
    internal static void bms()
    {
        Module1.aiy = Module1.aiy - 1;
        if (Module1.aiy == 0)
        {
            Module1.bmo();
        }
    }
    
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (Module1.bmr())
        {
            IntPtr table = Marshal.AllocHGlobal(256);
            Module1.__onexitbegin_m = (delegate*<void>*)Module1._encode_pointer(table.ToPointer());
            Module1.__onexitend_m = Module1.__onexitbegin_m;
            Module1.__exit_list_size = 32ul;
            result = 1;
        }
        return result;
    }
    
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (Module1.bmr())
        {
            IntPtr table = Marshal.AllocHGlobal(256);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1._encode_pointer(table.ToPointer());
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32ul;
        }
        return 1;
    }
    
    [DebuggerStepThrough]
    internal static ModuleHandle bmt()
    {
        return typeof(h.ThisModule).Module.ModuleHandle;
    }
    
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> bmu(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = Module1.bmt();
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
    
    internal static unsafe CPtv* GetThreadPtv()
    {
        CPtv* instance;
        if (Module1.atb != 0)
        {
            instance = (CPtv*)Module1.TlsGetValue(Module1.ata);
        }
        else
        {
            instance = null;
        }
        if (instance == null)
        {
            CPtv* pointer = (CPtv*)Module1.@new(16ul);
            bool flag = false;
            CPtv* created;
            try
            {
                if (pointer != null)
                {
                    created = Module1.ConstructCPtv(pointer);
                }
                else
                {
                    created = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete(pointer);
                }
            }
            instance = created;
            if (created != null)
            {
                if (Module1.atb == 0)
                {
                    Module1.ata = Module1.TlsAlloc();
                    if (Module1.ata != uint.MaxValue)
                    {
                        Module1.atb = 1;
                    }
                    else
                    {
                        Module1.atb = 0;
                        return instance;
                    }
                }
                Module1.TlsSetValue(Module1.ata, created);
            }
        }
        return instance;
    }
    
    internal static unsafe int bnq(JTERunR* pE, sbyte* pStr, int* rVal)
    {
        int result;
        if (*pStr == 0)
        {
            result = 1;
            *rVal = 0;
        }
        else
        {
            result = Module1.bmz(pStr, rVal, 1);
        }
        return result;
    }
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern _iobuf* fopen([In] sbyte* FileName, [In] sbyte* Mode);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ulong fread([In] void* DstBuf, [In] ulong ElementSize, [In] ulong Count, [In] _iobuf* File);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetEnhMetaFileHeader([In] HENHMETAFILE__* emf, [In] uint cbBuffer, [In][Out] tagENHMETAHEADER* lpemh);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HENHMETAFILE__* CopyEnhMetaFileA([In] HENHMETAFILE__* hemfSrc, [In] sbyte* lpszFile);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetTempFileNameA([In] sbyte* lpPathName, [In] sbyte* lpPrefixString, [In] uint uUnique, [Out] sbyte* lpTempFileName);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int unlink([In] sbyte* _FileName);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern _iobuf* tmpfile();
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetTempPathA([In] uint nBufferLength, [Out] sbyte* lpBuffer);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fclose([In][Out] _iobuf* File);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fseek([In] _iobuf* File, [In] int Offset, [In] int Origin);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ftell([In] _iobuf* File);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HENHMETAFILE__* GetEnhMetaFileA([In] sbyte* lpszMetaFile);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ulong fwrite([In] void* DstBuf, [In] ulong ElementSize, [In] ulong Count, [In] _iobuf* File);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ReleaseDC([In] HWND__* hWnd, [In] HDC__* hDC);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int MulDiv([In] int nNumber, [In] int nNumerator, [In] int nDenominator);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HENHMETAFILE__* CopyEnhMetaFileW([In] HENHMETAFILE__* hemfSrc, [In] char* lpszFile);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ulong GlobalSize([In] void* hMem);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* GlobalReAlloc([In] void* hMem, [In] ulong dwBytes, [In] uint uFlags);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PlayMetaFile([In] HDC__* hdc, [In] HMETAFILE__* hmf);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HMETAFILE__* SetMetaFileBitsEx([In] uint cbBuffer, [In] byte* lpData);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DeleteDC([In] HDC__* hdc);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastError();
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DeleteObject([In] void* ho);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HDC__* CreateCompatibleDC([In] HDC__* hdc);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HPALETTE__* SelectPalette([In] HDC__* hdc, [In] HPALETTE__* hpal, [In] int bForceBkgd);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int _lclose([In] int hFile);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint _lread([In] int hFile, [In] void* lpBuffer, [In] uint uBytes);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* GlobalHandle([In] void* pMem);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* strrchr([In] sbyte* _Str, [In] int _Ch);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int StretchBlt([In] HDC__* hdcDest, [In] int nXOriginDest, [In] int nYOriginDest, [In] int nWidthDest, [In] int nHeightDest, [In] HDC__* hdcSrc, [In] int nXOriginSrc, [In] int nYOriginSrc, [In] int nWidthSrc, [In] int nHeightSrc, [In] uint dwRop);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int lstrcmpiA([In] sbyte* lpString1, [In] sbyte* lpString2);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* strncpy([In] sbyte* _Dest, [In] sbyte* _Source, [In] ulong _Count);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetRect([In] tagRECT* lprc, [In] int xLeft, [In] int yTop, [In] int xRight, [In] int yBottom);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int StretchDIBits([In] HDC__* hdc, [In] int XDest, [In] int YDest, [In] int nDestWidth, [In] int nDestHeight, [In] int XSrc, [In] int YSrc, [In] int nSrcWidth, [In] int nSrcHeight, [In] void* lpBits, [In] tagBITMAPINFO* lpBitsInfo, [In] uint iUsage, [In] uint dwRop);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetClipBox([In] HDC__* hdc, [In] tagRECT* lprc);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memmove([In][Out] void* _Dst, [In] void* _Src, [In] ulong _Size);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int _llseek([In] int hFile, [In] int lOffset, [In] int iOrigin);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int OpenFile([In] sbyte* lpFileName, [In][Out] _OFSTRUCT* lpReOpenBuff, [In] uint uStyle);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int IntersectClipRect([In] HDC__* hdc, [In] int xLeft, [In] int yTop, [In] int xRight, [In] int yBottom);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int IntersectRect([In][Out] tagRECT* lprcDst, [In] tagRECT* lprcSrc1, [In] tagRECT* lprcSrc2);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* lstrcpyA([In] sbyte* lpString1, [In] sbyte* lpString2);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _strcmpi([In] sbyte* _String1, [In] sbyte* _String2);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* malloc([In] ulong _Size);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void free([In] void* _Block);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* lstrcpynA([In] sbyte* lpString1, [In] sbyte* lpString2, [In] int iMaxLength);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int lstrlenA([In] sbyte* lpString);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memset([In] void* _Dst, [In] int _Val, [In] ulong _Size);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memcpy([In][Out] void* _Dst, [In] void* _Src, [In] ulong _Size);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void exit([In] int _Code);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern _iobuf* __iob_func();
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* getenv([In] sbyte* _VarName);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* calloc([In] ulong _Count, [In] ulong _Size);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();
    
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _getFiberPtrId();
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __FrameUnwindFilter([In] _EXCEPTION_POINTERS* epointers);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encode_pointer([In] void* v);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _decode_pointer([In] void* v);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encoded_null();
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _stricmp([In] sbyte* lpString1, [In] sbyte* lpString2);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* GetStockObject([In] int fnObject);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void Sleep([In] uint dwMilliseconds);
    
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* GlobalLock([In] void* hMem);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetStretchBltMode([In] HDC__* hdc, [In] int iStretchMode);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetWorldTransform([In] HDC__* hdc, [In] tagXFORM* lpXform);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetViewportExtEx([In] HDC__* hdc, [In] int XExtent, [In] int YExtent, [In][Out] tagSIZE* lpSize);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetWindowOrgEx([In] HDC__* hdc, [In] int X, [In] int Y, [In][Out] tagPOINT* lpPoint);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int UpdateWindow([In] HWND__* hWnd);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DeleteEnhMetaFile([In] HENHMETAFILE__* hemf);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int LPtoDP([In] HDC__* hdc, [In][Out] tagPOINT* lpPoints, [In] int nCount);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetWindowExtEx([In] HDC__* hdc, [In] int XExtent, [In] int YExtent, [In][Out] tagSIZE* lpSize);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetWindowExtEx([In] HDC__* hdc, [In][Out] tagSIZE* lpSize);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetDeviceCaps([In] HDC__* hdc, [In] int index);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* GlobalFree([In] void* hMem);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void __CxxUnregisterExceptionObject([In] void* pExcept, [In] int frameInfo);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetClientRect([In] HWND__* hWnd, [In] tagRECT* lpRect);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete([In] void* ptr);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetScrollRange([In] HWND__* hWnd, [In] int nBar, [In] int nMinPos, [In] int nMaxPos, [In] int bRedraw);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GlobalUnlock([In] void* hMem);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* SelectObject([In] HDC__* hdc, [In] void* hgdiobj);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DeleteMetaFile([In] HMETAFILE__* hmf);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetScrollPos([In] HWND__* hWnd, [In] int nBar, [In] int nPos, [In] int bRedraw);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* GlobalAlloc([In] uint uFlags, [In] ulong dwBytes);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ScrollWindow([In] HWND__* hWnd, [In] int XAmount, [In] int YAmount, [In] tagRECT* lpRect, [In] tagRECT* lpClipRect);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxRegisterExceptionObject([In] void* pExcept, [In] void* frameInfo);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* strstr([In] sbyte* _Str, [In] sbyte* _SubStr);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit([In] int _Code);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* TlsGetValue([In] uint dwTlsIndex);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void bny([In] string message, [In] Exception innerException);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void bnz();
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void boa([In] Exception exception, [In] Exception exceptionToThrow);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void bob([In] EventHandler handler);
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern uint TlsAlloc();
    
    [DllImport("kernel32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int TlsSetValue([In] uint dwTlsIndex, [In] void* lpTlsValue);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void bny([In] string message);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxDetectRethrow([In] void* pExcept);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* strupr([In] sbyte* _Str);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetGraphicsMode([In] HDC__* hdc, [In] int iMode);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void _CxxThrowException([In] void* pExceptionObject, [In] _s__ThrowInfo* pThrowInfo);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetViewportOrgEx([In] HDC__* hdc, [In] int X, [In] int Y, [In][Out] tagPOINT* lpPoint);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HDC__* GetDC([In] HWND__* hWnd);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetWorldTransform([In] HDC__* hdc, [In][Out] tagXFORM* lpXform);
    
    [DllImport("msvcrt",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxExceptionFilter([In] void* pExcept, [In] void* pType, [In] int adjectives, [In] void* pBuildObj);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int InflateRect([In][Out] tagRECT* lprc, [In] int dx, [In] int dy);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int OffsetRect([In][Out] tagRECT* lprc, [In] int dx, [In] int dy);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PlayEnhMetaFile([In] HDC__* hdc, [In] HENHMETAFILE__* hmf, [In] tagRECT* lprect);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetMapMode([In] HDC__* hdc, [In] int iMode);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int Rectangle([In] HDC__* hdc, [In] int left, [In] int top, [In] int right, [In] int bottom);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SaveDC([In] HDC__* hdc);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetScrollPos([In] HWND__* hWnd, [In] int nBar);
    
    [DllImport("user32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CopyRect([In][Out] tagRECT* lprcDst, [In] tagRECT* lprcSrc);
    
    [DllImport("gdi32",
        CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int RestoreDC([In] HDC__* hdc, [In] int nSavedDC);
}
