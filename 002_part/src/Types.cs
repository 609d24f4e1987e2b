/*
 * Types that Module1 names but does not declare itself. The code passes all of them by
 * pointer only and reads no field, so each is an empty struct; the enums carry the members used.
 */
using System.Runtime.InteropServices;

// C runtime and Win32 structures.
[StructLayout(LayoutKind.Sequential)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential)] internal struct _finddata64i32_t { }
[StructLayout(LayoutKind.Sequential)] internal struct _WIN32_FIND_DATAA { }
[StructLayout(LayoutKind.Sequential)] internal struct _SYSTEMTIME { }
[StructLayout(LayoutKind.Sequential)] internal struct _FILETIME { }
[StructLayout(LayoutKind.Sequential)] internal struct _SECURITY_ATTRIBUTES { }
[StructLayout(LayoutKind.Sequential)] internal struct _OVERLAPPED { }
[StructLayout(LayoutKind.Sequential)] internal struct _NETRESOURCEA { }
[StructLayout(LayoutKind.Sequential)] internal struct _SID_IDENTIFIER_AUTHORITY { }
[StructLayout(LayoutKind.Sequential)] internal struct _EXPLICIT_ACCESS_A { }
[StructLayout(LayoutKind.Sequential)] internal struct _ACL { }
[StructLayout(LayoutKind.Sequential)] internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential)] internal struct tagRECT { }
[StructLayout(LayoutKind.Sequential)] internal struct HKEY__ { }
[StructLayout(LayoutKind.Sequential)] internal struct HWND__ { }
[StructLayout(LayoutKind.Sequential)] internal struct HINSTANCE__ { }

// The filter's own records and classes.
[StructLayout(LayoutKind.Sequential)] internal struct keepsomeR { }
[StructLayout(LayoutKind.Sequential)] internal struct inxr { }
[StructLayout(LayoutKind.Sequential)] internal struct lookupr { }
[StructLayout(LayoutKind.Sequential)] internal struct fontinstR { }
[StructLayout(LayoutKind.Sequential)] internal struct eventR { }
[StructLayout(LayoutKind.Sequential)] internal struct privR { }
[StructLayout(LayoutKind.Sequential)] internal struct CPclDispatch { }
[StructLayout(LayoutKind.Sequential)] internal struct CPclState { }
[StructLayout(LayoutKind.Sequential)] internal struct CPclParse { }
[StructLayout(LayoutKind.Sequential)] internal struct CFontMapCollection { }
[StructLayout(LayoutKind.Sequential)] internal struct CAllFonts { }
[StructLayout(LayoutKind.Sequential)] internal struct CCleaner { }
[StructLayout(LayoutKind.Sequential)] internal struct CPermId { }
[StructLayout(LayoutKind.Sequential)] internal struct CUserIdMap { }
[StructLayout(LayoutKind.Sequential)] internal struct CUserIdElem { }
[StructLayout(LayoutKind.Sequential)] internal struct ho { }
[StructLayout(LayoutKind.Sequential)] internal struct CSEditBase { }
[StructLayout(LayoutKind.Sequential)] internal struct CSEdit_Simple { }
[StructLayout(LayoutKind.Sequential)] internal struct CSEdit_ExclEnd { }
[StructLayout(LayoutKind.Sequential)] internal struct CSEdit_Range1 { }
[StructLayout(LayoutKind.Sequential)] internal struct CSEdit_PostCheck { }
[StructLayout(LayoutKind.Sequential)] internal struct CSEdit_Post_APO_FPO { }
[StructLayout(LayoutKind.Sequential)] internal struct CSEdit_Tabulated { }

internal enum eTokenType { }

internal enum eScanRes
{
    NoMatch,
    EndOfFile
}
