/*
 * The libpng and zlib entry points the module calls, bound to Debian's libpng16 and zlib where those
 * libraries export them, and the start-up statics the module reads and writes.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Reason code of the native DllMain call; all ones while none has run.
    /// </summary>
    internal static uint __native_dllmain_reason = 0xffffffff;

    /// <summary>
    /// Reason code of the vcclrit start-up call; all ones while none has run.
    /// </summary>
    internal static uint __native_vcclrit_reason = 0xffffffff;

    /// <summary>
    /// Native start-up state; RunExitCallback sets it back to 0.
    /// </summary>
    internal static int __native_startup_state;

    /// <summary>
    /// Start-up flags that RunExitCallback clears.
    /// </summary>
    internal static bool InitializedPerProcess, InitializedNative, InitializedNativeFromCctor;

    /// <summary>
    /// Count of app domains the module is started in: InitializeModule adds one, each app-domain
    /// unload and the failure path take one away.
    /// </summary>
    internal static int DomainCount;

    /// <summary>
    /// Capacity, start and end of the module exit list that _initatexit_m builds.
    /// </summary>
    internal static ulong __exit_list_size;
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int png_sig_cmp(byte* p0, ulong p1, ulong p2);

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void png_free(png_struct_def* p0, void* p1);

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void png_set_sRGB(png_struct_def* p0, png_info_struct* p1, int p2);

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void png_set_gAMA(png_struct_def* p0, png_info_struct* p1, double p2);

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void png_set_gAMA_fixed(png_struct_def* p0, png_info_struct* p1, int p2);

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void png_set_cHRM(png_struct_def* p0, png_info_struct* p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9);

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void png_set_cHRM_fixed(png_struct_def* p0, png_info_struct* p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void png_write_chunk_start(png_struct_def* p0, byte* p1, uint p2);

    [System.Runtime.InteropServices.DllImportAttribute("libpng16.so.16", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe void png_write_chunk_end(png_struct_def* p0);

    [System.Runtime.InteropServices.DllImportAttribute("libz.so.1", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int deflateInit2_(z_stream_s* p0, int p1, int p2, int p3, int p4, int p5, sbyte* p6, int p7);

    [System.Runtime.InteropServices.DllImportAttribute("libz.so.1", CallingConvention =  System.Runtime.InteropServices.CallingConvention.Cdecl ,  SetLastError=true )]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public extern static unsafe int inflateInit2_(z_stream_s* p0, int p1, sbyte* p2, int p3);
}
