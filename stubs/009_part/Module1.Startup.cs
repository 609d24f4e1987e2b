// Stand-in for the C++/CLI start-up and unload helpers of the mixed-mode module (module-load checks,
// the at-exit lock object, the exit callbacks). Void ones do nothing; the checks answer false, the lock none.
using System;

internal partial class Module1
{
    internal static bool blh() => false;
    internal static bool bli() => false;
    internal static void blk() { }
    internal static unsafe void bly(h.LanguageSupport* self) { }
    internal static void bmb() { }
    internal static void bmm(object lockObject) { }
    internal static object bmn() => null;
    internal static void bmo() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
}
