using Xunit;

public class ODispatchTests
{
    [Fact]
    public void PingExitsZero() => Assert.Equal(0, Programs.Run("ODispatch.exe", "-action=ping"));

    [Fact]
    public void ArgumentMistakesGiveTheirCodes()
    {
        Assert.Equal(1, Programs.Run("ODispatch.exe", "-action=ping", "-bogus"));
        Assert.Equal(2, Programs.Run("ODispatch.exe", "-action=upload", "-dbase=x", "-key=k"));
        Assert.Equal(3, Programs.Run("ODispatch.exe", "-action=bogus"));
    }
}
