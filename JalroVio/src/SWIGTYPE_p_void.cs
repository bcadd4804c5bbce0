/*
 * Holds a native pointer for native calls, read back through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_void
{
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_void(IntPtr cPtr, bool futureUse)
	{
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_void()
	{
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_void obj)
	{
		// Null input gives a zero handle, so getCPtr(null) yields IntPtr.Zero.
		if (obj != null)
		{
			return obj.swigCPtr;
		}
		return new HandleRef(null, IntPtr.Zero);
	}
}
