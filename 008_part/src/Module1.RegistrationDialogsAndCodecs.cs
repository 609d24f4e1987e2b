internal partial class Module1
{
    /// <summary>
    /// Runs the full registration check by delegating to CheckRegistrationCore with the trailing
    /// arguments fixed at 0, 1, 1. Its return value and everything written through rResult, rOpts,
    /// rSerial and rpszCompany come from that core routine unchanged.
    /// </summary>
    internal static unsafe int CheckRegistration(CRCode* code, sbyte* pszIniPath, sbyte* pszBaseKey, sbyte* pszProd, sbyte* pszSuppressKey, int* rResult, int* rOpts, int* rSerial, sbyte** rpszCompany)
    {
        int result = CheckRegistrationCore(code, pszIniPath, pszBaseKey, pszProd, pszSuppressKey, rResult, rOpts, rSerial, rpszCompany, 0, 1, 1);
        return result;
    }

    internal static unsafe int ActivateLicense(CRCode* code, sbyte* pszBaseKey, sbyte* pszProd, int* rOpts)
    {
        int result;
        // ApplyActivation returning 0 counts as failure. The activation state in code is reset
        // before reporting 0, so a failed attempt does not leave partly applied state behind. Any
        // nonzero result from ApplyActivation is reported as 1.
        if (ApplyActivation(code, pszBaseKey, pszProd, rOpts) == 0)
        {
            ResetActivation(code);
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result;
    }


    /// <summary>
    /// This differs from QueryLimit only in the third argument passed to QueryLimitCore, 1 here and
    /// 0 there. The other flags are the same 0, 1, 1 in both.
    /// </summary>
    internal static unsafe int QueryLimitStrict(CRCode* code, uint* rLim)
    {
        int result = QueryLimitCore(code, rLim, 1, 0, 1, 1);
        return result;
    }

    internal static unsafe int QueryLimit(CRCode* code, uint* rLim)
    {
        int result = QueryLimitCore(code, rLim, 0, 0, 1, 1);
        return result;
    }

    internal static unsafe int RefreshState(CRCode* code)
    {
        int result = RefreshStateCore(code);
        return result;
    }


    /// <summary>
    /// Unpacks a day index in which every year takes 372 slots (12 months of 31 days) counted from
    /// 1980. The result is a decimal month-day-year number with a two-digit year. Example: ad =
    /// 7573 gives year 1980 + 20 = 2000 and remainder 133. That is month 133 / 31 = 4 and day 133 %
    /// 31 = 9, so the result is 5 * 10000 + 10 * 100 + 0 = 51000.
    /// </summary>
    internal static unsafe uint ToPackedDate(CRCode* code, uint ad)
    {
        int year = (int)(ad / 372u);
        year = year + 1980;
        ad = ad % 372u;
        uint packed;
        int day;
        int month = (int)(ad / 31u);
        day = (int)(ad % 31u);
        // Month and day are stored zero-based in the index and shown one-based here. Only the last
        // two digits of the year are kept, so the century is lost and must be inferred again when
        // parsing.
        packed = (uint)((month + 1) * 10000 + (day + 1) * 100 + year % 100);
        return packed;
    }

    /// <summary>
    /// Inverse of ToPackedDate. Example: 51000 gives month 4 and day 9, both zero-based, and year
    /// 00, which maps to 2000. The index written is 20 * 372 + 4 * 31 + 9 = 7573, so years 1980
    /// through 2069 round-trip exactly.
    /// </summary>
    internal static unsafe int TryParsePackedDate(CRCode* code, uint num, uint* rad)
    {
        int year, day;
        int month = (int)(num / 10000u) - 1;
        num = num % 10000u;
        day = (int)(num / 100u) - 1;
        year = (int)(num % 100u);
        int result, century;
        // A two-digit year below 70 is read as 20xx and anything else as 19xx. Years 70 to 79 then
        // fall below 1980 and are rejected by the range check below.
        if (year < 70)
        {
            century = 2000;
        }
        else
        {
            century = 1900;
        }
        year = year + century;
        // Returns 0 and leaves *rad untouched for an out-of-range month or day or a year before
        // 1980. Day 31 (index 30) is accepted for every month, matching the fixed 31-day grid.
        if (month < 0 || month > 11 || day < 0 || day > 30 || year < 1980)
        {
            result = 0;
        }
        else
        {
            *(int*)rad = (year - 1980) * 12 * 31 + month * 31 + day;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Returns the larger of the two values. Only when they differ does it clear *rZeroIfDiff and
    /// record a mismatch under index par + 40 with argument 4. Equal values leave *rZeroIfDiff as
    /// the caller set it, so a caller can initialise the flag to nonzero and test it after several
    /// calls.
    /// </summary>
    internal static unsafe uint MaxAndFlagMismatch(CRCode* code, uint first, uint second, int par, int* rZeroIfDiff)
    {
        if (first != second)
        {
            *rZeroIfDiff = 0;
            RecordMismatch(code, par + 40, 4);
        }
        uint larger;
        if (first >= second)
        {
            larger = first;
        }
        else
        {
            larger = second;
        }
        uint result = larger;
        return result;
    }

    /// <summary>
    /// Builds the same 372-per-year day index that TryParsePackedDate produces, from one-based
    /// month and day. Example: 2000-05-10 gives ((20 * 12) + 4) * 31 + 9 = 7573. The result is cut
    /// to 16 bits, so it only stays exact while year - 1980 is below 176.
    /// </summary>
    internal static unsafe ushort ToDayIndex(CRCode* code, int year, int month, int day)
    {
        int index = year - 1980;
        index = index * 12;
        index = index + (month - 1);
        index = index * 31;
        index = index + (day - 1);
        ushort result = (ushort)index;
        return result;
    }


    /// <summary>
    /// The caller's cursor *ps moves forward by nd characters only when ReadNumber succeeds. On
    /// failure the cursor stays put, so the caller can retry or report the position.
    /// </summary>
    internal static unsafe int ReadAndAdvance(CRCode* code, sbyte** ps, int nd, int* rval)
    {
        int ok = ReadNumber(code, *ps, nd, rval);
        if (ok != 0)
        {
            *ps = *ps + nd;
        }
        int result = ok;
        return result;
    }

    internal static unsafe void ResetCounter(CRCode* code)
    {
        // Clears the shared static counter, which is shared by every caller in the process, not
        // held per code object. The code argument is ignored.
        counterValue = 0;
    }


    internal static unsafe uint appdataDataPathFromExePath(sbyte* lpOutDataDir, uint nSize, sbyte* lpInExeDir)
    {
        // Uses the extended form with its two trailing options fixed at 1 and 0L. The return value
        // is whatever appdataDataPathFromExePathEx reports.
        uint result = appdataDataPathFromExePathEx(lpOutDataDir, nSize, lpInExeDir, 1, 0L);
        return result;
    }

    internal static unsafe uint appdataGetDataPathFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize, int bAsUser)
    {
        uint length;
        // A nonzero bAsUser selects the per-user data path and zero selects the common one. The
        // length returned is the one reported by the chosen helper.
        if (bAsUser != 0)
        {
            length = GetUserDataPathFileName(hModule, lpFilename, nSize);
        }
        else
        {
            length = GetCommonDataPathFileName(hModule, lpFilename, nSize);
        }
        uint result = length;
        return result;
    }

    internal static int appdataDataPathAsUser()
    {
        // Always 1, so appdataGetAppDataFileName always takes the per-user branch of
        // appdataGetDataPathFileName.
        int asUser = 1;
        return asUser;
    }

    internal static unsafe uint appdataGetAppDataFileName(HINSTANCE__* hModule, sbyte* lpFilename, uint nSize)
    {
        uint result = appdataGetDataPathFileName(hModule, lpFilename, nSize, appdataDataPathAsUser());
        return result;
    }


    internal static unsafe sbyte* CopyString(sbyte* p)
    {
        // Allocates the string length plus one byte for the terminator and copies into the new
        // block. The caller owns the copy and must release it with the deallocator that matches
        // @new.
        sbyte* copy = (sbyte*)@new((ulong)(lstrlenA(p) + 1));
        lstrcpyA(copy, p);
        sbyte* result = copy;
        return result;
    }

    /// <summary>
    /// The object is always torn down with DestroyCacheObject. Its memory is released only when bit
    /// 0 of flags is set. The same pointer value is returned in both cases, so with bit 0 set it no
    /// longer refers to live memory.
    /// </summary>
    internal static unsafe void* ReleaseAndFree(CacheObject* obj, uint flags)
    {
        DestroyCacheObject(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj);
        }
        void* result = (void*)obj;
        return result;
    }


    /// <summary>
    /// Encryption and decryption seed cipherState identically from the key. That is why a stream
    /// decrypts correctly only when it starts from the same wKey it was encrypted with.
    /// </summary>
    internal static void startEncrypt(ushort wKey)
    {
        cipherState = (ushort)(wKey + 55511u);
    }

    internal static void startDecrypt(ushort wKey)
    {
        cipherState = (ushort)(wKey + 55511u);
    }

    /// <summary>
    /// The keystream byte is the high byte of the 16-bit state. The state is then advanced with the
    /// ciphertext byte, which here is the input. dorsalinEncrypt advances with its output, which is
    /// also the ciphertext, so the two sides keep identical states byte for byte.
    /// </summary>
    internal static byte dorsalinDecrypt(byte cipher)
    {
        byte result;
        byte plain = (byte)(cipher ^ (byte)(cipherState >> 8));
        // cipherState is one static shared value. Interleaving two streams, or an encrypt and a
        // decrypt, corrupts both, so each stream must be started and run to completion on its own.
        cipherState = (ushort)((cipher + cipherState) * cipherMultiplier + cipherIncrement);
        result = plain;
        return result;
    }

    internal static byte dorsalinEncrypt(byte plain)
    {
        byte encrypted = (byte)(plain ^ (byte)(cipherState >> 8));
        cipherState = (ushort)((encrypted + cipherState) * cipherMultiplier + cipherIncrement);
        byte result = encrypted;
        return result;
    }

    /// <summary>
    /// Rejects a code whose format fails isFontUnlockingCodeValidFormat before doing any decoding.
    /// Otherwise the code is decoded with dwUserId and compared with the value derived from the
    /// font file name. The result is 1 only on an exact match.
    /// </summary>
    internal static unsafe int isCodeValid(sbyte* lpszCode, ushort dwUserId, sbyte* lpszFontFileName)
    {
        int result;
        if (isFontUnlockingCodeValidFormat(lpszCode) == 0)
        {
            result = 0;
        }
        else
        {
            uint expected;
            uint decoded = decryptUnlockCode(lpszCode, dwUserId);
            expected = deriveFontUnlockCode(lpszFontFileName);
            int matches;
            if (decoded == expected)
            {
                matches = 1;
            }
            else
            {
                matches = 0;
            }
            result = matches;
        }
        return result;
    }

    internal static unsafe void crcEncodeString(int id, sbyte* pSrc, sbyte* pDst)
    {
        // id is cut to 16 bits before it is combined with the source string, so ids that differ
        // only above bit 15 produce the same output in pDst.
        uint key = makeUserKeyForFont(pSrc, (ushort)id);
        getFontUnlockCodeString(key, pDst);
    }

    /// <summary>
    /// Starts a streamed CRC by storing the full seed, its low 16 bits and an empty pending count
    /// in shared statics. Only one streamed CRC can be in progress at a time, and this must run
    /// before any data is fed.
    /// </summary>
    internal static void crcGenFromStreamInit(uint seed)
    {
        crcValue = seed;
        crcSeed16 = (ushort)seed;
        crcPendingCount = 0;
    }

    internal static unsafe void crcGenFromStreamFinish(uint* rval)
    {
        // Bytes still buffered are flushed into crcValue first. Without this step, a tail shorter
        // than the buffer would be left out of the reported value.
        if (crcPendingCount > 0)
        {
            FlushCrcBuffer();
        }
        *rval = crcValue;
    }

    internal static unsafe int PtRegCreateKey(HKEY__* hKey, sbyte* pKey, HKEY__** rKey)
    {
        // Forwards with the trailing argument of the extended form fixed at 0L.
        int result = PtRegCreateKeyEx(hKey, pKey, rKey, 0L);
        return result;
    }


    /// <summary>
    /// Appends the low 16 bits of val high byte first (big-endian). For example, 4660 appends 18
    /// and then 52, and any higher bits are dropped.
    /// </summary>
    internal static unsafe void WriteShort(CRCode* code, int val)
    {
        AppendByte(code, (byte)(val >> 8 & 255));
        AppendByte(code, (byte)(val & 255));
    }


    internal static unsafe void inmemdlgDispose(void* pHandle)
    {
        InMemDialogData* dialog = (InMemDialogData*)pHandle;
        // A null handle is accepted and ignored. The block held in the first pointer field is read
        // and freed before the dialog record itself, because freeing the record first would leave
        // that pointer unreadable.
        if (dialog != null)
        {
            FreeDialogItems(dialog);
            GlobalFree(*(void**)dialog);
            GlobalFree(dialog);
        }
    }

    internal static unsafe void* inmemdlgGetHandle(void* pHandle)
    {
        return GetDialogTemplate((InMemDialogData*)pHandle);
    }

    /// <summary>
    /// Accepts and ignores the size and face name and returns 0, so no font is ever set through
    /// this call.
    /// </summary>
    internal static unsafe int inmemdlgSetFont(void* pHandle, int ptsize, sbyte* pszFont)
    {
        return 0;
    }

    internal static unsafe int inmemdlgAddButton(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id)
    {
        // Buttons and check boxes share class value 128 and differ only in the style value, 0 here
        // and 3 for the check box.
        return AddDialogItem(pHandle, pR, pszTitle, id, 128, 0);
    }

    internal static unsafe int inmemdlgAddCheckBox(void* pHandle, tagRECT* pR, sbyte* pszTitle, int id)
    {
        return AddDialogItem(pHandle, pR, pszTitle, id, 128, 3);
    }

    internal static unsafe int inmemdlgAddStatic(void* pHandle, tagRECT* pR, sbyte* pszTitle)
    {
        // Static items get id -1 and class value 130. They are labels that are not addressed by
        // id.
        return AddDialogItem(pHandle, pR, pszTitle, -1, 130, 0);
    }

    internal static int ToHalfCount(int dim)
    {
        // Integer halving through a multiply-by-2, divide-by-4 form. For example, 7 gives 14 / 4 =
        // 3. Inputs whose doubled value exceeds the int range overflow before the division.
        return dim * 2 / 4;
    }

    internal static unsafe long ConfirmDialogProc(HWND__* hDlg, uint message, ulong wParam, long lParam)
    {
        long result;
        switch (message)
        {
            // Returns 1 for the initialisation message so the dialog accepts the default focus
            // handling.
            case 272u:
                result = 1;
                break;
            case 273u:
                // Command id 1 closes with result 2 when control 3 is checked and 1 otherwise. Id
                // 2 closes with 0. Id 3, the check box itself, is consumed without closing, and
                // any other id returns 0 so the default processing runs.
                if (wParam == 1ul)
                {
                    int choice;
                    if (IsDlgButtonChecked(hDlg, 3) != 0u)
                    {
                        choice = 2;
                    }
                    else
                    {
                        choice = 1;
                    }
                    EndDialog(hDlg, choice);
                    result = 1;
                }
                else if (wParam == 2ul)
                {
                    EndDialog(hDlg, 0L);
                    result = 1;
                }
                else if (wParam == 3ul)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }
                break;
            default:
                result = 0;
                break;
        }
        return result;
    }

    /// <summary>
    /// Looks only at the first 16-bit word of the buffer, which must therefore hold at least two
    /// bytes. The word must equal one of two fixed marker values. fHand is not read.
    /// </summary>
    internal static unsafe int IMDLverify_img(sbyte* lpVerfBuf, int fHand)
    {
        int valid;
        if (*(ushort*)lpVerfBuf != 18761 && *(ushort*)lpVerfBuf != 19789)
        {
            valid = 0;
        }
        else
        {
            valid = 1;
        }
        return valid;
    }

    internal static unsafe int IMDLescape(void* hImage, int nInCnt, void* lpIn, void* lpOut)
    {
        // Always returns 9 without touching the image or the buffers.
        return 9;
    }

    internal static unsafe int IMDLset_ext(void* hFile, sbyte* ext)
    {
        return 1;
    }

    internal static unsafe int IMDLimg_name(void* hFile, void** lpHand)
    {
        int result;
        // The file record is reached by locking the movable memory handle. If the lock fails,
        // status 4 is stored in the thread-local slot at TlsIndex and 8 is returned. Otherwise the
        // record's first pointer field is copied out and the handle is unlocked again.
        tagFileStructa* file = (tagFileStructa*)GlobalLock(hFile);
        if (file == null)
        {
            TlsSetValue(TlsIndex, (void*)4);
            result = 8;
        }
        else
        {
            *lpHand = *(void**)file;
            GlobalUnlock(hFile);
            result = 1;
        }
        return result;
    }

    internal static unsafe int IMDLset_row(void* hFile, uint row)
    {
        int result;
        // Follows the same lock and error pattern as IMDLimg_name, but returns SeekToRow's status.
        // The handle is unlocked whatever SeekToRow reports.
        tagFileStructa* file = (tagFileStructa*)GlobalLock(hFile);
        if (file == null)
        {
            TlsSetValue(TlsIndex, (void*)4);
            result = 8;
        }
        else
        {
            int status = SeekToRow(file, row);
            GlobalUnlock(hFile);
            result = status;
        }
        return result;
    }

    internal static unsafe int IMDLprint(void* hFile, HDC__* hPrnDC, tagRECT* lpDest, tagRECT* lpSrc)
    {
        // Printing is not carried out. Thread-local status 6 is recorded and 5 is returned on
        // every call.
        TlsSetValue(TlsIndex, (void*)6);
        return 5;
    }

    internal static unsafe int IMDLrender(void* hFile, HDC__* hDC, tagRECT* lpDest, tagRECT* lpSrc)
    {
        return 0;
    }

    internal static int PelsPerMeterToDpi(int pelspermeter)
    {
        // Multiplying by 100 / 3937 converts per-meter to per-inch, and adding 1968 (about half of
        // 3937) rounds to the nearest value. Example: 3780 gives (378000 + 1968) / 3937 = 96.
        return (pelspermeter * 100 + 1968) / 3937;
    }

    /// <summary>
    /// Both readers ignore the reader object and read through the same ReadTiffStringCore, so A and
    /// B behave identically.
    /// </summary>
    internal static unsafe int ReadTiffStringA(CTiffRd* reader, sbyte** rstr)
    {
        return ReadTiffStringCore(rstr);
    }

    internal static unsafe int ReadTiffStringB(CTiffRd* reader, sbyte** rstr)
    {
        return ReadTiffStringCore(rstr);
    }

    internal static unsafe int LZWCloseContexta(tagLZWCONTEXT* lpLZW)
    {
        // The context pointer must come from a GlobalLock of a GlobalAlloc block. The owning
        // handle is recovered from the pointer, unlocked and then freed.
        GlobalUnlock(GlobalHandle((void*)lpLZW));
        GlobalFree(GlobalHandle((void*)lpLZW));
        return 0;
    }

    internal static unsafe void* ReadBufferFromFile(int fHand, int offset, uint num, int order, int size)
    {
        void* handle;
        sbyte* buffer;
        void* result;
        // num is capped so that num * 4 cannot exceed 32 bits. A larger count returns null before
        // anything is allocated or read.
        if (num > 0x3FFFFFFFu)
        {
            return null;
        }
        // The buffer is always sized at 4 bytes per entry. For any size other than 4 only half of
        // that is read, for example 40 bytes allocated and 20 read when num is 10. The unread half
        // stays as allocated.
        uint byteCount = num * 4u;
        uint toRead;
        if (size == 4)
        {
            toRead = byteCount;
        }
        else
        {
            toRead = byteCount / 2u;
        }
        uint readCount = toRead;
        handle = GlobalAlloc(8258u, byteCount);
        if (handle == null)
        {
            result = null;
        }
        else
        {
            buffer = (sbyte*)GlobalLock(handle);
            // The current file position is saved before seeking to offset. It is put back only
            // after a full read, so the caller's position is preserved on success.
            int savedPos = _llseek(fHand, 0, 1);
            _llseek(fHand, offset, 0);
            if (_lread(fHand, (void*)buffer, readCount) != readCount)
            {
                GlobalUnlock(handle);
                GlobalFree(handle);
                result = null;
            }
            else
            {
                _llseek(fHand, savedPos, 0);
                // Entries are byte-swapped in place when order equals the second marker value
                // accepted by IMDLverify_img. 32-bit swapping is used for size 4 and 16-bit
                // swapping otherwise.
                if (order == 19789)
                {
                    if (size == 4)
                    {
                        SwapLongs((void*)buffer, num);
                    }
                    else
                    {
                        SwapShorts((void*)buffer, num);
                    }
                }
                if (size == 3)
                {
                    NormalizeValues((uint*)buffer, num);
                }
                // The handle is returned unlocked, and the caller must lock it to read the data
                // and free it when done.
                GlobalUnlock(handle);
                result = handle;
            }
        }
        return result;
    }

    internal static unsafe void jpeg_destroy_compress(jpeg_compress_struct* cinfo)
    {
        jpeg_destroy((jpeg_common_struct*)cinfo);
    }

    internal static unsafe void jpeg_abort_compress(jpeg_compress_struct* cinfo)
    {
        jpeg_abort((jpeg_common_struct*)cinfo);
    }

    internal static int jpeg_quality_scaling(int quality)
    {
        // Quality is clamped to 1..100 and then mapped onto a scale factor. Values below 50 give
        // 5000 / q and others give 200 - 2q. For example, 10 gives 500, 50 gives 100, 75 gives 50
        // and 100 gives 0.
        if (quality <= 0)
        {
            quality = 1;
        }
        if (quality > 100)
        {
            quality = 100;
        }
        if (quality < 50)
        {
            quality = 5000 / quality;
        }
        else
        {
            quality = 200 - quality * 2;
        }
        return quality;
    }

    internal static unsafe void jpeg_set_quality(jpeg_compress_struct* cinfo, int quality, int force_baseline)
    {
        // The scale factor from jpeg_quality_scaling, not the raw quality, is what
        // jpeg_set_linear_quality receives.
        quality = jpeg_quality_scaling(quality);
        jpeg_set_linear_quality(cinfo, quality, force_baseline);
    }

    internal static unsafe void jpeg_destroy_decompress(jpeg_decompress_struct* cinfo)
    {
        jpeg_destroy((jpeg_common_struct*)cinfo);
    }

    internal static unsafe void jpeg_abort_decompress(jpeg_decompress_struct* cinfo)
    {
        jpeg_abort((jpeg_common_struct*)cinfo);
    }


    internal static unsafe void WriteJpegMarker(jpeg_compress_struct* cinfo, JPEG_MARKER mark)
    {
        // A marker is written as the fill byte 255 followed by the marker code.
        EmitByte(cinfo, 255);
        EmitByte(cinfo, (int)mark);
    }

    internal static unsafe void WriteJpegUInt16(jpeg_compress_struct* cinfo, int value)
    {
        // Writes the low 16 bits high byte first. For example, 300 gives 1 and then 44.
        EmitByte(cinfo, value >> 8 & 255);
        EmitByte(cinfo, value & 255);
    }

    internal static unsafe void SkipCompressPass(jpeg_compress_struct* cinfo)
    {
    }

    internal static unsafe void WriteJpegByte(jpeg_compress_struct* cinfo, int val)
    {
        EmitByte(cinfo, val);
    }

    internal static unsafe void WriteEoiMarker(jpeg_compress_struct* cinfo)
    {
        WriteJpegMarker(cinfo, JPEG_MARKER.M_EOI);
    }


    internal static int jdiv_round_up(int value, int divisor)
    {
        // Integer division rounded up, for non-negative value and positive divisor. Example: (10,
        // 8) gives 17 / 8 = 2. value + divisor - 1 must fit in an int.
        return (value + divisor - 1) / divisor;
    }

    internal static int jround_up(int value, int multiple)
    {
        // Rounds up to the next multiple. Example: (10, 8) gives 17 - 17 % 8 = 16, and a value
        // already on a multiple is returned unchanged.
        value = value + (multiple - 1);
        return value - value % multiple;
    }

    internal static unsafe void jcopy_block_row(JBlock* input_row, JBlock* output_row, uint num_blocks)
    {
        // Each block occupies 128 bytes, so num_blocks * 128 bytes are copied. Because memcpy is
        // used, the two rows must not overlap.
        memcpy((void*)output_row, (void*)input_row, num_blocks * 128ul);
    }

    internal static unsafe void jzero_far(void* target, ulong bytestozero)
    {
        memset(target, 0, bytestozero);
    }

    internal static unsafe int NullDecompressStatus(jpeg_decompress_struct* cinfo)
    {
        return 0;
    }

    /// <summary>
    /// Hands the input row pointers straight to the output without copying, so the output aliases
    /// the caller's input buffers.
    /// </summary>
    internal static unsafe void PassThroughSamples(jpeg_decompress_struct* cinfo, jpeg_component_info* compptr, byte** input_data, byte*** output_data_ptr)
    {
        *output_data_ptr = input_data;
    }

    internal static unsafe void ClearSampleOutput(jpeg_decompress_struct* cinfo, jpeg_component_info* compptr, byte** input_data, byte*** output_data_ptr)
    {
        *output_data_ptr = null;
    }

    internal static unsafe void FinishInputPass(jpeg_decompress_struct* cinfo)
    {
    }

    internal static unsafe void StartOutputPass(jpeg_decompress_struct* cinfo)
    {
    }

    /// <summary>
    /// Maps j in 0..maxj onto 0..255 with rounding. Example: maxj 4 and j 1 give (255 + 2) / 4 =
    /// 64, and maxj 0 would divide by zero.
    /// </summary>
    internal static unsafe int ScaleCoefficientRound(jpeg_decompress_struct* cinfo, int ci, int j, int maxj)
    {
        return (j * 255 + maxj / 2) / maxj;
    }

    internal static unsafe int ScaleCoefficientCenter(jpeg_decompress_struct* cinfo, int ci, int j, int maxj)
    {
        // Maps j to the centre of its interval within 0..255. Example: maxj 4 and j 1 give (3 *
        // 255 + 4) / 8 = 96, while j 0 gives 32.
        return ((j * 2 + 1) * 255 + maxj) / (maxj * 2);
    }

    internal static unsafe void FinishOutputPass(jpeg_decompress_struct* cinfo)
    {
    }


    /// <summary>
    /// Small and large requests both come from malloc. The free counterparts ignore the size
    /// argument, so any pairing of get and free is consistent.
    /// </summary>
    internal static unsafe void* jpeg_get_small(jpeg_common_struct* cinfo, ulong sizeofobject)
    {
        return malloc(sizeofobject);
    }

    internal static unsafe void jpeg_free_small(jpeg_common_struct* cinfo, void* @object, ulong sizeofobject)
    {
        free(@object);
    }

    internal static unsafe void* jpeg_get_large(jpeg_common_struct* cinfo, ulong sizeofobject)
    {
        return malloc(sizeofobject);
    }

    internal static unsafe void jpeg_free_large(jpeg_common_struct* cinfo, void* @object, ulong sizeofobject)
    {
        free(@object);
    }

    internal static unsafe int jpeg_mem_init(jpeg_common_struct* cinfo)
    {
        // Always reports 1000000 to the caller and sets up nothing else. jpeg_mem_term has nothing
        // to release.
        return 1000000;
    }

    internal static unsafe void jpeg_mem_term(jpeg_common_struct* cinfo)
    {
    }

    internal static unsafe void DuplicateSampleRows(byte** image_data, uint num_cols, int input_rows, int output_rows)
    {
        // Pads rows input_rows through output_rows - 1 with copies of the last real row,
        // input_rows - 1. For example, input 5 and output 8 fill rows 5, 6 and 7 from row 4. When
        // output_rows is at most input_rows, nothing is copied.
        for (int row = input_rows; row < output_rows; row++)
        {
            jcopy_sample_rows(image_data, input_rows - 1, image_data, row, 1, num_cols);
        }
    }


    internal static unsafe void EndCompressPass(jpeg_compress_struct* cinfo)
    {
    }

    internal static unsafe void BeginCompressPass(jpeg_compress_struct* cinfo)
    {
    }

    internal static unsafe void CloseDatabaseFile(CFSDBase* database, _iobuf* dbfile)
    {
        // Only the stream is closed. The database object is left untouched.
        fclose(dbfile);
    }

    internal static unsafe int WriteDatabaseRecord(CFSDBase* database, void* pContext, sbyte* pStream, int nBytes, ushort uVal)
    {
        // Both record helpers forward with the trailing core argument fixed at zero.
        return WriteDatabaseRecordCore(database, pContext, pStream, nBytes, uVal, 0L);
    }

    internal static unsafe int ReadDatabaseRecord(CFSDBase* database, void* pContext, int nBytes, sbyte* rStream, ushort* rVal)
    {
        return ReadDatabaseRecordCore(database, pContext, nBytes, rStream, rVal, 0u);
    }

    /// <summary>
    /// None of these mapping calls ever maps anything. The get calls return 0 without writing to
    /// pbase or psize, the release calls do nothing, and ReadFileBlock reports 0 bytes.
    /// </summary>
    internal static unsafe int GetFileMapping(void* fd, void** pbase, int* psize)
    {
        return 0;
    }

    internal static unsafe void ReleaseFileMapping(void* fd, void* @base, int size)
    {
    }

    internal static unsafe int GetFileBufferMapping(void* fd, void** pbase, int* psize)
    {
        return 0;
    }

    internal static unsafe void ReleaseFileBufferMapping(void* fd, void* @base, int size)
    {
    }

    internal static unsafe int ReadFileBlock(void* fd, void* buf, int size)
    {
        return 0;
    }

    internal static unsafe int CloseStream(void* fd)
    {
        // A null stream is accepted, and 0 is returned in every case.
        if (fd != null)
        {
            delete(fd);
        }
        return 0;
    }

    internal static unsafe int GetStreamMapping(void* fd, void** pbase, int* psize)
    {
        return 0;
    }

    internal static unsafe void ReleaseStreamMapping(void* fd, void* @base, int size)
    {
    }


    /// <summary>
    /// The signed sizes are widened to 64 bits before reaching the C runtime, so a negative int
    /// becomes a huge request.
    /// </summary>
    internal static unsafe void* _TIFFmalloc(int s)
    {
        return malloc((ulong)s);
    }

    internal static unsafe void* _TIFFrealloc(void* p, int s)
    {
        return realloc(p, (ulong)s);
    }

    internal static unsafe void _TIFFfree(void* p)
    {
        free(p);
    }

    internal static unsafe void _TIFFmemset(void* p, int v, int c)
    {
        memset(p, v, (ulong)c);
    }

    internal static unsafe void _TIFFmemcpy(void* d, void* s, int c)
    {
        memcpy(d, s, (ulong)c);
    }

    internal static unsafe int _TIFFmemcmp(void* p1, void* p2, int c)
    {
        return memcmp(p1, p2, (ulong)c);
    }

    internal static unsafe void _TIFFsetByteArray(void** vpp, void* vp, int n)
    {
        // Any existing array is freed and the slot nulled first. A null vp therefore just clears
        // the field, and a failed allocation leaves the slot null rather than pointing at the old
        // data.
        if (*vpp != null)
        {
            _TIFFfree(*vpp);
            *vpp = null;
        }
        if (vp != null)
        {
            *vpp = _TIFFmalloc(n);
            if (*vpp != null)
            {
                _TIFFmemcpy(*vpp, vp, n);
            }
        }
    }

    internal static unsafe void _TIFFsetString(sbyte** cpp, sbyte* cp)
    {
        // The length includes the terminating zero, so the stored copy is a complete C string.
        _TIFFsetByteArray((void**)cpp, (void*)cp, (int)(strlen(cp) + 1));
    }

    internal static unsafe void _TIFFsetShortArray(ushort** wpp, ushort* wp, int n)
    {
        // These typed setters convert element counts to byte counts: 2 per short, 4 per long or
        // float, 8 per double.
        _TIFFsetByteArray((void**)wpp, (void*)wp, n * 2);
    }

    internal static unsafe void _TIFFsetLongArray(uint** lpp, uint* lp, int n)
    {
        _TIFFsetByteArray((void**)lpp, (void*)lp, n * 4);
    }

    internal static unsafe void _TIFFsetFloatArray(float** fpp, float* fp, int n)
    {
        _TIFFsetByteArray((void**)fpp, (void*)fp, n * 4);
    }

    internal static unsafe void _TIFFsetDoubleArray(double** dpp, double* dp, int n)
    {
        _TIFFsetByteArray((void**)dpp, (void*)dp, n * 8);
    }

    internal static unsafe int TIFFSetField(tiff* tif, uint tag, void* first, void* second, void* third)
    {
        return TIFFVSetField(tif, tag, first, second, third);
    }

    internal static unsafe int TIFFGetField(tiff* tif, uint tag, void* first)
    {
        // Each overload fills its unused trailing arguments with null before forwarding.
        return TIFFVGetField(tif, tag, first, null, null);
    }

    internal static unsafe int TIFFGetField(tiff* tif, uint tag, void* first, void* second)
    {
        return TIFFVGetField(tif, tag, first, second, null);
    }

    internal static unsafe int TIFFGetField(tiff* tif, uint tag, void* first, void* second, void* third)
    {
        return TIFFVGetField(tif, tag, first, second, third);
    }

    internal static unsafe int TIFFWriteTile(tiff* tif, void* buf, uint x, uint y, uint z, ushort s)
    {
        int result;
        // Coordinates are validated first, and -1 is returned without writing if they are out of
        // range. Otherwise they are turned into a tile index and the encoded-tile writer is called
        // with size -1.
        if (TIFFCheckTile(tif, x, y, z, s) == 0)
        {
            result = -1;
        }
        else
        {
            result = TIFFWriteEncodedTile(tif, TIFFComputeTile(tif, x, y, z, s), buf, -1);
        }
        return result;
    }

    internal static unsafe void dTIFFError(sbyte* module, sbyte* fmt, void* pTif)
    {
        prErrorHandler(module, fmt, (tiff*)pTif);
    }

    internal static unsafe void dTIFFWarning(sbyte* module, sbyte* fmt, void* pTif)
    {
        prWarningHandler(module, fmt, (tiff*)pTif);
    }

    internal static unsafe int _TIFFNoPreCode(tiff* tif, ushort s)
    {
        return 1;
    }

    internal static unsafe int IsTileSupported(tiff* tif)
    {
        return 1;
    }

    internal static unsafe void ResetTileState(tiff* tif)
    {
    }

    internal static unsafe int TIFFReadTile(tiff* tif, void* buf, uint x, uint y, uint z, ushort s)
    {
        int result;
        // The read-mode check runs before the coordinate check, and either failure gives -1. On
        // success, the tile at the computed index is read with size -1.
        if (CheckRead(tif, 1) == 0 || TIFFCheckTile(tif, x, y, z, s) == 0)
        {
            result = -1;
        }
        else
        {
            result = TIFFReadEncodedTile(tif, TIFFComputeTile(tif, x, y, z, s), buf, -1);
        }
        return result;
    }

    internal static unsafe void _TIFFNoPostDecode(tiff* tif, byte* buf, int cc)
    {
    }

    internal static unsafe void _TIFFSwab16BitData(tiff* tif, byte* buf, int cc)
    {
        // The element count is cc / 2, so an odd trailing byte is left as is. The 32- and 64-bit
        // versions similarly skip any partial trailing element.
        TIFFSwabArrayOfShort((ushort*)buf, (uint)(cc / 2));
    }

    internal static unsafe void _TIFFSwab32BitData(tiff* tif, byte* buf, int cc)
    {
        TIFFSwabArrayOfLong((uint*)buf, (uint)(cc / 4));
    }

    internal static unsafe void _TIFFSwab64BitData(tiff* tif, byte* buf, int cc)
    {
        TIFFSwabArrayOfDouble((double*)buf, (uint)(cc / 8));
    }


    internal static unsafe int TryReadDoubleEntry(tiff* tif, TIFFDirEntry* dir, double* v)
    {
        int result;
        // Gives 1 when FetchData reports success and 0 otherwise, with the value written straight
        // into *v.
        if (FetchData(tif, dir, (sbyte*)v) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe uint _TIFFDefaultStripSize(tiff* tif, uint s)
    {
        int divisor, scanlineSize;
        // A request below 1, read as signed, is replaced by the number of scanlines that fit in
        // 8192 bytes, with at least 1. Example: scanline 3000 gives 2, scanline 10000 gives 1, and
        // an unknown scanline size of 0 gives 8192.
        if ((int)s < 1)
        {
            scanlineSize = TIFFScanlineSize(tif);
            if (scanlineSize == 0)
            {
                divisor = 1;
            }
            else
            {
                divisor = scanlineSize;
            }
            s = 8192u / (uint)divisor;
            if (s == 0u)
            {
                s = 1u;
            }
        }
        return s;
    }

    internal static unsafe void _TIFFDefaultTileSize(tiff* tif, uint* tw, uint* th)
    {
        // Non-positive sizes default to 256, and each size is then rounded up to a multiple of 16.
        // For example, 100 becomes 112.
        if ((int)*tw < 1)
        {
            *tw = 256u;
        }
        if ((int)*th < 1)
        {
            *th = 256u;
        }
        if ((*tw & 15u) != 0u)
        {
            *tw = (*tw + 15u) & ~15u;
        }
        if ((*th & 15u) != 0u)
        {
            *th = (*th + 15u) & ~15u;
        }
    }

    internal static unsafe tm* ToUtcTime2(long* _Time)
    {
        // Returns whatever _gmtime64 produces for the value at _Time.
        return _gmtime64(_Time);
    }


    internal static unsafe void* png_create_struct(int type)
    {
        return png_create_struct_2(type, null, null);
    }

    internal static unsafe void png_destroy_struct(void* struct_ptr)
    {
        png_destroy_struct_2(struct_ptr, null, null);
    }

    internal static unsafe void png_free_default(png_struct_def* png_ptr, void* ptr)
    {
        // Memory is released only when both pointers are non-null, so a null png_ptr turns this
        // into a no-op.
        if (png_ptr != null && ptr != null)
        {
            free(ptr);
        }
    }

    internal static unsafe void png_set_sRGB_gAMA_and_cHRM(png_struct_def* png_ptr, png_info_struct* info_ptr, int intent)
    {
        // Both the floating-point and the fixed-point forms of the gamma and chromaticity values
        // are set. The fixed values are the floats times 100000, for example 0.45455 becomes 45455
        // and 0.3127 becomes 31270.
        if (png_ptr != null && info_ptr != null)
        {
            png_set_sRGB(png_ptr, info_ptr, intent);
            png_set_gAMA(png_ptr, info_ptr, 0.45455f);
            png_set_gAMA_fixed(png_ptr, info_ptr, 45455);
            png_set_cHRM_fixed(png_ptr, info_ptr, 31270, 32900, 64000, 33000, 30000, 60000, 15000, 6000);
            png_set_cHRM(png_ptr, info_ptr, 0.3127f, 0.329f, 0.64f, 0.33f, 0.3f, 0.6f, 0.15f, 0.06f);
        }
    }

    internal static unsafe int png_check_sig(byte* sig, int num)
    {
        int matches;
        // Compares num bytes starting at offset 0 and returns 1 only when png_sig_cmp reports a
        // match.
        if (png_sig_cmp(sig, 0ul, (ulong)num) == 0)
        {
            matches = 1;
        }
        else
        {
            matches = 0;
        }
        return matches;
    }

    internal static unsafe void png_zfree(void* png_ptr, void* ptr)
    {
        png_free((png_struct_def*)png_ptr, ptr);
    }

    internal static unsafe void png_info_init_3(png_info_struct** ptr_ptr, ulong png_info_struct_size)
    {
        png_info_struct* info = *ptr_ptr;
        // When the caller's structure is smaller than 360 bytes, it is destroyed and replaced by a
        // freshly created one, and the caller's pointer is updated. Either way, the first 360
        // bytes are zeroed.
        if (360u > png_info_struct_size)
        {
            png_destroy_struct(info);
            info = (png_info_struct*)png_create_struct(2);
            *ptr_ptr = info;
        }
        memset((void*)info, 0, 360u);
    }

    internal static uint png_access_version_number()
    {
        return 10204u;
    }

    internal static int png_mmx_support()
    {
        return -1;
    }

    internal static unsafe void png_write_chunk(png_struct_def* png_ptr, byte* chunk_name, byte* data, ulong length)
    {
        // The chunk is written in the order start, data, end. The length is cut to 32 bits for the
        // chunk header.
        png_write_chunk_start(png_ptr, chunk_name, (uint)length);
        png_write_chunk_data(png_ptr, data, length);
        png_write_chunk_end(png_ptr);
    }

    internal static unsafe void png_write_chunk_data(png_struct_def* png_ptr, byte* data, ulong length)
    {
        // Null or empty data is skipped. Otherwise the CRC is updated before the bytes are
        // written, using the same buffer and length.
        if (data != null && length > 0u)
        {
            png_calculate_crc(png_ptr, data, length);
            png_write_data(png_ptr, data, length);
        }
    }

    internal static unsafe int deflateInit_(z_stream_s* strm, int level, sbyte* version, int stream_size)
    {
        // Forwards to deflateInit2_ with method 8, window bits 15, memory level 8 and strategy 0
        // fixed, so only the level is chosen by the caller.
        return deflateInit2_(strm, level, 8, 15, 8, 0, version, stream_size);
    }

    internal static unsafe int inflateInit_(z_stream_s* z, sbyte* version, int stream_size)
    {
        return inflateInit2_(z, 15, version, stream_size);
    }

    internal static void ClearLegacyState()
    {
    }

    internal static uint ReverseBits(uint code, int len)
    {
        uint reversed = 0u;
        // The do-while handles at least one bit, so len 0 still returns the lowest bit. The final
        // shift removes the extra shift from the last pass. Example: code 6 with len 3 gives 3.
        do
        {
            reversed = reversed | code & 1u;
            code = code >> 1;
            reversed = reversed << 1;
            len = len - 1;
        } while (len > 0);
        return reversed >> 1;
    }

    internal static unsafe void* zcalloc(void* opaque, uint items, uint size)
    {
        if (opaque != null)
        {
            items = items + (size - size);
        }
        // The opaque branch adds zero and changes nothing. calloc zero-fills the items * size
        // bytes it returns.
        return calloc(items, size);
    }

    internal static unsafe void zcfree(void* opaque, void* ptr)
    {
        free(ptr);
    }

    internal static unsafe int inflate_blocks_sync_point(inflate_blocks_state* s)
    {
        int atSyncPoint;
        // Gives 1 only when the first int field of the block state equals 1.
        if (*(int*)s == 1)
        {
            atSyncPoint = 1;
        }
        else
        {
            atSyncPoint = 0;
        }
        return atSyncPoint;
    }

    internal static unsafe long DispatchMessage(tagMSG* lpMsg)
    {
        return DispatchMessageA(lpMsg);
    }

    internal static unsafe long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        return SendMessageA(hWnd, Msg, wParam, lParam);
    }


    internal static unsafe int ptcobjGetLongPathName(sbyte* pShort, sbyte* pDst, int dlen)
    {
        return intl_pclGetLongPathName(pShort, pDst, dlen);
    }

    internal static unsafe ulong GuiDialogProc(HWND__* hDlg, uint msg, ulong wParam, long lParam)
    {
        // The GUI object is looked up with the last argument set to 1, while the Forward variants
        // pass 0. When no object is found, 0 is returned so the message falls to default handling.
        ValbezaGui* gui = GetCValbezaGuiThis(hDlg, msg, lParam, 1);
        uint handled;
        if (gui != null)
        {
            handled = HandleGuiMessage(gui, hDlg, msg, wParam, lParam);
        }
        else
        {
            handled = 0u;
        }
        return handled;
    }

    internal static unsafe int HandleGuiCommand(ValbezaGui* gui, HWND__* hDlg, ulong wParam, long lParam)
    {
        // The notification code comes from the high word of wParam. Code 1 runs the selection
        // handler and still returns 0. Code 2 re-sends a command with id 10004 to the same dialog
        // and reports it as handled.
        int notifyCode = (ushort)(wParam >> 16 & 65535ul);
        if (notifyCode == 1)
        {
            HandleGuiSelection(gui, hDlg);
        }
        else if (notifyCode == 2)
        {
            SendMessage(hDlg, 273u, 10004u, 0L);
            return 1;
        }
        return 0;
    }

    internal static unsafe void FormatFileName(sbyte* szSource, sbyte* szDest)
    {
        // The destination must be large enough for the whole source, since the copy is unbounded.
        // Trimming and uppercasing then happen in place. A null source leaves an empty string, or
        // nothing at all if szDest is also null.
        if (szSource != null)
        {
            strcpy(szDest, szSource);
            TrimFileName(szDest);
            _strupr(szDest);
        }
        else if (szDest != null)
        {
            *szDest = 0;
        }
    }

    internal static unsafe int DefStatusCallback(void* data)
    {
        // Always returns 1 and ignores its argument.
        return 1;
    }

    internal static unsafe int IsAffirmativeChar(sbyte* p)
    {
        int affirmative;
        // Only the first byte is tested, against five fixed character codes. An empty string fails
        // because its terminator matches none of them.
        if (121 != *p && 89 != *p && 116 != *p && 84 != *p && 49 != *p)
        {
            affirmative = 0;
        }
        else
        {
            affirmative = 1;
        }
        return affirmative;
    }

    internal static unsafe uint ForwardGuiMessageA(HWND__* hDlg, uint msg, ulong wParam, long lParam)
    {
        // Each Forward variant differs only in the handler it calls. All of them return 0 when no
        // GUI object is associated with the window.
        ValbezaGui* gui = GetCValbezaGuiThis(hDlg, msg, lParam, 0);
        uint handled;
        if (gui != null)
        {
            handled = HandleGuiMessageA(gui, hDlg, msg, wParam, lParam);
        }
        else
        {
            handled = 0u;
        }
        return handled;
    }

    internal static unsafe uint ForwardGuiMessageB(HWND__* hDlg, uint msg, ulong wParam, long lParam)
    {
        ValbezaGui* gui = GetCValbezaGuiThis(hDlg, msg, lParam, 0);
        uint handled;
        if (gui != null)
        {
            handled = HandleGuiMessageB(gui, hDlg, msg, wParam, lParam);
        }
        else
        {
            handled = 0u;
        }
        return handled;
    }

    internal static unsafe uint ForwardGuiMessageC(HWND__* hDlg, uint msg, ulong wParam, long lParam)
    {
        ValbezaGui* gui = GetCValbezaGuiThis(hDlg, msg, lParam, 0);
        uint handled;
        if (gui != null)
        {
            handled = HandleGuiMessageC(gui, hDlg, msg, wParam, lParam);
        }
        else
        {
            handled = 0u;
        }
        return handled;
    }
}
