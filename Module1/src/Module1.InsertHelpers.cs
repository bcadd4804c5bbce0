/*
 * Low-level helpers for containers whose elements sit in raw memory slots addressed by pointers:
 * range constructors that clear a three-word header and then fill it, plus copy, move, fill,
 * backward-copy, single-slot construct and empty destroy routines. Copies and moves of 4-byte
 * slots (int and the pointer element types) are done as one memmove over a byte count rounded down
 * to a multiple of 4. Larger element types of 24, 32, 48, 176 and 184 bytes are walked one element
 * at a time and assigned with OperatorAssign or Assign. The forward range routines take a
 * half-open First..Last range and return the end of what they wrote, so calls can be chained;
 * CopyBackward instead returns the start. Most single-slot Construct variants skip a null slot
 * and, if the copy throws, pass the slot to delete in a finally block.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using std;
using pj;
using AST = System.CodeDom;

internal unsafe partial class Module1
{
    /// <summary>
    /// Zeroes the three 4-byte words of a fresh list header at p before Construct fills it from the First
    /// to Last range. The fill then starts from an empty state, not from leftover memory.
    /// </summary>
    internal static vector_SipMultipartPart* Constructor(vector_SipMultipartPart* p, _Vector_iterator_SipMultipartPart _First, _Vector_iterator_SipMultipartPart _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        // The unused void** argument is never read; only the cleared header and the iterator pair
        // reach Construct, and p itself is returned so the call can be used as an expression.
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern as Constructor: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_Buddy_ptr* Constructor(vector_Buddy_ptr* p, _Vector_iterator_Buddy_ptr _First, _Vector_iterator_Buddy_ptr _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        // Same hand-off as the SipMultipartPart version: only the header and the iterator pair are
        // passed on.
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_AudioMedia_ptr* Constructor(vector_AudioMedia_ptr* p, _Vector_iterator_AudioMedia_ptr _First, _Vector_iterator_AudioMedia_ptr _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_ToneDesc* Constructor(vector_ToneDesc* p, _Vector_iterator_ToneDesc _First, _Vector_iterator_ToneDesc _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_ToneDigit* Constructor(vector_ToneDigit* p, _Vector_iterator_ToneDigit _First, _Vector_iterator_ToneDigit _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_ToneDigitMapDigit* Constructor(vector_ToneDigitMapDigit* p, _Vector_iterator_ToneDigitMapDigit _First, _Vector_iterator_ToneDigitMapDigit _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_MediaFormat_ptr* Constructor(vector_MediaFormat_ptr* p, _Vector_iterator_MediaFormat_ptr _First, _Vector_iterator_MediaFormat_ptr _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        // Only the header and the iterator pair reach Construct; the unused argument is ignored
        // here as well.
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_AudioDevInfo_ptr* Constructor(vector_AudioDevInfo_ptr* p, _Vector_iterator_AudioDevInfo_ptr _First, _Vector_iterator_AudioDevInfo_ptr _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_CodecInfo_ptr* Constructor(vector_CodecInfo_ptr* p, _Vector_iterator_CodecInfo_ptr _First, _Vector_iterator_CodecInfo_ptr _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_VideoDevInfo_ptr* Constructor(vector_VideoDevInfo_ptr* p, _Vector_iterator_VideoDevInfo_ptr _First, _Vector_iterator_VideoDevInfo_ptr _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_CodecFmtp* Constructor(vector_CodecFmtp* p, _Vector_iterator_CodecFmtp _First, _Vector_iterator_CodecFmtp _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by Construct.
    /// </summary>
    internal static vector_CallMediaInfo* Constructor(vector_CallMediaInfo* p, _Vector_iterator_CallMediaInfo _First, _Vector_iterator_CallMediaInfo _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        // The CallMediaInfo overload differs from the others only in its element and iterator
        // types.
        Module1.Construct(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// The U1 marshal attribute makes the bool cross a native boundary as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SwigValueInit()
    {
        // Always false; there is no state to check.
        return false;
    }

    /// <summary>
    /// Returns the pjsip_redirect_op value 0 and does no other work.
    /// </summary>
    internal static pjsip_redirect_op ddv()
    {
        return (pjsip_redirect_op)0;
    }

    /// <summary>
    /// Identity pass-through: the same pointer comes back, so no string is copied or moved here.
    /// </summary>
    internal static basic_string* Forward(basic_string* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always false, so any two char allocator wrappers count as equal; neither argument is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_char* _Left, _Wrap_alloc_char* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity: returns the pointer it is given.
    /// </summary>
    internal static int* Addressof(int* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the int allocator wrappers are treated as equal without being read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_int* _Left, _Wrap_alloc_int* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity pass-through of the vector pointer.
    /// </summary>
    internal static vector_int* Forward(vector_int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the int range with a single memmove and returns Dest plus the copied byte count. With
    /// First and Last 12 bytes apart, 12 bytes (3 ints) are copied and Dest + 12 is returned as the
    /// new end.
    /// </summary>
    internal static int* CopyImpl(int* _First, int* _Last, int* _Dest)
    {
        // The shifts round the byte distance down to a multiple of 4: a 14-byte gap becomes 12.
        // Last must not be before First, or the negative distance turns into a huge uint.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // memmove tolerates overlap between source and destination, so a range can be shifted
        // inside the same buffer.
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (int*)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Copies into the storage at _Ptr with the same rounding as CopyImpl; the vector pointer p is
    /// never read.
    /// </summary>
    internal static int* Ucopy(vector_int* p, int* _First, int* _Last, int* _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // Adds byteCount to the pointer memmove returns; with the standard memmove that is _Ptr,
        // so the result is one past the last copied int.
        return (int*)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    /// <summary>
    /// Copies one int from *_V0 into the slot at _Ptr. A null _Ptr is skipped and still counts as
    /// constructed, so nothing is passed to delete.
    /// </summary>
    internal static void Construct(_Wrap_alloc_int* p, int* _Ptr, int* _V0)
    {
        int* target = _Ptr;
        // constructed becomes true only after the write, so the finally block can tell a normal
        // exit from an exception thrown on the way.
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *_Ptr = *_V0;
            constructed = true;
        }
        finally
        {
            // Only on an exception is the slot passed to delete; both arguments are the same
            // address because _Ptr is never changed.
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same single-int write as Construct, with the null skip but without the try/finally cleanup.
    /// </summary>
    internal static void dei(_Wrap_alloc_int* p, int* _Ptr, int* _V0)
    {
        if (_Ptr != null)
            *_Ptr = *_V0;
    }

    /// <summary>
    /// Moving ints is the same rounded byte copy as CopyImpl; it returns Dest plus the byte count.
    /// </summary>
    internal static int* Move(int* _First, int* _Last, int* _Dest)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (int*)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Identity: returns the slot pointer unchanged.
    /// </summary>
    internal static MediaFormat** Addressof(MediaFormat** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the MediaFormat pointer allocator wrappers count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_MediaFormat_ptr* _Left, _Wrap_alloc_MediaFormat_ptr* _Right)
    {
        return false;
    }

    /// <summary>
    /// Pointer slots are handled as 4-byte words, as the (int*) writes in this class show, so the
    /// range is copied as raw bytes like the int version. Two slots 8 bytes apart copy 8 bytes, and
    /// Dest + 8 is returned.
    /// </summary>
    internal static MediaFormat** CopyImpl(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (MediaFormat**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Raw byte copy into the storage at _Ptr; p is not read. The return value follows the same
    /// memmove-plus-count rule as the int Ucopy.
    /// </summary>
    internal static MediaFormat** Ucopy(vector_MediaFormat_ptr* p, MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        return (MediaFormat**)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    /// <summary>
    /// Copies only the pointer value as a 4-byte word. The MediaFormat it points to is neither
    /// copied nor touched.
    /// </summary>
    internal static void Construct(_Wrap_alloc_MediaFormat_ptr* p, MediaFormat** _Ptr, MediaFormat** _V0)
    {
        MediaFormat** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            // Reached with constructed still false only when the assignment threw.
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same pointer-word copy as Construct, without the cleanup block.
    /// </summary>
    internal static void deq(_Wrap_alloc_MediaFormat_ptr* p, MediaFormat** _Ptr, MediaFormat** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    /// <summary>
    /// Same rounded memmove as CopyImpl; only the pointer values move, not the objects they refer
    /// to.
    /// </summary>
    internal static MediaFormat** Move(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (MediaFormat**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Identity: returns the slot pointer unchanged.
    /// </summary>
    internal static AudioDevInfo** Addressof(AudioDevInfo** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one AudioDevInfo pointer as a 4-byte word. A null slot is skipped, and the slot goes
    /// to delete only on an exception.
    /// </summary>
    internal static void Construct(_Wrap_alloc_AudioDevInfo_ptr* p, AudioDevInfo** _Ptr, AudioDevInfo** _V0)
    {
        AudioDevInfo** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Pointer-word copy with a null skip and no cleanup block.
    /// </summary>
    internal static void dev(_Wrap_alloc_AudioDevInfo_ptr* p, AudioDevInfo** _Ptr, AudioDevInfo** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static AudioDevInfo** Move(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Dest)
    {
        // Same rounding and memmove as CopyImpl, for AudioDevInfo pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (AudioDevInfo**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Identity: returns the slot pointer unchanged.
    /// </summary>
    internal static VideoDevInfo** Addressof(VideoDevInfo** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one VideoDevInfo pointer as a 4-byte word, with the same null skip and
    /// delete-on-exception path as the other pointer versions.
    /// </summary>
    internal static void Construct(_Wrap_alloc_VideoDevInfo_ptr* p, VideoDevInfo** _Ptr, VideoDevInfo** _V0)
    {
        VideoDevInfo** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Pointer-word copy with a null skip and no cleanup block.
    /// </summary>
    internal static void dfa(_Wrap_alloc_VideoDevInfo_ptr* p, VideoDevInfo** _Ptr, VideoDevInfo** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static VideoDevInfo** Move(VideoDevInfo** _First, VideoDevInfo** _Last, VideoDevInfo** _Dest)
    {
        // Same rounding and memmove as CopyImpl, for VideoDevInfo pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (VideoDevInfo**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Identity: returns the element pointer unchanged.
    /// </summary>
    internal static CodecFmtp* Addressof(CodecFmtp* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the CodecFmtp allocator wrappers count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_CodecFmtp* _Left, _Wrap_alloc_CodecFmtp* _Right)
    {
        return false;
    }

    /// <summary>
    /// Assigns 48-byte elements one at a time from First up to Last and returns the end of the
    /// destination range. An empty range skips the loop and returns _Dest.
    /// </summary>
    internal static CodecFmtp* CopyImpl(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest)
    {
        CodecFmtp* dest = _Dest;
        CodecFmtp* source = _First;
        if (_First != _Last)
        {
            // offset is the fixed byte distance from destination to source. Both cursors advance
            // 48 bytes each pass, so dest + offset always equals source: with source 96 bytes past
            // dest, dest + offset + 24 is source + 24.
            int offset = (int)((byte*)_First - (byte*)_Dest);
            do
            {
                // Each 48-byte element holds two 24-byte parts. The first part is copied here with
                // OperatorAssign.
                Module1.OperatorAssign((basic_string*)dest, (basic_string*)source);
                // The second 24-byte part is read at dest + offset + 24, which is source + 24 on
                // every pass.
                Module1.OperatorAssign((basic_string*)((byte*)dest + 24), (basic_string*)((byte*)dest + offset + 24));
                dest = (CodecFmtp*)((byte*)dest + 48);
                // The loop stops only when source lands exactly on _Last, so the range must span
                // whole 48-byte elements.
                source = (CodecFmtp*)((byte*)source + 48);
            } while (source != _Last);
        }

        return dest;
    }

    /// <summary>
    /// Copy-constructs one CodecFmtp into the slot at _Ptr; the body is the same as dfi.
    /// </summary>
    internal static void dfh(_Wrap_alloc_CodecFmtp* p, CodecFmtp* _Ptr, CodecFmtp* _V0)
    {
        CodecFmtp* target = _Ptr;
        bool constructed = false;
        try
        {
            // Constructor copies *_V0 into the slot. Failure follows the same delete path as the
            // pointer-slot versions.
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Skips a null slot, otherwise calls Constructor; the slot goes to delete only if Constructor
    /// throws.
    /// </summary>
    internal static void dfi(_Wrap_alloc_CodecFmtp* p, CodecFmtp* _Ptr, CodecFmtp* _V0)
    {
        CodecFmtp* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// The body is the same as CopyImpl: per-element assignment of both 24-byte parts, with the
    /// same offset trick.
    /// </summary>
    internal static CodecFmtp* Move(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest)
    {
        CodecFmtp* dest = _Dest;
        CodecFmtp* source = _First;
        if (_First != _Last)
        {
            // Same layout as CopyImpl: two 24-byte parts per 48-byte element, with the second read
            // through the saved offset.
            int offset = (int)((byte*)_First - (byte*)_Dest);
            do
            {
                Module1.OperatorAssign((basic_string*)dest, (basic_string*)source);
                Module1.OperatorAssign((basic_string*)((byte*)dest + 24), (basic_string*)((byte*)dest + offset + 24));
                dest = (CodecFmtp*)((byte*)dest + 48);
                source = (CodecFmtp*)((byte*)source + 48);
            } while (source != _Last);
        }

        // Returns the end of the destination range, or _Dest unchanged for an empty range.
        return dest;
    }

    /// <summary>
    /// Identity: returns the element pointer unchanged.
    /// </summary>
    internal static SipHeader* Addressof(SipHeader* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the SipHeader allocator wrappers count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_SipHeader* _Left, _Wrap_alloc_SipHeader* _Right)
    {
        return false;
    }

    internal static void dfp(_Wrap_alloc_SipHeader* p, SipHeader* _Ptr, SipHeader* _V0)
    {
        SipHeader* target = _Ptr;
        bool constructed = false;
        try
        {
            // Constructor copies *_V0 into the slot. Failure follows the same delete path.
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same body as dfp: a null skip, a Constructor call, and delete only on an exception.
    /// </summary>
    internal static void dfq(_Wrap_alloc_SipHeader* p, SipHeader* _Ptr, SipHeader* _V0)
    {
        SipHeader* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Identity: returns the element pointer unchanged.
    /// </summary>
    internal static SipMultipartPart* Addressof(SipMultipartPart* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the SipMultipartPart allocator wrappers count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_SipMultipartPart* _Left, _Wrap_alloc_SipMultipartPart* _Right)
    {
        return false;
    }

    internal static SipMultipartPart* CopyImpl(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest)
    {
        SipMultipartPart* source;
        SipMultipartPart* dest = _Dest;
        source = _First;
        // An empty range skips the loop and returns _Dest. Otherwise the distance must be a whole
        // number of 184-byte elements, or source never equals _Last.
        if (_First != _Last)
        {
            do
            {
                Module1.OperatorAssign(dest, source);
                // Elements are 184 bytes apart. Each one is copied whole by OperatorAssign.
                dest = (SipMultipartPart*)((byte*)dest + 184);
                source = (SipMultipartPart*)((byte*)source + 184);
            } while (source != _Last);
        }

        // dest now points one element past the last assigned one.
        return dest;
    }

    internal static void Construct(_Wrap_alloc_SipMultipartPart* p, SipMultipartPart* _Ptr, SipMultipartPart* _V0)
    {
        SipMultipartPart* target = _Ptr;
        bool constructed = false;
        try
        {
            // Constructor copies *_V0 into the 184-byte slot. Failure follows the same delete path.
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same body as Construct for SipMultipartPart: a null skip, Constructor, and delete only on an
    /// exception.
    /// </summary>
    internal static void dfy(_Wrap_alloc_SipMultipartPart* p, SipMultipartPart* _Ptr, SipMultipartPart* _V0)
    {
        SipMultipartPart* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Returns the end of the destination range; the walk assigns rather than moving raw bytes.
    /// </summary>
    internal static SipMultipartPart* Move(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest)
    {
        SipMultipartPart* source;
        SipMultipartPart* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                // Same per-element copy as CopyImpl, in 184-byte steps until source reaches _Last.
                Module1.OperatorAssign(dest, source);
                dest = (SipMultipartPart*)((byte*)dest + 184);
                source = (SipMultipartPart*)((byte*)source + 184);
            } while (source != _Last);
        }

        return dest;
    }

    /// <summary>
    /// Identity: returns the string pointer unchanged.
    /// </summary>
    internal static basic_string* Addressof(basic_string* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the string allocator wrappers count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_string* _Left, _Wrap_alloc_string* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity pass-through of the vector pointer.
    /// </summary>
    internal static vector_string* Forward(vector_string* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Assigns string elements one by one from First to Last and returns the destination end. An
    /// empty range returns _Dest.
    /// </summary>
    internal static basic_string* CopyImpl(basic_string* _First, basic_string* _Last, basic_string* _Dest)
    {
        basic_string* source;
        basic_string* dest = _Dest;
        source = _First;
        // The range must span whole 24-byte elements, because the loop ends only on exact equality
        // with _Last.
        if (_First != _Last)
        {
            do
            {
                // Each 24-byte element is copied with OperatorAssign.
                Module1.OperatorAssign(dest, source);
                dest = (basic_string*)((byte*)dest + 24);
                source = (basic_string*)((byte*)source + 24);
            } while (source != _Last);
        }

        return dest;
    }

    internal static void Construct(_Wrap_alloc_string* p, basic_string* _Ptr, basic_string* _V0)
    {
        // Forwards to StrMoveConstruct with p cast to ii*. p is only reinterpreted, not checked.
        Module1.StrMoveConstruct((allocator_string*)p, _Ptr, _V0);
    }

    /// <summary>
    /// Forwards to ecf with p reinterpreted as allocator_string*. Unlike the try/finally versions,
    /// no null check or cleanup happens here.
    /// </summary>
    internal static void dgj(_Wrap_alloc_string* p, basic_string* _Ptr, basic_string* _V0)
    {
        Module1.ecf((allocator_string*)p, _Ptr, _V0);
    }

    /// <summary>
    /// Walks the range like CopyImpl and returns the destination end; an empty range returns _Dest.
    /// </summary>
    internal static basic_string* Move(basic_string* _First, basic_string* _Last, basic_string* _Dest)
    {
        basic_string* source;
        basic_string* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                // Same 24-byte walk as CopyImpl, but each element is copied with Assign instead of OperatorAssign.
                Module1.Assign(dest, source);
                dest = (basic_string*)((byte*)dest + 24);
                source = (basic_string*)((byte*)source + 24);
            } while (source != _Last);
        }

        return dest;
    }

    /// <summary>
    /// Identity: returns the slot pointer unchanged.
    /// </summary>
    internal static AudioMedia** Addressof(AudioMedia** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one AudioMedia pointer as a 4-byte word, with a null skip and delete on an exception.
    /// </summary>
    internal static void Construct(_Wrap_alloc_AudioMedia_ptr* p, AudioMedia** _Ptr, AudioMedia** _V0)
    {
        AudioMedia** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Pointer-word copy with a null skip and no cleanup block.
    /// </summary>
    internal static void dgo(_Wrap_alloc_AudioMedia_ptr* p, AudioMedia** _Ptr, AudioMedia** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static AudioMedia** Move(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Dest)
    {
        // Same rounding and memmove as CopyImpl, for AudioMedia pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (AudioMedia**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Identity: returns the slot pointer unchanged.
    /// </summary>
    internal static CodecInfo** Addressof(CodecInfo** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one CodecInfo pointer as a 4-byte word, with a null skip and delete on an exception.
    /// </summary>
    internal static void Construct(_Wrap_alloc_CodecInfo_ptr* p, CodecInfo** _Ptr, CodecInfo** _V0)
    {
        CodecInfo** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Pointer-word copy with a null skip and no cleanup block.
    /// </summary>
    internal static void dgt(_Wrap_alloc_CodecInfo_ptr* p, CodecInfo** _Ptr, CodecInfo** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static CodecInfo** Move(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Dest)
    {
        // Same rounding and memmove as CopyImpl, for CodecInfo pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (CodecInfo**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Identity: returns the element pointer unchanged.
    /// </summary>
    internal static AuthCredInfo* Addressof(AuthCredInfo* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the AuthCredInfo allocator wrappers count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_AuthCredInfo* _Left, _Wrap_alloc_AuthCredInfo* _Right)
    {
        return false;
    }

    internal static AuthCredInfo* CopyImpl(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest)
    {
        AuthCredInfo* source;
        AuthCredInfo* dest = _Dest;
        source = _First;
        // An empty range returns _Dest. A non-empty one must be a whole number of 176-byte
        // elements for the loop to end.
        if (_First != _Last)
        {
            do
            {
                // Elements are 176 bytes each and are copied one by one with OperatorAssign, not moved as raw
                // bytes.
                Module1.OperatorAssign(dest, source);
                dest = (AuthCredInfo*)((byte*)dest + 176);
                source = (AuthCredInfo*)((byte*)source + 176);
            } while (source != _Last);
        }

        return dest;
    }

    internal static void Construct(_Wrap_alloc_AuthCredInfo* p, AuthCredInfo* _Ptr, AuthCredInfo* _V0)
    {
        AuthCredInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            // Constructor copies *_V0 into the slot. If it throws, the finally block passes the slot to
            // delete.
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same body as Construct for AuthCredInfo: a null skip, Constructor, and delete only on an
    /// exception.
    /// </summary>
    internal static void dhb(_Wrap_alloc_AuthCredInfo* p, AuthCredInfo* _Ptr, AuthCredInfo* _V0)
    {
        AuthCredInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same 176-byte per-element assignment as CopyImpl; returns the end of the destination range.
    /// </summary>
    internal static AuthCredInfo* Move(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest)
    {
        AuthCredInfo* source;
        AuthCredInfo* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                Module1.OperatorAssign(dest, source);
                dest = (AuthCredInfo*)((byte*)dest + 176);
                source = (AuthCredInfo*)((byte*)source + 176);
            } while (source != _Last);
        }

        return dest;
    }

    /// <summary>
    /// Identity: returns the slot pointer unchanged.
    /// </summary>
    internal static Buddy** Addressof(Buddy** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one Buddy pointer as a 4-byte word. A null slot is skipped and counts as constructed.
    /// </summary>
    internal static void Construct(_Wrap_alloc_Buddy_ptr* p, Buddy** _Ptr, Buddy** _V0)
    {
        Buddy** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Pointer-word copy with a null skip and no cleanup block.
    /// </summary>
    internal static void dhg(_Wrap_alloc_Buddy_ptr* p, Buddy** _Ptr, Buddy** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static Buddy** Move(Buddy** _First, Buddy** _Last, Buddy** _Dest)
    {
        // Same rounding and memmove as CopyImpl, for Buddy pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (Buddy**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Identity: returns the element pointer unchanged.
    /// </summary>
    internal static CallMediaInfo* Addressof(CallMediaInfo* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the CallMediaInfo allocator wrappers count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_CallMediaInfo* _Left, _Wrap_alloc_CallMediaInfo* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity: returns the element pointer unchanged.
    /// </summary>
    internal static ToneDesc* Addressof(ToneDesc* _Val)
    {
        return _Val;
    }

    internal static ToneDigit* Addressof(ToneDigit* _Val)
    {
        return _Val;
    }

    internal static ToneDigitMapDigit* Addressof(ToneDigitMapDigit* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always false; the ToneDigitMapDigit allocator wrappers count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(_Wrap_alloc_ToneDigitMapDigit* _Left, _Wrap_alloc_ToneDigitMapDigit* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity pass-through of the vector pointer.
    /// </summary>
    internal static vector_ToneDigitMapDigit* Forward(vector_ToneDigitMapDigit* _Arg)
    {
        return _Arg;
    }

    internal static void Construct(_Wrap_alloc_ToneDigitMapDigit* p, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _V0)
    {
        ToneDigitMapDigit* target = _Ptr;
        bool constructed = false;
        try
        {
            // Constructor copies *_V0 into the 32-byte slot. Failure follows the same delete path.
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same body as Construct for ToneDigitMapDigit: a null skip, Constructor, and delete only on
    /// an exception.
    /// </summary>
    internal static void dih(_Wrap_alloc_ToneDigitMapDigit* p, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _V0)
    {
        ToneDigitMapDigit* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.Constructor(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static ToneDigitMapDigit* Move(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest)
    {
        ToneDigitMapDigit* dest = _Dest;
        ToneDigitMapDigit* source = _First;
        if (_First != _Last)
        {
            // Each element is 32 bytes: a 24-byte part copied with OperatorAssign, then two 4-byte words.
            int offset = (int)((byte*)_First - (byte*)_Dest);
            // As in the CodecFmtp copies, dest + offset equals source on every pass, so the word
            // at byte 24 comes from source + 24. The word at byte 28 is read directly from source
            // + 28.
            do
            {
                // The first 24 bytes are copied with OperatorAssign.
                Module1.OperatorAssign((basic_string*)dest, (basic_string*)source);
                *(int*)((byte*)dest + 24) = *(int*)((byte*)dest + offset + 24);
                *(int*)((byte*)dest + 28) = *(int*)((byte*)source + 28);
                // Both cursors step 32 bytes, and the loop stops only when source equals _Last, so
                // the range must span whole 32-byte elements.
                dest = (ToneDigitMapDigit*)((byte*)dest + 32);
                source = (ToneDigitMapDigit*)((byte*)source + 32);
            } while (source != _Last);
        }

        return dest;
    }

    /// <summary>
    /// Copies one sbyte* pointer value as a 4-byte word into the slot. A null slot is skipped, and
    /// the slot goes to delete only if the write throws.
    /// </summary>
    internal static void Construct(_Wrap_alloc_char* p, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Empty body: the char pointer slot is left as it is.
    /// </summary>
    internal static void Destroy(_Wrap_alloc_char* p, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Identity: returns the pointer unchanged.
    /// </summary>
    internal static sbyte* Addressof(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty body: nothing is done to the int elements in the range.
    /// </summary>
    internal static void DestroyRange(int* _First, int* _Last, _Wrap_alloc_int* _Al)
    {
    }

    /// <summary>
    /// Same rounded memmove into _Ptr as Ucopy; p is not read.
    /// </summary>
    internal static int* Umove(vector_int* p, int* _First, int* _Last, int* _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        return (int*)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    /// <summary>
    /// Identity: returns the int pointer unchanged.
    /// </summary>
    internal static int* dio(int* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Writes the int at *_Val into each slot from First up to Last. With three slots, three writes
    /// are made; an empty range writes nothing.
    /// </summary>
    internal static void Fill(int* _First, int* _Last, int* _Val)
    {
        int* current = _First;
        if (_First != _Last)
        {
            do
            {
                *current = *_Val;
                // The step is 4 bytes and the loop ends only on equality with _Last, so the
                // distance must be a multiple of 4.
                current = (int*)((byte*)current + 4);
            } while (current != _Last);
        }
    }

    /// <summary>
    /// Copies First..Last so the copy ends just before _Dest, and returns where it starts. For 3
    /// ints (12 bytes) and _Dest at byte 40, bytes 28 to 39 are written and 28 is returned.
    /// </summary>
    internal static int* CopyBackward(int* _First, int* _Last, int* _Dest)
    {
        int* start;
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        start = (int*)((byte*)_Dest - byteCount);
        // memmove keeps the result right when the block overlaps its source, such as when elements
        // are shifted toward the end of the same buffer.
        Module1.memmove((void*)start, (void*)_First, byteCount);
        return start;
    }

    /// <summary>
    /// Empty body: the pointer slots are left as they are, and the MediaFormat objects are not
    /// touched.
    /// </summary>
    internal static void DestroyRange(MediaFormat** _First, MediaFormat** _Last, _Wrap_alloc_MediaFormat_ptr* _Al)
    {
    }

    /// <summary>
    /// Raw byte copy of pointer slots into _Ptr; returns the memmove result plus the byte count.
    /// </summary>
    internal static MediaFormat** Umove(vector_MediaFormat_ptr* p, MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        return (MediaFormat**)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    /// <summary>
    /// Identity: returns the slot pointer unchanged.
    /// </summary>
    internal static MediaFormat** dit(MediaFormat** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the pointer word at *_Val into each 4-byte slot up to Last; an empty range writes
    /// nothing.
    /// </summary>
    internal static void Fill(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Val)
    {
        MediaFormat** current = _First;
        if (_First != _Last)
        {
            do
            {
                *(int*)current = *(int*)_Val;
                current = (MediaFormat**)((byte*)current + 4);
            } while (current != _Last);
        }
    }

    /// <summary>
    /// Returns the start of the copied block, not its end; with two slots and _Dest at byte 16, the
    /// block starts at byte 8.
    /// </summary>
    internal static MediaFormat** CopyBackward(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest)
    {
        MediaFormat** start;
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // Same end-anchored copy as CopyBackward, for 4-byte MediaFormat pointer slots.
        start = (MediaFormat**)((byte*)_Dest - byteCount);
        Module1.memmove((void*)start, (void*)_First, byteCount);
        return start;
    }

    /// <summary>
    /// Empty body: the AudioDevInfo pointer slots are left as they are.
    /// </summary>
    internal static void DestroyRange(AudioDevInfo** _First, AudioDevInfo** _Last, _Wrap_alloc_AudioDevInfo_ptr* _Al)
    {
    }

    /// <summary>
    /// Raw byte copy of pointer slots into _Ptr; returns the memmove result plus the byte count.
    /// </summary>
    internal static AudioDevInfo** Umove(vector_AudioDevInfo_ptr* p, AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        return (AudioDevInfo**)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    /// <summary>
    /// Identity: returns the slot pointer unchanged.
    /// </summary>
    internal static AudioDevInfo** diy(AudioDevInfo** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the pointer word at *_Val into each 4-byte slot up to Last. The distance must be a
    /// multiple of 4 for the loop to end.
    /// </summary>
    internal static void Fill(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Val)
    {
        AudioDevInfo** current = _First;
        if (_First != _Last)
        {
            do
            {
                *(int*)current = *(int*)_Val;
                current = (AudioDevInfo**)((byte*)current + 4);
            } while (current != _Last);
        }
    }

    /// <summary>
    /// Returns the start of the block, which ends just before _Dest.
    /// </summary>
    internal static AudioDevInfo** CopyBackward(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Dest)
    {
        AudioDevInfo** start;
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // Same end-anchored copy as CopyBackward, for 4-byte AudioDevInfo pointer slots.
        start = (AudioDevInfo**)((byte*)_Dest - byteCount);
        Module1.memmove((void*)start, (void*)_First, byteCount);
        return start;
    }

    /// <summary>
    /// Empty body: the VideoDevInfo pointer slots are left as they are.
    /// </summary>
    internal static void DestroyRange(VideoDevInfo** _First, VideoDevInfo** _Last, _Wrap_alloc_VideoDevInfo_ptr* _Al)
    {
    }
}
