// Stands in for the special members of pjsua2's native classes (copy constructors, assignments,
// destructors, std::swap) that Module1 calls and the decompiled sources do not hold, and for the element
// kinds the std stand-ins dispatch on. 32-bit layouts of pjsua2's structs: plain members are copied
// bytewise, std::string members (and SipMultipartPart's header vector) through their own members.
using pj;

internal unsafe partial class Module1
{
    /// <summary>
    /// How one vector element is copied, assigned and destroyed. The low 16 bits are its size in bytes;
    /// below 0x10000 it is plain data.
    /// </summary>
    internal enum Elem : uint
    {
        Word = 4, ToneDigit = 8, ToneDesc = 12, CallMediaInfo = 32,
        String = 0x10000 | 24, CodecFmtp = 0x20000 | 48, ToneDigitMapDigit = 0x30000 | 32,
        SipHeader = 0x40000 | 88, AuthCredInfo = 0x50000 | 176, SipMultipartPart = 0x60000 | 184,
    }

    // Offsets of the std::string members; the bytes between them are plain data.
    static readonly int[] CodecFmtpStrings = { 0, 24 };                           // name, val
    static readonly int[] ToneDigitMapDigitStrings = { 0 };                        // digit; freq1, freq2
    static readonly int[] SipHeaderStrings = { 0, 24 };                           // hName, hValue; pjHdr
    static readonly int[] AuthCredInfoStrings = { 4, 28, 52, 80, 104, 128, 152 }; // after the vtable pointer:
    // scheme, realm, username, (dataType at 76), data, akaK, akaOp, akaAmf
    static readonly int[] SipMultipartPartStrings = { 12, 36, 60 };               // after headers at 0:
    // contentType.type, contentType.subType, body; then pjMpp and pjMsgBody

    static void* PjCopy(void* p, void* _Right, uint _Size, int[] _Strings)
    {
        memmove(p, _Right, _Size);
        foreach (int o in _Strings)
            StrCopy((std.basic_string*)((byte*)p + o), (std.basic_string*)((byte*)_Right + o));
        return p;
    }

    static void PjDestroy(void* p, int[] _Strings)
    {
        foreach (int o in _Strings)
            Tidy((std.basic_string*)((byte*)p + o), true, 0u);
    }

    internal static SipHeader* Constructor(SipHeader* p, SipHeader* _Right)
    {
        return (SipHeader*)PjCopy(p, _Right, 88u, SipHeaderStrings);
    }

    /// <summary>
    /// Scalar deleting destructor: flag bit 0 also frees the object.
    /// </summary>
    internal static void* DeletingDestructor(SipHeader* p, uint _Flags)
    {
        PjDestroy(p, SipHeaderStrings);
        if ((_Flags & 1) != 0)
            delete(p);
        return p;
    }

    internal static CodecFmtp* Constructor(CodecFmtp* p, CodecFmtp* _Right)
    {
        return (CodecFmtp*)PjCopy(p, _Right, 48u, CodecFmtpStrings);
    }

    internal static void* DeletingDestructor(CodecFmtp* p, uint _Flags)
    {
        PjDestroy(p, CodecFmtpStrings);
        if ((_Flags & 1) != 0)
            delete(p);
        return p;
    }

    internal static ToneDigitMapDigit* Constructor(ToneDigitMapDigit* p, ToneDigitMapDigit* _Right)
    {
        return (ToneDigitMapDigit*)PjCopy(p, _Right, 32u, ToneDigitMapDigitStrings);
    }

    internal static AuthCredInfo* Constructor(AuthCredInfo* p, AuthCredInfo* _Right)
    {
        return (AuthCredInfo*)PjCopy(p, _Right, 176u, AuthCredInfoStrings);
    }

    internal static void Destructor(AuthCredInfo* p)
    {
        PjDestroy(p, AuthCredInfoStrings);
    }

    internal static AuthCredInfo* OperatorAssign(AuthCredInfo* p, AuthCredInfo* _Right)
    {
        return (AuthCredInfo*)PjAssign(Elem.AuthCredInfo, p, _Right);
    }

    /// <summary>
    /// Copy constructor: the header vector gets its own copies of the headers.
    /// </summary>
    internal static SipMultipartPart* Constructor(SipMultipartPart* p, SipMultipartPart* _Right)
    {
        PjCopy(p, _Right, 184u, SipMultipartPartStrings);
        VecConstructRange(Elem.SipHeader, p, (byte*)*(int*)_Right, (byte*)*(int*)((byte*)_Right + 4));
        return p;
    }

