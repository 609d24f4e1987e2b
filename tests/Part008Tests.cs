extern alias p008;
using System.IO;
using System.Reflection;
using Xunit;
using M = p008::Module1;

// 008_part: the PCL conversion engine's own rules, through its Module1 (LibMain is joined to it).
public unsafe class Part008Tests
{
    [Theory]
    [InlineData(1003, 1001)]
    [InlineData(1005, 1021)]
    [InlineData(1062, 1002)]
    [InlineData(1006, 0)]
    [InlineData(50, 50)]
    [InlineData(150, 0)]
    public void HelpIdsMapToHtmlHelpTopics(int oldId, int topic) => Assert.Equal(topic, M.htmlhelpXlate(oldId));

    [Fact]
    public void AngleAndOrientationTablesAgree()
    {
        short[] hpAngle = { 0, 270, 180, 90 };
        for (short at = 0; at < 4; at++)
        {
            Assert.Equal(at, M.HPOrient2ATAngle(M.ATAngle2HPOrient(at)));
            Assert.Equal(hpAngle[at], M.ATAngle2HPAngle(at));
            Assert.Equal(at, M.HPAngle2ATAngle(hpAngle[at]));
        }
        Assert.Equal(3, M.ATAngle2HPOrient(1));
        Assert.Equal(0, M.HPAngle2ATAngle(45));
        Assert.Equal(0, M.ATAngle2HPAngle(7));
    }

    [Fact]
    public void PackedDatesRoundTrip()
    {
        uint ad = M.ToDayIndex(null, 2024, 3, 15);
        Assert.Equal(44u * 372 + 2 * 31 + 14, ad);
        Assert.Equal(31524u, M.ToPackedDate(null, ad));
        uint back;
        Assert.Equal(1, M.TryParsePackedDate(null, 31524, &back));
        Assert.Equal(ad, back);
        Assert.Equal(1, M.TryParsePackedDate(null, 123169, &back));
        Assert.Equal(M.ToDayIndex(null, 2069, 12, 31), back);
        Assert.Equal(0, M.TryParsePackedDate(null, 131524, &back));
        Assert.Equal(0, M.TryParsePackedDate(null, 13224, &back));
        Assert.Equal(0, M.TryParsePackedDate(null, 10175, &back));
    }

    [Fact]
    public void FixedPointConversions()
    {
        Assert.Equal(192, M.dtof26(3.0));
        Assert.Equal(3.0, M.F26Dot6ToDouble(192));
        Assert.Equal(2.5, M.F26Dot6ToDouble(M.dtof26(2.5)), 1);
        Assert.Equal(16384, M.dtof214(1.0));
        Assert.Equal(1.0, M.F2Dot14ToDouble(16384));
        Assert.Equal(-1.0, M.F2Dot14ToDouble(-16384));
        Assert.Equal(0.5, M.F2Dot14ToDouble(M.dtof214(0.5)), 3);
    }

    [Theory]
    [InlineData(6, 4, 3, 2, 1)]
    [InlineData(9, 15, 3, 5, 1)]
    [InlineData(7, 7, 1, 1, 1)]
    [InlineData(5, 7, 5, 7, 0)]
    [InlineData(0, 5, 0, 1, 1)]
    public void ReduceRatioDividesCommonFactors(int x, int y, int rx, int ry, int changed)
    {
        Assert.Equal(changed, M.ReduceRatio(&x, &y));
        Assert.Equal((rx, ry), (x, y));
    }

    [Theory]
    [InlineData(0, 1, 2)]
    [InlineData(1, 18, 1)]
    [InlineData(2, 9, 18)]
    [InlineData(3, 2, 9)]
    [InlineData(-1, 2, 9)]
    [InlineData(4, 1, 2)]
    public void RotatePointTurnsClockwiseInQuarters(int quarters, int rx, int ry)
    {
        int x = 1, y = 2;
        M.RotatePoint(&x, &y, 10, 20, quarters);
        Assert.Equal((rx, ry), (x, y));
    }

    [Fact]
    public void ReverseBitsAndCeilLog2()
    {
        Assert.Equal(0x80, M.ReverseBits((byte)0x01));
        Assert.Equal(0x48, M.ReverseBits((byte)0x12));
        Assert.Equal(3u, M.ReverseBits(6u, 3));
        Assert.Equal(0x80u, M.ReverseBits(1u, 8));
        Assert.Equal(0, M.CeilLog2(1));
        Assert.Equal(1, M.CeilLog2(2));
        Assert.Equal(2, M.CeilLog2(3));
        Assert.Equal(10, M.CeilLog2(1024));
        Assert.Equal(11, M.CeilLog2(1025));
    }

