using System.Diagnostics;
using System.IO;

// Starts one of the built programs the way a user does: mono <exe> <args>, inside the Xvfb display the tests run in.
static class Programs
{
    public static readonly string Dir = Path.GetDirectoryName(typeof(Programs).Assembly.Location);

    public static int Run(string exe, params string[] args) => RunWith(new string[0], exe, args);

    /// <summary>env holds NAME=value pairs set for the program alone.</summary>
    public static int RunWith(string[] env, string exe, params string[] args)
    {
        var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, exe) + "\" " + string.Join(" ", args)) { UseShellExecute = false };
        foreach (string pair in env)
            psi.EnvironmentVariables[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
        using (var p = Process.Start(psi))
        {
            p.WaitForExit();
            return p.ExitCode;
        }
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        return dir;
    }
}