    internal static void Destructor(SipMultipartPart* p)
    {
        PjDestroy(p, SipMultipartPartStrings);
        Tidy((std.vector_SipHeader*)p);
    }

    internal static SipMultipartPart* OperatorAssign(SipMultipartPart* p, SipMultipartPart* _Right)
    {
        return (SipMultipartPart*)PjAssign(Elem.SipMultipartPart, p, _Right);
    }

    // std::swap for the classes: copy to a temporary, assign across, assign back.
    internal static void Swap(SipHeader* _Left, SipHeader* _Right) { ElemSwap(Elem.SipHeader, (byte*)_Left, (byte*)_Right); }
    internal static void Swap(AuthCredInfo* _Left, AuthCredInfo* _Right) { ElemSwap(Elem.AuthCredInfo, (byte*)_Left, (byte*)_Right); }
    internal static void Swap(SipMultipartPart* _Left, SipMultipartPart* _Right) { ElemSwap(Elem.SipMultipartPart, (byte*)_Left, (byte*)_Right); }
    internal static void Swap(ToneDigitMapDigit* _Left, ToneDigitMapDigit* _Right) { ElemSwap(Elem.ToneDigitMapDigit, (byte*)_Left, (byte*)_Right); }
    internal static void Swap(CodecFmtp* _Left, CodecFmtp* _Right) { ElemSwap(Elem.CodecFmtp, (byte*)_Left, (byte*)_Right); }

    // Copy assignment: the old members are released, then _Right's copied in.
    static void* PjAssign(Elem e, void* p, void* _Right)
    {
        if (p != _Right)
        {
            ElemDestroy(e, (byte*)p);
            ElemCopy(e, (byte*)p, (byte*)_Right);
        }
        return p;
    }

    static void ElemCopy(Elem e, byte* p, byte* _Right)
    {
        switch (e)
        {
            case Elem.String: StrCopy((std.basic_string*)p, (std.basic_string*)_Right); break;
            case Elem.CodecFmtp: Constructor((CodecFmtp*)p, (CodecFmtp*)_Right); break;
            case Elem.ToneDigitMapDigit: Constructor((ToneDigitMapDigit*)p, (ToneDigitMapDigit*)_Right); break;
            case Elem.SipHeader: Constructor((SipHeader*)p, (SipHeader*)_Right); break;
            case Elem.AuthCredInfo: Constructor((AuthCredInfo*)p, (AuthCredInfo*)_Right); break;
            case Elem.SipMultipartPart: Constructor((SipMultipartPart*)p, (SipMultipartPart*)_Right); break;
            default: memmove(p, _Right, (uint)e & 0xffff); break;
        }
    }

    static void ElemAssign(Elem e, byte* p, byte* _Right)
    {
        if (e == Elem.String)
            OperatorAssign((std.basic_string*)p, (std.basic_string*)_Right);
        else if ((uint)e < 0x10000)
            memmove(p, _Right, (uint)e);
        else
            PjAssign(e, p, _Right);
    }

    static void ElemDestroy(Elem e, byte* p)
    {
        switch (e)
        {
            case Elem.String:
            case Elem.ToneDigitMapDigit: Tidy((std.basic_string*)p, true, 0u); break;
            case Elem.CodecFmtp: DeletingDestructor((CodecFmtp*)p, 0u); break;
            case Elem.SipHeader: DeletingDestructor((SipHeader*)p, 0u); break;
            case Elem.AuthCredInfo: Destructor((AuthCredInfo*)p); break;
            case Elem.SipMultipartPart: Destructor((SipMultipartPart*)p); break;
        }
    }

    static void ElemSwap(Elem e, byte* _Left, byte* _Right)
    {
        if (e == Elem.String || (uint)e < 0x10000)
        {
            SwapBytes(_Left, _Right, (uint)e & 0xffff);
            return;
        }
        byte* tmp = stackalloc byte[(int)((uint)e & 0xffff)];
        ElemCopy(e, tmp, _Left);
        ElemAssign(e, _Left, _Right);
        ElemAssign(e, _Right, tmp);
        ElemDestroy(e, tmp);
    }
}