    [Fact]
    public void SizesAndRounding()
    {
        Assert.Equal(1, M.GetByteWidth(3));
        Assert.Equal(2, M.GetByteWidth(16));
        Assert.Equal(-2, M.RoundToInt(-2.3));
        Assert.Equal(-3, M.RoundToInt(-2.5));
        Assert.Equal(3, M.RoundToInt(2.5));
        Assert.Equal(0, M.CountPolyPoints(null, null));        // the engine reports no points
        string path = Path.GetTempFileName();
        System.IntPtr tif = Programs.WideTiff(path);
        Assert.Equal(1u, M._TIFFDefaultStripSize((p008::tiff*)tif, 0));
        Programs.TIFFClose(tif);
        File.Delete(path);
    }

    [Fact]
    public void RopSimplificationRules()
    {
        byte rop = 0xCC; int pat;
        Assert.Equal(2, M.SimplifyRop(&rop, 0, &pat));
        Assert.Equal((0x0C, 0), ((int)rop, pat));
        rop = 0xF0;
        Assert.Equal(4, M.SimplifyRop(&rop, 0, &pat));
        Assert.Equal((0x30, 1), ((int)rop, pat));
        rop = 0x55;
        Assert.Equal(1, M.SimplifyRop(&rop, 0, null));
        Assert.Equal(0x01, rop);
        rop = 0xCC;
        Assert.Equal(0, M.SimplifyRop(&rop, 1, null));
        Assert.Equal(1, M.RopUsesPattern(0xF0));
        Assert.Equal(0, M.RopUsesPattern(0xCC));
        Assert.Equal(0x00, M.RopWithConstantSource(0xCC, 1));
        Assert.Equal(0xFF, M.RopWithConstantSource(0xCC, 0));
        Assert.Equal(0, M.RopNeedsWork(null, 0xCC | 0xC00, p008::eFillType.fill_black));
        Assert.Equal(1, M.RopNeedsWork(null, 0x55 | 0xC00, p008::eFillType.fill_white));
        Assert.Equal(1, M.RopHasInversion(null, 0x55 | 0xC00, p008::eFillType.fill_white));
        Assert.Equal(0, M.RopHasInversion(null, 0xCC | 0xC00, p008::eFillType.fill_white));
    }

    [Fact]
    public void VerifyImageAcceptsTiffByteOrders()
    {
        string dir = Path.Combine(Path.GetTempPath(), "p008-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            File.WriteAllBytes(Path.Combine(dir, "ii.tif"), new byte[] { 0x49, 0x49, 42, 0, 8, 0, 0, 0 });
            File.WriteAllBytes(Path.Combine(dir, "mm.tif"), new byte[] { 0x4D, 0x4D, 0, 42, 0, 0, 0, 8 });
            File.WriteAllBytes(Path.Combine(dir, "page.pcl"), new byte[] { 0x1B, 0x45, 0x1B, 0x26, 0x6C, 0x30, 0x4F, 0 });
            Assert.Equal(1, Verify(Path.Combine(dir, "ii.tif")));
            Assert.Equal(1, Verify(Path.Combine(dir, "mm.tif")));
            Assert.Equal(0, Verify(Path.Combine(dir, "page.pcl")));
        }
        finally { Directory.Delete(dir, true); }
    }

    static int Verify(string path)
    {
        byte[] head = new byte[8];
        using (var f = File.OpenRead(path)) f.Read(head, 0, head.Length);
        fixed (byte* p = head) return M.IMDLverify_img((sbyte*)p, 0);
    }

    [Theory]
    [InlineData(0, 5000)]
    [InlineData(25, 200)]
    [InlineData(50, 100)]
    [InlineData(75, 50)]
    [InlineData(100, 0)]
    [InlineData(150, 0)]
    public void JpegQualityScaling(int quality, int scale) => Assert.Equal(scale, M.jpeg_quality_scaling(quality));

    [Fact]
    public void BlendChannelMixesTowardWhite()
    {
        var blend = typeof(M).GetMethod("BlendChannel", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Equal(255u, blend.Invoke(null, new object[] { 0u, 0 }));
        Assert.Equal(0u, blend.Invoke(null, new object[] { 0u, 100 }));
        Assert.Equal(177u, blend.Invoke(null, new object[] { 100u, 50 }));
        Assert.Equal(0x40u, blend.Invoke(null, new object[] { 0x1240u, 100 }));
    }

    [Fact]
    public void LicenceChecksRefuse()
    {
        byte* code = stackalloc byte[256];
        int result = 1, opts = 1, serial = 1; sbyte* company = null;
        Assert.Equal(0, M.CheckRegistration((p008::CRCode*)code, null, null, null, null, &result, &opts, &serial, &company));
        Assert.Equal(0, M.ActivateLicense((p008::CRCode*)code, null, null, &opts));
        sbyte* key = stackalloc sbyte[32];
        Assert.Equal(0, M.isCodeValid(key, 1, key));
    }
}
