// Stand-in for the C++/CLI start-up and shut-down helpers of the mixed-mode module (native CRT start, atexit lists,
// default domain). Void ones do nothing; the others answer "not needed" or none.
internal unsafe partial class Module1
{
    internal static bool ikv() { return false; }

    internal static bool ikw() { return false; }

    internal static void iky() { }

    internal static void ilm(g.LanguageSupport* p0) { }

    internal static void ilp() { }

    internal static void ima(object p0) { }

    internal static void* imb() { return null; }

    internal static void imc() { }

    internal static void _app_exit_callback() { }

    internal static void _exit_callback() { }
}
