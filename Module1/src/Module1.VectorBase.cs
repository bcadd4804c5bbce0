/*
 * Provides the low-level operations for a set of vectors and their iterators, each vector stored
 * as three 32-bit words: the first element at offset 0, the end of the used elements at 4, and the
 * end of capacity at 8. Constructor sets all three words to zero. Empty and Inside read only the
 * first two words. Each Tidy overload follows the same order: OrphanAll first, then per-element
 * destruction where the element type needs it, then delete of the block, then zeroing of the three
 * words. Iterators hold one raw address and move by the element size, and MaxSize is 0xFFFFFFFF
 * divided by that size.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Releases a vector of pj.SipHeader. The vector is three 32-bit pointers: first at offset 0,
    /// last at offset 4, end of capacity at offset 8. A null first pointer means nothing was ever
    /// allocated, so the whole body is skipped.
    /// </summary>
    internal unsafe static void Tidy(std.vector_SipHeader* p)
    {
        // _Last is read from offset 4 once, before the loop starts, so the end bound stays fixed
        // for the whole walk.
        pj.SipHeader* _Last;
        // A zero first word is the state left by Constructor or by an earlier Tidy. In both cases
        // the other two words are zero as well, so there is no buffer to release.
        if (*(int*)p != 0)
        {
            // OrphanAll runs before the elements are destroyed or the block freed, while the three
            // pointers still describe the live buffer.
            OrphanAll((std._Container_base0*)p);
            // Only the used part of the buffer is walked. Offset 8 marks spare capacity and is not
            // read here.
            _Last = (pj.SipHeader*)*(int*)((nint)p + 4);
            // The step is 88 bytes, the size of one pj.SipHeader. Only [first, last) is visited,
            // because slots past last hold no constructed header.
            for (var _First = (pj.SipHeader*)*(int*)p; _First != _Last; _First = (pj.SipHeader*)((nint)_First + 88))
            {
                // For example, with first at 0x2000 and last at 0x20B0 the gap is 176 bytes, so
                // two headers are visited, at 0x2000 and 0x2058.
                DeletingDestructor(_First, 0U);
            }

            // The block is freed only after every element's destructor has run. Then all three
            // pointers are zeroed so a second call sees first == 0 and does nothing.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// The body is empty, so a call with any range has no effect on the vector or on its iterators.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_SipHeader* p, pj.SipHeader* A_0, pj.SipHeader* A_1)
    {
    }

    /// <summary>
    /// Returns the same allocator pointer it receives, so no allocator state is copied.
    /// </summary>
    internal unsafe static std.allocator_SipHeader* AllocatorCopy(std.allocator_SipHeader* p)
    {
        return p;
    }

    /// <summary>
    /// Builds an empty vector: first, last and end are all zero, so its size and capacity read as
    /// 0.
    /// </summary>
    internal unsafe static std._Vector_alloc_SipHeader* Constructor(std._Vector_alloc_SipHeader* p, std.allocator_SipHeader* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        // A_0 is never read, so the new vector takes nothing from the allocator argument.
        // Returning p lets the call be used in an expression.
        return p;
    }

    /// <summary>
    /// The body is empty: changing the allocator leaves the vector's three words untouched.
    /// </summary>
    internal unsafe static void ChangeAlloc(std._Vector_alloc_SipHeader* p, std._Wrap_alloc_SipHeader* A_0)
    {
    }

    /// <summary>
    /// Returns t unchanged. p is not read, so the vector passed has no effect on the result.
    /// </summary>
    internal unsafe static std._Wrap_alloc_SipHeader* Getal(std._Vector_alloc_SipHeader* p, std._Wrap_alloc_SipHeader* t)
    {
        return t;
    }

    /// <summary>
    /// A copied vector gets the very allocator pointer t. The source p is ignored.
    /// </summary>
    internal unsafe static std._Wrap_alloc_SipHeader* SelectForCopy(std._Wrap_alloc_SipHeader* p, std._Wrap_alloc_SipHeader* t)
    {
        return t;
    }

    /// <summary>
    /// Frees a whole element buffer in one call. _Count is not used here.
    /// </summary>
    internal unsafe static void Deallocate(std._Wrap_alloc_SipHeader* p, pj.SipHeader* _Ptr, uint _Count)
    {
        // _Ptr must be the block's start address, the value kept at offset 0, not the address of
        // an element inside the block.
        delete(_Ptr);
    }

    /// <summary>
    /// Largest element count: 0xFFFFFFFF / 184 (the SipMultipartPart size) = 23342213, the most a
    /// 32-bit address space can hold.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_SipMultipartPart* p)
    {
        // The limit is a constant and p is not read. For example, 23342213 * 184 = 4294967192,
        // which leaves 103 bytes, and 103 is too few for another 184-byte part.
        return 23342213U;
    }

    /// <summary>
    /// Only first and last are compared, and capacity at offset 8 is not read. So both the zeroed
    /// state from Constructor and a buffer with no constructed elements read as empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Empty(std.vector_SipMultipartPart* p)
    {
        return *(int*)p == *(int*)((nint)p + 4);
    }

    /// <summary>
    /// Destroys each SipMultipartPart in [_First, _Last) with a 184-byte step but frees no memory.
    /// If _First == _Last, nothing happens.
    /// </summary>
    internal unsafe static void Destroy(std.vector_SipMultipartPart* p, pj.SipMultipartPart* _First, pj.SipMultipartPart* _Last)
    {
        // _Last must be reachable from _First in whole 184-byte steps. Otherwise the inequality
        // test never becomes false and the walk runs past the range.
        pj.SipMultipartPart* _Next = _First;
        // For example, _First at 0x3000 and _Last at 0x3170 are 368 bytes apart, so two parts are
        // destroyed, at 0x3000 and 0x30B8.
        for (; _Next != _Last; _Next = (pj.SipMultipartPart*)((nint)_Next + 184))
        {
            // Each element's Destructor runs in place and nothing is freed here. Tidy frees the
            // block afterwards.
            Destructor(_Next);
        }
    }

    /// <summary>
    /// This is a half-open, unsigned test: first &lt;= _Ptr &lt; last. With first at 0x1000 and
    /// last at 0x1170, both 0x1000 and 0x10B8 are inside, but 0x1170 is not. An empty vector has
    /// first equal to last, so every pointer gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_SipMultipartPart* p, pj.SipMultipartPart* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Same release order as Tidy: OrphanAll, then destroy the elements, then free the block, then zero
    /// the pointers. A second call is a no-op.
    /// </summary>
    internal unsafe static void Tidy(std.vector_SipMultipartPart* p)
    {
        // When first is zero, Tidy skips the whole block, so calling it on a newly constructed
        // vector does nothing.
        if (*(int*)p != 0)
        {
            OrphanAll((std._Container_base0*)p);
            // The range passed to Destroy is taken from offsets 0 and 4, so only constructed parts
            // are destroyed, even when capacity at offset 8 is larger.
            Destroy(p, (pj.SipMultipartPart*)*(int*)p, (pj.SipMultipartPart*)*(int*)((nint)p + 4));
            // delete receives the block start, the same address at which Destroy began, and only
            // after the last Destructor call has returned.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// The body is empty, so erasing or inserting elements leaves no record to update here.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_SipMultipartPart* p, pj.SipMultipartPart* A_0, pj.SipMultipartPart* A_1)
    {
    }

    /// <summary>
    /// Gives back p itself, so the copy and the original are the same allocator object.
    /// </summary>
    internal unsafe static std.allocator_SipMultipartPart* AllocatorCopy(std.allocator_SipMultipartPart* p)
    {
        return p;
    }

    /// <summary>
    /// All three words are zero, so Tidy, Empty and Inside all see a vector with no buffer.
    /// </summary>
    internal unsafe static std._Vector_alloc_SipMultipartPart* Constructor(std._Vector_alloc_SipMultipartPart* p, std.allocator_SipMultipartPart* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// No action is taken. The vector's words stay as they are whatever allocator is passed.
    /// </summary>
    internal unsafe static void ChangeAlloc(std._Vector_alloc_SipMultipartPart* p, std._Wrap_alloc_SipMultipartPart* A_0)
    {
    }

    /// <summary>
    /// Returns the pointer t it was given and never reads the vector p.
    /// </summary>
    internal unsafe static std._Wrap_alloc_SipMultipartPart* Getal(std._Vector_alloc_SipMultipartPart* p, std._Wrap_alloc_SipMultipartPart* t)
    {
        return t;
    }

    /// <summary>
    /// p is not read. The result is always t.
    /// </summary>
    internal unsafe static std._Wrap_alloc_SipMultipartPart* SelectForCopy(std._Wrap_alloc_SipMultipartPart* p, std._Wrap_alloc_SipMultipartPart* t)
    {
        return t;
    }

    /// <summary>
    /// Only _Ptr is used. The wrapped allocator p and the element count _Count play no part in the
    /// free.
    /// </summary>
    internal unsafe static void Deallocate(std._Wrap_alloc_SipMultipartPart* p, pj.SipMultipartPart* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Moves _Right's buffer into p. SwapAll comes first, while both containers are still intact.
    /// </summary>
    internal unsafe static void AssignRv(std.vector_string* p, std.vector_string* _Right)
    {
        // p and _Right must be different vectors: if they were the same, the last three stores
        // would leave it empty. The three words p held before are overwritten, and no element is
        // destroyed or freed here.
        SwapAll((std._Container_base0*)p, (std._Container_base0*)_Right);
        *(int*)p = *(int*)_Right;
        *(int*)((nint)p + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)p + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    /// <summary>
    /// 0xFFFFFFFF / 24 = 178956970, the element limit for 24-byte std.basic_string entries.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_string* p)
    {
        // For example, 178956970 * 24 = 4294967280, which is 15 short of 0xFFFFFFFF, so one more
        // 24-byte string would not fit.
        return 178956970U;
    }

    /// <summary>
    /// The result is true when first equals last, which covers both a zeroed vector and an
    /// allocated buffer with no strings in it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Empty(std.vector_string* p)
    {
        return *(int*)p == *(int*)((nint)p + 4);
    }

    /// <summary>
    /// Each 24-byte std.basic_string is destroyed through Tidy. If _First == _Last, nothing is destroyed.
    /// </summary>
    internal unsafe static void Destroy(std.vector_string* p, std.basic_string* _First, std.basic_string* _Last)
    {
        // _Next starts at _First and advances 24 bytes at a time. With _First equal to _Last, the
        // loop body never runs.
        std.basic_string* _Next = _First;
        for (; _Next != _Last; _Next = (std.basic_string*)((nint)_Next + 24))
        {
            // The pointer type selects the three-argument Tidy for std.basic_string, not the
            // vector Tidy overloads in this class. The string storage is released element by
            // element before the vector block is freed.
            Tidy(_Next, true, 0U);
        }
    }

    /// <summary>
    /// Slots are 24 bytes apart. With first at 0x4000 and last at 0x4030 (two strings), 0x4018 is
    /// inside and 0x4030 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_string* p, std.basic_string* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Releases the std.basic_string vector in the same order as Tidy. The pointers are zeroed last, so
    /// calling it again does nothing.
    /// </summary>
    internal unsafe static void Tidy(std.vector_string* p)
    {
        // Skipped entirely for a vector whose first word is zero, which makes a second call
        // harmless.
        if (*(int*)p != 0)
        {
            OrphanAll((std._Container_base0*)p);
            // Every string in [first, last) has its own storage released before the block that
            // holds them is freed.
            Destroy(p, (std.basic_string*)*(int*)p, (std.basic_string*)*(int*)((nint)p + 4));
            // delete receives the block address read from offset 0. The three words are then
            // cleared so no stale pointer remains.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// The body is empty, so the range arguments are never read.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_string* p, std.basic_string* A_0, std.basic_string* A_1)
    {
    }

    /// <summary>
    /// The allocator pointer passes through unchanged.
    /// </summary>
    internal unsafe static std.allocator_string* AllocatorCopy(std.allocator_string* p)
    {
        return p;
    }

    /// <summary>
    /// Zeroing all three words gives size 0 and capacity 0. The allocator argument is not read.
    /// </summary>
    internal unsafe static std._Vector_alloc_string* Constructor(std._Vector_alloc_string* p, std.allocator_string* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Nothing is done with either argument.
    /// </summary>
    internal unsafe static void ChangeAlloc(std._Vector_alloc_string* p, std._Wrap_alloc_string* A_0)
    {
    }

    /// <summary>
    /// Returns t, the caller's own wrapper, unchanged.
    /// </summary>
    internal unsafe static std._Wrap_alloc_string* Getal(std._Vector_alloc_string* p, std._Wrap_alloc_string* t)
    {
        return t;
    }

    /// <summary>
    /// A copy uses the same wrapper t, and p is not read.
    /// </summary>
    internal unsafe static std._Wrap_alloc_string* SelectForCopy(std._Wrap_alloc_string* p, std._Wrap_alloc_string* t)
    {
        return t;
    }

    /// <summary>
    /// Frees the block that begins at _Ptr. The element count is not used to size the free.
    /// </summary>
    internal unsafe static void Deallocate(std._Wrap_alloc_string* p, std.basic_string* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The elements are 4-byte pointers: 0xFFFFFFFF / 4 = 1073741823.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_AudioMedia_ptr* p)
    {
        // For example, 1073741823 * 4 = 4294967292, so one more 4-byte slot would not fit in 32
        // bits.
        return 1073741823U;
    }

    /// <summary>
    /// The vector only holds pj.AudioMedia pointers, so there is nothing to destroy per element.
    /// </summary>
    internal unsafe static void Destroy(std.vector_AudioMedia_ptr* p, pj.AudioMedia** _First, pj.AudioMedia** _Last)
    {
    }

    /// <summary>
    /// _Ptr is the address of a slot in the array, not of an AudioMedia object. The same half-open
    /// test applies, in 4-byte slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_AudioMedia_ptr* p, pj.AudioMedia** _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Only the pointer array is freed. The AudioMedia objects it points to are not released here.
    /// </summary>
    internal unsafe static void Tidy(std.vector_AudioMedia_ptr* p)
    {
        if (*(int*)p != 0)
        {
            // OrphanAll still runs first, even though no per-element destruction follows for this
            // type.
            OrphanAll((std._Container_base0*)p);
            // There is no Destroy step between OrphanAll and delete, because each slot holds only
            // an address.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// The body is empty, so any slot range passed has no effect.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_AudioMedia_ptr* p, pj.AudioMedia** A_0, pj.AudioMedia** A_1)
    {
    }

    /// <summary>
    /// The allocator pointer comes back unchanged.
    /// </summary>
    internal unsafe static std.allocator_AudioMedia_ptr* AllocatorCopy(std.allocator_AudioMedia_ptr* p)
    {
        return p;
    }

    /// <summary>
    /// Sets first, last and end to zero. The allocator argument is ignored.
    /// </summary>
    internal unsafe static std._Vector_alloc_AudioMedia_ptr* Constructor(std._Vector_alloc_AudioMedia_ptr* p, std.allocator_AudioMedia_ptr* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Returns t, and the vector p is not consulted.
    /// </summary>
    internal unsafe static std._Wrap_alloc_AudioMedia_ptr* Getal(std._Vector_alloc_AudioMedia_ptr* p, std._Wrap_alloc_AudioMedia_ptr* t)
    {
        return t;
    }

    /// <summary>
    /// Passes t straight through for copies.
    /// </summary>
    internal unsafe static std._Wrap_alloc_AudioMedia_ptr* SelectForCopy(std._Wrap_alloc_AudioMedia_ptr* p, std._Wrap_alloc_AudioMedia_ptr* t)
    {
        return t;
    }

    /// <summary>
    /// 0xFFFFFFFF / 4 = 1073741823 pointer-sized elements.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_CodecInfo_ptr* p)
    {
        // The same 4-byte bound as the other pointer vectors: 1073741823 slots.
        return 1073741823U;
    }

    /// <summary>
    /// The body is empty, so removing slots leaves the CodecInfo objects they point to exactly as
    /// they were.
    /// </summary>
    internal unsafe static void Destroy(std.vector_CodecInfo_ptr* p, pj.CodecInfo** _First, pj.CodecInfo** _Last)
    {
    }

    /// <summary>
    /// For example, with first at 0x5000 and last at 0x5008, the addresses 0x5000 and 0x5004 are
    /// inside, and 0x5008 is the end and is outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_CodecInfo_ptr* p, pj.CodecInfo** _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Frees only the array of CodecInfo pointers, not the objects they point to.
    /// </summary>
    internal unsafe static void Tidy(std.vector_CodecInfo_ptr* p)
    {
        // A zero first word means there is no array, so nothing is orphaned or freed.
        if (*(int*)p != 0)
        {
            OrphanAll((std._Container_base0*)p);
            // Only the 4-byte slot array is handed to delete. Whoever holds the CodecInfo objects
            // must release them separately.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// No action is taken for any range.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_CodecInfo_ptr* p, pj.CodecInfo** A_0, pj.CodecInfo** A_1)
    {
    }

    /// <summary>
    /// Returns the given allocator pointer itself.
    /// </summary>
    internal unsafe static std.allocator_CodecInfo_ptr* AllocatorCopy(std.allocator_CodecInfo_ptr* p)
    {
        return p;
    }

    /// <summary>
    /// The result is an empty vector with all three words zeroed.
    /// </summary>
    internal unsafe static std._Vector_alloc_CodecInfo_ptr* Constructor(std._Vector_alloc_CodecInfo_ptr* p, std.allocator_CodecInfo_ptr* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Returns t unchanged.
    /// </summary>
    internal unsafe static std._Wrap_alloc_CodecInfo_ptr* Getal(std._Vector_alloc_CodecInfo_ptr* p, std._Wrap_alloc_CodecInfo_ptr* t)
    {
        return t;
    }

    /// <summary>
    /// Returns t. The source wrapper p is not read.
    /// </summary>
    internal unsafe static std._Wrap_alloc_CodecInfo_ptr* SelectForCopy(std._Wrap_alloc_CodecInfo_ptr* p, std._Wrap_alloc_CodecInfo_ptr* t)
    {
        return t;
    }

    /// <summary>
    /// 0xFFFFFFFF / 176 (the AuthCredInfo size) = 24403223.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_AuthCredInfo* p)
    {
        // For example, 24403223 * 176 = 4294967248, which leaves 47 bytes, too few for another
        // 176-byte entry.
        return 24403223U;
    }

    /// <summary>
    /// True when first equals last. The capacity word at offset 8 is not part of the test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Empty(std.vector_AuthCredInfo* p)
    {
        return *(int*)p == *(int*)((nint)p + 4);
    }

    /// <summary>
    /// Each 176-byte AuthCredInfo is destroyed through Destructor before its buffer can be freed.
    /// </summary>
    internal unsafe static void Destroy(std.vector_AuthCredInfo* p, pj.AuthCredInfo* _First, pj.AuthCredInfo* _Last)
    {
        // For example, with _First at 0x6000 and _Last at 0x6160 (352 bytes), entries at 0x6000
        // and 0x60B0 are destroyed, and the loop then stops at 0x6160.
        pj.AuthCredInfo* _Next = _First;
        for (; _Next != _Last; _Next = (pj.AuthCredInfo*)((nint)_Next + 176))
        {
            // Destructor runs on each entry in place. The memory stays allocated until Tidy calls
            // delete.
            Destructor(_Next);
        }
    }

    /// <summary>
    /// Entries are 176 bytes apart, but the test is on raw addresses, so a pointer into the middle
    /// of an entry also counts as inside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_AuthCredInfo* p, pj.AuthCredInfo* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Releases the credential vector in the same order as Tidy. It is a no-op when first is zero.
    /// </summary>
    internal unsafe static void Tidy(std.vector_AuthCredInfo* p)
    {
        if (*(int*)p != 0)
        {
            // OrphanAll comes before any entry is destroyed, while offsets 0 and 4 still describe
            // the live range.
            OrphanAll((std._Container_base0*)p);
            // Credentials in [first, last) are destroyed here. Slots up to offset 8 hold no
            // constructed entry and are skipped.
            Destroy(p, (pj.AuthCredInfo*)*(int*)p, (pj.AuthCredInfo*)*(int*)((nint)p + 4));
            // The block is freed after every credential's Destructor has run.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// The body is empty, so the range is ignored.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_AuthCredInfo* p, pj.AuthCredInfo* A_0, pj.AuthCredInfo* A_1)
    {
    }

    /// <summary>
    /// Returns p itself.
    /// </summary>
    internal unsafe static std.allocator_AuthCredInfo* AllocatorCopy(std.allocator_AuthCredInfo* p)
    {
        return p;
    }

    /// <summary>
    /// Zeroing the three words makes size, capacity and Empty all read as empty.
    /// </summary>
    internal unsafe static std._Vector_alloc_AuthCredInfo* Constructor(std._Vector_alloc_AuthCredInfo* p, std.allocator_AuthCredInfo* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// The body is empty, so the vector keeps its state whatever allocator is passed.
    /// </summary>
    internal unsafe static void ChangeAlloc(std._Vector_alloc_AuthCredInfo* p, std._Wrap_alloc_AuthCredInfo* A_0)
    {
    }

    /// <summary>
    /// t is returned and p is unused.
    /// </summary>
    internal unsafe static std._Wrap_alloc_AuthCredInfo* Getal(std._Vector_alloc_AuthCredInfo* p, std._Wrap_alloc_AuthCredInfo* t)
    {
        return t;
    }

    /// <summary>
    /// Copies share the wrapper t that was passed.
    /// </summary>
    internal unsafe static std._Wrap_alloc_AuthCredInfo* SelectForCopy(std._Wrap_alloc_AuthCredInfo* p, std._Wrap_alloc_AuthCredInfo* t)
    {
        return t;
    }

    /// <summary>
    /// _Ptr must be the block start from offset 0. _Count is not used.
    /// </summary>
    internal unsafe static void Deallocate(std._Wrap_alloc_AuthCredInfo* p, pj.AuthCredInfo* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// 0xFFFFFFFF / 4 = 1073741823 Buddy pointers.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_Buddy_ptr* p)
    {
        // 1073741823 * 4 = 4294967292, the same slot limit as the other pointer vectors.
        return 1073741823U;
    }

    /// <summary>
    /// The body is empty, so shrinking the vector destroys no Buddy object.
    /// </summary>
    internal unsafe static void Destroy(std.vector_Buddy_ptr* p, pj.Buddy** _First, pj.Buddy** _Last)
    {
    }

    /// <summary>
    /// Tests slot addresses against [first, last). A pointer equal to last gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_Buddy_ptr* p, pj.Buddy** _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Frees only the pointer array. The Buddy objects it points to stay untouched.
    /// </summary>
    internal unsafe static void Tidy(std.vector_Buddy_ptr* p)
    {
        // Nothing is done when the first word is zero.
        if (*(int*)p != 0)
        {
            OrphanAll((std._Container_base0*)p);
            // Frees the slot array only and then zeroes the three words.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// No action is taken on the range.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_Buddy_ptr* p, pj.Buddy** A_0, pj.Buddy** A_1)
    {
    }

    /// <summary>
    /// The allocator pointer is returned unchanged.
    /// </summary>
    internal unsafe static std.allocator_Buddy_ptr* AllocatorCopy(std.allocator_Buddy_ptr* p)
    {
        return p;
    }

    /// <summary>
    /// Starts with first, last and end all zero.
    /// </summary>
    internal unsafe static std._Vector_alloc_Buddy_ptr* Constructor(std._Vector_alloc_Buddy_ptr* p, std.allocator_Buddy_ptr* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Returns t unchanged.
    /// </summary>
    internal unsafe static std._Wrap_alloc_Buddy_ptr* Getal(std._Vector_alloc_Buddy_ptr* p, std._Wrap_alloc_Buddy_ptr* t)
    {
        return t;
    }

    /// <summary>
    /// Returns t for the copy.
    /// </summary>
    internal unsafe static std._Wrap_alloc_Buddy_ptr* SelectForCopy(std._Wrap_alloc_Buddy_ptr* p, std._Wrap_alloc_Buddy_ptr* t)
    {
        return t;
    }

    /// <summary>
    /// 0xFFFFFFFF / 32 = 134217727, so a CallMediaInfo element takes 32 bytes.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_CallMediaInfo* p)
    {
        // For example, 134217727 * 32 = 4294967264, which leaves 31 bytes, too few for another
        // element.
        return 134217727U;
    }

    /// <summary>
    /// Compares first and last only.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Empty(std.vector_CallMediaInfo* p)
    {
        return *(int*)p == *(int*)((nint)p + 4);
    }

    /// <summary>
    /// No per-element destruction is done for CallMediaInfo. Tearing the vector down is just
    /// freeing the block.
    /// </summary>
    internal unsafe static void Destroy(std.vector_CallMediaInfo* p, pj.CallMediaInfo* _First, pj.CallMediaInfo* _Last)
    {
    }

    /// <summary>
    /// For example, with first at 0x7000 and last at 0x7040 (two 32-byte elements), 0x7020 is
    /// inside and 0x7040 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_CallMediaInfo* p, pj.CallMediaInfo* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Releases the vector like the pointer-vector Tidy overloads: Destroy is not called, so delete
    /// follows OrphanAll directly and the three words are then zeroed. When the first word is zero,
    /// nothing happens.
    /// </summary>
    internal unsafe static void Tidy(std.vector_CallMediaInfo* p)
    {
        if (*(int*)p != 0)
        {
            OrphanAll((std._Container_base0*)p);
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// The body is empty.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_CallMediaInfo* p, pj.CallMediaInfo* A_0, pj.CallMediaInfo* A_1)
    {
    }

    /// <summary>
    /// Returns p unchanged.
    /// </summary>
    internal unsafe static std.allocator_CallMediaInfo* AllocatorCopy(std.allocator_CallMediaInfo* p)
    {
        return p;
    }

    /// <summary>
    /// All three words start at zero, and A_0 is not read.
    /// </summary>
    internal unsafe static std._Vector_alloc_CallMediaInfo* Constructor(std._Vector_alloc_CallMediaInfo* p, std.allocator_CallMediaInfo* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Nothing changes in the vector.
    /// </summary>
    internal unsafe static void ChangeAlloc(std._Vector_alloc_CallMediaInfo* p, std._Wrap_alloc_CallMediaInfo* A_0)
    {
    }

    /// <summary>
    /// Returns the wrapper t that was passed in.
    /// </summary>
    internal unsafe static std._Wrap_alloc_CallMediaInfo* Getal(std._Vector_alloc_CallMediaInfo* p, std._Wrap_alloc_CallMediaInfo* t)
    {
        return t;
    }

    /// <summary>
    /// Returns t, and p is unused.
    /// </summary>
    internal unsafe static std._Wrap_alloc_CallMediaInfo* SelectForCopy(std._Wrap_alloc_CallMediaInfo* p, std._Wrap_alloc_CallMediaInfo* t)
    {
        return t;
    }

    /// <summary>
    /// Frees the block at _Ptr in one call, whatever the count.
    /// </summary>
    internal unsafe static void Deallocate(std._Wrap_alloc_CallMediaInfo* p, pj.CallMediaInfo* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Iterators store only a raw 32-bit element address. The _Pvector argument is ignored.
    /// </summary>
    internal unsafe static std._Vector_iterator_string* ConstructIterator(std._Vector_iterator_string* p, std.basic_string* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        // The address is kept as a 32-bit int, so the iterator is exactly one word wide.
        return p;
    }

    /// <summary>
    /// Moves the address by 24 bytes per element, and a negative _Off steps backwards. For example,
    /// an iterator at 0x1000 with _Off 3 moves to 0x1048. The result is not checked against the
    /// vector's bounds.
    /// </summary>
    internal unsafe static std._Vector_iterator_string* Advance(std._Vector_iterator_string* p, int _Off)
    {
        *(int*)p += 24 * _Off;
        return p;
    }

    /// <summary>
    /// Same layout as the mutable iterator: one 32-bit address, with _Pvector unused.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_string* ConstructIterator(std._Vector_const_iterator_string* p, std.basic_string* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// The sign follows the order of the arguments. For example, p at 0x1000 and _Right at 0x1060
    /// gives -4.
    /// </summary>
    internal unsafe static int Difference(std._Vector_const_iterator_string* p, std._Vector_const_iterator_string* _Right)
    {
        // Gives the element distance, not the byte distance: addresses 96 bytes apart give 4. Both
        // iterators must point into the same buffer.
        return (*(int*)p - *(int*)_Right) / 24;
    }

    /// <summary>
    /// Compares addresses only, so iterators into different vectors are equal only when they hold
    /// the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_string* p, std._Vector_const_iterator_string* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal unsafe static std.am* SubtractAssign(std.am* p, int _Off)
    {
        *(int*)p += 24 * _Off;
        return p;
    }

    /// <summary>
    /// Stores the int element address in the iterator's single word.
    /// </summary>
    internal unsafe static std._Vector_iterator_int* ConstructIterator(std._Vector_iterator_int* p, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Each step is 4 bytes, so _Off 5 moves the iterator by 20 bytes.
    /// </summary>
    internal unsafe static std._Vector_iterator_int* Advance(std._Vector_iterator_int* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    /// <summary>
    /// Keeps only the address of _Parg.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_int* ConstructIterator(std._Vector_const_iterator_int* p, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// The byte gap is divided by 4. For example, 0x2010 minus 0x2000 gives 4 elements.
    /// </summary>
    internal unsafe static int Difference(std._Vector_const_iterator_int* p, std._Vector_const_iterator_int* _Right)
    {
        return (*(int*)p - *(int*)_Right) / 4;
    }

    /// <summary>
    /// Equal when both iterators hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_int* p, std._Vector_const_iterator_int* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal unsafe static std.ap* SubtractAssign(std.ap* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    /// <summary>
    /// Stores only the header address. The vector pointer is not kept.
    /// </summary>
    internal unsafe static std._Vector_iterator_SipHeader* ConstructIterator(std._Vector_iterator_SipHeader* p, pj.SipHeader* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Each step is 88 bytes, so _Off 2 moves from 0x2000 to 0x20B0.
    /// </summary>
    internal unsafe static std._Vector_iterator_SipHeader* Advance(std._Vector_iterator_SipHeader* p, int _Off)
    {
        *(int*)p += 88 * _Off;
        return p;
    }

    /// <summary>
    /// A const iterator holds the same single address word.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_SipHeader* ConstructIterator(std._Vector_const_iterator_SipHeader* p, pj.SipHeader* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Compares the stored header addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_SipHeader* p, std._Vector_const_iterator_SipHeader* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    /// <summary>
    /// The opposite of IsEqual: true whenever the two addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqual(std._Vector_const_iterator_SipHeader* p, std._Vector_const_iterator_SipHeader* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    /// <summary>
    /// Saves the entry address and ignores _Pvector.
    /// </summary>
    internal unsafe static std._Vector_iterator_AuthCredInfo* ConstructIterator(std._Vector_iterator_AuthCredInfo* p, pj.AuthCredInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Each step is 176 bytes, so _Off 2 moves the iterator 352 bytes, from 0x6000 to 0x6160.
    /// </summary>
    internal unsafe static std._Vector_iterator_AuthCredInfo* Advance(std._Vector_iterator_AuthCredInfo* p, int _Off)
    {
        *(int*)p += 176 * _Off;
        return p;
    }

    /// <summary>
    /// Keeps one 32-bit address.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_AuthCredInfo* ConstructIterator(std._Vector_const_iterator_AuthCredInfo* p, pj.AuthCredInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Equal when the stored addresses match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_AuthCredInfo* p, std._Vector_const_iterator_AuthCredInfo* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    /// <summary>
    /// True when the two addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqual(std._Vector_const_iterator_AuthCredInfo* p, std._Vector_const_iterator_AuthCredInfo* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    /// <summary>
    /// Only the part's address is recorded.
    /// </summary>
    internal unsafe static std._Vector_iterator_SipMultipartPart* ConstructIterator(std._Vector_iterator_SipMultipartPart* p, pj.SipMultipartPart* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Each step is 184 bytes, so _Off 2 moves from 0x3000 to 0x3170.
    /// </summary>
    internal unsafe static std._Vector_iterator_SipMultipartPart* Advance(std._Vector_iterator_SipMultipartPart* p, int _Off)
    {
        *(int*)p += 184 * _Off;
        return p;
    }

    /// <summary>
    /// Records only the address of _Parg.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_SipMultipartPart* ConstructIterator(std._Vector_const_iterator_SipMultipartPart* p, pj.SipMultipartPart* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Compares the raw addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_SipMultipartPart* p, std._Vector_const_iterator_SipMultipartPart* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    /// <summary>
    /// The negation of the address comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqual(std._Vector_const_iterator_SipMultipartPart* p, std._Vector_const_iterator_SipMultipartPart* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    /// <summary>
    /// Stores the slot address, not the Buddy object's address.
    /// </summary>
    internal unsafe static std._Vector_iterator_Buddy_ptr* ConstructIterator(std._Vector_iterator_Buddy_ptr* p, pj.Buddy** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Moves 4 bytes per slot, and _Off -1 steps back one slot.
    /// </summary>
    internal unsafe static std._Vector_iterator_Buddy_ptr* Advance(std._Vector_iterator_Buddy_ptr* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    /// <summary>
    /// Keeps the slot address only.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_Buddy_ptr* ConstructIterator(std._Vector_const_iterator_Buddy_ptr* p, pj.Buddy** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// For example, slots at 0x5010 and 0x5000 are 4 apart, and swapping the arguments gives -4.
    /// </summary>
    internal unsafe static int Difference(std._Vector_const_iterator_Buddy_ptr* p, std._Vector_const_iterator_Buddy_ptr* _Right)
    {
        return (*(int*)p - *(int*)_Right) / 4;
    }

    /// <summary>
    /// Equal when both hold the same slot address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_Buddy_ptr* p, std._Vector_const_iterator_Buddy_ptr* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal unsafe static std.az* SubtractAssign(std.az* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    /// <summary>
    /// Stores the address of the slot.
    /// </summary>
    internal unsafe static std._Vector_iterator_AudioMedia_ptr* ConstructIterator(std._Vector_iterator_AudioMedia_ptr* p, pj.AudioMedia** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Moves 4 bytes per slot, the size of one pointer.
    /// </summary>
    internal unsafe static std._Vector_iterator_AudioMedia_ptr* Advance(std._Vector_iterator_AudioMedia_ptr* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    /// <summary>
    /// Holds the slot address and nothing else.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_AudioMedia_ptr* ConstructIterator(std._Vector_const_iterator_AudioMedia_ptr* p, pj.AudioMedia** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Divides the byte gap by the 4-byte slot size.
    /// </summary>
    internal unsafe static int Difference(std._Vector_const_iterator_AudioMedia_ptr* p, std._Vector_const_iterator_AudioMedia_ptr* _Right)
    {
        return (*(int*)p - *(int*)_Right) / 4;
    }

    /// <summary>
    /// Compares slot addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_AudioMedia_ptr* p, std._Vector_const_iterator_AudioMedia_ptr* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    internal unsafe static std.bc* SubtractAssign(std.bc* p, int _Off)
    {
        *(int*)p += 4 * _Off;
        return p;
    }

    /// <summary>
    /// 0xFFFFFFFF / 12 = 357913941, so a ToneDesc takes 12 bytes.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_ToneDesc* p)
    {
        // For example, 357913941 * 12 = 4294967292, so one more 12-byte entry would not fit.
        return 357913941U;
    }

    /// <summary>
    /// The body is empty, so ToneDesc entries need no work when the vector shrinks.
    /// </summary>
    internal unsafe static void Destroy(std.vector_ToneDesc* p, pj.ToneDesc* _First, pj.ToneDesc* _Last)
    {
    }

    /// <summary>
    /// Entries are 12 bytes apart. With first at 0x8000 and last at 0x8018, 0x800C is inside and
    /// 0x8018 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_ToneDesc* p, pj.ToneDesc* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// ToneDesc elements need no destruction, so only the buffer is freed and the pointers zeroed.
    /// </summary>
    internal unsafe static void Tidy(std.vector_ToneDesc* p)
    {
        // Skipped when there is no buffer.
        if (*(int*)p != 0)
        {
            OrphanAll((std._Container_base0*)p);
            // delete frees the whole entry block at once, and the three words are cleared
            // afterwards.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// Does nothing for any range.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_ToneDesc* p, pj.ToneDesc* A_0, pj.ToneDesc* A_1)
    {
    }

    /// <summary>
    /// Returns p.
    /// </summary>
    internal unsafe static std.allocator_ToneDesc* AllocatorCopy(std.allocator_ToneDesc* p)
    {
        return p;
    }

    /// <summary>
    /// All three words are set to zero.
    /// </summary>
    internal unsafe static std._Vector_alloc_ToneDesc* Constructor(std._Vector_alloc_ToneDesc* p, std.allocator_ToneDesc* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Returns t unchanged.
    /// </summary>
    internal unsafe static std._Wrap_alloc_ToneDesc* Getal(std._Vector_alloc_ToneDesc* p, std._Wrap_alloc_ToneDesc* t)
    {
        return t;
    }

    /// <summary>
    /// Returns t for copies.
    /// </summary>
    internal unsafe static std._Wrap_alloc_ToneDesc* SelectForCopy(std._Wrap_alloc_ToneDesc* p, std._Wrap_alloc_ToneDesc* t)
    {
        return t;
    }

    /// <summary>
    /// Stores the entry address as one 32-bit word.
    /// </summary>
    internal unsafe static std._Vector_iterator_ToneDesc* ConstructIterator(std._Vector_iterator_ToneDesc* p, pj.ToneDesc* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Each step is 12 bytes, so _Off 4 moves 48 bytes.
    /// </summary>
    internal unsafe static std._Vector_iterator_ToneDesc* Advance(std._Vector_iterator_ToneDesc* p, int _Off)
    {
        *(int*)p += 12 * _Off;
        return p;
    }

    /// <summary>
    /// Keeps only the address.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_ToneDesc* ConstructIterator(std._Vector_const_iterator_ToneDesc* p, pj.ToneDesc* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Compares stored addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_ToneDesc* p, std._Vector_const_iterator_ToneDesc* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    /// <summary>
    /// True when the stored addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqual(std._Vector_const_iterator_ToneDesc* p, std._Vector_const_iterator_ToneDesc* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    /// <summary>
    /// 0xFFFFFFFF / 8 = 536870911, so a ToneDigit takes 8 bytes.
    /// </summary>
    internal unsafe static uint MaxSize(std.vector_ToneDigit* p)
    {
        // For example, 536870911 * 8 = 4294967288, which leaves 7 bytes, too few for another
        // 8-byte entry.
        return 536870911U;
    }

    /// <summary>
    /// The body is empty, so ToneDigit entries have no per-entry work.
    /// </summary>
    internal unsafe static void Destroy(std.vector_ToneDigit* p, pj.ToneDigit* _First, pj.ToneDigit* _Last)
    {
    }

    /// <summary>
    /// Entries are 8 bytes apart, and the range is half-open over first and last.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_ToneDigit* p, pj.ToneDigit* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Destroy is not called here. It has an empty body for ToneDigit, so delete follows OrphanAll
    /// and then the three words are zeroed. A zero first word skips everything.
    /// </summary>
    internal unsafe static void Tidy(std.vector_ToneDigit* p)
    {
        if (*(int*)p != 0)
        {
            OrphanAll((std._Container_base0*)p);
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// The range is ignored.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_ToneDigit* p, pj.ToneDigit* A_0, pj.ToneDigit* A_1)
    {
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal unsafe static std.allocator_ToneDigit* AllocatorCopy(std.allocator_ToneDigit* p)
    {
        return p;
    }

    /// <summary>
    /// Starts with an empty vector whose three words are all zero.
    /// </summary>
    internal unsafe static std._Vector_alloc_ToneDigit* Constructor(std._Vector_alloc_ToneDigit* p, std.allocator_ToneDigit* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Returns t.
    /// </summary>
    internal unsafe static std._Wrap_alloc_ToneDigit* Getal(std._Vector_alloc_ToneDigit* p, std._Wrap_alloc_ToneDigit* t)
    {
        return t;
    }

    /// <summary>
    /// Returns t, and p is not read.
    /// </summary>
    internal unsafe static std._Wrap_alloc_ToneDigit* SelectForCopy(std._Wrap_alloc_ToneDigit* p, std._Wrap_alloc_ToneDigit* t)
    {
        return t;
    }

    /// <summary>
    /// Stores the entry address.
    /// </summary>
    internal unsafe static std._Vector_iterator_ToneDigit* ConstructIterator(std._Vector_iterator_ToneDigit* p, pj.ToneDigit* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Each step is 8 bytes, so _Off 3 moves 24 bytes.
    /// </summary>
    internal unsafe static std._Vector_iterator_ToneDigit* Advance(std._Vector_iterator_ToneDigit* p, int _Off)
    {
        *(int*)p += 8 * _Off;
        return p;
    }

    /// <summary>
    /// Keeps the address only.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_ToneDigit* ConstructIterator(std._Vector_const_iterator_ToneDigit* p, pj.ToneDigit* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)p = (int)_Parg;
        return p;
    }

    /// <summary>
    /// Compares stored addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqual(std._Vector_const_iterator_ToneDigit* p, std._Vector_const_iterator_ToneDigit* _Right)
    {
        return *(int*)p == *(int*)_Right;
    }

    /// <summary>
    /// True when the addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqual(std._Vector_const_iterator_ToneDigit* p, std._Vector_const_iterator_ToneDigit* _Right)
    {
        return *(int*)p != *(int*)_Right;
    }

    /// <summary>
    /// Moves the ToneDigitMapDigit vector the same way as AssignRv. _Right is zeroed so it owns nothing
    /// afterwards.
    /// </summary>
    internal unsafe static void AssignRv(std.vector_ToneDigitMapDigit* p, std.vector_ToneDigitMapDigit* _Right)
    {
        // p and _Right must not be the same vector, since the clearing at the end would then empty
        // it. Any buffer p held before is overwritten without being destroyed or freed here.
        SwapAll((std._Container_base0*)p, (std._Container_base0*)_Right);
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
    internal unsafe static uint MaxSize(std.vector_ToneDigitMapDigit* p)
    {
        // For example, 134217727 * 32 = 4294967264, the same limit as other 32-byte elements.
        return 134217727U;
    }

    /// <summary>
    /// Each element is 32 bytes, but Tidy is given each element's start address as a std.basic_string, so it
    /// acts on the front of each element.
    /// </summary>
    internal unsafe static void Destroy(std.vector_ToneDigitMapDigit* p, pj.ToneDigitMapDigit* _First, pj.ToneDigitMapDigit* _Last)
    {
        // With _First at 0x9000 and _Last at 0x9040, two elements are visited, at 0x9000 and
        // 0x9020.
        pj.ToneDigitMapDigit* _Next = _First;
        for (; _Next != _Last; _Next = (pj.ToneDigitMapDigit*)((nint)_Next + 32))
        {
            // The std.basic_string overload of Tidy is chosen through the cast, with the same
            // arguments that the string vector's Destroy uses.
            Tidy((std.basic_string*)_Next, true, 0U);
        }
    }

    /// <summary>
    /// For example, with first at 0x9000 and last at 0x9040, the address 0x9020 is inside and
    /// 0x9040 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Inside(std.vector_ToneDigitMapDigit* p, pj.ToneDigitMapDigit* _Ptr)
    {
        return (nuint)_Ptr < (uint)*(int*)((nint)p + 4) && (uint)*(int*)p <= (nuint)_Ptr;
    }

    /// <summary>
    /// Elements are destroyed before the buffer is freed, and the pointers are zeroed last, so
    /// calling this again is harmless.
    /// </summary>
    internal unsafe static void Tidy(std.vector_ToneDigitMapDigit* p)
    {
        // A zero first word means nothing is allocated, so the whole body is skipped.
        if (*(int*)p != 0)
        {
            OrphanAll((std._Container_base0*)p);
            // Destroy walks [first, last) in 32-byte steps. Slots in spare capacity are not
            // touched.
            Destroy(p, (pj.ToneDigitMapDigit*)*(int*)p, (pj.ToneDigitMapDigit*)*(int*)((nint)p + 4));
            // The block goes to delete only after every element has been processed.
            delete((void*)*(int*)p);
            *(int*)p = 0;
            *(int*)((nint)p + 4) = 0;
            *(int*)((nint)p + 8) = 0;
        }
    }

    /// <summary>
    /// The body is empty, so the range has no effect.
    /// </summary>
    internal unsafe static void OrphanRange(std.vector_ToneDigitMapDigit* p, pj.ToneDigitMapDigit* A_0, pj.ToneDigitMapDigit* A_1)
    {
    }

    /// <summary>
    /// Returns p itself.
    /// </summary>
    internal unsafe static std.allocator_ToneDigitMapDigit* AllocatorCopy(std.allocator_ToneDigitMapDigit* p)
    {
        return p;
    }

    /// <summary>
    /// Zeroes the three words, and A_0 is not read.
    /// </summary>
    internal unsafe static std._Vector_alloc_ToneDigitMapDigit* Constructor(std._Vector_alloc_ToneDigitMapDigit* p, std.allocator_ToneDigitMapDigit* A_0)
    {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// No action is taken.
    /// </summary>
    internal unsafe static void ChangeAlloc(std._Vector_alloc_ToneDigitMapDigit* p, std._Wrap_alloc_ToneDigitMapDigit* A_0)
    {
    }

    /// <summary>
    /// Returns t, and the vector p is not used.
    /// </summary>
    internal unsafe static std._Wrap_alloc_ToneDigitMapDigit* Getal(std._Vector_alloc_ToneDigitMapDigit* p, std._Wrap_alloc_ToneDigitMapDigit* t)
    {
        return t;
    }
}
