// Types that Module1 names and the decompiled module does not hold: Win32 handles and structs and C runtime
// structs (used only through pointers here, save the message that DoPeeks reads), the module's own records, and the C++/CLI runtime's types.

internal struct HDC__ { }
internal struct HWND__ { }
internal struct HFONT__ { }
internal struct HBRUSH__ { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
internal struct tagPOINT
{
	internal int x;
	internal int y;
}
internal struct tagRECT { }
internal struct tagSIZE { }
internal unsafe struct tagMSG
{
	internal HWND__* hwnd;
	internal uint message;
	internal ulong wParam;
	internal long lParam;
	internal uint time;
	internal tagPOINT pt;
	internal uint lPrivate;
}
internal struct tagLOGFONTA { }
internal struct _SYSTEMTIME { }
internal struct _FILETIME { }
internal struct _devicemodeA { }
internal struct _DOCINFOA { }
internal struct _PRINTER_DEFAULTSA { }
internal struct _NETRESOURCEA { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _OVERLAPPED { }
internal struct _SID_IDENTIFIER_AUTHORITY { }
internal struct _ACL { }
internal struct _EXPLICIT_ACCESS_A { }
internal struct _EXCEPTION_POINTERS { }
internal struct _iobuf { }
internal struct _finddata64i32_t { }

internal struct filefindRec { }
internal struct privR { }
internal struct storeBuffR { }

internal enum ePageSel
{
	PORTRAIT,
	ALTERNATE_PORTRAIT
}

internal enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

// The GCHandle holder: one pointer-sized slot.
internal unsafe struct de
{
	internal void* handle;
}

namespace d
{
	internal class Progress
	{
		internal enum State
		{
		}
	}

	internal struct LanguageSupport
	{
		internal de root;
	}

	internal class ThisModule
	{
	}
}
