/*
 * Runs the program's call features end to end. Each test gets a freshly shown MainApplication
 * signed in through RegistrationManager.Login, and Dispose signs out, deletes the SIP log and
 * per-user contacts file, and restores the registry value. Outgoing calls start from
 * makeOutgoingCall and are driven through CallPanel's click handlers. Incoming calls and voicemail
 * notifications come from a TcpClient that writes raw SIP requests to the stub's SIP port. Results
 * are read back from controls, private fields and the call history file, and anything the stack
 * finishes later is awaited with WaitFor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using PJManagers;
using Utils;
using Xunit;
using static JalroVio.Tests.Ui;

namespace JalroVio.Tests
{
    /// <summary>
    /// Calls through CallManager, AccountManager and CallSession with the pjsua2 stand-in
    /// (registered by RegistrationManager.Login as the program does), reaching MainApplication's
    /// "Calls" region. The stand-in's SIP port plays the far end of incoming calls.
    /// </summary>
    [Collection("Program")]
    public class CallsTests : IDisposable
    {
        /// <summary>
        /// Read before the constructor overwrites it with "false", so Dispose can put the user's
        /// own value back.
        /// </summary>
        readonly object staySignedIn = Registry.GetValue(Constants.keyName, "staySignedIn", null);
        /// <summary>
        /// Given to Login as the SIP log path; the transfer test searches it for the REFER's
        /// Refer-To header, and Dispose deletes it.
        /// </summary>
        readonly string sipLog = Path.GetTempFileName();
        /// <summary>
        /// A fresh name per test, so the history and contacts file a test reads or deletes belong
        /// to that test only.
        /// </summary>
        readonly string user = "calls-" + Guid.NewGuid().ToString("N");
        readonly MainApplication app;
        readonly RecentHistory recHis;

        /// <summary>Carol's call to 1001, as the far party's requests carry it.</summary>
        const string CarolsCall = "From: \"Carol Cooper\" <sip:1003@localhost>;tag=c1\r\nTo: <sip:1001@localhost>\r\nCall-ID: calls-test\r\n"
            + "Contact: <sip:1003@127.0.0.1:5099;transport=tcp>\r\n";

        public CallsTests()
        {
            Registry.SetValue(Constants.keyName, "staySignedIn", "false");
            app = new MainApplication();
            app.Show();
            // Signs out first, so Login starts from a signed-out state whatever a previous test
            // left behind.
            RegistrationManager.Instance.Logout();
            RegistrationManager.Instance.Login("user_1001", "sip1001pw", "localhost", "localhost", sipLog, 5, null);
            CallManager.Instance.setRealm("localhost");
            recHis = Field<RecentHistory>(app, "recHis");
            recHis.writeToRecentHistory(fileType.callHistory, user);
        }

        public void Dispose()
        {
            // Signs out before the window is disposed, so the stack is shut down while the window
            // still exists.
            RegistrationManager.Instance.Logout();
            ContactHelper.getContactHelperInstance.DropContacts();
            app.Dispose();
            File.Delete(sipLog);
            // The contacts file is named after the per-test user, so each test removes only its
            // own file.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia\\JalroVio\\data\\", user + "_contacts.bin"));
            RestoreRegistry("staySignedIn", staySignedIn);
        }

        /// <summary>The far party: a connection to the stand-in's SIP transport.</summary>
        static TcpClient FarParty()
        {
            // Each new client becomes its own SipConnection with a reading thread, and responses
            // come back on this same socket.
            return new TcpClient("127.0.0.1", (int)Endpoint.instance().sipPort);
        }

        /// <summary>Sends a plain SIP request to 1001 as the far party does.</summary>
        static void Send(TcpClient party, string method, string headers, string body = "")
        {
            // The Via is needed because respond copies every Via into its answer. Content-Length
            // counts UTF-8 bytes because SipMessage.read reads exactly that many bytes as the
            // body; an empty body gives "Content-Length: 0" and no body is read.
            byte[] bytes = Encoding.UTF8.GetBytes(method + " sip:1001@127.0.0.1 SIP/2.0\r\nVia: SIP/2.0/TCP 127.0.0.1:5099\r\n" + headers
                + "Content-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\n\r\n" + body);
            party.GetStream().Write(bytes, 0, bytes.Length);
        }

        static CallSession Session(int id)
        {
            // Reads CallManager's private map, which throws KeyNotFoundException once the call has
            // left it.
            return Field<Dictionary<int, CallSession>>(CallManager.Instance, "ActiveCallMap")[id];
        }

        static string Text(Control panel, string name)
        {
            // Searches child controls recursively and throws when no control has that name.
            return panel.Controls.Find(name, true)[0].Text;
        }

        bool Toast(string text)
        {
            return app.Controls.Find("Toast", true).Any(t => t.Text == text);
        }

        /// <summary>
        /// Single fails the test if any other call panel is open; the method returns only after the
        /// panel shows connected.
        /// </summary>
        global::Views.CallPanel ConnectedCall(out int id)
        {
            app.makeOutgoingCall("1002", "");
            id = app.currentActiveCallPanelMap.Keys.Single();
            global::Views.CallPanel panel = app.currentActiveCallPanelMap[id];
            Assert.True(WaitFor(() => Text(panel, "CallState") == locale.Strings.connected));
            return panel;
        }

        [Fact]
        public void OutgoingCall_RingsConnects_MuteStopsTheMicrophone_SecondDialRefused_EndsIntoTheHistory()
        {
            // The presence_id 1002 is the number dialled, so the panel's name resolves to "Bob
            // Baker" and so does the history entry.
            ContactHelper.getContactHelperInstance.setCorporateContacts(new List<ContactDetails>
            {
                new ContactDetails { id = "b", type = "Corporate", first_name = "Bob", last_name = "Baker", presence_id = "1002", email = "bob@example.com" }
            });
            int id;
            global::Views.CallPanel panel = ConnectedCall(out id);
            Assert.Equal("Bob Baker", Text(panel, "UserName"));

            // Mute is local: the microphone stops transmitting to the call's audio; unmute joins them again.
            AudioMedia capture = Endpoint.instance().audDevManager().getCaptureDevMedia();
            AudioMedia audio = AudioMedia.typecastFromMedia(Session(id).getMedia(0));
            Control mute = panel.Controls.Find("CallMuteButton", true)[0];
            // Waits because the microphone may join the call's audio after the panel already reads
            // connected; mute and unmute then take effect before the click handler returns.
            Assert.True(WaitFor(() => capture.isTransmittingTo(audio)));
            panel.CallMuteButton_click(mute, EventArgs.Empty);
            Assert.False(capture.isTransmittingTo(audio));
            panel.CallMuteButton_click(mute, EventArgs.Empty);
            Assert.True(capture.isTransmittingTo(audio));

            // A second dial while a call is up shows only the toast and leaves the single panel in
            // place.
            app.makeOutgoingCall("1003", "");
            Assert.True(Toast(locale.Strings.already_in_call));
            Assert.Equal(new[] { panel }, app.currentActiveCallPanelMap.Values);

            TimeSpan shown;
            // Waits for at least 2 seconds on the call timer so the duration logged in history is
            // non-zero. The range 2 to 4 below allows for the wait's overshoot and the teardown.
            Assert.True(WaitFor(() => TimeSpan.TryParse(Text(panel, "callTimer"), out shown) && shown.TotalSeconds >= 2));
            panel.CallEndButton_click(null, EventArgs.Empty);
            Assert.True(WaitFor(() => panel.IsDisposed));
            Assert.Empty(app.currentActiveCallPanelMap);
            Assert.False(CallManager.Instance.isCallActive());
            string entry = recHis.readFromFile(fileType.callHistory, user).Single();
            Assert.StartsWith("outgoing@Bob Baker@1002@", entry);
            // The entry is "@"-separated and ends with the duration in seconds, for example
            // "outgoing@Bob Baker@1002@...@3".
            Assert.InRange(int.Parse(entry.Split('@').Last()), 2, 4);
        }

        /// <summary>
        /// A full report (every fifth request) names the codec, takes the loss over the packets sent
        /// plus lost since the last one, and the jitter as the mean of the four samples between.
        /// </summary>
        [Fact]
        public void CallStatistics_CodecLossPercentAndJitterOverTheFiveRequestCycle()
        {
            // Set before dialling so the call's RTP figures include 3 lost packets per connected
            // second.
            Endpoint.instance().rtpLossPerSecond = 3;
            int id;
            ConnectedCall(out id);
            CallSession call = Session(id);

            // The stand-in's figures step once a connected second: take the six requests in one.
            int second = call.getInfo().connectDuration.sec;
            // Waits past the current second and at least to second 2: starting at 0 it waits for
            // 2, and starting at 3 it waits for 4, so all six requests below fall within one
            // second.
            Assert.True(WaitFor(() => call.getInfo().connectDuration.sec >= Math.Max(second + 1, 2)));
            CallManager.Instance.init_TxRx();
            Dictionary<string, string> first = new Dictionary<string, string>(CallManager.Instance.getCallStatistics(id));
            for (int i = 0; i < 4; i++)
                CallManager.Instance.getCallStatistics(id);
            Dictionary<string, string> sixth = CallManager.Instance.getCallStatistics(id);
            // jitterUsec is in microseconds; integer division gives whole milliseconds, for
            // example 12345 gives 12.
            int lastMs = call.getStreamStat(0).rtcp.txStat.jitterUsec.last / 1000;
            int rxLastMs = call.getStreamStat(0).rtcp.rxStat.jitterUsec.last / 1000;

            // 3 lost besides 50 sent a second: 3 / 53 = 5.66 %.
            Assert.Equal(5.66.ToString(), first["TxPacketLostPercent"]);
            Assert.Equal("0", first["JitterTx"]);
            Assert.Equal("G722/16000/1", first["CodecName"]);
            // Nothing sent since the first report: no percentage.
            Assert.Equal("0", sixth["TxPacketLostPercent"]);
            Assert.Equal(lastMs.ToString(), sixth["JitterTx"]);
            Assert.Equal(rxLastMs.ToString(), sixth["JitterRx"]);
            CallManager.Instance.EndCall(id);
            Assert.True(WaitFor(() => !CallManager.Instance.isCallActive()));
        }

        [Fact]
        public void CallPanel_ConfirmedOnTheUiThread_ShowsTheCallConnected()
        {
            app.makeOutgoingCall("1002", "");
            int id = app.currentActiveCallPanelMap.Keys.Single();
            global::Views.CallPanel panel = app.currentActiveCallPanelMap[id];
            // Calls the handler directly with a CONFIRMED state instead of waiting for the stack,
            // then checks that the panel updated and enabled Hold.
            panel.onCallStateChange(new callInformation { callid = id, state = pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED });
            Assert.Equal(locale.Strings.connected, Text(panel, "CallState"));
            Assert.True(panel.Controls.Find("CallHoldButton", true)[0].Enabled);
            CallManager.Instance.EndCall(id);
            Assert.True(WaitFor(() => !CallManager.Instance.isCallActive()));
        }

        /// <summary>A session the stack has disposed fails the next operation, which drops it from the active calls.</summary>
        [Fact]
        public void SessionGoneUnderTheStack_HoldDropsItFromTheActiveCalls()
        {
            int id;
            ConnectedCall(out id);
            // Disposes the session object while CallManager still holds it, so the HoldCall below
            // fails on it and drops the call.
            Session(id).Dispose();
            CallManager.Instance.HoldCall(id);
            Assert.False(CallManager.Instance.isCallActive());
        }

        [Fact]
        public void TranslateException_MapsAudioStatusesOnly()
        {
            // A private instance method reached through reflection. Invoke returns null for
            // statuses that have no mapping, as the last two asserts show.
            MethodInfo translate = typeof(CallManager).GetMethod("TranslateException", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, object> text = message => translate.Invoke(CallManager.Instance, new object[] { new Exception(message) });
            Assert.Equal(locale.Strings.audio_err_no_dev, text("Call::makeCall() error [STA:420005]"));
            Assert.Equal(locale.Strings.audio_err_generic, text("[STA:420011]"));
            Assert.Null(text("[STA:420013]"));
            Assert.Null(text("Invalid URI (status=171039)"));
        }

        [Fact]
        public void MessageWaiting_NotifyShowsTheNewMessageCount_NoneHidesIt()
        {
            // Every NOTIFY below reuses these headers. The Event must start with message-summary
            // or onNotify answers 489, and "active" becomes PJSIP_EVSUB_STATE_ACTIVE.
            const string summary = "From: <sip:*97@localhost>;tag=v1\r\nTo: <sip:1001@localhost>\r\nCall-ID: mwi-test\r\n"
                + "Event: message-summary\r\nSubscription-State: active\r\nContent-Type: application/simple-message-summary\r\n";
            using (TcpClient voicemail = FarParty())
            {
                // "3/7" in the body is shown as a count of 3, with the badged icon.
                Send(voicemail, "NOTIFY", summary + "CSeq: 1 NOTIFY\r\n", "Messages-Waiting: yes\r\nVoice-Message: 3/7 (0/0)\r\n");
                Assert.True(WaitFor(() => Field<Label>(app, "voiceMailCountLabel") != null && Field<Label>(app, "voiceMailCountLabel").Text == "3"));
                Assert.Same(Field<Bitmap>(app, "voiceMailIconWithBadge"), Field<PictureBox>(app, "VoiceMailIconContainer").Image);

                // A summary without a count line leaves the count shown as it was.
                List<string> shown = new List<string>();
                // Attached after the first count is shown, so only later changes are recorded.
                Field<Label>(app, "voiceMailCountLabel").TextChanged += (sender, e) => shown.Add(((Label)sender).Text);
                Send(voicemail, "NOTIFY", summary + "CSeq: 2 NOTIFY\r\n", "Messages-Waiting: yes\r\n");
                Send(voicemail, "NOTIFY", summary + "CSeq: 3 NOTIFY\r\n", "Messages-Waiting: yes\r\nVoice-Message: 5/7 (0/0)\r\n");
                Assert.True(WaitFor(() => shown.Contains("5")));
                // Exactly one recorded change proves the count-less summary changed nothing.
                Assert.Equal(new[] { "5" }, shown);

                // "Messages-Waiting: no" empties the label and switches to the icon without a
                // badge.
                Send(voicemail, "NOTIFY", summary + "CSeq: 4 NOTIFY\r\n", "Messages-Waiting: no\r\nVoice-Message: 0/7 (0/0)\r\n");
                Assert.True(WaitFor(() => Field<Label>(app, "voiceMailCountLabel").Text == ""));
                Assert.Same(Field<Bitmap>(app, "voiceMailIconWithOutBadge"), Field<PictureBox>(app, "VoiceMailIconContainer").Image);
            }
        }

        [Fact]
        public void IncomingCall_Rings_IsAnswered_EndsOnTheCallersBye()
        {
            StringBuilder got = new StringBuilder();
            using (TcpClient caller = FarParty())
            {
                // Drains only what is already available, so Read never blocks. Responses build up
                // in got, so Contains also finds answers that arrived in earlier calls.
                Func<string> received = () =>
                {
                    while (caller.Available > 0)
                    {
                        byte[] bytes = new byte[caller.Available];
                        got.Append(Encoding.UTF8.GetString(bytes, 0, caller.GetStream().Read(bytes, 0, bytes.Length)));
                    }
                    return got.ToString();
                };
                Send(caller, "INVITE", CarolsCall + "CSeq: 1 INVITE\r\n");

                // The 180 Ringing is sent back on this connection once the incoming call reaches
                // the program.
                Assert.True(WaitFor(() => received().Contains("SIP/2.0 180 Ringing")));
                global::Views.CallPanel panel = app.currentActiveCallPanelMap.Values.Single();
                Assert.Equal("Carol Cooper", Text(panel, "UserName"));
                Assert.Equal("1003", Text(panel, "UserExtension"));

                panel.CallAnswerButton_click(null, EventArgs.Empty);
                // The 200 OK to the INVITE comes only after the answer click, and the panel must
                // also show connected.
                Assert.True(WaitFor(() => received().Contains("SIP/2.0 200 OK") && Text(panel, "CallState") == locale.Strings.connected));

                // handle finds the call by this connection and Call-ID, answers 200 and ends it
                // through remoteBye.
                Send(caller, "BYE", CarolsCall + "CSeq: 2 BYE\r\n");
                Assert.True(WaitFor(() => panel.IsDisposed));
            }
            // Checked after the using block has closed the caller's socket.
            Assert.False(CallManager.Instance.isCallActive());
            Assert.StartsWith("incoming@Carol Cooper@1003@", recHis.readFromFile(fileType.callHistory, user).Single());
        }

        [Fact]
        public void IncomingCall_CancelledBeforeAnswer_IsMissedInTheHistory()
        {
            using (TcpClient caller = FarParty())
            {
                Send(caller, "INVITE", CarolsCall + "CSeq: 1 INVITE\r\n");
                Assert.True(WaitFor(() => app.currentActiveCallPanelMap.Count == 1));
                // While the call still rings, the CANCEL gets a 200 and remoteCancel ends it,
                // which history records as missed.
                Send(caller, "CANCEL", CarolsCall + "CSeq: 1 CANCEL\r\n");
                Assert.True(WaitFor(() => app.currentActiveCallPanelMap.Count == 0));
            }
            Assert.False(CallManager.Instance.isCallActive());
            Assert.StartsWith("missed@Carol Cooper@1003@", recHis.readFromFile(fileType.callHistory, user).Single());
        }

        [Fact]
        public void Transfer_ReportsTheResultOnTheMainWindow_AndTheCallEnds()
        {
            int id;
            global::Views.CallPanel panel = ConnectedCall(out id);
            // The transfer result appears as a toast on the main window, and the REFER the stack
            // sends is written to the SIP log given at Login.
            CallManager.Instance.TransferCall(id, "sip:1003@localhost");
            Assert.True(WaitFor(() => Toast(locale.Strings.transfer_successful) && panel.IsDisposed));
            Assert.False(CallManager.Instance.isCallActive());
            Assert.Contains("Refer-To: sip:1003@localhost", File.ReadAllText(sipLog));
        }
    }
}
