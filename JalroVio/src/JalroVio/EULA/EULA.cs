/*
 * Decides whether the user must accept a localized license text, and shows it when needed.
 * CheckEula builds a resource name from the UI culture and compares it with the name saved in user
 * settings. If they match, it reports acceptance at once. Otherwise it builds the form, makes it
 * the context's main form, loads the embedded RTF and shows it without blocking. Accept saves the
 * name, calls the callback with true and schedules Close; closing any other way reports false.
 */
using log4net;
using JalroVio.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Globalization;
using JalroVio.locale;

namespace JalroVio.EULA
{
    internal partial class EULA : Form
    {
        private System.Windows.Forms.Button ButtonAccept;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.RichTextBox Rtf;
        /// <summary>
        /// Invoked at most once, because both the accept path and OnClosing set it to null after
        /// calling it.
        /// </summary>
        private Action<bool> Callback;
        private ApplicationContext Context;
        /// <summary>
        /// Resource base name such as "Eula_002_fr", which is also the value saved as accepted.
        /// </summary>
        private string EulaFile;

        public static void CheckEula(ApplicationContext context, Action<bool> accept)
        {

            string eula = CurrentEulaFileName();
            if (IsAccepted(eula))
            {
                accept(true);
                return;
            }

            EULA ShowDlg = new EULA();
            ShowDlg.EulaFile = eula;
            ShowDlg.Context = context;
            ShowDlg.Callback = accept;

            // While this form is the context's main form, closing it ends the context's message
            // loop.
            context.MainForm = ShowDlg;

            ShowDlg.LoadEula();
            ShowDlg.Show();
        }

        private static bool IsAccepted(string eula)
        {
            string accepted = Settings.Default.JalroVioLastEulaAccepted;

            // A null name never counts as accepted. A different localized name, for example after
            // the UI language changes, fails the comparison, so the dialog is shown again.
            return eula != null && eula.Equals(accepted);
        }
        private static void MarkAccepted(string eula)
        {
            Settings.Default.JalroVioLastEulaAccepted = eula;
            Settings.Default.Save();
        }
        private EULA()
        {
            InitializeComponent();

            Text = Strings.end_user_license_agreement;

            ButtonAccept.Click += ButtonAccept_Click;
            ButtonAccept.Text = Strings.text_accept;

            ButtonCancel.Click += ButtonCancel_Click;
            ButtonCancel.Text = Strings.text_decline;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        void ButtonAccept_Click(object sender, EventArgs e)
        {
            // Saved first, so a later start skips the dialog.
            MarkAccepted(EulaFile);

            Hide();

            if (Callback != null)
            {
                Callback(true);
                // Cleared so the OnClosing raised by the deferred Close does not also report
                // false.
                Callback = null;
            }

            // Close is queued with BeginInvoke, so it runs after this click handler returns.
            BeginInvoke(new MethodInvoker(Close));
        }

        static string CurrentEulaFileName()
        {
            // For example, "pt-BR" becomes "pt_br".
            string locale = Thread.CurrentThread.CurrentUICulture.IetfLanguageTag.ToLower(CultureInfo.InvariantCulture).Replace('-', '_');
            string eula = "Eula_002";
            // Order matters: "fr_ca" and "pt_br" are tested before "fr" and "pt", because they
            // also start with those prefixes. Any other locale keeps this default.
            if (locale.StartsWith("fr_ca"))
                eula = "Eula_002_fr_ca";
            else if (locale.StartsWith("fr"))
                eula = "Eula_002_fr";
            else if (locale.StartsWith("pt_br"))
                eula = "Eula_002_pt_br";
            else if (locale.StartsWith("pt"))
                eula = "Eula_002_pt";
            else if (locale.StartsWith("zh"))
                eula = "Eula_002_zh";
            else if (locale.StartsWith("de"))
                eula = "Eula_002_de";
            else if (locale.StartsWith("it"))
                eula = "Eula_002_it";
            else if (locale.StartsWith("es"))
                eula = "Eula_002_es";
            else if (locale.StartsWith("ja"))
                eula = "Eula_002_ja";
            else if (locale.StartsWith("ru"))
                eula = "Eula_002_ru";

            return eula;
        }
        private void LoadEula()
        {
            // For example, "Eula_002_de" becomes "JalroVio.EULA.Eula_002_de.rtf".
            String fileName = "JalroVio.EULA." + EulaFile + ".rtf";
            Assembly _assembly = Assembly.GetExecutingAssembly();
            using (Stream resourceStream = _assembly.GetManifestResourceStream(fileName))
            using (StreamReader reader = new StreamReader(resourceStream))
            {
                Rtf.Rtf = reader.ReadToEnd();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (Callback != null)
            {
                // Reached when the form closes without accepting, for example through the decline
                // button.
                Callback(false);
                Callback = null;
            }

            base.OnClosing(e);
        }
    }
}
