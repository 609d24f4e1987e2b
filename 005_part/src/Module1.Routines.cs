// Routines of the module that Module1 calls and the decompiled file does not hold, written from their names and callers.
internal unsafe partial class Module1
{
	// Lets the status dialog and the rest of the program handle their waiting messages.
	internal static void DoPeeks()
	{
		tagMSG msg;
		while (PeekMessageA(&msg, null, 0u, 0u, 1u) != 0)
		{
			if (hStatusDlg == null || IsDialogMessageA(hStatusDlg, &msg) == 0)
			{
				TranslateMessage(&msg);
				DispatchMessageA(&msg);
			}
		}
	}

	// Creates or opens a registry key for full access; rDisposition may be null.
	internal static int PtRegCreateKeyExA(HKEY__* hKey, sbyte* pKey, HKEY__** rKey, uint* rDisposition)
	{
		return RegCreateKeyExA(hKey, pKey, 0u, null, 0u, 983103u, null, rKey, rDisposition);
	}
}
