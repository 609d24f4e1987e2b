internal partial class Module1 {
    /// <summary>
    /// Forwards unchanged to the ANSI GetPrivateProfileIntA, so the section, key and file names are
    /// null-terminated byte strings; nDefault comes back when the key is not found.
    /// </summary>
    internal static unsafe uint GetPrivateProfileInt(sbyte* lpAppName, sbyte* lpKeyName, int nDefault, sbyte* lpFileName) {
        return GetPrivateProfileIntA(lpAppName, lpKeyName, nDefault, lpFileName);
    }

    /// <summary>
    /// Forwards to GetPrivateProfileStringA; lpReturnedString must have room for nSize bytes, and
    /// the result is the number of characters copied, not counting the terminating null.
    /// </summary>
    internal static unsafe uint GetPrivateProfileString(sbyte* lpAppName, sbyte* lpKeyName, sbyte* lpDefault, sbyte* lpReturnedString, uint nSize, sbyte* lpFileName) {
        return GetPrivateProfileStringA(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
    }

    internal static unsafe CRuntimeClass* dmz() {
        return fer();
    }

    /// <summary>
    /// Views the MDI child through its CFrameWnd base and passes it to fep, the same call dtt makes
    /// for the MDI frame window.
    /// </summary>
    internal static unsafe void dne(CMDIChildWnd* a) {
        fep((CFrameWnd*)a);
    }

    /// <summary>
    /// This body and the next three are empty, so calls with a data-exchange, dump-context or
    /// archive argument leave everything untouched.
    /// </summary>
    internal static unsafe void dnh(CWnd* a, CDataExchange* pDX) {
    }

    internal static unsafe void dni(CObject* a, CDumpContext* dc) {
    }

    internal static unsafe void dnj(CObject* a) {
    }

    internal static unsafe void dnk(CObject* a, CArchive* ar) {
    }

    /// <summary>
    /// Frees p with delete; eak, eba, ecz and egq also pass its address to ___CxxCallUnwindDelDtor
    /// to release a block whose constructor threw.
    /// </summary>
    internal static unsafe void dnl(void* p) {
        delete(p);
    }

    internal static unsafe CRuntimeClass* dnr() {
        return ffa();
    }

    internal static unsafe int dod(CDialog* a, uint nIDTemplate, CWnd* pParentWnd) {
        // Narrows the template ID to 16 bits before widening it to ulong and calling the other dod
        // overload, so 0x10065 becomes 0x65 (101).
        return dod(a, (ulong)(ushort)nIDTemplate, pParentWnd);
    }

    /// <summary>
    /// The first eight bytes of the list hold a pointer to its storage; it is freed only when
    /// nonzero and then zeroed, so a second call does nothing. dor does the same for CStrLckList.
    /// </summary>
    internal static unsafe void doi(CLckList* a) {
        ulong b = (ulong)(*(long*)a);
        if (b != 0ul) {
            delete(b);
            *(long*)a = 0L;
        }
    }

    internal static unsafe long dop(CLckList* a, int* rInx) {
        *rInx = -1;
        // rInx is set to -1 before doo runs, so it reads -1 unless doo writes another index.
        return doo(a, rInx);
    }

    internal static unsafe CStrLckList* doq(CStrLckList* a, int nInitial, int nIncrement) {
        // The string list is set up through its CLckList base with the given initial size and
        // increment, and the same pointer is returned so the call can be chained.
        doh((CLckList*)a, nInitial, nIncrement);
        return a;
    }

    internal static unsafe void dor(CStrLckList* a) {
        ulong b = (ulong)(*(long*)a);
        if (b != 0ul) {
            delete(b);
            *(long*)a = 0L;
        }
    }

    internal static unsafe CRuntimeClass* dou() {
        return ffg();
    }

    internal static unsafe CRuntimeClass* dpe() {
        return fgd();
    }

    internal static unsafe AFX_MSGMAP* dpg(CSearchDialog* a) {
        return dph();
    }

    internal static unsafe void dqa(CSearchDialog* a) {
        // Opens help topic 1023; the same pattern with other topic numbers serves CPdfPrefs
        // (1052), CPrintCalib (1011), CSetPage (1053), CSetZoomPct (1025) and CViewPrefs (1016).
        ptcinstShowHelp(0L, 1023);
    }

    internal static unsafe int dqb(CSearchDialog* a) {
        // feu runs on the CDialog base first, then dqh; the method returns 1 whatever either call
        // did.
        feu((CDialog*)a);
        dqh(a);
        return 1;
    }

    internal static unsafe void dqe(CSearchDialog* a) {
        // dqe, dqf and dqg share this body: fet with 1 on the window, then dqh, in that order.
        fet((CWnd*)a, 1);
        dqh(a);
    }

    internal static unsafe void dqf(CSearchDialog* a) {
        fet((CWnd*)a, 1);
        dqh(a);
    }

    internal static unsafe void dqg(CSearchDialog* a) {
        fet((CWnd*)a, 1);
        dqh(a);
    }

    /// <summary>
    /// Walks every entry of the set, deciding per entry whether its tnx and hix need rebuilding,
    /// and calls ptcinstIndex only for entries needing at least one. Returns 1 when the set is
    /// empty or no indexing call failed; the first call returning 0 stops the walk and that 0 is
    /// returned. Example: with bNeedTnx=1, bNeedHix=0 and bRegenAll=0, an entry whose ptcinstVfyTnx
    /// returns 0 gets ptcinstIndex(entry, 1, 0).
    /// </summary>
    internal static unsafe int dqq(CSearchFileSet* a, int bNeedTnx, int bNeedHix, int bRegenAll) {
        uint b = 0u;
        int c, d;
        int e = 1;
        // The entry count is the first int of the set object, read again on each pass.
        while (b < (uint)(*(int*)a)) {
            if (bNeedTnx != 0) {
                // With bRegenAll set the test short-circuits, so ptcinstVfyTnx is not called and
                // the entry is rebuilt regardless.
                if (bRegenAll != 0 || ptcinstVfyTnx(dqp(a, b)) == 0) {
                    d = 1;
                    goto L0;
                }
            }

            d = 0;

            L0: ;
            if (bNeedHix != 0) {
                // Same rule for hix: bRegenAll forces it, otherwise a 0 from ptcinstVfyHix marks
                // it.
                if (bRegenAll != 0 || ptcinstVfyHix(dqp(a, b)) == 0) {
                    c = 1;
                    goto L1;
                }
            }

            c = 0;

            L1: ;
            // e keeps its previous value when an entry needs nothing, and that value is nonzero,
            // since a 0 would already have stopped the loop.
            if (d != 0 || c != 0) {
                e = ptcinstIndex(dqp(a, b), d, c);
            }
            b = b + 1u;
            // b is advanced before this test, so the break leaves every entry after the failed one
            // unvisited.
            if (e == 0) {
                break;
            }
        }
        return e;
    }

    /// <summary>
    /// Finds how many leading characters of pStr, up to ln, keep dqy's measure at or below maxpix,
    /// growing the prefix one character at a time and stopping at the first that exceeds it.
    /// Returns that count and stores the accepted prefix's measure in *rnpix. Example: ln=5,
    /// maxpix=20 and measures 6, 12, 19, 25 for prefixes 1 to 4 give 3 and *rnpix=19. With ln of 0
    /// or less, or a first character already too wide, both results are 0.
    /// </summary>
    internal static unsafe int dqz(sbyte* pStr, int ln, int maxpix, CDC* pDC, int* rnpix) {
        int a, b, c;
        int d = 0;
        a = 0;
        b = 1;
        if (0 < ln) {
            while (b != 0) {
                c = dqy(pStr, a + 1, pDC);
                if (c <= maxpix) {
                    b = 1;
                } else {
                    b = 0;
                    goto L0;
                }
                a = a + 1;
                d = c;

                L0: ;
                // Also ends the scan once all ln characters have fit, so no prefix longer than ln
                // is measured.
                if (a >= ln) {
                    break;
                }
            }
        }
        *rnpix = d;
        return a;
    }

    internal static unsafe CRuntimeClass* dra() {
        return ffa();
    }

    internal static unsafe AFX_MSGMAP* drg(CIndexDlg* a) {
        return drh();
    }

    internal static unsafe int jtopsLoad(sbyte* pszSrc, void** rpCtx) {
        int a;
        // jtopsLoadAppend runs only if jtopsNew succeeded, and it receives the new context read
        // back from *rpCtx; 1 is returned only when both succeed.
        if (jtopsNew(rpCtx) != 0 && jtopsLoadAppend(pszSrc, *(long*)rpCtx) != 0) {
            a = 1;
        } else {
            a = 0;
        }
        return a;
    }

    internal static unsafe int dte(JTERunR* pE, sbyte* pStr, int* rVal) {
        int a;
        // An empty string gives value 0 and success 1 without calling dsk; any other string goes
        // to dsk with flag 1, whose result is returned.
        if (0 == *pStr) {
            a = 1;
            *rVal = 0;
        } else {
            a = dsk(pStr, rVal, 1);
        }
        return a;
    }

    internal static unsafe CRuntimeClass* dtn() {
        return fgz();
    }

    internal static unsafe AFX_MSGMAP* dtp(CMainFrame* a) {
        return dtq();
    }

    internal static unsafe void dtt(CMDIFrameWnd* a) {
        fep((CFrameWnd*)a);
    }

    internal static unsafe int dua(CMainFrame* a, tagCREATESTRUCTA* cs) {
        int b;
        // Collapses fgl's result to exactly 1 or 0; eat and ebi do the same for fid.
        if (fgl((CMDIFrameWnd*)a, cs) != 0) {
            b = 1;
        } else {
            b = 0;
        }
        return b;
    }

    internal static unsafe int due(CMenu* a, void* lpMenuTemplate) {
        // LoadMenuIndirectA builds a menu handle from the in-memory template, and that handle is
        // passed to fgm with the CMenu; fgm's result is returned.
        return fgm(a, LoadMenuIndirectA(lpMenuTemplate));
    }

    internal static unsafe int makeemftextTextOut(sbyte* pText, int iXPos, int iYPos) {
        int a;
        // Positions are scaled by the static ratios aji/ajk and ajm/ajj, multiplying before
        // dividing so the only truncation is the final division: aji=96, ajk=300 and iXPos=600
        // give 192. The products must fit in int.
        int b = aji * iXPos / ajk;
        a = ajm * iYPos / ajj;
        // ajl is the device context; no options or clip rectangle are used, and the length comes
        // from lstrlenA, so pText must be null-terminated. The method returns 1 whatever
        // ExtTextOutA reports.
        ExtTextOutA(ajl, b, a, 0u, 0L, pText, (uint)lstrlenA(pText), 0L);
        return 1;
    }

    /// <summary>
    /// The low 16 bits of mask are a filter that opt must fully contain, or 0xFFFF to match any
    /// opt; the high 16 bits must share at least one bit with opt's. Example: mask 0x00010003 with
    /// opt 0x00010007 gives 1; with opt 0x00020007 the high halves share nothing, giving 0. A low
    /// half of 0 also passes, since 0 is contained in any opt.
    /// </summary>
    internal static int opt_incl(uint mask, uint opt) {
        int a;
        uint b = mask & 65535u;
        if (65535u == b || (mask & opt & 65535u) == b) {
            if ((mask & opt & 4294901760u) != 0u) {
                a = 1;
                goto L0;
            }
        }

        a = 0;

        L0: ;
        return a;
    }

    internal static unsafe void mfcMenuUtilDispose(void* pMenu) {
        // A null menu is ignored; anything else goes to fes.
        if (pMenu != null) {
            fes(pMenu);
        }
    }

    internal static unsafe void netnameGetName(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet) {
        netnameGetNameCPP(pszExe, pszIn, pszOut, rbNet);
    }

    /// <summary>
    /// Maps help IDs through a table keyed on oldid-1003, covering 1003 to 1062. Entries with a
    /// value return it, e.g. 1003→1001 and 1062→1002; entries that jump straight to the end return
    /// 0, e.g. 1006 and 1026 through 1038. IDs outside the table come back unchanged if in 1..99
    /// and as 0 otherwise, so 50→50 and 500→0.
    /// </summary>
    internal static int htmlhelpXlate(int oldid) {
        int a = 0;
        switch (oldid - 1003) {
            case 0:
                a = 1001;
                goto L0;
            case 1:
                a = 1020;
                goto L0;
            case 2:
                a = 1021;
                goto L0;
            case 3:
                goto case 10;
            case 4:
                a = 1019;
                goto L0;
            case 5:
                a = 1024;
                goto L0;
            case 6:
                a = 1023;
                goto L0;
            case 7:
                goto case 10;
            case 8:
                a = 1017;
                goto L0;
            case 9:
                a = 1018;
                goto L0;
            case 10:
                goto L0;
            case 11:
                goto L0;
            case 12:
                goto L0;
            case 13:
                a = 1014;
                goto L0;
            case 14:
                a = 1006;
                goto L0;
            case 15:
                a = 1009;
                goto L0;
            case 16:
                a = 1012;
                goto L0;
            case 17:
                a = 1010;
                goto L0;
            case 18:
                goto L0;
            case 19:
                a = 1015;
                goto L0;
            case 20:
                a = 1016;
                goto L0;
            case 21:
                goto L0;
            case 22:
                a = 1025;
                goto L0;
            case 23:
                goto case 35;
            case 24:
                goto case 35;
            case 25:
                goto case 35;
            case 26:
                goto case 35;
            case 27:
                goto case 35;
            case 28:
                goto case 35;
            case 29:
                goto case 35;
            case 30:
                goto case 35;
            case 31:
                goto case 35;
            case 32:
                goto case 35;
            case 33:
                goto case 35;
            case 34:
                goto case 35;
            case 35:
                goto L0;
            // This entry (1039) and the one for 1047 both map to 1026.
            case 36:
                a = 1026;
                goto L0;
            case 37:
                goto case 43;
            case 38:
                goto case 43;
            case 39:
                goto case 43;
            case 40:
                goto case 43;
            case 41:
                goto case 43;
            case 42:
                goto case 43;
            case 43:
                goto L0;
            case 44:
                a = 1026;
                goto L0;
            case 45:
                goto L0;
            case 46:
                a = 1008;
                goto L0;
            case 47:
                a = 1011;
                goto L0;
            case 48:
                goto L0;
            case 49:
                a = 1013;
                goto L0;
            case 50:
                a = 1022;
                goto L0;
            case 51:
                goto case 56;
            case 52:
                goto case 56;
            case 53:
                goto case 56;
            case 54:
                goto case 56;
            case 55:
                goto case 56;
            case 56:
                goto L0;
            case 57:
                a = 1005;
                goto L0;
            case 58:
                a = 1003;
                goto L0;
            case 59:
                a = 1002;
                goto L0;
        }
        int b;
        // Reached only for IDs outside 1003..1062, because every table entry leaves through L0; a
        // is still 0 here. The unsigned compare tests 1 ≤ oldid ≤ 99 in one step.
        if ((uint)(oldid - 1) > 98u) {
            b = a;
        } else {
            b = oldid;
        }
        a = b;

        L0: ;
        return a;
    }

    internal static unsafe void dus(CPdfPrefs* a) {
        // fey runs on the CDialog base of the preferences page.
        fey((CDialog*)a);
    }

    internal static unsafe AFX_MSGMAP* duu(CPdfPrefs* a) {
        return duv();
    }

    internal static unsafe void duy(CPdfPrefs* a) {
        // duy through dve, seven handlers, all just call duw.
        duw(a);
    }

    internal static unsafe void duz(CPdfPrefs* a) {
        duw(a);
    }

    internal static unsafe void dva(CPdfPrefs* a) {
        duw(a);
    }

    internal static unsafe void dvb(CPdfPrefs* a) {
        duw(a);
    }

    internal static unsafe void dvc(CPdfPrefs* a) {
        duw(a);
    }

    internal static unsafe void dvd(CPdfPrefs* a) {
        duw(a);
    }

    internal static unsafe void dve(CPdfPrefs* a) {
        duw(a);
    }

    internal static unsafe void dvi(CPdfPrefs* a) {
        // When fhd yields 0 for 32865, fhc gives 32866 the value 0; dvj is the reverse link,
        // giving 32865 the value 1 whenever 32866 is nonzero. dvk and dvl apply the same pairing
        // to 32867 and 32871.
        if (fhd((CWnd*)a, 32865) == 0u) {
            fhc((CWnd*)a, 32866, 0u);
        }
    }

    internal static unsafe void dvj(CPdfPrefs* a) {
        if (fhd((CWnd*)a, 32866) != 0u) {
            fhc((CWnd*)a, 32865, 1u);
        }
    }

    internal static unsafe void dvk(CPdfPrefs* a) {
        if (fhd((CWnd*)a, 32867) == 0u) {
            fhc((CWnd*)a, 32871, 0u);
        }
    }

    internal static unsafe void dvl(CPdfPrefs* a) {
        if (fhd((CWnd*)a, 32871) != 0u) {
            fhc((CWnd*)a, 32867, 1u);
        }
    }

    internal static unsafe void dvm(CPdfPrefs* a) {
        ptcinstShowHelp(0L, 1052);
    }

    internal static unsafe CRuntimeClass* dvn() {
        return ffa();
    }

    internal static unsafe void dvu(CPrintCalib* a) {
        ptcinstShowHelp(0L, 1011);
    }

    internal static unsafe void* dvw(HINSTANCE__* hD, sbyte* pszFxnName) {
        // Looks up an exported function by ANSI name in module hD; GetProcAddress gives null when
        // no such export exists.
        return (void*)GetProcAddress(hD, pszFxnName);
    }

    internal static unsafe void* dvy(void* hDib, int xoset, int yoset) {
        // Returns null for any inputs.
        return null;
    }

    internal static int ptcinstGetPreference(int id) {
        // The ID and value are cut to 16 bits, so 70000 reaches the preference store as 4464; the
        // stored short is widened back to int on read.
        return pclGetPreference((short)id);
    }

    internal static void ptcinstSetPreference(int id, int val) {
        pclSetPreference((short)id, (short)val);
    }

    internal static unsafe void ptcinstEditJobTixPrefs(HWND__* hParent) {
        // Preference 1152 is set to its own ID before the editor opens, and ptcinstEditEmailPrefs
        // does the same with 1155, so the editor starts with it already set.
        pclSetPreference(1152, 1152);
        pclEditPreferences(hParent);
    }

    internal static unsafe void ptcinstEditEmailPrefs(HWND__* hParent) {
        pclSetPreference(1155, 1155);
        pclEditPreferences(hParent);
    }

    internal static unsafe int ptcPclFileHasPages(sbyte* pFile) {
        int a;
        // Pages are reported when preference 1059 is set, the value ptcinstGetJIT reads; only when
        // it is 0 does dwl run, and then a result of 0 or less means no pages.
        if (pclGetPreference(1059) == 0 && 0 >= dwl(pFile)) {
            a = 0;
        } else {
            a = 1;
        }
        return a;
    }

    internal static unsafe void* ptcGetView(void* pDoc, void* pLastView, viewPageR* pPg, int* rErr) {
        // The two extra ptcGetViewSetPages arguments are fixed at 0.
        return ptcGetViewSetPages(pDoc, pLastView, pPg, rErr, 0, 0);
    }

    internal static unsafe void ptcScrollUpdate(HWND__* hWnd, void* pPV, int bReset) {
    }

    internal static void dws() {
        pclAbortConvert();
    }

    internal static int zoom_src_z(int ndst, int sres, int dres, int zoompct) {
        // Converts a destination length to source units: ndst=200, sres=300, dres=100, zoompct=50
        // give 6000000/50/100 = 1200. A zero zoompct or dres throws DivideByZeroException.
        return ndst * sres * 100 / zoompct / dres;
    }

    internal static int zoom_dst_z(int nsrc, int sres, int dres, int zoompct) {
        // Inverse of zoom_src_z: 1200 source units with the same settings give 6000000/100/300 =
        // 200. Each division truncates toward zero.
        return nsrc * dres * zoompct / 100 / sres;
    }

    /// <summary>
    /// Works out one axis of a zoomed, scrolled draw: the first source pixel ul, the source and
    /// destination spans sdraw and ddraw, a destination offset dd when the view starts before the
    /// image, and the optional bounds dbmin and dbmax. Returns 1 when anything remains to draw.
    /// </summary>
    internal static unsafe int recalc_axis(int imgpix, int dstpix, int* pul, int* psdraw, int* pdd, int* pddraw, int scrollposn, int sres, int dres, int zoompct, int* pdbmin, int* pdbmax, int uldelta, int lim) {
        int ul, sdraw, ndst;
        int dd = 0;
        int m;
        // The image extent is capped at lim before any other use.
        if (imgpix <= lim) {
            m = imgpix;
        } else {
            m = lim;
        }
        imgpix = m;
        // The scroll position is converted to source pixels and shifted by uldelta:
        // scrollposn=100, sres=200, dres=100, zoompct=100, uldelta=0 give ul=200.
        ul = scrollposn * sres * 100 / zoompct / dres - uldelta;
        int ddraw;
        int nsrc, dbmin;
        // A negative ul means the view begins before the image: its destination size becomes the
        // offset dd, ul is clamped to 0 and dstpix shrinks by dd. With ul=-50 and the settings
        // above, dd=25 and dstpix 300 becomes 275.
        if (ul < 0) {
            dd = ul * dres * zoompct / -100 / sres;
            ul = 0;
            dstpix = dstpix - dd;
        } else if (ul != 0) {
            // A positive ul gives dbmin as the negated destination size of the skipped source, so
            // ul=200 gives -100. Zero and negative ul leave dbmin at 0.
            dbmin = ul * dres * zoompct / -100 / sres;
            goto L0;
        }
        dbmin = 0;

        L0: ;
        nsrc = imgpix - ul;
        ndst = zoom_dst_z(nsrc, sres, dres, zoompct);
        // When the rest of the image is larger than the destination, drawing is clipped to dstpix
        // and sdraw becomes its source equivalent: with imgpix=1000 and ul=200, nsrc=800 maps to
        // ndst=400, so dstpix=300 gives ddraw=300 and sdraw=600.
        if (ndst > dstpix) {
            ddraw = dstpix;
            sdraw = dstpix * sres * 100 / zoompct / dres;
        } else {
            sdraw = nsrc;
            ddraw = ndst;
        }
        // If the span would reach the image end, sdraw is trimmed to nsrc-1; this always happens
        // when the whole remainder fits, since sdraw then equals nsrc.
        if (sdraw + ul >= imgpix) {
            sdraw = nsrc - 1;
        }
        *psdraw = sdraw;
        *pddraw = ddraw;
        *pul = ul;
        *pdd = dd;
        // Both bound pointers are optional; dbmax is ndst plus 2, 402 in the example above.
        if (pdbmin != null) {
            *pdbmin = dbmin;
        }
        if (pdbmax != null) {
            *pdbmax = ndst + 2;
        }
        return sdraw > 0 ? 1 : 0;
    }

    internal static unsafe void swapints(int* pa, int* pb) {
        int a = *pa;
        *pa = *pb;
        *pb = a;
    }

    /// <summary>
    /// Rotates a point in an sw by sh area by nccw quarter turns and writes the result; the return
    /// says only whether the input point lay inside the area, edges included.
    /// </summary>
    internal static unsafe int rotate_point(int x, int y, int sw, int sh, int nccw, int* rx, int* ry) {
        int quarters;
        // Negative counts are folded into 0..3: -1 gives 3, -4 gives 0, -5 gives 3.
        if (nccw < 0) {
            quarters = (4 - -nccw % 4) % 4;
        } else {
            quarters = nccw % 4;
        }
        switch (quarters) {
            case 0:
                goto L0;
            // For one quarter, x=2 and y=3 in a 10 by 8 area give (3, 6).
            case 1:
                *rx = y;
                *ry = sh - x;
                goto L1;
            case 2:
                *rx = sw - x;
                *ry = sh - y;
                goto L1;
        }
        if (quarters != 3) {
            goto L1;
        }
        *rx = sw - y;
        *ry = x;
        goto L1;

        L0: ;
        *rx = x;
        *ry = y;

        L1: ;
        int b;
        // The test uses the original x and y, and the outputs are written whether it passes or
        // not.
        if (x >= 0 && x <= sw && y >= 0 && y <= sh) {
            b = 1;
        } else {
            b = 0;
        }
        return b;
    }

    internal static int ptcinstGetJIT() {
        // Preference 1059 is the one ptcPclFileHasPages consults; the setter cuts bJIT to 16 bits.
        return pclGetPreference(1059);
    }

    internal static void ptcinstSetJIT(int bJIT) {
        pclSetPreference(1059, (short)bJIT);
    }

    internal static unsafe CRuntimeClass* dwv() {
        return ffa();
    }

    internal static unsafe void dxc(CSetPage* a) {
        ptcinstShowHelp(0L, 1053);
    }

    internal static unsafe CRuntimeClass* dxd() {
        return ffa();
    }

    internal static unsafe void dxk(CSetZoomPct* a) {
        ptcinstShowHelp(0L, 1025);
    }

    internal static unsafe CRuntimeClass* dxl() {
        return ffa();
    }

    internal static unsafe AFX_MSGMAP* dxr(CStatusDlg* a) {
        return dxs();
    }

    internal static unsafe void dyf() {
        // Registers dyg to run at exit through _atexit_m.
        _atexit_m(&dyg);
    }

    internal static unsafe AFX_MSGMAP* dyh(CTestMF3App* a) {
        return dyi();
    }

    internal static unsafe void dyq(CTestMF3App* a) {
    }

    internal static unsafe void dzo(CTestMF3App* a) {
    }

    internal static unsafe void dzr(CTestMF3App* a) {
    }

    internal static unsafe void ead(CTestMF3App* a) {
        // fhh is called on the CWinApp base with 0.
        fhh((CWinApp*)a, 0);
    }

    /// <summary>
    /// Copies with strcpy_s and turns its error codes into MFC exceptions: 0 and STRUNCATE (80)
    /// return normally, ENOMEM (12) throws a memory exception, and EINVAL (22), ERANGE (34) and any
    /// other code throw an invalid-argument exception.
    /// </summary>
    internal static unsafe void eaj(sbyte* _Dst, ulong _SizeInChars, sbyte* _Src) {
        int a = strcpy_s(_Dst, _SizeInChars, _Src);
        switch (a) {
            case 0:
                goto L1;
            case 12:
                goto L0;
            case 22:
                goto case 34;
            case 34:
                AfxThrowInvalidArgException();
                break;
            case 80:
                goto L1;
            default:
                AfxThrowInvalidArgException();
                break;
        }

        L0: ;
        AfxThrowMemoryException();

        L1: ;
    }

    internal static unsafe CObject* eak() {
        // Allocates the 176 bytes the document occupies and constructs it in place with eap. If
        // eap throws, c is still false, so the finally block frees the raw block through dnl and
        // the exception moves on; a null allocation yields null. eba, ecz and egq repeat this with
        // 192, 448 and 832 bytes and their own constructors.
        CTestMF3Doc* a = (CTestMF3Doc*)@new(176ul);
        bool c = false;
        CTestMF3Doc* b;
        try {
            if (a != null) {
                b = eap(a);
                c = true;
                goto L0;
            }
            b = null;
            c = true;
        } finally {
            if (!c) {
                ___CxxCallUnwindDelDtor(&dnl, a);
            }
        }

        L0: ;
        return (CObject*)b;
    }

    internal static unsafe CRuntimeClass* eal() {
        return fig();
    }

    internal static unsafe void ear(streamDocR* a) {
        // Passes the stream document to ffh as an ATL.bh.
        ffh((ATL.bh*)a);
    }

    internal static unsafe int eat(CTestMF3Doc* a) {
        int b;
        if (fid((CDocument*)a) != 0) {
            b = 1;
        } else {
            b = 0;
        }
        return b;
    }

    internal static unsafe int eav(CTestMF3Doc* a, sbyte* lpszPathName) {
        // fic on the CDocument base runs only after eau accepts the path; a 0 from eau returns 0
        // at once, otherwise fic's result is returned.
        if (eau(a, lpszPathName) == 0) {
            return 0;
        }

        return fic((CDocument*)a, lpszPathName);
    }

    internal static unsafe void eax(CTestMF3Doc* a, CArchive* ar) {
    }

    internal static unsafe CObject* eba() {
        CTestMF3ImgDoc* a = (CTestMF3ImgDoc*)@new(192ul);
        bool c = false;
        CTestMF3ImgDoc* b;
        try {
            if (a != null) {
                b = ebf(a);
                c = true;
                goto L0;
            }
            b = null;
            c = true;
        } finally {
            if (!c) {
                ___CxxCallUnwindDelDtor(&dnl, a);
            }
        }

        L0: ;
        return (CObject*)b;
    }

    internal static unsafe CRuntimeClass* ebb() {
        return fig();
    }

    internal static unsafe int ebi(CTestMF3ImgDoc* a) {
        int b;
        if (fid((CDocument*)a) != 0) {
            b = 1;
        } else {
            b = 0;
        }
        return b;
    }

    internal static unsafe void ebj(CTestMF3ImgDoc* a, CArchive* ar) {
    }

    internal static unsafe void ebl(CTestMF3View* a, CView* pSender, long lHint, CObject* pHint) {
    }

    internal static unsafe int ebm(CTestMF3View* a, void* pDoc, uint nPages, int bKnowNow) {
        // Reports 0 whatever the document and page count.
        return 0;
    }

    internal static unsafe void ebn(CTestMF3View* a, uint pageinx) {
    }

    internal static unsafe uint ebo(CTestMF3ImgTixView* a) {
        // The view kinds return distinct single bits of the high half: 0x800000 here, 0x40000 for
        // CTestMF3ImgView, 0x400000 for the JTix view, 0x20000 for Pcl and 0x80000 for Srch, while
        // CTestMF3View's egp returns 0xFFFF0000, covering all of them.
        return 8388608u;
    }

    internal static unsafe CRuntimeClass* ebq() {
        return egs();
    }

    internal static unsafe AFX_MSGMAP* ebt(CTestMF3ImgTixView* a) {
        return ebu();
    }

    internal static unsafe void eca(CTestMF3ImgTixView* a, CDC* pDC) {
    }

    internal static unsafe void ecc(CTestMF3ImgTixView* a, CDC* pDC, CPrintInfo* pInfo) {
    }

    internal static unsafe void* ecd(CTestMF3ImgTixView* a, void* pDoc, void* pLastView, viewPageR* pPg, int* rErr) {
        return null;
    }

    internal static unsafe int ece(CTestMF3ImgTixView* a, void* pDoc, uint iPage, int* rErr) {
        // rErr is optional and cleared when given; only page 0 counts as in range. eem does the
        // same for the JTix view.
        if (rErr != null) {
            *rErr = 0;
        }
        return 0u == iPage ? 1 : 0;
    }

    internal static unsafe uint ecg(CTestMF3ImgView* a) {
        return 262144u;
    }

    internal static unsafe CRuntimeClass* eci() {
        return egs();
    }

    internal static unsafe AFX_MSGMAP* ecl(CTestMF3ImgView* a) {
        return ecm();
    }

    internal static unsafe int ecu(CTestMF3ImgView* a, void* pDoc, uint iPage, int* rErr) {
        if (rErr != null) {
            *rErr = 0;
        }
        // Clears the error first, then lets ptcImgPageInRange decide.
        return ptcImgPageInRange(pDoc, iPage);
    }

    internal static unsafe int ecv(CTestMF3ImgView* a, void* pDoc, docInfoR* prDocInfo, int* rErr, int bPrint) {
        // bPrint is dropped and 0 passed, as in egn; eff alone forwards it.
        return ptcGetDocPages(pDoc, prDocInfo, rErr, 0);
    }

    internal static unsafe void ecy(CJTixMultiDocTemplate* a) {
        // fim runs on the CMultiDocTemplate base.
        fim((CMultiDocTemplate*)a);
    }

    internal static unsafe CObject* ecz() {
        CTestMF3JTixDoc* a = (CTestMF3JTixDoc*)@new(448ul);
        bool c = false;
        CTestMF3JTixDoc* b;
        try {
            if (a != null) {
                b = ede(a);
                c = true;
                goto L0;
            }
            b = null;
            c = true;
        } finally {
            if (!c) {
                ___CxxCallUnwindDelDtor(&dnl, a);
            }
        }

        L0: ;
        return (CObject*)b;
    }

    internal static unsafe CRuntimeClass* eda() {
        return fig();
    }

    internal static unsafe void edh(CTestMF3JTixDoc* a, sbyte* lpszTitle) {
    }

    internal static unsafe void edn(CTestMF3JTixDoc* a, CArchive* ar) {
    }

    internal static unsafe uint edp(CTestMF3JTixView* a) {
        return 4194304u;
    }

    internal static unsafe CRuntimeClass* edr() {
        return egs();
    }

    internal static unsafe AFX_MSGMAP* edu(CTestMF3JTixView* a) {
        return edv();
    }

    internal static unsafe void eei(CTestMF3JTixView* a, CDC* pDC) {
    }

    internal static unsafe void eek(CTestMF3JTixView* a, CDC* pDC, CPrintInfo* pInfo) {
    }

    internal static unsafe void* eel(CTestMF3JTixView* a, void* pDoc, void* pLastView, viewPageR* pPg, int* rErr) {
        return null;
    }

    internal static unsafe int eem(CTestMF3JTixView* a, void* pDoc, uint iPage, int* rErr) {
        if (rErr != null) {
            *rErr = 0;
        }
        return 0u == iPage ? 1 : 0;
    }

    internal static unsafe uint eeo(CTestMF3PclView* a) {
        return 131072u;
    }

    internal static unsafe CRuntimeClass* eeq() {
        return egs();
    }

    internal static unsafe AFX_MSGMAP* eet(CTestMF3PclView* a) {
        return eeu();
    }

    internal static unsafe void* efd(CTestMF3PclView* a, void* pDoc, void* pLastView, viewPageR* pPg, int* rErr) {
        // Delegates to ptcGetView, which fills in 0 for the page arguments.
        return ptcGetView(pDoc, pLastView, pPg, rErr);
    }

    internal static unsafe int efe(CTestMF3PclView* a, void* pDoc, uint iPage, int* rErr) {
        return ptcPageInRange(pDoc, iPage, rErr);
    }

    internal static unsafe int eff(CTestMF3PclView* a, void* pDoc, docInfoR* prDocInfo, int* rErr, int bPrint) {
        int b = ptcGetDocPages(pDoc, prDocInfo, rErr, bPrint);
        // ehc runs only when ptcGetDocPages succeeded for a print request.
        if (b != 0 && bPrint != 0) {
            ehc((CTestMF3View*)a);
        }
        return b;
    }

    internal static unsafe int efg(CTestMF3PclView* a, void* pDoc, uint nPages, int bKnowNow) {
        // Passes the page count and bKnowNow straight through to ptcSetKnownPages.
        return ptcSetKnownPages(pDoc, nPages, bKnowNow);
    }

    internal static unsafe void efh(CTestMF3PclView* a, int bActivate, CView* pActivateView, CView* pDeactiveView) {
        // eha runs on the CTestMF3View base with the same arguments.
        eha((CTestMF3View*)a, bActivate, pActivateView, pDeactiveView);
    }

    internal static unsafe uint efi(CTestMF3SrchView* a) {
        return 524288u;
    }

    internal static unsafe CRuntimeClass* efk() {
        return egs();
    }

    internal static unsafe AFX_MSGMAP* efn(CTestMF3SrchView* a) {
        return efo();
    }

    internal static unsafe void efz(CTestMF3SrchView* a) {
        // efz, ega, egb and egc call efy with search operations 0, 2, 1 and 3 and an index of 0;
        // ego passes operation 6 with the caller's inx.
        efy(a, (CSearchFileSet.eSrchOp)0, 0);
    }

    internal static unsafe void ega(CTestMF3SrchView* a) {
        efy(a, (CSearchFileSet.eSrchOp)2, 0);
    }

    internal static unsafe void egb(CTestMF3SrchView* a) {
        efy(a, (CSearchFileSet.eSrchOp)1, 0);
    }

    internal static unsafe void egc(CTestMF3SrchView* a) {
        efy(a, (CSearchFileSet.eSrchOp)3, 0);
    }

    internal static unsafe int egm(CTestMF3SrchView* a, void* pDoc, uint iPage, int* rErr) {
        return ptcPageInRange(pDoc, iPage, rErr);
    }

    internal static unsafe int egn(CTestMF3SrchView* a, void* pDoc, docInfoR* prDocInfo, int* rErr, int bPrint) {
        return ptcGetDocPages(pDoc, prDocInfo, rErr, 0);
    }

    internal static unsafe void ego(CTestMF3SrchView* a, int inx) {
        efy(a, (CSearchFileSet.eSrchOp)6, inx);
    }

    internal static unsafe uint egp(CTestMF3View* a) {
        // All high 16 bits set, so it covers every view-kind bit the other views return.
        return 4294901760u;
    }

    internal static unsafe CObject* egq() {
        CTestMF3View* a = (CTestMF3View*)@new(832ul);
        bool c = false;
        CTestMF3View* b;
        try {
            if (a != null) {
                b = egw(a);
                c = true;
                goto L0;
            }
            b = null;
            c = true;
        } finally {
            if (!c) {
                ___CxxCallUnwindDelDtor(&dnl, a);
            }
        }

        L0: ;
        return (CObject*)b;
    }

    internal static unsafe CRuntimeClass* egr() {
        return fiy();
    }

    internal static unsafe AFX_MSGMAP* egu(CTestMF3View* a) {
        return egv();
    }

    internal static unsafe int egz(CTestMF3View* a, tagCREATESTRUCTA* cs) {
        // fit's result is returned as is, not collapsed to 1 or 0 as dua does.
        return fit((CView*)a, cs);
    }

    internal static unsafe void ehn(CTestMF3View* a, CDC* pDC, CPrintInfo* pInfo) {
        fio((CScrollView*)a, pDC, pInfo);
    }

    internal static unsafe void eig(CTestMF3View* a, CCmdUI* pCmdUI) {
        eif(a, pCmdUI);
    }

    internal static unsafe void eio(CTestMF3View* a) {
        fiw((CView*)a);
    }

    internal static unsafe void* eiq(CTestMF3View* a, void* pDoc, void* pLastView, viewPageR* pPg, int* rErr) {
        // CTestMF3View's versions return null or 0 without touching rErr; efd, efe and eff give
        // the Pcl view's answers.
        return null;
    }

    internal static unsafe int eir(CTestMF3View* a, void* pDoc, uint iPage, int* rErr) {
        return 0;
    }

    internal static unsafe int eis(CTestMF3View* a, void* pDoc, docInfoR* prDocInfo, int* rErr, int bPrint) {
        return 0;
    }

    internal static unsafe CRuntimeClass* eit() {
        return ffa();
    }

    internal static unsafe AFX_MSGMAP* eiz(CViewPrefs* a) {
        return eja();
    }

    internal static unsafe void ejb(CViewPrefs* a) {
        ptcinstShowHelp(0L, 1016);
    }

    internal static unsafe uint appdataGetAppDataFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) {
        // Wraps eje with identical arguments and result.
        return eje(hModule, lpFilename, nSize);
    }

    internal static unsafe int rcsvcStdTest(sbyte* pszBaseKey, sbyte* pszProd, int* rOpts) {
        // The quiet test runs first; only on its failure is rcsvcInformFail called and 0 returned.
        if (rcsvcStdTestQuiet(pszBaseKey, pszProd, rOpts) == 0) {
            rcsvcInformFail();
            return 0;
        }
        return 1;
    }

    internal static void rcsvcJobsCancel() {
        // Cancels through rcrmJobCancel only while the static cjo is nonzero.
        if (cjo != 0) {
            rcrmJobCancel();
        }
    }

    /// <summary>
    /// Splits a six-digit value into three two-digit fields, most significant first, and packs them
    /// as ((third-1980)*12 + first-1)*31 + second-1. The third field becomes 1900 plus itself at 70
    /// or more and 2000 plus itself below. Returns 1 and writes *rad only when the first field is
    /// 1..12, the second 1..31 and the widened third at least 1980. Example: 20385 gives fields 2,
    /// 3, 85, so 1985 and *rad = (5*12+1)*31+2 = 1893.
    /// </summary>
    internal static unsafe int ejw(uint num, uint* rad) {
        int a, b;
        uint c;
        int d;
        uint e = num / 10000u;
        d = (int)e - 1;
        // Adding e*4294957296u wraps modulo 2^32 and equals subtracting e*10000, leaving the lower
        // four digits.
        num = num + e * 4294957296u;
        c = num / 100u;
        b = (int)c - 1;
        a = (int)num - (int)c * 100;
        int h;
        if (a >= 70) {
            h = 1900;
        } else {
            h = 2000;
        }
        int f = h;
        a = a + f;
        // The unsigned casts reject negatives too, so a first or second field of 0 fails.
        if ((uint)d <= 11u && (uint)b <= 30u && a >= 1980) {
            *(int*)rad = ((a - 1980) * 12 + d) * 31 + b;
            return 1;
        }

        return 0;
    }

    internal static int rcrmGetCtxInx() {
        // Always context index 0.
        return 0;
    }

    internal static unsafe int PtRegCreateKey(HKEY__* hKey, sbyte* pKey, HKEY__** rKey) {
        // Passes 0 for PtRegCreateKeyEx's last argument.
        return PtRegCreateKeyEx(hKey, pKey, rKey, 0L);
    }

    /// <summary>
    /// Dialog procedure: WM_INITDIALOG (272) returns 1. For WM_COMMAND (273), wParam is compared
    /// whole, so only commands with a zero notification code match: 1 closes the dialog with 1 if
    /// control 3 is unchecked and 2 if checked, 2 closes it with 0, 3 is handled without closing,
    /// and anything else returns 0.
    /// </summary>
    internal static unsafe long eln(HWND__* hDlg, uint message, ulong wParam, long lParam) {
        switch (message) {
            case 272:
                return 1L;
            case 273:
                if (wParam != 1ul) {
                    if (wParam != 2ul) {
                        if (wParam == 3ul) {
                            goto L0;
                        }
                        return 0L;
                    }
                    EndDialog(hDlg, 0L);
                } else {
                    int b;
                    if (IsDlgButtonChecked(hDlg, 3) == 0u) {
                        b = 1;
                    } else {
                        b = 2;
                    }
                    EndDialog(hDlg, b);
                }

                L0: ;
                return 1L;
        }
        return 0L;
    }

    /// <summary>
    /// Locks the block and keeps it locked only if its first int is one of the four accepted tags;
    /// otherwise it unlocks and returns null, as it also returns null for a null handle or failed
    /// lock. On success the caller must release it with elq.
    /// </summary>
    internal static unsafe vpImageData* elp(CPtv* a, void* hData) {
        if (hData == null) {
            return null;
        }
        uint b;
        vpImageData* c = (vpImageData*)GlobalLock(hData);
        if (c == null) {
            return null;
        }
        b = (uint)(*(int*)c);
        switch (b) {
            case 1296450643:
                break;
            case 1162232915:
                break;
            case 1111835972:
                break;
            case 1112360019:
                break;
            default:
                GlobalUnlock(hData);
                c = null;
                break;
        }
        return c;
    }

    internal static unsafe void elq(CPtv* a, void* hData) {
        GlobalUnlock(hData);
    }

    internal static unsafe uint elr(CPtv* a, void* hData) {
        // Reads the first int under a short lock; 0 if the lock fails.
        uint* b = (uint*)GlobalLock(hData);
        if (b == null) {
            return 0u;
        }
        int c = *(int*)b;
        GlobalUnlock(hData);
        return (uint)c;
    }

    internal static unsafe int elt(CPtv* a, void* hData) {
        if (hData == null) {
            return 0;
        }
        uint b = elr(a, hData);
        // The first three tags go to ely and the fourth to ema, the same four elp accepts; any
        // other tag or a null handle gives 0.
        switch (b) {
            case 1296450643:
            case 1162232915:
            case 1111835972:
                return ely(a, hData);
        }

        if (b == 1112360019u) {
            return ema(a, hData);
        }

        return 0;
    }

    internal static unsafe void eme(CPtv* a) {
        // The first field of the CPtv holds its CImgMan pointer; epl runs before delete.
        CImgMan* b = *(CImgMan**)a;
        if (b != null) {
            epl(b);
            delete(b);
        }
    }

    /// <summary>
    /// Checks that the files for page numbers frompage-1 down to 1 all exist: each number is
    /// written through szFmt into pnum and szName is then tested, so pnum must point into szName's
    /// buffer for the name to change. Returns 0 at the first missing file and 1 if all exist or
    /// frompage is 1 or less. Example: frompage=4 checks 3, 2, 1.
    /// </summary>
    internal static unsafe int emq(sbyte* szName, sbyte* szFmt, sbyte* pnum, int frompage) {
        int a = frompage - 1;
        if (a > 0) {
            do {
                sprintf(pnum, szFmt, a);
                if (FileExists(szName) == 0) {
                    goto L0;
                }
                a = a + -1;
            } while (a > 0);
            goto L1;

            L0: ;
            return 0;
        }

        L1: ;
        return 1;
    }
}
