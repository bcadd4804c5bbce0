using System;
using System.Runtime.InteropServices;
using log4net;

namespace Utils
{
    /// <summary>
    /// WinINet session options for the embedded browser: used after a manual sign-out so the next
    /// single sign-on starts without the previous session's cookies.
    /// </summary>
    static class WinInetHelper
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private const int INTERNET_OPTION_END_BROWSER_SESSION = 42;
        private const int INTERNET_OPTION_SUPPRESS_BEHAVIOR = 81;
        private const int INTERNET_SUPPRESS_COOKIE_PERSIST = 3;

        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int dwBufferLength);

        /// <summary>
        /// Persistent cookies are kept for this process only.
        /// </summary>
        public static void SupressCookiePersist()
        {
            IntPtr option = Marshal.AllocHGlobal(sizeof(int));
            try
            {
                Marshal.WriteInt32(option, INTERNET_SUPPRESS_COOKIE_PERSIST);
                if (!InternetSetOption(IntPtr.Zero, INTERNET_OPTION_SUPPRESS_BEHAVIOR, option, sizeof(int)))
                    log.Warn("SupressCookiePersist failed: " + Marshal.GetLastWin32Error());
            }
            finally
            {
                Marshal.FreeHGlobal(option);
            }
        }

        /// <summary>
        /// Ends the browser session, dropping its session cookies.
        /// </summary>
        public static void EndBrowserSession()
        {
            if (!InternetSetOption(IntPtr.Zero, INTERNET_OPTION_END_BROWSER_SESSION, IntPtr.Zero, 0))
                log.Warn("EndBrowserSession failed: " + Marshal.GetLastWin32Error());
        }
    }
}
