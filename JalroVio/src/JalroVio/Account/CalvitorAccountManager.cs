using log4net;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using RestQuery.RestClient;
using UCS;

namespace JalroVio.Account
{
    /// <summary>
    /// The single sign-on account: gets the portal's token from the browser, and reads the
    /// account's data that only the zone server holds (speed dials, support address).
    /// </summary>
    class CalvitorAccountManager
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// A speed dial of the account, shown as a predefined favourite.
        /// </summary>
        public class ProfileSettingSpeedDial
        {
            public string name;
            public string number;
        }

        private static readonly CalvitorAccountManager instance = new CalvitorAccountManager();
        // The browser's address bar is searched once a second for this many seconds.
        private const int TokenSearchSeconds = 120;
        private const string TokenMarker = "auth_token=";

        // Bumped by Logout and by every new request, so a search that is no longer wanted stops.
        private int requestNo;

        private CalvitorAccountManager()
        {
        }

        public static CalvitorAccountManager GetInstance()
        {
            return instance;
        }

        public string GetSupportEmailAddress()
        {
            return global::Utils.Constants.supportEmailAddress;
        }

        /// <summary>
        /// Stops a pending token search.
        /// </summary>
        public void Logout()
        {
            Interlocked.Increment(ref requestNo);
        }

        /// <summary>
        /// Opens the sign-in page in the browser, then waits on a worker thread for the portal to
        /// show the token in the address bar. The callback gets (auth_token, user, zoneServer,
        /// error); on time-out only error is set. A search stopped by Logout calls nothing.
        /// </summary>
        public void RequestToken(Action<string, object, string, string> callback)
        {
            int myRequest = Interlocked.Increment(ref requestNo);
            try
            {
                Process.Start(global::Utils.Constants.ssoLoginURL);
            }
            catch (Exception e)
            {
                log.Error("Cannot open the sign-in page in the browser", e);
            }

            Thread search = new Thread(() =>
            {
                for (int second = 0; second < TokenSearchSeconds; second++)
                {
                    string address = AccHandler.FindByTitleAndMarker(global::Utils.Constants.ssoPortalTitle, TokenMarker);
                    // Checked after the search, so an address found after Logout is not used.
                    if (myRequest != Volatile.Read(ref requestNo))
                    {
                        log.Debug("Token search stopped");
                        return;
                    }
                    if (!string.IsNullOrEmpty(address) && address.Contains(TokenMarker))
                    {
                        string query = address.Substring(address.IndexOf('?') + 1);
                        var values = HttpUtility.ParseQueryString(query);
                        AccHandler.CloseByTitle(global::Utils.Constants.ssoPortalTitle);
                        log.Debug("Token found for zone " + values["zone"]);
                        callback(values["auth_token"], values["user"], values["zone"], null);
                        return;
                    }
                    Thread.Sleep(1000);
                }
                log.Debug("No token within " + TokenSearchSeconds + " seconds");
                if (myRequest == Volatile.Read(ref requestNo))
                {
                    callback(null, null, null, JalroVio.locale.Strings.cannot_login);
                }
            });
            search.IsBackground = true;
            search.Start();
        }

        private class SpeedDialList
        {
            public ProfileSettingSpeedDial[] data;
        }

        /// <summary>
        /// The account's speed dials from the zone server; none, or any error, gives an empty
        /// array.
        /// </summary>
        public ProfileSettingSpeedDial[] GetPredefinedFavorites(string authToken)
        {
            ProfileSettingSpeedDial[] speedDials = new ProfileSettingSpeedDial[0];
            Dictionary<string, object> request = new Dictionary<string, object>();
            request.Add("URL", "https://" + global::Utils.Constants.server + "/v2/speed_dials");
            request.Add("RequestMethod", "GET");
            request.Add("auth_token", authToken);
            // The reply text, or the error's message, which does not parse.
            VLCRestClient.processRequest(request, delegate (string response)
            {
                try
                {
                    SpeedDialList list = new JavaScriptSerializer().Deserialize<SpeedDialList>(response);
                    if (list != null && list.data != null)
                    {
                        speedDials = list.data;
                    }
                }
                catch (Exception e)
                {
                    log.Error("Cannot read the predefined favorites: " + response, e);
                }
            });
            return speedDials;
        }
    }
}
