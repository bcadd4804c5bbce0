/*
 * Runs browser single sign-on: Run asks the account manager for a token through a callback, and
 * doSSOLogin trades that token at the zone server for account and owner ids before handing off to
 * the main application. The static counter TryNo is raised by every Run and Logout, and each
 * callback or lookup compares the number it captured against it, so results from superseded
 * attempts are dropped. UI work from the callback goes through Invoke. doSSOLogin is called
 * straight from the callback, on whatever thread that callback uses. Failures send the user back
 * to the login type form with a toast, or log out.
 */
using PJManagers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Timers;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Utils;
using WMPLib;
using JalroVio;
using JalroVio.Account;
using JalroVio.locale;
using System.Drawing.Drawing2D;
using System.Reflection;
using JalroVio.Account;
using JalroVio.locale;

namespace Views
{
    public partial class SSOLoginView : Form
    {
        /// <summary>
        /// Logger named after the declaring type.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Shared by all instances. Example: Run makes it 1, then Logout makes it 2, so the
        /// callback holding 1 sees 1 != 2 and returns without signing in.
        /// </summary>
        private static int TryNo = 0;

        public SSOLoginView(bool doAutoSignIn)
        {
            InitializeComponent();

            SSOLoginButton.Click += SSOLoginButton_Click;
            SSOBackBtn.Click += SSOBackBtn_Click;

            // Replaces the gray colour set by the designer.
            this.SSOLoginButton.BackColor = Constants.ColorGaldeviaButton;
        }

        private void SSOBackBtn_Click(object sender, EventArgs e)
        {
            // Hands control back to the main application's login type selection.
            RegistrationManager.Instance.getMainApplicationInstance.loadLoginTypeForm();
        }

        private void SSOLoginButton_Click(object sender, EventArgs e)
        {
            // restart is true, so the current account state is logged out before a fresh token
            // request.
            Run(true);
        }

        public void Logout()
        {
            // The label shows the browser text again before the account manager logs out.
            SetStateGettingToken(true);

            ++TryNo; // invalidates any pending token request
            CalvitorAccountManager calvitorAccountManager = CalvitorAccountManager.GetInstance();
            calvitorAccountManager.Logout();
        }

        private delegate void DelegateOnAuthError(string error);

        /// <summary>
        /// Reached through Invoke, so it runs on the UI thread. A null or empty error becomes the
        /// generic cannot_login text.
        /// </summary>
        private void OnAuthError(string error)
        {
            Activate();

            RegistrationManager.Instance.getMainApplicationInstance.loadLoginTypeForm();

            this.Hide();
            if (error == null || error.Length == 0)
            {
                error = JalroVio.locale.Strings.cannot_login;
            }

            Constants.showToast(RegistrationManager.Instance.getMainApplicationInstance, 
                Utils.ToastManager.Instance.showToastMessage(error, Utils.ToastMessageType.Application, Utils.ToastBehaviourType.StaticTimer));

        }

        public void Run()
        {
            // Without restart the existing account state is kept, and only a new token is
            // requested.
            Run(false);
        }

        ///<summary>
        /// This enables view upon showing, with SSO request ongoing
        ///</summary>
        public void Run(bool restart)
        {
            // Captures this attempt's number while raising the shared counter. The lambda below
            // closes over the captured value.
            int tryNo = ++TryNo;

            Constants.isLastLoggedInTypeIsSSO = true;
            CalvitorAccountManager calvitorAccountManager = CalvitorAccountManager.GetInstance();
            if (restart)
            { // restart clears state and performs everything again.
                // Clears the previous session so the whole sign-in runs again.
                calvitorAccountManager.Logout();
            }

            calvitorAccountManager.RequestToken(
                (auth_token, user, zoneServer, error) =>
                {
                    if (tryNo != TryNo)
                    {
                        return; // abort old token
                    }
                    if (auth_token != null && auth_token.Length > 0)
                    {
                        // Invoke waits until the label has switched to the fetch-user text. The
                        // token lookup then runs on the callback's own thread.
                        this.Invoke(new MethodInvoker(OnGotToken));

                        doSSOLogin(auth_token, zoneServer, tryNo);
                    }
                    else
                    {
                        // Passes the account manager's error string through, which may be null.
                        this.Invoke(new DelegateOnAuthError(OnAuthError), error);
                    }
                });
        }

        private void OnGotToken()
        {
            Activate();
            SetStateGettingToken(false);
        }

