// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): the pjsip,
// pjmedia and pjlib enums the program uses, with pjsua2's names and numeric values. The network side of
// this stand-in is only what the README's `stubs/` section describes: a TCP listener on 127.0.0.1.

public enum pj_log_decoration
{
    PJ_LOG_HAS_YEAR = 2,
    PJ_LOG_HAS_MONTH = 4,
    PJ_LOG_HAS_DAY_OF_MON = 8,
    PJ_LOG_HAS_TIME = 16,
    PJ_LOG_HAS_MICRO_SEC = 32,
    PJ_LOG_HAS_SENDER = 64,
    PJ_LOG_HAS_NEWLINE = 128,
    PJ_LOG_HAS_CR = 256,
    PJ_LOG_HAS_SPACE = 512,
    PJ_LOG_HAS_THREAD_SWC = 8192,
    PJ_LOG_HAS_INDENT = 16384
}

public enum pj_file_access
{
    PJ_O_APPEND = 0x1108
}

public enum pjmedia_codec_priority
{
    PJMEDIA_CODEC_PRIO_HIGHEST = 255
}

public enum pj_qos_type
{
    PJ_QOS_TYPE_BEST_EFFORT = 0,
    PJ_QOS_TYPE_VOICE = 3
}

public enum pj_qos_flag
{
    PJ_QOS_PARAM_HAS_SO_PRIO = 2,
    PJ_QOS_PARAM_HAS_WMM = 4
}

public enum pj_qos_wmm_prio
{
    PJ_QOS_WMM_PRIO_VOICE = 3
}

public enum pjsip_transport_type_e
{
    PJSIP_TRANSPORT_TCP = 2
}

/// <summary>Only the type: src's OnTransportStateParam casts the state to it.</summary>
public enum pjsip_transport_state
{
}

public enum pjmedia_srtp_use
{
    PJMEDIA_SRTP_DISABLED = 0,
    PJMEDIA_SRTP_MANDATORY = 2
}

public enum pjsip_inv_state
{
    PJSIP_INV_STATE_NULL = 0,
    PJSIP_INV_STATE_CALLING = 1,
    PJSIP_INV_STATE_INCOMING = 2,
    PJSIP_INV_STATE_EARLY = 3,
    PJSIP_INV_STATE_CONNECTING = 4,
    PJSIP_INV_STATE_CONFIRMED = 5,
    PJSIP_INV_STATE_DISCONNECTED = 6
}

public enum pjmedia_type
{
    PJMEDIA_TYPE_AUDIO = 1
}

public enum pjsua_call_flag
{
    PJSUA_CALL_UNHOLD = 1
}

public enum pjsip_evsub_state
{
    PJSIP_EVSUB_STATE_NULL = 0,
    PJSIP_EVSUB_STATE_PENDING = 3,
    PJSIP_EVSUB_STATE_ACTIVE = 4,
    PJSIP_EVSUB_STATE_TERMINATED = 5
}

public enum pjsip_status_code
{
    PJSIP_SC_NULL = 0,
    PJSIP_SC_RINGING = 180,
    PJSIP_SC_OK = 200,
    PJSIP_SC_REQUEST_TERMINATED = 487,
    PJSIP_SC_SERVICE_UNAVAILABLE = 503,
    PJSIP_SC_DECLINE = 603
}
