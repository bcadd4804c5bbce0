// Stands in for the C++ standard library (MSVC, 32-bit) as the C++/CLI decompiler shows it to Module1:
// std::basic_string, std::vector and its _Vector_val, iterators, allocators and iterator tags, each named
// after its C++ class with the element type appended; the few whose instantiation the code does not show
// keep the decompiler's short name. Sizes are those of the 32-bit native layout; pointers are 4 bytes there.
using System.Runtime.InteropServices;
using pj;

namespace std
{
    // std::string: 16-byte small buffer or heap pointer, then size at offset 16 and capacity at offset 20.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct basic_string { }
    // std::_String_val<char>: the same 24-byte layout, before the allocator is attached.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _String_val { }

    // Iterators over the vectors below: one element pointer (const_iterator, iterator and their bases).
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_string { internal basic_string* _Ptr; }
    /// <summary>
    /// Like MSVC's iterators built without iterator debugging, each of these holds only its element
    /// pointer. None of the library's operators (increment, dereference, comparison) exist here.
    /// Code such as VecConstructRange reads _Ptr directly: a range's length is the byte distance
    /// between two _Ptr values divided by the element size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_string { internal basic_string* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct am { internal basic_string* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mg { internal basic_string* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_int { internal int* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_int { internal int* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct ap { internal int* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mh { internal int* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_SipHeader { internal SipHeader* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_SipHeader { internal SipHeader* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_AuthCredInfo { internal AuthCredInfo* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_AuthCredInfo { internal AuthCredInfo* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_SipMultipartPart { internal SipMultipartPart* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_SipMultipartPart { internal SipMultipartPart* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_Buddy_ptr { internal Buddy** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_Buddy_ptr { internal Buddy** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct az { internal Buddy** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mi { internal Buddy** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_AudioMedia_ptr { internal AudioMedia** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_AudioMedia_ptr { internal AudioMedia** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bc { internal AudioMedia** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mj { internal AudioMedia** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_ToneDesc { internal ToneDesc* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_ToneDesc { internal ToneDesc* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_ToneDigit { internal ToneDigit* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_ToneDigit { internal ToneDigit* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_ToneDigitMapDigit { internal ToneDigitMapDigit* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_ToneDigitMapDigit { internal ToneDigitMapDigit* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_MediaFormat_ptr { internal MediaFormat** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_MediaFormat_ptr { internal MediaFormat** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bl { internal MediaFormat** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mw { internal MediaFormat** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_AudioDevInfo_ptr { internal AudioDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_AudioDevInfo_ptr { internal AudioDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bo { internal AudioDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mx { internal AudioDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_CodecInfo_ptr { internal CodecInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_CodecInfo_ptr { internal CodecInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct br { internal CodecInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct my { internal CodecInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_VideoDevInfo_ptr { internal VideoDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_VideoDevInfo_ptr { internal VideoDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct bu { internal VideoDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct mz { internal VideoDevInfo** _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_CodecFmtp { internal CodecFmtp* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_CodecFmtp { internal CodecFmtp* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_const_iterator_CallMediaInfo { internal CallMediaInfo* _Ptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _Vector_iterator_CallMediaInfo { internal CallMediaInfo* _Ptr; }
    // String iterators: one character pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _String_iterator { internal sbyte* _Myptr; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal unsafe struct _String_const_iterator { internal sbyte* _Myptr; }
    // Iterators that are only passed to iterator_category and never read.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct df { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dh { }

