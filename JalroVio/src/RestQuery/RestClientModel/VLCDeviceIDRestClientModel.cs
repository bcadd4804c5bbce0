/*
 * Builds the device-list request for the configured account and owner, then picks one softphone
 * device ID from the server's JSON reply. formatInputData returns the URL, method and token a
 * caller sends, and formatServerResponse turns the raw reply text into either a deviceID with the
 * reply's auth_token or an Error entry. Both read the static settings on the base class, so those
 * must be set before either runs.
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
    /// Top-level shape of the device-list reply; JavaScriptSerializer fills properties whose names
    /// match the JSON keys.
    /// </summary>
    public class Devices
    {
        public DeviceData[] data { get; set; }
        public string revision { get; set; }
        public string request_id { get; set; }
        public string status { get; set; }
        public string auth_token { get; set; }
    }

    /// <summary>
    /// One device entry; only id, name, owner_id and device_type take part in choosing a device.
    /// </summary>
    public class DeviceData
    {
        public string id { get; set; }
        public string name { get; set; }
        public string mac_address { get; set; }
        public string owner_id { get; set; }
        public bool enabled { get; set; }
        public string device_type { get; set; }
    }

    class VLCDeviceIDRestClientModel : VLCBaseRestClientModel
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Dictionary<string, object> formatInputData(Dictionary<string, object> inputDict)
        {
            log.Debug("formatInputData");
            string account_id = VLCBaseRestClientModel.account_id;
            // The token comes from the caller's dictionary, so inputDict must hold an auth_token
            // key.
            string auth_token = inputDict["auth_token"].ToString();
            // Asks for this owner's enabled softphone devices that do not use WebRTC media; owner
            // and type are checked again on the reply.
            string url = "https://" + VLCBaseRestClientModel.server_address + "/v1/accounts/" + account_id + "/devices?filter_owner_id=" + VLCBaseRestClientModel.owner_id + "&filter_not_media.webrtc=true&filter_device_type=softphone&filter_enabled=true";

            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("URL", url);
            dict.Add("RequestMethod", "GET");
            dict.Add("auth_token", auth_token);

            return dict;
        }

        public Dictionary<string, object> formatServerResponse(string response)
        {
            log.Debug("formatServerResponse");
            Dictionary<string, object> dict = new Dictionary<string, object>();

            // A plain substring test: any reply containing "data" is parsed, and anything else is
            // returned whole under Error.
            if (response.Contains("data"))
            {
                log.Debug("response contains data");
                
                // Keyword order is priority: this machine's name first, then windows, then
                // desktop, all compared lower-cased.
                List<string> keyWords = new List<string>();
                keyWords.Add(System.Environment.MachineName);
                keyWords.Add("windows");
                keyWords.Add("desktop");
                int i;
                for (i=0; i< keyWords.Count; i++)
                {
                    keyWords[i] = keyWords[i].ToLower();
                }
                
                
                // One slot per keyword holding the ID of a device whose name matched it; a later
                // device matching the same keyword replaces the earlier one.
                string[] selected = new string [keyWords.Count];
                string firstSuitableDevice = null;

                JavaScriptSerializer serializer = new JavaScriptSerializer();
                Devices vlcServiceDevices = serializer.Deserialize<Devices>(response);

                foreach (DeviceData d in vlcServiceDevices.data)
                {
                    if (d.owner_id == VLCBaseRestClientModel.owner_id && d.device_type == "softphone")
                    {
                        if (firstSuitableDevice == null)
                        {
                            firstSuitableDevice = d.id;
                        }
                        string deviceName = d.name.ToLower();
                        // Each device is filed under the first keyword its name contains. On
                        // machine MYPC, devices named My-Desktop (id A) and mypc windows (id B)
                        // fill slot 2 with A and slot 0 with B.
                        for (i = 0; i < keyWords.Count; i++)
                        {
                            if (deviceName.Contains(keyWords[i]))
                            {
                                log.Info("Device  " + d.name + " [" + d.id + "] goes with index " + i);
                                selected[i] = d.id;
                                break;
                            }
                        }
                    }
                }

                string deviceID = null;
                // Takes the lowest filled slot, so in the example above B wins.
                for (i=0; i < selected.Length; i++)
                {
                    if (selected[i] != null)
                    {
                        deviceID = selected[i];
                        log.Info("Device with index " + i + " selected: " + deviceID);
                        break;
                    }
                }

                // Falls back to the first owner-matching softphone in reply order when no name
                // matched a keyword.
                if (deviceID == null && firstSuitableDevice != null)
                {
                    deviceID = firstSuitableDevice;
                    log.Info("First suitable device selected: "+ deviceID);
                }

                if (deviceID == null)
                {
                    log.Error("Device not configured to be softphone");
                    dict.Add("Error", "Device type error(-1005)");
                }
                else
                {
                    log.Info("Device selected: " + deviceID);
                    dict.Add("deviceID", deviceID);
                    // The returned token is the one in the reply, not the one sent with the
                    // request.
                    dict.Add("auth_token", vlcServiceDevices.auth_token);
                }
            }
            else
            {
                dict.Add("Error", response);
            }

            return dict;
        }
    }
}
