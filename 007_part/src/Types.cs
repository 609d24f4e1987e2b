// Types that Module1 names and the decompiled module does not hold: Win32 handles and structs, C runtime, libtiff
// and PDFlib structs (used only through pointers here, save the message that DoPeeks reads), the module's own
// records and enums, and the C++/CLI runtime's types.

internal struct HDC__ { }
internal struct HWND__ { }
internal struct HFONT__ { }
internal struct HBRUSH__ { }
internal struct HBITMAP__ { }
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
internal struct tagOFNA { }
internal struct tagLOGFONTA { }
internal struct tagBITMAPINFO { }
internal struct _SYSTEMTIME { }
internal struct _FILETIME { }
internal struct _NETRESOURCEA { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _OVERLAPPED { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _WIN32_FIND_DATAA { }
internal struct _STARTUPINFOA { }
internal struct _PROCESS_INFORMATION { }
internal struct _OFSTRUCT { }
internal struct _SID_IDENTIFIER_AUTHORITY { }
internal struct _ACL { }
internal struct _EXPLICIT_ACCESS_A { }
internal struct _EXCEPTION_POINTERS { }
internal struct _iobuf { }
internal struct tm { }
internal struct _finddata64i32_t { }

// libtiff and PDFlib
internal struct tiff { }
internal struct TIFFDirEntry { }
internal struct PDFlib_api_s { }
internal struct PDF_s { }

// the module's own records; the emitters and the string-pool block start with the pointer that Module1 reads
internal unsafe struct CEmit
{
    internal void* pBuf;
}
internal unsafe struct CXLEmit
{
    internal CEmit* pEmit;
}
internal unsafe struct spblkR
{
    internal spblkR* pNext;
}
internal unsafe struct xl_opR
{
    internal _iobuf* np;
}
internal unsafe struct slMemR
{
    internal sbyte* pStr;
}
internal struct mailPclTptR
{
    internal int mailer;
}
internal struct srchR { }
internal struct bmapR { }
internal struct bmpMonoR { }
internal struct bcRectListR { }
internal struct cIMBBits { }
internal struct tptAltSrcFieldR { }
internal struct tagLZWCONTEXT { }
internal struct tagFileStruct { }
internal struct CFaSrcSet { }
internal struct CFaSrcFile { }
internal struct CFaDstSet { }
internal struct privR { }
internal struct QFORMDATA { }

internal enum eMailItemStatus
{
    eNotChecked,
    eAddrUSAButNoStr,
    eAddrUSAButToZip4,
    eKnownLocal,
    eKnownLocalQstd,
    eKnownLocalQstdHint,
    eUSAUnverified,
    eNonUSAExc
}

internal enum eEAddrType { }

internal enum eTPdf
{
    eTPdfNormal,
    eTPdfImageOnly
}

internal enum eSegType
{
    eSegStartJob,
    eSegEndJob
}

internal enum elemType
{
    eNumVar,
    eU64Var,
    eStrVar,
    eStrArray,
    eStrList,
    eLookup
}

internal enum esed_stage
{
    eSedIdle,
    eSedCopying,
    eSedInserting
}

internal enum __enative_startup_state
{
    __uninitialized,
    __initializing,
    __initialized
}

// The GCHandle holder (C++/CLI gcroot): one pointer-sized slot.
internal unsafe struct gcroot
{
    internal void* handle;
}

namespace g
{
    internal class Progress
    {
        internal enum State
        {
            NotStarted
        }
    }

    internal struct LanguageSupport
    {
        internal gcroot root;
    }

    internal class ThisModule
    {
    }
}
