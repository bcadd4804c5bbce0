// Stands in for the C runtime and the MSVC standard library support routines that Module1 calls and the
// decompiled sources do not hold: operator new (malloc, the pair of Module1.UninitializedCopy.cs's free), placement delete,
// std::_Xbad_alloc and the release-mode iterator-debugging hooks of std::_Container_base0.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    [DllImport("msvcrt", EntryPoint = "malloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    extern internal static void* @new(uint p0);

    /// <summary>
    /// operator delete(void*, void*): undoes a placement new whose constructor threw. The slot belongs to
    /// its container's buffer, so nothing is freed; the caller hands it back by not advancing last.
    /// </summary>
    internal static void delete(void* p0, void* p1)
    {
    }

    /// <summary>
    /// std::_Xbad_alloc: an allocation failed or its byte count would not fit in 32 bits.
    /// </summary>
    internal static void XbadAlloc()
    {
        throw new OutOfMemoryException("bad allocation");
    }

    /// <summary>
    /// _Container_base0::_Orphan_all: without iterator debugging no iterator is tracked, so nothing to do.
    /// </summary>
    internal static void OrphanAll(std._Container_base0* p)
    {
    }

    /// <summary>
    /// _Container_base0::_Swap_all: likewise nothing to exchange.
    /// </summary>
    internal static void SwapAll(std._Container_base0* p, std._Container_base0* _Right)
    {
    }
}
