/*
 * Forwards each change in the machine's network availability to the main window's
 * onNetworkAvailabilityChanged, on that window's UI thread; the constructor subscribes to
 * NetworkChange, whose events arrive on another thread.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;
using JalroVio;
using log4net;
using PJManagers;

namespace Utils
{
    /// <summary>
    /// Follows the machine's network availability and tells the main window, on its UI thread.
    /// </summary>
    class NetworkManager
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public NetworkManager()
        {
            NetworkChange.NetworkAvailabilityChanged += OnNetworkAvailabilityChanged;
        }

        private void OnNetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            log.Debug("Network available: " + e.IsAvailable);
            MainApplication mainApplication = RegistrationManager.Instance.getMainApplicationInstance;
            // BeginInvoke throws without a window handle, so a change seen before the window
            // exists is dropped, not queued.
            if (mainApplication != null && mainApplication.IsHandleCreated)
            {
                // BeginInvoke posts without waiting, so the network event thread never blocks on
                // the UI.
                mainApplication.BeginInvoke(new MethodInvoker(() => mainApplication.onNetworkAvailabilityChanged(e.IsAvailable)));
            }
        }
    }
}
