/*
 * Checks single sign-on in two steps. CalvitorAccountManager.RequestToken scans a desktop.txt file
 * in the stub folder, whose lines are a window title and an address separated by a tab. It reports
 * the portal's token and zone, then removes that line, while Logout stops a search still under
 * way. SSOLoginView.doSSOLogin then looks the token up on the stub server, but only for the
 * current try number. On success it signs MainApplication in with its predefined favorites; for an
 * unknown token it shows no_account. Registry values and the static Constants fields are put back
 * in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalroVio.Account;
using Microsoft.Win32;
using Utils;
using Xunit;
using static JalroVio.Tests.Ui;

namespace JalroVio.Tests
{
    /// <summary>
    /// Single sign-on: the portal's token found in the stand-in desktop's address bar by
    /// CalvitorAccountManager and AccHandler, then SSOLoginView.doSSOLogin's token info from the stub
    /// server signing MainApplication in.
    /// </summary>
    [Collection("Program")]
    public class SsoTests
    {
        /// <summary>
        /// Title and address are separated by a tab; the address carries the token in auth_token
        /// and the zone in zone.
        /// </summary>
        const string PortalLine = "JalroVio Sign In - Browser\thttps://localhost/sso/done?auth_token=sso-alice-3c1f9e27&zone=localhost";
        /// <summary>
        /// This address also has an auth_token, but it is not the portal's, so it must be left
        /// alone.
        /// </summary>
        const string OtherLine = "Mail - Browser\thttps://mail.example/inbox?auth_token=not-this-one";

        [Fact]
        public void RequestToken_FindsAndParsesThePortalsAddress_ClosesItsTab_LogoutStopsASearch()
        {
            string stubs = Path.Combine(Path.GetTempPath(), "sso-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(stubs);
            string desktop = Path.Combine(stubs, "desktop.txt");
            string stubsBefore = Environment.GetEnvironmentVariable("JALROVIO_STUBS");
            Environment.SetEnvironmentVariable("JALROVIO_STUBS", stubs);
            CalvitorAccountManager manager = CalvitorAccountManager.GetInstance();
            try
            {
                // At first only the other line is present, so the search started next finds
                // nothing to report.
                File.WriteAllLines(desktop, new[] { OtherLine });
                int staleCalls = 0;
                manager.RequestToken((token, user, zone, error) => staleCalls++);
                manager.Logout();
                File.WriteAllLines(desktop, new[] { OtherLine, PortalLine });
                // Gives a search that Logout failed to stop 2.5 seconds to find the portal line
                // now written.
                Thread.Sleep(2500);
                Assert.Equal(0, staleCalls);
                // The portal line is still in the file, so nothing acted on it after Logout.
                Assert.Equal(new[] { OtherLine, PortalLine }, File.ReadAllLines(desktop));

                string[] got = null;
                var done = new ManualResetEventSlim();
                manager.RequestToken((token, user, zone, error) =>
                {
                    got = new[] { token, zone, error };
                    done.Set();
                });
                Assert.True(done.Wait(5000));
                // On success the error is null; the user argument is not checked here.
                Assert.Equal(new[] { "sso-alice-3c1f9e27", "localhost", null }, got);
                // Only the portal's line was removed, as closing its tab would.
                Assert.Equal(new[] { OtherLine }, File.ReadAllLines(desktop));
            }
            finally
            {
                // Stops a search that may still be running if an assertion failed.
                manager.Logout();
                Environment.SetEnvironmentVariable("JALROVIO_STUBS", stubsBefore);
                Directory.Delete(stubs, true);
            }
        }

        [Fact]
        public void DoSSOLogin_KnownTokenSignsInWithPredefinedFavorites_UnknownTokenShowsNoAccount()
        {
            string[] keys = { "isLastLoggedInTypeIsSSO", "isManualLogout", "staySignedIn" };
            object[] before = keys.Select(k => Registry.GetValue(Constants.keyName, k, null)).ToArray();
            // Sign-in overwrites these static fields, so they are kept here for finally to
            // restore.
            string[] constantsBefore = { Constants.server, Constants.account_ID, Constants.owner_ID, Constants.auth_Token };
            Registry.SetValue(Constants.keyName, "isLastLoggedInTypeIsSSO", "false");
            Registry.SetValue(Constants.keyName, "staySignedIn", "false");
            MainApplication app = new MainApplication();
            global::Views.SSOLoginView view = new global::Views.SSOLoginView(false);
            try
            {
                app.Show();
                // Reading Handle creates the view's window handle before doSSOLogin is called.
                IntPtr handle = view.Handle;

                // A lookup that a later try or a logout has superseded signs nobody in.
                Func<int> tryNo = () => (int)typeof(global::Views.SSOLoginView).GetField("TryNo", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // Invoked through reflection on each call, so it always reads the current value of
                // the private static TryNo; one less than that is a superseded try.
                view.doSSOLogin("sso-carol-51e0d7a4", "localhost", tryNo() - 1);
                Assert.NotEqual("a55c44bcc7fbc1b9b0fbf5c7c2b069d1", Constants.owner_ID);

                // The same token with the current try number is accepted and fills the account and
                // owner IDs.
                view.doSSOLogin("sso-carol-51e0d7a4", "localhost", tryNo());
                Assert.Equal("a55c44bcc7fbc1b9b0fbf5c7c2b069d1", Constants.owner_ID);
                Assert.Equal("ba92e9ad2d54ef59bf1a50beb660e1e0", Constants.account_ID);
                Assert.True(WaitFor(() => Field<Control>(app, "FavoritesContactPanel") != null));
                Assert.Equal("carol@example.com", app.userEmail);
                // Only rows flagged xtraPredefined are kept, compared in panel order as name and
                // number pairs.
                Assert.Equal(new[] { "Reception:1000", "Help desk:1099", "Voicemail:*97" },
                    Field<Control>(app, "FavoritesContactPanel").Controls.OfType<Views.ContactPanel>()
                        .Where(row => row.ContactDetails.xtraPredefined)
                        .Select(row => row.ContactDetails.first_name + ":" + row.ContactDetails.presence_id));

                // An unknown token with a current try leaves the earlier IDs in place, shows
                // no_account and brings back the login-type form.
                view.doSSOLogin("sso-unknown-00000000", "localhost", tryNo());
                Assert.Equal("a55c44bcc7fbc1b9b0fbf5c7c2b069d1", Constants.owner_ID);
                Assert.Contains(app.Controls.Find("Toast", true), t => t.Text == locale.Strings.no_account);
                Assert.True(Field<Form>(app, "loginType").Visible);
            }
            finally
            {
                app.doLogout();
                view.Dispose();
                app.Dispose();
                for (int i = 0; i < keys.Length; i++)
                {
                    RestoreRegistry(keys[i], before[i]);
                }
                Constants.server = constantsBefore[0];
                Constants.account_ID = constantsBefore[1];
                Constants.owner_ID = constantsBefore[2];
                Constants.auth_Token = constantsBefore[3];
                // Not saved beforehand: it is set back to false.
                Constants.isLastLoggedInTypeIsSSO = false;
            }
        }
    }
}
