/*
 * Brings the PJSIP stack up and down for one user: Login creates and configures the endpoint,
 * picks a SIP port, opens a TCP transport, starts the library and creates the account with its
 * registrar, proxy and credentials; Logout releases the account and then the endpoint. Login's
 * arguments are cached so LoginRetry can log out and log in again after
 * CanRetryOnServiceUnavailable has asked the PortSelector to move on. The single shared instance
 * also holds the main window, which CallManager and CallSession read to reach the UI.
 */
using JalroVio;
using JalroVio.locale;
using JalroVio.PJManagers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PJManagers
{
    /*Will perform Login, Registration and de-registration*/
    class RegistrationManager
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /*Setup in below variables*/
        private Endpoint ep;
        EpConfig ep_cfg;
        TransportConfig sipTpConfig;
        AccountConfig acfg;
        AccountManager acc;
        AuthCredInfo cred;
        MainApplication MainApplicationInstance;
        /// <summary>
        /// Null until the first Login, so CanRetryOnServiceUnavailable returns false before then
        /// because the null-conditional call yields null, not true.
        /// </summary>
        PortSelector PortSelector;

        // retry data
        private string _Username, _Password, _DomainName, _Realm, _FilePath;
        private int _LogLevel;
        private Dictionary<string, object> _extras;
        // retry data

        private static RegistrationManager instance = new RegistrationManager();

        /*Private constructor */
        private RegistrationManager()
        {
        }

        ~RegistrationManager()
        {
        }

        /**
         * Called from LoginView. When SipService (503) is encountered see if it possible to retry with the next available port.
         */
        public bool CanRetryOnServiceUnavailable()
        {
            // True only when the selector reports it moved to another port.
            return PortSelector?.TryNextPort() == true;
        }

        /**
         * Called from LoginView upon connecting to a different port.
         */
        public void LoginRetry()
        {
            log.Info("Performing sip register retry");
            // The existing account and endpoint are released before Login builds new ones from the
            // cached arguments.
            Logout();
            Login(_Username, _Password, _DomainName, _Realm, _FilePath, _LogLevel, _extras);
        }

        /*Call library init & start, along with account configuration and creation */
        public bool Login(string username, string password, string domainName, string realm, string filePath, int logLevel,
            Dictionary<string, object> extras)
        {
            const string securityPreferredSetting = "srtp";

            bool useSRTP = false;
            // Both keys must be present; a missing one leaves useSRTP false.
            if (extras != null
                && extras.TryGetValue("securityLevel", out object securityLevelObj)
                && extras.TryGetValue("securityMethod", out object securityMethodObj))
            {
                // A value that is not a boxed int becomes -1 and a value that is not a string
                // becomes "", both of which disable SRTP.
                int securityLevel = (securityLevelObj as int?) ?? -1;
                string securityMethod = securityMethodObj as string ?? "";
                // Example: securityLevel 1 with securityMethod "srtp" enables SRTP; level 0 or any
                // other method text, including a case variant, does not.
                useSRTP = (securityLevel > 0 && securityMethod.Equals(securityPreferredSetting));
            }

            // cache for retry event
            _Username = username;
            _Password = password;
            _DomainName = domainName;
            _Realm = realm;
            _FilePath = filePath;
            _LogLevel = logLevel;
            _extras = extras;

            log.Info("Building sip register details");
            try
            {
                ep = new Endpoint();
                // libCreate must run before libInit, and libInit before transports and libStart.
                ep.libCreate();

                ep_cfg = new EpConfig();
                // One call at a time, the same limit CallManager.makeCall enforces.
                ep_cfg.uaConfig.maxCalls = 1;
                ep_cfg.uaConfig.userAgent = "JalroVio Windows";
                log.Debug("PJSIP UserAgent: JalroVio Windows");
                // SIP message logging is on, written to filePath at the given level.
                ep_cfg.logConfig.msgLogging = 1;
                ep_cfg.logConfig.level = (uint)logLevel;
                ep_cfg.logConfig.decor =
                  (uint)pj_log_decoration.PJ_LOG_HAS_YEAR |
                  (uint)pj_log_decoration.PJ_LOG_HAS_MONTH |
                  (uint)pj_log_decoration.PJ_LOG_HAS_DAY_OF_MON |
                  (uint)pj_log_decoration.PJ_LOG_HAS_TIME |
                  (uint)pj_log_decoration.PJ_LOG_HAS_MICRO_SEC |
                  (uint)pj_log_decoration.PJ_LOG_HAS_SENDER |
                  (uint)pj_log_decoration.PJ_LOG_HAS_NEWLINE |
                  (uint)pj_log_decoration.PJ_LOG_HAS_CR |
                  (uint)pj_log_decoration.PJ_LOG_HAS_SPACE |
                  (uint)pj_log_decoration.PJ_LOG_HAS_THREAD_SWC |
                  (uint)pj_log_decoration.PJ_LOG_HAS_INDENT;

                // The log file is appended to, so earlier runs' output is kept.
                ep_cfg.logConfig.fileFlags = (uint)pj_file_access.PJ_O_APPEND;
                ep_cfg.logConfig.filename = filePath;

                // Set MediaConfig from start to ensure SND_CLOCK_RATE is set before
                //  the AudioDevManager is initiated.
                MediaConfig mc = new MediaConfig();
                mc.quality = 4;
                mc.sndClockRate = 16000;
                mc.noVad = true;
                mc.jbInit = 150;
                mc.jbMinPre = 60;
                mc.jbMaxPre = 240;
                mc.jbMax = 360;
                ep_cfg.medConfig = mc;

                ep.libInit(ep_cfg);
                // Codec preference order is G722 first, then PCMU, then PCMA.
                ep.codecSetPriority("G722", (Byte)pjmedia_codec_priority.PJMEDIA_CODEC_PRIO_HIGHEST);
                ep.codecSetPriority("PCMU", (Byte)(pjmedia_codec_priority.PJMEDIA_CODEC_PRIO_HIGHEST - 1));
                ep.codecSetPriority("PCMA", (Byte)(pjmedia_codec_priority.PJMEDIA_CODEC_PRIO_HIGHEST - 2));

                // get the sip ports to try
                PortSelector = JalroVio.PJManagers.PortSelector.Instance(domainName);
                // Candidate ports 7000 then 5060; the port chosen here is used for the local
                // transport, the registrar URI and the proxy URI alike.
                uint port = PortSelector.SetPorts(new uint[] { 7000, 5060 }).PeekGoodPort();

                sipTpConfig = new TransportConfig();
                sipTpConfig.port = port;
                sipTpConfig.qosType = pj_qos_type.PJ_QOS_TYPE_VOICE;
                sipTpConfig.qosParams.flags = (byte)pj_qos_flag.PJ_QOS_PARAM_HAS_WMM;
                sipTpConfig.qosParams.flags |= (byte)pj_qos_flag.PJ_QOS_PARAM_HAS_SO_PRIO;
                sipTpConfig.qosParams.wmm_prio = pj_qos_wmm_prio.PJ_QOS_WMM_PRIO_VOICE;
                // QoS marks the SIP transport as voice traffic, both through WMM priority and
                // socket priority.
                sipTpConfig.qosParams.so_prio = 24; // arbitrarily highest setting from testing sample

                /* Falling back to use TCP always. */
                int transportId = ep.transportCreate(pjsip_transport_type_e.PJSIP_TRANSPORT_TCP, sipTpConfig);

                // Start the library
                ep.libStart();

                acfg = new AccountConfig();
                // Example: username u and realm r give the identity "sip:u@r".
                acfg.idUri = "sip:" + username + "@" + realm;
                acfg.mediaConfig.transportConfig.qosType = pj_qos_type.PJ_QOS_TYPE_VOICE;
                if (useSRTP == true)
                {
                    // Mandatory SRTP means calls without secured media fail; secure signaling is
                    // not required alongside it.
                    acfg.mediaConfig.srtpUse = pjmedia_srtp_use.PJMEDIA_SRTP_MANDATORY;
                    acfg.mediaConfig.srtpSecureSignaling = 0;
                }

                log.Debug("account config id uri: " + acfg.idUri);
                // Example: realm r and port 7000 give "sip:r:7000".
                acfg.regConfig.registrarUri = "sip:" + realm + ":" + port;
                acfg.mwiConfig.enabled = true;

                log.Debug("account config registrar uri: " + acfg.regConfig.registrarUri);
                // Digest credentials with realm "*", so they answer a challenge from any realm.
                cred = new AuthCredInfo("digest", "*", username, 0, password);
                TransportInfo info = ep.transportGetInfo(transportId);
                // The transport type name comes from the TCP transport just created, giving for
                // example "<sip:D:7000;transport=TCP;hide>" for domain D.
                string proxy = "<sip:" + domainName + ":" + port + ";transport=" + info.typeName + ";hide>";
                log.Debug("account config proxy: " + proxy);
                acfg.sipConfig.proxies.Add(proxy);
                acfg.sipConfig.authCreds.Add(cred);
                acc = new AccountManager();
                acc.create(acfg);
                return true;
            }
            catch (Exception e)
            {
                // A failed Login returns false and can leave ep created. Logout still tears it
                // down.
                log.Error("Exception during registration: " + e.Message);
                // Callers see false; the cause only reaches the log.
                return false;
            }
        }

        public void Logout()
        {
            log.Debug("Shutting down PJSIP stack");

            try
            {
                // Each field is nulled after disposal, so calling Logout again, or before any
                // Login, does nothing.
                // The account is deleted while the library still runs, then the library goes.
                if (acc != null)
                {
                    acc.Dispose();
                    acc = null;
                }

                if (ep != null)
                {
                    ep.libDestroy();
                    ep.Dispose();
                    ep = null;
                }

            }
            catch (Exception e)
            {
                log.Debug("Exception during logout: " + e.Message);
            }

        }

        public void clearActiveCalls()
        {
            log.Debug("Clearing all active calls");

            try
            {
                // Before Login or after Logout ep is null, and the resulting exception is only
                // logged.
                ep.hangupAllCalls();
            }
            catch (Exception e)
            {
                log.Debug("Exception during clearActiveCalls: " + e.Message);
            }
        }

        public static RegistrationManager Instance
        {
            get
            {
                return instance;
            }
        }

        public AccountManager getAccountManager()
        {
            // Null before Login and after Logout.
            return acc;
        }

        public MainApplication getMainApplicationInstance
        {
            get { return MainApplicationInstance; }
            set
            {
                // Set by the UI; CallManager.makeCall and CallSession read it, so it must be set
                // before any call is made.
                MainApplicationInstance = value;
            }
        }
    }
}
