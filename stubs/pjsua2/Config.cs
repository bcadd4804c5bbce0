// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): the
// configuration classes the program fills before libInit, transportCreate and Account.create, with
// pjsua2's member names and default values. The network side of this stand-in is only what the
// README's `stubs/` section describes: a TCP listener on 127.0.0.1.
using System.Collections.Generic;

public class EpConfig
{
    public UaConfig uaConfig { get; set; } = new UaConfig();
    public LogConfig logConfig { get; set; } = new LogConfig();
    public MediaConfig medConfig { get; set; } = new MediaConfig();
}

public class UaConfig
{
    public uint maxCalls { get; set; } = 4;
    public string userAgent { get; set; } = "";
}

public class LogConfig
{
    public uint msgLogging { get; set; } = 1;
    public uint level { get; set; } = 5;
    public uint decor { get; set; } = (uint)(pj_log_decoration.PJ_LOG_HAS_NEWLINE | pj_log_decoration.PJ_LOG_HAS_CR |
        pj_log_decoration.PJ_LOG_HAS_INDENT | pj_log_decoration.PJ_LOG_HAS_THREAD_SWC | pj_log_decoration.PJ_LOG_HAS_SENDER |
        pj_log_decoration.PJ_LOG_HAS_TIME | pj_log_decoration.PJ_LOG_HAS_MICRO_SEC);
    public uint fileFlags { get; set; }
    public string filename { get; set; } = "";
}

public class MediaConfig
{
    public uint quality { get; set; } = 8;
    public uint sndClockRate { get; set; }
    public bool noVad { get; set; }
    public int jbInit { get; set; } = -1;
    public int jbMinPre { get; set; } = -1;
    public int jbMaxPre { get; set; } = -1;
    public int jbMax { get; set; } = -1;
}

public class TransportConfig
{
    public uint port { get; set; }
    public pj_qos_type qosType { get; set; } = pj_qos_type.PJ_QOS_TYPE_BEST_EFFORT;
    public pj_qos_params qosParams { get; set; } = new pj_qos_params();
}

public class pj_qos_params
{
    public byte flags { get; set; }
    public pj_qos_wmm_prio wmm_prio { get; set; }
    public byte so_prio { get; set; }
}

public class TransportInfo
{
    public string typeName { get; set; } = "";
}

public class AccountConfig
{
    public string idUri { get; set; } = "";
    public AccountRegConfig regConfig { get; set; } = new AccountRegConfig();
    public AccountSipConfig sipConfig { get; set; } = new AccountSipConfig();
    public AccountMediaConfig mediaConfig { get; set; } = new AccountMediaConfig();
    public AccountMwiConfig mwiConfig { get; set; } = new AccountMwiConfig();
}

public class AccountRegConfig
{
    public string registrarUri { get; set; } = "";
}

public class AccountSipConfig
{
    public StringVector proxies { get; set; } = new StringVector();
    public AuthCredInfoVector authCreds { get; set; } = new AuthCredInfoVector();
}

public class AccountMediaConfig
{
    public TransportConfig transportConfig { get; set; } = new TransportConfig();
    public pjmedia_srtp_use srtpUse { get; set; } = pjmedia_srtp_use.PJMEDIA_SRTP_DISABLED;
    public int srtpSecureSignaling { get; set; } = 1;
}

public class AccountMwiConfig
{
    public bool enabled { get; set; }
}

public class StringVector : List<string>
{
}

public class AuthCredInfoVector : List<AuthCredInfo>
{
}

/// <summary>Only the user name is kept: it goes into the REGISTER's Authorization line of the log. No
/// registrar challenges this stand-in, so scheme, realm and secret have nothing to answer.</summary>
public class AuthCredInfo
{
    public string username { get; set; } = "";

    public AuthCredInfo(string param_scheme, string param_realm, string param_user_name, int param_data_type, string param_data)
    {
        username = param_user_name;
    }
}
