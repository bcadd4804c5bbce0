/*
 * Checks sign-in against the stub provisioning server, first through RestQuery's credential lookup
 * and then through MainApplication's manual login. A known user's lookup returns the SIP fields
 * named below. A wrong password and a blocked SIP port each end in a toast, with the app left
 * signed out. Registry values written by sign-in are saved first and restored in finally.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Win32;
using Xunit;
using static JalroVio.Tests.Ui;

namespace JalroVio.Tests
{
    /// <summary>
    /// Sign-in against the stub provisioning server (tests/run.sh starts it): its REST part,
    /// and refused manual sign-ins as MainApplication shows them.
    /// </summary>
    [Collection("Program")]
    public class SignInTests
    {
        [Fact]
        public void GetSipCredentials_KnownUser_GivesWhatRegistrationNeeds()
        {
            // CancellationToken.None means the lookup is never cancelled and runs to its end.
            var credentials = new RestQuery().getSipCredentials("bob@example.com", "bobpass2", "ACCOUNT:localhost", CancellationToken.None);

            Assert.Equal("success", credentials["result"]);
            Assert.Equal("user_1002", credentials["userName"]);
            Assert.Equal("sip1002pw", credentials["userPassword"]);
            Assert.Equal("localhost", credentials["realm"]);
            Assert.Equal("localhost", credentials["domainName"]);
            Assert.Equal("ACCOUNT", credentials["accountName"]);
            Assert.Equal("1002", credentials["mailbox"]);
        }

        /// <summary>Refused sign-ins: a wrong password, and a SIP port another program holds.</summary>
        [Fact]
        public void ManualLogin_WrongPasswordShownAsInvalidCredentials_SipPortTakenAsServerNotReachable_NotSignedIn()
        {
            // A wrong password comes back as a result string containing "(401)", the HTTP status
            // for refused credentials.
            Assert.Contains("(401)", (string)new RestQuery().getSipCredentials("bob@example.com", "wrong", "ACCOUNT:localhost", CancellationToken.None)["result"]);

            string[] keys = { "staySignedIn", "isLastLoggedInTypeIsSSO", "isManualLogout", "LastUser", "LastUserAccount", "LastUserPasswd" };
            object[] before = keys.Select(k => Registry.GetValue(global::Utils.Constants.keyName, k, null)).ToArray();
            // Take(2) sets only staySignedIn and isLastLoggedInTypeIsSSO to "false"; the other
            // keys are saved because sign-in writes them.
            foreach (string key in keys.Take(2))
                Registry.SetValue(global::Utils.Constants.keyName, key, "false");
            // Created here but started only before the second sign-in, so the wrong-password
            // attempt meets a free port 7000.
            TcpListener taken = new TcpListener(IPAddress.Loopback, 7000);
            MainApplication app = new MainApplication();
            try
            {
                app.Show();
                app.doManualLogin("bob@example.com", "wrong", "ACCOUNT:localhost");
                Assert.True(WaitFor(() => app.Controls.Find("Toast", true).Any(t => t.Text == locale.Strings.invalid_username_or_password)));
                Assert.False(Field<bool>(app, "isLoggedIn"));

                // Binding loopback port 7000 keeps the app from using it, so the correct password
                // now fails with server_not_reachable instead of signing in.
                taken.Start();
                app.doManualLogin("bob@example.com", "bobpass2", "ACCOUNT:localhost");
                Assert.True(WaitFor(() => app.Controls.Find("Toast", true).Any(t => t.Text == locale.Strings.server_not_reachable)));
                Assert.False(Field<bool>(app, "isLoggedIn"));
            }
            finally
            {
                // Stopping the listener frees port 7000 for later tests.
                taken.Stop();
                app.doLogout();
                app.Dispose();
                for (int i = 0; i < keys.Length; i++)
                    RestoreRegistry(keys[i], before[i]);
            }
        }
    }
}
