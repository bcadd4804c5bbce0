/*
 * Collects the SIP login data for one account by running a set of REST fetches through
 * VLCNetworkManager and merging every reply into one shared result dictionary. The password path
 * calls the user auth API first and, inside its callback, starts four fetches in parallel. The SSO
 * path builds the auth data from its arguments and starts six parallel tasks, including predefined
 * favorites. Each fetch callback writes into sipCredentials under a lock on it, while fetchUserID
 * also fills the contacts list that getContacts returns sorted. Every field is cleared at the
 * start of each request, so one instance serves one request at a time.
 */
using log4net;
using RestQuery.Managers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using JalroVio.Account;
using static JalroVio.Account.CalvitorAccountManager;

/// <summary>
/// Class with methods defining REST related operations
/// </summary>
/// 
namespace JalroVio
{
    class RestQuery
    {
        /// <summary>
        /// Logger named after the declaring type, taken through reflection on the current method.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Filled by the fetchUserID callback and cleared at the start of each request; getContacts
        /// reads it without taking a lock.
        /// </summary>
        private List<ContactDetails> contacts = new List<ContactDetails>();
        /// <summary>
        /// Input passed to the server domain, user ID, device ID and mailbox fetches. It is
        /// replaced by the auth API reply on the password path and built from account_id and
        /// auth_token on the SSO path.
        /// </summary>
        private Dictionary<string, object> userAuthDict = new Dictionary<string, object>();
        /// <summary>
        /// Result returned to callers; every fetch callback adds its keys here and locks on this
        /// same instance while doing so.
        /// </summary>
        private Dictionary<string, object> sipCredentials = new Dictionary<string, object>();
        /// <summary>
        /// Request parameters for the auth API, or for storeDataFromUserAuthApi and getAccountInfo
        /// on the SSO path.
        /// </summary>
        private Dictionary<string, object> dictionary = new Dictionary<string, object>();
        /// <summary>
        /// Set only by updateDomainNAccountNames, then copied into the request parameters and into
        /// the SIP result.
        /// </summary>
        string _domainName = "";
        string _accountName = "";


        /// <summary>
        /// Fetches SIP credentials from the account
        /// </summary>
        /// <returns>SIP credentials dictionary</returns>
        public Dictionary<string, object> getSipCredentials(string username, string password, string accountName, CancellationToken token)
        {
            log.Debug("getSipCredentials");
            // Both the returned dictionary and the request parameters are reused fields, so a
            // caller still holding the previous result sees it emptied here.
            dictionary.Clear();
            sipCredentials.Clear();
            userAuthDict.Clear();

            dictionary.Add("userName", username);
            dictionary.Add("userPassword", password);

            updateDomainNAccountNames(accountName);

            dictionary.Add("serverAddress", _domainName);
            dictionary.Add("account_name", _accountName);

            contacts.Clear();

            // The dependent fetches start only inside this callback, because they all read
            // userAuthDict, which is set from this reply.
            VLCNetworkManager.fetchDataFromUserAuthApi(dictionary, delegate (Dictionary<string, object> userAuthDiction)
            {
                if (!userAuthDiction.ContainsKey("Error"))
                {
                    log.Debug("fetchDataFromUserAuthApi complete");
                    userAuthDict = userAuthDiction;

                    try
                    {
                        // Passing the token to StartNew stops a task from starting if cancellation
                        // has already been requested.
                        var tasks = new[]
                        {
                            Task.Factory.StartNew(() => fetchServerDomain(), token),
                            Task.Factory.StartNew(() => fetchUserID(), token),
                            Task.Factory.StartNew(() => fetchDeviceID(), token),
                            Task.Factory.StartNew(() => fetchMailBoxInfo(), token)
                        };

                        foreach (var t in tasks)
                        {
                            // Each task is also registered in the global task list kept in
                            // Utils.Constants.
                            global::Utils.Constants.tasks.Add(t);
                        }

                        // WaitAll throws OperationCanceledException on cancellation, or
                        // AggregateException if any task faulted. The catch below only logs, so a
                        // partly filled result is still returned.
                        Task.WaitAll(tasks, token);
                    }
                    catch (Exception e)
                    {
                        log.Debug("Task handling exception - Message: " + e.Message);
                        log.Debug("Task handling exception - Stacktrace: " + e.StackTrace);
                    }
                }
                else
                {
                    string message = userAuthDiction["Error"].ToString();
                    log.Debug("fetchDataFromUserAuthApi REST query failed with error: " + message);
                    // Shared error rule: record the message if no result exists yet, and replace
                    // only a "success". The first error reported therefore stays.
                    if (!sipCredentials.ContainsKey("result"))
                    {
                        sipCredentials.Add("result", message);
                    }
                    else
                    {
                        if (sipCredentials["result"].ToString() == "success")
                            sipCredentials["result"] = message;
                    }
                }
            });


            // Returns the field instance itself, the same dictionary that any still-running
            // callbacks add to.
            return sipCredentials;
        }


