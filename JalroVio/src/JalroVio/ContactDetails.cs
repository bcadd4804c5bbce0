/*
 * Holds one contact's details as settable strings plus a flag; ToString returns id, so wherever
 * the object is shown or logged as text only the id appears, or null when id is unset.
 */
using System.Windows;

namespace JalroVio
{
    public class ContactDetails
    {
        public string type { get; set; }
        public string email { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string id { get; set; }
        public string presence_id { get; set; }
        public string priv_level { get; set; }
        public string username { get; set; }
        public string mobileNumber { get; set; }
        public string homeNumber { get; set; }
        public bool xtraPredefined = false;

        public override string ToString()
        {
            return id;
        }
    }
}
