/*
 * Thin entry points into the CHpem interpreter and the output drivers, plus small byte, arithmetic
 * and file helpers. The Dispatch methods each pass their CHpem pointer unchanged to one handler.
 * Each driver's Dispose method ignores null and calls its Destroy method with flag 1. Destroy runs
 * a cleanup routine and frees the object only when bit 0 of its flag is set. The option getters
 * read numbered entries through xad, and the Writer, Reader, fragment and Hix2 members are stubs
 * returning fixed values.
 */
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Every Dispatch method here has this same shape: it takes only the CHpem pointer and forwards
	/// it to one handler, so the handler alone decides what happens.
	/// </summary>
	internal static void DispatchEnableRenderingMode(CHpem* pHpem)
	{
		EnableRenderingMode(pHpem);
	}

	internal static void DispatchEnableFontVariant(CHpem* pHpem)
	{
		EnableFontVariant(pHpem);
	}

	internal static void DispatchEnablePitchScale(CHpem* pHpem)
	{
		EnablePitchScale(pHpem);
	}

	/// <summary>
	/// The number in DispatchActionNN names no behavior; the handler it calls, zkk here, carries
	/// all of it.
	/// </summary>
	internal static void DispatchAction04(CHpem* pHpem)
	{
		zkk(pHpem);
	}

	internal static void DispatchAction05(CHpem* pHpem)
	{
		xks(pHpem);
	}

	internal static void DispatchAction06(CHpem* pHpem)
	{
		xkt(pHpem);
	}

	internal static void DispatchAction07(CHpem* pHpem)
	{
		xhb(pHpem);
	}

	internal static void DispatchAction08(CHpem* pHpem)
	{
		xhj(pHpem);
	}

	internal static void DispatchEnableFontScaling(CHpem* pHpem)
	{
		EnableFontScaling(pHpem);
	}

	internal static void DispatchDisableUnderlining(CHpem* pHpem)
	{
		DisableUnderlining(pHpem);
	}

	internal static void DispatchDisableStrokeWeight(CHpem* pHpem)
	{
		DisableStrokeWeight(pHpem);
	}

	internal static void DispatchDisablePropSpacing(CHpem* pHpem)
	{
		DisablePropSpacing(pHpem);
	}

	internal static void DispatchDisableRenderingMode(CHpem* pHpem)
	{
		DisableRenderingMode(pHpem);
	}

	internal static void DispatchDisableFontVariant(CHpem* pHpem)
	{
		DisableFontVariant(pHpem);
	}

	internal static void DispatchDisablePitchScale(CHpem* pHpem)
	{
		DisablePitchScale(pHpem);
	}

	internal static void DispatchAction16(CHpem* pHpem)
	{
		zkg(pHpem);
	}

	internal static void DispatchAction17(CHpem* pHpem)
	{
		xhl(pHpem);
	}

	internal static void DispatchAction18(CHpem* pHpem)
	{
		xht(pHpem);
	}

	internal static void DispatchDisableFontScaling(CHpem* pHpem)
	{
		DisableFontScaling(pHpem);
	}

	internal static void DispatchAction20(CHpem* pHpem)
	{
		xmv(pHpem);
	}

	internal static void DispatchAction21(CHpem* pHpem)
	{
		xmw(pHpem);
	}

	internal static void DispatchAction22(CHpem* pHpem)
	{
		xmh(pHpem);
	}

	internal static void DispatchAction23(CHpem* pHpem)
	{
		xmi(pHpem);
	}

	internal static void DispatchAction24(CHpem* pHpem)
	{
		xmk(pHpem);
	}

	internal static void DispatchMoveCursorForward(CHpem* pHpem)
	{
		MoveCursorForward(pHpem);
	}

	internal static void DispatchMoveCursorBack(CHpem* pHpem)
	{
		MoveCursorBack(pHpem);
	}

	internal static void DispatchMoveCursorDownward(CHpem* pHpem)
	{
		MoveCursorDownward(pHpem);
	}

	internal static void DispatchMoveCursorUpward(CHpem* pHpem)
	{
		MoveCursorUpward(pHpem);
	}

	internal static void DispatchAction29(CHpem* pHpem)
	{
		xhx(pHpem);
	}

	internal static void DispatchAction30(CHpem* pHpem)
	{
		xhz(pHpem);
	}

	internal static void DispatchAction31(CHpem* pHpem)
	{
		xic(pHpem);
	}

	internal static void DispatchAction32(CHpem* pHpem)
	{
		xij(pHpem);
	}

	internal static void DispatchSetSymbolSet(CHpem* pHpem)
	{
		SetSymbolSet(pHpem);
	}

	internal static void DispatchSetFontId(CHpem* pHpem)
	{
		SetFontId(pHpem);
	}

	internal static void DispatchAction35(CHpem* pHpem)
	{
		xmo(pHpem);
	}

	internal static void DispatchSetPenColor(CHpem* pHpem)
	{
		SetPenColor(pHpem);
	}

	internal static void DispatchSetBrushColor(CHpem* pHpem)
	{
		SetBrushColor(pHpem);
	}

	internal static void DispatchAction38(CHpem* pHpem)
	{
		xmy(pHpem);
	}

	internal static void DispatchAction39(CHpem* pHpem)
	{
		xna(pHpem);
	}

	internal static void DispatchAction40(CHpem* pHpem)
	{
		zjr(pHpem);
	}

	internal static void DispatchAction41(CHpem* pHpem)
	{
		xld(pHpem);
	}

	internal static void DispatchSetDepthOffset(CHpem* pHpem)
	{
		SetDepthOffset(pHpem);
	}

	internal static void DispatchAction43(CHpem* pHpem)
	{
		xjc(pHpem);
	}

	internal static void DispatchAction44(CHpem* pHpem)
	{
		xmu(pHpem);
	}

	internal static void DispatchAction45(CHpem* pHpem)
	{
		xmj(pHpem);
	}

	internal static void DispatchAction46(CHpem* pHpem)
	{
		xmc(pHpem);
	}

	internal static void DispatchAction47(CHpem* pHpem)
	{
		xme(pHpem);
	}

	internal static void DispatchAction48(CHpem* pHpem)
	{
		xmd(pHpem);
	}

	internal static void DispatchAction49(CHpem* pHpem)
	{
		xix(pHpem);
	}

	internal static void DispatchAction50(CHpem* pHpem)
	{
		xmb(pHpem);
	}

	internal static void DispatchAction51(CHpem* pHpem)
	{
		xiy(pHpem);
	}

	internal static void DispatchAction52(CHpem* pHpem)
	{
		xiz(pHpem);
	}

	internal static void DispatchAction53(CHpem* pHpem)
	{
		xjb(pHpem);
	}

	internal static void DispatchAction54(CHpem* pHpem)
	{
		xiu(pHpem);
	}

	internal static void DispatchAction55(CHpem* pHpem)
	{
		xiv(pHpem);
	}

	internal static void DispatchAction56(CHpem* pHpem)
	{
		xiw(pHpem);
	}

	internal static void DispatchAction57(CHpem* pHpem)
	{
		xle(pHpem);
	}

	internal static void DispatchResetPageLayout(CHpem* pHpem)
	{
		ResetPageLayout(pHpem);
	}

	internal static void DispatchClearPrintBuffer(CHpem* pHpem)
	{
		ClearPrintBuffer(pHpem);
	}

	internal static void DispatchOnPageStart(CHpem* pHpem)
	{
		OnPageStart(pHpem);
	}

	internal static void DispatchOnPageEnd(CHpem* pHpem)
	{
		OnPageEnd(pHpem);
	}

	internal static void DispatchAction62(CHpem* pHpem)
	{
		xha(pHpem);
	}

	internal static void DispatchAction63(CHpem* pHpem)
	{
		xir(pHpem);
	}

	/// <summary>
	/// Returns 1 for ASCII digits '0' to '9' and for '-', '+', '.' and '#', and 0 for any other
	/// byte; for example '7' (55) gives 1 and 'a' (97) gives 0.
	/// </summary>
	internal static int IsNumericChar(byte cc)
	{
		return ((cc != 45 && cc != 43 && cc != 46 && cc != 35) && (cc < 48 || cc > 57)) ? 0 : 1;
	}

	/// <summary>
	/// Returns 1 only for '&amp;', '(', ')', '*', '%' and '+'; '+' is also accepted by
	/// IsNumericChar, so a caller testing both sees it in each set.
	/// </summary>
	internal static int IsGroupChar(byte cc)
	{
		return (cc == 38 || cc == 40 || cc == 41 || cc == 42 || cc == 37 || cc == 43) ? 1 : 0;
	}

	/// <summary>
	/// Plain ASCII range test, 'a' (97) through 'z' (122), with no locale handling; IsUpperCase
	/// below does the same for 65 through 90.
	/// </summary>
	internal static int IsLowerCase(byte cc)
	{
		return (cc >= 97 && cc <= 122) ? 1 : 0;
	}

	internal static int IsUpperCase(byte cc)
	{
		return (cc >= 65 && cc <= 90) ? 1 : 0;
	}

	/// <summary>
	/// The four int pointers are passed to aawi unchanged, and its return value is returned as is.
	/// </summary>
	internal static int ProcessBytes(CHpem* a, int* rnbytes, int* rbmore, int* rbeopage, int* rberror)
	{
		return aawi(a, rnbytes, rbmore, rbeopage, rberror);
	}

	/// <summary>
	/// A null context gives 0 without calling aaws; otherwise the context is reinterpreted as a
	/// CHpem pointer, so only a CHpem may be registered as this callout's context.
	/// </summary>
	internal static int HandleCallOut(void* pCallOutContext, int actionId, void* pParams)
	{
		return pCallOutContext != null ? aaws((CHpem*)pCallOutContext, actionId, pParams) : 0;
	}

	/// <summary>
	/// Does nothing; it has the same CHpem-only shape as the Dispatch methods.
	/// </summary>
	internal static void NoOpHandler(CHpem* a)
	{
	}

	/// <summary>
	/// StartRaster and StartRasterNoFlag differ only in the last argument to aaxj, 1 here and 0
	/// there; all other arguments pass through unchanged.
	/// </summary>
	internal static int StartRaster(CHpem* a, int pixwd, int rows, int nplanes, int bitsperpix, int xmode, void** ppRef, int bPalNow)
	{
		return aaxj(a, pixwd, rows, nplanes, bitsperpix, xmode, ppRef, bPalNow, 1);
	}

	internal static int StartRasterNoFlag(CHpem* a, int pixwd, int rows, int nplanes, int bitsperpix, int xmode, void** ppRef, int bPalNow)
	{
		return aaxj(a, pixwd, rows, nplanes, bitsperpix, xmode, ppRef, bPalNow, 0);
	}

	/// <summary>
	/// pthis is read as a 64-bit value and passed to zpw as its first argument, so the caller must
	/// supply a pointer to at least eight readable bytes.
	/// </summary>
	internal static void BlitCallback(BMapR* ps, rectR* psr, int destx, int desty, int color, void* pthis)
	{
		zpw(*(long*)pthis, ps, psr, destx, desty, color);
	}

	/// <summary>
	/// Mirrors the bit order: b walks from bit 7 down while b2 walks from bit 0 up, and each set
	/// bit of v sets the mirrored bit; the loop ends after eight passes when b shifts to 0.
	/// Example: 6 (00000110) becomes 96 (01100000).
	/// </summary>
	internal static byte ReverseBits(byte v)
	{
		byte b = 128;
		byte b2 = 1;
		var result = 0;
		while (b != 0)
		{
			if ((v & (uint)b) != 0)
			{
				result |= (byte)b2;
			}

			b = (byte)(b >> 1);
			b2 = (byte)(b2 << 1);
		}

		return (byte)result;
	}

	internal static void NoOpHandler2(CHpem* a)
	{
	}

	/// <summary>
	/// Casts to CPclmDrv, so pDrv must really point to one; flag 1 makes DestroyPclmDriver both
	/// clean up and free it.
	/// </summary>
	internal static void DisposePclmDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyPclmDriver((CPclmDrv*)pDrv, 1u);
	}

	/// <summary>
	/// abae runs first in every case; bit 0 of b decides whether delete frees the memory. An even b
	/// cleans up without freeing. The returned pointer must not be dereferenced after a freeing
	/// call.
	/// </summary>
	internal static void* DestroyPclmDriver(CPclmDrv* a, uint b)
	{
		abae(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Multiplies before dividing so integer truncation happens once; 300 pixels at 600 gives
	/// 300*72/600 = 36. A res of 0 returns 0 instead of dividing.
	/// </summary>
	internal static int PixelsToPoints(int pix, int res)
	{
		return res != 0 ? (pix * 72) / res : 0;
	}

	/// <summary>
	/// Returns 0 whatever abbl does.
	/// </summary>
	internal static int ClosePclmDriver(CPclmDrv* a)
	{
		abbl(a);
		return 0;
	}

	internal static void DisposePwgDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyPwgDriver((CPwgDrv*)pDrv, 1u);
	}

	internal static void* DestroyPwgDriver(CPwgDrv* a, uint b)
	{
		abbw(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static int ClosePwgDriver(CPwgDrv* a)
	{
		abck(a);
		return 0;
	}

	/// <summary>
	/// abcp's result is kept before abck runs, so the close step happens on both success and
	/// failure and the abcp result is what the caller sees.
	/// </summary>
	internal static int FinishPwgDriver(CPwgDrv* a)
	{
		var result = abcp(a);
		abck(a);
		return result;
	}

	/// <summary>
	/// Reports ready with 1 unconditionally; a is not read.
	/// </summary>
	internal static int PwgDriverReady(CPwgDrv* a)
	{
		return 1;
	}

	internal static void DisposeJpgDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyJpgDriver((CJpgDrv*)pDrv, 1u);
	}

	internal static void* DestroyJpgDriver(CJpgDrv* a, uint b)
	{
		abcx(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// JpgDriverReady's result is discarded and 1 is returned.
	/// </summary>
	internal static int CheckJpgDriver(CJpgDrv* a)
	{
		JpgDriverReady(a);
		return 1;
	}

	/// <summary>
	/// CloseJpgDriver and FinishJpgDriver both run abdk and differ only in returning 0 or 1;
	/// CloseMemDriver and FinishMemDriver follow the same split.
	/// </summary>
	internal static int CloseJpgDriver(CJpgDrv* a)
	{
		abdk(a);
		return 0;
	}

	internal static int FinishJpgDriver(CJpgDrv* a)
	{
		abdk(a);
		return 1;
	}

	internal static int JpgDriverReady(CJpgDrv* a)
	{
		return 1;
	}

	/// <summary>
	/// Same dispose path as the other drivers, for CEpsDrv.
	/// </summary>
	internal static void pfDispose(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyEpsDriver((CEpsDrv*)pDrv, 1u);
	}

	internal static void* DestroyEpsDriver(CEpsDrv* a, uint b)
	{
		abdx(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static int FinishEpsDriver(CEpsDrv* a)
	{
		abei(a);
		return 1;
	}

	/// <summary>
	/// Valid for 0 through 15: 0 to 9 map to '0' to '9', and 10 to 15 map to lowercase 'a' to 'f';
	/// for example 11 gives 11-10+97 = 98, 'b'.
	/// </summary>
	internal static byte hexof(int bt)
	{
		return (bt >= 10) ? (byte)(bt - 10 + 97) : (byte)(bt + 48);
	}

	internal static void DisposeBmpDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyBmpDriver((CBmpDrv*)pDrv, 1u);
	}

	internal static void* DestroyBmpDriver(CBmpDrv* a, uint b)
	{
		abem(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static int FinishBmpDriver(CBmpDrv* a)
	{
		abfe(a);
		return 1;
	}

	/// <summary>
	/// nrows is passed to abfj as unsigned.
	/// </summary>
	internal static int WriteBmpRows(CBmpDrv* a, int nrows)
	{
		return abfj(a, (uint)nrows);
	}

	internal static void DisposePcxDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyPcxDriver((CPcxDrv*)pDrv, 1u);
	}

	internal static void* DestroyPcxDriver(CPcxDrv* a, uint b)
	{
		abfq(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static void DisposeXpsDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyXpsDriver((CXpsDrv*)pDrv, 1u);
	}

	internal static void* DestroyXpsDriver(CXpsDrv* a, uint b)
	{
		abgh(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Each int argument is narrowed to short before abgz, so values outside the short range wrap;
	/// bWinFont passes unchanged. The PDF font and text wrappers below narrow the same way.
	/// </summary>
	internal static int SelectXpsFont(CXpsDrv* a, int iId, int iPtSize, int iStyle, int bFixed, int iAngle, sbyte bWinFont)
	{
		return abgz(a, (short)iId, (short)iPtSize, (short)iStyle, (short)bFixed, (short)iAngle, bWinFont);
	}

	/// <summary>
	/// pDX and pText pass through as pointers; only the position, margin and count values are
	/// narrowed to short, while iColor stays int.
	/// </summary>
	internal static int DrawXpsText(CXpsDrv* a, sbyte* pText, int iXPos, int iYPos, int iLeftMar, int iRightMar, short* pDX, int iCount, int iColor)
	{
		return abha(a, pText, (short)iXPos, (short)iYPos, (short)iLeftMar, (short)iRightMar, pDX, (short)iCount, iColor);
	}

	internal static void DisposePngDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyPngDriver((CPngDrv*)pDrv, 1u);
	}

	internal static void* DestroyPngDriver(CPngDrv* a, uint b)
	{
		abhc(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Each term isolates one byte and moves it to its mirrored position, reversing the byte order;
	/// 0x11223344 becomes 0x44332211.
	/// </summary>
	internal static uint SwapBytes32(uint v)
	{
		return (v >> 24 & 255) | (v >> 8 & 65280) | (v << 8 & 16711680) | (v << 24 & 4278190080u);
	}

	/// <summary>
	/// Empty callback with the png_struct_def pointer signature.
	/// </summary>
	internal static void PngNoOpCallback(png_struct_def* pngptr)
	{
	}

	internal static int ClosePngDriver(CPngDrv* a)
	{
		abht(a);
		return 0;
	}

	internal static int PngDriverReady(CPngDrv* a)
	{
		return 1;
	}

	internal static void DisposeMemDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyMemDriver((CMemDrv*)pDrv, 1u);
	}

	internal static void* DestroyMemDriver(CMemDrv* a, uint b)
	{
		abic(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static int CloseMemDriver(CMemDrv* a)
	{
		abig(a);
		return 0;
	}

	internal static int FinishMemDriver(CMemDrv* a)
	{
		abig(a);
		return 1;
	}

	/// <summary>
	/// nrows is ignored and 1 is returned.
	/// </summary>
	internal static int WriteMemRows(CMemDrv* a, int nrows)
	{
		return 1;
	}

	internal static void DisposePdfDriver(COMDriver* pDrv)
	{
		if (pDrv != null) DestroyPdfDriver((CPdfDrv*)pDrv, 1u);
	}

	internal static void* DestroyPdfDriver(CPdfDrv* a, uint b)
	{
		abiq(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Coordinates, sizes and iFill are narrowed to short; iColor and pPattern pass unchanged.
	/// </summary>
	internal static int DrawPdfRectangle(CPdfDrv* a, int iHorz, int iVert, int iWidth, int iHeight, int iColor, int iFill, sbyte* pPattern)
	{
		return abjv(a, (short)iHorz, (short)iVert, (short)iWidth, (short)iHeight, iColor, (short)iFill, pPattern);
	}

	internal static int SelectPdfFont(CPdfDrv* a, int iId, int iPtSize, int iStyle, int bFixed, int iAngle, sbyte bWinFont)
	{
		return abkl(a, (short)iId, (short)iPtSize, (short)iStyle, (short)bFixed, (short)iAngle, bWinFont);
	}

	internal static int DrawPdfText(CPdfDrv* a, sbyte* pText, int iXPos, int iYPos, int iLeftMar, int iRightMar, short* pDX, int iCount, int iColor)
	{
		return abkm(a, pText, (short)iXPos, (short)iYPos, (short)iLeftMar, (short)iRightMar, pDX, (short)iCount, iColor);
	}

	internal static int DrawPdfBitmap(CPdfDrv* a, byte* pbm, int iHorz, int iVert, int iWidth, int iHeight, int iColor, int iTrans, int iRes, int bitsPerPix, int iDstWidth, int iDstHeight, int palref)
	{
		return abjz(a, pbm, (short)iHorz, (short)iVert, (short)iWidth, (short)iHeight, iColor, (short)iTrans, (short)iRes, bitsPerPix, iDstWidth, iDstHeight, palref);
	}

	/// <summary>
	/// Forwards to DrawPdfHBitmapCore, which uses only a, so hbm and the position values have no
	/// effect.
	/// </summary>
	internal static int DrawPdfHBitmap(CPdfDrv* a, void* hbm, int iHorz, int iVert, int iColor, int iTrans, int iRes)
	{
		return DrawPdfHBitmapCore(a, hbm, (short)iHorz, (short)iVert, iColor, (short)iTrans, (short)iRes);
	}

	internal static int SelectPdfDownloadFont(CPdfDrv* a, uint os_ref, int masterinx, int pts100, int bMod, int iDLoadId)
	{
		return abkb(a, os_ref, masterinx, pts100, bMod, iDLoadId);
	}

	internal static void SetPdfTiffName(CPdfDrv* a, sbyte* pTiffName)
	{
		abke(a, pTiffName);
	}

	internal static int SetPdfTextRotation(CPdfDrv* a, int iXPos, int iYPos, int degCCW)
	{
		return abkn(a, iXPos, iYPos, degCCW);
	}

	internal static void DrawPdfPolygon(CPdfDrv* a, void* pPolyObj, uint rgb_fill, uint rgb_line)
	{
		abkr(a, pPolyObj, rgb_fill, rgb_line);
	}

	/// <summary>
	/// DefinePdfImageCore adds a trailing 1 when calling abjw; rId is passed through for the image
	/// id.
	/// </summary>
	internal static int DefinePdfImage(CPdfDrv* a, byte* pbm, int iWidth, int iHeight, int iColor, int iTrans, int iRes, int bitsPerPix, int iDstWidth, int iDstHeight, int palref, int* rId)
	{
		return DefinePdfImageCore(a, pbm, iWidth, iHeight, iColor, iTrans, iRes, bitsPerPix, iDstWidth, iDstHeight, palref, rId);
	}

	internal static int PlacePdfImage(CPdfDrv* a, int id, int x, int y, int ires)
	{
		return abjy(a, id, x, y, ires);
	}

	internal static void SetPdfFillPattern(CPdfDrv* a, int refid, fillStateR* pF, int patid)
	{
		abko(a, refid, pF, patid);
	}

	/// <summary>
	/// Evaluated left to right with truncation at each division: v=600, res=600, scale=100 and
	/// pts100=1000 give 600*7200 = 4320000, then /600 = 7200, then *100 = 720000, then /1000 = 720.
	/// </summary>
	internal static int ScaleToPoints(int pts100, int res, int scale, int v)
	{
		return (v * 7200) / res * scale / pts100;
	}

	/// <summary>
	/// Same destroy pattern as the drivers: acva cleans up, and bit 0 of b decides whether a is
	/// deleted.
	/// </summary>
	internal static void* DestroyTTReader(TTReader* a, uint b)
	{
		acva(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static int DefinePdfImageCore(CPdfDrv* a, byte* pbm, int iWidth, int iHeight, int iColor, int iTrans, int iRes, int bitsPerPix, int iDstWidth, int iDstHeight, int palref, int* rId)
	{
		return abjw(a, pbm, iWidth, iHeight, iColor, iTrans, iRes, bitsPerPix, iDstWidth, iDstHeight, palref, rId, 1);
	}

	/// <summary>
	/// Calls abkt with 0 and returns 1; hbm, iHorz, iVert, iColor, iTrans and iRes are not used.
	/// </summary>
	internal static short DrawPdfHBitmapCore(CPdfDrv* a, void* hbm, short iHorz, short iVert, int iColor, short iTrans, short iRes)
	{
		abkt(a, 0);
		return 1;
	}

	/// <summary>
	/// Returns 0 for k equal to 0 or 1 and -1 otherwise, the reverse of the 1-means-true convention
	/// used by the byte predicates.
	/// </summary>
	internal static int CheckUnitRange(int k)
	{
		return (k >= 0 && k <= 1) ? 0 : -1;
	}

	internal static int ScaleByFour(int v)
	{
		return v * 4;
	}

	/// <summary>
	/// OR-ing 0x20 folds ASCII capitals to lowercase, so 'E' (69) becomes 101. Bit 5 is the only
	/// difference, so just the ten letters aeiouAEIOU return 1, and negative values stay negative
	/// and return 0.
	/// </summary>
	internal static int IsVowel(sbyte cc)
	{
		cc = (sbyte)(cc | 0x20);
		return (cc != 97 && cc != 101 && cc != 105 && cc != 111 && cc != 117) ? 0 : 1;
	}

	internal static void HandleHpemString(CHpem* a, sbyte* ptr)
	{
		ablb(a, ptr);
	}

	/// <summary>
	/// Operands are widened to 32 bits so the 16-by-16 product cannot overflow, and adding d/2
	/// rounds to nearest: 100*3/8 gives (300+4)/8 = 38. The quotient is narrowed back to ushort.
	/// </summary>
	internal static ushort uMulDiv(ushort m1, ushort m2, ushort d)
	{
		uint num = m1;
		uint num2 = m2;
		uint num3 = d;
		return (ushort)((num * num2 + (num3 >> 1)) / num3);
	}

	/// <summary>
	/// Same as uMulDiv without the rounding term, so it truncates: 100*3/8 gives 300/8 = 37.
	/// </summary>
	internal static ushort utMulDiv(ushort m1, ushort m2, ushort d)
	{
		uint num = m1;
		uint num2 = m2;
		uint num3 = d;
		return (ushort)(num * num2 / num3);
	}

	/// <summary>
	/// The half-divisor is added regardless of sign, and C# division truncates toward zero, so
	/// 100*3/8 gives 38 while -100*3/8 gives (-300+4)/8 = -37.
	/// </summary>
	internal static short sMulDiv(short m1, short m2, ushort d)
	{
		int num = m1;
		int num2 = m2;
		int num3 = d;
		return (short)((num * num2 + (num3 >> 1)) / num3);
	}

	/// <summary>
	/// Scales m1 by m2/65536 with an arithmetic shift, which rounds toward negative infinity; 1000
	/// with m2 = 32768 gives 32768000 &gt;&gt; 16 = 500.
	/// </summary>
	internal static int lwMulDiv16(int m1, ushort m2)
	{
		int num = m1;
		uint num2 = m2;
		return num * (int)num2 >> 16;
	}

	/// <summary>
	/// Widening first keeps the full 32-bit product instead of a truncated 16-bit one; sMul and
	/// slMul do the same for signed operands.
	/// </summary>
	internal static int uMul(ushort m1, ushort m2)
	{
		uint num = m1;
		uint num2 = m2;
		return (int)(num * num2);
	}

	internal static int sMul(short m1, short m2)
	{
		int num = m1;
		int num2 = m2;
		return num * num2;
	}

	internal static int slMul(short m1, int m2)
	{
		int num = m1;
		int num2 = m2;
		return num * num2;
	}

	internal static void NoOpHandler3(CHpem* a)
	{
	}

	/// <summary>
	/// Reads option 30 through xad and casts it to eCCWRot; the GetOptionN getters below read their
	/// numbered entry the same way and return it unchanged.
	/// </summary>
	internal static eCCWRot GetRotation(CHpem* a)
	{
		return (eCCWRot)xad(a, 30);
	}

	internal static int GetOption3(CHpem* a)
	{
		return xad(a, 3);
	}

	/// <summary>
	/// Constant 1200; a is not read. GetOptionDefault likewise returns 1 unconditionally.
	/// </summary>
	internal static int GetDefaultResolution(CHpem* a)
	{
		return 1200;
	}

	internal static int GetOptionDefault(CHpem* a)
	{
		return 1;
	}

	internal static int GetOption115(CHpem* a)
	{
		return xad(a, 115);
	}

	internal static int GetOption7(CHpem* a)
	{
		return xad(a, 7);
	}

	internal static int GetOption112(CHpem* a)
	{
		return xad(a, 112);
	}

	/// <summary>
	/// Collapses option 113 to two values: any nonzero entry gives 3, zero gives 0.
	/// </summary>
	internal static int GetOption113Mode(CHpem* a)
	{
		return (xad(a, 113) != 0) ? 3 : 0;
	}

	internal static int GetOption114(CHpem* a)
	{
		return xad(a, 114);
	}

	internal static int GetOption116(CHpem* a)
	{
		return xad(a, 116);
	}

	internal static int GetOption117(CHpem* a)
	{
		return xad(a, 117);
	}

	internal static int GetOption118(CHpem* a)
	{
		return xad(a, 118);
	}

	internal static int GetOption119(CHpem* a)
	{
		return xad(a, 119);
	}

	/// <summary>
	/// Reads four single bytes straight into r_u32 and returns 1 only if all four arrive. The bytes
	/// are stored in file order, so the value follows host byte order; a is not used. The 16-bit
	/// and 8-bit readers follow the same rule.
	/// </summary>
	internal static int ReadUInt32(CTnxFile* a, _iobuf* f, uint* r_u32)
	{
		return (fread(r_u32, 1uL, 4uL, f) != 4L) ? 0 : 1;
	}

	internal static int ReadUInt16(CTnxFile* a, _iobuf* f, ushort* r_u16)
	{
		return (fread(r_u16, 1uL, 2uL, f) != 2L) ? 0 : 1;
	}

	internal static int ReadByte(CTnxFile* a, _iobuf* f, sbyte* r_u8)
	{
		return (fread(r_u8, 1uL, 1uL, f) != 1L) ? 0 : 1;
	}

	/// <summary>
	/// Writes a code of 0 followed by the position.
	/// </summary>
	internal static int WritePosition(CTnxFile* a, _iobuf* f, int iNewPosn)
	{
		return WriteCodeAndPosition(a, f, 0, iNewPosn);
	}

	/// <summary>
	/// Stops at the first failure: if abmd fails, abme is not called and 0 is returned. The
	/// position is narrowed to ushort, so values above 65535 wrap.
	/// </summary>
	internal static int WriteCodeAndPosition(CTnxFile* a, _iobuf* f, sbyte cc, int iNewPosn)
	{
		return (abmd(a, f, (byte)cc) == 0) ? 0 : ((abme(a, f, (ushort)iNewPosn) != 0) ? 1 : 0);
	}

	/// <summary>
	/// Writes five 16-bit values in fixed order, a constant, 10, page, dpix and dpiy, and returns 1
	/// only if all five writes succeed; the first failure skips the rest.
	/// </summary>
	internal static int WritePageHeader(CTnxFile* a, _iobuf* f, int page, int dpix, int dpiy)
	{
		return (abme(a, f, 12850) == 0) ? 0 : ((abme(a, f, 10) == 0) ? 0 : ((abme(a, f, (ushort)page) == 0) ? 0 : ((abme(a, f, (ushort)dpix) == 0) ? 0 : ((abme(a, f, (ushort)dpiy) != 0) ? 1 : 0))));
	}

	/// <summary>
	/// Writes a 16-bit constant, a 32-bit tlen, a 16-bit oneinch and a 32-bit page count in that
	/// order, stopping with 0 at the first failed write.
	/// </summary>
	internal static int WriteFileHeader(CTnxFile* a, _iobuf* f, int tlen, ushort oneinch, int pages)
	{
		return (abme(a, f, 13878) == 0) ? 0 : ((abmf(a, f, (uint)tlen) == 0) ? 0 : ((abme(a, f, oneinch) == 0) ? 0 : ((abmf(a, f, (uint)pages) != 0) ? 1 : 0)));
	}

	/// <summary>
	/// The Writer and Reader members are stubs: writes and seeks do nothing, and position, length
	/// and bytes read all come back as 0.
	/// </summary>
	internal static void WriterWrite(CWriter* a, void* p, uint nbytes)
	{
	}

	internal static void WriterSeek(CWriter* a, ulong oset)
	{
	}

	internal static ulong WriterTell(CWriter* a)
	{
		return 0uL;
	}

	internal static uint ReaderRead(CReader* a, void* p, uint nbytes)
	{
		return 0u;
	}

	internal static void ReaderSeek(CReader* a, ulong oset)
	{
	}

	internal static ulong ReaderTell(CReader* a)
	{
		return 0uL;
	}

	internal static ulong ReaderLength(CReader* a)
	{
		return 0uL;
	}

	/// <summary>
	/// Returns 1 without reading pFrag.
	/// </summary>
	internal static int EmitFragment(CFragmentFormatter* a, emitFragmentR* pFrag)
	{
		return 1;
	}

	/// <summary>
	/// The Hix2 members do no work and return 0 or nothing; arguments are ignored.
	/// </summary>
	internal static int Hix2Create(CHix2Manager* a, sbyte* pszDstFile)
	{
		return 0;
	}

	internal static int Hix2Close(CHix2Manager* a)
	{
		return 0;
	}

	internal static int Hix2NextIndex(CHix2Manager* a, int ninx, int* rbClose)
	{
		return 0;
	}

	internal static int Hix2SetResourceAttribute(CHix2Manager* a, eRsrcItem item, int userId, eAttrOp op)
	{
		return 0;
	}

	internal static void Hix2SetLeafAttribute(CHix2Manager* a, eLeafAttributes attr, eAttrOp op)
	{
	}

	internal static void Hix2AddRange(CHix2Manager* a, ulong oset, uint len)
	{
	}

	internal static int Hix2Finish(CHix2Manager* a)
	{
		return 0;
	}

	internal static int Hix2SetLanguage(CHix2Manager* a, ulong oset, eHixLanguage language)
	{
		return 0;
	}

	internal static int Hix2Open(CHix2Manager* a, sbyte* pszHixFile, sbyte* pszStream)
	{
		return 0;
	}

	internal static void Hix2Release(CHix2Manager* a)
	{
	}

	internal static int Hix2ExtractPages(CHix2Manager* a, int iPageStart, int nPages, sbyte* pszDst)
	{
		return 0;
	}

	/// <summary>
	/// Zeroes the output so the caller gets a defined count, which means rnPages must not be null.
	/// </summary>
	internal static int Hix2GetPageCount(CHix2Manager* a, uint* rnPages)
	{
		*rnPages = 0u;
		return 0;
	}

	/// <summary>
	/// Both outputs are set to 0 before returning, so neither pointer may be null.
	/// </summary>
	internal static int Hix2GetPageLocation(CHix2Manager* a, uint iPage, ulong* roset, uint* rlen)
	{
		*roset = 0uL;
		*rlen = 0u;
		return 0;
	}

	internal static int Hix2ExtractPagesWithFlags(CHix2Manager* a, int iPageStart, int nPages, sbyte* pszDst, uint* rFlags)
	{
		return 0;
	}

	internal static void* DestroyFileWrite(CFileWrite* a, uint b)
	{
		abpv(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static void* DestroyFileRead(CFileRead* a, uint b)
	{
		abpm(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static void* DestroyHixCreate(CHixCreate* a, uint b)
	{
		acdw(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Uses ResetHixExtractor as the cleanup step before the optional delete.
	/// </summary>
	internal static void* DestroyHixExtract(CHixExtract* a, uint b)
	{
		ResetHixExtractor(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	internal static void* DestroyPclFragmentFormatter(CPclFragmentFormatter* a, uint b)
	{
		abon(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Null is ignored; otherwise the manager is treated as a CHixManager and destroyed with flag
	/// 1, which also frees it.
	/// </summary>
	internal static void Delete_CHix2Manager(CHix2Manager* pMgr)
	{
		if (pMgr != null)
		{
			CHixManager* a = (CHixManager*)pMgr;
			if (a != null) DestroyHixManager(a, 1u);
		}
	}

	internal static void* DestroyHixManager(CHixManager* a, uint b)
	{
		abop(a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// FormatUInt and FormatUIntAlt are identical: both reinterpret uval as int and pass it to abqe
	/// with ndecimal.
	/// </summary>
	internal static sbyte* FormatUInt(sbyte* pbf, uint uval, int ndecimal)
	{
		return abqe(pbf, (int)uval, ndecimal);
	}

	internal static sbyte* FormatUIntAlt(sbyte* pbf, uint uval, int ndecimal)
	{
		return abqe(pbf, (int)uval, ndecimal);
	}

	/// <summary>
	/// CR, LF and NUL all count as line ends, so the terminator of a C string also ends a line.
	/// </summary>
	internal static int IsLineEnd(sbyte cc)
	{
		return (cc == 13 || cc == 10 || cc == 0) ? 1 : 0;
	}

	/// <summary>
	/// Adds tab, space and ';' to the line-end set.
	/// </summary>
	internal static int IsSeparator(sbyte cc)
	{
		return (IsLineEnd(cc) != 0 || cc == 9 || cc == 32 || cc == 59) ? 1 : 0;
	}

	internal static int IsDigit(sbyte cc)
	{
		return (cc >= 48 && cc <= 57) ? 1 : 0;
	}

	/// <summary>
	/// Writes a value and returns 1 only for 0-9, a-f and A-F; otherwise returns 0 and leaves *rv
	/// untouched. 'C' (67) | 0x20 = 99, then 99-97+10 = 12.
	/// </summary>
	internal static int TryParseHexDigit(sbyte cc, int* rv)
	{
		int result;
		if (IsDigit(cc) != 0)
		{
			*rv = cc - 48;
			result = 1;
		}
		else if ((cc >= 97 && cc <= 102) || (cc >= 65 && cc <= 70))
		{
			*rv = (cc | 0x20) - 97 + 10;
			result = 1;
		}
		else
		{
			result = 0;
		}

		return result;
	}

	/// <summary>
	/// Passes msg to ynb and then returns 0 whatever ynb does.
	/// </summary>
	internal static int ReportError(CHpem* a, sbyte* msg)
	{
		ynb(a, msg);
		return 0;
	}
}
