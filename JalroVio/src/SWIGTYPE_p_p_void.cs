/*
 * Wraps a native pointer that getCPtr passes to native calls.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_void
{
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_p_void(IntPtr cPtr, bool futureUse)
	{
		// Pairing the pointer with this keeps the wrapper reachable while a native call runs.
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_p_void()
	{
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_p_void obj)
	{
		if (obj != null)
		{
			return obj.swigCPtr;
		}
		return new HandleRef(null, IntPtr.Zero);
	}
}
