/*
 * Wraps a native matching object held by handle and deletes it on dispose only when this instance
 * owns it. Public construction also connects a callback, but only when a subclass overrides match,
 * so native lookups reach the override. When the override calls the base match, the base uses the
 * explicit native call so it does not loop back into C#.
 */
using System;
using System.Runtime.InteropServices;

public class FindBuddyMatch : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FindBuddyMatch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FindBuddyMatch obj) {
    // A null wrapper yields a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FindBuddyMatch() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting so a repeat Dispose or the finalizer cannot delete twice.
          swigCMemOwn = false;
          pjsua2PINVOKE.delete_FindBuddyMatch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public delegate bool SwigDelegateFindBuddyMatch_0(string token, IntPtr buddy);

  private SwigDelegateFindBuddyMatch_0 swigDelegate0;

  public virtual bool match(string token, Buddy buddy) {
    bool ret = (SwigDerivedClassHasMethod("match", swigMethodTypes0)) ? pjsua2PINVOKE.FindBuddyMatch_matchSwigExplicitFindBuddyMatch(swigCPtr, token, Buddy.getCPtr(buddy)) : pjsua2PINVOKE.FindBuddyMatch_match(swigCPtr, token, Buddy.getCPtr(buddy));
    // Rethrows any exception recorded during the native call, including one from the callback.
    if (pjsua2PINVOKE.SWIGPendingException.Pending) throw pjsua2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FindBuddyMatch() : this(pjsua2PINVOKE.new_FindBuddyMatch(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("match", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateFindBuddyMatch_0(SwigDirectormatch);
    // When match is not overridden, swigDelegate0 is still null here.
    pjsua2PINVOKE.FindBuddyMatch_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when a subclass redeclares match(string, Buddy).
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(FindBuddyMatch));
    return hasDerivedMethod;
  }

  private bool SwigDirectormatch(string token, IntPtr buddy) {
    // Wraps without ownership, so disposing this Buddy never deletes the native object.
    return match(token, new Buddy(buddy, false));
  }

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(string), typeof(Buddy) };
}
