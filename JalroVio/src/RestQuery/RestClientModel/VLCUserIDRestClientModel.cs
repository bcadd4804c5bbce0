/*
 * Builds GET requests for an account's user list or for one user record, and turns the JSON
 * replies into dictionaries. UserList and UserData are shapes for JavaScriptSerializer whose
 * property names match the reply's keys. Both format methods take account_id and auth_token from
 * the input, plus owner_id for a single user, and the host from server_address, so that must be
 * set before they run. Replies containing "data" are deserialized; anything else is returned under
 * "Error".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Reflection;
using log4net;

namespace RestQuery.RestClientModel
{
    public class UserList
    {
        /// <summary>
        /// Keys missing from the JSON leave the matching property null.
        /// </summary>
        public UserData[] data { get; set; }
        public string revision { get; set; }
        public string request_id { get; set; }
        public string status { get; set; }
        public string auth_token { get; set; }
    }

    public class UserData
    {
        public string id { get; set; }
        public string[] features { get; set; }
        public string username { get; set; }
        public string email { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string priv_level { get; set; }
        public string presence_id { get; set; }
    }


    class VLCUserIDRestClientModel : VLCBaseRestClientModel
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public Dictionary<string, object> formatInputData(Dictionary<string, object> inputDict)
        {
            log.Debug("formatInputData");
            string accountID = inputDict["account_id"].ToString();
            string authToken = inputDict["auth_token"].ToString();
            string URLString = string.Format("https://{0}/v1/accounts/", server_address);
            Dictionary<string, object> requestDict = new Dictionary<string, object> { { "URL", URLString + accountID + "/users" }, { "RequestMethod", "GET" }, { "auth_token", authToken } };
            return requestDict;
        }

        /// <summary>
        /// Same shape as formatInputData but targets one user: with owner "o1" the URL ends in
        /// /accounts/a1/users/o1, and owner_id must be present in the input.
        /// </summary>
        public Dictionary<string, object> formatInputDataForUserAccount(Dictionary<string, object> inputDict)
        {
            log.Debug("formatInputData");
            string accountID = inputDict["account_id"].ToString();
            string OwnerID = inputDict["owner_id"].ToString();
            string authToken = inputDict["auth_token"].ToString();
            string URLString = string.Format("https://{0}/v1/accounts/", server_address);
            Dictionary<string, object> requestDict = new Dictionary<string, object> { { "URL", URLString + accountID + "/users/" + OwnerID }, { "RequestMethod", "GET" }, { "auth_token", authToken } };
            return requestDict;
        }

        /// <summary>
        /// Returns the typed UserData array under "data" along with the reply's auth token.
        /// Deserialization throws if the text contains "data" but is not valid JSON.
        /// </summary>
        public Dictionary<string, object> formatServerResponse(string response)
        {
            log.Debug("formatServerResponse");
            Dictionary<string, object> responseDict = new Dictionary<string, object>();
            if (response.Contains("data"))
            {
                log.Debug("response contains data");
                JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                UserList userList= serializer.Deserialize<UserList>(response);
                responseDict.Clear();
                responseDict.Add("data", userList.data);
                responseDict.Add("auth_token", userList.auth_token);
              }
            else
            {
                log.Warn("response contains error");
                responseDict.Add("Error", response);
            }
            return responseDict;
        }

        /// <summary>
        /// Keeps data as the loosely typed object the serializer produced, a dictionary for a JSON
        /// object, instead of mapping it to a class.
        /// </summary>
        public Dictionary<string, object> formatServerResponseForAccountInfo(string response)
        {
            log.Debug("formatServerResponse");
            Dictionary<string, object> responseDict = new Dictionary<string, object>();
            if (response.Contains("data"))
            {
                log.Debug("response contains data");
                JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                Dictionary<string, object> dict = serializer.Deserialize<Dictionary<string, object>>(response);
                var data = dict["data"];
                // account_id is the shared static value set at login, not a value read from this
                // reply.
                responseDict.Add("account_id", VLCUserIDRestClientModel.account_id);
                responseDict.Add("data", data);
                responseDict.Add("auth_token", dict["auth_token"]);
            }
            else
            {
                log.Warn("response contains error");
                responseDict.Add("Error", response);
            }
            return responseDict;
        }
    }
}
