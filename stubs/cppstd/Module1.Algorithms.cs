// Stands in for the MSVC standard library algorithms (32-bit) that Module1 calls and the decompiled
// sources do not hold: _Uninit_fill_n, _Uninit_copy, _Uninit_move and _Rotate, one per element type.
// The unused uint arguments are the null _Val_type / _Dist_type pointers that select the overload.
using pj;

internal unsafe partial class Module1
{
    // Constructs a copy of each element of [_First, _Last) at _Dest; if one throws, the copies already
    // made are destroyed. Returns the end of the written range.
    static byte* UninitCopy(Elem e, byte* _First, byte* _Last, byte* _Dest)
    {
        uint size = (uint)e & 0xffff;
        byte* d = _Dest;
        try
        {
            for (; _First != _Last; _First += size, d += size)
                ElemCopy(e, d, _First);
        }
        catch
        {
            for (; _Dest != d; _Dest += size)
                ElemDestroy(e, _Dest);
            throw;
        }
        return d;
    }

    // Constructs _Count copies of *_Val from _First on, with the same clean-up on failure.
    static void UninitFill(Elem e, byte* _First, uint _Count, byte* _Val)
    {
        uint size = (uint)e & 0xffff;
        byte* d = _First;
        try
        {
            for (; _Count != 0; _Count--, d += size)
                ElemCopy(e, d, _Val);
        }
        catch
        {
            for (; _First != d; _First += size)
                ElemDestroy(e, _First);
            throw;
        }
    }

    // Rotates by three reversals, exchanging elements with the type's swap.
    static void RotateRange(Elem e, byte* _First, byte* _Mid, byte* _Last)
    {
        Reverse(e, _First, _Mid);
        Reverse(e, _Mid, _Last);
        Reverse(e, _First, _Last);
    }

    static void Reverse(Elem e, byte* _First, byte* _Last)
    {
        uint size = (uint)e & 0xffff;
        for (; _First != _Last && _First != (_Last -= size); _First += size)
            ElemSwap(e, _First, _Last);
    }

