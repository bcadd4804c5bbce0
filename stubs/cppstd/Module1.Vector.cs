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
            fih((std._Container_base0*)v);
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
        if (_Count > VecMax(e))
            ftc();
        byte* buf = (byte*)@new(_Count * ((uint)e & 0xffff));
        if (buf == null)
            ftc();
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
        if (VecMax(e) - used < _Count)
            ftc();
        uint cap = (uint)(VecEnd(v) - VecFirst(v)) / size;
        uint newCap = VecMax(e) - cap / 2 < cap ? 0 : cap + cap / 2;
        if (newCap < used + _Count)
            newCap = used + _Count;
        byte* buf = (byte*)@new(newCap * size);
        if (buf == null)
            ftc();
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
    internal static void cak(std.et* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void cbd(std.fc* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void cbv(std.fd* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void ccl(std.ff* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void ceo(std.ew* p, uint _Count) { VecReserve(Elem.SipMultipartPart, p, _Count); }
    internal static void cga(std.ey* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }
    internal static void cgq(std.fe* p, uint _Count) { VecReserve(Elem.Word, p, _Count); }

    // _Insert_n: the iterator to the first inserted element goes into t.
    internal static std.ao* cam(std.et* p, std.ao* t, std.an _Where, uint _Count, int* _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.bk* cbf(std.fc* p, std.bk* t, std.bj _Where, uint _Count, MediaFormat** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.bn* cbx(std.fd* p, std.bn* t, std.bm _Where, uint _Count, AudioDevInfo** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.bt* ccn(std.ff* p, std.bt* t, std.bs _Where, uint _Count, VideoDevInfo** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.bw* cde(std.fg* p, std.bw* t, std.bv _Where, uint _Count, CodecFmtp* _Val)
    {
        *(int*)t = VecInsert(Elem.CodecFmtp, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.ar* cdx(std.eu* p, std.ar* t, std.aq _Where, uint _Count, SipHeader* _Val)
    {
        *(int*)t = VecInsert(Elem.SipHeader, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.aw* ceq(std.ew* p, std.aw* t, std.av _Where, uint _Count, SipMultipartPart* _Val)
    {
        *(int*)t = VecInsert(Elem.SipMultipartPart, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.al* cfk(std.es* p, std.al* t, std.ak _Where, uint _Count, std.eg* _Val)
    {
        *(int*)t = VecInsert(Elem.String, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.bb* cgc(std.ey* p, std.bb* t, std.ba _Where, uint _Count, AudioMedia** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    internal static std.bq* cgs(std.fe* p, std.bq* t, std.bp _Where, uint _Count, CodecInfo** _Val)
    {
        *(int*)t = VecInsert(Elem.Word, p, (byte*)_Where._Ptr, _Count, (byte*)_Val);
        return t;
    }

    // _Construct_n: _Count copies of *_Val in fresh storage.
    internal static void cav(std.fc* p, uint _Count, MediaFormat** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void cbo(std.fd* p, uint _Count, AudioDevInfo** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void cce(std.ff* p, uint _Count, VideoDevInfo** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void ccu(std.fg* p, uint _Count, CodecFmtp* _Val) { VecConstructN(Elem.CodecFmtp, p, _Count, (byte*)_Val); }
    internal static void cdn(std.eu* p, uint _Count, SipHeader* _Val) { VecConstructN(Elem.SipHeader, p, _Count, (byte*)_Val); }
    internal static void ceg(std.ew* p, uint _Count, SipMultipartPart* _Val) { VecConstructN(Elem.SipMultipartPart, p, _Count, (byte*)_Val); }
    internal static void cez(std.es* p, uint _Count, std.eg* _Val) { VecConstructN(Elem.String, p, _Count, (byte*)_Val); }
    internal static void cft(std.ey* p, uint _Count, AudioMedia** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void cgj(std.fe* p, uint _Count, CodecInfo** _Val) { VecConstructN(Elem.Word, p, _Count, (byte*)_Val); }
    internal static void cgz(std.ev* p, uint _Count, AuthCredInfo* _Val) { VecConstructN(Elem.AuthCredInfo, p, _Count, (byte*)_Val); }

    // _Tidy: destroy the elements, free the storage, zero the three words.
    internal static void cbe(std.fc* p) { VecTidy(Elem.Word, p); }
    internal static void cbw(std.fd* p) { VecTidy(Elem.Word, p); }
    internal static void ccm(std.ff* p) { VecTidy(Elem.Word, p); }
    internal static void cdd(std.fg* p) { VecTidy(Elem.CodecFmtp, p); }

    // _Destroy(first, last) given the raw pointer words.
    internal static void cel(std.ew* p, int _First, int _Last) { cel(p, (SipMultipartPart*)_First, (SipMultipartPart*)_Last); }
    internal static void cff(std.es* p, int _First, int _Last) { cff(p, (std.eg*)_First, (std.eg*)_Last); }

    // vector(first, last): storage for the range, then a copy of each element.
    internal static void dnu(std.es* p, std.al _First, std.al _Last) { VecConstructRange(Elem.String, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void doh(std.et* p, std.ao _First, std.ao _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dou(std.eu* p, std.ar _First, std.ar _Last) { VecConstructRange(Elem.SipHeader, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dpc(std.ev* p, std.au _First, std.au _Last) { VecConstructRange(Elem.AuthCredInfo, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dpk(std.ew* p, std.aw _First, std.aw _Last) { VecConstructRange(Elem.SipMultipartPart, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dps(std.ex* p, std.ay _First, std.ay _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dqf(std.ey* p, std.bb _First, std.bb _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dqs(std.ez* p, std.be _First, std.be _Last) { VecConstructRange(Elem.ToneDesc, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dra(std.fa* p, std.bg _First, std.bg _Last) { VecConstructRange(Elem.ToneDigit, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dri(std.fb* p, std.bi _First, std.bi _Last) { VecConstructRange(Elem.ToneDigitMapDigit, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void drq(std.fc* p, std.bk _First, std.bk _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dsd(std.fd* p, std.bn _First, std.bn _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dsq(std.fe* p, std.bq _First, std.bq _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dte(std.ff* p, std.bt _First, std.bt _Last) { VecConstructRange(Elem.Word, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dtr(std.fg* p, std.bw _First, std.bw _Last) { VecConstructRange(Elem.CodecFmtp, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
    internal static void dtz(std.fh* p, std.bz _First, std.bz _Last) { VecConstructRange(Elem.CallMediaInfo, p, (byte*)_First._Ptr, (byte*)_Last._Ptr); }
}
