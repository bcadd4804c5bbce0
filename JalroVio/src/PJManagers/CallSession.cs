/*
 * Wraps a PJSUA2 call and reacts to its callbacks. onCallState copies the call's CallInfo into one
 * callInformation record and hands it to the main window, then disposes the object on disconnect
 * or stores the id in CallManager.CallID once the call is confirmed. onCallMediaState connects the
 * call's audio to the playback device and, unless muted, the capture device; mutecall and
 * unmutecall toggle the capture link using the media and device manager saved there.
 * onCallTransferStatus reports the final REFER outcome to the main window, on its UI thread.
 */
using JalroVio.Views;
using System;


namespace PJManagers
{
    using System;
    using System.Windows.Forms;
    using JalroVio;
    public class CallSession : Call
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Survives media renegotiation, so a later onCallMediaState does not reconnect the
        /// microphone of a muted call.
        /// </summary>
        bool isCallMuted;
        AudioMedia aud_med;
        AudDevManager mgr;
        /// <summary>
        /// One record is refilled on every callback and passed on, so receivers see the latest
        /// state through the same object.
        /// </summary>
        callInformation currentCallDetail;
        /* This is required as delegates cannot be declared in .net user interface control */
        MainApplication Form_instance;

        ~CallSession()
        {
            System.Diagnostics.Trace.WriteLine(string.Format(""));
        }

        /// <summary>
        /// A call_id of -1 means a new outgoing call; an existing id wraps a call PJSIP already
        /// created, such as an incoming one.
        /// </summary>
        public CallSession(Account acc, int call_id = -1)
               : base(acc, call_id)
        { }
        
        /*C++ will invoke this when call is being set up. */
        public override void onCallState(OnCallStateParam prm)
        {
            log.Info("onCallState Event received");

            CallInfo ci = getInfo();

            currentCallDetail.callid = ci.id;
            currentCallDetail.callState = ci.stateText;
            currentCallDetail.localUri = ci.localUri;
            currentCallDetail.remoteUri = ci.remoteUri;
            currentCallDetail.localContact = ci.localContact;
            currentCallDetail.remoteContact = ci.remoteContact;
            currentCallDetail.state = ci.state;
            currentCallDetail.lastReason = ci.lastReason;
            currentCallDetail.lastReasonCode = ci.lastStatusCode;
            currentCallDetail.remOffer = ci.remOfferer;
            currentCallDetail.connectTimer = ci.connectDuration;

            log.Debug("onCallState Event received: " + ci.stateText + "for callId: " + ci.id);
            // Read again on each state change and kept, because onCallTransferStatus uses this
            // field without reading it itself.
            Form_instance = RegistrationManager.Instance.getMainApplicationInstance;
            // Called directly on the callback thread, unlike the transfer report, which is
            // marshalled with Invoke.
            Form_instance.onCallStateChange(currentCallDetail);


            if (ci.state == pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED)
            {
                // After Dispose, calls such as getInfo on this object throw;
                // CallManager.cleanUpRequired relies on that to detect a finished call.
                Dispose();
            }
            else if (ci.state == pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED)
            {
                CallManager cm = CallManager.Instance;
                cm.CallID = ci.id;
            }
        }

        public override void onCallMediaState(OnCallMediaStateParam prm)
        {
            log.Debug("onCallMediaState event received");

            CallInfo ci = getInfo();

            // Iterate all the call media to find the correct media index.
            // Normally it would be just zero (0), but it might be different
            // when SDP contains multiple "m=" lines (for example when bundle
            // mode is enabled, or for video).

            UInt32 medidx = 0;
            // medidx advances with mi, so getMedia is always asked for the same index as the
            // CallInfo entry being checked.
            for (int mi = 0; mi < ci.media.Count; mi++)
            {
                {
                    if ((ci.media[mi].type == pjmedia_type.PJMEDIA_TYPE_AUDIO) && (getMedia(medidx) != null))
                    {
                        aud_med = AudioMedia.typecastFromMedia(getMedia(medidx));

                        // We can use AudioMedia's convenient adjustTxLevel()
                        // and adjustRxLevel() to adjust the volume levels:
                        aud_med.adjustTxLevel(2.0f);
                        // Both directions are set to level 2.0, which doubles the volume of the
                        // sent and received audio.
                        aud_med.adjustRxLevel(2.0f);

                        // Stored for mutecall and unmutecall, which have no other way to reach the
                        // device manager or the call's audio.
                        mgr = Endpoint.instance().audDevManager();
                            aud_med.startTransmit(mgr.getPlaybackDevMedia());
                        if (!isCallMuted)
                        {
                            // Skipped while muted, so unmutecall is the only way the microphone is
                            // reconnected.
                            mgr.getCaptureDevMedia().startTransmit(aud_med);
                        }
                    }
                }
                ++medidx;

            }
        }

        public void mutecall()
        {
            log.Debug("mute call on the active media stream");
            // Needs mgr and aud_med from onCallMediaState; before any media is active they are
            // null and this throws.
            mgr.getCaptureDevMedia().stopTransmit(aud_med);
            isCallMuted = true;
        }

        public void unmutecall()
        {
            log.Debug("unmute call on the active media stream");
            mgr.getCaptureDevMedia().startTransmit(aud_med);
            isCallMuted = false;
        }

        public override void onCallTransferStatus(OnCallTransferStatusParam prm)
        {
            log.Debug("onCallTransferStatus Event received");

            // Intermediate NOTIFY reports are ignored; only the final outcome reaches the UI.
            if (prm.finalNotify)
            {
                CallInfo ci = getInfo();
                currentCallDetail.callid = ci.id;
                currentCallDetail.callState = ci.stateText;
                currentCallDetail.localUri = ci.localUri;
                currentCallDetail.remoteUri = ci.remoteUri;
                currentCallDetail.localContact = ci.localContact;
                currentCallDetail.remoteContact = ci.remoteContact;
                currentCallDetail.state = ci.state;
                currentCallDetail.lastReason = ci.lastReason;
                currentCallDetail.lastReasonCode = ci.lastStatusCode;
                currentCallDetail.remOffer = ci.remOfferer;
                currentCallDetail.connectTimer = ci.connectDuration;
                /*This is being done to set the transfer status with codes. 
                 * This information is used to display in the UI on transfer success or failure */
                if (Form_instance.InvokeRequired)
                {
                    // Transfer callbacks can arrive off the UI thread, so the form method runs
                    // through Invoke when the form requires it.
                    Form_instance.Invoke(new MethodInvoker(delegate
                    {
                        Form_instance.onTransferstatus(currentCallDetail, prm.statusCode, prm.reason);
                    }));
                }
                else
                {
                    Form_instance.onTransferstatus(currentCallDetail, prm.statusCode, prm.reason);
                }
            }


        }


    }
}
