using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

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
            object staySignedIn = Registry.GetValue(global::Utils.Constants.keyName, "staySignedIn", null);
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
                Registry.SetValue(global::Utils.Constants.keyName, "staySignedIn", staySignedIn ?? "false");
            }
        }

        static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
