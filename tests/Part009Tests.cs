extern alias p009;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;
using M = p009::Module1;

// The image-block checks, the TIFF header check, the page-file probes and the tag-array reader of 009's Module1.
public unsafe class Part009Tests
{
    [DllImport("libc")] static extern int open(string path, int flags);
    [DllImport("libc")] static extern int close(int fd);

    [Fact]
    public void IsSupportedFormatAcceptsFormatsOneToFour()
    {
        for (int format = 0; format <= 5; format++)
            Assert.Equal(format >= 1 && format <= 4 ? 1 : 0, M.IsSupportedFormat(null, format));
    }

    [Theory]
    [InlineData(1296450643u, true)]
    [InlineData(1162232915u, true)]
    [InlineData(1111835972u, true)]
    [InlineData(1112360019u, true)]
    [InlineData(0x12345678u, false)]
    public void LockImageDataChecksTheBlockTag(uint tag, bool accepted)
    {
        void* hData = M.GlobalAlloc(66u, 64ul);
        *(uint*)M.GlobalLock(hData) = tag;
        M.GlobalUnlock(hData);
        Assert.Equal(tag, M.GetImageDataTag(null, hData));
        void* data = M.LockImageData(null, hData);
        Assert.Equal(accepted, data != null);
        if (accepted) Assert.Equal(tag, *(uint*)data);
        Assert.True(M.LockImageData(null, null) == null);
        M.GlobalFree(hData);
    }

    [Fact]
    public void IsTiffHeaderKnowsByteOrderMarks()
    {
        fixed (byte* ii = Encoding.ASCII.GetBytes("II*\0"), mm = Encoding.ASCII.GetBytes("MM\0*"), bm = Encoding.ASCII.GetBytes("BM\0\0"))
        {
            Assert.Equal(1, M.IsTiffHeader(null, ii, 0));
            Assert.Equal(1, M.IsTiffHeader(null, mm, 0));
            Assert.Equal(0, M.IsTiffHeader(null, bm, 0));
        }
    }

    [Fact]
    public void IsEndOfLineSeesLineAndStringEnds()
    {
        fixed (byte* s = Encoding.ASCII.GetBytes("\0\r\nA "))
        {
            Assert.Equal(1, M.IsEndOfLine((sbyte*)s));
            Assert.Equal(1, M.IsEndOfLine((sbyte*)s + 1));
            Assert.Equal(1, M.IsEndOfLine((sbyte*)s + 2));
            Assert.Equal(0, M.IsEndOfLine((sbyte*)s + 3));
            Assert.Equal(0, M.IsEndOfLine((sbyte*)s + 4));
        }
    }

    [Fact]
    public void PageProbesFindNumberedPageFiles()
    {
        string dir = Path.Combine(Path.GetTempPath(), "p009_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            for (int page = 1; page <= 3; page++) File.WriteAllText(Path.Combine(dir, "page" + page + ".tif"), "x");
            byte[] prefix = Encoding.ASCII.GetBytes(Path.Combine(dir, "page"));
            byte[] name = new byte[prefix.Length + 32];
            prefix.CopyTo(name, 0);
            fixed (byte* szName = name, szFmt = Encoding.ASCII.GetBytes("%d.tif\0"))
            {
                sbyte* pnum = (sbyte*)szName + prefix.Length;
                Assert.Equal(3, M.FindPageCount((sbyte*)szName, (sbyte*)szFmt, pnum, 1));
                Assert.Equal(5, M.FindPageCount((sbyte*)szName, (sbyte*)szFmt, pnum, 5));
                Assert.Equal(1, M.PagesBeforeExist((sbyte*)szName, (sbyte*)szFmt, pnum, 3));
                File.Delete(Path.Combine(dir, "page1.tif"));
                Assert.Equal(0, M.PagesBeforeExist((sbyte*)szName, (sbyte*)szFmt, pnum, 3));
            }
        }
        finally { Directory.Delete(dir, true); }
    }

    [Theory]
    [InlineData(0x4949, 2, new uint[] { 0x0201, 0x0403, 0x0605 })]
    [InlineData(0x4D4D, 2, new uint[] { 0x0102, 0x0304, 0x0506 })]
    [InlineData(0x4949, 3, new uint[] { 0x0201, 0x0403, 0x0605 })]
    [InlineData(0x4D4D, 3, new uint[] { 0x0102, 0x0304, 0x0506 })]
    [InlineData(0x4949, 4, new uint[] { 0x04030201, 0x08070605, 0x0C0B0A09 })]
    [InlineData(0x4D4D, 4, new uint[] { 0x01020304, 0x05060708, 0x090A0B0C })]
    public void ReadTagArraySwapsAndWidens(int order, int size, uint[] expected)
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[] { 0xEE, 0xEE, 0xEE, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
        int fd = open(path, 0);
        try
        {
            M._llseek(fd, 1, 0);
            void* hMem = M.ReadTagArray(fd, 3, 3u, order, size);
            Assert.True(hMem != null);
            Assert.Equal(1, M._llseek(fd, 0, 1));
            byte* block = (byte*)M.GlobalLock(hMem);
            for (int i = 0; i < 3; i++)
                Assert.Equal(expected[i], size == 2 ? ((ushort*)block)[i] : ((uint*)block)[i]);
            M.GlobalFree(hMem);
            Assert.True(M.ReadTagArray(fd, 10, 3u, order, 4) == null);
            Assert.True(M.ReadTagArray(fd, 3, 0x40000001u, 0x4949, 2) == null);
        }
        finally { close(fd); File.Delete(path); }
    }

    [Fact]
    public void JpegRoundingHelpers()
    {
        Assert.Equal(4, M.jdiv_round_up(10, 3));
        Assert.Equal(3, M.jdiv_round_up(9, 3));
        Assert.Equal(16, M.jround_up(10, 8));
        Assert.Equal(16, M.jround_up(16, 8));
    }
}
