/*
 * Tests the start-up licence check EULA.EULA.CheckEula. With "Eula_002" stored in Settings.Default
 * it calls back true at once; with an empty value it makes a visible EULA dialog the context's
 * MainForm and answers only when that dialog closes. Each test saves the stored value first and
 * writes it back in a finally block, so the user's settings are left as they were.
 */
using System.Windows.Forms;
using JalroVio.Properties;
using Xunit;

namespace JalroVio.Tests
{
    /// <summary>
    /// Start-up: the licence agreement is asked for until it is accepted.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void CheckEula_StoredAcceptanceCallsBackAtOnce_NoneShowsTheDialog()
        {
            // The agreement file depends on the UI culture, so the culture is pinned to make the
            // result independent of the machine's language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            string before = Settings.Default.JalroVioLastEulaAccepted;
            try
            {
                Settings.Default.JalroVioLastEulaAccepted = "Eula_002";
                var accepted = new ApplicationContext();
                bool? answer = null;
                EULA.EULA.CheckEula(accepted, a => answer = a);
                Assert.True(answer);
                Assert.Null(accepted.MainForm);

                Settings.Default.JalroVioLastEulaAccepted = "";
                var asked = new ApplicationContext();
                answer = null;
                EULA.EULA.CheckEula(asked, a => answer = a);
                // The callback has not run yet, because the dialog is still open.
                Assert.Null(answer);
                Assert.IsType<EULA.EULA>(asked.MainForm);
                Assert.True(asked.MainForm.Visible);

                // Declining (closing the dialog) answers false.
                asked.MainForm.Close();
                Assert.False(answer);
            }
            finally
            {
                Settings.Default.JalroVioLastEulaAccepted = before;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void CheckEula_EveryLanguageShowsItsAgreement()
        {
            var ui = System.Threading.Thread.CurrentThread.CurrentUICulture;
            string before = Settings.Default.JalroVioLastEulaAccepted;
            // Private static method that returns the agreement file name for the current UI
            // culture.
            var pick = typeof(EULA.EULA).GetMethod("CurrentEulaFileName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var tried = new System.Collections.Generic.HashSet<string>();
            try
            {
                Settings.Default.JalroVioLastEulaAccepted = "";
                foreach (var culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures))
                {
                    System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
                    // Many cultures map to the same file, and Add returns false for a name already
                    // seen, so each file is opened only once.
                    if (!tried.Add((string)pick.Invoke(null, null)))
                        continue;
                    var asked = new ApplicationContext();
                    EULA.EULA.CheckEula(asked, a => { });
                    Assert.Contains("Galdevia", Ui.Field<RichTextBox>(asked.MainForm, "Rtf").Text);
                    asked.MainForm.Close();
                }
                // Counts distinct agreement files across all cultures.
                Assert.Equal(11, tried.Count);
            }
            finally
            {
                // The loop left the thread on its last culture, so the original one is put back.
                System.Threading.Thread.CurrentThread.CurrentUICulture = ui;
                Settings.Default.JalroVioLastEulaAccepted = before;
                Settings.Default.Save();
            }
        }
    }
}
