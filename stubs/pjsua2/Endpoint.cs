// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): the
// Endpoint, i.e. the library itself. It owns the one event thread every callback runs on, the log file
// (logConfig.filename), the codec priorities, the TCP transports on 127.0.0.1 and the calls. The network
// side of this stand-in is only what the README's `stubs/` section describes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class Endpoint : IDisposable
{
    private static readonly object instanceLock = new object();
    private static readonly object logLock = new object();
    private static Endpoint instance_;

    /// <summary>The library lock: guards calls, accounts, transports and codecs.</summary>
    internal readonly object sync = new object();
    internal readonly Dictionary<int, SipCall> calls = new Dictionary<int, SipCall>();
    internal readonly List<Account> accounts = new List<Account>();
    private readonly List<SipTransport> transports = new List<SipTransport>();
    private readonly AudDevManager audDev;
    private BlockingCollection<Action> events;
    private Thread eventThread;
    private bool destroyed;

    /// <summary>Codecs pjsua registers, in registration order, with pjsua's default priorities.</summary>
    private readonly List<Codec> codecs = new List<Codec>
    {
        new Codec("speex/16000/1", 96, "speex/16000", 130),
        new Codec("speex/8000/1", 97, "speex/8000", 129),
        new Codec("GSM/8000/1", 3, "GSM/8000", 128),
        new Codec("PCMU/8000/1", 0, "PCMU/8000", 128),
        new Codec("PCMA/8000/1", 8, "PCMA/8000", 128),
        new Codec("G722/16000/1", 9, "G722/8000", 128)
    };

    /// <summary>RTP packets the network loses each way per connected second of a call; 0 (nothing lost)
    /// unless a test plays a lossy network.</summary>
    internal uint rtpLossPerSecond;

    /// <summary>Until libInit: pjsua2's defaults, which name no log file.</summary>
    internal EpConfig config { get; private set; } = new EpConfig();

    internal class Codec
    {
        internal readonly string id;
        internal readonly int payloadType;
        internal readonly string rtpmap;
        internal byte priority;

        internal Codec(string id, int payloadType, string rtpmap, byte priority)
        {
            this.id = id;
            this.payloadType = payloadType;
            this.rtpmap = rtpmap;
            this.priority = priority;
        }
    }

    #region Library lifetime
    public Endpoint()
    {
        lock (instanceLock)
        {
            if (instance_ != null)
                throw Error("Endpoint::Endpoint()", "Object already exists (PJ_EEXISTS)", 70015);
            instance_ = this;
        }
        audDev = new AudDevManager(this);
    }

    public static Endpoint instance()
    {
        Endpoint ep = instance_;
        if (ep == null)
            throw Error("Endpoint::instance()", "Not found (PJ_ENOTFOUND)", 70006);
        return ep;
    }

    /// <summary>The created Endpoint, or null (no exception).</summary>
    internal static Endpoint current
    {
        get { return instance_; }
    }

    public void libCreate()
    {
        lock (sync)
        {
            if (events != null)
                return;
            events = new BlockingCollection<Action>();
            eventThread = new Thread(RunEvents) { IsBackground = true, Name = "pjsua2 events" };
            eventThread.Start(events);
        }
    }

    /// <summary>
    /// Here libInit only checks that a named log file can be opened and keeps the config. Unless
    /// fileFlags has PJ_O_APPEND, that check truncates the file. pjsua2's libInit also initialises
    /// the SIP and media stack from these settings.
    /// </summary>
    public void libInit(EpConfig prmEpConfig)
    {
        lock (sync)
        {
            if (events == null)
                throw Error("Endpoint::libInit()", "Invalid operation (PJ_EINVALIDOP)", 70013);
            LogConfig lc = prmEpConfig.logConfig;
            if (!string.IsNullOrEmpty(lc.filename))
            {
                bool append = (lc.fileFlags & (uint)pj_file_access.PJ_O_APPEND) == (uint)pj_file_access.PJ_O_APPEND;
                try
                {
                    using (new FileStream(lc.filename, append ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                    {
                    }
                }
                catch (Exception e)
                {
                    throw Error("Endpoint::libInit()", "Unable to open log file " + lc.filename + ": " + e.Message, 120002);
                }
            }
            config = prmEpConfig;
        }
        Log("pjsua_core.c", "pjsua initialized, user agent \"" + prmEpConfig.uaConfig.userAgent + "\", max calls " + prmEpConfig.uaConfig.maxCalls);
    }

    /// <summary>
    /// Only a log line is written; pjsua2's libStart starts the stack.
    /// </summary>
    public void libStart()
    {
        Log("pjsua_core.c", "pjsua started");
    }

    /// <summary>Ends every call (DISCONNECTED still reaches the program), unregisters the accounts,
    /// closes the transports and lets the event thread finish what is queued, then stop.</summary>
    public void libDestroy(uint prmFlags = 0)
    {
        lock (sync)
        {
            if (destroyed)
                return;
            destroyed = true;
            foreach (SipCall call in calls.Values.ToList())
            {
                if (call.state != pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED)
                    call.hangup(0);
            }
            foreach (Account acc in accounts)
                acc.unregister();
            foreach (SipTransport tp in transports)
                tp.close();
            if (events != null)
                events.CompleteAdding();
        }
        Log("pjsua_core.c", "pjsua destroyed");
    }

    public virtual void Dispose()
    {
        libDestroy();
        lock (instanceLock)
        {
            if (instance_ == this)
                instance_ = null;
        }
    }
    #endregion

    #region Codecs, transports, calls, audio devices
    public void codecSetPriority(string codec_id, byte priority)
    {
        lock (sync)
        {
            bool found = false;
            foreach (Codec codec in codecs)
            {
                if (codec.id.StartsWith(codec_id, StringComparison.OrdinalIgnoreCase))
                {
                    codec.priority = priority;
                    found = true;
                    Log("pjsua_media.c", "Codec " + codec.id + " priority set to " + priority);
                }
            }
            if (!found)
                throw Error("Endpoint::codecSetPriority()", "Not found (PJ_ENOTFOUND)", 70006);
        }
    }

    /// <summary>The enabled codec with the highest priority (the first registered among equals), or null.</summary>
    internal Codec bestCodec()
    {
        lock (sync)
        {
            Codec best = null;
            foreach (Codec codec in codecs)
            {
                if (codec.priority > 0 && (best == null || codec.priority > best.priority))
                    best = codec;
            }
            return best;
        }
    }

    /// <summary>Only TCP exists here: it listens on 127.0.0.1:cfg.port for a peer playing the far end.</summary>
    public int transportCreate(pjsip_transport_type_e type, TransportConfig cfg)
    {
        if (type != pjsip_transport_type_e.PJSIP_TRANSPORT_TCP)
            throw Error("Endpoint::transportCreate()", "Option/operation is not supported (PJ_ENOTSUP)", 70012);
        lock (sync)
        {
            SipTransport tp;
            try
            {
                tp = new SipTransport(this, cfg.port);
            }
            catch (SocketException e)
            {
                throw Error("Endpoint::transportCreate()", e.Message, 120000 + e.ErrorCode);
            }
            transports.Add(tp);
            Log("pjsua_core.c", "SIP TCP listener ready for incoming connections at 127.0.0.1:" + tp.port);
            return transports.Count - 1;
        }
    }

    /// <summary>
    /// Any valid id gives a TransportInfo with only typeName set, always "TCP". pjsua2 also fills
    /// in the transport's address, flags and the other fields.
    /// </summary>
    public TransportInfo transportGetInfo(int id)
    {
        lock (sync)
        {
            if (id < 0 || id >= transports.Count)
                throw Error("Endpoint::transportGetInfo()", "Invalid value (PJ_EINVAL)", 70004);
            return new TransportInfo { typeName = "TCP" };
        }
    }

    /// <summary>Port of the first transport, used in Contact and Via; 0 when there is none.</summary>
    internal uint sipPort
    {
        get
        {
            lock (sync)
                return transports.Count > 0 ? transports[0].port : 0;
        }
    }

    public AudDevManager audDevManager()
    {
        return audDev;
    }

    public void hangupAllCalls()
    {
        lock (sync)
        {
            foreach (SipCall call in calls.Values.ToList())
            {
                if (call.state != pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED)
                    call.hangup(0);
            }
        }
    }

    /// <summary>Lowest call id not in use (pjsua takes the first free call slot).</summary>
    internal int freeCallId()
    {
        int id = 0;
        while (calls.ContainsKey(id))
            id++;
        return id;
    }

    internal int liveCallCount()
    {
        return calls.Values.Count(c => c.state != pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED);
    }
    #endregion

    #region Event thread
    /// <summary>Queues a callback for the event thread; dropped once libDestroy has run.</summary>
    internal void post(Action callback)
    {
        lock (sync)
        {
            if (events != null && !events.IsAddingCompleted)
                events.Add(callback);
        }
    }

    internal bool onEventThread
    {
        get { return Thread.CurrentThread == eventThread; }
    }

    private void RunEvents(object queue)
    {
        foreach (Action callback in ((BlockingCollection<Action>)queue).GetConsumingEnumerable())
        {
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Log("pjsua_core.c", "Callback raised " + e.GetType().Name + ": " + e.Message);
            }
        }
    }
    #endregion

    #region Log
    /// <summary>Appends one line to logConfig.filename (when named and level &gt; 0), decorated as logConfig.decor says.</summary>
    internal void Log(string sender, string text)
    {
        LogConfig lc = config.logConfig;
        if (string.IsNullOrEmpty(lc.filename) || lc.level == 0)
            return;
        string line = Decorate(lc.decor, sender, text);
        lock (logLock)
        {
            try
            {
                using (FileStream file = new FileStream(lc.filename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(line);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>One line per SIP message sent (TX) or received (RX), when logConfig.msgLogging is set.</summary>
    internal void LogMsg(string direction, string startLine, string detail)
    {
        if (config.logConfig.msgLogging == 0)
            return;
        Log("pjsua_core.c", direction + " " + startLine + (string.IsNullOrEmpty(detail) ? "" : " | " + detail));
    }

    /// <summary>
    /// Only the date, time, millisecond, sender, newline and CR flags change the line. The space,
    /// thread-switch and indent flags, which pjlib honours, are ignored, so the default decor's
    /// thread-switch and indent bits have no effect here.
    /// </summary>
    private static string Decorate(uint decor, string sender, string text)
    {
        DateTime now = DateTime.Now;
        StringBuilder line = new StringBuilder();
        List<string> date = new List<string>();
        if (Has(decor, pj_log_decoration.PJ_LOG_HAS_YEAR))
            date.Add(now.ToString("yyyy", CultureInfo.InvariantCulture));
        if (Has(decor, pj_log_decoration.PJ_LOG_HAS_MONTH))
            date.Add(now.ToString("MM", CultureInfo.InvariantCulture));
        if (Has(decor, pj_log_decoration.PJ_LOG_HAS_DAY_OF_MON))
            date.Add(now.ToString("dd", CultureInfo.InvariantCulture));
        if (date.Count > 0)
            line.Append(string.Join("-", date)).Append(' ');
        if (Has(decor, pj_log_decoration.PJ_LOG_HAS_TIME))
        {
            line.Append(now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
            if (Has(decor, pj_log_decoration.PJ_LOG_HAS_MICRO_SEC))
                line.Append(now.ToString(".fff", CultureInfo.InvariantCulture));
            line.Append(' ');
        }
        if (Has(decor, pj_log_decoration.PJ_LOG_HAS_SENDER))
            line.Append(sender.PadRight(14)).Append(' ');
        line.Append(text);
        if (Has(decor, pj_log_decoration.PJ_LOG_HAS_NEWLINE))
            line.Append(Has(decor, pj_log_decoration.PJ_LOG_HAS_CR) ? "\r\n" : "\n");
        return line.ToString();
    }

    private static bool Has(uint decor, pj_log_decoration flag)
    {
        return (decor & (uint)flag) != 0;
    }
    #endregion

    #region Helpers shared by the stand-in
    /// <summary>The exception pjsua2's binding raises for a pj::Error.</summary>
    internal static ApplicationException Error(string title, string reason, int status)
    {
        return new ApplicationException(title + " error: " + reason + " (status=" + status + ")");
    }

    internal static bool IsSipUri(string uri)
    {
        uri = (uri ?? "").Trim();
        return uri.StartsWith("sip:", StringComparison.OrdinalIgnoreCase) || uri.StartsWith("sips:", StringComparison.OrdinalIgnoreCase)
            || uri.IndexOf("<sip:", StringComparison.OrdinalIgnoreCase) >= 0 || uri.IndexOf("<sips:", StringComparison.OrdinalIgnoreCase) >= 0;
    }

    /// <summary>The bare URI of a name-addr: `"Bob" &lt;sip:1002@host&gt;;tag=x` gives sip:1002@host.</summary>
    internal static string BareUri(string value)
    {
        value = (value ?? "").Trim();
        int open = value.IndexOf('<');
        int close = value.IndexOf('>');
        if (open >= 0 && close > open)
            return value.Substring(open + 1, close - open - 1);
        int semicolon = value.IndexOf(';');
        return semicolon >= 0 ? value.Substring(0, semicolon) : value;
    }

    /// <summary>
    /// Only the codes listed get a phrase. Any other code, such as 403, gives "Default status
    /// message", where pjsip knows the standard phrase for many more codes.
    /// </summary>
    internal static string StatusText(int code)
    {
        switch (code)
        {
            case 100: return "Trying";
            case 180: return "Ringing";
            case 181: return "Call Is Being Forwarded";
            case 182: return "Queued";
            case 183: return "Session Progress";
            case 200: return "OK";
            case 202: return "Accepted";
            case 401: return "Unauthorized";
            case 404: return "Not Found";
            case 480: return "Temporarily Unavailable";
            case 481: return "Call/Transaction Does Not Exist";
            case 486: return "Busy Here";
            case 487: return "Request Terminated";
            case 489: return "Bad Event";
            case 500: return "Internal Server Error";
            case 501: return "Not Implemented";
            case 503: return "Service Unavailable";
            case 600: return "Busy Everywhere";
            case 603: return "Decline";
            default: return "Default status message";
        }
    }
    #endregion
}
