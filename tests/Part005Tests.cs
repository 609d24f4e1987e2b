extern alias p005;
using M = p005::Module1;
using ePageSel = p005::ePageSel;
using Xunit;

public unsafe class Part005Tests
{
    [Fact]
    public void ScrambleKeyReplacesZeroAndAllOnesThenRotatesAndXors()
    {
        Assert.Equal(0x9B52, M.ScrambleKey(31416));
        Assert.Equal(M.ScrambleKey(31416), M.ScrambleKey(0));
        Assert.Equal(M.ScrambleKey(31416), M.ScrambleKey(0xFFFF));
        Assert.Equal(0x2004, M.ScrambleKey(4));       // bit 2 adds 4 turns: 11
        Assert.Equal(0x16B9, M.ScrambleKey(0x1234));  // bits 2, 4 and 5: 14 turns
    }

    [Fact]
    public void DayIndexAndDateNumberRoundTrip()
    {
        uint index = M.DateToDayIndex(2024, 3, 15);
        Assert.Equal(((2024 - 1980) * 12 + 2) * 31 + 14, (int)index);
        Assert.Equal(31524u, M.DayIndexToDateNum(index));
        uint back;
        Assert.Equal(1, M.DateNumToDayIndex(31524u, &back));
        Assert.Equal(index, back);
        Assert.Equal(0, M.DateToDayIndex(1980, 1, 1));
        Assert.Equal(123180u, M.DayIndexToDateNum(M.DateToDayIndex(1980, 12, 31)));
    }

    [Fact]
    public void DateNumberChecksMonthDayAndYearPivot()
    {
        uint index = 12345;
        Assert.Equal(0, M.DateNumToDayIndex(130124u, &index));  // month 13
        Assert.Equal(0, M.DateNumToDayIndex(1324u, &index));    // month 0
        Assert.Equal(0, M.DateNumToDayIndex(13224u, &index));   // day 32
        Assert.Equal(0, M.DateNumToDayIndex(10024u, &index));   // day 0
        Assert.Equal(0, M.DateNumToDayIndex(10170u, &index));   // 70 is 1970, before 1980
        Assert.Equal(12345u, index);
        Assert.Equal(1, M.DateNumToDayIndex(10180u, &index));   // 80 is 1980
        Assert.Equal(0u, index);
        Assert.Equal(1, M.DateNumToDayIndex(123169u, &index));  // 69 is 2069
        Assert.Equal((uint)M.DateToDayIndex(2069, 12, 31), index);
    }

    [Fact]
    public void ToLowerAsciiLowersOnlyCapitals()
    {
        Assert.Equal((sbyte)'a', M.ToLowerAscii((sbyte)'A'));
        Assert.Equal((sbyte)'z', M.ToLowerAscii((sbyte)'Z'));
        Assert.Equal((sbyte)'q', M.ToLowerAscii((sbyte)'q'));
        Assert.Equal((sbyte)'@', M.ToLowerAscii((sbyte)'@'));
        Assert.Equal((sbyte)'[', M.ToLowerAscii((sbyte)'['));
        Assert.Equal((sbyte)'5', M.ToLowerAscii((sbyte)'5'));
        Assert.Equal(unchecked((sbyte)0xC1), M.ToLowerAscii(unchecked((sbyte)0xC1)));
    }

    [Fact]
    public void PageSelCodeMapsOrientation()
    {
        Assert.Equal(5, M.PageSelCode(ePageSel.PORTRAIT));
        Assert.Equal(8, M.PageSelCode(ePageSel.ALTERNATE_PORTRAIT));
        Assert.Equal(1, M.PageSelCode((ePageSel)2));
    }

    [Fact]
    public void RunCodeTestRefuses()
    {
        int opts = 0;
        Assert.Equal(0, M.rcsvcStdTest(null, null, &opts));
    }
}
