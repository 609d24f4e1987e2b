using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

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

    [DllImport("libtiff.so.6")] static extern IntPtr TIFFOpen(string name, string mode);
    [DllImport("libtiff.so.6")] static extern int TIFFSetField(IntPtr tif, uint tag, int value);
    [DllImport("libtiff.so.6")] public static extern void TIFFClose(IntPtr tif);

    /// <summary>A TIFF open for writing whose scanline, 3000 RGB pixels, is 9000 bytes: more than one 8 KB strip.</summary>
    public static IntPtr WideTiff(string path)
    {
        IntPtr tif = TIFFOpen(path, "w");
        TIFFSetField(tif, 256, 3000); TIFFSetField(tif, 257, 1); TIFFSetField(tif, 258, 8); TIFFSetField(tif, 277, 3);
        return tif;
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        return dir;
    }
}
