/*
 * Requests one device record from the server and pulls the SIP login and the media encryption
 * settings out of it. formatInputData turns an input dictionary holding "auth_token" and
 * "deviceID" into a request description (URL, method, token) for a caller to send, and
 * formatServerResponse turns the raw reply text into a result dictionary. The static
 * server_address and account_id of the base class are read at call time, so they must be set
 * before the request is built. The classes ahead of the model mirror the JSON reply so that
 * JavaScriptSerializer can fill them by property name.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;

namespace RestQuery.RestClientModel
{
    /// <summary>
    /// Top level of the device reply; only data is read by formatServerResponse, and the auth_token
    /// here is not copied into the result.
    /// </summary>
    public class SIPCredential
    {
        public SIPData data { get; set; }
        public string revision { get; set; }
        public string request_id { get; set; }
        public string status { get; set; }
        public string auth_token { get; set; }
    }

    /// <summary>
    /// Device record; formatServerResponse reads only its sip and media members.
    /// </summary>
    public class SIPData
    {
        public Sip sip { get; set; }
        public Call_Restriction call_restriction { get; set; }
        public string device_type { get; set; }
        public bool enabled { get; set; }
        public Media media { get; set; }
        public bool suppress_unregister_notifications { get; set; }
        public string name { get; set; }
        public bool ignore_completed_elsewhere { get; set; }
        public Ui_Metadata ui_metadata { get; set; }
        public Caller_Id caller_id { get; set; }
        public Contact_List contact_list { get; set; }
        public Dial_Plan dial_plan { get; set; }
        public bool exclude_from_queues { get; set; }
        public Music_On_Hold music_on_hold { get; set; }
        public bool mwi_unsolicitated_updates { get; set; }
        public bool register_overwrite_notify { get; set; }
        public Ringtones ringtones { get; set; }
        public string id { get; set; }
        public string owner_id { get; set; }
    }

    public class Sip
    {
        public string password { get; set; }
        public string username { get; set; }
        public int expire_seconds { get; set; }
        public string invite_format { get; set; }
        public string method { get; set; }
    }

    public class Call_Restriction
    {
        public Tollfree_Us tollfree_us { get; set; }
        public Toll_Us toll_us { get; set; }
        public Emergency emergency { get; set; }
        public Caribbean caribbean { get; set; }
        public Did_Us did_us { get; set; }
        public International international { get; set; }
        public Unknown unknown { get; set; }
    }

    public class Tollfree_Us
    {
        public string action { get; set; }
    }

    public class Toll_Us
    {
        public string action { get; set; }
    }

    public class Emergency
    {
        public string action { get; set; }
    }

    public class Caribbean
    {
        public string action { get; set; }
    }

    public class Did_Us
    {
        public string action { get; set; }
    }

    public class International
    {
        public string action { get; set; }
    }

    public class Unknown
    {
        public string action { get; set; }
    }

    public class Media
    {
        public Encryption encryption { get; set; }
        public Audio audio { get; set; }
        public Video video { get; set; }
    }

    public class Encryption
    {
        public bool enforce_security { get; set; }
        /// <summary>
        /// Typed as object[] so the element type is left to the serializer; formatServerResponse
        /// converts the first element with ToString.
        /// </summary>
        public object[] methods { get; set; }
    }

    public class Audio
    {
        public string[] codecs { get; set; }
    }

    public class Video
    {
        public object[] codecs { get; set; }
    }

    public class Ui_Metadata
    {
        public string version { get; set; }
        public string ui { get; set; }
        public string origin { get; set; }
    }

    /// <summary>
    /// Caller_Id and the empty classes after it have no properties, so the serializer keeps none of
    /// the fields inside those JSON objects.
    /// </summary>
    public class Caller_Id
    {
    }

    public class Contact_List
    {
    }

    public class Dial_Plan
    {
    }

    public class Music_On_Hold
    {
    }

    public class Ringtones
    {
    }


    class VLCSIPCredentialsRestClientModel : VLCBaseRestClientModel
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Builds a GET for a single device using the static account_id and the deviceID from the
        /// device lookup.
        /// </summary>
        public Dictionary<string, object> formatInputData(Dictionary<string, object> inputDict)
        {
            log.Debug("formatInputData");
            string account_id = VLCBaseRestClientModel.account_id;
            // Both keys must be present, or the indexer throws KeyNotFoundException; a null value
            // throws on ToString.
            string auth_token = inputDict["auth_token"].ToString();
            string deviceID = inputDict["deviceID"].ToString();
            string accountsUrl = string.Format("https://{0}/v1/accounts/", VLCBaseRestClientModel.server_address);

            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("URL", accountsUrl + account_id + "/devices/" + deviceID);
            dict.Add("RequestMethod", "GET");
            dict.Add("auth_token", auth_token);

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
                // The check above is a plain substring test, so a non-JSON body that happens to
                // contain "data" reaches this call and makes it throw.
                SIPCredential vlcSIPdata = serializer.Deserialize<SIPCredential>(response);

                // Missing data or sip objects throw NullReferenceException here.
                string userName = vlcSIPdata.data.sip.username;
                string userPasswd = vlcSIPdata.data.sip.password;

                // The defaults apply when no media or encryption block is present: securityLevel
                // -1 means unspecified, 1 means enforced, and 0 means not enforced.
                string securityMethod = "";
                int securityLevel = -1;

                // Both null checks are needed because either block can be absent from the JSON and
                // then deserializes as null.
                if (vlcSIPdata.data.media != null && vlcSIPdata.data.media.encryption != null)
                {
                    object[] encryptMethods = vlcSIPdata.data.media.encryption.methods;
                    // Only the first encryption method is used; an empty or null list leaves the
                    // method as an empty string.
                    if (encryptMethods != null && encryptMethods.Length > 0 && encryptMethods[0] != null)
                    {
                        // The method name is whatever text the first element's ToString gives; for
                        // a JSON string it is that string.
                        securityMethod = encryptMethods[0].ToString();
                    }

                    // A missing enforce_security field leaves the bool at false, so an encryption
                    // block without it gives level 0.
                    securityLevel = (vlcSIPdata.data.media.encryption.enforce_security == true) ? 1 : 0;
                }


                /*** store credentials in memory ***/
                dict.Add("userName", userName);
                // On success the result has exactly these four keys and no auth_token, unlike the
                // device lookup result.
                dict.Add("userPassword", userPasswd);
                dict.Add("securityLevel", securityLevel);
                dict.Add("securityMethod", securityMethod);
            }
            else
            {
                log.Warn("response contains error");
                // The error path adds only this key, so callers can tell the two outcomes apart by
                // checking for "Error".
                dict.Add("Error", response);
            }

            return dict;
        }
    }
}
