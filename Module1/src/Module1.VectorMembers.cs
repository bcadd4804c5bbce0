internal partial class Module1
{
    /// <summary>
    /// Reads only the first and last words. A default-constructed vector has all three words zero
    /// and gives 0 - 0 = 0. p must point at a live three-word vector header.
    /// </summary>
    internal unsafe static uint Size(std.vector_int* p)
    {
        // Element count of a pointer-sized vector: (last - first) / 4 bytes. The vector is three
        // 32-bit words: first at offset 0, last at offset 4, end of storage at offset 8. Example:
        // first 0x1000, last 0x100C gives 3.
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    /// <summary>
    /// Computes first + _Pos * 4 with no bounds check and returns a writable pointer into the
    /// buffer. Example: first 0x1000 and _Pos 3 give 0x100C, the fourth element. _Pos must be below
    /// Size for the address to hold a live element.
    /// </summary>
    internal unsafe static int* Subscript(std.vector_int* p, uint _Pos)
    {
        return (int*)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    /// <summary>
    /// Appends a copy of *_Val at last, then advances last by one 4-byte element. Either branch
    /// first calls Reserve when last equals the end-of-storage word, so a full vector gets room
    /// before the write.
    /// </summary>
    internal unsafe static void PushBack(std.vector_int* p, int* _Val)
    {
        // This first read of last serves only the aliasing test below. The slot that is actually
        // written is read again after the possible growth.
        int* last = (int*)*(int*)((byte*)p + 4);
        // Branch on whether _Val points outside the live range [first, last). A value outside the
        // buffer can be read after a reallocation, so it is copied directly; a value inside the
        // buffer would move if storage grows.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            // Grow by at least one slot when last has reached the end of storage; after this call
            // the words at offsets 4 and 8 may point into a new buffer.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // Reload last after the possible growth, because the earlier pointer may refer to
            // freed storage.
            int* t2 = (int*)*(int*)((byte*)p + 4);
            // t3 is the slot to fill, and free keeps the same address for the catch block, which
            // passes both to delete.
            int* t3 = t2, free = t3;
            // Only the store is guarded. last is advanced after the try, so it moves only once the
            // value is in place.
            try
            {
                // The store is made only when the slot pointer is non-null.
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
            // The full check runs after off is taken, because off must be measured against first
            // before Reserve can replace it. Example: first 0x1000, last 0x1010 and _Val 0x1004
            // give off 1 before any growth.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // The slot address is reread after Reserve, for the same reason as in the other
            // branch.
            int* t = (int*)*(int*)((byte*)p + 4);
            // The source is rebuilt as the current first + off * 4. This branch has no try block,
            // since the copy is a single word.
            if (t != null)
                *t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std._Vector_iterator_int* Insert(std.vector_int* p, std._Vector_iterator_int* t, std._Vector_const_iterator_int _Where, int* _Val)
    {
        // Inserts exactly one copy of *_Val before _Where and writes the resulting iterator into
        // t, which is also returned.
        InsertN(p, t, _Where, 1u, _Val);
        // Returns the caller-supplied t that InsertN has filled, so the result can be used
        // directly as an expression.
        return t;
    }

    /// <summary>
    /// OrphanAll runs on the vector viewed as its container base at offset 0 before last moves. The
    /// first and end-of-storage words are left as they are.
    /// </summary>
    internal unsafe static void Clear(std.vector_int* p)
    {
        // Clear only resets last to first; the pointer elements need no per-element teardown and
        // capacity is kept.
        OrphanAll((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default construction: all three words zero means an empty vector with no storage.
    /// </summary>
    internal unsafe static std.vector_MediaFormat_ptr* Constructor(std.vector_MediaFormat_ptr* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        // Returning p lets the call be used wherever the constructed vector is needed.
        return p;
    }

    /// <summary>
    /// Count constructor: the words must be zeroed before ConstructN fills _Count copies of *_Val, so a
    /// failure inside it leaves a valid empty vector.
    /// </summary>
    internal unsafe static std.vector_MediaFormat_ptr* Constructor(std.vector_MediaFormat_ptr* p, uint _Count, pj.MediaFormat** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        // ConstructN sees a vector whose three words are all zero, so it starts from no storage.
        ConstructN(p, _Count, _Val);
        return p;
    }

    /// <summary>
    /// All teardown for this vector is handed to Tidy. The MediaFormat objects behind the stored
    /// pointers are not dereferenced here.
    /// </summary>
    internal unsafe static void Destructor(std.vector_MediaFormat_ptr* p)
    {
        Tidy(p);
    }

    /// <summary>
    /// Example: first 0x2000 and end of storage 0x2010 give 16 / 4 = 4 slots, whatever the current
    /// size is.
    /// </summary>
    internal unsafe static uint Capacity(std.vector_MediaFormat_ptr* p)
    {
        // Capacity in elements, taken from the end-of-storage word at offset 8 rather than last.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    /// <summary>
    /// Writes first into the iterator's word and returns t. On an empty vector first equals last,
    /// so Begin and End give the same address and a loop from one to the other takes no steps.
    /// </summary>
    internal unsafe static std._Vector_iterator_MediaFormat_ptr* Begin(std.vector_MediaFormat_ptr* p, std._Vector_iterator_MediaFormat_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    /// <summary>
    /// Same as the non-const Begin. Only the iterator type differs, so both kinds hold the same
    /// stored address.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_MediaFormat_ptr* Begin(std.vector_MediaFormat_ptr* p, std._Vector_const_iterator_MediaFormat_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    /// <summary>
    /// Writes last, the one-past-the-end address, into t. It names no element and must not be read
    /// through.
    /// </summary>
    internal unsafe static std._Vector_iterator_MediaFormat_ptr* End(std.vector_MediaFormat_ptr* p, std._Vector_iterator_MediaFormat_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    /// <summary>
    /// Same as the non-const End, for const iterators.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_MediaFormat_ptr* End(std.vector_MediaFormat_ptr* p, std._Vector_const_iterator_MediaFormat_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint Size(std.vector_MediaFormat_ptr* p)
    {
        // Size in elements, (last - first) / 4; zero when empty or never allocated.
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    /// <summary>
    /// Example: first 0x3000 and _Pos 2 give 0x3008. The result addresses a pointer slot, not the
    /// MediaFormat it points to.
    /// </summary>
    internal unsafe static pj.MediaFormat** Subscript(std.vector_MediaFormat_ptr* p, uint _Pos)
    {
        // No bounds check: _Pos must be below the size, or the returned pointer lies past the live
        // elements.
        return (pj.MediaFormat**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    /// <summary>
    /// Copies the pointer value stored at _Val, never the MediaFormat object. The int casts move
    /// the four-byte word unchanged.
    /// </summary>
    internal unsafe static void PushBack(std.vector_MediaFormat_ptr* p, pj.MediaFormat** _Val)
    {
        // The value of last before any growth, used only to decide whether _Val lies in the live
        // range.
        pj.MediaFormat** last = (pj.MediaFormat**)*(int*)((byte*)p + 4);
        // Same aliasing rule as the int push-back: a value inside the buffer is tracked by index
        // so growth cannot invalidate it.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            // A full vector, where last equals the end-of-storage word, is grown by Reserve before
            // the slot is taken.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // The slot is read from the header again because Reserve may have changed it.
            pj.MediaFormat** t2 = (pj.MediaFormat**)*(int*)((byte*)p + 4);
            pj.MediaFormat** t3 = t2, free = t3;
            // Only the store is inside the guard. On a throw the catch releases the slot and
            // rethrows, and last stays where it was.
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
            // Index of the aliased element, recomputed against the new first after Reserve may
            // reallocate.
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            // The full test follows the off computation so that the index is taken relative to the
            // old first.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            pj.MediaFormat** t = (pj.MediaFormat**)*(int*)((byte*)p + 4);
            // Reads element off of the current buffer. As a single word copy it needs no guard.
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    /// <summary>
    /// Single-element insert forwarded to InsertN with a count of 1. t receives the resulting
    /// iterator and is returned.
    /// </summary>
    internal unsafe static std._Vector_iterator_MediaFormat_ptr* Insert(std.vector_MediaFormat_ptr* p, std._Vector_iterator_MediaFormat_ptr* t, std._Vector_const_iterator_MediaFormat_ptr _Where, pj.MediaFormat** _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    /// <summary>
    /// Only last is reset to first. The stored pointers are dropped without touching the objects
    /// they point to, and the capacity stays.
    /// </summary>
    internal unsafe static void Clear(std.vector_MediaFormat_ptr* p)
    {
        OrphanAll((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the AudioDevInfo pointer vector. Zero first, last and end give a
    /// size and capacity of 0.
    /// </summary>
    internal unsafe static std.vector_AudioDevInfo_ptr* Constructor(std.vector_AudioDevInfo_ptr* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// The three words are zeroed before ConstructN runs, the same order as in the other count
    /// constructors.
    /// </summary>
    internal unsafe static std.vector_AudioDevInfo_ptr* Constructor(std.vector_AudioDevInfo_ptr* p, uint _Count, pj.AudioDevInfo** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    /// <summary>
    /// Teardown is delegated to Tidy.
    /// </summary>
    internal unsafe static void Destructor(std.vector_AudioDevInfo_ptr* p)
    {
        Tidy(p);
    }

    internal unsafe static uint Capacity(std.vector_AudioDevInfo_ptr* p)
    {
        // Capacity in elements for the AudioDevInfo pointer vector.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    /// <summary>
    /// Begin for the AudioDevInfo pointer vector copies the first word into t.
    /// </summary>
    internal unsafe static std._Vector_iterator_AudioDevInfo_ptr* Begin(std.vector_AudioDevInfo_ptr* p, std._Vector_iterator_AudioDevInfo_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_AudioDevInfo_ptr* Begin(std.vector_AudioDevInfo_ptr* p, std._Vector_const_iterator_AudioDevInfo_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_AudioDevInfo_ptr* End(std.vector_AudioDevInfo_ptr* p, std._Vector_iterator_AudioDevInfo_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_AudioDevInfo_ptr* End(std.vector_AudioDevInfo_ptr* p, std._Vector_const_iterator_AudioDevInfo_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    /// <summary>
    /// Example: first 0x4000 and last 0x400C give 12 / 4 = 3 elements.
    /// </summary>
    internal unsafe static uint Size(std.vector_AudioDevInfo_ptr* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    /// <summary>
    /// No bounds check: _Pos * 4 is added to first, so _Pos must be below Size.
    /// </summary>
    internal unsafe static pj.AudioDevInfo** Subscript(std.vector_AudioDevInfo_ptr* p, uint _Pos)
    {
        return (pj.AudioDevInfo**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    /// <summary>
    /// Follows the same steps as the other pointer push-backs: aliasing test, growth when full,
    /// word copy into the slot at last, then last += 4.
    /// </summary>
    internal unsafe static void PushBack(std.vector_AudioDevInfo_ptr* p, pj.AudioDevInfo** _Val)
    {
        pj.AudioDevInfo** last = (pj.AudioDevInfo**)*(int*)((byte*)p + 4);
        // An in-buffer _Val is handled by index so that growth through Reserve cannot leave it
        // dangling.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // last is reread after the possible growth so the write lands in the current buffer.
            pj.AudioDevInfo** t2 = (pj.AudioDevInfo**)*(int*)((byte*)p + 4);
            pj.AudioDevInfo** t3 = t2, free = t3;
            try
            {
                if (t3 != null)
                    *(int*)t3 = *(int*)_Val;
            }
            catch
            {
                // The slot address captured before the store is what the catch passes to delete.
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
            // Growth is checked only after off is fixed, so off still indexes the old layout
            // correctly.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            pj.AudioDevInfo** t = (pj.AudioDevInfo**)*(int*)((byte*)p + 4);
            // The copied word comes from element off of whichever buffer is current after Reserve.
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    /// <summary>
    /// One-element insert through InsertN, returning the caller's t.
    /// </summary>
    internal unsafe static std._Vector_iterator_AudioDevInfo_ptr* Insert(std.vector_AudioDevInfo_ptr* p, std._Vector_iterator_AudioDevInfo_ptr* t, std._Vector_const_iterator_AudioDevInfo_ptr _Where, pj.AudioDevInfo** _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    /// <summary>
    /// Resets the size to zero while keeping the buffer. The AudioDevInfo objects behind the
    /// pointers are untouched.
    /// </summary>
    internal unsafe static void Clear(std.vector_AudioDevInfo_ptr* p)
    {
        OrphanAll((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the VideoDevInfo pointer vector. All three words start at zero.
    /// </summary>
    internal unsafe static std.vector_VideoDevInfo_ptr* Constructor(std.vector_VideoDevInfo_ptr* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor: it zeroes the words first, then ConstructN fills _Count copies of the
    /// pointer at _Val.
    /// </summary>
    internal unsafe static std.vector_VideoDevInfo_ptr* Constructor(std.vector_VideoDevInfo_ptr* p, uint _Count, pj.VideoDevInfo** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    internal unsafe static void Destructor(std.vector_VideoDevInfo_ptr* p)
    {
        Tidy(p);
    }

    /// <summary>
    /// Example: 32 bytes between first and end of storage give 8 pointer slots.
    /// </summary>
    internal unsafe static uint Capacity(std.vector_VideoDevInfo_ptr* p)
    {
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static std._Vector_iterator_VideoDevInfo_ptr* Begin(std.vector_VideoDevInfo_ptr* p, std._Vector_iterator_VideoDevInfo_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_VideoDevInfo_ptr* Begin(std.vector_VideoDevInfo_ptr* p, std._Vector_const_iterator_VideoDevInfo_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_VideoDevInfo_ptr* End(std.vector_VideoDevInfo_ptr* p, std._Vector_iterator_VideoDevInfo_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_VideoDevInfo_ptr* End(std.vector_VideoDevInfo_ptr* p, std._Vector_const_iterator_VideoDevInfo_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    /// <summary>
    /// Size in 4-byte pointer elements. It is zero after Clear because last then equals first.
    /// </summary>
    internal unsafe static uint Size(std.vector_VideoDevInfo_ptr* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    /// <summary>
    /// No bounds check. Example: first 0x6000 and _Pos 5 give 0x6014.
    /// </summary>
    internal unsafe static pj.VideoDevInfo** Subscript(std.vector_VideoDevInfo_ptr* p, uint _Pos)
    {
        return (pj.VideoDevInfo**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void PushBack(std.vector_VideoDevInfo_ptr* p, pj.VideoDevInfo** _Val)
    {
        pj.VideoDevInfo** last = (pj.VideoDevInfo**)*(int*)((byte*)p + 4);
        // Out-of-range check for the VideoDevInfo pointer push-back; in-range values go by index
        // because Reserve may reallocate.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            // When last has reached the end-of-storage word, Reserve is called for one more slot
            // before anything is written.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // Rereads last after the possible growth.
            pj.VideoDevInfo** t2 = (pj.VideoDevInfo**)*(int*)((byte*)p + 4);
            pj.VideoDevInfo** t3 = t2, free = t3;
            try
            {
                if (t3 != null)
                    *(int*)t3 = *(int*)_Val;
            }
            catch
            {
                // The catch releases the slot at last, and the following throw keeps last
                // unchanged.
                if (free != null)
                    delete(free, t3);
                throw;
            }

            *(int*)((byte*)p + 4) += 4;
        }
        else
        {
            // The index is taken before growth. Example: _Val at first + 4 gives off 1, which is
            // read from the new first after Reserve.
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // The target slot is taken from the header after Reserve.
            pj.VideoDevInfo** t = (pj.VideoDevInfo**)*(int*)((byte*)p + 4);
            // Word copy of element off into the new slot, done only when the slot pointer is
            // non-null.
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    /// <summary>
    /// One-element insert through InsertN. t is filled and returned.
    /// </summary>
    internal unsafe static std._Vector_iterator_VideoDevInfo_ptr* Insert(std.vector_VideoDevInfo_ptr* p, std._Vector_iterator_VideoDevInfo_ptr* t, std._Vector_const_iterator_VideoDevInfo_ptr _Where, pj.VideoDevInfo** _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    /// <summary>
    /// Clearing keeps the storage and only moves last back to first after OrphanAll.
    /// </summary>
    internal unsafe static void Clear(std.vector_VideoDevInfo_ptr* p)
    {
        OrphanAll((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the CodecFmtp vector. With all words zero, Size, Capacity and the
    /// Clear loop all see an empty range.
    /// </summary>
    internal unsafe static std.vector_CodecFmtp* Constructor(std.vector_CodecFmtp* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor for 48-byte CodecFmtp elements. ConstructN starts from the zeroed state.
    /// </summary>
    internal unsafe static std.vector_CodecFmtp* Constructor(std.vector_CodecFmtp* p, uint _Count, pj.CodecFmtp* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    /// <summary>
    /// Delegates teardown to Tidy.
    /// </summary>
    internal unsafe static void Destructor(std.vector_CodecFmtp* p)
    {
        Tidy(p);
    }

    internal unsafe static uint Capacity(std.vector_CodecFmtp* p)
    {
        // CodecFmtp elements are 48 bytes each, so capacity is (end - first) / 48. Example: 96
        // bytes of storage gives 2.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 48);
    }

    /// <summary>
    /// Begin for CodecFmtp stores first. Elements are 48 bytes apart from that address.
    /// </summary>
    internal unsafe static std._Vector_iterator_CodecFmtp* Begin(std.vector_CodecFmtp* p, std._Vector_iterator_CodecFmtp* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_CodecFmtp* Begin(std.vector_CodecFmtp* p, std._Vector_const_iterator_CodecFmtp* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_CodecFmtp* End(std.vector_CodecFmtp* p, std._Vector_iterator_CodecFmtp* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_CodecFmtp* End(std.vector_CodecFmtp* p, std._Vector_const_iterator_CodecFmtp* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    /// <summary>
    /// Example: first 0x5000 and last 0x5090 give 144 / 48 = 3 elements.
    /// </summary>
    internal unsafe static uint Size(std.vector_CodecFmtp* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 48);
    }

    internal unsafe static pj.CodecFmtp* Subscript(std.vector_CodecFmtp* p, uint _Pos)
    {
        // Element address is first + _Pos * 48; _Pos is not checked against the size.
        return (pj.CodecFmtp*)((int)(_Pos * 48) + *(int*)(byte*)p);
    }

    /// <summary>
    /// One-element CodecFmtp insert through InsertN, returning t.
    /// </summary>
    internal unsafe static std._Vector_iterator_CodecFmtp* Insert(std.vector_CodecFmtp* p, std._Vector_iterator_CodecFmtp* t, std._Vector_const_iterator_CodecFmtp _Where, pj.CodecFmtp* _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void Clear(std.vector_CodecFmtp* p)
    {
        // Unlike the pointer vectors, clear must run each element's teardown before resetting
        // last, or the element contents would be left unreleased.
        OrphanAll((std._Container_base0*)p);
        pj.CodecFmtp* t;
        // last is read once before the loop and is not reread while elements are torn down.
        pj.CodecFmtp* last = (pj.CodecFmtp*)*(int*)((byte*)p + 4);
        t = (pj.CodecFmtp*)*(int*)(byte*)p;
        // An empty range is tested first because the do-while body would otherwise run once on a
        // nonexistent element when first equals last.
        if (t != last)
        {
            do
            {
                // Per-element teardown with flag 0, which tears the element down in place without
                // freeing its storage.
                DeletingDestructor(t, 0u);
                // Step by the 48-byte element size; the loop ends exactly at last because the live
                // range is a whole number of elements.
                t = (pj.CodecFmtp*)((byte*)t + 48);
            }
            while (t != last);
        }

        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the SipHeader vector. All three words are zero.
    /// </summary>
    internal unsafe static std.vector_SipHeader* Constructor(std.vector_SipHeader* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor for 88-byte SipHeader elements. The words are zeroed before ConstructN.
    /// </summary>
    internal unsafe static std.vector_SipHeader* Constructor(std.vector_SipHeader* p, uint _Count, pj.SipHeader* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    /// <summary>
    /// Delegates teardown to Tidy.
    /// </summary>
    internal unsafe static void Destructor(std.vector_SipHeader* p)
    {
        Tidy(p);
    }

    internal unsafe static uint Capacity(std.vector_SipHeader* p)
    {
        // SipHeader elements are 88 bytes, so capacity is (end - first) / 88.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 88);
    }

    /// <summary>
    /// Begin for SipHeader stores first into t.
    /// </summary>
    internal unsafe static std._Vector_iterator_SipHeader* Begin(std.vector_SipHeader* p, std._Vector_iterator_SipHeader* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_SipHeader* Begin(std.vector_SipHeader* p, std._Vector_const_iterator_SipHeader* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_SipHeader* End(std.vector_SipHeader* p, std._Vector_iterator_SipHeader* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_SipHeader* End(std.vector_SipHeader* p, std._Vector_const_iterator_SipHeader* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    /// <summary>
    /// Example: 264 bytes between first and last give 264 / 88 = 3 headers.
    /// </summary>
    internal unsafe static uint Size(std.vector_SipHeader* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 88);
    }

    internal unsafe static pj.SipHeader* Subscript(std.vector_SipHeader* p, uint _Pos)
    {
        // Element address is first + _Pos * 88 with no bounds check.
        return (pj.SipHeader*)((int)(_Pos * 88) + *(int*)(byte*)p);
    }

    /// <summary>
    /// One-element SipHeader insert through InsertN, returning t.
    /// </summary>
    internal unsafe static std._Vector_iterator_SipHeader* Insert(std.vector_SipHeader* p, std._Vector_iterator_SipHeader* t, std._Vector_const_iterator_SipHeader _Where, pj.SipHeader* _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void Clear(std.vector_SipHeader* p)
    {
        // Each 88-byte header is torn down in order before the size is reset to zero.
        OrphanAll((std._Container_base0*)p);
        pj.SipHeader* t;
        // last is read once, as in the CodecFmtp clear.
        pj.SipHeader* last = (pj.SipHeader*)*(int*)((byte*)p + 4);
        t = (pj.SipHeader*)*(int*)(byte*)p;
        // Guard for the empty vector, where a do-while would otherwise tear down one header at
        // first.
        if (t != last)
        {
            do
            {
                // Each header is torn down with the same 0 flag used in the CodecFmtp loop.
                DeletingDestructor(t, 0u);
                // Advances by 88 bytes. For a 264-byte range, three steps from first reach last
                // exactly.
                t = (pj.SipHeader*)((byte*)t + 88);
            }
            while (t != last);
        }

        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the SipMultipartPart vector. All three words are zero.
    /// </summary>
    internal unsafe static std.vector_SipMultipartPart* Constructor(std.vector_SipMultipartPart* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor for 184-byte parts. The words are zeroed before ConstructN fills them.
    /// </summary>
    internal unsafe static std.vector_SipMultipartPart* Constructor(std.vector_SipMultipartPart* p, uint _Count, pj.SipMultipartPart* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    /// <summary>
    /// Delegates teardown to Tidy.
    /// </summary>
    internal unsafe static void Destructor(std.vector_SipMultipartPart* p)
    {
        Tidy(p);
    }

    internal unsafe static uint Capacity(std.vector_SipMultipartPart* p)
    {
        // SipMultipartPart elements are 184 bytes; capacity is (end - first) / 184.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 184);
    }

    internal unsafe static std._Vector_iterator_SipMultipartPart* Begin(std.vector_SipMultipartPart* p, std._Vector_iterator_SipMultipartPart* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_SipMultipartPart* Begin(std.vector_SipMultipartPart* p, std._Vector_const_iterator_SipMultipartPart* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_SipMultipartPart* End(std.vector_SipMultipartPart* p, std._Vector_iterator_SipMultipartPart* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_SipMultipartPart* End(std.vector_SipMultipartPart* p, std._Vector_const_iterator_SipMultipartPart* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint Size(std.vector_SipMultipartPart* p)
    {
        // Example: 552 bytes between first and last give 552 / 184 = 3 parts.
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 184);
    }

    internal unsafe static pj.SipMultipartPart* Subscript(std.vector_SipMultipartPart* p, uint _Pos)
    {
        // No bounds check: the address is first + _Pos * 184.
        return (pj.SipMultipartPart*)((int)(_Pos * 184) + *(int*)(byte*)p);
    }

    /// <summary>
    /// Appends a copy of *_Val built by Constructor in the slot at last, then moves last forward by
    /// 184 bytes, one element.
    /// </summary>
    internal unsafe static void PushBack(std.vector_SipMultipartPart* p, pj.SipMultipartPart* _Val)
    {
        // The pre-growth last, used only in the aliasing test.
        pj.SipMultipartPart* last = (pj.SipMultipartPart*)*(int*)((byte*)p + 4);
        // Elements here are copy-constructed by Constructor rather than copied as a word, but the aliasing
        // rule is the same: a value inside the buffer is tracked by index across growth.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            // A full vector is grown by Reserve before the slot is used.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // Reread after Reserve so the copy is built in the current buffer.
            pj.SipMultipartPart* t2 = (pj.SipMultipartPart*)*(int*)((byte*)p + 4);
            pj.SipMultipartPart* t3 = t2, free = t3;
            try
            {
                // Copy-construct into the raw slot at last; if Constructor throws, the slot is released
                // and last is left unchanged.
                if (t3 != null)
                    Constructor(t3, _Val);
            }
            catch
            {
                // Releases the slot whose construction threw, before the rethrow.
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
            // off is taken before the full check, so it refers to the old buffer layout.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // The target slot is taken after the possible growth.
            pj.SipMultipartPart* t = (pj.SipMultipartPart*)*(int*)((byte*)p + 4);
            // The in-buffer branch also guards the copy because Constructor can throw, unlike the word
            // copies in the pointer vectors.
            pj.SipMultipartPart* free = t;
            try
            {
                // The source is rebuilt as the current first + off * 184, so it names the same
                // element even if the buffer moved.
                if (t != null)
                    Constructor(t, (pj.SipMultipartPart*)(off * 184 + *(int*)(byte*)p));
            }
            catch
            {
                // On a throw from Constructor the slot is released, and last is never advanced.
                if (free != null)
                    delete(free, t);
                throw;
            }

            *(int*)((byte*)p + 4) += 184;
        }
    }

    /// <summary>
    /// One-element SipMultipartPart insert through InsertN, returning t.
    /// </summary>
    internal unsafe static std._Vector_iterator_SipMultipartPart* Insert(std.vector_SipMultipartPart* p, std._Vector_iterator_SipMultipartPart* t, std._Vector_const_iterator_SipMultipartPart _Where, pj.SipMultipartPart* _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    internal unsafe static void Clear(std.vector_SipMultipartPart* p)
    {
        OrphanAll((std._Container_base0*)p);
        // Destroys the range [first, last) before last is reset, so each part's owned contents are
        // released.
        Destroy(p, *(int*)(byte*)p, *(int*)((byte*)p + 4));
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the string vector. All three words are zero.
    /// </summary>
    internal unsafe static std.vector_string* Constructor(std.vector_string* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor for 24-byte string elements. It zeroes the words, then calls ConstructN.
    /// </summary>
    internal unsafe static std.vector_string* Constructor(std.vector_string* p, uint _Count, std.basic_string* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    internal unsafe static std.vector_string* OperatorAssign(std.vector_string* p, std.vector_string* _Right)
    {
        // Self-assignment is skipped; clearing p first would destroy the source elements before
        // they are copied.
        if (p != _Right)
        {
            // Release the current contents before copying, so AssignRv starts from an empty vector.
            Tidy(p);
            // AssignRv runs only after Tidy and only when p and _Right differ.
            AssignRv(p, _Right);
        }

        // p is returned on both paths, so assignments can be chained.
        return p;
    }

    /// <summary>
    /// Delegates teardown to Tidy.
    /// </summary>
    internal unsafe static void Destructor(std.vector_string* p)
    {
        Tidy(p);
    }

    internal unsafe static uint Capacity(std.vector_string* p)
    {
        // Elements of type eg are 24 bytes; capacity is (end - first) / 24.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 24);
    }

    internal unsafe static std._Vector_iterator_string* Begin(std.vector_string* p, std._Vector_iterator_string* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_string* Begin(std.vector_string* p, std._Vector_const_iterator_string* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_string* End(std.vector_string* p, std._Vector_iterator_string* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_string* End(std.vector_string* p, std._Vector_const_iterator_string* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    /// <summary>
    /// Example: 72 bytes between first and last give 72 / 24 = 3 strings.
    /// </summary>
    internal unsafe static uint Size(std.vector_string* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 24);
    }

    internal unsafe static std.basic_string* Subscript(std.vector_string* p, uint _Pos)
    {
        // Element address is first + _Pos * 24; _Pos must be below the size.
        return (std.basic_string*)((int)(_Pos * 24) + *(int*)(byte*)p);
    }

    /// <summary>
    /// One-element string insert through InsertN, returning t.
    /// </summary>
    internal unsafe static std._Vector_iterator_string* Insert(std.vector_string* p, std._Vector_iterator_string* t, std._Vector_const_iterator_string _Where, std.basic_string* _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    /// <summary>
    /// Clears the string vector with Destroy over the live range, the same way the SipMultipartPart
    /// clear does.
    /// </summary>
    internal unsafe static void Clear(std.vector_string* p)
    {
        OrphanAll((std._Container_base0*)p);
        // Destroys every 24-byte element in [first, last) before last is reset, keeping the
        // capacity.
        Destroy(p, *(int*)(byte*)p, *(int*)((byte*)p + 4));
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the AudioMedia pointer vector. All three words are zero.
    /// </summary>
    internal unsafe static std.vector_AudioMedia_ptr* Constructor(std.vector_AudioMedia_ptr* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor: it zeroes the words, then ConstructN copies the pointer at _Val _Count
    /// times.
    /// </summary>
    internal unsafe static std.vector_AudioMedia_ptr* Constructor(std.vector_AudioMedia_ptr* p, uint _Count, pj.AudioMedia** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    internal unsafe static void Destructor(std.vector_AudioMedia_ptr* p)
    {
        Tidy(p);
    }

    internal unsafe static uint Capacity(std.vector_AudioMedia_ptr* p)
    {
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static std._Vector_iterator_AudioMedia_ptr* Begin(std.vector_AudioMedia_ptr* p, std._Vector_iterator_AudioMedia_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_AudioMedia_ptr* Begin(std.vector_AudioMedia_ptr* p, std._Vector_const_iterator_AudioMedia_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_AudioMedia_ptr* End(std.vector_AudioMedia_ptr* p, std._Vector_iterator_AudioMedia_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_AudioMedia_ptr* End(std.vector_AudioMedia_ptr* p, std._Vector_const_iterator_AudioMedia_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    /// <summary>
    /// Size in 4-byte pointer slots. Example: 8 bytes between first and last give 2.
    /// </summary>
    internal unsafe static uint Size(std.vector_AudioMedia_ptr* p)
    {
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static pj.AudioMedia** Subscript(std.vector_AudioMedia_ptr* p, uint _Pos)
    {
        return (pj.AudioMedia**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void PushBack(std.vector_AudioMedia_ptr* p, pj.AudioMedia** _Val)
    {
        pj.AudioMedia** last = (pj.AudioMedia**)*(int*)((byte*)p + 4);
        // Aliasing check for the AudioMedia pointer push-back; growth through Reserve may move the
        // buffer.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            // The full check triggers Reserve before the slot at last is written.
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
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
            // Example: _Val at first + 8 gives off 2, which is read back against the current first
            // after any growth.
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            pj.AudioMedia** t = (pj.AudioMedia**)*(int*)((byte*)p + 4);
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std._Vector_iterator_AudioMedia_ptr* Insert(std.vector_AudioMedia_ptr* p, std._Vector_iterator_AudioMedia_ptr* t, std._Vector_const_iterator_AudioMedia_ptr _Where, pj.AudioMedia** _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    /// <summary>
    /// Resets the size only. The AudioMedia objects behind the pointers are not touched.
    /// </summary>
    internal unsafe static void Clear(std.vector_AudioMedia_ptr* p)
    {
        OrphanAll((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the CodecInfo pointer vector. All three words are zero.
    /// </summary>
    internal unsafe static std.vector_CodecInfo_ptr* Constructor(std.vector_CodecInfo_ptr* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor: the zeroed words come before ConstructN.
    /// </summary>
    internal unsafe static std.vector_CodecInfo_ptr* Constructor(std.vector_CodecInfo_ptr* p, uint _Count, pj.CodecInfo** _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    internal unsafe static void Destructor(std.vector_CodecInfo_ptr* p)
    {
        Tidy(p);
    }

    internal unsafe static uint Capacity(std.vector_CodecInfo_ptr* p)
    {
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static std._Vector_iterator_CodecInfo_ptr* Begin(std.vector_CodecInfo_ptr* p, std._Vector_iterator_CodecInfo_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_CodecInfo_ptr* Begin(std.vector_CodecInfo_ptr* p, std._Vector_const_iterator_CodecInfo_ptr* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_CodecInfo_ptr* End(std.vector_CodecInfo_ptr* p, std._Vector_iterator_CodecInfo_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_CodecInfo_ptr* End(std.vector_CodecInfo_ptr* p, std._Vector_const_iterator_CodecInfo_ptr* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint Size(std.vector_CodecInfo_ptr* p)
    {
        // Size in 4-byte pointer slots.
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 4);
    }

    internal unsafe static pj.CodecInfo** Subscript(std.vector_CodecInfo_ptr* p, uint _Pos)
    {
        return (pj.CodecInfo**)((int)(_Pos * 4) + *(int*)(byte*)p);
    }

    internal unsafe static void PushBack(std.vector_CodecInfo_ptr* p, pj.CodecInfo** _Val)
    {
        pj.CodecInfo** last = (pj.CodecInfo**)*(int*)((byte*)p + 4);
        // Aliasing check for the CodecInfo pointer push-back; growth through Reserve may move the
        // buffer.
        if ((ulong)_Val >= (ulong)last || (uint)*(int*)(byte*)p > (ulong)_Val)
        {
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            // Rereads last after the possible Reserve.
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
            // The index is computed before growth, as in every in-buffer branch.
            int off = ((int)_Val - *(int*)(byte*)p) / 4;
            if (*(int*)((byte*)p + 4) == *(int*)((byte*)p + 8))
                Reserve(p, 1u);
            pj.CodecInfo** t = (pj.CodecInfo**)*(int*)((byte*)p + 4);
            if (t != null)
                *(int*)t = *(int*)(off * 4 + *(int*)(byte*)p);
            *(int*)((byte*)p + 4) += 4;
        }
    }

    internal unsafe static std._Vector_iterator_CodecInfo_ptr* Insert(std.vector_CodecInfo_ptr* p, std._Vector_iterator_CodecInfo_ptr* t, std._Vector_const_iterator_CodecInfo_ptr _Where, pj.CodecInfo** _Val)
    {
        InsertN(p, t, _Where, 1u, _Val);
        return t;
    }

    /// <summary>
    /// Resets last to first after OrphanAll. The pointed-to CodecInfo objects are untouched.
    /// </summary>
    internal unsafe static void Clear(std.vector_CodecInfo_ptr* p)
    {
        OrphanAll((std._Container_base0*)p);
        *(int*)((byte*)p + 4) = *(int*)(byte*)p;
    }

    /// <summary>
    /// Default constructor for the AuthCredInfo vector. All three words are zero.
    /// </summary>
    internal unsafe static std.vector_AuthCredInfo* Constructor(std.vector_AuthCredInfo* p)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        return p;
    }

    /// <summary>
    /// Count constructor for 176-byte elements. ConstructN starts from the zeroed state.
    /// </summary>
    internal unsafe static std.vector_AuthCredInfo* Constructor(std.vector_AuthCredInfo* p, uint _Count, pj.AuthCredInfo* _Val)
    {
        *(int*)(byte*)p = 0;
        *(int*)((byte*)p + 4) = 0;
        *(int*)((byte*)p + 8) = 0;
        ConstructN(p, _Count, _Val);
        return p;
    }

    /// <summary>
    /// Delegates teardown to Tidy.
    /// </summary>
    internal unsafe static void Destructor(std.vector_AuthCredInfo* p)
    {
        Tidy(p);
    }

    internal unsafe static uint Capacity(std.vector_AuthCredInfo* p)
    {
        // AuthCredInfo elements are 176 bytes; capacity is (end - first) / 176. Example: 352 bytes
        // of storage gives 2.
        return (uint)((*(int*)((byte*)p + 8) - *(int*)(byte*)p) / 176);
    }

    /// <summary>
    /// Begin for AuthCredInfo stores first. Elements are 176 bytes apart.
    /// </summary>
    internal unsafe static std._Vector_iterator_AuthCredInfo* Begin(std.vector_AuthCredInfo* p, std._Vector_iterator_AuthCredInfo* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_const_iterator_AuthCredInfo* Begin(std.vector_AuthCredInfo* p, std._Vector_const_iterator_AuthCredInfo* t)
    {
        *(int*)t = *(int*)(byte*)p;
        return t;
    }

    internal unsafe static std._Vector_iterator_AuthCredInfo* End(std.vector_AuthCredInfo* p, std._Vector_iterator_AuthCredInfo* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static std._Vector_const_iterator_AuthCredInfo* End(std.vector_AuthCredInfo* p, std._Vector_const_iterator_AuthCredInfo* t)
    {
        *(int*)t = *(int*)((byte*)p + 4);
        return t;
    }

    internal unsafe static uint Size(std.vector_AuthCredInfo* p)
    {
        // Example: 528 bytes between first and last give 528 / 176 = 3 elements.
        return (uint)((*(int*)((byte*)p + 4) - *(int*)(byte*)p) / 176);
    }

    internal unsafe static pj.AuthCredInfo* Subscript(std.vector_AuthCredInfo* p, uint _Pos)
    {
        // Element address is first + _Pos * 176 with no bounds check.
        return (pj.AuthCredInfo*)((int)(_Pos * 176) + *(int*)(byte*)p);
    }
}
