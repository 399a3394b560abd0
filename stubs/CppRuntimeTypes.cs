// Stand-in for outside code: the Microsoft C runtime's and the C++ standard library's stream,
// string and locale types that the decompiled C++/CLI code reaches only through pointers, and the
// vc_attributes enum it stores. They are opaque here: callers read and write their fields at fixed
// offsets, so the structs declare no fields except where a stand-in function needs them.
using System.Runtime.InteropServices;

namespace RGTNG5
{
    namespace std
    {
        internal struct FileStream { }
        internal struct FileStreamBuf
        {
            internal enum _Initfl { _Openfl = 1, _Closefl = 2 }
        }
        internal struct FileStreamIos { }
        internal struct StreamBuffer { }
        internal struct StreamIos { }
        internal struct StreamFlag { }
        internal struct FilePos { }
        internal struct ios_base { }
        internal struct locale
        {
            internal struct facet { }
        }
        internal struct codecvt_base { }
        internal struct CodeConverter { }
        internal struct CtypeFacet
        {
            internal struct sentry { }
        }
        internal struct OutputStream
        {
            internal struct sentry { }
            internal struct _Sentry_base { }
        }
        internal struct _Mutex { }
        // A narrow string: int 0 is unused, ints 1-4 hold up to 15 characters in place or, from
        // a capacity of 16, int 1 points at the heap copy; int 5 is the size, int 6 the capacity.
        internal struct NativeString { }
        internal struct StringRef { }
    }

    namespace vc_attributes
    {
        internal enum AccessType { Read = 1, Write = 2, ReadWrite = 3 }
    }

    internal struct _iobuf { }
    internal struct _Collvec { }
    internal struct NativeBuffer { }
    internal struct NativeHandle { }

    [StructLayout(LayoutKind.Sequential)]
    internal struct _stat64i32
    {
        public uint st_dev;
        public ushort st_ino;
        public ushort st_mode;
        public short st_nlink;
        public short st_uid;
        public short st_gid;
        public uint st_rdev;
        public int st_size;
        public long st_atime;
        public long st_mtime;
        public long st_ctime;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct stat
    {
        public _stat64i32 st;
    }
}
