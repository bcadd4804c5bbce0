using System;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Xunit;
using static JalroVio.Tests.Ui;

namespace JalroVio.Tests
{
    /// <summary>
    /// Network loss and reconnect through MainApplication's own handlers, signed in against the
    /// stub server and the pjsua2 stand-in.
    /// </summary>
    [Collection("Program")]
    public class NetworkTests
    {
        [Fact]
        public void NetworkLoss_EndsSip_ThenTheTimerSignsInAgain()
        {
            // The sign-in stores the user and the login type; all are put back after.
            string[] keys = { "staySignedIn", "isLastLoggedInTypeIsSSO", "isManualLogout", "LastUser", "LastUserAccount", "LastUserPasswd" };
            object[] before = keys.Select(k => Registry.GetValue(global::Utils.Constants.keyName, k, null)).ToArray();
            Registry.SetValue(global::Utils.Constants.keyName, "staySignedIn", "false");
            var app = new MainApplication();
            try
            {
                IntPtr handle = app.Handle;
                app.doManualLogin("carol@example.com", "carolpass3", "ACCOUNT:localhost");
                Assert.True(WaitFor(() => Field<bool>(app, "isLoggedIn")));

                app.onNetworkAvailabilityChanged(false);
                Assert.False(Field<bool>(app, "isLoggedIn"));
                Assert.True(Field<bool>(app, "retry_netAvailable"));
                Assert.True(Field<System.Windows.Forms.Timer>(app, "reconnectTimer").Enabled);

                // The next tick finds the network (loopback) back and signs in again.
                typeof(MainApplication).GetMethod("OnTimedEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, new object[] { null, EventArgs.Empty });
                Assert.False(Field<System.Windows.Forms.Timer>(app, "reconnectTimer").Enabled);
                Assert.True(WaitFor(() => Field<bool>(app, "isLoggedIn")));
                Assert.False(Field<bool>(app, "retry_netAvailable"));
            }
            finally
            {
                app.doLogout();
                app.Dispose();
                for (int i = 0; i < keys.Length; i++)
                    RestoreRegistry(keys[i], before[i]);
            }
        }
    }
}
