// Stand-in for the C++/CLI start-up and shut-down helpers of the mixed-mode module (native CRT start, atexit lists,
// module handle). Void ones do nothing; the others answer "not needed" or none.
internal unsafe partial class Module1
{
	internal static bool akd() { return false; }

	internal static bool ake() { return false; }

	internal static void akg() { }

	internal static void aku(d.LanguageSupport* support) { }

	internal static void akx() { }

	internal static void ali(object value) { }

	internal static void* alj() { return null; }

	internal static void alk() { }

	internal static void _app_exit_callback() { }

	internal static void _exit_callback() { }
}
