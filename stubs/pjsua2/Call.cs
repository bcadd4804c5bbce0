// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): Call (the
// binding class the program derives from) and SipCall (the library's call it wraps). An outgoing call's
// far end is played here: it answers about a second after the INVITE. An incoming call's far end is the
// peer on the TCP transport that sent the INVITE; answers and BYE go back on its connection. The network
// side of this stand-in is only what the README's `stubs/` section describes.
using System;
using System.Threading;

public class Call : IDisposable
{
    private readonly Account acc;
    /// <summary>The library's call this object stands for; set before any callback can run.</summary>
    internal SipCall native;

    /// <summary>call_id -1 makes a Call for makeCall; an id from onIncomingCall binds this Call to that incoming call.</summary>
    public Call(Account acc, int call_id = -1)
    {
        this.acc = acc;
        Endpoint ep = Endpoint.current;
        if (call_id < 0 || ep == null)
            return;
        lock (ep.sync)
        {
            SipCall call;
            if (ep.calls.TryGetValue(call_id, out call) && !call.released)
            {
                native = call;
                call.owner = this;
            }
        }
    }

    private SipCall Native(string title)
    {
        SipCall call = native;
        if (call == null)
            throw Endpoint.Error(title, "Invalid value (PJ_EINVAL)", 70004);
        return call;
    }

    public void makeCall(string dst_uri, CallOpParam prm)
    {
        if (native != null)
            throw Endpoint.Error("Call::makeCall()", "Invalid operation (PJ_EINVALIDOP)", 70013);
        SipCall.makeCall(Endpoint.instance(), acc, this, dst_uri);
    }

    public CallInfo getInfo()
    {
        return Native("Call::getInfo()").getInfo();
    }

    public Media getMedia(uint med_idx)
    {
        return Native("Call::getMedia()").getMedia(med_idx);
    }

    public void answer(CallOpParam prm)
    {
        Native("Call::answer()").answer((int)prm.statusCode);
    }

    public void hangup(CallOpParam prm)
    {
        SipCall call = Native("Call::hangup()");
        lock (call.ep.sync)
        {
            call.usable("Call::hangup()");
            call.hangup((int)prm.statusCode);
        }
    }

    public void setHold(CallOpParam prm)
    {
        Native("Call::setHold()").setHold();
    }

    public void reinvite(CallOpParam prm)
    {
        Native("Call::reinvite()").reinvite(prm.opt.flag);
    }

    public void xfer(string dest, CallOpParam prm)
    {
        Native("Call::xfer()").xfer(dest);
    }

    public void dialDtmf(string digits)
    {
        Native("Call::dialDtmf()").dialDtmf(digits);
    }

    public StreamStat getStreamStat(uint med_idx)
    {
        return Native("Call::getStreamStat()").getStreamStat(med_idx);
    }

    public StreamInfo getStreamInfo(uint med_idx)
    {
        return Native("Call::getStreamInfo()").getStreamInfo(med_idx);
    }

    public virtual void onCallState(OnCallStateParam prm)
    {
    }

    public virtual void onCallMediaState(OnCallMediaStateParam prm)
    {
    }

    public virtual void onCallTransferStatus(OnCallTransferStatusParam prm)
    {
    }

    /// <summary>Detaches from the library's call; a call still up is ended (no callback reaches this object any more).</summary>
    public virtual void Dispose()
    {
        SipCall call = native;
        native = null;
        if (call != null)
            call.detach(this);
    }
}

/// <summary>The library's call (pjsua_call): state, media and the SIP exchange with the far end.
/// Every member runs under ep.sync; callbacks are queued to the event thread.</summary>
internal class SipCall
{
    internal readonly Endpoint ep;
    internal readonly int id;
    internal readonly bool incoming;
    /// <summary>Incoming calls: the peer's connection, its INVITE and the To tag of this side.</summary>
    internal readonly SipConnection conn;
    internal readonly SipMessage invite;
    internal readonly string localTag = SipMessage.newTag();

    internal Call owner;
    internal pjsip_inv_state state = pjsip_inv_state.PJSIP_INV_STATE_NULL;
    /// <summary>Set once DISCONNECTED has been delivered: the call slot is free again.</summary>
    internal bool released;

    private string localUri = "", localContact = "", remoteUri = "", remoteContact = "";
    private int lastStatus;
    private string lastReason = "";
    private DateTime confirmedAt;
    private TimeSpan connectedFor;
    private AudioMedia media;
    private Endpoint.Codec codec;
    private Timer answerTimer;
    private CallInfo reported;

