using System.IO;
using Xunit;

// CDispatch against the SharpBox stand-in, whose account is a local folder. BROWSER=true stands for the
// user's browser showing the authorization page (the stand-in plays the user who approves it).
public class CDispatchTests
{
    static int Run(string account, params string[] args) =>
        Programs.RunWith(new[] { "DROPBOX_ACCOUNT_DIR=" + account, "BROWSER=true" }, "CDispatch.exe", args);

    [Fact]
    public void PingExitsZero() => Assert.Equal(0, Programs.Run("CDispatch.exe", "-action=ping"));

    [Fact]
    public void GetTokenThenTestTokenThenUploadTwoFiles()
    {
        string account = Programs.TempDir(), work = Programs.TempDir(), db = Path.Combine(work, "token.dat");
        Assert.Equal(0, Run(account, "-action=gettoken", "-dbase=" + db, "-key=k"));
        Assert.True(File.Exists(db));
        Assert.Equal(0, Run(account, "-action=testtoken", "-dbase=" + db, "-key=k"));

        string a = Path.Combine(work, "a.bin"), b = Path.Combine(work, "b.txt");
        File.WriteAllBytes(a, new byte[] { 0, 1, 2, 255, 13, 10 });
        File.WriteAllText(b, "second file");
        Assert.Equal(0, Run(account, "-action=upload", "-dbase=" + db, "-key=k", "-srcpath=" + a, "-dstname=first.bin"));
        Assert.Equal(0, Run(account, "-action=upload", "-dbase=" + db, "-key=k", "-srcpath=" + b, "-dstname=second.txt"));
        Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(account, "first.bin")));
        Assert.Equal("second file", File.ReadAllText(Path.Combine(account, "second.txt")));
        Assert.Equal(2, Run(account, "-action=upload", "-dbase=" + db, "-key=k", "-srcpath=" + a));
    }

    [Fact]
    public void TestTokenWithoutSavedTokenExitsSeven()
    {
        string account = Programs.TempDir();
        Assert.Equal(7, Run(account, "-action=testtoken", "-dbase=" + Path.Combine(account, "none.dat"), "-key=k"));
    }
}
