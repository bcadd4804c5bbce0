using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using pj;

internal unsafe partial class Module1
{
#region Target buitin functions

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static AuthCredInfo* auj(AuthCredInfo* p0, std.eg* p1, std.eg* p2, std.eg* p3, int p4, std.eg* p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static AuthCredInfo* auj(AuthCredInfo* p0);

    [DllImport("msvcrt", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static void delete(void* p0);

    [DllImport("msvcrt", EntryPoint = "memmove", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static void* memmove(void* p0, void* p1, uint p2);

#endregion

    /// <summary>
    /// Constructs a CodecFmtp at _Ptr from _V0 via bbt. A null _Ptr makes this a no-op.
    /// </summary>
    internal unsafe static void dvq(std.hr* _Al, CodecFmtp* _Ptr, CodecFmtp* _V0)
    {
        CodecFmtp* _Ptr1 = _Ptr;
        bool thrown = false;
        // thrown is set to true on every normal exit, so the finally block calls delete only when
        // bbt throws. That frees the slot whose construction failed.
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            bbt(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                // _Ptr1 keeps the original address for the delete call, so the cleanup targets the
                // same slot that construction was given.
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static CodecFmtp* dfj(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            // do/while runs the body before testing, so the outer check is what keeps an empty
            // range from copying one record.
            do
            {
                ftj((std.eg*)_Dest, (std.eg*)_First);

                // Each CodecFmtp is 48 bytes: a 24-byte string at offset 0 and another at offset
                // 24. Both strings are copied with ftj, one after the other.
                ftj((std.eg*)((sbyte*)_Dest + 24), (std.eg*)((sbyte*)_First + 24));

                // Both cursors advance by the full 48-byte record, so _First must reach _Last
                // exactly. A range length that is not a multiple of 48 would never end the loop.
                _Dest = (CodecFmtp*)((sbyte*)_Dest + 48);

                _First = (CodecFmtp*)((sbyte*)_First + 48);
            } while (_First != _Last);
        }
        // Returns the end of the written range. When the range is empty this is the _Dest passed
        // in.
        return _Dest;
    }

    internal unsafe static SipHeader* dvr(std.aq _First, std.aq _Last, SipHeader* _Dest, std.hy* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return eki(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Always returns true, so any two of these allocators compare as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool dvs(std.hy* _Left, std.hy* _Right)
    {
        return (true);
    }

    /// <summary>
    /// Selects the non-scalar tag, which routes SipHeader copies through the per-element path.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag dvt(SipHeader* A_0, SipHeader* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static SipHeader* dvu(SipHeader* _First, SipHeader* _Last, SipHeader* _Dest, std.hy* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return ekk(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static SipHeader* dvv(SipHeader* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Builds a SipHeader at _Ptr from _V0 with ats. A null _Ptr skips the work, and a throw from
    /// ats sends the slot to delete.
    /// </summary>
    internal unsafe static void dvw(std.hw* _Al, SipHeader* _Ptr, SipHeader* _V0)
    {
        SipHeader* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            ats(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static SipHeader* dvx(SipHeader* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same as dvw: ats construction at _Ptr, with delete on a throw.
    /// </summary>
    internal unsafe static void dvy(std.hw* _Al, SipHeader* _Ptr, SipHeader* _V0)
    {
        SipHeader* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            ats(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static SipMultipartPart* dvz(std.av _First, std.av _Last, SipMultipartPart* _Dest, std.ie* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return eko(_First, _Last, _Dest, _Al, _Tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool dwa(std.ie* _Left, std.ie* _Right)
    {
        return (true);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag dwb(SipMultipartPart* A_0, SipMultipartPart* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static SipMultipartPart* dfv(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                // Each part is copied with avi into the slot at _Dest.
                avi(_Dest, _First);

                // A SipMultipartPart record is 184 bytes. Source and destination advance in step,
                // so both ranges must hold whole records.
                _Dest = (SipMultipartPart*)((sbyte*)_Dest + 184);

                _First = (SipMultipartPart*)((sbyte*)_First + 184);

            } while (_First != _Last);
        }
        return _Dest;
    }

    internal unsafe static SipMultipartPart* dwc(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std.ie* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return ekq(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static SipMultipartPart* dwd(SipMultipartPart* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Builds a SipMultipartPart at _Ptr from _V0 with avc. A null _Ptr is ignored.
    /// </summary>
    internal unsafe static void dwe(std.ib* _Al, SipMultipartPart* _Ptr, SipMultipartPart* _V0)
    {
        SipMultipartPart* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            avc(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static SipMultipartPart* dwf(SipMultipartPart* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same as dwe: avc construction at _Ptr, with delete on a throw.
    /// </summary>
    internal unsafe static void dwg(std.ib* _Al, SipMultipartPart* _Ptr, SipMultipartPart* _V0)
    {
        SipMultipartPart* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            avc(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static SipMultipartPart* dfz(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                avi(_Dest, _First);

                _Dest = (SipMultipartPart*)((sbyte*)_Dest + 184);

                _First = (SipMultipartPart*)((sbyte*)_First + 184);

            } while (_First != _Last);
        }
        return _Dest;
    }

    internal unsafe static std.eg* dwh(std.ak _First, std.ak _Last, std.eg* _Dest, std.ik* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return eku(_First, _Last, _Dest, _Al, _Tag);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool dwi(std.ik* _Left, std.ik* _Right)
    {
        return (true);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag dwk(std.eg* A_0, std.eg* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static std.eg* dgg(std.eg* _First, std.eg* _Last, std.eg* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                ftj(_Dest, _First);

                // std.eg elements are 24 bytes each. ftj copies one element per step.
                _Dest = (std.eg*)((sbyte*)_Dest + 24);

                _First = (std.eg*)((sbyte*)_First + 24);

            } while (_First != _Last);
        }
        return _Dest;
    }

    internal unsafe static std.eg* dwl(std.eg* _First, std.eg* _Last, std.eg* _Dest, std.ik* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return eky(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static std.eg* dwm(std.eg* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Forwards to ekz with the same arguments. No null check is made here.
    /// </summary>
    internal unsafe static void dwn(std.ii* _Al, std.eg* _Ptr, std.eg* _V0)
    {
        ekz(_Al, _Ptr, _V0);
    }

    internal unsafe static std.eg* dwo(std.eg* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Forwards to ecf with the same arguments.
    /// </summary>
    internal unsafe static void dwp(std.ii* _Al, std.eg* _Ptr, std.eg* _V0)
    {
        ecf(_Al, _Ptr, _V0);
    }

    internal unsafe static std.eg* dgk(std.eg* _First, std.eg* _Last, std.eg* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                // Same walk as dgg, but each element goes through bpj instead of ftj.
                bpj(_Dest, _First);

                _Dest = (std.eg*)((sbyte*)_Dest + 24);

                _First = (std.eg*)((sbyte*)_First + 24);

            } while (_First != _Last);
        }
        return _Dest;
    }

    internal unsafe static AudioMedia** dwq(std.ba _First, std.ba _Last, AudioMedia** _Dest, std.iq* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return elb(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static AudioMedia** dwr(AudioMedia** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Stores one pointer-sized element: the 4-byte value at _V0 is written to _Ptr. A null _Ptr
    /// does nothing.
    /// </summary>
    internal unsafe static void dws(std.io* _Al, AudioMedia** _Ptr, AudioMedia** _V0)
    {
        AudioMedia** _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;

            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static AudioMedia** dwt(AudioMedia** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same 4-byte store as dws, without the try/finally.
    /// </summary>
    internal unsafe static void dwu(std.io* _Al, AudioMedia** _Ptr, AudioMedia** _V0)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_V0;
        }
        return;
    }

    /// <summary>
    /// Selects the scalar tag, which routes AudioMedia* copies through the memmove path.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag dwv(AudioMedia** A_0, AudioMedia** A_1)
    {
        std._Scalar_ptr_iterator_tag _Result = new std._Scalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static AudioMedia** dgp(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        // Copy length in bytes, taken as 4 per element: (Last - First) >> 2 drops any partial
        // element, then * 4 rounds down to whole 4-byte slots. For example, First at 0x1000 and
        // Last at 0x100C gives 12 >> 2 = 3 elements, so N = 12 bytes.
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // memmove, not memcpy, so the copy stays correct when the source and destination ranges
        // overlap, as they do when elements shift inside one buffer.
        memmove(_Dest, _First, N);

        // Returns the address one past the last element written. With an empty range N is 0, so
        // _Dest is returned unchanged.
        return ((AudioMedia**)((int)_Dest + (int)N));
    }

    internal unsafe static CodecInfo** dww(std.bp _First, std.bp _Last, CodecInfo** _Dest, std.iw* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return ele(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static CodecInfo** dwx(CodecInfo** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Stores the 4-byte CodecInfo pointer value from _V0 into _Ptr. A null _Ptr is skipped.
    /// </summary>
    internal unsafe static void dwy(std.iu* _Al, CodecInfo** _Ptr, CodecInfo** _V0)
    {
        CodecInfo** _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;

            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static CodecInfo** dwz(CodecInfo** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same 4-byte store as dwy, without the try/finally.
    /// </summary>
    internal unsafe static void dxa(std.iu* _Al, CodecInfo** _Ptr, CodecInfo** _V0)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_V0;
        }
        return;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag dxb(CodecInfo** A_0, CodecInfo** A_1)
    {
        std._Scalar_ptr_iterator_tag _Result = new std._Scalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static CodecInfo** dgu(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        memmove(_Dest, _First, N);

        return ((CodecInfo**)((int)_Dest + (int)N));
    }

    internal unsafe static AuthCredInfo* dxc(std.at _First, std.at _Last, AuthCredInfo* _Dest, std.jb* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return elh(_First, _Last, _Dest, _Al, _Tag);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool dxd(std.jb* _Left, std.jb* _Right)
    {
        return (true);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag dxe(AuthCredInfo* A_0, AuthCredInfo* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// AuthCredInfo records are 176 bytes. Each one is copied with auo, and the range length must
    /// be a whole multiple of 176.
    /// </summary>
    internal unsafe static AuthCredInfo* dgy(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                auo(_Dest, _First);

                _Dest = (AuthCredInfo*)((sbyte*)_Dest + 176);

                _First = (AuthCredInfo*)((sbyte*)_First + 176);

            } while (_First != _Last);
        }
        return _Dest;
    }

    internal unsafe static AuthCredInfo* dxf(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std.jb* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return elj(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static AuthCredInfo* dxg(AuthCredInfo* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Builds an AuthCredInfo at _Ptr from _V0 with auj. A null _Ptr is ignored, and a throw sends
    /// the slot to delete.
    /// </summary>
    internal unsafe static void dxh(std.iz* _Al, AuthCredInfo* _Ptr, AuthCredInfo* _V0)
    {
        AuthCredInfo* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            auj(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static AuthCredInfo* dxi(AuthCredInfo* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same as dxh: auj construction at _Ptr, with delete on a throw.
    /// </summary>
    internal unsafe static void dxj(std.iz* _Al, AuthCredInfo* _Ptr, AuthCredInfo* _V0)
    {
        AuthCredInfo* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            auj(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static AuthCredInfo* dhc(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                auo(_Dest, _First);

                _Dest = (AuthCredInfo*)((sbyte*)_Dest + 176);

                _First = (AuthCredInfo*)((sbyte*)_First + 176);

            } while (_First != _Last);
        }
        return _Dest;
    }

    internal unsafe static Buddy** dxk(std.ax _First, std.ax _Last, Buddy** _Dest, std.jg* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return eln(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static Buddy** dxl(Buddy** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Stores the 4-byte Buddy pointer value from _V0 into _Ptr. A null _Ptr is skipped.
    /// </summary>
    internal unsafe static void dxm(std.je* _Al, Buddy** _Ptr, Buddy** _V0)
    {
        Buddy** _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;

            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static Buddy** dxn(Buddy** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same store as dxm, without the try/finally.
    /// </summary>
    internal unsafe static void dxo(std.je* _Al, Buddy** _Ptr, Buddy** _V0)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_V0;
        }

        return;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag dxp(Buddy** A_0, Buddy** A_1)
    {
        std._Scalar_ptr_iterator_tag _Result = new std._Scalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static Buddy** dhh(Buddy** _First, Buddy** _Last, Buddy** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        memmove(_Dest, _First, N);

        return ((Buddy**)((int)_Dest + (int)N));
    }

    internal unsafe static CallMediaInfo* dxq(std.bx _First, std.bx _Last, CallMediaInfo* _Dest, std.jl* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return elq(_First, _Last, _Dest, _Al, _Tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool dxr(std.jl* _Left, std.jl* _Right)
    {
        return (true);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag dxs(CallMediaInfo* A_0, CallMediaInfo* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static CallMediaInfo* dxt(CallMediaInfo* _First, CallMediaInfo* _Last, CallMediaInfo* _Dest, std.jl* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return els(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static CallMediaInfo* dxu(CallMediaInfo* _Arg)
    {
        return (_Arg);
    }

    internal unsafe static CallMediaInfo* dxw(CallMediaInfo* _Arg)
    {
        return (_Arg);
    }

    internal unsafe static ToneDesc* dxy(std.bd _First, std.bd _Last, ToneDesc* _Dest, std.jq* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return elw(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static ToneDesc* dxz(ToneDesc* _Arg)
    {
        return (_Arg);
    }

    internal unsafe static ToneDesc* dyb(ToneDesc* _Arg)
    {
        return (_Arg);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag dyd(ToneDesc* A_0, ToneDesc* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static ToneDigit* dye(std.bf _First, std.bf _Last, ToneDigit* _Dest, std.jv* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return ema(_First, _Last, _Dest, _Al, _Tag);
    }

    internal unsafe static ToneDigit* dyf(ToneDigit* _Arg)
    {
        return (_Arg);
    }

    internal unsafe static ToneDigit* dyh(ToneDigit* _Arg)
    {
        return (_Arg);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag dyj(ToneDigit* A_0, ToneDigit* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    internal unsafe static ToneDigitMapDigit* dyk(std.bh _First, std.bh _Last, ToneDigitMapDigit* _Dest, std.ka* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return eme(_First, _Last, _Dest, _Al, _Tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool dyl(std.ka* _Left, std.ka* _Right)
    {
        return (true);
    }

    internal unsafe static ToneDigitMapDigit* dyn(ToneDigitMapDigit* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Builds a ToneDigitMapDigit at _Ptr from _V0 with ayi. A null _Ptr is ignored, and a throw
    /// sends the slot to delete.
    /// </summary>
    internal unsafe static void dyo(std.jy* _Al, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _V0)
    {
        ToneDigitMapDigit* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            ayi(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static ToneDigitMapDigit* dyp(ToneDigitMapDigit* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same as dyo: ayi construction at _Ptr, with delete on a throw.
    /// </summary>
    internal unsafe static void dyq(std.jy* _Al, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _V0)
    {
        ToneDigitMapDigit* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            ayi(_Ptr, _V0);
            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag dyr(ToneDigitMapDigit* A_0, ToneDigitMapDigit* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Each record is 32 bytes: a 24-byte string copied with ftj, followed by two 4-byte ints at
    /// offsets 24 and 28 copied as raw values.
    /// </summary>
    internal unsafe static ToneDigitMapDigit* dii(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                ftj((std.eg*)_Dest, (std.eg*)_First);

                *(int*)((sbyte*)_Dest + 24) = *(int*)((sbyte*)_First + 28 - 4);
                *(int*)((sbyte*)_Dest + 28) = *(int*)((sbyte*)_First + 28);

                // Step by the whole 32-byte record. The range length must be a multiple of 32.
                _Dest = (ToneDigitMapDigit*)((sbyte*)_Dest + 32);

                _First = (ToneDigitMapDigit*)((sbyte*)_First + 32);
            } while (_First != _Last);
        }
        return _Dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool dys(std.gj* A_0, std.gj* A_1)
    {
        return (true);
    }

    internal unsafe static sbyte** dyt(sbyte** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Stores the 4-byte pointer value from _V0 into _Ptr. A null _Ptr is skipped.
    /// </summary>
    internal unsafe static void dyu(std.gj* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;

            thrown = true;
        }
        finally
        {
            if (!thrown)
            {
                delete(_Ptr1, _Ptr);
            }
        }
        return;
    }

    internal unsafe static void dyv(std.gj* _Al, sbyte** _Ptr)
    {
        return;
    }

    /// <summary>
    /// Does nothing: int elements need no per-element teardown.
    /// </summary>
    internal unsafe static void dim(int* _First, int* _Last, std.gz* _Al, std._Scalar_ptr_iterator_tag param003)
    {
        return;
    }

    internal unsafe static int* dyw(int* _First, int* _Last, int* _Dest, std.gz* _Al)
    {
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // Unlike the other copies here, the end pointer is computed from memmove's return value,
        // which is the destination address it was given.
        int* T0 = (int*)memmove(_Dest, _First, N);

        return ((int*)((int)T0 + (int)N));
    }

    internal unsafe static int* dyx(int* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Fills every int in [First, Last) with *_Val. An empty range writes nothing.
    /// </summary>
    internal unsafe static void dyy(int* _First, int* _Last, int* _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *_First = *_Val;
                _First = (int*)((sbyte*)_First + 4);

            } while (_First != _Last);
        }
        return;
    }

    internal unsafe static int* diq(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        int* T1;
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // Backward copy: the block is placed so that it ends exactly at _Dest, and the returned T1
        // is its new first element. For example, _Dest at 0x2010 with N = 8 gives T1 = 0x2008.
        T1 = (int*)((int)_Dest - (int)N);
        // memmove keeps the result correct when [First, Last) and the target overlap, which
        // happens when elements move up within the same buffer.
        memmove(T1, _First, N);

        return (T1);
    }

    internal unsafe static void dir(MediaFormat** _First, MediaFormat** _Last, std.he* _Al, std._Scalar_ptr_iterator_tag param003)
    {
        return;
    }

    internal unsafe static MediaFormat** dyz(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest, std.he* _Al)
    {
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        MediaFormat** T0 = (MediaFormat**)memmove(_Dest, _First, N);

        return ((MediaFormat**)((int)T0 + (int)N));
    }

    internal unsafe static MediaFormat** dza(MediaFormat** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Writes the same 4-byte pointer value into every slot of the range.
    /// </summary>
    internal unsafe static void dzb(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                _First = (MediaFormat**)((sbyte*)_First + 4);

            } while (_First != _Last);
        }
        return;
    }

    internal unsafe static MediaFormat** div(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        MediaFormat** T1;
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        T1 = (MediaFormat**)((int)_Dest - (int)N);
        memmove(T1, _First, N);

        return (T1);
    }

    internal unsafe static void diw(AudioDevInfo** _First, AudioDevInfo** _Last, std.hj* _Al, std._Scalar_ptr_iterator_tag param003)
    {
        return;
    }

    internal unsafe static AudioDevInfo** dzc(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Dest, std.hj* _Al)
    {
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        AudioDevInfo** T0 = (AudioDevInfo**)memmove(_Dest, _First, N);

        return ((AudioDevInfo**)((int)T0 + (int)N));
    }

    internal unsafe static AudioDevInfo** dzd(AudioDevInfo** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Fills every AudioDevInfo* slot in the range with *_Val.
    /// </summary>
    internal unsafe static void dze(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                _First = (AudioDevInfo**)((sbyte*)_First + 4);

            } while (_First != _Last);
        }
        return;
    }

    internal unsafe static AudioDevInfo** dja(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        AudioDevInfo** T1;
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        T1 = (AudioDevInfo**)((int)_Dest - (int)N);
        memmove(T1, _First, N);

        return (T1);
    }

    internal unsafe static void djb(VideoDevInfo** _First, VideoDevInfo** _Last, std.ho* _Al, std._Scalar_ptr_iterator_tag param003)
    {
        return;
    }

    internal unsafe static VideoDevInfo** dzf(VideoDevInfo** _First, VideoDevInfo** _Last, VideoDevInfo** _Dest, std.ho* _Al)
    {
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        VideoDevInfo** T0 = (VideoDevInfo**)memmove(_Dest, _First, N);

        return ((VideoDevInfo**)((int)T0 + (int)N));
    }

    internal unsafe static VideoDevInfo** dzg(VideoDevInfo** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Fills every VideoDevInfo* slot in the range with *_Val.
    /// </summary>
    internal unsafe static void dzh(VideoDevInfo** _First, VideoDevInfo** _Last, VideoDevInfo** _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                _First = (VideoDevInfo**)((sbyte*)_First + 4);

            } while (_First != _Last);
        }

        return;
    }

    internal unsafe static VideoDevInfo** djf(VideoDevInfo** _First, VideoDevInfo** _Last, VideoDevInfo** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        VideoDevInfo** T1;
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        T1 = (VideoDevInfo**)((int)_Dest - (int)N);
        memmove(T1, _First, N);

        return (T1);
    }

    /// <summary>
    /// Calls bjg(_, 0) on each 48-byte CodecFmtp in the range.
    /// </summary>
    internal unsafe static void djg(CodecFmtp* _First, CodecFmtp* _Last, std.ht* _Al, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                bjg(_First, 0u);

                _First = (CodecFmtp*)((sbyte*)_First + 48);

            } while (_First != _Last);
        }
        return;
    }

    internal unsafe static CodecFmtp* dzi(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest, std.ht* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        // The extra 0 argument is passed to emr as given.
        return emr(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    internal unsafe static CodecFmtp* dzj(CodecFmtp* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Assigns both 24-byte strings of *_Val into every CodecFmtp in the range. _Val1 points to
    /// _Val's second string and is computed once, before the loop.
    /// </summary>
    internal unsafe static void dzk(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Val)
    {
        if (_First != _Last)
        {
            CodecFmtp* _Val1 = (CodecFmtp*)((sbyte*)_Val + 24);

            do
            {
                ftj((std.eg*)_First, (std.eg*)_Val);

                ftj((std.eg*)((sbyte*)_First + 24), (std.eg*)_Val1);

                _First = (CodecFmtp*)((sbyte*)_First + 48);

            } while (_First != _Last);
        }
        return;
    }
}