    private SipCall(Endpoint ep, Account acc, SipConnection conn, SipMessage invite)
    {
        this.ep = ep;
        this.conn = conn;
        this.invite = invite;
        incoming = conn != null;
        id = ep.freeCallId();
        ep.calls[id] = this;
        localContact = acc.contact;
    }

    #region Creation
    internal static void makeCall(Endpoint ep, Account acc, Call owner, string dst_uri)
    {
        lock (ep.sync)
        {
            if (acc == null || acc.endpoint != ep)
                throw Endpoint.Error("Call::makeCall()", "Invalid value (PJ_EINVAL)", 70004);
            if (!Endpoint.IsSipUri(dst_uri))
                throw Endpoint.Error("Call::makeCall()", "Invalid URI (PJSIP_EINVALIDURI)", 171039);
            if (ep.liveCallCount() >= ep.config.uaConfig.maxCalls)
                throw Endpoint.Error("Call::makeCall()", "Too many objects of the specified type (PJ_ETOOMANY)", 70010);
            SipCall call = new SipCall(ep, acc, null, null);
            call.owner = owner;
            owner.native = call;
            call.localUri = acc.config.idUri;
            call.remoteUri = dst_uri.Trim();
            call.remoteContact = "<" + Endpoint.BareUri(dst_uri) + ">";
            ep.LogMsg("TX", "INVITE " + Endpoint.BareUri(dst_uri) + " SIP/2.0", "call " + call.id + ", From: <" + Endpoint.BareUri(call.localUri) + ">");
            call.setState(pjsip_inv_state.PJSIP_INV_STATE_CALLING, 0, null);
            // This stub plays the far end of an outgoing call and answers it with 200 OK one
            // second after the INVITE, if the call is still CALLING by then. In real pjsua2 the
            // INVITE goes out on the network, and the call stays CALLING or EARLY until the remote
            // side responds.
            call.answerTimer = new Timer(_ => call.farEndAnswers(), null, 1000, Timeout.Infinite);
        }
    }

    /// <summary>An INVITE from the peer (caller holds ep.sync): INCOMING, then onIncomingCall on the account.</summary>
    internal static void incomingCall(Endpoint ep, Account acc, SipConnection conn, SipMessage invite)
    {
        SipCall call = new SipCall(ep, acc, conn, invite);
        call.localUri = SipMessage.nameAddr(invite["To"]);
        call.remoteUri = SipMessage.nameAddr(invite["From"]);
        call.remoteContact = invite["Contact"];
        call.state = pjsip_inv_state.PJSIP_INV_STATE_INCOMING;
        ep.Log("pjsua_call.c", "Incoming call " + call.id + " from " + call.remoteUri);
        acc.deliverIncomingCall(call.id);
    }

    private void farEndAnswers()
    {
        lock (ep.sync)
        {
            if (state != pjsip_inv_state.PJSIP_INV_STATE_CALLING)
                return;
            // Here the 200 OK and the ACK are only written to the log. Real pjsua2 receives and
            // sends them as SIP messages.
            ep.LogMsg("RX", "SIP/2.0 200 OK", "call " + id + ", Contact: " + remoteContact);
            ep.LogMsg("TX", "ACK " + Endpoint.BareUri(remoteContact) + " SIP/2.0", "call " + id);
            confirm(200);
        }
    }
    #endregion

    #region State
    internal void usable(string title)
    {
        if (released)
            throw Endpoint.Error(title, "Invalid value (PJ_EINVAL)", 70004);
    }

    private static string stateText(pjsip_inv_state s)
    {
        switch (s)
        {
            case pjsip_inv_state.PJSIP_INV_STATE_CALLING: return "CALLING";
            case pjsip_inv_state.PJSIP_INV_STATE_INCOMING: return "INCOMING";
            case pjsip_inv_state.PJSIP_INV_STATE_EARLY: return "EARLY";
            case pjsip_inv_state.PJSIP_INV_STATE_CONNECTING: return "CONNECTING";
            case pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED: return "CONFIRMED";
            case pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED: return "DISCONNCTD";
            default: return "NULL";
        }
    }

    private void setState(pjsip_inv_state newState, int code, string reason)
    {
        state = newState;
        if (code != 0)
        {
            lastStatus = code;
            lastReason = reason;
        }
        ep.Log("pjsua_call.c", "Call " + id + " state changed to " + stateText(newState)
            + (newState == pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED ? " [reason=" + lastStatus + " (" + lastReason + ")]" : ""));
        CallInfo info = snapshot();
        ep.post(() =>
        {
            try
            {
                Call call = owner;
                reported = info;
                if (call != null)
                    call.onCallState(new OnCallStateParam());
            }
            finally
            {
                reported = null;
                if (newState == pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED)
                    release();
            }
        });
    }