        /// <summary>
        /// Fetches SIP credentials from SSO
        /// </summary>
        /// <returns>SIP credentials dictionary</returns>
        public Dictionary<string, object> getSipCredentialsFromSSO(string account_id, string owner_id, string auth_token, string officeServer, CancellationToken token)
        {
            log.Debug("get SIP credentials from SSO");
            dictionary.Clear();
            sipCredentials.Clear();
            userAuthDict.Clear();
            contacts.Clear();

            // On the SSO path the auth data comes straight from the caller, so the auth API call
            // is skipped.
            userAuthDict.Add("account_id", account_id);
            userAuthDict.Add("auth_token", auth_token);

            dictionary.Add("account_id", account_id);
            dictionary.Add("auth_token", auth_token);
            dictionary.Add("owner_id", owner_id);

            // officeServer is passed as both arguments. With no colon, the account name and the
            // domain are both set to officeServer.
            updateDomainNAccountNames(officeServer, officeServer);

            dictionary.Add("serverAddress", _domainName);

            VLCNetworkManager.storeDataFromUserAuthApi(dictionary);

            try
            {
                // A typed task is used so its Result can be read once WaitAll returns.
                var predefinedFavorites = Task<ProfileSettingSpeedDial[]>.Factory.StartNew(() => CalvitorAccountManager.GetInstance().GetPredefinedFavorites(auth_token), token);

                var tasks = new[]{
                    Task.Factory.StartNew(() => fetchServerDomain(), token),
                    Task.Factory.StartNew(() => fetchUserID(), token),
                    Task.Factory.StartNew(() => fetchDeviceID(), token),
                    Task.Factory.StartNew(() => getAccountInfo(dictionary), token),
                    Task.Factory.StartNew(() => fetchMailBoxInfo(), token),
                    predefinedFavorites
                };

                foreach (var t in tasks)
                {
                    global::Utils.Constants.tasks.Add(t);
                }

                Task.WaitAll(tasks, token);
                // Reached only if WaitAll did not throw, so a cancelled or faulted run returns
                // with no predefined_favorites key.
                sipCredentials["predefined_favorites"] = predefinedFavorites.Result;
            }
            catch (Exception e)
            {
                log.Debug("Task handling exception - Message: " + e.Message);
                log.Debug("Task handling exception - Stacktrace: " + e.StackTrace);
            }

            return sipCredentials;
        }

        /// <summary>
        /// Gets a list of contacts having SIP credentials
        /// </summary>
        /// <returns>ContactDetails List</returns>
        public List<ContactDetails> getContacts()
        {
            // Returns a sorted copy, ordered by first_name with the default string comparer, so
            // contacts with a null first name come first.
            return contacts.OrderBy(x => x.first_name).ToList();
        }

        /// <summary>
        /// Splits "account:host" into the two fields; only the first two parts are used, so "a:b:c"
        /// gives account "a" and domain "b". Without a colon, a null input gives an empty account
        /// name, and a null knownServer falls back to "office.example".
        /// </summary>
        void updateDomainNAccountNames(string inDomain, string knownServer = null)
        {
            if (inDomain != null && inDomain.Contains(":"))
            {
                String[] arr = inDomain.Split(':');
                _accountName = arr[0];
                // The host part is stored exactly as given, since convertToIPAddress returns its
                // argument unchanged.
                _domainName = convertToIPAddress(arr[1]);
            }
            else
            {
                _accountName = (inDomain != null) ? inDomain : "";
                _domainName = (knownServer != null) ? knownServer : "office.example";
                log.Debug("updateDomainNAccountNames domain name resolved to ipAdd");
            }
        }



