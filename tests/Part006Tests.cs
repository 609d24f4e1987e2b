extern alias p006;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;
using M = p006::Module1;

// 006_part: the document viewer's view geometry, help-id mapping, option and date rules, and its
// image layer's page counting and tag-array reading, through the part's own Module1.
public unsafe class Part006Tests
{
    [DllImport("libc")] static extern int open(string path, int flags);
    [DllImport("libc")] static extern int close(int fd);

    static byte[] Z(string s) => Encoding.ASCII.GetBytes(s + "\0\0\0\0\0\0\0\0\0\0\0\0");

    [Fact]
    public void ZoomConvertsBetweenSourceAndDestinationPixels()
    {
        Assert.Equal(600, M.zoom_src_z(100, 300, 100, 50));
        Assert.Equal(100, M.zoom_dst_z(600, 300, 100, 50));
    }

    [Fact]
    public void RecalcAxisClipsTheVisibleSpan()
    {
        int ul, sdraw, dd, ddraw, dbmin, dbmax;
        // At the top, a 1000-pixel image in a 200-pixel window at 100%.
        Assert.Equal(1, M.recalc_axis(1000, 200, &ul, &sdraw, &dd, &ddraw, 0, 100, 100, 100, &dbmin, &dbmax, 0, 10000));
        Assert.Equal((0, 200, 0, 200, 0, 1002), (ul, sdraw, dd, ddraw, dbmin, dbmax));
        // Scrolled down 300: drawing starts at source line 300.
        M.recalc_axis(1000, 200, &ul, &sdraw, &dd, &ddraw, 300, 100, 100, 100, &dbmin, &dbmax, 0, 10000);
        Assert.Equal((300, 200, 0, 200, -300, 702), (ul, sdraw, dd, ddraw, dbmin, dbmax));
        // A margin of 50 above the image shifts the destination down and narrows it.
        M.recalc_axis(1000, 200, &ul, &sdraw, &dd, &ddraw, 0, 100, 100, 100, null, null, 50, 10000);
        Assert.Equal((0, 150, 50, 150), (ul, sdraw, dd, ddraw));
        // The image is clipped to lim, and the source span stops one short of its end.
        M.recalc_axis(1000, 200, &ul, &sdraw, &dd, &ddraw, 0, 100, 100, 100, null, null, 0, 100);
        Assert.Equal((99, 100), (sdraw, ddraw));
    }

    [Fact]
    public void RotatePointTurnsByQuarters()
    {
        int x, y;
        foreach (var (n, ex, ey) in new[] { (0, 10, 20), (1, 20, 90), (2, 90, 80), (3, 80, 10), (-1, 80, 10), (5, 20, 90), (-4, 10, 20) })
        {
            Assert.Equal(1, M.rotate_point(10, 20, 100, 100, n, &x, &y));
            Assert.Equal((ex, ey), (x, y));
        }
        Assert.Equal(0, M.rotate_point(101, 20, 100, 100, 0, &x, &y));
        Assert.Equal(0, M.rotate_point(10, -1, 100, 100, 2, &x, &y));
        Assert.Equal((90, 101), (x, y));
        int a = 3, b = 7;
        M.swapints(&a, &b);
        Assert.Equal((7, 3), (a, b));
    }

    [Theory]
    [InlineData(1003, 1001)]
    [InlineData(1006, 0)]
    [InlineData(1062, 1002)]
    [InlineData(1002, 0)]
    [InlineData(50, 50)]
    [InlineData(99, 99)]
    [InlineData(100, 0)]
    [InlineData(0, 0)]
    public void HtmlhelpXlateMapsOldHelpIds(int oldid, int newid)
    {
        Assert.Equal(newid, M.htmlhelpXlate(oldid));
    }

    [Theory]
    [InlineData(0x00010003u, 0x00010007u, 1)]
    [InlineData(0x00010003u, 0x00010001u, 0)]
    [InlineData(0x00010003u, 0x00020007u, 0)]
    [InlineData(0xFFFFFFFFu, 0x00010000u, 1)]
    [InlineData(0x00010000u, 0x00010000u, 1)]
    public void OptInclNeedsAllLowBitsAndAnyHighBit(uint mask, uint opt, int expected)
    {
        Assert.Equal(expected, M.opt_incl(mask, opt));
    }

