/*
 * The native structs, runtime types and enums the module names. The module reaches the structs only
 * through raw pointers (reading their leading int or 8-byte slot by cast), so each is declared empty.
 */

// C runtime: the FILE stream, the broken-down time, the directory search record, the file status
// record, the file time buffers, and the C++ exception throw info.
internal struct _iobuf { }
internal struct tm { }
internal struct _finddata64i32_t { }
internal struct _stat64i32 { }
internal struct __utimbuf64 { }
internal struct _utimbuf { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }

// libpng and zlib state.
internal struct png_struct_def { }
internal struct png_info_struct { }
internal struct z_stream_s { }
internal struct inflate_blocks_state { }

// The module's zip archive, directory, entry and table objects, and its XPS emitter and error objects.
internal struct ZipDirEntry { }
internal struct Archive { }
internal struct Directory { }
internal struct Block24F { }
internal struct CEmitter { }
internal struct CXpsStrErr { }
internal struct XArray { }
internal struct XXErr { }
internal enum eErrors { }
internal enum eStatusKeys { }

// The GCHandle holder: its first 8 bytes hold a GCHandle's IntPtr value.
internal struct Block8 { }

// The C++/CLI runtime types the start-up code names.
namespace g
{
    internal class Progress
    {
        internal enum State { }
    }

    internal struct LanguageSupport { }

    internal class ThisModule { }
}
