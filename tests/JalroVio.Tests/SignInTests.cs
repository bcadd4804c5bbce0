using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Xunit;
using static JalroVio.Tests.Ui;

namespace JalroVio.Tests
{
    /// <summary>
    /// The sign-in job against the stub provisioning server (tests/run.sh starts it): its REST part,
    /// and a refused manual sign-in as MainApplication shows it.
    /// </summary>
    [Collection("Program")]
    public class SignInTests
    {
        [Fact]
        public void GetSipCredentials_KnownUser_GivesWhatRegistrationNeeds()
        {
            var credentials = new RestQuery().getSipCredentials("bob@example.com", "bobpass2", "ACCOUNT:localhost", CancellationToken.None);

            Assert.Equal("success", credentials["result"]);
            Assert.Equal("user_1002", credentials["userName"]);
            Assert.Equal("sip1002pw", credentials["userPassword"]);
            Assert.Equal("localhost", credentials["realm"]);
            Assert.Equal("localhost", credentials["domainName"]);
            Assert.Equal("ACCOUNT", credentials["accountName"]);
            Assert.Equal("1002", credentials["mailbox"]);
        }

        [Fact]
        public void ManualLogin_WrongPassword_RestSays401_ShownAsInvalidCredentials_NotSignedIn()
        {
            Assert.Contains("(401)", (string)new RestQuery().getSipCredentials("bob@example.com", "wrong", "ACCOUNT:localhost", CancellationToken.None)["result"]);

            string[] keys = { "staySignedIn", "isLastLoggedInTypeIsSSO" };
            object[] before = keys.Select(k => Registry.GetValue(global::Utils.Constants.keyName, k, null)).ToArray();
            foreach (string key in keys)
                Registry.SetValue(global::Utils.Constants.keyName, key, "false");
            MainApplication app = new MainApplication();
            try
            {
                app.Show();
                app.doManualLogin("bob@example.com", "wrong", "ACCOUNT:localhost");
                Assert.True(WaitFor(() => app.Controls.Find("Toast", true).Any(t => t.Text == locale.Strings.invalid_username_or_password)));
                Assert.False(Field<bool>(app, "isLoggedIn"));
            }
            finally
            {
                app.Dispose();
                for (int i = 0; i < keys.Length; i++)
                    RestoreRegistry(keys[i], before[i]);
            }
        }
    }
}
