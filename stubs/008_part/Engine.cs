// Stand-ins for the module's own native engine, which is not present here: the PCL and HP-GL/2 interpreter
// (the obfuscated routines, PclActionNN, HpglCommandNN, the *Core routines), the output drivers (Emf/Wmf/Pmf/
// Xps/Pdf/Png ...), the printer-setup dialogs behind the *DlgImpl names and the GUI object look-ups, the font
// converters, the XPS and zip writers and the C++/CLI start-up helpers. A void one does nothing; the others
// return what their callers treat as failure or none (0, null).
internal unsafe partial class Module1
{
    internal static void zkk(CHpem* pHpem) {}
    internal static void xks(CHpem* pHpem) {}
    internal static void xkt(CHpem* pHpem) {}
    internal static void xhb(CHpem* pHpem) {}
    internal static void xhj(CHpem* pHpem) {}
    internal static void zkg(CHpem* pHpem) {}
    internal static void xhl(CHpem* pHpem) {}
    internal static void xht(CHpem* pHpem) {}
    internal static void xmv(CHpem* pHpem) {}
    internal static void xmw(CHpem* pHpem) {}
    internal static void xmh(CHpem* pHpem) {}
    internal static void xmi(CHpem* pHpem) {}
    internal static void xmk(CHpem* pHpem) {}
    internal static void xhx(CHpem* pHpem) {}
    internal static void xhz(CHpem* pHpem) {}
    internal static void xic(CHpem* pHpem) {}
    internal static void xij(CHpem* pHpem) {}
    internal static void xmo(CHpem* pHpem) {}
    internal static void xmy(CHpem* pHpem) {}
    internal static void xna(CHpem* pHpem) {}
    internal static void zjr(CHpem* pHpem) {}
    internal static void xld(CHpem* pHpem) {}
    internal static void xjc(CHpem* pHpem) {}
    internal static void xmu(CHpem* pHpem) {}
    internal static void xmj(CHpem* pHpem) {}
    internal static void xmc(CHpem* pHpem) {}
    internal static void xme(CHpem* pHpem) {}
    internal static void xmd(CHpem* pHpem) {}
    internal static void xix(CHpem* pHpem) {}
    internal static void xmb(CHpem* pHpem) {}
    internal static void xiy(CHpem* pHpem) {}
    internal static void xiz(CHpem* pHpem) {}
    internal static void xjb(CHpem* pHpem) {}
    internal static void xiu(CHpem* pHpem) {}
    internal static void xiv(CHpem* pHpem) {}
    internal static void xiw(CHpem* pHpem) {}
    internal static void xle(CHpem* pHpem) {}
    internal static void xha(CHpem* pHpem) {}
    internal static void xir(CHpem* pHpem) {}
    internal static int aawi(CHpem* a, int* rnbytes, int* rbmore, int* rbeopage, int* rberror) { return 0; }
    internal static int aaws(CHpem* p0, int actionId, void* pParams) { return 0; }
    internal static int aaxj(CHpem* a, int pixwd, int rows, int nplanes, int bitsperpix, int xmode, void** ppRef, int bPalNow, int p8) { return 0; }
    internal static void zpw(long p0, BMapR* ps, rectR* psr, int destx, int desty, int color) {}
    internal static void abae(CPclmDrv* a) {}
    internal static void abbl(CPclmDrv* a) {}
    internal static void abbw(CPwgDrv* a) {}
    internal static void abck(CPwgDrv* a) {}
    internal static int abcp(CPwgDrv* a) { return 0; }
    internal static void abcx(CJpgDrv* a) {}
    internal static void abdk(CJpgDrv* a) {}
    internal static void abdx(CEpsDrv* a) {}
    internal static void abei(CEpsDrv* a) {}
    internal static void abem(CBmpDrv* a) {}
    internal static void abfe(CBmpDrv* a) {}
    internal static int abfj(CBmpDrv* a, uint p1) { return 0; }
    internal static void abfq(CPcxDrv* a) {}
    internal static void abgh(CXpsDrv* a) {}
    internal static int abgz(CXpsDrv* a, short p1, short p2, short p3, short p4, short p5, sbyte bWinFont) { return 0; }
    internal static int abha(CXpsDrv* a, sbyte* pText, short p2, short p3, short p4, short p5, short* pDX, short p7, int iColor) { return 0; }
    internal static void abhc(CPngDrv* a) {}
    internal static void abht(CPngDrv* a) {}
    internal static void abic(CMemDrv* a) {}
    internal static void abig(CMemDrv* a) {}
    internal static void abiq(CPdfDrv* a) {}
    internal static int abjv(CPdfDrv* a, short p1, short p2, short p3, short p4, int iColor, short p6, sbyte* pPattern) { return 0; }
    internal static int abkl(CPdfDrv* a, short p1, short p2, short p3, short p4, short p5, sbyte bWinFont) { return 0; }
    internal static int abkm(CPdfDrv* a, sbyte* pText, short p2, short p3, short p4, short p5, short* pDX, short p7, int iColor) { return 0; }
    internal static int abjz(CPdfDrv* a, byte* pbm, short p2, short p3, short p4, short p5, int iColor, short p7, short p8, int bitsPerPix, int iDstWidth, int iDstHeight, int palref) { return 0; }
    internal static int abkb(CPdfDrv* a, uint os_ref, int masterinx, int pts100, int bMod, int iDLoadId) { return 0; }
    internal static void abke(CPdfDrv* a, sbyte* pTiffName) {}
    internal static int abkn(CPdfDrv* a, int iXPos, int iYPos, int degCCW) { return 0; }
    internal static void abkr(CPdfDrv* a, void* pPolyObj, uint rgb_fill, uint rgb_line) {}
    internal static int abjy(CPdfDrv* a, int id, int x, int y, int ires) { return 0; }
    internal static void abko(CPdfDrv* a, int refid, fillStateR* pF, int patid) {}
    internal static void acva(TTReader* a) {}
    internal static int abjw(CPdfDrv* a, byte* pbm, int iWidth, int iHeight, int iColor, int iTrans, int iRes, int bitsPerPix, int iDstWidth, int iDstHeight, int palref, int* rId, int p12) { return 0; }
    internal static void abkt(CPdfDrv* a, int p1) {}
    internal static void ablb(CHpem* a, sbyte* ptr) {}
    internal static int xad(CHpem* p0, int p1) { return 0; }
    internal static int abmd(CTnxFile* a, _iobuf* f, byte p2) { return 0; }
    internal static int abme(CTnxFile* a, _iobuf* f, int p2) { return 0; }
    internal static int abmf(CTnxFile* a, _iobuf* f, uint p2) { return 0; }
    internal static void abpv(CFileWrite* a) {}
    internal static void abpm(CFileRead* a) {}
    internal static void acdw(CHixCreate* a) {}
    internal static void abon(CPclFragmentFormatter* a) {}
    internal static void abop(CHixManager* a) {}
    internal static sbyte* abqe(sbyte* pbf, int p1, int ndecimal) { return null; }
    internal static void ynb(CHpem* a, sbyte* msg) {}
    internal static void wzr(CHpem* hpem) {}
    internal static void yyd(CPjlTrack* THIS) {}
    internal static void xab(CHpem* hpem, int p1, int p2) {}
    internal static long xaf(CHpem* hpem, int iPref) { return 0; }
    internal static void xah(CHpem* hpem, int iPref, sbyte* szValue) {}
    internal static void xaj(CHpem* hpem, int iPref, sbyte* szValue, int iMaxLen) {}
    internal static int xbj(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, short p3, short p4, int bMulti, short p6, int p7, int bAppendLog) { return 0; }
    internal static int xbg(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, short p3, short p4, short p5, int bAppendLog) { return 0; }
    internal static int xbi(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, short p3, short p4, int bMulti, int bAppendLog) { return 0; }
    internal static int xbh(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, short p3, short p4, int bAppendLog) { return 0; }
    internal static int xba(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, int res, int flags, int bAppendLog) { return 0; }
    internal static int xbf(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, int res, int flags, int bAppendLog) { return 0; }
    internal static int xbb(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, int res, int bAppendLog) { return 0; }
    internal static int xbc(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, int res, int bMulti, int bAppendLog) { return 0; }
    internal static int xbd(CHpem* hpem, sbyte* szPclFile, sbyte* szDstFile, int res, int bMulti, int bAppendLog) { return 0; }
    internal static int xbq(CHpem* hpem, void** hDib) { return 0; }
    internal static int xca(CHpem* hpem, jobR* pJob, pageJobR* pPage, int p3, int bAppendLog, sbyte* szPclFile, void* p6) { return 0; }
    internal static void xco(CHpem* hpem, sbyte* pDst) {}
    internal static short xda(CHpem* hpem, sbyte* szPclFile, void* p2, int bAppendLog) { return 0; }
    internal static void xdc(CHpem* hpem, int p1) {}
    internal static void xdk(CHpem* hpem) {}
    internal static int yjq(CHpem* hpem) { return 0; }
    internal static void ync(CHpem* p0, sbyte* p1) {}
    internal static void xfd(CHpem* hpem, int p1) {}
    internal static void zzb(CFileBuf* THIS) {}
    internal static void xfz(CHpem* hpem, int p1) {}
    internal static int zgc(CHpem* p0) { return 0; }
    internal static int yuc(CHpem* hpem, int id, void* p2, void* p3, void* p4) { return 0; }
    internal static int xgb(CHpem* hpem) { return 0; }
    internal static void ysm(CHpem* hpem, eRsrcItem p1, int id, eAttrOp p3) {}
    internal static void ysn(CHpem* hpem, eLeafAttributes p1, eAttrOp p2) {}
    internal static void yua(CHpem* hpem) {}
    internal static void ytz(CHpem* hpem) {}
    internal static void yty(CHpem* hpem, int id) {}
    internal static void yub(CHpem* hpem, int id, int p2) {}
    internal static void yfs(CHpem* hpem, eFontAttr p1, int p2, int p3) {}
    internal static int xlb(CHpem* hpem) { return 0; }
    internal static void yfr(CHpem* hpem, int p1) {}
    internal static void yhx(CHpem* hpem, eMoveUnits p1, int p2) {}
    internal static void yhy(CHpem* hpem, eMoveUnits p1, int p2) {}
    internal static void xif(CHpem* hpem, lineInfoR* pl, int clipref, int p3) {}
    internal static void zck(CHpem* hpem, short p1, short p2, pattHdrR* ph) {}
    internal static void zcm(CHpem* hpem, int nb, byte* p) {}
    internal static void zcn(CHpem* hpem) {}
    internal static int ygl(CHpem* hpem, short ch) { return 0; }
    internal static void xfv(CHpem* hpem) {}
    internal static void ynk(CHpem* hpem, void* p1, sbyte* body, sbyte* hdr, int p4) {}
    internal static void yje(CHpem* hpem, int p1) {}
    internal static void yfv(CHpem* hpem, int p1) {}
    internal static void ygb(CHpem* hpem, eMoveUnits p1, int p2) {}
    internal static void ygc(CHpem* hpem, eMoveUnits p1, int p2) {}
    internal static void yge(CHpem* hpem, int p1) {}
    internal static void yfz(CHpem* hpem, int p1) {}
    internal static void ygd(CHpem* hpem, int p1) {}
    internal static void yfw(CHpem* hpem, int p1) {}
    internal static void yfu(CHpem* hpem, eMargin p1, int p2) {}
    internal static void ygh(CHpem* p0) {}
    internal static void yhk(CHpem* hpem, int p1) {}
    internal static void yhj(CHpem* hpem, int p1) {}
    internal static void yhe(CHpem* hpem) {}
    internal static void yis(CHpem* hpem, int p1) {}
    internal static void yit(CHpem* hpem, int p1) {}
    internal static void yiv(CHpem* hpem, int p1) {}
    internal static void yiw(CHpem* hpem, int p1) {}
    internal static void xjp(CHpem* hpem, int dx) {}
    internal static void xji(CHpem* hpem, int p1) {}
    internal static void xky(CHpem* hpem, pgfontR* pf, void* p2) {}
    internal static void xip(CHpem* hpem) {}
    internal static void znq(CHpem* hpem, int p1) {}
    internal static void zfl(CHpem* hpem) {}
    internal static void yto(CHpem* p0) {}
    internal static void aaan(CHpem* hpem) {}
    internal static void aaao(CHpem* hpem) {}
    internal static void xpq(CHpem* hpem, pageJobR* pPageJob) {}
    internal static void xgf(CHpem* hpem) {}
    internal static void xpz(CHpem* hpem) {}
    internal static void xqa(CHpem* hpem, int p1) {}
    internal static void xqf(CHpem* hpem) {}
    internal static int yjt(CHpem* hpem, int x, int y, int* rx, int* ry) { return 0; }
    internal static copiedfontR* xqz(CHpem* hpem, int id) { return null; }
    internal static void xrq(SearchData* pSearchData) {}
    internal static void xtq(XmlIndex* THIS) {}
    internal static IndexParam** xto(XmlIndex* THIS, ushort uIndex) { return null; }
    internal static void xtp(XmlIndex* THIS, uint p1, uint p2) {}
    internal static void xwa(ProfileCls* self, void* p1) {}
    internal static void xwr(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, sbyte* szValue, sbyte* p4) {}
    internal static void xwq(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, sbyte* szDef, sbyte* szValue, short iLen, sbyte* p6) {}
    internal static void xwp(ProfileCls* THIS, sbyte* szSection, sbyte* szKey, sbyte* szDef, sbyte* szValue, short iLen, sbyte* p6) {}
    internal static polypointR* xyu(polyobjAttrR* p0, int inx) { return null; }
    internal static int xyf(CHpem* hpem, void* pPolyObj, int p2, void* p3) { return 0; }
    internal static void ycl(CHpem* hpem, uint p1, int p2) {}
    internal static void yek(TiffDriver* THIS) {}
    internal static void yen(TiffDriver* THIS, uint p1) {}
    internal static void yde(TiffDriver* THIS) {}
    internal static int findhomeAddProductPath(sbyte* pszProduct, sbyte* pszPathOrNull) { return 0; }
    internal static int findhomeRemoveProduct(sbyte* pszProduct) { return 0; }
    internal static void aevc(CFontConv* self) {}
    internal static int aevd(CFontConv* self, sbyte* sftFile, sbyte* ff1File) { return 0; }
    internal static void acgk(FontCache* self) {}
    internal static void abrh(PFontConverter* p0) {}
    internal static int wye(Word* p0) { return 0; }
    internal static void abtb(FontDescriptor* self, FontDescriptor* font) {}
    internal static int abte(FontDescriptor* self) { return 0; }
    internal static void abtz(EventFrame* self) {}
    internal static void absn(DataSegment* self) {}
    internal static void abvs(AuxiliaryBlockY* self) {}
    internal static void abun(CUserIdElem* self, CRsrcFontMemElem* pF, int finx, int bPerm) {}
    internal static void abvv(AuxiliaryBlockZ* self) {}
    internal static void abvz(AvaBlock* self) {}
    internal static void abug(CRsrcFontMemElem* self) {}
    internal static void abuc(CRsrcMemElem* p0) {}
    internal static void abxb(CFMapCrc* self) {}
    internal static void abyh(HpglContext* self, int p1) {}
    internal static void abxr(HpglContext* self) {}
    internal static void acam(CBitfield* self, int inx) {}
    internal static void acan(CBitfield* self, int p1) {}
    internal static void acai(CBitfield* p0, CBitfield* pInit) {}
    internal static void acaj(CBitfield* p0) {}
    internal static void acbb(CNuggetElem* self) {}
    internal static int acbi(CHixParams* self, int iUserAttribInx) { return 0; }
    internal static void acbt(CAttributeNuggetList* self) {}
    internal static void acbm(CAllGrowBits* self) {}
    internal static void acca(CPageAttrNuggets* self) {}
    internal static void accx(CPageNugget* self) {}
    internal static void acfo(AxvHandleBlock* self) {}
    internal static void acfr(AxwHandleBlock* self) {}
    internal static void acfu(AxxHandleBlock* self) {}
    internal static void acch(CBitSummary* self) {}
    internal static void acdc(CPageNuggetList* self) {}
    internal static void acfx(AxyHandleBlock* self) {}
    internal static void acdk(CPageNuggetBuilder* self) {}
    internal static void acej(CHixCreate* self, int typeinx) {}
    internal static void acep(CHixCreate* self) {}
    internal static void acek(CHixCreate* self, uint param) {}
    internal static void acel(CHixCreate* self, uint param) {}
    internal static void acem(CHixCreate* self, uint attribInx, uint p2, eAttrOp op) {}
    internal static void aceo(CHixCreate* self, ulong oset, uint len) {}
    internal static void acfc(CHixExtract* self) {}
    internal static int acgz(FontCacheBase* p0) { return 0; }
    internal static int acha(FontCacheBase* p0) { return 0; }
    internal static int HasFontName(FontCacheEntry* p0, void* p1) { return 0; }
    internal static void acgu(FontCacheBase* p0, ushort p1) {}
    internal static void acgv(FontCacheBase* p0) {}
    internal static void achf(FontCacheBase* self) {}
    internal static FontCacheEntry* achc(FontCacheBase* self, ushort uIndex) { return null; }
    internal static void ache(FontCacheBase* self, uint p1, uint p2) {}
    internal static void achy(CFont* p0, short x, short y, int* rx, int* ry) {}
    internal static void acjd(SymbolSetManager* self) {}
    internal static int acir(CFont* self, ushort p1) { return 0; }
    internal static ushort acis(CFont* self, ushort p1) { return 0; }
    internal static short acji(SymbolSetManager* self) { return 0; }
    internal static void acmc(CFont* self, int p1) {}
    internal static void* acko(CFont* self, short iMasterFontNum) { return null; }
    internal static void* acoi(CFont* self, mFontStr* fontPtr, short style, int p3) { return null; }
    internal static short acky(CFont* self, mFontStr* fontPtr, short style, mBmHdrStr* p3, ushort ch) { return 0; }
    internal static short ackx(CFont* self, mFontStr* fontPtr, short style, mOlHdrStr* header, ushort ch) { return 0; }
    internal static void acoj(CFont* self, int p1) {}
    internal static mFontStr* aclu(CFont* self, fontDataStr* p1) { return null; }
    internal static ushort acmn(CFont* self, ushort p1, mFontStr* font) { return 0; }
    internal static short acmi(CFont* self, mFontStr* font, ushort ch, ushort style, atCharInfo* charInfo, atTransform* xForm, int p6, int p7) { return 0; }
    internal static void aclv(CFont* self, mFontStr* font) {}
    internal static int aciq(CFont* self, ushort p1) { return 0; }
    internal static int acnb(CFont* self) { return 0; }
    internal static void acno(CFont* p0, short x, short y, int* rx, int* ry) {}
    internal static void acnp(CFont* p0, short x, short y, int* rx, int* ry) {}
    internal static BitmapStringRecord* acof(CFont* self, short width, short height) { return null; }
    internal static void acpd(CFont* p0, short first, short second) {}
    internal static short acpw(CFont* p0, short v1, short v2, short v3, short v4, short v5, short v6) { return 0; }
    internal static short acom(CFont* p0, short v1, short v2, short v3, short v4) { return 0; }
    internal static short acop(CFont* p0, short v1, short v2, short v3, short v4) { return 0; }
    internal static void acoo(CFont* p0, short value) {}
    internal static void acoq(CFont* p0, short value) {}
    internal static void acps(CFont* p0, short first, short second) {}
    internal static void acor(CFont* p0, short first, short second) {}
    internal static JBPdfDocStream* acsy(JBPdfDocStream* memory, int p1, int nBytesStore) { return null; }
    internal static void actn(JBPdfDocStream* docStream, void** rpstream, int* rnbytes) {}
    internal static void acsz(JBPdfDocStream* self) {}
    internal static void actd(JBPdfDocStream* docStream, int width, int height) {}
    internal static int actk(JBPdfDocStream* docStream, int pageInx, void** rpstream, int* rnbytes, int* rsavinx) { return 0; }
    internal static void actl(JBPdfDocStream* docStream, int pageInx) {}
    internal static void actm(JBPdfDocStream* docStream) {}
    internal static void acqf(JBSegHeader* p0, int SegNum, int PageNum, int p3, int bRetainThis, int bDeferNR) {}
    internal static void acqg(JBSegHeader* p0) {}
    internal static void acql(JBSegHeader* p0, void* p1, int p2) {}
    internal static int acqo(sbyte* p0) { return 0; }
    internal static void acsi(afontMapR* self) {}
    internal static void acru(SymbolInstances* self) {}
    internal static void acse(JBTextSegment* self) {}
    internal static void acsn(SymRefMapper* self) {}
    internal static void acrg(JBSymbolSegment* self) {}
    internal static void acst(CSavedPage* self) {}
    internal static void acuu(CArithmeticEncoder* self, int p1) {}
    internal static int yet(sbyte* pPath, sbyte* pArg1) { return 0; }
    internal static void yln(CHpem* hp) {}
    internal static void ylh(CHpem* hp) {}
    internal static int papermgrKnownIndex(int paper) { return 0; }
    internal static void ymi(CHpem* hp) {}
    internal static int ymo(CHpem* hp, int p1) { return 0; }
    internal static void ylx(CHpem* hp, eEjectTrigger p1, int paper) {}
    internal static void ykb(CHpem* hp, int paper) {}
    internal static void ykp(CHpem* hp, int p1) {}
    internal static int ygx(CHpem* hp, int dpi_out, escNumR* pArg) { return 0; }
    internal static void ykq(CHpem* hp) {}
    internal static int sysGenWrite(void* pgen, sbyte* s, int num) { return 0; }
    internal static void yma(CHpem* hp, environR* p1) {}
    internal static void zff(CHpem* hp, int mode) {}
    internal static void ymg(CHpem* hp) {}
    internal static void yli(CHpem* hp, pgfontR* pf) {}
    internal static void yjy(CHpem* hp) {}
    internal static void ykt(CHpem* hp) {}
    internal static void yll(CHpem* hp, int p1) {}
    internal static void ypo(CTnxFile* file) {}
    internal static sbyte* yqr(CHpem* hp, int p1) { return null; }
    internal static int aeve(CFontConv* converter, sbyte* srcFile, sbyte* ttfFile) { return 0; }
    internal static void yrs(CHpem* hp) {}
    internal static int yrv(CHpem* hp) { return 0; }
    internal static void yrx(CHpem* hp, sbyte* pszHixPath) {}
    internal static void aamo(CHpem* hp, sbyte* pszHixPath) {}
    internal static void yry(CHpem* hp) {}
    internal static void aamp(CHpem* hp) {}
    internal static void yrw(CHpem* hp, sbyte* pszHixPath) {}
    internal static void aamn(CHpem* hp, sbyte* pszHixPath) {}
    internal static int yrz(CHpem* hp, sbyte* pszPcl) { return 0; }
    internal static int aamq(CHpem* hp, sbyte* pszPcl) { return 0; }
    internal static int ysa(CHpem* hp, rsrcinxInfoR* pinfo) { return 0; }
    internal static int aams(CHpem* hp, rsrcinxInfoR* pinfo) { return 0; }
    internal static int aamt(CHpem* hp, jobR* pJob, int pageno, uint* roset, int* rlen, escparseStateR* pstate, int* rflags) { return 0; }
    internal static int ysc(CHpem* hp, sbyte* pszDst, int pgfirst, int npages) { return 0; }
    internal static int aamu(CHpem* hp, sbyte* pszDst, int pgfirst, int npages) { return 0; }
    internal static int aamv(CHpem* hp, sbyte* pszDst) { return 0; }
    internal static int aamw(CHpem* hp, int pgfrom, int npages) { return 0; }
    internal static int aamx(CHpem* hp) { return 0; }
    internal static void aamr(CHpem* hp) {}
    internal static int ysh(CHpem* hp, sbyte* sname, sbyte* dpath, int bComplete) { return 0; }
    internal static int aank(CHpem* hp, sbyte* sname, sbyte* dpath, int bComplete) { return 0; }
    internal static void ysi(CHpem* hp) {}
    internal static void aanl(CHpem* hp) {}
    internal static void ysj(CHpem* hp, ulong oset, escparseStateR* pstate, int flags, eHixLanguage language) {}
    internal static void aanm(CHpem* hp, int p1, escparseStateR* pstate, int flags) {}
    internal static void ysk(CHpem* hp) {}
    internal static void aann(CHpem* hp) {}
    internal static void aano(CHpem* hp, eRType typ, ushort id, uint oset, int len) {}
    internal static void aanp(CHpem* hp, ushort id, uint oset, int len, escparseStateR* pstate) {}
    internal static void aanq(CHpem* hp, ushort fid, ushort cid, uint oset, int len) {}
    internal static void aanr(CHpem* hp, eRType typ, ushort id) {}
    internal static void aans(CHpem* hp, eRType typ, ushort id, int bPerm) {}
    internal static void aant(CHpem* hp, uint oset, uint len) {}
    internal static void yxf(CHpem* hp, int p1, int p2) {}
    internal static void ywf(CHpem* hp) {}
    internal static void yxj(CHpem* hp, int iLang, int p2) {}
    internal static void yvu(CHpem* hp, int fid, int cid, uint oset, int p4, long p5) {}
    internal static void ywn(CHpem* hp) {}
    internal static void yxq(CHpem* hp, oslnR* pchain) {}
    internal static void yyx(EncodingAreaBlock* block) {}
    internal static void yyz(void* p0) {}
    internal static void yza(void* p0, int start, int p2) {}
    internal static void yzo(CHpem* hp, sbyte* pszDst, int p2) {}
    internal static int yzx(CHpem* hp, void* pmem, int len, int* rval, int p4) { return 0; }
    internal static void affq(void* p0) {}
    internal static int zax(CHpem* hp, int p1) { return 0; }
    internal static void zbl(CHpem* hp) {}
    internal static void zbh(CHpem* hp) {}
    internal static int zbm(CHpem* hp, sbyte* p, int p2) { return 0; }
    internal static int pteventsTestInstalled() { return 0; }
    internal static int pteventsInstall(sbyte* pszDir) { return 0; }
    internal static void zev(CHpem* p0, tnxCallbackR* pTCB) {}
    internal static void zhr(CHpem* hp, int p1) {}
    internal static void zic(CHpem* hp, int p1) {}
    internal static void zhy(CHpem* hp, int id) {}
    internal static void zfo(CHpem* hp, int id) {}
    internal static void zfv(CHpem* hp, int inx, int p2) {}
    internal static int zgj(CHpem* hp) { return 0; }
    internal static uint zgn(CHpem* hp, int masterpaletteinx) { return 0; }
    internal static int zhe(CHpem* hp) { return 0; }
    internal static uint zgl(CHpem* hp) { return 0; }
    internal static int zgk(CHpem* hp) { return 0; }
    internal static void zhw(CHpem* hp, int id) {}
    internal static void zft(CHpem* hp, int p1, int p2) {}
    internal static int zhz(rgbR* p) { return 0; }
    internal static int zia(rgbR* p) { return 0; }
    internal static uint xgp(CHpem* hp) { return 0; }
    internal static void zst(CFontIndex* index) {}
    internal static void absz(FontDescriptor* descriptor) {}
    internal static void zsh(CDlFont* font) {}
    internal static void zkd(CHpem* hp, int id, sbyte* pBuffer, uint os, int len, int p5) {}
    internal static CDlFont* zkt(RecordEntry* entry, ushort uIndex) { return null; }
    internal static void abup(CFontMapCollection* collection) {}
    internal static void zln(void* p0, void* pctx, int iCBackOp, int p1, int p2, byte* pm, int nbytes, int p7) {}
    internal static void zme(CHpem* hp) {}
    internal static int ype(CHpem* hp) { return 0; }
    internal static void zmd(CHpem* hp) {}
    internal static uint xfn(CFileBuf* buffer, sbyte* p1, uint uLen) { return 0; }
    internal static int aaxm(CHpem* hp, void** ppRef) { return 0; }
    internal static void zoi(CHpem* p0, byte* p, int nbytes) {}
    internal static void xnq(CHpem* hp, int nbytes) {}
    internal static void zon(CHpem* p0, byte* p, int nbytes) {}
    internal static void zot(CHpem* hp) {}
    internal static void zos(CHpem* hp) {}
    internal static void zqj(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static void zqk(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static void zql(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static PtcGui* GetCPtcGuiThis(HWND__* hDlg, uint msg, long lParam, int p3) { return null; }
    internal static uint PclDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint PclDefDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint MediaDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint PaperDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint SetupDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static int ShowTextDlgEx(PtcGui* a, HWND__* hParent, sbyte* szTitle, sbyte* szBuffer, int iBufLen, void* p5) { return 0; }
    internal static uint PaperSourceDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint ConfigPDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint ConfigSDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint PaperHandlingDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint SymsetDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static int ShowInputDlgEx(PtcGui* a, HWND__* hDlg, int iEditInx, sbyte* pszPrompt, void* p4) { return 0; }
    internal static uint LogDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint JobTixDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static int OptionsDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static int CustPaperDlgImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static int CustSymsetImpl(PtcGui* pthis, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static void FreeFindFile(findfileR* pData) {}
    internal static int pgrnglstParseEx(sbyte* pStr, sbyte* pErrStr, int iErrStrLen, void* p3, void* p4) { return 0; }
    internal static void EmfDriverDtor(EmfDriver* a) {}
    internal static int EmfDrawImpl(EmfDriver* a, short p1, short p2, short p3, short p4, int iColor, short p6, sbyte* pPattern) { return 0; }
    internal static int EmfFontImpl(EmfDriver* a, short p1, short p2, short p3, short p4, short p5, sbyte bWinFont) { return 0; }
    internal static int EmfTextImpl(EmfDriver* a, sbyte* pText, short p2, short p3, short p4, short p5, short* pDX, short p7, int iColor) { return 0; }
    internal static int EmfRawDibImpl(EmfDriver* a, byte* pbm, short p2, short p3, short p4, short p5, int iColor, short p7, short p8, int bitsPerPix, int iDstWidth, int iDstHeight, int palref) { return 0; }
    internal static int EmfTextUniImpl(EmfDriver* a, ushort* pTx, short p2, short p3, short p4, short p5, short* pDX, short p7, int iColor) { return 0; }
    internal static int EmfBitmapImpl(EmfDriver* a, void* hbm, short p2, short p3, int iColor, short p5, short p6) { return 0; }
    internal static void EmfFillTypeImpl(EmfDriver* a, int refid, fillStateR* pF, int patid) {}
    internal static void EmfPolyFillImpl(EmfDriver* a, void* pPolyObj, uint rgb_fill, uint rgb_line) {}
    internal static void EmfClipImpl(EmfDriver* a, rectR* pclip) {}
    internal static int EmfGetMemImpl(EmfDriver* a, void** rpMem) { return 0; }
    internal static void WmfDriverDtor(WmfDriver* a) {}
    internal static void PmfDriverDtor(PmfDriver* a) {}
    internal static int WmfDrawImpl(WmfDriver* a, short p1, short p2, short p3, short p4, int iColor, short p6, sbyte* pPattern) { return 0; }
    internal static int WmfFontImpl(WmfDriver* a, short p1, short p2, short p3, short p4, short p5, sbyte bWinFont) { return 0; }
    internal static int WmfTextImpl(WmfDriver* a, sbyte* pText, short p2, short p3, short p4, short p5, short* pDX, short p7, int iColor) { return 0; }
    internal static int WmfRawDibImpl(WmfDriver* a, byte* pbm, short p2, short p3, short p4, short p5, int iColor, short p7, short p8, int bitsPerPix, int iDstWidth, int iDstHeight, int palref) { return 0; }
    internal static int WmfBitmapImpl(WmfDriver* a, void* hbm, short p2, short p3, int iColor, short p5, short p6) { return 0; }
    internal static void WmfFillTypeImpl(WmfDriver* a, int refid, fillStateR* pF, int patid) {}
    internal static int wininetutilXmlPostAddEx(void* Ctx, sbyte* pszName, sbyte* pszValue, int p3) { return 0; }
    internal static int wininetutilMemGrowAddEx(wn_mem_growR* pM, sbyte* pAdd, int bXmlEncode, int p3) { return 0; }
    internal static int find_xml_mem_ex(sbyte* pSpec, sbyte* pIn, int nIn, sbyte** rpFnd, int* rnFnd, int p5, int* p6) { return 0; }
    internal static int xml_to_Str(sbyte* pTok, int nTok, sbyte* p2) { return 0; }
    internal static void UrlEncode(sbyte* pstr, int p1, int* rln, sbyte** ppd) {}
    internal static void XpsCtxClose(CXpsCtxR* a) {}
    internal static void XpsWriterDtor(CXPSWriter* a) {}
    internal static void FreeXpsError(void* p0) {}
    internal static void XmlFormatSetOutput(CXmlFormat* a, void* p1) {}
    internal static void XpsWriterWrite(CXPSWriter* ps, void* pdata, int nb) {}
    internal static void MakeZipDtor(CMakeZip* a) {}
    internal static void CabBlockDtor(CabBlock* a) {}
    internal static void CacBlockDtor(CacBlock* a) {}
    internal static void CadBlockDtor(CadBlock* a) {}
    internal static void CaeBlockDtor(CaeBlock* a) {}
    internal static void CafBlockDtor(CafBlock* a) {}
    internal static void XpsTextLineDtor(CXPSTextLine* a) {}
    internal static void XpsFontStyleDtor(CXPSFontStyle* a) {}
    internal static void XpsFontDtor(CXPSFont* a) {}
    internal static void PngWriteClose(CPngWrite* a) {}
    internal static void* ahqt(sbyte* _Str, int _Ch) { return null; }
    internal static void wcl(PclConverterHandle* a) {}
    internal static void wbv(CHpem* a) {}
    internal static void wcd(CTiffRd* a) {}
    internal static void adbv(CRCode* a) {}
    internal static void wmi(CPdfWrite* a) {}
    internal static void wej(CFontConv* a) {}
    internal static void wdb(HashGroup* a) {}
    internal static void wdw(CFontConv* a) {}
    internal static void wez(CFontConv* a) {}
    internal static void wed(CFConvTT* a) {}
    internal static void wef(CFConvSFS* a) {}
    internal static int wfu(CFConvTT* a, int p1) { return 0; }
    internal static void* ahqu(sbyte* _Str, int _Ch) { return null; }
    internal static void whk(CFConvSFS* a) {}
    internal static void whl(CFConvSFS* a) {}
    internal static void whe(CFConvSFS* a) {}
    internal static void wij(CFontConv* a, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4) {}
    internal static void wim(CFontConv* a, int p1) {}
    internal static int wil(CFontConv* a, int errSel) { return 0; }
    internal static void wnd(LogLines* a) {}
    internal static void wpl(FntCsManager* a) {}
    internal static void wmz(CPdfWrite* a) {}
    internal static int wni(CPdfCrypt* a, int p1) { return 0; }
    internal static void wns(CPdfCrypt* a) {}
    internal static void wpc(fontinstR* a) {}
    internal static void wpa(FntHead* a) {}
    internal static int wqn(CPdfWrite* a, void* p1, int p2) { return 0; }
    internal static int wsm(CPdfWrite* a) { return 0; }
    internal static int wso(CPdfWrite* a, int* rId, void* p2) { return 0; }
    internal static int wrm(CPdfWrite* a, sbyte* pszKey, void* p2, sbyte* pszValue) { return 0; }
    internal static int wsa(CPdfWrite* a, int p1) { return 0; }
    internal static int wmp(CPdfWrite* a) { return 0; }
    internal static int wto(CPdfWrite* a, void* p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8) { return 0; }
    internal static int wtt(CPdfWrite* a, int width, int height, int K, int p4) { return 0; }
    internal static int wtu(CPdfWrite* a, int p1, int p2, int* p3) { return 0; }
    internal static int wuq(CPdfWrite* a, int p1, int p2, sbyte* pText) { return 0; }
    internal static int wuu(CPdfWrite* a, int* rInx) { return 0; }
    internal static int wuw(CPdfWrite* a, pdfwFontR* pF, ushort* pWid, int p3, void* p4) { return 0; }
    internal static int wvz(CPdfWrite* a, int refid, void* p2) { return 0; }
    internal static int wwx(CPdfWrite* a) { return 0; }
    internal static int wqu(CPdfWrite* a) { return 0; }
    internal static int wqt(CPdfWrite* a, int lenId) { return 0; }
    internal static int wry(CPdfWrite* a, int p1) { return 0; }
    internal static int wqx(CPdfWrite* a) { return 0; }
    internal static int wwk(CPdfWrite* a, int p1) { return 0; }
    internal static int wsh(CPdfWrite* a) { return 0; }
    internal static int wwv(CPdfWrite* p0, void* p, int p2) { return 0; }
    internal static int wwy(CPdfWrite* p0, void* p, int nb) { return 0; }
    internal static int wsx(CPdfWrite* a, sbyte* pszName) { return 0; }
    internal static void wtm(CPdfWrite* a) {}
    internal static int wth(CPdfWrite* a, int p1, int p2) { return 0; }
    internal static int wti(CPdfWrite* a) { return 0; }
    internal static int wts(CPdfWrite* a, void* pGlob, int nGlob) { return 0; }
    internal static int wtd(CPdfWrite* a) { return 0; }
    internal static void affz(std.ios_base* _Iosbase, int p1, int p2) {}
    internal static void afgg(std.cf* istr, sbyte* p1) {}
    internal static int netnameErrorsSilent() { return 0; }
    internal static void netnameGetNameCPP(sbyte* pszExe, sbyte* pszIn, sbyte* pszOut, int* rbNet) {}
    internal static uint appdataDataPathFromExePathEx(sbyte* lpOutDataDir, uint nSize, sbyte* lpInExeDir, int p3, long p4) { return 0; }
    internal static uint GetUserDataPathFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0; }
    internal static uint GetCommonDataPathFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize) { return 0; }
    internal static void DestroyCacheObject(CacheObject* obj) {}
    internal static void FlushCrcBuffer() {}
    internal static int PtRegCreateKeyEx(HKEY__* hKey, sbyte* pKey, HKEY__** rKey, long p3) { return 0; }
    internal static void FreeDialogItems(InMemDialogData* dialog) {}
    internal static void* GetDialogTemplate(InMemDialogData* p0) { return null; }
    internal static int AddDialogItem(void* pHandle, tagRECT* pR, sbyte* pszTitle, int p3, int p4, int p5) { return 0; }
    internal static int SeekToRow(tagFileStructa* file, uint row) { return 0; }
    internal static int ReadTiffStringCore(sbyte** rstr) { return 0; }
    internal static void NormalizeValues(uint* p0, uint num) {}
    internal static void EmitByte(jpeg_compress_struct* cinfo, int p1) {}
    internal static int WriteDatabaseRecordCore(CFSDBase* database, void* pContext, sbyte* pStream, int nBytes, ushort uVal, long p5) { return 0; }
    internal static int ReadDatabaseRecordCore(CFSDBase* database, void* pContext, int nBytes, sbyte* rStream, ushort* rVal, uint p5) { return 0; }
    internal static void prErrorHandler(sbyte* module, sbyte* fmt, tiff* p2) {}
    internal static void prWarningHandler(sbyte* module, sbyte* fmt, tiff* p2) {}
    internal static int CheckRead(tiff* tif, int p1) { return 0; }
    internal static int FetchData(tiff* tif, TIFFDirEntry* dir, sbyte* p2) { return 0; }
    internal static int intl_pclGetLongPathName(sbyte* pShort, sbyte* pDst, int dlen) { return 0; }
    internal static ValbezaGui* GetCValbezaGuiThis(HWND__* hDlg, uint msg, long lParam, int p3) { return null; }
    internal static uint HandleGuiMessage(ValbezaGui* gui, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static void HandleGuiSelection(ValbezaGui* gui, HWND__* hDlg) {}
    internal static void TrimFileName(sbyte* szDest) {}
    internal static uint HandleGuiMessageA(ValbezaGui* gui, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint HandleGuiMessageB(ValbezaGui* gui, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static uint HandleGuiMessageC(ValbezaGui* gui, HWND__* hDlg, uint msg, ulong wParam, long lParam) { return 0; }
    internal static void blitrop1_sb(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static void blitrop1_db(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static void blitrop2_pdb(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static void blitrop2_sdb(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static void blitrop2_psb(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static void blitrop3b(CHpem* pR, int arg, int nbytes, byte mask) {}
    internal static void RopCacheFlush(CHpem* a) {}
    internal static void ReleaseAudioInfoEntry(AudioInfoEntry* a) {}
    internal static CDlChar* LookupEntryChar(AudioInfoEntry* a, ushort uIndex) { return null; }
    internal static void ReleaseRecordData(RecordEntry* a) {}
    internal static void ReleaseRecordIndex(RecordEntry* a) {}
    internal static uint GetHpemStatusCore(CHpem* a) { return 0; }
    internal static void DestroyAvailFontList(AvailFontList* a) {}
    internal static void DestroyAvailFont(CAvailFont* a) {}
    internal static void ClearAsyncIo(AsyncIoBlock* a) {}
    internal static void InitAsyncIo(AsyncIoBlock* a, uint p1, uint p2) {}
    internal static void FlushFileBufCore(CFileBuf* a) {}
    internal static void MoveFileBufPos(CFileBuf* a, uint p1, int p2) {}
    internal static uint GetFileBufPos(CFileBuf* a) { return 0; }
    internal static void StoreReferenceAt(CHpem* a, int refid, int p2, int p3) {}
    internal static int GetCurrentPosition(CHpem* a) { return 0; }
    internal static void RecallReferenceAt(CHpem* a, int refid, int p2) {}
    internal static int ComputeOutCode(HP_POINT* p0, tagRECT* rcBounds) { return 0; }
    internal static void PutCharCore(HpglContext* a, sbyte cc) {}
    internal static void HpglCommand01(HpglContext* pthis, int mode) {}
    internal static void HpglCommand03(HpglContext* pthis, int mode) {}
    internal static void HpglCommand04(HpglContext* pthis, int mode) {}
    internal static void HpglCommand05(HpglContext* pthis, int mode) {}
    internal static void HpglCommand06(HpglContext* pthis, int mode) {}
    internal static void HpglCommand07(HpglContext* pthis, int mode) {}
    internal static void HpglCommand08(HpglContext* pthis, int mode) {}
    internal static void HpglCommand09(HpglContext* pthis, int mode) {}
    internal static void HpglCommand10(HpglContext* pthis, int mode) {}
    internal static void HpglCommand11(HpglContext* pthis, int mode) {}
    internal static void HpglCommand12(HpglContext* pthis, int mode) {}
    internal static void HpglCommand13(HpglContext* pthis, int mode) {}
    internal static void HpglCommand14(HpglContext* pthis, int mode) {}
    internal static void HpglCommand15(HpglContext* pthis, int mode) {}
    internal static void HpglCommand16(HpglContext* pthis, int mode) {}
    internal static void HpglCommand23(HpglContext* pthis, int mode) {}
    internal static void HpglCommand24(HpglContext* pthis, int mode) {}
    internal static void HpglCommand25(HpglContext* pthis, int mode) {}
    internal static void HpglCommand26(HpglContext* pthis, int mode) {}
    internal static void HpglCommand27(HpglContext* pthis, int mode) {}
    internal static void HpglCommand28(HpglContext* pthis, int mode) {}
    internal static void HpglCommand29(HpglContext* pthis, int mode) {}
    internal static void HpglCommand30(HpglContext* pthis, int mode) {}
    internal static void HpglCommand31(HpglContext* pthis, int mode) {}
    internal static void HpglCommand32(HpglContext* pthis, int mode) {}
    internal static void HpglCommand33(HpglContext* pthis, int mode) {}
    internal static void HpglCommand38(HpglContext* pthis, int mode) {}
    internal static void HpglCommand41(HpglContext* pthis, int mode) {}
    internal static void HpglCommand42(HpglContext* pthis, int mode) {}
    internal static void HpglCommand43(HpglContext* pthis, int mode) {}
    internal static void HpglCommand44(HpglContext* pthis, int mode) {}
    internal static void HpglCommand45(HpglContext* pthis, int mode) {}
    internal static void HpglCommand46(HpglContext* pthis, int mode) {}
    internal static void HpglCommand47(HpglContext* pthis, int mode) {}
    internal static void HpglCommand48(HpglContext* pthis, int mode) {}
    internal static void HpglCommand49(HpglContext* pthis, int mode) {}
    internal static void HpglCommand50(HpglContext* pthis, int mode) {}
    internal static void HpglCommand51(HpglContext* pthis, int mode) {}
    internal static void HpglCommand52(HpglContext* pthis, int mode) {}
    internal static void ClearHpglStateCore(HpglContext* a) {}
    internal static void AdjustPoint(HpglContext* a, pointR* ppt, int p2, int delta) {}
    internal static void UpdateTransformCore(HpglContext* a) {}
    internal static void UpdateClipCore(HpglContext* a) {}
    internal static void MoveToPointCore(HpglContext* a, FixedPointRecord* ppt) {}
    internal static void InitializeHpglState(HpglContext* a) {}
    internal static void InitializeHpglWindow(HpglContext* a) {}
    internal static void SetPenState(HpglContext* a, int p1) {}
    internal static void SetPlotMode(HpglContext* a, int p1) {}
    internal static void PreparePlot(HpglContext* a) {}
    internal static int ReadNextPoint(HpglContext* a) { return 0; }
    internal static void FlushPath(HpglContext* a, int p1) {}
    internal static void OutputPath(HpglContext* a) {}
    internal static int ReadPoints(HpglContext* a, int p1) { return 0; }
    internal static void ReleaseHpglCore(HpglContext* a) {}
    internal static void ApplyScaling(HpglContext* a, FixedPointRecord* pd, FixedPointRecord* ps) {}
    internal static void ApplyRotation(HpglContext* a, FixedPointRecord* pd, FixedPointRecord* p2) {}
    internal static void ApplyInverseScaling(HpglContext* a, FixedPointRecord* pd, FixedPointRecord* ps) {}
    internal static void ApplyInverseRotation(HpglContext* a, FixedPointRecord* pd, FixedPointRecord* p2) {}
    internal static int GetPenValue(HpglContext* a, int pinx) { return 0; }
    internal static int jtopsNew(void** rpCtx) { return 0; }
    internal static int jtopsLoadAppend(sbyte* pszSrc, void* p1) { return 0; }
    internal static int ParseInt(sbyte* pStr, int* rVal, int p2) { return 0; }
    internal static void FlushRecord(CHpem* a) {}
    internal static void WriteRecordHeader(CHpem* a, eRTag p1, eRType p2, int p3, int p4) {}
    internal static void WriteRecordWord(CHpem* a, ushort p1) {}
    internal static void WriteRecordDword(CHpem* a, uint p1) {}
    internal static short ReadTextCharCore(CTextBuf* a) { return 0; }
    internal static void PclAction01(CHpem* pHpem) {}
    internal static void PclAction02(CHpem* pHpem) {}
    internal static void PclAction03(CHpem* pHpem) {}
    internal static void PclAction04(CHpem* pHpem) {}
    internal static void PclAction05(CHpem* pHpem) {}
    internal static void PclAction06(CHpem* pHpem) {}
    internal static void PclAction07(CHpem* pHpem) {}
    internal static void PclAction08(CHpem* pHpem) {}
    internal static void PclAction09(CHpem* pHpem) {}
    internal static void PclAction10(CHpem* pHpem) {}
    internal static void PclAction11(CHpem* pHpem) {}
    internal static void PclAction12(CHpem* pHpem) {}
    internal static void PclAction13(CHpem* pHpem) {}
    internal static void PclAction14(CHpem* pHpem) {}
    internal static void PclAction15(CHpem* pHpem) {}
    internal static void PclAction16(CHpem* pHpem) {}
    internal static void PclAction17(CHpem* pHpem) {}
    internal static void PclAction18(CHpem* pHpem) {}
    internal static void PclAction19(CHpem* pHpem) {}
    internal static void PclAction20(CHpem* pHpem) {}
    internal static void PclAction21(CHpem* pHpem) {}
    internal static void PclAction22(CHpem* pHpem) {}
    internal static void PclAction23(CHpem* pHpem) {}
    internal static void PclAction24(CHpem* pHpem) {}
    internal static void PclAction25(CHpem* pHpem) {}
    internal static void PclAction26(CHpem* pHpem) {}
    internal static void PclAction27(CHpem* pHpem) {}
    internal static void PclAction28(CHpem* pHpem) {}
    internal static void PclAction29(CHpem* pHpem) {}
    internal static void PclAction30(CHpem* pHpem) {}
    internal static void PclAction31(CHpem* pHpem) {}
    internal static void PclAction32(CHpem* pHpem) {}
    internal static void PclAction33(CHpem* pHpem) {}
    internal static void PclAction34(CHpem* pHpem) {}
    internal static void PclAction35(CHpem* pHpem) {}
    internal static void PclAction36(CHpem* pHpem) {}
    internal static void PclAction37(CHpem* pHpem) {}
    internal static int ImageBufRead(ImageBuf* a, sbyte* p, int lLen, int bText) { return 0; }
}
