extern alias p003;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;
using M = p003::Module1;
using p003::GarsaLia.ImageConvert;

// PTImageConvert as a caller uses it, on a two-page TIFF and a JPEG made in a temp folder.
public unsafe class ImageConvertTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "imgcvt" + Guid.NewGuid().ToString("N"));
    readonly string tif, jpg;
    readonly PTImageConvert cvt = new PTImageConvert();

    public ImageConvertTests()
    {
        Directory.CreateDirectory(dir);
        tif = Path.Combine(dir, "in.tif");
        File.WriteAllBytes(tif, Tiff(new[] { 200, 100, 100, 200, 0, 55 }, new[] { 300, 300, 150, 50, 0, 205 }));
        jpg = Path.Combine(dir, "in.jpg");
        using (var bm = new Bitmap(120, 80))
            bm.Save(jpg, ImageFormat.Jpeg);
        Assert.NotEqual(0, cvt.Init());
    }

    public void Dispose()
    {
        cvt.SetSrcOffsets(0, 0);
        Directory.Delete(dir, true);
    }

    // uncompressed RGB TIFF, one page per {width, height, dpi, r, g, b}
    static byte[] Tiff(params int[][] pages)
    {
        var ms = new MemoryStream();
        var bw = new BinaryWriter(ms);
        bw.Write(0x002A4949);
        long link = ms.Position;
        bw.Write(0);
        foreach (var p in pages)
        {
            int w = p[0], h = p[1];
            long data = ms.Position;
            for (int i = 0; i < w * h; i++)
                bw.Write(new[] { (byte)p[3], (byte)p[4], (byte)p[5] });
            long res = ms.Position;
            bw.Write(p[2]); bw.Write(1);
            long bps = ms.Position;
            bw.Write(0x00080008); bw.Write(8);
            long ifd = ms.Position;
            ms.Position = link; bw.Write((int)ifd); ms.Position = ifd;
            int[] tags = { 256, 3, 1, w, 257, 3, 1, h, 258, 3, 3, (int)bps, 259, 3, 1, 1, 262, 3, 1, 2, 273, 4, 1, (int)data,
                277, 3, 1, 3, 278, 3, 1, h, 279, 4, 1, w * h * 3, 282, 5, 1, (int)res, 283, 5, 1, (int)res, 296, 3, 1, 2 };
            bw.Write((short)(tags.Length / 4));
            for (int i = 0; i < tags.Length; i += 4)
            {
                bw.Write((short)tags[i]); bw.Write((short)tags[i + 1]); bw.Write(tags[i + 2]); bw.Write(tags[i + 3]);
            }
            link = ms.Position;
            bw.Write(0);
        }
        return ms.ToArray();
    }

    static string PdfInfo(string pdf)
    {
        var psi = new ProcessStartInfo("pdfinfo", "-f 1 -l 9 \"" + pdf + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
        using (var p = Process.Start(psi))
        {
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return text;
        }
    }

    static string[] PageSizes(string info) =>
        info.Split('\n').Where(l => l.StartsWith("Page ") && l.Contains("size:")).Select(l => l.Substring(l.IndexOf(':') + 1).Trim()).ToArray();

    [Fact]
    public void TestReportsTypeAndPresence()
    {
        string txt = Path.Combine(dir, "note.txt");
        File.WriteAllText(txt, "not an image");
        int type, present;
        Assert.Equal(1, cvt.Test(tif, &type, &present));
        Assert.Equal((eInType.eIn_Tif, 1), ((eInType)type, present));
        Assert.Equal(1, cvt.Test(jpg, &type, &present));
        Assert.Equal((eInType.eIn_Jpg, 1), ((eInType)type, present));
        Assert.Equal(0, cvt.Test(txt, &type, &present));
        Assert.Equal((eInType.eIn_Unknown, 1), ((eInType)type, present));
        Assert.Equal(0, cvt.Test(Path.Combine(dir, "missing.tif"), &type, &present));
        Assert.Equal((eInType.eIn_Unknown, 0), ((eInType)type, present));
        string named = Path.Combine(dir, "d\u00e9j\u00e0 vu.tif");
        File.Copy(tif, named);
        Assert.Equal(1, cvt.Test(named, &type, &present));
        Assert.Equal((eInType.eIn_Tif, 1), ((eInType)type, present));
    }

    [Fact]
    public void OverlayAboveThePageSkipsItsTopRows()
    {
        try
        {
            M.qy = (void*)1; M.qt = 1; M.pr = 0; M.pj = 0; M.pw = 10; M.pq = 100; M.rd = 50; M.re = 100; M.qa = 0;
            M.po = -20;
            Assert.Equal(1, M.ovdibOpen(100, 0, 100, 100));
            Assert.Equal((20, 30, 0), (M.qb, M.py, M.qq));
        }
        finally { M.qy = null; M.qt = 0; }
    }

    [Fact]
    public void ConvertTiffToPdfGivesTwoPagesSizedFromResolution()
    {
        string pdf = Path.Combine(dir, "out.pdf");
        Assert.Equal(1, cvt.SetConvertTypes(eInType.eIn_Tif, eOutType.eOut_Pdf));
        Assert.Equal(1, cvt.Convert(tif, pdf, 0));
        string info = PdfInfo(pdf);
        Assert.Contains("Pages:           2", info);
        Assert.Equal(new[] { "144 x 72 pts", "144 x 144 pts" }, PageSizes(info));
    }

    [Fact]
    public void ConvertJpegToPclWritesRasterBetweenResets()
    {
        string pcl = Path.Combine(dir, "out.pcl");
        Assert.Equal(1, cvt.SetInputType(eInType.eIn_Jpg));
        Assert.Equal(1, cvt.SetOutputType(eOutType.eOut_Pcl));
        Assert.Equal(1, cvt.Convert(jpg, pcl, 0));
        string text = Encoding.ASCII.GetString(File.ReadAllBytes(pcl));
        Assert.StartsWith("\u001bE", text);
        Assert.EndsWith("\u001b*rC\f\u001bE", text);
        Assert.Contains("\u001b*r120S\u001b*r80T", text);
        Assert.Equal(80, text.Split(new[] { "\u001b*b360W" }, StringSplitOptions.None).Length - 1);
    }

    [Fact]
    public void ConvertTiffToXpsGivesPackageWithTwoFixedPages()
    {
        string xps = Path.Combine(dir, "out.xps");
        Assert.Equal(1, cvt.SetConvertTypes(eInType.eIn_Tif, eOutType.eOut_Xps));
        Assert.Equal(1, cvt.Convert(tif, xps, 0));
        using (var zip = new ZipArchive(File.OpenRead(xps)))
        {
            string Part(string name) => new StreamReader(zip.GetEntry(name).Open()).ReadToEnd();
            Assert.Contains("fixedpage+xml", Part("[Content_Types].xml"));
            Assert.Contains("Target=\"/FixedDocumentSequence.fdseq\"", Part("_rels/.rels"));
            Assert.Contains("Source=\"/Documents/1/FixedDocument.fdoc\"", Part("FixedDocumentSequence.fdseq"));
            Assert.Equal(2, Part("Documents/1/FixedDocument.fdoc").Split(new[] { "<PageContent " }, StringSplitOptions.None).Length - 1);
            Assert.Contains("Width=\"192\" Height=\"96\"", Part("Documents/1/Pages/1.fpage"));
            Assert.Contains("Width=\"192\" Height=\"192\"", Part("Documents/1/Pages/2.fpage"));
            Assert.NotNull(zip.GetEntry("Documents/1/Resources/Images/2.png"));
        }
    }

    [Fact]
    public void ConvertBeginNextFinishJoinsSourcesInOnePdf()
    {
        string pdf = Path.Combine(dir, "all.pdf");
        Assert.Equal(1, cvt.SetConvertTypes(eInType.eIn_Tif, eOutType.eOut_Pdf));
        Assert.Equal(1, cvt.ConvertBegin(pdf, 0));
        Assert.Equal(1, cvt.ConvertNext(tif));
        Assert.Equal(1, cvt.ConvertNext(jpg));
        Assert.Equal(1, cvt.ConvertFinish());
        Assert.Equal(new[] { "144 x 72 pts", "144 x 144 pts", "120 x 80 pts" }, PageSizes(PdfInfo(pdf)));
    }

    [Fact]
    public void SourceOffsetsMoveTheImageInPclPdfAndXps()
    {
        string Out(eOutType type, string name)
        {
            string path = Path.Combine(dir, name);
            Assert.Equal(1, cvt.SetConvertTypes(eInType.eIn_Tif, type));
            Assert.Equal(1, cvt.Convert(tif, path, 0));
            return path;
        }
        cvt.SetSrcOffsets(50, 100);
        Assert.Contains("\u001b*p150x300Y", Encoding.ASCII.GetString(File.ReadAllBytes(Out(eOutType.eOut_Pcl, "o.pcl"))));
        Assert.Contains("q 144 0 0 72 36 -72 cm /Im0 Do Q", Encoding.ASCII.GetString(File.ReadAllBytes(Out(eOutType.eOut_Pdf, "o.pdf"))));
        using (var zip = new ZipArchive(File.OpenRead(Out(eOutType.eOut_Xps, "o.xps"))))
            Assert.Contains("Viewport=\"48,96,192,96\"", new StreamReader(zip.GetEntry("Documents/1/Pages/1.fpage").Open()).ReadToEnd());
    }

    [Fact]
    public void MistakesAreRefused()
    {
        string pdf = Path.Combine(dir, "out.pdf");
        Assert.Equal(0, cvt.Convert(tif, pdf, 0));   // no types set since Init
        Assert.Equal(0, cvt.SetInputType((eInType)7));
        Assert.Equal(1, cvt.SetConvertTypes(eInType.eIn_Tif, eOutType.eOut_Pdf));
        Assert.Equal(0, cvt.Convert(Path.Combine(dir, "missing.tif"), pdf, 0));
        Assert.False(File.Exists(pdf));
        Assert.Equal(0, cvt.Convert(tif, Path.Combine(dir, "no", "out.pdf"), 0));
        Assert.Equal(0, cvt.ConvertNext(tif));
        Assert.Equal(0, cvt.ConvertFinish());
        Assert.Equal(0, cvt.SetId(1234));
    }

    [Fact]
    public void SignatureRuleTellsTiffByteOrdersAndJpegFromOthers()
    {
        Func<byte[], p003::eInType> type = b => { fixed (byte* p = b) return M.imageTypeFromSignature(p, b.Length); };
        Assert.Equal(p003::eInType.eIn_Tif, type(new byte[] { 0x4D, 0x4D, 0, 42 }));
        Assert.Equal(p003::eInType.eIn_Unknown, type(new byte[] { 0x49, 0x49, 42 }));
        Assert.Equal(p003::eInType.eIn_Jpg, type(new byte[] { 0xFF, 0xD8, 0xFF }));
        Assert.Equal(p003::eInType.eIn_Unknown, type(new byte[] { 0x89, 0x50, 0x4E, 0x47 }));
    }

    [Fact]
    public void PageSizeRoundsUpToWholePointsAndTakesUnrecordedResolutionAs72Dpi()
    {
        Assert.Equal(73, M.pixelsToPoints(101, 100));
        Assert.Equal(300, M.imgcvtSourceDpi(299.7f));
        Assert.Equal(72, M.imgcvtSourceDpi(0f));
    }
}
