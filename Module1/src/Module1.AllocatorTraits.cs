/*
 * Supplies, per element type, the helpers that native vector and string containers call:
 * allocation and release, capacity growth, iterator stepping, and allocator copy and assignment.
 * Each Allocate overload checks the count against the limit that its matching MaxSize or
 * TraitsMaxSize returns. It then asks @new for count times element size bytes, and calls XbadAlloc
 * when the count is too big or @new returns null; Deallocate passes the block to delete. GrowTo
 * turns a vector's capacity into the next one to allocate, while InitVectorVal and ConstructRange
 * null the first, last and end pointers that these helpers read. Allocator copy, select and assign
 * methods return an argument unchanged.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

internal partial class Module1
{
    /// <summary>
    /// Counts free slots as the element distance from _Mylast to _Myend; C# pointer subtraction
    /// already divides by the element size. An empty vector with all three pointers null gives 0.
    /// Example: _Mylast at element 3 and _Myend at element 8 give 5.
    /// </summary>
    static internal unsafe uint UnusedCapacity(std.vector_Buddy_ptr* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Picks the capacity for a reallocation that must hold at least _Count elements. It grows the
    /// current capacity by half, and if that would pass the limit 1073741823 (the same count
    /// MaxSize and Allocate use for this element type) it falls back to exactly _Count. Example:
    /// capacity 10 gives _Inc 5 and _Capacity 15, so a request for 12 returns 15 while a request
    /// for 20 returns 20.
    /// </summary>
    static internal unsafe uint GrowTo(std.vector_Buddy_ptr* p, uint _Count)
    {   
        uint _Capacity;
        // Measured from _Myfirst to _Myend, so this is the allocated capacity in elements, not the
        // number in use; it is 0 for a vector whose pointers are null.
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = _Size / 2;
        // Written as a subtraction instead of comparing _Inc + _Size with the limit, so the test
        // itself cannot wrap around in uint arithmetic. Example: _Size 0x30000000 gives _Inc
        // 0x18000000; the limit minus _Inc is 0x27FFFFFF, which is below _Size, so _Capacity
        // becomes 0.
        if (1073741823 - _Inc < _Size)
            _Capacity = 0;
        else 
            _Capacity = _Inc + _Size;
        // A zero _Capacity from the overflow branch, or a growth step smaller than the request,
        // both yield _Count itself, so the result is never below what the caller asked for.
        return ((_Capacity >= _Count ? _Capacity : _Count));
    }


    /// <summary>
    /// Stores the pointer held in *_Pval into _Count consecutive slots starting at _Ptr and returns
    /// the address just past the last slot written, so a caller can continue from there. With
    /// _Count 0 nothing is written and _Ptr comes back unchanged; with _Count 3 the slots _Ptr[0]
    /// to _Ptr[2] get the value and _Ptr + 3 is returned. The slots must already be allocated, for
    /// example by Allocate.
    /// </summary>
    static internal unsafe pj.Buddy** Fill(std.vector_Buddy_ptr* p, pj.Buddy** _Ptr, uint _Count, pj.Buddy** _Pval)
    {   
        pj.Buddy**_Dest = _Ptr;
        // _Count0 counts down while _Dest steps one pointer-sized element at a time; *_Pval is
        // read again on each pass rather than once before the loop.
        for (uint _Count0 = _Count; 0 < _Count0; --_Count0, _Dest+=1)
            *_Dest = *_Pval;
        // Computed from _Ptr and _Count rather than taken from _Dest, but both name the same
        // address, one element past the last write.
        return _Ptr + _Count;
    }   

    //  allocator operators
    static internal unsafe std._Wrap_alloc_Buddy_ptr* AllocatorCopy(std._Wrap_alloc_Buddy_ptr* p)
    {   //  construct allocator from allocator
        // The wrapper carries no data that is read here, so construction just hands back the
        // storage pointer it was given.
        return p;
    }

    /// <summary>
    /// _Right is not read; only p is returned, so copying from a plain allocator transfers nothing.
    /// </summary>
    static internal unsafe std._Wrap_alloc_Buddy_ptr* AllocatorCopy(std._Wrap_alloc_Buddy_ptr* p, std.allocator_Buddy_ptr* _Right)
    {   //  construct allocator from another allocator
        return p;
    }


    /// <summary>
    /// Element size here is four bytes, given by the shift by 2. The limit 0x3fffffff matches
    /// MaxSize below and keeps the byte count in range: 0x3fffffff &lt;&lt; 2 is 0xFFFFFFFC, while
    /// one more element would wrap to 0 in uint arithmetic.
    /// </summary>
    static internal unsafe pj.Buddy** Allocate(std._Wrap_alloc_Buddy_ptr* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        // A zero count skips both the limit check and @new, so the result stays null without any
        // call to XbadAlloc.
        if (_Count != 0)
            if (0x3fffffff < _Count
                || (_Ptr = @new(_Count << 2)) == null) 
                XbadAlloc();   //  report error
        // The result is null only for a zero count, unless XbadAlloc returns without leaving this
        // method.
        return (pj.Buddy**)(_Ptr);
    }

    /// <summary>
    /// _Count is ignored; the whole block goes to delete, so _Ptr must be the start address that
    /// Allocate returned, not a pointer into the middle of the block.
    /// </summary>
    static internal unsafe void Deallocate(std._Wrap_alloc_Buddy_ptr* p, pj.Buddy** _Ptr, uint _Count)
    {   //  deallocate object at __ptr
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Fixed bound that Allocate for this wrapper enforces; it does not depend on p or on how much
    /// memory is actually free.
    /// </summary>
    static internal unsafe uint MaxSize(std._Wrap_alloc_Buddy_ptr* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }


    /// <summary>
    /// Returns p; _Al is ignored, since no allocator field is copied.
    /// </summary>
    static internal unsafe std.allocator_Buddy_ptr* AllocatorCopy(std.allocator_Buddy_ptr* p, std.allocator_Buddy_ptr* _Al)
    {   
        return p;
    }

    /// <summary>
    /// Puts the vector storage into its empty state: with all three pointers null, the size,
    /// capacity and unused capacity computed from them are 0. It has to run before UnusedCapacity
    /// or GrowTo read the struct, because both compute their results by subtracting these pointers.
    /// </summary>
    static internal unsafe std._Vector_val_Buddy_ptr* InitVectorVal(std._Vector_val_Buddy_ptr* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }



    /// <summary>
    /// Same computation as the Buddy pointer version, in CallMediaInfo elements; for example
    /// _Mylast two elements before _Myend gives 2.
    /// </summary>
    static internal unsafe uint UnusedCapacity(std.vector_CallMediaInfo* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Same growth rule as the Buddy pointer version with limit 0x7ffffff, which matches MaxSize
    /// for CallMediaInfo. Example: capacity 0 gives _Inc 0 and _Capacity 0, so the first growth
    /// returns whatever _Count was asked for; capacity 1 also gives _Inc 0 and stays 1 unless
    /// _Count is larger.
    /// </summary>
    static internal unsafe uint GrowTo(std.vector_CallMediaInfo* p, uint _Count)
    {   
        uint _Capacity;
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = _Size / 2;
        if (0x7ffffff - _Inc < _Size)
            _Capacity = 0;
        else 
            _Capacity = _Inc + _Size;
        return ((_Capacity >= _Count ? _Capacity : _Count));
    }


    /// <summary>
    /// Releases with delete and ignores _Count, as every Deallocate overload in this file does.
    /// </summary>
    static internal unsafe void Deallocate(std.allocator_CallMediaInfo* p, pj.CallMediaInfo* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    //  allocator operators
    static internal unsafe std._Wrap_alloc_CallMediaInfo* AllocatorCopy(std._Wrap_alloc_CallMediaInfo* p)
    {   //  construct allocator from allocator
        return p;
    }

    static internal unsafe std._Wrap_alloc_CallMediaInfo* AllocatorCopy(std._Wrap_alloc_CallMediaInfo* p, std.allocator_CallMediaInfo* _Right)
    {   //  construct allocator from another allocator
        return p;
    }

    /// <summary>
    /// Each CallMediaInfo takes 32 bytes here; at the limit 0x7ffffff the request is 0xFFFFFFE0
    /// bytes, the largest multiple of 32 that fits in a uint.
    /// </summary>
    static internal unsafe pj.CallMediaInfo* Allocate(std._Wrap_alloc_CallMediaInfo* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x7ffffff < _Count 
                || (_Ptr = @new(_Count * 32)) == null) 
                XbadAlloc();   //  report error
        return ((pj.CallMediaInfo*)(_Ptr));
    }

    static internal unsafe uint MaxSize(std._Wrap_alloc_CallMediaInfo* p)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    static internal unsafe std.allocator_CallMediaInfo* AllocatorCopy(std.allocator_CallMediaInfo* p, std.allocator_CallMediaInfo* _Al)
    {   
        return p;
    }

    /// <summary>
    /// Same empty-state setup as the Buddy pointer version, for CallMediaInfo storage; GrowTo on
    /// the result starts from capacity 0.
    /// </summary>
    static internal unsafe std._Vector_val_CallMediaInfo* InitVectorVal(std._Vector_val_CallMediaInfo* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }



    /// <summary>
    /// Moves the iterator by _Off whole elements, not bytes; a negative _Off moves it back. Nothing
    /// here checks the result against the vector's ends, and p is returned so calls can be chained.
    /// </summary>
    static internal unsafe std._Vector_const_iterator_string* Advance(std._Vector_const_iterator_string* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    /// <summary>
    /// Performs no comparison at all, so any pair of iterators passes.
    /// </summary>
    static internal unsafe void CheckCompatible(std._Vector_const_iterator_string* p, std._Vector_const_iterator_string* _Right)
    {   
    }

    static internal unsafe std.mg* Advance(std.mg* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    /// <summary>
    /// Same element-wise stepping for int iterators: _Off 3 moves _Ptr by three ints, which is 12
    /// bytes.
    /// </summary>
    static internal unsafe std._Vector_const_iterator_int* Advance(std._Vector_const_iterator_int* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_int* p, std._Vector_const_iterator_int* _Right)
    {   
    }

    static internal unsafe std.mh* Advance(std.mh* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    /// <summary>
    /// Steps in whole SipHeader elements, so _Off 2 skips two headers regardless of their byte
    /// size.
    /// </summary>
    static internal unsafe std._Vector_const_iterator_SipHeader* Advance(std._Vector_const_iterator_SipHeader* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_SipHeader* p, std._Vector_const_iterator_SipHeader* _Right)
    {   
    }

    static internal unsafe std._Vector_const_iterator_AuthCredInfo* Advance(std._Vector_const_iterator_AuthCredInfo* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_AuthCredInfo* p, std._Vector_const_iterator_AuthCredInfo* _Right)
    {   
    }

    static internal unsafe std._Vector_const_iterator_SipMultipartPart* Advance(std._Vector_const_iterator_SipMultipartPart* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_SipMultipartPart* p, std._Vector_const_iterator_SipMultipartPart* _Right)
    {   
    }

    /// <summary>
    /// The element is a pointer, so _Off 1 moves to the next Buddy pointer slot.
    /// </summary>
    static internal unsafe std._Vector_const_iterator_Buddy_ptr* Advance(std._Vector_const_iterator_Buddy_ptr* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_Buddy_ptr* p, std._Vector_const_iterator_Buddy_ptr* _Right)
    {   
    }

    static internal unsafe std.mi* Advance(std.mi* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    /// <summary>
    /// Same stepping over AudioMedia pointer slots; _Off -1 moves back one slot.
    /// </summary>
    static internal unsafe std._Vector_const_iterator_AudioMedia_ptr* Advance(std._Vector_const_iterator_AudioMedia_ptr* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_AudioMedia_ptr* p, std._Vector_const_iterator_AudioMedia_ptr* _Right)
    {   
    }

    static internal unsafe std.mj* Advance(std.mj* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }



    /// <summary>
    /// Free ToneDesc slots between the last used element and the end of the allocation; 0 when the
    /// vector is full or empty.
    /// </summary>
    static internal unsafe uint UnusedCapacity(std.vector_ToneDesc* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Growth rule with limit 357913941, the same count that Allocate and MaxSize use for ToneDesc.
    /// Example: capacity 100 gives _Inc 50 and _Capacity 150. Near the limit, capacity 300000000
    /// gives _Inc 150000000, and 357913941 - 150000000 = 207913941 is below 300000000, so _Count is
    /// returned instead.
    /// </summary>
    static internal unsafe uint GrowTo(std.vector_ToneDesc* p, uint _Count)
    {   
        uint _Capacity;
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = _Size / 2;
        if (357913941 - _Inc < _Size)
            _Capacity = 0;
        else 
            _Capacity = _Inc + _Size;
        return ((_Capacity >= _Count ? _Capacity : _Count));
    }


    static internal unsafe std._Wrap_alloc_ToneDesc* AllocatorCopy(std._Wrap_alloc_ToneDesc* p)
    {   //  construct allocator from allocator
        return p;
    }

    static internal unsafe std._Wrap_alloc_ToneDesc* AllocatorCopy(std._Wrap_alloc_ToneDesc* p, std.allocator_ToneDesc* _Right)
    {   //  construct allocator from another allocator
        return p;
    }

    /// <summary>
    /// Twelve bytes per ToneDesc; 357913941 * 12 = 4294967292, just under the uint maximum
    /// 4294967295, so the product cannot wrap for any count that passes the limit.
    /// </summary>
    static internal unsafe pj.ToneDesc* Allocate(std._Wrap_alloc_ToneDesc* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (357913941 < _Count 
                || (_Ptr = @new(_Count * 12)) == null) 
                XbadAlloc();   //  report error
        return ((pj.ToneDesc*)(_Ptr));
    }

    static internal unsafe void Deallocate(std._Wrap_alloc_ToneDesc* p, pj.ToneDesc* _Ptr, uint _Count)
    {   //  deallocate object at __ptr
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Equals the ToneDesc limit in GrowTo and Allocate; changing one without the others would let
    /// GrowTo ask for a capacity that Allocate rejects.
    /// </summary>
    static internal unsafe uint MaxSize(std._Wrap_alloc_ToneDesc* p)
    {   //  estimate maximum array size
        return ((uint)(357913941));
    }

    static internal unsafe std.allocator_ToneDesc* AllocatorCopy(std.allocator_ToneDesc* p, std.allocator_ToneDesc* _Al)
    {   
        return p;
    }

    static internal unsafe std._Vector_val_ToneDesc* InitVectorVal(std._Vector_val_ToneDesc* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }

    /// <summary>
    /// Steps in ToneDesc elements; _Off 4 moves past four tone descriptions.
    /// </summary>
    static internal unsafe std._Vector_const_iterator_ToneDesc* Advance(std._Vector_const_iterator_ToneDesc* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_ToneDesc* p, std._Vector_const_iterator_ToneDesc* _Right)
    {   
    }


    static internal unsafe uint UnusedCapacity(std.vector_ToneDigit* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Limit 0x1fffffff matches the ToneDigit Allocate bound. Example: capacity 6 gives _Inc 3 and
    /// _Capacity 9, so a request for 7 returns 9.
    /// </summary>
    static internal unsafe uint GrowTo(std.vector_ToneDigit* p, uint _Count)
    {   
        uint _Capacity;
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = _Size / 2;
        if (0x1fffffff - _Inc < _Size)
            _Capacity = 0;
        else 
            _Capacity = _Inc + _Size;
        return ((_Capacity >= _Count ? _Capacity : _Count));
    }


    static internal unsafe std._Wrap_alloc_ToneDigit* AllocatorCopy(std._Wrap_alloc_ToneDigit* p)
    {   //  construct allocator from allocator
        return p;
    }

    static internal unsafe std._Wrap_alloc_ToneDigit* AllocatorCopy(std._Wrap_alloc_ToneDigit* p, std.allocator_ToneDigit* _Right)
    {   //  construct allocator from another allocator
        return p;
    }

    /// <summary>
    /// Eight bytes per ToneDigit via the shift by 3; 0x1fffffff &lt;&lt; 3 is 0xFFFFFFF8, which
    /// still fits in a uint.
    /// </summary>
    static internal unsafe pj.ToneDigit* Allocate(std._Wrap_alloc_ToneDigit* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x1fffffff < _Count 
                || (_Ptr = @new(_Count << 3)) == null) 
                XbadAlloc();   //  report error
        return ((pj.ToneDigit*)(_Ptr));
    }

    static internal unsafe void Deallocate(std._Wrap_alloc_ToneDigit* p, pj.ToneDigit* _Ptr, uint _Count)
    {   //  deallocate object at __ptr
        delete((void*)_Ptr);
    }

    static internal unsafe uint MaxSize(std._Wrap_alloc_ToneDigit* p)
    {   //  estimate maximum array size
        // Kept equal to the limits in GrowTo and Allocate for ToneDigit so the three agree on the
        // largest vector.
        return ((uint)(0x1fffffff));
    }

    static internal unsafe std.allocator_ToneDigit* AllocatorCopy(std.allocator_ToneDigit* p, std.allocator_ToneDigit* _Al)
    {   
        return p;
    }

    static internal unsafe std._Vector_val_ToneDigit* InitVectorVal(std._Vector_val_ToneDigit* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }

    static internal unsafe std._Vector_const_iterator_ToneDigit* Advance(std._Vector_const_iterator_ToneDigit* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_ToneDigit* p, std._Vector_const_iterator_ToneDigit* _Right)
    {   
    }


    static internal unsafe uint UnusedCapacity(std.vector_ToneDigitMapDigit* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Same rule and limit as the CallMediaInfo version; both Allocate overloads also use 32 bytes
    /// per element. Example: capacity 4 gives _Inc 2 and _Capacity 6, so a request for 5 returns 6.
    /// </summary>
    static internal unsafe uint GrowTo(std.vector_ToneDigitMapDigit* p, uint _Count)
    {   
        uint _Capacity;
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = _Size / 2;
        if (0x7ffffff - _Inc < _Size)
            _Capacity = 0;
        else 
            _Capacity = _Inc + _Size;
        return ((_Capacity >= _Count ? _Capacity : _Count));
    }


    static internal unsafe std._Wrap_alloc_ToneDigitMapDigit* AllocatorCopy(std._Wrap_alloc_ToneDigitMapDigit* p)
    {   //  construct allocator from allocator
        return p;
    }

    static internal unsafe std._Wrap_alloc_ToneDigitMapDigit* AllocatorCopy(std._Wrap_alloc_ToneDigitMapDigit* p, std.allocator_ToneDigitMapDigit* _Right)
    {   //  construct allocator from another allocator
        return p;
    }

    static internal unsafe pj.ToneDigitMapDigit* Allocate(std._Wrap_alloc_ToneDigitMapDigit* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x7ffffff < _Count 
                || (_Ptr = @new(_Count * 32)) == null) 
                XbadAlloc();   //  report error
        return ((pj.ToneDigitMapDigit*)(_Ptr));
    }

    static internal unsafe void Deallocate(std._Wrap_alloc_ToneDigitMapDigit* p, pj.ToneDigitMapDigit* _Ptr, uint _Count)
    {   //  deallocate object at __ptr
        delete((void*)_Ptr);
    }

    static internal unsafe uint MaxSize(std._Wrap_alloc_ToneDigitMapDigit* p)
    {   //  estimate maximum array size
        // Same bound as GrowTo and Allocate for ToneDigitMapDigit.
        return ((uint)(0x7ffffff));
    }

    static internal unsafe std.allocator_ToneDigitMapDigit* AllocatorCopy(std.allocator_ToneDigitMapDigit* p, std.allocator_ToneDigitMapDigit* _Al)
    {   
        return p;
    }

    static internal unsafe std._Vector_val_ToneDigitMapDigit* InitVectorVal(std._Vector_val_ToneDigitMapDigit* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }

    static internal unsafe std._Vector_const_iterator_ToneDigitMapDigit* Advance(std._Vector_const_iterator_ToneDigitMapDigit* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_ToneDigitMapDigit* p, std._Vector_const_iterator_ToneDigitMapDigit* _Right)
    {   
    }

    static internal unsafe std._Vector_const_iterator_MediaFormat_ptr* Advance(std._Vector_const_iterator_MediaFormat_ptr* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_MediaFormat_ptr* p, std._Vector_const_iterator_MediaFormat_ptr* _Right)
    {   
    }

    static internal unsafe std.mw* Advance(std.mw* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std._Vector_const_iterator_AudioDevInfo_ptr* Advance(std._Vector_const_iterator_AudioDevInfo_ptr* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_AudioDevInfo_ptr* p, std._Vector_const_iterator_AudioDevInfo_ptr* _Right)
    {   
    }

    static internal unsafe std.mx* Advance(std.mx* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std._Vector_const_iterator_CodecInfo_ptr* Advance(std._Vector_const_iterator_CodecInfo_ptr* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_CodecInfo_ptr* p, std._Vector_const_iterator_CodecInfo_ptr* _Right)
    {   
    }

    static internal unsafe std.my* Advance(std.my* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std._Vector_const_iterator_VideoDevInfo_ptr* Advance(std._Vector_const_iterator_VideoDevInfo_ptr* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_VideoDevInfo_ptr* p, std._Vector_const_iterator_VideoDevInfo_ptr* _Right)
    {   
    }

    static internal unsafe std.mz* Advance(std.mz* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std._Vector_const_iterator_CodecFmtp* Advance(std._Vector_const_iterator_CodecFmtp* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_CodecFmtp* p, std._Vector_const_iterator_CodecFmtp* _Right)
    {   
    }

    static internal unsafe std._Vector_const_iterator_CallMediaInfo* Advance(std._Vector_const_iterator_CallMediaInfo* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std._Vector_const_iterator_CallMediaInfo* p, std._Vector_const_iterator_CallMediaInfo* _Right)
    {   
    }


    /// <summary>
    /// Only stores the character pointer; _Pstring is not kept, so the iterator has no link back to
    /// its string.
    /// </summary>
    static internal unsafe std._String_iterator* ConstructIterator(std._String_iterator* p, sbyte* _Parg, std._Container_base0* _Pstring)
    {   
        p->_Myptr = _Parg;
        return p;
    }



    /// <summary>
    /// Fixed upper bound for a string's length, one less than the uint maximum; p is not read.
    /// </summary>
    static internal unsafe uint MaxSize(std.basic_string* p)
    {   
        return 0xfffffffe;
    }

    /// <summary>
    /// Returns t, the allocator being copied from, unchanged; p is not read.
    /// </summary>
    static internal unsafe std.allocator_char* SelectForCopy(std.allocator_char* p, std.allocator_char* t)
    {   
        return t;
    }

    /// <summary>
    /// Assignment leaves p as it is and returns it; no field of _Right is read.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_char* Assign(std.allocator_char* p, std.allocator_char* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Frees the character buffer with delete; _Count is not used.
    /// </summary>
    static internal unsafe void Deallocate(std.allocator_char* p, sbyte* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.gr* Assign(std.gr* p, std.gr* _Right)
    {   
        return p;
    }


    static internal unsafe std.allocator_int* SelectForCopy(std.allocator_int* p, std.allocator_int* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_int* Assign(std.allocator_int* p, std.allocator_int* _Right)
    {   
        return p;
    }   


    /// <summary>
    /// Four bytes per int via the shift by 2. A count of 0x40000000 fails the limit check, since it
    /// would need 0x100000000 bytes, one more than a uint holds.
    /// </summary>
    static internal unsafe int* Allocate(std.allocator_int* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                XbadAlloc();   //  report error
        return ((int*)(_Ptr));
    }

    /// <summary>
    /// Same value as MaxSize for this allocator, so both report the bound Allocate enforces.
    /// </summary>
    static internal unsafe uint TraitsMaxSize(std.allocator_int* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.allocator_MediaFormat_ptr* SelectForCopy(std.allocator_MediaFormat_ptr* p, std.allocator_MediaFormat_ptr* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_MediaFormat_ptr* Assign(std.allocator_MediaFormat_ptr* p, std.allocator_MediaFormat_ptr* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Same four-byte slots and limit as the int version; for example 5 pointers request 20 bytes.
    /// </summary>
    static internal unsafe pj.MediaFormat** Allocate(std.allocator_MediaFormat_ptr* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                XbadAlloc();   //  report error
        return ((pj.MediaFormat**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_MediaFormat_ptr* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.allocator_AudioDevInfo_ptr* SelectForCopy(std.allocator_AudioDevInfo_ptr* p, std.allocator_AudioDevInfo_ptr* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_AudioDevInfo_ptr* Assign(std.allocator_AudioDevInfo_ptr* p, std.allocator_AudioDevInfo_ptr* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.allocator_AudioDevInfo_ptr* p, pj.AudioDevInfo** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    static internal unsafe pj.AudioDevInfo** Allocate(std.allocator_AudioDevInfo_ptr* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                XbadAlloc();   //  report error
        return ((pj.AudioDevInfo**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_AudioDevInfo_ptr* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.allocator_VideoDevInfo_ptr* SelectForCopy(std.allocator_VideoDevInfo_ptr* p, std.allocator_VideoDevInfo_ptr* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_VideoDevInfo_ptr* Assign(std.allocator_VideoDevInfo_ptr* p, std.allocator_VideoDevInfo_ptr* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.allocator_VideoDevInfo_ptr* p, pj.VideoDevInfo** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same sizing as the AudioDevInfo version; 3 slots request 12 bytes.
    /// </summary>
    static internal unsafe pj.VideoDevInfo** Allocate(std.allocator_VideoDevInfo_ptr* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                XbadAlloc();   //  report error
        return ((pj.VideoDevInfo**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_VideoDevInfo_ptr* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.allocator_CodecFmtp* SelectForCopy(std.allocator_CodecFmtp* p, std.allocator_CodecFmtp* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_CodecFmtp* Assign(std.allocator_CodecFmtp* p, std.allocator_CodecFmtp* _Right)
    {   
        return p;
    }

    /// <summary>
    /// 48 bytes per CodecFmtp. 0x5555555 is 89478485, and 89478485 * 48 = 4294967280 fits in a
    /// uint, while 89478486 * 48 = 4294967328 would not.
    /// </summary>
    static internal unsafe pj.CodecFmtp* Allocate(std.allocator_CodecFmtp* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x5555555 < _Count 
                || (_Ptr = @new(_Count * 48)) == null) 
                XbadAlloc();   //  report error
        return ((pj.CodecFmtp*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_CodecFmtp* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x5555555));
    }

    static internal unsafe std.allocator_SipHeader* SelectForCopy(std.allocator_SipHeader* p, std.allocator_SipHeader* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_SipHeader* Assign(std.allocator_SipHeader* p, std.allocator_SipHeader* _Right)
    {   
        return p;
    }

    /// <summary>
    /// 88 bytes per SipHeader. 0x2e8ba2e is 48806446, and 48806446 * 88 = 4294967248; one more
    /// element would reach 4294967336, past the uint maximum.
    /// </summary>
    static internal unsafe pj.SipHeader* Allocate(std.allocator_SipHeader* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x2e8ba2e < _Count 
                || (_Ptr = @new(_Count * 88)) == null) 
                XbadAlloc();   //  report error
        return ((pj.SipHeader*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_SipHeader* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x2e8ba2e));
    }

    static internal unsafe std.allocator_SipMultipartPart* SelectForCopy(std.allocator_SipMultipartPart* p, std.allocator_SipMultipartPart* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_SipMultipartPart* Assign(std.allocator_SipMultipartPart* p, std.allocator_SipMultipartPart* _Right)
    {   
        return p;
    }

    /// <summary>
    /// 184 bytes per SipMultipartPart. 0x1642c85 is 23342213, and 23342213 * 184 = 4294967192;
    /// adding one more element would pass the uint maximum.
    /// </summary>
    static internal unsafe pj.SipMultipartPart* Allocate(std.allocator_SipMultipartPart* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x1642c85 < _Count 
                || (_Ptr = @new(_Count * 184)) == null) 
                XbadAlloc();   //  report error
        return ((pj.SipMultipartPart*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_SipMultipartPart* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x1642c85));
    }

    static internal unsafe std.allocator_string* SelectForCopy(std.allocator_string* p, std.allocator_string* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_string* Assign(std.allocator_string* p, std.allocator_string* _Right)
    {   
        return p;
    }

    /// <summary>
    /// 24 bytes per string object. 0xaaaaaaa is 178956970, and 178956970 * 24 = 4294967280, the
    /// largest multiple of 24 within a uint.
    /// </summary>
    static internal unsafe std.basic_string* Allocate(std.allocator_string* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0xaaaaaaa < _Count 
                || (_Ptr = @new(_Count * 24)) == null) 
                XbadAlloc();   //  report error
        return ((std.basic_string*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_string* _Al)
    {   //  estimate maximum array size
        return ((uint)(0xaaaaaaa));
    }

    static internal unsafe std.allocator_AudioMedia_ptr* SelectForCopy(std.allocator_AudioMedia_ptr* p, std.allocator_AudioMedia_ptr* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_AudioMedia_ptr* Assign(std.allocator_AudioMedia_ptr* p, std.allocator_AudioMedia_ptr* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.allocator_AudioMedia_ptr* p, pj.AudioMedia** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Four-byte slots for AudioMedia pointers, with the same 0x3fffffff limit as TraitsMaxSize
    /// below.
    /// </summary>
    static internal unsafe pj.AudioMedia** Allocate(std.allocator_AudioMedia_ptr* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                XbadAlloc();   //  report error
        return ((pj.AudioMedia**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_AudioMedia_ptr* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.allocator_CodecInfo_ptr* SelectForCopy(std.allocator_CodecInfo_ptr* p, std.allocator_CodecInfo_ptr* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_CodecInfo_ptr* Assign(std.allocator_CodecInfo_ptr* p, std.allocator_CodecInfo_ptr* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.allocator_CodecInfo_ptr* p, pj.CodecInfo** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same pointer-slot sizing for CodecInfo pointers; 8 slots request 32 bytes.
    /// </summary>
    static internal unsafe pj.CodecInfo** Allocate(std.allocator_CodecInfo_ptr* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                XbadAlloc();   //  report error
        return ((pj.CodecInfo**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_CodecInfo_ptr* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.allocator_AuthCredInfo* SelectForCopy(std.allocator_AuthCredInfo* p, std.allocator_AuthCredInfo* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_AuthCredInfo* Assign(std.allocator_AuthCredInfo* p, std.allocator_AuthCredInfo* _Right)
    {   
        return p;
    }

    /// <summary>
    /// 176 bytes per AuthCredInfo. 0x1745d17 is 24403223, and 24403223 * 176 = 4294967248, so the
    /// product stays within a uint.
    /// </summary>
    static internal unsafe pj.AuthCredInfo* Allocate(std.allocator_AuthCredInfo* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x1745d17 < _Count 
                || (_Ptr = @new(_Count * 176)) == null) 
                XbadAlloc();   //  report error
        return ((pj.AuthCredInfo*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_AuthCredInfo* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x1745d17));
    }

    static internal unsafe std.allocator_Buddy_ptr* SelectForCopy(std.allocator_Buddy_ptr* p, std.allocator_Buddy_ptr* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_Buddy_ptr* Assign(std.allocator_Buddy_ptr* p, std.allocator_Buddy_ptr* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.allocator_Buddy_ptr* p, pj.Buddy** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same sizing and limit as the Buddy wrapper's Allocate near the top of the file.
    /// </summary>
    static internal unsafe pj.Buddy** Allocate(std.allocator_Buddy_ptr* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                XbadAlloc();   //  report error
        return ((pj.Buddy**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_Buddy_ptr* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.allocator_CallMediaInfo* SelectForCopy(std.allocator_CallMediaInfo* p, std.allocator_CallMediaInfo* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_CallMediaInfo* Assign(std.allocator_CallMediaInfo* p, std.allocator_CallMediaInfo* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Same 32-byte sizing and 0x7ffffff limit as the CallMediaInfo wrapper's Allocate.
    /// </summary>
    static internal unsafe pj.CallMediaInfo* Allocate(std.allocator_CallMediaInfo* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x7ffffff < _Count 
                || (_Ptr = @new(_Count * 32)) == null) 
                XbadAlloc();   //  report error
        return ((pj.CallMediaInfo*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_CallMediaInfo* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    static internal unsafe std.allocator_ToneDesc* SelectForCopy(std.allocator_ToneDesc* p, std.allocator_ToneDesc* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_ToneDesc* Assign(std.allocator_ToneDesc* p, std.allocator_ToneDesc* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.allocator_ToneDesc* p, pj.ToneDesc* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same 12-byte sizing and 357913941 limit as the ToneDesc wrapper's Allocate; 1000 elements
    /// request 12000 bytes.
    /// </summary>
    static internal unsafe pj.ToneDesc* Allocate(std.allocator_ToneDesc* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (357913941 < _Count 
                || (_Ptr = @new(_Count * 12)) == null) 
                XbadAlloc();   //  report error
        return ((pj.ToneDesc*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_ToneDesc* _Al)
    {   //  estimate maximum array size
        return ((uint)(357913941));
    }

    static internal unsafe std.allocator_ToneDigit* SelectForCopy(std.allocator_ToneDigit* p, std.allocator_ToneDigit* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_ToneDigit* Assign(std.allocator_ToneDigit* p, std.allocator_ToneDigit* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.allocator_ToneDigit* p, pj.ToneDigit* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same as the ToneDigit wrapper's Allocate: 8 bytes each, so 4 digits request 32 bytes.
    /// </summary>
    static internal unsafe pj.ToneDigit* Allocate(std.allocator_ToneDigit* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x1fffffff < _Count 
                || (_Ptr = @new(_Count << 3)) == null) 
                XbadAlloc();   //  report error
        return ((pj.ToneDigit*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_ToneDigit* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x1fffffff));
    }

    static internal unsafe std.allocator_ToneDigitMapDigit* SelectForCopy(std.allocator_ToneDigitMapDigit* p, std.allocator_ToneDigitMapDigit* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.allocator_ToneDigitMapDigit* Assign(std.allocator_ToneDigitMapDigit* p, std.allocator_ToneDigitMapDigit* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.allocator_ToneDigitMapDigit* p, pj.ToneDigitMapDigit* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same as the ToneDigitMapDigit wrapper's Allocate; 2 elements request 64 bytes.
    /// </summary>
    static internal unsafe pj.ToneDigitMapDigit* Allocate(std.allocator_ToneDigitMapDigit* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x7ffffff < _Count 
                || (_Ptr = @new(_Count * 32)) == null) 
                XbadAlloc();   //  report error
        return ((pj.ToneDigitMapDigit*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_ToneDigitMapDigit* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    /// <summary>
    /// Same as the mutable string iterator version: keeps _Parg and ignores _Pstring.
    /// </summary>
    static internal unsafe std._String_const_iterator* ConstructIterator(std._String_const_iterator* p, sbyte* _Parg, std._Container_base0* _Pstring)
    {   
        p->_Myptr = _Parg;
        return p;
    }

    static internal unsafe sbyte* Allocate(std._Wrap_alloc_char* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0xffffffff < _Count 
                || (_Ptr = @new(_Count)) == null) 
                XbadAlloc();   //  report error
        return ((sbyte*)(_Ptr));
    }

    static internal unsafe uint MaxSize(std._Wrap_alloc_char* p)
    {   //  estimate maximum array size
        return 0xffffffff;
    }

    /// <summary>
    /// Matches TraitsMaxSize and the Allocate limit for int.
    /// </summary>
    static internal unsafe uint MaxSize(std.allocator_int* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.allocator_MediaFormat_ptr* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.allocator_AudioDevInfo_ptr* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.allocator_VideoDevInfo_ptr* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    /// <summary>
    /// This count times 48, the CodecFmtp size used in Allocate, stays within a uint.
    /// </summary>
    static internal unsafe uint MaxSize(std.allocator_CodecFmtp* p)
    {   //  estimate maximum array size
        return ((uint)(0x5555555));
    }

    static internal unsafe uint MaxSize(std.allocator_SipHeader* p)
    {   //  estimate maximum array size
        return ((uint)(0x2e8ba2e));
    }

    static internal unsafe uint MaxSize(std.allocator_SipMultipartPart* p)
    {   //  estimate maximum array size
        return ((uint)(0x1642c85));
    }

    static internal unsafe uint MaxSize(std.allocator_string* p)
    {   //  estimate maximum array size
        return ((uint)(0xaaaaaaa));
    }

    static internal unsafe uint MaxSize(std.allocator_AudioMedia_ptr* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.allocator_CodecInfo_ptr* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.allocator_AuthCredInfo* p)
    {   //  estimate maximum array size
        return ((uint)(0x1745d17));
    }

    static internal unsafe uint MaxSize(std.allocator_Buddy_ptr* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.allocator_CallMediaInfo* p)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    static internal unsafe uint MaxSize(std.allocator_ToneDesc* p)
    {   //  estimate maximum array size
        return ((uint)(357913941));
    }

    static internal unsafe uint MaxSize(std.allocator_ToneDigit* p)
    {   //  estimate maximum array size
        return ((uint)(0x1fffffff));
    }

    static internal unsafe uint MaxSize(std.allocator_ToneDigitMapDigit* p)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    /// <summary>
    /// Plain-allocator form of the character allocation, with the same one-byte sizing as the
    /// wrapper version above.
    /// </summary>
    static internal unsafe sbyte* Allocate(std.allocator_char* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0xffffffff < _Count 
                || (_Ptr = @new(_Count)) == null) 
                XbadAlloc();   //  report error
        return ((sbyte*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.allocator_char* _Al)
    {   //  estimate maximum array size
        return 0xffffffff;
    }

    static internal unsafe uint MaxSize(std.allocator_char* p)
    {   //  estimate maximum array size
        return 0xffffffff;
    }


    /// <summary>
    /// Distance between two string positions in characters, since sbyte is one byte; positive when
    /// p is ahead of _Right. Example: p at offset 7 and _Right at offset 2 give 5; swapped, they
    /// give -5. The pointer difference is narrowed to int.
    /// </summary>
    static internal unsafe int Difference(std._String_const_iterator* p, std._String_const_iterator* _Right)
    {   
        return ((int)(p->_Myptr - _Right->_Myptr));
    }

    /// <summary>
    /// No comparison is made; any two string iterators pass.
    /// </summary>
    static internal unsafe void CheckCompatible(std._String_const_iterator* p, std._String_const_iterator* _Right)
    {   
    }


    static internal unsafe void Swap(int* _Left, int* _Right)
    {   //  swap *_Left and *_Right
        // Works for any two int addresses; when _Left equals _Right the value is written back
        // unchanged.
        int _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }


    /// <summary>
    /// Nulls the three storage pointers, giving the empty state, before Construct is handed the
    /// range from _First to _Last. _Unused is never read, and p itself is returned.
    /// </summary>
    static internal unsafe std.vector_string* ConstructRange(std.vector_string* p, std._Vector_iterator_string _First, std._Vector_iterator_string _Last, void** _Unused)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        Construct(p, _First, _Last);
        return (p);
    }

    /// <summary>
    /// Same empty-then-construct order for int vectors; Construct sees a vector with null first,
    /// last and end pointers.
    /// </summary>
    static internal unsafe std.vector_int* ConstructRange(std.vector_int* p, std._Vector_iterator_int _First, std._Vector_iterator_int _Last, void** _Unused)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        Construct(p, _First, _Last);
        return (p);
    }

    /// <summary>
    /// Same sequence for SipHeader vectors: null the pointers, then build from the iterator range.
    /// </summary>
    static internal unsafe std.vector_SipHeader* ConstructRange(std.vector_SipHeader* p, std._Vector_iterator_SipHeader _First, std._Vector_iterator_SipHeader _Last, void** _Unused)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        Construct(p, _First, _Last);
        return (p);
    }

    /// <summary>
    /// Same sequence for AuthCredInfo vectors; _Unused is ignored here too.
    /// </summary>
    static internal unsafe std.vector_AuthCredInfo* ConstructRange(std.vector_AuthCredInfo* p, std._Vector_iterator_AuthCredInfo _First, std._Vector_iterator_AuthCredInfo _Last, void** _Unused)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        Construct(p, _First, _Last);
        return (p);
    }

}
