// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): the binding's
// internal pjsua2PINVOKE class that src's SWIG wrappers (pjsua2.cs, MathStat.cs, LossType.cs,
// FindBuddyMatch.cs) call. Instead of native memory it keeps a managed handle table: every "native"
// object is a bag of fields behind an IntPtr handle. No network side here.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Backs every wrapper call with one static table from handle to a map of named fields. Each new_
/// call allocates a handle, the _set and _get calls write and read fields under the table's lock,
/// and delete_ drops the entry.
/// </summary>
internal class pjsua2PINVOKE
{
    #region Handle table
    private static readonly Dictionary<IntPtr, Dictionary<string, object>> heap = new Dictionary<IntPtr, Dictionary<string, object>>();
    private static long lastHandle;

    private static IntPtr Alloc()
    {
        lock (heap)
        {
            // Handles count up from 1 and are never reused, so IntPtr.Zero, which
            // FindBuddyMatch_match treats as a null Buddy, never names an object.
            IntPtr handle = new IntPtr(++lastHandle);
            heap[handle] = new Dictionary<string, object>();
            return handle;
        }
    }

    private static void Free(HandleRef h)
    {
        lock (heap)
            heap.Remove(h.Handle);
    }

    private static Dictionary<string, object> Fields(HandleRef h)
    {
        Dictionary<string, object> fields;
        // A handle used after its delete_ throws here, where native pjsua2 would read freed
        // memory.
        if (!heap.TryGetValue(h.Handle, out fields))
            throw new InvalidOperationException("No native object behind handle " + h.Handle);
        return fields;
    }

    /// <summary>A field never set reads as the type's zero value, as a zero-initialised native struct.</summary>
    private static T Get<T>(HandleRef h, string field)
    {
        lock (heap)
        {
            object value;
            return Fields(h).TryGetValue(field, out value) ? (T)value : default(T);
        }
    }

    private static void Set(HandleRef h, string field, object value)
    {
        lock (heap)
            Fields(h)[field] = value;
    }
    #endregion

    /// <summary>Exception raised "natively" and rethrown by the wrapper after the call returns.</summary>
    public class SWIGPendingException
    {
        [ThreadStatic]
        private static Exception pending;

        public static bool Pending
        {
            get { return pending != null; }
        }

        public static void Set(Exception e)
        {
            pending = e;
        }

        public static Exception Retrieve()
        {
            Exception e = pending;
            pending = null;
            return e;
        }
    }

    #region OnRegStartedParam
    public static IntPtr new_OnRegStartedParam() { return Alloc(); }
    public static void delete_OnRegStartedParam(HandleRef jarg1) { Free(jarg1); }
    public static void OnRegStartedParam_renew_set(HandleRef jarg1, bool jarg2) { Set(jarg1, "renew", jarg2); }
    public static bool OnRegStartedParam_renew_get(HandleRef jarg1) { return Get<bool>(jarg1, "renew"); }
    #endregion

    #region OnSelectAccountParam
    public static IntPtr new_OnSelectAccountParam() { return Alloc(); }
    public static void delete_OnSelectAccountParam(HandleRef jarg1) { Free(jarg1); }
    public static void OnSelectAccountParam_rdata_set(HandleRef jarg1, HandleRef jarg2) { Set(jarg1, "rdata", jarg2.Handle); }
    public static IntPtr OnSelectAccountParam_rdata_get(HandleRef jarg1) { return Get<IntPtr>(jarg1, "rdata"); }
    public static void OnSelectAccountParam_accountIndex_set(HandleRef jarg1, int jarg2) { Set(jarg1, "accountIndex", jarg2); }
    public static int OnSelectAccountParam_accountIndex_get(HandleRef jarg1) { return Get<int>(jarg1, "accountIndex"); }
    #endregion

    #region OnStreamDestroyedParam
    public static IntPtr new_OnStreamDestroyedParam() { return Alloc(); }
    public static void delete_OnStreamDestroyedParam(HandleRef jarg1) { Free(jarg1); }
    public static void OnStreamDestroyedParam_stream_set(HandleRef jarg1, HandleRef jarg2) { Set(jarg1, "stream", jarg2.Handle); }
    public static IntPtr OnStreamDestroyedParam_stream_get(HandleRef jarg1) { return Get<IntPtr>(jarg1, "stream"); }
    public static void OnStreamDestroyedParam_streamIdx_set(HandleRef jarg1, uint jarg2) { Set(jarg1, "streamIdx", jarg2); }
    public static uint OnStreamDestroyedParam_streamIdx_get(HandleRef jarg1) { return Get<uint>(jarg1, "streamIdx"); }
    #endregion