    [Theory]
    [InlineData(10180u, 1, 0u)]
    [InlineData(61505u, 1, 9469u)]
    [InlineData(123169u, 1, 33479u)]
    [InlineData(10170u, 0, 0u)]
    [InlineData(130180u, 0, 0u)]
    [InlineData(13280u, 0, 0u)]
    [InlineData(180u, 0, 0u)]
    public void EjwTurnsMmddyyIntoADayIndex(uint mmddyy, int ok, uint day)
    {
        uint rad = 0;
        Assert.Equal(ok, M.ejw(mmddyy, &rad));
        Assert.Equal(day, rad);
    }

    [Fact]
    public void TifHeaderAndTextLineCharacters()
    {
        fixed (byte* ii = Z("II*"), mm = Z("MM"), im = Z("IM"))
        {
            Assert.Equal(1, M.IsTifHeader(null, ii, 0));
            Assert.Equal(1, M.IsTifHeader(null, mm, 0));
            Assert.Equal(0, M.IsTifHeader(null, im, 0));
        }
        foreach (var (c, e) in new[] { (0, 1), (13, 1), (10, 1), ('a', 0), (' ', 0) })
        {
            sbyte s = (sbyte)c;
            Assert.Equal(e, M.IsTextLineChar(&s));
        }
    }

    [Fact]
    public void FindPageCountStopsAtTheFirstMissingPage()
    {
        string dir = Path.Combine(Path.GetTempPath(), "p006_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            foreach (int n in new[] { 1, 2, 4 })
                File.WriteAllText(Path.Combine(dir, "p" + n + ".tif"), "x");
            string first = Path.Combine(dir, "p1.tif");
            fixed (byte* name = Z(first), fmt = Z("%d.tif"))
            {
                sbyte* pnum = (sbyte*)name + first.Length - 5;
                Assert.Equal(2, M.FindPageCount((sbyte*)name, (sbyte*)fmt, pnum, 0));
                Assert.Equal(4, M.FindPageCount((sbyte*)name, (sbyte*)fmt, pnum, 3));
                Assert.Equal(4, M.FindPageCount((sbyte*)name, (sbyte*)fmt, pnum, 4));
            }
        }
        finally { Directory.Delete(dir, true); }
    }

    static uint[] ReadTags(byte[] file, int offset, uint num, int order, int size)
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, file);
        int fd = open(path, 0);
        try
        {
            void* h = M.ReadTiffArray(fd, offset, num, order, size);
            if (h == null)
                return null;
            var r = new uint[num];
            byte* p = (byte*)M.GlobalLock(h);
            for (int i = 0; i < num; i++)
                r[i] = size == 4 || size == 3 ? ((uint*)p)[i] : ((ushort*)p)[i];
            M.GlobalUnlock(h);
            M.GlobalFree(h);
            return r;
        }
        finally { close(fd); File.Delete(path); }
    }

    [Fact]
    public void ReadTiffArrayReadsSwapsAndWidensTagArrays()
    {
        byte[] head = { 9, 9, 9, 9 };
        byte[] le16 = { 1, 0, 0x34, 0x12, 0xFF, 0xFF }, be16 = { 0, 1, 0x12, 0x34, 0xFF, 0xFF };
        byte[] le32 = { 0x78, 0x56, 0x34, 0x12, 7, 0, 0, 0 }, be32 = { 0x12, 0x34, 0x56, 0x78, 0, 0, 0, 7 };
        Func<byte[], byte[]> at4 = d => { var f = new byte[4 + d.Length]; head.CopyTo(f, 0); d.CopyTo(f, 4); return f; };
        Assert.Equal(new uint[] { 1, 0x1234, 0xFFFF }, ReadTags(at4(le16), 4, 3, 18761, 3));
        Assert.Equal(new uint[] { 1, 0x1234, 0xFFFF }, ReadTags(at4(be16), 4, 3, 19789, 3));
        Assert.Equal(new uint[] { 0x12345678, 7 }, ReadTags(at4(le32), 4, 2, 18761, 4));
        Assert.Equal(new uint[] { 0x12345678, 7 }, ReadTags(at4(be32), 4, 2, 19789, 4));
        Assert.Null(ReadTags(at4(le16), 4, 4, 18761, 4));
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, at4(le16));
        int fd = open(path, 0);
        Assert.True(M.ReadTiffArray(fd, 4, 0x40000001, 18761, 2) == null);   // a count whose byte size passes 32 bits
        close(fd);
        File.Delete(path);
    }
}
