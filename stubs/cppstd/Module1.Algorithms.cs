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
    internal static void ebb(CodecFmtp* _First, uint _Count, CodecFmtp* _Val, std.ht* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.CodecFmtp, (byte*)_First, _Count, (byte*)_Val); }
    internal static void ebd(SipHeader* _First, uint _Count, SipHeader* _Val, std.hy* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.SipHeader, (byte*)_First, _Count, (byte*)_Val); }
    internal static void ebf(SipMultipartPart* _First, uint _Count, SipMultipartPart* _Val, std.ie* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.SipMultipartPart, (byte*)_First, _Count, (byte*)_Val); }
    internal static void ebh(std.eg* _First, uint _Count, std.eg* _Val, std.ik* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.String, (byte*)_First, _Count, (byte*)_Val); }
    internal static void ebn(AuthCredInfo* _First, uint _Count, AuthCredInfo* _Val, std.jb* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.AuthCredInfo, (byte*)_First, _Count, (byte*)_Val); }
    internal static void ebr(CallMediaInfo* _First, uint _Count, CallMediaInfo* _Val, std.jl* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.CallMediaInfo, (byte*)_First, _Count, (byte*)_Val); }
    internal static void ebt(ToneDesc* _First, uint _Count, ToneDesc* _Val, std.jq* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.ToneDesc, (byte*)_First, _Count, (byte*)_Val); }
    internal static void ebv(ToneDigit* _First, uint _Count, ToneDigit* _Val, std.jv* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.ToneDigit, (byte*)_First, _Count, (byte*)_Val); }
    internal static void ebx(ToneDigitMapDigit* _First, uint _Count, ToneDigitMapDigit* _Val, std.ka* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { UninitFill(Elem.ToneDigitMapDigit, (byte*)_First, _Count, (byte*)_Val); }

    // _Uninit_copy, from iterators or pointers
    internal static SipHeader* eki(std.aq _First, std.aq _Last, SipHeader* _Dest, std.hy* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipHeader*)UninitCopy(Elem.SipHeader, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static SipHeader* ekk(SipHeader* _First, SipHeader* _Last, SipHeader* _Dest, std.hy* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipHeader*)UninitCopy(Elem.SipHeader, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static SipMultipartPart* eko(std.av _First, std.av _Last, SipMultipartPart* _Dest, std.ie* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipMultipartPart*)UninitCopy(Elem.SipMultipartPart, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static SipMultipartPart* ekq(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std.ie* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipMultipartPart*)UninitCopy(Elem.SipMultipartPart, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static std.eg* eku(std.ak _First, std.ak _Last, std.eg* _Dest, std.ik* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (std.eg*)UninitCopy(Elem.String, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static std.eg* eky(std.eg* _First, std.eg* _Last, std.eg* _Dest, std.ik* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (std.eg*)UninitCopy(Elem.String, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static AudioMedia** elb(std.ba _First, std.ba _Last, AudioMedia** _Dest, std.iq* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (AudioMedia**)UninitCopy(Elem.Word, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static CodecInfo** ele(std.bp _First, std.bp _Last, CodecInfo** _Dest, std.iw* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (CodecInfo**)UninitCopy(Elem.Word, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static AuthCredInfo* elh(std.at _First, std.at _Last, AuthCredInfo* _Dest, std.jb* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (AuthCredInfo*)UninitCopy(Elem.AuthCredInfo, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static AuthCredInfo* elj(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std.jb* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (AuthCredInfo*)UninitCopy(Elem.AuthCredInfo, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static Buddy** eln(std.ax _First, std.ax _Last, Buddy** _Dest, std.jg* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (Buddy**)UninitCopy(Elem.Word, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static CallMediaInfo* elq(std.bx _First, std.bx _Last, CallMediaInfo* _Dest, std.jl* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (CallMediaInfo*)UninitCopy(Elem.CallMediaInfo, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static CallMediaInfo* els(CallMediaInfo* _First, CallMediaInfo* _Last, CallMediaInfo* _Dest, std.jl* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (CallMediaInfo*)UninitCopy(Elem.CallMediaInfo, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static ToneDesc* elw(std.bd _First, std.bd _Last, ToneDesc* _Dest, std.jq* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDesc*)UninitCopy(Elem.ToneDesc, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static ToneDigit* ema(std.bf _First, std.bf _Last, ToneDigit* _Dest, std.jv* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDigit*)UninitCopy(Elem.ToneDigit, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }
    internal static ToneDigitMapDigit* eme(std.bh _First, std.bh _Last, ToneDigitMapDigit* _Dest, std.ka* _Al, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDigitMapDigit*)UninitCopy(Elem.ToneDigitMapDigit, (byte*)_First._Ptr, (byte*)_Last._Ptr, (byte*)_Dest); }

    // _Uninit_move: strings are moved (the source left empty); the pjsua2 classes have no move
    // constructor, so they are copied.
    internal static CodecFmtp* emr(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest, std.ht* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (CodecFmtp*)UninitCopy(Elem.CodecFmtp, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static SipHeader* emt(SipHeader* _First, SipHeader* _Last, SipHeader* _Dest, std.hy* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipHeader*)UninitCopy(Elem.SipHeader, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static SipMultipartPart* emv(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std.ie* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (SipMultipartPart*)UninitCopy(Elem.SipMultipartPart, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static AuthCredInfo* enb(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std.jb* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (AuthCredInfo*)UninitCopy(Elem.AuthCredInfo, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static CallMediaInfo* ene(CallMediaInfo* _First, CallMediaInfo* _Last, CallMediaInfo* _Dest, std.jl* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (CallMediaInfo*)UninitCopy(Elem.CallMediaInfo, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static ToneDesc* eng(ToneDesc* _First, ToneDesc* _Last, ToneDesc* _Dest, std.jq* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDesc*)UninitCopy(Elem.ToneDesc, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static ToneDigit* eni(ToneDigit* _First, ToneDigit* _Last, ToneDigit* _Dest, std.jv* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDigit*)UninitCopy(Elem.ToneDigit, (byte*)_First, (byte*)_Last, (byte*)_Dest); }
    internal static ToneDigitMapDigit* enk(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest, std.ka* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat) { return (ToneDigitMapDigit*)UninitCopy(Elem.ToneDigitMapDigit, (byte*)_First, (byte*)_Last, (byte*)_Dest); }

    internal static std.eg* emx(std.eg* _First, std.eg* _Last, std.eg* _Dest, std.ik* _Al, uint _Vt, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        for (; _First != _Last; _First++, _Dest++)
            ekz((std.ii*)_Al, _Dest, _First);
        return _Dest;
    }

    // _Rotate
    internal static void euo(std.eg* _First, std.eg* _Mid, std.eg* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.String, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void euu(int* _First, int* _Mid, int* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void eva(SipHeader* _First, SipHeader* _Mid, SipHeader* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.SipHeader, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void evh(AuthCredInfo* _First, AuthCredInfo* _Mid, AuthCredInfo* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.AuthCredInfo, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void evo(SipMultipartPart* _First, SipMultipartPart* _Mid, SipMultipartPart* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.SipMultipartPart, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void evv(Buddy** _First, Buddy** _Mid, Buddy** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void ewc(AudioMedia** _First, AudioMedia** _Mid, AudioMedia** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void ewj(ToneDesc* _First, ToneDesc* _Mid, ToneDesc* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.ToneDesc, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void ewq(ToneDigit* _First, ToneDigit* _Mid, ToneDigit* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.ToneDigit, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void ewx(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Mid, ToneDigitMapDigit* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.ToneDigitMapDigit, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void exe(MediaFormat** _First, MediaFormat** _Mid, MediaFormat** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void exl(AudioDevInfo** _First, AudioDevInfo** _Mid, AudioDevInfo** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void exs(CodecInfo** _First, CodecInfo** _Mid, CodecInfo** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void exz(VideoDevInfo** _First, VideoDevInfo** _Mid, VideoDevInfo** _Last, uint _Dt, uint _Vt) { RotateRange(Elem.Word, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void eyg(CodecFmtp* _First, CodecFmtp* _Mid, CodecFmtp* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.CodecFmtp, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
    internal static void eyn(CallMediaInfo* _First, CallMediaInfo* _Mid, CallMediaInfo* _Last, uint _Dt, uint _Vt) { RotateRange(Elem.CallMediaInfo, (byte*)_First, (byte*)_Mid, (byte*)_Last); }
}
