/*
 * Glue layer for a printer-conversion GUI and its output drivers. Win32 dialog procedures look up
 * the owning PtcGui instance from each message and forward to per-dialog implementations, while
 * small helpers enable or disable controls from checkbox states. Stdio seek wrappers switch to a
 * 64-bit descriptor seek only when an offset or position reaches 0x80000000. EMF and WMF drawing
 * entry points narrow most Int32 arguments to 16 bits before calling their implementations, and
 * driver and XPS objects are torn down through deleting destructors that run the destructor and
 * free the memory when bit 0 of the flag is set. The remaining helpers do colour blending, hex and
 * URL character handling, and forward XML and wininet calls with fixed extra arguments.
 */
using System;
using System.Runtime.CompilerServices;
using LibMain = Module1;

partial class Module1
{
    /***********************************************
                    PRINTER-GUI
    ***********************************************/

    unsafe static uint PclDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        // GetCPtcGuiThis resolves the PtcGui from the window, message and lParam. A null result
        // answers 0 without calling the implementation. The dialog procedures below repeat this
        // pattern, each passing 0 as the lookup's last argument unless noted.
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.PclDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static uint PclDefDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.PclDefDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static uint MediaDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.MediaDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static uint PaperDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.PaperDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    /// <summary>
    /// The body is empty, so calls to it have no effect.
    /// </summary>
    unsafe static void StringNotify(sbyte* szString)
    {
    }

    unsafe static uint SetupDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.SetupDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static void UpdateControlsFromCheck120(HWND__* hDlg)
    {
        HWND__* windowHandle;
        // Checking box 120 disables controls 114, 116 and 10007, and clearing it enables them
        // again. The controls follow the box only when this function is called.
        if (IsDlgButtonChecked(hDlg, 120) != 0)
        {
            windowHandle = GetDlgItem(hDlg, 114);
            EnableWindow(windowHandle, 0);
            windowHandle = GetDlgItem(hDlg, 116);
            EnableWindow(windowHandle, 0);
            windowHandle = GetDlgItem(hDlg, 10007);
            EnableWindow(windowHandle, 0);
        }
        else
        {
            windowHandle = GetDlgItem(hDlg, 114);
            EnableWindow(windowHandle, 1);
            windowHandle = GetDlgItem(hDlg, 116);
            EnableWindow(windowHandle, 1);
            windowHandle = GetDlgItem(hDlg, 10007);
            EnableWindow(windowHandle, 1);
        }
    }

    unsafe static void UpdateControlsFromCheck107(HWND__* hDlg)
    {
        HWND__* windowHandle;
        // Same rule for box 107: when checked, controls 106, 117 and 10011 are disabled; when
        // clear, they are enabled.
        if (IsDlgButtonChecked(hDlg, 107) != 0)
        {
            windowHandle = GetDlgItem(hDlg, 106);
            EnableWindow(windowHandle, 0);
            windowHandle = GetDlgItem(hDlg, 117);
            EnableWindow(windowHandle, 0);
            windowHandle = GetDlgItem(hDlg, 10011);
            EnableWindow(windowHandle, 0);
        }
        else
        {
            windowHandle = GetDlgItem(hDlg, 106);
            EnableWindow(windowHandle, 1);
            windowHandle = GetDlgItem(hDlg, 117);
            EnableWindow(windowHandle, 1);
            windowHandle = GetDlgItem(hDlg, 10011);
            EnableWindow(windowHandle, 1);
        }
    }

    unsafe static int ShowTextDlg(PtcGui* a, HWND__* hParent, sbyte* szTitle, sbyte* szBuffer, Int32 iBufLen)
    {
        // Forwards to ShowTextDlgEx with a null final argument.
        return LibMain.ShowTextDlgEx(a, hParent, szTitle, szBuffer, iBufLen, null);
    }

