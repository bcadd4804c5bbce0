using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Releases a vector of pj.SipHeader. The vector is three 32-bit pointers: first at offset 0,
    /// last at offset 4, end of capacity at offset 8. A null first pointer means nothing was ever
    /// allocated, so the whole body is skipped.
    /// </summary>
    internal unsafe static void cdw(std.eu* p)
    {
        pj.SipHeader* _Last;
        if (*(int*)p != 0)
        {
            // fih runs before the elements are destroyed or the block freed, while the three
            // pointers still describe the live buffer.
            fih((std._Container_base0*)p);
            _Last = (pj.SipHeader*)*(int*)((nint)p + 4);
            // The step is 88 bytes, the size of one pj.SipHeader. Only [first, last) is visited,
            // because slots past last hold no constructed header.
            for (var _First = (pj.SipHeader*)*(int*)p; _First != _Last; _First = (pj.SipHeader*)((nint)_First + 88))
            {
                bhs(_First, 0U);
            }

            // The block is freed only after every element's destructor has run. Then all three
            // pointers are zeroed so a second call sees first == 0 and does nothing.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void cdz(std.eu* p, pj.SipHeader* A_0, pj.SipHeader* A_1)
    {
    }

    internal unsafe static std.hw* cea(std.hw* p)
    {
        return p;
    }

    /// <summary>
    /// Builds an empty vector: first, last and end are all zero, so its size and capacity read as
    /// 0.
    /// </summary>
    internal unsafe static std.hx* ceb(std.hx* p, std.hw* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static void cec(std.hx* p, std.hy* A_0)
    {
    }

    internal unsafe static std.hy* ced(std.hx* p, std.hy* t)
    {
        return t;
    }

    internal unsafe static std.hy* cee(std.hy* p, std.hy* t)
    {
        return t;
    }

    /// <summary>
    /// Frees a whole element buffer in one call. _Count is not used here.
    /// </summary>
    internal unsafe static void cef(std.hy* p, pj.SipHeader* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Largest element count: 0xFFFFFFFF / 184 (the SipMultipartPart size) = 23342213, the most a
    /// 32-bit address space can hold.
    /// </summary>
    internal unsafe static uint cei(std.ew* p)
    {
        return 23342213U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cej(std.ew* p)
    {
        return *(int*)p == *(int*)((nint)p + 4);
    }

    /// <summary>
    /// Destroys each SipMultipartPart in [_First, _Last) with a 184-byte step but frees no memory.
    /// If _First == _Last, nothing happens.
    /// </summary>
    internal unsafe static void cel(std.ew* p, pj.SipMultipartPart* _First, pj.SipMultipartPart* _Last)
    {
        pj.SipMultipartPart* _Next = _First;
        for (; _Next != _Last; _Next = (pj.SipMultipartPart*)((nint)_Next + 184))
        {
            avd(_Next);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cem(std.ew* p, pj.SipMultipartPart* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Same release order as cdw: fih, then destroy the elements, then free the block, then zero
    /// the pointers. A second call is a no-op.
    /// </summary>
    internal unsafe static void cep(std.ew* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            cel(p, (pj.SipMultipartPart*)*(int*)p, (pj.SipMultipartPart*)*(int*)((nint)p + 4));
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void ces(std.ew* p, pj.SipMultipartPart* A_0, pj.SipMultipartPart* A_1)
    {
    }

    internal unsafe static std.ib* cet(std.ib* p)
    {
        return p;
    }

    internal unsafe static std.ic* ceu(std.ic* p, std.ib* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static void cev(std.ic* p, std.ie* A_0)
    {
    }

    internal unsafe static std.ie* cew(std.ic* p, std.ie* t)
    {
        return t;
    }

    internal unsafe static std.ie* cex(std.ie* p, std.ie* t)
    {
        return t;
    }

    internal unsafe static void cey(std.ie* p, pj.SipMultipartPart* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Moves _Right's buffer into p. fii comes first, while both containers are still intact.
    /// </summary>
    internal unsafe static void cfa(std.es* p, std.es* _Right)
    {
        fii((std._Container_base0*)p, (std._Container_base0*)_Right);
        *(int*)p = *(int*)_Right;
        *(int*)((nint)p + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)p + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    /// <summary>
    /// 0xFFFFFFFF / 24 = 178956970, the element limit for 24-byte std.eg entries.
    /// </summary>
    internal unsafe static uint cfc(std.es* p)
    {
        return 178956970U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cfd(std.es* p)
    {
        return *(int*)p == *(int*)((nint)p + 4);
    }

    /// <summary>
    /// Each 24-byte std.eg is destroyed through bzu. If _First == _Last, nothing is destroyed.
    /// </summary>
    internal unsafe static void cff(std.es* p, std.eg* _First, std.eg* _Last)
    {
        std.eg* _Next = _First;
        for (; _Next != _Last; _Next = (std.eg*)((nint)_Next + 24))
        {
            bzu(_Next, true, 0U);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cfg(std.es* p, std.eg* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Releases the std.eg vector in the same order as cep. The pointers are zeroed last, so
    /// calling it again does nothing.
    /// </summary>
    internal unsafe static void cfj(std.es* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            cff(p, (std.eg*)*(int*)p, (std.eg*)*(int*)((nint)p + 4));
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void cfm(std.es* p, std.eg* A_0, std.eg* A_1)
    {
    }

    internal unsafe static std.ii* cfn(std.ii* p)
    {
        return p;
    }

    internal unsafe static std.ij* cfo(std.ij* p, std.ii* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static void cfp(std.ij* p, std.ik* A_0)
    {
    }

    internal unsafe static std.ik* cfq(std.ij* p, std.ik* t)
    {
        return t;
    }

    internal unsafe static std.ik* cfr(std.ik* p, std.ik* t)
    {
        return t;
    }

    internal unsafe static void cfs(std.ik* p, std.eg* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The elements are 4-byte pointers: 0xFFFFFFFF / 4 = 1073741823.
    /// </summary>
    internal unsafe static uint cfv(std.ey* p)
    {
        return 1073741823U;
    }

    /// <summary>
    /// The vector only holds pj.AudioMedia pointers, so there is nothing to destroy per element.
    /// </summary>
    internal unsafe static void cfx(std.ey* p, pj.AudioMedia** _First, pj.AudioMedia** _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cfy(std.ey* p, pj.AudioMedia** _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Only the pointer array is freed. The AudioMedia objects it points to are not released here.
    /// </summary>
    internal unsafe static void cgb(std.ey* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void cge(std.ey* p, pj.AudioMedia** A_0, pj.AudioMedia** A_1)
    {
    }

    internal unsafe static std.io* cgf(std.io* p)
    {
        return p;
    }

    internal unsafe static std.ip* cgg(std.ip* p, std.io* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static std.iq* cgh(std.ip* p, std.iq* t)
    {
        return t;
    }

    internal unsafe static std.iq* cgi(std.iq* p, std.iq* t)
    {
        return t;
    }

    /// <summary>
    /// 0xFFFFFFFF / 4 = 1073741823 pointer-sized elements.
    /// </summary>
    internal unsafe static uint cgl(std.fe* p)
    {
        return 1073741823U;
    }

    internal unsafe static void cgn(std.fe* p, pj.CodecInfo** _First, pj.CodecInfo** _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cgo(std.fe* p, pj.CodecInfo** _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Frees only the array of CodecInfo pointers, not the objects they point to.
    /// </summary>
    internal unsafe static void cgr(std.fe* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void cgu(std.fe* p, pj.CodecInfo** A_0, pj.CodecInfo** A_1)
    {
    }

    internal unsafe static std.iu* cgv(std.iu* p)
    {
        return p;
    }

    internal unsafe static std.iv* cgw(std.iv* p, std.iu* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static std.iw* cgx(std.iv* p, std.iw* t)
    {
        return t;
    }

    internal unsafe static std.iw* cgy(std.iw* p, std.iw* t)
    {
        return t;
    }

    /// <summary>
    /// 0xFFFFFFFF / 176 (the AuthCredInfo size) = 24403223.
    /// </summary>
    internal unsafe static uint chb(std.ev* p)
    {
        return 24403223U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool chc(std.ev* p)
    {
        return *(int*)p == *(int*)((nint)p + 4);
    }

    /// <summary>
    /// Each 176-byte AuthCredInfo is destroyed through auk before its buffer can be freed.
    /// </summary>
    internal unsafe static void che(std.ev* p, pj.AuthCredInfo* _First, pj.AuthCredInfo* _Last)
    {
        pj.AuthCredInfo* _Next = _First;
        for (; _Next != _Last; _Next = (pj.AuthCredInfo*)((nint)_Next + 176))
        {
            auk(_Next);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool chf(std.ev* p, pj.AuthCredInfo* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Releases the credential vector in the same order as cep. It is a no-op when first is zero.
    /// </summary>
    internal unsafe static void chi(std.ev* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            che(p, (pj.AuthCredInfo*)*(int*)p, (pj.AuthCredInfo*)*(int*)((nint)p + 4));
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void chl(std.ev* p, pj.AuthCredInfo* A_0, pj.AuthCredInfo* A_1)
    {
    }

    internal unsafe static std.iz* chm(std.iz* p)
    {
        return p;
    }

    internal unsafe static std.ja* chn(std.ja* p, std.iz* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static void cho(std.ja* p, std.jb* A_0)
    {
    }

    internal unsafe static std.jb* chp(std.ja* p, std.jb* t)
    {
        return t;
    }

    internal unsafe static std.jb* chq(std.jb* p, std.jb* t)
    {
        return t;
    }

    internal unsafe static void chr(std.jb* p, pj.AuthCredInfo* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// 0xFFFFFFFF / 4 = 1073741823 Buddy pointers.
    /// </summary>
    internal unsafe static uint chu(std.ex* p)
    {
        return 1073741823U;
    }

    internal unsafe static void chw(std.ex* p, pj.Buddy** _First, pj.Buddy** _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool chx(std.ex* p, pj.Buddy** _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Frees only the pointer array. The Buddy objects it points to stay untouched.
    /// </summary>
    internal unsafe static void cia(std.ex* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void cid(std.ex* p, pj.Buddy** A_0, pj.Buddy** A_1)
    {
    }

    internal unsafe static std.je* cie(std.je* p)
    {
        return p;
    }

    internal unsafe static std.jf* cif(std.jf* p, std.je* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static std.jg* cig(std.jf* p, std.jg* t)
    {
        return t;
    }

    internal unsafe static std.jg* cih(std.jg* p, std.jg* t)
    {
        return t;
    }

    /// <summary>
    /// 0xFFFFFFFF / 32 = 134217727, so a CallMediaInfo element takes 32 bytes.
    /// </summary>
    internal unsafe static uint cik(std.fh* p)
    {
        return 134217727U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cil(std.fh* p)
    {
        return *(int*)p == *(int*)((nint)p + 4);
    }

    /// <summary>
    /// No per-element destruction is done for CallMediaInfo. Tearing the vector down is just
    /// freeing the block.
    /// </summary>
    internal unsafe static void cin(std.fh* p, pj.CallMediaInfo* _First, pj.CallMediaInfo* _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cio(std.fh* p, pj.CallMediaInfo* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    internal unsafe static void cir(std.fh* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void ciu(std.fh* p, pj.CallMediaInfo* A_0, pj.CallMediaInfo* A_1)
    {
    }

    internal unsafe static std.jj* civ(std.jj* p)
    {
        return p;
    }

    internal unsafe static std.jk* ciw(std.jk* p, std.jj* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static void cix(std.jk* p, std.jl* A_0)
    {
    }

    internal unsafe static std.jl* ciy(std.jk* p, std.jl* t)
    {
        return t;
    }

    internal unsafe static std.jl* ciz(std.jl* p, std.jl* t)
    {
        return t;
    }

    internal unsafe static void cja(std.jl* p, pj.CallMediaInfo* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Iterators store only a raw 32-bit element address. The _Pvector argument is ignored.
    /// </summary>
    internal unsafe static std.al* cjb(std.al* p, std.eg* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.al* cjc(std.al* p, int _Off)
    {
        *(int*)p += 24 * _Off;
        return p;
    }

    internal unsafe static std.ak* cjd(std.ak* p, std.eg* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static int cje(std.ak* p, std.ak* _Right)
    {
        // Gives the element distance, not the byte distance: addresses 96 bytes apart give 4. Both
        // iterators must point into the same buffer.
        return (*(int*)p - *(int*)_Right) / 24;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjf(std.ak* p, std.ak* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal unsafe static std.am* cjh(std.am* p, int _Off)
    {
        *(int*)p += 24 * _Off;
        return p;
    }

    internal unsafe static std.ao* cji(std.ao* p, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.ao* cjj(std.ao* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    internal unsafe static std.an* cjk(std.an* p, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static int cjl(std.an* p, std.an* _Right)
    {
        return (*(int*)p - *(int*)_Right) / 4;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjm(std.an* p, std.an* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal unsafe static std.ap* cjo(std.ap* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    internal unsafe static std.ar* cjp(std.ar* p, pj.SipHeader* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.ar* cjq(std.ar* p, int _Off)
    {
        *(int*)p += 88 * _Off;
        return p;
    }

    internal unsafe static std.aq* cjr(std.aq* p, pj.SipHeader* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjs(std.aq* p, std.aq* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjt(std.aq* p, std.aq* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    internal unsafe static std.au* cju(std.au* p, pj.AuthCredInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.au* cjv(std.au* p, int _Off)
    {
        *(int*)p += 176 * _Off;
        return p;
    }

    internal unsafe static std.at* cjw(std.at* p, pj.AuthCredInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjx(std.at* p, std.at* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjy(std.at* p, std.at* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    internal unsafe static std.aw* cjz(std.aw* p, pj.SipMultipartPart* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.aw* cka(std.aw* p, int _Off)
    {
        *(int*)p += 184 * _Off;
        return p;
    }

    internal unsafe static std.av* ckb(std.av* p, pj.SipMultipartPart* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ckc(std.av* p, std.av* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ckd(std.av* p, std.av* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    internal unsafe static std.ay* cke(std.ay* p, pj.Buddy** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.ay* ckf(std.ay* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    internal unsafe static std.ax* ckg(std.ax* p, pj.Buddy** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static int ckh(std.ax* p, std.ax* _Right)
    {
        return (*(int*)p - *(int*)_Right) / 4;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cki(std.ax* p, std.ax* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal unsafe static std.az* ckk(std.az* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    internal unsafe static std.bb* ckl(std.bb* p, pj.AudioMedia** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.bb* ckm(std.bb* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    internal unsafe static std.ba* ckn(std.ba* p, pj.AudioMedia** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static int cko(std.ba* p, std.ba* _Right)
    {
        return (*(int*)p - *(int*)_Right) / 4;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ckp(std.ba* p, std.ba* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal unsafe static std.bc* ckr(std.bc* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    /// <summary>
    /// 0xFFFFFFFF / 12 = 357913941, so a ToneDesc takes 12 bytes.
    /// </summary>
    internal unsafe static uint cku(std.ez* p)
    {
        return 357913941U;
    }

    internal unsafe static void ckw(std.ez* p, pj.ToneDesc* _First, pj.ToneDesc* _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ckx(std.ez* p, pj.ToneDesc* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// ToneDesc elements need no destruction, so only the buffer is freed and the pointers zeroed.
    /// </summary>
    internal unsafe static void cla(std.ez* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void cld(std.ez* p, pj.ToneDesc* A_0, pj.ToneDesc* A_1)
    {
    }

    internal unsafe static std.jo* cle(std.jo* p)
    {
        return p;
    }

    internal unsafe static std.jp* clf(std.jp* p, std.jo* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static std.jq* clg(std.jp* p, std.jq* t)
    {
        return t;
    }

    internal unsafe static std.jq* clh(std.jq* p, std.jq* t)
    {
        return t;
    }

    internal unsafe static std.be* cli(std.be* p, pj.ToneDesc* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.be* clj(std.be* p, int _Off)
    {
        *(int*)p += 12 * _Off;
        return p;
    }

    internal unsafe static std.bd* clk(std.bd* p, pj.ToneDesc* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cll(std.bd* p, std.bd* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool clm(std.bd* p, std.bd* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    /// <summary>
    /// 0xFFFFFFFF / 8 = 536870911, so a ToneDigit takes 8 bytes.
    /// </summary>
    internal unsafe static uint clp(std.fa* p)
    {
        return 536870911U;
    }

    internal unsafe static void clr(std.fa* p, pj.ToneDigit* _First, pj.ToneDigit* _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cls(std.fa* p, pj.ToneDigit* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    internal unsafe static void clv(std.fa* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void cly(std.fa* p, pj.ToneDigit* A_0, pj.ToneDigit* A_1)
    {
    }

    internal unsafe static std.jt* clz(std.jt* p)
    {
        return p;
    }

    internal unsafe static std.ju* cma(std.ju* p, std.jt* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static std.jv* cmb(std.ju* p, std.jv* t)
    {
        return t;
    }

    internal unsafe static std.jv* cmc(std.jv* p, std.jv* t)
    {
        return t;
    }

    internal unsafe static std.bg* cmd(std.bg* p, pj.ToneDigit* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    internal unsafe static std.bg* cme(std.bg* p, int _Off)
    {
        *(int*)p += 8 * _Off;
        return p;
    }

    internal unsafe static std.bf* cmf(std.bf* p, pj.ToneDigit* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cmg(std.bf* p, std.bf* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cmh(std.bf* p, std.bf* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    /// <summary>
    /// Moves the ToneDigitMapDigit vector the same way as cfa. _Right is zeroed so it owns nothing
    /// afterwards.
    /// </summary>
    internal unsafe static void cmj(std.fb* p, std.fb* _Right)
    {
        fii((std._Container_base0*)p, (std._Container_base0*)_Right);
        *(int*)p = *(int*)_Right;
        *(int*)((nint)p + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)p + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    /// <summary>
    /// 0xFFFFFFFF / 32 = 134217727 ToneDigitMapDigit elements.
    /// </summary>
    internal unsafe static uint cml(std.fb* p)
    {
        return 134217727U;
    }

    /// <summary>
    /// Each element is 32 bytes, but bzu is given each element's start address as a std.eg, so it
    /// acts on the front of each element.
    /// </summary>
    internal unsafe static void cmn(std.fb* p, pj.ToneDigitMapDigit* _First, pj.ToneDigitMapDigit* _Last)
    {
        pj.ToneDigitMapDigit* _Next = _First;
        for (; _Next != _Last; _Next = (pj.ToneDigitMapDigit*)((nint)_Next + 32))
        {
            bzu((std.eg*)_Next, true, 0U);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cmo(std.fb* p, pj.ToneDigitMapDigit* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Elements are destroyed before the buffer is freed, and the pointers are zeroed last, so
    /// calling this again is harmless.
    /// </summary>
    internal unsafe static void cmr(std.fb* p)
    {
        if (*(int*)p != 0)
        {
            fih((std._Container_base0*)p);
            cmn(p, (pj.ToneDigitMapDigit*)*(int*)p, (pj.ToneDigitMapDigit*)*(int*)((nint)p + 4));
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    internal unsafe static void cmu(std.fb* p, pj.ToneDigitMapDigit* A_0, pj.ToneDigitMapDigit* A_1)
    {
    }

    internal unsafe static std.jy* cmv(std.jy* p)
    {
        return p;
    }

    internal unsafe static std.jz* cmw(std.jz* p, std.jy* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    internal unsafe static void cmx(std.jz* p, std.ka* A_0)
    {
    }

    internal unsafe static std.ka* cmy(std.jz* p, std.ka* t)
    {
        return t;
    }
}
