/*
 * Holds two contact lists, corporate and local, plus a merged list sorted by first name, and
 * searches them. The state lives in static fields and is reached through one lazily created
 * instance that holds nothing itself. Each setter replaces its list and rebuilds the merged list,
 * so allContacts reflects both sources as they were at the last set call. DropContacts resets all
 * three lists to empty. The source getters return copies, while getAllContacts returns the merged
 * list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CustomExtensions;
using JalroVio;

namespace Utils
{
    public class ContactHelper
    {
        static List<ContactDetails> corporateContacts = new List<ContactDetails>();
        static List<ContactDetails> outlookContacts = new List<ContactDetails>();
        static List<ContactDetails> allContacts = new List<ContactDetails>();
        private static ContactHelper instance = null;
        /// <summary>
        /// Creates the instance on first read and returns that same one afterwards.
        /// </summary>
        public static ContactHelper getContactHelperInstance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ContactHelper();
                }
                return instance;
            }
        }
        private ContactHelper()
        {

        }

        public void DropContacts()
        {
            corporateContacts = new List<ContactDetails>();
            outlookContacts = new List<ContactDetails>();
            allContacts = new List<ContactDetails>();
        }

        public void setCorporateContacts(List<ContactDetails> corpContacts)
        {
            // The caller's list is stored by reference; allContacts picks up its contents only
            // when a setter runs.
            corporateContacts = corpContacts;
            maintainAllContacts();
        }
        public List<ContactDetails> getCorporateContacts()
        {
            return corporateContacts.ToList();
        }

        public void setOutlookContacts(List<ContactDetails> localContacts)
        {
            outlookContacts = localContacts;
            maintainAllContacts();
        }

        public List<ContactDetails> getOutlookContacts()
        {
            return outlookContacts.ToList();
        }


        /// <summary>
        /// Local contacts go first, then corporate, with null or empty sources skipped and
        /// duplicates kept; OrderBy is stable, so equal first names keep local before corporate.
        /// </summary>
        private void maintainAllContacts()
        {
            List<ContactDetails> merged = new List<ContactDetails>();

            List<ContactDetails> source = outlookContacts;
            if (source != null && source.Count > 0)
            {
                merged.AddRange(source);
            }

            source = corporateContacts;
            if (source != null && source.Count > 0)
            {
                merged.AddRange(source);
            }

            allContacts =
            merged.OrderBy(x => x.first_name).
             ToList();
        }

        public List<ContactDetails> getAllContacts()
        {
            return allContacts;
        }

        public int getCorporateContactCount()
        {
            return corporateContacts.Count;
        }

        public int getAllContactCount()
        {
            return allContacts.Count;
        }


        public List<ContactDetails> doSearch(string searchKey, Boolean searchCorporate)
        {
            List<ContactDetails> results;
            if (searchCorporate)
            {
                results = searchList(searchKey, corporateContacts);
            }
            else
            {
                results = searchList(searchKey, allContacts);
            }

            // Results are sorted by first name again; for corporate searches this is the only
            // sort, since corporateContacts is kept in the order it was set.
            return results.OrderBy(x => x.first_name).ToList();
        }

        private List<ContactDetails> searchList(string searchKey, List<ContactDetails> targetList)
        {
            // A contact matches when the key appears, ignoring case, in "first last", presence_id
            // or email; the key "o ra" matches first name "Jo" with last name "Ray" through the
            // joined name.
            return
                targetList.Where(x => ((x.first_name + " " + x.last_name).Contains(searchKey, StringComparison.OrdinalIgnoreCase) ||
                x.presence_id.Contains(searchKey, StringComparison.OrdinalIgnoreCase) || x.email.Contains(searchKey, StringComparison.OrdinalIgnoreCase))).
                ToList();
        }

    }
}
