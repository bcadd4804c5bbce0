// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): the SIP
// account. create() registers at once (the registrar is not contacted: the REGISTER exchange is written
// to the log and answered 200 OK); incoming calls and MWI NOTIFYs come from a peer on the TCP transport.
// The network side of this stand-in is only what the README's `stubs/` section describes.
using System;

public class Account : IDisposable
{
    private Endpoint ep;
    private bool regIsActive;
    private pjsip_status_code regStatus;
    private string regStatusText = "";

    internal AccountConfig config { get; private set; }

    public Account()
    {
    }

    /// <summary>The Endpoint this account was created in; null before create and after Dispose.</summary>
    internal Endpoint endpoint
    {
        get { return ep; }
    }

    public void create(AccountConfig acc_cfg, bool make_default = false)
    {
        Endpoint endpoint = Endpoint.instance();
        if (!Endpoint.IsSipUri(acc_cfg.idUri))
            throw Endpoint.Error("Account::create()", "Invalid URI (PJSIP_EINVALIDURI)", 171039);
        lock (endpoint.sync)
        {
            if (ep != null)
                throw Endpoint.Error("Account::create()", "Object already exists (PJ_EEXISTS)", 70015);
            ep = endpoint;
            config = acc_cfg;
            endpoint.accounts.Add(this);
        }
        endpoint.Log("pjsua_acc.c", "Account " + acc_cfg.idUri + " added");
        if (!string.IsNullOrEmpty(acc_cfg.regConfig.registrarUri))
            register(endpoint);
        if (acc_cfg.mwiConfig.enabled)
        {
            endpoint.LogMsg("TX", "SUBSCRIBE " + Endpoint.BareUri(acc_cfg.idUri) + " SIP/2.0", "Event: message-summary");
            endpoint.LogMsg("RX", "SIP/2.0 200 OK", "Event: message-summary");
        }
    }

    private void register(Endpoint endpoint)
    {
        AccountSipConfig sip = config.sipConfig;
        string request = "REGISTER " + config.regConfig.registrarUri + " SIP/2.0";
        string detail = "From: <" + Endpoint.BareUri(config.idUri) + ">, Contact: " + contact + (sip.proxies.Count > 0 ? ", Route: " + sip.proxies[0] : "");
        endpoint.LogMsg("TX", request, detail);
        if (sip.authCreds.Count > 0)
        {
            endpoint.LogMsg("RX", "SIP/2.0 401 Unauthorized", "WWW-Authenticate: Digest");
            endpoint.LogMsg("TX", request, detail + ", Authorization: Digest username=\"" + sip.authCreds[0].username + "\"");
        }
        endpoint.LogMsg("RX", "SIP/2.0 200 OK", "Expires: 300");
        lock (endpoint.sync)
        {
            regIsActive = true;
            regStatus = pjsip_status_code.PJSIP_SC_OK;
            regStatusText = "OK";
        }
        endpoint.Log("pjsua_acc.c", Endpoint.BareUri(config.idUri) + ": registration success, status=200 (OK)");
        endpoint.post(() =>
        {
            if (ep == endpoint)
                onRegState(new OnRegStateParam { code = pjsip_status_code.PJSIP_SC_OK });
        });
    }

    /// <summary>Sends the unregistration (REGISTER with Expires: 0); no callback follows.</summary>
    internal void unregister()
    {
        Endpoint endpoint = ep;
        if (endpoint == null || !regIsActive)
            return;
        endpoint.LogMsg("TX", "REGISTER " + config.regConfig.registrarUri + " SIP/2.0", "Contact: " + contact + ", Expires: 0");
        endpoint.LogMsg("RX", "SIP/2.0 200 OK", "");
        lock (endpoint.sync)
            regIsActive = false;
        endpoint.Log("pjsua_acc.c", Endpoint.BareUri(config.idUri) + ": unregistration success");
    }

    /// <summary>This account's Contact on the TCP transport, e.g. &lt;sip:1001@127.0.0.1:7000;transport=tcp&gt;.</summary>
    internal string contact
    {
        get
        {
            string uri = Endpoint.BareUri(config.idUri);
            int colon = uri.IndexOf(':');
            int at = uri.IndexOf('@');
            string user = at > colon ? uri.Substring(colon + 1, at - colon - 1) + "@" : "";
            uint port = ep != null ? ep.sipPort : 0;
            return "<sip:" + user + "127.0.0.1" + (port != 0 ? ":" + port : "") + ";transport=tcp>";
        }
    }

    public AccountInfo getInfo()
    {
        Endpoint endpoint = ep;
        if (endpoint == null)
            throw Endpoint.Error("Account::getInfo()", "Invalid value (PJ_EINVAL)", 70004);
        lock (endpoint.sync)
            return new AccountInfo { regIsActive = regIsActive, regStatus = regStatus, regStatusText = regStatusText };
    }

    internal void deliverIncomingCall(int callId)
    {
        Endpoint endpoint = ep;
        endpoint.post(() =>
        {
            if (ep == endpoint)
                onIncomingCall(new OnIncomingCallParam { callId = callId });
        });
    }

    internal void deliverMwi(pjsip_evsub_state state, string wholeMsg)
    {
        Endpoint endpoint = ep;
        endpoint.post(() =>
        {
            if (ep == endpoint)
                onMwiInfo(new OnMwiInfoParam { state = state, rdata = new SipRxData { wholeMsg = wholeMsg } });
        });
    }

    public virtual void onRegState(OnRegStateParam prm)
    {
    }

    public virtual void onIncomingCall(OnIncomingCallParam prm)
    {
    }

    public virtual void onMwiInfo(OnMwiInfoParam prm)
    {
    }

    /// <summary>Unregisters (if still registered) and removes the account from the library.</summary>
    public virtual void Dispose()
    {
        Endpoint endpoint = ep;
        if (endpoint == null)
            return;
        unregister();
        lock (endpoint.sync)
        {
            endpoint.accounts.Remove(this);
            ep = null;
        }
        endpoint.Log("pjsua_acc.c", "Account " + config.idUri + " deleted");
    }
}
