// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): the info and
// callback parameter classes, with pjsua2's member names. The network side of this stand-in is only
// what the README's `stubs/` section describes: a TCP listener on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#region Account
public class AccountInfo
{
    public bool regIsActive { get; set; }
    public pjsip_status_code regStatus { get; set; }
    public string regStatusText { get; set; } = "";
}

public class OnRegStateParam
{
    public pjsip_status_code code { get; set; }
}

public class OnMwiInfoParam
{
    public pjsip_evsub_state state { get; set; }
    public SipRxData rdata { get; set; }
}

public class OnIncomingCallParam
{
    public int callId { get; set; }
}

/// <summary>A received SIP message. Lives in the handle table, because src's OnSelectAccountParam passes it by handle.</summary>
public class SipRxData : IDisposable
{
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal SipRxData(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    public SipRxData() : this(pjsua2PINVOKE.new_SipRxData(), true)
    {
    }

    internal static HandleRef getCPtr(SipRxData obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SipRxData()
    {
        Dispose();
    }

    public virtual void Dispose()
    {
        lock (this)
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    pjsua2PINVOKE.delete_SipRxData(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>The whole message text as it arrived: start line, headers, blank line and body.</summary>
    public string wholeMsg
    {
        set { pjsua2PINVOKE.SipRxData_wholeMsg_set(swigCPtr, value); }
        get { return pjsua2PINVOKE.SipRxData_wholeMsg_get(swigCPtr); }
    }
}

/// <summary>Presence buddy; src's FindBuddyMatch passes it by handle.</summary>
public class Buddy : IDisposable
{
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Buddy(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    public Buddy() : this(pjsua2PINVOKE.new_Buddy(), true)
    {
    }

    internal static HandleRef getCPtr(Buddy obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Buddy()
    {
        Dispose();
    }

    public virtual void Dispose()
    {
        lock (this)
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    pjsua2PINVOKE.delete_Buddy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
        }
    }
}
#endregion

#region Call
public class CallInfo
{
    public int id { get; set; }
    public string localUri { get; set; } = "";
    public string localContact { get; set; } = "";
    public string remoteUri { get; set; } = "";
    public string remoteContact { get; set; } = "";
    public pjsip_inv_state state { get; set; }
    public string stateText { get; set; } = "";
    public pjsip_status_code lastStatusCode { get; set; }
    public string lastReason { get; set; } = "";
    public bool remOfferer { get; set; }
    public CallMediaInfoVector media { get; set; } = new CallMediaInfoVector();
    public TimeVal connectDuration { get; set; } = new TimeVal();
}

public class TimeVal
{
    public int sec { get; set; }
}

public class CallMediaInfoVector : List<CallMediaInfo>
{
}

public class CallMediaInfo
{
    public pjmedia_type type { get; set; }
}

public class CallSetting
{
    public uint flag { get; set; }
}

public class CallOpParam
{
    public CallSetting opt { get; set; } = new CallSetting();
    public pjsip_status_code statusCode { get; set; }

    public CallOpParam() : this(false)
    {
    }

    /// <summary>
    /// The argument is ignored, so opt is always an empty CallSetting. In pjsua2, passing true
    /// fills opt with the default call settings.
    /// </summary>
    public CallOpParam(bool useDefaultCallSetting)
    {
    }
}

public class OnCallStateParam
{
}

public class OnCallMediaStateParam
{
}

public class OnCallTransferStatusParam
{
    public pjsip_status_code statusCode { get; set; }
    public string reason { get; set; } = "";
    public bool finalNotify { get; set; }
}
#endregion

#region Stream statistics
public class StreamInfo
{
    public string codecName { get; set; } = "";
}

public class StreamStat
{
    public RtcpStat rtcp { get; set; } = new RtcpStat();
}

public class RtcpStat
{
    public RtcpStreamStat txStat { get; set; } = new RtcpStreamStat();
    public RtcpStreamStat rxStat { get; set; } = new RtcpStreamStat();
    public MathStat rttUsec { get; set; } = new MathStat();
}

public class RtcpStreamStat
{
    public uint pkt { get; set; }
    public uint bytes { get; set; }
    public uint discard { get; set; }
    public uint loss { get; set; }
    public MathStat jitterUsec { get; set; } = new MathStat();
}
#endregion
