/*
 * Keeps static account, token, owner and server settings that derived REST client models read
 * directly.
 */
namespace RestQuery.RestClientModel
{
    class VLCBaseRestClientModel
    {
        public static string account_id { get; set; }
        public static string auth_token { get; set; }
        public static string owner_id { get; set; }
        public static string server_address { get; set; }
    }
}