    // _Uninit_fill_n
    internal static void UninitFillN(CodecFmtp* _First, uint _Count, CodecFmtp* _Val, std._Wrap_alloc_CodecFmtp* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.CodecFmtp, (byte*)_First, _Count, (byte*)_Val); }
    /// <summary>
    /// In these _Uninit_fill_n overloads the allocator _Al goes unused, and each element is built
    /// directly through ElemCopy, where the library constructs it through _Al; with the default
    /// std::allocator both give the same copy construction.
    /// </summary>
    internal static void UninitFillN(SipHeader* _First, uint _Count, SipHeader* _Val, std._Wrap_alloc_SipHeader* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.SipHeader, (byte*)_First, _Count, (byte*)_Val); }
    internal static void UninitFillN(SipMultipartPart* _First, uint _Count, SipMultipartPart* _Val, std._Wrap_alloc_SipMultipartPart* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.SipMultipartPart, (byte*)_First, _Count, (byte*)_Val); }
    internal static void UninitFillN(std.basic_string* _First, uint _Count, std.basic_string* _Val, std._Wrap_alloc_string* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.String, (byte*)_First, _Count, (byte*)_Val); }
    internal static void UninitFillN(AuthCredInfo* _First, uint _Count, AuthCredInfo* _Val, std._Wrap_alloc_AuthCredInfo* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.AuthCredInfo, (byte*)_First, _Count, (byte*)_Val); }
    internal static void UninitFillN(CallMediaInfo* _First, uint _Count, CallMediaInfo* _Val, std._Wrap_alloc_CallMediaInfo* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.CallMediaInfo, (byte*)_First, _Count, (byte*)_Val); }
    internal static void UninitFillN(ToneDesc* _First, uint _Count, ToneDesc* _Val, std._Wrap_alloc_ToneDesc* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.ToneDesc, (byte*)_First, _Count, (byte*)_Val); }
    internal static void UninitFillN(ToneDigit* _First, uint _Count, ToneDigit* _Val, std._Wrap_alloc_ToneDigit* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.ToneDigit, (byte*)_First, _Count, (byte*)_Val); }
    internal static void UninitFillN(ToneDigitMapDigit* _First, uint _Count, ToneDigitMapDigit* _Val, std._Wrap_alloc_ToneDigitMapDigit* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.ToneDigitMapDigit, (byte*)_First, _Count, (byte*)_Val); }

    // _Uninit_copy, from iterators or pointers
    internal static SipHeader* UninitCopy(std._Vector_const_iterator_SipHeader _First, std._Vector_const_iterator_SipHeader _Last, SipHeader* _Dest, std._Wrap_alloc_SipHeader* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipHeader*)UninitCopy(Elem.SipHeader, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    /// <summary>
    /// These _Uninit_copy overloads likewise never use _Al, and copy with the element kind's own
    /// copy routine instead of constructing through the allocator.
    /// </summary>
    internal static SipHeader* UninitCopy(SipHeader* _First, SipHeader* _Last, SipHeader* _Dest, std._Wrap_alloc_SipHeader* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipHeader*)UninitCopy(Elem.SipHeader, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static SipMultipartPart* UninitCopy(std._Vector_const_iterator_SipMultipartPart _First, std._Vector_const_iterator_SipMultipartPart _Last, SipMultipartPart* _Dest, std._Wrap_alloc_SipMultipartPart* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipMultipartPart*)UninitCopy(Elem.SipMultipartPart, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static SipMultipartPart* UninitCopy(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std._Wrap_alloc_SipMultipartPart* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipMultipartPart*)UninitCopy(Elem.SipMultipartPart, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static std.basic_string* UninitCopy(std._Vector_const_iterator_string _First, std._Vector_const_iterator_string _Last, std.basic_string* _Dest, std._Wrap_alloc_string* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (std.basic_string*)UninitCopy(Elem.String, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static std.basic_string* UninitCopy(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Wrap_alloc_string* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (std.basic_string*)UninitCopy(Elem.String, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static AudioMedia** UninitCopy(std._Vector_const_iterator_AudioMedia_ptr _First, std._Vector_const_iterator_AudioMedia_ptr _Last, AudioMedia** _Dest, std._Wrap_alloc_AudioMedia_ptr* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (AudioMedia**)UninitCopy(Elem.Word, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static CodecInfo** UninitCopy(std._Vector_const_iterator_CodecInfo_ptr _First, std._Vector_const_iterator_CodecInfo_ptr _Last, CodecInfo** _Dest, std._Wrap_alloc_CodecInfo_ptr* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (CodecInfo**)UninitCopy(Elem.Word, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static AuthCredInfo* UninitCopy(std._Vector_const_iterator_AuthCredInfo _First, std._Vector_const_iterator_AuthCredInfo _Last, AuthCredInfo* _Dest, std._Wrap_alloc_AuthCredInfo* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (AuthCredInfo*)UninitCopy(Elem.AuthCredInfo, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static AuthCredInfo* UninitCopy(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std._Wrap_alloc_AuthCredInfo* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (AuthCredInfo*)UninitCopy(Elem.AuthCredInfo, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static Buddy** UninitCopy(std._Vector_const_iterator_Buddy_ptr _First, std._Vector_const_iterator_Buddy_ptr _Last, Buddy** _Dest, std._Wrap_alloc_Buddy_ptr* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (Buddy**)UninitCopy(Elem.Word, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static CallMediaInfo* UninitCopy(std._Vector_const_iterator_CallMediaInfo _First, std._Vector_const_iterator_CallMediaInfo _Last, CallMediaInfo* _Dest, std._Wrap_alloc_CallMediaInfo* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (CallMediaInfo*)UninitCopy(Elem.CallMediaInfo, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static CallMediaInfo* UninitCopy(CallMediaInfo* _First, CallMediaInfo* _Last, CallMediaInfo* _Dest, std._Wrap_alloc_CallMediaInfo* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (CallMediaInfo*)UninitCopy(Elem.CallMediaInfo, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static ToneDesc* UninitCopy(std._Vector_const_iterator_ToneDesc _First, std._Vector_const_iterator_ToneDesc _Last, ToneDesc* _Dest, std._Wrap_alloc_ToneDesc* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDesc*)UninitCopy(Elem.ToneDesc, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static ToneDigit* UninitCopy(std._Vector_const_iterator_ToneDigit _First, std._Vector_const_iterator_ToneDigit _Last, ToneDigit* _Dest, std._Wrap_alloc_ToneDigit* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDigit*)UninitCopy(Elem.ToneDigit, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static ToneDigitMapDigit* UninitCopy(std._Vector_const_iterator_ToneDigitMapDigit _First, std._Vector_const_iterator_ToneDigitMapDigit _Last, ToneDigitMapDigit* _Dest, std._Wrap_alloc_ToneDigitMapDigit* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDigitMapDigit*)UninitCopy(Elem.ToneDigitMapDigit, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }

    // _Uninit_move: strings are moved (the source left empty); the pjsua2 classes have no move
    // constructor, so they are copied.
    internal static CodecFmtp* UninitMove(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest, std._Wrap_alloc_CodecFmtp* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (CodecFmtp*)UninitCopy(Elem.CodecFmtp, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static SipHeader* UninitMove(SipHeader* _First, SipHeader* _Last, SipHeader* _Dest, std._Wrap_alloc_SipHeader* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipHeader*)UninitCopy(Elem.SipHeader, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static SipMultipartPart* UninitMove(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std._Wrap_alloc_SipMultipartPart* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipMultipartPart*)UninitCopy(Elem.SipMultipartPart, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static AuthCredInfo* UninitMove(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std._Wrap_alloc_AuthCredInfo* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (AuthCredInfo*)UninitCopy(Elem.AuthCredInfo, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static CallMediaInfo* UninitMove(CallMediaInfo* _First, CallMediaInfo* _Last, CallMediaInfo* _Dest, std._Wrap_alloc_CallMediaInfo* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (CallMediaInfo*)UninitCopy(Elem.CallMediaInfo, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static ToneDesc* UninitMove(ToneDesc* _First, ToneDesc* _Last, ToneDesc* _Dest, std._Wrap_alloc_ToneDesc* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDesc*)UninitCopy(Elem.ToneDesc, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static ToneDigit* UninitMove(ToneDigit* _First, ToneDigit* _Last, ToneDigit* _Dest, std._Wrap_alloc_ToneDigit* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDigit*)UninitCopy(Elem.ToneDigit, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static ToneDigitMapDigit* UninitMove(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest, std._Wrap_alloc_ToneDigitMapDigit* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDigitMapDigit*)UninitCopy(Elem.ToneDigitMapDigit, (byte*)_First, (byte*)_Last, (byte*)_Dest); }

    internal static std.basic_string* UninitMove(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Wrap_alloc_string* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        for (; _First != _Last; _First++, _Dest++)
            StrMoveConstruct((std.allocator_string*)_Al, _Dest, _First);
        return _Dest;
    }

    // _Rotate
    internal static void Rotate(std.basic_string* _First, std.basic_string* _Mid, std.basic_string* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.String, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(int* _First, int* _Mid, int* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(SipHeader* _First, SipHeader* _Mid, SipHeader* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.SipHeader, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(AuthCredInfo* _First, AuthCredInfo* _Mid, AuthCredInfo* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.AuthCredInfo, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(SipMultipartPart* _First, SipMultipartPart* _Mid, SipMultipartPart* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.SipMultipartPart, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(Buddy** _First, Buddy** _Mid, Buddy** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(AudioMedia** _First, AudioMedia** _Mid, AudioMedia** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(ToneDesc* _First, ToneDesc* _Mid, ToneDesc* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.ToneDesc, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(ToneDigit* _First, ToneDigit* _Mid, ToneDigit* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.ToneDigit, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Mid, ToneDigitMapDigit* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.ToneDigitMapDigit, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(MediaFormat** _First, MediaFormat** _Mid, MediaFormat** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(AudioDevInfo** _First, AudioDevInfo** _Mid, AudioDevInfo** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(CodecInfo** _First, CodecInfo** _Mid, CodecInfo** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(VideoDevInfo** _First, VideoDevInfo** _Mid, VideoDevInfo** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(CodecFmtp* _First, CodecFmtp* _Mid, CodecFmtp* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.CodecFmtp, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void Rotate(CallMediaInfo* _First, CallMediaInfo* _Mid, CallMediaInfo* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.CallMediaInfo, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
}