    unsafe static uint PaperSourceDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        // Unlike the other dialog procedures, this one passes 1 as the lookup's last argument.
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 1);
        return pthis == null ? (uint)0 : LibMain.PaperSourceDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static uint ConfigPDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.ConfigPDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static uint ConfigSDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.ConfigSDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static uint PaperHandlingDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.PaperHandlingDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static uint SymsetDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.SymsetDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static int ShowInputDlg(PtcGui* a, HWND__* hDlg, Int32 iEditInx, sbyte* pszPrompt)
    {
        // Forwards to ShowInputDlgEx with a null final argument.
        return LibMain.ShowInputDlgEx(a, hDlg, iEditInx, pszPrompt, null);
    }

    unsafe static uint LogDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.LogDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static void EnableLogControls(HWND__* hDlg, int bLog, int bLogInp)
    {
        var hwnd = GetDlgItem(hDlg, 1127);
        // bLog is passed straight through as the enable flag, so any nonzero value enables control
        // 1127.
        EnableWindow(hwnd, bLog);

        hwnd = GetDlgItem(hDlg, 1126);
        // Control 1126 is enabled only when logging is on and bLogInp is zero. For example, bLog=1
        // with bLogInp=1 disables it.
        EnableWindow(hwnd, bLog != 0 && bLogInp == 0 ? 1 : 0);
    }

    unsafe static uint JobTixDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? (uint)0 : LibMain.JobTixDlgImpl(pthis, hDlg, msg, wParam, lParam);
    }

    unsafe static int OptionsDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        // OptionsDlgImpl returns uint. The unchecked cast reinterprets the bits as int, so
        // 0xFFFFFFFF becomes -1 instead of throwing.
        return pthis == null ? 0 : unchecked((int)LibMain.OptionsDlgImpl(pthis, hDlg, msg, wParam, lParam));
    }

    unsafe static int ClampAcceptor(Int32* pacc)
    {
        // Clamps *pacc into 0..8000 in place. It returns 1 when the value had to change and 0 when
        // it was already in range: -5 becomes 0 and 9000 becomes 8000, both returning 1.
        if (*pacc < 0)
        {
            *pacc = 0;
            return 1;
        }
        if (*pacc > 8000)
        {
            *pacc = 8000;
            return 1;
        }
        return 0;
    }

    unsafe static int CustPaperDlgProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? 0 : unchecked((int)LibMain.CustPaperDlgImpl(pthis, hDlg, msg, wParam, lParam));
    }

    unsafe static int CustSymsetProc(HWND__* hDlg, uint msg, ulong wParam, Int64 lParam)
    {
        PtcGui* pthis = LibMain.GetCPtcGuiThis(hDlg, msg, lParam, 0);
        return pthis == null ? 0 : unchecked((int)LibMain.CustSymsetImpl(pthis, hDlg, msg, wParam, lParam));
    }

    // seeks past 2 GB
    unsafe static int vfseek(_iobuf* f, UInt32 oset, int whence)
    {
        // The unsigned 32-bit offset goes to fseeki64, which chooses between fseek and a 64-bit
        // descriptor seek.
        return fseeki64(f, oset, whence);
    }

    unsafe static UInt32 vftell(_iobuf* f)
    {
        return ftelli64(f);
    }

    unsafe static int vsfseek(_iobuf* f, UInt32 oset, int whence)
    {
        // The offset is cast to int, so values of 0x80000000 and above reach fseek as negative
        // offsets.
        return fseek(f, (int)oset, whence);
    }

    unsafe static UInt32 vsftell(_iobuf* f)
    {
        // ftell's result is reinterpreted as unsigned, so a -1 return reads as 0xFFFFFFFF.
        return (UInt32)ftell(f);
    }

    unsafe static void FreeFindData(CHpem* a, findfileR* pData)
    {
        LibMain.FreeFindFile(pData);
    }

    unsafe static int pgrnglstParse(sbyte* pStr, sbyte* pErrStr, Int32 iErrStrLen)
    {
        // Forwards to pgrnglstParseEx with its last two arguments null.
        return LibMain.pgrnglstParseEx(pStr, pErrStr, iErrStrLen, null, null);
    }

    unsafe static void pgrnglstDispose(void* pc)
    {
        // The page-range block is released with the C runtime free.
        free(pc);
    }

    unsafe static int pgrnglstFirstPage(void* pc)
    {
        // The first Int32 of the PageRange block is returned as the first page. A null list yields
        // 0.
        PageRange* p = (PageRange*)pc;
        return
            p == null ? 0 : *(Int32*)p;
    }

    unsafe static int CountDigits(int n)
    {
        // Counts the characters of the decimal form, including a leading minus sign. 0 gives 1 and
        // 45 gives 2. -123 gives 4: one for the sign, one to start, and two more as 123 becomes 12
        // and then 1.
        int ans = 1;
        if (n < 0) { ans++; n = -n; }
        while (n > 9) { ans++; n /= 10; }
        return ans;
    }

    unsafe static void DeleteEmfDriver(COMDriver* pDrv)
    {
        // The COMDriver pointer is reinterpreted as the EMF driver. A null pointer is ignored.
        // Passing 1 makes the deleting destructor both run EmfDriverDtor and free the object.
        EmfDriver* d = (EmfDriver*)pDrv;
        if (d != null)
        {
            LibMain.EmfDriverDeletingDtor(d, 1u);
        }
    }

    unsafe static void* EmfDriverDeletingDtor(EmfDriver* a, uint b)
    {
        // The destructor always runs, but the memory is freed only when bit 0 of b is set. So b=0
        // destroys in place and b=1 also deletes. The pointer is returned either way, and every
        // *DeletingDtor below follows this pattern.
        LibMain.EmfDriverDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    unsafe static int EmfDraw(EmfDriver* a, Int32 iHorz, Int32 iVert, Int32 iWidth, Int32 iHeight, Int32 iColor, Int32 iFill, sbyte* pPattern)
    {
        // Coordinates, sizes and fill are narrowed to short, which keeps the low 16 bits: 40000
        // becomes -25536. The colour stays a full Int32. The other Emf and Wmf wrappers narrow
        // their arguments the same way.
        return LibMain.EmfDrawImpl(a, (short)iHorz, (short)iVert, (short)iWidth, (short)iHeight, iColor, (short)iFill, pPattern);
    }

    unsafe static int EmfFont(EmfDriver* a, Int32 iId, Int32 iPtSize, Int32 iStyle, Int32 bFixed, Int32 iAngle, sbyte bWinFont)
    {
        return LibMain.EmfFontImpl(a, (short)iId, (short)iPtSize, (short)iStyle, (short)bFixed, (short)iAngle, bWinFont);
    }

    unsafe static int EmfText(EmfDriver* a, sbyte* pText, Int32 iXPos, Int32 iYPos, Int32 iLeftMar, Int32 iRightMar, Int16* pDX, Int32 iCount, Int32 iColor)
    {
        return LibMain.EmfTextImpl(a, pText, (short)iXPos, (short)iYPos, (short)iLeftMar, (short)iRightMar, pDX, (short)iCount, iColor);
    }

    unsafe static int EmfRawDib(EmfDriver* a, byte* pbm, Int32 iHorz, Int32 iVert, Int32 iWidth, Int32 iHeight, Int32 iColor, Int32 iTrans, Int32 iRes, Int32 bitsPerPix, Int32 iDstWidth, Int32 iDstHeight, Int32 palref)
    {
        // bitsPerPix, the destination size and palref pass at full width. Only position, source
        // size, transparency and resolution are narrowed.
        return LibMain.EmfRawDibImpl(a, pbm, (short)iHorz, (short)iVert, (short)iWidth, (short)iHeight, iColor, (short)iTrans, (short)iRes, bitsPerPix, iDstWidth, iDstHeight, palref);
    }

    unsafe static int EmfTextUni(EmfDriver* a, UInt16* pTx, Int32 iXPos, Int32 iYPos, Int32 iLeftMar, Int32 iRightMar, Int16* pDX, Int32 iCount, Int32 iColor)
    {
        return LibMain.EmfTextUniImpl(a, pTx, (short)iXPos, (short)iYPos, (short)iLeftMar, (short)iRightMar, pDX, (short)iCount, iColor);
    }

    unsafe static int EmfBitmap(EmfDriver* a, void* hbm, Int32 iHorz, Int32 iVert, Int32 iColor, Int32 iTrans, Int32 iRes)
    {
        return LibMain.EmfBitmapImpl(a, hbm, (short)iHorz, (short)iVert, iColor, (short)iTrans, (short)iRes);
    }

    unsafe static void EmfFillType(EmfDriver* a, Int32 refid, fillStateR* pF, Int32 patid)
    {
        LibMain.EmfFillTypeImpl(a, refid, pF, patid);
    }

    unsafe static void EmfPolyFill(EmfDriver* a, void* pPolyObj, uint rgb_fill, uint rgb_line)
    {
        LibMain.EmfPolyFillImpl(a, pPolyObj, rgb_fill, rgb_line);
    }

    unsafe static void EmfClip(EmfDriver* a, rectR* pclip)
    {
        LibMain.EmfClipImpl(a, pclip);
    }

    unsafe static int EmfGetMem(EmfDriver* a, void** rpMem)
    {
        // Any nonzero result from EmfGetMemImpl is normalised to 1.
        return LibMain.EmfGetMemImpl(a, rpMem) != 0 ? 1 : 0;
    }

    unsafe static int EmfHatchStyle(EmfDriver* a, Int32 ihatch, Int32 n_ccw)
    {
        // Maps hatch codes 1 to 6 onto results 0 to 5. Codes 4 and 5 choose between 2 and 3 by the
        // low bit of n_ccw, in opposite directions: an odd n_ccw gives 2 for code 4 and 3 for code
        // 5. Any other code, including 0, falls through to 5.
        switch (ihatch)
        {
            case 1:

                return 0;

            case 2:

                return 1;

            case 3:

                return 4;

            case 4:

                return (n_ccw & 0x01) != 0 ? 2 : 3;

            case 5:

                return (n_ccw & 0x01) != 0 ? 3 : 2;

            case 6:

                return 5;
        }
        return 5;
    }

    unsafe static void EmfSetColor(EmfDriver* a, uint rgb)
    {
    }

    unsafe static uint BlendChannel(uint elem, Int32 uFill)
    {
        // Only the low byte of elem is used, so callers can pass a shifted colour without masking
        // it.
        elem &= 0xff;
        // Moves the channel toward 255 by (100 - uFill) percent of the remaining distance, using
        // integer division. elem 0 at uFill 50 gives 12750 / 100 = 127. uFill 0 gives 255, and
        // uFill 100 leaves elem unchanged.
        elem += (uint)((int)(255 - elem) * (100 - uFill)) / 100;
        if (elem > 255)
        {
            elem = 255; // cap at 255
        }
        return elem;
    }

    unsafe static uint doMakeRGBColor(Int32 colorbits, UInt16 uFill)
    {
        uint u = (uint)colorbits;
        // Blending happens only below 100. At 100 or more, the input bits are returned unchanged,
        // including any above the low 24.
        if (uFill < 100)
        {
            // The low byte is rebuilt by BlendChannel, then the bytes from bits 8 and 16 are
            // blended and ORed back in place, so bits above 23 are dropped. Example: 0x000000FF at
            // uFill 50 gives 0x7F7FFF.
            u = LibMain.BlendChannel(u, uFill);
            u |= LibMain.BlendChannel((uint)(colorbits >> 8), uFill) << 8;
            u |= LibMain.BlendChannel((uint)(colorbits >> 16), uFill) << 0x10;
        }
        return u;
    }

    unsafe static int ImageBufRead(ImageBuf* a, UInt16* uValue)
    {
        // Reads two bytes straight into the value's storage with a final flag of 0. The 4-byte and
        // 8-byte overloads below differ only in length.
        return LibMain.ImageBufRead(a, (sbyte*)uValue, 2, 0);
    }

    unsafe static int ImageBufRead(ImageBuf* a, Int16* sValue)
    {
        return LibMain.ImageBufRead(a, (sbyte*)sValue, 2, 0);
    }

    unsafe static int ImageBufRead(ImageBuf* a, uint* uValue)
    {
        return LibMain.ImageBufRead(a, (sbyte*)uValue, 4, 0);
    }

    unsafe static int ImageBufRead(ImageBuf* a, RECT16* uValue)
    {
        return LibMain.ImageBufRead(a, (sbyte*)uValue, 8, 0);
    }

    unsafe static int ImageBufRead(ImageBuf* a, byte* szValue, int lLen)
    {
        // Only this raw-byte overload passes the caller's length and a final flag of 1.
        return LibMain.ImageBufRead(a, (sbyte*)szValue, lLen, 1);
    }

    unsafe static Int16 MetaObjectHeader(MetaObject* a)
    {
        // The header is the first Int16 stored at the object's address.
        return *((Int16*)a);
    }

    unsafe static void DeleteWmfDriver(COMDriver* pDrv)
    {
        // Same teardown as DeleteEmfDriver, applied to the WMF driver.
        WmfDriver* d = (WmfDriver*)pDrv;
        if (d != null)
        {
            LibMain.WmfDriverDeletingDtor(d, 1u);
        }
    }

    unsafe static void* WmfDriverDeletingDtor(WmfDriver* a, uint b)
    {
        LibMain.WmfDriverDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    unsafe static void DeletePmfDriver(COMDriver* pDrv)
    {
        // Same teardown as DeleteEmfDriver, applied to the PMF driver.
        PmfDriver* d = (PmfDriver*)pDrv;
        if (d != null)
        {
            LibMain.PmfDriverDeletingDtor(d, 1u);
        }
    }

    unsafe static void* PmfDriverDeletingDtor(PmfDriver* a, uint b)
    {
        LibMain.PmfDriverDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    unsafe static int WmfDraw(WmfDriver* a, Int32 iHorz, Int32 iVert, Int32 iWidth, Int32 iHeight, Int32 iColor, Int32 iFill, sbyte* pPattern)
    {
        return LibMain.WmfDrawImpl(a, (short)iHorz, (short)iVert, (short)iWidth, (short)iHeight, iColor, (short)iFill, pPattern);
    }

    unsafe static int WmfFont(WmfDriver* a, Int32 iId, Int32 iPtSize, Int32 iStyle, Int32 bFixed, Int32 iAngle, sbyte bWinFont)
    {
        return LibMain.WmfFontImpl(a, (short)iId, (short)iPtSize, (short)iStyle, (short)bFixed, (short)iAngle, bWinFont);
    }

    unsafe static int WmfText(WmfDriver* a, sbyte* pText, Int32 iXPos, Int32 iYPos, Int32 iLeftMar, Int32 iRightMar, Int16* pDX, Int32 iCount, Int32 iColor)
    {
        return LibMain.WmfTextImpl(a, pText, (short)iXPos, (short)iYPos, (short)iLeftMar, (short)iRightMar, pDX, (short)iCount, iColor);
    }

    unsafe static int WmfRawDib(WmfDriver* a, byte* pbm, Int32 iHorz, Int32 iVert, Int32 iWidth, Int32 iHeight, Int32 iColor, Int32 iTrans, Int32 iRes, Int32 bitsPerPix, Int32 iDstWidth, Int32 iDstHeight, Int32 palref)
    {
        return LibMain.WmfRawDibImpl(a, pbm, (short)iHorz, (short)iVert, (short)iWidth, (short)iHeight, iColor, (short)iTrans, (short)iRes, bitsPerPix, iDstWidth, iDstHeight, palref);
    }

    unsafe static int WmfBitmap(WmfDriver* a, void* hbm, Int32 iHorz, Int32 iVert, Int32 iColor, Int32 iTrans, Int32 iRes)
    {
        return LibMain.WmfBitmapImpl(a, hbm, (short)iHorz, (short)iVert, iColor, (short)iTrans, (short)iRes);
    }

    unsafe static void WmfFillType(WmfDriver* a, Int32 refid, fillStateR* pF, Int32 patid)
    {
        LibMain.WmfFillTypeImpl(a, refid, pF, patid);
    }

    unsafe static int WmfIsReady(WmfDriver* a)
    {
        // Reports ready unconditionally.
        return 1;
    }

    unsafe static void WmfSetColor(WmfDriver* a, uint rgb)
    {
    }

    unsafe static ImageBuf* ImageBufInit(ImageBuf* a)
    {
        // Only pPTC is reset here. ImageBufAttach sets it later, and ImageBufFree does not release
        // it.
        a->pPTC = null;
        return a;
    }


    unsafe static void ImageBufFree(ImageBuf* a)
    {
    }

    unsafe static void ImageBufAttach(ImageBuf* a, PclConverterHandle* pPTC)
    {
        a->pPTC = pPTC;
    }

    unsafe static int HexDigitValue(sbyte hc, Int32* rhd)
    {
        // ORing with 0x20 maps ASCII upper-case letters onto lower-case, so 'B' (0x42) becomes 'b'
        // (0x62) and yields 11. Digits already have bit 0x20 set and fall below 'a', so they fail
        // this test and reach the next one.
        if ('f' >= (0x20 | hc) && 'a' <= (0x20 | hc))
        {
            *rhd = (0x20 | hc) - 'a' + 10;
            return 1;
        }
        if (hc >= '0' && hc <= '9')
        {
            *rhd = hc - '0';
            return 1;
        }
        // Returns 0 for any other character and leaves *rhd unwritten.
        return 0;
    }

    static sbyte HexDigitChar(Int32 cc)
    {
        // Turns 0..15 into a lower-case hex character, so 11 gives 'b'. No range check is made on
        // cc.
        if (cc > 9)
        {
            return (sbyte)(cc + ('a' - 10));
        }
        return (sbyte)(cc + '0');
    }

    static int wininetutilInit(Int32 bUseProxy)
    {
        // Stores the flag in the shared wininetUseProxy field, and the call always reports 1.
        wininetUseProxy = bUseProxy;
        return 1;
    }



    unsafe static int wininetutilXmlPostAdd(void* Ctx, sbyte* pszName, sbyte* pszValue)
    {
        // Forwards with 1 as the extra argument.
        return wininetutilXmlPostAddEx(Ctx, pszName, pszValue, 1);
    }

    unsafe static int wininetutilMemGrowAdd(wn_mem_growR* pM, sbyte* pAdd, Int32 bXmlEncode)
    {
        // Add and Prepend call the same routine and differ only in the last argument: 0 here and 1
        // for prepend.
        return wininetutilMemGrowAddEx(pM, pAdd, bXmlEncode, 0);
    }

    unsafe static int wininetutilMemGrowPrepend(wn_mem_growR* pM, sbyte* pAdd, Int32 bXmlEncode)
    {
        return wininetutilMemGrowAddEx(pM, pAdd, bXmlEncode, 1);
    }

    unsafe static int find_xml_mem(sbyte* pSpec, sbyte* pIn, Int32 nIn, sbyte** rpFnd, Int32* rnFnd)
    {
        // The plain search passes 0 and no skip pointer. The section variant passes 1 and forwards
        // rnSkip.
        return find_xml_mem_ex(pSpec, pIn, nIn, rpFnd, rnFnd, 0, null);
    }

    unsafe static int find_xml_mem_section(sbyte* pSpec, sbyte* pIn, Int32 nIn, sbyte** rpFnd, Int32* rnFnd, Int32* rnSkip)
    {
        return find_xml_mem_ex(pSpec, pIn, nIn, rpFnd, rnFnd, 1, rnSkip);
    }

    unsafe static int read_xml_mem_to_alloc(sbyte** ppDst, sbyte* pTok, Int32 nTok, Int32 bFreeNonNull)
    {
        // With bFreeNonNull set, an existing buffer is released first. Otherwise the old pointer
        // is simply overwritten.
        if (bFreeNonNull != 0 && null != *ppDst)
        {
            delete(*ppDst);
        }
        *ppDst = (sbyte*)@new((UInt64)(xml_to_Str(pTok, nTok, null) + 1));
        xml_to_Str(pTok, nTok, *ppDst);
        return 1;
    }
    unsafe static int SkipPrefix(sbyte** ppp, sbyte* pcmp)
    {
        // Compares the first lstrlenA(pcmp) bytes. On a match, *ppp moves past the prefix and 1 is
        // returned; otherwise *ppp is left alone. An empty prefix compares zero bytes, so it
        // always matches without moving.
        var cmpLen = lstrlenA(pcmp);
        if (0 == strncmp(*ppp, pcmp, (ulong)cmpLen))
        {
            *ppp += cmpLen;
            return 1;
        }
        return 0;
    }

    static sbyte UrlHexDigit(Int32 hh)
    {
        // Same mapping as HexDigitChar, written with ASCII codes: 97 is 'a' and 48 is '0', so 12
        // gives 'c'.
        if (hh > 9)
        {
            return (sbyte)((hh - 10) + 97);
        }
        return (sbyte)(hh + 48);
    }

    static Int32 NeedsUrlEscape(sbyte cc)
    {
        // Letters, digits, '-' (45), '_' (95), '.' and '~' pass through; these are the unreserved
        // characters of RFC 3986. Everything else needs escaping, including bytes of 0x80 and
        // above, which are negative as sbyte.
        if ((cc < 97 || cc > 122) && (cc < 65 || cc > 90) && (cc < 48 || cc > 57) && (45 != cc) && (95 != cc) && ('.' != cc) && ('~' != cc))
        {
            return 1;
        }
        return 0;
    }

    unsafe static void UrlEncodeString(sbyte* pstr, Int32* rln, sbyte** ppd)
    {
        // The input is measured with lstrlenA, so it must be null-terminated. The encoded length
        // and buffer come back through rln and ppd.
        LibMain.UrlEncode(pstr, lstrlenA(pstr), rln, ppd);
    }


    unsafe static int fseeki64(_iobuf* f, UInt32 os, int whence)
    {
        // Seeks from the end (whence 2) go straight to fseek and report 0. So do small backward
        // relative seeks, where the offset read as signed lies between -1023 and -1. fseek's
        // result is not checked.
        if ((whence == 2) || ((whence == 1) && ((int)os < 0) && ((int)os > (-1024))))
        {
            fseek(f, (int)os, whence);
            return 0;
        }
        // The current position is needed to tell whether a relative seek would end at or past
        // 0x80000000.
        UInt32 xos = ftelli64(f);
        // The 32-bit fseek is enough when the offset and the current position are both below
        // 0x80000000. For a relative seek, their sum must be below it as well.
        if ((os < 0x80000000) && (xos < 0x80000000) && ((whence == 0) || ((os + xos) < 0x80000000)))
        {
            /* no 64bit needed */
            fseek(f, (int)os, whence);
            return 0;
        }
        // Otherwise the seek goes to the descriptor with a 64-bit offset. For whence 1 the offset
        // is sign-extended, so relative seeks can still go backwards. For whence 0 it is taken as
        // unsigned, so 0x90000000 stays 2415919104.
        Int64 os64 = (whence == 1) ? (int)os : os;
        // Pending buffered output is written before the descriptor moves underneath the stream,
        // and the stream is flushed again afterwards.
        fflush(f); 
        Int64 fos = _lseeki64(_fileno(f), os64, whence);
        fflush(f);
        bool tmp;
        // Only absolute seeks are checked. They return 1 when _lseeki64 ended anywhere other than
        // the requested offset, including its -1 failure return. Relative and end seeks report 0.
        if ((whence == 0) && (os64 != fos))
        {
            tmp = true;
        }
        else
        {
            tmp = false;
        }
        return tmp?1:0;
    }

    unsafe static int fseeku64(_iobuf* f, Int64 os, int whence)
    {
        // Always uses the 64-bit descriptor seek with a signed 64-bit offset. The flush and result
        // rules match fseeki64's long path.
        fflush(f);
        Int64 fos = _lseeki64(_fileno(f), os, whence);
        fflush(f);
        bool tmp2;
        if ((whence == 0) && (os != fos))
        {
            tmp2 = true;
        }
        else
        {
            tmp2 = false;
        }
        return tmp2 ? 1 : 0;
    }

    unsafe static void XpsCtxDtor(CXpsCtxR* a)
    {
        // The context is closed before its writer is destroyed. The writer is then deleted and
        // pThis cleared, so a second call does not free it again.
        LibMain.XpsCtxClose(a);
        if (null != a->pThis)
        {
            CXPSWriter* p = a->pThis;
            if (p != null)
            {
                LibMain.XpsWriterDeletingDtor(p, 1u);
            }
            a->pThis = null;
        }
    }

    unsafe static void* XpsWriterDeletingDtor(CXPSWriter* a, uint b)
    {
        XpsWriterDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* XpsCtxDeletingDtor(CXpsCtxR* a, uint b)
    {
        XpsCtxDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    static int linkXpsReport()
    {
        return 1;
    }

    unsafe static void EmitterSetName(CEmitter* a, sbyte* pszName)
    {
    }

    unsafe static void EmitterWrite(CEmitter* a, void* p, Int32 nb)
    {
    }

    unsafe static void EmitterFinish(CEmitter* a)
    {
    }

    unsafe static void XpsStrErrDtor(CXpsStrErr* a)
    {
        // The error is freed and the pointer cleared, so a second run frees nothing.
        if (null != a->pErr)
        {
            FreeXpsError(a->pErr);
            a->pErr = null;
        }
    }

    unsafe static void XmlFormatDtor(CXmlFormat* a)
    {
        // Destruction only detaches the output by setting it to null.
        XmlFormatSetOutput(a, null);
    }

    unsafe static void XpsImageDtor(CXPSImage* a)
    {
    }

    unsafe static void XpsImageRefDtor(CXPSImageRef* a)
    {
    }

    unsafe static void XpsWriteCallback(void* pctx, void* pdata, Int32 nb)
    {
        // pctx carries the writer. A null context drops the data.
        CXPSWriter* ps = (CXPSWriter*)pctx;
        if (ps != null)
        {
            XpsWriterWrite(ps, pdata, nb);
        }
    }

    unsafe static void XpsFlushCallback(void* pctx)
    {
        CXPSWriter* ps = (CXPSWriter*)pctx;
        if (ps != null)
        {
            XpsWriterFlush(ps);
        }
    }

    unsafe static void* XmlFormatDeletingDtor(CXmlFormat* a, uint b)
    {
        XmlFormatDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* MakeZipDeletingDtor(CMakeZip* a, uint b)
    {
        MakeZipDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* CabBlockDeletingDtor(CabBlock* a, uint b)
    {
        CabBlockDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* CacBlockDeletingDtor(CacBlock* a, uint b)
    {
        CacBlockDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* PngWriteDeletingDtor(CPngWrite* a, uint b)
    {
        PngWriteDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* XpsTextDeletingDtor(CXPSText* a, uint b)
    {
        XpsTextDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void XpsWriterSetOptions(CXPSWriter* a, Int32 opts)
    {
    }

    unsafe static void XpsWriterFlush(CXPSWriter* a)
    {
    }

    unsafe static void XpsWriterAddTiff(CXPSWriter* a, sbyte* pszTiff)
    {
    }

    unsafe static void XpsTextDtor(CXPSText* a)
    {
        // The text owns its CadBlock: it is destroyed and freed, then pThis is cleared.
        if (null != a->pThis)
        {
            CadBlock* p = a->pThis;
            if (p != null)
            {
                LibMain.CadBlockDeletingDtor(p, 1u);
            }
            a->pThis = null;
        }
    }

    unsafe static void* CadBlockDeletingDtor(CadBlock* a, uint b)
    {
        CadBlockDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void XpsTextFinish(CXPSText* a)
    {
    }

    unsafe static void* CaeBlockDeletingDtor(CaeBlock* a, uint b)
    {
        CaeBlockDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static int XpsFontNameEquals(CXPSFont* a, sbyte* pszFont)
    {
        // Compares the name stored in pThis with pszFont, ignoring case, and returns 1 when they
        // are equal.
        return 0 == _stricmp(a->pThis, pszFont) ? 1 : 0;
    }

    unsafe static void* CafBlockDeletingDtor(CafBlock* a, uint b)
    {
        CafBlockDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* XpsTextLineDeletingDtor(CXPSTextLine* a, uint b)
    {
        XpsTextLineDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* XpsFontStyleDeletingDtor(CXPSFontStyle* a, uint b)
    {
        XpsFontStyleDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* XpsFontDeletingDtor(CXPSFont* a, uint b)
    {
        XpsFontDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* XpsImageDeletingDtor(CXPSImage* a, uint b)
    {
        XpsImageDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void* XpsImageRefDeletingDtor(CXPSImageRef* a, uint b)
    {
        XpsImageRefDtor(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return (void*)a;
    }

    unsafe static void PngWriteDtor(CPngWrite* a)
    {
        // Closing the writer is the whole of its destruction.
        PngWriteClose(a);
    }
}
