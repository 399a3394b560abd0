// Stand-in for outside code: the Microsoft C runtime functions and the C++ standard library's
// stream, string, locale and mutex internals that the decompiled C++/CLI code calls. The random
// numbers and the clock are managed code; C functions that libc has under the same name are handed
// on to it (Mono maps "msvcrt" to libc); the rest are small managed bodies that work on the same
// int-sized fields the callers in Module1 use, for the "C" locale and a single thread.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace RGTNG5
{
    internal static partial class Module1
    {
        private static Random crtRandom = new Random();
        private static unsafe uint* cLocale;
        private static unsafe int* globalLocale;

        //************************************************
        //** Random numbers and the clock
        //************************************************

        internal static void srand(uint seed) {
            crtRandom = new Random(unchecked((int)seed));
        }

        // 0 to 32767, as the C runtime's rand gives.
        internal static int rand() {
            return crtRandom.Next(32768);
        }

        internal static unsafe long _time64(long* _Time) {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            if (_Time != null) {
                *_Time = now;
            }
            return now;
        }

        internal static uint GetTickCount() {
            return unchecked((uint)Environment.TickCount);
        }

        //************************************************
        //** C functions that libc has under the same name
        //************************************************

        [DllImport("msvcrt", EntryPoint = "memcpy")]
        private static extern unsafe void* memcpyNative(void* _Dst, void* _Src, nuint _Size);

        [DllImport("msvcrt", EntryPoint = "memcmp")]
        private static extern unsafe int memcmpNative(void* _Buf1, void* _Buf2, nuint _Size);

        [DllImport("msvcrt", EntryPoint = "setvbuf")]
        private static extern unsafe int setvbufNative(_iobuf* _File, sbyte* _Buf, int _Mode, nuint _Size);

        [DllImport("msvcrt")]
        internal static extern unsafe int fclose(_iobuf* _File);

        [DllImport("msvcrt")]
        internal static extern unsafe int fgetc(_iobuf* _File);

        [DllImport("msvcrt")]
        internal static extern unsafe int ungetc(int _Ch, _iobuf* _File);

        [DllImport("msvcrt")]
        internal static extern unsafe int fputc(int _Ch, _iobuf* _File);

        internal static unsafe void* memcpy(sbyte* _Dst, sbyte* _Src, uint _Size) {
            return memcpyNative(_Dst, _Src, _Size);
        }

        internal static unsafe int memcmp(sbyte* _Buf1, sbyte* _Buf2, uint _Size) {
            return memcmpNative(_Buf1, _Buf2, _Size);
        }

        internal static unsafe int setvbuf(_iobuf* _File, sbyte* _Buf, int _Mode, uint _Size) {
            return setvbufNative(_File, _Buf, _Mode, _Size);
        }

        //************************************************
        //** C runtime functions only MSVC has
        //************************************************

        internal static unsafe void* @new(uint _Size) {
            return (void*)Marshal.AllocHGlobal((int)_Size);
        }

        internal static void _invalid_parameter_noinfo() {
            throw new ArgumentException("Invalid parameter passed to a C runtime function");
        }

        // The locale handles of the "C" locale, all zero.
        internal static unsafe uint* ___lc_handle_func() {
            if (cLocale == null) {
                cLocale = (uint*)@new(24);
                for (int i = 0; i < 6; i++) {
                    cLocale[i] = 0;
                }
            }
            return cLocale;
        }

        // The "C" locale collates by code point, with no code page.
        internal static uint ___lc_collate_cp_func() {
            return 0;
        }

        // Maps a string for the "C" locale, where the mapping is a plain copy. A zero destination
        // length only measures; a destination too small for the result gets nothing and gives 0.
        internal static unsafe int __crtLCMapStringA(void* _Plocinfo, uint _LocaleName, int _DwMapFlags, sbyte* _LpSrcStr, int _CchSrc, sbyte* _LpDestStr, int _CchDest, int _Code_page, int _BError) {
            if (_CchDest == 0) {
                return _CchSrc;
            }
            if (_CchSrc > _CchDest) {
                return 0;
            }
            memcpy(_LpDestStr, _LpSrcStr, (uint)_CchSrc);
            return _CchSrc;
        }

        internal static unsafe int _stat64i32(sbyte* _Name, _stat64i32* _Stat) {
            string path = new string(_Name);
            FileInfo file = new FileInfo(path);
            if (!file.Exists && !Directory.Exists(path)) {
                return -1;
            }
            *_Stat = new _stat64i32();
            if (file.Exists) {
                _Stat->st_size = (int)file.Length;
                _Stat->st_mtime = new DateTimeOffset(file.LastWriteTimeUtc).ToUnixTimeSeconds();
            }
            return 0;
        }

        //************************************************
        //** Narrow strings
        //************************************************

        internal static unsafe uint GetCStringLength(sbyte* _Ptr) {
            uint len = 0;
            while (_Ptr[len] != 0) {
                len++;
            }
            return len;
        }

        internal static unsafe sbyte* GetStringData(std.NativeString* c) {
            if (*((uint*)c + 6) >= 16) {
                return (sbyte*)*((int*)c + 1);
            }
            return (sbyte*)c + 4;
        }

        internal static unsafe uint GetStringSize(std.NativeString* c) {
            return *((uint*)c + 5);
        }

        internal static unsafe std.NativeString* CreateStringFromPtr2(std.NativeString* c, sbyte* _Ptr, uint _Count) {
            *((uint*)c + 6) = 15;
            if (_Count >= 16) {
                *((int*)c + 1) = (int)@new(_Count + 1);
                *((uint*)c + 6) = _Count;
            }
            sbyte* data = GetStringData(c);
            memcpy(data, _Ptr, _Count);
            data[_Count] = 0;
            *((uint*)c + 5) = _Count;
            return c;
        }

        internal static unsafe void CopyString(std.NativeString* c, std.NativeString* _Right) {
            CreateStringFromPtr2(c, GetStringData(_Right), GetStringSize(_Right));
        }

        internal static unsafe void AssignStringRef(std.StringRef* c, std.StringRef* _Right) {
            DestroyString((std.NativeString*)c);
            CopyString((std.NativeString*)c, (std.NativeString*)_Right);
        }

        internal static unsafe void DestroyString(std.NativeString* c) {
            if (*((uint*)c + 6) >= 16) {
                Marshal.FreeHGlobal((IntPtr)(*((int*)c + 1)));
            }
            *((uint*)c + 6) = 15;
            *((uint*)c + 5) = 0;
        }

        internal static void ThrowOutOfRange() {
            throw new ArgumentOutOfRangeException("invalid string position");
        }

        //************************************************
        //** Streams: the state is int 2 and the exception mask int 3 of ios_base
        //************************************************

        internal static unsafe void SetStreamState(std.ios_base* c, int _State, bool _Reraise) {
            *((int*)c + 2) = _State;
            if ((_State & *((int*)c + 3)) != 0) {
                throw new IOException("ios_base::failure: stream state " + _State);
            }
        }

        internal static unsafe void SetPutArea(std.StreamBuffer* c, sbyte* _First, sbyte* _Last) {
            *(int*)*((int*)c + 5) = (int)_First;
            *(int*)*((int*)c + 9) = (int)_First;
            *(int*)*((int*)c + 13) = (int)(_Last - _First);
        }

        internal static unsafe void SetGetArea(std.StreamBuffer* c, sbyte* _First, sbyte* _Next, sbyte* _Last) {
            *(int*)*((int*)c + 4) = (int)_First;
            *(int*)*((int*)c + 8) = (int)_Next;
            *(int*)*((int*)c + 12) = (int)(_Last - _Next);
        }

        // In the "C" locale a narrow character widens to itself.
        internal static unsafe sbyte WidenChar(std.StreamIos* c, sbyte _Byte) {
            return _Byte;
        }

        // Marks the stream as a standard one (int 1 of ios_base).
        internal static unsafe void AddStandardStream(std.ios_base* c) {
            *((int*)c + 1) = 1;
        }

        // The "C" locale's only converter is char to char, which converts nothing.
        internal static unsafe std.CodeConverter* GetCodeConverterFacet(std.locale* _Loc) {
            return null;
        }

        internal static unsafe bool IsNoConversion(std.codecvt_base* c) {
            return true;
        }

        // With no converter there is no shift state left to write.
        internal static unsafe bool EndWrite(std.FileStreamBuf* c) {
            return true;
        }

        internal static int EndOfFile() {
            return -1;
        }

        // The standard streams stay synchronized with the C runtime's.
        internal static bool QuerySyncState() {
            return true;
        }

        internal static unsafe void DestroyFileStreamBase(std.FileStream* c) {
            if (*((int*)c + 19) != 0) {
                CloseStream((std.FileStreamBuf*)c);
            }
        }

        internal static unsafe void DestroyFileStreamIosBase(std.FileStreamIos* c) {
            DestroyFileStreamBase((std.FileStream*)c);
        }

        // Releases the locale that InitIosBase allocated (int 9).
        internal static unsafe void DestroyStreamIos(std.StreamIos* c) {
            if (*((int*)c + 9) != 0) {
                Marshal.FreeHGlobal((IntPtr)(*((int*)c + 9)));
                *((int*)c + 9) = 0;
            }
        }

        // The sentry's base unlocks its stream; the stand-in's locks hold nothing.
        internal static unsafe void DestroySentryBase(std.OutputStream._Sentry_base* c) {
        }

        //************************************************
        //** Locale and mutex: one global "C" locale, one thread
        //************************************************

        internal static int fileBufInitState;

        internal static unsafe std.locale.facet* GetGlobalLocale() {
            if (globalLocale == null) {
                globalLocale = (int*)@new(8);
                globalLocale[0] = 0;
                globalLocale[1] = 0;
            }
            return (std.locale.facet*)globalLocale;
        }

        internal static unsafe std.locale.facet* InitLocaleImpl() {
            return GetGlobalLocale();
        }

        // The reference count is int 1 of a facet.
        internal static unsafe void IncrementFacetRef(std.locale.facet* c) {
            (*((int*)c + 1))++;
        }

        internal static unsafe void InitMutexCore(std._Mutex* c) {
        }

        internal static unsafe void LockMutexCore(std._Mutex* c) {
        }

        internal static unsafe void UnlockMutexCore(std._Mutex* c) {
        }
    }
}
