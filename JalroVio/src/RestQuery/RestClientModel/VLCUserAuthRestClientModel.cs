/*
 * Prepares the login request and interprets its reply. formatInputData reads the user name,
 * password, server address and account name, hashes "user:password" with MD5 into lowercase hex,
 * and builds a PUT to /v1/user_auth. It returns this as the URL/Body/RequestMethod dictionary that
 * VLCRestClient expects. formatServerResponse parses the reply and stores account_id and owner_id
 * in static fields inherited from VLCBaseRestClientModel, which the user and voicemail models
 * later read. It returns those ids with the auth token, while storeInputData sets these values,
 * the server address and the token directly from a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Reflection;
using log4net;

namespace RestQuery.RestClientModel
{
    class VLCUserAuthRestClientModel :VLCBaseRestClientModel
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public Dictionary<string, object> formatInputData(Dictionary<string, object> inputDict)
        {
            log.Debug("formatInputData");
            string userName = inputDict["userName"].ToString();
            string pwd = inputDict["userPassword"].ToString();
            // server_address set here is used to build the URL below; all four input keys must
            // exist, or the indexer throws KeyNotFoundException.
            server_address = inputDict["serverAddress"].ToString();
            string accountName = inputDict["account_name"].ToString();
            string credentials = userName + ":" + pwd; 
            string passwordHash;

            // The hashed text joins user name and password with a colon, so user "u" and password
            // "p" hash "u:p"; only the hash and the account name go into the body.
            using (MD5 md5Hash = MD5.Create())
            {
                passwordHash = GetMd5Hash(md5Hash, credentials);
            }

            // The account name is escaped as a JSON string; the hash is plain hex.
            string body = string.Format("{{ \"data\" : {{ \"credentials\" : \"{0}\", \"account_name\" : \"{1}\" }}, \"verb\" : \"PUT\"}}" , passwordHash , System.Web.HttpUtility.JavaScriptStringEncode(accountName));
            // The body above uses doubled braces as literal braces in string.Format. With hash h
            // and account name a"b it becomes { "data" : { "credentials" : "h", "account_name" :
            // "a\"b" }, "verb" : "PUT"}.
            string url = string.Format("https://{0}/v1/user_auth", server_address);
            return new Dictionary<string, object> { { "Body", body }, { "URL", url }, { "RequestMethod", "PUT" } };
        }
        
        public void storeInputData(Dictionary<string, object> inputDict)
        {
            log.Debug("storeInputData");
            server_address = inputDict["serverAddress"].ToString();
            account_id = inputDict["account_id"].ToString();
            owner_id = inputDict["owner_id"].ToString();
            auth_token = inputDict["auth_token"].ToString();
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of input; MD5 yields 16 bytes and "x2" turns each into two
        /// lowercase hex digits, so the result is always 32 characters.
        /// </summary>
        protected static string GetMd5Hash(MD5 md5Hash, string input)
        {
            log.Debug("GetMd5Hash");

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sb = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sb.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sb.ToString();
        }

        /// <summary>
        /// Routes by substring: any reply containing "data" anywhere is parsed as JSON. Otherwise
        /// the whole text, including VLCRestClient's error messages, is returned under "Error".
        /// </summary>
        public Dictionary<string, object> formatServerResponse(string response)
        {
            log.Debug("formatServerResponse");
            Dictionary<string, object> responseDict = new Dictionary<string, object>();
            if (response.Contains("data"))
            {
                log.Debug("response contains data");
                JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                Dictionary<string, object> dict = serializer.Deserialize<Dictionary<string, object>>(response);
                // data is the nested object, deserialized as a dictionary and read through
                // dynamic; a missing account_id or owner_id key throws at run time.
                dynamic data = dict["data"];
                // Storing into static fields makes these ids visible to every model class, which
                // is how the voicemail model gets the account and owner without being passed them.
                VLCUserAuthRestClientModel.account_id = data["account_id"];
                VLCUserAuthRestClientModel.owner_id = data["owner_id"];
                responseDict.Add("account_id", data["account_id"]);
                responseDict.Add("owner_id", data["owner_id"]);
               // auth_token is read from the top level of the reply, not from inside data.
               responseDict.Add("auth_token", dict["auth_token"]);
            }
            else
            {
                log.Debug("response contains error");
                responseDict.Add("Error", response);
            }
            return responseDict;
        }
    }
}
