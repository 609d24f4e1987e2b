extern alias p007;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using M = p007::Module1;
using Xunit;

public unsafe class Part007Tests
{
    static int Each(Func<sbyte, int> rule, string chars)
    {
        foreach (char c in chars)
            if (rule((sbyte)c) == 0) return 0;
        return 1;
    }

    [Fact]
    public void CharacterRulesClassifyScriptText()
    {
        Assert.Equal(1, Each(M.IsTokenChar, "aZ0(;,-_\""));
        Assert.Equal(0, M.IsTokenChar((sbyte)' ') | M.IsTokenChar((sbyte)'\t') | M.IsTokenChar((sbyte)'\r') | M.IsTokenChar((sbyte)'\n') | M.IsTokenChar(0));
        Assert.Equal(1, Each(M.IsLineEndChar, "\r\n\0"));
        Assert.Equal(0, M.IsLineEndChar((sbyte)' ') | M.IsLineEndChar((sbyte)';'));
        Assert.Equal(1, Each(M.IsFieldSepChar, "\r\n\0\t ;"));
        Assert.Equal(0, M.IsFieldSepChar((sbyte)',') | M.IsFieldSepChar((sbyte)'a'));
        Assert.Equal(1, Each(M.IsIdentChar, "azAZ09_-"));
        Assert.Equal(0, M.IsIdentChar((sbyte)'+') | M.IsIdentChar((sbyte)'.') | M.IsIdentChar((sbyte)'@'));
        Assert.Equal(1, Each(M.IsAddrChar, "azAZ09_-+"));
        Assert.Equal(0, M.IsAddrChar((sbyte)'@') | M.IsAddrChar((sbyte)'.'));
        Assert.Equal(1, Each(M.IsNumChar, "0123456789"));
        Assert.Equal(0, M.IsNumChar((sbyte)'/') | M.IsNumChar((sbyte)':') | M.IsNumChar((sbyte)'a'));
        Assert.Equal(1, Each(M.IsAlphaChar, "azAZ"));
        Assert.Equal(0, M.IsAlphaChar((sbyte)'@') | M.IsAlphaChar((sbyte)'[') | M.IsAlphaChar((sbyte)'`') | M.IsAlphaChar((sbyte)'{') | M.IsAlphaChar((sbyte)'5'));
        Assert.Equal('a', M.ToLowerAscii((sbyte)'A'));
        Assert.Equal('z', M.ToLowerAscii((sbyte)'Z'));
        Assert.Equal('@', M.ToLowerAscii((sbyte)'@'));
        Assert.Equal('[', M.ToLowerAscii((sbyte)'['));
        Assert.Equal('q', M.ToLowerAscii((sbyte)'q'));
    }

    [Fact]
    public void HexDigitValueReadsBothCasesAndRefusesOthers()
    {
        int v = -1;
        Assert.Equal(1, M.HexDigitValue((sbyte)'7', &v));
        Assert.Equal(7, v);
        Assert.Equal(1, M.HexDigitValue((sbyte)'a', &v));
        Assert.Equal(10, v);
        Assert.Equal(1, M.HexDigitValue((sbyte)'F', &v));
        Assert.Equal(15, v);
        Assert.Equal(0, M.HexDigitValue((sbyte)'g', &v));
        Assert.Equal(0, M.HexDigitValue((sbyte)'G', &v));
        Assert.Equal(0, M.HexDigitValue((sbyte)'@', &v));
        Assert.Equal(15, v);
        fixed (byte* digits = Encoding.ASCII.GetBytes("20240x\0"))
        {
            sbyte* p = (sbyte*)digits;
            Assert.Equal(1, M.ParseDigits(&p, 4, &v));
            Assert.Equal(2024, v);
            Assert.Equal(0, M.ParseDigits(&p, 2, &v));         // "0x": stops, and stays
            Assert.Equal(2024, v);
            Assert.True(p == (sbyte*)digits + 4);
        }
    }

    [Fact]
    public void StringCchCopyCopiesOrCutsShort()
    {
        var dst = new byte[6];
        fixed (byte* d = dst, src = Encoding.ASCII.GetBytes("abcdefgh\0"), shortSrc = Encoding.ASCII.GetBytes("abc\0"))
        {
            Assert.Equal(0, M.StringCchCopyA((sbyte*)d, 6UL, (sbyte*)shortSrc));
            Assert.Equal("abc", Marshal.PtrToStringAnsi((IntPtr)d));
            Assert.Equal(unchecked((int)0x8007007A), M.StringCchCopyA((sbyte*)d, 6UL, (sbyte*)src));
            Assert.Equal("abcde", Marshal.PtrToStringAnsi((IntPtr)d));
            Assert.Equal(unchecked((int)0x80070057), M.StringCchCopyA((sbyte*)d, 0UL, (sbyte*)src));
        }
    }

