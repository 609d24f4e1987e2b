extern alias p010;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using M = p010::Module1;

public unsafe class Part010Tests
{
    static string Str(sbyte* s) => Marshal.PtrToStringAnsi((IntPtr)s);

    [Fact]
    public void BiReverseReversesTheLowBits()
    {
        Assert.Equal(3u, M.bi_reverse(6, 3));
        Assert.Equal(0b1101u, M.bi_reverse(0b1011, 4));
        Assert.Equal(16u, M.bi_reverse(1, 5));
        Assert.Equal(1u, M.bi_reverse(0b1110, 2));
    }

    [Fact]
    public void PngVersionNumberIs10204() => Assert.Equal(10204u, M.png_access_version_number());

    [Fact]
    public void ZipEntryNameIsCopiedReplacedAndCleared()
    {
        long slot = 12345;
        var entry = (p010::ZipDirEntry*)&slot;
        Assert.True(M.InitZipEntry(entry) == entry);
        Assert.Equal(0, slot);
        sbyte* name = (sbyte*)Marshal.StringToHGlobalAnsi("dir/a.txt");
        M.SetZipEntryName(entry, name);
        Assert.NotEqual(0, slot);
        Assert.NotEqual((long)name, slot);
        Assert.Equal("dir/a.txt", Str((sbyte*)slot));
        Marshal.FreeHGlobal((IntPtr)name);
        name = (sbyte*)Marshal.StringToHGlobalAnsi("b");
        M.SetZipEntryName(entry, name);
        Assert.Equal("b", Str((sbyte*)slot));
        M.SetZipEntryName(entry, null);
        Assert.Equal(0, slot);
        M.SetZipEntryName(entry, name);
        M.ClearZipEntry(entry);
        Assert.Equal(0, slot);
        M.ClearZipEntry(entry);
        Assert.Equal(0, slot);
        Marshal.FreeHGlobal((IntPtr)name);
    }

    [Fact]
    public void DirectoryStartsEmptyWithFlags4()
    {
        long slot = 777;
        var dir = (p010::Directory*)&slot;
        Assert.True(M.InitDirectory(dir) == dir);
        Assert.Equal(0, slot);
        Assert.Equal(4u, M.GetDirectoryFlags(dir));
    }

    [Fact]
    public void NewStrMakesAHeapCopy()
    {
        sbyte* s = (sbyte*)Marshal.StringToHGlobalAnsi("page 1.xml");
        sbyte* copy = M.newStr(s);
        Assert.True(copy != null && copy != s);
        Marshal.FreeHGlobal((IntPtr)s);
        Assert.Equal("page 1.xml", Str(copy));
        M.free(copy);
        Assert.True(M.newStr(null) == null);
    }

    // Opens a new temp file with the module's own fopen; "w+b" lets the test write and read it back.
    static p010::_iobuf* OpenTemp(out string path)
    {
        path = Path.GetTempFileName();
        sbyte* p = (sbyte*)Marshal.StringToHGlobalAnsi(path), mode = (sbyte*)Marshal.StringToHGlobalAnsi("w+b");
        var f = M.fopen(p, mode);
        Marshal.FreeHGlobal((IntPtr)p);
        Marshal.FreeHGlobal((IntPtr)mode);
        Assert.True(f != null);
        return f;
    }

    [Fact]
    public void ChunkWrittenReadsBackWholeOrNotAtAll()
    {
        var f = OpenTemp(out string path);
        byte[] data = { 0x50, 0x4B, 3, 4, 20, 0, 8, 0 }, back = new byte[8];
        fixed (byte* d = data, b = back)
        {
            Assert.Equal(1, M.WriteChunk(f, d, 8));
            Assert.Equal(0, M.fseek(f, 0, 0));
            Assert.Equal(1, M.ReadChunk(f, b, 8));
            Assert.Equal(data, back);
            Assert.Equal(0, M.fseek(f, 4, 0));
            Assert.Equal(0, M.ReadChunk(f, b, 8));
        }
        M.fclose(f);
        File.Delete(path);
    }

    [Fact]
    public void ArchiveBlocksReadBackAsWholeBlocks()
    {
        var f = OpenTemp(out string path);
        byte[] data = new byte[12], back = new byte[20];
        for (int i = 0; i < data.Length; i++) data[i] = (byte)(i * 7);
        fixed (byte* d = data, b = back)
        {
            Assert.Equal(3, M.WriteArchiveBlocks(null, d, 4, 3, f));
            M.fflush(f);
            Assert.Equal(12, new FileInfo(path).Length);
            Assert.Equal(0, M.fseek(f, 0, 0));
            Assert.Equal(3, M.ReadArchiveBlocks(null, b, 4, 5, f));
            Assert.Equal(0, M.fseek(f, 0, 0));
            Assert.Equal(2, M.ReadArchiveBlocks(null, b, 5, 4, f));
        }
        Assert.Equal(data, back.Take(12));
        M.fclose(f);
        File.Delete(path);
    }

    [Fact]
    public void PngSignatureIsCheckedByLibpng()
    {
        byte[] png = { 137, 80, 78, 71, 13, 10, 26, 10 }, gif = { (byte)'G', (byte)'I', (byte)'F', (byte)'8', (byte)'9', (byte)'a', 0, 0 };
        fixed (byte* p = png, g = gif)
        {
            Assert.Equal(1, M.png_check_sig(p, 8));
            Assert.Equal(1, M.png_check_sig(p, 4));
            Assert.Equal(0, M.png_check_sig(g, 8));
            p[1] = (byte)'Q';
            Assert.Equal(0, M.png_check_sig(p, 8));
        }
    }
}
