extern alias p002;
using System.IO;
using System.Text;
using Xunit;
using M = p002::Module1;

// The PCL print-job filter module's own rules, called through its Module1 as the filter calls them.
public unsafe class Part002Tests
{
    [Fact]
    public void ProgressReportsPercentAndAbortSetsTheFlag()
    {
        M.progressTotal = 0; M.progressDone = 5; M.progressPercent = 40;
        Assert.Equal(0, M.progress_pct());
        M.progressTotal = 10; M.progressDone = -1;
        Assert.Equal(0, M.progress_pct());
        M.progressDone = 5;
        Assert.Equal(40, M.progress_pct());
        M.progressDone = 10;
        Assert.Equal(100, M.progress_pct());
        M.bAbort = 0;
        M.progress_abort();
        Assert.Equal(1, M.bAbort);
    }

    [Theory]
    [InlineData(21, 20, 0)]
    [InlineData(21, 21, 1)]
    [InlineData(31, 0x81, 1)]
    [InlineData(31, 0xA0, 0)]
    [InlineData(31, 0xFC, 1)]
    [InlineData(31, 0xFD, 0)]
    [InlineData(38, 0x7F, 0)]
    [InlineData(38, 0x80, 1)]
    [InlineData(1, 0xFF, 0)]
    public void MultiByteLeadBytesFollowTheMode(int mode, int ch, int expected)
    {
        int acc = -1, state = 7;
        M.textParseMode = mode;
        Assert.Equal(expected, M.pgmgrTextParseIsMultiByte(&acc, &state, ch));
        Assert.Equal(ch, acc);
        Assert.Equal(7, state);
    }

    [Fact]
    public void MultiByteCharactersAccumulate()
    {
        int acc, state = 0;
        M.textParseMode = 31;
        Assert.Equal(1, M.pgmgrTextParseIsMultiByte(&acc, &state, 0x81));
        Assert.Equal(1, M.pgmgrTextParseAddByte(&acc, &state, 0x40));
        Assert.Equal(0x8140, acc);
        M.textParseMode = 1;
        Assert.Equal(1, M.pgmgrTextParseAddByte(&acc, &state, 0x41));
        Assert.Equal(0x41, acc);

        // UTF-8: E2 82 AC is the euro sign, 8364.
        M.textParseMode = 83;
        Assert.Equal(0, M.pgmgrTextParseIsMultiByte(&acc, &state, 0xE2));
        Assert.Equal(2, acc);
        Assert.Equal(2, state);
        Assert.Equal(0, M.pgmgrTextParseAddByte(&acc, &state, 0x82));
        Assert.Equal(1, M.pgmgrTextParseAddByte(&acc, &state, 0xAC));
        Assert.Equal(8364, acc);
        Assert.Equal(0, state);
        Assert.Equal(1, M.pgmgrTextParseAddByte(&acc, &state, 0x41));
        Assert.Equal(0x41, acc);

        // A stray continuation byte, or a byte with five leading ones, clears the character.
        state = 0;
        Assert.Equal(1, M.pgmgrTextParseIsMultiByte(&acc, &state, 0x80));
        Assert.Equal(0, acc);
        acc = 5;
        Assert.Equal(0, M.pgmgrTextParseAddByte(&acc, &state, 0x80));
        Assert.Equal(0, acc);
        acc = 5; state = 1;
        Assert.Equal(0, M.pgmgrTextParseAddByte(&acc, &state, 0xF8));
        Assert.Equal(0, acc);
        Assert.Equal(0, state);
        Assert.Equal(0, M.pgmgrTextParseAddByte(&acc, &state, 0xC3));
        Assert.Equal(3, acc);
        Assert.Equal(1, state);
    }

    [Fact]
    public void ReadDecimalReadsDigitsFromTheInputFile()
    {
        string path = Path.GetTempFileName();
        try
        {
            int n = -1;
            sbyte c = 0;
            File.WriteAllText(path, "427x9");
            OpenInput(path);
            Assert.Equal(1, M.ReadDecimal(&n, &c));
            M.fclose(M.inputFile);
            Assert.Equal(427, n);
            Assert.Equal((sbyte)'x', c);

            File.WriteAllText(path, "");
            n = -1;
            OpenInput(path);
            Assert.Equal(0, M.ReadDecimal(&n, &c));
            M.fclose(M.inputFile);
            Assert.Equal(-1, n);
        }
        finally
        {
            M.inputFile = null;
            File.Delete(path);
        }
    }

