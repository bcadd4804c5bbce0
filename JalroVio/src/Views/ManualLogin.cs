using PJManagers;
using System;
using System.Reflection;
using System.Windows.Forms;
using Utils;

namespace Views
{
    /// <summary>
    /// Sign in with e-mail, password and account. The account field takes the account name, or
    /// NAME:domain to reach another provisioning server.
    /// </summary>
    public partial class ManualLogin : Form
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// staySignedIn only presets the check box; MainApplication calls doAutoSignIn() itself
        /// once the view is shown.
        /// </summary>
        public ManualLogin(bool staySignedIn)
        {
            InitializeComponent();

            SignInButton.Click += SignInButton_Click;
            BackLink.LinkClicked += BackLink_LinkClicked;

            this.StaySignedInCheckBox.Checked = staySignedIn;
        }

        #region "Sign in"
        /// <summary>
        /// Signs in with the credentials of the last successful manual login. Without a complete
        /// stored set, or when the password cannot be decrypted, the view just waits for the user.
        /// </summary>
        public void doAutoSignIn()
        {
            log.Debug("doAutoSignIn");
            string email = Microsoft.Win32.Registry.GetValue(Constants.keyName, "LastUser", null) as string;
            string account = Microsoft.Win32.Registry.GetValue(Constants.keyName, "LastUserAccount", null) as string;
            string encryptedPassword = Microsoft.Win32.Registry.GetValue(Constants.keyName, "LastUserPasswd", null) as string;
            if (email == null || account == null || encryptedPassword == null)
            {
                log.Debug("No stored credentials, auto sign-in skipped");
                return;
            }

            string password;
            try
            {
                password = SecurityHandler.Decrypt(encryptedPassword);
            }
            catch (Exception ex)
            {
                log.Error("Stored password could not be decrypted, auto sign-in skipped", ex);
                return;
            }

            this.EmailTextBox.Text = email;
            this.PasswordTextBox.Text = password;
            this.AccountTextBox.Text = account;
            this.StaySignedInCheckBox.Checked = true;
            signIn();
        }

        private void SignInButton_Click(object sender, EventArgs e)
        {
            signIn();
        }

        /// <summary>
        /// An empty field shows its message and nothing is sent. Otherwise the sign-in choice is
        /// stored and MainApplication does the REST and SIP work.
        /// </summary>
        private void signIn()
        {
            string email = this.EmailTextBox.Text.Trim();
            string password = this.PasswordTextBox.Text;
            string account = this.AccountTextBox.Text.Trim();

            if (email.Length == 0)
            {
                showError(JalroVio.locale.Strings.enter_email_address, this.EmailTextBox);
                return;
            }
            if (password.Length == 0)
            {
                showError(JalroVio.locale.Strings.enter_password, this.PasswordTextBox);
                return;
            }
            if (account.Length == 0)
            {
                showError(JalroVio.locale.Strings.enter_account_details, this.AccountTextBox);
                return;
            }
            this.ErrorLabel.Text = "";

            log.Debug("Manual sign-in, stay signed in: " + this.StaySignedInCheckBox.Checked);
            Microsoft.Win32.Registry.SetValue(Constants.keyName, "staySignedIn", this.StaySignedInCheckBox.Checked ? "true" : "false");
            Microsoft.Win32.Registry.SetValue(Constants.keyName, "isLastLoggedInTypeIsSSO", "false");
            RegistryHandler.updateSignInCredentials(email, password, account);

            RegistrationManager.Instance.getMainApplicationInstance.doManualLogin(email, password, account);
        }

        private void showError(string message, Control field)
        {
            this.ErrorLabel.Text = message;
            field.Focus();
        }
        #endregion

        private void BackLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ErrorLabel.Text = "";
            RegistrationManager.Instance.getMainApplicationInstance.loadLoginTypeForm();
            this.Hide();
        }
    }
}
