/*
 * Storage helpers for native-style vectors of several record types and pointer types: they copy,
 * move, fill, destroy and construct elements in raw memory. Record types are walked one element at
 * a time with fixed byte strides of 24, 32, 48, 176 or 184, and each element is copied through
 * OperatorAssign or Assign. Pointer and int arrays are treated as 4-byte slots and moved in bulk
 * with memmove. The forward copy and move walkers take a half-open range [_First, _Last), write
 * nothing when the two ends are equal, and return the destination just past the last element
 * written; CopyBackward instead returns the start of the block it wrote. The UninitializedCopy and
 * UninitializedMove entry points for record types build an iterator tag and pass the range to
 * UninitCopy or UninitMove. The construct helpers that check for null skip a null slot and pass a
 * failed construction to delete.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using pj;

internal unsafe partial class Module1
{
#region Target buitin functions

    /// <summary>
    /// Takes the target slot, three string pointers, an int and a fourth string pointer, and
    /// returns an AuthCredInfo pointer. It is declared extern with Unmanaged and PreserveSig, so
    /// the native return value comes back unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static AuthCredInfo* Constructor(AuthCredInfo* p0, std.basic_string* p1, std.basic_string* p2, std.basic_string* p3, int p4, std.basic_string* p5);

    /// <summary>
    /// Single-argument overload that takes only the target slot and returns an AuthCredInfo
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static AuthCredInfo* Constructor(AuthCredInfo* p0);

    /// <summary>
    /// Bound to the C runtime's free with the cdecl calling convention, so a call to delete hands
    /// the block back to the msvcrt heap.
    /// </summary>
    [DllImport("msvcrt", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static void delete(void* p0);

    /// <summary>
    /// Bound to the C runtime's memmove. Unlike memcpy it handles overlapping source and target
    /// blocks, and it returns its first argument. The byte count is a uint.
    /// </summary>
    [DllImport("msvcrt", EntryPoint = "memmove", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static void* memmove(void* p0, void* p1, uint p2);

#endregion

    /// <summary>
    /// Constructs a CodecFmtp at _Ptr from _V0 via Constructor. A null _Ptr makes this a no-op.
    /// </summary>
    internal unsafe static void Construct(std.allocator_CodecFmtp* _Al, CodecFmtp* _Ptr, CodecFmtp* _V0)
    {
        // Holds the slot address for the finally block, which passes both this copy and _Ptr to
        // delete.
        CodecFmtp* _Ptr1 = _Ptr;
        bool thrown = false;
        // thrown is set to true on every normal exit, so the finally block calls delete only when
        // Constructor throws. That frees the slot whose construction failed.
        try
        {
            // A null slot has nothing to build. thrown is set before returning so that the finally
            // block does not call delete on this early exit.
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            // This is the only step that can leave thrown false: if it throws, the next line never
            // runs.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Assigns each 48-byte CodecFmtp from [_First, _Last) over the slots at _Dest, which must
    /// already hold constructed records. Elements go in forward order. Example: a two-record range
    /// of 96 bytes writes _Dest and _Dest+48 and returns _Dest+96.
    /// </summary>
    internal unsafe static CodecFmtp* Move(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        // An empty range writes nothing and returns _Dest as it was passed in.
        if (_First != _Last)
        {
            do
            {
                OperatorAssign((std.basic_string*)_Dest, (std.basic_string*)_First);

                // Each CodecFmtp is 48 bytes: a 24-byte string at offset 0 and another at offset
                // 24. Both strings are copied with OperatorAssign, one after the other.
                OperatorAssign((std.basic_string*)((sbyte*)_Dest + 24), (std.basic_string*)((sbyte*)_First + 24));

                // Both cursors advance by one record. The loop stops only when _First lands
                // exactly on _Last, so the byte length of the range must be a multiple of 48.
                _Dest = (CodecFmtp*)((sbyte*)_Dest + 48);

                _First = (CodecFmtp*)((sbyte*)_First + 48);
            } while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Overload for const vector iterators. It builds a nonscalar tag and returns whatever
    /// UninitCopy gives back for copying the range into _Dest with allocator _Al.
    /// </summary>
    internal unsafe static SipHeader* UninitializedCopy(std._Vector_const_iterator_SipHeader _First, std._Vector_const_iterator_SipHeader _Last, SipHeader* _Dest, std._Wrap_alloc_SipHeader* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Always returns true. Neither allocator is read, so any two instances count as
    /// interchangeable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std._Wrap_alloc_SipHeader* _Left, std._Wrap_alloc_SipHeader* _Right)
    {
        return (true);
    }

    /// <summary>
    /// Returns a default nonscalar tag without reading either pointer. Only the tag's type carries
    /// information, and that type decides which tag-typed overload accepts it.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(SipHeader* A_0, SipHeader* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Raw-pointer overload of the same forwarding: it builds a nonscalar tag and returns
    /// UninitCopy's result.
    /// </summary>
    internal unsafe static SipHeader* UninitializedCopy(SipHeader* _First, SipHeader* _Last, SipHeader* _Dest, std._Wrap_alloc_SipHeader* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static SipHeader* Forward(SipHeader* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Builds a SipHeader at _Ptr from _V0 with Constructor. A null _Ptr skips the work, and a throw from
    /// Constructor sends the slot to delete.
    /// </summary>
    internal unsafe static void Construct(std.allocator_SipHeader* _Al, SipHeader* _Ptr, SipHeader* _V0)
    {
        // Saved so that the finally block can hand the same address to delete.
        SipHeader* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            // A null target returns early. Setting thrown first keeps delete from running.
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            // If this constructor call throws, thrown stays false and the finally block releases
            // the slot.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static SipHeader* dvx(SipHeader* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same as Construct: construction through Constructor at _Ptr, with delete on a throw.
    /// </summary>
    internal unsafe static void dvy(std.allocator_SipHeader* _Al, SipHeader* _Ptr, SipHeader* _V0)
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
            // The only call that can leave thrown false. If it throws, the slot goes to delete
            // after the exception leaves the try block.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Overload for const vector iterators. It makes a nonscalar tag and returns UninitCopy's
    /// result for the range written to _Dest.
    /// </summary>
    internal unsafe static SipMultipartPart* UninitializedCopy(std._Vector_const_iterator_SipMultipartPart _First, std._Vector_const_iterator_SipMultipartPart _Last, SipMultipartPart* _Dest, std._Wrap_alloc_SipMultipartPart* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Always returns true, whatever the two allocators hold.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std._Wrap_alloc_SipMultipartPart* _Left, std._Wrap_alloc_SipMultipartPart* _Right)
    {
        return (true);
    }

    /// <summary>
    /// Returns a default nonscalar tag. The pointer arguments are never read.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(SipMultipartPart* A_0, SipMultipartPart* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Copy-assigns each 184-byte SipMultipartPart into already constructed slots and returns _Dest
    /// advanced past the last part. Example: three parts span 552 bytes, so the result is
    /// _Dest+552. An empty range returns _Dest unchanged.
    /// </summary>
    internal unsafe static SipMultipartPart* CopyImpl(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                // Each part is copied with OperatorAssign into the slot at _Dest.
                OperatorAssign(_Dest, _First);

                // Both cursors step by 184 bytes. The loop ends only on exact equality with _Last,
                // so the range length must be a whole number of parts.
                _Dest = (SipMultipartPart*)((sbyte*)_Dest + 184);

                _First = (SipMultipartPart*)((sbyte*)_First + 184);

            } while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Raw-pointer overload: it creates a nonscalar tag and returns what UninitCopy returns.
    /// </summary>
    internal unsafe static SipMultipartPart* UninitializedCopy(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std._Wrap_alloc_SipMultipartPart* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static SipMultipartPart* Forward(SipMultipartPart* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Builds a SipMultipartPart at _Ptr from _V0 with Constructor. A null _Ptr is ignored.
    /// </summary>
    internal unsafe static void Construct(std.allocator_SipMultipartPart* _Al, SipMultipartPart* _Ptr, SipMultipartPart* _V0)
    {
        // Copy of the slot address, used by the finally block's delete call.
        SipMultipartPart* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            // Null target: nothing is built, and thrown is set so that delete is skipped.
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            // An exception here leaves thrown false, and that is the only case in which delete
            // runs.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static SipMultipartPart* dwf(SipMultipartPart* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same as Construct: construction through Constructor at _Ptr, with delete on a throw.
    /// </summary>
    internal unsafe static void dwg(std.allocator_SipMultipartPart* _Al, SipMultipartPart* _Ptr, SipMultipartPart* _V0)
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
            // If construction throws, the finally block sees thrown still false and passes the
            // slot to delete.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Forward walk with the same shape as CopyImpl for this type. Each 184-byte part is assigned
    /// with OperatorAssign, and the result is the slot just past the last written part, or _Dest
    /// itself for an empty range.
    /// </summary>
    internal unsafe static SipMultipartPart* Move(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                OperatorAssign(_Dest, _First);

                // The stride of 184 must match the record size, because the loop stops only when
                // _First equals _Last exactly.
                _Dest = (SipMultipartPart*)((sbyte*)_Dest + 184);

                _First = (SipMultipartPart*)((sbyte*)_First + 184);

            } while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Overload for const string-vector iterators. It builds a nonscalar tag and returns
    /// UninitCopy's result.
    /// </summary>
    internal unsafe static std.basic_string* UninitializedCopy(std._Vector_const_iterator_string _First, std._Vector_const_iterator_string _Last, std.basic_string* _Dest, std._Wrap_alloc_string* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }
    /// <summary>
    /// Always returns true, without reading either allocator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std._Wrap_alloc_string* _Left, std._Wrap_alloc_string* _Right)
    {
        return (true);
    }

    /// <summary>
    /// Returns a default nonscalar tag for string ranges. Both pointers are ignored.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.basic_string* A_0, std.basic_string* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Copy-assigns strings into already constructed targets and returns _Dest moved past the last
    /// one. Example: four strings span 96 bytes, so the result is _Dest+96. Equal ends return _Dest
    /// unchanged.
    /// </summary>
    internal unsafe static std.basic_string* CopyImpl(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                OperatorAssign(_Dest, _First);

                // std.basic_string elements are 24 bytes each. OperatorAssign copies one element per step.
                _Dest = (std.basic_string*)((sbyte*)_Dest + 24);

                // Source and target advance together, and the walk ends only when _First reaches
                // _Last exactly.
                _First = (std.basic_string*)((sbyte*)_First + 24);

            } while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Raw-pointer overload: it makes a nonscalar tag and returns what UninitCopy returns.
    /// </summary>
    internal unsafe static std.basic_string* UninitializedCopy(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Wrap_alloc_string* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static std.basic_string* dwm(std.basic_string* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Forwards to StrMoveConstruct with the same arguments. No null check is made here.
    /// </summary>
    internal unsafe static void dwn(std.allocator_string* _Al, std.basic_string* _Ptr, std.basic_string* _V0)
    {
        StrMoveConstruct(_Al, _Ptr, _V0);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static std.basic_string* dwo(std.basic_string* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Passes all three arguments to ecf unchanged and returns nothing.
    /// </summary>
    internal unsafe static void dwp(std.allocator_string* _Al, std.basic_string* _Ptr, std.basic_string* _V0)
    {
        ecf(_Al, _Ptr, _V0);
    }

    /// <summary>
    /// Walks [_First, _Last) forward in 24-byte steps and returns the target slot after the last
    /// assignment. For an empty range that is _Dest itself.
    /// </summary>
    internal unsafe static std.basic_string* Move(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                // Same walk as CopyImpl, but each element goes through Assign instead of OperatorAssign.
                Assign(_Dest, _First);

                _Dest = (std.basic_string*)((sbyte*)_Dest + 24);

                _First = (std.basic_string*)((sbyte*)_First + 24);

            } while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Pointer-element overload for const iterators. It still builds a nonscalar tag before
    /// forwarding to UninitCopy, and it returns UninitCopy's result.
    /// </summary>
    internal unsafe static AudioMedia** UninitializedCopy(std._Vector_const_iterator_AudioMedia_ptr _First, std._Vector_const_iterator_AudioMedia_ptr _Last, AudioMedia** _Dest, std._Wrap_alloc_AudioMedia_ptr* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static AudioMedia** Forward(AudioMedia** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Stores one pointer slot by copying 4 bytes from _V0 into _Ptr. A null _Ptr returns without
    /// writing, and delete runs only if the store itself throws.
    /// </summary>
    internal unsafe static void dws(std.allocator_AudioMedia_ptr* _Al, AudioMedia** _Ptr, AudioMedia** _V0)
    {
        AudioMedia** _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            // Early exit for a null slot. thrown is set so the finally block does nothing.
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;

            // Reached only after the 4-byte store completes, which marks the call as finished
            // normally.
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

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static AudioMedia** dwt(AudioMedia** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// The same 4-byte store as dws, but without the try/finally block, so nothing is freed on
    /// failure. A null _Ptr makes it a no-op.
    /// </summary>
    internal unsafe static void dwu(std.allocator_AudioMedia_ptr* _Al, AudioMedia** _Ptr, AudioMedia** _V0)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_V0;
        }
        return;
    }

    /// <summary>
    /// Returns a default scalar tag. Pointer-slot ranges use it to pick the memmove-based Move
    /// overload below.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(AudioMedia** A_0, AudioMedia** A_1)
    {
        std._Scalar_ptr_iterator_tag _Result = new std._Scalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Moves a block of 4-byte pointer slots with a single memmove instead of element-by-element
    /// assignment. Returns _Dest plus the number of bytes moved.
    /// </summary>
    internal unsafe static AudioMedia** Move(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        // N is the byte distance taken from the 32-bit address values and rounded down to whole
        // 4-byte slots. Example: a 12-byte span gives 12>>2 = 3 slots, so N = 12. A 14-byte span
        // also gives 12. Equal ends give 0.
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // memmove handles overlapping source and target, so the same call works when both ranges
        // lie in one array.
        memmove(_Dest, _First, N);

        // The result is the first byte after the written block. Example: with N = 12 it is
        // _Dest+12.
        return ((AudioMedia**)((int)_Dest + (int)N));
    }

    /// <summary>
    /// Const-iterator overload for CodecInfo pointer slots. It forwards to UninitCopy with a
    /// nonscalar tag and returns that call's result.
    /// </summary>
    internal unsafe static CodecInfo** UninitializedCopy(std._Vector_const_iterator_CodecInfo_ptr _First, std._Vector_const_iterator_CodecInfo_ptr _Last, CodecInfo** _Dest, std._Wrap_alloc_CodecInfo_ptr* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static CodecInfo** Forward(CodecInfo** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Writes one CodecInfo pointer slot by copying the 4 bytes at _V0 into _Ptr. A null _Ptr skips
    /// the write, and delete runs only on an exception during the store.
    /// </summary>
    internal unsafe static void dwy(std.allocator_CodecInfo_ptr* _Al, CodecInfo** _Ptr, CodecInfo** _V0)
    {
        CodecInfo** _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            // A null target returns at once. thrown is set so that the finally block has nothing
            // to do.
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

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static CodecInfo** dwz(CodecInfo** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// A plain 4-byte store into _Ptr with no exception handling. Null _Ptr is ignored.
    /// </summary>
    internal unsafe static void dxa(std.allocator_CodecInfo_ptr* _Al, CodecInfo** _Ptr, CodecInfo** _V0)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_V0;
        }
        return;
    }

    /// <summary>
    /// Returns a default scalar tag. Neither argument is read.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(CodecInfo** A_0, CodecInfo** A_1)
    {
        std._Scalar_ptr_iterator_tag _Result = new std._Scalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Bulk move of CodecInfo pointer slots through a single memmove. The returned pointer lies N
    /// bytes past _Dest.
    /// </summary>
    internal unsafe static CodecInfo** Move(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        // The span is rounded down to a multiple of 4. Example: 20 bytes between the ends gives 5
        // slots and N = 20.
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        memmove(_Dest, _First, N);

        // Example: with N = 20 the caller gets _Dest+20 back, which is the slot after the last one
        // moved.
        return ((CodecInfo**)((int)_Dest + (int)N));
    }

    /// <summary>
    /// Const-iterator overload for AuthCredInfo. It builds a nonscalar tag and returns UninitCopy's
    /// result.
    /// </summary>
    internal unsafe static AuthCredInfo* UninitializedCopy(std._Vector_const_iterator_AuthCredInfo _First, std._Vector_const_iterator_AuthCredInfo _Last, AuthCredInfo* _Dest, std._Wrap_alloc_AuthCredInfo* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }
    /// <summary>
    /// Always returns true. Both allocator pointers are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std._Wrap_alloc_AuthCredInfo* _Left, std._Wrap_alloc_AuthCredInfo* _Right)
    {
        return (true);
    }

    /// <summary>
    /// Returns a default nonscalar tag. The two pointers are not read.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(AuthCredInfo* A_0, AuthCredInfo* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// AuthCredInfo records are 176 bytes. Each one is copied with OperatorAssign, and the range length must
    /// be a whole multiple of 176.
    /// </summary>
    internal unsafe static AuthCredInfo* CopyImpl(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        // Equal ends skip the loop, and _Dest is returned as passed.
        if (_First != _Last)
        {
            do
            {
                OperatorAssign(_Dest, _First);

                _Dest = (AuthCredInfo*)((sbyte*)_Dest + 176);

                _First = (AuthCredInfo*)((sbyte*)_First + 176);

            } while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Raw-pointer overload that forwards to UninitCopy with a nonscalar tag.
    /// </summary>
    internal unsafe static AuthCredInfo* UninitializedCopy(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std._Wrap_alloc_AuthCredInfo* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static AuthCredInfo* dxg(AuthCredInfo* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Builds an AuthCredInfo at _Ptr from _V0 with Constructor. A null _Ptr is ignored, and a throw sends
    /// the slot to delete.
    /// </summary>
    internal unsafe static void dxh(std.allocator_AuthCredInfo* _Al, AuthCredInfo* _Ptr, AuthCredInfo* _V0)
    {
        AuthCredInfo* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            // Null slot: thrown is set first, so returning here does not trigger delete.
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            // An exception from this call is the only path that leaves thrown false and sends the
            // slot to delete.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static AuthCredInfo* dxi(AuthCredInfo* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same as dxh: construction through Constructor at _Ptr, with delete on a throw.
    /// </summary>
    internal unsafe static void dxj(std.allocator_AuthCredInfo* _Al, AuthCredInfo* _Ptr, AuthCredInfo* _V0)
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
            // If this throws, thrown stays false and the finally block releases the slot through
            // delete.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Assigns each 176-byte AuthCredInfo forward into constructed targets with OperatorAssign, the
    /// same walk as CopyImpl. Example: two records return _Dest+352, and an empty range returns
    /// _Dest.
    /// </summary>
    internal unsafe static AuthCredInfo* Move(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        if (_First != _Last)
        {
            do
            {
                OperatorAssign(_Dest, _First);

                _Dest = (AuthCredInfo*)((sbyte*)_Dest + 176);

                // The loop ends only when _First equals _Last exactly, so the span must be a whole
                // number of 176-byte records.
                _First = (AuthCredInfo*)((sbyte*)_First + 176);

            } while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Const-iterator overload for Buddy pointer slots. It forwards to UninitCopy with a nonscalar
    /// tag.
    /// </summary>
    internal unsafe static Buddy** UninitializedCopy(std._Vector_const_iterator_Buddy_ptr _First, std._Vector_const_iterator_Buddy_ptr _Last, Buddy** _Dest, std._Wrap_alloc_Buddy_ptr* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static Buddy** Forward(Buddy** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Copies the 4 bytes at _V0 into the slot _Ptr. A null slot is skipped, and delete runs only
    /// if the store throws.
    /// </summary>
    internal unsafe static void dxm(std.allocator_Buddy_ptr* _Al, Buddy** _Ptr, Buddy** _V0)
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

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static Buddy** dxn(Buddy** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// An unguarded 4-byte store. When _Ptr is null it returns without touching memory.
    /// </summary>
    internal unsafe static void dxo(std.allocator_Buddy_ptr* _Al, Buddy** _Ptr, Buddy** _V0)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_V0;
        }

        return;
    }

    /// <summary>
    /// Returns a default scalar tag for Buddy pointer ranges. Neither pointer is read.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(Buddy** A_0, Buddy** A_1)
    {
        std._Scalar_ptr_iterator_tag _Result = new std._Scalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Moves Buddy pointer slots in bulk with memmove and returns _Dest plus the byte count.
    /// </summary>
    internal unsafe static Buddy** Move(Buddy** _First, Buddy** _Last, Buddy** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        // Example: 8 bytes between the ends gives 2 slots, so N = 8 and the result is _Dest+8.
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        memmove(_Dest, _First, N);

        return ((Buddy**)((int)_Dest + (int)N));
    }

    /// <summary>
    /// Const-iterator overload for CallMediaInfo. It builds a nonscalar tag and returns
    /// UninitCopy's result.
    /// </summary>
    internal unsafe static CallMediaInfo* UninitializedCopy(std._Vector_const_iterator_CallMediaInfo _First, std._Vector_const_iterator_CallMediaInfo _Last, CallMediaInfo* _Dest, std._Wrap_alloc_CallMediaInfo* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Always returns true, whatever the two allocators hold.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std._Wrap_alloc_CallMediaInfo* _Left, std._Wrap_alloc_CallMediaInfo* _Right)
    {
        return (true);
    }

    /// <summary>
    /// Returns a default nonscalar tag. Both pointer arguments are unused.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(CallMediaInfo* A_0, CallMediaInfo* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Raw-pointer overload: it creates a nonscalar tag and returns UninitCopy's result.
    /// </summary>
    internal unsafe static CallMediaInfo* UninitializedCopy(CallMediaInfo* _First, CallMediaInfo* _Last, CallMediaInfo* _Dest, std._Wrap_alloc_CallMediaInfo* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static CallMediaInfo* dxu(CallMediaInfo* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static CallMediaInfo* dxw(CallMediaInfo* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Const-iterator overload for ToneDesc. It forwards to UninitCopy with a nonscalar tag.
    /// </summary>
    internal unsafe static ToneDesc* UninitializedCopy(std._Vector_const_iterator_ToneDesc _First, std._Vector_const_iterator_ToneDesc _Last, ToneDesc* _Dest, std._Wrap_alloc_ToneDesc* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static ToneDesc* dxz(ToneDesc* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static ToneDesc* dyb(ToneDesc* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns a default nonscalar tag without reading either pointer.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(ToneDesc* A_0, ToneDesc* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Const-iterator overload for ToneDigit. It forwards to UninitCopy with a nonscalar tag.
    /// </summary>
    internal unsafe static ToneDigit* UninitializedCopy(std._Vector_const_iterator_ToneDigit _First, std._Vector_const_iterator_ToneDigit _Last, ToneDigit* _Dest, std._Wrap_alloc_ToneDigit* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static ToneDigit* dyf(ToneDigit* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static ToneDigit* dyh(ToneDigit* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns a default nonscalar tag. Both pointers are ignored.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(ToneDigit* A_0, ToneDigit* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Const-iterator overload for ToneDigitMapDigit. It forwards to UninitCopy with a nonscalar
    /// tag.
    /// </summary>
    internal unsafe static ToneDigitMapDigit* UninitializedCopy(std._Vector_const_iterator_ToneDigitMapDigit _First, std._Vector_const_iterator_ToneDigitMapDigit _Last, ToneDigitMapDigit* _Dest, std._Wrap_alloc_ToneDigitMapDigit* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitCopy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Always returns true, and neither allocator is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std._Wrap_alloc_ToneDigitMapDigit* _Left, std._Wrap_alloc_ToneDigitMapDigit* _Right)
    {
        return (true);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static ToneDigitMapDigit* dyn(ToneDigitMapDigit* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Builds a ToneDigitMapDigit at _Ptr from _V0 with Constructor. A null _Ptr is ignored, and a throw
    /// sends the slot to delete.
    /// </summary>
    internal unsafe static void dyo(std.allocator_ToneDigitMapDigit* _Al, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _V0)
    {
        ToneDigitMapDigit* _Ptr1 = _Ptr;
        bool thrown = false;
        try
        {
            // A null target returns early. thrown is set so the finally block skips delete.
            if (_Ptr == null)
            {
                thrown = true;
                return;
            }
            // If construction throws, thrown stays false and delete receives the slot.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static ToneDigitMapDigit* dyp(ToneDigitMapDigit* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same as dyo: construction through Constructor at _Ptr, with delete on a throw.
    /// </summary>
    internal unsafe static void dyq(std.allocator_ToneDigitMapDigit* _Al, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _V0)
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
            // An exception here is the only way thrown stays false, and that case routes the slot
            // to delete.
            Constructor(_Ptr, _V0);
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

    /// <summary>
    /// Returns a default nonscalar tag. Neither pointer is read.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(ToneDigitMapDigit* A_0, ToneDigitMapDigit* A_1)
    {
        std._Nonscalar_ptr_iterator_tag _Result = new std._Nonscalar_ptr_iterator_tag();
        return _Result;
    }

    /// <summary>
    /// Each record is 32 bytes: a 24-byte string copied with OperatorAssign, followed by two 4-byte ints at
    /// offsets 24 and 28 copied as raw values.
    /// </summary>
    internal unsafe static ToneDigitMapDigit* Move(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest, std._Nonscalar_ptr_iterator_tag param003)
    {
        // An empty range writes nothing and returns _Dest unchanged.
        if (_First != _Last)
        {
            do
            {
                // The string part at offset 0 is assigned first, then the two ints that follow it
                // are copied.
                OperatorAssign((std.basic_string*)_Dest, (std.basic_string*)_First);

                *(int*)((sbyte*)_Dest + 24) = *(int*)((sbyte*)_First + 28 - 4);
                *(int*)((sbyte*)_Dest + 28) = *(int*)((sbyte*)_First + 28);

                // Both cursors step by 32 bytes. Example: three records return _Dest+96. The span
                // must be a multiple of 32, because the loop stops only on exact equality.
                _Dest = (ToneDigitMapDigit*)((sbyte*)_Dest + 32);

                _First = (ToneDigitMapDigit*)((sbyte*)_First + 32);
            } while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Always returns true for character allocators. Neither argument is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.allocator_char* A_0, std.allocator_char* A_1)
    {
        return (true);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static sbyte** Forward(sbyte** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Stores one sbyte pointer by copying 4 bytes from _V0 into _Ptr. A null _Ptr is skipped, and
    /// delete runs only if the store throws.
    /// </summary>
    internal unsafe static void dyu(std.allocator_char* _Al, sbyte** _Ptr, sbyte** _V0)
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

    /// <summary>
    /// Does nothing. Both arguments are ignored.
    /// </summary>
    internal unsafe static void dyv(std.allocator_char* _Al, sbyte** _Ptr)
    {
        return;
    }

    /// <summary>
    /// Does nothing: int elements need no per-element teardown, so the range, allocator and tag are
    /// all ignored.
    /// </summary>
    internal unsafe static void DestroyRange(int* _First, int* _Last, std._Wrap_alloc_int* _Al, std._Scalar_ptr_iterator_tag param003)
    {
        return;
    }

    /// <summary>
    /// Moves ints into uninitialized storage with a single memmove and returns the slot after the
    /// last one written.
    /// </summary>
    internal unsafe static int* UninitializedMove(int* _First, int* _Last, int* _Dest, std._Wrap_alloc_int* _Al)
    {
        // Example: 16 bytes between the ends gives 4 ints, so N = 16. Equal ends give 0, and
        // memmove then copies nothing.
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // memmove returns its destination, so T0 equals _Dest.
        int* T0 = (int*)memmove(_Dest, _First, N);

        // Example: with N = 16 the result is _Dest+16.
        return ((int*)((int)T0 + (int)N));
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static int* Unchecked(int* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Fills every int in [_First, _Last) with the value at _Val. An empty range writes nothing.
    /// </summary>
    internal unsafe static void dyy(int* _First, int* _Last, int* _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *_First = *_Val;
                // 4-byte steps. The loop ends only when _First equals _Last exactly.
                _First = (int*)((sbyte*)_First + 4);

            } while (_First != _Last);
        }
        return;
    }

    /// <summary>
    /// Copies [_First, _Last) so that the block ends at _Dest, and returns where the block starts.
    /// Example: 3 ints (N = 12) are written to _Dest-12 through _Dest, and _Dest-12 is returned.
    /// </summary>
    internal unsafe static int* CopyBackward(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        int* T1;
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // The target start lies N bytes before _Dest. memmove then handles any overlap with the
        // source.
        T1 = (int*)((int)_Dest - (int)N);
        memmove(T1, _First, N);

        return (T1);
    }

    /// <summary>
    /// Does nothing. Pointer slots need no per-element teardown here.
    /// </summary>
    internal unsafe static void DestroyRange(MediaFormat** _First, MediaFormat** _Last, std._Wrap_alloc_MediaFormat_ptr* _Al, std._Scalar_ptr_iterator_tag param003)
    {
        return;
    }

    /// <summary>
    /// Moves MediaFormat pointer slots into uninitialized storage with one memmove and returns the
    /// slot past the last written.
    /// </summary>
    internal unsafe static MediaFormat** UninitializedMove(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest, std._Wrap_alloc_MediaFormat_ptr* _Al)
    {
        // Byte span rounded down to 4-byte slots. Example: 24 bytes gives 6 slots, so N = 24.
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // T0 is the value memmove returns, which is _Dest itself.
        MediaFormat** T0 = (MediaFormat**)memmove(_Dest, _First, N);

        return ((MediaFormat**)((int)T0 + (int)N));
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static MediaFormat** Unchecked(MediaFormat** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Writes the 4 bytes at _Val into every slot of [_First, _Last). An empty range is left
    /// untouched.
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

    /// <summary>
    /// Backward placement: the N-byte block is written so that it ends at _Dest, and its start is
    /// returned. Example: two slots give N = 8, so the block goes to _Dest-8 and that address is
    /// returned.
    /// </summary>
    internal unsafe static MediaFormat** CopyBackward(MediaFormat** _First, MediaFormat** _Last, MediaFormat** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        MediaFormat** T1;
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        T1 = (MediaFormat**)((int)_Dest - (int)N);
        memmove(T1, _First, N);

        return (T1);
    }

    /// <summary>
    /// Does nothing. The AudioDevInfo pointer range and allocator are ignored.
    /// </summary>
    internal unsafe static void DestroyRange(AudioDevInfo** _First, AudioDevInfo** _Last, std._Wrap_alloc_AudioDevInfo_ptr* _Al, std._Scalar_ptr_iterator_tag param003)
    {
        return;
    }

    /// <summary>
    /// Bulk move of AudioDevInfo pointer slots with memmove. The result is _Dest plus N.
    /// </summary>
    internal unsafe static AudioDevInfo** UninitializedMove(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Dest, std._Wrap_alloc_AudioDevInfo_ptr* _Al)
    {
        // Example: 4 bytes between the ends gives 1 slot, so N = 4.
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        AudioDevInfo** T0 = (AudioDevInfo**)memmove(_Dest, _First, N);

        return ((AudioDevInfo**)((int)T0 + (int)N));
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static AudioDevInfo** Unchecked(AudioDevInfo** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Copies the 4-byte value at _Val into each slot from _First up to _Last. Equal ends write
    /// nothing.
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

    /// <summary>
    /// Places the copied block so that it ends at _Dest and returns its start, _Dest minus N.
    /// </summary>
    internal unsafe static AudioDevInfo** CopyBackward(AudioDevInfo** _First, AudioDevInfo** _Last, AudioDevInfo** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        AudioDevInfo** T1;
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // Example: 3 slots give N = 12, so the copy lands at _Dest-12.
        T1 = (AudioDevInfo**)((int)_Dest - (int)N);
        memmove(T1, _First, N);

        return (T1);
    }

    /// <summary>
    /// Does nothing. VideoDevInfo pointer slots need no per-element teardown.
    /// </summary>
    internal unsafe static void DestroyRange(VideoDevInfo** _First, VideoDevInfo** _Last, std._Wrap_alloc_VideoDevInfo_ptr* _Al, std._Scalar_ptr_iterator_tag param003)
    {
        return;
    }

    /// <summary>
    /// Moves VideoDevInfo pointer slots in one memmove and returns the slot after the last one
    /// written.
    /// </summary>
    internal unsafe static VideoDevInfo** UninitializedMove(VideoDevInfo** _First, VideoDevInfo** _Last, VideoDevInfo** _Dest, std._Wrap_alloc_VideoDevInfo_ptr* _Al)
    {
        // Example: 20 bytes between the ends gives 5 slots, so N = 20 and the result is _Dest+20.
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        VideoDevInfo** T0 = (VideoDevInfo**)memmove(_Dest, _First, N);

        return ((VideoDevInfo**)((int)T0 + (int)N));
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static VideoDevInfo** Unchecked(VideoDevInfo** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Stores the 4 bytes at _Val into every slot in [_First, _Last). An empty range is skipped.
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

    /// <summary>
    /// Writes the N-byte block so that it finishes at _Dest and returns the block's first slot.
    /// </summary>
    internal unsafe static VideoDevInfo** CopyBackward(VideoDevInfo** _First, VideoDevInfo** _Last, VideoDevInfo** _Dest, std._Scalar_ptr_iterator_tag param003)
    {
        VideoDevInfo** T1;
        uint N = (uint)(4 * ((int)_Last - (int)_First >> 2));

        // Example: 1 slot gives N = 4, so T1 is _Dest-4.
        T1 = (VideoDevInfo**)((int)_Dest - (int)N);
        memmove(T1, _First, N);

        return (T1);
    }

    /// <summary>
    /// Calls DeletingDestructor(_, 0) on each 48-byte CodecFmtp in the range.
    /// </summary>
    internal unsafe static void DestroyRange(CodecFmtp* _First, CodecFmtp* _Last, std._Wrap_alloc_CodecFmtp* _Al, std._Nonscalar_ptr_iterator_tag param003)
    {
        // Equal ends leave the range untouched.
        if (_First != _Last)
        {
            do
            {
                // Records are torn down in forward order, with the first record first.
                DeletingDestructor(_First, 0u);

                // 48-byte stride. The loop ends only when _First reaches _Last exactly.
                _First = (CodecFmtp*)((sbyte*)_First + 48);

            } while (_First != _Last);
        }
        return;
    }

    /// <summary>
    /// Unlike the pointer and int overloads, this one does not call memmove. It builds a nonscalar
    /// tag and returns UninitMove's result.
    /// </summary>
    internal unsafe static CodecFmtp* UninitializedMove(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest, std._Wrap_alloc_CodecFmtp* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        // The extra 0 argument is passed to UninitMove as given.
        return UninitMove(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static CodecFmtp* Unchecked(CodecFmtp* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Assigns the record at _Val to every 48-byte CodecFmtp in [_First, _Last), one string at a
    /// time. An empty range writes nothing.
    /// </summary>
    internal unsafe static void dzk(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Val)
    {
        if (_First != _Last)
        {
            // The address of the second string in _Val is computed once, before the loop, because
            // it never changes.
            CodecFmtp* _Val1 = (CodecFmtp*)((sbyte*)_Val + 24);

            do
            {
                // The first string, at offset 0, is assigned from _Val.
                OperatorAssign((std.basic_string*)_First, (std.basic_string*)_Val);

                // The second string, at offset 24, is assigned from the precomputed _Val1.
                OperatorAssign((std.basic_string*)((sbyte*)_First + 24), (std.basic_string*)_Val1);

                _First = (CodecFmtp*)((sbyte*)_First + 48);

            } while (_First != _Last);
        }
        return;
    }
}
