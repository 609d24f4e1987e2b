/*
 * Gathers thin static entry points over an engine object (CHpem) and related driver, index,
 * profile and registry objects. Most methods forward to short-named routines, passing the object
 * through and adding fixed arguments; many setters take their value from xlb(hpem) rather than
 * from a parameter. Small self-contained helpers cover help-id mapping, bit reversal, color
 * packing, integer rescaling and line-width geometry. Dispose methods share one pattern: clean up,
 * then free only when bit 0 of deleteFlags is set. winHelpActive is the one static field touched
 * here, and the COMDriver members, feature queries and several hooks return constants or do
 * nothing.
 */
using System;

internal unsafe partial class Module1
{
	/// <summary>
	/// Maps an old help id by subtracting 1003 and switching on the offset. For example, oldid 1005
	/// gives offset 2 and returns 1021, while 1039 and 1047 (offsets 36 and 44) both return 1026.
	/// </summary>
	internal static int htmlhelpXlate(int oldid)
	{
		int tmp = 0;
		int newid = oldid;

		newid = newid - 1003;
		switch (newid)
		{
		case 0:
			tmp = 1001;
			break;
		case 1:
			tmp = 1020;
			break;
		case 2:
			tmp = 1021;
			break;
		case 4:
			tmp = 1019;
			break;
		case 5:
			tmp = 1024;
			break;
		case 6:
			tmp = 1023;
			break;
		case 8:
			tmp = 1017;
			break;
		case 9:
			tmp = 1018;
			break;
		case 13:
			tmp = 1014;
			break;
		case 14:
			tmp = 1006;
			break;
		case 15:
			tmp = 1009;
			break;
		case 16:
			tmp = 1012;
			break;
		case 17:
			tmp = 1010;
			break;
		case 19:
			tmp = 1015;
			break;
		case 20:
			tmp = 1016;
			break;
		case 22:
			tmp = 1025;
			break;
		case 36:
			tmp = 1026;
			break;
		case 44:
			tmp = 1026;
			break;
		case 46:
			tmp = 1008;
			break;
		case 47:
			tmp = 1011;
			break;
		case 49:
			tmp = 1013;
			break;
		case 50:
			tmp = 1022;
			break;
		case 57:
			tmp = 1005;
			break;
		case 58:
			tmp = 1003;
			break;
		case 59:
			tmp = 1002;
			break;
		}
		// When no case matched, ids 1 to 99 pass through unchanged, so 50 returns 50. Any other
		// unmatched id, such as 1006 (offset 3) or 0, returns 0.
		if (tmp == 0 && oldid > 0 && oldid < 100)
		{
			tmp = oldid;
		}
		return tmp;
	}

	/// <summary>
	/// Sends WinHelp command 2 (HELP_QUIT) only while the flag is set, then clears the flag either
	/// way, so a second call sends nothing.
	/// </summary>
	internal static void htmlhelpUtilClose()
	{
		if (winHelpActive != 0)
		{
			WinHelpA(null, null, 2u, 0ul);
		}
		winHelpActive = 0;
	}

