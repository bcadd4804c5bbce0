using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PJManagers;
using Utils;
using Xunit;

namespace JalroVio.Tests
{
    /// <summary>
    /// The call jobs through CallManager, AccountManager and CallSession with the pjsua2 stand-in
    /// (registered by RegistrationManager.Login as the program does), reaching MainApplication's
    /// "Calls" region. The stand-in's SIP port plays the far end of incoming calls.
    /// </summary>
    [Collection("Program")]
    public class CallsTests : IDisposable
    {
        readonly object staySignedIn = Registry.GetValue(Constants.keyName, "staySignedIn", null);
        readonly string sipLog = Path.GetTempFileName();
        readonly string user = "calls-" + Guid.NewGuid().ToString("N");
        readonly MainApplication app;
        readonly RecentHistory recHis;

        public CallsTests()
        {
            Registry.SetValue(Constants.keyName, "staySignedIn", "false");
            app = new MainApplication();
            app.Show();
            RegistrationManager.Instance.Logout();
            RegistrationManager.Instance.Login("user_1001", "sip1001pw", "localhost", "localhost", sipLog, 5, null);
            CallManager.Instance.setRealm("localhost");
            recHis = Field<RecentHistory>("recHis");
            recHis.writeToRecentHistory(fileType.callHistory, user);
        }

        public void Dispose()
        {
            RegistrationManager.Instance.Logout();
            ContactHelper.getContactHelperInstance.DropContacts();
            app.Dispose();
            File.Delete(sipLog);
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia\\JalroVio\\data\\", user + "_contacts.bin"));
            Registry.SetValue(Constants.keyName, "staySignedIn", staySignedIn ?? "false");
        }

        T Field<T>(string name)
        {
            return (T)typeof(MainApplication).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
        }

