/*
 * Keeps one process-wide record of the SIP call in progress and turns UI requests into PJSUA2 call
 * operations on it. Calls are tracked in ActiveCallMap by PJSIP call id: makeCall adds outgoing
 * calls, updateActiveCallMap adds calls created elsewhere, and removeActiveCallMap or
 * cleanUpRequired drop them. Each operation looks the id up, builds a CallOpParam carrying the
 * needed SIP status code or flag, and calls into the CallSession; several of them run
 * cleanUpRequired when that call throws, so a session PJSIP has already disposed leaves the map.
 * getCallStatistics is meant to be polled repeatedly: it keeps cumulative RTCP totals and a poll
 * counter in fields so each full report shows the change since the previous one, and init_TxRx
 * resets that state when a call is made or answered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PJManagers;
using JalroVio.Views;
using Views;

namespace PJManagers
{
    public class CallManager
    {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Public and only reached here through setRealm and getRealm; nothing else in this class
        /// reads it.
        /// </summary>
        public string realm;
        /*key = callId and CallSession = object value is stored. To track the currently active call along with key calld */
        private Dictionary<int, CallSession> ActiveCallMap = new Dictionary<int, CallSession>();

        /*key-value pair is stored and used while sending call session statistics event to the application. */
        private Dictionary<string, string> statistics = new Dictionary<string, string>();
        /// <summary>
        /// Tx packets lost since the previous full report, found as the difference of two
        /// cumulative RTCP loss totals; despite the prefix it is a per-report delta.
        /// </summary>
        long prevTxPackLoss;
        /// <summary>
        /// Cumulative Tx loss as read at the previous full report; the next full report subtracts
        /// it to get the delta in prevTxPackLoss.
        /// </summary>
        long prevTxTotalPackLoss;
        /// <summary>
        /// The Rx pair follows the same pattern as the Tx pair: one per-report delta, one
        /// cumulative baseline.
        /// </summary>
        long prevRxPackLoss;
        long prevRxTotalPackLoss;
        /// <summary>
        /// Tx packets sent since the previous full report; with prevTxPackLoss it forms the
        /// denominator of the Tx loss percentage.
        /// </summary>
        long prevTxPackSent;
        /// <summary>
        /// Cumulative Tx packet count at the previous full report, subtracted from the next reading
        /// to give prevTxPackSent.
        /// </summary>
        long prevTxTotalPackSent;
        long prevRxPackSent;
        long prevRxTotalPackSent;
        /// <summary>
        /// Running sums of the last jitter samples, each divided by 1000, taken on the polls
        /// between full reports; the full report turns each sum into an average and zeroes it.
        /// </summary>
        double meanTxJitter;
        double meanRxJitter;
        /// <summary>
        /// Poll counter cycling 5, 1, 2, 3, 4, 5; a full report is built only when it equals 5, and
        /// it starts at 5 so the first poll after init_TxRx reports immediately.
        /// </summary>
        int skipCounter = 5;
        /// <summary>
        /// Backing field of CallID; CallSession writes the call id here when a call reaches the
        /// confirmed state.
        /// </summary>
        public int callId;

        /// <summary>
        /// Created once when the type is initialised; with the private constructor, Instance is the
        /// only way to reach a CallManager.
        /// </summary>
        private static CallManager instance = new CallManager();
                
        /* private constructor */
        private CallManager()
        {
            // Every key is seeded here so a caller reading the map before any report finds each
            // entry, with "0" for counters and an empty string for CodecName and CallTime.
            statistics.Add("TotalPacketsTx", "0");
            statistics.Add("TotalBytesTx", "0");
            statistics.Add("TotalPacketLostTx", "0");
            statistics.Add("TotalPacketDiscardedTx", "0");
            statistics.Add("JitterTx", "0");
            statistics.Add("meanJitterTx", "0");
            statistics.Add("TotalPacketsRx", "0");
            statistics.Add("TotalBytesRx", "0");
            statistics.Add("TotalPacketLostRx", "0");
            statistics.Add("TotalPacketDiscardedRx", "0");
            statistics.Add("JitterRx", "0");
            statistics.Add("meanJitterRx", "0");
            statistics.Add("RoundTripDelay", "0");
            statistics.Add("CodecName", "");
            statistics.Add("CallTime", "");
            statistics.Add("TxPacketLost", "0");
            statistics.Add("RxPacketLost", "0");
            statistics.Add("RxPacketLostPercent", "0");
            statistics.Add("TxPacketLostPercent", "0");
        }

        ~CallManager()
        { }

        /* Initialization required for calculating Tx Rx packet loss
         * (if CallDialed is recalling the earlier dialed number)
         * */
        public void init_TxRx()
        {
            // Zeroed baselines make the first full report of a new call treat the raw RTCP totals
            // as its deltas, and skipCounter 5 makes that first poll a full report.
            this.prevTxPackLoss = 0;
            this.prevRxPackLoss = 0;
            this.prevTxTotalPackLoss = 0;
            this.prevRxTotalPackLoss = 0;
            this.prevTxPackSent = 0;
            this.prevTxTotalPackSent = 0;
            this.prevRxPackSent = 0;
            this.prevRxTotalPackSent = 0;
            this.skipCounter = 5;
            this.meanRxJitter = 0;
            this.meanTxJitter = 0;
        }


        /*
         * Below function is the mapping for manage-call.ts present in app/control-panel/call
         * This also sets the currently active call info in the Opensips callflow
         * This is required for attended call transfer
         */
        public int makeCall(string Target, Account Acc, CallPanel cpanel, out string errorDescription)
        {
            // Stays null on success and when TranslateException does not recognise the failure.
            errorDescription = null;
            log.Info("makeCall Target: " + Target);
            try
            {
               
                // Only one call is allowed at a time, which matches maxCalls = 1 in the endpoint
                // configuration; this rejection returns -1 with errorDescription left null.
                if (ActiveCallMap.Count >= 1)
                {
                    log.Warn("makeCall not allowed, as already present in another call");
                    return -1;
                }
                /*
                 * Call from call panel use case.
                 * */
                this.init_TxRx();

                // The session is bound to the given account; a CallSession built without a call id
                // stands for a new outgoing call.
                CallSession call = new CallSession(Acc);
                CallOpParam prm = new CallOpParam(true);
                // The INVITE goes out here, and PJSIP assigns the call id that getInfo reads next.
                call.makeCall(Target, prm);
                /*Using this info here as callID is required */
                CallInfo ci = call.getInfo();

                // The panel is registered in the main window under the same id ActiveCallMap uses;
                // an id already present makes Add throw, which lands in the catch and returns -1.
                RegistrationManager.Instance.getMainApplicationInstance.currentActiveCallPanelMap.Add(ci.id, cpanel);
               

                ActiveCallMap.Add(ci.id, call);
                // The PJSIP call id is the handle the caller passes to every other method of this
                // class.
                return ci.id;
            }
            catch (Exception e)
            {
                log.Debug("Exception during makeCall: " + e.Message);
                /*We expect calling code to retry error code */
                errorDescription = TranslateException(e);
                return -1;
            }

        }

        /// <summary>
        /// Turns a PJSIP error message into a localized audio-device text. For example a message
        /// ending in "[STA:420005]" yields "420005", which maps to audio_err_no_dev; 420001 to
        /// 420012 without their own case map to audio_err_generic.
        /// </summary>
        private string TranslateException(Exception e)
        {
            string msg = e.Message;
            // Messages not ending in "]" return null at once; messages ending in "]" without a
            // usable code fall through to the final return null.
            if (msg.EndsWith("]"))
            {
                int idx = msg.LastIndexOf("[STA:");
                if (idx >= 0)
                {
                    // Skips the five characters of "[STA:" and then drops the closing bracket,
                    // leaving only the number.
                    string err = msg.Substring(idx + 5);
                    err = err.Substring(0, err.Length - 1);
                    int errnum;
                    // A non-numeric value or a code outside the range is left untranslated.
                    if (int.TryParse(err, out errnum) && errnum >= 420001 && errnum <= 420012)
                    {
                        switch (errnum)
                        {
                            case 420002: /* SipAudio.SIP_AUDIO_ERROR.AUDIO_ERR_UNKNOWN_ERROR */
                                return JalroVio.locale.Strings.audio_err_unknown;
                            case 420005: /* SipAudio.SIP_AUDIO_ERROR.AUDIO_ERR_NO_DEVICE */
                                return JalroVio.locale.Strings.audio_err_no_dev;
                            case 420006: /* SipAudio.SIP_AUDIO_ERROR.AUDIO_ERR_NO_DEFAULT_DEVICE */
                                return JalroVio.locale.Strings.audio_err_no_def_dev;
                            case 420007: /* SipAudio.SIP_AUDIO_ERROR.AUDIO_ERR_DEVICE_NOT_READY */
                                return JalroVio.locale.Strings.audio_err_dev_not_ready;
                            default:
                                return JalroVio.locale.Strings.audio_err_generic;
                        }
                    }
                }
            }
            else
            {
                return null;
            }

            return null;
        }

        /* 2xx call answered */
        public void AnswerCall(int CallId)
        {
            log.Info("answer call");
            try
            {
                // Unknown ids are only logged; nothing is sent to the caller.
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    // Answering starts a new call's statistics, so the packet and jitter baselines
                    // are reset before the 200 OK goes out.
                    init_TxRx();
                    CallSession call = ActiveCallMap[CallId];
                    CallOpParam prm = new CallOpParam();
                    // A final 200 OK response accepts the incoming call.
                    prm.statusCode = pjsip_status_code.PJSIP_SC_OK;
                    call.answer(prm);
                }
                else
                {
                    log.Error("answerCall failed! CallId:" + CallId + " not present in Active call map");
                }

            }
            catch (Exception e)
            {
                log.Debug("Exception during answerCall: " + e.Message);
                // Drops the entry only if PJSIP has already disposed the session; see
                // cleanUpRequired.
                cleanUpRequired(CallId);
            }
        }

        /*It will send 180 ringing in call-flow*/
        public void send180Ringing(int CallId)
        {
            log.Info("send180Ringing");
            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    CallOpParam prm = new CallOpParam();
                    // 180 Ringing is a provisional response, so the call stays in ActiveCallMap
                    // and the statistics baselines are left untouched.
                    prm.statusCode = pjsip_status_code.PJSIP_SC_RINGING;
                    call.answer(prm);
                }
                else
                {
                    log.Error("send180Ringing failed! CallId:" + CallId + " not present in Active call map");
                }
            }
            catch (Exception e)
            {
                log.Debug("Exception during send180Ringing: " + e.Message);
                cleanUpRequired(CallId);
            }
        }

        public void EndCall(int CallId)
        {
            log.Info("end call");
            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    // A call still in the CONNECTING state is not hung up here; the request is
                    // only logged and the call keeps running.
                    if (call.getInfo().state != pjsip_inv_state.PJSIP_INV_STATE_CONNECTING)
                    {
                        CallOpParam prm = new CallOpParam();
                        prm.statusCode = pjsip_status_code.PJSIP_SC_OK;
                        call.hangup(prm);
                    }
                    else
                    {
                        log.Info("Ignore hangup call,as call is in connecting state");
                    }
                }
                else
                {
                    log.Error("EndCall failed! CallId:" + CallId + " not present in Active call map");
                }
            }
            catch (Exception e)
            {
                // Unlike most operations here, a failure does not call cleanUpRequired; the entry
                // stays until removeActiveCallMap.
                log.Debug("Exception during EndCall: " + e.Message);
            }
        }

        public void HoldCall(int CallId)
        {
            log.Info("hold call");
            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    CallOpParam prm = new CallOpParam(true);
                    // setHold re-offers the media as on hold; unHoldCall below is the way back.
                    call.setHold(prm);
                }
                else
                {
                    log.Error("HoldCall failed! CallId:" + CallId + " not present in Active call map");
                }
            }
            catch (Exception e)
            {
                log.Debug("Exception during HoldCall: " + e.Message);
                cleanUpRequired(CallId);
            }
        }

        public void unHoldCall(int CallId)
        {
            log.Info("unhold call");
            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    CallOpParam prm = new CallOpParam(true);
                    // The UNHOLD flag makes the re-INVITE offer active media again, resuming a
                    // call held by HoldCall.
                    prm.opt.flag = (uint)pjsua_call_flag.PJSUA_CALL_UNHOLD;
                    call.reinvite(prm);
                }
                else
                {
                    log.Error("unHoldCall failed! CallId:" + CallId + " not present in Active call map");
                }

            }
            catch (Exception e)
            {
                log.Debug("Exception during unHoldCall: " + e.Message);
                cleanUpRequired(CallId);
            }
        }

        /* to reject the call(do not send alerting event) */
        public void IgnoreCall(int CallId)
        {
            log.Info("Ignore call");
            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    CallOpParam prm = new CallOpParam();
                    // The call is rejected with 603 Decline instead of being answered.
                    prm.statusCode = pjsip_status_code.PJSIP_SC_DECLINE;
                    call.hangup(prm);
                }
                else
                {
                    log.Error("IgnoreCall failed! CallId:" + CallId + " not present in Active call map");
                }
            }
            catch (Exception e)
            {
                log.Debug("Exception during IgnoreCall: " + e.Message);
                cleanUpRequired(CallId);
            }
        }
        public void MuteCall(int CallId)
        {
            log.Info("mute the call");
            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    // CallSession needs its media set up first; a call before that throws and
                    // reaches the catch below.
                    call.mutecall();
                }
                else
                {
                    log.Error("mute failed! CallId:" + CallId + " not present in Active call map");
                }
            }
            catch (Exception e)
            {
                log.Debug("Exception during mute: " + e.Message);
                cleanUpRequired(CallId);
            }
        }

        public void unMuteCall(int CallId)
        {
            log.Info("unmute the call");
            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    call.unmutecall();
                }
                else
                {
                    log.Error("unmute failed! CallId:" + CallId + " not present in Active call map");
                }
            }
            catch (Exception e)
            {
                log.Debug("Exception during unmute: " + e.Message);
                cleanUpRequired(CallId);
            }
        }

        public void TransferCall(int CallId, string targetUri)
        {
            log.Info("transfer call");

            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    // Default options; the target goes into the REFER and the outcome comes back
                    // through CallSession.onCallTransferStatus.
                    CallOpParam prm = new CallOpParam();
                    /*Send REFER message */
                    call.xfer(targetUri, prm);
                }
                else
                {
                    log.Error("transferCall failed! CallId:" + CallId + " not present in Active call map");
                }
            }
            catch (Exception e)
            {
                // No cleanUpRequired here; a failed transfer leaves the call entry in place.
                log.Debug("Exception during transferCall: " + e.Message);
            }
        }

        /**
        * Method to return the map containing the telemetry data related to call.Using this data the packet loss can be obtained 
        * @param callId -Call id of the current call
        * @return Map<String, String> statistics (holds the telemetry data)
        */
        public Dictionary<string, string> getCallStatistics(int callId)
        {
            log.Info("getCallStatistics for callId: " + callId);

            try
            {
                // The same dictionary instance is returned every time; an unknown id returns it
                // unchanged, and it may have been emptied earlier by cleanUpRequired or
                // removeActiveCallMap.
                if (ActiveCallMap.ContainsKey(callId))
                {
                    CallSession call = ActiveCallMap[callId];
                    CallInfo ci = call.getInfo();
                    // Only audio media are read; the index runs as uint because getStreamStat
                    // takes one, and is cast back to Int32 to index ci.media.
                    for (uint i = 0; i < ci.media.Count; ++i)
                    {
                        if (ci.media[(Int32)i].type == pjmedia_type.PJMEDIA_TYPE_AUDIO)
                        {
                            StreamStat stream_stat = call.getStreamStat(i);
                            if (stream_stat != null)
                            {
                                if (stream_stat.rtcp.txStat != null)
                                {
                                    // Full report: totals are copied into the map and deltas are
                                    // taken against the values stored at the previous full report.
                                    if (skipCounter == 5)
                                    {
                                        statistics["TotalPacketsTx"] = stream_stat.rtcp.txStat.pkt.ToString();
                                        // Example: 500 packets at the previous full report and 600
                                        // now give prevTxPackSent 100, and 600 becomes the new
                                        // baseline.
                                        prevTxPackSent = stream_stat.rtcp.txStat.pkt - prevTxTotalPackSent;
                                        prevTxTotalPackSent = stream_stat.rtcp.txStat.pkt;
                                        log.Debug("statistics[TxPacketSent] " + prevTxPackSent);
                                        log.Debug("statistics[TotalPacketsTx] " + statistics["TotalPacketsTx"]);

                                        statistics["TotalBytesTx"] = stream_stat.rtcp.txStat.bytes.ToString();
                                        log.Debug("statistics[TotalBytesTx] " + statistics["TotalBytesTx"]);

                                        // Same delta scheme for loss: 3 lost before and 8 now give
                                        // TxPacketLost 5, while TotalPacketLostTx keeps the
                                        // cumulative 8.
                                        prevTxPackLoss = stream_stat.rtcp.txStat.loss - prevTxTotalPackLoss;
                                        prevTxTotalPackLoss = stream_stat.rtcp.txStat.loss;
                                        statistics["TxPacketLost"] = prevTxPackLoss.ToString();
                                        log.Debug("statistics[TxPacketLost] " + statistics["TxPacketLost"]);
                                        statistics["TotalPacketLostTx"] = stream_stat.rtcp.txStat.loss.ToString();
                                        log.Debug("statistics[TotalPacketLostTx] " + statistics["TotalPacketLostTx"]);

                                        statistics["TotalPacketDiscardedTx"] = stream_stat.rtcp.txStat.discard.ToString();
                                        log.Debug("statistics[TotalPacketDiscardedTx] " + statistics["TotalPacketDiscardedTx"]);

                                        Nullable<double> txLossPercent;
                                        if (prevTxPackSent != 0)
                                        {
                                            // Percentage of lost over sent plus lost. Example: 95
                                            // sent and 5 lost give 5 / 100 * 100 = 5, rounded to
                                            // two decimals.
                                            txLossPercent = (prevTxPackLoss / (double)(prevTxPackSent + prevTxPackLoss)) * 100;
                                            txLossPercent = System.Math.Round((double)txLossPercent, 2);
                                            // Results above 100 are reported as 100.
                                            if (txLossPercent > 100)
                                            {
                                                statistics["TxPacketLostPercent"] = "100";
                                            }
                                            else
                                            {
                                                statistics["TxPacketLostPercent"] = txLossPercent.ToString();
                                            }
                                            log.Debug("statistics[TxPacketLostPercent] " + statistics["TxPacketLostPercent"]);
                                        }
                                        else
                                        {
                                            // With no new packets since the previous report the
                                            // percentage is reported as 0, which also avoids a
                                            // zero divisor.
                                            statistics["TxPacketLostPercent"] = "0";
                                        }


                                        if (meanTxJitter != 0)
                                        {
                                            // Divides the sum of the "last" jitter samples
                                            // gathered since the previous full report by 4.0.
                                            // Between full reports the counter passes 1, 2, 3 and
                                            // 4, so four samples are summed.
                                            meanTxJitter = meanTxJitter / 4.0;
                                            meanTxJitter = System.Math.Round(meanTxJitter, 2);
                                            statistics["JitterTx"] = meanTxJitter.ToString();
                                        }
                                        else statistics["JitterTx"] = meanTxJitter.ToString();
                                        log.Debug("statistics[JitterTx] " + statistics["JitterTx"]);
                                        // Cleared so the next four polls start a fresh sum.
                                        meanTxJitter = 0;
                                        // The mean from RTCP, divided by 1000 and rounded to two
                                        // decimals, is stored separately from the averaged "last"
                                        // samples in JitterTx.
                                        Double? txJitterMeanMsec = stream_stat.rtcp.txStat.jitterUsec.mean / 1000;
                                        txJitterMeanMsec = System.Math.Round((double)txJitterMeanMsec, 2);
                                        statistics["meanJitterTx"] = txJitterMeanMsec.ToString();
                                    }
                                    else
                                    {
                                        // Polls between full reports only add the latest Tx jitter
                                        // sample; nothing in the map changes for Tx on these
                                        // polls.
                                        meanTxJitter = meanTxJitter + (stream_stat.rtcp.txStat.jitterUsec.last / 1000);
                                    }
                                }
                                // The Rx block mirrors the Tx block, with extra null checks on
                                // jitterUsec before it is read.
                                if (stream_stat.rtcp.rxStat != null)
                                {
                                    if (skipCounter == 5)
                                    {
                                        statistics["TotalPacketsRx"] = stream_stat.rtcp.rxStat.pkt.ToString();
                                        prevRxPackSent = stream_stat.rtcp.rxStat.pkt - prevRxTotalPackSent;
                                        prevRxTotalPackSent = stream_stat.rtcp.rxStat.pkt;
                                        log.Debug("statistics[RxPacketSent] " + prevRxPackSent);
                                        log.Debug("statistics[TotalPacketsRx] " + statistics["TotalPacketsRx"]);

                                        statistics["TotalBytesRx"] = stream_stat.rtcp.rxStat.bytes.ToString();
                                        log.Debug("statistics[TotalBytesRx] " + statistics["TotalBytesRx"]);

                                        prevRxPackLoss = stream_stat.rtcp.rxStat.loss - prevRxTotalPackLoss;
                                        prevRxTotalPackLoss = stream_stat.rtcp.rxStat.loss;
                                        statistics["RxPacketLost"] = prevRxPackLoss.ToString();
                                        log.Debug("statistics[RxPacketLost] " + statistics["RxPacketLost"]);
                                        statistics["TotalPacketLostRx"] = stream_stat.rtcp.rxStat.loss.ToString();
                                        log.Debug("statistics[TotalPacketLostRx] " + statistics["TotalPacketLostRx"]);

                                        statistics["TotalPacketDiscardedRx"] = stream_stat.rtcp.rxStat.discard.ToString();
                                        log.Debug("statistics[TotalPacketDiscardedRx] " + statistics["TotalPacketDiscardedRx"]);

                                        Nullable<double> rxLossPercent;
                                        if (prevRxPackSent != 0)
                                        {
                                            rxLossPercent = (prevRxPackLoss / (double)(prevRxPackSent + prevRxPackLoss)) * 100;
                                            rxLossPercent = System.Math.Round((double)rxLossPercent, 2);
                                            if (rxLossPercent > 100)
                                            {
                                                statistics["RxPacketLostPercent"] = "100";
                                            }
                                            else
                                            {
                                                statistics["RxPacketLostPercent"] = rxLossPercent.ToString();
                                            }
                                            log.Debug("statistics[RxPacketLostPercent] " + statistics["RxPacketLostPercent"]);
                                        }
                                        else
                                        {
                                            statistics["RxPacketLostPercent"] = "0";
                                        }

                                        // Same averaging over four accumulated samples as on the
                                        // Tx side.
                                        if (meanRxJitter != 0)
                                        {
                                            meanRxJitter = meanRxJitter / 4.0;
                                            meanRxJitter = System.Math.Round(meanRxJitter, 2);
                                            statistics["JitterRx"] = meanRxJitter.ToString();
                                        }
                                        else statistics["JitterRx"] = meanRxJitter.ToString();
                                        log.Debug("statistics[JitterRx] " + statistics["JitterRx"]);

                                        meanRxJitter = 0;
                                        // If the Rx jitter record is missing, meanJitterRx keeps
                                        // its previous value.
                                        if (stream_stat.rtcp.rxStat.jitterUsec != null)
                                        {
                                            Double? rxJitterMeanMsec = stream_stat.rtcp.rxStat.jitterUsec.mean / 1000;
                                            rxJitterMeanMsec = System.Math.Round((double)rxJitterMeanMsec, 2);
                                            statistics["meanJitterRx"] = rxJitterMeanMsec.ToString();
                                        }
                                    }
                                    else
                                    {
                                        if (stream_stat.rtcp.rxStat.jitterUsec != null)
                                        {
                                            meanRxJitter = meanRxJitter + (stream_stat.rtcp.rxStat.jitterUsec.last / 1000);

                                        }
                                    }
                                }
                                //RoundTripDelay
                                statistics["RoundTripDelay"] = ((stream_stat.rtcp.rttUsec.mean / 2) / 1000).ToString();
                                // The RoundTripDelay stored just above is half the mean RTCP round
                                // trip divided by 1000, and it is refreshed on every poll, not
                                // only on full reports.
                                log.Debug("statistics[RoundTripDelay] " + statistics["RoundTripDelay"]);
                            }

                            // Codec name and call time are also refreshed on every poll for each
                            // audio stream.
                            StreamInfo si = call.getStreamInfo(i);
                            if (si != null)
                            {
                                statistics["CodecName"] = si.codecName.ToString();
                                log.Debug("statistics[CodecName] " + statistics["CodecName"]);
                            }

                            // Whole seconds since the call connected.
                            statistics["CallTime"] = (ci.connectDuration.sec).ToString();
                            log.Debug("statistics[CallTime] " + statistics["CallTime"]);
                        }
                    }

                    // The counter advances once per poll, however many audio streams were read,
                    // moving 1 to 2, 3, 4, 5 and from 5 back to 1.
                    if (skipCounter < 5)
                        skipCounter += 1;
                    else
                    {
                        log.Debug("Reset skipCounter to one!");
                        skipCounter = 1;
                    }

                }
                else
                {
                    log.Error("getCallStatistics failed! as CallId:" + callId + " not present in Active call map");
                }

            }
            catch (Exception e)
            {
                // Both message and stack trace are logged; the partly updated map is still
                // returned.
                log.Debug("Exception during getCallStatistics, Message: " + e.Message);
                log.Debug("Exception during getCallStatistics, stack trace: " + e.StackTrace);
            }
            return statistics;
        }

        /* To Send DTMF tone as part of RTP during call */
        public void dialDtmf(int CallId, string dtmfDigit)
        {
            log.Info("dtmf dialed. Dialed dtmf digit: " + dtmfDigit);
            try
            {
                if (ActiveCallMap.ContainsKey(CallId))
                {
                    CallSession call = ActiveCallMap[CallId];
                    // The digit string goes to the call as DTMF during the call.
                    call.dialDtmf(dtmfDigit);
                }
                else
                {
                    log.Error("dtmf failed! CallId:" + CallId + " not present in Active call map");
                    // With the id absent from the map, cleanUpRequired only logs that cleanup is
                    // already done.
                    cleanUpRequired(CallId);
                }
            }
            catch (Exception e)
            {
                log.Debug("Exception during dtmf: " + e.Message);
            }
        }

        //Method to update the call manager with the active calls currently managed by the application 
        public void updateActiveCallMap(int CallId, CallSession callObj)
        {
            log.Info("update active call map");

            if (callObj != null)
            {
                log.Debug("updateActiveCallMap with CallId: " + CallId);
                // Dictionary.Add throws for a CallId already in the map, and this method does not
                // catch it.
                ActiveCallMap.Add(CallId, callObj);
            }
            else
            {
                log.Error("Active call map update denied as callobj is null");
            }

        }

        /*
        * When CallSessionObj method member/variable is accessed (like-info) after null is assigned to CallSessionObj
        * PJSIP throws an exception as the object is disposed by PJSIP domain. Hence to avoid such exception this 
        * method is added.
        * @param - callId , the CallId for which clean up needs to be performed.
        * @return void
        */
        public void cleanUpRequired(int callId)
        {
            // A session that PJSIP has already disposed is dropped from ActiveCallMap, and the whole
            // statistics map, including its seeded keys, is emptied.
            if (ActiveCallMap.ContainsKey(callId))
            {
                // A null entry is left in the map; only a non-null session can be probed.
                CallSession callSessionObj = ActiveCallMap[callId];
                if (callSessionObj != null)
                {
                    try
                    {
                        // getInfo is used purely as a liveness probe; its result is discarded.
                        callSessionObj.getInfo();
                    }
                    catch (Exception e)
                    {
                        log.Debug("callManager :: cleanUpRequired() for " + callId + ", session is gone: " + e.Message);
                        ActiveCallMap.Remove(callId);
                    }
                    // The statistics map is emptied whenever the session is non-null, even when
                    // getInfo succeeded and the entry stayed in the map.
                    statistics.Clear();

                }
                else
                {
                    log.Debug("callManager :: cleanUpRequired() for " + callId + ".CallSession Object is null");
                }
            }
            else
            {
                log.Debug("callManager :: cleanUpRequired() for " + callId + " already done.");
            }
        }

        /// <summary>
        /// Public wrapper over the callId field; the same value can also be read or written through
        /// the field directly.
        /// </summary>
        public int CallID
        {
            get
            { return callId; }
            set
            { callId = value; }

        }
        public static CallManager Instance
        {
            get
            {
                return instance;
            }
        }

        //Remove an active call from call manager
        public void removeActiveCallMap(int CallId)
        {
            log.Info("remove from active call map");

            if (ActiveCallMap.ContainsKey(CallId))
            {
                log.Debug("removeActiveCallMap with CallId: " + CallId);
                ActiveCallMap.Remove(CallId);
                // The statistics map loses its seeded keys too; getCallStatistics re-adds only the
                // keys it reaches on later polls.
                statistics.Clear();
            }
            else
            {
                log.Error("Active call map update denied as CallId not present");
            }
        }

        //Check if a call is active at any given moment of time
        public Boolean isCallActive()
        {
            log.Info("Check if call is active");

            // True for any tracked entry, including one whose session PJSIP has already disposed
            // but cleanUpRequired has not yet removed.
            if (ActiveCallMap.Count() > 0)
            {
                log.Debug("isCallActive: Yes");
                return true;
            }
            else
            {
                log.Debug("isCallActive: No");
                return false;
            }
        }

        public void setRealm(string realm)
        {
            this.realm = realm;
        }

        public string getRealm()
        {
            return realm;
        }
    }
}
