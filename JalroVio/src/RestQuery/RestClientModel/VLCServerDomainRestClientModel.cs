/*
 * Looks up an account record and returns its realm together with the reply's auth token.
 * formatInputData builds a GET request description from the input's account_id and auth_token, and
 * formatServerResponse reads the reply as a generic dictionary rather than a typed class, taking
 * only "data", "auth_token" and the realm inside data.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;

namespace RestQuery.RestClientModel
{
    class VLCServerDomainRestClientModel : VLCBaseRestClientModel
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The account ID comes from the input here, but the response reports the static account_id
        /// instead.
        /// </summary>
        public Dictionary<string, object> formatInputData(Dictionary<string, object> inputDict)
        {
            log.Debug("formatInputData");
            // Both keys must be in inputDict, or the indexer throws KeyNotFoundException.
            string account_id = inputDict["account_id"].ToString();
            string auth_token_temp = inputDict["auth_token"].ToString();
            string accountsUrl = string.Format("https://{0}/v1/accounts/", VLCBaseRestClientModel.server_address);

            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("URL", accountsUrl + account_id);
            dict.Add("RequestMethod", "GET");
            dict.Add("auth_token", auth_token_temp);

            return dict;
        }

        public Dictionary<string, object> formatServerResponse(string response)
        {
            log.Debug("formatServerResponse");
            Dictionary<string, object> dict = new Dictionary<string, object>();

            // A response without "data" is passed back whole as the error.
            if (response.Contains("data"))
            {
                log.Debug("response contains data");
                
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // JavaScriptSerializer turns JSON objects into Dictionary<string, object>, so resp
                // below is a nested dictionary indexed by key at runtime.
                Dictionary<string, object> output = serializer.Deserialize<Dictionary<string, object>>(response);
                // "data" is read dynamically, so a response missing "realm" throws
                // KeyNotFoundException.
                dynamic resp = output["data"];
                dict.Add("account_id", VLCBaseRestClientModel.account_id);
                // This lookup throws KeyNotFoundException when the reply has no top-level
                // auth_token.
                dict.Add("auth_token", output["auth_token"]);
                dict.Add("realm", resp["realm"]);
            }
            else
            {
                log.Warn("response contains error");
                dict.Add("Error", response);
            }

            return dict;
        }
    }
}
