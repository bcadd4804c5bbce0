/*
 * Builds the GET for an account's voicemail boxes and picks out from the reply the mailbox
 * belonging to the logged-in owner. The account id and the owner id both come from the static
 * values shared by the model classes, so the login reply must be processed first. Only the auth
 * token is taken from the input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Reflection;
using log4net;

namespace RestQuery.RestClientModel
{
    public class VoiceMail
    {
        public VoiceMailData[] data { get; set; }
        public string revision { get; set; }
        public string request_id { get; set; }
        public string status { get; set; }
        public string auth_token { get; set; }
    }

    public class VoiceMailData
    {
        public string id { get; set; }
        public string messages { get; set; }
        public string mailbox { get; set; }
        public string owner_id { get; set; }
        public string name { get; set; }        
    }



    class VLCUserVMRestClientModel : VLCBaseRestClientModel
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public Dictionary<string, object> formatInputData(Dictionary<string, object> inputDict)
        {
            log.Debug("formatInputData");
            string accountID = VLCUserIDRestClientModel.account_id;
            string authToken = inputDict["auth_token"].ToString();
            string URLString = string.Format("https://{0}/v1/accounts/", server_address);
            Dictionary<string, object> requestDict = new Dictionary<string, object> { { "URL", URLString + accountID + "/vmboxes" }, { "RequestMethod", "GET" }, { "auth_token", authToken } };
            return requestDict;
        }

        /// <summary>
        /// The result holds exactly one key: "mailbox" with the owner's box number, "mailbox" with
        /// "0" when no box matches, or "Error" with the raw text when the reply lacks "data".
        /// </summary>
        public Dictionary<string, object> formatServerResponse(string response)
        {
            log.Debug("formatServerResponse");
            bool mailboxFound = false;
            Dictionary<string, object> responseDict = new Dictionary<string, object>();
            if (response.Contains("data"))
            {
                log.Debug("response contains data");
                JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                VoiceMail voiceMail = serializer.Deserialize<VoiceMail>(response);
                foreach (var item in voiceMail.data)
                {
                   // Owner ids are compared as exact strings, and the loop stops at the first
                   // match, so when several boxes share the owner only the first one listed is
                   // returned.
                   if ( item.owner_id == VLCBaseRestClientModel.owner_id)
                   {
                       responseDict.Add("mailbox", item.mailbox);
                       mailboxFound = true;
                       break;
                    }
                }

                if (!mailboxFound)
                {
                    log.Error("Owner id not found");
                    // An empty box list also ends here, so it yields "0" as well.
                    responseDict.Add("mailbox", "0");
                    return responseDict;
                }
            }
            else
            {
                responseDict.Add("Error", response);
            }
            return responseDict;
        }
    }
}
