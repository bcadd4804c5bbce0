using PJManagers;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Views
{
    /// <summary>
    /// The login choice: single sign-on through the browser, or e-mail, password and account.
    /// The chosen view is docked in the same place, so this one hides itself first.
    /// </summary>
    public partial class LoginTypeForm : Form
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public LoginTypeForm()
        {
            InitializeComponent();

            SSOLoginButton.Click += SSOLoginButton_Click;
            AccountLoginButton.Click += AccountLoginButton_Click;
        }

        #region "Login choice"
        private void SSOLoginButton_Click(object sender, EventArgs e)
        {
            log.Debug("Single sign-on chosen");
            this.Hide();
            RegistrationManager.Instance.getMainApplicationInstance.loadSSOLoginView(false);
        }

        private void AccountLoginButton_Click(object sender, EventArgs e)
        {
            log.Debug("Sign in with an account chosen");
            this.Hide();
            RegistrationManager.Instance.getMainApplicationInstance.loadManualLoginView(false);
        }
        #endregion
    }
}
