/*
 * Shows a borderless, draggable settings window: the left menu switches the right-hand pane
 * between About, Account, Troubleshoot and Support. The About pane comes from the designer. The
 * other three panes are built in code on their first click, then found by name and shown again on
 * later clicks. Choices made in the panes are written to registry values under Constants.keyName,
 * and the application log level is also applied to log4net straight away. The Support pane zips
 * the log and data folders into a nested archive and then either opens an Outlook mail with it
 * attached or saves it through a dialog; the downloadLogs field picks the branch. If Outlook
 * contact sync was toggled, closing the window makes the main application reapply that setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;
using Ionic.Zip;
using Utils;
using System.Threading;
using Microsoft.Win32;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Reflection;
using log4net;
using log4net.Repository.Hierarchy;
using log4net.Core;
using log4net.Appender;
using JalroVio.Account;
using System.Net.NetworkInformation;

namespace Views
{
    public partial class AdvancedSettings : Form
    {
        /// <summary>
        /// In a static field initializer, GetCurrentMethod returns the type's static constructor,
        /// so DeclaringType is AdvancedSettings and the logger is named after this class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Only ZipDirectories reads this. When the outer archive on disk is larger than this many
        /// bytes, entries older than about 72 hours are removed from it once.
        /// </summary>
        private int MAX_ATTACHMENT_SIZE = 10 * 1024 * 1024; // (10 MB)
        /// <summary>
        /// Set only by outlookContacts_Click and read once in OnClosing. The main application
        /// reapplies contact settings only if the checkbox was clicked while this window was open.
        /// </summary>
        private bool NeedContactsRestart = false;

        /// <summary>
        /// Plain-text mail body, passed through CreateMail to ShowMail, which assigns it to
        /// MailItem.Body unchanged. The \n escapes become the blank lines the user fills in.
        /// </summary>
        string toBody = "Please provide the following information in conjunction with the attached log files.\n\n1. Description of the problem:\n\n\n\n2. Steps to reproduce the issue:\n\n\n\n3. How often does this occur (select the most appropriate):\n        a. Always (reproducible)\n        b. Once a day\n        c. A few times a week\n        d. Once a week\n        e. Occasionally (fewer than once a week)\n        f. At random times\n\n\nThank you for your support and patience.";
        string toSubject = "CyroTra for Windows -  Issue Report";
        /// <summary>
        /// Drag state shared by the three title-bar mouse handlers. It is true only between a
        /// MouseDown and the matching MouseUp on the title panel or its label.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Cursor position at MouseDown, in the client coordinates of the control that was pressed.
        /// Mouse capture keeps later MouseMove events on that same control, so the offsets stay
        /// consistent.
        /// </summary>
        private Point lastLocation;
        /// <summary>
        /// Created by the Account branch of buildOptionsContainerContents and read by
        /// radioButton_CheckedChanged and changeRingTone_Click. Those handlers are only attached to
        /// controls built in that same pass, so these fields are assigned before they run.
        /// </summary>
        private Label ringToneSelected;
        private CustomButton changeRingTone;
        /// <summary>
        /// True only while a Download logs request is on its way to ZipDirectories. It picks the
        /// save-to-file branch instead of the Outlook mail branch.
        /// </summary>
        private bool downloadLogs;

        /// <summary>
        /// InitializeComponent must run before initLocale and the version text, because both write
        /// to controls the designer code creates.
        /// </summary>
        public AdvancedSettings()
        {
            Color BackColorLeftPanel = Constants.Calvitor_LightGray;
            InitializeComponent();
            initLocale();

            // Replaces the designer's fixed version text with the localized word plus the
            // four-part assembly version (major.minor.build.revision), e.g. 1.2.3.4.
            appVersion.Text = JalroVio.locale.Strings.version + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            AdvancedsettingsMainContainer.BackColor = BackColorLeftPanel;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Clears the flag before calling the main application, so a later close of the same form
        /// does not reapply the settings a second time. This runs before base.OnClosing raises the
        /// Closing event, so it happens even if a Closing subscriber cancels the close.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (NeedContactsRestart)
            {
                NeedContactsRestart = false;
                PJManagers.RegistrationManager.Instance.getMainApplicationInstance.ApplyOutlookContactsSettings();
            }
            base.OnClosing(e);

        }

        /// <summary>
        /// Asks the account manager each time it is called. The Support pane shows the result, and
        /// CreateMail uses it as the recipient; ShowMail leaves To empty when the address is null
        /// or empty.
        /// </summary>
        private String email()
        {
            return CalvitorAccountManager.GetInstance().GetSupportEmailAddress();
        }

        private bool altEmail()
        {
            return false;
        }

        private void initLocale()
        {
            SettingTitle.Text = JalroVio.locale.Strings.advanced_Options;
            AccountOptions.Text = JalroVio.locale.Strings.account;
            TroubleshootOptions.Text = JalroVio.locale.Strings.troubleshoot;
            SupportOptions.Text = JalroVio.locale.Strings.support;
            AboutOptions.Text = JalroVio.locale.Strings.about;
            CopyrightLabel.Text = CopyrightYears.FixCopyrights(JalroVio.locale.Strings.copyright_label);
            AppDetails.Text = JalroVio.locale.Strings.jalrovio;
            label1.Text = JalroVio.locale.Strings.check_version;
        }

        /// <summary>
        /// Starts a drag. Both the title panel and its label use this handler, so a drag can begin
        /// on either of them.
        /// </summary>
        private void settings_MouseDown(object sender, MouseEventArgs e)
        {
            log.Debug("Advanced settings MouseDown");
            mouseDown = true;
            lastLocation = e.Location;
        }

        /// <summary>
        /// Moves the form by the cursor's offset from the press point. Example: form at (300,200),
        /// press at (10,5), cursor moves to (14,7); the form goes to (304,202). The pressed control
        /// moves with the form, so the cursor is back at (10,5) relative to it and the next offset
        /// starts from zero.
        /// </summary>
        private void settings_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug("Advanced settings ");
            if (mouseDown)
            {
                log.Debug("Advanced settings  - mouseDown: true");
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);

                // Forces an immediate repaint, so the window redraws at its new place during the
                // drag instead of waiting for queued paint messages.
                this.Update();
            }
        }

        private void settings_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug("Advanced settings MouseMove - mouseDown: false");
            // Ends the drag. Later MouseMove events leave the form where it is.
            mouseDown = false;
        }

        /// <summary>
        /// Every menu item follows the same sequence. It clears all menu backgrounds to white,
        /// hides every pane (including the designer's About pane), builds or re-shows the chosen
        /// pane, then highlights both the label and its arrow picture. The designer wires the label
        /// and the arrow to the same handler.
        /// </summary>
        private void TroubleshootOptions_Click(object sender, EventArgs e)
        {
            log.Debug("Advanced settings Troubleshoot options clicked");
            foreach (Control c in SettingsOptionsMenu.Controls)
            {
                c.BackColor = Color.White;
            }

            foreach (Control c in OptionsContainer.Controls)
            {
                c.Hide();
            }

            // On the first click this builds the Troubleshoot pane; later clicks find it by name
            // and only show it again.
            buildOptionsContainer("TroubleshootOptions");
            TroubleshootOptions.BackColor = Constants.Calvitor_Blue;
            Troubleshoot.BackColor = Constants.Calvitor_Blue;
            OptionClicked.Text = JalroVio.locale.Strings.troubleshoot;
        }

        private void AboutOptions_Click(object sender, EventArgs e)
        {
            log.Debug("Advanced settings About options clicked");
            foreach (Control c in SettingsOptionsMenu.Controls)
            {
                c.BackColor = Color.White;
            }

            foreach (Control c in OptionsContainer.Controls)
            {
                c.Hide();
            }

            // About needs no build step, because AboutContainer always exists in OptionsContainer
            // from the designer code.
            AboutContainer.Show();
            AboutOptions.BackColor = Constants.Calvitor_Blue;
            About.BackColor = Constants.Calvitor_Blue;
            OptionClicked.Text = JalroVio.locale.Strings.about;
        }


        private void SupportOptions_Click(object sender, EventArgs e)
        {
            log.Debug("Advanced settings Support options clicked");
            foreach (Control c in SettingsOptionsMenu.Controls)
            {
                c.BackColor = Color.White;
            }

            foreach (Control c in OptionsContainer.Controls)
            {
                c.Hide();
            }

            // Builds the Support pane on its first click and re-shows it after that.
            buildOptionsContainer("SupportOptions");
            Support.BackColor = Constants.Calvitor_Blue;
            SupportOptions.BackColor = Constants.Calvitor_Blue;
            OptionClicked.Text = JalroVio.locale.Strings.support;
        }

        private void AccountOptions_Click(object sender, EventArgs e)
        {
            log.Debug("Advanced account options clicked");
            foreach (Control c in SettingsOptionsMenu.Controls)
            {
                c.BackColor = Color.White;
            }

            foreach (Control c in OptionsContainer.Controls)
            {
                c.Hide();
            }

            // The Account pane keeps its radio buttons and checkbox state between switches,
            // because it is hidden rather than rebuilt.
            buildOptionsContainer("AccountOptions");
            this.Account.BackColor = Constants.Calvitor_Blue;
            AccountOptions.BackColor = Constants.Calvitor_Blue;
            OptionClicked.Text = JalroVio.locale.Strings.account;
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            log.Debug("Advanced settings close form clicked");
            // The main application drops its reference to this window before Close runs, which
            // also triggers OnClosing and the contacts reapply.
            PJManagers.RegistrationManager.Instance.getMainApplicationInstance.cleadAdvancedSettingsInstance();
            this.Close();
            Dispose();
        }

        /// <summary>
        /// ContainsKey and the indexer match on a child's Name. buildCommmonPanel sets Name to
        /// optionsName, so each pane is built once per form and reused afterwards. A name that no
        /// branch handles still produces an empty named panel.
        /// </summary>
        public void buildOptionsContainer(string optionsName)
        {
            if (OptionsContainer.Controls.ContainsKey(optionsName))
            {
                OptionsContainer.Controls[optionsName].Show();
                return;
            }

            Panel commonPanel = buildCommmonPanel(optionsName);

            // The contents are added while the panel is still detached, and the panel is attached
            // to OptionsContainer afterwards.
            buildOptionsContainerContents(commonPanel, optionsName);

            OptionsContainer.Controls.Add(commonPanel);
            commonPanel.Show();
        }

        /// <summary>
        /// Picks the pane layout by exact string match on the panel name. All positions are fixed
        /// pixels inside the 300x240 panel from buildCommmonPanel.
        /// </summary>
        public void buildOptionsContainerContents(Panel addContentsTo, string optionsName)
        {
            if (optionsName == "SupportOptions")
            {
                Label ReportProblem = new Label();
                ReportProblem.Text = JalroVio.locale.Strings.report_problem + " " + JalroVio.locale.Strings.report_using_outlook;
                ReportProblem.TextAlign = ContentAlignment.MiddleCenter;
                ReportProblem.AutoSize = false;
                ReportProblem.Location = new Point(20, 10);
                ReportProblem.Size = new Size(270, 25);
                ReportProblem.ForeColor = Constants.HeaderBar;
                ReportProblem.Margin = new Padding(0);
                ReportProblem.FlatStyle = FlatStyle.Flat;
                ReportProblem.BorderStyle = BorderStyle.None;
                ReportProblem.Font = Constants.RoboLight_13Reg_Font;

                CustomButton GenerateSupportReportBtn = new CustomButton();
                GenerateSupportReportBtn.Text = JalroVio.locale.Strings.send_logs;
                GenerateSupportReportBtn.Font = Constants.RoboLight_13Reg_Font;
                GenerateSupportReportBtn.TextAlign = ContentAlignment.MiddleCenter;
                GenerateSupportReportBtn.AutoSize = false;
                GenerateSupportReportBtn.BackColor = Constants.HeaderBar;
                GenerateSupportReportBtn.FlatStyle = FlatStyle.Flat;
                GenerateSupportReportBtn.ForeColor = Color.FromArgb(255, 255, 255);
                GenerateSupportReportBtn.Location = new Point(55, 36);
                GenerateSupportReportBtn.Size = new Size(200, 25);
                // The mail button goes straight to generateReport_Click, which mails the archive
                // unless downloadLogs is set.
                GenerateSupportReportBtn.Click += generateReport_Click;

                // The left line, the "or" text and the right line form a divider. The left line
                // spans x 15 to 135, the 30-pixel text spans 135 to 165, and the right line spans
                // 165 to 285. The 1-pixel-high label with a gray background draws the line.
                Label LineL = new Label();
                LineL.Location = new Point(15, 80);
                LineL.Size = new Size(120, 1);
                LineL.Margin = new Padding(0);
                LineL.BackColor = Color.Gray;
                LineL.BorderStyle = BorderStyle.None;

                Label lineText = new Label();
                lineText.Location = new Point(135, 65);
                lineText.Size = new Size(30, 30);
                lineText.Text = JalroVio.locale.Strings.or;
                lineText.ForeColor = Color.Gray;
                lineText.BorderStyle = BorderStyle.None;
                lineText.Font = Constants.RoboLight_13Reg_Font;
                lineText.TextAlign = ContentAlignment.MiddleCenter;

                Label LineR = new Label();
                LineR.Location = new Point(165, 80);
                LineR.Size = new Size(120, 1);
                LineR.Margin = new Padding(0);
                LineR.BackColor = Color.Gray;
                LineR.BorderStyle = BorderStyle.None;

                Label ReportProblemByExport = new Label();
                ReportProblemByExport.Text = JalroVio.locale.Strings.report_problem_by_downloading_logs;
                ReportProblemByExport.TextAlign = ContentAlignment.MiddleCenter;
                ReportProblemByExport.AutoSize = false;
                ReportProblemByExport.Location = new Point(20, 95);
                ReportProblemByExport.Size = new Size(270, 25);
                ReportProblemByExport.ForeColor = Constants.HeaderBar;
                ReportProblemByExport.Margin = new Padding(0);
                ReportProblemByExport.FlatStyle = FlatStyle.Flat;
                ReportProblemByExport.BorderStyle = BorderStyle.None;
                ReportProblemByExport.Font = Constants.RoboLight_13Reg_Font;

                CustomButton DownloadLogs = new CustomButton();
                DownloadLogs.Text = JalroVio.locale.Strings.download_logs;
                DownloadLogs.Font = Constants.RoboLight_13Reg_Font;
                DownloadLogs.TextAlign = ContentAlignment.MiddleCenter;
                DownloadLogs.AutoSize = false;
                DownloadLogs.BackColor = Constants.HeaderBar;
                DownloadLogs.FlatStyle = FlatStyle.Flat;
                DownloadLogs.ForeColor = Color.FromArgb(255, 255, 255);
                DownloadLogs.Location = new Point(55, 120);
                DownloadLogs.Size = new Size(200, 25);
                // The download button goes through downloadLogs_Click, which sets the flag before
                // starting the same report path.
                DownloadLogs.Click += downloadLogs_Click;

                Label WriteUsAboutProblem = new Label();
                WriteUsAboutProblem.Text = JalroVio.locale.Strings.write_us_about_issue;
                WriteUsAboutProblem.TextAlign = ContentAlignment.MiddleCenter;
                WriteUsAboutProblem.AutoSize = false;
                WriteUsAboutProblem.Location = new Point(20, 155);
                WriteUsAboutProblem.Size = new Size(270, 30);
                WriteUsAboutProblem.ForeColor = Constants.HeaderBar;
                WriteUsAboutProblem.Margin = new Padding(0);
                WriteUsAboutProblem.FlatStyle = FlatStyle.Flat;
                WriteUsAboutProblem.BorderStyle = BorderStyle.None;
                WriteUsAboutProblem.Font = Constants.RoboLight_12Reg_Font;

                Label Email = new Label();
                Email.Text = JalroVio.locale.Strings.support_email;
                Email.TextAlign = ContentAlignment.MiddleCenter;
                Email.AutoSize = false;
                Email.Location = new Point(20, 185);
                Email.Size = new Size(270, 25);
                Email.ForeColor = Constants.HeaderBar;
                Email.Margin = new Padding(0);
                Email.FlatStyle = FlatStyle.Flat;
                Email.BorderStyle = BorderStyle.None;
                Email.Font = Constants.RoboLight_12Reg_Font;

                // A read-only, borderless TextBox on the form's background color looks like the
                // labels around it. Unlike a Label, it lets the user select and copy the address.
                TextBox emailText = new TextBox();
                // The address is read once, when the pane is first built; later changes are not
                // shown until a new form is opened.
                emailText.Text = email();
                emailText.AutoSize = false;
                emailText.Location = new Point(20, 210);
                emailText.Size = new Size(270, 30);        
                emailText.ForeColor = Constants.HeaderBar;
                emailText.Margin = new Padding(0);
                emailText.ReadOnly = true;
                emailText.BorderStyle = BorderStyle.None;
                emailText.BackColor = this.BackColor;
                emailText.TabStop = false;
                emailText.BorderStyle = BorderStyle.None;
                emailText.Font = Constants.RoboLight_12Reg_Font;
                emailText.Multiline = true;
                emailText.TextAlign = HorizontalAlignment.Center;

                addContentsTo.Controls.Add(ReportProblem);

                addContentsTo.Controls.Add(GenerateSupportReportBtn);
                addContentsTo.Controls.Add(LineL);
                addContentsTo.Controls.Add(lineText);
                addContentsTo.Controls.Add(LineR);
                addContentsTo.Controls.Add(ReportProblemByExport);
                addContentsTo.Controls.Add(DownloadLogs);
                addContentsTo.Controls.Add(WriteUsAboutProblem);                
                addContentsTo.Controls.Add(Email);
                addContentsTo.Controls.Add(emailText);
            }
            else if (optionsName == "AccountOptions")
            {
                Label ring_Tone = new Label();
                ring_Tone.Text = JalroVio.locale.Strings.ringtone_selection;
                ring_Tone.TextAlign = ContentAlignment.MiddleLeft;
                ring_Tone.AutoSize = false;
                ring_Tone.Location = new Point(15, 5);
                ring_Tone.Size = new Size(270, 40);
                ring_Tone.ForeColor = Constants.HeaderBar;
                ring_Tone.Margin = new Padding(0);
                ring_Tone.FlatStyle = FlatStyle.Flat;
                ring_Tone.BorderStyle = BorderStyle.None;
                ring_Tone.Font = Constants.RoboLight_13Bold_Font;

                // Both radio buttons sit in the same panel, so WinForms checks only one of them at
                // a time. Setting one to checked unchecks the other.
                RadioButton defaultRingTone = new RadioButton();
                defaultRingTone.Location = new Point(35, 50);
                defaultRingTone.Font = Constants.RoboLight_12Reg_Font;
                defaultRingTone.Size = new Size(70, 17);
                defaultRingTone.AutoSize = true;
                defaultRingTone.Text = JalroVio.locale.Strings.str_default;
                defaultRingTone.CheckedChanged += new EventHandler(radioButton_CheckedChanged);

                RadioButton customRingTone = new RadioButton();
                customRingTone.Location = new Point(145, 50);
                customRingTone.Font = Constants.RoboLight_12Reg_Font;
                // radioButton_CheckedChanged tells the buttons apart by their Text, not by this
                // Name.
                customRingTone.Name = "Custom";
                customRingTone.Size = new Size(70, 17);
                customRingTone.AutoSize = true;
                customRingTone.Text =  JalroVio.locale.Strings.custom;
                customRingTone.CheckedChanged += new EventHandler(radioButton_CheckedChanged);

                ringToneSelected = new Label();
                ringToneSelected.Text = "";
                ringToneSelected.TextAlign = ContentAlignment.MiddleLeft;
                ringToneSelected.AutoSize = false;
                ringToneSelected.Location = new Point(35, 80);
                ringToneSelected.Size = new Size(145, 30);
                ringToneSelected.ForeColor = Constants.HeaderBar;
                ringToneSelected.Margin = new Padding(0);
                ringToneSelected.FlatStyle = FlatStyle.Flat;
                ringToneSelected.BorderStyle = BorderStyle.None;
                ringToneSelected.BackColor = System.Drawing.Color.Gainsboro;
                ringToneSelected.Font = Constants.Robo_13Reg_Font;

                changeRingTone = new CustomButton();
                changeRingTone.Text = JalroVio.locale.Strings.browse;
                changeRingTone.Font = Constants.Robo_13Reg_Font;
                changeRingTone.TextAlign = ContentAlignment.MiddleCenter;
                changeRingTone.AutoSize = false;
                changeRingTone.ForeColor = Constants.HeaderBar;
                changeRingTone.Location = new Point(190, 80);
                changeRingTone.Size = new Size(90, 30);
                changeRingTone.Click += new EventHandler(changeRingTone_Click);

                // The value is treated as custom only if it is a non-empty path to a file that
                // still exists. Example: C:\Sounds\ring.wav shows as "ring.wav", the last segment
                // after splitting on backslashes.
                if (Registry.GetValue(Constants.keyName, "RingToneSelected", null) != null)
                {
                    var filePath = (string)Registry.GetValue(Constants.keyName, "RingToneSelected", "");
                    if (!filePath.Equals("") && File.Exists(filePath))
                    {
                        // Setting Checked raises CheckedChanged right away, even before the button
                        // is parented. The handler then shows the file label and the Browse
                        // button.
                        customRingTone.Checked = true;
                        var strArray = filePath.Split('\\');
                        ringToneSelected.Text = strArray[strArray.Length - 1];
                    }
                    else
                    {
                        // Checking the default button here also runs radioButton_CheckedChanged.
                        // It writes an empty RingToneSelected value and clears
                        // Constants.ringToneSelectedPath, so a stored path to a missing file is
                        // erased as soon as the pane is built.
                        defaultRingTone.Checked = true;
                        ringToneSelected.Hide();
                        changeRingTone.Hide();
                        ringToneSelected.Text = "";
                    }
                }
                else
                {
                    defaultRingTone.Checked = true;
                    ringToneSelected.Hide();
                    changeRingTone.Hide();
                    ringToneSelected.Text = "";
                }

                Label contactsConfig = new Label();
                contactsConfig.Text = JalroVio.locale.Strings.contact_configuration;
                contactsConfig.TextAlign = ContentAlignment.MiddleLeft;
                contactsConfig.AutoSize = false;
                contactsConfig.Location = new Point(15, 120);
                contactsConfig.Size = new Size(270, 40);
                contactsConfig.ForeColor = Constants.HeaderBar;
                contactsConfig.Margin = new Padding(0);
                contactsConfig.FlatStyle = FlatStyle.Flat;
                contactsConfig.BorderStyle = BorderStyle.None;
                contactsConfig.Font = Constants.RoboLight_13Bold_Font;

                CheckBox OutlookContacts = new CheckBox();
                // The setting is stored as the string "true" or "false". Any other stored text
                // unchecks the box, and a missing value is first written as "false".
                if (Registry.GetValue(Constants.keyName, "enableOutlookContacts", null) != null)
                {
                    string state = (string)Registry.GetValue(Constants.keyName, "enableOutlookContacts", "false");
                    if (state == "true")
                    {
                        OutlookContacts.Checked = true;
                    }
                    else
                    {
                        OutlookContacts.Checked = false;
                    }
                }
                else
                {
                    Registry.SetValue(Constants.keyName, "enableOutlookContacts", "false", RegistryValueKind.String);
                    OutlookContacts.Checked = false;
                }
                OutlookContacts.Text = JalroVio.locale.Strings.outlook_sync;
                OutlookContacts.TextAlign = ContentAlignment.MiddleLeft;
                OutlookContacts.AutoSize = false;
                OutlookContacts.Location = new Point(35, 155);
                OutlookContacts.Size = new Size(250, 35);
                OutlookContacts.ForeColor = Constants.HeaderBar;
                OutlookContacts.Margin = new Padding(0);
                OutlookContacts.FlatStyle = FlatStyle.Flat;
                OutlookContacts.Font = Constants.Robo_12Reg_Font;
                // The handler uses Click rather than CheckedChanged. The Checked value set above
                // from the registry therefore neither writes back nor sets NeedContactsRestart.
                OutlookContacts.Click += new EventHandler(outlookContacts_Click);
                
                addContentsTo.Controls.Add(ring_Tone);
                addContentsTo.Controls.Add(defaultRingTone);
                addContentsTo.Controls.Add(customRingTone);
                addContentsTo.Controls.Add(ringToneSelected);
                addContentsTo.Controls.Add(changeRingTone);
                addContentsTo.Controls.Add(OutlookContacts);

                addContentsTo.Controls.Add(contactsConfig);
            }
            else if (optionsName == "TroubleshootOptions")
            {
                Label logLevel = new Label();
                logLevel.Text = JalroVio.locale.Strings.application_logging_level;
                logLevel.TextAlign = ContentAlignment.MiddleLeft;
                logLevel.AutoSize = false;
                logLevel.Location = new Point(25, 5);
                logLevel.Size = new Size(140, 65);
                logLevel.ForeColor = Constants.HeaderBar;
                logLevel.Margin = new Padding(0);
                logLevel.FlatStyle = FlatStyle.Flat;
                logLevel.BorderStyle = BorderStyle.None;
                logLevel.Font = Constants.RoboLight_12Reg_Font;

                // The item order matters, because the selected index itself is stored.
                // appLogLevel_SelectedIndexChanged maps indexes 0 to 5 to Off, Error, Warn, Info,
                // Debug and All.
                ComboBox level = new ComboBox();
                level.Items.Add(JalroVio.locale.Strings.turn_off);
                level.Items.Add(JalroVio.locale.Strings.error);
                level.Items.Add(JalroVio.locale.Strings.warning);
                level.Items.Add(JalroVio.locale.Strings.info);
                level.Items.Add(JalroVio.locale.Strings.debug);
                level.Items.Add(JalroVio.locale.Strings.all);
                level.Font = Constants.RoboLight_13Reg_Font;
                level.AutoSize = false;
                level.ForeColor = Constants.HeaderBar;
                level.Location = new Point(170, 25);
                level.IntegralHeight = false;
                level.MaxDropDownItems = 5;
                level.DropDownStyle = ComboBoxStyle.DropDownList;
                level.Name = "appLogLevel";
                level.Size = new System.Drawing.Size(75, 50);
                level.TabIndex = 0;
                // When the value is missing the default is 3, which selects the Info item. A DWORD
                // registry value comes back boxed as an int, so the cast matches what the change
                // handler writes.
                var loglevel = (int)Registry.GetValue(Constants.keyName, "apploglevel", 3);
                level.SelectedIndex = loglevel;
                // The handler is attached after SelectedIndex is set, so building the pane does
                // not rewrite the registry or reset the log4net level.
                level.SelectedIndexChanged += new System.EventHandler(appLogLevel_SelectedIndexChanged);

                Label pjsipLevel = new Label();
                pjsipLevel.Text = JalroVio.locale.Strings.sip_logging_level;
                pjsipLevel.TextAlign = ContentAlignment.MiddleLeft;
                pjsipLevel.AutoSize = false;
                pjsipLevel.Location = new Point(25, 55);
                pjsipLevel.Size = new Size(140, 65);
                pjsipLevel.ForeColor = Constants.HeaderBar;
                pjsipLevel.Margin = new Padding(0);
                pjsipLevel.FlatStyle = FlatStyle.Flat;
                pjsipLevel.BorderStyle = BorderStyle.None;
                pjsipLevel.Font = Constants.RoboLight_12Reg_Font;

                // Seven items, indexes 0 to 6. The default 5 selects the trace item (fatal 0,
                // error 1, warning 2, info 3, debug 4, trace 5, all 6).
                ComboBox SIPLevel = new ComboBox();
                SIPLevel.Items.Add(JalroVio.locale.Strings.fatal);
                SIPLevel.Items.Add(JalroVio.locale.Strings.error);
                SIPLevel.Items.Add(JalroVio.locale.Strings.warning);
                SIPLevel.Items.Add(JalroVio.locale.Strings.info);
                SIPLevel.Items.Add(JalroVio.locale.Strings.debug);
                SIPLevel.Items.Add(JalroVio.locale.Strings.trace);
                SIPLevel.Items.Add(JalroVio.locale.Strings.all);
                SIPLevel.Font = Constants.RoboLight_13Reg_Font;
                SIPLevel.AutoSize = false;
                SIPLevel.ForeColor = Constants.HeaderBar;
                SIPLevel.Location = new Point(170, 75);
                SIPLevel.IntegralHeight = false;
                SIPLevel.MaxDropDownItems = 5;
                SIPLevel.DropDownStyle = ComboBoxStyle.DropDownList;
                SIPLevel.Name = "appLogLevel";
                SIPLevel.Size = new System.Drawing.Size(75, 50);
                SIPLevel.TabIndex = 0;
                var SipLogLevel = (int)Registry.GetValue(Constants.keyName, "siploglevel", 5);
                SIPLevel.SelectedIndex = SipLogLevel;
                SIPLevel.SelectedIndexChanged += new System.EventHandler(pjsipLogLevel_SelectedIndexChanged);

                Label pjsipLevelNote = new Label();
                pjsipLevelNote.Text = JalroVio.locale.Strings.sip_log_level_note;
                pjsipLevelNote.TextAlign = ContentAlignment.MiddleLeft;
                pjsipLevelNote.AutoSize = false;
                pjsipLevelNote.Location = new Point(25, 70);
                pjsipLevelNote.Size = new Size(240, 180);
                pjsipLevelNote.ForeColor = Constants.HeaderBar;
                pjsipLevelNote.Margin = new Padding(0);
                pjsipLevelNote.FlatStyle = FlatStyle.Flat;
                pjsipLevelNote.BorderStyle = BorderStyle.None;
                pjsipLevelNote.Font = Constants.RoboLight_12Reg_Font;


                addContentsTo.Controls.Add(level);
                addContentsTo.Controls.Add(logLevel);
                addContentsTo.Controls.Add(SIPLevel);
                addContentsTo.Controls.Add(pjsipLevel);
                addContentsTo.Controls.Add(pjsipLevelNote);
            }
        }

        /// <summary>
        /// CheckBox toggles Checked before it raises Click, so check.Checked is already the new
        /// state. The string written is the same "true"/"false" form the Account pane reads back.
        /// </summary>
        private void outlookContacts_Click(object sender, EventArgs e)
        {
            var check = (CheckBox)sender;
            log.Debug("enableOutlookContacts checked = " + check.Checked);
            Registry.SetValue(Constants.keyName, "enableOutlookContacts", check.Checked ? "true" : "false", RegistryValueKind.String);
            NeedContactsRestart = true;
        }

        /// <summary>
        /// Writes the checkbox state to the staySignedIn value in the same "true"/"false" string
        /// form used for the other flags.
        /// </summary>
        private void handleAccountSettings(object sender, EventArgs e)
        {
            log.Info("handleAccountSettings");
            CheckBox check = (CheckBox)sender;
            if (check.Checked)
            {
                log.Debug("Remember credentials checked");
                Registry.SetValue(Constants.keyName, "staySignedIn", "true", RegistryValueKind.String);
            }
            else
            {
                log.Debug("Remember credentials unchecked");
                Registry.SetValue(Constants.keyName, "staySignedIn", "false", RegistryValueKind.String);

            }
        }

        /// <summary>
        /// Same size and offset as the designer's AboutContainer, so every pane fills the same area
        /// inside the 305x245 OptionsContainer. Name is the key buildOptionsContainer searches for.
        /// </summary>
        public Panel buildCommmonPanel(string panelName)
        {
            log.Info("buildCommmonPanel");
            return new Panel
            {
                Size = new Size(300, 240),
                Name = panelName,
                Location = new Point(3, 3),
                Margin = new Padding(0)
            };
        }

        /// <summary>
        /// One Paint handler serves both panels and picks the rectangle by the sender's Name. It
        /// draws a solid one-pixel border in Constants.borderColor around the client area.
        /// </summary>
        private void Container_Paint(object sender, PaintEventArgs e)
        {
            Control c = (Control)sender;
            if (c.Name.Equals("OptionsContainer"))
            {
                
                ControlPaint.DrawBorder(e.Graphics, OptionsContainer.ClientRectangle,
                        Constants.borderColor, ButtonBorderStyle.Solid);
            }
            else if (c.Name.Equals("SettingsOptionsMenu"))
            {
                ControlPaint.DrawBorder(e.Graphics, SettingsOptionsMenu.ClientRectangle,
                        Constants.borderColor, ButtonBorderStyle.Solid);
            }
        }

        public void downloadLogs_Click(object sender, EventArgs e)
        {
            log.Debug("downloadLogs_Click");
            // The flag sends ZipDirectories down the save-to-disk branch instead of email. That
            // branch clears it once the save dialog closes, and so does a failure.
            downloadLogs = true;
            // generateReport_Click reads neither argument, so it gets placeholder values.
            generateReport_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// CheckedChanged fires on the button being unchecked as well as on the one being checked.
        /// Acting only when RB.Checked is true handles each switch once.
        /// </summary>
        public void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton RB = sender as RadioButton;

            if (RB == null)
            {
                MessageBox.Show("Sender is not a RadioButton");
                return;
            }

            if (RB.Checked)
            {
                // Any button whose text differs from the localized default string counts as
                // custom. It only reveals the file label and the Browse button, and writes nothing
                // until a file is picked.
                if (!RB.Text.Equals(JalroVio.locale.Strings.str_default))
                {
                    ringToneSelected.Show();
                    changeRingTone.Show();
                }
                else
                {
                    ringToneSelected.Hide();
                    changeRingTone.Hide();
                    // Choosing the default clears both the stored path and the in-memory path, so
                    // the registry and Constants agree.
                    Registry.SetValue(Constants.keyName, "RingToneSelected", "", RegistryValueKind.String);
                    Constants.ringToneSelectedPath = null;
                    ringToneSelected.Text = "";
                }
            }
        }

        /// <summary>
        /// On OK, the full path goes to the registry and to Constants.ringToneSelectedPath, and
        /// only the file name is shown. Cancelling the dialog leaves everything unchanged. The
        /// extension test is a substring match on the file name.
        /// </summary>
        public void changeRingTone_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select RingTone";
            ofd.InitialDirectory = @"c:\";
            ofd.Filter = "Audio Files (*.mp3;*.wav)|*.mp3;*.wav";
            ofd.FilterIndex = 2;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (ofd.SafeFileName.Contains(".wav") || ofd.SafeFileName.Contains(".mp3"))
                {
                    ringToneSelected.Text = ofd.SafeFileName;
                    Constants.ringToneSelectedPath = ofd.FileName;
                    Registry.SetValue(Constants.keyName, "RingToneSelected", ofd.FileName, RegistryValueKind.String);
                }
            }
        }

        public void generateReport_Click(object sender, EventArgs e)
        {
            log.Debug("Report Problem button clicked");
            // The three folders sit under the roaming ApplicationData folder. The log and data
            // folders are the sources; the support folder receives the archives.
            string logDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia\\JalroVio\\log\\");
            string dataFilesDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia\\JalroVio\\data\\");
            string reportDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia\\JalroVio\\support\\");
            // Each path ends with a backslash, so GetDirectoryName only drops that backslash and
            // returns the support folder itself. CreateDirectory does nothing if the folder
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(reportDir));
            // The "s" format gives a sortable date and time such as ...T13:05:09. Colons are not
            // allowed in Windows file names, so they become hyphens (...T13-05-09).
            string zipFileName = string.Format(CultureInfo.CurrentCulture, "log_files_{0}.piz", DateTime.Now.ToString("s", CultureInfo.CurrentCulture).Replace(':', '-'));
            string outputFile = Path.Combine(reportDir, zipFileName);
            // The inner archive has a fixed name, is overwritten on every run and is deleted once
            // the outer .piz has been written.
            string innerZipFile = Path.Combine(reportDir, "SupportLogs.zip");
            // Each key becomes the top-level folder name inside the inner archive. criteria is
            // never set here, so each folder is added whole.
            Dictionary<string, DirectoryData> directories = new Dictionary<string, DirectoryData>();

            if (Directory.Exists(logDir))
            {
                DirectoryData data = new DirectoryData();
                data.folder = logDir;
                directories.Add("logs", data);
            }
            if (Directory.Exists(dataFilesDir))
            {
                DirectoryData data = new DirectoryData();
                data.folder = dataFilesDir;
                directories.Add("data", data);
            }
            // When neither folder exists, nothing is zipped, and neither a mail nor a save dialog
            // appears.
            if (directories.Count > 0)
            {
                if (ZipDirectories(directories, "*.dmp", innerZipFile, outputFile, zipFileName))
                {
                    log.Debug("Log zip is successful");
                }
            }
        }

        #region ZIP directory utility
        /// <summary>
        /// Builds the inner archive from the dictionary, wraps it in the outer .piz, trims the
        /// inner archive once if the .piz is too large, and then mails or saves the .piz. It
        /// returns true after mailing or after the save dialog closes, whichever button was
        /// pressed, and false after any handled exception.
        /// </summary>
        public bool ZipDirectories(Dictionary<string, DirectoryData> directories, string excludeCriteria, string innerZipFile, string outputFile, string zipFileName)
        {
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    DirectoryData data;
                    foreach (KeyValuePair<string, DirectoryData> pair in directories)
                    {
                        data = pair.Value;
                        // With no criteria the whole folder is added recursively under the key's
                        // name. Otherwise only files matching the DotNetZip selection expression
                        // are added.
                        if (string.IsNullOrEmpty(data.criteria))
                        {
                            zip.AddDirectory(data.folder, pair.Key);
                        }
                        else
                        {
                            zip.AddSelectedFiles(data.criteria, data.folder, pair.Key);
                        }
                    }
                    zip.Save(innerZipFile);

                    using (ZipFile zipFile = new ZipFile())
                    {
                        zipFile.AddFile(innerZipFile);
                        zipFile.Save(outputFile);
                    }

                    FileInfo zipInfo = new FileInfo(outputFile);


                    // The limit is checked against the outer .piz on disk. 10 * 1024 * 1024 =
                    // 10,485,760 bytes.
                    if (zipInfo.Length > MAX_ATTACHMENT_SIZE)
                    {
                        // Splitting at 'T' keeps only the date part of the cutoff, so the
                        // comparison is made against a whole day rather than the exact time 72
                        // hours ago.
                        string strDate = DateTime.Now.AddHours(-72).ToString("s", CultureInfo.CurrentCulture).Split('T')[0];
                        // DotNetZip selection syntax: every entry whose modification time is
                        // before the cutoff date is dropped from the in-memory archive, which
                        // still reads from the inner file. The rest is saved as SupportLogs.zip
                        // again and wrapped in the .piz as the first save did.
                        zip.RemoveSelectedEntries("(mtime < " + strDate + ")");
                        zip.Save(innerZipFile);
                        using (ZipFile zipFile = new ZipFile())
                        {
                            zipFile.AddFile(innerZipFile);
                            zipFile.Save(outputFile);
                        }
                    }
                }

                // This runs after both using blocks are done, so the outer file is complete and
                // only the .piz remains in the support folder.
                if (File.Exists(innerZipFile))
                {
                    File.Delete(innerZipFile);
                }

                if (!downloadLogs)
                {
                    // The mail branch leaves the .piz in the support folder and attaches it from
                    // there.
                    CreateMail(email(), toSubject, toBody, outputFile);

                }
                else
                {
                    System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
                    dlg.FileName = zipFileName;
                    dlg.Filter = "Piz file(*.piz)|*.piz";
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (File.Exists(outputFile))
                        {
                            // File.Move throws if the target exists, so an existing file the user
                            // chose to overwrite is deleted first. If the dialog is cancelled, the
                            // .piz stays in the support folder.
                            if (File.Exists(dlg.FileName))
                            {
                                File.Delete(dlg.FileName);
                            }
                            File.Move(outputFile, dlg.FileName);
                        }
                    }
                    downloadLogs = false;
                }

                return true;
            }
            catch (OutOfMemoryException)
            {
                throw;
            }
            catch (Exception e)
            {
                // handle error
                log.Error("ZipUtil(): Failed to zip directory (error='" + e.Message + "'");
                // Failed downloads also clear the flag, so the next mail button click takes the
                // mail branch.
                downloadLogs = false;
            }

            return false;
        }


        /// <summary>
        /// Stores the index as a DWORD, the same form the Troubleshoot pane reads back, then sets
        /// log4net's root level. Loggers with no level of their own follow the root. Any index
        /// outside 0 to 5, such as -1 when nothing is selected, falls to Warn.
        /// </summary>
        public void appLogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox senderComboBox = (ComboBox)sender;
            int selectNumber = senderComboBox.SelectedIndex;
            Registry.SetValue(Constants.keyName, "apploglevel", selectNumber, RegistryValueKind.DWord);

            switch (selectNumber)
            {
                case 0:
                    ((Hierarchy)LogManager.GetRepository()).Root.Level = Level.Off;
                    break;
                case 1:
                    ((Hierarchy)LogManager.GetRepository()).Root.Level = Level.Error;
                    break;
                case 2:
                    ((Hierarchy)LogManager.GetRepository()).Root.Level = Level.Warn;
                    break;
                case 3:
                    ((Hierarchy)LogManager.GetRepository()).Root.Level = Level.Info;
                    break;
                case 4:
                    ((Hierarchy)LogManager.GetRepository()).Root.Level = Level.Debug;
                    break;
                case 5:
                    ((Hierarchy)LogManager.GetRepository()).Root.Level = Level.All;
                    break;
                default:
                    ((Hierarchy)LogManager.GetRepository()).Root.Level = Level.Warn;
                    break;
            };

            ((Hierarchy)LogManager.GetRepository()).RaiseConfigurationChanged(EventArgs.Empty);

        }

        /// <summary>
        /// Only the registry value changes here; unlike the application log level, nothing is
        /// applied to a running component.
        /// </summary>
        public void pjsipLogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox senderComboBox = (ComboBox)sender;
            int selectNumber = senderComboBox.SelectedIndex;
            Registry.SetValue(Constants.keyName, "siploglevel", selectNumber, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Gets the Outlook application and creates the MailItem on the calling thread, then fills
        /// and shows it on a new background STA thread. IsBackground keeps that thread from holding
        /// the process open. Failures here, including the exception GetApplicationObject rethrows,
        /// are only logged.
        /// </summary>
        public void CreateMail(string address, string subject, string body, string fileToAttach)
        {
            try
            {
                log.Debug("create mail instance");

                Microsoft.Office.Interop.Outlook.Application outlookApp = GetApplicationObject(JalroVio.locale.Strings.outLookInstanceError);

                Microsoft.Office.Interop.Outlook.MailItem oMsg = (Microsoft.Office.Interop.Outlook.MailItem)outlookApp.CreateItem(OlItemType.olMailItem);
                Thread newThread = new Thread(() => ShowMail(address, subject, body, fileToAttach, oMsg));
                newThread.IsBackground = true;
                // Apartment state can only be set before Start. If setting it fails, the mail is
                // dropped without a message.
                if (!newThread.TrySetApartmentState(ApartmentState.STA))
                {
                    return;
                }
                newThread.Start();

            }
            catch (Exception ex)
            {
                log.Error(@"Exception in CreateMail : " + ex.Message);
            }
        }

        /// <summary>
        /// To is set only when an address exists, and the attachment only when the file is still on
        /// disk. Display(false) opens the draft without blocking.
        /// </summary>
        private void ShowMail(string address, string subject, string body, string fileToAttach, MailItem oMsg)
        {
            try
            {
                log.Debug("ShowMail");
                oMsg.Importance = OlImportance.olImportanceNormal;

                oMsg.Body = body;
                oMsg.Subject = subject;
                if (!string.IsNullOrEmpty(address))
                {
                    oMsg.To = address;
                }
                if (File.Exists(fileToAttach))
                {
                    oMsg.Attachments.Add(fileToAttach, Type.Missing, Type.Missing, Type.Missing);
                }

                oMsg.Display(false);
            }
            catch (Exception ex)
            {
                log.Error("Exception in ShowMail : " + ex.Message);
            }
        }

        /// <summary>
        /// If any process named OUTLOOK is running, it attaches to the active instance through the
        /// COM running object table. Otherwise it starts a new instance and logs on to its MAPI
        /// namespace with an empty profile name and password. Exceptions are logged with their
        /// stack trace and rethrown.
        /// </summary>
        public Microsoft.Office.Interop.Outlook.Application GetApplicationObject(string errorMessage)
        {
            log.Debug("GetApplicationObject for Outlook");
            Microsoft.Office.Interop.Outlook.Application application = null;
            try
            {
                Process[] pProcess = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");
                if (pProcess.Length > 0)
                {
                    log.Debug("Found Outlook process");
                    application = Marshal.GetActiveObject("Outlook.Application") as Microsoft.Office.Interop.Outlook.Application;
                }
                else
                {
                    log.Debug("Create new Outlook process");
                    application = new Microsoft.Office.Interop.Outlook.Application();
                    Microsoft.Office.Interop.Outlook.NameSpace nameSpace = application.GetNamespace("MAPI");
                    nameSpace.Logon("", "", Missing.Value, Missing.Value);
                    nameSpace = null;
                }
            }
            catch (System.Exception ex)
            {
                log.Error("Outlook object access exception message: " + ex.Message);
                log.Error("Outlook object access exception stack trace: " + ex.StackTrace);
                throw;
            }
            return application;
        }

        /// <summary>
        /// Thin static wrapper that logs and then applies the DotNetZip selection expression to the
        /// archive in memory.
        /// </summary>
        public static void RemoveSelectedEntriesFromZipFile(ZipFile zipFile, string entriesCriteria)
        {
            log.Debug("RemoveSelectedEntriesFromZipFile");
            zipFile.RemoveSelectedEntries(entriesCriteria);

        }

        #endregion
        private void manualUpdateOption_Click(object sender, EventArgs e)
        {
            log.Debug("ManualUpdateOption clicked");
            // This local shadows the appVersion label field within this method.
            string appName = System.Windows.Forms.Application.ProductName;
            string appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            log.Debug("appName = " + appName + "appVersion = " + appVersion);
            // WinSparkle takes its appcast URL and application details before win_sparkle_init.
            // The final call then checks for updates and shows WinSparkle's own dialog.
            WinSparkle.win_sparkle_set_appcast_url(Constants.sparkleXMLURL);
            WinSparkle.win_sparkle_set_app_details("Galdevia", appName, appVersion);
            WinSparkle.win_sparkle_init();
            WinSparkle.win_sparkle_check_update_with_ui();
        }

    }
}