        /// <summary>
        /// Returns hostNameOrAddress as is, whatever favorIpV6 is set to.
        /// </summary>
        public string convertToIPAddress(string hostNameOrAddress, Boolean favorIpV6 = false)
        {
            return hostNameOrAddress;
        }

        public Boolean validateIPv4(string ipString)
        {
            log.Debug("validateIPv4");
            if (String.IsNullOrWhiteSpace(ipString))
            {
                return false;
            }

            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4)
            {
                return false;
            }

            byte tempForParsing;

            return splitValues.All(r => byte.TryParse(r, out tempForParsing));
        }

        void fetchServerDomain()
        {
            VLCNetworkManager.fetchServerDomain(userAuthDict, delegate (Dictionary<string, object> serverDomainDict)
            {
                // The lock covers the whole if/else that follows, because it is a single
                // statement.
                lock (sipCredentials)
                if (!serverDomainDict.ContainsKey("Error"))
                {
                    log.Debug("fetchServerDomain complete");
                    sipCredentials.Add("realm", serverDomainDict["realm"].ToString());
                }
                else
                {
                    string message = serverDomainDict["Error"].ToString();
                    log.Debug("fetchServerDomain REST query failed with error: " + message);
                    if (!sipCredentials.ContainsKey("result"))
                    {
                        sipCredentials.Add("result", message);
                    }
                    else
                    {
                        if (sipCredentials["result"].ToString() == "success")
                            sipCredentials["result"] = message;
                    }
                }
            });
        }

        void fetchUserID()
        {
            VLCNetworkManager.fetchUserID(userAuthDict, delegate (Dictionary<string, object> userIDDict)
            {
                lock (sipCredentials)
                if (!userIDDict.ContainsKey("Error"))
                {
                    log.Debug("fetchUserID complete");

                    // The "data" value is read dynamically; each element's members are checked for
                    // null so that missing values keep the ContactDetails defaults.
                    dynamic userData = userIDDict["data"];
                    foreach (var dataSet in userData)
                    {
                        var contact = new ContactDetails();
                        if (dataSet.email != null)
                        {
                            contact.email = dataSet.email;
                        }

                        if (dataSet.first_name != null)
                        {
                            contact.first_name = dataSet.first_name;
                        }

                        if (dataSet.last_name != null)
                        {
                            contact.last_name = dataSet.last_name;
                        }

                        if (dataSet.presence_id != null)
                        {
                            contact.presence_id = dataSet.presence_id;
                        }

                        if (dataSet.username != null)
                        {
                            contact.username = dataSet.username;
                        }

                        if (dataSet.id != null)
                        {
                            contact.id = dataSet.id;
                        }

                        // Every contact from this reply is tagged "Corporate".
                        contact.type = "Corporate";
                        contacts.Add(contact);
                    }
                }
                else
                {
                    string message = userIDDict["Error"].ToString();
                    log.Debug("fetchUserID REST query failed with error: " + message);
                    if (!sipCredentials.ContainsKey("result"))
                    {
                        sipCredentials.Add("result", message);
                    }
                    else
                    {
                        if (sipCredentials["result"].ToString() == "success")
                            sipCredentials["result"] = message;
                    }
                }
            });
        }

