/*
 * Stores a native pointer in a HandleRef and hands it out through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_pj_ssize_t
{
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_pj_ssize_t(IntPtr cPtr, bool futureUse)
	{
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_pj_ssize_t()
	{
		// With no owner object and a zero pointer, this instance wraps nothing.
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_pj_ssize_t obj)
	{
		if (obj != null)
		{
			return obj.swigCPtr;
		}
		return new HandleRef(null, IntPtr.Zero);
	}
}