    private void release()
    {
        lock (ep.sync)
        {
            released = true;
            owner = null;
            SipCall slot;
            if (ep.calls.TryGetValue(id, out slot) && slot == this)
                ep.calls.Remove(id);
        }
    }

    /// <summary>Answered: CONFIRMED, then the audio stream starts (onCallMediaState).</summary>
    private void confirm(int code)
    {
        if (codec == null)
            codec = ep.bestCodec();
        confirmedAt = DateTime.UtcNow;
        media = new AudioMedia(ep, "call " + id);
        setState(pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED, code, Endpoint.StatusText(code));
        ep.Log("pjsua_media.c", "Call " + id + " audio stream started, codec " + (codec != null ? codec.id : "none"));
        postMediaState();
    }

    private void postMediaState()
    {
        ep.post(() =>
        {
            Call call = owner;
            if (call != null)
                call.onCallMediaState(new OnCallMediaStateParam());
        });
    }

    private void end(int code, string reason)
    {
        if (answerTimer != null)
        {
            answerTimer.Dispose();
            answerTimer = null;
        }
        if (state == pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED)
            connectedFor = DateTime.UtcNow - confirmedAt;
        if (media != null)
        {
            ep.audDevManager().removePort(media);
            media = null;
        }
        setState(pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED, code, reason);
    }

    private void requireMedia(string title)
    {
        usable(title);
        if (media == null)
            throw Endpoint.Error(title, "Invalid operation (PJ_EINVALIDOP)", 70013);
    }

    internal void detach(Call call)
    {
        lock (ep.sync)
        {
            if (owner != call)
                return;
            owner = null;
            if (!released && state != pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED)
                hangup(0);
        }
    }
    #endregion

    #region Operations of the program
    /// <summary>While onCallState runs, the state it reports (as pjsua, which calls it at the transition).</summary>
    internal CallInfo getInfo()
    {
        lock (ep.sync)
        {
            usable("Call::getInfo()");
            CallInfo info = reported;
            return info != null && ep.onEventThread ? info : snapshot();
        }
    }

    private CallInfo snapshot()
    {
        TimeSpan connected = state == pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED ? DateTime.UtcNow - confirmedAt
            : state == pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED ? connectedFor : TimeSpan.Zero;
        CallInfo ci = new CallInfo
        {
            id = id,
            localUri = localUri,
            localContact = localContact,
            remoteUri = remoteUri,
            remoteContact = remoteContact,
            state = state,
            stateText = stateText(state),
            lastStatusCode = (pjsip_status_code)lastStatus,
            lastReason = lastReason,
            remOfferer = incoming,
            connectDuration = new TimeVal { sec = (int)connected.TotalSeconds }
        };
        if (media != null)
            ci.media.Add(new CallMediaInfo { type = pjmedia_type.PJMEDIA_TYPE_AUDIO });
        return ci;
    }

    internal Media getMedia(uint med_idx)
    {
        lock (ep.sync)
        {
            usable("Call::getMedia()");
            return med_idx == 0 ? media : null;
        }
    }

    internal void answer(int code)
    {
        lock (ep.sync)
        {
            usable("Call::answer()");
            if (!incoming || (state != pjsip_inv_state.PJSIP_INV_STATE_INCOMING && state != pjsip_inv_state.PJSIP_INV_STATE_EARLY))
                throw Endpoint.Error("Call::answer()", "Invalid operation (PJ_EINVALIDOP)", 70013);
            if (code < 100 || code > 699)
                throw Endpoint.Error("Call::answer()", "Invalid value (PJ_EINVAL)", 70004);
            if (code < 200)
            {
                conn.respond(invite, code, localTag, localContact, null);
                setState(pjsip_inv_state.PJSIP_INV_STATE_EARLY, code, Endpoint.StatusText(code));
            }
            else if (code < 300)
            {
                codec = ep.bestCodec();
                conn.respond(invite, code, localTag, localContact, sdp());
                confirm(code);
            }
            else
            {
                conn.respond(invite, code, localTag, localContact, null);
                end(code, Endpoint.StatusText(code));
            }
        }
    }