    // Opens the file with the module's own fopen and makes it the filter's input.
    static void OpenInput(string path)
    {
        fixed (byte* name = Encoding.UTF8.GetBytes(path + "\0"), mode = Encoding.ASCII.GetBytes("rb\0"))
        {
            M.inputFile = M.fopen((sbyte*)name, (sbyte*)mode);
        }
        Assert.True(M.inputFile != null);
    }

    [Theory]
    [InlineData(12, 0, 1, 1, 1200)]
    [InlineData(12, 5, 10, 1, 1250)]
    [InlineData(12, 125, 1000, 1, 1212)]
    [InlineData(12, 5, 10, -1, -1250)]
    [InlineData(12, 5, 1, 1, 1200)]
    public void HpValueInHundredths(double num, double frac, double div, int sign, int expected)
    {
        M.hpNum = num; M.hpFrac = frac; M.hpDiv = div; M.hpSign = sign;
        Assert.Equal(expected, M.HpValueHundredths());
    }

    [Fact]
    public void HexDigitsAndByteClasses()
    {
        int v = -1;
        Assert.Equal(1, M.ParseHexDigit((sbyte)'7', &v)); Assert.Equal(7, v);
        Assert.Equal(1, M.ParseHexDigit((sbyte)'c', &v)); Assert.Equal(12, v);
        Assert.Equal(1, M.ParseHexDigit((sbyte)'F', &v)); Assert.Equal(15, v);
        Assert.Equal(0, M.ParseHexDigit((sbyte)'g', &v)); Assert.Equal(15, v);
        Assert.Equal(1, M.ParseHexDigit((sbyte)'a', null));

        Assert.Equal(new[] { 1, 0, 0 }, new[] { M.IsLowerCase((sbyte)'z'), M.IsLowerCase((sbyte)'A'), M.IsLowerCase((sbyte)'{') });
        Assert.Equal(new[] { 0, 0, 1, 1 }, new[] { M.IsNonControlChar(0), M.IsNonControlChar(9), M.IsNonControlChar(6), M.IsNonControlChar(32) });
        Assert.Equal(new[] { 1, 1, 1, 1, 0 }, new[] { M.IsWhiteSpace(13), M.IsWhiteSpace(10), M.IsWhiteSpace(9), M.IsWhiteSpace(32), M.IsWhiteSpace(12) });
        Assert.Equal(new[] { 1, 1, 0 }, new[] { M.escIsNumberChar((byte)'#'), M.escIsNumberChar((byte)'.'), M.escIsNumberChar((byte)'a') });
        Assert.Equal(new[] { 0, 1, 1 }, new[] { M.pclIsNumberChar((byte)'#'), M.pclIsNumberChar((byte)'-'), M.pclIsNumberChar((byte)'9') });
        Assert.Equal(new[] { 1, 1, 0 }, new[] { M.escIsGroupChar((byte)'&'), M.pclIsGroupChar((byte)'%'), M.escIsGroupChar((byte)'$') });
        Assert.Equal(new[] { 1, 0, 1, 0 }, new[] { M.escIsLower((byte)'a'), M.escIsLower((byte)'A'), M.pclIsUpper((byte)'Z'), M.pclIsUpper((byte)'z') });
    }

    [Fact]
    public void PackedDatesConvertBothWays()
    {
        Assert.Equal(21080u, M.DayNumberToMmddyy(40));
        Assert.Equal(122524u, M.DayNumberToMmddyy(M.DateToDayNumber(2024, 12, 25)));
        uint ad = 0;
        Assert.Equal(1, M.MmddyyToDayNumber(21080, &ad)); Assert.Equal(40u, ad);
        Assert.Equal(1, M.MmddyyToDayNumber(122524, &ad)); Assert.Equal(16733u, ad);
        ad = 99;
        Assert.Equal(0, M.MmddyyToDayNumber(132024, &ad));
        Assert.Equal(0, M.MmddyyToDayNumber(103224, &ad));
        Assert.Equal(0, M.MmddyyToDayNumber(10179, &ad));
        Assert.Equal(99u, ad);
    }

    [Fact]
    public void TransparentPrintCountsDownItsByteBudget()
    {
        M.hpNum = 2;
        M.hpTransPrint();
        M.bPrintableSeen = 0;
        M.ProcessTextByte(10);
        Assert.Equal(1, M.bPrintableSeen);
        Assert.Equal(1, M.transPrintCount);
        M.ProcessTextByte(0);
        Assert.Equal(0, M.transPrintCount);
        M.bPrintableSeen = 0;
        M.ProcessTextByte(10);
        M.ProcessTextByte(12);
        Assert.Equal(0, M.bPrintableSeen);
        Assert.Equal(0, M.transPrintCount);
        M.ProcessTextByte(65);
        Assert.Equal(1, M.bPrintableSeen);
    }
}
