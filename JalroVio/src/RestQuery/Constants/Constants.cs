/*
 * Holds the fixed message text reported when the network is unavailable.
 */
namespace RestQuery.Constants
{
    internal class Constants
    {
        public static string NetworkUnavailable => "Network is unavailable";
    }
}
