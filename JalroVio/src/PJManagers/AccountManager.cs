using log4net;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace PJManagers
{
    /// <summary>
    /// Account subclass. Its callbacks copy data out of the native params and forward it to the
    /// main window on the UI thread.
    /// </summary>
    public class AccountManager : Account
    {
        private callInformation callInfo;

        /**
        * constructor of accountMng
        * @param 
        * @return
        */
        public AccountManager()
        {
        }

        /**
        * destructor of accountMng
        * @param 
        * @return
        */
        ~AccountManager()
        {
        }

        /**
        * This is event called when the registration state has changed.
        * You can inspect the registration state (i.e. active or not) and the
        * status code by calling #getInfo() function.
        *
        * Application can implement this callback, for example, to perform
        * some tasks after unregistration is complete.
        *
        * @param prm               Callback parameter, which will contain the
        *                          registration status.
        *
        * @return
        */
        public override void onRegState(OnRegStateParam prm)
        {
            // Read once on the callback thread. The task below works from this snapshot, not from
            // any later state.
            AccountInfo ai = this.getInfo();
            log.Debug((ai.regIsActive ? "*** Register:" : "*** Unregister:") + " code=" + prm.code);
            // Forwarded on a pool task so that this callback returns without waiting for the UI
            // thread.
            Task.Factory.StartNew(() =>
            {
                // Controls must be touched on their owning thread. Invoke blocks the task until
                // the UI thread has run the callback.
                if (RegistrationManager.Instance.getMainApplicationInstance.InvokeRequired)
                {
                    RegistrationManager.Instance.getMainApplicationInstance.Invoke(new System.Windows.Forms.MethodInvoker(() => 
                    {
                        RegistrationManager.Instance.getMainApplicationInstance.onRegistrationCallBack(ai.regStatusText, ai.regStatus, ai.regIsActive);
                    }
                    ));
                    return;
                }

                // Already on the UI thread, so the window is called directly.
                RegistrationManager.Instance.getMainApplicationInstance.onRegistrationCallBack(ai.regStatusText, ai.regStatus, ai.regIsActive);
            });
        }


        /*
         * This is event callback, called when voice mail subscription status
         * change before the request is actually sent. Application may add custom
         * header to the subscription request by adding the headers to
         * OnMwiInfoParam::info#contactParams.
         *
         * Sample:
         * <pre>
         * prm.info.contactParams = ";my-param=my-value";
         * </pre>
         *
         * @param prm               Callback parameter.
         *
         * @return
         */
        public override void onMwiInfo(OnMwiInfoParam prm)
        {
            log.Debug("onMwiInfo, subscription state : "+ prm.state);

            // Stays empty, and nothing reaches the window, when the notification carries no rdata.
            String mwiMsg = "";
            if (prm.rdata != null)
            {
                // Copied before the task starts, so the task never reads prm after this callback
                // has returned.
                mwiMsg = prm.rdata.wholeMsg;

                Task.Factory.StartNew(() =>
                {
                    // Only a body carrying the waiting summary is parsed. Otherwise the window
                    // gets no update and its count stays as it was.
                    // A summary without a "Voice-Message: new/old" line has no count to pass on.
                    int voiceMsgIndex = mwiMsg.IndexOf("Voice-Message: ");
                    if (mwiMsg.Contains("Messages-Waiting:") && voiceMsgIndex >= 0 && mwiMsg.IndexOf("/", voiceMsgIndex) >= 0)
                    {
                        String voiceMsgInfo = mwiMsg.Substring(voiceMsgIndex + ("Voice-Message: ".Length)); //gets voice Message from message body
                        // The text up to the first "/" after the label is the new-message count,
                        // passed on as a string. For example, "Voice-Message: 3/7 (1/0)" yields
                        // "3".
                        String voiceMsgCount = voiceMsgInfo.Substring(0, voiceMsgInfo.IndexOf("/")); //gets New - (Urgent-new/urgent-Read) voice messages count
                        log.Debug("MWI messages : " + voiceMsgCount);

                        if (RegistrationManager.Instance.getMainApplicationInstance.InvokeRequired)
                        {
                            RegistrationManager.Instance.getMainApplicationInstance.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                            {
                                RegistrationManager.Instance.getMainApplicationInstance.onVoiceMailCountNotify(voiceMsgCount);
                            }));
                            return;
                        }
                        RegistrationManager.Instance.getMainApplicationInstance.onVoiceMailCountNotify(voiceMsgCount);
                    }
                });
            }
        }


        /**
         * Notify application when there is incoming call.
         *
         * This callback will be called to handle incoming INVITE request.
         * Basically there are two things that you can do in the implementation
         * of this callback:
         *  - simply do nothing, or log the event.
         *  - create CallSession object to handle the call.
         *
         * @param prm               Callback parameter.
         *
         * @return
         */
        public override void onIncomingCall(OnIncomingCallParam iprm)
        {
            log.Info("incoming call event received");

            // One CallSession is created per incoming call, bound to the native call id.
            CallSession iCall = new CallSession(this, iprm.callId);

            //---get new callInfo
            CallInfo info = iCall.getInfo();
            // Fields are copied on the callback thread, before the task starts, so the window sees
            // the call state as it was when the call arrived.
            callInfo.callid = info.id;
            callInfo.callState = info.stateText;
            callInfo.localUri = info.localUri;
            callInfo.remoteUri = info.remoteUri;
            callInfo.localContact = info.localContact;
            callInfo.remoteContact = info.remoteContact;
            callInfo.state = info.state;
            callInfo.connectTimer = info.connectDuration;
            callInfo.remOffer = info.remOfferer;

            // The session is stored under its call id before the window is told about the call.
            CallManager.Instance.updateActiveCallMap(iprm.callId, iCall);
            // The task reads this call's copy, not the field a next call overwrites.
            callInformation incomingInfo = callInfo;

            Task.Factory.StartNew(() =>
            {
                if (RegistrationManager.Instance.getMainApplicationInstance.InvokeRequired)
                {
                    RegistrationManager.Instance.getMainApplicationInstance.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                    {
                        RegistrationManager.Instance.getMainApplicationInstance.incomingCallback(incomingInfo);
                    }
                    ));
                    return;
                }

                RegistrationManager.Instance.getMainApplicationInstance.incomingCallback(incomingInfo);
            });
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }

}
