/*
 * Drives the Contacts tab of a shown MainApplication end to end, then checks that ManageFavorites
 * keeps each user's favorites in a file under a given folder. The first test points JALROVIO_STUBS
 * at a temporary folder holding a contacts CSV and sets registry values. It then starts the app,
 * seeds two corporate contacts through the shared ContactHelper, opens the tab by reflection, and
 * runs searches, a star click, the details slide and the Outlook switch. Registry values, the
 * environment variable, the shared contact list and the temporary folder are all put back or
 * removed in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Utils;
using Xunit;
using static JalroVio.Tests.Ui;

namespace JalroVio.Tests
{
    /// <summary>
    /// Contacts: MainApplication's Contacts tab over the corporate contacts and the
    /// stand-in Outlook's, searched through ContactHelper, and favorites kept in ManageFavorites'
    /// file.
    /// </summary>
    [Collection("Program")]
    public class ContactsTests
    {
        /// <summary>
        /// Reads the first name of every row from index 0 up to ItemCount, so the array keeps the
        /// list's display order and is empty when nothing is shown.
        /// </summary>
        static string[] Shown(Views.HugeList<ContactDetails> list)
        {
            return Enumerable.Range(0, list.InnerList.ItemCount).Select(i => list.StorageGetItem(i).first_name).ToArray();
        }

        /// <summary>
        /// Sets the search box and calls the timer's handler directly instead of waiting for the
        /// timer to fire, so the filter has run when the next assertion reads the lists.
        /// </summary>
        static void Search(MainApplication app, string text)
        {
            Field<TextBox>(app, "contactSearch").Text = text;
            app.searchContactTimer_handler(null, EventArgs.Empty);
        }

        [Fact]
        public void ContactsTab_SearchesCorporateAndOutlook_ClearRestores_StarShowsInFavorites_OutlookOffDrops()
        {
            // A GUID in "N" format makes a fresh folder per run, so the CSV and favorites file
            // never mix with another run's; finally deletes it.
            string stubs = Path.Combine(Path.GetTempPath(), "contacts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(stubs);
            // The one data row fills business, mobile and home numbers in that column order; only
            // the mobile and home values are asserted on later, while the business number is used
            // as a search term.
            File.WriteAllLines(Path.Combine(stubs, "outlook-contacts.csv"), new[]
            {
                "FirstName,LastName,Email1Address,BusinessTelephoneNumber,MobileTelephoneNumber,HomeTelephoneNumber",
                "Dana,Dorsey,dana@outlook.example,5550101,5550102,5550103"
            });
            // Kept so finally can put the variable back, including when it was unset and this is
            // null.
            string stubsBefore = Environment.GetEnvironmentVariable("JALROVIO_STUBS");
            // The start-up shows the login choice, with Outlook contacts on.
            string[] keys = { "enableOutlookContacts", "isLastLoggedInTypeIsSSO", "staySignedIn" };
            // GetValue with a null default yields null for a missing value, so before[i] lines up
            // with keys[i] for the restore loop in finally.
            object[] before = keys.Select(k => Registry.GetValue(Constants.keyName, k, null)).ToArray();
            Environment.SetEnvironmentVariable("JALROVIO_STUBS", stubs);
            Registry.SetValue(Constants.keyName, "enableOutlookContacts", "true");
            Registry.SetValue(Constants.keyName, "isLastLoggedInTypeIsSSO", "false");
            Registry.SetValue(Constants.keyName, "staySignedIn", "false");
            // Built only after the registry and JALROVIO_STUBS are set, so its start-up reads
            // these values.
            MainApplication app = new MainApplication();
            try
            {
                app.Show();
                // Favorites for this user go to a file under the temporary folder, which finally
                // removes.
                ManageFavorites.Init(stubs);
                ManageFavorites.Instance().Read("contacts@example.com");
                ContactHelper.getContactHelperInstance.setCorporateContacts(new List<ContactDetails>
                {
                    new ContactDetails { id = "a", type = "Corporate", first_name = "Alice", last_name = "Archer", presence_id = "1001", email = "alice@example.com" },
                    new ContactDetails { id = "b", type = "Corporate", first_name = "Bob", last_name = "Baker", presence_id = "1002", email = "bob@example.com" }
                });
                // With enableOutlookContacts set to "true", this loads the CSV contact alongside
                // the corporate ones.
                app.ApplyOutlookContactsSettings();
                // ContactButton_Click is private, so it is found by reflection and called with a
                // null sender, as a click on the contacts button would call it.
                typeof(MainApplication).GetMethod("ContactButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(app, new object[] { null, EventArgs.Empty });
                var corporate = Field<Views.HugeList<ContactDetails>>(app, "CorporateContactsList");
                var all = Field<Views.HugeList<ContactDetails>>(app, "AllContactsList");
                Assert.Equal(new[] { "Alice", "Bob" }, Shown(corporate));
                // All lists the corporate contacts first and the CSV contact after them, which
                // puts Dana at index 2.
                Assert.Equal(new[] { "Alice", "Bob", "Dana" }, Shown(all));
                ContactDetails dana = all.StorageGetItem(2);
                Assert.Equal("Outlook", dana.type);
                Assert.Equal("5550102", dana.mobileNumber);
                Assert.Equal("5550103", dana.homeNumber);

                // Corporate is on show: a search narrows it only, by name, number or e-mail.
                Search(app, "ob B");
                Assert.Equal(new[] { "Bob" }, Shown(corporate));
                Search(app, "5550101");
                // Dana's business number matches nobody in Corporate, so the list is empty and its
                // empty-state item is shown.
                Assert.Empty(Shown(corporate));
                Assert.True(corporate.EmptyItem.Visible);
                Field<CustomButton>(app, "allContactTab").PerformClick();
                // The search text still in the box filters All once that tab is shown, leaving
                // only the contact that owns 5550101.
                Assert.Equal(new[] { "Dana" }, Shown(all));
                Search(app, "ALICE@");
                Assert.Equal(new[] { "Alice" }, Shown(all));
                Search(app, "");
                Assert.Equal(new[] { "Alice", "Bob" }, Shown(corporate));
                Assert.Equal(new[] { "Alice", "Bob", "Dana" }, Shown(all));

                // A click on Dana's star in All (the third row), as the list's mouse handler takes it.
                Field<CustomButton>(app, "allContactTab").PerformClick();
                // OnMouseDown is protected on Control, so it is called by reflection. The y value
                // is two row heights down plus 30 pixels, inside the third row when rows are
                // taller than 30 pixels. The x value of 320 is where this test expects the star.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(all.InnerList,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, 320, 2 * all.InnerList.ItemHeight + 30, 0) });
                // Pumps pending window messages so that work queued by the click has run before
                // the favorite is checked.
                Application.DoEvents();
                Assert.True(ManageFavorites.Instance().IsFavourite(dana.id));
                Field<CustomButton>(app, "favoritesTab").PerformClick();
                Assert.Equal(new[] { "Dana" }, Field<CustomFlowLayoutPanel>(app, "FavoritesContactPanel").Controls
                    .OfType<Views.ContactPanel>().Select(row => row.ContactDetails.first_name));

                // Back, then other details within the slide-out's 500 ms: the new details stay.
                Control first = new Panel(), second = new Panel();
                all.ShowDetails(first, true);
                all.HideDetails(true);
                all.ShowDetails(second, true);
                Stopwatch slide = Stopwatch.StartNew();
                // Waits past one second, twice the 500 ms slide, so a pending hide would have
                // finished had it still been going to remove the new details.
                WaitFor(() => slide.ElapsedMilliseconds > 1000);
                Assert.Same(all, second.Parent);
                // Hides without animation so nothing is left sliding when the app is disposed.
                all.HideDetails(false);

                Registry.SetValue(Constants.keyName, "enableOutlookContacts", "false");
                // Re-reads the switch, now "false", and drops the CSV contact from All.
                app.ApplyOutlookContactsSettings();
                Assert.Equal(new[] { "Alice", "Bob" }, Shown(all));
                // Dana is still starred, but with her contact gone the Favorites panel shows its
                // no-contacts entry instead of a row.
                Assert.Contains(Field<CustomFlowLayoutPanel>(app, "FavoritesContactPanel").Controls.Cast<Control>(), c => c.Text == locale.Strings.no_contacts);
            }
            finally
            {
                // ContactHelper is one shared instance, so the contacts seeded above are dropped
                // here before other tests use it.
                ContactHelper.getContactHelperInstance.DropContacts();
                app.Dispose();
                Environment.SetEnvironmentVariable("JALROVIO_STUBS", stubsBefore);
                for (int i = 0; i < keys.Length; i++)
                {
                    RestoreRegistry(keys[i], before[i]);
                }
                // Recursive delete removes the CSV and the favorites file written under this
                // folder.
                Directory.Delete(stubs, true);
            }
        }

        [Fact]
        public void Favorites_SwitchedOnAndOff_AreReadBackFromTheUsersFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "favorites-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                ManageFavorites.Init(folder);
                ManageFavorites.Instance().Read("ann@example.com");
                // SwitchFavorite returns the new state, true after switching a contact on.
                Assert.True(ManageFavorites.Instance().SwitchFavorite("c1"));
                Assert.True(ManageFavorites.Instance().SwitchFavorite("c2"));

                // Init and Read again with nothing saved in between, so the checks below can only
                // pass if each switch was written to the file at once.
                ManageFavorites.Init(folder);
                ManageFavorites.Instance().Read("ann@example.com");
                Assert.True(ManageFavorites.Instance().IsFavourite("c1"));
                // c1 was on, so this switch turns it off and returns false.
                Assert.False(ManageFavorites.Instance().SwitchFavorite("c1"));
                // Another user's favorites are their own.
                ManageFavorites.Instance().Read("ben@example.com");
                // Ben's read loads a different file, in which Ann's c2 is not a favorite.
                Assert.False(ManageFavorites.Instance().IsFavourite("c2"));

                ManageFavorites.Init(folder);
                ManageFavorites.Instance().Read("ann@example.com");
                // The switch-off from before the last Init was kept in Ann's file, while c2 stays
                // on.
                Assert.False(ManageFavorites.Instance().IsFavourite("c1"));
                Assert.True(ManageFavorites.Instance().IsFavourite("c2"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
