/*
 * Stand-ins for what the module's absent native half holds: libpng's internal routines that Debian's
 * libpng16 keeps unexported (png_create_struct_2, png_destroy_struct_2, png_calculate_crc,
 * png_write_data), the module's own native table and entry routines (xz, yg, yv, zb), and the C++/CLI
 * start-up and exit helpers (aag ... abo, _exit_callback, _app_exit_callback). A void one does
 * nothing; the others return what their callers treat as failure or none.
 */
using System;

internal partial class Module1
{
    // libpng internals.
    internal static unsafe void* png_create_struct_2(int type, void* malloc_fn, void* mem_ptr) { return null; }
    internal static unsafe void png_destroy_struct_2(void* struct_ptr, void* free_fn, void* mem_ptr) { }
    internal static unsafe void png_calculate_crc(png_struct_def* png_ptr, byte* ptr, ulong length) { }
    internal static unsafe void png_write_data(png_struct_def* png_ptr, byte* data, ulong length) { }

    // The module's own table and zip entry routines.
    internal static unsafe int xz(Block24F* table, ushort index) { return 0; }
    internal static unsafe void yg(Block24F* table) { }
    internal static unsafe void yv(ZipDirEntry* entry, ZipDirEntry* dir) { }
    internal static unsafe void* zb(ZipDirEntry* entry, int flags) { return null; }

    // C++/CLI start-up and exit helpers.
    internal static bool aag() { return false; }
    internal static bool aah() { return false; }
    internal static void aaj() { }
    internal static unsafe void aax(g.LanguageSupport* this_ptr) { }
    internal static void aba() { }
    internal static void abm(object o) { }
    internal static ValueType abn() { return null; }
    internal static void abo() { }
    internal static void _exit_callback() { }
    internal static void _app_exit_callback() { }
}
