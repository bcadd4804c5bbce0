// Stands in for the std::string (MSVC, 32-bit) members Module1 calls and the decompiled sources do not
// hold. Layout as Module1 reads it: 16-byte small buffer or heap pointer at 0, size at 16, capacity at 20;
// the characters sit in the small buffer while the capacity is below 16.
using System;

internal unsafe partial class Module1
{
    static sbyte* StrPtr(std.basic_string* s)
    {
        return *(uint*)((byte*)s + 20) >= 16 ? *(sbyte**)s : (sbyte*)s;
    }

    // _Eos: sets the size and writes the terminating zero.
    static void StrEos(std.basic_string* s, uint _Newsize)
    {
        *(uint*)((byte*)s + 16) = _Newsize;
        StrPtr(s)[_Newsize] = 0;
    }

    // _Grow: makes room for _Newsize characters, keeping the first _Keep; false when _Newsize is 0.
    static bool StrGrow(std.basic_string* s, uint _Newsize, uint _Keep)
    {
        if (_Newsize > MaxSize(s))
            XbadAlloc();
        uint cap = *(uint*)((byte*)s + 20);
        if (cap < _Newsize)
        {
            // Round up to 16k - 1, or grow by half when that is larger, as basic_string::_Copy does.
            uint newCap = _Newsize | 15;
            if (newCap > MaxSize(s))
                newCap = _Newsize;
            else if (cap / 2 > newCap / 3 && cap <= MaxSize(s) - cap / 2)
                newCap = cap + cap / 2;
            sbyte* buf = (sbyte*)@new(newCap + 1);
            if (buf == null)
                XbadAlloc();
            if (_Keep != 0)
                memmove(buf, StrPtr(s), _Keep);
            Tidy(s, true, 0u);
            *(sbyte**)s = buf;
            *(uint*)((byte*)s + 20) = newCap;
            StrEos(s, _Keep);
        }
        else if (_Newsize == 0)
            StrEos(s, 0u);
        return _Newsize != 0;
    }

    // Copy constructor, as Construct(std.allocator_string*, ...) builds it.
    static void StrCopy(std.basic_string* p, std.basic_string* _Right)
    {
        *(int*)((byte*)p + 16) = 0;
        *(int*)((byte*)p + 20) = 0;
        Tidy(p, false, 0u);
        Assign(p, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// _Tidy(built, newsize): a built string on the heap moves its first _Newsize characters back into
    /// the small buffer and frees the block; the string is then small with _Newsize characters.
    /// </summary>
    internal static void Tidy(std.basic_string* p, bool _Built, uint _Newsize)
    {
        if (_Built && *(uint*)((byte*)p + 20) >= 16)
        {
            sbyte* heap = *(sbyte**)p;
            if (_Newsize != 0)
                memmove(p, heap, _Newsize);
            delete(heap);
        }
        *(uint*)((byte*)p + 20) = 15;
        *(uint*)((byte*)p + 16) = _Newsize;
        ((sbyte*)p)[_Newsize] = 0;
    }

    /// <summary>
    /// assign(right, roff, count): at most _Count characters of _Right from _Roff on.
    /// </summary>
    internal static std.basic_string* Assign(std.basic_string* p, std.basic_string* _Right, uint _Roff, uint _Count)
    {
        uint size = *(uint*)((byte*)_Right + 16);
        if (size < _Roff)
            throw new ArgumentOutOfRangeException(nameof(_Roff), "invalid string position");
        uint num = size - _Roff;
        if (_Count < num)
            num = _Count;
        if (p == _Right)
        {
            // Assigning a part of itself: the kept characters move to the front.
            sbyte* s = StrPtr(p);
            memmove(s, s + _Roff, num);
            StrEos(p, num);
        }
        else if (StrGrow(p, num, 0u))
        {
            memmove(StrPtr(p), StrPtr(_Right) + _Roff, num);
            StrEos(p, num);
        }
        return p;
    }

    /// <summary>
    /// operator=(const string&amp;): the whole of _Right.
    /// </summary>
    internal static std.basic_string* OperatorAssign(std.basic_string* p, std.basic_string* _Right)
    {
        return Assign(p, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// operator=(string&amp;&amp;): takes over _Right's buffer (or its small characters) and leaves _Right empty.
    /// </summary>
    internal static std.basic_string* Assign(std.basic_string* p, std.basic_string* _Right)
    {
        if (p != _Right)
        {
            Tidy(p, true, 0u);
            memmove(p, _Right, 24u);
            *(uint*)((byte*)_Right + 20) = 15;
            *(uint*)((byte*)_Right + 16) = 0;
            *(sbyte*)_Right = 0;
        }
        return p;
    }

    /// <summary>
    /// allocator::construct(ptr, string&amp;&amp;): builds an empty string at _Ptr and moves _Val into it.
    /// </summary>
    internal static void StrMoveConstruct(std.allocator_string* _Al, std.basic_string* _Ptr, std.basic_string* _Val)
    {
        if (_Ptr != null)
        {
            *(int*)((byte*)_Ptr + 16) = 0;
            *(int*)((byte*)_Ptr + 20) = 0;
            Tidy(_Ptr, false, 0u);
            Assign(_Ptr, _Val);
        }
    }

    /// <summary>
    /// compare(off, n0, ptr, count): bytes compared unsigned as memcmp does, then the shorter is less.
    /// </summary>
    internal static int Compare(std.basic_string* p, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        uint size = *(uint*)((byte*)p + 16);
        if (size < _Off)
            throw new ArgumentOutOfRangeException(nameof(_Off), "invalid string position");
        if (size - _Off < _N0)
            _N0 = size - _Off;
        byte* s = (byte*)StrPtr(p) + _Off;
        uint n = _N0 < _Count ? _N0 : _Count;
        for (uint i = 0; i < n; i++)
            if (s[i] != ((byte*)_Ptr)[i])
                return s[i] < ((byte*)_Ptr)[i] ? -1 : 1;
        return _N0 < _Count ? -1 : _N0 == _Count ? 0 : 1;
    }

    /// <summary>
    /// assign(const char*, count). A pointer into this string's own characters is taken as a substring.
    /// </summary>
    internal static std.basic_string* Assign(std.basic_string* p, sbyte* _Ptr, uint _Count)
    {
        if (Inside(p, _Ptr))
            return Assign(p, p, (uint)(_Ptr - StrPtr(p)), _Count);
        if (StrGrow(p, _Count, 0u))
        {
            memmove(StrPtr(p), _Ptr, _Count);
            StrEos(p, _Count);
        }
        return p;
    }

    /// <summary>
    /// swap(string&amp;, string&amp;): exchanges the two 24-byte representations; no character is copied
    /// between buffers.
    /// </summary>
    internal static void StrSwap(std.basic_string* _Left, std.basic_string* _Right)
    {
        SwapBytes(_Left, _Right, 24u);
    }

    static void SwapBytes(void* _Left, void* _Right, uint _Size)
    {
        for (uint i = 0; i < _Size; i++)
        {
            byte t = ((byte*)_Left)[i];
            ((byte*)_Left)[i] = ((byte*)_Right)[i];
            ((byte*)_Right)[i] = t;
        }
    }
}
