/*
 * Stand-in for the C++/CLI runtime types that the module's start-up code names: the progress
 * state held in fixed-address fields, the language-support record and the GCHandle holder
 * (gcroot) it is used through, the module marker type and the native start-up state. Only the
 * members used.
 */
namespace h
{
    internal static class Progress
    {
        internal enum State
        {
            Uninitialized
        }
    }
}

internal struct LanguageSupport
{
    private unsafe void* handle;
}

internal struct gcroot
{
    private unsafe void* handle;
}

internal class ThisModule
{
}

internal enum __enative_startup_state
{
    __uninitialized
}
