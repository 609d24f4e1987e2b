// The conversion routines of ImageConvert's Module1 (see imgcvt.h): engine start, source test, input and
// output types, single and multi-image conversion. The source reader (tiffread*) reads TIFF pages and
// JPEG images through System.Drawing and hands rows on through tiffOpenDoc/tiffGetRow/tiffClose; the
// PCL, PDF (pdfw*) and XPS (xpsw*) writers sit behind the pcl*/pdf*/xps* callbacks that imgWriterFor sets.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;

internal unsafe partial class Module1 {
    internal const System.UInt32 T2PFLAG_DUPLEX = 0x1;
    internal const System.UInt32 T2PFLAG_NOCOMPRESS = 0x10000;
    internal static readonly System.Byte[] modeReadBinary = { (System.Byte)'r', (System.Byte)'b', 0 };
    internal static readonly System.Byte[] modeWriteBinary = { (System.Byte)'w', (System.Byte)'b', 0 };

    internal static eInType cvtInType;
    internal static eOutType cvtOutType;
    internal static System.Int32 cvtOutSet;
    internal static System.Int32 cvtBegun;
    // the output format's callbacks
    internal static delegate*<System.Int32, System.Int32> writerSupportsColorType;
    internal static delegate*<System.Int32, imgWritePageInfoR*, System.Int32*, System.Int32*, System.Int32> writerGetPageDpi;
    internal static delegate*<System.SByte*, System.UInt32, void**, System.Int32> writerOpen;
    internal static delegate*<void*, System.Int32> writerPageReady;
    internal static delegate*<void*, imgWritePageInfoR*, System.Int32> writerStartPage;
    internal static delegate*<void*, System.Byte*, System.Int32, System.Int32> writerWriteRow;
    internal static delegate*<void*, System.Int32> writerEndPage;
    internal static delegate*<void*, void> writerEndDoc;
    internal static delegate*<void*, void> writerClose;
    internal static void* cvtContext;

