// Stand-in for Outlook's Application (Microsoft.Office.Interop.Outlook PIA). As in the PIA, Application
// is an interface whose CoClass makes `new Application()` create an ApplicationClass.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport, Guid("b51aab61-937e-4cd0-a45f-7b6912eecc29"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        object CreateItem(OlItemType ItemType);
        NameSpace GetNamespace(string Type);
    }

    public class ApplicationClass : Application
    {
        public object CreateItem(OlItemType ItemType)
        {
            if (ItemType != OlItemType.olMailItem)
                throw new NotSupportedException("Outlook stand-in creates mail items only");
            return new MailItem();
        }

        public NameSpace GetNamespace(string Type)
        {
            return new NameSpace();
        }
    }

    public enum OlItemType
    {
        olMailItem = 0
    }

    public enum OlImportance
    {
        olImportanceNormal = 1
    }

    public enum OlDefaultFolders
    {
        olFolderContacts = 10
    }
}
