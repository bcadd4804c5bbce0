using JalroVio;
using PJManagers;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Views
{
    /// <summary>
    /// Covers the login view while the sign-in runs. The connecting toast is docked at its bottom.
    /// </summary>
    public partial class LoggingInView : Form
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public LoggingInView()
        {
            InitializeComponent();

            AbortButton.Click += AbortButton_Click;
        }

        /// <summary>
        /// Stops the sign-in in progress; doAbort logs out, which hides this view and shows the login
        /// choice. Auto sign-in is switched off so it does not start again by itself.
        /// </summary>
        private void AbortButton_Click(object sender, EventArgs e)
        {
            log.Debug("Sign-in aborted by the user");
            MainApplication mainApplication = RegistrationManager.Instance.getMainApplicationInstance;
            mainApplication.resetdoAutoSignIn();
            mainApplication.doAbort();
        }
    }
}