    // std::vector<T> and its _Vector_val / _Vector_alloc bases: first, last and end of storage.
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_string { internal basic_string* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// In MSVC, vector derives from _Vector_alloc, which derives from _Vector_val, so one object
    /// holds the three pointers once. Here the three structs are unrelated and each repeats the
    /// fields, so treating one object as another takes a pointer cast. None of vector's member
    /// functions exist either: Module1's Reserve, InsertN, ConstructN, Tidy and Construct stand in,
    /// reading first, last and end at offsets 0, 4 and 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_string { internal basic_string* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_string { internal basic_string* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_int { internal int* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_int { internal int* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_SipHeader { internal SipHeader* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_SipHeader { internal SipHeader* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_SipHeader { internal SipHeader* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_AuthCredInfo { internal AuthCredInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_AuthCredInfo { internal AuthCredInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_AuthCredInfo { internal AuthCredInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_SipMultipartPart { internal SipMultipartPart* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_SipMultipartPart { internal SipMultipartPart* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_SipMultipartPart { internal SipMultipartPart* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_Buddy_ptr { internal Buddy** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_Buddy_ptr { internal Buddy** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_Buddy_ptr { internal Buddy** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_AudioMedia_ptr { internal AudioMedia** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_AudioMedia_ptr { internal AudioMedia** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_AudioMedia_ptr { internal AudioMedia** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_ToneDesc { internal ToneDesc* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_ToneDesc { internal ToneDesc* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_ToneDesc { internal ToneDesc* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_ToneDigit { internal ToneDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_ToneDigit { internal ToneDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_ToneDigit { internal ToneDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_ToneDigitMapDigit { internal ToneDigitMapDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_ToneDigitMapDigit { internal ToneDigitMapDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_ToneDigitMapDigit { internal ToneDigitMapDigit* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_MediaFormat_ptr { internal MediaFormat** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_MediaFormat_ptr { internal MediaFormat** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_AudioDevInfo_ptr { internal AudioDevInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_AudioDevInfo_ptr { internal AudioDevInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_CodecInfo_ptr { internal CodecInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_CodecInfo_ptr { internal CodecInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_CodecInfo_ptr { internal CodecInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_VideoDevInfo_ptr { internal VideoDevInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_VideoDevInfo_ptr { internal VideoDevInfo** _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_CodecFmtp { internal CodecFmtp* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_CodecFmtp { internal CodecFmtp* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct vector_CallMediaInfo { internal CallMediaInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_alloc_CallMediaInfo { internal CallMediaInfo* _Myfirst, _Mylast, _Myend; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal unsafe struct _Vector_val_CallMediaInfo { internal CallMediaInfo* _Myfirst, _Mylast, _Myend; }

    // Allocators, _Wrap_alloc, _Container_base0 and the iterator tags: empty classes (one byte).
    internal struct _Container_base0 { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    /// <summary>
    /// In the library, random_access_iterator_tag derives from bidirectional_iterator_tag, so an
    /// overload chosen by tag can fall back from one to the other. These tags are unrelated empty
    /// structs with no such conversion.
    /// </summary>
    internal struct bidirectional_iterator_tag { }
    internal struct allocator_char { }
    internal struct _Wrap_alloc_char { }
    internal struct gr { }
    internal struct allocator_int { }
    internal struct _Wrap_alloc_int { }
    internal struct allocator_MediaFormat_ptr { }
    internal struct _Wrap_alloc_MediaFormat_ptr { }
    internal struct allocator_AudioDevInfo_ptr { }
    internal struct _Wrap_alloc_AudioDevInfo_ptr { }
    internal struct allocator_VideoDevInfo_ptr { }
    internal struct _Wrap_alloc_VideoDevInfo_ptr { }
    internal struct allocator_CodecFmtp { }
    internal struct _Wrap_alloc_CodecFmtp { }
    internal struct allocator_SipHeader { }
    internal struct _Wrap_alloc_SipHeader { }
    internal struct allocator_SipMultipartPart { }
    internal struct _Wrap_alloc_SipMultipartPart { }
    internal struct allocator_string { }
    internal struct _Wrap_alloc_string { }
    internal struct allocator_AudioMedia_ptr { }
    internal struct _Wrap_alloc_AudioMedia_ptr { }
    internal struct allocator_CodecInfo_ptr { }
    internal struct _Wrap_alloc_CodecInfo_ptr { }
    internal struct allocator_AuthCredInfo { }
    internal struct _Wrap_alloc_AuthCredInfo { }
    internal struct allocator_Buddy_ptr { }
    internal struct _Wrap_alloc_Buddy_ptr { }
    internal struct allocator_CallMediaInfo { }
    internal struct _Wrap_alloc_CallMediaInfo { }
    internal struct allocator_ToneDesc { }
    internal struct _Wrap_alloc_ToneDesc { }
    internal struct allocator_ToneDigit { }
    internal struct _Wrap_alloc_ToneDigit { }
    internal struct allocator_ToneDigitMapDigit { }
    internal struct _Wrap_alloc_ToneDigitMapDigit { }
    internal struct random_access_iterator_tag { }
}