        /// <summary>
        /// true shows the browser authentication text, and false shows the fetch-user text.
        /// </summary>
        private void SetStateGettingToken(bool gettingToken)
        {
            if (gettingToken)
            {
                this.LogInLabel.Text = JalroVio.locale.Strings.auth_browser;
                return;
            }
            this.LogInLabel.Text = JalroVio.locale.Strings.auth_fetch_user;
        }

        public void doSSOLogin(String auth_token, String zoneServer,  int tryNo)
        {
            Constants.isLastLoggedInTypeIsSSO = true;
            // The progress panel is created before the blocking network call.
            RegistrationManager.Instance.getMainApplicationInstance.createLoginProgressPanel();

            string url = "https://" + zoneServer + "/v2/auth/tokeninfo?token=" + auth_token;
            // The logged URL leaves out the query string, so the token does not reach the log.
            log.Debug("doSSOLogin " + "https://" + zoneServer + "/v2/auth/tokeninfo");
            WebResponse response = null;
            try
            {
                WebRequest request = WebRequest.Create(url);
                response = request.GetResponse();
                HttpWebResponse httpWebResponse = (HttpWebResponse)response;

                var statusCode = httpWebResponse.StatusCode;
                // Kept as an int for the 2xx range check below.
                int code = ((int)statusCode);
                Console.WriteLine(statusCode);
                Console.WriteLine(httpWebResponse.StatusDescription);

                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);

                string responseFromServer = reader.ReadToEnd();
                // A later Run or Logout has superseded this lookup: it signs nobody in.
                if (tryNo != TryNo)
                {
                    response.Close();
                    return; // abort old token
                }
                
                if (!(code >= 200 && code < 300))
                {
                    log.Debug("Response: " + responseFromServer);
                }
                else
                {
                    log.Debug("Response ok");
                    Console.WriteLine(responseFromServer);
                }

                // A plain substring test on the body. A body such as
                // {"data":{"account_id":…,"owner_id":…}} passes. A missing key inside data throws
                // and is handled by the catch below.
                if (responseFromServer.Contains("data"))
                {
                    log.Debug("response contains data");

                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Dictionary<string, Object> json = serializer.Deserialize<Dictionary<string, Object>>(responseFromServer);

                    dynamic data = json["data"];

                    // Stored in the global Constants, where the main application's doSSOLogin can
                    // read it.
                    Constants.auth_Token = auth_token;
                    Constants.account_ID = data["account_id"];
                    Constants.owner_ID = data["owner_id"];

                    Constants.server = zoneServer;
                }
                else
                {
                    log.Debug("response contains error");
                    // Without the ids there is no account to sign in to: handled as a logout below.
                    throw new InvalidDataException("token info without data");
                }

                // The stream and response are closed here only on success. The catch closes the
                // response itself.
                reader.Close();
                response.Close();
            }
            catch (Exception ex) // handle any error in token section as log out
            {
                log.Debug("\nException while fetchin ownerId, Message: " + ex.Message);
                log.Debug("\nException while fetchin ownerId, stack trace: " + ex.StackTrace);
                if (response != null)
                {
                    response.Close();
                }
                // Marshalled to the UI thread, unless a later Run or Logout has superseded this
                // lookup. Returning skips finishing the login.
                if (tryNo == TryNo)
                {
                    this.Invoke(new DelegateLogoutWithException(LogoutWithException), ex);
                }
                return; // skip further handling
            }

            // Reached only when the ids were stored and the attempt is still current.
            RegistrationManager.Instance.getMainApplicationInstance.doSSOLogin();
        }

        private delegate void DelegateLogoutWithException(Exception e);

        private void LogoutWithException(Exception e)
        {
            // Logs out first. The toast that may follow is shown after that.
            RegistrationManager.Instance.getMainApplicationInstance.doLogout();
            // GetResponse raises WebException with messages such as "The remote server returned an
            // error: (500) Internal Server Error", so the status code is matched in the text. Both
            // 500 and 403 show no_account, and any other failure logs out without a toast.
            if (e.Message.Contains("500"))
            {
                log.Debug("showing toast for Internal server error for SSO");
                RegistrationManager.Instance.getMainApplicationInstance.toastHelperForExternalClass(JalroVio.locale.Strings.no_account);
            }
            else if (e.Message.Contains("403"))
            {
                log.Debug("showing toast for HTTP 403 for SSO");
                RegistrationManager.Instance.getMainApplicationInstance.toastHelperForExternalClass(JalroVio.locale.Strings.no_account);
            }
        }

    }
}
