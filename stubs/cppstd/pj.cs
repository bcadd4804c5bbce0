// Stands in for pjsua2's native C++ classes (namespace pj) as the C++/CLI decompiler shows them to Module1,
// plus SWIG's value wrapper and pjsip's redirect enum. Only the sizes of the 32-bit native layout are kept;
// the classes held through pointers only are empty.
using System.Runtime.InteropServices;

namespace pj
{
    [StructLayout(LayoutKind.Sequential, Size = 88)] internal struct SipHeader { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct CodecFmtp { }
    [StructLayout(LayoutKind.Sequential, Size = 184)] internal struct SipMultipartPart { }
    [StructLayout(LayoutKind.Sequential, Size = 176)] internal struct AuthCredInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct CallMediaInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ToneDesc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ToneDigit { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ToneDigitMapDigit { }
    internal struct AudioDevInfo { }
    internal struct AudioMedia { }
    internal struct Buddy { }
    internal struct CodecInfo { }
    internal struct MediaFormat { }
    internal struct VideoDevInfo { }
    internal struct VideoWindow { }
}

// SwigValueWrapper<pj::VideoWindow>: its SwigMovePointer owns one native pointer.
internal struct SwigValueWrapper_VideoWindow
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct SwigMovePointer { internal pj.VideoWindow* ptr; }
}

// pjsip_redirect_op from pjsip: what to do with a 3xx redirect; Module1 only returns the zero value.
internal enum pjsip_redirect_op { PJSIP_REDIRECT_REJECT }
