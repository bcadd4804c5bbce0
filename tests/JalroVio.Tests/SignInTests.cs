using System.Threading;
using Xunit;

namespace JalroVio.Tests
{
    /// <summary>
    /// The sign-in job's REST part against the stub provisioning server (tests/run.sh starts it).
    /// </summary>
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
        public void GetSipCredentials_WrongPassword_IsShownAsInvalidCredentials()
        {
            var credentials = new RestQuery().getSipCredentials("bob@example.com", "wrong", "ACCOUNT:localhost", CancellationToken.None);

            string result = (string)credentials["result"];
            Assert.Contains("(401)", result);
            Assert.Equal(locale.Strings.invalid_username_or_password, MainApplication.loginErrorText(result));
            Assert.Equal(locale.Strings.no_network, MainApplication.loginErrorText(global::RestQuery.Constants.Constants.NetworkUnavailable));
        }
    }
}
