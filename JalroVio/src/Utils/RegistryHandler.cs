/*
 * Keeps the last sign-in email, password and account text in a static in-memory dictionary and
 * hands that same dictionary to callers.
 */
using log4net;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;

namespace Utils
{
    static class RegistryHandler
    {
        static Dictionary<string, string> credentials = new Dictionary<string, string>();
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static void updateSignInCredentials(string email,string passwd, string accountInfo)
        {
            // Clearing first lets repeated calls replace the three entries instead of failing on
            // duplicate keys.
            credentials.Clear();
            credentials.Add("email", email);
            credentials.Add("passwd", passwd);
            credentials.Add("account", accountInfo);
        }

        public static Dictionary<string, string> fetchSignInCredentials()
        {
            // Before any update the dictionary is empty, so all three keys are added with empty
            // values; callers get the shared dictionary itself, so their changes persist.
            if(!credentials.ContainsKey("email") || !credentials.ContainsKey("passwd") || !credentials.ContainsKey("account"))
            {
                credentials.Add("email", "");
                credentials.Add("passwd", "");
                credentials.Add("account", "");
            }
            return credentials;
        }
    }
}
