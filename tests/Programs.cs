using System.Diagnostics;
using System.IO;

// Starts one of the built programs the way a user does: mono <exe> <args>, inside the Xvfb display the tests run in.
static class Programs
{
    public static readonly string Dir = Path.GetDirectoryName(typeof(Programs).Assembly.Location);

    public static int Run(string exe, params string[] args)
    {
        var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, exe) + "\" " + string.Join(" ", args)) { UseShellExecute = false };
        using (var p = Process.Start(psi))
        {
            p.WaitForExit();
            return p.ExitCode;
        }
    }
}
