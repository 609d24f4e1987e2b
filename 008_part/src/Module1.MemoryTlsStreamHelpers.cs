// Routines that Module1's bodies call and its files do not hold, written from their names and callers.
internal partial class Module1
{
    // Allocates a block of the given size (CopyToUnmanagedString writes the copied string into it).
    internal static unsafe void* affr(ulong size)
    {
        return malloc(size);
    }

    // The current thread's converter context, stored by mtdllPutLocal in the slot it allocated.
    internal static unsafe void* mtdllGetLocal()
    {
        return tlsAllocated != 0 ? TlsGetValue(tlsSlot) : null;
    }

    // Position of a stream as the 32-bit offset that vftell and fseeki64 use, read from its descriptor.
    internal static unsafe uint ftelli64(_iobuf* f)
    {
        fflush(f);
        return (uint)_telli64(_fileno(f));
    }

    // Reverses the byte order of num 32-bit values in place (Motorola-order TIFF data).
    internal static unsafe void SwapLongs(void* p, uint num)
    {
        byte* b = (byte*)p;
        for (uint i = 0; i < num; i++, b += 4)
        {
            byte t = b[0]; b[0] = b[3]; b[3] = t;
            t = b[1]; b[1] = b[2]; b[2] = t;
        }
    }

    // Reverses the byte order of num 16-bit values in place.
    internal static unsafe void SwapShorts(void* p, uint num)
    {
        byte* b = (byte*)p;
        for (uint i = 0; i < num; i++, b += 2)
        {
            byte t = b[0]; b[0] = b[1]; b[1] = t;
        }
    }
}
