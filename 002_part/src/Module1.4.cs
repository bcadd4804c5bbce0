using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

internal partial class Module1
{
    /// <summary>
    /// Returns the number of free element slots between the last used slot and the end of storage.
    /// The uint cast assumes _Mylast never passes _Myend. A vector with all three pointers null
    /// gives 0.
    /// </summary>
    static internal unsafe uint UnusedCapacity(std.ex* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Proposes a new capacity of one and a half times the current capacity, but never less than
    /// _Count. Example: capacity 8 gives _Inc 4 and a proposal of 12. A request for 5 returns 12,
    /// and a request for 20 returns 20.
    /// </summary>
    static internal unsafe uint GrowTo(std.ex* p, uint _Count)
    {   
        uint _Capacity;
        // _Myend - _Myfirst counts elements, not bytes, because pointer subtraction divides by the
        // element size. This is the total capacity, not the number of elements in use.
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = ((uint)(_Size / 2));
        // Writing the limit test as (max - _Inc) < _Size keeps _Inc + _Size from wrapping past
        // uint. When growth would pass 1073741823 elements, _Capacity becomes 0, so the comparison
        // below returns _Count.
        if (((uint)(1073741823 - _Inc)) < _Size) 
            _Capacity = 0;
        else 
            _Capacity = ((uint)(_Inc + _Size));
        // If _Capacity was zeroed by the limit test, _Count always wins here.
        return ((_Capacity >= _Count ? ((uint)(_Capacity)) : ((uint)(_Count))));
    }


    /// <summary>
    /// Writes the value at _Pval into _Count consecutive slots starting at _Ptr. The source is read
    /// again on every pass, so each slot gets the same Buddy pointer. With a _Count of 0, nothing
    /// is written and _Ptr is returned unchanged.
    /// </summary>
    static internal unsafe pj.Buddy** Fill(std.ex* p, pj.Buddy** _Ptr, uint _Count, pj.Buddy** _Pval)
    {   
        pj.Buddy**_Dest = (pj.Buddy**)_Ptr;
        for (uint _Count0 = ((uint)(_Count)); 0 < _Count0; --_Count0, _Dest+=1) 
            *_Dest = *_Pval;
        // Returns one past the last slot written. Example: a _Count of 3 returns _Ptr + 3, which
        // is 12 bytes on, since each slot is a 4-byte pointer.
        return ((pj.Buddy**)(_Ptr + ((uint)(_Count))));
    }   

    //  allocator operators
    static internal unsafe std.jg* AllocatorCopy(std.jg* p)
    {   //  construct allocator from allocator
        // Returns p unchanged. The allocator has no fields to initialize.
        return p;
    }

    static internal unsafe std.jg* AllocatorCopy(std.jg* p, std.je* _Right)
    {   //  construct allocator from another allocator
        return p;
    }


    /// <summary>
    /// A _Count of 0 skips allocation and returns null. Otherwise the count is checked against the
    /// 0x3fffffff limit before any memory is requested.
    /// </summary>
    static internal unsafe pj.Buddy** Allocate(std.jg* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        // The || order matters. The size check runs first, so @new never receives a byte count
        // that wrapped. For example, 0x40000000 << 2 would wrap to 0.
        if (_Count != 0)
            if (0x3fffffff < _Count
                || (_Ptr = @new(_Count << 2)) == null) 
                ftc();   //  report error
        // The result is null only for a zero count, unless ftc returns without leaving this
        // method.
        return (pj.Buddy**)(_Ptr);
    }

    /// <summary>
    /// The whole block is released through one pointer, and _Count is not used. _Ptr must come from
    /// the matching Allocate.
    /// </summary>
    static internal unsafe void Deallocate(std.jg* p, pj.Buddy** _Ptr, uint _Count)
    {   //  deallocate object at __ptr
        delete((void*)_Ptr);
    }

    /// <summary>
    /// 0x3fffffff times 4 bytes is 0xFFFFFFFC, the largest multiple of the pointer size that fits
    /// in uint.
    /// </summary>
    static internal unsafe uint MaxSize(std.jg* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }


    static internal unsafe std.je* AllocatorCopy(std.je* p, std.je* _Al)
    {   
        return p;
    }

    /// <summary>
    /// Puts the vector in the empty state: no storage, size 0, capacity 0. UnusedCapacity and
    /// GrowTo then both see a size of 0.
    /// </summary>
    static internal unsafe std.mb* InitVectorVal(std.mb* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }



    static internal unsafe uint UnusedCapacity(std.fh* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Same growth rule as above, with a limit of 0x7ffffff elements. Example: capacity 10 gives
    /// _Inc 5 and a proposal of 15.
    /// </summary>
    static internal unsafe uint GrowTo(std.fh* p, uint _Count)
    {   
        uint _Capacity;
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = ((uint)(_Size / 2));
        // The limit matches MaxSize for the 32-byte element allocators, so a proposed capacity
        // never exceeds what Allocate accepts.
        if (((uint)(0x7ffffff - _Inc)) < _Size) 
            _Capacity = 0;
        else 
            _Capacity = ((uint)(_Inc + _Size));
        return ((_Capacity >= _Count ? ((uint)(_Capacity)) : ((uint)(_Count))));
    }


    static internal unsafe void Deallocate(std.jj* p, pj.CallMediaInfo* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    //  allocator operators
    static internal unsafe std.jl* AllocatorCopy(std.jl* p)
    {   //  construct allocator from allocator
        return p;
    }

    static internal unsafe std.jl* AllocatorCopy(std.jl* p, std.jj* _Right)
    {   //  construct allocator from another allocator
        return p;
    }

    /// <summary>
    /// Same pattern as the Buddy allocator, with 32-byte elements. 0x7ffffff times 32 is
    /// 0xFFFFFFE0, so _Count * 32 cannot wrap once the check passes.
    /// </summary>
    static internal unsafe pj.CallMediaInfo* Allocate(std.jl* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x7ffffff < _Count 
                || (_Ptr = @new(_Count * 32)) == null) 
                ftc();   //  report error
        return ((pj.CallMediaInfo*)(_Ptr));
    }

    static internal unsafe uint MaxSize(std.jl* p)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    static internal unsafe std.jj* AllocatorCopy(std.jj* p, std.jj* _Al)
    {   
        return p;
    }

    static internal unsafe std.mf* InitVectorVal(std.mf* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }



    /// <summary>
    /// Moves the iterator by _Off elements of its pointee type, not by bytes. A negative _Off moves
    /// backward. No bounds are checked, and the same iterator is returned so calls can be chained.
    /// </summary>
    static internal unsafe std.ak* Advance(std.ak* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.ak* p, std.ak* _Right)
    {   
    }

    static internal unsafe std.mg* Advance(std.mg* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std.an* Advance(std.an* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.an* p, std.an* _Right)
    {   
    }

    static internal unsafe std.mh* Advance(std.mh* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std.aq* Advance(std.aq* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.aq* p, std.aq* _Right)
    {   
    }

    static internal unsafe std.at* Advance(std.at* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.at* p, std.at* _Right)
    {   
    }

    static internal unsafe std.av* Advance(std.av* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.av* p, std.av* _Right)
    {   
    }

    static internal unsafe std.ax* Advance(std.ax* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.ax* p, std.ax* _Right)
    {   
    }

    static internal unsafe std.mi* Advance(std.mi* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std.ba* Advance(std.ba* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.ba* p, std.ba* _Right)
    {   
    }

    static internal unsafe std.mj* Advance(std.mj* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }



    static internal unsafe uint UnusedCapacity(std.ez* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Same growth rule with a limit of 357913941 elements. This matches MaxSize for the 12-byte
    /// ToneDesc allocators.
    /// </summary>
    static internal unsafe uint GrowTo(std.ez* p, uint _Count)
    {   
        uint _Capacity;
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = ((uint)(_Size / 2));
        // Subtracting first keeps the sum from wrapping. Example: _Size 300000000 gives _Inc
        // 150000000, and 357913941 - 150000000 < 300000000, so _Capacity becomes 0 and _Count is
        // returned.
        if (((uint)(357913941 - _Inc)) < _Size) 
            _Capacity = 0;
        else 
            _Capacity = ((uint)(_Inc + _Size));
        return ((_Capacity >= _Count ? ((uint)(_Capacity)) : ((uint)(_Count))));
    }


    static internal unsafe std.jq* AllocatorCopy(std.jq* p)
    {   //  construct allocator from allocator
        return p;
    }

    static internal unsafe std.jq* AllocatorCopy(std.jq* p, std.jo* _Right)
    {   //  construct allocator from another allocator
        return p;
    }

    /// <summary>
    /// Elements are 12 bytes. 357913941 times 12 is 4294967292, which still fits in uint.
    /// </summary>
    static internal unsafe pj.ToneDesc* Allocate(std.jq* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (357913941 < _Count 
                || (_Ptr = @new(_Count * 12)) == null) 
                ftc();   //  report error
        return ((pj.ToneDesc*)(_Ptr));
    }

    static internal unsafe void Deallocate(std.jq* p, pj.ToneDesc* _Ptr, uint _Count)
    {   //  deallocate object at __ptr
        delete((void*)_Ptr);
    }

    static internal unsafe uint MaxSize(std.jq* p)
    {   //  estimate maximum array size
        return ((uint)(357913941));
    }

    static internal unsafe std.jo* AllocatorCopy(std.jo* p, std.jo* _Al)
    {   
        return p;
    }

    static internal unsafe std.mn* InitVectorVal(std.mn* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }

    static internal unsafe std.bd* Advance(std.bd* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bd* p, std.bd* _Right)
    {   
    }


    static internal unsafe uint UnusedCapacity(std.fa* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Same growth rule with a limit of 0x1fffffff elements. This matches the 8-byte ToneDigit
    /// allocators.
    /// </summary>
    static internal unsafe uint GrowTo(std.fa* p, uint _Count)
    {   
        uint _Capacity;
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = ((uint)(_Size / 2));
        if (((uint)(0x1fffffff - _Inc)) < _Size) 
            _Capacity = 0;
        else 
            _Capacity = ((uint)(_Inc + _Size));
        return ((_Capacity >= _Count ? ((uint)(_Capacity)) : ((uint)(_Count))));
    }


    static internal unsafe std.jv* AllocatorCopy(std.jv* p)
    {   //  construct allocator from allocator
        return p;
    }

    static internal unsafe std.jv* AllocatorCopy(std.jv* p, std.jt* _Right)
    {   //  construct allocator from another allocator
        return p;
    }

    /// <summary>
    /// Elements are 8 bytes, allocated by shifting left 3. 0x1fffffff &lt;&lt; 3 is 0xFFFFFFF8.
    /// </summary>
    static internal unsafe pj.ToneDigit* Allocate(std.jv* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x1fffffff < _Count 
                || (_Ptr = @new(_Count << 3)) == null) 
                ftc();   //  report error
        return ((pj.ToneDigit*)(_Ptr));
    }

    static internal unsafe void Deallocate(std.jv* p, pj.ToneDigit* _Ptr, uint _Count)
    {   //  deallocate object at __ptr
        delete((void*)_Ptr);
    }

    static internal unsafe uint MaxSize(std.jv* p)
    {   //  estimate maximum array size
        return ((uint)(0x1fffffff));
    }

    static internal unsafe std.jt* AllocatorCopy(std.jt* p, std.jt* _Al)
    {   
        return p;
    }

    static internal unsafe std.mr* InitVectorVal(std.mr* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }

    static internal unsafe std.bf* Advance(std.bf* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bf* p, std.bf* _Right)
    {   
    }


    static internal unsafe uint UnusedCapacity(std.fb* p)
    {   
        return ((uint)(p->_Myend - p->_Mylast));
    }

    /// <summary>
    /// Same growth rule with a limit of 0x7ffffff elements. This matches the 32-byte
    /// ToneDigitMapDigit allocators.
    /// </summary>
    static internal unsafe uint GrowTo(std.fb* p, uint _Count)
    {   
        uint _Capacity;
        uint _Size = ((uint)(p->_Myend - p->_Myfirst));
        uint _Inc = ((uint)(_Size / 2));
        if (((uint)(0x7ffffff - _Inc)) < _Size) 
            _Capacity = 0;
        else 
            _Capacity = ((uint)(_Inc + _Size));
        return ((_Capacity >= _Count ? ((uint)(_Capacity)) : ((uint)(_Count))));
    }


    static internal unsafe std.ka* AllocatorCopy(std.ka* p)
    {   //  construct allocator from allocator
        return p;
    }

    static internal unsafe std.ka* AllocatorCopy(std.ka* p, std.jy* _Right)
    {   //  construct allocator from another allocator
        return p;
    }

    /// <summary>
    /// Elements are 32 bytes. The limit 0x7ffffff keeps _Count * 32 within uint.
    /// </summary>
    static internal unsafe pj.ToneDigitMapDigit* Allocate(std.ka* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x7ffffff < _Count 
                || (_Ptr = @new(_Count * 32)) == null) 
                ftc();   //  report error
        return ((pj.ToneDigitMapDigit*)(_Ptr));
    }

    static internal unsafe void Deallocate(std.ka* p, pj.ToneDigitMapDigit* _Ptr, uint _Count)
    {   //  deallocate object at __ptr
        delete((void*)_Ptr);
    }

    static internal unsafe uint MaxSize(std.ka* p)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    static internal unsafe std.jy* AllocatorCopy(std.jy* p, std.jy* _Al)
    {   
        return p;
    }

    static internal unsafe std.mv* InitVectorVal(std.mv* p)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        return p;
    }

    static internal unsafe std.bh* Advance(std.bh* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bh* p, std.bh* _Right)
    {   
    }

    static internal unsafe std.bj* Advance(std.bj* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bj* p, std.bj* _Right)
    {   
    }

    static internal unsafe std.mw* Advance(std.mw* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std.bm* Advance(std.bm* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bm* p, std.bm* _Right)
    {   
    }

    static internal unsafe std.mx* Advance(std.mx* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std.bp* Advance(std.bp* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bp* p, std.bp* _Right)
    {   
    }

    static internal unsafe std.my* Advance(std.my* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std.bs* Advance(std.bs* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bs* p, std.bs* _Right)
    {   
    }

    static internal unsafe std.mz* Advance(std.mz* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe std.bv* Advance(std.bv* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bv* p, std.bv* _Right)
    {   
    }

    static internal unsafe std.bx* Advance(std.bx* p, int _Off)
    {   
        p->_Ptr += _Off;
        return p;
    }

    static internal unsafe void CheckCompatible(std.bx* p, std.bx* _Right)
    {   
    }


    /// <summary>
    /// Only the character pointer is stored. _Pstring is not kept.
    /// </summary>
    static internal unsafe std.dc* ConstructIterator(std.dc* p, sbyte* _Parg, std._Container_base0* _Pstring)
    {   
        p->_Myptr = _Parg;
        return p;
    }



    /// <summary>
    /// 0xfffffffe is one less than the largest uint.
    /// </summary>
    static internal unsafe uint MaxSize(std.eg* p)
    {   
        return ((uint)(0xfffffffe));
    }

    /// <summary>
    /// Returns t itself, so the copy uses the same allocator object.
    /// </summary>
    static internal unsafe std.gj* SelectForCopy(std.gj* p, std.gj* t)
    {   
        return t;
    }

    /// <summary>
    /// Returns p unchanged. The allocator holds no state to copy from _Right.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.gj* Assign(std.gj* p, std.gj* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.gj* p, sbyte* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.gr* Assign(std.gr* p, std.gr* _Right)
    {   
        return p;
    }


    static internal unsafe std.gx* SelectForCopy(std.gx* p, std.gx* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.gx* Assign(std.gx* p, std.gx* _Right)
    {   
        return p;
    }   


    static internal unsafe int* Allocate(std.gx* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                ftc();   //  report error
        return ((int*)(_Ptr));
    }

    /// <summary>
    /// Gives the same limit as MaxSize for this allocator type. Allocate rejects any count above
    /// it.
    /// </summary>
    static internal unsafe uint TraitsMaxSize(std.gx* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.hc* SelectForCopy(std.hc* p, std.hc* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.hc* Assign(std.hc* p, std.hc* _Right)
    {   
        return p;
    }

    static internal unsafe pj.MediaFormat** Allocate(std.hc* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                ftc();   //  report error
        return ((pj.MediaFormat**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.hc* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.hh* SelectForCopy(std.hh* p, std.hh* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.hh* Assign(std.hh* p, std.hh* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.hh* p, pj.AudioDevInfo** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    static internal unsafe pj.AudioDevInfo** Allocate(std.hh* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                ftc();   //  report error
        return ((pj.AudioDevInfo**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.hh* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.hm* SelectForCopy(std.hm* p, std.hm* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.hm* Assign(std.hm* p, std.hm* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.hm* p, pj.VideoDevInfo** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    static internal unsafe pj.VideoDevInfo** Allocate(std.hm* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                ftc();   //  report error
        return ((pj.VideoDevInfo**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.hm* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.hr* SelectForCopy(std.hr* p, std.hr* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.hr* Assign(std.hr* p, std.hr* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Elements are 48 bytes. 0x5555555 times 48 is 0xFFFFFFF0, so the multiply cannot wrap after
    /// the check.
    /// </summary>
    static internal unsafe pj.CodecFmtp* Allocate(std.hr* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x5555555 < _Count 
                || (_Ptr = @new(_Count * 48)) == null) 
                ftc();   //  report error
        return ((pj.CodecFmtp*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.hr* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x5555555));
    }

    static internal unsafe std.hw* SelectForCopy(std.hw* p, std.hw* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.hw* Assign(std.hw* p, std.hw* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Elements are 88 bytes. 0x2e8ba2e times 88 stays within uint, and one more element would not.
    /// </summary>
    static internal unsafe pj.SipHeader* Allocate(std.hw* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x2e8ba2e < _Count 
                || (_Ptr = @new(_Count * 88)) == null) 
                ftc();   //  report error
        return ((pj.SipHeader*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.hw* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x2e8ba2e));
    }

    static internal unsafe std.ib* SelectForCopy(std.ib* p, std.ib* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.ib* Assign(std.ib* p, std.ib* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Elements are 184 bytes. 0x1642c85 is the largest count whose byte size fits in uint.
    /// </summary>
    static internal unsafe pj.SipMultipartPart* Allocate(std.ib* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x1642c85 < _Count 
                || (_Ptr = @new(_Count * 184)) == null) 
                ftc();   //  report error
        return ((pj.SipMultipartPart*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.ib* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x1642c85));
    }

    static internal unsafe std.ii* SelectForCopy(std.ii* p, std.ii* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.ii* Assign(std.ii* p, std.ii* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Elements are 24 bytes. 0xaaaaaaa times 24 is 0xFFFFFFF0.
    /// </summary>
    static internal unsafe std.eg* Allocate(std.ii* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0xaaaaaaa < _Count 
                || (_Ptr = @new(_Count * 24)) == null) 
                ftc();   //  report error
        return ((std.eg*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.ii* _Al)
    {   //  estimate maximum array size
        return ((uint)(0xaaaaaaa));
    }

    static internal unsafe std.io* SelectForCopy(std.io* p, std.io* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.io* Assign(std.io* p, std.io* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.io* p, pj.AudioMedia** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    static internal unsafe pj.AudioMedia** Allocate(std.io* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                ftc();   //  report error
        return ((pj.AudioMedia**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.io* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.iu* SelectForCopy(std.iu* p, std.iu* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.iu* Assign(std.iu* p, std.iu* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.iu* p, pj.CodecInfo** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    static internal unsafe pj.CodecInfo** Allocate(std.iu* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                ftc();   //  report error
        return ((pj.CodecInfo**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.iu* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.iz* SelectForCopy(std.iz* p, std.iz* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.iz* Assign(std.iz* p, std.iz* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Elements are 176 bytes. The 0x1745d17 limit keeps _Count * 176 within uint.
    /// </summary>
    static internal unsafe pj.AuthCredInfo* Allocate(std.iz* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x1745d17 < _Count 
                || (_Ptr = @new(_Count * 176)) == null) 
                ftc();   //  report error
        return ((pj.AuthCredInfo*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.iz* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x1745d17));
    }

    static internal unsafe std.je* SelectForCopy(std.je* p, std.je* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.je* Assign(std.je* p, std.je* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.je* p, pj.Buddy** _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same 4-byte pointer rule as the other Buddy allocator.
    /// </summary>
    static internal unsafe pj.Buddy** Allocate(std.je* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x3fffffff < _Count 
                || (_Ptr = @new(_Count << 2)) == null) 
                ftc();   //  report error
        return ((pj.Buddy**)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.je* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe std.jj* SelectForCopy(std.jj* p, std.jj* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.jj* Assign(std.jj* p, std.jj* _Right)
    {   
        return p;
    }

    /// <summary>
    /// Same 32-byte rule as the other CallMediaInfo allocator.
    /// </summary>
    static internal unsafe pj.CallMediaInfo* Allocate(std.jj* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x7ffffff < _Count 
                || (_Ptr = @new(_Count * 32)) == null) 
                ftc();   //  report error
        return ((pj.CallMediaInfo*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.jj* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    static internal unsafe std.jo* SelectForCopy(std.jo* p, std.jo* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.jo* Assign(std.jo* p, std.jo* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.jo* p, pj.ToneDesc* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same 12-byte rule as the other ToneDesc allocator. The limits must stay equal so either
    /// allocator accepts the same counts.
    /// </summary>
    static internal unsafe pj.ToneDesc* Allocate(std.jo* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (357913941 < _Count 
                || (_Ptr = @new(_Count * 12)) == null) 
                ftc();   //  report error
        return ((pj.ToneDesc*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.jo* _Al)
    {   //  estimate maximum array size
        return ((uint)(357913941));
    }

    static internal unsafe std.jt* SelectForCopy(std.jt* p, std.jt* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.jt* Assign(std.jt* p, std.jt* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.jt* p, pj.ToneDigit* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same 8-byte rule as the other ToneDigit allocator.
    /// </summary>
    static internal unsafe pj.ToneDigit* Allocate(std.jt* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x1fffffff < _Count 
                || (_Ptr = @new(_Count << 3)) == null) 
                ftc();   //  report error
        return ((pj.ToneDigit*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.jt* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x1fffffff));
    }

    static internal unsafe std.jy* SelectForCopy(std.jy* p, std.jy* t)
    {   
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    static internal unsafe std.jy* Assign(std.jy* p, std.jy* _Right)
    {   
        return p;
    }

    static internal unsafe void Deallocate(std.jy* p, pj.ToneDigitMapDigit* _Ptr, uint _Count)
    {   
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same 32-byte rule as the other ToneDigitMapDigit allocator.
    /// </summary>
    static internal unsafe pj.ToneDigitMapDigit* Allocate(std.jy* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0x7ffffff < _Count 
                || (_Ptr = @new(_Count * 32)) == null) 
                ftc();   //  report error
        return ((pj.ToneDigitMapDigit*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.jy* _Al)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    /// <summary>
    /// Only the character pointer is stored. _Pstring is not kept.
    /// </summary>
    static internal unsafe std.dj* ConstructIterator(std.dj* p, sbyte* _Parg, std._Container_base0* _Pstring)
    {   
        p->_Myptr = _Parg;
        return p;
    }

    /// <summary>
    /// Elements are single bytes, so the byte count equals _Count.
    /// </summary>
    static internal unsafe sbyte* Allocate(std.gl* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0xffffffff < _Count 
                || (_Ptr = @new(_Count)) == null) 
                ftc();   //  report error
        return ((sbyte*)(_Ptr));
    }

    static internal unsafe uint MaxSize(std.gl* p)
    {   //  estimate maximum array size
        return ((uint)(0xffffffff));
    }

    static internal unsafe uint MaxSize(std.gx* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.hc* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.hh* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.hm* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.hr* p)
    {   //  estimate maximum array size
        return ((uint)(0x5555555));
    }

    static internal unsafe uint MaxSize(std.hw* p)
    {   //  estimate maximum array size
        return ((uint)(0x2e8ba2e));
    }

    static internal unsafe uint MaxSize(std.ib* p)
    {   //  estimate maximum array size
        return ((uint)(0x1642c85));
    }

    static internal unsafe uint MaxSize(std.ii* p)
    {   //  estimate maximum array size
        return ((uint)(0xaaaaaaa));
    }

    static internal unsafe uint MaxSize(std.io* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.iu* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.iz* p)
    {   //  estimate maximum array size
        return ((uint)(0x1745d17));
    }

    static internal unsafe uint MaxSize(std.je* p)
    {   //  estimate maximum array size
        return ((uint)(0x3fffffff));
    }

    static internal unsafe uint MaxSize(std.jj* p)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    static internal unsafe uint MaxSize(std.jo* p)
    {   //  estimate maximum array size
        return ((uint)(357913941));
    }

    static internal unsafe uint MaxSize(std.jt* p)
    {   //  estimate maximum array size
        return ((uint)(0x1fffffff));
    }

    static internal unsafe uint MaxSize(std.jy* p)
    {   //  estimate maximum array size
        return ((uint)(0x7ffffff));
    }

    static internal unsafe sbyte* Allocate(std.gj* p, uint _Count)
    {   //  allocate array of _Count elements
        void*_Ptr = null;
        if (_Count != 0) 
            if (0xffffffff < _Count 
                || (_Ptr = @new(_Count)) == null) 
                ftc();   //  report error
        return ((sbyte*)(_Ptr));
    }

    static internal unsafe uint TraitsMaxSize(std.gj* _Al)
    {   //  estimate maximum array size
        return ((uint)(0xffffffff));
    }

    static internal unsafe uint MaxSize(std.gj* p)
    {   //  estimate maximum array size
        return ((uint)(0xffffffff));
    }


    /// <summary>
    /// _Myptr points to sbyte, so the difference is a byte count, and it is also the element count.
    /// It is negative when p comes before _Right.
    /// </summary>
    static internal unsafe int Difference(std.dj* p, std.dj* _Right)
    {   
        return ((int)(p->_Myptr - _Right->_Myptr));
    }

    static internal unsafe void CheckCompatible(std.dj* p, std.dj* _Right)
    {   
    }


    /// <summary>
    /// The temporary holds the left value before it is overwritten. Passing the same pointer twice
    /// leaves the value unchanged.
    /// </summary>
    static internal unsafe void Swap(int* _Left, int* _Right)
    {   //  swap *_Left and *_Right
        int _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }


    /// <summary>
    /// All three pointers are nulled before the range is added. This way the filling step starts
    /// from an empty vector instead of leftover field values. _Unused is never read.
    /// </summary>
    static internal unsafe std.es* ConstructRange(std.es* p, std.al _First, std.al _Last, void** _Unused)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        dnu(p, _First, _Last);
        return (p);
    }

    /// <summary>
    /// Same order: the vector is set empty first, then filled from _First to _Last.
    /// </summary>
    static internal unsafe std.et* ConstructRange(std.et* p, std.ao _First, std.ao _Last, void** _Unused)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        doh(p, _First, _Last);
        return (p);
    }

    /// <summary>
    /// Same order: the vector is set empty first, then filled from the range.
    /// </summary>
    static internal unsafe std.eu* ConstructRange(std.eu* p, std.ar _First, std.ar _Last, void** _Unused)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        dou(p, _First, _Last);
        return (p);
    }

    /// <summary>
    /// Same order: the vector is set empty first, then filled from the range.
    /// </summary>
    static internal unsafe std.ev* ConstructRange(std.ev* p, std.au _First, std.au _Last, void** _Unused)
    {   
        p->_Myfirst = null;
        p->_Mylast = null;
        p->_Myend = null;
        dpc(p, _First, _Last);
        return (p);
    }

}
