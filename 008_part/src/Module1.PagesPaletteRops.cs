/*
 * Small helpers on Module1, most of which take a CHpem and forward to its short-named routines.
 * They cover page and paper updates, angle and orientation tables, C runtime file and time
 * wrappers, palette and RGB bit packing, and raster-op byte tests. A large group of resource and
 * session methods call yrv(hp) and send the work to one of two routine families depending on its
 * result. The Dispose* methods share one pattern: run a cleanup routine, then free the block only
 * when bit 0 of flags is set. GetColorAt switches the active color and restores it, so callers see
 * it unchanged.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
	internal unsafe static int CopyResultIfFound(sbyte* pProd, sbyte* pPath, long* pDate, sbyte* pArg1, sbyte* pRet)
	{
		// pRet is written only when yet returns nonzero, and it then gets a copy of pProd; yet's
		// result is returned either way.
		int num = yet(pPath, pArg1);
		if (num != 0)
		{
			lstrcpyA(pRet, pProd);
		}
		return num;
	}

	internal unsafe static void ApplyPageFlags(CHpem* hp, ushort flags)
	{
		// The two tests are independent: flags 0x101 calls yln and then ylh, while 0x109 calls
		// only ylh because bit 8 blocks the first.
		if ((flags & 1) != 0 && (flags & 8) == 0)
		{
			yln(hp);
		}
		if ((flags & 256) != 0)
		{
			ylh(hp);
		}
	}

	internal unsafe static void SelectKnownPaper(CHpem* hp, int paper)
	{
		// Unknown paper codes leave hp untouched.
		if (papermgrKnownIndex(paper) == 0)
		{
			return;
		}
		// ylh and ymi in this order match FlushAndReset, and yln follows them before ymo is asked.
		ylh(hp);
		ymi(hp);
		yln(hp);
		// When ymo reports nonzero, the paper change is handed to ylx with the PaperChange
		// trigger, and ykb/ykp are not run.
		if (ymo(hp, 0) != 0)
		{
			ylx(hp, eEjectTrigger.PaperChange, paper);
			return;
		}
		ykb(hp, paper);
		ykp(hp, 1);
	}

	internal unsafe static int ScaleByDpi(CHpem* hp, int dpi_in, int dpi_out, escNumR* pArg)
	{
		// Integer division truncates: a value of 3000 from ygx with dpi_in 300 gives 10, and
		// dpi_in 0 throws DivideByZeroException.
		return ygx(hp, dpi_out, pArg) / dpi_in;
	}

	internal unsafe static void ResetOnZeroFlag(CHpem* hp, int izero)
	{
		if (izero != 0)
		{
			return;
		}
		// ykq runs only when izero is zero.
		ykq(hp);
	}

	internal unsafe static void FlushAndReset(CHpem* hp)
	{
		ylh(hp);
		ymi(hp);
	}

	internal unsafe static int WriteStringToGenerator(CHpem* hp, sbyte* s, void* pgen)
	{
		int result = 0;
		int num = (int)strlen(s);
		// An empty string counts as success without calling sysGenWrite; otherwise the result is 1
		// only when sysGenWrite returns nonzero.
		if (num == 0 || sysGenWrite(pgen, s, num) != 0)
		{
			result = 1;
		}
		return result;
	}

	internal unsafe static int GetDefaultWidth(CHpem* hp)
	{
		// The same constant is returned whatever hp holds.
		return 584;
	}

	internal unsafe static void SetEnvironment(CHpem* hp, void* p)
	{
		yma(hp, (environR*)p);
	}

	internal unsafe static void SetModeAndRefresh(CHpem* hp, int mode)
	{
		// Modes other than 0 and 1 are ignored silently, with no refresh.
		if (mode == 0 || mode == 1)
		{
			zff(hp, mode);
			ymg(hp);
		}
	}

	internal unsafe static int TryUpdateLength(CHpem* hp, int newlen, int* pPhys, int* pPrint)
	{
		// The clamp happens before the delta is taken, so any larger request acts like 129600.
		if (newlen > 129600)
		{
			newlen = 129600;
		}
		// Both lengths move by the same delta: phys 1000, print 900 and newlen 1200 give 1200 and
		// 1100. With newlen 50 the print length would become -50, so 0 is returned and neither
		// value is written.
		int num = newlen - *pPhys;
		if (newlen <= 0 || *pPrint + num <= 0)
		{
			return 0;
		}
		*pPhys = newlen;
		*pPrint = *pPrint + num;
		return 1;
	}

	internal unsafe static void ScaleMaxByPercent(CHpem* hp, int amin, int* pamax, int pct)
	{
		// 0 is skipped to avoid dividing by zero, and 100 would not change anything.
		if (0 == pct || 100 == pct)
		{
			return;
		}
		// The span above amin is scaled by 100/pct with truncation: amin 10, amax 60 and pct 50
		// give a span of 50, then 5000, then 100, so amax becomes 110.
		int num = *pamax - amin;
		num *= 100;
		num /= pct;
		*pamax = amin + num;
	}

	internal unsafe static void SetPageFont2(CHpem* hp, pgfontR* pf)
	{
		yli(hp, pf);
	}

	internal unsafe static void ResetPrinterState2(CHpem* hp)
	{
		yjy(hp);
		ygh(hp);
		ykt(hp);
		yll(hp, 0);
	}

	internal unsafe static tm* ToLocalTime2(long* _Time)
	{
		return _localtime64(_Time);
	}

	internal unsafe static long GetCurrentTime(long* _Time)
	{
		return _time64(_Time);
	}

	internal unsafe static short isVowel(sbyte cChar)
	{
		// OR-ing bit 5 folds ASCII uppercase letters onto lowercase, so 'A' and 'a' both match.
		// 'y' is not counted, and negative sbyte values never match.
		switch (cChar | 32)
		{
		case 97:
		case 101:
		case 105:
		case 111:
		case 117:
			return 1;
		default:
			return 0;
		}
	}

	internal unsafe static ushort hpGetWord(ushort uVal)
	{
		// Swaps the two bytes of the word, so 0x1234 becomes 0x3412.
		return (ushort)((uVal & 65280) >> 8 | (uVal & 255) << 8);
	}

	internal unsafe static short ATAngle2HPOrient(short iAngle)
	{
		// Maps 0, 1, 2, 3 to 0, 3, 2, 1 and anything else to 0. The table is its own inverse,
		// which is why HPOrient2ATAngle uses the same one.
		short result;
		switch ((int)iAngle)
		{
		case 0:
			result = 0;
			break;
		case 1:
			result = 3;
			break;
		case 2:
			result = 2;
			break;
		case 3:
			result = 1;
			break;
		default:
			result = 0;
			break;
		}
		return result;
	}

	internal unsafe static short HPOrient2ATAngle(short iAngle)
	{
		short result;
		switch ((int)iAngle)
		{
		case 0:
			result = 0;
			break;
		case 1:
			result = 3;
			break;
		case 2:
			result = 2;
			break;
		case 3:
			result = 1;
			break;
		default:
			result = 0;
			break;
		}
		return result;
	}

	internal unsafe static short HPAngle2ATAngle(short iAngle)
	{
		// Only exact multiples 0, 90, 180 and 270 map (to 0, 3, 2, 1); values such as 45 or -90
		// fall back to 0. ATAngle2HPAngle undoes this for 0 to 3.
		short result;
		switch ((int)iAngle)
		{
		case 0:
			result = 0;
			break;
		case 90:
			result = 3;
			break;
		case 180:
			result = 2;
			break;
		case 270:
			result = 1;
			break;
		default:
			result = 0;
			break;
		}
		return result;
	}

	internal unsafe static short ATAngle2HPAngle(short iAngle)
	{
		short result;
		switch ((int)iAngle)
		{
		case 0:
			result = 0;
			break;
		case 1:
			result = 270;
			break;
		case 2:
			result = 180;
			break;
		case 3:
			result = 90;
			break;
		default:
			result = 0;
			break;
		}
		return result;
	}

	internal unsafe static void BuildModulePath(sbyte* pDest, sbyte* pSuffix, sbyte* pszModule)
	{
		// The suffix is copied over the text starting at the position FindLastChar returns for
		// '.', so the old dot is replaced too: "drv.dll" with ".ini" becomes "drv.ini". pDest must
		// hold the module name plus the suffix.
		strcpy(pDest, pszModule);
		strcpy(FindLastChar(pDest, 46), pSuffix);
	}

	internal unsafe static int SaveTextFile(CTnx* tnx, sbyte* szName, sbyte* szTemp, int bFontAlso)
	{
		return 0;
	}

	internal unsafe static int CloseTextContext(CTnx* tnx)
	{
		return 0;
	}

	internal unsafe static int AddFontToText(CTnx* tnx, FontStrT* pFont, sbyte* name)
	{
		return 0;
	}

	internal unsafe static int AddTextObject(CTnx* tnx, TextObjT* pText, int page)
	{
		return 0;
	}

	internal unsafe static int AddSetObject(CTnx* tnx, SSetObjT* pSSet)
	{
		return 0;
	}

	internal unsafe static int SetTextPosition(CTnx* tnx, int iNewPosn)
	{
		return 0;
	}

	internal unsafe static int FindCharacter(CTnx* tnx, sbyte cc, int iNewPosn)
	{
		return 0;
	}

	internal unsafe static int ReadTextString(CTnx* tnx, sbyte** ppStr)
	{
		return 0;
	}

	internal unsafe static int ResetTextPosition(CTnx* tnx)
	{
		return 0;
	}

	internal unsafe static int FindTextRegion(CTnx* tnx, int* r_bFound, int* rX, int* rY, int* rWidth, int* rHeight)
	{
		return 0;
	}

	internal unsafe static int ReleaseSearchCommon(CTnxSrchCommon* common)
	{
		return 0;
	}

	internal unsafe static void* DisposeTnxFile(CTnxFile* file, uint flags)
	{
		// ypo cleans up in every case, but the memory is freed only with bit 0 set. The returned
		// pointer is the same address either way, so it must not be used after a freeing call.
		ypo(file);
		if ((flags & 1u) != 0u)
		{
			delete((void*)file);
		}
		return file;
	}

	internal unsafe static int IsSearchEnabled(CTnxSearch* search)
	{
		return 1;
	}

	internal unsafe static sbyte* GetIndexedString(CHpem* hp, int inx)
	{
		// Indexes are offset by 1000 before the yqr lookup, so inx 5 asks for entry 1005.
		return yqr(hp, inx + 1000);
	}

	internal unsafe static int ConvertFontFile(CFontConv* converter, sbyte* srcFile, sbyte* ttfFile)
	{
		return aeve(converter, srcFile, ttfFile);
	}

	internal unsafe static void CloseFontConverter(CFontConv* converter)
	{
	}

	internal unsafe static int InitializePrinter(CHpem* hp)
	{
		// Reports success whatever yrs does.
		yrs(hp);
		return 1;
	}

	internal unsafe static int IsPrinterReady(CHpem* hp)
	{
		return 1;
	}

	internal unsafe static int TryMapCharCode(CHpem* hp, int ain, int* rout)
	{
		int result;
		// Codes 0 to 127 (and negatives) pass through unchanged, and 32768 to 32895 fold onto 128
		// to 255, so 32769 becomes 129. Everything else is rejected with 0 and rout is not
		// written.
		if ((ain >= 128 && ain < 32768) || ain >= 32896)
		{
			result = 0;
		}
		else
		{
			// A null rout is allowed; the code is then only checked.
			if (rout != null)
			{
				int num;
				if (ain < 128)
				{
					num = ain;
				}
				else
				{
					num = ain - 32768 + 128;
				}
				*rout = num;
			}
			result = 1;
		}
		return result;
	}

	internal unsafe static int ReadJobPage(CHpem* hp, jobR* pJob, int pageno, uint* roset, int* rlen, escparseStateR* pstate, int* rflags)
	{
		return 0;
	}

	internal unsafe static int ExportToPath(CHpem* hp, sbyte* pszDst)
	{
		return 1;
	}

	internal unsafe static int SelectPageRangeHix(CHpem* hp, int pgfrom, int npages)
	{
		return 1;
	}

	internal unsafe static int FinishPagesHix(CHpem* hp)
	{
		return 1;
	}

	internal unsafe static void ReleaseHixSession(CHpem* hp)
	{
	}

	internal unsafe static void SaveHixFile(CHpem* hp, sbyte* pszHixPath)
	{
		// Same dispatch as the methods below it: a nonzero yrv result selects the y-family
		// routine, and zero selects the aam/aan routine.
		if (yrv(hp) != 0)
		{
			yrx(hp, pszHixPath);
			return;
		}
		aamo(hp, pszHixPath);
	}

	internal unsafe static void CloseHixFile(CHpem* hp)
	{
		if (yrv(hp) != 0)
		{
			yry(hp);
			return;
		}
		aamp(hp);
	}

	internal unsafe static void SetHixPath(CHpem* hp, sbyte* pszHixPath)
	{
		if (yrv(hp) != 0)
		{
			yrw(hp, pszHixPath);
			return;
		}
		aamn(hp, pszHixPath);
	}

	internal unsafe static int LoadPclFile(CHpem* hp, sbyte* pszPcl)
	{
		int result;
		if (yrv(hp) != 0)
		{
			result = yrz(hp, pszPcl);
		}
		else
		{
			result = aamq(hp, pszPcl);
		}
		return result;
	}

	internal unsafe static int QueryResourceInfo(CHpem* hp, rsrcinxInfoR* pinfo)
	{
		int result;
		if (yrv(hp) != 0)
		{
			result = ysa(hp, pinfo);
		}
		else
		{
			result = aams(hp, pinfo);
		}
		return result;
	}

	internal unsafe static int ReadJobPageSet(CHpem* hp, jobR* pJob, int pageno, uint* roset, int* rlen, escparseStateR* pstate, int* rflags)
	{
		int result;
		if (yrv(hp) != 0)
		{
			result = ReadJobPage(hp, pJob, pageno, roset, rlen, pstate, rflags);
		}
		else
		{
			result = aamt(hp, pJob, pageno, roset, rlen, pstate, rflags);
		}
		return result;
	}

	internal unsafe static int ExportPages(CHpem* hp, sbyte* pszDst, int pgfirst, int npages)
	{
		int result;
		if (yrv(hp) != 0)
		{
			result = ysc(hp, pszDst, pgfirst, npages);
		}
		else
		{
			result = aamu(hp, pszDst, pgfirst, npages);
		}
		return result;
	}

	internal unsafe static int SaveToPath(CHpem* hp, sbyte* pszDst)
	{
		int result;
		if (yrv(hp) != 0)
		{
			result = ExportToPath(hp, pszDst);
		}
		else
		{
			result = aamv(hp, pszDst);
		}
		return result;
	}

	internal unsafe static int SelectPageRange(CHpem* hp, int pgfrom, int npages)
	{
		int result;
		if (yrv(hp) != 0)
		{
			result = SelectPageRangeHix(hp, pgfrom, npages);
		}
		else
		{
			result = aamw(hp, pgfrom, npages);
		}
		return result;
	}

	internal unsafe static int FinishPages(CHpem* hp)
	{
		int result;
		if (yrv(hp) != 0)
		{
			result = FinishPagesHix(hp);
		}
		else
		{
			result = aamx(hp);
		}
		return result;
	}

	internal unsafe static void ReleaseHixResources(CHpem* hp)
	{
		if (yrv(hp) != 0)
		{
			ReleaseHixSession(hp);
			return;
		}
		aamr(hp);
	}

	internal unsafe static int CopyNamedResource(CHpem* hp, sbyte* sname, sbyte* dpath, int bComplete)
	{
		int result;
		if (yrv(hp) != 0)
		{
			result = ysh(hp, sname, dpath, bComplete);
		}
		else
		{
			result = aank(hp, sname, dpath, bComplete);
		}
		return result;
	}

	internal unsafe static void CloseResourceFile(CHpem* hp)
	{
		if (yrv(hp) != 0)
		{
			ysi(hp);
			return;
		}
		aanl(hp);
	}

	internal unsafe static void ProcessEscapeSequence(CHpem* hp, ulong oset, escparseStateR* pstate, int flags, int bPCLXL)
	{
		// Only the yrv branch gets the full 64-bit offset and a language value chosen from bPCLXL;
		// the other branch receives the offset cast to int and no language.
		if (yrv(hp) != 0)
		{
			eHixLanguage language;
			if (bPCLXL != 0)
			{
				language = eHixLanguage.PCLXL;
			}
			else
			{
				language = eHixLanguage.PCL;
			}
			ysj(hp, oset, pstate, flags, language);
			return;
		}
		aanm(hp, (int)oset, pstate, flags);
	}

	internal unsafe static void EndDocument(CHpem* hp)
	{
		if (yrv(hp) != 0)
		{
			ysk(hp);
			return;
		}
		aann(hp);
	}

	internal unsafe static void AddResourceEntry(CHpem* hp, eRType typ, ushort id, uint oset, int len)
	{
		// These index updates happen only when yrv returns zero; otherwise the call does nothing.
		if (yrv(hp) == 0)
		{
			aano(hp, typ, id, oset, len);
		}
	}

	internal unsafe static void AddResourceState(CHpem* hp, ushort id, uint oset, int len, escparseStateR* pstate)
	{
		if (yrv(hp) == 0)
		{
			aanp(hp, id, oset, len, pstate);
		}
	}

	internal unsafe static void AddFontEntry(CHpem* hp, ushort fid, ushort cid, uint oset, int len)
	{
		if (yrv(hp) == 0)
		{
			aanq(hp, fid, cid, oset, len);
		}
	}

	internal unsafe static void RemoveResourceEntry(CHpem* hp, eRType typ, ushort id)
	{
		if (yrv(hp) == 0)
		{
			aanr(hp, typ, id);
		}
	}

	internal unsafe static void RemoveResourcePermanent(CHpem* hp, eRType typ, ushort id, int bPerm)
	{
		if (yrv(hp) == 0)
		{
			aans(hp, typ, id, bPerm);
		}
	}

	internal unsafe static void TruncateResource(CHpem* hp, uint oset, uint len)
	{
		if (yrv(hp) == 0)
		{
			aant(hp, oset, len);
		}
	}

	internal unsafe static void InitializeDocument(CHpem* hp)
	{
		// yxf(1,1) comes first, then ywf and yto; ResetDocumentState calls yxf with both arguments
		// 0.
		yxf(hp, 1, 1);
		ywf(hp);
		yto(hp);
	}

	internal unsafe static void ResetDocumentState(CHpem* hp)
	{
		yxf(hp, 0, 0);
	}

	internal unsafe static void SetLanguage(CHpem* hp, int iLang)
	{
		// SetLanguage and SetLanguageAndFlush differ only in the third yxj argument, 0 here and 1
		// there.
		yxj(hp, iLang, 0);
	}

	internal unsafe static void SetLanguageAndFlush(CHpem* hp, int iLang)
	{
		yxj(hp, iLang, 1);
	}

	internal unsafe static int GetTranslatedId(CHpem* hp, int xlid)
	{
		// The id is returned unchanged.
		return xlid;
	}

	internal unsafe static void AddFontMapping(CHpem* hp, int fid, int cid, uint oset)
	{
		yvu(hp, fid, cid, oset, 0, 0L);
	}

	internal unsafe static void FlushBuffer(CHpem* hp)
	{
		ywf(hp);
	}

	internal unsafe static void ResetBuffer(CHpem* hp)
	{
		ywn(hp);
	}

	internal unsafe static int WriteStringToFile(CHpem* hp, _iobuf* fd, sbyte* p)
	{
		// The terminating zero is not written, and an empty string reports success via
		// sysTryWrite.
		return sysTryWrite(p, (int)strlen(p), fd);
	}

	internal unsafe static void FreeLinkedChain(CHpem* hp, oslnR* pchain)
	{
		while (pchain != null)
		{
			// The next link is read from the node's first pointer field before yxq receives the
			// node, so the walk does not read the node after that call.
			oslnR* next = *(oslnR**)pchain;
			yxq(hp, pchain);
			pchain = next;
		}
	}

	internal unsafe static void FreeItemPointer(CPjlItem* item)
	{
		void** pData = (void**)item;
		// The first field is treated as an owned pointer; setting it to null after delete makes a
		// second call do nothing.
		if (*pData != null)
		{
			delete(*pData);
			*pData = null;
		}
	}

	internal unsafe static void* DisposeAea(EncodingAreaBlock* block, uint flags)
	{
		yyx(block);
		if ((flags & 1u) != 0u)
		{
			delete((void*)block);
		}
		return block;
	}

	internal unsafe static void ReleaseTrack(CPjlTrack* track)
	{
		yyz(*(void**)track);
	}

	internal unsafe static void DeleteTrackRange(CPjlTrack* track, int bdelprior, int bdelete, int ainx)
	{
		if (bdelprior == 0 && bdelete == 0)
		{
			return;
		}
		// Four cases: neither flag set removes nothing. bdelprior alone removes ainx entries from
		// 0. bdelete alone removes one at ainx. Both remove ainx+1 from 0; for ainx 3 that is four
		// yza calls at index 0.
		int start = bdelprior != 0 ? 0 : ainx;
		int count;
		if (bdelete != 0)
		{
			count = bdelprior != 0 ? ainx + 1 : 1;
		}
		else
		{
			count = ainx;
		}
		// start stays fixed, so each removal takes the entry that now sits at that index.
		while (count-- != 0)
		{
			yza(*(void**)track, start, 1);
		}
	}

	internal unsafe static void* DisposeItem(CPjlItem* item, uint flags)
	{
		// Clears the owned pointer before the optional free with flags bit 0, as in the other
		// Dispose methods.
		FreeItemPointer(item);
		if ((flags & 1u) != 0u)
		{
			delete((void*)item);
		}
		return item;
	}

	internal unsafe static void SaveNamedDataTerminated(CHpem* hp, sbyte* pszDst)
	{
		// The two save variants differ only in the last yzo argument, 1 here and 0 in
		// SaveNamedDataPlain.
		yzo(hp, pszDst, 1);
	}

	internal unsafe static void SaveNamedDataPlain(CHpem* hp, sbyte* pszDst)
	{
		yzo(hp, pszDst, 0);
	}

	internal unsafe static int WriteMemoryBlock(CHpem* hp, void* pmem, int len, int* rval)
	{
		return yzx(hp, pmem, len, rval, 1);
	}

	internal static int CountDifferingBits(byte first, byte second)
	{
		int count = 0;
		// The byte shift wraps 128 to 0, which ends the loop after eight bits; 0b1010 against
		// 0b0110 gives 2.
		for (byte bit = 1; bit != 0; bit <<= 1)
		{
			if ((first & bit) != (second & bit))
			{
				count++;
			}
		}
		return count;
	}

	internal unsafe static void _drv_quit(ptdrvDecrytR* pD)
	{
		void** pHandle = (void**)pD;
		// The first field holds the handle; it is passed to affq only when non-null and is left as
		// is afterwards.
		if (*pHandle != null)
		{
			affq(*pHandle);
		}
	}

	internal unsafe static int ReadStatusCode(CHpem* hp)
	{
		return zax(hp, 0);
	}

	internal unsafe static int ResetAndConfirm(CHpem* hp)
	{
		zbl(hp);
		zbh(hp);
		return 1;
	}

	internal unsafe static int WriteStringBlock(CHpem* hp, sbyte* p)
	{
		return zbm(hp, p, (int)strlen(p));
	}

	internal unsafe static void FreeBuffer(CHpem* hp, void* p)
	{
		free(p);
	}

	internal unsafe static int sysTrySeek(_iobuf* f, uint os)
	{
		int result;
		// Success means vfseek returned 0.
		if (vfseek(f, os, 0) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static int sysTryRead(void* p, int ln, _iobuf* f)
	{
		// Zero-length reads succeed without touching the file.
		if (0 == ln)
		{
			return 1;
		}
		int result;
		// The read asks for one item of ln bytes, so fread returns 0 items on a short read and the
		// result is failure.
		if (fread(p, (ulong)ln, 1ul, f) > 0ul)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static void sysMemCopy(void* d, void* s, int nb)
	{
		memcpy(d, s, (ulong)nb);
	}

	internal unsafe static int sysTryWrite(void* p, int len, _iobuf* fd)
	{
		if (0 == len)
		{
			return 1;
		}
		// Returns fwrite's item count, which is 1 for a full write and 0 otherwise.
		return (int)fwrite(p, (ulong)len, 1ul, fd);
	}

	internal unsafe static void sysGenClose(genioR* pgen)
	{
	}

	internal static void dbmem_validate()
	{
	}

	internal static int ComputeScaleFactor(int sres, int dres)
	{
		// sres 0 is treated as 1 to avoid dividing by zero.
		if (0 == sres)
		{
			sres = 1;
		}
		// The rounded ratio is clamped to 1..2: with sres 300, dres 600 gives 750/300 = 2, 400
		// gives 1, and 1200 gives 4, which is clamped to 2.
		int num = (dres + sres / 2) / sres;
		if (num < 1)
		{
			num = 1;
		}
		if (num > 2)
		{
			num = 2;
		}
		return num;
	}

	internal static int GetFlagMask(int flags, int bAll)
	{
		int result;
		if (bAll != 0)
		{
			// With bAll the answer is 1 only when bits 8 and 16 are both clear; otherwise bits 2,
			// 4 and 8 of flags are returned, so flags 0x0A gives 10.
			if ((flags & 24) == 0)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
		}
		else
		{
			result = flags & 14;
		}
		return result;
	}

	internal static int GetByteWidth(int pix)
	{
		// Rounds up to a whole byte: 9 pixels give 16 bits, so 2 bytes; 0 gives 0.
		while (pix % 8 != 0)
		{
			pix++;
		}
		return pix / 8;
	}

	internal unsafe static int pteventsVfyInstalled(sbyte* pszDir)
	{
		int result;
		// Install runs only when the test fails, and its result becomes the answer.
		if (pteventsTestInstalled() != 0)
		{
			result = 1;
		}
		else
		{
			result = pteventsInstall(pszDir);
		}
		return result;
	}

	internal unsafe static void NotifyLevelChange(CHpem* hp, int level)
	{
	}

	internal unsafe static int MapCompletionCode(int ctype, int* rok)
	{
		int ok = 1;
		int result = 0;
		// ok ends as 0 for code 1, code 32771 and any unlisted code. 2 and 3 give 0, 4 gives -1, 5
		// gives -2, 32773 gives -3, all with ok 1. rok must not be null.
		switch (ctype)
		{
		case 1:
			ok = 0;
			break;
		case 2:
		case 3:
			result = 0;
			break;
		case 4:
			result = -1;
			break;
		case 5:
			result = -2;
			break;
		case 32771:
			ok = 0;
			break;
		case 32773:
			result = -3;
			break;
		default:
			ok = 0;
			break;
		}
		*rok = ok;
		return result;
	}

	internal unsafe static void InvokeCallback(tnxCallbackR* pTCB, void* pthis)
	{
		// A null context skips the callback.
		if (pthis != null)
		{
			zev((CHpem*)pthis, pTCB);
		}
	}

	internal unsafe static void SetDefaultColor(CHpem* hp)
	{
		// zic is the same call SetActiveColor makes, so index 1 becomes active.
		zhr(hp, 1);
		zic(hp, 1);
	}

	internal unsafe static void SetColorIndex(CHpem* hp, int id)
	{
		zhy(hp, id);
		zfo(hp, id);
	}

	internal unsafe static void SetForegroundIndex(CHpem* hp, int inx)
	{
		zfv(hp, inx, 0);
	}

	internal unsafe static void SetBackgroundIndex(CHpem* hp, int inx)
	{
		zfv(hp, inx, 1);
	}

	internal unsafe static int GetColorAt(CHpem* hp, int inx)
	{
		// The active index is saved and restored around zgc, so the caller's active color is
		// unchanged afterwards.
		int previous = zgj(hp);
		SetActiveColor(hp, inx);
		int result = zgc(hp);
		SetActiveColor(hp, previous);
		return result;
	}

	internal unsafe static void SetActiveColor(CHpem* hp, int colorindex)
	{
		zic(hp, colorindex);
	}

	internal unsafe static int GetPaletteRgb(CHpem* hp, int masterpaletteinx, int* r, int* g, int* b)
	{
		// The zgn value holds red in the low byte, green in the next byte and blue in the third;
		// the result is always 1.
		UnpackRgb(zgn(hp, masterpaletteinx), r, g, b);
		return 1;
	}

	internal unsafe static int GetPaletteEntryStub(CHpem* hp, int masterpaletteinx, int* k)
	{
		return 0;
	}

	internal unsafe static int TryGetGray(uint cval, int* rdst)
	{
		// The mask is 0xFCFCFC, so every channel must be 252 or more. The result is the total
		// distance from 255, in the range 0 to 9; 0xFEFDFF gives 1+2+0 = 3. On failure rdst is not
		// written.
		if ((cval & 16579836u) != 16579836u)
		{
			return 0;
		}
		*rdst = (255 - (int)(cval >> 16 & 255)) + (255 - (int)(cval >> 8 & 255)) + (255 - (int)(cval & 255));
		return 1;
	}

	internal unsafe static uint ToColorValue(CHpem* hp, int pal_inx)
	{
		return (uint)pal_inx;
	}

	internal unsafe static uint GetPaletteSize(CHpem* hp)
	{
		// When zhe is nonzero the palette reports size 0 and 1 bit per pixel, and GetPaletteColor
		// returns only white or black.
		if (zhe(hp) != 0)
		{
			return 0u;
		}
		return (uint)zgl(hp);
	}

	internal unsafe static int GetBitsPerPixel(CHpem* hp)
	{
		if (zhe(hp) != 0)
		{
			return 1;
		}
		return zgk(hp);
	}

	internal unsafe static int GetPaletteColor(CHpem* hp, int masterpaletteinx, int* r, int* g, int* b)
	{
		if (zhe(hp) == 0)
		{
			return GetPaletteRgb(hp, masterpaletteinx, r, g, b);
		}
		// Index 0 gives white (255) and any other index gives black (0) on all three channels.
		int level = masterpaletteinx != 0 ? 0 : 255;
		*b = level;
		*g = level;
		*r = level;
		return 1;
	}

	internal unsafe static void SetPaletteIndex(CHpem* hp, int id)
	{
		zhw(hp, id);
	}

	internal static uint PackRgb(int r, int g, int b)
	{
		// Each channel is cut to 8 bits (so 256 becomes 0) and red sits lowest: (1,2,3) packs to
		// 0x030201. UnpackRgb reverses this.
		return (uint)(r & 255 | (g & 255) << 8 | (b & 255) << 16);
	}

	internal unsafe static void UnpackRgb(uint rgbval, int* r, int* g, int* b)
	{
		*b = (int)(rgbval >> 16 & 255);
		*g = (int)(rgbval >> 8 & 255);
		*r = (int)(rgbval & 255);
	}

	internal static uint ReorderBitsForDepth(int inx, int sbpp)
	{
		if (8 == sbpp)
		{
			return (uint)inx;
		}
		// inx holds three sbpp-bit fields from the low end, in the layout ReduceRgbDepth produces.
		// Field i goes to the top sbpp bits of byte i, since shift grows by 8-sbpp per field.
		uint value = (uint)inx;
		uint result = 0u;
		int step = 8 - sbpp;
		int shift = step;
		uint mask = (1u << sbpp) - 1u;
		uint lowBit = 1u;
		uint fill = 0u;
		uint fillBit = 1u << 7 - sbpp;
		for (int i = 0; i < 3; i++)
		{
			result |= (value & mask) << shift;
			// When a field's low bit is set, a fill bit is placed just under it, and the loop
			// below spreads it down to the bottom of that byte. With sbpp 1, inx 0b101 gives
			// 0xFF00FF.
			if ((lowBit & value) != 0u)
			{
				fill |= fillBit;
			}
			mask <<= sbpp;
			shift += step;
			fillBit <<= 8;
			lowBit <<= sbpp;
		}
		if (fill != 0u)
		{
			for (int i = 8 - sbpp; i > 0; i--)
			{
				result |= fill;
				fill >>= 1;
			}
		}
		return result;
	}

	internal unsafe static void InitializeDefaultPalette(CHpem* hp)
	{
		zhr(hp, 3);
		SetColorIndex(hp, 65800);
		for (int i = 0; i < 8; i++)
		{
			// These bit tests produce, for i = 0..7: white, black, red, green, yellow, blue,
			// magenta, cyan. Each entry's three channels are set through zft before zfv stores it
			// at index i.
			int red = ((i + 1) & 1) != 0 ? 255 : 0;
			int green = ((i + 3) & 2) != 0 ? 255 : 0;
			int blue = ((i + 7) & 4) != 0 ? 255 : 0;
			zft(hp, 0, red);
			zft(hp, 1, green);
			zft(hp, 2, blue);
			SetForegroundIndex(hp, i);
		}
	}

	internal unsafe static int HasNoColor(rgbR* p)
	{
		int result;
		// Returns 1 when either zhz or zia is nonzero.
		if (zhz(p) == 0 && zia(p) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	internal static int CountLeadingMatchingBits(uint rgb)
	{
		uint count = 8u;
		// The mask 0x010101 selects bit 0 of each channel. The loop then counts how many low bits
		// of every channel equal that channel's bit 0, and returns 9 minus that count. 0 gives 1,
		// 0x000001 gives 8, and 0x808080 gives 2.
		uint mask = 65793u;
		uint expected = mask & rgb;
		while (count != 0u && (rgb & mask) == expected)
		{
			count--;
			expected <<= 1;
			mask <<= 1;
		}
		return (int)count + 1;
	}

	internal static uint ReduceRgbDepth(uint rgb, int bpp)
	{
		if (bpp >= 8)
		{
			return rgb;
		}
		int drop = 8 - bpp;
		// keep selects the top bpp bits of a byte. The shifts pack red, green and blue into
		// bpp-bit fields at bits 0, bpp and 2bpp: with bpp 1, 0xFF0080 becomes 0b101.
		uint keep = (1u << drop) - 1u ^ 255u;
		return (rgb & keep << 16) >> drop * 3 | (rgb & keep << 8) >> drop * 2 | (rgb & keep) >> drop;
	}

	internal unsafe static uint GetCurrentPageIndex(CHpem* hp)
	{
		return xgp(hp);
	}

	internal unsafe static void* DisposeFontIndex(CFontIndex* index, uint flags)
	{
		zst(index);
		if ((flags & 1u) != 0u)
		{
			delete((void*)index);
		}
		return index;
	}

	internal unsafe static void* DisposeFontDescriptor(FontDescriptor* descriptor, uint flags)
	{
		absz(descriptor);
		if ((flags & 1u) != 0u)
		{
			delete((void*)descriptor);
		}
		return descriptor;
	}

	internal unsafe static void* DisposeDownloadFont(CDlFont* font, uint flags)
	{
		zsh(font);
		if ((flags & 1u) != 0u)
		{
			delete((void*)font);
		}
		return font;
	}

	internal unsafe static void WriteBufferAt(CHpem* hp, int id, sbyte* pBuffer, uint os, int len)
	{
		zkd(hp, id, pBuffer, os, len, 1);
	}

	internal unsafe static CDlFont* GetDownloadFont(RecordEntry* entry, ushort uIndex)
	{
		return zkt(entry, uIndex);
	}

	internal unsafe static void* DisposeFontMap(CFontMapCollection* collection, uint flags)
	{
		abup(collection);
		if ((flags & 1u) != 0u)
		{
			delete((void*)collection);
		}
		return collection;
	}

	internal unsafe static void InvokeBackCallback(void* pctx, int iCBackOp, int p1, int p2, byte* pm, int nbytes, uint os)
	{
		// Both the context and its first pointer field must be non-null. zln receives that field
		// and the context itself, and os is passed cast to int.
		if (pctx != null && *(void**)pctx != null)
		{
			zln(*(void**)pctx, pctx, iCBackOp, p1, p2, pm, nbytes, (int)os);
		}
	}

	/// <summary>
	/// CloseSession and FinishSession both call zme and nothing else.
	/// </summary>
	internal unsafe static void CloseSession(CHpem* hp)
	{
		zme(hp);
	}

	internal unsafe static void FinishSession(CHpem* hp)
	{
		zme(hp);
	}

	internal unsafe static void FlushIfIdle(CHpem* hp)
	{
		// zmd runs only when ype returns 0.
		if (ype(hp) == 0)
		{
			zmd(hp);
		}
	}

	internal unsafe static void RotatePoint(int* px, int* py, int w, int h, int n_cw)
	{
		// Negative turn counts are turned into the matching clockwise count, so -1 becomes 3 and
		// -4 becomes 0.
		if (n_cw < 0)
		{
			n_cw = 4 - -n_cw % 4;
		}
		n_cw %= 4;
		// A half turn maps (x,y) to (w-x,h-y). Each quarter turn maps (x,y) to (h-y,x): with w 100
		// and h 50, (10,20) turned once becomes (30,10).
		while (n_cw >= 2)
		{
			int num = *px;
			*px = w - num;
			*py = h - *py;
			n_cw -= 2;
		}
		while (n_cw != 0)
		{
			int num = *px;
			*px = h - *py;
			*py = num;
			n_cw--;
		}
	}

	internal unsafe static uint ReadFileBuffer(CFileBuf* buffer, byte* p, uint uLen)
	{
		return xfn(buffer, (sbyte*)p, uLen);
	}

	internal unsafe static int GetReference(CHpem* hp, void** ppRef)
	{
		return aaxm(hp, ppRef);
	}

	internal unsafe static void NoOpReset(CHpem* hp)
	{
	}

	internal unsafe static void ForwardBytes(byte* p, int nbytes, void* pthis)
	{
		// These callback adapters treat pthis as the CHpem; IgnoreCount drops the count.
		zoi((CHpem*)pthis, p, nbytes);
	}

	internal unsafe static void ForwardCount(int nbytes, void* pthis)
	{
		AdvanceBytes((CHpem*)pthis, nbytes);
	}

	internal unsafe static void AdvanceBytes(CHpem* hp, int nbytes)
	{
		xnq(hp, nbytes);
	}

	internal unsafe static void ForwardBytesAlt(byte* p, int nbytes, void* pthis)
	{
		zon((CHpem*)pthis, p, nbytes);
	}

	internal unsafe static void IgnoreCount(int nbytes, void* pthis)
	{
	}

	internal unsafe static void ResetStreamState(CHpem* hp)
	{
		zot(hp);
		zos(hp);
	}

	internal unsafe static int AdjustRopPattern(CHpem* hp, int ropIn, int bPattOpaque, int bSrccOpaque)
	{
		// Bits are handled in pairs: a transparent pattern clears bits 4 and 5 and sets bit 5. A
		// transparent source keeps bits 0, 1, 4 and 5 and sets bits 3 and 7.
		byte b = (byte)ropIn;
		if (bPattOpaque == 0)
		{
			b = (byte)((int)(b & 207) | 32);
		}
		if (bSrccOpaque == 0)
		{
			b = (byte)((int)(b & 51) | 136);
		}
		return b;
	}

	internal unsafe static int ExpandRopNibble(CHpem* hp, int ropIn, int bBlack)
	{
		byte b = (byte)ropIn;
		// Picks the low nibble when bBlack is set and the high nibble otherwise, then copies it
		// into both halves: 0xA5 gives 0x55 or 0xAA.
		if (bBlack != 0)
		{
			b &= 15;
		}
		else
		{
			b = (byte)((uint)(b >> 4) & 15u);
		}
		return (int)((byte)((int)b << 4) | b);
	}

	internal unsafe static int HasSourceDependence(CHpem* hp, int ropIn)
	{
		int result;
		// The next three tests each return 0 only when their mask bits equal one fixed pattern:
		// 0xCC against 0x88, 0x30 against 0x20, and 0x33 against 0x22.
		if ((ropIn & 204) != 136)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static int HasPatternDependence(CHpem* hp, int ropIn)
	{
		int result;
		if ((ropIn & 48) != 32)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static int HasDestDependence(CHpem* hp, int ropIn)
	{
		int result;
		if ((ropIn & 51) != 34)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static int IsRopConstant(CHpem* hp, int ropIn)
	{
		int result;
		// Returns 1 only when every even-numbered bit is clear.
		if (0 == (ropIn & 85))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static int SwapRopHalves(CHpem* hp, int ropIn)
	{
		// Swaps neighbouring bit pairs: bits 2-3 go to 0-1 and 6-7 go to 4-5, and the reverse, so
		// 0xC0 becomes 0x30.
		return (ropIn & 204) >> 2 | (ropIn & 51) << 2;
	}

	internal unsafe static int ShiftRopBits(CHpem* hp, int ropIn)
	{
		// Moves bits 4-5 down to 2-3 and keeps bits 0-1, dropping the rest: 0x33 becomes 0x0F.
		return (ropIn & 48) >> 2 | ropIn & 3;
	}

	internal static int cycle_inx(int diff, int mv)
	{
		// C# remainder keeps the sign of diff, so a negative result is moved into 0..mv-1: -3 with
		// mv 8 gives 5. mv 0 throws.
		int num = diff % mv;
		if (num < 0)
		{
			num += mv;
		}
		return num;
	}

	internal unsafe static void blitrop0_0(int arg, int nbytes, byte mask, CHpem* pR)
	{
		// The three blit entries only reorder their arguments to put pR first for zqj, zqk or zql.
		zqj(pR, arg, nbytes, mask);
	}

	internal unsafe static void blitrop0_1(int arg, int nbytes, byte mask, CHpem* pR)
	{
		zqk(pR, arg, nbytes, mask);
	}

	internal unsafe static void blitrop1_p(int arg, int nbytes, byte mask, CHpem* pR)
	{
		zql(pR, arg, nbytes, mask);
	}
}