    [Fact]
    public void BitCountsAndQwordHalves()
    {
        Assert.Equal(0, M.CountSetBits(0));
        Assert.Equal(8, M.CountSetBits(255));
        Assert.Equal(4, M.CountSetBits(0xA5));
        Assert.Equal(0, M.CountBits8(0));
        Assert.Equal(8, M.CountBits8(255));
        Assert.Equal(3, M.CountBits8(0x83));
        Assert.Equal(0, M.CountDifferingBits(0x5A, 0x5A));
        Assert.Equal(8, M.CountDifferingBits(0x0F, 0xF0));
        Assert.Equal(2, M.CountDifferingBits(0x81, 0x00));
        Assert.Equal(0x12345678u, M.HiDword(0x123456789ABCDEF0UL));
        Assert.Equal(0u, M.HiDword(0xFFFFFFFFUL));
        Assert.Equal(0x123456789ABCDEF0UL, M.MakeQword(0x12345678UL, 0x9ABCDEF0UL));
    }

    [Fact]
    public void PrefixAndPatternMatchIgnoreCase()
    {
        fixed (byte* text = Encoding.ASCII.GetBytes("SetPref(5)\0"), pre = Encoding.ASCII.GetBytes("setpref\0"), other = Encoding.ASCII.GetBytes("setprefs\0"), same = Encoding.ASCII.GetBytes("SETPREF(5)\0"))
        {
            sbyte* p = (sbyte*)text;
            Assert.Equal(0, M.MatchPrefix(&p, (sbyte*)other));
            Assert.True(p == (sbyte*)text);
            Assert.Equal(1, M.MatchPrefix(&p, (sbyte*)pre));
            Assert.Equal((sbyte)'(', *p);
            Assert.Equal(1, M.StartsWithNoCase((sbyte*)text, (sbyte*)pre));
            Assert.Equal(0, M.StartsWithNoCase((sbyte*)text, (sbyte*)other));
            Assert.Equal(1, M.PatternMatches((sbyte*)text, (sbyte*)same));
            Assert.Equal(0, M.PatternMatches((sbyte*)text, (sbyte*)pre));
        }
    }

    [Fact]
    public void DayNumbersRoundTripThroughDates()
    {
        uint ad = 0;
        Assert.Equal(1, M.DateToDayNum(31524u, &ad));          // 3/15/24
        Assert.Equal((uint)(((2024 - 1980) * 12 + 2) * 31 + 14), ad);
        Assert.Equal(ad, (uint)M.DateToDayIndex(2024, 3, 15));
        Assert.Equal(31524u, M.DayNumToDate(ad));
        Assert.Equal(10180u, M.DayNumToDate(0));               // 1/1/80
        Assert.Equal(123199u, M.DayNumToDate(M.DateToDayIndex(1999, 12, 31)));
        Assert.Equal(1, M.DateToDayNum(123169u, &ad));          // 69 is 2069
        Assert.Equal((uint)M.DateToDayIndex(2069, 12, 31), ad);
        ad = 777;
        Assert.Equal(0, M.DateToDayNum(130124u, &ad));          // month 13
        Assert.Equal(0, M.DateToDayNum(13224u, &ad));           // day 32
        Assert.Equal(0, M.DateToDayNum(10124u - 10000u, &ad));  // month 0
        Assert.Equal(0, M.DateToDayNum(10179u, &ad));           // 79 is 1979, before 1980
        Assert.Equal(777u, ad);
    }

    [Fact]
    public void ArgbBlendsOntoWhiteAsColorref()
    {
        Assert.Equal(0x00CC8844u, M.ArgbToRgbOnWhite(0xFF4488CCu));  // opaque: red, green, blue swap into COLORREF order
        Assert.Equal(0x00FFFFFFu, M.ArgbToRgbOnWhite(0x00123456u));  // transparent: white
        Assert.Equal(0x007F7FFFu, M.ArgbToRgbOnWhite(0x80FF0000u));  // half red: 128*c/255 + 127 each
    }

    [Fact]
    public void RangesOverlapByMoreThanHalfAndClampsStopAtLimit()
    {
        Assert.Equal(1, M.RangesOverlap(0, 10, 4, 14));
        Assert.Equal(0, M.RangesOverlap(0, 10, 5, 15));
        Assert.Equal(1, M.RangesOverlap(0, 100, 40, 44));
        Assert.Equal(0, M.RangesOverlap(0, 10, 20, 30));
        Assert.Equal(5, M.ClampDecrease(20, 5, 10));
        Assert.Equal(3, M.ClampDecrease(13, 5, 10));
        Assert.Equal(0, M.ClampDecrease(8, 5, 10));
        Assert.Equal(5, M.ClampIncrease(0, 5, 10));
        Assert.Equal(2, M.ClampIncrease(8, 5, 10));
        Assert.Equal(0, M.ClampIncrease(12, 5, 10));
    }

