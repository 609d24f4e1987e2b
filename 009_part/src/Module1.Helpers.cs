// The module's file-exists test and the byte-swap and widening helpers of ReadTagArray.
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
    // Whether the file szName exists: 1 if so, else 0.
    internal static unsafe int FileExists([In] sbyte* szName)
    {
        return File.Exists(new string(szName)) ? 1 : 0;
    }

    // Reverses the byte order of each of num 16-bit values in place.
    internal static unsafe void SwapShortBytes([In] sbyte* buffer, [In] uint num)
    {
        ushort* values = (ushort*)buffer;
        for (uint i = 0; i < num; i++)
        {
            values[i] = (ushort)((values[i] >> 8) | (values[i] << 8));
        }
    }

    // Reverses the byte order of each of num 32-bit values in place.
    internal static unsafe void SwapLongBytes([In] sbyte* buffer, [In] uint num)
    {
        uint* values = (uint*)buffer;
        for (uint i = 0; i < num; i++)
        {
            uint val = values[i];
            values[i] = (val >> 24) | ((val >> 8) & 0xFF00u) | ((val << 8) & 0xFF0000u) | (val << 24);
        }
    }

    // Widens num 16-bit values at the start of buffer to 32-bit values in place, last first.
    internal static unsafe void ExpandShortsToLongs([In] uint* buffer, [In] uint num)
    {
        ushort* shorts = (ushort*)buffer;
        for (uint i = num; i > 0; i--)
        {
            buffer[i - 1] = shorts[i - 1];
        }
    }
}
