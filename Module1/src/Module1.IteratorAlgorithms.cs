/*
 * Provides per-element-type helpers for contiguous element storage: copying one element into a raw
 * slot, tearing it down, bulk copy and fill, and stepping, measuring and rotating pointer-style
 * iterators. Each element type has its own overload set, and one byte stride per type must agree
 * across Increment, Distance and Advance, for example 24 for basic_string, 88 for SipHeader and 4
 * for pointer elements. Iterators and iterator slots are handled as a 32-bit int address word that
 * is read or bumped in place. Construct overloads copy inside try/finally and hand the slot to
 * delete if the copy throws, while the Destroy overloads are the teardown side and are empty where
 * a type needs none. The category methods carry meaning only through their tag types, and each
 * four-argument Rotate drops its tag and forwards to a five-argument Rotate.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copy-constructs a std.basic_string element in place at _Ptr from _V0. The element is 24 bytes wide,
    /// matching the stride in Distance and Advance for std.basic_string. A null _Ptr is skipped, so the call
    /// is then a no-op that still counts as constructed.
    /// </summary>
    internal static unsafe void Construct(std.allocator_string* allocator, std.basic_string* _Ptr, std.basic_string* _V0)
    {
        // ptr is taken before the try so that the finally block has the slot address; _Ptr is
        // never reassigned, so delete receives the same address twice.
        std.basic_string* ptr = _Ptr;
        // The flag becomes true only when the whole try body finishes, so delete in the finally
        // block runs only if Tidy or Assign throws.
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)((byte*)_Ptr + 16) = 0;
                *(int*)((byte*)_Ptr + 20) = 0;
                // The two ints at offsets 16 and 20 are zeroed first so that Tidy and Assign start
                // from an empty state rather than reading leftover bytes from the raw slot.
                // Reordering these writes after Tidy would let it see garbage.
                Tidy(_Ptr, false, 0u);
                // Offset 0 with a count of uint.MaxValue, the 32-bit npos, copies all of _V0 from
                // its first character.
                Assign(_Ptr, _V0, 0u, uint.MaxValue);
            }
            constructed = true;
        }
        finally
        {
            // Reached only while an exception is still propagating; delete runs before that
            // exception leaves Construct.
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Neither argument is read, and the default-valued _Nonscalar_ptr_iterator_tag it returns
    /// carries information only through its type. The UninitializedCopy overloads below take a
    /// _Scalar_ptr_iterator_tag instead.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(
      std._Vector_const_iterator_AudioMedia_ptr* source,
      pj.AudioMedia*** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Performs a shallow copy: only the AudioMedia pointer held at _V0 is stored into the slot, so
    /// afterward both slots refer to the same AudioMedia object.
    /// </summary>
    internal static unsafe void Construct(
      std.allocator_AudioMedia_ptr* allocator,
      pj.AudioMedia** _Ptr,
      pj.AudioMedia** _V0)
    {
        pj.AudioMedia** ptr = _Ptr;
        bool constructed = false;
        try
        {
            // A null slot skips the store but still reaches the flag, so no delete follows and the
            // call returns normally.
            if (_Ptr != null)
            {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the same non-scalar tag as the AudioMedia_ptr overload and ignores both arguments.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(
      std._Vector_const_iterator_CodecInfo_ptr* source,
      pj.CodecInfo*** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Copies only the CodecInfo pointer value, with the same null skip and the same
    /// delete-on-throw handling as the other pointer Construct overloads.
    /// </summary>
    internal static unsafe void Construct(
      std.allocator_CodecInfo_ptr* allocator,
      pj.CodecInfo** _Ptr,
      pj.CodecInfo** _V0)
    {
        pj.CodecInfo** ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns a default tag for AuthCredInfo iterators; no argument is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(
      std._Vector_const_iterator_AuthCredInfo* source,
      pj.AuthCredInfo** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns true for any pair, including null pointers, because neither allocator is inspected.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.allocator_AuthCredInfo* left, std.allocator_AuthCredInfo* right)
    {
        return true;
    }

    /// <summary>
    /// Copy-constructs an AuthCredInfo in place through Constructor. The 176-byte element size matches
    /// Increment, Distance and Advance for this type. If Constructor throws, the finally block frees the
    /// slot.
    /// </summary>
    internal static unsafe void Construct(
      std.allocator_AuthCredInfo* allocator,
      pj.AuthCredInfo* _Ptr,
      pj.AuthCredInfo* _V0)
    {
        pj.AuthCredInfo* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                Constructor(_Ptr, _V0);
            }
            // Also reached when _Ptr is null, in which case the slot is untouched but the call
            // still counts as successful.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns _Arg as is; the AuthCredInfo it points to is not copied.
    /// </summary>
    internal static unsafe pj.AuthCredInfo* Forward(pj.AuthCredInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default tag for Buddy pointer iterators without reading either argument.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(
      std._Vector_const_iterator_Buddy_ptr* source,
      pj.Buddy*** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Stores the Buddy pointer held at _V0 into the slot, so both slots afterward share one Buddy
    /// object.
    /// </summary>
    internal static unsafe void Construct(
      std.allocator_Buddy_ptr* allocator,
      pj.Buddy** _Ptr,
      pj.Buddy** _V0)
    {
        pj.Buddy** ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns a default tag for CallMediaInfo iterators; both arguments are ignored.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(
      std._Vector_const_iterator_CallMediaInfo* source,
      pj.CallMediaInfo** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Every pair of CallMediaInfo allocators compares equal, because nothing is read from them.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.allocator_CallMediaInfo* left, std.allocator_CallMediaInfo* right)
    {
        return true;
    }

    /// <summary>
    /// Passes the pointer through unchanged without copying the element.
    /// </summary>
    internal static unsafe pj.CallMediaInfo* Forward(pj.CallMediaInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default tag for ToneDesc iterators; both arguments are ignored.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(
      std._Vector_const_iterator_ToneDesc* source,
      pj.ToneDesc** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe pj.ToneDesc* Forward(pj.ToneDesc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default tag for ToneDigit iterators without reading either argument.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(
      std._Vector_const_iterator_ToneDigit* source,
      pj.ToneDigit** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns _Arg unchanged, so no ToneDigit is copied.
    /// </summary>
    internal static unsafe pj.ToneDigit* Forward(pj.ToneDigit* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default tag for ToneDigitMapDigit iterators; both arguments are ignored.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(
      std._Vector_const_iterator_ToneDigitMapDigit* source,
      pj.ToneDigitMapDigit** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns true for any two ToneDigitMapDigit allocators, null or not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.allocator_ToneDigitMapDigit* left, std.allocator_ToneDigitMapDigit* right)
    {
        return true;
    }

    /// <summary>
    /// Hands back the caller's _Result pointer without writing through it and without reading
    /// iterator, so only the random_access_iterator_tag type matters.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      std.dh* iterator)
    {
        return _Result;
    }

    /// <summary>
    /// Copy-constructs a ToneDigitMapDigit in place through Constructor. The 32-byte stride matches the
    /// shift by 5 in Distance and Advance.
    /// </summary>
    internal static unsafe void Construct(
      std.allocator_ToneDigitMapDigit* allocator,
      pj.ToneDigitMapDigit* _Ptr,
      pj.ToneDigitMapDigit* _V0)
    {
        pj.ToneDigitMapDigit* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                Constructor(_Ptr, _V0);
            }
            // A null slot still reaches this flag, so the call returns without constructing
            // anything and without calling delete.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe pj.ToneDigitMapDigit* Forward(
      pj.ToneDigitMapDigit* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the sbyte* value held at _V0, not the characters it points to, so both slots
    /// afterward share one buffer.
    /// </summary>
    internal static unsafe void Construct(
      std.allocator_char* allocator,
      sbyte** _Ptr,
      sbyte** _V0)
    {
        sbyte** ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Intentionally empty: a raw sbyte* slot needs no teardown, and the characters it points to
    /// are left as they are.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_char* allocator, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Copies a range of ints with one memmove and returns the destination position just past the
    /// last copied int. The allocator, valueType and category arguments are not read.
    /// </summary>
    internal static unsafe int* UninitializedCopy(
      int* _First,
      int* _Last,
      int* _Dest,
      std._Wrap_alloc_int* allocator,
      int* valueType,
      std._Scalar_ptr_iterator_tag category)
    {
        // The byte span is first turned into an element count and then back into bytes, so a span
        // that is not a whole number of ints is rounded down. For example, 5 ints span 20 bytes:
        // 20>>2 gives 5, and 5*4 gives 20 bytes.
        uint byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);
        // memmove returns _Dest, and adding byteCount yields _Dest plus the number of copied ints.
        // An empty range moves 0 bytes and returns _Dest unchanged.
        return (int*)((long)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Copies the MediaFormat pointer values in one memmove, 4 bytes per element, and returns the
    /// slot after the last copied one. The objects they point to are not copied.
    /// </summary>
    internal static unsafe pj.MediaFormat** UninitializedCopy(
      pj.MediaFormat** _First,
      pj.MediaFormat** _Last,
      pj.MediaFormat** _Dest,
      std._Wrap_alloc_MediaFormat_ptr* allocator,
      pj.MediaFormat** valueType,
      std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);
        return (pj.MediaFormat**)((long)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Copies the AudioDevInfo pointer values in one memmove and returns _Dest advanced by the
    /// element count. For example, a 3-element range moves 12 bytes.
    /// </summary>
    internal static unsafe pj.AudioDevInfo** UninitializedCopy(
      pj.AudioDevInfo** _First,
      pj.AudioDevInfo** _Last,
      pj.AudioDevInfo** _Dest,
      std._Wrap_alloc_AudioDevInfo_ptr* allocator,
      pj.AudioDevInfo** valueType,
      std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);
        return (pj.AudioDevInfo**)((long)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Copies the VideoDevInfo pointer values in one memmove and returns the slot just past the
    /// last copied one.
    /// </summary>
    internal static unsafe pj.VideoDevInfo** UninitializedCopy(
      pj.VideoDevInfo** _First,
      pj.VideoDevInfo** _Last,
      pj.VideoDevInfo** _Dest,
      std._Wrap_alloc_VideoDevInfo_ptr* allocator,
      pj.VideoDevInfo** valueType,
      std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);
        return (pj.VideoDevInfo**)((long)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Destroy calls DeletingDestructor with flag 0. The Destroy for std.allocator_CodecFmtp further down does the same.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_CodecFmtp* allocator, pj.CodecFmtp* _Ptr)
    {
        DeletingDestructor(_Ptr, 0u);
    }

    /// <summary>
    /// Gives the same teardown as the Destroy overload that takes std.allocator_SipHeader, namely
    /// DeletingDestructor with flag 0.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_SipHeader* allocator, pj.SipHeader* _Ptr)
    {
        DeletingDestructor(_Ptr, 0u);
    }

    /// <summary>
    /// Calls plain Destructor rather than DeletingDestructor, the same call as the
    /// std.allocator_SipMultipartPart Destroy at the end.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_SipMultipartPart* allocator, pj.SipMultipartPart* _Ptr)
    {
        Destructor(_Ptr);
    }

    /// <summary>
    /// Flag true here, against false in Construct, so Tidy is being asked to release rather than
    /// reset.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_string* allocator, std.basic_string* _Ptr)
    {
        Tidy(_Ptr, true, 0u);
    }

    /// <summary>
    /// Copies the AudioMedia pointer values in one memmove; it is the bulk counterpart to the
    /// per-slot AudioMedia Construct.
    /// </summary>
    internal static unsafe pj.AudioMedia** UninitializedCopy(
      pj.AudioMedia** _First,
      pj.AudioMedia** _Last,
      pj.AudioMedia** _Dest,
      std._Wrap_alloc_AudioMedia_ptr* allocator,
      pj.AudioMedia** valueType,
      std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);
        return (pj.AudioMedia**)((long)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Copies the CodecInfo pointer values in one memmove and returns the first unwritten
    /// destination slot.
    /// </summary>
    internal static unsafe pj.CodecInfo** UninitializedCopy(
      pj.CodecInfo** _First,
      pj.CodecInfo** _Last,
      pj.CodecInfo** _Dest,
      std._Wrap_alloc_CodecInfo_ptr* allocator,
      pj.CodecInfo** valueType,
      std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);
        return (pj.CodecInfo**)((long)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Tears down an AuthCredInfo with Destructor, the counterpart to its Construct, which builds
    /// the element through Constructor.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_AuthCredInfo* allocator, pj.AuthCredInfo* _Ptr)
    {
        Destructor(_Ptr);
    }

    /// <summary>
    /// Copies the Buddy pointer values in one memmove, so both ranges afterward share the same
    /// Buddy objects.
    /// </summary>
    internal static unsafe pj.Buddy** UninitializedCopy(
      pj.Buddy** _First,
      pj.Buddy** _Last,
      pj.Buddy** _Dest,
      std._Wrap_alloc_Buddy_ptr* allocator,
      pj.Buddy** valueType,
      std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);
        return (pj.Buddy**)((long)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Empty: destroying a CallMediaInfo slot runs no code and leaves its bytes as they are.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_CallMediaInfo* allocator, pj.CallMediaInfo* _Ptr)
    {
    }

    /// <summary>
    /// Empty: ToneDesc slots need no teardown.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_ToneDesc* allocator, pj.ToneDesc* _Ptr)
    {
    }

    /// <summary>
    /// Empty: ToneDigit slots need no teardown.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_ToneDigit* allocator, pj.ToneDigit* _Ptr)
    {
    }

    /// <summary>
    /// The element is cast to std.basic_string and torn down with the same Tidy call. This relies on
    /// ToneDigitMapDigit starting with a std.basic_string layout.
    /// </summary>
    internal static unsafe void Destroy(std._Wrap_alloc_ToneDigitMapDigit* allocator, pj.ToneDigitMapDigit* _Ptr)
    {
        Tidy((std.basic_string*)_Ptr, true, 0u);
    }

    /// <summary>
    /// Stores *_Val into _Count consecutive ints and returns the address just after the last one
    /// written. For example, _Count 3 from address A returns A plus 12 bytes, while _Count 0 writes
    /// nothing and returns _Dest.
    /// </summary>
    internal static unsafe int* FillN(int* _Dest, uint _Count, int* _Val)
    {
        // This guard keeps the do-while body from running once for a zero count.
        if (0U < _Count)
        {
            // *_Val is read again on every pass instead of being read once before the loop.
            do
            {
                *_Dest = *_Val;
                --_Count;
                ++_Dest;
            }
            while (0U < _Count);
        }
        return _Dest;
    }

    /// <summary>
    /// Stores the same MediaFormat pointer into each of _Count slots and returns the slot after the
    /// last; a count of 0 returns _Dest untouched.
    /// </summary>
    internal static unsafe pj.MediaFormat** FillN(
      pj.MediaFormat** _Dest,
      uint _Count,
      pj.MediaFormat** _Val)
    {
        if (0U < _Count)
        {
            do
            {
                *_Dest = *_Val;
                --_Count;
                ++_Dest;
            }
            while (0U < _Count);
        }
        return _Dest;
    }

    /// <summary>
    /// Fills _Count slots with one AudioDevInfo pointer value, so every filled slot refers to the
    /// same object.
    /// </summary>
    internal static unsafe pj.AudioDevInfo** FillN(
      pj.AudioDevInfo** _Dest,
      uint _Count,
      pj.AudioDevInfo** _Val)
    {
        if (0U < _Count)
        {
            do
            {
                *_Dest = *_Val;
                --_Count;
                ++_Dest;
            }
            while (0U < _Count);
        }
        return _Dest;
    }

    /// <summary>
    /// Fills _Count slots with the VideoDevInfo pointer read from _Val and returns the position
    /// after the filled run.
    /// </summary>
    internal static unsafe pj.VideoDevInfo** FillN(
      pj.VideoDevInfo** _Dest,
      uint _Count,
      pj.VideoDevInfo** _Val)
    {
        if (0U < _Count)
        {
            do
            {
                *_Dest = *_Val;
                --_Count;
                ++_Dest;
            }
            while (0U < _Count);
        }
        return _Dest;
    }

    /// <summary>
    /// Fills _Count slots with the AudioMedia pointer held at _Val; the objects themselves are not
    /// copied.
    /// </summary>
    internal static unsafe pj.AudioMedia** FillN(
      pj.AudioMedia** _Dest,
      uint _Count,
      pj.AudioMedia** _Val)
    {
        if (0U < _Count)
        {
            do
            {
                *_Dest = *_Val;
                --_Count;
                ++_Dest;
            }
            while (0U < _Count);
        }
        return _Dest;
    }

    /// <summary>
    /// Fills _Count slots with the CodecInfo pointer held at _Val and returns _Dest plus _Count
    /// slots.
    /// </summary>
    internal static unsafe pj.CodecInfo** FillN(
      pj.CodecInfo** _Dest,
      uint _Count,
      pj.CodecInfo** _Val)
    {
        if (0U < _Count)
        {
            do
            {
                *_Dest = *_Val;
                --_Count;
                ++_Dest;
            }
            while (0U < _Count);
        }
        return _Dest;
    }

    /// <summary>
    /// Fills _Count slots with the Buddy pointer held at _Val and returns the position just past
    /// them.
    /// </summary>
    internal static unsafe pj.Buddy** FillN(
      pj.Buddy** _Dest,
      uint _Count,
      pj.Buddy** _Val)
    {
        if (0U < _Count)
        {
            do
            {
                *_Dest = *_Val;
                --_Count;
                ++_Dest;
            }
            while (0U < _Count);
        }
        return _Dest;
    }

    /// <summary>
    /// Adds 24 to the address word at the start of the iterator, moving it by one basic_string, and
    /// returns the same iterator so that calls can be chained.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_string* Increment(std._Vector_const_iterator_string* iterator)
    {
        *(int*)iterator += 24;
        return iterator;
    }

    /// <summary>
    /// Moves the iterator forward by one 4-byte int.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_int* Increment(std._Vector_const_iterator_int* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    /// <summary>
    /// Reads the address word that Increment bumps, so after one Increment it yields the SipHeader
    /// 88 bytes further on.
    /// </summary>
    internal static unsafe pj.SipHeader* Dereference(std._Vector_const_iterator_SipHeader* iterator)
    {
        return *(pj.SipHeader**)iterator;
    }

    /// <summary>
    /// Moves forward by one 88-byte SipHeader, the same stride that Distance and Advance use for
    /// this type.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_SipHeader* Increment(std._Vector_const_iterator_SipHeader* iterator)
    {
        *(int*)iterator += 88;
        return iterator;
    }

    /// <summary>
    /// Returns the AuthCredInfo the iterator's address word currently points at.
    /// </summary>
    internal static unsafe pj.AuthCredInfo* Dereference(std._Vector_const_iterator_AuthCredInfo* iterator)
    {
        return *(pj.AuthCredInfo**)iterator;
    }

    /// <summary>
    /// Steps by 176 bytes, one AuthCredInfo, in line with the 176 used in Distance and Advance.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_AuthCredInfo* Increment(std._Vector_const_iterator_AuthCredInfo* iterator)
    {
        *(int*)iterator += 176;
        return iterator;
    }

    /// <summary>
    /// Returns the SipMultipartPart at the iterator's current address word.
    /// </summary>
    internal static unsafe pj.SipMultipartPart* Dereference(std._Vector_const_iterator_SipMultipartPart* iterator)
    {
        return *(pj.SipMultipartPart**)iterator;
    }

    /// <summary>
    /// Steps by 184 bytes, one SipMultipartPart.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_SipMultipartPart* Increment(std._Vector_const_iterator_SipMultipartPart* iterator)
    {
        *(int*)iterator += 184;
        return iterator;
    }

    /// <summary>
    /// Steps one 4-byte pointer slot forward.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Buddy_ptr* Increment(std._Vector_const_iterator_Buddy_ptr* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    /// <summary>
    /// Steps one 4-byte pointer slot forward.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_AudioMedia_ptr* Increment(std._Vector_const_iterator_AudioMedia_ptr* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    /// <summary>
    /// Returns the ToneDesc at the iterator's current address word.
    /// </summary>
    internal static unsafe pj.ToneDesc* Dereference(std._Vector_const_iterator_ToneDesc* iterator)
    {
        return *(pj.ToneDesc**)iterator;
    }

    /// <summary>
    /// Steps by 12 bytes, one ToneDesc.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_ToneDesc* Increment(std._Vector_const_iterator_ToneDesc* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    /// <summary>
    /// Returns the ToneDigit at the iterator's current address word.
    /// </summary>
    internal static unsafe pj.ToneDigit* Dereference(std._Vector_const_iterator_ToneDigit* iterator)
    {
        return *(pj.ToneDigit**)iterator;
    }

    /// <summary>
    /// Steps by 8 bytes, one ToneDigit, matching the shift by 3 in Distance and Advance.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_ToneDigit* Increment(std._Vector_const_iterator_ToneDigit* iterator)
    {
        *(int*)iterator += 8;
        return iterator;
    }

    /// <summary>
    /// Returns the ToneDigitMapDigit at the iterator's current address word.
    /// </summary>
    internal static unsafe pj.ToneDigitMapDigit* Dereference(std._Vector_const_iterator_ToneDigitMapDigit* iterator)
    {
        return *(pj.ToneDigitMapDigit**)iterator;
    }

    /// <summary>
    /// Steps by 32 bytes, one ToneDigitMapDigit.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_ToneDigitMapDigit* Increment(std._Vector_const_iterator_ToneDigitMapDigit* iterator)
    {
        *(int*)iterator += 32;
        return iterator;
    }

    /// <summary>
    /// Steps one 4-byte pointer slot forward.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_MediaFormat_ptr* Increment(std._Vector_const_iterator_MediaFormat_ptr* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    internal static unsafe std._Vector_const_iterator_AudioDevInfo_ptr* Increment(std._Vector_const_iterator_AudioDevInfo_ptr* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    internal static unsafe std._Vector_const_iterator_CodecInfo_ptr* Increment(std._Vector_const_iterator_CodecInfo_ptr* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    internal static unsafe std._Vector_const_iterator_VideoDevInfo_ptr* Increment(std._Vector_const_iterator_VideoDevInfo_ptr* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    /// <summary>
    /// Returns the CodecFmtp at the iterator's current address word.
    /// </summary>
    internal static unsafe pj.CodecFmtp* Dereference(std._Vector_const_iterator_CodecFmtp* iterator)
    {
        return *(pj.CodecFmtp**)iterator;
    }

    /// <summary>
    /// Steps by 48 bytes, one CodecFmtp.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_CodecFmtp* Increment(std._Vector_const_iterator_CodecFmtp* iterator)
    {
        *(int*)iterator += 48;
        return iterator;
    }

    /// <summary>
    /// Returns the CallMediaInfo at the iterator's current address word.
    /// </summary>
    internal static unsafe pj.CallMediaInfo* Dereference(std._Vector_const_iterator_CallMediaInfo* iterator)
    {
        return *(pj.CallMediaInfo**)iterator;
    }

    /// <summary>
    /// Steps by 32 bytes, one CallMediaInfo, matching the shift by 5 in Distance and Advance.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_CallMediaInfo* Increment(std._Vector_const_iterator_CallMediaInfo* iterator)
    {
        *(int*)iterator += 32;
        return iterator;
    }

    /// <summary>
    /// Returns _Result unchanged and writes nothing through it.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      std.basic_string** iterator)
    {
        return _Result;
    }

    /// <summary>
    /// The trailing zeros are extra arguments passed to Rotate unchanged.
    /// </summary>
    internal static unsafe void Rotate(std.basic_string* _First, std.basic_string* _Mid, std.basic_string* _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    /// <summary>
    /// The byte gap is divided by 24, and C# division truncates toward zero. For example, _Last 72
    /// bytes past _First gives 3, and _Last 24 bytes before _First gives -1.
    /// </summary>
    internal static unsafe int Distance(std.basic_string* _First, std.basic_string* _Last)
    {
        return (int)((long)_Last - (long)_First) / 24;
    }

    /// <summary>
    /// Changes only the 32-bit address word stored at _Where. For example, _Off 2 adds 48 bytes,
    /// and a negative _Off moves the iterator backward.
    /// </summary>
    internal static unsafe void Advance(std.basic_string** _Where, int _Off)
    {
        *(int*)_Where += _Off * 24;
    }

    /// <summary>
    /// Delegates to StrSwap with both element addresses; the strings do not pass through a
    /// temporary copy here.
    /// </summary>
    internal static unsafe void Swap(std.basic_string* _Left, std.basic_string* _Right)
    {
        StrSwap(_Left, _Right);
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      int** iterator)
    {
        return _Result;
    }

    /// <summary>
    /// The category argument is dropped; only the three pointers and two zero arguments are passed
    /// on.
    /// </summary>
    internal static unsafe void Rotate(int* _First, int* _Mid, int* _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    /// <summary>
    /// The shift by 2 divides the byte gap by 4 before narrowing to int. For example, a 20-byte gap
    /// gives 5 ints.
    /// </summary>
    internal static unsafe int Distance(int* _First, int* _Last)
    {
        return (int)((long)_Last - (long)_First >> 2);
    }

    /// <summary>
    /// Shifting _Off left by 2 equals multiplying by 4. For example, _Off -1 moves the stored
    /// address back 4 bytes.
    /// </summary>
    internal static unsafe void Advance(int** _Where, int _Off)
    {
        *(int*)_Where += _Off << 2;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.SipHeader** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(
      pj.SipHeader* _First,
      pj.SipHeader* _Mid,
      pj.SipHeader* _Last,
      std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    /// <summary>
    /// For example, a 264-byte gap gives 3 SipHeader elements.
    /// </summary>
    internal static unsafe int Distance(
      pj.SipHeader* _First,
      pj.SipHeader* _Last)
    {
        return (int)((long)_Last - (long)_First) / 88;
    }

    /// <summary>
    /// For example, _Off -2 moves the stored address back 176 bytes, two SipHeader elements.
    /// </summary>
    internal static unsafe void Advance(pj.SipHeader** _Where, int _Off)
    {
        *(int*)_Where += _Off * 88;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, pj.AuthCredInfo** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.AuthCredInfo* _First, pj.AuthCredInfo* _Mid, pj.AuthCredInfo* _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    /// <summary>
    /// For example, a 352-byte gap gives 2 elements.
    /// </summary>
    internal static unsafe int Distance(pj.AuthCredInfo* _First, pj.AuthCredInfo* _Last)
    {
        return (int)((long)_Last - (long)_First) / 176;
    }

    /// <summary>
    /// Moves the stored address by _Off times 176 bytes.
    /// </summary>
    internal static unsafe void Advance(pj.AuthCredInfo** _Where, int _Off)
    {
        *(int*)_Where += _Off * 176;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.SipMultipartPart** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(
      pj.SipMultipartPart* _First,
      pj.SipMultipartPart* _Mid,
      pj.SipMultipartPart* _Last,
      std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(
      pj.SipMultipartPart* _First,
      pj.SipMultipartPart* _Last)
    {
        // For example, a 368-byte gap gives 2 SipMultipartPart elements.
        return (int)((long)_Last - (long)_First) / 184;
    }

    internal static unsafe void Advance(
      pj.SipMultipartPart** _Where,
      int _Off)
    {
        *(int*)_Where += _Off * 184;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, pj.Buddy*** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.Buddy** _First, pj.Buddy** _Mid, pj.Buddy** _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(pj.Buddy** _First, pj.Buddy** _Last)
    {
        // Counts 4-byte pointer slots; a 16-byte gap gives 4.
        return (int)((long)_Last - (long)_First >> 2);
    }

    internal static unsafe void Advance(pj.Buddy*** _Where, int _Off)
    {
        *(int*)_Where += _Off << 2;
    }

    /// <summary>
    /// Exchanges only the two pointer values; the Buddy objects stay where they are. Passing the
    /// same slot twice leaves it unchanged.
    /// </summary>
    internal static unsafe void Swap(pj.Buddy** _Left, pj.Buddy** _Right)
    {
        pj.Buddy* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.AudioMedia*** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.AudioMedia** _First, pj.AudioMedia** _Mid, pj.AudioMedia** _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(
      pj.AudioMedia** _First,
      pj.AudioMedia** _Last)
    {
        // Counts 4-byte slots; an 8-byte gap gives 2.
        return (int)((long)_Last - (long)_First >> 2);
    }

    internal static unsafe void Advance(
      pj.AudioMedia*** _Where,
      int _Off)
    {
        *(int*)_Where += _Off << 2;
    }

    /// <summary>
    /// Exchanges the pointer values held in the two slots, not the AudioMedia objects.
    /// </summary>
    internal static unsafe void Swap(
      pj.AudioMedia** _Left,
      pj.AudioMedia** _Right)
    {
        pj.AudioMedia* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.ToneDesc** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.ToneDesc* _First, pj.ToneDesc* _Mid, pj.ToneDesc* _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(pj.ToneDesc* _First, pj.ToneDesc* _Last)
    {
        // Divides by 12, which is not a power of two, so division is used here instead of a shift.
        // For example, a 36-byte gap gives 3.
        return (int)((long)_Last - (long)_First) / 12;
    }

    /// <summary>
    /// Moves the stored address by _Off times 12 bytes.
    /// </summary>
    internal static unsafe void Advance(pj.ToneDesc** _Where, int _Off)
    {
        *(int*)_Where += _Off * 12;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.ToneDigit** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.ToneDigit* _First, pj.ToneDigit* _Mid, pj.ToneDigit* _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(
      pj.ToneDigit* _First,
      pj.ToneDigit* _Last)
    {
        // Shifting by 3 divides by 8; a 24-byte gap gives 3 ToneDigit elements.
        return (int)((long)_Last - (long)_First >> 3);
    }

    /// <summary>
    /// _Off &lt;&lt; 3 equals _Off times 8.
    /// </summary>
    internal static unsafe void Advance(
      pj.ToneDigit** _Where,
      int _Off)
    {
        *(int*)_Where += _Off << 3;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.ToneDigitMapDigit** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.ToneDigitMapDigit* _First, pj.ToneDigitMapDigit* _Mid, pj.ToneDigitMapDigit* _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(
      pj.ToneDigitMapDigit* _First,
      pj.ToneDigitMapDigit* _Last)
    {
        // Shifting by 5 divides by 32; a 64-byte gap gives 2.
        return (int)((long)_Last - (long)_First >> 5);
    }

    /// <summary>
    /// _Offset &lt;&lt; 5 equals _Offset times 32.
    /// </summary>
    internal static unsafe void Advance(
      pj.ToneDigitMapDigit** _Where,
      int _Offset)
    {
        *(int*)_Where += _Offset << 5;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.MediaFormat*** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.MediaFormat** _First, pj.MediaFormat** _Mid, pj.MediaFormat** _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    /// <summary>
    /// Counts 4-byte pointer slots between the two positions.
    /// </summary>
    internal static unsafe int Distance(pj.MediaFormat** _First, pj.MediaFormat** _Last)
    {
        return (int)((long)_Last - (long)_First >> 2);
    }

    internal static unsafe void Advance(pj.MediaFormat*** _Where, int _Off)
    {
        *(int*)_Where += _Off << 2;
    }

    /// <summary>
    /// Swaps only the MediaFormat pointers stored in the two slots.
    /// </summary>
    internal static unsafe void Swap(pj.MediaFormat** _Left, pj.MediaFormat** _Right)
    {
        pj.MediaFormat* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.AudioDevInfo*** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.AudioDevInfo** _First, pj.AudioDevInfo** _Mid, pj.AudioDevInfo** _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(pj.AudioDevInfo** _First, pj.AudioDevInfo** _Last)
    {
        return (int)((long)_Last - (long)_First >> 2);
    }

    internal static unsafe void Advance(pj.AudioDevInfo*** _Where, int _Off)
    {
        *(int*)_Where += _Off << 2;
    }

    /// <summary>
    /// Swaps only the AudioDevInfo pointers stored in the two slots.
    /// </summary>
    internal static unsafe void Swap(pj.AudioDevInfo** _Left, pj.AudioDevInfo** _Right)
    {
        pj.AudioDevInfo* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, pj.CodecInfo*** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.CodecInfo** _First, pj.CodecInfo** _Mid, pj.CodecInfo** _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(pj.CodecInfo** _First, pj.CodecInfo** _Last)
    {
        return (int)((long)_Last - (long)_First >> 2);
    }

    internal static unsafe void Advance(pj.CodecInfo*** _Where, int _Offset)
    {
        *(int*)_Where += _Offset << 2;
    }

    /// <summary>
    /// Swaps only the CodecInfo pointers stored in the two slots.
    /// </summary>
    internal static unsafe void Swap(pj.CodecInfo** _Left, pj.CodecInfo** _Right)
    {
        pj.CodecInfo* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.VideoDevInfo*** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(
      pj.VideoDevInfo** _First,
      pj.VideoDevInfo** _Mid,
      pj.VideoDevInfo** _Last,
      std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(pj.VideoDevInfo** _First, pj.VideoDevInfo** _Last)
    {
        return (int)((long)_Last - (long)_First >> 2);
    }

    internal static unsafe void Advance(
      pj.VideoDevInfo*** _Where,
      int _Off)
    {
        *(int*)_Where += _Off << 2;
    }

    /// <summary>
    /// Swaps only the VideoDevInfo pointers stored in the two slots.
    /// </summary>
    internal static unsafe void Swap(
      pj.VideoDevInfo** _Left,
      pj.VideoDevInfo** _Right)
    {
        pj.VideoDevInfo* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.CodecFmtp** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(pj.CodecFmtp* _First, pj.CodecFmtp* _Mid, pj.CodecFmtp* _Last, std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(pj.CodecFmtp* _First, pj.CodecFmtp* _Last)
    {
        // For example, a 96-byte gap gives 2 CodecFmtp elements.
        return (int)((long)_Last - (long)_First) / 48;
    }

    /// <summary>
    /// Moves the stored address by _Off times 48 bytes.
    /// </summary>
    internal static unsafe void Advance(pj.CodecFmtp** _Where, int _Off)
    {
        *(int*)_Where += _Off * 48;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(
      std.random_access_iterator_tag* _Result,
      pj.CallMediaInfo** iterator)
    {
        return _Result;
    }

    internal static unsafe void Rotate(
      pj.CallMediaInfo* _First,
      pj.CallMediaInfo* _Mid,
      pj.CallMediaInfo* _Last,
      std.random_access_iterator_tag category)
    {
        Rotate(_First, _Mid, _Last, 0, 0);
    }

    internal static unsafe int Distance(
      pj.CallMediaInfo* _First,
      pj.CallMediaInfo* _Last)
    {
        // Counts 32-byte CallMediaInfo elements by shifting the byte gap right by 5.
        return (int)((long)_Last - (long)_First >> 5);
    }

    /// <summary>
    /// _Offset &lt;&lt; 5 gives 32 bytes per CallMediaInfo.
    /// </summary>
    internal static unsafe void Advance(
      pj.CallMediaInfo** _Where,
      int _Offset)
    {
        *(int*)_Where += _Offset << 5;
    }

    /// <summary>
    /// Empty: an int slot needs no teardown.
    /// </summary>
    internal static unsafe void Destroy(
      std._Wrap_alloc_int* allocator,
      int* _Ptr)
    {
    }

    /// <summary>
    /// Empty: destroying a pointer slot leaves the MediaFormat it points to alive.
    /// </summary>
    internal static unsafe void Destroy(
      std._Wrap_alloc_MediaFormat_ptr* allocator,
      pj.MediaFormat** _Ptr)
    {
    }

    internal static unsafe void Destroy(
      std._Wrap_alloc_AudioDevInfo_ptr* allocator,
      pj.AudioDevInfo** _Ptr)
    {
    }

    internal static unsafe void Destroy(
      std._Wrap_alloc_VideoDevInfo_ptr* allocator,
      pj.VideoDevInfo** _Ptr)
    {
    }

    internal static unsafe void Destroy(
      std._Wrap_alloc_AudioMedia_ptr* allocator,
      pj.AudioMedia** _Ptr)
    {
    }

    internal static unsafe void Destroy(
      std._Wrap_alloc_CodecInfo_ptr* allocator,
      pj.CodecInfo** _Ptr)
    {
    }

    /// <summary>
    /// Empty: the Buddy object referred to by the slot is not touched.
    /// </summary>
    internal static unsafe void Destroy(
      std._Wrap_alloc_Buddy_ptr* allocator,
      pj.Buddy** _Ptr)
    {
    }

    internal static unsafe void Destroy(
      std.allocator_CodecFmtp* _Al,
      pj.CodecFmtp* _Ptr)
    {
        DeletingDestructor(_Ptr, 0u);
    }

    /// <summary>
    /// Copy-constructs a CodecFmtp through Constructor. The matching Destroy calls DeletingDestructor with flag 0.
    /// </summary>
    internal static unsafe void Construct(
      std._Wrap_alloc_CodecFmtp* allocator,
      pj.CodecFmtp* _Ptr,
      pj.CodecFmtp* _V0)
    {
        pj.CodecFmtp* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                Constructor(_Ptr, _V0);
            }
            // A null _Ptr reaches this flag without building anything, so no delete follows.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Destroy(
      std.allocator_SipHeader* _Al,
      pj.SipHeader* _Ptr)
    {
        DeletingDestructor(_Ptr, 0u);
    }

    /// <summary>
    /// Copy-constructs a SipHeader through Constructor. Destroy later calls DeletingDestructor with flag 0. If Constructor throws,
    /// the slot is released.
    /// </summary>
    internal static unsafe void Construct(
      std._Wrap_alloc_SipHeader* allocator,
      pj.SipHeader* _Ptr,
      pj.SipHeader* _V0)
    {
        pj.SipHeader* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                Constructor(_Ptr, _V0);
            }
            // Set only after Constructor returns or when _Ptr is null.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Runs Destructor on the element in place; no deleting variant and no flag are used here.
    /// </summary>
    internal static unsafe void Destroy(
      std.allocator_SipMultipartPart* _Al,
      pj.SipMultipartPart* _Ptr)
    {
        Destructor(_Ptr);
    }
}
