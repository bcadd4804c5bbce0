/*
 * Declares entry points of the native WinSparkle update library, all with the cdecl calling
 * convention, so callers use them like ordinary static methods.
 */
using System.Runtime.InteropServices;

namespace Utils
{
    /// <summary>
    /// The WinSparkle update checker (WinSparkle.dll). Set the appcast and the application details
    /// before win_sparkle_init.
    /// </summary>
    static class WinSparkle
    {
        /// <summary>
        /// The URL is marshalled as an ANSI string, unlike the Unicode strings passed to
        /// win_sparkle_set_app_details.
        /// </summary>
        [DllImport("WinSparkle.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern void win_sparkle_set_appcast_url(string url);

        /// <summary>
        /// All three strings are marshalled as UTF-16 wide strings.
        /// </summary>
        [DllImport("WinSparkle.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void win_sparkle_set_app_details(string company_name, string app_name, string app_version);

        [DllImport("WinSparkle.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void win_sparkle_init();

        /// <summary>
        /// Checks for an update and shows the updater's own dialog.
        /// </summary>
        [DllImport("WinSparkle.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void win_sparkle_check_update_with_ui();

        /// <summary>
        /// Checks for an update without first showing a dialog.
        /// </summary>
        [DllImport("WinSparkle.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void win_sparkle_check_update_without_ui();
    }
}
