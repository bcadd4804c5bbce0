/*
 * Wraps a native MathStat object behind a handle, with five integer properties (n, max, min, last,
 * mean) that each read or write one native field per access; nothing is cached or computed on the
 * managed side.
 */
using System;
using System.Runtime.InteropServices;

public class MathStat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native object; the public constructor passes
  /// true, while a wrapper built around an existing pointer with false leaves freeing to the
  /// pointer's owner.
  /// </summary>
  internal MathStat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MathStat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MathStat() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          pjsua2PINVOKE.delete_MathStat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int n {
    set {
      pjsua2PINVOKE.MathStat_n_set(swigCPtr, value);
    } 
    get {
      int ret = pjsua2PINVOKE.MathStat_n_get(swigCPtr);
      return ret;
    } 
  }

  public int max {
    set {
      pjsua2PINVOKE.MathStat_max_set(swigCPtr, value);
    } 
    get {
      int ret = pjsua2PINVOKE.MathStat_max_get(swigCPtr);
      return ret;
    } 
  }

  public int min {
    set {
      pjsua2PINVOKE.MathStat_min_set(swigCPtr, value);
    } 
    get {
      int ret = pjsua2PINVOKE.MathStat_min_get(swigCPtr);
      return ret;
    } 
  }

  public int last {
    set {
      pjsua2PINVOKE.MathStat_last_set(swigCPtr, value);
    } 
    get {
      int ret = pjsua2PINVOKE.MathStat_last_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setting mean, or any other field, stores the value as given; the wrapper checks no consistency
  /// with n, min or max.
  /// </summary>
  public int mean {
    set {
      pjsua2PINVOKE.MathStat_mean_set(swigCPtr, value);
    } 
    get {
      int ret = pjsua2PINVOKE.MathStat_mean_get(swigCPtr);
      return ret;
    } 
  }

  public MathStat() : this(pjsua2PINVOKE.new_MathStat(), true) {
  }

}