        /// <summary>
        /// Two calls are chained: the device reply is the input to fetchSIPCredentials. Only the
        /// inner callback and the outer error branch lock sipCredentials.
        /// </summary>
        void fetchDeviceID()
        {
            VLCNetworkManager.fetchDeviceID(userAuthDict, delegate (Dictionary<string, object> devicesDict)
            {
                if (!devicesDict.ContainsKey("Error"))
                {
                    log.Debug("fetchDeviceID complete");
                    VLCNetworkManager.fetchSIPCredentials(devicesDict, delegate (Dictionary<string, object> sipCredentialsDict)
                    {
                        lock (sipCredentials)
                        if (!sipCredentialsDict.ContainsKey("Error"))
                        {
                            log.Debug("fetchSIPCredentials complete");
                            // Every key in the SIP reply is copied into the shared result with
                            // Add.
                            foreach (string key in sipCredentialsDict.Keys)
                            {
                                sipCredentials.Add(key, sipCredentialsDict[key]);
                            }

                            // "success" is recorded only if no other fetch has set a result first,
                            // so an earlier error is kept.
                            if (!sipCredentials.ContainsKey("result"))
                            {
                                sipCredentials.Add("result", "success");
                            }
                            else
                            {
                                //If result has already been updated then ignore updating result in this method execution
                                log.Debug("Ignoring fetchSIPCredentials REST query as result has been updated already for another query!");
                            }

                            // accountName is added only when the last login type was not SSO;
                            // domainName is added in both cases.
                            if (!global::Utils.Constants.isLastLoggedInTypeIsSSO)
                            {
                                sipCredentials.Add("accountName", _accountName);
                            }
                            sipCredentials.Add("domainName", _domainName);
                        }
                        else
                        {
                            string message = sipCredentialsDict["Error"].ToString();
                            // Unlike the other handlers, this failure is recorded only when no
                            // result exists yet; it never overwrites "success".
                            if (!sipCredentials.ContainsKey("result"))
                            {
                                sipCredentials.Add("result", message);
                            }
                            else
                            {
                                log.Debug("fetchSIPCredentials REST query failed with error: " + message);
                            }
                        }

                    });
                }
                else lock (sipCredentials)
                {
                    string message = devicesDict["Error"].ToString();
                    log.Debug("fetchDeviceID REST query failed with error: " + message);
                    if (!sipCredentials.ContainsKey("result"))
                    {
                        sipCredentials.Add("result", message);
                    }
                    else
                    {
                        if (sipCredentials["result"].ToString() == "success")
                            sipCredentials["result"] = message;
                    }
                }
            });
        }

        /// <summary>
        /// Copies only email, presence_id, first_name and last_name from the account data into the
        /// result; other keys are ignored.
        /// </summary>
        void getAccountInfo(Dictionary<string, object> userAuthInfo)
        {
            VLCNetworkManager.fetchAccountInfo(userAuthInfo, delegate (Dictionary<string, object> userAccountDict)
            {
                lock (sipCredentials)
                if (!userAccountDict.ContainsKey("Error"))
                {
                    log.Debug("fetchAccountInfo complete");

                    dynamic userData = userAccountDict["data"];
                    // The account data is enumerated as string/object pairs, unlike the user data,
                    // which is read as objects with members.
                    foreach (KeyValuePair<string, object> kvp in userData)
                    {
                        if (kvp.Key.Equals("email"))
                        {
                            sipCredentials.Add("email", kvp.Value);
                        }
                        else if (kvp.Key.Equals("presence_id"))
                        {
                            sipCredentials.Add("presence_id", kvp.Value);
                        }
                        else if (kvp.Key.Equals("first_name"))
                        {
                            sipCredentials.Add("first_name", kvp.Value);
                        }
                        else if (kvp.Key.Equals("last_name"))
                        {
                            sipCredentials.Add("last_name", kvp.Value);
                        }
                    }
                }
                else
                {
                    string message = userAccountDict["Error"].ToString();
                    log.Debug("fetchUserID REST query failed with error: " + message);
                    if (!sipCredentials.ContainsKey("result"))
                    {
                        sipCredentials.Add("result", message);
                    }
                    else
                    {
                        if (sipCredentials["result"].ToString() == "success")
                            sipCredentials["result"] = message;
                    }
                }
            });
        }

        void fetchMailBoxInfo()
        {
            VLCNetworkManager.fetchMailBoxInfo(userAuthDict, delegate (Dictionary<string, object> mailBoxDict)
            {
                lock (sipCredentials)
                if (!mailBoxDict.ContainsKey("Error"))
                {
                    log.Debug("fetchMailBoxInfo complete");
                    sipCredentials.Add("mailbox", mailBoxDict["mailbox"].ToString());
                }
                else
                {
                    // The server's error text is replaced with "failed", so a mailbox failure
                    // always records the result "failed".
                    mailBoxDict["Error"] = "failed";
                    string message = mailBoxDict["Error"].ToString();
                    log.Debug("fetchMailBoxInfo REST query failed with error: " + message);
                    if (!sipCredentials.ContainsKey("result"))
                    {
                        sipCredentials.Add("result", message);
                    }
                    else
                    {
                        if (sipCredentials["result"].ToString() == "success")
                            sipCredentials["result"] = message;
                    }
                }
            });
        }
    }
}
