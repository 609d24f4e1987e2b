// Routines of the module that Module1 calls and the decompiled file does not hold, written from their names and callers.
internal unsafe partial class Module1
{
    // Lets the status dialog and the rest of the program handle their waiting messages.
    internal static void DoPeeks()
    {
        tagMSG msg;
        while (0 != PeekMessageA(&msg, null, 0U, 0U, 1U))
        {
            if (null == statusDlg || 0 == IsDialogMessageA(statusDlg, &msg))
            {
                TranslateMessage(&msg);
                DispatchMessageA(&msg);
            }
        }
    }

    // Creates or opens a registry key for full access; rDisposition, when not 0, points to where the disposition goes.
    internal static int PtRegCreateKeyExA(HKEY__* hKey, sbyte* pKey, HKEY__** rKey, long rDisposition)
    {
        return RegCreateKeyExA(hKey, pKey, 0U, null, 0U, 983103U, null, rKey, (uint*)rDisposition);
    }

    // The stream's position, as fseeki64 compares it with its 32-bit offsets.
    internal static uint ftelli64(_iobuf* f)
    {
        fflush(f);
        return (uint)_telli64(_fileno(f));
    }

    // Appends nb bytes to the file, creating it; 1 when all were written.
    internal static int tptmain_file_append_binary(sbyte* pszFile, sbyte* p, int nb)
    {
        sbyte* m = stackalloc sbyte[3];
        m[0] = 97;
        m[1] = 98;
        m[2] = 0;
        _iobuf* f = fopen(pszFile, m);
        if (null == f) return 0;
        int x = (0 == nb || 1UL == fwrite(p, (ulong)nb, 1UL, f)) ? 1 : 0;
        if (0 != fclose(f)) x = 0;
        return x;
    }

    // tptmain_file_exists: 1 when the file is there.
    internal static int FileExists(sbyte* p)
    {
        return (0 == _access(p, 0)) ? 1 : 0;
    }

    // ParseDigits: exactly nd decimal digits from p into *rval; 0 when one is not a digit.
    internal static int ReadDecimalDigits(sbyte* p, int nd, int* rval)
    {
        int x = 0;
        for (int i = 0; i < nd; i = i + 1)
        {
            if (0 == IsDigitChar(p[i])) return 0;
            x = x * 10 + (p[i] - 48);
        }
        (*rval) = x;
        return 1;
    }

    // StringCchCopyA's worker: copies at most cchToCopy characters of pszSrc into pszDest of cchDest characters,
    // always terminated; 0 (S_OK), or 0x8007007A (STRSAFE_E_INSUFFICIENT_BUFFER) when it was cut short.
    internal static int StringCopyWorkerA(sbyte* pszDest, ulong cchDest, ulong* pcchNewDestLength, sbyte* pszSrc, ulong cchToCopy)
    {
        int x = 0;
        ulong n = 0UL;
        while (n + 1UL < cchDest && n < cchToCopy && 0 != pszSrc[n])
        {
            pszDest[n] = pszSrc[n];
            n = n + 1UL;
        }
        if (n + 1UL == cchDest && n < cchToCopy && 0 != pszSrc[n]) x = unchecked((int)0x8007007A);
        pszDest[n] = 0;
        if (null != pcchNewDestLength) (*pcchNewDestLength) = n;
        return x;
    }

    // Whether row y of a 1-bit bitmap (bpr bytes a row, set bits marked) has no marked pixel among its pw.
    internal static int is_row_blank(byte* pb, int pw, int ph, int bpr, int y)
    {
        byte* p = pb + y * bpr;
        for (int x = 0; x < pw; x = x + 1)
        {
            if (0 != (p[x >> 3] & (128 >> (x & 7)))) return 0;
        }
        return 1;
    }

    // Whether column x of a 1-bit bitmap has no marked pixel among its ph rows.
    internal static int is_col_blank(byte* pb, int pw, int ph, int bpr, int x)
    {
        for (int y = 0; y < ph; y = y + 1)
        {
            if (0 != (pb[y * bpr + (x >> 3)] & (128 >> (x & 7)))) return 0;
        }
        return 1;
    }

    // ReadTiffArray: swaps the bytes of num 32-bit values read from a big-endian file.
    internal static void SwapLongBytes(sbyte* p, uint num)
    {
        byte* b = (byte*)p;
        for (uint i = 0; i < num; i = i + 1, b = b + 4)
        {
            byte t = b[0];
            b[0] = b[3];
            b[3] = t;
            t = b[1];
            b[1] = b[2];
            b[2] = t;
        }
    }

    // ReadTiffArray: swaps the bytes of num 16-bit values read from a big-endian file.
    internal static void SwapShortBytes(sbyte* p, uint num)
    {
        byte* b = (byte*)p;
        for (uint i = 0; i < num; i = i + 1, b = b + 2)
        {
            byte t = b[0];
            b[0] = b[1];
            b[1] = t;
        }
    }

    // ReadTiffArray: widens num 16-bit values, in place, to 32-bit ones (the buffer holds num of those).
    internal static void ExpandShortsToLongs(uint* p, uint num)
    {
        ushort* s = (ushort*)p;
        for (uint i = num; i > 0; i = i - 1)
            p[i - 1] = s[i - 1];
    }
}
