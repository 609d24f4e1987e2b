// Declarations that Module1's bodies use and its files do not hold: the libtiff, libjpeg, libpng and zlib
// functions it calls, and its static fields.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[DllImport("libjpeg.so.62", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void jpeg_destroy(jpeg_common_struct* p0);

	[DllImport("libjpeg.so.62", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void jpeg_abort(jpeg_common_struct* p0);

	[DllImport("libjpeg.so.62", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void jpeg_set_linear_quality(jpeg_compress_struct* p0, int p1, int p2);

	[DllImport("libjpeg.so.62", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void jcopy_sample_rows(byte** p0, int p1, byte** p2, int p3, int p4, uint p5);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TIFFVSetField(tiff* p0, uint p1, void* p2, void* p3, void* p4);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TIFFVGetField(tiff* p0, uint p1, void* p2, void* p3, void* p4);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TIFFCheckTile(tiff* p0, uint p1, uint p2, uint p3, ushort p4);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TIFFWriteEncodedTile(tiff* p0, int p1, void* p2, int p3);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TIFFComputeTile(tiff* p0, uint p1, uint p2, uint p3, ushort p4);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TIFFReadEncodedTile(tiff* p0, int p1, void* p2, int p3);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void TIFFSwabArrayOfShort(ushort* p0, uint p1);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void TIFFSwabArrayOfLong(uint* p0, uint p1);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void TIFFSwabArrayOfDouble(double* p0, uint p1);

	[DllImport("libtiff.so.6", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TIFFScanlineSize(tiff* p0);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* png_create_struct_2(int p0, void* p1, void* p2);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_destroy_struct_2(void* p0, void* p1, void* p2);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_set_sRGB(png_struct_def* p0, png_info_struct* p1, int p2);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_set_gAMA(png_struct_def* p0, png_info_struct* p1, float p2);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_set_gAMA_fixed(png_struct_def* p0, png_info_struct* p1, int p2);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_set_cHRM_fixed(png_struct_def* p0, png_info_struct* p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_set_cHRM(png_struct_def* p0, png_info_struct* p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int png_sig_cmp(byte* p0, ulong p1, ulong p2);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_free(png_struct_def* p0, void* p1);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_write_chunk_start(png_struct_def* p0, byte* p1, uint p2);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_write_chunk_end(png_struct_def* p0);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_calculate_crc(png_struct_def* p0, byte* p1, ulong p2);

	[DllImport("libpng16.so.16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void png_write_data(png_struct_def* p0, byte* p1, ulong p2);

	[DllImport("libz.so.1", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int deflateInit2_(z_stream_s* p0, int p1, int p2, int p3, int p4, int p5, sbyte* p6, int p7);

	[DllImport("libz.so.1", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int inflateInit2_(z_stream_s* p0, int p1, sbyte* p2, int p3);

	internal static int winHelpActive;
	internal static int wininetUseProxy;
	internal unsafe static HINSTANCE__* dllInstance;
	internal static int tlsAllocated;
	internal static uint tlsSlot;
	internal unsafe static HINSTANCE__* tlsInstance;
	internal unsafe static FF1CodeStr* ff1Codes;
	internal static stream_format streamFormat;
	internal static bool_format boolFormat;
	internal static int counterValue;
	internal static ushort cipherState;
	internal static ushort cipherMultiplier;
	internal static ushort cipherIncrement;
	internal static uint crcValue;
	internal static ushort crcSeed16;
	internal static int crcPendingCount;
	internal static uint TlsIndex;
	internal static int plotCounter;
}
