// Stand-in for the C++/CLI start-up and shutdown helpers of the mixed-mode module (the managed CRT's
// at-exit lists, module-load exceptions, default-domain set-up and the lock object): void ones do
// nothing, the others return false, 0 or null.
using System;
using CrtImplementationDetails;

internal partial class Module1
{
    internal static bool IsPrimaryModule() { return false; }
    internal static bool IsSecondaryModule() { return false; }
    internal static void InitializeDefaultDomain() { }
    internal static unsafe void InitializeModule(LanguageSupport* param0) { }
    internal static void RegisterProcessExitHandler(EventHandler handler) { }
    internal static void RunFinalCleanup() { }
    internal static void ThrowModuleLoadException(string message, Exception innerException) { }
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException) { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal static unsafe int _atexit_m(delegate*<void> func) { return 0; }
    internal static object GetLockObject() { return null; }
    internal static void SetLockObject(object value) { }
    internal static void ReleaseLockObject() { }
}
