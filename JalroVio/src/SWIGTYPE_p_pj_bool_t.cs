/*
 * Carries one native pointer as an opaque handle for native calls.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_pj_bool_t
{
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_pj_bool_t(IntPtr cPtr, bool futureUse)
	{
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_pj_bool_t()
	{
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_pj_bool_t obj)
	{
		// A null wrapper yields a handle with a zero pointer instead of throwing.
		if (obj != null)
		{
			return obj.swigCPtr;
		}
		return new HandleRef(null, IntPtr.Zero);
	}
}
