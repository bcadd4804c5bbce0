/*
 * Wraps native parameter and job objects so managed code can read and write their fields. Each of
 * the five classes holds a handle to a native object and a flag saying whether the wrapper owns
 * it. Every property getter and setter forwards to a pjsua2PINVOKE call on that handle, so no
 * field value is stored on the managed side. Dispose, or the finalizer that calls it, frees the
 * native object only when it is owned, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class OnRegStartedParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The cMemoryOwn argument decides whether Dispose deletes the native object; a wrapper made
  /// around a pointer borrowed from elsewhere should pass false so the pointer is not freed twice.
  /// </summary>
  internal OnRegStartedParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead of the
  /// method throwing on obj.swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(OnRegStartedParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OnRegStartedParam() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a concurrent Dispose from running the delete at the same time; clearing the
  /// ownership flag before the delete and zeroing the handle make any later call a no-op, and
  /// SuppressFinalize stops the finalizer from repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pjsua2PINVOKE.delete_OnRegStartedParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool renew {
    set {
      pjsua2PINVOKE.OnRegStartedParam_renew_set(swigCPtr, value);
    } 
    get {
      bool ret = pjsua2PINVOKE.OnRegStartedParam_renew_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and passes true, so this wrapper owns it and frees it on
  /// Dispose.
  /// </summary>
  public OnRegStartedParam() : this(pjsua2PINVOKE.new_OnRegStartedParam(), true) {
  }

}
public class OnSelectAccountParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OnSelectAccountParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OnSelectAccountParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OnSelectAccountParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pjsua2PINVOKE.delete_OnSelectAccountParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads and writes the native rdata pointer; the setter stores only the handle of the given
  /// wrapper, so that wrapper's native object must outlive this one.
  /// </summary>
  public SipRxData rdata {
    set {
      pjsua2PINVOKE.OnSelectAccountParam_rdata_set(swigCPtr, SipRxData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pjsua2PINVOKE.OnSelectAccountParam_rdata_get(swigCPtr);
      // A zero pointer yields null, and any other pointer gets a wrapper created with ownership
      // false, so this getter never takes over freeing the received data.
      SipRxData ret = (cPtr == IntPtr.Zero) ? null : new SipRxData(cPtr, false);
      return ret;
    } 
  }

  public int accountIndex {
    set {
      pjsua2PINVOKE.OnSelectAccountParam_accountIndex_set(swigCPtr, value);
    } 
    get {
      int ret = pjsua2PINVOKE.OnSelectAccountParam_accountIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native object, like the other parameter constructors here.
  /// </summary>
  public OnSelectAccountParam() : this(pjsua2PINVOKE.new_OnSelectAccountParam(), true) {
  }

}
public class OnStreamDestroyedParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OnStreamDestroyedParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OnStreamDestroyedParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OnStreamDestroyedParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pjsua2PINVOKE.delete_OnStreamDestroyedParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_void stream {
    set {
      pjsua2PINVOKE.OnStreamDestroyedParam_stream_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pjsua2PINVOKE.OnStreamDestroyedParam_stream_get(swigCPtr);
      // Same rule as rdata: null for a zero pointer, otherwise a non-owning wrapper around the raw
      // stream pointer.
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  public uint streamIdx {
    set {
      pjsua2PINVOKE.OnStreamDestroyedParam_streamIdx_set(swigCPtr, value);
    } 
    get {
      uint ret = pjsua2PINVOKE.OnStreamDestroyedParam_streamIdx_get(swigCPtr);
      return ret;
    } 
  }

  public OnStreamDestroyedParam() : this(pjsua2PINVOKE.new_OnStreamDestroyedParam(), true) {
  }

}
public class OnTransportStateParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OnTransportStateParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OnTransportStateParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OnTransportStateParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pjsua2PINVOKE.delete_OnTransportStateParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_void hnd {
    set {
      pjsua2PINVOKE.OnTransportStateParam_hnd_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pjsua2PINVOKE.OnTransportStateParam_hnd_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  public pjsip_transport_state state {
    set {
      // The enum crosses to native code as its int value and is cast back on read, so the managed
      // enum values must match the native numbering.
      pjsua2PINVOKE.OnTransportStateParam_state_set(swigCPtr, (int)value);
    } 
    get {
      pjsip_transport_state ret = (pjsip_transport_state)pjsua2PINVOKE.OnTransportStateParam_state_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and write go straight to native memory; the value is not checked on either side.
  /// </summary>
  public int lastError {
    set {
      pjsua2PINVOKE.OnTransportStateParam_lastError_set(swigCPtr, value);
    } 
    get {
      int ret = pjsua2PINVOKE.OnTransportStateParam_lastError_get(swigCPtr);
      return ret;
    } 
  }

  public OnTransportStateParam() : this(pjsua2PINVOKE.new_OnTransportStateParam(), true) {
  }

}
public class PendingJob : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PendingJob(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PendingJob obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PendingJob() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pjsua2PINVOKE.delete_PendingJob(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Runs the native execute for this job through the handle; the is_pending flag is passed through
  /// unchanged.
  /// </summary>
  public virtual void execute(bool is_pending) {
    pjsua2PINVOKE.PendingJob_execute(swigCPtr, is_pending);
  }

}