    /// <summary>Caller holds ep.sync. Confirmed: BYE. Outgoing not answered: CANCEL (487). Incoming not
    /// answered: that final response; a code below 300 (or 0) becomes 603 Decline, as pjsua does.</summary>
    internal void hangup(int code)
    {
        if (state == pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED)
            return;
        if (state == pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED)
        {
            int status = code == 0 ? 200 : code;
            sendBye();
            end(status, status == 200 ? "Normal call clearing" : Endpoint.StatusText(status));
        }
        else if (!incoming)
        {
            ep.LogMsg("TX", "CANCEL " + Endpoint.BareUri(remoteUri) + " SIP/2.0", "call " + id);
            // In this stub the CANCEL is answered with 487 at once, so the call ends immediately.
            // Real pjsua2 sends the CANCEL, and the call reaches DISCONNECTED only when the remote
            // side's final response arrives.
            ep.LogMsg("RX", "SIP/2.0 487 Request Terminated", "call " + id);
            end(487, Endpoint.StatusText(487));
        }
        else
        {
            int status = code < 300 ? 603 : code;
            conn.respond(invite, status, localTag, localContact, null);
            end(status, Endpoint.StatusText(status));
        }
    }

    private void sendBye()
    {
        if (conn != null)
            conn.sendBye(this);
        else
            ep.LogMsg("TX", "BYE " + Endpoint.BareUri(remoteContact) + " SIP/2.0", "call " + id);
    }

    private void requireConfirmed(string title)
    {
        usable(title);
        if (state != pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED)
            throw Endpoint.Error(title, "Invalid operation (PJ_EINVALIDOP)", 70013);
    }

    internal void setHold()
    {
        lock (ep.sync)
        {
            requireConfirmed("Call::setHold()");
            // In this stub the hold re-INVITE is only logged and always accepted with a=recvonly,
            // even for an incoming call that has a peer connection. Real pjsua2 sends it to the
            // remote party, whose answer may differ.
            ep.LogMsg("TX", "INVITE " + Endpoint.BareUri(remoteContact) + " SIP/2.0", "call " + id + " re-INVITE, a=sendonly (hold)");
            ep.LogMsg("RX", "SIP/2.0 200 OK", "call " + id + ", a=recvonly");
            postMediaState();
        }
    }

    internal void reinvite(uint flag)
    {
        lock (ep.sync)
        {
            requireConfirmed("Call::reinvite()");
            bool unhold = (flag & (uint)pjsua_call_flag.PJSUA_CALL_UNHOLD) != 0;
            // In this stub this re-INVITE is also only logged, and its 200 OK is fixed. Real
            // pjsua2 sends the re-INVITE to the remote party and waits for its answer.
            ep.LogMsg("TX", "INVITE " + Endpoint.BareUri(remoteContact) + " SIP/2.0", "call " + id + " re-INVITE" + (unhold ? ", a=sendrecv (unhold)" : ""));
            ep.LogMsg("RX", "SIP/2.0 200 OK", "call " + id + (unhold ? ", a=sendrecv" : ""));
            postMediaState();
        }
    }

    /// <summary>Blind transfer: REFER accepted, the final NOTIFY says 200 OK, then the call ends.</summary>
    internal void xfer(string dest)
    {
        lock (ep.sync)
        {
            requireConfirmed("Call::xfer()");
            if (!Endpoint.IsSipUri(dest))
                throw Endpoint.Error("Call::xfer()", "Invalid URI (PJSIP_EINVALIDURI)", 171039);
            ep.Log("pjsua_call.c", "Transferring call " + id + " to " + dest);
            ep.LogMsg("TX", "REFER " + Endpoint.BareUri(remoteContact) + " SIP/2.0", "call " + id + ", Refer-To: " + dest);
            // In this stub every transfer is accepted with 202 and reported as a final NOTIFY of
            // 200 OK, whatever dest is. In real pjsua2 the REFER goes to the remote party, and the
            // reported status depends on how the transfer proceeds.
            ep.LogMsg("RX", "SIP/2.0 202 Accepted", "call " + id);
            ep.LogMsg("RX", "NOTIFY " + Endpoint.BareUri(localContact) + " SIP/2.0", "call " + id + ", Event: refer, SIP/2.0 200 OK");
            ep.LogMsg("TX", "SIP/2.0 200 OK", "call " + id);
            ep.post(() =>
            {
                Call call = owner;
                if (call != null)
                    call.onCallTransferStatus(new OnCallTransferStatusParam
                    {
                        statusCode = pjsip_status_code.PJSIP_SC_OK,
                        reason = "OK",
                        finalNotify = true
                    });
            });
            // The transferee leaves this call once the transfer has succeeded.
            if (conn != null)
                conn.sendBye(this);
            else
                ep.LogMsg("RX", "BYE " + Endpoint.BareUri(localContact) + " SIP/2.0", "call " + id);
            end(200, "Normal call clearing");
        }
    }

