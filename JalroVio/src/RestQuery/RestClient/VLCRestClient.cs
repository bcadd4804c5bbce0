/*
 * Sends one HTTP request described by a dictionary and hands the outcome to a callback as a single
 * string. processRequest first checks that a network interface is up, then processPostRequest
 * builds the request from the URL and RequestMethod entries, plus Body or auth_token depending on
 * the method. The callback receives either the response body or an error text, which is the
 * network message or an exception's Message. Callers therefore tell success from failure only by
 * inspecting that text, as the model classes do by looking for "data".
 */
using System;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Reflection;
using log4net;

namespace RestQuery.RestClient    
{
    class VLCRestClient
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The request is made synchronously, so any callback call happens on the caller's thread
        /// before this method returns.
        /// </summary>
        public static void processRequest(Dictionary<string, object> requestDict,  Action<string> callbackWithData)
        {
            log.Debug("VLCRestClient processRequest");
            // First check network available
            bool networkConnected = NetworkInterface.GetIsNetworkAvailable();
            if (!networkConnected)
            {
                log.Debug("VLCRestClient network unavailable");
                if (callbackWithData != null)
                {
                    callbackWithData("Network is unavailable");
                    return;
                }

            }
            processPostRequest(requestDict, callbackWithData);
        }

        public static void processPostRequest(Dictionary<string, object> requestDict, Action<string> callbackWithData)
        {           
            // URL and RequestMethod must be present; a missing key throws KeyNotFoundException
            // here, outside any try block.
            string url = requestDict["URL"].ToString();
            log.Debug("VLCRestClient processPostRequest " + url);
            var request = (HttpWebRequest)HttpWebRequest.Create(url);
            // Timeout is in milliseconds, so the request waits at most 15 seconds for a response.
            request.Timeout = 15000;
            request.Method = requestDict["RequestMethod"].ToString();
            request.ContentType = "application/json";
            string requestMethod = requestDict["RequestMethod"].ToString();
            Console.WriteLine("NetReq " + requestMethod + " " + url);
            log.Debug("VLCRestClient requestMethod = " + requestMethod);
            // Only PUT and POST carry a body and require a "Body" entry. GET requires an
            // "auth_token" entry, sent as the X-Auth-Token header. Any other method sends neither
            // a body nor a token.
            if ((requestMethod == "PUT") || (requestMethod == "POST"))
            {
                string output = requestDict["Body"].ToString();
                // ASCII encoding writes one byte per character and replaces characters outside
                // ASCII with '?', so the character count matches the number of bytes sent.
                request.ContentLength = output.Length;
                try
                {
                    using (Stream webStream = request.GetRequestStream())
                    using (StreamWriter requestWriter = new StreamWriter(webStream, System.Text.Encoding.ASCII))
                    {
                        requestWriter.Write(output);
                    }
                }
                catch (Exception exception)
                {
                    if (callbackWithData != null)
                    {
                        callbackWithData(exception.Message);
                        return;
                    }
                }
                
            }
            else if (requestMethod == "GET")
            {
                //Set auth_token in the HTTP Header X-Auth-Token. 
                request.Headers.Add("X-Auth-Token", requestDict["auth_token"].ToString());
            }

            // The response is read to the end in one piece and passed on only when the stream is
            // non-null; with a null stream the callback is not called at all.
            try
            {
                using (WebResponse webResponse = request.GetResponse())
                using (Stream webStream = webResponse.GetResponseStream())
                {
                    if (webStream != null)
                    {
                        using (StreamReader responseReader = new StreamReader(webStream))
                        {
                            string response = responseReader.ReadToEnd();
                            if (callbackWithData != null)
                            {
                                callbackWithData(response);
                            }
                        }
                    }
                    else
                    {
                        log.Debug("VLCRestClient webStream is null");
                    }
                }
            }
            catch (Exception exceptionResponse)
            {
                // An error status still holds its connection until its response is closed.
                WebException webException = exceptionResponse as WebException;
                if (webException != null && webException.Response != null)
                {
                    webException.Response.Close();
                }
                // HTTP error statuses, timeouts and read failures all reach the callback only as
                // the exception's Message, without any error body from the server.
                if (callbackWithData != null)
                {
                    callbackWithData(exceptionResponse.Message);
                }
            }
        }

    }
}
