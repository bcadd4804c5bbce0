// Stands in for the C++ standard library (MSVC, 32-bit) as the C++/CLI decompiler shows it to Module1:
// std::basic_string, std::vector and its _Vector_val, iterators, allocators and iterator tags, each under
// the short name the decompiler gave it. Sizes are those of the 32-bit native layout; pointers are 4 bytes there.
using System.Runtime.InteropServices;
using pj;

namespace std
{
    // std::string: 16-byte small buffer or heap pointer, then size at offset 16 and capacity at offset 20.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct eg { }
    // std::_String_val<char>: the same 24-byte layout, before the allocator is attached.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct go { }

    // Iterators over the vectors below: one element pointer (const_iterator, iterator and their bases).
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct ak { internal eg* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct al { internal eg* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct am { internal eg* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mg { internal eg* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct an { internal int* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct ao { internal int* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct ap { internal int* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mh { internal int* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct aq { internal SipHeader* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct ar { internal SipHeader* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct at { internal AuthCredInfo* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct au { internal AuthCredInfo* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct av { internal SipMultipartPart* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct aw { internal SipMultipartPart* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct ax { internal Buddy** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct ay { internal Buddy** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct az { internal Buddy** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mi { internal Buddy** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct ba { internal AudioMedia** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bb { internal AudioMedia** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bc { internal AudioMedia** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mj { internal AudioMedia** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bd { internal ToneDesc* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct be { internal ToneDesc* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bf { internal ToneDigit* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bg { internal ToneDigit* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bh { internal ToneDigitMapDigit* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bi { internal ToneDigitMapDigit* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bj { internal MediaFormat** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bk { internal MediaFormat** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bl { internal MediaFormat** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mw { internal MediaFormat** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bm { internal AudioDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bn { internal AudioDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bo { internal AudioDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mx { internal AudioDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bp { internal CodecInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bq { internal CodecInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct br { internal CodecInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct my { internal CodecInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bs { internal VideoDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bt { internal VideoDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bu { internal VideoDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mz { internal VideoDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bv { internal CodecFmtp* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bw { internal CodecFmtp* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bx { internal CallMediaInfo* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bz { internal CallMediaInfo* _Ptr; }
    // String iterators: one character pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct dc { internal sbyte* _Myptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct dj { internal sbyte* _Myptr; }
    // Iterators that are only passed to iterator_category and never read.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct df { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dh { }

    // std::vector<T> and its _Vector_val / _Vector_alloc bases: first, last and end of storage.
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct es { internal eg* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ij { internal eg* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ll { internal eg* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct et { internal int* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct kj { internal int* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct eu { internal SipHeader* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct hx { internal SipHeader* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ld { internal SipHeader* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ev { internal AuthCredInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ja { internal AuthCredInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct lx { internal AuthCredInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ew { internal SipMultipartPart* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ic { internal SipMultipartPart* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct lh { internal SipMultipartPart* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ex { internal Buddy** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct jf { internal Buddy** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct mb { internal Buddy** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ey { internal AudioMedia** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ip { internal AudioMedia** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct lp { internal AudioMedia** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ez { internal ToneDesc* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct jp { internal ToneDesc* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct mn { internal ToneDesc* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct fa { internal ToneDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ju { internal ToneDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct mr { internal ToneDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct fb { internal ToneDigitMapDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct jz { internal ToneDigitMapDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct mv { internal ToneDigitMapDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct fc { internal MediaFormat** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct kn { internal MediaFormat** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct fd { internal AudioDevInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct kr { internal AudioDevInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct fe { internal CodecInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct iv { internal CodecInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct lt { internal CodecInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct ff { internal VideoDevInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct kv { internal VideoDevInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct fg { internal CodecFmtp* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct kz { internal CodecFmtp* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct fh { internal CallMediaInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct jk { internal CallMediaInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct mf { internal CallMediaInfo* _Myfirst, _Mylast, _Myend; }

    // Allocators, _Wrap_alloc, _Container_base0 and the iterator tags: empty classes (one byte).
    internal struct _Container_base0 { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct bidirectional_iterator_tag { }
    internal struct gj { }
    internal struct gl { }
    internal struct gr { }
    internal struct gx { }
    internal struct gz { }
    internal struct hc { }
    internal struct he { }
    internal struct hh { }
    internal struct hj { }
    internal struct hm { }
    internal struct ho { }
    internal struct hr { }
    internal struct ht { }
    internal struct hw { }
    internal struct hy { }
    internal struct ib { }
    internal struct ie { }
    internal struct ii { }
    internal struct ik { }
    internal struct io { }
    internal struct iq { }
    internal struct iu { }
    internal struct iw { }
    internal struct iz { }
    internal struct jb { }
    internal struct je { }
    internal struct jg { }
    internal struct jj { }
    internal struct jl { }
    internal struct jo { }
    internal struct jq { }
    internal struct jt { }
    internal struct jv { }
    internal struct jy { }
    internal struct ka { }
    internal struct random_access_iterator_tag { }
}
