// Stand-in for Outlook's MailItem and Attachments (Microsoft.Office.Interop.Outlook PIA). Display does
// not open a window: it writes the message (To, Subject, Importance, attachment paths, Body) as a text
// file into $JALROVIO_STUBS/outlook-outbox/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public class MailItem
    {
        public OlImportance Importance { get; set; }
        public string Body { get; set; }
        public string Subject { get; set; }
        public string To { get; set; }
        public Attachments Attachments { get; } = new Attachments();

        internal MailItem()
        {
            Importance = OlImportance.olImportanceNormal;
        }

        public void Display(object Modal)
        {
            StringBuilder text = new StringBuilder();
            text.Append("To: ").Append(To).Append('\n');
            text.Append("Subject: ").Append(Subject).Append('\n');
            text.Append("Importance: ").Append(Importance).Append('\n');
            foreach (string path in Attachments.paths)
                text.Append("Attachment: ").Append(path).Append('\n');
            text.Append('\n').Append(Body).Append('\n');

            string outbox = Path.Combine(StubData.Folder, "outlook-outbox");
            Directory.CreateDirectory(outbox);
            string file = Path.Combine(outbox, "mail-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-"
                + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
            File.WriteAllText(file, text.ToString());
            Console.Error.WriteLine("Outlook stand-in: message written to " + file);
        }
    }

    public class Attachments
    {
        internal readonly List<string> paths = new List<string>();

        internal Attachments()
        {
        }

        // Outlook copies the file into the message; the stand-in records its full path.
        public void Add(object Source, object Type, object Position, object DisplayName)
        {
            paths.Add(Path.GetFullPath((string)Source));
        }
    }
}
