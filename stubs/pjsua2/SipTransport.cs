// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): the SIP TCP
// transport. It listens on 127.0.0.1 only; a peer that connects plays the far end (a test's socket or
// bash's /dev/tcp) and sends plain SIP requests: INVITE (an incoming call), CANCEL, BYE, ACK and NOTIFY
// (Event: message-summary). Responses and BYE go back on the same connection. This is the whole
// network side of the stand-in (README, `stubs/` section).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// Accepts TCP peers on one port and gives each peer a SipConnection with its own reading thread.
/// That thread parses requests with SipMessage, acts on them under ep.sync and answers on the same
/// stream. The transport keeps open connections in a locked list, and each connection leaves the
/// list when its loop ends, so close can reset the ones still open. Unlike pjsip, it keeps no SIP
/// transactions of its own: CANCEL and BYE find their call by connection and Call-ID alone.
/// </summary>
internal class SipTransport
{
    private readonly Endpoint ep;
    private readonly TcpListener listener;
    private readonly List<SipConnection> connections = new List<SipConnection>();
    internal readonly uint port;

    internal SipTransport(Endpoint ep, uint port)
    {
        this.ep = ep;
        listener = new TcpListener(IPAddress.Loopback, (int)port);
        listener.Start();
        this.port = (uint)((IPEndPoint)listener.LocalEndpoint).Port;
        new Thread(AcceptLoop) { IsBackground = true, Name = "pjsua2 tcp listener " + this.port }.Start();
    }

    private void AcceptLoop()
    {
        try
        {
            while (true)
            {
                SipConnection conn = new SipConnection(ep, this, listener.AcceptTcpClient());
                lock (connections)
                    connections.Add(conn);
                conn.start();
            }
        }
        catch (SocketException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        catch (InvalidOperationException)
        {
        }
    }

    internal void forget(SipConnection conn)
    {
        lock (connections)
            connections.Remove(conn);
    }

    internal void close()
    {
        listener.Stop();
        lock (connections)
        {
            foreach (SipConnection conn in connections)
                conn.close();
            connections.Clear();
        }
    }
}

/// <summary>One peer connection: reads requests on its own thread and hands them to the library.</summary>
internal class SipConnection
{
    private readonly Endpoint ep;
    private readonly SipTransport transport;
    private readonly TcpClient client;
    private readonly Stream stream;
    private readonly string peer;

    internal SipConnection(Endpoint ep, SipTransport transport, TcpClient client)
    {
        this.ep = ep;
        this.transport = transport;
        this.client = client;
        stream = client.GetStream();
        peer = "tcp:" + client.Client.RemoteEndPoint;
    }

    internal void start()
    {
        new Thread(ReadLoop) { IsBackground = true, Name = "pjsua2 " + peer }.Start();
    }

    /// <summary>Closes with a reset, so no TIME_WAIT keeps the port from the next sign-in's listener
    /// (Mono's ReuseAddress would also let two listeners share the port).</summary>
    internal void close()
    {
        try
        {
            if (client.Client != null)
                client.Client.LingerState = new LingerOption(true, 0);
        }
        catch (ObjectDisposedException)
        {
        }
        catch (SocketException)
        {
        }
        client.Close();
    }

