// Stand-in for Outlook's Contacts folder (Microsoft.Office.Interop.Outlook PIA: MAPIFolder, Items,
// ContactItem). Items holds one ContactItem per data row of $JALROVIO_STUBS/outlook-contacts.csv, read
// each time Items is fetched; its header line names the columns: FirstName, LastName, Email1Address,
// BusinessTelephoneNumber, MobileTelephoneNumber, HomeTelephoneNumber. Fields are split at commas (no
// quoting). A missing file is an empty folder.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public class MAPIFolder
    {
        internal MAPIFolder()
        {
        }

        public Items Items
        {
            get { return new Items(Path.Combine(StubData.Folder, "outlook-contacts.csv")); }
        }
    }

    public class Items : IEnumerable
    {
        readonly List<ContactItem> contacts = new List<ContactItem>();

        internal Items(string csv)
        {
            if (!File.Exists(csv))
                return;
            string[] lines = File.ReadAllLines(csv);
            if (lines.Length == 0)
                return;
            string[] header = lines[0].Split(',');
            for (int row = 1; row < lines.Length; row++)
            {
                if (lines[row].Trim().Length == 0)
                    continue;
                string[] cells = lines[row].Split(',');
                Dictionary<string, string> fields = new Dictionary<string, string>();
                for (int i = 0; i < header.Length; i++)
                    fields[header[i].Trim()] = i < cells.Length ? cells[i].Trim() : "";
                contacts.Add(new ContactItem(fields, row));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return contacts.GetEnumerator();
        }
    }

    public class ContactItem
    {
        public string FirstName { get; }
        public string LastName { get; }
        public string Email1Address { get; }
        public string BusinessTelephoneNumber { get; }
        public string MobileTelephoneNumber { get; }
        public string HomeTelephoneNumber { get; }
        // Outlook's is an opaque hex string; here it is made from the row number in the file.
        public string EntryID { get; }

        internal ContactItem(Dictionary<string, string> fields, int row)
        {
            FirstName = Field(fields, "FirstName");
            LastName = Field(fields, "LastName");
            Email1Address = Field(fields, "Email1Address");
            BusinessTelephoneNumber = Field(fields, "BusinessTelephoneNumber");
            MobileTelephoneNumber = Field(fields, "MobileTelephoneNumber");
            HomeTelephoneNumber = Field(fields, "HomeTelephoneNumber");
            EntryID = row.ToString("X16");
        }

        static string Field(Dictionary<string, string> fields, string name)
        {
            string value;
            return fields.TryGetValue(name, out value) ? value : "";
        }
    }
}
