using System;
using System.Runtime.InteropServices;

internal partial class @Module1 {
  /// <summary>
  /// Returns t unchanged; p is not read.
  /// </summary>
  internal static unsafe std.ka* cmz(std.ka* p, std.ka* t) {
    return t;
  }

  internal static unsafe std.bi* cna(std.bi* p, pj.ToneDigitMapDigit* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe std.bi* cnb(std.bi* p, int _Off) {
    *(int*)p = *(int*)p + _Off * 32;
    return p;
  }

  internal static unsafe std.bh* cnc(std.bh* p, pj.ToneDigitMapDigit* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cnd(std.bh* p, std.bh* _Right) {
    // Positions are equal only when they hold the same address. Positions from different lists are
    // compared by address alone.
    return *(int*)p == *(int*)_Right;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cne(std.bh* p, std.bh* _Right) {
    return *(int*)p != *(int*)_Right;
  }

  internal static unsafe std.bk* cnf(std.bk* p, pj.MediaFormat** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe std.bk* cng(std.bk* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  internal static unsafe std.bj* cnh(std.bj* p, pj.MediaFormat** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe int cni(std.bj* p, std.bj* _Right) {
    // The subtraction binds before the shift, so this is the byte distance divided into 4-byte
    // slots. Positions 40 and 28 give 12 >> 2 = 3 elements. It is negative when p lies before
    // _Right.
    return *(int*)p - *(int*)_Right >> 2;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cnj(std.bj* p, std.bj* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  internal static unsafe std.bl* cnl(std.bl* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  internal static unsafe std.bn* cnm(std.bn* p, pj.AudioDevInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe std.bn* cnn(std.bn* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  internal static unsafe std.bm* cno(std.bm* p, pj.AudioDevInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe int cnp(std.bm* p, std.bm* _Right) {
    return *(int*)p - *(int*)_Right >> 2;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cnq(std.bm* p, std.bm* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  internal static unsafe std.bo* cns(std.bo* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  internal static unsafe std.bq* cnt(std.bq* p, pj.CodecInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe std.bq* cnu(std.bq* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  internal static unsafe std.bp* cnv(std.bp* p, pj.CodecInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe int cnw(std.bp* p, std.bp* _Right) {
    return *(int*)p - *(int*)_Right >> 2;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cnx(std.bp* p, std.bp* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  internal static unsafe std.br* cnz(std.br* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  internal static unsafe std.bt* coa(std.bt* p, pj.VideoDevInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe std.bt* cob(std.bt* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  internal static unsafe std.bs* coc(std.bs* p, pj.VideoDevInfo** _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe int cod(std.bs* p, std.bs* _Right) {
    return *(int*)p - *(int*)_Right >> 2;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool coe(std.bs* p, std.bs* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  internal static unsafe std.bu* cog(std.bu* p, int _Off) {
    *(int*)p = *(int*)p + (_Off << 2);
    return p;
  }

  internal static unsafe std.bw* coh(std.bw* p, pj.CodecFmtp* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe std.bw* coi(std.bw* p, int _Off) {
    *(int*)p = *(int*)p + _Off * 48;
    return p;
  }

  internal static unsafe std.bv* coj(std.bv* p, pj.CodecFmtp* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cok(std.bv* p, std.bv* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool col(std.bv* p, std.bv* _Right) {
    return *(int*)p != *(int*)_Right;
  }

  internal static unsafe std.bz* com(std.bz* p, pj.CallMediaInfo* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  internal static unsafe std.bz* con(std.bz* p, int _Off) {
    *(int*)p = *(int*)p + _Off * 32;
    return p;
  }

  internal static unsafe std.bx* coo(std.bx* p, pj.CallMediaInfo* _Parg, std._Container_base0* _Pvector) {
    *(int*)p = (int)_Parg;
    return p;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cop(std.bx* p, std.bx* _Right) {
    return *(int*)p == *(int*)_Right;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool coq(std.bx* p, std.bx* _Right) {
    return *(int*)p != *(int*)_Right;
  }

  /// <summary>
  /// Stores the raw pointer and takes ownership of it; the pointer is not copied.
  /// </summary>
  internal static unsafe fi.SwigMovePointer* cor(fi.SwigMovePointer* t, pj.VideoWindow* p) {
    *(int*)t = (int)p;
    return t;
  }

  /// <summary>
  /// Ownership moves from rhs to p. The old target is taken out and p is zeroed before the delete,
  /// so p never holds a freed pointer. Clearing rhs afterwards keeps the same object from having
  /// two owners that would each delete it.
  /// </summary>
  internal static unsafe fi.SwigMovePointer* cos(fi.SwigMovePointer* p, fi.SwigMovePointer* rhs) {
    int t = *(int*)p;
    *(int*)p = 0;
    delete((void*)t);
    *(int*)p = *(int*)rhs;
    *(int*)rhs = 0;
    return p;
  }

  [return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cow(std.eg* p, sbyte* _Ptr) {
    // A null pointer is never inside, so the check returns false without reading the object.
    if (_Ptr != null) {
      uint capacity = (uint)*(int*)((nint)p + 20);
      // A string of this layout keeps its capacity at offset 20 and its length at offset 16. While
      // the capacity is below 16, the characters sit in the object's own buffer. From 16 upward,
      // the first field holds a pointer to separately allocated characters. Both cases have to be
      // handled, or a pointer into a short string would never match.
      sbyte* begin = 16u <= capacity ? (sbyte*)*(int*)p : (sbyte*)p;
      // The range is half-open, [begin, begin + length). A pointer to the terminating character
      // therefore counts as outside. With length 5, begin + 5 returns false.
      if ((nuint)_Ptr >= (nuint)begin && (nuint)_Ptr < (nuint)(*(int*)((nint)p + 16) + (nint)begin))
        return true;
    }
    return false;
  }

  internal static unsafe std.gl* coy(std.gl *p) {
    return p;
  }

  internal static unsafe std.gl* coy(std.gl *p, std.gj *_Right) {
    return p;
  }

  internal static unsafe void coz(std.gl *p, sbyte* _Ptr, uint _Count) {
    // Frees the whole block at once. The count is not used, so the pointer must be the start of a
    // block from the matching allocator.
    delete(_Ptr);
  }

  internal static unsafe std.gj* cpa(std.gj *p, std.gj *_Al) {
    return p;
  }

  /// <summary>
  /// Sets length and capacity to zero at the same offsets that cow reads, offsets 16 and 20.
  /// </summary>
  internal static unsafe std.go* cpb(std.go *p) {
    *(int*)((nint)p + 16) = 0;
    *(int*)((nint)p + 20) = 0;
    return p;
  }

  /// <summary>
  /// For a list of 4-byte entries, this returns how many more can be added without reallocating.
  /// </summary>
  internal static unsafe uint cpc(std.et *p) {
    // The byte difference between the third and second fields, in 4-byte slots. This is the number
    // of slots still free past the last element. It is not the element count.
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  internal static unsafe uint cpd(std.et *p, uint _Count) {
    // The capacity is measured from the first field (start of storage) to the third (end of
    // storage) in 4-byte slots. A list with 10 slots gives 40 bytes >> 2 = 10.
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    // Grows by half the current capacity: 10 slots become 15. The subtraction test catches the
    // case where capacity + half would pass the 1073741823 limit. The sum is never computed there,
    // grown falls to 0, and the requested count is used instead.
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    // The result is never below _Count. With capacity 10 and a request for 20 slots, 15 is too
    // small and 20 is returned. With capacity 0, half is 0 and the request itself wins.
    return grown >= _Count ? grown : _Count;
  }

  /// <summary>
  /// Writes the same 4-byte value into _Count consecutive slots starting at _Ptr. The caller must
  /// have room for all of them.
  /// </summary>
  internal static unsafe int* cpe(std.et *p, int *_Ptr, uint _Count, int *_Pval) {
    int* t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *t = *_Pval;
      t = (int*)((nint)t + 4);
    }
    // Returns one past the last slot written. For _Count 0 nothing is written and _Ptr comes back
    // unchanged. With _Count 3 the result is _Ptr + 12 bytes.
    return (int*)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe void cpf(std.gx *p, int *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std.gz *cpg(std.gz *p) {
    return p;
  }

  internal static unsafe std.gz *cpg(std.gz *p, std.gx *_Right) {
    return p;
  }

  /// <summary>
  /// A zero count returns null without allocating and without calling ftc. An empty list therefore
  /// needs no storage.
  /// </summary>
  internal static unsafe int* cph(std.gz *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      // 1073741823 is the largest count whose byte size, count << 2, still fits in 32 bits. A
      // larger count skips the allocation, so t stays null and falls into the failure branch
      // below.
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      // Reached both on a real allocation failure and on an oversized count. In both cases ftc is
      // called and null returned.
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (int*)t;
  }

  /// <summary>
  /// Matches the limit used by cph, so a caller that checks this value first never asks for more
  /// than cph accepts.
  /// </summary>
  internal static unsafe uint cpi(std.gz *p) {
    return 1073741823u;
  }

  internal static unsafe std.gx *cpj(std.gx *p, std.gx *_Al) {
    return p;
  }

  /// <summary>
  /// Zeroes all three fields (start, last, end of storage), giving an empty list with no storage.
  /// The count and capacity helpers then both yield 0.
  /// </summary>
  internal static unsafe std.kj *cpk(std.kj *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint cpl(std.fc *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  internal static unsafe uint cpm(std.fc *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe pj.MediaFormat** cpn(std.fc *p, pj.MediaFormat **_Ptr, uint _Count, pj.MediaFormat **_Pval) {
    pj.MediaFormat** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.MediaFormat**)((nint)t + 4);
    }
    return (pj.MediaFormat**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe void cpo(std.hc *p, pj.MediaFormat **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std.he *cpp(std.he *p) {
    return p;
  }

  internal static unsafe std.he *cpp(std.he *p, std.hc *_Right) {
    return p;
  }

  internal static unsafe pj.MediaFormat** cpq(std.he *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.MediaFormat**)t;
  }

  internal static unsafe uint cpr(std.he *p) {
    return 1073741823u;
  }

  internal static unsafe std.hc *cps(std.hc *p, std.hc *_Al) {
    return p;
  }

  internal static unsafe std.kn *cpt(std.kn *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint cpu(std.fd *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  internal static unsafe uint cpv(std.fd *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe pj.AudioDevInfo** cpw(std.fd *p, pj.AudioDevInfo **_Ptr, uint _Count, pj.AudioDevInfo **_Pval) {
    pj.AudioDevInfo** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.AudioDevInfo**)((nint)t + 4);
    }
    return (pj.AudioDevInfo**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe std.hj *cpx(std.hj *p) {
    return p;
  }

  internal static unsafe std.hj *cpx(std.hj *p, std.hh *_Right) {
    return p;
  }

  internal static unsafe pj.AudioDevInfo** cpy(std.hj *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.AudioDevInfo**)t;
  }

  internal static unsafe void cpz(std.hj *p, pj.AudioDevInfo **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe uint cqa(std.hj *p) {
    return 1073741823u;
  }

  internal static unsafe std.hh *cqb(std.hh *p, std.hh *_Al) {
    return p;
  }

  internal static unsafe std.kr *cqc(std.kr *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint cqd(std.ff *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  internal static unsafe uint cqe(std.ff *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe pj.VideoDevInfo** cqf(std.ff *p, pj.VideoDevInfo **_Ptr, uint _Count, pj.VideoDevInfo **_Pval) {
    pj.VideoDevInfo** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.VideoDevInfo**)((nint)t + 4);
    }
    return (pj.VideoDevInfo**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe std.ho *cqg(std.ho *p) {
    return p;
  }

  internal static unsafe std.ho *cqg(std.ho *p, std.hm *_Right) {
    return p;
  }

  internal static unsafe pj.VideoDevInfo** cqh(std.ho *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.VideoDevInfo**)t;
  }

  internal static unsafe void cqi(std.ho *p, pj.VideoDevInfo **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe uint cqj(std.ho *p) {
    return 1073741823u;
  }

  internal static unsafe std.hm *cqk(std.hm *p, std.hm *_Al) {
    return p;
  }

  internal static unsafe std.kv *cql(std.kv *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint cqm(std.fg *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 48);
  }

  internal static unsafe uint cqn(std.fg *p, uint _Count) {
    // For 48-byte elements, a division is used instead of a shift. Capacity 8 grows to 12, and
    // 89478485 keeps 48 × count within 32 bits.
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 48);
    uint half = capacity >> 1;
    uint grown = 89478485u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe void cqp(std.hr *p, pj.CodecFmtp *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std.ht *cqq(std.ht *p) {
    return p;
  }

  internal static unsafe std.ht *cqq(std.ht *p, std.hr *_Right) {
    return p;
  }

  internal static unsafe pj.CodecFmtp* cqr(std.ht *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      // 89478485 × 48 = 4294967280, just under 2^32, so the byte size cannot wrap.
      if (_Count <= 89478485u)
        t = @new(_Count * 48u);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.CodecFmtp*)t;
  }

  internal static unsafe uint cqs(std.ht *p) {
    return 89478485u;
  }

  internal static unsafe std.hr *cqt(std.hr *p, std.hr *_Al) {
    return p;
  }

  internal static unsafe std.kz *cqu(std.kz *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint cqv(std.eu *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 88);
  }

  internal static unsafe uint cqw(std.eu *p, uint _Count) {
    // Elements here are 88 bytes; 48806446 is the largest count whose size fits in 32 bits.
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 88);
    uint half = capacity >> 1;
    uint grown = 48806446u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe void cqy(std.hw *p, pj.SipHeader *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std.hy *cqz(std.hy *p) {
    return p;
  }

  internal static unsafe std.hy *cqz(std.hy *p, std.hw *_Right) {
    return p;
  }

  internal static unsafe pj.SipHeader* cra(std.hy *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      // A count up to 48806446 gives at most 4294967248 bytes. Anything larger leaves t null and
      // fails through ftc.
      if (_Count <= 48806446u)
        t = @new(_Count * 88u);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.SipHeader*)t;
  }

  internal static unsafe uint crb(std.hy *p) {
    return 48806446u;
  }

  internal static unsafe std.hw *crc(std.hw *p, std.hw *_Al) {
    return p;
  }

  internal static unsafe std.ld *crd(std.ld *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint cre(std.ew *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 184);
  }

  internal static unsafe uint crf(std.ew *p, uint _Count) {
    // Elements here are 184 bytes; the same growth rule turns capacity 4 into 6.
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 184);
    uint half = capacity >> 1;
    uint grown = 23342213u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe void crh(std.ib *p, pj.SipMultipartPart *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std.ie *cri(std.ie *p) {
    return p;
  }

  internal static unsafe std.ie *cri(std.ie *p, std.ib *_Right) {
    return p;
  }

  internal static unsafe pj.SipMultipartPart* crj(std.ie *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 23342213u)
        t = @new(_Count * 184u);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.SipMultipartPart*)t;
  }

  internal static unsafe uint crk(std.ie *p) {
    return 23342213u;
  }

  internal static unsafe std.ib *crl(std.ib *p, std.ib *_Al) {
    return p;
  }

  internal static unsafe std.lh *crm(std.lh *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint crn(std.es *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 24);
  }

  internal static unsafe uint cro(std.es *p, uint _Count) {
    // Elements here are 24 bytes, the size of the string objects checked by cow. 178956970 keeps
    // 24 × count within 32 bits.
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 24);
    uint half = capacity >> 1;
    uint grown = 178956970u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe void crq(std.ii *p, std.eg *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std.ik *crr(std.ik *p) {
    return p;
  }

  internal static unsafe std.ik *crr(std.ik *p, std.ii *_Right) {
    return p;
  }

  internal static unsafe std.eg* crs(std.ik *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 178956970u)
        t = @new(_Count * 24u);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (std.eg*)t;
  }

  internal static unsafe uint crt(std.ik *p) {
    return 178956970u;
  }

  internal static unsafe std.ii *cru(std.ii *p, std.ii *_Al) {
    return p;
  }

  internal static unsafe std.ll *crv(std.ll *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint crw(std.ey *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  internal static unsafe uint crx(std.ey *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe pj.AudioMedia** cry(std.ey *p, pj.AudioMedia **_Ptr, uint _Count, pj.AudioMedia **_Pval) {
    pj.AudioMedia** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.AudioMedia**)((nint)t + 4);
    }
    return (pj.AudioMedia**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe std.iq *crz(std.iq *p) {
    return p;
  }

  internal static unsafe std.iq *crz(std.iq *p, std.io *_Right) {
    return p;
  }

  internal static unsafe pj.AudioMedia** csa(std.iq *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.AudioMedia**)t;
  }

  internal static unsafe void csb(std.iq *p, pj.AudioMedia **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe uint csc(std.iq *p) {
    return 1073741823u;
  }

  internal static unsafe std.io *csd(std.io *p, std.io *_Al) {
    return p;
  }

  internal static unsafe std.lp *cse(std.lp *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint csf(std.fe *p) {
    return (uint)(*(int*)((nint)p + 8) - *(int*)((nint)p + 4) >> 2);
  }

  internal static unsafe uint csg(std.fe *p, uint _Count) {
    uint capacity = (uint)(*(int*)((nint)p + 8) - *(int*)p >> 2);
    uint half = capacity >> 1;
    uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe pj.CodecInfo** csh(std.fe *p, pj.CodecInfo **_Ptr, uint _Count, pj.CodecInfo **_Pval) {
    pj.CodecInfo** t = _Ptr;
    for (uint left = _Count; left > 0u; left--) {
      *(int*)t = *(int*)_Pval;
      t = (pj.CodecInfo**)((nint)t + 4);
    }
    return (pj.CodecInfo**)((int)(_Count * 4u) + (nint)_Ptr);
  }

  internal static unsafe std.iw *csi(std.iw *p) {
    return p;
  }

  internal static unsafe std.iw *csi(std.iw *p, std.iu *_Right) {
    return p;
  }

  internal static unsafe pj.CodecInfo** csj(std.iw *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      if (_Count <= 1073741823u)
        t = @new(_Count << 2);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.CodecInfo**)t;
  }

  internal static unsafe void csk(std.iw *p, pj.CodecInfo **_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe uint csl(std.iw *p) {
    return 1073741823u;
  }

  internal static unsafe std.iu *csm(std.iu *p, std.iu *_Al) {
    return p;
  }

  internal static unsafe std.lt *csn(std.lt *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }

  internal static unsafe uint cso(std.ev *p) {
    return (uint)((*(int*)((nint)p + 8) - *(int*)((nint)p + 4)) / 176);
  }

  internal static unsafe uint csp(std.ev *p, uint _Count) {
    // Credential entries are 176 bytes. Capacity 2 grows to 3, and capacity 1 stays at 1 because
    // half rounds to 0.
    uint capacity = (uint)((*(int*)((nint)p + 8) - *(int*)p) / 176);
    uint half = capacity >> 1;
    uint grown = 24403223u - half < capacity ? 0u : half + capacity;
    return grown >= _Count ? grown : _Count;
  }

  internal static unsafe void csr(std.iz *p, pj.AuthCredInfo *_Ptr, uint _Count) {
    delete(_Ptr);
  }

  internal static unsafe std.jb *css(std.jb *p) {
    return p;
  }

  internal static unsafe std.jb *css(std.jb *p, std.iz *_Right) {
    return p;
  }

  internal static unsafe pj.AuthCredInfo* cst(std.jb *p, uint _Count) {
    void* t = null;
    if (_Count != 0u) {
      // 24403223 × 176 stays under 2^32; larger counts fail through ftc.
      if (_Count <= 24403223u)
        t = @new(_Count * 176u);
      if (t == null) {
        ftc();
        return null;
      }
    }
    return (pj.AuthCredInfo*)t;
  }

  internal static unsafe uint csu(std.jb *p) {
    return 24403223u;
  }

  internal static unsafe std.iz *csv(std.iz *p, std.iz *_Al) {
    return p;
  }

  internal static unsafe std.lx *csw(std.lx *p) {
    *(int*)p = 0;
    *(int*)((nint)p + 4) = 0;
    *(int*)((nint)p + 8) = 0;
    return p;
  }
}
