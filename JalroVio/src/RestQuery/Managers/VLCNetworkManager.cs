/*
 * Hands REST requests for user authentication, server domain, user ID, device ID, SIP credentials,
 * account info and mailbox info to VLCRestClient. Every fetch method follows one path: a fresh
 * request model turns the caller's dictionary into request data, VLCRestClient.processRequest
 * sends it, and the completion lambda uses that same model to reshape the raw response before
 * passing it to the caller's callback. The class keeps no state besides its logger, so calls are
 * independent and need no particular order. storeDataFromUserAuthApi sends nothing and only passes
 * input to the auth model's storeInputData.
 */
using log4net;
using log4net.Config;
using log4net.Core;
using RestQuery.RestClient;
using RestQuery.RestClientModel;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RestQuery.Managers
{
    class VLCNetworkManager
    {
        /// <summary>
        /// Logger named after the declaring type, found through reflection so the line reads the
        /// same wherever it is placed.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void fetchDataFromUserAuthApi(Dictionary<string, object> inputDict, Action<Dictionary<string, object>> callback)
        {
            log.Debug("fetchDataFromUserAuthApi");
            VLCUserAuthRestClientModel userAuthRestClientModel = new VLCUserAuthRestClientModel();
            Dictionary<string, object> format_data = userAuthRestClientModel.formatInputData(inputDict);
            // The request is submitted even when callback is null; in that case the response is
            // discarded here without any log entry, unlike the other fetch methods.
            VLCRestClient.processRequest(format_data, (val) => {
                if (callback != null)
                {
                    Dictionary<string, object> format_response = userAuthRestClientModel.formatServerResponse(val);
                    callback(format_response);
                }
            });
            userAuthRestClientModel = null;
        }

        /// <summary>
        /// Makes no request and takes no callback; what storeInputData does with the dictionary,
        /// and where it keeps it, is up to the auth model.
        /// </summary>
        public static void storeDataFromUserAuthApi(Dictionary<string, object> inputDict)
        {
            log.Debug("storeDataFromUserAuthApi");
            VLCUserAuthRestClientModel userAuthRestClientModel = new VLCUserAuthRestClientModel();
            userAuthRestClientModel.storeInputData(inputDict);
        }

        public static void fetchServerDomain(Dictionary<string, object> inputDict, Action<Dictionary<string, object>> callback)
        {
            log.Debug("fetchServerDomain");
            VLCServerDomainRestClientModel serverDomainRestClientModel = new VLCServerDomainRestClientModel();
            Dictionary<string, object> format_data = serverDomainRestClientModel.formatInputData(inputDict);
            // Only this method logs a missing callback at Error level; the others log it at Debug
            // or stay silent.
            VLCRestClient.processRequest(format_data, (val) => {
                if (callback != null)
                {
                    log.Debug("callback exists");
                    // The formatter of the model that built the request is used, so request and
                    // response handling come from the same model type.
                    Dictionary<string, object> format_response = serverDomainRestClientModel.formatServerResponse(val);
                    callback(format_response);
                }
                else
                {
                    log.Error("callback is null");
                }
            });
            serverDomainRestClientModel = null;
        }

        public static void fetchUserID(Dictionary<string, object> inputDict, Action<Dictionary<string, object>> callback)
        {
            log.Debug("fetchUserID");
            VLCUserIDRestClientModel uidRestClientModel = new VLCUserIDRestClientModel();
            Dictionary<string, object> format_data = uidRestClientModel.formatInputData(inputDict);
            VLCRestClient.processRequest(format_data, (val) => {
                if (callback != null)
                {
                    Dictionary<string, object> format_response = uidRestClientModel.formatServerResponse(val);
                    callback(format_response);
                }
                else
                {
                    log.Debug("callback is null");
                }
            });
            uidRestClientModel = null;
        }

        /// <summary>
        /// As in the others, a null callback does not stop the request; the missing callback is
        /// only logged at Debug level.
        /// </summary>
        public static void fetchDeviceID(Dictionary<string, object> inputDict, Action<Dictionary<string, object>> callback)
        {
            log.Debug("fetchDeviceID");
            VLCDeviceIDRestClientModel deviceIDRestClientModel = new VLCDeviceIDRestClientModel();
            Dictionary<string, object> format_data = deviceIDRestClientModel.formatInputData(inputDict);
            VLCRestClient.processRequest(format_data, (val) => {
                if (callback != null)
                {
                    Dictionary<string, object> format_response = deviceIDRestClientModel.formatServerResponse(val);
                    callback(format_response);
                }
                else
                {
                    log.Debug("callback is null");
                }
            });
            deviceIDRestClientModel = null;
        }

        /// <summary>
        /// Input and output are plain string-keyed dictionaries; which keys the credentials model
        /// expects and returns is defined by that model, not here.
        /// </summary>
        public static void fetchSIPCredentials(Dictionary<string, object> inputDict, Action<Dictionary<string, object>> callback)
        {
            log.Debug("fetchSIPCredentials");

            VLCSIPCredentialsRestClientModel sipCredentialsRestClientModel = new VLCSIPCredentialsRestClientModel();
            Dictionary<string, object> format_data = sipCredentialsRestClientModel.formatInputData(inputDict);
            VLCRestClient.processRequest(format_data, (val) => {
                if (callback != null)
                {
                    Dictionary<string, object> format_response = sipCredentialsRestClientModel.formatServerResponse(val);
                    callback(format_response);
                }
                else
                {
                    log.Debug("callback is null");
                }
            });
            sipCredentialsRestClientModel = null;
        }

        /// <summary>
        /// Reuses the user ID model but through its account-specific pair,
        /// formatInputDataForUserAccount and formatServerResponseForAccountInfo, so request and
        /// response shapes differ from fetchUserID although the model type is the same.
        /// </summary>
        public static void fetchAccountInfo(Dictionary<string, object> inputDict, Action<Dictionary<string, object>> callback)
        {
            log.Debug("fetchAccountInfo");

            VLCUserIDRestClientModel uidRestClientModel = new VLCUserIDRestClientModel();
            Dictionary<string, object> format_data = uidRestClientModel.formatInputDataForUserAccount(inputDict);
            VLCRestClient.processRequest(format_data, (val) => {
                if (callback != null)
                {
                    Dictionary<string, object> format_response = uidRestClientModel.formatServerResponseForAccountInfo(val);
                    callback(format_response);
                }
                else
                {
                    log.Debug("callback is null");
                }
            });
            uidRestClientModel = null;
        }

        /// <summary>
        /// Follows the same build, send, reshape and callback path as the other fetch methods,
        /// using VLCUserVMRestClientModel for both directions.
        /// </summary>
        public static void fetchMailBoxInfo(Dictionary<string, object> inputDict, Action<Dictionary<string, object>> callback)
        {
            log.Debug("fetchMailBoxInfo");
            VLCUserVMRestClientModel userVMRestClientModel = new VLCUserVMRestClientModel();
            Dictionary<string, object> format_data = userVMRestClientModel.formatInputData(inputDict);
            VLCRestClient.processRequest(format_data, (val) => {
                if (callback != null)
                {
                    Dictionary<string, object> format_response = userVMRestClientModel.formatServerResponse(val);
                    callback(format_response);
                }
                else
                {
                    log.Debug("callback is null");
                }
            });
            userVMRestClientModel = null;
        }
    }
}
