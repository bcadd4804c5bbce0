internal partial class Module1
{
    internal unsafe static uint bpy(std.et* p)
    {
        // Element count of a pointer-sized vector: (last - first) / 4 bytes. The vector is three
        // 32-bit words: first at offset 0, last at offset 4, end of storage at offset 8. Example:
        // first 0x1000, last 0x100C gives 3.
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static int* bpz(std.et* p, uint _Pos)
    {
        return (int*)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void bqa(std.et* p, int* _Val)
    {
        int* last = (int*)*(int*)((byte*)p + 4);
        // Branch on whether _Val points outside the live range [first, last). A value outside the
        // buffer can be read after a reallocation, so it is copied directly; a value inside the
        // buffer would move if storage grows.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            // Grow by at least one slot when last has reached the end of storage; after this call
            // the words at offsets 4 and 8 may point into a new buffer.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cak(p, 1u);
            // Reload last after the possible growth, because the earlier pointer may refer to
            // freed storage.
            int* t2 = (int*)*(int*)((byte*)p + 4);
            int* t3 = t2, free = t3;
            try
            {
                if (t3 != null)
                    *t3 = *_Val;
            }
            catch
            {
                if (free != null)
                    delete(free, t3);
                // Rethrow after releasing the slot so the caller sees the original exception and
                // the last pointer is never advanced.
                throw;
            }

            *(int*)((byte*)p + 4) += 4;
        }
        else
        {
            // Remember the element index rather than the address, because growing the storage
            // moves the elements. Example: _Val 0x1008 with first 0x1000 gives off 2, re-read from
            // the new first after growth.
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cak(p, 1u);
            int* t = (int*)*(int*)((byte*)p + 4);
            if (t != null)
                *t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std.ao* bqb(std.et* p, std.ao* t, std.an _Where, int* _Val)
    {
        // Inserts exactly one copy of *_Val before _Where and writes the resulting iterator into
        // t, which is also returned.
        cam(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void bqd(std.et* p)
    {
        // Clear only resets last to first; the pointer elements need no per-element teardown and
        // capacity is kept.
        fih((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default construction: all three words zero means an empty vector with no storage.
    /// </summary>
    internal unsafe static std.fc* bqe(std.fc* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor: the words must be zeroed before cav fills _Count copies of *_Val, so a
    /// failure inside it leaves a valid empty vector.
    /// </summary>
    internal unsafe static std.fc* bqe(std.fc* p, uint _Count, pj.MediaFormat** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        cav(p, _Count, _Val);
        return p;
    }

    internal unsafe static void bqf(std.fc* p)
    {
        cbe(p);
    }

    internal unsafe static uint bqi(std.fc* p)
    {
        // Capacity in elements, taken from the end-of-storage word at offset 8 rather than last.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static std.bk* bqj(std.fc* p, std.bk* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bj* bqj(std.fc* p, std.bj* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bk* bqk(std.fc* p, std.bk* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.bj* bqk(std.fc* p, std.bj* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint bqn(std.fc* p)
    {
        // Size in elements, (last - first) / 4; zero when empty or never allocated.
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static pj.MediaFormat** bqo(std.fc* p, uint _Pos)
    {
        // No bounds check: _Pos must be below the size, or the returned pointer lies past the live
        // elements.
        return (pj.MediaFormat**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void bqp(std.fc* p, pj.MediaFormat** _Val)
    {
        pj.MediaFormat** last = (pj.MediaFormat**)*(int*)((byte*)p + 4);
        // Same aliasing rule as the int push-back: a value inside the buffer is tracked by index
        // so growth cannot invalidate it.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cbd(p, 1u);
            pj.MediaFormat** t2 = (pj.MediaFormat**)*(int*)((byte*)p + 4);
            pj.MediaFormat** t3 = t2, free = t3;
            try
            {
                if (t3 != null)
                    *(int*)t3 = *(int*)_Val;
            }
            catch
            {
                if (free != null)
                    delete(free, t3);
                throw;
            }

            *(int*)((byte*)p + 4) += 4;
        }
        else
        {
            // Index of the aliased element, recomputed against the new first after cbd may
            // reallocate.
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cbd(p, 1u);
            pj.MediaFormat** t = (pj.MediaFormat**)*(int*)((byte*)p + 4);
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std.bk* bqq(std.fc* p, std.bk* t, std.bj _Where, pj.MediaFormat** _Val)
    {
        cbf(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void bqs(std.fc* p)
    {
        fih((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.fd* bqt(std.fd* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.fd* bqt(std.fd* p, uint _Count, pj.AudioDevInfo** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        cbo(p, _Count, _Val);
        return p;
    }

    internal unsafe static void bqu(std.fd* p)
    {
        cbw(p);
    }

    internal unsafe static uint bqw(std.fd* p)
    {
        // Capacity in elements for the AudioDevInfo pointer vector.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static std.bn* bqx(std.fd* p, std.bn* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bm* bqx(std.fd* p, std.bm* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bn* bqy(std.fd* p, std.bn* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.bm* bqy(std.fd* p, std.bm* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint brb(std.fd* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static pj.AudioDevInfo** brc(std.fd* p, uint _Pos)
    {
        return (pj.AudioDevInfo**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void brd(std.fd* p, pj.AudioDevInfo** _Val)
    {
        pj.AudioDevInfo** last = (pj.AudioDevInfo**)*(int*)((byte*)p + 4);
        // An in-buffer _Val is handled by index so that growth through cbv cannot leave it
        // dangling.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cbv(p, 1u);
            pj.AudioDevInfo** t2 = (pj.AudioDevInfo**)*(int*)((byte*)p + 4);
            pj.AudioDevInfo** t3 = t2, free = t3;
            try
            {
                if (t3 != null)
                    *(int*)t3 = *(int*)_Val;
            }
            catch
            {
                if (free != null)
                    delete(free, t3);
                throw;
            }

            *(int*)((byte*)p + 4) += 4;
        }
        else
        {
            // Example: _Val at first + 12 gives off 3; the copy then reads element 3 of the
            // possibly moved buffer.
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cbv(p, 1u);
            pj.AudioDevInfo** t = (pj.AudioDevInfo**)*(int*)((byte*)p + 4);
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std.bn* bre(std.fd* p, std.bn* t, std.bm _Where, pj.AudioDevInfo** _Val)
    {
        cbx(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void brg(std.fd* p)
    {
        fih((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.ff* brh(std.ff* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.ff* brh(std.ff* p, uint _Count, pj.VideoDevInfo** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        cce(p, _Count, _Val);
        return p;
    }

    internal unsafe static void bri(std.ff* p)
    {
        ccm(p);
    }

    internal unsafe static uint brk(std.ff* p)
    {
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static std.bt* brl(std.ff* p, std.bt* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bs* brl(std.ff* p, std.bs* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bt* brm(std.ff* p, std.bt* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.bs* brm(std.ff* p, std.bs* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint brp(std.ff* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static pj.VideoDevInfo** brq(std.ff* p, uint _Pos)
    {
        return (pj.VideoDevInfo**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void brr(std.ff* p, pj.VideoDevInfo** _Val)
    {
        pj.VideoDevInfo** last = (pj.VideoDevInfo**)*(int*)((byte*)p + 4);
        // Out-of-range check for the VideoDevInfo pointer push-back; in-range values go by index
        // because ccl may reallocate.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                ccl(p, 1u);
            pj.VideoDevInfo** t2 = (pj.VideoDevInfo**)*(int*)((byte*)p + 4);
            pj.VideoDevInfo** t3 = t2, free = t3;
            try
            {
                if (t3 != null)
                    *(int*)t3 = *(int*)_Val;
            }
            catch
            {
                if (free != null)
                    delete(free, t3);
                throw;
            }

            *(int*)((byte*)p + 4) += 4;
        }
        else
        {
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                ccl(p, 1u);
            pj.VideoDevInfo** t = (pj.VideoDevInfo**)*(int*)((byte*)p + 4);
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std.bt* brs(std.ff* p, std.bt* t, std.bs _Where, pj.VideoDevInfo** _Val)
    {
        ccn(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void bru(std.ff* p)
    {
        fih((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.fg* brv(std.fg* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.fg* brv(std.fg* p, uint _Count, pj.CodecFmtp* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ccu(p, _Count, _Val);
        return p;
    }

    internal unsafe static void brw(std.fg* p)
    {
        cdd(p);
    }

    internal unsafe static uint brz(std.fg* p)
    {
        // CodecFmtp elements are 48 bytes each, so capacity is (end - first) / 48. Example: 96
        // bytes of storage gives 2.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 48);
    }

    internal unsafe static std.bw* bsa(std.fg* p, std.bw* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bv* bsa(std.fg* p, std.bv* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bw* bsb(std.fg* p, std.bw* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.bv* bsb(std.fg* p, std.bv* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint bsc(std.fg* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 48);
    }

    internal unsafe static pj.CodecFmtp* bsd(std.fg* p, uint _Pos)
    {
        // Element address is first + _Pos * 48; _Pos is not checked against the size.
        return (pj.CodecFmtp*)((int)(_Pos * 48) + *(int*)(byte*)p);
    }

    internal unsafe static std.bw* bsf(std.fg* p, std.bw* t, std.bv _Where, pj.CodecFmtp* _Val)
    {
        cde(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void bsh(std.fg* p)
    {
        // Unlike the pointer vectors, clear must run each element's teardown before resetting
        // last, or the element contents would be left unreleased.
        fih((std._Container_base0*)p);
        pj.CodecFmtp* t;
        pj.CodecFmtp* last = (pj.CodecFmtp*)*(int*)((byte*)p + 4);
        t = (pj.CodecFmtp*)*(int*)(byte*)p;
        if (t != last)
        {
            do
            {
                // Per-element teardown with flag 0, which tears the element down in place without
                // freeing its storage.
                bjg(t, 0u);
                // Step by the 48-byte element size; the loop ends exactly at last because the live
                // range is a whole number of elements.
                t = (pj.CodecFmtp*)((byte*)t + 48);
            }
            while (t != last);
        }

        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.eu* bsi(std.eu* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.eu* bsi(std.eu* p, uint _Count, pj.SipHeader* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        cdn(p, _Count, _Val);
        return p;
    }

    internal unsafe static void bsj(std.eu* p)
    {
        cdw(p);
    }

    internal unsafe static uint bsm(std.eu* p)
    {
        // SipHeader elements are 88 bytes, so capacity is (end - first) / 88.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 88);
    }

    internal unsafe static std.ar* bsn(std.eu* p, std.ar* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.aq* bsn(std.eu* p, std.aq* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.ar* bso(std.eu* p, std.ar* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.aq* bso(std.eu* p, std.aq* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint bsp(std.eu* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 88);
    }

    internal unsafe static pj.SipHeader* bsq(std.eu* p, uint _Pos)
    {
        // Element address is first + _Pos * 88 with no bounds check.
        return (pj.SipHeader*)((int)(_Pos * 88) + *(int*)(byte*)p);
    }

    internal unsafe static std.ar* bss(std.eu* p, std.ar* t, std.aq _Where, pj.SipHeader* _Val)
    {
        cdx(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void bsu(std.eu* p)
    {
        // Each 88-byte header is torn down in order before the size is reset to zero.
        fih((std._Container_base0*)p);
        pj.SipHeader* t;
        pj.SipHeader* last = (pj.SipHeader*)*(int*)((byte*)p + 4);
        t = (pj.SipHeader*)*(int*)(byte*)p;
        if (t != last)
        {
            do
            {
                bhs(t, 0u);
                t = (pj.SipHeader*)((byte*)t + 88);
            }
            while (t != last);
        }

        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.ew* bsv(std.ew* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.ew* bsv(std.ew* p, uint _Count, pj.SipMultipartPart* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ceg(p, _Count, _Val);
        return p;
    }

    internal unsafe static void bsw(std.ew* p)
    {
        cep(p);
    }

    internal unsafe static uint bsz(std.ew* p)
    {
        // SipMultipartPart elements are 184 bytes; capacity is (end - first) / 184.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 184);
    }

    internal unsafe static std.aw* bta(std.ew* p, std.aw* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.av* bta(std.ew* p, std.av* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.aw* btb(std.ew* p, std.aw* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.av* btb(std.ew* p, std.av* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint btc(std.ew* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 184);
    }

    internal unsafe static pj.SipMultipartPart* btd(std.ew* p, uint _Pos)
    {
        return (pj.SipMultipartPart*)((int)(_Pos * 184) + *(int*)(byte*)p);
    }

    internal unsafe static void bte(std.ew* p, pj.SipMultipartPart* _Val)
    {
        pj.SipMultipartPart* last = (pj.SipMultipartPart*)*(int*)((byte*)p + 4);
        // Elements here are copy-constructed by avc rather than copied as a word, but the aliasing
        // rule is the same: a value inside the buffer is tracked by index across growth.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                ceo(p, 1u);
            pj.SipMultipartPart* t2 = (pj.SipMultipartPart*)*(int*)((byte*)p + 4);
            pj.SipMultipartPart* t3 = t2, free = t3;
            try
            {
                // Copy-construct into the raw slot at last; if avc throws, the slot is released
                // and last is left unchanged.
                if (t3 != null)
                    avc(t3, _Val);
            }
            catch
            {
                if (free != null)
                    delete(free, t3);
                throw;
            }

            *(int*)((byte*)p + 4) += 184;
        }
        else
        {
            // Example: _Val at first + 368 gives off 2, since 368 / 184 is 2.
            int off = ((int)_Val - *(int*)(byte*)p) / 184;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                ceo(p, 1u);
            pj.SipMultipartPart* t = (pj.SipMultipartPart*)*(int*)((byte*)p + 4);
            // The in-buffer branch also guards the copy because avc can throw, unlike the word
            // copies in the pointer vectors.
            pj.SipMultipartPart* free = t;
            try
            {
                if (t != null)
                    avc(t, (pj.SipMultipartPart*)(off * 184 + *(int*)(byte*)p));
            }
            catch
            {
                if (free != null)
                    delete(free, t);
                throw;
            }

            *(int*)((byte*)p + 4) += 184;
        }
    }

    internal unsafe static std.aw* btf(std.ew* p, std.aw* t, std.av _Where, pj.SipMultipartPart* _Val)
    {
        ceq(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void bth(std.ew* p)
    {
        fih((std._Container_base0*)p);
        // Destroys the range [first, last) before last is reset, so each part's owned contents are
        // released.
        cel(p, *(int*)(byte*)p, *(int*)((byte*)p + 4));
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.es* bti(std.es* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.es* bti(std.es* p, uint _Count, std.eg* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        cez(p, _Count, _Val);
        return p;
    }

    internal unsafe static std.es* btj(std.es* p, std.es* _Right)
    {
        // Self-assignment is skipped; clearing p first would destroy the source elements before
        // they are copied.
        if (p != _Right)
        {
            // Release the current contents before copying, so cfa starts from an empty vector.
            cfj(p);
            cfa(p, _Right);
        }

        return p;
    }

    internal unsafe static void btk(std.es* p)
    {
        cfj(p);
    }

    internal unsafe static uint btm(std.es* p)
    {
        // Elements of type eg are 24 bytes; capacity is (end - first) / 24.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 24);
    }

    internal unsafe static std.al* btn(std.es* p, std.al* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.ak* btn(std.es* p, std.ak* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.al* bto(std.es* p, std.al* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.ak* bto(std.es* p, std.ak* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint btr(std.es* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 24);
    }

    internal unsafe static std.eg* bts(std.es* p, uint _Pos)
    {
        // Element address is first + _Pos * 24; _Pos must be below the size.
        return (std.eg*)((int)(_Pos * 24) + *(int*)(byte*)p);
    }

    internal unsafe static std.al* btu(std.es* p, std.al* t, std.ak _Where, std.eg* _Val)
    {
        cfk(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void btw(std.es* p)
    {
        fih((std._Container_base0*)p);
        // Destroys every 24-byte element in [first, last) before last is reset, keeping the
        // capacity.
        cff(p, *(int*)(byte*)p, *(int*)((byte*)p + 4));
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.ey* btx(std.ey* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.ey* btx(std.ey* p, uint _Count, pj.AudioMedia** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        cft(p, _Count, _Val);
        return p;
    }

    internal unsafe static void bty(std.ey* p)
    {
        cgb(p);
    }

    internal unsafe static uint bua(std.ey* p)
    {
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static std.bb* bub(std.ey* p, std.bb* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.ba* bub(std.ey* p, std.ba* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bb* buc(std.ey* p, std.bb* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.ba* buc(std.ey* p, std.ba* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint buf(std.ey* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static pj.AudioMedia** bug(std.ey* p, uint _Pos)
    {
        return (pj.AudioMedia**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void buh(std.ey* p, pj.AudioMedia** _Val)
    {
        pj.AudioMedia** last = (pj.AudioMedia**)*(int*)((byte*)p + 4);
        // Aliasing check for the AudioMedia pointer push-back; growth through cga may move the
        // buffer.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cga(p, 1u);
            pj.AudioMedia** t2 = (pj.AudioMedia**)*(int*)((byte*)p + 4);
            pj.AudioMedia** t3 = t2, free = t3;
            try
            {
                if (t3 != null)
                    *(int*)t3 = *(int*)_Val;
            }
            catch
            {
                if (free != null)
                    delete(free, t3);
                throw;
            }

            *(int*)((byte*)p + 4) += 4;
        }
        else
        {
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cga(p, 1u);
            pj.AudioMedia** t = (pj.AudioMedia**)*(int*)((byte*)p + 4);
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std.bb* bui(std.ey* p, std.bb* t, std.ba _Where, pj.AudioMedia** _Val)
    {
        cgc(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void buk(std.ey* p)
    {
        fih((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.fe* bul(std.fe* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.fe* bul(std.fe* p, uint _Count, pj.CodecInfo** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        cgj(p, _Count, _Val);
        return p;
    }

    internal unsafe static void bum(std.fe* p)
    {
        cgr(p);
    }

    internal unsafe static uint buo(std.fe* p)
    {
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static std.bq* bup(std.fe* p, std.bq* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bp* bup(std.fe* p, std.bp* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.bq* buq(std.fe* p, std.bq* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.bp* buq(std.fe* p, std.bp* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint but(std.fe* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static pj.CodecInfo** buu(std.fe* p, uint _Pos)
    {
        return (pj.CodecInfo**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void buv(std.fe* p, pj.CodecInfo** _Val)
    {
        pj.CodecInfo** last = (pj.CodecInfo**)*(int*)((byte*)p + 4);
        // Aliasing check for the CodecInfo pointer push-back; growth through cgq may move the
        // buffer.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cgq(p, 1u);
            pj.CodecInfo** t2 = (pj.CodecInfo**)*(int*)((byte*)p + 4);
            pj.CodecInfo** t3 = t2, free = t3;
            try
            {
                if (t3 != null)
                    *(int*)t3 = *(int*)_Val;
            }
            catch
            {
                if (free != null)
                    delete(free, t3);
                throw;
            }

            *(int*)((byte*)p + 4) += 4;
        }
        else
        {
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                cgq(p, 1u);
            pj.CodecInfo** t = (pj.CodecInfo**)*(int*)((byte*)p + 4);
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std.bq* buw(std.fe* p, std.bq* t, std.bp _Where, pj.CodecInfo** _Val)
    {
        cgs(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void buy(std.fe* p)
    {
        fih((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    internal unsafe static std.ev* buz(std.ev* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    internal unsafe static std.ev* buz(std.ev* p, uint _Count, pj.AuthCredInfo* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        cgz(p, _Count, _Val);
        return p;
    }

    internal unsafe static void bva(std.ev* p)
    {
        chi(p);
    }

    internal unsafe static uint bvd(std.ev* p)
    {
        // AuthCredInfo elements are 176 bytes; capacity is (end - first) / 176. Example: 352 bytes
        // of storage gives 2.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 176);
    }

    internal unsafe static std.au* bve(std.ev* p, std.au* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.at* bve(std.ev* p, std.at* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std.au* bvf(std.ev* p, std.au* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std.at* bvf(std.ev* p, std.at* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint bvg(std.ev* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 176);
    }

    internal unsafe static pj.AuthCredInfo* bvh(std.ev* p, uint _Pos)
    {
        // Element address is first + _Pos * 176 with no bounds check.
        return (pj.AuthCredInfo*)((int)(_Pos * 176) + *(int*)(byte*)p);
    }
}
