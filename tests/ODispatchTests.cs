using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using Xunit;

/// <summary>The Live stand-in running on a free port, and a copy of ODispatch whose config points at it.</summary>
public class LiveServerFixture : IDisposable
{
    public readonly string Uploads = Programs.TempDir(), AppDir = Programs.TempDir(), BaseUrl;
    readonly Process server;

    public LiveServerFixture()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        BaseUrl = "http://127.0.0.1:" + port + "/";
        server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Programs.Dir, "LiveServer.exe") + "\" " + port + " \"" + Uploads + "\"") { UseShellExecute = false });
        for (int i = 0; i < 50; i++)
            try { using (new TcpClient("127.0.0.1", port)) break; } catch (SocketException) { Thread.Sleep(200); }

        File.Copy(Path.Combine(Programs.Dir, "ODispatch.exe"), Path.Combine(AppDir, "ODispatch.exe"));
        XDocument config = XDocument.Load(Path.Combine(Programs.Dir, "ODispatch.exe.config"));
        foreach (XElement add in config.Root.Element("appSettings").Elements("add"))
            add.SetAttributeValue("value", BaseUrl);
        config.Save(Path.Combine(AppDir, "ODispatch.exe.config"));
    }

    public int Run(params string[] args) => Programs.Run(Path.Combine(AppDir, "ODispatch.exe"), args);

    /// <summary>What gettoken does after sign-in: trade a consent code for tokens, look up the id, save them.</summary>
    public string SaveToken(string key, string refreshToken = null)
    {
        var json = new JavaScriptSerializer();
        var request = (HttpWebRequest)WebRequest.Create(BaseUrl + "oauth20_authorize.srf?client_id=YOUR_CLIENT_ID&response_type=code");
        request.AllowAutoRedirect = false;
        string code;
        using (var response = request.GetResponse()) code = response.Headers["Location"].Split(new[] { "code=" }, StringSplitOptions.None)[1];
        var client = new WebClient();
        var tokens = json.Deserialize<Dictionary<string, string>>(client.DownloadString(BaseUrl + "oauth20_token.srf?grant_type=authorization_code&code=" + code));
        var me = json.Deserialize<Dictionary<string, string>>(client.DownloadString(BaseUrl + "me?access_token=" + tokens["access_token"]));
        string db = Path.Combine(Programs.TempDir(), "token.dat");
        Type program = Assembly.LoadFrom(Path.Combine(Programs.Dir, "ODispatch.exe")).GetType("ODispatch.Program");
        program.GetMethod("SaveUsersRefreshTokenAndId", BindingFlags.NonPublic | BindingFlags.Static)
            .Invoke(null, new object[] { db, key, refreshToken ?? tokens["refresh_token"], me["id"] });
        return db;
    }

    public void Dispose()
    {
        if (!server.HasExited) server.Kill();
    }
}

public class ODispatchTests : IClassFixture<LiveServerFixture>
{
    readonly LiveServerFixture live;
    public ODispatchTests(LiveServerFixture live) { this.live = live; }

    [Fact]
    public void PingExitsZero() => Assert.Equal(0, Programs.Run("ODispatch.exe", "-action=ping"));

    [Fact]
    public void ArgumentMistakesGiveTheirCodes()
    {
        Assert.Equal(1, Programs.Run("ODispatch.exe", "-action=ping", "-bogus"));
        Assert.Equal(2, Programs.Run("ODispatch.exe", "-action=upload", "-dbase=x", "-key=k"));
        Assert.Equal(3, Programs.Run("ODispatch.exe", "-action=bogus"));
    }

    [Fact]
    public void TestTokenWithSavedToken() => Assert.Equal(0, live.Run("-action=testtoken", "-dbase=" + live.SaveToken("k1"), "-key=k1"));

    [Fact]
    public void UploadTwoFiles()
    {
        string db = live.SaveToken("k2"), dir = Programs.TempDir(), a = Path.Combine(dir, "a.bin"), b = Path.Combine(dir, "b.txt");
        File.WriteAllBytes(a, new byte[] { 0, 1, 2, 255, 13, 10, 45, 45 });
        File.WriteAllText(b, "second file");
        Assert.Equal(0, live.Run("-action=upload", "-dbase=" + db, "-key=k2", "-srcpath=" + a, "-dstname=first.bin"));
        Assert.Equal(0, live.Run("-action=upload", "-dbase=" + db, "-key=k2", "-srcpath=" + b, "\"-dstname=second a&b+c #2.txt\""));
        Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(live.Uploads, "first.bin")));
        Assert.Equal("second file", File.ReadAllText(Path.Combine(live.Uploads, "second a&b+c #2.txt")));
    }

    [Fact]
    public void TokenErrorsGiveTheirCodes()
    {
        Assert.Equal(4, live.Run("-action=testtoken", "-dbase=" + live.SaveToken("k3", "unknown-refresh-token"), "-key=k3"));
        Assert.Equal(7, live.Run("-action=testtoken", "-dbase=" + Path.Combine(Programs.TempDir(), "none.dat"), "-key=k3"));
    }
}
