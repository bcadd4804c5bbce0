/*
 * Wraps a native LossType object behind a handle, exposing its burst and random fields as
 * properties that read and write the native memory on each access, and frees that memory on
 * disposal or finalization only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class LossType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LossType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LossType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LossType() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before deleting, so a repeated call cannot delete twice; the zeroed
  /// handle makes any later call do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          pjsua2PINVOKE.delete_LossType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint burst {
    set {
      pjsua2PINVOKE.LossType_burst_set(swigCPtr, value);
    } 
    get {
      uint ret = pjsua2PINVOKE.LossType_burst_get(swigCPtr);
      return ret;
    } 
  }

  public uint random {
    set {
      pjsua2PINVOKE.LossType_random_set(swigCPtr, value);
    } 
    get {
      uint ret = pjsua2PINVOKE.LossType_random_get(swigCPtr);
      return ret;
    } 
  }

  public LossType() : this(pjsua2PINVOKE.new_LossType(), true) {
  }

}