        /// <summary>Pumps the UI thread (the stand-in's callbacks Invoke onto it) until done.</summary>
        static void Until(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static string Text(Control panel, string name)
        {
            return panel.Controls.Find(name, true)[0].Text;
        }

        bool Toast(string text)
        {
            return app.Controls.Find("Toast", true).Any(t => t.Text == text);
        }

        global::Views.CallPanel ConnectedCall(out int id)
        {
            app.makeOutgoingCall("1002", "");
            id = app.currentActiveCallPanelMap.Keys.Single();
            global::Views.CallPanel panel = app.currentActiveCallPanelMap[id];
            Until(() => Text(panel, "CallState") == locale.Strings.connected);
            return panel;
        }

        [Fact]
        public void OutgoingCall_RingsConnectsCountsRtp_SecondDialRefused_EndsIntoTheHistory()
        {
            ContactHelper.getContactHelperInstance.setCorporateContacts(new List<ContactDetails>
            {
                new ContactDetails { id = "b", type = "Corporate", first_name = "Bob", last_name = "Baker", presence_id = "1002", email = "bob@example.com" }
            });
            app.makeOutgoingCall("1002", "");
            int id = app.currentActiveCallPanelMap.Keys.Single();
            global::Views.CallPanel panel = app.currentActiveCallPanelMap[id];
            Assert.Equal("Bob Baker", Text(panel, "UserName"));
            Until(() => Text(panel, "CallState") == locale.Strings.calling + "...");
            Until(() => Text(panel, "CallState") == locale.Strings.connected);

            app.makeOutgoingCall("1003", "");
            Assert.True(Toast(locale.Strings.already_in_call));
            Assert.Equal(new[] { panel }, app.currentActiveCallPanelMap.Values);

            Until(() => panel.Controls.Find("callTimer", true)[0].Text == "00:00:02");
            CallManager.Instance.init_TxRx();
            Dictionary<string, string> stats = CallManager.Instance.getCallStatistics(id);
            long packets = long.Parse(stats["TotalPacketsRx"]);
            Assert.InRange(packets, 50, 150);
            Assert.Equal((160 * packets).ToString(), stats["TotalBytesRx"]);
            Assert.Equal("0", stats["TxPacketLostPercent"]);
            Assert.Equal("G722/16000/1", stats["CodecName"]);

            panel.CallEndButton_click(null, EventArgs.Empty);
            Until(() => panel.IsDisposed);
            Assert.Empty(app.currentActiveCallPanelMap);
            Assert.False(CallManager.Instance.isCallActive());
            string entry = recHis.readFromFile(fileType.callHistory, user).Single();
            Assert.StartsWith("outgoing@Bob Baker@1002@", entry);
            Assert.InRange(int.Parse(entry.Split('@').Last()), 2, 4);
        }

        /// <summary>
        /// A full report (every fifth request) takes the loss over the packets sent plus lost since
        /// the last one, and the jitter as the sum of the four samples between, over 5.
        /// </summary>
        [Fact]
        public void CallStatistics_LossPercentAndJitterOverTheFiveRequestCycle()
        {
            Endpoint.instance().rtpLossPerSecond = 3;
            int id;
            ConnectedCall(out id);
            CallSession call = ((Dictionary<int, CallSession>)typeof(CallManager).GetField("ActiveCallMap", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(CallManager.Instance))[id];

            // The stand-in's figures step once a connected second: take the six requests in one.
            int second = call.getInfo().connectDuration.sec;
            Until(() => call.getInfo().connectDuration.sec >= Math.Max(second + 1, 2));
            CallManager.Instance.init_TxRx();
            Dictionary<string, string> first = new Dictionary<string, string>(CallManager.Instance.getCallStatistics(id));
            for (int i = 0; i < 4; i++)
                CallManager.Instance.getCallStatistics(id);
            Dictionary<string, string> sixth = CallManager.Instance.getCallStatistics(id);
            int lastMs = call.getStreamStat(0).rtcp.txStat.jitterUsec.last / 1000;

            // 3 lost besides 50 sent a second: 3 / 53 = 5.66 %.
            Assert.Equal(5.66.ToString(), first["TxPacketLostPercent"]);
            Assert.Equal("0", first["JitterTx"]);
            // Nothing sent since the first report: no percentage.
            Assert.Equal("0", sixth["TxPacketLostPercent"]);
            Assert.Equal(Math.Round(4 * lastMs / 5.0, 2).ToString(), sixth["JitterTx"]);
            CallManager.Instance.EndCall(id);
            Until(() => !CallManager.Instance.isCallActive());
        }

        [Fact]
        public void TranslateException_MapsAudioStatusesOnly()
        {
            MethodInfo translate = typeof(CallManager).GetMethod("TranslateException", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, object> text = message => translate.Invoke(CallManager.Instance, new object[] { new Exception(message) });
            Assert.Equal(locale.Strings.audio_err_no_dev, text("Call::makeCall() error [STA:420005]"));
            Assert.Equal(locale.Strings.audio_err_generic, text("[STA:420011]"));
            Assert.Null(text("[STA:420013]"));
            Assert.Null(text("Invalid URI (status=171039)"));
        }

        [Fact]
        public void MessageWaiting_ShowsTheNewMessageCount_NoneHidesIt()
        {
            AccountManager acc = RegistrationManager.Instance.getAccountManager();
            acc.onMwiInfo(new OnMwiInfoParam { rdata = new SipRxData { wholeMsg = "NOTIFY sip:1001@localhost SIP/2.0\r\n\r\nMessages-Waiting: yes\r\nVoice-Message: 12/7 (1/0)\r\n" } });
            Until(() => Field<Label>("voiceMailCountLabel") != null && Field<Label>("voiceMailCountLabel").Text == "12");
            Assert.Same(Field<Bitmap>("voiceMailIconWithBadge"), Field<PictureBox>("VoiceMailIconContainer").Image);

            acc.onMwiInfo(new OnMwiInfoParam { rdata = new SipRxData { wholeMsg = "Messages-Waiting: no\r\nVoice-Message: 0/7\r\n" } });
            Until(() => Field<Label>("voiceMailCountLabel").Text == "");
            Assert.Same(Field<Bitmap>("voiceMailIconWithOutBadge"), Field<PictureBox>("VoiceMailIconContainer").Image);
        }

        [Fact]
        public void IncomingCall_Rings_IsAnswered_EndsOnTheCallersBye()
        {
            StringBuilder got = new StringBuilder();
            using (TcpClient caller = new TcpClient("127.0.0.1", (int)Endpoint.instance().sipPort))
            {
                Func<string> received = () =>
                {
                    while (caller.Available > 0)
                    {
                        byte[] bytes = new byte[caller.Available];
                        got.Append(Encoding.UTF8.GetString(bytes, 0, caller.GetStream().Read(bytes, 0, bytes.Length)));
                    }
                    return got.ToString();
                };
                string dialog = "From: \"Carol Cooper\" <sip:1003@localhost>;tag=c1\r\nTo: <sip:1001@localhost>\r\nCall-ID: calls-test\r\n";
                byte[] invite = Encoding.UTF8.GetBytes("INVITE sip:1001@127.0.0.1 SIP/2.0\r\nVia: SIP/2.0/TCP 127.0.0.1:5099\r\n" + dialog
                    + "CSeq: 1 INVITE\r\nContact: <sip:1003@127.0.0.1:5099;transport=tcp>\r\nContent-Length: 0\r\n\r\n");
                caller.GetStream().Write(invite, 0, invite.Length);

                Until(() => received().Contains("SIP/2.0 180 Ringing"));
                global::Views.CallPanel panel = app.currentActiveCallPanelMap.Values.Single();
                Assert.Equal("Carol Cooper", Text(panel, "UserName"));
                Assert.Equal("1003", Text(panel, "UserExtension"));

                panel.CallAnswerButton_click(null, EventArgs.Empty);
                Until(() => received().Contains("SIP/2.0 200 OK") && Text(panel, "CallState") == locale.Strings.connected);

                byte[] bye = Encoding.UTF8.GetBytes("BYE sip:1001@127.0.0.1 SIP/2.0\r\nVia: SIP/2.0/TCP 127.0.0.1:5099\r\n" + dialog + "CSeq: 2 BYE\r\nContent-Length: 0\r\n\r\n");
                caller.GetStream().Write(bye, 0, bye.Length);
                Until(() => panel.IsDisposed);
            }
            Assert.False(CallManager.Instance.isCallActive());
            Assert.StartsWith("incoming@Carol Cooper@1003@", recHis.readFromFile(fileType.callHistory, user).Single());
        }

        [Fact]
        public void Transfer_ReportsTheResultOnTheMainWindow_AndTheCallEnds()
        {
            int id;
            global::Views.CallPanel panel = ConnectedCall(out id);
            CallManager.Instance.TransferCall(id, "sip:1003@localhost");
            Until(() => Toast(locale.Strings.transfer_successful) && panel.IsDisposed);
            Assert.False(CallManager.Instance.isCallActive());
            Assert.Contains("Refer-To: sip:1003@localhost", File.ReadAllText(sipLog));
        }
    }
}
