// Stands in for the std::vector members (MSVC, 32-bit) that Module1 calls and the decompiled sources do
// not hold: _Reserve, _Insert_n, _Construct_n, _Tidy, the iterator-range constructor and _Destroy taking
// the raw pointer words. A vector is three 32-bit words: first at 0, last at 4, end of storage at 8.
using pj;

internal unsafe partial class Module1
{
    static byte* VecFirst(void* v) { return (byte*)*(int*)v; }
    static byte* VecLast(void* v) { return (byte*)*(int*)((byte*)v + 4); }
    static byte* VecEnd(void* v) { return (byte*)*(int*)((byte*)v + 8); }

    static void VecSet(void* v, byte* _First, byte* _Last, byte* _End)
    {
        *(int*)v = (int)_First;
        *(int*)((byte*)v + 4) = (int)_Last;
        *(int*)((byte*)v + 8) = (int)_End;
    }

    // The largest element count whose byte size fits in 32 bits.
    static uint VecMax(Elem e) { return 0xffffffffu / ((uint)e & 0xffff); }

    static void VecTidy(Elem e, void* v)
    {
        if (*(int*)v != 0)
        {
            OrphanAll((std._Container_base0*)v);
            for (byte* q = VecFirst(v); q != VecLast(v); q += (uint)e & 0xffff)
                ElemDestroy(e, q);
            delete(VecFirst(v));
            VecSet(v, null, null, null);
        }
    }

    // _Buy: fresh storage for _Count elements, none constructed yet; false for 0.
    static bool VecBuy(Elem e, void* v, uint _Count)
    {
        VecSet(v, null, null, null);
        if (_Count == 0)
            return false;
        // Past VecMax this stub throws OutOfMemoryException through XbadAlloc, whereas MSVC's
        // vector::_Buy calls _Xlen and throws std::length_error. Code that catches only one of
        // these will not see the other. With 4-byte elements the limit is 0xffffffff / 4 =
        // 1073741823, so the byte count _Count * size on the next lines stays within 32 bits.
        if (_Count > VecMax(e))
            XbadAlloc();
        byte* buf = (byte*)@new(_Count * ((uint)e & 0xffff));
        if (buf == null)
            XbadAlloc();
        VecSet(v, buf, buf, buf + _Count * ((uint)e & 0xffff));
        return true;
    }

    // _Reserve(count): room for _Count more elements, growing the capacity by half or to what is needed.
    static void VecReserve(Elem e, void* v, uint _Count)
    {
        uint size = (uint)e & 0xffff;
        if ((uint)(VecEnd(v) - VecLast(v)) / size >= _Count)
            return;
        uint used = (uint)(VecLast(v) - VecFirst(v)) / size;
        // When used + _Count would pass VecMax, this stub again throws OutOfMemoryException
        // through XbadAlloc. MSVC's _Reserve and _Insert_n call _Xlen instead and throw
        // std::length_error. VecInsert reaches this check through VecReserve, so an oversized
        // insert fails the same way.
        if (VecMax(e) - used < _Count)
            XbadAlloc();
        uint cap = (uint)(VecEnd(v) - VecFirst(v)) / size;
        uint newCap = VecMax(e) - cap / 2 < cap ? 0 : cap + cap / 2;
        if (newCap < used + _Count)
            newCap = used + _Count;
        byte* buf = (byte*)@new(newCap * size);
        if (buf == null)
            XbadAlloc();
        byte* last = UninitCopy(e, VecFirst(v), VecLast(v), buf);
        VecTidy(e, v);
        VecSet(v, buf, last, buf + newCap * size);
    }

    // _Insert_n(where, count, val): returns the position of the first inserted element.
    static int VecInsert(Elem e, void* v, byte* _Where, uint _Count, byte* _Val)
    {
        uint size = (uint)e & 0xffff;
        int off = (int)(_Where - VecFirst(v));
        if (_Count == 0)
            return (int)_Where;
        // _Val may be an element of this vector, which moves when the storage grows.
        byte* tmp = stackalloc byte[(int)size];
        ElemCopy(e, tmp, _Val);
        try
        {
            VecReserve(e, v, _Count);
            byte* last = VecLast(v);
            _Where = VecFirst(v) + off;
            // Shift the tail back by _Count: slots past last are raw and get constructed, the others assigned.
            for (byte* q = last; q != _Where; )
            {
                q -= size;
                byte* d = q + _Count * size;
                if (d >= last) ElemCopy(e, d, q); else ElemAssign(e, d, q);
            }
            for (byte* d = _Where; d != _Where + _Count * size; d += size)
                if (d >= last) ElemCopy(e, d, tmp); else ElemAssign(e, d, tmp);
            *(int*)((byte*)v + 4) = (int)(last + _Count * size);
        }
        finally
        {
            ElemDestroy(e, tmp);
        }
        return *(int*)v + off;
    }

