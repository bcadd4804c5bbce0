using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using std;
using pj;
using AST = System.CodeDom;

internal unsafe partial class Module1
{
    /// <summary>
    /// Zeroes the three 4-byte words of a fresh list header at p before dpk fills it from the First
    /// to Last range. The fill then starts from an empty state, not from leftover memory.
    /// </summary>
    internal static ew* dbb(ew* p, aw _First, aw _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        // Must come after the zeroing. If the header held garbage here, the fill would work from
        // that garbage.
        Module1.dpk(p, _First, _Last);
        // Returns the same p it was given so calls can be chained.
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern as dbb: three 4-byte words cleared, then filled by dps.
    /// </summary>
    internal static ex* dbf(ex* p, ay _First, ay _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dps(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dqf.
    /// </summary>
    internal static ey* dbn(ey* p, bb _First, bb _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dqf(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dqs.
    /// </summary>
    internal static ez* dbv(ez* p, be _First, be _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dqs(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dra.
    /// </summary>
    internal static fa* dbz(fa* p, bg _First, bg _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dra(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dri.
    /// </summary>
    internal static fb* dcd(fb* p, bi _First, bi _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dri(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by drq.
    /// </summary>
    internal static fc* dch(fc* p, bk _First, bk _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.drq(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dsd.
    /// </summary>
    internal static fd* dcp(fd* p, bn _First, bn _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dsd(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dsq.
    /// </summary>
    internal static fe* dcx(fe* p, bq _First, bq _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dsq(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dte.
    /// </summary>
    internal static ff* ddf(ff* p, bt _First, bt _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dte(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dtr.
    /// </summary>
    internal static fg* ddn(fg* p, bw _First, bw _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dtr(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Same empty-then-fill pattern: three 4-byte words cleared, then filled by dtz.
    /// </summary>
    internal static fh* ddr(fh* p, bz _First, bz _Last, void** unused)
    {
        *(int*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        Module1.dtz(p, _First, _Last);
        return p;
    }

    /// <summary>
    /// Returns false for every call and takes no input.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ddu()
    {
        return false;
    }

    internal static pjsip_redirect_op ddv()
    {
        // Always the zero value of pjsip_redirect_op.
        return (pjsip_redirect_op)0;
    }

    internal static eg* ddw(eg* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reports false for any pair. Neither pointer is dereferenced, so null arguments are accepted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ddx(gl* _Left, gl* _Right)
    {
        return false;
    }

    internal static int* ddz(int* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool deb(gz* _Left, gz* _Right)
    {
        return false;
    }

    internal static et* dee(et* _Arg)
    {
        return _Arg;
    }

    internal static int* def(int* _First, int* _Last, int* _Dest)
    {
        // The byte distance is shifted right then left by 2, which rounds it down to a whole
        // number of 4-byte ints. For example, First at 0x1000 and Last at 0x100C give 12 bytes, or
        // three elements. A stray 14-byte gap would still copy only 12.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // memmove rather than memcpy, so Dest may overlap the source range and the copy stays
        // correct. An empty range moves 0 bytes.
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        // Returns one past the last int written, so callers can chain further copies from here.
        return (int*)((byte*)_Dest + byteCount);
    }

    internal static int* deg(et* p, int* _First, int* _Last, int* _Ptr)
    {
        // Same rounding to whole 4-byte elements as the other range copies. p is never read.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // memmove returns its destination, so adding byteCount to it gives the end of the written
        // block.
        return (int*)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    internal static void deh(gz* p, int* _Ptr, int* _V0)
    {
        // Keeps the slot address so the finally block can pass it to delete if the copy never
        // completes.
        int* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *_Ptr = *_V0;
            // Set only after the copy, so an exception thrown by the copy leaves it false.
            constructed = true;
        }
        finally
        {
            // Runs only when the copy threw. The exception still propagates after delete is
            // called.
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dei(gz* p, int* _Ptr, int* _V0)
    {
        // A null slot is skipped without error. Otherwise one int is copied from _V0.
        if (_Ptr != null)
            *_Ptr = *_V0;
    }

    internal static int* dej(int* _First, int* _Last, int* _Dest)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (int*)((byte*)_Dest + byteCount);
    }

    internal static MediaFormat** dek(MediaFormat** _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dem(he* _Left, he* _Right)
    {
        return false;
    }

    internal static MediaFormat** den(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest)
    {
        // Rounds down to whole 4-byte pointer slots. For example, a 20-byte span gives five
        // MediaFormat pointers.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (MediaFormat**)((byte*)_Dest + byteCount);
    }

    internal static MediaFormat** deo(fc* p, MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        return (MediaFormat**)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    internal static void dep(he* p, MediaFormat** _Ptr, MediaFormat** _V0)
    {
        MediaFormat** target = _Ptr;
        bool constructed = false;
        try
        {
            // Copies a single 4-byte slot, the pointer width this layout assumes. A null _Ptr
            // skips the copy, and _V0 is then not read.
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void deq(he* p, MediaFormat** _Ptr, MediaFormat** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static MediaFormat** der(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (MediaFormat**)((byte*)_Dest + byteCount);
    }

    internal static AudioDevInfo** des(AudioDevInfo** _Val)
    {
        return _Val;
    }

    internal static void deu(hj* p, AudioDevInfo** _Ptr, AudioDevInfo** _V0)
    {
        AudioDevInfo** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dev(hj* p, AudioDevInfo** _Ptr, AudioDevInfo** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static AudioDevInfo** dew(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Dest)
    {
        // Same rounding and memmove as def, for AudioDevInfo pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (AudioDevInfo**)((byte*)_Dest + byteCount);
    }

    internal static VideoDevInfo** dex(VideoDevInfo** _Val)
    {
        return _Val;
    }

    internal static void dez(ho* p, VideoDevInfo** _Ptr, VideoDevInfo** _V0)
    {
        VideoDevInfo** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dfa(ho* p, VideoDevInfo** _Ptr, VideoDevInfo** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static VideoDevInfo** dfb(VideoDevInfo** _First, VideoDevInfo** _Last, VideoDevInfo** _Dest)
    {
        // Same rounding and memmove as def, for VideoDevInfo pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (VideoDevInfo**)((byte*)_Dest + byteCount);
    }

    internal static CodecFmtp* dfc(CodecFmtp* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dfe(ht* _Left, ht* _Right)
    {
        return false;
    }

    internal static CodecFmtp* dff(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest)
    {
        CodecFmtp* dest = _Dest;
        CodecFmtp* source = _First;
        // An empty range returns _Dest unchanged and touches no memory.
        if (_First != _Last)
        {
            // offset is the source-minus-destination distance. dest + offset is therefore the
            // current source element, even though only dest is advanced by hand.
            int offset = (int)((byte*)_First - (byte*)_Dest);
            do
            {
                // Each 48-byte element holds two 24-byte parts. The first part is copied here with
                // ftj.
                Module1.ftj((eg*)dest, (eg*)source);
                // The second 24-byte part, read through dest + offset. That is the same address as
                // source + 24.
                Module1.ftj((eg*)((byte*)dest + 24), (eg*)((byte*)dest + offset + 24));
                // Both cursors step one 48-byte element. The loop ends when source reaches _Last,
                // so the range must be an exact multiple of 48 bytes.
                dest = (CodecFmtp*)((byte*)dest + 48);
                source = (CodecFmtp*)((byte*)source + 48);
            } while (source != _Last);
        }

        return dest;
    }

    internal static void dfh(ht* p, CodecFmtp* _Ptr, CodecFmtp* _V0)
    {
        CodecFmtp* target = _Ptr;
        bool constructed = false;
        try
        {
            // bbt copies *_V0 into the slot. Failure follows the same delete path as the
            // pointer-slot versions.
            if (_Ptr != null)
                Module1.bbt(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dfi(ht* p, CodecFmtp* _Ptr, CodecFmtp* _V0)
    {
        CodecFmtp* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.bbt(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static CodecFmtp* dfj(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest)
    {
        CodecFmtp* dest = _Dest;
        CodecFmtp* source = _First;
        if (_First != _Last)
        {
            // Same layout as dff: two 24-byte parts per 48-byte element, with the second read
            // through the saved offset.
            int offset = (int)((byte*)_First - (byte*)_Dest);
            do
            {
                Module1.ftj((eg*)dest, (eg*)source);
                Module1.ftj((eg*)((byte*)dest + 24), (eg*)((byte*)dest + offset + 24));
                dest = (CodecFmtp*)((byte*)dest + 48);
                source = (CodecFmtp*)((byte*)source + 48);
            } while (source != _Last);
        }

        return dest;
    }

    internal static SipHeader* dfk(SipHeader* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dfm(hy* _Left, hy* _Right)
    {
        return false;
    }

    internal static void dfp(hy* p, SipHeader* _Ptr, SipHeader* _V0)
    {
        SipHeader* target = _Ptr;
        bool constructed = false;
        try
        {
            // ats copies *_V0 into the slot. Failure follows the same delete path.
            if (_Ptr != null)
                Module1.ats(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dfq(hy* p, SipHeader* _Ptr, SipHeader* _V0)
    {
        SipHeader* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.ats(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static SipMultipartPart* dfs(SipMultipartPart* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dfu(ie* _Left, ie* _Right)
    {
        return false;
    }

    internal static SipMultipartPart* dfv(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest)
    {
        SipMultipartPart* source;
        SipMultipartPart* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            // The do-while runs at least once, which is why the equality check above must guard
            // it.
            do
            {
                Module1.avi(dest, source);
                // Elements are 184 bytes apart. Each one is copied whole by avi.
                dest = (SipMultipartPart*)((byte*)dest + 184);
                source = (SipMultipartPart*)((byte*)source + 184);
            } while (source != _Last);
        }

        return dest;
    }

    internal static void dfx(ie* p, SipMultipartPart* _Ptr, SipMultipartPart* _V0)
    {
        SipMultipartPart* target = _Ptr;
        bool constructed = false;
        try
        {
            // avc copies *_V0 into the 184-byte slot. Failure follows the same delete path.
            if (_Ptr != null)
                Module1.avc(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dfy(ie* p, SipMultipartPart* _Ptr, SipMultipartPart* _V0)
    {
        SipMultipartPart* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.avc(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static SipMultipartPart* dfz(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest)
    {
        SipMultipartPart* source;
        SipMultipartPart* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                // Same per-element copy as dfv, in 184-byte steps until source reaches _Last.
                Module1.avi(dest, source);
                dest = (SipMultipartPart*)((byte*)dest + 184);
                source = (SipMultipartPart*)((byte*)source + 184);
            } while (source != _Last);
        }

        return dest;
    }

    internal static eg* dga(eg* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dgc(ik* _Left, ik* _Right)
    {
        return false;
    }

    internal static es* dgf(es* _Arg)
    {
        return _Arg;
    }

    internal static eg* dgg(eg* _First, eg* _Last, eg* _Dest)
    {
        eg* source;
        eg* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                // Each 24-byte element is copied with ftj.
                Module1.ftj(dest, source);
                dest = (eg*)((byte*)dest + 24);
                source = (eg*)((byte*)source + 24);
            } while (source != _Last);
        }

        return dest;
    }

    internal static void dgi(ik* p, eg* _Ptr, eg* _V0)
    {
        // Forwards to ekz with p cast to ii*. p is only reinterpreted, not checked.
        Module1.ekz((ii*)p, _Ptr, _V0);
    }

    internal static void dgj(ik* p, eg* _Ptr, eg* _V0)
    {
        // Forwards to ecf with p cast to ii*.
        Module1.ecf((ii*)p, _Ptr, _V0);
    }

    internal static eg* dgk(eg* _First, eg* _Last, eg* _Dest)
    {
        eg* source;
        eg* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                // Same 24-byte walk as dgg, but each element is copied with bpj instead of ftj.
                Module1.bpj(dest, source);
                dest = (eg*)((byte*)dest + 24);
                source = (eg*)((byte*)source + 24);
            } while (source != _Last);
        }

        return dest;
    }

    internal static AudioMedia** dgl(AudioMedia** _Val)
    {
        return _Val;
    }

    internal static void dgn(iq* p, AudioMedia** _Ptr, AudioMedia** _V0)
    {
        AudioMedia** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dgo(iq* p, AudioMedia** _Ptr, AudioMedia** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static AudioMedia** dgp(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Dest)
    {
        // Same rounding and memmove as def, for AudioMedia pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (AudioMedia**)((byte*)_Dest + byteCount);
    }

    internal static CodecInfo** dgq(CodecInfo** _Val)
    {
        return _Val;
    }

    internal static void dgs(iw* p, CodecInfo** _Ptr, CodecInfo** _V0)
    {
        CodecInfo** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dgt(iw* p, CodecInfo** _Ptr, CodecInfo** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static CodecInfo** dgu(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Dest)
    {
        // Same rounding and memmove as def, for CodecInfo pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (CodecInfo**)((byte*)_Dest + byteCount);
    }

    internal static AuthCredInfo* dgv(AuthCredInfo* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dgx(jb* _Left, jb* _Right)
    {
        return false;
    }

    internal static AuthCredInfo* dgy(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest)
    {
        AuthCredInfo* source;
        AuthCredInfo* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                // Elements are 176 bytes each and are copied one by one with auo, not moved as raw
                // bytes.
                Module1.auo(dest, source);
                dest = (AuthCredInfo*)((byte*)dest + 176);
                source = (AuthCredInfo*)((byte*)source + 176);
            } while (source != _Last);
        }

        return dest;
    }

    internal static void dha(jb* p, AuthCredInfo* _Ptr, AuthCredInfo* _V0)
    {
        AuthCredInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            // auj copies *_V0 into the slot. If it throws, the finally block passes the slot to
            // delete.
            if (_Ptr != null)
                Module1.auj(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dhb(jb* p, AuthCredInfo* _Ptr, AuthCredInfo* _V0)
    {
        AuthCredInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.auj(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static AuthCredInfo* dhc(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest)
    {
        AuthCredInfo* source;
        AuthCredInfo* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                Module1.auo(dest, source);
                dest = (AuthCredInfo*)((byte*)dest + 176);
                source = (AuthCredInfo*)((byte*)source + 176);
            } while (source != _Last);
        }

        return dest;
    }

    internal static Buddy** dhd(Buddy** _Val)
    {
        return _Val;
    }

    internal static void dhf(jg* p, Buddy** _Ptr, Buddy** _V0)
    {
        Buddy** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dhg(jg* p, Buddy** _Ptr, Buddy** _V0)
    {
        if (_Ptr != null)
            *(int*)_Ptr = *(int*)_V0;
    }

    internal static Buddy** dhh(Buddy** _First, Buddy** _Last, Buddy** _Dest)
    {
        // Same rounding and memmove as def, for Buddy pointer slots.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (Buddy**)((byte*)_Dest + byteCount);
    }

    internal static CallMediaInfo* dhi(CallMediaInfo* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dhk(jl* _Left, jl* _Right)
    {
        return false;
    }

    internal static ToneDesc* dhq(ToneDesc* _Val)
    {
        return _Val;
    }

    internal static ToneDigit* dhv(ToneDigit* _Val)
    {
        return _Val;
    }

    internal static ToneDigitMapDigit* dia(ToneDigitMapDigit* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dic(ka* _Left, ka* _Right)
    {
        return false;
    }

    internal static fb* dif(fb* _Arg)
    {
        return _Arg;
    }

    internal static void dig(ka* p, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _V0)
    {
        ToneDigitMapDigit* target = _Ptr;
        bool constructed = false;
        try
        {
            // ayi copies *_V0 into the 32-byte slot. Failure follows the same delete path.
            if (_Ptr != null)
                Module1.ayi(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static void dih(ka* p, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _V0)
    {
        ToneDigitMapDigit* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                Module1.ayi(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    internal static ToneDigitMapDigit* dii(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest)
    {
        ToneDigitMapDigit* dest = _Dest;
        ToneDigitMapDigit* source = _First;
        if (_First != _Last)
        {
            // Each element is 32 bytes: a 24-byte part copied with ftj, then two 4-byte words.
            int offset = (int)((byte*)_First - (byte*)_Dest);
            do
            {
                // The first 24 bytes are copied with ftj.
                Module1.ftj((eg*)dest, (eg*)source);
                *(int*)((byte*)dest + 24) = *(int*)((byte*)dest + offset + 24);
                *(int*)((byte*)dest + 28) = *(int*)((byte*)source + 28);
                // The word at 24 is read through dest + offset, which equals source + 24. The word
                // at 28 is read from source directly.
                dest = (ToneDigitMapDigit*)((byte*)dest + 32);
                source = (ToneDigitMapDigit*)((byte*)source + 32);
            } while (source != _Last);
        }

        return dest;
    }

    internal static void dij(gl* p, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)target, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Nothing to do for this slot. The body is empty.
    /// </summary>
    internal static void dik(gl* p, sbyte** _Ptr)
    {
    }

    internal static sbyte* dil(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Nothing needs to be done for the int range. The body is empty.
    /// </summary>
    internal static void dim(int* _First, int* _Last, gz* _Al)
    {
    }

    internal static int* din(et* p, int* _First, int* _Last, int* _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        return (int*)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    internal static int* dio(int* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// An empty range writes nothing.
    /// </summary>
    internal static void dip(int* _First, int* _Last, int* _Val)
    {
        int* current = _First;
        if (_First != _Last)
        {
            do
            {
                *current = *_Val;
                // Every int in the range gets the same value, read from _Val on each pass. If _Val
                // points inside the range, later slots see the already-written value, which is the
                // same value anyway.
                current = (int*)((byte*)current + 4);
            } while (current != _Last);
        }
    }

    internal static int* diq(int* _First, int* _Last, int* _Dest)
    {
        int* start;
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // Copies backward-anchored: _Dest is the end of the target. For example, 3 ints (12 bytes)
        // with _Dest at 0x2010 start at 0x2004.
        start = (int*)((byte*)_Dest - byteCount);
        // memmove copes with overlap, as when elements shift toward the end of the same buffer.
        Module1.memmove((void*)start, (void*)_First, byteCount);
        // Returns the new start of the block, not its end.
        return start;
    }

    internal static void dir(MediaFormat** _First, MediaFormat** _Last, he* _Al)
    {
    }

    internal static MediaFormat** dis(fc* p, MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        return (MediaFormat**)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    internal static MediaFormat** dit(MediaFormat** _Val)
    {
        return _Val;
    }

    internal static void diu(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Val)
    {
        MediaFormat** current = _First;
        if (_First != _Last)
        {
            do
            {
                *(int*)current = *(int*)_Val;
                current = (MediaFormat**)((byte*)current + 4);
            } while (current != _Last);
        }
    }

    internal static MediaFormat** div(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest)
    {
        MediaFormat** start;
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // Same end-anchored copy as diq, for 4-byte MediaFormat pointer slots.
        start = (MediaFormat**)((byte*)_Dest - byteCount);
        Module1.memmove((void*)start, (void*)_First, byteCount);
        return start;
    }

    internal static void diw(AudioDevInfo** _First, AudioDevInfo** _Last, hj* _Al)
    {
    }

    internal static AudioDevInfo** dix(fd* p, AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        return (AudioDevInfo**)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
    }

    internal static AudioDevInfo** diy(AudioDevInfo** _Val)
    {
        return _Val;
    }

    internal static void diz(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Val)
    {
        AudioDevInfo** current = _First;
        if (_First != _Last)
        {
            do
            {
                *(int*)current = *(int*)_Val;
                current = (AudioDevInfo**)((byte*)current + 4);
            } while (current != _Last);
        }
    }

    internal static AudioDevInfo** dja(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Dest)
    {
        AudioDevInfo** start;
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) << 2);
        // Same end-anchored copy as diq, for 4-byte AudioDevInfo pointer slots.
        start = (AudioDevInfo**)((byte*)_Dest - byteCount);
        Module1.memmove((void*)start, (void*)_First, byteCount);
        return start;
    }

    internal static void djb(VideoDevInfo** _First, VideoDevInfo** _Last, ho* _Al)
    {
    }
}
