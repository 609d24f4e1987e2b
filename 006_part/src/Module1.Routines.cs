/*
 * The module's own plain routines that the decompiled files call and do not hold: the file test
 * behind the page counters, the byte swaps and widening behind ReadTiffArray, and the C++
 * operators new and delete with the unwind helper the document factories use.
 */
using System.IO;

internal partial class Module1
{
    /// <summary>
    /// Returns 1 when the named file exists, else 0.
    /// </summary>
    internal static unsafe int FileExists(sbyte* szName)
    {
        return File.Exists(new string(szName)) ? 1 : 0;
    }

    /// <summary>
    /// Reverses the byte order of num 32-bit values in place.
    /// </summary>
    internal static unsafe void SwapLongBytes(sbyte* p, uint num)
    {
        for (uint i = 0U; i < num; i++, p += 4)
        {
            sbyte b = p[0];
            p[0] = p[3];
            p[3] = b;
            b = p[1];
            p[1] = p[2];
            p[2] = b;
        }
    }

    /// <summary>
    /// Reverses the byte order of num 16-bit values in place.
    /// </summary>
    internal static unsafe void SwapShortBytes(sbyte* p, uint num)
    {
        for (uint i = 0U; i < num; i++, p += 2)
        {
            sbyte b = p[0];
            p[0] = p[1];
            p[1] = b;
        }
    }

    /// <summary>
    /// Widens num unsigned 16-bit values at the start of p to 32-bit values in the same buffer,
    /// from the last down, so no value is overwritten before it is read.
    /// </summary>
    internal static unsafe void ExpandShortsToLongs(uint* p, uint num)
    {
        ushort* s = (ushort*)p;
        while (num > 0U)
        {
            num--;
            p[num] = s[num];
        }
    }

    internal static unsafe void* @new(ulong size)
    {
        return global::Module1.malloc(size);
    }

    internal static unsafe void delete(void* p)
    {
        global::Module1.free(p);
    }

    internal static unsafe void delete(ulong p)
    {
        global::Module1.free((void*)p);
    }

    /// <summary>
    /// Runs the deleting destructor on an object whose constructor threw.
    /// </summary>
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> pDtor, void* pThis)
    {
        pDtor(pThis);
    }
}