    // a source offset (srcOffsetX100, srcOffsetY100: hundredths of an inch) in the output's units per inch
    internal static System.String offsetIn(System.Int32 offset100, System.Int32 unitsPerInch) {
        return (offset100 * unitsPerInch / 100.0).ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    internal static System.Int32 imgcvtInit() {
        if (cvtBegun != 0) {
            imgcvtConvertFinish();
        }
        cvtInType = eInType.eIn_Unknown;
        cvtOutSet = 0;
        return 1;
    }
    internal static void* allocChrBuf(System.UInt64 size) {
        return malloc(size);
    }
    internal static void disposeChrBuf(void* p) {
        free(p);
    }
    // file type from its first bytes: a TIFF header (II*\0 or MM\0*), a JPEG start of image (FF D8 FF)
    internal static eInType imageTypeFromSignature(System.Byte* sig, System.Int32 n) {
        if (n >= 4 && ((sig[ 0 ] == 'I' && sig[ 1 ] == 'I' && sig[ 2 ] == 42 && sig[ 3 ] == 0) || (sig[ 0 ] == 'M' && sig[ 1 ] == 'M' && sig[ 2 ] == 0 && sig[ 3 ] == 42))) {
            return eInType.eIn_Tif;
        }
        if (n >= 3 && sig[ 0 ] == 0xFF && sig[ 1 ] == 0xD8 && sig[ 2 ] == 0xFF) {
            return eInType.eIn_Jpg;
        }
        return eInType.eIn_Unknown;
    }
    internal static System.Int32 imgcvtTest(System.SByte* pszSrc, System.Int32* rintype, System.Int32* rbpresent) {
        _iobuf* fp;
        System.Byte* sig = stackalloc System.Byte[ 4 ];
        System.Int32 n;
        *rintype = (System.Int32)eInType.eIn_Unknown;
        *rbpresent = 0;
        fixed (System.Byte* mode = modeReadBinary) {
            fp = fopen(pszSrc, (System.SByte*)mode);
        }
        if (fp == null) {
            return 0;
        }
        *rbpresent = 1;
        n = (System.Int32)fread(sig, 1, 4, fp);
        fclose(fp);
        *rintype = (System.Int32)imageTypeFromSignature(sig, n);
        return *rintype != (System.Int32)eInType.eIn_Unknown ? 1 : 0;
    }
    internal static System.Int32 imgcvtSetInputType(eInType intype) {
        if (intype != eInType.eIn_Tif && intype != eInType.eIn_Jpg) {
            return 0;
        }
        cvtInType = intype;
        return 1;
    }
    internal static System.Int32 imgcvtSetOutputType(eOutType outtype) {
        if (outtype != eOutType.eOut_Pcl && outtype != eOutType.eOut_Pdf && outtype != eOutType.eOut_Xps) {
            return 0;
        }
        cvtOutType = outtype;
        cvtOutSet = 1;
        return 1;
    }
    // convert single image (every page of src) to dst
    internal static System.Int32 imgcvtConvert(System.SByte* pszSrc, System.SByte* pszDst, System.UInt32 flags) {
        System.Int32 intype;
        System.Int32 present;
        System.Int32 result;
        if (cvtInType == eInType.eIn_Unknown || imgcvtTest(pszSrc, &intype, &present) == 0) {
            return 0;
        }
        if (imgcvtConvertBegin(pszDst, flags) == 0) {
            return 0;
        }
        result = imgcvtConvertNext(pszSrc);
        if (imgcvtConvertFinish() == 0) {
            result = 0;
        }
        if (result == 0) {
            _unlink(pszDst);
        }
        return result;
    }
    internal static void imgWriterFor(eOutType outtype) {
        switch (outtype) {
        case eOutType.eOut_Pcl:
            writerSupportsColorType = &pclSupportsColorType;
            writerGetPageDpi = &pclGetPageDpi;
            writerOpen = &pclOpen;
            writerPageReady = &pclPageReady;
            writerStartPage = &pclStartPage;
            writerWriteRow = &pclWriteRow;
            writerEndPage = &pclEndPage;
            writerEndDoc = &pclEndDoc;
            writerClose = &pclClose;
            break;
        case eOutType.eOut_Pdf:
            writerSupportsColorType = &pdfSupportsColorType;
            writerGetPageDpi = &pdfGetPageDpi;
            writerOpen = &pdfOpen;
            writerPageReady = &pdfPageReady;
            writerStartPage = &pdfStartPage;
            writerWriteRow = &pdfWriteRow;
            writerEndPage = &pdfEndPage;
            writerEndDoc = &pdfNoOp;
            writerClose = &pdfClose;
            break;
        default:
            writerSupportsColorType = &xpsSupportsColorType;
            writerGetPageDpi = &xpsGetPageDpi;
            writerOpen = &xpsOpen;
            writerPageReady = &xpsPageReady;
            writerStartPage = &xpsStartPage;
            writerWriteRow = &xpsWriteRow;
            writerEndPage = &xpsEndPage;
            writerEndDoc = &xpsEndDoc;
            writerClose = &xpsClose;
            break;
        }
    }
    // convert multiple images to multi-page document
    internal static System.Int32 imgcvtConvertBegin(System.SByte* pszDst, System.UInt32 flags) {
        if (cvtOutSet == 0 || cvtBegun != 0) {
            return 0;
        }
        imgWriterFor(cvtOutType);
        fixed (void** rctx = &cvtContext) {
            if (writerOpen(pszDst, flags, rctx) == 0) {
                return 0;
            }
        }
        cvtBegun = 1;
        return 1;
    }
    internal static System.Int32 imgcvtConvertNext(System.SByte* pszSrc) {
        System.Int32 npages;
        System.Int32 page;
        System.Int32 row;
        System.Int32 result;
        void* rctx;
        System.Byte* pbuf;
        System.SByte* errbuf = stackalloc System.SByte[ 256 ];
        imgWritePageInfoR info;
        if (cvtBegun == 0) {
            return 0;
        }
        errbuf[ 0 ] = 0;
        rctx = null;
        if (tiffOpenDoc(pszSrc, &npages, 24, &rctx, errbuf) == 0) {
            return 0;
        }
        result = 1;
        for (page = 0; page < npages && result != 0; page++) {
            if (tiffreadSetPage(page, &info) == 0 || writerSupportsColorType(info.ctype) == 0
                || writerGetPageDpi(info.ctype, &info, &info.xres, &info.yres) == 0
                || writerPageReady(cvtContext) == 0 || writerStartPage(cvtContext, &info) == 0) {
                result = 0;
                break;
            }
            pbuf = (System.Byte*)malloc((System.UInt64)info.rowbytes);
            for (row = 0; row < info.height && result != 0; row++) {
                if (tiffGetRow(rctx, pbuf, info.rowbytes) == 0 || writerWriteRow(cvtContext, pbuf, info.rowbytes) == 0) {
                    result = 0;
                }
            }
            free(pbuf);
            if (writerEndPage(cvtContext) == 0) {
                result = 0;
            }
        }
        tiffClose(rctx);
        return result;
    }
    internal static System.Int32 imgcvtConvertFinish() {
        if (cvtBegun == 0) {
            return 0;
        }
        cvtBegun = 0;
        writerEndDoc(cvtContext);
        writerClose(cvtContext);
        cvtContext = null;
        return 1;
    }

    // source reader: one open document, its current page decoded to RGB rows
    internal static System.Drawing.Image tiffreadImage;
    internal static System.Byte[] tiffreadPixels;
    internal static System.Int32 tiffreadRowBytes;
    internal static System.Int32 tiffreadRow;
    internal static System.Int32 tiffreadRows;

    // the source's resolution in dots per inch; a source that records none is taken at 72 dpi (a pixel a point)
    internal static System.Int32 imgcvtSourceDpi(System.Single res) {
        return res >= 1.0f ? (System.Int32)(res + 0.5f) : 72;
    }
    internal static System.Int32 tiffreadOpenDoc(System.SByte* pszSrcImg, System.Int32* rnpages) {
        tiffreadClose();
        try {
            tiffreadImage = System.Drawing.Image.FromFile(new System.String(pszSrcImg));
            *rnpages = tiffreadImage.GetFrameCount(FrameDimension.Page);
        } catch (System.Exception) {
            tiffreadClose();
            return 0;
        }
        return 1;
    }
    internal static System.Int32 tiffreadSetPage(System.Int32 page, imgWritePageInfoR* pInfo) {
        Bitmap bm;
        BitmapData bd;
        System.Byte* ps;
        System.Int32 bpp;
        System.Int32 x;
        System.Int32 y;
        System.Int32 o;
        try {
            tiffreadImage.SelectActiveFrame(FrameDimension.Page, page);
            bm = new Bitmap(tiffreadImage);
        } catch (System.Exception) {
            return 0;
        }
        bitsPerPixelForColorType(3, 8, &bpp);
        pInfo->ctype = 3;
        pInfo->width = bm.Width;
        pInfo->height = bm.Height;
        pInfo->xres = imgcvtSourceDpi(tiffreadImage.HorizontalResolution);
        pInfo->yres = imgcvtSourceDpi(tiffreadImage.VerticalResolution);
        pInfo->rowbytes = (bpp * bm.Width + 7) / 8;
        tiffreadRowBytes = pInfo->rowbytes;
        tiffreadRows = bm.Height;
        tiffreadRow = 0;
        tiffreadPixels = new System.Byte[ tiffreadRowBytes * tiffreadRows ];
        bd = bm.LockBits(new Rectangle(0, 0, bm.Width, bm.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
        for (y = 0; y < tiffreadRows; y++) {
            ps = (System.Byte*)bd.Scan0 + (System.Int64)y * bd.Stride;
            o = y * tiffreadRowBytes;
            for (x = 0; x < bm.Width * 3; x += 3) {
                tiffreadPixels[ o + x ] = ps[ x + 2 ];
                tiffreadPixels[ o + x + 1 ] = ps[ x + 1 ];
                tiffreadPixels[ o + x + 2 ] = ps[ x ];
            }
        }
        bm.UnlockBits(bd);
        bm.Dispose();
        return 1;
    }
    internal static System.Int32 tiffreadGetRow(System.Byte* pbuf, System.Int32 mxbytes) {
        if (tiffreadPixels == null || tiffreadRow >= tiffreadRows) {
            return 0;
        }
        Marshal.Copy(tiffreadPixels, tiffreadRow * tiffreadRowBytes, (System.IntPtr)pbuf, mxbytes < tiffreadRowBytes ? mxbytes : tiffreadRowBytes);
        tiffreadRow = tiffreadRow + 1;
        return 1;
    }
    internal static void tiffreadClose() {
        if (tiffreadImage != null) {
            tiffreadImage.Dispose();
        }
        tiffreadImage = null;
        tiffreadPixels = null;
    }

    // PCL writer: 24-bit direct RGB raster pages between printer resets, on a ctxR over a C stream
    internal static System.Int32 ctxWrite(ctxR* p, System.SByte* pmsg, System.Int32 n) {
        return fwrite(pmsg, 1, (System.UInt64)n, p->fp) == (System.UInt64)n ? 1 : 0;
    }
    internal static void ctxClose(void* pContext) {
        ctxR* p;
        p = (ctxR*)pContext;
        if (p != null) {
            fclose(p->fp);
            free(p);
        }
    }
    internal static System.Int32 pclPuts(ctxR* p, System.String s) {
        System.Byte[] b = Encoding.ASCII.GetBytes(s);
        fixed (System.Byte* pb = b) {
            return ctxWrite(p, (System.SByte*)pb, b.Length);
        }
    }
    internal static System.Int32 pclOpen(System.SByte* pszDst, System.UInt32 flags, void** rpContext) {
        _iobuf* fp;
        ctxR* p;
        fixed (System.Byte* mode = modeWriteBinary) {
            fp = fopen(pszDst, (System.SByte*)mode);
        }
        if (fp == null) {
            return 0;
        }
        p = (ctxR*)malloc((System.UInt64)sizeof(ctxR));
        p->fp = fp;
        *rpContext = p;
        // reset; duplex on the long edge
        return pclPuts(p, (flags & T2PFLAG_DUPLEX) != 0 ? "\u001bE\u001b&l1S" : "\u001bE");
    }
    internal static System.Int32 pclStartPage(void* pContext, imgWritePageInfoR* pInfo) {
        // resolution, raster size, configure image data (RGB, direct by pixel, 8 bits each), cursor at the source offsets, start raster, no compression
        return pclPuts((ctxR*)pContext, "\u001b*t" + pInfo->xres + "R\u001b*r" + pInfo->width + "S\u001b*r" + pInfo->height
            + "T\u001b*v6W\u0000\u0003\u0008\u0008\u0008\u0008\u001b*p" + offsetIn(srcOffsetX100, 300) + "x" + offsetIn(srcOffsetY100, 300) + "Y\u001b*r1A\u001b*b0M");
    }
    internal static System.Int32 pclWriteRow(void* pContext, System.Byte* pbuf, System.Int32 nbytes) {
        if (pclPuts((ctxR*)pContext, "\u001b*b" + nbytes + "W") == 0) {
            return 0;
        }
        return ctxWrite((ctxR*)pContext, (System.SByte*)pbuf, nbytes);
    }
    internal static System.Int32 pclEndPage(void* pContext) {
        return pclPuts((ctxR*)pContext, "\u001b*rC\f");
    }
    internal static void pclEndDoc(void* pContext) {
        pclPuts((ctxR*)pContext, "\u001bE");
    }

    // PDF writer: objects 1 (catalog) and 2 (page tree) are written last; each page adds image, content and page objects
    internal static FileStream pdfwFile;
    internal static System.Collections.Generic.List<System.Int64> pdfwOffsets;
    internal static System.Collections.Generic.List<System.Int32> pdfwKids;
    internal static System.UInt32 pdfwFlags;
    internal static imgWritePageInfoR pdfwPage;
    internal static MemoryStream pdfwData;
    internal static Stream pdfwRows;
    internal static System.UInt32 pdfwAdler;

    internal static void pdfwPuts(System.String s) {
        System.Byte[] b = Encoding.ASCII.GetBytes(s);
        pdfwFile.Write(b, 0, b.Length);
    }
    internal static System.Int32 pdfwBeginObj(System.Int32 num) {
        if (num == 0) {
            pdfwOffsets.Add(0);
            num = pdfwOffsets.Count;
        }
        pdfwOffsets[ num - 1 ] = pdfwFile.Position;
        pdfwPuts(num + " 0 obj\n");
        return num;
    }
    internal static System.Int32 pdfwOpenDoc(System.SByte* pszDst, System.UInt32 flags) {
        try {
            pdfwFile = new FileStream(new System.String(pszDst), FileMode.Create, FileAccess.Write);
        } catch (System.Exception) {
            return 0;
        }
        pdfwOffsets = new System.Collections.Generic.List<System.Int64> { 0, 0 };
        pdfwKids = new System.Collections.Generic.List<System.Int32>();
        pdfwFlags = flags;
        pdfwPuts("%PDF-1.4\n");
        return 1;
    }
    internal static System.Int32 pdfOpen(System.SByte* pszDst, System.UInt32 flags, void** rpContext) {
        *rpContext = null;
        return pdfwOpenDoc(pszDst, flags);
    }
    internal static System.Int32 pdfStartPage(void* pContext, imgWritePageInfoR* pInfo) {
        pdfwPage = *pInfo;
        pdfwData = new MemoryStream();
        pdfwAdler = 1;
        if ((pdfwFlags & T2PFLAG_NOCOMPRESS) != 0) {
            pdfwRows = pdfwData;
        } else {
            pdfwData.WriteByte(0x78);
            pdfwData.WriteByte(0x9C);
            pdfwRows = new DeflateStream(pdfwData, CompressionMode.Compress, true);
        }
        return 1;
    }
    internal static System.Int32 pdfWriteRow(void* pContext, System.Byte* pbuf, System.Int32 nbytes) {
        System.Byte[] b = new System.Byte[ nbytes ];
        System.UInt32 s1 = pdfwAdler & 0xFFFF;
        System.UInt32 s2 = pdfwAdler >> 16;
        System.Int32 i;
        Marshal.Copy((System.IntPtr)pbuf, b, 0, nbytes);
        for (i = 0; i < nbytes; i++) {
            s1 = (s1 + b[ i ]) % 65521;
            s2 = (s2 + s1) % 65521;
        }
        pdfwAdler = (s2 << 16) | s1;
        pdfwRows.Write(b, 0, nbytes);
        return 1;
    }
    internal static System.Int32 pdfEndPage(void* pContext) {
        System.Int32 img;
        System.Int32 cnt;
        System.Int32 w;
        System.Int32 h;
        System.String content;
        if (pdfwRows != pdfwData) {
            pdfwRows.Dispose();
            pdfwData.WriteByte((System.Byte)(pdfwAdler >> 24));
            pdfwData.WriteByte((System.Byte)(pdfwAdler >> 16));
            pdfwData.WriteByte((System.Byte)(pdfwAdler >> 8));
            pdfwData.WriteByte((System.Byte)pdfwAdler);
        }
        // page size in points from the image's resolution
        w = pixelsToPoints(pdfwPage.width, pdfwPage.xres);
        h = pixelsToPoints(pdfwPage.height, pdfwPage.yres);
        try {
            img = pdfwBeginObj(0);
            pdfwPuts("<< /Type /XObject /Subtype /Image /Width " + pdfwPage.width + " /Height " + pdfwPage.height
                + " /ColorSpace /DeviceRGB /BitsPerComponent 8" + (pdfwRows != pdfwData ? " /Filter /FlateDecode" : "")
                + " /Length " + pdfwData.Length + " >>\nstream\n");
            pdfwData.WriteTo(pdfwFile);
            pdfwPuts("\nendstream\nendobj\n");
            content = "q " + w + " 0 0 " + h + " " + offsetIn(srcOffsetX100, 72) + " " + offsetIn(-srcOffsetY100, 72) + " cm /Im0 Do Q\n";
            cnt = pdfwBeginObj(0);
            pdfwPuts("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream\nendobj\n");
            pdfwKids.Add(pdfwBeginObj(0));
            pdfwPuts("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im0 "
                + img + " 0 R >> >> /Contents " + cnt + " 0 R >>\nendobj\n");
        } catch (System.IO.IOException) {
            return 0;
        } finally {
            pdfwData = null;
            pdfwRows = null;
        }
        return 1;
    }
    internal static void pdfwCloseDoc() {
        System.Int64 xref;
        System.Int32 i;
        StringBuilder sb;
        if (pdfwFile == null) {
            return;
        }
        try {
            sb = new StringBuilder("<< /Type /Pages /Count " + pdfwKids.Count + " /Kids [");
            for (i = 0; i < pdfwKids.Count; i++) {
                sb.Append(" " + pdfwKids[ i ] + " 0 R");
            }
            pdfwBeginObj(2);
            pdfwPuts(sb + " ] >>\nendobj\n");
            pdfwBeginObj(1);
            pdfwPuts("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            xref = pdfwFile.Position;
            sb = new StringBuilder("xref\n0 " + (pdfwOffsets.Count + 1) + "\n0000000000 65535 f \n");
            for (i = 0; i < pdfwOffsets.Count; i++) {
                sb.Append(pdfwOffsets[ i ].ToString("D10") + " 00000 n \n");
            }
            sb.Append("trailer\n<< /Size " + (pdfwOffsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            pdfwPuts(sb.ToString());
        } catch (System.IO.IOException) {
        } finally {
            pdfwFile.Dispose();
            pdfwFile = null;
        }
    }

    // XPS writer: an OPC package of one fixed document, one fixed page per image with the image as a PNG part
    internal static imgWritePageInfoR xpswPage;
    internal static System.Byte[] xpswPixels;
    internal static System.Int32 xpswRow;
    internal static System.Int32 xpswPages;

    internal static void* xpswBeginPackage(System.SByte* pszDst) {
        ZipArchive zip;
        try {
            zip = new ZipArchive(new FileStream(new System.String(pszDst), FileMode.Create, FileAccess.Write), ZipArchiveMode.Create);
        } catch (System.Exception) {
            return null;
        }
        xpswPages = 0;
        return GCHandle.ToIntPtr(GCHandle.Alloc(zip)).ToPointer();
    }
    internal static ZipArchive xpswZip(void* pkg) {
        return (ZipArchive)GCHandle.FromIntPtr((System.IntPtr)pkg).Target;
    }
    internal static void xpswPart(void* pkg, System.String name, System.String xml) {
        using (StreamWriter sw = new StreamWriter(xpswZip(pkg).CreateEntry(name).Open(), new UTF8Encoding(false))) {
            sw.Write(xml);
        }
    }
    internal static System.Int32 xpswAddPage(void* pkg, imgWritePageInfoR* pInfo, System.Byte[] rgb) {
        Bitmap bm;
        BitmapData bd;
        System.Byte* pd;
        System.Int32 x;
        System.Int32 y;
        System.Int32 o;
        System.Int32 n;
        System.String w;
        System.String h;
        System.String img;
        n = xpswPages + 1;
        img = "/Documents/1/Resources/Images/" + n + ".png";
        // page size in 1/96 inch from the image's resolution
        w = ((pInfo->width * 96 + pInfo->xres - 1) / pInfo->xres).ToString();
        h = ((pInfo->height * 96 + pInfo->yres - 1) / pInfo->yres).ToString();
        try {
            using (bm = new Bitmap(pInfo->width, pInfo->height, PixelFormat.Format24bppRgb)) {
                bd = bm.LockBits(new Rectangle(0, 0, pInfo->width, pInfo->height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                for (y = 0; y < pInfo->height; y++) {
                    pd = (System.Byte*)bd.Scan0 + (System.Int64)y * bd.Stride;
                    o = y * pInfo->rowbytes;
                    for (x = 0; x < pInfo->width * 3; x += 3) {
                        pd[ x ] = rgb[ o + x + 2 ];
                        pd[ x + 1 ] = rgb[ o + x + 1 ];
                        pd[ x + 2 ] = rgb[ o + x ];
                    }
                }
                bm.UnlockBits(bd);
                bm.SetResolution(pInfo->xres, pInfo->yres);
                using (Stream s = xpswZip(pkg).CreateEntry(img.Substring(1)).Open()) {
                    bm.Save(s, ImageFormat.Png);
                }
            }
            xpswPart(pkg, "Documents/1/Pages/" + n + ".fpage",
                "<FixedPage xmlns=\"http://schemas.microsoft.com/xps/2005/06\" Width=\"" + w + "\" Height=\"" + h + "\" xml:lang=\"und\">"
                + "<Path Data=\"M 0,0 L " + w + ",0 " + w + "," + h + " 0," + h + " Z\"><Path.Fill><ImageBrush ImageSource=\"" + img
                + "\" Viewbox=\"0,0," + w + "," + h + "\" ViewboxUnits=\"Absolute\" Viewport=\"" + offsetIn(srcOffsetX100, 96) + "," + offsetIn(srcOffsetY100, 96) + "," + w + "," + h
                + "\" ViewportUnits=\"Absolute\"/></Path.Fill></Path></FixedPage>");
            xpswPart(pkg, "Documents/1/Pages/_rels/" + n + ".fpage.rels",
                "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"R1\" Type=\"http://schemas.microsoft.com/xps/2005/06/required-resource\" Target=\"" + img + "\"/></Relationships>");
        } catch (System.Exception) {
            return 0;
        }
        xpswPages = n;
        return 1;
    }
    internal static void xpswEndPackage(void* pkg) {
        StringBuilder sb;
        System.Int32 i;
        if (pkg == null) {
            return;
        }
        sb = new StringBuilder("<FixedDocument xmlns=\"http://schemas.microsoft.com/xps/2005/06\">");
        for (i = 1; i <= xpswPages; i++) {
            sb.Append("<PageContent Source=\"/Documents/1/Pages/" + i + ".fpage\"/>");
        }
        try {
            xpswPart(pkg, "Documents/1/FixedDocument.fdoc", sb + "</FixedDocument>");
            xpswPart(pkg, "FixedDocumentSequence.fdseq", "<FixedDocumentSequence xmlns=\"http://schemas.microsoft.com/xps/2005/06\">"
                + "<DocumentReference Source=\"/Documents/1/FixedDocument.fdoc\"/></FixedDocumentSequence>");
            xpswPart(pkg, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"R0\" Type=\"http://schemas.microsoft.com/xps/2005/06/fixedrepresentation\" Target=\"/FixedDocumentSequence.fdseq\"/></Relationships>");
            xpswPart(pkg, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                + "<Default Extension=\"fdseq\" ContentType=\"application/vnd.ms-package.xps-fixeddocumentsequence+xml\"/>"
                + "<Default Extension=\"fdoc\" ContentType=\"application/vnd.ms-package.xps-fixeddocument+xml\"/>"
                + "<Default Extension=\"fpage\" ContentType=\"application/vnd.ms-package.xps-fixedpage+xml\"/>"
                + "<Default Extension=\"png\" ContentType=\"image/png\"/></Types>");
        } catch (System.Exception) {
        }
        xpswZip(pkg).Dispose();
    }
    internal static void xpswQuit(void* pkg) {
        GCHandle handle;
        handle = GCHandle.FromIntPtr((System.IntPtr)pkg);
        ((ZipArchive)handle.Target).Dispose();
        handle.Free();
    }
    internal static System.Int32 xpsOpen(System.SByte* pszDst, System.UInt32 flags, void** rpContext) {
        xpsPackage = xpswBeginPackage(pszDst);
        *rpContext = xpsPackage;
        return xpsPackage != null ? 1 : 0;
    }
    internal static System.Int32 xpsPageReady(void* pContext) {
        return 1;
    }
    internal static System.Int32 xpsStartPage(void* pContext, imgWritePageInfoR* pInfo) {
        xpswPage = *pInfo;
        xpswPixels = new System.Byte[ pInfo->rowbytes * pInfo->height ];
        xpswRow = 0;
        return 1;
    }
    internal static System.Int32 xpsWriteRow(void* pContext, System.Byte* pbuf, System.Int32 nbytes) {
        if (xpswRow >= xpswPage.height) {
            return 0;
        }
        Marshal.Copy((System.IntPtr)pbuf, xpswPixels, xpswRow * xpswPage.rowbytes, nbytes < xpswPage.rowbytes ? nbytes : xpswPage.rowbytes);
        xpswRow = xpswRow + 1;
        return 1;
    }
    internal static System.Int32 xpsEndPage(void* pContext) {
        System.Int32 result;
        fixed (imgWritePageInfoR* p = &xpswPage) {
            result = xpswAddPage(xpsPackage, p, xpswPixels);
        }
        xpswPixels = null;
        return result;
    }
}