    #region OnTransportStateParam
    public static IntPtr new_OnTransportStateParam() { return Alloc(); }
    public static void delete_OnTransportStateParam(HandleRef jarg1) { Free(jarg1); }
    public static void OnTransportStateParam_hnd_set(HandleRef jarg1, HandleRef jarg2) { Set(jarg1, "hnd", jarg2.Handle); }
    public static IntPtr OnTransportStateParam_hnd_get(HandleRef jarg1) { return Get<IntPtr>(jarg1, "hnd"); }
    public static void OnTransportStateParam_state_set(HandleRef jarg1, int jarg2) { Set(jarg1, "state", jarg2); }
    public static int OnTransportStateParam_state_get(HandleRef jarg1) { return Get<int>(jarg1, "state"); }
    public static void OnTransportStateParam_lastError_set(HandleRef jarg1, int jarg2) { Set(jarg1, "lastError", jarg2); }
    public static int OnTransportStateParam_lastError_get(HandleRef jarg1) { return Get<int>(jarg1, "lastError"); }
    #endregion

    #region PendingJob
    public static void delete_PendingJob(HandleRef jarg1) { Free(jarg1); }

    /// <summary>PendingJob::execute is pure virtual in pjsua2: the native side has nothing to run.</summary>
    public static void PendingJob_execute(HandleRef jarg1, bool jarg2) { }
    #endregion

    #region FindBuddyMatch
    public static IntPtr new_FindBuddyMatch() { return Alloc(); }
    public static void delete_FindBuddyMatch(HandleRef jarg1) { Free(jarg1); }

    public static void FindBuddyMatch_director_connect(HandleRef jarg1, FindBuddyMatch.SwigDelegateFindBuddyMatch_0 delegate0)
    {
        // The delegate is only stored and nothing here calls it, whereas native pjsua2 calls C#
        // overrides of match through the director.
        Set(jarg1, "director", delegate0);
    }

    /// <summary>pjsua2's default rule: the buddy matches when its URI contains the token.</summary>
    public static bool FindBuddyMatch_match(HandleRef jarg1, string jarg2, HandleRef jarg3)
    {
        if (jarg3.Handle == IntPtr.Zero)
        {
            SWIGPendingException.Set(new ArgumentNullException("Buddy const & type is null"));
            return false;
        }
        string uri = Get<string>(jarg3, "uri") ?? "";
        return uri.IndexOf(jarg2 ?? "", StringComparison.Ordinal) >= 0;
    }

    public static bool FindBuddyMatch_matchSwigExplicitFindBuddyMatch(HandleRef jarg1, string jarg2, HandleRef jarg3)
    {
        return FindBuddyMatch_match(jarg1, jarg2, jarg3);
    }
    #endregion

    #region LossType
    public static IntPtr new_LossType() { return Alloc(); }
    public static void delete_LossType(HandleRef jarg1) { Free(jarg1); }
    public static void LossType_burst_set(HandleRef jarg1, uint jarg2) { Set(jarg1, "burst", jarg2); }
    public static uint LossType_burst_get(HandleRef jarg1) { return Get<uint>(jarg1, "burst"); }
    public static void LossType_random_set(HandleRef jarg1, uint jarg2) { Set(jarg1, "random", jarg2); }
    public static uint LossType_random_get(HandleRef jarg1) { return Get<uint>(jarg1, "random"); }
    #endregion

    #region MathStat
    public static IntPtr new_MathStat() { return Alloc(); }
    public static void delete_MathStat(HandleRef jarg1) { Free(jarg1); }
    public static void MathStat_n_set(HandleRef jarg1, int jarg2) { Set(jarg1, "n", jarg2); }
    public static int MathStat_n_get(HandleRef jarg1) { return Get<int>(jarg1, "n"); }
    public static void MathStat_max_set(HandleRef jarg1, int jarg2) { Set(jarg1, "max", jarg2); }
    public static int MathStat_max_get(HandleRef jarg1) { return Get<int>(jarg1, "max"); }
    public static void MathStat_min_set(HandleRef jarg1, int jarg2) { Set(jarg1, "min", jarg2); }
    public static int MathStat_min_get(HandleRef jarg1) { return Get<int>(jarg1, "min"); }
    public static void MathStat_last_set(HandleRef jarg1, int jarg2) { Set(jarg1, "last", jarg2); }
    public static int MathStat_last_get(HandleRef jarg1) { return Get<int>(jarg1, "last"); }
    public static void MathStat_mean_set(HandleRef jarg1, int jarg2) { Set(jarg1, "mean", jarg2); }
    public static int MathStat_mean_get(HandleRef jarg1) { return Get<int>(jarg1, "mean"); }
    #endregion

    #region SipRxData and Buddy (wrapped in Params.cs; src reaches them through getCPtr/ctor(IntPtr, bool))
    public static IntPtr new_SipRxData() { return Alloc(); }
    public static void delete_SipRxData(HandleRef jarg1) { Free(jarg1); }
    public static void SipRxData_wholeMsg_set(HandleRef jarg1, string jarg2) { Set(jarg1, "wholeMsg", jarg2); }
    public static string SipRxData_wholeMsg_get(HandleRef jarg1) { return Get<string>(jarg1, "wholeMsg") ?? ""; }

    public static IntPtr new_Buddy() { return Alloc(); }
    public static void delete_Buddy(HandleRef jarg1) { Free(jarg1); }
    #endregion
}