    internal void dialDtmf(string digits)
    {
        lock (ep.sync)
        {
            requireMedia("Call::dialDtmf()");
            if (string.IsNullOrEmpty(digits))
                throw Endpoint.Error("Call::dialDtmf()", "Invalid value (PJ_EINVAL)", 70004);
            foreach (char digit in digits)
            {
                if ("0123456789*#ABCDabcd".IndexOf(digit) < 0)
                    throw Endpoint.Error("Call::dialDtmf()", "Invalid value (PJ_EINVAL)", 70004);
            }
            // In this stub the digits are only logged once they pass the checks. Real pjsua2 sends
            // them in the audio stream as RFC 2833 telephone events.
            ep.Log("pjsua_aud.c", "Call " + id + " dialing DTMF digits " + digits + " (RFC 2833)");
        }
    }
    #endregion

    #region Stream
    /// <summary>RTP counted per whole second from CONFIRMED: 50 packets and 8000 bytes a second each way,
    /// and Endpoint.rtpLossPerSecond more lost each way (none unless a test plays a lossy network).
    /// Jitter and round-trip time are one sample per connected second, in a small repeating pattern.</summary>
    internal StreamStat getStreamStat(uint med_idx)
    {
        int seconds;
        uint packets, lost;
        lock (ep.sync)
        {
            requireMedia("Call::getStreamStat()");
            if (med_idx != 0)
                throw Endpoint.Error("Call::getStreamStat()", "Invalid value (PJ_EINVAL)", 70004);
            seconds = (int)(DateTime.UtcNow - confirmedAt).TotalSeconds;
            packets = (uint)seconds * 50;
            lost = (uint)seconds * ep.rtpLossPerSecond;
        }
        StreamStat stat = new StreamStat();
        fill(stat.rtcp.txStat, packets, lost, seconds, 2000, 250, 5);
        fill(stat.rtcp.rxStat, packets, lost, seconds, 1500, 300, 4);
        samples(stat.rtcp.rttUsec, seconds, 40000, 1000, 3);
        return stat;
    }

    private static void fill(RtcpStreamStat stat, uint packets, uint lost, int seconds, int baseUsec, int stepUsec, int period)
    {
        stat.pkt = packets;
        stat.bytes = packets * 160;
        stat.loss = lost;
        stat.discard = 0;
        samples(stat.jitterUsec, seconds, baseUsec, stepUsec, period);
    }

    /// <summary>Sample k (k = 1..seconds) is baseUsec + stepUsec * (k % period).</summary>
    private static void samples(MathStat stat, int seconds, int baseUsec, int stepUsec, int period)
    {
        int min = 0, max = 0, last = 0;
        long sum = 0;
        for (int k = 1; k <= seconds; k++)
        {
            int value = baseUsec + stepUsec * (k % period);
            min = k == 1 ? value : Math.Min(min, value);
            max = Math.Max(max, value);
            last = value;
            sum += value;
        }
        stat.n = seconds;
        stat.min = min;
        stat.max = max;
        stat.last = last;
        stat.mean = seconds > 0 ? (int)(sum / seconds) : 0;
    }

    internal StreamInfo getStreamInfo(uint med_idx)
    {
        lock (ep.sync)
        {
            requireMedia("Call::getStreamInfo()");
            if (med_idx != 0)
                throw Endpoint.Error("Call::getStreamInfo()", "Invalid value (PJ_EINVAL)", 70004);
            return new StreamInfo { codecName = codec != null ? codec.id : "" };
        }
    }

    private string sdp()
    {
        if (codec == null)
            return null;
        string session = (DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond).ToString();
        return "v=0\r\no=- " + session + " " + session + " IN IP4 127.0.0.1\r\ns=pjmedia\r\nc=IN IP4 127.0.0.1\r\nt=0 0\r\n"
            + "m=audio " + (4000 + 2 * id) + " RTP/AVP " + codec.payloadType + "\r\n"
            + "a=rtpmap:" + codec.payloadType + " " + codec.rtpmap + "\r\na=sendrecv\r\n";
    }
    #endregion

    #region Requests of the peer (caller holds ep.sync)
    internal bool isRinging
    {
        get { return state == pjsip_inv_state.PJSIP_INV_STATE_INCOMING || state == pjsip_inv_state.PJSIP_INV_STATE_EARLY; }
    }

    internal void remoteCancel()
    {
        conn.respond(invite, 487, localTag, localContact, null);
        end(487, Endpoint.StatusText(487));
    }

    internal void remoteBye()
    {
        end(200, "Normal call clearing");
    }
    #endregion
}
