/*
 * Gathers the helpers behind a number-guessing game. The computer player's move narrows a
 * start–end range from the last high/low check and picks a random guess inside it. Settings
 * defaults are written to a key file, and per-player cheat keys are replayed at startup as typed
 * cheat commands. Lazily initialised accessors hold saved game values. The remaining methods work
 * on native stream, locale and string records through fixed pointer offsets, so the offsets used
 * by one helper must match those used by the others.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RGTNG5 {

internal partial class Module1
{
    /// <summary>
    /// Only firstAccessType is changed here; SetAccessLevelThree changes secondAccessType.
    /// </summary>
    internal static void SetAccessLevelTwo()
    {
        firstAccessType = vc_attributes.AccessType.Write;
    }

    internal static void SetAccessLevelThree()
    {
        secondAccessType = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Builds the collation key of the bytes from _string2 to _end2 into the buffer from _string1
    /// to _end1, and returns the key's size. The buffer is written only when the key fits, so a
    /// caller can pass a small buffer, read the returned size, and retry with a larger one.
    /// </summary>
    internal static unsafe uint _Strxfrm(sbyte* _string1, sbyte* _end1, sbyte* _string2, sbyte* _end2, _Collvec* ploc)
    {
        uint _Len1, _Len2, _Nu, _Actual;
        int _Mapped;
        uint _Size;

        // Both lengths are byte counts: end pointer minus start pointer.
        _Len1 = (uint)((int)_end1 - (int)_string1);
        _Len2 = (uint)((int)_end2 - (int)_string2);
        // Stays 0xFFFFFFFF when the locale mapping returns 0, so the caller can tell a failure
        // from a real size.
        _Size = 0xFFFFFFFF;
        // With a collation vector, its first two ints give the locale handle and the code page.
        // Without one, both come from the current locale.
        if (ploc != null)
        {
            _Nu = (uint)*((int*)ploc + 0);
            _Actual = (uint)*((int*)ploc + 1);
        }
        else
        {
            _Nu = (uint)*((int*)___lc_handle_func() + 1);
            _Actual = ___lc_collate_cp_func();
        }

        if (_Nu == 0 && _Actual == 0)
        {
            // The collation is in the "C" locale ==> copy in as strxfrm.
            if (_Len2 <= _Len1)
                memcpy(_string1, _string2, _Len2);
            // The needed size is returned even when nothing was copied. For example, _Len2 = 5 and
            // _Len1 = 3 copies nothing but returns 5.
            _Size = _Len2;
        }
        else
        {
            // The first call passes a null destination of length 0, so it only measures the mapped
            // size.
            _Mapped = __crtLCMapStringA(null, _Nu, 0x400, _string2, (int)_Len2, null, 0, (int)_Actual, 1);
            if (0 != _Mapped)
            {
                _Size = (uint)_Mapped;
                // The second call writes the mapping only when the measured size fits the
                // destination.
                if (_Mapped <= (int)_Len1)
                {
                    __crtLCMapStringA(null, _Nu, 0x400, _string2, (int)_Len2, _string1, (int)_Len1, (int)_Actual, 1);
                }
            }
        }
        return _Size;
    }


    /// <summary>
    /// Plays one computer turn for main. The range and the last guess live in the shared ai*
    /// fields, so successive calls carry the search forward. Each of the four blocks below sets its
    /// field to 3 once and marks that with bits 1, 2, 4 and 8 of autoMoveInit. If the assignment
    /// throws, the bit is cleared again so a later call retries the setup.
    /// </summary>
    internal static void autoMove(player main, player opo)
    {
        log(true, "Computer Move: Player: " + main.id);

        if ((autoMoveInit & 1u) == 0u)
        {
            autoMoveInit |= 1u;
            try
            {
                aiGuess = 3;
            }
            catch
            {
                autoMoveInit &= 4294967294u;
                throw;
            }
        }

        if ((autoMoveInit & 2u) == 0u)
        {
            autoMoveInit |= 2u;
            try
            {
                aiCheck = 3;
            }
            catch
            {
                autoMoveInit &= 4294967293u;
                throw;
            }
        }

        if ((autoMoveInit & 4u) == 0u)
        {
            autoMoveInit |= 4u;
            try
            {
                aiStart = 3;
            }
            catch
            {
                autoMoveInit &= 4294967291u;
                throw;
            }
        }

        if ((autoMoveInit & 8u) == 0u)
        {
            autoMoveInit |= 8u;
            try
            {
                aiEnd = 3;
            }
            catch
            {
                autoMoveInit &= 4294967287u;
                throw;
            }
        }

        // The result of accessLCheck picks the branch: 3 restarts from the player's range, 1
        // lowers the end, and 2 raises the start. Any other value leaves aiGuess as it was, so the
        // previous guess is entered again.
        aiCheck = accessLCheck(main.id, false, -1);

        if (aiCheck == 3)
        {
            log(true, "Computer Move: The number has changed");
            aiStart = main.start;
            aiEnd = main.end;

            // The value from accessAIAccur widens the range on both sides. For example, with range
            // 1..100 and a returned 0, the guess falls in 1..100. With a returned 5, it falls in
            // -4..105.
            aiGuess = aiNewRandom(aiStart - accessAIAccur(false, 5), aiEnd + accessAIAccur(false, 5));
            log(true, "Computer Move: Before Offset is - Start: " + aiStart + " and End: " + aiEnd);
            log(true, "Computer Move: Offset (If Any) is - Start: " + (aiStart - accessAIAccur(false, 5)) + " and End: " + (aiEnd + accessAIAccur(false, 5)));
        }
        else if (aiCheck == 1)
        {
            log(true, "Computer Move: Guessed too high");
            // Example: range 1..100, guess 50, result "too high". The range becomes 1..49 and a
            // new guess is drawn from it, plus any widening.
            aiEnd = aiGuess - 1;

            aiGuess = aiNewRandom(aiStart - accessAIAccur(false, 5), aiEnd + accessAIAccur(false, 5));
            log(true, "Computer Move: Before Offset is - Start: " + aiStart + " and End: " + aiEnd);
            log(true, "Computer Move: Offset (If Any) is - Start: " + (aiStart - accessAIAccur(false, 5)) + " and End: " + (aiEnd + accessAIAccur(false, 5)));
        }
        else if (aiCheck == 2)
        {
            log(true, "Computer Move: Guessed too low");
            // Example: range 1..100, guess 50, result "too low". The range becomes 51..100.
            aiStart = aiGuess + 1;

            aiGuess = aiNewRandom(aiStart - accessAIAccur(false, 5), aiEnd + accessAIAccur(false, 5));
            log(true, "Computer Move: Before Offset is - Start: " + aiStart + " and End: " + aiEnd);
            log(true, "Computer Move: Offset (If Any) is - Start: " + (aiStart - accessAIAccur(false, 5)) + " and End: " + (aiEnd + accessAIAccur(false, 5)));
        }

        // The guess goes into both the stored answer and the on-screen text box, so it appears as
        // if the player had typed it.
        main.AnswerBox = "" + aiGuess;
        main.ou_answerBox.Text = main.AnswerBox;
    }

    /// <summary>
    /// Returns an integer in start..end inclusive. The generator is reseeded on every call from the
    /// current time plus half the tick count.
    /// </summary>
    internal static unsafe int aiNewRandom(int start, int end)
    {
        srand((uint)ReadTime64(null) + GetTickCount() / 2U);

        int _Size = end - start + 1;
        // rand() is divided by 32768.0 to get a fraction below 1, which is scaled by the range
        // size. Example: start 10, end 19 gives _Size 10. With rand() = 16384, the result is 10 +
        // (int)(10 × 0.5) = 15.
        int num = start + (int)(_Size * rand() / 32768.0);

        log(true, "Computer Guess: Guessing: " + num);

        return num;
    }

    internal static unsafe long ReadTime64(long* _Time)
    {
        return _time64(_Time);
    }

    /// <summary>
    /// Tears down the embedded part that starts 84 bytes into the file stream: first its
    /// file-stream base, then its stream ios at the same address.
    /// </summary>
    internal static unsafe void ReleaseStreamBuffers(std.FileStream* c)
    {
        DestroyFileStreamBase((std.FileStream*)((int)c + 84));
        DestroyStreamIos((std.StreamIos*)((int)c + 84));
        return;
    }

    /// <summary>
    /// Doubles each backslash so the text can be written where a backslash starts an escape.
    /// Example: a\b becomes a\\b.
    /// </summary>
    internal static string addSlashes(string @string)
    {
        log(true, "Add Slashes - String^: " + @string);
        return @string.Replace("\\", "\\\\");
    }

    /// <summary>
    /// Int slot 19 of the buffer holds the open FILE handle. With no handle, nothing is changed and
    /// null is returned.
    /// </summary>
    internal static unsafe std.StreamBuffer* SetStreamBuffer(std.FileStreamBuf* c, sbyte* _Buffer, int _Count)
    {
        std.StreamBuffer* result = null;

        if (*((int*)c + 19) != 0)
        {
            int num;
            // Mode 4 is chosen only when both the buffer is null and the count is 0. Any other
            // combination uses mode 0 with the caller's buffer.
            if (_Buffer == null && _Count == 0)
            {
                num = 4;
            }
            else
            {
                num = 0;
            }

            // After setvbuf succeeds, the buffer state is rebuilt as open on the same handle, and
            // the buffer itself is returned as the result.
            if (setvbuf((_iobuf*)*((int*)c + 19), _Buffer, num, (uint)_Count) == 0)
            {
                InitStreamState(c, (_iobuf*)*((int*)c + 19), std.FileStreamBuf._Initfl._Openfl);
                result = (std.StreamBuffer*)c;
            }
        }

        return result;
    }

    /// <summary>
    /// Installs the code-converter facet taken from _Loc. See SetCodeConverter for how "no
    /// conversion" is recorded.
    /// </summary>
    internal static unsafe void ApplyLocale(std.FileStreamBuf* c, std.locale* _Loc)
    {
        SetCodeConverter(c, GetCodeConverterFacet(_Loc));
        return;
    }

    /// <summary>
    /// Reads the fill character that InitStreamIos stores at byte 48.
    /// </summary>
    internal static unsafe sbyte GetFillCharacter(std.StreamIos* c)
    {
        return *((sbyte*)c + 48);
    }

    /// <summary>
    /// Record layout: an int at byte 0 (cleared here), the file position as a long at byte 8, and
    /// the state as an int at byte 16 (int slot 4).
    /// </summary>
    internal static unsafe std.FilePos* InitFilePos(std.FilePos* c, int _State, long _Fileposition)
    {
        *((int*)c + 0) = 0;
        *((long*)((int)c + 8)) = _Fileposition;
        *((int*)c + 4) = _State;
        return c;
    }

    internal static unsafe int GetFilePosState(std.FilePos* c)
    {
        return *((int*)c + 4);
    }

    internal static unsafe long GetFileOffset(std.FilePos* c)
    {
        return *((long*)((int)c + 8));
    }

    /// <summary>
    /// Adds the int at byte 0 to the low 32 bits of the position at byte 8. Example: 10 and 100
    /// give 110.
    /// </summary>
    internal static unsafe int ComputeAbsolutePosition(std.FilePos* c)
    {
        return *((int*)c + 0) + *((int*)((int)c + 8));
    }

    /// <summary>
    /// Returns c when the stream closed cleanly, and null when there was no handle, EndWrite
    /// failed, or fclose reported an error. fclose is still attempted after an EndWrite failure.
    /// </summary>
    internal static unsafe std.FileStreamBuf* CloseStream(std.FileStreamBuf* c)
    {
        std.FileStreamBuf* result = c;
        if (*((int*)c + 19) == 0)
        {
            result = null;
        }
        else
        {
            if (!EndWrite(c))
            {
                result = null;
            }

            if (fclose((_iobuf*)*((int*)c + 19)) != 0)
            {
                result = null;
            }
        }

        // Runs on every path, so afterwards the handle slot is null and the buffer is marked
        // closed.
        InitStreamState(c, null, std.FileStreamBuf._Initfl._Closefl);
        return result;
    }

    /// <summary>
    /// Resets a file buffer for _File. Byte 72 is 1 only for the open case, and byte 65 is cleared.
    /// The pointer slots are first aimed at the buffer's own cells, then, when a file is given, at
    /// the FILE record's fields.
    /// </summary>
    internal static unsafe void InitStreamState(std.FileStreamBuf* c, _iobuf* _File, std.FileStreamBuf._Initfl _Which)
    {
        int num;
        if (_Which == std.FileStreamBuf._Initfl._Openfl)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        *((sbyte*)c + 72) = unchecked((sbyte)num);
        *((sbyte*)c + 65) = 0;
        ResetStreamPointers((std.StreamBuffer*)c);
        if (_File != null)
        {
            // The get and put areas both use the same three FILE fields, at byte offsets 0, 4 and
            // 8, so reads and writes share the FILE's own buffer.
            sbyte** _Pbeg = (sbyte**)((int)_File + 8);
            sbyte** _Pnext = (sbyte**)_File;
            int* _Pcount = (int*)((int)_File + 4);
            int* _Cp = (int*)((int)_File + 4);
            ResetStreamPointers((std.StreamBuffer*)c, _Pbeg, _Pnext, _Pcount, _Pbeg, _Pnext, _Cp);
        }

        *((int*)c + 19) = (int)_File;
        *((int*)c + 17) = (int)fileBufInitState;
        *((int*)c + 15) = 0;
        return;
    }

    internal static unsafe void SetCodeConverter(std.FileStreamBuf* c, std.CodeConverter* _Newpcvt)
    {
        // A converter that performs no conversion is stored as 0. Elsewhere, a zero slot 15
        // therefore means bytes pass through unchanged.
        if (IsNoConversion((std.codecvt_base*)_Newpcvt))
        {
            *((int*)c + 15) = 0;
        }
        else
        {
            *((int*)c + 15) = (int)_Newpcvt;
            // Pointers are reset only when a real converter is installed, which empties the
            // current get and put areas.
            ResetStreamPointers((std.StreamBuffer*)c);
        }
        return;
    }

    /// <summary>
    /// Clears the flag byte at offset 0 and stores the stream buffer in int slot 1. IsStreamFlagSet
    /// reads that byte.
    /// </summary>
    internal static unsafe std.StreamFlag* InitStreamFlag(std.StreamFlag* c, std.StreamBuffer* _Sb)
    {
        *((sbyte*)c + 0) = 0;
        *((int*)c + 1) = (int)_Sb;
        return c;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStreamFlagSet(std.StreamFlag* c)
    {
        return *(sbyte*)c != 0;
    }

    /// <summary>
    /// InitIosBase must run first, because it zeroes the fields and allocates the locale that
    /// WidenChar and the state code use.
    /// </summary>
    internal static unsafe void InitStreamIos(std.StreamIos* c, std.StreamBuffer* _Strbuf, [MarshalAs(UnmanagedType.U1)] bool _Isstd)
    {
        InitIosBase((std.ios_base*)c);
        *((int*)c + 10) = (int)_Strbuf;
        *((int*)c + 11) = 0;
        *((sbyte*)c + 48) = (sbyte)WidenChar(c, 32);
        // A stream without a buffer starts with state bit 4 set.
        if (*((int*)c + 10) == 0)
        {
            SetStateIfNonzero(c, 4, false);
        }

        // Standard streams are registered with AddStandardStream. Other streams instead have int
        // slot 1 cleared.
        if (_Isstd)
        {
            AddStandardStream((std.ios_base*)c);
        }
        else
        {
            *((int*)c + 1) = 0;
        }
    }

    /// <summary>
    /// Aims the six pointer-to-pointer slots (4, 5, 8, 9, 12, 13) at the buffer's own cells at byte
    /// offsets 8, 12, 24, 28, 40 and 44. The empty get and put areas are then written through those
    /// cells.
    /// </summary>
    internal static unsafe void ResetStreamPointers(std.StreamBuffer* c)
    {
        *((int*)c + 4) = (int)c + 8;
        *((int*)c + 5) = (int)c + 12;
        *((int*)c + 8) = (int)c + 24;
        *((int*)c + 9) = (int)c + 28;
        *((int*)c + 12) = (int)c + 40;
        *((int*)c + 13) = (int)c + 44;
        SetPutArea(c, null, null);
        SetGetArea(c, null, null, null);
    }

    /// <summary>
    /// Installs external pointer cells. Slots 4, 8 and 12 get the get-area first, next and count.
    /// Slots 5, 9 and 13 get the matching put-area cells.
    /// </summary>
    internal static unsafe void ResetStreamPointers(std.StreamBuffer* c, sbyte** _Gf, sbyte** _Gn, int* _Gc, sbyte** _Pf, sbyte** _Pn, int* _Pc)
    {
        *((int*)c + 4) = (int)_Gf;
        *((int*)c + 5) = (int)_Pf;
        *((int*)c + 8) = (int)_Gn;
        *((int*)c + 9) = (int)_Pn;
        *((int*)c + 12) = (int)_Gc;
        *((int*)c + 13) = (int)_Pc;
        return;
    }

    internal static unsafe void ResetBcxValue()
    {
        bcxValue = 0;
        return;
    }

    internal static unsafe void ResetBdaValue()
    {
        bdaValue = 0;
        return;
    }

    internal static unsafe void ResetBckValue()
    {
        bckValue = 0;
        return;
    }

    internal static unsafe void ResetAjvValue()
    {
        ajvValue = 0;
        return;
    }

    /// <summary>
    /// Calls InitMutexCore on c and returns the same pointer.
    /// </summary>
    internal static unsafe std._Mutex* LockMutex(std._Mutex* c)
    {
        InitMutexCore(c);
        return c;
    }

    /// <summary>
    /// Forwards with _Reraise false.
    /// </summary>
    internal static unsafe void SetStreamState(std.ios_base* c, int _State)
    {
        SetStreamState(c, _State, false);
        return;
    }

    /// <summary>
    /// Stores the locale implementation pointer in the first int and increments the reference count
    /// of the global locale.
    /// </summary>
    internal static unsafe std.locale* InitLocale(std.locale* c)
    {
        *(int*)c = (int)InitLocaleImpl();
        IncrementFacetRef((std.locale.facet*)GetGlobalLocale());
        return c;
    }

    /// <summary>
    /// Slot 9, which holds the locale pointer, is zeroed first so it is null while the state is
    /// being cleared below. Slots 4 and 5 get their fixed start values, 513 and 6.
    /// </summary>
    internal static unsafe void InitIosBase(std.ios_base* c)
    {
        *((int*)c + 9) = 0;
        *((int*)c + 1) = 0;
        *((int*)c + 3) = 0;
        *((int*)c + 4) = 513;
        *((int*)c + 5) = 6;
        *((int*)c + 6) = 0;
        *((int*)c + 7) = 0;
        *((int*)c + 8) = 0;
        SetStreamState(c, 0);
        std.locale* ptr;
        std.locale* ptr2 = (std.locale*)@new(4U);
        // When the 4-byte allocation returns null, the locale slot stays null instead of pointing
        // at an uninitialised locale.
        if (ptr2 != null)
        {
            ptr = InitLocale(ptr2);
        }
        else
        {
            ptr = null;
        }

        *((int*)c + 9) = (int)ptr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadByte(sbyte* _Byte, _iobuf* _File)
    {
        int num = fgetc(_File);
        bool result;

        // fgetc returns -1 at end of file or on error. In that case *_Byte is left untouched.
        if (num == -1)
        {
            result = false;
        }
        else
        {
            *_Byte = unchecked((sbyte)num);
            result = true;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UngetByte(sbyte* _Byte, _iobuf* _File)
    {
        // The byte cast turns a negative sbyte into 128..255 before ungetc. Example: -1 becomes
        // 255, so the byte is not confused with the -1 failure value.
        return ungetc((byte)*_Byte, _File) != -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteByte(sbyte _Byte, _iobuf* _File)
    {
        // fputc returns -1 on failure.
        return fputc(_Byte, _File) != -1;
    }

    /// <summary>
    /// Returns *_Meta unchanged unless it equals the end-of-file value. In that case it returns a
    /// value that is certain to differ from end-of-file: 1 when end-of-file is 0, otherwise 0.
    /// </summary>
    internal static unsafe int NormalizeMeta(int* _Meta)
    {
        int result;
        if (*_Meta != EndOfFile())
        {
            result = *_Meta;
        }
        else if (EndOfFile() == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSentryReady(std.CtypeFacet.sentry* c)
    {
        // The sentry's ready flag is the byte at offset 4.
        return *((sbyte*)c + 4) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasSyncState()
    {
        return QuerySyncState();
    }

    internal static unsafe void LockMutexOf(std._Mutex* c)
    {
        LockMutexCore(c);
        return;
    }

    internal static unsafe void LockStreamMutex(std.StreamBuffer* c)
    {
        // The stream buffer's mutex sits 4 bytes into it. Each LockStreamMutex needs a matching
        // UnlockStreamMutex on the same buffer.
        LockMutexOf((std._Mutex*)((int)c + 4));
        return;
    }

    internal static unsafe void UnlockMutexOf(std._Mutex* c)
    {
        UnlockMutexCore(c);
        return;
    }

    internal static unsafe void UnlockStreamMutex(std.StreamBuffer* c)
    {
        UnlockMutexOf((std._Mutex*)((int)c + 4));
        return;
    }

    internal static unsafe std.CtypeFacet* GetStreamBuf(std.StreamIos* c)
    {
        // Returns int slot 11, which InitStreamIos clears to 0.
        return (std.CtypeFacet*)*((int*)c + 11);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoodState(std.ios_base* c)
    {
        // The state word is int slot 2. Zero means no state bit is set.
        return GetIosState(c) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFailOrBad(std.ios_base* c)
    {
        // Mask 6 tests bits 2 and 4 together. Bit 1 alone does not count.
        return (GetIosState(c) & 6) != 0;
    }

    internal static unsafe std.StreamBuffer* GetRdbuf(std.StreamIos* c)
    {
        return (std.StreamBuffer*)*((int*)c + 10);
    }

    internal static unsafe void SetStateWithFlag(std.StreamIos* c, int _State, [MarshalAs(UnmanagedType.U1)] bool _Reraise)
    {
        int _State2;
        if (*((int*)c + 10) == 0)
        {
            // A stream without a buffer always gets bit 4 added. Example: state 1 with a null
            // buffer becomes 5.
            _State2 = (_State | 4);
        }
        else
        {
            _State2 = _State;
        }

        SetStreamState((std.ios_base*)c, _State2, _Reraise);
        return;
    }

    internal static unsafe int GetIosState(std.ios_base* c)
    {
        return *((int*)c + 2);
    }

    internal static unsafe void SetStateIfNonzero(std.StreamIos* c, int _State, [MarshalAs(UnmanagedType.U1)] bool _Reraise)
    {
        // ORs the new bits into the current state, so bits are only added, never cleared. Example:
        // current 1 plus _State 4 gives 5. A zero _State changes nothing.
        if (_State != 0)
        {
            SetStateWithFlag(c, (GetIosState((std.ios_base*)c) | _State), _Reraise);
        }
        return;
    }

    internal static unsafe void ReleaseFileBuffers(std.FileStreamIos* c)
    {
        // Same teardown as ReleaseStreamBuffers, but for the part at byte offset 88.
        DestroyFileStreamIosBase((std.FileStreamIos*)((int)c + 88));
        DestroyStreamIos((std.StreamIos*)((int)c + 88));
        return;
    }

    /// <summary>
    /// Destroys the string held 4 bytes into the error record.
    /// </summary>
    internal static unsafe void ReleaseErrorBase(errorThrown* c)
    {
        DestroyString((std.NativeString*)((int)c + 4));
        return;
    }

    [SpecialName]
    internal static unsafe errorThrown* AssignError(errorThrown* c, errorThrown* o)
    {
        *((int*)c + 0) = *((int*)o + 0);
        // Copies the leading int first, then the string at byte 4 through CopyString.
        CopyString((std.NativeString*)((int)c + 4), (std.NativeString*)((int)o + 4));
        return c;
    }

    /// <summary>
    /// Writes the default settings in a fixed order. The three path keys take their values from the
    /// location accessors read with false, using the given file names as fallbacks. Numeric and
    /// boolean values are written as text. Only the first key passes true as the third argument of
    /// addFileKey; every later key passes false.
    /// </summary>
    internal static void createSettingsFile(int useAutoPath)
    {
        log(true, "Create Setting File");
        addFileKey("Last Web", accessWebPageLoc(false, "gameSave.html"), true, useAutoPath);
        addFileKey("Last Save", accessGameSaveLoc(false, "gameSave.rgtng"), false, useAutoPath);
        addFileKey("Last Load", accessGameLoadLoc(false, "gameSave.rgtng"), false, useAutoPath);
        addFileKey("Web Def", "" + false, false, useAutoPath);
        addFileKey("Save Def", "" + false, false, useAutoPath);
        addFileKey("Load Def", "" + false, false, useAutoPath);
        addFileKey("Web Auto", "" + false, false, useAutoPath);
        addFileKey("Save Auto", "" + false, false, useAutoPath);
        addFileKey("Load Auto", "" + false, false, useAutoPath);
        addFileKey("Cheat Dis", "" + false, false, useAutoPath);
        addFileKey("Web Auto Path", accessAWebPageLoc(false, "gameSave_auto.html"), false, useAutoPath);
        addFileKey("Save Auto Path", accessAGameSaveLoc(false, "gameSave_auto.rgtng"), false, useAutoPath);
        addFileKey("Load Auto Path", accessAGameLoadLoc(false, "gameSave_auto.rgtng"), false, useAutoPath);
        addFileKey("Filler", "Enter Guess Here", false, useAutoPath);
        addFileKey("AI Time", "" + 1000, false, useAutoPath);
        addFileKey("AI SDM Odds", "" + 5, false, useAutoPath);
        addFileKey("AI Accur", "" + 0, false, useAutoPath);
        addFileKey("Splash Dur", "" + 2000, false, useAutoPath);
        addFileKey("Def Turn", "" + 1, false, useAutoPath);
        log(true, "Finished Creating Setting File");
        return;
    }

    /// <summary>
    /// Each non-empty "&lt;id&gt; &lt;name&gt;" key in the settings file is replayed as a cheat
    /// command: it is placed in AnswerBox and passed to validateCheats, exactly like a typed
    /// command. The keys are applied in the order below.
    /// </summary>
    internal static void obtainStartupCheats(player plr, int useAutoPath)
    {
        string text = null;
        string text2 = null;
        int id = plr.id;
        log(true, "Obtaining Startup Cheats for Player " + id);
        text2 = "Waiting For Guess";
        // These defaults are restored into the answer box and status line after all cheats have
        // run, unless the ac_rndnum cheat replaces them.
        text = accessDefFiller(false, "Enter Guess Here");
        if (getFileValue(plr.id + " ebase", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_EBASE " + getFileValue(plr.id + " ebase", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " end", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_END " + getFileValue(plr.id + " end", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " start", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_START " + getFileValue(plr.id + " start", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " guesses", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_GUESSES " + getFileValue(plr.id + " guesses", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " level", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_LEVEL " + getFileValue(plr.id + " level", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " lvlup", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_LVLUP " + getFileValue(plr.id + " lvlup", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " points", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_POINTS " + getFileValue(plr.id + " points", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " rndnum", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_RNDNUM " + getFileValue(plr.id + " rndnum", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " sbase", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_SBASE " + getFileValue(plr.id + " sbase", useAutoPath);
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " wins", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_VAR_WINS " + getFileValue(plr.id + " wins", useAutoPath);
            validateCheats(plr);
        }

        // For this key and the three after it, any non-empty value triggers the command, and the
        // value itself is not used.
        if (getFileValue(plr.id + " ac_rndnum", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_ACC_RNDNUM";
            validateCheats(plr);
            // Captures what this cheat left in the status line and answer box, so that the later
            // cheats cannot overwrite it before the final restore.
            text2 = plr.statusMsg;
            text = plr.AnswerBox;
        }

        if (getFileValue(plr.id + " at_sdm", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_ACT_SDM";
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " en_log", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_LOG_ENA";
            validateCheats(plr);
        }

        if (getFileValue(plr.id + " sh_log", useAutoPath) != "")
        {
            plr.AnswerBox = "DBZ_LOG_SHOW";
            validateCheats(plr);
        }

        plr.AnswerBox = text;
        plr.statusMsg = text2;
        refreshWindowStats(plr);
        return;
    }

    internal static void obtainLog(int useAutoPath)
    {
        // Only the exact value "yes" turns logging on. Any other value leaves the log mode as it
        // was.
        if (getFileValue("log", useAutoPath) == "yes")
        {
            accessLogMode(true, true);
        }

        log(true, "Startup Log Accessed");
        return;
    }

    internal static unsafe std.NativeString* CreateStringFromPtr(std.NativeString* c, sbyte* _Ptr)
    {
        return CreateStringFromPtr2(c, _Ptr);
    }

    internal static unsafe uint GetStringLength(std.NativeString* c)
    {
        // The length is the uint at slot 5, byte 20.
        return *((uint*)c + 5);
    }

    internal static unsafe std.NativeString* CreateStringFromPtr2(std.NativeString* c, sbyte* _Ptr)
    {
        // The length comes from GetCStringLength on _Ptr, so _Ptr must end with a zero byte.
        return CreateStringFromPtr2(c, _Ptr, GetCStringLength(_Ptr));
    }

    internal static unsafe std.StringRef* CopyStringTo(std.NativeString* c, std.StringRef* s)
    {
        AssignStringRef(s, (std.StringRef*)c);
        return s;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualString(std.NativeString* _Left, std.NativeString* _Right)
    {
        return CompareStrings(_Left, _Right) == 0;
    }

    internal static unsafe sbyte* GetCharAt(std.NativeString* c, uint _Off)
    {
        // An offset equal to the length passes and points just past the last character. Only a
        // larger offset triggers the invalid-parameter handler.
        if (_Off > *((uint*)c + 5))
        {
            _invalid_parameter_noinfo();
        }

        return (sbyte*)GetStringData(c) + _Off;
    }

    internal static unsafe int CompareMemory(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return memcmp(_First1, _First2, _Count);
    }

    /// <summary>
    /// Compares up to _N0 characters of c, starting at _Off, with _Count bytes at _Ptr. An offset
    /// beyond the length throws, and _N0 is clamped to the characters that remain.
    /// </summary>
    internal static unsafe int CompareStrings(std.NativeString* c, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        if (*((uint*)c + 5) < _Off)
        {
            ThrowOutOfRange();
        }

        if (*((uint*)c + 5) - _Off < _N0)
        {
            _N0 = *((uint*)c + 5) - _Off;
        }

        int result;
        int _Diff;
        uint _Len;

        if (_N0 < _Count)
        {
            _Len = _N0;
        }
        else
        {
            _Len = _Count;
        }
        _Diff = CompareMemory((sbyte*)GetStringData(c) + _Off, _Ptr, _Len);

        // When the shared prefix is equal, the shorter side sorts first. Example: "apple" (N0 5)
        // against "app" (Count 3) compares 3 equal bytes, then returns 1 because 5 > 3.
        if (_Diff != 0)
        {
            result = _Diff;
        }
        else if (_N0 < _Count)
        {
            result = -1;
        }
        else if (_N0 == _Count)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result;
    }

    internal static unsafe int CompareStrings(std.NativeString* c, std.NativeString* _Right)
    {
        // Compares the whole of c with the whole of _Right.
        return CompareStrings(c, 0u, *((uint*)c + 5), GetStringData(_Right), GetStringSize(_Right));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOutSentryGood(std.OutputStream.sentry* c)
    {
        // The output sentry's ok flag is the byte at offset 4.
        return *((sbyte*)c + 4) != 0;
    }

    internal static unsafe void CloseOutSentry(std.OutputStream.sentry* c)
    {
        DestroySentryBase((std.OutputStream._Sentry_base*)c);
        return;
    }

    internal static unsafe int GetFileStat(sbyte* _Filename, stat* s)
    {
        // Passes s through as the _stat64i32 record. The return value from _stat64i32 is returned
        // unchanged.
        return _stat64i32(_Filename, (_stat64i32*)s);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEofFlagSet(std.ios_base* c)
    {
        // Bit 1 of the state word is the end-of-file bit.
        return (GetIosState(c) & 1) != 0;
    }

    /// <summary>
    /// Reads or writes oldStart, with access false meaning read and true meaning write value. On
    /// the first call, oldStart is set to 100 and bit 1 of oldStartInit records this. If that
    /// assignment throws, the bit is cleared so the next call retries. A write returns the new
    /// value.
    /// </summary>
    internal static int accessOldStart([MarshalAs(UnmanagedType.U1)] bool access, int value)
    {
        if ((oldStartInit & 1u) == 0u)
        {
            oldStartInit |= 1u;
            try
            {
                oldStart = 100;
            }
            catch
            {
                oldStartInit &= 4294967294u;
                throw;
            }
        }

        int result;
        if (!access)
        {
            result = oldStart;
        }
        else if (access == true)
        {
            oldStart = value;
            result = oldStart;
        }
        else
        {
            result = oldStart;
        }

        return result;
    }

    /// <summary>
    /// Same lazy read/write accessor as accessOldStart, for oldEnd. It defaults to 200.
    /// </summary>
    internal static int accessOldEnd([MarshalAs(UnmanagedType.U1)] bool access, int value)
    {
        if ((oldEndInit & 1u) == 0u)
        {
            oldEndInit |= 1u;
            try
            {
                oldEnd = 200;
            }
            catch
            {
                oldEndInit &= 4294967294u;
                throw;
            }
        }

        int result;
        if (!access)
        {
            result = oldEnd;
        }
        else if (access == true)
        {
            oldEnd = value;
            result = oldEnd;
        }
        else
        {
            result = oldEnd;
        }

        return result;
    }

    /// <summary>
    /// Same accessor pattern, for oldScore. It defaults to 0.
    /// </summary>
    internal static int accessOldScore([MarshalAs(UnmanagedType.U1)] bool access, int value)
    {
        if ((oldScoreInit & 1u) == 0u)
        {
            oldScoreInit |= 1u;
            try
            {
                oldScore = 0;
            }
            catch
            {
                oldScoreInit &= 4294967294u;
                throw;
            }
        }

        int result;
        if (!access)
        {
            result = oldScore;
        }
        else if (access == true)
        {
            oldScore = value;
            result = oldScore;
        }
        else
        {
            result = oldScore;
        }

        return result;
    }

    /// <summary>
    /// Same accessor pattern, for oldGuessesLeft. It defaults to 15.
    /// </summary>
    internal static int accessOldGuessesLeft([MarshalAs(UnmanagedType.U1)] bool access, int value)
    {
        if ((oldGuessesLeftInit & 1u) == 0u)
        {
            oldGuessesLeftInit |= 1u;
            try
            {
                oldGuessesLeft = 15;
            }
            catch
            {
                oldGuessesLeftInit &= 4294967294u;
                throw;
            }
        }

        int result;
        if (!access)
        {
            result = oldGuessesLeft;
        }
        else if (access == true)
        {
            oldGuessesLeft = value;
            result = oldGuessesLeft;
        }
        else
        {
            result = oldGuessesLeft;
        }

        return result;
    }

    /// <summary>
    /// Same accessor pattern, for oldLevel. It defaults to 1.
    /// </summary>
    internal static int accessOldLevel([MarshalAs(UnmanagedType.U1)] bool access, int value)
    {
        if ((oldLevelInit & 1u) == 0u)
        {
            oldLevelInit |= 1u;
            try
            {
                oldLevel = 1;
            }
            catch
            {
                oldLevelInit &= 4294967294u;
                throw;
            }
        }

        int result;
        if (!access)
        {
            result = oldLevel;
        }
        else if (access == true)
        {
            oldLevel = value;
            result = oldLevel;
        }
        else
        {
            result = oldLevel;
        }

        return result;
    }

    /// <summary>
    /// Same accessor pattern, for mystNum. It defaults to 1.
    /// </summary>
    internal static int accessMystNum([MarshalAs(UnmanagedType.U1)] bool access, int value)
    {
        if ((mystNumInit & 1u) == 0u)
        {
            mystNumInit |= 1u;
            try
            {
                mystNum = 1;
            }
            catch
            {
                mystNumInit &= 4294967294u;
                throw;
            }
        }

        int result;
        if (!access)
        {
            result = mystNum;
        }
        else if (access == true)
        {
            mystNum = value;
            result = mystNum;
        }
        else
        {
            result = mystNum;
        }

        return result;
    }

    /// <summary>
    /// Boolean form of the same accessor, for oldReRnd. It defaults to true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessOldReRnd([MarshalAs(UnmanagedType.U1)] bool access, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if ((oldReRndInit & 1u) == 0u)
        {
            oldReRndInit |= 1u;
            try
            {
                oldReRnd = true;
            }
            catch
            {
                oldReRndInit &= 4294967294u;
                throw;
            }
        }

        bool result;
        if (!access)
        {
            result = oldReRnd;
        }
        else if (access == true)
        {
            oldReRnd = value;
            result = oldReRnd;
        }
        else
        {
            result = oldReRnd;
        }

        return result;
    }

    /// <summary>
    /// Boolean form of the same accessor, for oldRestAnsw. It defaults to false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool accessOldRestAnsw([MarshalAs(UnmanagedType.U1)] bool access, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if ((oldRestAnswInit & 1u) == 0u)
        {
            oldRestAnswInit |= 1u;
            try
            {
                oldRestAnsw = false;
            }
            catch
            {
                oldRestAnswInit &= 4294967294u;
                throw;
            }
        }

        bool result;
        if (!access)
        {
            result = oldRestAnsw;
        }
        else if (access == true)
        {
            oldRestAnsw = value;
            result = oldRestAnsw;
        }
        else
        {
            result = oldRestAnsw;
        }

        return result;
    }
}
}