	/// <summary>
	/// _time64 returns the current time and also stores it through _Time when that pointer is
	/// non-null; GetTimeValue below does the same.
	/// </summary>
	internal static long GetTimeStamp(long* _Time)
	{
		return _time64(_Time);
	}
	internal static void ShutdownEngine(CHpem* hpem)
	{
		wzr(hpem);
	}
	/// <summary>
	/// Runs yyd before anything else, then frees the storage only when bit 0 of deleteFlags is set.
	/// The pointer is returned in both cases, so after a call with bit 0 set the caller must not
	/// dereference it.
	/// </summary>
	internal static void* DisposeJob(CPjlTrack* THIS, uint deleteFlags)
	{
		yyd(THIS);
		if ((deleteFlags & 1) != 0)
		{
			delete((void*) THIS);
		}
		return THIS;
	}
	internal static void SetIntPreference(CHpem* hpem, int iPref, int iValue)
	{
		xab(hpem, iPref, iValue);
	}
	internal static int GetIntPreference(CHpem* hpem, int iPref)
	{
		return xad(hpem, iPref);
	}
	internal static long GetLongPreference(CHpem* hpem, int iPref)
	{
		return xaf(hpem, iPref);
	}
	internal static void SetStringPreference(CHpem* hpem, int iPref, sbyte* szValue)
	{
		xah(hpem, iPref, szValue);
	}
	/// <summary>
	/// The buffer and its size iMaxLen are forwarded together to xaj.
	/// </summary>
	internal static void GetStringPreference(CHpem* hpem, int iPref, sbyte* szValue, int iMaxLen)
	{
		xaj(hpem, iPref, szValue, iMaxLen);
	}
	/// <summary>
	/// hpem is not used; the source, page and destination go straight to pclExtractPages together
	/// with the fixed arguments 1u and 1.
	/// </summary>
	internal static int ExtractPages(CHpem* hpem, sbyte* szSource, uint iPage, sbyte* szDest, int bIndexIfNeeded)
	{
		return pclExtractPages(szSource, iPage, 1u, szDest, bIndexIfNeeded, 1);
	}
	/// <summary>
	/// Writes nb bytes as one fwrite item. The result is 1 when the whole block was written and 0
	/// on a short write. An nb of 0 also returns 0, because fwrite reports no items for a zero item
	/// size.
	/// </summary>
	internal static int WriteBlock(void* f, void* p, int nb)
	{
		return (int) fwrite(p, (ulong) nb, 1ul, (_iobuf*) f);
	}
	/// <summary>
	/// Returns 0 whatever the arguments.
	/// </summary>
	internal static int CheckAbort(CHpem* hpem, int iRet, sbyte* szDestFile)
	{
		return 0;
	}
	/// <summary>
	/// rasType picks one of nine converters (0 to 8); any other value returns 2 without calling any
	/// of them. For types 0 to 3, res is narrowed to short and passed as both the horizontal and
	/// the vertical resolution, so a res above 32767 wraps. bMulti reaches only types 0, 2, 7 and
	/// 8, and flags only types 4 and 5.
	/// </summary>
	internal static int ConvertRasterFormat(CHpem* hpem, int rasType, sbyte* szPclFile, sbyte* szDstFile, int res, int comp, int bMulti, int flags, int bAppendLog)
	{
		int iRet;
		switch (rasType)
		{
			case 0:
				iRet = xbj(hpem, szPclFile, szDstFile, (short) res, (short) res, bMulti, (short) comp, 0, bAppendLog);
				break;
			case 1:
				iRet = xbg(hpem, szPclFile, szDstFile, (short) res, (short) res, (short) comp, bAppendLog);
				break;
			case 2:
				iRet = xbi(hpem, szPclFile, szDstFile, (short) res, (short) res, bMulti, bAppendLog);
				break;
			case 3:
				iRet = xbh(hpem, szPclFile, szDstFile, (short) res, (short) res, bAppendLog);
				break;
			case 4:
				iRet = xba(hpem, szPclFile, szDstFile, res, flags, bAppendLog);
				break;
			case 5:
				iRet = xbf(hpem, szPclFile, szDstFile, res, flags, bAppendLog);
				break;
			case 6:
				iRet = xbb(hpem, szPclFile, szDstFile, res, bAppendLog);
				break;
			case 7:
				iRet = xbc(hpem, szPclFile, szDstFile, res, bMulti, bAppendLog);
				break;
			case 8:
				iRet = xbd(hpem, szPclFile, szDstFile, res, bMulti, bAppendLog);
				break;
			default:
				iRet = 2;
				break;
		}
		// Narrowing to short and widening back keeps only the low 16 bits as a signed value: 65538
		// becomes 2 and 65535 becomes -1.
		return ((short) iRet);
	}
	/// <summary>
	/// Integer preference 108 is forced to 0 for the render when it is set, and 1 is written back
	/// afterwards. The call therefore leaves it at 0 if it was 0, and at 1 if it held any nonzero
	/// value.
	/// </summary>
	internal static int ConvertPclToDib(CHpem* hpem, sbyte* szPclFile, void** hDib, int iPage, int iHorzRes, int iVertRes, int bAppendLog)
	{
		int iRv = 0;
		int iReverseMono = 0;

		iReverseMono = xad(hpem, 108);
		if (iReverseMono != 0)
		{
			xab(hpem, 108, 0);
		}

		iRv = pcl2MemoryDib(szPclFile, hDib, iPage, (short) iHorzRes, (short) iVertRes, 0 /* no maxthumb */, bAppendLog);

		// A result with bit 0 set is replaced by 2 when xbq then returns 0 for the DIB handle.
		// Because && short-circuits, xbq is not called at all when bit 0 is clear.
		if (((iRv & 1) != 0) && (xbq(hpem, hDib) == 0))
		{
			iRv = 2;
		}

		if (iReverseMono != 0)
		{
			xab(hpem, 108, 1);
		}

		return (iRv);
	}
	/// <summary>
	/// Collapses the result of xca to 1 for any nonzero value and to 0 otherwise.
	/// </summary>
	internal static int RunPclJob(CHpem* hpem, jobR* pJob, pageJobR* pPage, int bAppendLog, sbyte* szPclFile)
	{
		if (xca(hpem, pJob, pPage, 1 /* all */, bAppendLog, szPclFile, null) != 0)
		{
			return 1;
		}
		else
		{
			return 0;
		}

	}
	internal static void LogError(CHpem* hpem, int iCode, sbyte* szFile, int iLine)
	{
	}
	/// <summary>
	/// GetFullPathNameA resolves szPath into szTPath, which holds iMaxPathLen bytes. Its return
	/// value is discarded, so the caller receives neither the length nor a failure indication.
	/// </summary>
	internal static void GetFullTempPath(CHpem* hpem, sbyte* szTPath, sbyte* szPath, short iMaxPathLen)
	{
		GetFullPathNameA(szPath, (uint) iMaxPathLen, szTPath, null);
	}
	/// <summary>
	/// xco fills pDst first, and strcat then appends pBaseName after its terminator. pDst must
	/// therefore hold a terminated string after xco, with room left for both parts. pDst is
	/// returned so calls can be chained.
	/// </summary>
	internal static sbyte* BuildFilePath(CHpem* hpem, sbyte* pDst, sbyte* pBaseName)
	{
		xco(hpem, pDst);
		strcat(pDst, pBaseName);
		return pDst;
	}
	/// <summary>
	/// Feature ids 1 and 2 report 1; every other id reports 0.
	/// </summary>
	internal static int isSupported(short iFeature)
	{
		switch (iFeature)
		{
			case 1:
				return 1;
			case 2:
				return 1;
		}
		return 0;
	}
	/// <summary>
	/// The int is narrowed to short before the lookup, so 65537 wraps to 1 and reports as
	/// supported.
	/// </summary>
	internal static int QueryFeature(CHpem* hpem, int iFeature)
	{
		return isSupported((short) iFeature);
	}
	internal static int ValidateFileName(CHpem* hpem, sbyte* pszFileName)
	{
		return 1;
	}
	internal static int ProcessPclFile(CHpem* hpem, sbyte* szPclFile, int bAppendLog)
	{
		// Only the low 16 bits of the xda result are returned, sign-extended.
		return (short) xda(hpem, szPclFile, null, bAppendLog);
	}
	internal static void ResetState(CHpem* hpem)
	{
		xdc(hpem, 1);
	}
	internal static void FinishPage(CHpem* hpem)
	{
		xdk(hpem);
	}
	internal static int PrintPageRange(CHpem* hpem, int pgfrom, int npages)
	{
		return SelectPageRange(hpem, pgfrom, npages);
	}
	internal static int GetPageCount(CHpem* hpem)
	{
		return GetDefaultWidth(hpem);
	}
	internal static void SetPageData(CHpem* hpem, void* fseg)
	{
		SetEnvironment(hpem, fseg);
	}
	internal static int GetEngineState(CHpem* hpem)
	{
		return yjq(hpem);
	}
	internal static void ReportMessage(CHpem* hpem, sbyte* pMsg)
	{
		ync(hpem, pMsg);
	}
	internal static void BeginSection(CHpem* hpem)
	{
		xfd(hpem, 1);
	}
	/// <summary>
	/// Both overloads read exactly one byte through ReadFileBuffer and return its result; the sbyte
	/// overload only reinterprets the pointer.
	/// </summary>
	internal static uint ReadChar(CFileBuf* THIS, sbyte* ch)
	{
		return ReadFileBuffer(THIS, (byte*) ch, 1u);
	}
	internal static uint ReadChar(CFileBuf* THIS, byte* ch)
	{
		return ReadFileBuffer(THIS, ch, 1u);
	}
	internal static void* DisposeFileBuffer(CFileBuf* THIS, uint deleteFlags)
	{
		zzb(THIS);
		if ((deleteFlags & 1) != 0)
		{
			delete((void*) THIS);
		}
		return (THIS);
	}
	internal static void NoOpCleanup(CHpem* hpem)
	{
	}
	internal static void SetDefaultFont(CHpem* hpem)
	{
		xfz(hpem, 1);
	}
	internal static int GetStatusCode(CHpem* hpem)
	{
		return zgc(hpem);
	}
	internal static void OnIdle(CHpem* hpem)
	{
	}
	internal static int GetResourceValue(CHpem* hpem, int id)
	{
		return yuc(hpem, id, null, null, null);
	}
	/// <summary>
	/// ctl values outside 4 to 10 do nothing. Values 4 and 5 act only when xgb returns nonzero: 4
	/// calls ysm with a polyObj reference for id and then ysn, while 5 calls only ysn. Values 9 and
	/// 10 differ only in the final 0 or 1 passed to yub.
	/// </summary>
	internal static void ApplyResourceAction(CHpem* hpem, int id, int ctl)
	{
		switch (ctl)
		{
			case 4:
				if (xgb(hpem) != 0)
				{
					ysm(hpem, eRsrcItem.RSRC_polyObj, id, eAttrOp.ATTR_REF);
					ysn(hpem, eLeafAttributes.LEAF_VECTOR, eAttrOp.ATTR_VALUE);
				}
				break;
			case 5:
				if (xgb(hpem) != 0)
				{
					ysn(hpem, eLeafAttributes.LEAF_VECTOR, eAttrOp.ATTR_VALUE);
				}
				break;
			case 6:
				yua(hpem);
				break;
			case 7:
				ytz(hpem);
				break;
			case 8:
				yty(hpem, id);
				break;
			case 9:
				yub(hpem, id, 0);
				break;
			case 10:
				yub(hpem, id, 1);
				break;
		}
	}
	internal static void OnReset(CHpem* hpem)
	{
	}
	/// <summary>
	/// Each Enable method and its Disable partner call yfs with the same eFontAttr value and the
	/// value from xlb(hpem), passing 1 to enable and 0 to disable. The font-scaling pair calls yfr
	/// with the same 1 or 0 instead.
	/// </summary>
	internal static void EnableUnderlining(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_CHAR_UNDERLINING, xlb(hpem), 1);
	}
	internal static void EnableStrokeWeight(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_STROKE_WEIGHT, xlb(hpem), 1);
	}
	internal static void EnablePropSpacing(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_PROP_SPACING, xlb(hpem), 1);
	}
	internal static void EnableRenderingMode(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_RENDERING_MODE, xlb(hpem), 1);
	}
	internal static void EnableFontVariant(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_FONTVARIANT, xlb(hpem), 1);
	}
	internal static void EnablePitchScale(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_PITCH_SCALE, xlb(hpem), 1);
	}
	internal static void EnableFontScaling(CHpem* hpem)
	{
		yfr(hpem, 1);
	}
	internal static void DisableUnderlining(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_CHAR_UNDERLINING, xlb(hpem), 0);
	}
	internal static void DisableStrokeWeight(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_STROKE_WEIGHT, xlb(hpem), 0);
	}
	internal static void DisablePropSpacing(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_PROP_SPACING, xlb(hpem), 0);
	}
	internal static void DisableRenderingMode(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_RENDERING_MODE, xlb(hpem), 0);
	}
	internal static void DisableFontVariant(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_FONTVARIANT, xlb(hpem), 0);
	}
	internal static void DisablePitchScale(CHpem* hpem)
	{
		yfs(hpem, eFontAttr.PEN_PITCH_SCALE, xlb(hpem), 0);
	}
	internal static void DisableFontScaling(CHpem* hpem)
	{
		yfr(hpem, 0);
	}
	/// <summary>
	/// Forward and Back call yhx and yhy with MOVE_CHAR_VERT. Downward and Upward use the same two
	/// calls with MOVE_RELATIVE.
	/// </summary>
	internal static void MoveCursorForward(CHpem* hpem)
	{
		yhx(hpem, eMoveUnits.MOVE_CHAR_VERT, xlb(hpem));
	}
	internal static void MoveCursorBack(CHpem* hpem)
	{
		yhy(hpem, eMoveUnits.MOVE_CHAR_VERT, xlb(hpem));
	}
	internal static void MoveCursorDownward(CHpem* hpem)
	{
		yhx(hpem, eMoveUnits.MOVE_RELATIVE, xlb(hpem));
	}
	internal static void DrawLineInfo(CHpem* hpem, lineInfoR* pl, int clipref)
	{
		// The fourth argument is read through GetStatusCode, that is zgc(hpem), at the moment of
		// drawing.
		xif(hpem, pl, clipref, GetStatusCode(hpem));
	}
	/// <summary>
	/// The order is the header through zck, with group and index narrowed to short, then nb bytes
	/// of data through zcm, then zcn.
	/// </summary>
	internal static void LoadPattern(CHpem* hpem, int group, int inx, pattHdrR* ph, byte* p, int nb)
	{
		zck(hpem, (short) group, (short) inx, ph);
		zcm(hpem, nb, p);
		zcn(hpem);
	}
	/// <summary>
	/// Reverses the bit order, moving bit i to bit 7-i. For example, 0x01 becomes 0x80 and 6
	/// (00000110) becomes 96 (01100000), while 0 and 255 map to themselves.
	/// </summary>
	internal static byte bflop(byte uc)
	{
		int i;
		byte tmp;
		tmp = 0;
		for (i = 0; i < 8; i++)
		{
			if ((uc & (1 << i)) != 0)
			{
				tmp |= (byte) (1 << (7 - i));
			}
		}
		return (tmp);
	}
	internal static void MoveCursorUpward(CHpem* hpem)
	{
		yhy(hpem, eMoveUnits.MOVE_RELATIVE, xlb(hpem));
	}
	internal static void OnPageStart(CHpem* hpem)
	{
	}
	internal static void OnPageEnd(CHpem* hpem)
	{
	}
	internal static int GetCharWidth(CHpem* hpem, short ch)
	{
		return ygl(hpem, ch);
	}
	/// <summary>
	/// The eight cache-reset hooks from here on have empty bodies.
	/// </summary>
	internal static void ResetFontCache(CHpem* hpem)
	{
	}
	internal static void ResetPenCache(CHpem* hpem)
	{
	}
	internal static void ResetBrushCache(CHpem* hpem)
	{
	}
	internal static void ResetPaletteCache(CHpem* hpem)
	{
	}
	internal static void ResetPatternCache(CHpem* hpem)
	{
	}
	internal static void ResetMacroCache(CHpem* hpem)
	{
	}
	internal static void ResetRasterCache(CHpem* hpem)
	{
	}
	internal static void ResetClipCache(CHpem* hpem)
	{
	}
	/// <summary>
	/// ResetGraphicsState, ResetCursorState and ResetPrinterState all make the same call,
	/// xfv(hpem).
	/// </summary>
	internal static void ResetGraphicsState(CHpem* hpem)
	{
		xfv(hpem);
	}
	internal static void ResetCursorState(CHpem* hpem)
	{
		xfv(hpem);
	}
	internal static void ResetPrinterState(CHpem* hpem)
	{
		xfv(hpem);
	}
	internal static void PrintHeaderBody(CHpem* hpem, sbyte* body, sbyte* hdr)
	{
		// body and hdr are passed to ynk in that order, after a null first argument and before a
		// final 0.
		ynk(hpem, null, body, hdr, 0);
	}
	internal static void SetDuplexMode(CHpem* hpem)
	{
		yje(hpem, 1);
	}
	/// <summary>
	/// The setters from here through SetBrushColor take their value from xlb(hpem). The enum
	/// argument chooses the variant: Horizontal uses MOVE_ABSOLUTE, Vertical uses MOVE_RELATIVE,
	/// and Depth uses MOVE_CHAR_VERT.
	/// </summary>
	internal static void SetLineSpacing(CHpem* hpem)
	{
		yfv(hpem, xlb(hpem));
	}
	internal static void SetHorizontalPosition(CHpem* hpem)
	{
		ygb(hpem, eMoveUnits.MOVE_ABSOLUTE, xlb(hpem));
	}
	internal static void SetVerticalPosition(CHpem* hpem)
	{
		ygb(hpem, eMoveUnits.MOVE_RELATIVE, xlb(hpem));
	}
	internal static void SetHorizontalOffset(CHpem* hpem)
	{
		ygc(hpem, eMoveUnits.MOVE_ABSOLUTE, xlb(hpem));
	}
	internal static void SetVerticalOffset(CHpem* hpem)
	{
		ygc(hpem, eMoveUnits.MOVE_RELATIVE, xlb(hpem));
	}
	internal static void SetDepthOffset(CHpem* hpem)
	{
		ygc(hpem, eMoveUnits.MOVE_CHAR_VERT, xlb(hpem));
	}
	internal static void SetCharSpacing(CHpem* hpem)
	{
		yge(hpem, xlb(hpem));
	}
	internal static void SetPitch(CHpem* hpem)
	{
		yfz(hpem, xlb(hpem));
	}
	internal static void SetPointSize(CHpem* hpem)
	{
		ygd(hpem, xlb(hpem));
	}
	internal static void SetFontSize(CHpem* hpem)
	{
		yfw(hpem, xlb(hpem));
	}
	internal static void SetTopMargin(CHpem* hpem)
	{
		yfu(hpem, eMargin.MARGIN_TOP, xlb(hpem));
	}
	internal static void SetBottomMargin(CHpem* hpem)
	{
		yfu(hpem, eMargin.MARGIN_BOTTOM, xlb(hpem));
	}
	internal static void SetLeftMargin(CHpem* hpem)
	{
		yfu(hpem, eMargin.MARGIN_LEFT, xlb(hpem));
	}
	internal static void SetRightMargin(CHpem* hpem)
	{
		yfu(hpem, eMargin.MARGIN_RIGHT, xlb(hpem));
	}
	internal static void ResetPageLayout(CHpem* hpem)
	{
		ygh(hpem);
	}
	internal static void SetRasterPosition(CHpem* hpem)
	{
		yhk(hpem, xlb(hpem));
	}
	internal static void SetVerticalRaster(CHpem* hpem)
	{
		yhj(hpem, xlb(hpem));
	}
	internal static void ClearPrintBuffer(CHpem* hpem)
	{
		yhe(hpem);
	}
	internal static void SetSymbolSet(CHpem* hpem)
	{
		yis(hpem, xlb(hpem));
	}
	internal static void SetFontId(CHpem* hpem)
	{
		yit(hpem, xlb(hpem));
	}
	internal static void SetPenColor(CHpem* hpem)
	{
		yiv(hpem, xlb(hpem));
	}
	internal static void SetBrushColor(CHpem* hpem)
	{
		yiw(hpem, xlb(hpem));
	}
	internal static void AdvanceX(CHpem* hpem, int dx)
	{
		xjp(hpem, dx);
	}
	internal static void MoveToStart(CHpem* hpem)
	{
		xji(hpem, -1);
	}
	/// <summary>
	/// src is ignored and nothing happens.
	/// </summary>
	internal static void SetSourceSlot(CHpem* hpem, int src)
	{
	}
	internal static void SetPageFont(CHpem* hpem, pgfontR* pf)
	{
		xky(hpem, pf, null);
	}
	internal static void ClosePage(CHpem* hpem)
	{
		xip(hpem);
	}
	internal static void ResetPageState(CHpem* hpem)
	{
		// ResetPageState and FinalizePage differ only in their first call (znq with 0 versus zcn).
		// Both then run zfl and set palette index 66048.
		znq(hpem, 0);
		zfl(hpem);
		SetPaletteIndex(hpem, 66048);
	}
	internal static void FinalizePage(CHpem* hpem)
	{
		zcn(hpem);
		zfl(hpem);
		SetPaletteIndex(hpem, 66048);
	}
	/// <summary>
	/// Packs r into bits 0 to 7, g into bits 8 to 15 and b into bits 16 to 23: r=1, g=2, b=3 gives
	/// 0x030201 (197121). A component above 255 carries into the next field.
	/// </summary>
	internal static int rgb_to_rgb(int r, int g, int b)
	{
		/* DIB colors are stored in BGR order */
		return (((b) << 16) + ((g) << 8) + (r));
	}
	/// <summary>
	/// Divides by 4 and rounds halves up for non-negative input: dim 10 gives 21600/7200 = 3, and
	/// dim 6 gives 14400/7200 = 2. For negative input the division truncates toward zero, so dim
	/// -10 gives -2. dim*1800 overflows int above about 1193046.
	/// </summary>
	internal static int ConvertDimension(int dim)
	{
		return ((dim * 1800) + 3600) / 7200;
	}
	internal static void InitializeJob(CHpem* hpem)
	{

		// yto runs before aaan. FinishJobState runs aaao and then InitializeDocument.
		yto(hpem);

		aaan(hpem);

	}
	internal static void FinishJobState(CHpem* hpem)
	{
		aaao(hpem);
		InitializeDocument(hpem);
	}
	internal static void InitTiffLayout(tiffolayR* pto)
	{

		// The clear runs first, so dwXRes keeps 300 while the rest of the first 20 bytes stay
		// zero.
		memset(pto, 0, 20ul);
		pto->dwXRes = 300;
	}
	internal static void BeginPageJob(CHpem* hpem, pageJobR* pPageJob)
	{

		// Only xpq receives the page job; xgf and xpz take just hpem. ClearPageJob ignores
		// pPageJob entirely.
		xpq(hpem, pPageJob);
		xgf(hpem);

		xpz(hpem);


	}
	internal static void ClearPageJob(CHpem* hpem, pageJobR* pPageJob)
	{
		xqa(hpem, 0);
	}
	internal static void CloseFrame(CHpem* hpem)
	{
		xqf(hpem);
	}
	internal static int TransformPoint(CHpem* hpem, int x, int y, int* rx, int* ry)
	{
		return yjt(hpem, x, y, rx, ry);
	}
	internal static void ClearCopiedFont(CHpem* hpem, int id)
	{
		copiedfontR* pcf;

		// Nothing happens when xqz returns null for id; otherwise that record's freeit is set to
		// -1.
		if ((pcf = xqz(hpem, id)) != null)
		{
			pcf->freeit = -1;
		}
	}
	internal static void* hpAlloc(uint size)
	{
		// malloc returns null when it cannot allocate, so callers have to check the result.
		return malloc(size);
	}
	internal static void ResetSearch(SearchData* pSearchData)
	{
		xrq(pSearchData);
	}
	/* toupper */
	internal static sbyte ToUpperAscii(SearchData* pSearchData, sbyte c)
	{
		sbyte newc;

		// Only ASCII a to z are shifted down by 32 to A to Z; every other value comes back
		// unchanged. pSearchData is not used.
		if ('a' <= c && c <= 'z')
			newc = (sbyte) (c - ('a' - 'A'));
		else
			newc = c;

		return (newc);
	}
	/// <summary>
	/// Computes val*1000/1800 rounded to nearest by adding half the divisor. For example, 1 gives
	/// 1900/1800 = 1 and 2 gives 2900/1800 = 1. val*1000 overflows above 2147483.
	/// </summary>
	internal static int RoundToHundredths(int val)
	{

		val = val * 1000;
		val = val + 900;
		val = val / 1800;
		return val;
	}
	internal static XHpem* SetHandleCode(XHpem* THIS, short iCode)
	{
		// THIS is returned so calls can be chained.
		THIS->iCode_ = iCode;
		return THIS;
	}
	internal static void* DisposeIndex(XmlIndex* THIS, uint deleteFlags)
	{
		// ResetIndex, which is xtq, runs before the optional delete, following the same flag rule
		// as DisposeJob.
		ResetIndex(THIS);
		if ((deleteFlags & 1) != 0)
		{
			delete((void*) THIS);
		}
		return (THIS);
	}
	internal static void ResetIndex(XmlIndex* THIS)
	{
		xtq(THIS);
	}
	internal static IndexParam** GetIndexParam(XmlIndex* THIS, ushort uIndex)
	{
		return xto(THIS, uIndex);
	}
	internal static ushort GetIndexValue(XmlIndex* THIS)
	{
		// i_ is truncated to its low 16 bits.
		return ((ushort) THIS->i_);
	}
	internal static void ResetIndexDefaults(XmlIndex* THIS)
	{
		// Same as ResetIndex, plus xtp with 10u and 10u afterwards.
		xtq(THIS);
		xtp(THIS, 10u, 10u);
	}
	internal static void ResetOverlay(COverlayDib* THIS)
	{
	}
	internal static int GetReaderCode(CTiffRd* self)
	{
		// Both TIFF reader queries return constants; GetTiffError ignores msg.
		return 11;
	}
	internal static int GetTiffError(CTiffRd* self, sbyte* msg)
	{
		return 0;
	}
	internal static void ResetPdfManager(PdfManager* THIS)
	{
	}
	internal static void ResetProfile(ProfileCls* self)
	{
		xwa(self, null);
	}
	internal static void default_page_range(PgRangeRecord* pR)
	{
		// Zeroes 272 bytes starting at pR, so the record must be at least that size.
		memset(pR, 0, 272ul);
	}
	internal static void CloseHandleSafe(void** pH)
	{
		// Closes only a non-null handle and then stores null, so a second call on the same
		// variable finds null and does nothing.
		if (null != *pH)
		{
			CloseHandle(*pH);
			*pH = null;
		}
	}
	internal static void WriteProfileEntry(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, sbyte* szValue)
	{
		// The ProfileCls pointer is passed both as the object and, reinterpreted as sbyte*, as the
		// final argument.
		xwr(THIS, szSection, szKey, szValue, (sbyte*) THIS);
	}
	internal static void ReadProfileString(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, sbyte* szValue, short iLen, sbyte* szDef)
	{
		// szDef is passed before szValue, the reverse of this method's parameter order.
		// ReadProfileStringWithDefault forwards to xwp in the same way.
		xwq(THIS, szSection, szKey, szDef, szValue, iLen, (sbyte*) THIS);
	}
	internal static void ReadProfileStringWithDefault(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, sbyte* szValue, short iLen, sbyte* szDef)
	{
		xwp(THIS, szSection, szKey, szDef, szValue, iLen, (sbyte*) THIS);
	}
	/// <summary>
	/// The four integer readers pass the ProfileCls pointer, reinterpreted as sbyte*, as the
	/// file-name argument of GetPrivateProfileInt. The result is then cast to the target width, so
	/// 70000 read into a ushort becomes 4464.
	/// </summary>
	internal static void ReadProfileUShort(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, ushort* iValue, ushort* iDef)
	{
		*iValue = (ushort) GetPrivateProfileInt(szSection, szKey, *iDef, (sbyte*) THIS);

	}
	internal static void ReadProfileShort(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, short* iValue, short* iDef)
	{
		*iValue = (short) GetPrivateProfileInt(szSection, szKey, *iDef, (sbyte*) THIS);

	}
	internal static void ReadProfileInt(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, int* iValue, int* iDef)
	{
		*iValue = (int) GetPrivateProfileInt(szSection, szKey, *iDef, (sbyte*) THIS);

	}
	/// <summary>
	/// The current *iValue serves as the default, so the caller must set it beforehand; it keeps
	/// that value when the key is absent.
	/// </summary>
	internal static void ReadProfileIntInPlace(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, int* iValue)
	{
		*iValue = (int) GetPrivateProfileInt(szSection, szKey, *iValue, (sbyte*) THIS);

	}
	/// <summary>
	/// _access with mode 0 tests existence only and returns 0 when the path exists.
	/// </summary>
	internal static int DirectoryExists(sbyte* pdir)
	{
		int fRet;

		/* First check existence */
		if (_access(pdir, 0) == 0)
		{
			fRet = 1;
		}
		else
		{
			fRet = 0;
		}

		return (fRet);
	}
	internal static void FreePolyObject(CHpem* hpem, void* pPolyObj)
	{
		// Uses free, so the object has to come from malloc, for example through hpAlloc. hpem is
		// not used.
		free(pPolyObj);
	}
	internal static polypointR* GetPolyPoint(CHpem* hpem, void* pPolyObj, int inx)
	{
		// pPolyObj is reinterpreted as polyobjAttrR* before the lookup.
		return xyu((polyobjAttrR*) pPolyObj, inx);
	}
	internal static int CountPolyPoints(CHpem* hpem, void* pPolyObj)
	{
		// Queries xyf at indexes 0, 1, 2 and so on until it returns 0, and returns the first
		// failing index as the count. If index 0 already fails, the result is 0.
		int i = 0;
		while (xyf(hpem, pPolyObj, i, null) != 0)
		{
			++i;
		}
		return i;
	}
	/// <summary>
	/// Computes linewidth × xdelta ÷ length of (xdelta, ydelta), adds 0.5 and truncates. For xdelta
	/// 3, ydelta 4 and width 10: 30/5 = 6, then 6.5, then 6. A zero vector returns linewidth
	/// unchanged instead of dividing by zero. A negative xdelta gives a negative result.
	/// </summary>
	internal static int ComputeLineWidthX(int xdelta, int ydelta, int linewidth)
	{
		int cpwidth;
		double hyplength;

		if (xdelta == 0 && ydelta == 0)
			cpwidth = linewidth;
		else
		{
			hyplength = xdelta;

			cpwidth = (int) ((((double) (linewidth) * hyplength) / sqrt(hyplength * hyplength + (double) (ydelta) * ((double) ydelta))) + .5);
		}

		return cpwidth;
	}
	/// <summary>
	/// Same as ComputeLineWidthX but with ydelta in the numerator and no added 0.5, so for 3, 4, 10
	/// the result is 40/5 = 8, truncated toward zero. A zero vector returns 0.
	/// </summary>
	internal static int ComputeLineWidthY(int xdelta, int ydelta, int linewidth)
	{
		int cpshift;
		double hyplength;

		if (xdelta == 0 && ydelta == 0)
			cpshift = 0;
		else
		{
			hyplength = ydelta;

			cpshift = (int) (linewidth * hyplength / sqrt((double) xdelta * (double) xdelta + hyplength * hyplength));
		}

		return cpshift;
	}
	/// <summary>
	/// Equals linewidth × vector length ÷ |ydelta|, rounded. For 3, 4, 10: sqrt(100×25/16) = 12.5,
	/// which gives 13. A ydelta of 0 returns linewidth instead of dividing by zero. Because
	/// linewidth is squared, the result is non-negative even for a negative width.
	/// </summary>
	internal static int ComputeLineWidthRadial(int xdelta, int ydelta, int linewidth)
	{
		double xsquared;
		double widthsquared;
		double ysquared;
		int cpwidth;

		if (ydelta == 0)
			cpwidth = linewidth;
		else
		{
			xsquared = (double) (xdelta) * (double) (xdelta);
			widthsquared = (double) (linewidth) * (double) (linewidth);
			ysquared = (double) (ydelta) * (double) (ydelta);

			cpwidth =
				(int) ((0.5 +
				  sqrt((widthsquared * (xsquared + ysquared)) / ysquared)));
		}

		return cpwidth;
	}
	/// <summary>
	/// Every COMDriver member from here through PlaceComImage either returns 0 or has an empty
	/// body, and none of them reads its arguments.
	/// </summary>
	internal static int InitComDriver(COMDriver* THIS, int xres, int yres, int pixwid, int ht, uint flags, int bcolor)
	{
		return 0;
	}
	internal static int GetComMemory(COMDriver* THIS, void** rpMem)
	{
		return 0;
	}
	internal static int OpenComPage(COMDriver* THIS, sbyte* pszName, int xres, int yres, uint flags)
	{
		return 0;
	}
	internal static int SetComPageSize(COMDriver* THIS, int pixwid, int ht, int bColor)
	{
		return 0;
	}
	internal static int CloseComDriver(COMDriver* THIS)
	{
		return 0;
	}
	internal static int StartComPage(COMDriver* THIS)
	{
		return 0;
	}
	internal static int WriteComBitmap(COMDriver* THIS, int y, byte* pbm, int w, int h, int planes)
	{
		return 0;
	}
	internal static int ScrollComRows(COMDriver* THIS, int nrows)
	{
		return 0;
	}
	internal static int DrawComRect(COMDriver* THIS, int iHorz, int iVert, int iWidth, int iHeight, int iColor, int iFill, sbyte* pPattern)
	{
		return 0;
	}
	internal static int SelectComFont(COMDriver* THIS, int iId, int iPtSize, int iStyle, int bFixed, int iAngle, sbyte bWinFont)
	{
		return 0;
	}
	internal static int DrawComText(COMDriver* THIS, sbyte* pText, int iXPos, int iYPos, int iLeftMar, int iRightMar, short* pDX, int iCount, int iColor)
	{
		return 0;
	}
	internal static int DrawComBitmap(COMDriver* THIS, byte* pbm, int iHorz, int iVert, int iWidth, int iHeight, int iColor, int iTrans, int iRes, int bitsPerPix, int iDstWidth, int iDstHeight, int palref)
	{
		return 0;
	}
	internal static int DrawComTextUnicode(COMDriver* THIS, ushort* pTx, int iXPos, int iYPos, int iLeftMar, int iRightMar, short* pDX, int iCount, int iColor)
	{
		return 0;
	}
	internal static int DrawComDib(COMDriver* THIS, void* hbm, int iHorz, int iVert, int iColor, int iTrans, int iRes)
	{
		return 0;
	}
	internal static void SetComFillState(COMDriver* THIS, int refid, fillStateR* pF, int patid)
	{
	}
	internal static int DefineComFont(COMDriver* THIS, uint os_ref, int masterinx, int pts100, int bMod, int iDLoadId)
	{
		return 0;
	}
	internal static void SetComTiffName(COMDriver* THIS, sbyte* pTiffName)
	{
	}
	internal static int RotateComText(COMDriver* THIS, int iXPos, int iYPos, int degCCW)
	{
		return 0;
	}
	internal static void FillComPolygon(COMDriver* THIS, void* pPolyObj, uint rgb_fill, uint rgb_line)
	{
	}
	internal static void ResetComState(COMDriver* THIS)
	{
	}
	internal static void SetComClip(COMDriver* THIS, rectR* pclip)
	{
	}
	internal static int DrawComImage(COMDriver* THIS, byte* pbm, int iWidth, int iHeight, int iColor, int iTrans, int iRes, int bitsPerPix, int iDstWidth, int iDstHeight, int palref, int* rId)
	{
		return 0;
	}
	internal static int PlaceComImage(COMDriver* THIS, int id, int x, int y, int ires)
	{
		return 0;
	}
	/// <summary>
	/// Only the three output pointers are written, so all three must be non-null; pixwd and nrows
	/// are ignored.
	/// </summary>
	internal static void ResetPrintDefaults(CHpem* hpem, int pixwd, int nrows, int* pcopies, int* palign, int* rmxrpb)
	{

		*rmxrpb = 0; /* size not limited */
		*palign = 1; /* each "byte" is individual pixel */
		*pcopies = 1; /* always 1... */


	}
	internal static void SetMultiplePages(CHpem* hpem, int bMult)
	{
		// Each flag setter passes ycl its own single-bit mask (32, 256, 512, 1024, 2048 or 4096)
		// together with the caller's value.
		ycl(hpem, 32u, bMult);
	}
	internal static void SetEmbedFonts(CHpem* hpem, int bEmbed)
	{
		// Mask 512 receives bEmbed as given, and mask 2048 receives 1 only when bEmbed is exactly
		// 2. For example, bEmbed 1 sends (512, 1) and (2048, 0), while bEmbed 2 sends (512, 2) and
		// (2048, 1).
		ycl(hpem, 512u, bEmbed);
		ycl(hpem, 2048u, ((2 == bEmbed) ? 1 : 0));
	}
	internal static void SetCompression(CHpem* hpem, int bComp)
	{
		ycl(hpem, 1024u, bComp);
	}
	internal static void SetPerCharMode(CHpem* hpem, int bPerChar)
	{
		ycl(hpem, 256u, bPerChar);
	}
	internal static void SetCropping(CHpem* hpem, int bCrop)
	{
		ycl(hpem, 4096u, bCrop);
	}

	internal static int ComputePlaneDepth(CHpem* hpem, int nplanes)
	{
		// Rounds the plane count up to a depth of 1, 4, 8 or 24: 0 or a negative count gives 1, 3
		// gives 4, 5 gives 8, and 9 or more gives 24.
		if (nplanes <= 1)
		{
			return 1;
		}
		else if (nplanes <= 4)
		{
			return 4;
		}
		else if (nplanes <= 8)
		{
			return 8;
		}
		else
		{
			return 24;
		}
	}
	internal static int GetTransparencySupport(CHpem* hpem)
	{
		// The capability answers are fixed: rotation, scaling and clipping return 1, while
		// transparency, halftone and patterns return 0.
		return 0;
	}
	internal static int SupportsRotation(CHpem* hpem)
	{
		return 1;
	}
	internal static int SupportsScaling(CHpem* hpem)
	{
		return 1;
	}
	internal static int SupportsClipping(CHpem* hpem)
	{
		return 1;
	}
	internal static int SupportsHalftone(CHpem* hpem)
	{
		return 0;
	}
	internal static int SupportsPatterns(CHpem* hpem)
	{
		return 0;
	}
	internal static tm* ToLocalTime(long* _Time)
	{
		// _localtime64 returns a pointer to CRT static storage that later calls overwrite, so the
		// fields must be copied before the next call.
		return _localtime64(_Time);
	}
	internal static long GetTimeValue(long* timep)
	{
		return _time64(timep);
	}
	internal static void ReleaseComDriver(COMDriver* pDrv)
	{
	}
	internal static int InitTiffDriver(TiffDriver* THIS)
	{
		// Both TIFF setup calls return 1. nrows is converted to uint, so -1 becomes 4294967295.
		yek(THIS);
		return 1;
	}
	internal static int SetTiffRowCount(TiffDriver* THIS, int nrows)
	{
		yen(THIS, (uint) nrows);
		return 1;
	}
	internal static void DisposeTifDrv(TiffDriver* pT)
	{
		// A null pointer is skipped. Otherwise flag 1u makes the dispose both clean up and free
		// the driver.
		if (null != pT)
		{
			DisposeTiffDriverMemory(pT, 1u);
		}
	}
	internal static void* DisposeTiffDriverMemory(TiffDriver* THIS, uint deleteFlags)
	{
		yde(THIS);
		if ((deleteFlags & 1) != 0)
		{
			delete((void*) THIS);
		}
		return (THIS);
	}
	internal static int GetTiffStatus(TiffDriver* THIS)
	{
		return 0;
	}
	/// <summary>
	/// allsyms::getNCharSets
	/// </summary>
	/// <returns>40</returns>
	internal static int allsymsGetNCharSets()
	{
		// Fixed counts: this returns 40, and allsymsNFF1s returns 406.
		return 40;
	}
	/// <summary>
	/// allsyms::NFF1
	/// </summary>
	/// <returns></returns>
	internal static int allsymsNFF1s()
	{
		return 406;
	}

	/// <summary>
	/// findhome::AddProductPath
	/// </summary>
	/// <param name="pszProduct"></param>
	/// <param name="pszPathOrNull"></param>
	internal static int fhAddProductPath(sbyte* pszProduct, sbyte* pszPathOrNull)
	{
		// Both findhome wrappers return the underlying result unchanged.
		return findhomeAddProductPath(pszProduct, pszPathOrNull);
	}

	/// <summary>
	/// findhome::RemoveProduct
	/// </summary>
	/// <param name="pszProduct"></param>
	internal static int fhRemoveProduct(sbyte* pszProduct)
	{
		return findhomeRemoveProduct(pszProduct);
	}

	/// <summary>
	/// to lower
	/// </summary>
	/// <param name="cc"></param>
	/// <returns></returns>
	internal static sbyte ToLowerAscii(sbyte cc)
	{
		// Only ASCII A to Z are shifted up by 32; every other value comes back unchanged.
		if (cc >= 'A' && cc <= 'Z')
			cc = (sbyte) (cc + 32); /* tolower */
		return cc;
	}

	/* HKEY related functions. */
	internal static void CloseRegistryKey(HKEY__* hKey)
	{
		RegCloseKey(hKey);
	}
	internal static int SetRegistryString(HKEY__* hKey, sbyte* pName, sbyte* pVal)
	{
		// Writes value type 1 (REG_SZ) with a byte count taken from lstrlenA. The Win32 success
		// code 0 becomes 1 and any error code becomes 0; the two methods below use the same
		// mapping.
		if (0 == RegSetValueExA(hKey, pName, 0u, 1u, (byte*) pVal, (uint) lstrlenA(pVal)))
		{
			return 1;
		}

		return 0;
	}
	internal static int SetRegistryDate(HKEY__* hKey, sbyte* pName, long* pDate)
	{
		// Writes value type 11 (REG_QWORD) using the 8 bytes at pDate.
		if (0 == RegSetValueExA(hKey, pName, 0u, 11u, (byte*) pDate, (uint) (sizeof(Int64))))
		{
			return 1;
		}

		return 0;
	}
	internal static int DeleteRegistryKey(HKEY__* hKey, sbyte* pName)
	{
		// RegDeleteKeyA removes subkey pName under hKey.
		if (0 == RegDeleteKeyA(hKey, pName))
		{
			return 1;
		}

		return 0;
	}
}
