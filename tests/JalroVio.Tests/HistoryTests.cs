/*
 * Runs the recent-calls history end to end for a fresh user: RecentHistory writes entries to the
 * user's file, and MainApplication's Recents panel shows and filters them. The test opens the tab
 * while the file is empty, appends 25 entries, rebuilds the panel, searches through the search
 * timer's handler, then appends a 26th entry and checks that the oldest is gone from both the file
 * and the panel. The finally block disposes the form and deletes the user's file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Utils;
using Xunit;
using static JalroVio.Tests.Ui;

namespace JalroVio.Tests
{
    /// <summary>
    /// Recent calls: calls written to the user's history file as the program writes them
    /// (doLogin opens the file, each ended call appends one entry), listed by the Recents tab newest
    /// first, searched, and trimmed to the newest 25.
    /// </summary>
    [Collection("Program")]
    public class HistoryTests
    {
        static string Entry(int i)
        {
            // The type cycles with i % 3 and the '@'-separated fields are type, caller name,
            // number 1000 + i, a timestamp whose seconds are i, and i. For example, Entry(17)
            // gives incoming, Caller 17 and number 1017.
            string type = (i % 3 == 0) ? "missed" : (i % 3 == 1) ? "outgoing" : "incoming";
            return type + "@Caller " + i + "@" + (1000 + i) + "@2024-01-01 10:00:" + i.ToString("00") + "@" + i;
        }

        // The caller names of the rows the tab shows, top to bottom.
        static string[] ShownNames(MainApplication app)
        {
            // Rows with no child controls are skipped, so the visible no-recent-calls placeholder
            // still leaves this list empty.
            return Field<CustomFlowLayoutPanel>(app, "callHistoryPanel").Controls.Cast<Control>()
                .Where(row => row.Visible && row.Controls.Count > 0)
                .Select(row => row.Controls[0].Text).ToArray();
        }

        static void Search(MainApplication app, string text)
        {
            Field<TextBox>(app, "CallHistorySearchBox").Text = text;
            // Calling the handler directly applies the search without waiting for the timer to
            // tick.
            app.searchHistoryTimer_handler(null, EventArgs.Empty);
        }

        [Fact]
        public void CallHistory_TabListsNewestFirst_SearchNarrows_26thCallDropsTheOldest()
        {
            // The GUID suffix gives each run its own user and history file.
            string user = "history-" + Guid.NewGuid().ToString("N");
            string dataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia\\JalroVio\\data\\");
            MainApplication app = new MainApplication();
            try
            {
                app.userEmail = user;
                app.Show();
                RecentHistory recHis = new RecentHistory(dataDir);
                // The history file is opened for this user here, as doLogin does, and this must
                // come before any writeToFile.
                recHis.writeToRecentHistory(fileType.callHistory, user);
                typeof(MainApplication).GetMethod("RecentHistoryButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(app, new object[] { null, EventArgs.Empty });
                Assert.Empty(ShownNames(app));
                Assert.Contains(Field<CustomFlowLayoutPanel>(app, "callHistoryPanel").Controls.Cast<Control>(),
                    c => c.Visible && c.Text == locale.Strings.no_recent_calls);

                for (int i = 1; i <= 25; i++)
                {
                    recHis.writeToFile(fileType.callHistory, Entry(i));
                }
                Assert.Equal(Enumerable.Range(1, 25).Select(Entry), recHis.readFromFile(fileType.callHistory, user));
                app.updateRecentHistoryPanel();
                Assert.Equal(Enumerable.Range(1, 25).Reverse().Select(i => "Caller " + i), ShownNames(app));

                Search(app, "1017");
                Assert.Equal(new[] { "Caller 17" }, ShownNames(app));
                // Matching ignores case: "CALLER 2" finds Caller 2 and Caller 20 to 25, newest
                // first, but not Caller 12.
                Search(app, "CALLER 2");
                Assert.Equal(new[] { "Caller 25", "Caller 24", "Caller 23", "Caller 22", "Caller 21", "Caller 20", "Caller 2" }, ShownNames(app));
                Search(app, "");

                // The 26th call: the file keeps the newest 25 and the tab is rebuilt by the trim itself.
                recHis.writeToFile(fileType.callHistory, Entry(26));
                // Range(2, 25) covers entries 2 to 26, so only entry 1 has been dropped.
                Assert.Equal(Enumerable.Range(2, 25).Select(Entry), recHis.readFromFile(fileType.callHistory, user));
                Assert.Equal(Enumerable.Range(2, 25).Reverse().Select(i => "Caller " + i), ShownNames(app));
            }
            finally
            {
                app.Dispose();
                File.Delete(Path.Combine(dataDir, user + "_contacts.bin"));
            }
        }
    }
}
