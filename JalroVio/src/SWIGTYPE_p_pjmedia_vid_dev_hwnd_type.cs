/*
 * Wraps an opaque native pointer that getCPtr returns as a HandleRef.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_pjmedia_vid_dev_hwnd_type
{
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_pjmedia_vid_dev_hwnd_type(IntPtr cPtr, bool futureUse)
	{
		// HandleRef ties the pointer to this wrapper so the wrapper is not collected during a
		// native call.
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_pjmedia_vid_dev_hwnd_type()
	{
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_pjmedia_vid_dev_hwnd_type obj)
	{
		if (obj != null)
		{
			return obj.swigCPtr;
		}
		return new HandleRef(null, IntPtr.Zero);
	}
}