    [Fact]
    public void JobFileAppendsAndExists()
    {
        string path = Path.Combine(Path.GetTempPath(), "p007_append_" + Guid.NewGuid().ToString("N"));
        try
        {
            fixed (byte* name = Encoding.ASCII.GetBytes(path + "\0"), a = Encoding.ASCII.GetBytes("one\0"), b = Encoding.ASCII.GetBytes("two\0"))
            {
                Assert.Equal(0, M.tptmain_file_exists((sbyte*)name));
                Assert.Equal(1, M.tptmain_file_append_str((sbyte*)name, (sbyte*)a));
                Assert.Equal(1, M.tptmain_file_append_str((sbyte*)name, (sbyte*)b));
                Assert.Equal(1, M.tptmain_file_exists((sbyte*)name));
            }
            Assert.Equal("onetwo", File.ReadAllText(path));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void TiffArraysAreCopiedAndSwabbed()
    {
        ushort* copy = null;
        ushort[] shorts = { 0x1234, 0xABCD, 0x00FF };
        fixed (ushort* s = shorts)
            M._TIFFsetShortArray(&copy, s, 3);
        Assert.True(copy != null);
        Assert.Equal(0x1234, copy[0]);
        Assert.Equal(0x00FF, copy[2]);
        M._TIFFSwab16BitData(null, (byte*)copy, 6);
        Assert.Equal(0x3412, copy[0]);
        Assert.Equal(0xCDAB, copy[1]);
        Assert.Equal(0xFF00, copy[2]);
        M._TIFFsetShortArray(&copy, null, 0);               // replaced by none: freed
        Assert.True(copy == null);
        uint[] longs = { 0x11223344, 0xA0B0C0D0 };
        fixed (uint* l = longs)
        {
            M._TIFFSwab32BitData(null, (byte*)l, 8);
            Assert.Equal(0x44332211u, l[0]);
            Assert.Equal(0xD0C0B0A0u, l[1]);
        }
        string path = Path.GetTempFileName();
        IntPtr tif = Programs.WideTiff(path);
        Assert.Equal(1u, M._TIFFDefaultStripSize((p007::tiff*)tif, 0));   // a scanline past 8 KB: one row a strip
        Programs.TIFFClose(tif);
        File.Delete(path);
    }

    [Fact]
    public void TiffMemoryCallbacksReadAndSeekWithinTheWindow()
    {
        string path = Path.Combine(Path.GetTempPath(), "p007_tiffmem_" + Guid.NewGuid().ToString("N"));
        var data = new byte[64];
        for (int i = 0; i < data.Length; i++) data[i] = (byte)i;
        File.WriteAllBytes(path, data);
        try
        {
            fixed (byte* name = Encoding.ASCII.GetBytes(path + "\0"), mode = Encoding.ASCII.GetBytes("rb\0"))
                M.tiffFile = M.fopen((sbyte*)name, (sbyte*)mode);
            Assert.True(M.tiffFile != null);
            M.ResetTiffMem();
            M.tiffMemSize = 40;                              // the window: the first 40 bytes
            var buf = new byte[16];
            fixed (byte* b = buf)
            {
                Assert.Equal(30, M.TiffMemSeek(null, 30, 0));
                Assert.Equal(10, M.TiffMemRead(null, b, 16));  // cut at the window's end
                Assert.Equal(new byte[] { 30, 31, 32, 33, 34, 35, 36, 37, 38, 39 }, new ArraySegment<byte>(buf, 0, 10));
                Assert.Equal(0, M.TiffMemRead(null, b, 16));
                Assert.Equal(35, M.TiffMemSeek(null, -5, 1));
                Assert.Equal(32, M.TiffMemSeek(null, -8, 2));
                Assert.Equal(4, M.TiffMemRead(null, b, 4));
                Assert.Equal(new byte[] { 32, 33, 34, 35 }, new ArraySegment<byte>(buf, 0, 4));
                Assert.Equal(-1, M.TiffMemSeek(null, -1, 0));
                Assert.Equal(36, M.TiffMemSeek(null, 0, 1));
                Assert.Equal(40, M.TiffMemSize(null));
            }
        }
        finally
        {
            if (M.tiffFile != null) M.fclose(M.tiffFile);
            M.tiffFile = null;
            M.ResetTiffMem();
            File.Delete(path);
        }
    }
}
