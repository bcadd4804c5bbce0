// Stand-in for Outlook's MAPI NameSpace (Microsoft.Office.Interop.Outlook PIA): Logon, and the default
// Contacts folder, whose items are the rows of $JALROVIO_STUBS/outlook-contacts.csv.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public class NameSpace
    {
        internal NameSpace()
        {
        }

        // There is no profile to open: every logon succeeds.
        public void Logon(object Profile, object Password, object ShowDialog, object NewSession)
        {
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            if (FolderType != OlDefaultFolders.olFolderContacts)
                throw new NotSupportedException("Outlook stand-in has a Contacts folder only");
            return new MAPIFolder();
        }
    }

    internal static class StubData
    {
        // The folder holding the stand-ins' data: $JALROVIO_STUBS, else ~/.jalrovio-stubs.
        internal static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("JALROVIO_STUBS");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".jalrovio-stubs");
                return dir;
            }
        }
    }
}