    static void VecConstructN(Elem e, void* v, uint _Count, byte* _Val)
    {
        if (VecBuy(e, v, _Count))
        {
            UninitFill(e, VecFirst(v), _Count, _Val);
            *(int*)((byte*)v + 4) = *(int*)((byte*)v + 8);
        }
    }

    static void VecConstructRange(Elem e, void* v, byte* _First, byte* _Last)
    {
        if (VecBuy(e, v, (uint)(_Last - _First) / ((uint)e & 0xffff)))
            *(int*)((byte*)v + 4) = (int)UninitCopy(e, _First, _Last, VecFirst(v));
    }

    // _Reserve
    internal static void Reserve(std.vector_int* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void Reserve(std.vector_MediaFormat_ptr* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void Reserve(std.vector_AudioDevInfo_ptr* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void Reserve(std.vector_VideoDevInfo_ptr* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void Reserve(std.vector_SipMultipartPart* p, uint _Count) { VecReserve(Elem.SipMultipartPart, p, _Count); }
    internal static void Reserve(std.vector_AudioMedia_ptr* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void Reserve(std.vector_CodecInfo_ptr* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }

    // _Insert_n: the iterator to the first inserted element goes into t.
    internal static std._Vector_iterator_int* InsertN(std.vector_int* p, std._Vector_iterator_int* t, std._Vector_const_iterator_int _Where, uint _Count, int* _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_MediaFormat_ptr* InsertN(std.vector_MediaFormat_ptr* p, std._Vector_iterator_MediaFormat_ptr* t, std._Vector_const_iterator_MediaFormat_ptr _Where, uint _Count, MediaFormat** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_AudioDevInfo_ptr* InsertN(std.vector_AudioDevInfo_ptr* p, std._Vector_iterator_AudioDevInfo_ptr* t, std._Vector_const_iterator_AudioDevInfo_ptr _Where, uint _Count, AudioDevInfo** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_VideoDevInfo_ptr* InsertN(std.vector_VideoDevInfo_ptr* p, std._Vector_iterator_VideoDevInfo_ptr* t, std._Vector_const_iterator_VideoDevInfo_ptr _Where, uint _Count, VideoDevInfo** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_CodecFmtp* InsertN(std.vector_CodecFmtp* p, std._Vector_iterator_CodecFmtp* t, std._Vector_const_iterator_CodecFmtp _Where, uint _Count, CodecFmtp* _Val)
    {
        *(int*)t = VecInsert(Elem.CodecFmtp, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_SipHeader* InsertN(std.vector_SipHeader* p, std._Vector_iterator_SipHeader* t, std._Vector_const_iterator_SipHeader _Where, uint _Count, SipHeader* _Val)
    {
        *(int*)t = VecInsert(Elem.SipHeader, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_SipMultipartPart* InsertN(std.vector_SipMultipartPart* p, std._Vector_iterator_SipMultipartPart* t, std._Vector_const_iterator_SipMultipartPart _Where, uint _Count, SipMultipartPart* _Val)
    {
        *(int*)t = VecInsert(Elem.SipMultipartPart, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_string* InsertN(std.vector_string* p, std._Vector_iterator_string* t, std._Vector_const_iterator_string _Where, uint _Count, std.basic_string* _Val)
    {
        *(int*)t = VecInsert(Elem.String, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_AudioMedia_ptr* InsertN(std.vector_AudioMedia_ptr* p, std._Vector_iterator_AudioMedia_ptr* t, std._Vector_const_iterator_AudioMedia_ptr _Where, uint _Count, AudioMedia** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std._Vector_iterator_CodecInfo_ptr* InsertN(std.vector_CodecInfo_ptr* p, std._Vector_iterator_CodecInfo_ptr* t, std._Vector_const_iterator_CodecInfo_ptr _Where, uint _Count, CodecInfo** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    // _Construct_n: _Count copies of *_Val in fresh storage.
    internal static void ConstructN(std.vector_MediaFormat_ptr* p, uint _Count, MediaFormat** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_AudioDevInfo_ptr* p, uint _Count, AudioDevInfo** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_VideoDevInfo_ptr* p, uint _Count, VideoDevInfo** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_CodecFmtp* p, uint _Count, CodecFmtp* _Val) { VecConstructN(Elem.CodecFmtp, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_SipHeader* p, uint _Count, SipHeader* _Val) { VecConstructN(Elem.SipHeader, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_SipMultipartPart* p, uint _Count, SipMultipartPart* _Val) { VecConstructN(Elem.SipMultipartPart, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_string* p, uint _Count, std.basic_string* _Val) { VecConstructN(Elem.String, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_AudioMedia_ptr* p, uint _Count, AudioMedia** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_CodecInfo_ptr* p, uint _Count, CodecInfo** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void ConstructN(std.vector_AuthCredInfo* p, uint _Count, AuthCredInfo* _Val) { VecConstructN(Elem.AuthCredInfo, p, _Count, (byte*)_Val); }

    // _Tidy: destroy the elements, free the storage, zero the three words.
    internal static void Tidy(std.vector_MediaFormat_ptr* p) { VecTidy(Elem.Word, p); }
    internal static void Tidy(std.vector_AudioDevInfo_ptr* p) { VecTidy(Elem.Word, p); }
    internal static void Tidy(std.vector_VideoDevInfo_ptr* p) { VecTidy(Elem.Word, p); }
    internal static void Tidy(std.vector_CodecFmtp* p) { VecTidy(Elem.CodecFmtp, p); }

    // _Destroy(first, last) given the raw pointer words.
    internal static void Destroy(std.vector_SipMultipartPart* p, int _First, int _Last) { Destroy(p, (SipMultipartPart*)_First, (SipMultipartPart*)_Last); }
    internal static void Destroy(std.vector_string* p, int _First, int _Last) { Destroy(p, (std.basic_string*)_First, (std.basic_string*)_Last); }

    // vector(first, last): storage for the range, then a copy of each element.
    internal static void Construct(std.vector_string* p, std._Vector_iterator_string _First, std._Vector_iterator_string _Last) { VecConstructRange(Elem.String, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_int* p, std._Vector_iterator_int _First, std._Vector_iterator_int _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_SipHeader* p, std._Vector_iterator_SipHeader _First, std._Vector_iterator_SipHeader _Last) { VecConstructRange(Elem.SipHeader, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_AuthCredInfo* p, std._Vector_iterator_AuthCredInfo _First, std._Vector_iterator_AuthCredInfo _Last) { VecConstructRange(Elem.AuthCredInfo, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_SipMultipartPart* p, std._Vector_iterator_SipMultipartPart _First, std._Vector_iterator_SipMultipartPart _Last) { VecConstructRange(Elem.SipMultipartPart, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_Buddy_ptr* p, std._Vector_iterator_Buddy_ptr _First, std._Vector_iterator_Buddy_ptr _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_AudioMedia_ptr* p, std._Vector_iterator_AudioMedia_ptr _First, std._Vector_iterator_AudioMedia_ptr _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_ToneDesc* p, std._Vector_iterator_ToneDesc _First, std._Vector_iterator_ToneDesc _Last) { VecConstructRange(Elem.ToneDesc, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_ToneDigit* p, std._Vector_iterator_ToneDigit _First, std._Vector_iterator_ToneDigit _Last) { VecConstructRange(Elem.ToneDigit, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_ToneDigitMapDigit* p, std._Vector_iterator_ToneDigitMapDigit _First, std._Vector_iterator_ToneDigitMapDigit _Last) { VecConstructRange(Elem.ToneDigitMapDigit, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_MediaFormat_ptr* p, std._Vector_iterator_MediaFormat_ptr _First, std._Vector_iterator_MediaFormat_ptr _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_AudioDevInfo_ptr* p, std._Vector_iterator_AudioDevInfo_ptr _First, std._Vector_iterator_AudioDevInfo_ptr _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_CodecInfo_ptr* p, std._Vector_iterator_CodecInfo_ptr _First, std._Vector_iterator_CodecInfo_ptr _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_VideoDevInfo_ptr* p, std._Vector_iterator_VideoDevInfo_ptr _First, std._Vector_iterator_VideoDevInfo_ptr _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_CodecFmtp* p, std._Vector_iterator_CodecFmtp _First, std._Vector_iterator_CodecFmtp _Last) { VecConstructRange(Elem.CodecFmtp, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void Construct(std.vector_CallMediaInfo* p, std._Vector_iterator_CallMediaInfo _First, std._Vector_iterator_CallMediaInfo _Last) { VecConstructRange(Elem.CallMediaInfo, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
}