    private void ReadLoop()
    {
        ep.Log("sip_transport.c", "TCP connection from " + peer);
        try
        {
            Stream input = new BufferedStream(stream);
            SipMessage msg;
            while ((msg = SipMessage.read(input)) != null)
                handle(msg);
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        finally
        {
            close();
            transport.forget(this);
            ep.Log("sip_transport.c", "TCP connection " + peer + " closed");
        }
    }

    private void send(string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        try
        {
            lock (stream)
                stream.Write(bytes, 0, bytes.Length);
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
    }

    private void handle(SipMessage msg)
    {
        ep.LogMsg("RX", msg.startLine, "from " + peer + ", Call-ID: " + msg["Call-ID"]);
        if (msg.isResponse)
            return;
        lock (ep.sync)
        {
            SipCall call = ep.calls.Values.FirstOrDefault(c => c.conn == this && !c.released && c.invite["Call-ID"] == msg["Call-ID"]);
            switch (msg.method)
            {
                case "INVITE":
                    onInvite(msg);
                    break;
                case "ACK":
                    break;
                case "CANCEL":
                    if (call != null && call.isRinging)
                    {
                        respond(msg, 200, null, null, null);
                        call.remoteCancel();
                    }
                    else
                        respond(msg, 481, null, null, null);
                    break;
                case "BYE":
                    if (call != null && call.state != pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED)
                    {
                        respond(msg, 200, null, null, null);
                        call.remoteBye();
                    }
                    else
                        respond(msg, 481, null, null, null);
                    break;
                case "NOTIFY":
                    onNotify(msg);
                    break;
                // Any other method gets 501 here, whereas pjsip answers OPTIONS itself and hands
                // MESSAGE to the account's onInstantMessage.
                default:
                    respond(msg, 501, null, null, null);
                    break;
            }
        }
    }

    /// <summary>A new call for the first account; 486 Busy Here once uaConfig.maxCalls calls are up.</summary>
    private void onInvite(SipMessage msg)
    {
        // This is always the first account, whereas pjsua chooses the account that best matches
        // the request's URI and headers.
        Account acc = ep.accounts.FirstOrDefault();
        if (acc == null)
            respond(msg, 480, SipMessage.newTag(), null, null);
        else if (ep.liveCallCount() >= ep.config.uaConfig.maxCalls)
            respond(msg, 486, SipMessage.newTag(), null, null);
        else
            SipCall.incomingCall(ep, acc, this, msg);
    }

    /// <summary>Message waiting indication (unsolicited or within the MWI subscription) for the first account.</summary>
    private void onNotify(SipMessage msg)
    {
        Account acc = ep.accounts.FirstOrDefault();
        if (!msg["Event"].StartsWith("message-summary", StringComparison.OrdinalIgnoreCase))
        {
            respond(msg, 489, null, null, null);
            return;
        }
        if (acc == null)
        {
            respond(msg, 404, null, null, null);
            return;
        }
        respond(msg, 200, null, null, null);
        string subscription = msg["Subscription-State"].ToLowerInvariant();
        pjsip_evsub_state state = subscription.StartsWith("active") ? pjsip_evsub_state.PJSIP_EVSUB_STATE_ACTIVE
            : subscription.StartsWith("pending") ? pjsip_evsub_state.PJSIP_EVSUB_STATE_PENDING
            : subscription.StartsWith("terminated") ? pjsip_evsub_state.PJSIP_EVSUB_STATE_TERMINATED
            : pjsip_evsub_state.PJSIP_EVSUB_STATE_NULL;
        acc.deliverMwi(state, msg.raw);
    }

    /// <summary>Sends a response to req; toTag (if given) is added to a To header that has none.</summary>
    internal void respond(SipMessage req, int code, string toTag, string contact, string body)
    {
        StringBuilder text = new StringBuilder();
        text.Append("SIP/2.0 ").Append(code).Append(' ').Append(Endpoint.StatusText(code)).Append("\r\n");
        foreach (string via in req.all("Via"))
            text.Append("Via: ").Append(via).Append("\r\n");
        string to = req["To"];
        if (toTag != null && code > 100 && to.IndexOf(";tag=", StringComparison.OrdinalIgnoreCase) < 0)
            to += ";tag=" + toTag;
        text.Append("From: ").Append(req["From"]).Append("\r\n");
        text.Append("To: ").Append(to).Append("\r\n");
        text.Append("Call-ID: ").Append(req["Call-ID"]).Append("\r\n");
        text.Append("CSeq: ").Append(req["CSeq"]).Append("\r\n");
        if (contact != null)
            text.Append("Contact: ").Append(contact).Append("\r\n");
        appendTail(text, body);
        send(text.ToString());
        ep.LogMsg("TX", "SIP/2.0 " + code + " " + Endpoint.StatusText(code), "to " + peer + ", CSeq: " + req["CSeq"]);
    }

    /// <summary>Ends an incoming call from this side: BYE to the peer within the INVITE's dialog.</summary>
    internal void sendBye(SipCall call)
    {
        SipMessage invite = call.invite;
        string target = Endpoint.BareUri(invite["Contact"].Length > 0 ? invite["Contact"] : invite["From"]);
        string from = invite["To"];
        if (from.IndexOf(";tag=", StringComparison.OrdinalIgnoreCase) < 0)
            from += ";tag=" + call.localTag;
        StringBuilder text = new StringBuilder();
        text.Append("BYE ").Append(target).Append(" SIP/2.0\r\n");
        text.Append("Via: SIP/2.0/TCP 127.0.0.1:").Append(ep.sipPort).Append(";rport;branch=z9hG4bK").Append(SipMessage.newTag()).Append("\r\n");
        text.Append("Max-Forwards: 70\r\n");
        text.Append("From: ").Append(from).Append("\r\n");
        text.Append("To: ").Append(invite["From"]).Append("\r\n");
        text.Append("Call-ID: ").Append(invite["Call-ID"]).Append("\r\n");
        text.Append("CSeq: 1 BYE\r\n");
        appendTail(text, null);
        send(text.ToString());
        ep.LogMsg("TX", "BYE " + target + " SIP/2.0", "to " + peer + ", Call-ID: " + invite["Call-ID"]);
    }

    private void appendTail(StringBuilder text, string body)
    {
        string userAgent = ep.config.uaConfig.userAgent;
        if (!string.IsNullOrEmpty(userAgent))
            text.Append("User-Agent: ").Append(userAgent).Append("\r\n");
        if (body != null)
            text.Append("Content-Type: application/sdp\r\n");
        byte[] bodyBytes = Encoding.UTF8.GetBytes(body ?? "");
        text.Append("Content-Length: ").Append(bodyBytes.Length).Append("\r\n\r\n").Append(body ?? "");
    }
}

/// <summary>A SIP message as read from the wire: start line, headers (compact names expanded), body.</summary>
internal class SipMessage
{
    private static readonly Dictionary<string, string> compactNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
    {
        { "i", "Call-ID" }, { "f", "From" }, { "t", "To" }, { "m", "Contact" }, { "l", "Content-Length" },
        { "v", "Via" }, { "o", "Event" }, { "c", "Content-Type" }, { "k", "Supported" }, { "s", "Subject" }
    };
    private static readonly Random random = new Random();

    private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
    internal string startLine = "";
    internal string body = "";
    /// <summary>The whole message exactly as received.</summary>
    internal string raw = "";

    internal bool isResponse
    {
        get { return startLine.StartsWith("SIP/", StringComparison.OrdinalIgnoreCase); }
    }

    internal string method
    {
        get { return isResponse ? "" : startLine.Split(' ')[0].ToUpperInvariant(); }
    }

    /// <summary>First value of the header, "" when absent.</summary>
    internal string this[string name]
    {
        get { return all(name).FirstOrDefault() ?? ""; }
    }

    internal IEnumerable<string> all(string name)
    {
        return headers.Where(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)).Select(h => h.Value);
    }

    /// <summary>The next message, or null at the end of the stream. Lines may end in CRLF or LF; blank
    /// lines between messages (keep-alives) are skipped; the body is Content-Length bytes.</summary>
    internal static SipMessage read(Stream input)
    {
        string line;
        do
        {
            line = readLine(input);
            if (line == null)
                return null;
        } while (line.Trim().Length == 0);

        SipMessage msg = new SipMessage { startLine = line.Trim() };
        StringBuilder raw = new StringBuilder(line);
        while (true)
        {
            line = readLine(input);
            if (line == null)
                return null;
            raw.Append(line);
            string text = line.TrimEnd('\r', '\n');
            if (text.Length == 0)
                break;
            if ((text[0] == ' ' || text[0] == '\t') && msg.headers.Count > 0)
            {
                KeyValuePair<string, string> last = msg.headers[msg.headers.Count - 1];
                msg.headers[msg.headers.Count - 1] = new KeyValuePair<string, string>(last.Key, last.Value + " " + text.Trim());
                continue;
            }
            int colon = text.IndexOf(':');
            if (colon <= 0)
                continue;
            string name = text.Substring(0, colon).Trim();
            string fullName;
            if (compactNames.TryGetValue(name, out fullName))
                name = fullName;
            msg.headers.Add(new KeyValuePair<string, string>(name, text.Substring(colon + 1).Trim()));
        }

        int length;
        if (int.TryParse(msg["Content-Length"], out length) && length > 0)
        {
            byte[] body = new byte[length];
            int got = 0;
            while (got < length)
            {
                int n = input.Read(body, got, length - got);
                if (n <= 0)
                    return null;
                got += n;
            }
            msg.body = Encoding.UTF8.GetString(body);
            raw.Append(msg.body);
        }
        msg.raw = raw.ToString();
        return msg;
    }

    /// <summary>One line including its line ending, or null at the end of the stream.</summary>
    private static string readLine(Stream input)
    {
        List<byte> bytes = new List<byte>();
        int b;
        while ((b = input.ReadByte()) >= 0)
        {
            bytes.Add((byte)b);
            if (b == '\n')
                break;
        }
        return bytes.Count == 0 ? null : Encoding.UTF8.GetString(bytes.ToArray());
    }

    /// <summary>The name-addr of a From/To value without its parameters: `"Bob" &lt;sip:1002@host&gt;;tag=1` gives `"Bob" &lt;sip:1002@host&gt;`.</summary>
    internal static string nameAddr(string value)
    {
        int close = value.IndexOf('>');
        if (close >= 0)
            return value.Substring(0, close + 1).Trim();
        int semicolon = value.IndexOf(';');
        return (semicolon >= 0 ? value.Substring(0, semicolon) : value).Trim();
    }

    internal static string newTag()
    {
        lock (random)
            return random.Next().ToString("x8");
    }
}
