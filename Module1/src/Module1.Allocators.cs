/*
 * Raw-memory helpers for vector-like containers whose header holds three 32-bit addresses: offset
 * 0 is the first element, offset 4 the end of the used elements and offset 8 the end of the
 * reserved block. InitVectorVal zeroes that header, MaxSize and Allocate bound a request so its
 * byte count fits in 32 bits, GrowTo picks the next capacity, Ufill fills new slots and Deallocate
 * frees the block with delete. Iterators are a single address at offset 0 that Advance moves by
 * whole elements and Difference turns back into a count. A string range test and a move-only
 * owning pointer wrapper complete the set.
 */
using System;
using System.Runtime.InteropServices;

internal partial class @Module1 {
  /// <summary>
  /// Reads nothing from p and returns t, so the result is always the second allocator passed in.
  /// </summary>
  internal static unsafe std._Wrap_alloc_ToneDigitMapDigit* SelectForCopy(std._Wrap_alloc_ToneDigitMapDigit* p, std._Wrap_alloc_ToneDigitMapDigit* t) {
    return t;
  }

  /// <summary>
  /// Stores the element address _Parg as the 32-bit value at offset 0 of p and returns p, so the
  /// iterator is nothing more than that address.
  /// </summary>
  internal static unsafe std._Vector_iterator_ToneDigitMapDigit* ConstructIterator(std._Vector_iterator_ToneDigitMapDigit* p, pj.ToneDigitMapDigit* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Moves the stored address by _Off elements of 32 bytes each, backwards when _Off is negative.
  /// Example: address 0x1000 with _Off 3 becomes 0x1060.
  /// </summary>
  internal static unsafe std._Vector_iterator_ToneDigitMapDigit* Advance(std._Vector_iterator_ToneDigitMapDigit* p, int _Off) {
    *(int*)p = *(int*)p + _Off * 32;
    return p;
  }

  /// <summary>
  /// The const iterator has the same one-address layout as the mutable one, so both are built and
  /// compared the same way.
  /// </summary>
  internal static unsafe std._Vector_const_iterator_ToneDigitMapDigit* ConstructIterator(std._Vector_const_iterator_ToneDigitMapDigit* p, pj.ToneDigitMapDigit* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Equal exactly when the two stored addresses match; nothing else in either iterator is
  /// compared.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsEqual(std._Vector_const_iterator_ToneDigitMapDigit* p, std._Vector_const_iterator_ToneDigitMapDigit* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  /// <summary>
  /// The exact complement of IsEqual on the same stored address.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsNotEqual(std._Vector_const_iterator_ToneDigitMapDigit* p, std._Vector_const_iterator_ToneDigitMapDigit* _Right) {
    return *(int*)p != *(int*)_Right;
  }

  /// <summary>
  /// Iterator over pointer elements: offset 0 holds the address of a 4-byte slot that itself holds
  /// a pointer.
  /// </summary>
  internal static unsafe std._Vector_iterator_MediaFormat_ptr* ConstructIterator(std._Vector_iterator_MediaFormat_ptr* p, pj.MediaFormat** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Each slot is 4 bytes, so _Off is scaled by a left shift of 2. Example: _Off 5 adds 20 bytes.
  /// </summary>
  internal static unsafe std._Vector_iterator_MediaFormat_ptr* Advance(std._Vector_iterator_MediaFormat_ptr* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  /// <summary>
  /// Stores _Parg at offset 0 exactly as the mutable constructor does.
  /// </summary>
  internal static unsafe std._Vector_const_iterator_MediaFormat_ptr* ConstructIterator(std._Vector_const_iterator_MediaFormat_ptr* p, pj.MediaFormat** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Subtraction binds before the shift, so the byte gap is divided by 4 to give an element count.
  /// The shift is arithmetic on a signed int, so a p that lies before _Right gives a negative
  /// count: 0x1000 minus 0x1010 is -16, which becomes -4.
  /// </summary>
  internal static unsafe int Difference(std._Vector_const_iterator_MediaFormat_ptr* p, std._Vector_const_iterator_MediaFormat_ptr* _Right) {
    return *(int*)p - *(int*)_Right >> 2;
  }

  /// <summary>
  /// Compares only the stored addresses.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsEqual(std._Vector_const_iterator_MediaFormat_ptr* p, std._Vector_const_iterator_MediaFormat_ptr* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  /// <summary>
  /// Adds _Off four-byte steps to the 32-bit value at offset 0 of p and returns p.
  /// </summary>
  internal static unsafe std.bl* Advance(std.bl* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  /// <summary>
  /// Same single-address layout as the other pointer-element iterators.
  /// </summary>
  internal static unsafe std._Vector_iterator_AudioDevInfo_ptr* ConstructIterator(std._Vector_iterator_AudioDevInfo_ptr* p, pj.AudioDevInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Four-byte step per element; _Off -2 moves the address back 8 bytes.
  /// </summary>
  internal static unsafe std._Vector_iterator_AudioDevInfo_ptr* Advance(std._Vector_iterator_AudioDevInfo_ptr* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  /// <summary>
  /// Builds the read-only form with the same stored address.
  /// </summary>
  internal static unsafe std._Vector_const_iterator_AudioDevInfo_ptr* ConstructIterator(std._Vector_const_iterator_AudioDevInfo_ptr* p, pj.AudioDevInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Gives the element count between two positions; equal addresses give 0.
  /// </summary>
  internal static unsafe int Difference(std._Vector_const_iterator_AudioDevInfo_ptr* p, std._Vector_const_iterator_AudioDevInfo_ptr* _Right) {
    return *(int*)p - *(int*)_Right >> 2;
  }

  /// <summary>
  /// True only for identical stored addresses.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsEqual(std._Vector_const_iterator_AudioDevInfo_ptr* p, std._Vector_const_iterator_AudioDevInfo_ptr* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  /// <summary>
  /// Adds _Off &lt;&lt; 2 bytes to the 32-bit value at offset 0 of p and returns p.
  /// </summary>
  internal static unsafe std.bo* Advance(std.bo* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  /// <summary>
  /// Offset 0 holds the slot address _Parg.
  /// </summary>
  internal static unsafe std._Vector_iterator_CodecInfo_ptr* ConstructIterator(std._Vector_iterator_CodecInfo_ptr* p, pj.CodecInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Moves by _Off slots of 4 bytes each.
  /// </summary>
  internal static unsafe std._Vector_iterator_CodecInfo_ptr* Advance(std._Vector_iterator_CodecInfo_ptr* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  /// <summary>
  /// Read-only iterator with the same one-field layout.
  /// </summary>
  internal static unsafe std._Vector_const_iterator_CodecInfo_ptr* ConstructIterator(std._Vector_const_iterator_CodecInfo_ptr* p, pj.CodecInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Byte distance divided by 4. Example: addresses 0x2010 and 0x2000 give 4 slots.
  /// </summary>
  internal static unsafe int Difference(std._Vector_const_iterator_CodecInfo_ptr* p, std._Vector_const_iterator_CodecInfo_ptr* _Right) {
    return *(int*)p - *(int*)_Right >> 2;
  }

  /// <summary>
  /// Compares the stored addresses only.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsEqual(std._Vector_const_iterator_CodecInfo_ptr* p, std._Vector_const_iterator_CodecInfo_ptr* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  /// <summary>
  /// Adds _Off four-byte steps to the value at offset 0 of p.
  /// </summary>
  internal static unsafe std.br* Advance(std.br* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  /// <summary>
  /// Stores _Parg at offset 0; the iterator has no other state.
  /// </summary>
  internal static unsafe std._Vector_iterator_VideoDevInfo_ptr* ConstructIterator(std._Vector_iterator_VideoDevInfo_ptr* p, pj.VideoDevInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Element step is 4 bytes, as for every pointer-element iterator here.
  /// </summary>
  internal static unsafe std._Vector_iterator_VideoDevInfo_ptr* Advance(std._Vector_iterator_VideoDevInfo_ptr* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  /// <summary>
  /// Same layout as the mutable iterator.
  /// </summary>
  internal static unsafe std._Vector_const_iterator_VideoDevInfo_ptr* ConstructIterator(std._Vector_const_iterator_VideoDevInfo_ptr* p, pj.VideoDevInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Signed byte difference shifted right by 2, giving whole elements.
  /// </summary>
  internal static unsafe int Difference(std._Vector_const_iterator_VideoDevInfo_ptr* p, std._Vector_const_iterator_VideoDevInfo_ptr* _Right) {
    return *(int*)p - *(int*)_Right >> 2;
  }

  /// <summary>
  /// Equality of the stored addresses.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsEqual(std._Vector_const_iterator_VideoDevInfo_ptr* p, std._Vector_const_iterator_VideoDevInfo_ptr* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  /// <summary>
  /// Adds _Off &lt;&lt; 2 bytes to the value at offset 0 of p and returns p.
  /// </summary>
  internal static unsafe std.bu* Advance(std.bu* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  /// <summary>
  /// Iterator over 48-byte elements held by value; offset 0 is the element address.
  /// </summary>
  internal static unsafe std._Vector_iterator_CodecFmtp* ConstructIterator(std._Vector_iterator_CodecFmtp* p, pj.CodecFmtp* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Elements are 48 bytes, the same size Allocate multiplies by for this type. Example: _Off 2
  /// moves the address 96 bytes.
  /// </summary>
  internal static unsafe std._Vector_iterator_CodecFmtp* Advance(std._Vector_iterator_CodecFmtp* p, int _Off) {
    *(int*)p = *(int*)p + _Off * 48;
    return p;
  }

  internal static unsafe std._Vector_const_iterator_CodecFmtp* ConstructIterator(std._Vector_const_iterator_CodecFmtp* p, pj.CodecFmtp* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Compares stored addresses, not element contents.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsEqual(std._Vector_const_iterator_CodecFmtp* p, std._Vector_const_iterator_CodecFmtp* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  /// <summary>
  /// True whenever the stored addresses differ.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsNotEqual(std._Vector_const_iterator_CodecFmtp* p, std._Vector_const_iterator_CodecFmtp* _Right) {
    return *(int*)p != *(int*)_Right;
  }

  /// <summary>
  /// Iterator over 32-byte elements held by value.
  /// </summary>
  internal static unsafe std._Vector_iterator_CallMediaInfo* ConstructIterator(std._Vector_iterator_CallMediaInfo* p, pj.CallMediaInfo* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Each step is 32 bytes. Example: _Off 4 moves the address 128 bytes.
  /// </summary>
  internal static unsafe std._Vector_iterator_CallMediaInfo* Advance(std._Vector_iterator_CallMediaInfo* p, int _Off) {
    *(int*)p = *(int*)p + _Off * 32;
    return p;
  }

  internal static unsafe std._Vector_const_iterator_CallMediaInfo* ConstructIterator(std._Vector_const_iterator_CallMediaInfo* p, pj.CallMediaInfo* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  /// <summary>
  /// Address equality only.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsEqual(std._Vector_const_iterator_CallMediaInfo* p, std._Vector_const_iterator_CallMediaInfo* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  /// <summary>
  /// Complement of IsEqual.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool IsNotEqual(std._Vector_const_iterator_CallMediaInfo* p, std._Vector_const_iterator_CallMediaInfo* _Right) {
    return *(int*)p != *(int*)_Right;
  }

  /// <summary>
  /// Stores the address p at offset 0 of t; OperatorAssign later deletes whatever address sits
  /// there.
  /// </summary>
  internal static unsafe SwigValueWrapper_VideoWindow.SwigMovePointer* Constructor(SwigValueWrapper_VideoWindow.SwigMovePointer* t, pj.VideoWindow* p) {
    *(int*)t = (int)p;
    return t;
  }

  /// <summary>
  /// Move assignment: the object p held is deleted, p takes the address held by rhs and rhs is set
  /// to 0, so afterwards only p holds that address.
  /// </summary>
  internal static unsafe SwigValueWrapper_VideoWindow.SwigMovePointer* OperatorAssign(SwigValueWrapper_VideoWindow.SwigMovePointer* p, SwigValueWrapper_VideoWindow.SwigMovePointer* rhs) {
    // The old address is saved and p is zeroed before delete runs, so p does not hold the address
    // of an object while it is being destroyed.
    int t = *(int*)p;
    *(int*)p = 0;
    delete((void*)t);
    *(int*)p = *(int*)rhs;
    *(int*)rhs = 0;
    return p;
  }

  /// <summary>
  /// Tells whether _Ptr points into the characters currently used by the string; a null _Ptr
  /// returns false at once.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool Inside(std.basic_string* p, sbyte* _Ptr) {
    if (_Ptr != null) {
      // Offset 20 is the capacity. Below 16 the characters live inside the object starting at p;
      // from 16 up, offset 0 holds the address of a separate buffer.
      uint capacity = (uint)*(int*)((nint)p + 20);
      sbyte* begin = 16u <= capacity ? (sbyte*)*(int*)p : (sbyte*)p;
      // Half-open range from begin up to begin plus the length at offset 16, compared as unsigned
      // addresses. Example: an inline string of length 5 at p gives true for p+4 and false for
      // p+5.
      if ((nuint)_Ptr >= (nuint)begin && (nuint)_Ptr < (nuint)(*(int*)((nint)p + 16) + (nint)begin))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Returns p unchanged; no state is read or copied.
  /// </summary>
  internal static unsafe std._Wrap_alloc_char* AllocatorCopy(std._Wrap_alloc_char *p) {
    return p;
  }

  /// <summary>
  /// Nothing is read from _Right; p is returned as is.
  /// </summary>
  internal static unsafe std._Wrap_alloc_char* AllocatorCopy(std._Wrap_alloc_char *p, std.allocator_char *_Right) {
    return p;
  }

  internal static unsafe void Deallocate(std._Wrap_alloc_char *p, sbyte* _Ptr, uint _Count) {
    delete(_Ptr);
  }

  /// <summary>
  /// Returns p; _Al is not read.
  /// </summary>
  internal static unsafe std.allocator_char* AllocatorCopy(std.allocator_char *p, std.allocator_char *_Al) {
    return p;
  }

  /// <summary>
  /// Sets length and capacity to zero at the same offsets that Inside reads, offsets 16 and 20.
  /// </summary>
  internal static unsafe std._String_val* Constructor(std._String_val *p) {
    *(int*)((nint)p + 16) = 0;
    *(int*)((nint)p + 20) = 0;
    return p;
  }

  /// <summary>
  /// Room left before a reallocation: bytes from the used end at offset 4 to the block end at
  /// offset 8, divided by 4. Example: 40 bytes apart gives 10 free ints.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_int *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  /// <summary>
  /// Next capacity is the current capacity plus half of it, but never less than _Count. Example:
  /// capacity 10 gives 15; with _Count 20 the result is 20. An empty vector has capacity 0, so the
  /// result is _Count.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_int *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    // If adding half would pass 1073741823, grown becomes 0 and the comparison below returns
    // _Count. Example: capacity 1000000000 has half 500000000; 1073741823 minus that is 573741823,
    // below the capacity, so _Count is returned.
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Writes *_Pval into each of _Count consecutive ints starting at _Ptr and returns the address
  /// just past the last one; a zero count writes nothing and returns _Ptr.
  /// </summary>
  internal static unsafe int* Ufill(std.vector_int *p, int *_Ptr, uint _Count, int *_Pval) {
    int* t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *t = *_Pval;
      t = (int*)((nint)t + 4);
    }
    // The end address is computed from _Count instead of read from t; both equal _Ptr plus 4 ×
    // _Count once the loop ends.
    return (int*)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe void Deallocate(std.allocator_int *p, int *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  /// <summary>
  /// Returns p without copying anything.
  /// </summary>
  internal static unsafe std._Wrap_alloc_int *AllocatorCopy(std._Wrap_alloc_int *p) {
    return p;
  }

  /// <summary>
  /// _Right is not read; p is returned.
  /// </summary>
  internal static unsafe std._Wrap_alloc_int *AllocatorCopy(std._Wrap_alloc_int *p, std.allocator_int *_Right) {
    return p;
  }

  /// <summary>
  /// A zero count returns null without allocating and without calling XbadAlloc. An empty list therefore
  /// needs no storage.
  /// </summary>
  internal static unsafe int* Allocate(std._Wrap_alloc_int *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      // Reached both on a real allocation failure and on an oversized count. In both cases XbadAlloc is
      // called and null returned.
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (int*)t;
  }

  /// <summary>
  /// Matches the limit used by Allocate, so a caller that checks this value first never asks for more
  /// than Allocate accepts.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_int *p) {
    return 1073741823u;
  }

  /// <summary>
  /// Returns p; _Al is not read.
  /// </summary>
  internal static unsafe std.allocator_int *AllocatorCopy(std.allocator_int *p, std.allocator_int *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes all three header addresses so begin, used end and block end coincide; UnusedCapacity
  /// and GrowTo then both see 0.
  /// </summary>
  internal static unsafe std._Vector_val_int *InitVectorVal(std._Vector_val_int *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Free slots: (block end minus used end) / 4 bytes.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_MediaFormat_ptr *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  /// <summary>
  /// Grows by half the current capacity, falling back to _Count when that is larger or when the
  /// growth would pass 1073741823.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_MediaFormat_ptr *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Copies the 32-bit pointer value held in *_Pval into every new slot, so all slots point to the
  /// same object; nothing is duplicated.
  /// </summary>
  internal static unsafe pj.MediaFormat** Ufill(std.vector_MediaFormat_ptr *p, pj.MediaFormat **_Ptr, uint _Count, pj.MediaFormat **_Pval) {
    pj.MediaFormat** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.MediaFormat**)((nint)t + 4);
    }
    // Returns the address just past the filled range.
    return (pj.MediaFormat**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  /// <summary>
  /// Frees the slot block with delete; the objects the slots point to are not touched here.
  /// </summary>
  internal static unsafe void Deallocate(std.allocator_MediaFormat_ptr *p, pj.MediaFormat **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  /// <summary>
  /// p is returned unchanged.
  /// </summary>
  internal static unsafe std._Wrap_alloc_MediaFormat_ptr *AllocatorCopy(std._Wrap_alloc_MediaFormat_ptr *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_MediaFormat_ptr *AllocatorCopy(std._Wrap_alloc_MediaFormat_ptr *p, std.allocator_MediaFormat_ptr *_Right) {
    return p;
  }

  /// <summary>
  /// Same zero-count and failure rules as the int version; 1073741823 × 4 is 4294967292, which
  /// still fits in 32 bits.
  /// </summary>
  internal static unsafe pj.MediaFormat** Allocate(std._Wrap_alloc_MediaFormat_ptr *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.MediaFormat**)t;
  }

  /// <summary>
  /// Equals the limit Allocate checks for this 4-byte element.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_MediaFormat_ptr *p) {
    return 1073741823u;
  }

  internal static unsafe std.allocator_MediaFormat_ptr *AllocatorCopy(std.allocator_MediaFormat_ptr *p, std.allocator_MediaFormat_ptr *_Al) {
    return p;
  }

  /// <summary>
  /// All three header addresses start at 0, giving an empty vector with no storage.
  /// </summary>
  internal static unsafe std._Vector_val_MediaFormat_ptr *InitVectorVal(std._Vector_val_MediaFormat_ptr *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// (block end minus used end) &gt;&gt; 2 gives the free slot count.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_AudioDevInfo_ptr *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  /// <summary>
  /// Example: capacity 8 gives half 4 and a result of 12 unless _Count is larger.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_AudioDevInfo_ptr *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Fills _Count slots with the same pointer value and returns the end address.
  /// </summary>
  internal static unsafe pj.AudioDevInfo** Ufill(std.vector_AudioDevInfo_ptr *p, pj.AudioDevInfo **_Ptr, uint _Count, pj.AudioDevInfo **_Pval) {
    pj.AudioDevInfo** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.AudioDevInfo**)((nint)t + 4);
    }
    return (pj.AudioDevInfo**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  /// <summary>
  /// Returns p as is.
  /// </summary>
  internal static unsafe std._Wrap_alloc_AudioDevInfo_ptr *AllocatorCopy(std._Wrap_alloc_AudioDevInfo_ptr *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_AudioDevInfo_ptr *AllocatorCopy(std._Wrap_alloc_AudioDevInfo_ptr *p, std.allocator_AudioDevInfo_ptr *_Right) {
    return p;
  }

  internal static unsafe pj.AudioDevInfo** Allocate(std._Wrap_alloc_AudioDevInfo_ptr *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.AudioDevInfo**)t;
  }

  internal static unsafe void Deallocate(std._Wrap_alloc_AudioDevInfo_ptr *p, pj.AudioDevInfo **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  /// <summary>
  /// Same limit as Allocate for 4-byte slots.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_AudioDevInfo_ptr *p) {
    return 1073741823u;
  }

  internal static unsafe std.allocator_AudioDevInfo_ptr *AllocatorCopy(std.allocator_AudioDevInfo_ptr *p, std.allocator_AudioDevInfo_ptr *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes the three header addresses.
  /// </summary>
  internal static unsafe std._Vector_val_AudioDevInfo_ptr *InitVectorVal(std._Vector_val_AudioDevInfo_ptr *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Free slots between the used end and the block end, 4 bytes each.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_VideoDevInfo_ptr *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  /// <summary>
  /// Same growth rule as the other pointer vectors: capacity plus half, at least _Count.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_VideoDevInfo_ptr *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Copies the pointer value, not the pointed-to object, into each slot.
  /// </summary>
  internal static unsafe pj.VideoDevInfo** Ufill(std.vector_VideoDevInfo_ptr *p, pj.VideoDevInfo **_Ptr, uint _Count, pj.VideoDevInfo **_Pval) {
    pj.VideoDevInfo** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.VideoDevInfo**)((nint)t + 4);
    }
    return (pj.VideoDevInfo**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe std._Wrap_alloc_VideoDevInfo_ptr *AllocatorCopy(std._Wrap_alloc_VideoDevInfo_ptr *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_VideoDevInfo_ptr *AllocatorCopy(std._Wrap_alloc_VideoDevInfo_ptr *p, std.allocator_VideoDevInfo_ptr *_Right) {
    return p;
  }

  /// <summary>
  /// Zero count gives null without calling XbadAlloc.
  /// </summary>
  internal static unsafe pj.VideoDevInfo** Allocate(std._Wrap_alloc_VideoDevInfo_ptr *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.VideoDevInfo**)t;
  }

  /// <summary>
  /// Releases the slot block with delete.
  /// </summary>
  internal static unsafe void Deallocate(std._Wrap_alloc_VideoDevInfo_ptr *p, pj.VideoDevInfo **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  /// <summary>
  /// Matches the bound in Allocate.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_VideoDevInfo_ptr *p) {
    return 1073741823u;
  }

  internal static unsafe std.allocator_VideoDevInfo_ptr *AllocatorCopy(std.allocator_VideoDevInfo_ptr *p, std.allocator_VideoDevInfo_ptr *_Al) {
    return p;
  }

  /// <summary>
  /// Empty header: all three addresses 0.
  /// </summary>
  internal static unsafe std._Vector_val_VideoDevInfo_ptr *InitVectorVal(std._Vector_val_VideoDevInfo_ptr *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Unused room measured in 48-byte elements. Example: 96 bytes between used end and block end
  /// gives 2.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_CodecFmtp *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 48);
  }

  /// <summary>
  /// 89478485 is the largest count whose 48-byte total, 4294967280, fits in 32 bits; growth past it
  /// falls back to _Count.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_CodecFmtp *p, uint _Count) {
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 48);
    uint half = capacity >> 1;
    uint grown = 89478485u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Frees the element block with delete.
  /// </summary>
  internal static unsafe void Deallocate(std.allocator_CodecFmtp *p, pj.CodecFmtp *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std._Wrap_alloc_CodecFmtp *AllocatorCopy(std._Wrap_alloc_CodecFmtp *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_CodecFmtp *AllocatorCopy(std._Wrap_alloc_CodecFmtp *p, std.allocator_CodecFmtp *_Right) {
    return p;
  }

  /// <summary>
  /// Counts above 89478485 leave t null and fail through XbadAlloc.
  /// </summary>
  internal static unsafe pj.CodecFmtp* Allocate(std._Wrap_alloc_CodecFmtp *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 89478485u)
        t = @new(_Count * 48u);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.CodecFmtp*)t;
  }

  /// <summary>
  /// Same bound that Allocate and GrowTo use for 48-byte elements.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_CodecFmtp *p) {
    return 89478485u;
  }

  internal static unsafe std.allocator_CodecFmtp *AllocatorCopy(std.allocator_CodecFmtp *p, std.allocator_CodecFmtp *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes the header so the vector starts empty.
  /// </summary>
  internal static unsafe std._Vector_val_CodecFmtp *InitVectorVal(std._Vector_val_CodecFmtp *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Free room counted in 88-byte elements.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_SipHeader *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 88);
  }

  /// <summary>
  /// Example: capacity 6 gives half 3 and 9; the cap 48806446 is the one Allocate checks.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_SipHeader *p, uint _Count) {
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 88);
    uint half = capacity >> 1;
    uint grown = 48806446u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Frees the element block with delete.
  /// </summary>
  internal static unsafe void Deallocate(std.allocator_SipHeader *p, pj.SipHeader *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std._Wrap_alloc_SipHeader *AllocatorCopy(std._Wrap_alloc_SipHeader *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_SipHeader *AllocatorCopy(std._Wrap_alloc_SipHeader *p, std.allocator_SipHeader *_Right) {
    return p;
  }

  internal static unsafe pj.SipHeader* Allocate(std._Wrap_alloc_SipHeader *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      // A count up to 48806446 gives at most 4294967248 bytes. Anything larger leaves t null and
      // fails through XbadAlloc.
      if (_Count <= 48806446u)
        t = @new(_Count * 88u);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.SipHeader*)t;
  }

  /// <summary>
  /// Same limit Allocate applies.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_SipHeader *p) {
    return 48806446u;
  }

  internal static unsafe std.allocator_SipHeader *AllocatorCopy(std.allocator_SipHeader *p, std.allocator_SipHeader *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes the three header addresses.
  /// </summary>
  internal static unsafe std._Vector_val_SipHeader *InitVectorVal(std._Vector_val_SipHeader *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Free room counted in 184-byte elements.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_SipMultipartPart *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 184);
  }

  /// <summary>
  /// 23342213 × 184 is 4294967192, the largest 184-byte total within 32 bits.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_SipMultipartPart *p, uint _Count) {
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 184);
    uint half = capacity >> 1;
    uint grown = 23342213u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Frees the element block with delete.
  /// </summary>
  internal static unsafe void Deallocate(std.allocator_SipMultipartPart *p, pj.SipMultipartPart *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std._Wrap_alloc_SipMultipartPart *AllocatorCopy(std._Wrap_alloc_SipMultipartPart *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_SipMultipartPart *AllocatorCopy(std._Wrap_alloc_SipMultipartPart *p, std.allocator_SipMultipartPart *_Right) {
    return p;
  }

  internal static unsafe pj.SipMultipartPart* Allocate(std._Wrap_alloc_SipMultipartPart *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 23342213u)
        t = @new(_Count * 184u);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.SipMultipartPart*)t;
  }

  /// <summary>
  /// Matches the Allocate and GrowTo bound.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_SipMultipartPart *p) {
    return 23342213u;
  }

  internal static unsafe std.allocator_SipMultipartPart *AllocatorCopy(std.allocator_SipMultipartPart *p, std.allocator_SipMultipartPart *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes the header.
  /// </summary>
  internal static unsafe std._Vector_val_SipMultipartPart *InitVectorVal(std._Vector_val_SipMultipartPart *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Free room counted in 24-byte string objects.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_string *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 24);
  }

  internal static unsafe uint GrowTo(std.vector_string *p, uint _Count) {
    // Elements here are 24 bytes, the size of the string objects checked by Inside. 178956970 keeps
    // 24 × count within 32 bits.
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 24);
    // Example: capacity 3 gives half 1 and a result of 4; a _Count of 5 would win instead.
    uint half = capacity >> 1;
    uint grown = 178956970u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe void Deallocate(std.allocator_string *p, std.basic_string *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std._Wrap_alloc_string *AllocatorCopy(std._Wrap_alloc_string *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_string *AllocatorCopy(std._Wrap_alloc_string *p, std.allocator_string *_Right) {
    return p;
  }

  /// <summary>
  /// 178956970 × 24 is 4294967280, so the byte count cannot wrap past 32 bits.
  /// </summary>
  internal static unsafe std.basic_string* Allocate(std._Wrap_alloc_string *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 178956970u)
        t = @new(_Count * 24u);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (std.basic_string*)t;
  }

  /// <summary>
  /// Same limit as Allocate and GrowTo for 24-byte elements.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_string *p) {
    return 178956970u;
  }

  internal static unsafe std.allocator_string *AllocatorCopy(std.allocator_string *p, std.allocator_string *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes the three header addresses.
  /// </summary>
  internal static unsafe std._Vector_val_string *InitVectorVal(std._Vector_val_string *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Free 4-byte slots between used end and block end.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_AudioMedia_ptr *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  /// <summary>
  /// Capacity plus half, capped at 1073741823, never below _Count.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_AudioMedia_ptr *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Every new slot receives the same pointer value from *_Pval.
  /// </summary>
  internal static unsafe pj.AudioMedia** Ufill(std.vector_AudioMedia_ptr *p, pj.AudioMedia **_Ptr, uint _Count, pj.AudioMedia **_Pval) {
    pj.AudioMedia** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.AudioMedia**)((nint)t + 4);
    }
    return (pj.AudioMedia**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe std._Wrap_alloc_AudioMedia_ptr *AllocatorCopy(std._Wrap_alloc_AudioMedia_ptr *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_AudioMedia_ptr *AllocatorCopy(std._Wrap_alloc_AudioMedia_ptr *p, std.allocator_AudioMedia_ptr *_Right) {
    return p;
  }

  internal static unsafe pj.AudioMedia** Allocate(std._Wrap_alloc_AudioMedia_ptr *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.AudioMedia**)t;
  }

  /// <summary>
  /// Frees the slot block with delete.
  /// </summary>
  internal static unsafe void Deallocate(std._Wrap_alloc_AudioMedia_ptr *p, pj.AudioMedia **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe uint MaxSize(std._Wrap_alloc_AudioMedia_ptr *p) {
    return 1073741823u;
  }

  internal static unsafe std.allocator_AudioMedia_ptr *AllocatorCopy(std.allocator_AudioMedia_ptr *p, std.allocator_AudioMedia_ptr *_Al) {
    return p;
  }

  /// <summary>
  /// Empty header with all three addresses 0.
  /// </summary>
  internal static unsafe std._Vector_val_AudioMedia_ptr *InitVectorVal(std._Vector_val_AudioMedia_ptr *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Free 4-byte slots remaining.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_CodecInfo_ptr *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  /// <summary>
  /// Example: capacity 1 gives half 0, so growth alone adds nothing and the larger of 1 and _Count
  /// is returned.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_CodecInfo_ptr *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Fills _Count slots with one pointer value and returns the end address.
  /// </summary>
  internal static unsafe pj.CodecInfo** Ufill(std.vector_CodecInfo_ptr *p, pj.CodecInfo **_Ptr, uint _Count, pj.CodecInfo **_Pval) {
    pj.CodecInfo** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.CodecInfo**)((nint)t + 4);
    }
    return (pj.CodecInfo**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe std._Wrap_alloc_CodecInfo_ptr *AllocatorCopy(std._Wrap_alloc_CodecInfo_ptr *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_CodecInfo_ptr *AllocatorCopy(std._Wrap_alloc_CodecInfo_ptr *p, std.allocator_CodecInfo_ptr *_Right) {
    return p;
  }

  /// <summary>
  /// Same rules as the other 4-byte Allocate methods.
  /// </summary>
  internal static unsafe pj.CodecInfo** Allocate(std._Wrap_alloc_CodecInfo_ptr *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.CodecInfo**)t;
  }

  internal static unsafe void Deallocate(std._Wrap_alloc_CodecInfo_ptr *p, pj.CodecInfo **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  /// <summary>
  /// Same limit Allocate checks.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_CodecInfo_ptr *p) {
    return 1073741823u;
  }

  internal static unsafe std.allocator_CodecInfo_ptr *AllocatorCopy(std.allocator_CodecInfo_ptr *p, std.allocator_CodecInfo_ptr *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes the header.
  /// </summary>
  internal static unsafe std._Vector_val_CodecInfo_ptr *InitVectorVal(std._Vector_val_CodecInfo_ptr *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  /// <summary>
  /// Free room counted in 176-byte elements.
  /// </summary>
  internal static unsafe uint UnusedCapacity(std.vector_AuthCredInfo *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 176);
  }

  /// <summary>
  /// Example: capacity 4 gives half 2 and 6; the cap 24403223 is the one Allocate checks.
  /// </summary>
  internal static unsafe uint GrowTo(std.vector_AuthCredInfo *p, uint _Count) {
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 176);
    uint half = capacity >> 1;
    uint grown = 24403223u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Frees the element block with delete.
  /// </summary>
  internal static unsafe void Deallocate(std.allocator_AuthCredInfo *p, pj.AuthCredInfo *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std._Wrap_alloc_AuthCredInfo *AllocatorCopy(std._Wrap_alloc_AuthCredInfo *p) {
    return p;
  }

  internal static unsafe std._Wrap_alloc_AuthCredInfo *AllocatorCopy(std._Wrap_alloc_AuthCredInfo *p, std.allocator_AuthCredInfo *_Right) {
    return p;
  }

  internal static unsafe pj.AuthCredInfo* Allocate(std._Wrap_alloc_AuthCredInfo *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      // 24403223 × 176 stays under 2^32; larger counts fail through XbadAlloc.
      if (_Count <= 24403223u)
        t = @new(_Count * 176u);
      if (t == null) {
        XbadAlloc();
        return null;
      }
    }
    return (pj.AuthCredInfo*)t;
  }

  /// <summary>
  /// Same bound Allocate and GrowTo use.
  /// </summary>
  internal static unsafe uint MaxSize(std._Wrap_alloc_AuthCredInfo *p) {
    return 24403223u;
  }

  internal static unsafe std.allocator_AuthCredInfo *AllocatorCopy(std.allocator_AuthCredInfo *p, std.allocator_AuthCredInfo *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes the three header addresses so the vector starts empty.
  /// </summary>
  internal static unsafe std._Vector_val_AuthCredInfo *InitVectorVal(std._Vector_val_AuthCredInfo *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }
}
