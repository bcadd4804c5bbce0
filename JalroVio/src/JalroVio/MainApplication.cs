/*
 * Main window of a SIP softphone. At startup it reads registry flags to pick a sign-in view (the
 * login choice form, the manual form or the single sign-on view) and hosts that view inside the
 * window. A sign-in request (doManualLogin or doSSOLogin) runs doRestSignIn, which fetches SIP
 * credentials over REST in a cancellable task and then calls doLogin on the UI thread. doLogin
 * registers through RegistrationManager, loads contacts, favorites and history, and shows the
 * Contacts, Recents, Dialpad and Voicemail tabs, whose bodies are built only when first opened.
 * Calls, registration, voicemail and network events come back through public callbacks;
 * logoutHandler tears everything down, and the reconnect timer signs in again after a network
 * loss.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using PJManagers;
using Utils;
using System.IO;
using Transitions;
using log4net;
using JalroVio;
using System.Globalization;
using System.Threading;
using System.Linq;

namespace JalroVio

{
    public partial class MainApplication : Form
    {
        /// <summary>
        /// One logger for the whole class, named after MainApplication through reflection.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #region "Constants"
        /// <summary>
        /// Path below HKEY_CURRENT_USER, for the RegistryKey API; keyName is the same place in the
        /// rooted form that Registry.GetValue and SetValue expect.
        /// </summary>
        public const string subkey = "SOFTWARE\\JalroVio";
        /// <summary>
        /// Const initializers are resolved regardless of declaration order, so userRoot may be
        /// declared below its use.
        /// </summary>
        public const string keyName = userRoot + "\\" + subkey;
        private const string userRoot = "HKEY_CURRENT_USER";
        /// <summary>
        /// Window style bit OR-ed in by CreateParams so the borderless window keeps a minimize
        /// action.
        /// </summary>
        private const int WS_MINIMIZEBOX = 0x00020000;
        /// <summary>
        /// Class style bit OR-ed in by CreateParams so the window class receives double-click
        /// messages.
        /// </summary>
        private const int CS_DBLCLKS = 0x0008;

        /// <summary>
        /// One REST client serves both the sign-in task (credentials) and doLogin (corporate
        /// contacts).
        /// </summary>
        RestQuery doRest = new RestQuery();
        /// <summary>
        /// Read only for the operating-system lines written to the startup log.
        /// </summary>
        System.OperatingSystem os = Environment.OSVersion;
        #endregion
        #region "Menu Drag"
        /// <summary>
        /// True between Form1_MouseDown and Form1_MouseUp; Form1_MouseMove drags the window only
        /// while it is set.
        /// </summary>
        bool mouseDown;
        /// <summary>
        /// The point where the drag began, in client coordinates, so the window keeps the same spot
        /// under the cursor.
        /// </summary>
        private Point lastLocation;
        #endregion
        #region "Class Instances"
        RegistrationManager regManager;
        private AccountManager accInstance;
        private CallManager callManager;
        #endregion
        #region "VoIP"
        /// <summary>
        /// Created in the constructor and kept for the form's lifetime.
        /// </summary>
        NetworkManager networkmgr = null;
        /// <summary>
        /// Ticks every 10 s once onNetworkAvailabilityChanged starts it, and drives OnTimedEvent
        /// until a sign-in is attempted or the retry is cleared.
        /// </summary>
        private System.Windows.Forms.Timer reconnectTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Debounce timers: each keystroke restarts them, and their handlers stop them before
        /// searching, so each pause in typing gives one search.
        /// </summary>
        private System.Windows.Forms.Timer searchContactTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer searchHistoryTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// SIP log file handed to RegistrationManager.Login; its name carries the start time, so
        /// each run writes a new file.
        /// </summary>
        private string filePath;
        /// <summary>
        /// Domain taken from the REST credentials; outgoing calls are dialed as sip:number@realm.
        /// </summary>
        private string realm;
        #endregion
        #region "Network Error Dialog"
        /// <summary>
        /// Set by doAbort; while true, showLoginToast shows nothing and a login task that has not
        /// yet run tears down instead of fetching credentials.
        /// </summary>
        private bool isAborted = false;
        #endregion
        #region "Container"
        /// <summary>
        /// Tab bodies stay null until their tab is first clicked, and logoutHandler disposes them
        /// and nulls them again, so the next user gets freshly built ones.
        /// </summary>
        private FlowLayoutPanel ContactsPanel;
        private FlowLayoutPanel RecentHistoryPanel;
        #endregion
        #region "Tab Tab selection Label"
        /// <summary>
        /// Thin bar drawn under the selected tab; it is moved between buttons by reparenting it.
        /// </summary>
        Label tabSelectionLabel;
        #endregion
        #region "Low memory panels"
        private CustomFlowLayoutPanel FavoritesContactPanel;
        /// <summary>
        /// Corporate and All are HugeList views bound to item lists; Favorites is a plain flow
        /// panel holding one row control per entry.
        /// </summary>
        private Views.HugeList<ContactDetails> CorporateContactsList;
        private Views.HugeList<ContactDetails> AllContactsList;
        private CustomFlowLayoutPanel callHistoryPanel;
        #endregion
        #region "Class Actions"
        /// <summary>
        /// Latest sign-in task; doRestSignIn disposes it once it has finished before starting the
        /// next.
        /// </summary>
        Task login = null;
        /// <summary>
        /// A new source is made for every sign-in attempt; doAbort cancels it, disposes it and sets
        /// it to null.
        /// </summary>
        CancellationTokenSource tokenSource;
        CancellationToken token;
        private ToastManager toastManager;
        #endregion
        #region "Colour Constants"
        private Color signout_color = Constants.Calvitor_Red;
        private Color Abort_color = Constants.Abort_color;
        private Color headerBar_color = Constants.ColorGaldeviaMain;
        private Color selectedTab_color = Constants.ColorGaldeviaMain;
        private Color searchBackground_color = Constants.ColorGaldeviaGrayBackground;
        #endregion
        #region "Toast Constants"
        /// <summary>
        /// Maps a SIP call id to its call panel. incomingCallback adds incoming calls here,
        /// onCallStateChange reads it, onCallTerminated removes entries and logoutHandler clears
        /// it.
        /// </summary>
        public Dictionary<int, global::Views.CallPanel> currentActiveCallPanelMap = new Dictionary<int, global::Views.CallPanel>();
        global::Views.IncomingToast iToast;
        private System.Windows.Forms.ToolTip tTip = new System.Windows.Forms.ToolTip();
        #endregion
        #region "Resources"
        /// <summary>
        /// Static, so the star images can be read without a reference to this form.
        /// </summary>
        public static Bitmap favorites_selected_Bitmap, favorites_unselected_Bitmap;
        private Bitmap login_success_Bitmap, logout_success_Bitmap;
        /// <summary>
        /// Last REST credential result. The login task writes it; doLogin, setPredefinedFavorites
        /// and userExtension read it afterwards.
        /// </summary>
        private Dictionary<string, object> sipCredentials = new Dictionary<string, object>();
        #endregion
        #region "Forms"
        CustomFlowLayoutPanel previousContactPanelSearched;
        public string userEmail;
        public string userPassword;
        public string accountInfo;
        global::Views.ManualLogin manualLogin;
        global::Views.SSOLoginView ssoLoginView;
        global::Views.LoginTypeForm loginType;
        global::Views.LoggingInView loggingInView;
        global::Views.AdvancedSettings advSettings;
        /// <summary>
        /// Set when Settings_Click opens the settings window and cleared by
        /// cleadAdvancedSettingsInstance when it closes.
        /// </summary>
        bool isAdvSettingsCreated = false;
        #endregion
        #region "DialPad"
        /// <summary>
        /// Letter groups of a phone keypad, used by TargetTextBox_TextChanged to turn typed letters
        /// into digits.
        /// </summary>
        public Dictionary<string, int> letterGroupDigits = new Dictionary<string, int>();
        /// <summary>
        /// Non-digit characters that may stay in a dialed number; any other character is dropped
        /// from the dialpad box.
        /// </summary>
        public List<char> allowedCharInCall = new List<char>();
        private PictureBox ClearAll;
        private PictureBox ClearDigit;
        private Panel DialPadPanel;
        private TextBox TargetTextBox;
        private Button CallButton;
        global::Views.DtmfPad DtmfPadImported;
        #endregion
        #region "Uncategorized"
        private string callDisplayName, callDisplayExtension;
        private int recentIndexRow;
        /// <summary>
        /// True from an active registration until logoutHandler or a network loss;
        /// onNetworkAvailabilityChanged acts only while it is set.
        /// </summary>
        private bool isLoggedIn;
        /// <summary>
        /// True while the reconnect timer may sign in again after a network loss; abort, sign-out
        /// and a successful doLogin clear it.
        /// </summary>
        private bool retry_netAvailable;
        private bool isCallAnsweredFromToast;
        private bool doAutoSignIn;
        private System.Windows.Forms.Timer timerOutlookContacts;
        /// <summary>
        /// The four tabs shown when signed in; LoginSettingsButton is kept apart and is shown only
        /// when signed out.
        /// </summary>
        private List<Button> TabButtons;
        private List<Image> TabButtonsImages;
        #endregion
        #region "Phone Contacts"
        List<ContactDetails> allContacts;
        List<ContactDetails> outLookContacts;
        private Label contactSearchingLabel;
        #endregion
        #region "Call History"
        RecentHistory recHis;
        TextBox CallHistorySearchBox;
        TextBox contactSearch;
        PictureBox searchIconInHistory;
        PictureBox searchIconInContacts;
        #endregion
        #region "Contact Tabs"
        CustomButton favoritesTab;
        CustomButton corporateTab;
        CustomButton allContactTab;
        #endregion
        #region "for restoring search result for the search"
        /// <summary>
        /// A non-null value marks a list that a search has narrowed, so emptying the search box
        /// restores that list and no other.
        /// </summary>
        Control previousFavoritesContactDetailsCtrl = null;
        Control previousCorporatesContactDetailsCtrl = null;
        Control previousAllContactDetailsCtrl = null;
        Control previousRecentHistoryDetailsCtrl = null;
        #endregion
        #region "Voice Mail System"
        /// <summary>
        /// Voicemail icon images; onVoiceMailCountNotify picks the badged one when there are new
        /// messages.
        /// </summary>
        Bitmap voiceMailIconWithBadge = Properties.Resources.win_voicemail_with_badge;
        Bitmap voiceMailIconWithOutBadge = Properties.Resources.win_voicmail_icon_without_badge;
        private Label voiceMailCountLabel;
        private PictureBox VoiceMailIconContainer;
        #endregion
        #region "Controls"
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel MainContainer;
        private Panel AppTitlePanel;
        private Panel LoginStatusPanel;
        private FlowLayoutPanel TabPanel;
        private PictureBox UserAvatar;
        private Label LoginStatusLabel;
        private Panel TabBody;
        private Panel SettingsPanel;
        private CustomButton ContactButton;
        private CustomButton RecentHistoryButton;
        private CustomButton LoginSettingsButton;
        private CustomButton DialPadButton;
        private CustomButton VoicemailButton;
        private CustomButton closeBtn;
        private CustomButton minimize;
        private Label LoginUserExtension;
        private Label AppName;
        private PictureBox LoginStatusIndicator;
        private Panel TabAndTabBodyContainer;
        private ToolStrip MenuOptions;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem SignOut;
        private ToolStripMenuItem Settings;
        #endregion


        public MainApplication()
        {
            // The first three cultures are read into locals only; the thread is then given
            // CurrentCulture for both its format and its UI culture.
            CultureInfo installed_cultures = CultureInfo.InstalledUICulture;
            CultureInfo current_ui_culture = CultureInfo.CurrentUICulture;
            CultureInfo current_culture = CultureInfo.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CurrentCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
            log.Debug("CultureInfo CurrentUICulture :" + CultureInfo.CurrentUICulture);
            log.Debug("CultureInfo CurrentCulture :" + CultureInfo.CurrentCulture);
            // Designer setup must run first, since every control field used below is created by
            // it.
            InitializeComponent();
            AppTitlePanel.BackColor = Color.Black;
            closeBtn.BackColor = this.headerBar_color;
            LoginStatusPanel.BackColor = this.headerBar_color;
            MenuOptions.BackColor = this.headerBar_color;
            // Replaces the designer texts with localized strings from locale.Strings.
            initLocale();
            // Order of the tab list is the order in which selectTab recolors and logoutHandler
            // hides the tabs.
            TabButtons = new List<Button> { ContactButton, RecentHistoryButton, DialPadButton, VoicemailButton };
            // While signed out, the selection bar sits under LoginSettingsButton.
            addTabSelectionLabel();
            MenuOptions.Renderer = new ToolStripCustomRenderer();
            // RegistrationManager is a singleton; it is given this form so it can reach the form.
            regManager = RegistrationManager.Instance;
            regManager.getMainApplicationInstance = this;
            //Browser emulator for current execution file for displaying advanced settings
            //https://technet.microsoft.com/en-us/library/ee330730.aspx#browser_emulation

            string fullPath = Environment.GetCommandLineArgs()[0];
            // Browser emulation values are named after the executable file, so only the file name
            // of the full path is kept.
            string execFileName = Path.GetFileName(fullPath);
            try
            {
                // Opened writable, because a value is set on it below.
                RegistryKey browserEmulator = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);

                // If FeatureControl itself is missing, featureControlKey is null and CreateSubKey
                // throws into the catch below.
                if (browserEmulator == null)
                {
                    RegistryKey featureControlKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl", true);
                    browserEmulator = featureControlKey.CreateSubKey("FEATURE_BROWSER_EMULATION");
                }
                // Stores Constants.IE11_Edge as a DWORD under this program's file name, which sets
                // the rendering mode of the embedded browser control used for advanced settings.
                browserEmulator.SetValue(execFileName, Constants.IE11_Edge, RegistryValueKind.DWord);
                browserEmulator.Close();
            }
            catch (Exception e)
            {
                // Any registry failure only loses the emulation setting; startup carries on.
                log.Error("Registry", e);
            }

            #region "Data Storage"
            // The trailing separator matters: GetDirectoryName of a path ending in "data\" gives
            // the data folder itself, which is then created along with any missing parents.
            string dataStorgare = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia\\JalroVio\\data\\");
            Directory.CreateDirectory(Path.GetDirectoryName(dataStorgare));
            // History and favorites files live in this data folder.
            recHis = new RecentHistory(dataStorgare);
            ManageFavorites.Init(dataStorgare);
            #endregion

            networkmgr = new NetworkManager();
            // Reconnect attempts run 10 * 1000 ms apart; the timer stays off until a network loss
            // starts it.
            reconnectTimer.Interval = 10 * 1000;
            reconnectTimer.Enabled = false;
            reconnectTimer.Tick += OnTimedEvent;
            #region "Favorites Icon loading"
            favorites_selected_Bitmap = Properties.Resources.favorites_selected;
            favorites_unselected_Bitmap = Properties.Resources.favorites_unselected;
            #endregion
            #region "Call Login and LogOut Resources"
            login_success_Bitmap = Properties.Resources.loggedIn;
            logout_success_Bitmap = Properties.Resources.loggedout;
            #endregion

            // Logs go to a sibling log folder, created the same way as the data folder.
            filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galdevia\\JalroVio\\log\\");
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            // The file name gets the start time as yyyyMMdd-HHmmss, so every run has its own SIP
            // log.
            filePath = filePath + "PjsuaSip" + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".log";


            log.Debug("Loading JalroVio application ...");
            log.Debug("Operation System Information");
            log.Debug("----------------------------");
            log.Debug("Service Pack = " + os.ServicePack);
            log.Debug("Version = " + os.VersionString);
            log.Debug("Platform = " + os.Platform);

            // The toast manager is a shared singleton that builds the toast controls shown by
            // Constants.showToast.
            this.toastManager = ToastManager.Instance;

            //Auto login funcitonality
            if ((Microsoft.Win32.Registry.GetValue(keyName, "staySignedIn", null) != null) && ((string)Microsoft.Win32.Registry.GetValue(keyName, "staySignedIn", "false") == "true"))
            {
                // staySignedIn counts only when it is stored as the exact string "true".
                log.Debug("Auto login set to True. Initiate login process");
                doAutoSignIn = true;
            }

            // Choice of first view: after a manual sign-in with the network up and staySignedIn,
            // the manual form signs in at once; after single sign-on, isManualLogout "false"
            // reopens the SSO view with auto sign-in, while "true" or a missing value clears the
            // browser session and shows the choice form; every other case shows the choice form.
            if ((Microsoft.Win32.Registry.GetValue(keyName, "isLastLoggedInTypeIsSSO", null) != null))
            {
                if (((string)Microsoft.Win32.Registry.GetValue(keyName, "isLastLoggedInTypeIsSSO", "false") == "true"))
                {
                    log.Debug("Last LoggedIn state was SSO. Loading SSO view");
                    // isManualLogout is written "true" by SignOut_Click and "false" by a
                    // successful doLogin.
                    if ((Microsoft.Win32.Registry.GetValue(keyName, "isManualLogout", null) != null))
                    {
                        if ((string)Microsoft.Win32.Registry.GetValue(keyName, "isManualLogout", "false") == "true")
                        {
                            log.Debug("Last Logout state was not Manual. Loading SSOLoginView");
                            // This clears SSO session cookie if user manually logged out
                            WinInetHelper.SupressCookiePersist();
                            // Ends the browser session after cookie persistence is turned off, so
                            // the next SSO sign-in does not reuse the earlier session.
                            WinInetHelper.EndBrowserSession();
                            this.loadLoginTypeForm();

                        }
                        else
                        {
                            log.Debug("Last Logout state was Manual. Loading Main Login view");
                            // SSO auto sign-in here does not depend on the staySignedIn value.
                            this.loadSSOLoginView(true);
                        }
                    }
                    else
                    {
                        log.Debug("Last Logout state was unknown. Loading Main Login view");
                        WinInetHelper.SupressCookiePersist();
                        WinInetHelper.EndBrowserSession();
                        this.loadLoginTypeForm();
                    }
                }
                else
                {
                    log.Debug("Last LoggedIn state was Manual. Loading Manual Login view");

                    // Without a network the manual form is not opened; the choice form comes up
                    // with a persistent no-network toast.
                    if (Program.IsNetworkAvailable())
                    {
                        // Without staySignedIn the user chooses the sign-in type again rather than
                        // seeing the manual form.
                        if (doAutoSignIn)
                            this.loadManualLoginView(true);
                        else
                        {
                            log.Debug("Last LoggedIn state was Manual,but auto signIn is false.");
                            this.loadLoginTypeForm();
                        }
                    }
                    else
                    {
                        //Load LoginTypeForm with Error toast - not connected to network
                        this.loadLoginTypeForm();
                        // The toast is attached to the choice form just opened, not to the main
                        // window.
                        Constants.showToast(this.loginType, this.toastManager.showToastMessage(locale.Strings.no_network, ToastMessageType.Network, ToastBehaviourType.Persist));
                    }

                }
            }
            else
            {
                log.Debug("Last LoggedIn state was Unknown. Loading Login view");
                this.loadLoginTypeForm();
            }

            // Tooltip timings in milliseconds: shown after 200 ms, hidden after 5 s, with 500 ms
            // between neighboring controls; ShowAlways keeps them working while the window is
            // inactive.
            this.tTip.AutoPopDelay = 5000;
            this.tTip.InitialDelay = 200;
            this.tTip.ReshowDelay = 500;
            this.tTip.ShowAlways = true;

            // Search waits 750 ms after the last keystroke in the contact search box.
            searchContactTimer.Interval = 750;
            searchContactTimer.Tick += new EventHandler(searchContactTimer_handler);

            // Same 750 ms wait for the call-history search box.
            searchHistoryTimer.Interval = 750;
            searchHistoryTimer.Tick += new EventHandler(searchHistoryTimer_handler);

            setToolTip(this.closeBtn, locale.Strings.close);
            setToolTip(this.minimize, locale.Strings.minimize);

            setToolTip(this.ContactButton, locale.Strings.contacts);
            setToolTip(this.RecentHistoryButton, locale.Strings.call_history);
            setToolTip(this.DialPadButton, locale.Strings.dialpad);

            this.ContactButton.Text = locale.Strings.contacts;
            this.RecentHistoryButton.Text = locale.Strings.recents;
            this.DialPadButton.Text = locale.Strings.dialpad;
            this.VoicemailButton.Text = locale.Strings.voicemail;

            // The if below is the body of the using, so the key is disposed after the check.
            // Registry.GetValue returns null when the key does not exist, so the earlier reads
            // work even before the subkey is created here.
            using (Microsoft.Win32.RegistryKey settingsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(MainApplication.subkey))
            if (settingsKey == null)
            {
                log.Debug("Registry subkey empty, creating JalroVio subkey");
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(MainApplication.subkey).Close();
            }

            string selectedRingTone;
            // An empty stored ringtone leaves the default in Constants.ringToneSelectedPath
            // unchanged.
            if (Microsoft.Win32.Registry.GetValue(Constants.keyName, "RingToneSelected", null) != null)
            {
                selectedRingTone = (string)Microsoft.Win32.Registry.GetValue(Constants.keyName, "RingToneSelected", "");
                if (!selectedRingTone.Equals(""))
                {
                    Constants.ringToneSelectedPath = selectedRingTone;
                }
            }

            #region "Sparkle Auto Updater"
            // Product name and assembly version identify the application to the updater and also
            // set the window title.
            string appName = System.Windows.Forms.Application.ProductName;

            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string appVersion = version.ToString();
            log.Debug("appName = " + appName + "appVersion = " + appVersion);
            this.Text = appName;
            // WinSparkle needs its feed address and the application details before
            // win_sparkle_init.
            WinSparkle.win_sparkle_set_appcast_url(Constants.sparkleXMLURL);
            WinSparkle.win_sparkle_set_app_details("Galdevia", appName, appVersion);
            WinSparkle.win_sparkle_init();
            // The local flag is false, so no update check runs and only the warning is logged.
            bool autoUpdateCheck = false;//Check manual and auto check - Current both are disabled
            if (autoUpdateCheck)
            {
                WinSparkle.win_sparkle_check_update_without_ui();
            }
            else
            {
                log.Warn("Auto-update disabled!");
            }
            #endregion

            #region "DialPad"
            //DTMF
            letterGroupDigits.Add("ABC", 2);
            // Keys are uppercase; the text handler uppercases each letter before it looks for the
            // letter's group. The 1 and 0 keys have no letters.
            letterGroupDigits.Add("DEF", 3);
            letterGroupDigits.Add("GHI", 4);
            letterGroupDigits.Add("JKL", 5);
            letterGroupDigits.Add("MNO", 6);
            letterGroupDigits.Add("PQRS", 7);
            letterGroupDigits.Add("TUV", 8);
            letterGroupDigits.Add("WXYZ", 9);

            //Allowed Chars - could be used for PSTN ones
            allowedCharInCall.Add('*');
            // Characters kept in a dialed number besides digits; everything else typed into the
            // dialpad box is removed.
            allowedCharInCall.Add('+');
            allowedCharInCall.Add('#');

            allowedCharInCall.Add('-');
            allowedCharInCall.Add('.');
            allowedCharInCall.Add('(');
            allowedCharInCall.Add(')');
            #endregion
            // One shared "Searching..." label, added to the contact list host for the length of a
            // search and removed again when the search ends.
            contactSearchingLabel = new Label();
            contactSearchingLabel.Text = "Searching...";
            contactSearchingLabel.ForeColor = Constants.HeaderBar;
            contactSearchingLabel.Font = Constants.Robo_14Reg_Font;
            contactSearchingLabel.AutoSize = false;
            contactSearchingLabel.Size = new Size(360, 30);
            contactSearchingLabel.TextAlign = ContentAlignment.MiddleLeft;
            contactSearchingLabel.Location = new Point(0, 110);
            // The form repaints on every size change, and MainApplication_Resize adds a deferred
            // repaint of the whole tree.
            this.ResizeRedraw = true;
            this.Resize += new EventHandler(MainApplication_Resize);
        }
        /// <summary>
        /// Each resize starts its own 1 ms one-shot timer, so the repaint happens after the resize
        /// messages in the queue have been handled.
        /// </summary>
        private void MainApplication_Resize(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Tick += new EventHandler(this.timer_Tick);
            t.Interval = 1;
            t.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The sender is the timer made by this resize; it is stopped before the work so it
            // fires only once.
            System.Windows.Forms.Timer t = (System.Windows.Forms.Timer)sender;
            t.Stop();
            this.Invalidate(true);
            if (this.DialPadPanel != null)
            {
                this.DialPadPanel.Invalidate(true);
            }
            // The timer is disposed here, because nothing else holds it.
            t.Dispose();
        }
        #region "Localizablity"
        /// <summary>
        /// Sets the texts of header items that are not tabs; the tab texts are set in the
        /// constructor.
        /// </summary>
        private void initLocale()
        {
            log.Debug("initLocale");
            this.AppName.Text = locale.Strings.jalrovio;
            this.toolStripDropDownButton1.Text = locale.Strings.show_Menu;
            this.SignOut.Text = locale.Strings.sign_out;
            this.Settings.Text = locale.Strings.settings;
            this.LoginStatusLabel.Text = locale.Strings.logged_out;
            this.LoginSettingsButton.Text = locale.Strings.login;
        }
        #endregion

        #region "Form Load"
        /// <summary>
        /// The choice form is created once and shown again later. Like the other sign-in views it
        /// is a non-top-level form docked inside TabAndTabBodyContainer. Any SSO view is torn down
        /// afterwards, so the next SSO sign-in builds a new one.
        /// </summary>
        public void loadLoginTypeForm()
        {
            log.Debug("Loading loadLoginTypeForm");
            // Reuse keeps the form's state; it only needs to be shown again.
            if (loginType != null)
            {
                this.loginType.Show();
            }
            else
            {
                this.loginType = new global::Views.LoginTypeForm();
                this.loginType.TopLevel = false;
                this.TabAndTabBodyContainer.Controls.Add(this.loginType);//Avoids getting covered with other transparent panels
                this.loginType.BringToFront();
                this.loginType.FormBorderStyle = FormBorderStyle.None;
                this.loginType.Dock = DockStyle.Bottom;
                this.loginType.Show();
            }
            // Checked on every show, because the network can drop between sign-in attempts.
            if (!Program.IsNetworkAvailable())
            {
                Constants.showToast(this, this.toastManager.showToastMessage(locale.Strings.no_network, ToastMessageType.Network, ToastBehaviourType.Persist));
            }
            // Removal from the container must come before Dispose, so that the container no longer
            // refers to the disposed view.
            if (this.ssoLoginView != null)
            {
                this.TabAndTabBodyContainer.Controls.Remove(this.ssoLoginView);
                // Stops its pending token search, which would otherwise call back into the
                // disposed view.
                this.ssoLoginView.Logout();
                // After disposal the field is nulled, so loadSSOLoginView creates a fresh view.
                this.ssoLoginView.Dispose();
                this.ssoLoginView = null;
            }
        }
        /// <summary>
        /// The parameter hides the doAutoSignIn field. It is passed to the constructor only the
        /// first time, but it triggers an immediate sign-in on every call.
        /// </summary>
        public void loadManualLoginView(Boolean doAutoSignIn)
        {
            // The manual form is kept for the form's lifetime; logoutHandler and doLogin only hide
            // and show it.
            if (manualLogin == null)
            {
                this.manualLogin = new global::Views.ManualLogin(doAutoSignIn);
                this.manualLogin.TopLevel = false;
                this.TabAndTabBodyContainer.Controls.Add(this.manualLogin);//Avoids getting covered with other transparent panels
                this.manualLogin.BringToFront();
                this.manualLogin.FormBorderStyle = FormBorderStyle.None;
                this.manualLogin.Dock = DockStyle.Bottom;
                this.manualLogin.Show();
            }
            else
            {
                this.manualLogin.Show();
            }
            // The no-network toast goes on the main window, not on the manual form.
            if (!Program.IsNetworkAvailable())
            {
                Constants.showToast(this, this.toastManager.showToastMessage(locale.Strings.no_network, ToastMessageType.Network, ToastBehaviourType.Persist));
            }
            // Auto sign-in comes last, after the form is visible and any network warning is shown.
            if (doAutoSignIn)
            {
                this.manualLogin.doAutoSignIn();
            }
        }
        /// <summary>
        /// The SSO view is built once until loadLoginTypeForm disposes it; Run is called on every
        /// call, whether the view is new or reused.
        /// </summary>
        public void loadSSOLoginView(Boolean doAutoSignIn)
        {
            // Created with the auto sign-in flag and docked like the other sign-in views.
            if (this.ssoLoginView == null)
            {
                this.ssoLoginView = new global::Views.SSOLoginView(doAutoSignIn);

                this.ssoLoginView.TopLevel = false;
                this.TabAndTabBodyContainer.Controls.Add(this.ssoLoginView);//Avoids getting covered with other transparent panels
                this.ssoLoginView.BringToFront();
                this.ssoLoginView.FormBorderStyle = FormBorderStyle.None;
                this.ssoLoginView.Dock = DockStyle.Bottom;
            }
            this.ssoLoginView.Show();
            // Run goes after Show, so the view is on screen when its sign-in flow starts.
            this.ssoLoginView.Run();
        }

        #endregion
        #region "LoginProgressPanel"

        /// <summary>
        /// The three fields must be set before doRestSignIn, since the background task reads them
        /// and writeRegistrySettings stores them after success.
        /// </summary>
        public void doManualLogin(string email, string password, string account)
        {
            log.Debug("doMaualLogin is invoked");
            this.userEmail = email;
            this.userPassword = password;
            this.accountInfo = account;
            // The sign-in type flag chooses the REST call, where the progress view goes, whether
            // credentials are saved, and how doLogin handles a failure.
            Constants.isLastLoggedInTypeIsSSO = false;
            isAborted = false;
            // Every attempt gets its own cancellation source, because doAbort disposes the
            // previous one.
            tokenSource = new CancellationTokenSource();
            token = tokenSource.Token;
            // Returns once the task has started; the result arrives later through doLogin.
            doRestSignIn();
        }
        /// <summary>
        /// The SSO view has already put its account id, owner id, token and server into Constants
        /// before this call.
        /// </summary>
        public void doSSOLogin()
        {
            log.Debug("doSSOLogin is invoked");
            // With this flag set, the task calls the SSO credentials endpoint.
            Constants.isLastLoggedInTypeIsSSO = true;
            isAborted = false;
            tokenSource = new CancellationTokenSource();
            token = tokenSource.Token;
            doRestSignIn();
        }
        /// <summary>
        /// Clears only the in-memory flag; the staySignedIn registry value is left unchanged.
        /// </summary>
        public void resetdoAutoSignIn()
        {
            log.Debug("doAutoSignIn : FALSE on abort");
            doAutoSignIn = false;
        }
        /// <summary>
        /// Order matters: the retry flag is cleared so OnTimedEvent stops, isAborted blocks toasts
        /// and pending task bodies, the token is cancelled, and all tasks are waited for before
        /// logoutHandler resets the view. WaitAll blocks the calling thread until the tasks end.
        /// </summary>
        public void doAbort()
        {
            log.Debug("doAbort invoked");
            // With the retry flag cleared, the next reconnect tick stops the timer instead of
            // signing in again.
            retry_netAvailable = false;//Abort connecting - disable retry action
            isAborted = true;

            // tokenSource is null when no sign-in has started or a previous abort already disposed
            // it.
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
            // Stopping the timer here keeps a tick from starting a new sign-in during the wait
            // below.
            if (reconnectTimer.Enabled)
            {
                reconnectTimer.Stop();
            }

            try
            {
                // Constants.tasks holds each sign-in task that doRestSignIn has started.
                log.Debug("Wait for all tasks to get cancelled");
                // Tasks not yet started are cancelled by the token; running ones are waited for.
                // Any cancelled task makes WaitAll throw once all have ended, which the catch
                // below absorbs.
                Task.WaitAll(Constants.tasks.ToArray());
            }
            catch (Exception e)
            {
                // Cancellation surfaces here as an exception, so it is only logged.
                log.Debug("\nException while aborting, Message: " + e.Message);
                log.Debug("\nException while aborting, stack trace: " + e.StackTrace);
            }
            finally
            {
                // The source is disposed after the wait, so no task still reads its token.
                if (tokenSource != null)
                {
                    tokenSource.Dispose();
                }
                tokenSource = null;
            }
            // Resets the window to signed-out and shows the choice form, whether or not a task got
            // as far as registering.
            logoutHandler();
            //Reset aborting to false
            isAborted = false;
        }
        /// <summary>
        /// Unlike doAbort, there is no task to cancel here; only the retry is cleared before the
        /// teardown.
        /// </summary>
        public void doLogout()
        {
            log.Debug("doLogout invoked");
            isAborted = false;
            // Without this, a pending reconnect tick would sign the user in again.
            retry_netAvailable = false;//doLogout - stop retrying
            logoutHandler();
        }
        /// <summary>
        /// Invoke re-enters this method on the UI thread and returns, so the body only runs on the
        /// thread that owns the controls.
        /// </summary>
        public void createLoginProgressPanel()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(createLoginProgressPanel));
                return;
            }
            log.Debug("create LoginProgressPanel ");

            // The view is disposed together with the SSO view that hosted it.
            if (loggingInView == null || loggingInView.IsDisposed)
            {
                // A new view is needed the first time and after the SSO view that hosted it was
                // disposed.
                loggingInView = new global::Views.LoggingInView();
                loggingInView.TopLevel = false;
                // Either branch attaches the view to the sign-in form of the current type; adding
                // a control that already has a parent moves it, so a reused view follows a switch
                // between SSO and manual.
                if (Constants.isLastLoggedInTypeIsSSO)
                {
                    if (ssoLoginView != null)
                    {
                        ssoLoginView.Controls.Add(loggingInView);//Avoids getting covered with other transparent panels
                    }
                }
                else
                {
                    if (this.manualLogin != null)
                    {
                        this.manualLogin.Controls.Add(loggingInView);//Avoids getting covered with other transparent panels
                    }
                }
            }
            else
            {
                if (Constants.isLastLoggedInTypeIsSSO)
                {
                    if (ssoLoginView != null)
                    {
                        ssoLoginView.Controls.Add(loggingInView);//Avoids getting covered with other transparent panels
                    }
                }
                else
                {
                    if (this.manualLogin != null)
                    {
                        this.manualLogin.Controls.Add(loggingInView);//Avoids getting covered with other transparent panels
                    }
                }
            }
            // Brought to the front inside its host, so the progress view covers the sign-in
            // fields.
            loggingInView.BringToFront();
            loggingInView.FormBorderStyle = FormBorderStyle.None;
            loggingInView.Dock = DockStyle.Fill; //Fill to resize the login view ; default Bottom leaves gap at top region
            loggingInView.Show();

        }
        #endregion

        #region "TabSelection"
        /// <summary>
        /// The bar is a 60 x 4 label starting under LoginSettingsButton; selectTab and
        /// logoutHandler move it between buttons by reparenting it.
        /// </summary>
        public void addTabSelectionLabel()
        {
            tabSelectionLabel = new System.Windows.Forms.Label();
            tabSelectionLabel.Size = new System.Drawing.Size(60, 4);
            tabSelectionLabel.Name = "TabSelectionLabel";
            tabSelectionLabel.Text = "";
            // With the 4 px height, a top at 51 places the bar along the bottom edge of a 55 px
            // high button.
            tabSelectionLabel.Location = new System.Drawing.Point(30, 51);
            tabSelectionLabel.BackColor = Color.Black;
            tabSelectionLabel.AutoSize = false;
            LoginSettingsButton.Controls.Add(tabSelectionLabel);
        }
        #endregion

        /// <summary>
        /// Window creation parameters used when the handle is made.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createparams = base.CreateParams;
                // The minimize box is OR-ed into the base styles, so the borderless form can still
                // be minimized from the taskbar.
                createparams.Style = createparams.Style | WS_MINIMIZEBOX;
                createparams.ClassStyle = createparams.ClassStyle | CS_DBLCLKS;
                // The extended style is assigned outright, which replaces any extended styles set
                // by the base class.
                createparams.ExStyle = 0x02000000;
                return createparams;
            }
        }

        /// <summary>
        /// Drag starts on a press anywhere the handler is attached, and the grab point is recorded.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // New position = old position + (cursor - grab point). With the grab at (10, 5)
                // and the cursor now at (14, 8), the window moves by (4, 3).
                this.Location =
                    new Point((this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);

                // Update repaints the moved window at once, not at the next idle time.
                this.Update();
                if (DtmfPadImported != null)
                {
                    // The DTMF pad follows the window: 1 px to the right of it, with its top 235
                    // px above the window's bottom edge.
                    DtmfPadImported.Location = new Point(this.Location.X + this.Size.Width + 1, this.Location.Y + this.Size.Height - 235);
                    DtmfPadImported.Update();
                }

            }
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            // Drag ends on release; a move without a preceding press does nothing.
            mouseDown = false;
        }

        /// <summary>
        /// Restores a minimized window; a window that is already visible stays as it is.
        /// </summary>
        private void AppClickedFromTray(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Shows the "connecting" toast. On a first attempt it goes on the progress view, which is
        /// created here for manual sign-in; on a reconnect retry it goes on TabBody, because the
        /// tabs are still shown. Nothing is shown after an abort.
        /// </summary>
        private void showLoginToast()
        {
            if (!isAborted)
            {
                // Any toast already shown is closed first, so only one toast is visible at a time.
                toastManager.showdownCurrentToastMessage();
                log.Debug("showLoginToast in doRestSignIn");
                if (!retry_netAvailable)
                {
                    // For SSO the progress view is not created here; the toast goes on
                    // loggingInView as it stands.
                    if (!Constants.isLastLoggedInTypeIsSSO)
                        createLoginProgressPanel();//This will be performed only for direct irrespective of netoworkstate and sso/direct
                    Constants.showToast(loggingInView, toastManager.showToastMessage(locale.Strings.connecting, ToastMessageType.Application, ToastBehaviourType.Persist));

                }
                else
                {
                    // While in login and signout status panel
                    Constants.showToast(TabBody, toastManager.showToastMessage(locale.Strings.connecting, ToastMessageType.Application, ToastBehaviourType.Persist));
                }
            }
        }
        /// <summary>
        /// The timer is stopped first so it fires once per pause in typing, not every 750 ms.
        /// </summary>
        public void searchContactTimer_handler(object obj, EventArgs e)
        {
            log.Debug("searchContactTimer_handler timer");
            if (searchContactTimer.Enabled)
            {
                searchContactTimer.Stop();
            }
            // Runs the search on the UI thread, since Forms timers tick there.
            contactSearch_Click();
        }
        /// <summary>
        /// Same debounce for the call-history search.
        /// </summary>
        public void searchHistoryTimer_handler(object obj, EventArgs e)
        {
            log.Debug("searchHistoryTimer_handler timer");
            if (searchHistoryTimer.Enabled)
            {
                searchHistoryTimer.Stop();
            }
            searchTextChanged();
        }
        #region "REST API"
        /// <summary>
        /// Sign-in pipeline: show the connecting toast on the UI thread, start a cancellable task
        /// that fetches credentials, then continue, only if the task ran to completion, with
        /// doLogin on the UI thread. The task is recorded in Constants.tasks so doAbort can wait
        /// for it.
        /// </summary>
        private void doRestSignIn()
        {
            //Dedicated function for Network issue - when user provide SSO page state to navigate probably its better this way
            Action handleSSO = () =>
            {
                showLoginToast();
            };
            // This can run on a pool thread (from OnTimedEvent it does not), hence the
            // InvokeRequired check.
            log.Debug("doRestSignIn");
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(handleSSO));
            }
            else
            {
                log.Debug("InvokeNotRequired in doRestSignIn");
                showLoginToast();
            }

            // Task.Dispose throws for a task that has not finished, so only a task in a final
            // state is disposed and dropped.
            if (login != null)
            {
                //Reentrancy  issue with only stopped or running tasks - we make sure not to call the task when either of these cases remain TRUE
                if (login.Status == TaskStatus.Canceled || login.Status == TaskStatus.Faulted || login.Status == TaskStatus.RanToCompletion)
                {
                    login.Dispose();
                    login = null;
                }
            }
            // If the token is cancelled before the task starts, the task ends Canceled without
            // running, and the continuation below is skipped.
            login = Task.Factory.StartNew(() =>
            {
                // isAborted is read when the task runs, so an abort that comes after the start but
                // before the body still takes the teardown branch.
                if (!isAborted)
                {
                    if (!Constants.isLastLoggedInTypeIsSSO)
                    {
                        log.Debug("Calling Rest Api for manual login");
                        // The token is passed on so that the REST request can be cancelled by
                        // doAbort.
                        sipCredentials = doRest.getSipCredentials(userEmail, userPassword, accountInfo, token);
                    }
                    else
                    {
                        log.Debug("Calling Rest Api for SSO login");
                        // The SSO values are read from Constants at this point; they must be set
                        // before doSSOLogin is called.
                        sipCredentials = doRest.getSipCredentialsFromSSO(Constants.account_ID, Constants.owner_ID, Constants.auth_Token, Constants.server, token);
                        // The SSO answer carries the e-mail; favorites and history are kept per
                        // userEmail, so it has to be set before doLogin.
                        if (sipCredentials.ContainsKey("email"))
                        {
                            userEmail = sipCredentials["email"].ToString();
                        }

                    }
                }
                else
                {
                    // Abort branch: the task still completes normally, so the continuation runs
                    // doLogin with the previous sipCredentials.
                    log.Debug("Abort Successful");
                    isAborted = false;
                    retry_netAvailable = false;//doLogout - stop retrying
                    // logoutHandler marshals to the UI thread through Invoke, so this pool thread
                    // waits until the view is reset.
                    logoutHandler();
                    toastManager.showdownCurrentToastMessage();
                }
            }, token)
            .ContinueWith((prevTask) =>
            {
                // OnlyOnRanToCompletion below means cancelled or faulted tasks never get here, and
                // an exception thrown by the REST call never reaches doLogin.
                Action handleSip = () =>
                {
                    doLogin(sipCredentials);
                };
                // The continuation runs on TaskScheduler.Current, which need not be the UI thread,
                // so doLogin is marshalled.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(handleSip));
                }
                else
                {
                    log.Debug("InvokeNotRequired");
                    doLogin(sipCredentials);
                }
            }, token, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Current);
            // The task is recorded before this method returns, so an abort that follows can wait
            // for it.
            Constants.tasks.Add(login);

        }
        #endregion

        #region "Registry Updates to write the credentials in file"
        /// <summary>
        /// Stores the last manual sign-in for the next start: e-mail and account as plain strings,
        /// and the password in the form SecurityHandler.Encrypt returns.
        /// </summary>
        private void writeRegistrySettings()
        {
            log.Debug("writeRegistrySettings");
            // Written only after a successful manual sign-in; doLogin skips this for SSO.
            Microsoft.Win32.Registry.SetValue(Constants.keyName, "LastUser", userEmail, RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue(Constants.keyName, "LastUserAccount", accountInfo, RegistryValueKind.String);
            // SecurityHandler.Encrypt turns the password into a string before it is stored.
            string passwd_encrypt = SecurityHandler.Encrypt(userPassword);
            Microsoft.Win32.Registry.SetValue(Constants.keyName, "LastUserPasswd", passwd_encrypt, RegistryValueKind.String);
        }
        #endregion

        #region "Window Buttons"
        /// <summary>
        /// Minimizes only; the SIP session and the tabs stay as they are.
        /// </summary>
        private void minimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Signs out of SIP before the program ends; the stored sign-in choice is kept, so a
        /// "stay signed in" user is signed in again on the next start.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e)
        {
            // logoutHandler ends calls and the registration before the window closes.
            log.Debug("closeBtn clicked, closing application");
            logoutHandler();
            this.Close();
        }

        /// <summary>
        /// Marking the sign-out as manual makes the next start clear the SSO browser session and
        /// show the choice form instead of signing in again.
        /// </summary>
        private void SignOut_Click(object sender, EventArgs e)
        {
            // Written before doLogout, so the flag is stored even if the teardown fails.
            Microsoft.Win32.Registry.SetValue(Constants.keyName, "isManualLogout", "true");
            doLogout();
        }
        #endregion

        #region "ToolTip"
        /// <summary>
        /// The shared ToolTip component holds one text per control; a second call for a control
        /// replaces its text.
        /// </summary>
        public void setToolTip(Control control, string text)
        {
            tTip.SetToolTip(control, text);
        }
        #endregion

        #region "Login"
        /// <summary>
        /// Runs on the UI thread with the REST result: "success" registers over SIP and shows the
        /// tabs; any other result is shown to the user and signs out.
        /// </summary>
        private void doLogin(Dictionary<string, object> sipCredentials)
        {
            // Runs on the UI thread after the credentials task ran to completion.
            log.Debug("doLogin");
            // The "connecting" toast is closed before either the error or the signed-in view
            // appears.
            toastManager.showdownCurrentToastMessage();
            object result;
            // A result dictionary without "result" counts as NetworkUnavailable, which
            // loginErrorText shows as no network.
            string resultText = sipCredentials.TryGetValue("result", out result) ? result.ToString() : global::RestQuery.Constants.Constants.NetworkUnavailable;
            // Only the exact string "success" goes on; any other text is an error description
            // handled by loginErrorText.
            if (resultText != "success")
            {
                log.Debug("Login failed with result: " + resultText);
                // logoutHandler ends by showing the choice form; for manual sign-in that form is
                // hidden again below and the manual form is brought back with the user's input.
                logoutHandler();
                // A manual sign-in stays on its view so the user can correct the details.
                if (!Constants.isLastLoggedInTypeIsSSO && manualLogin != null)
                {
                    // loginType is not null here, because logoutHandler has just called
                    // loadLoginTypeForm.
                    loginType.Hide();
                    manualLogin.Show();
                }
                // The error toast times out on its own, unlike the persistent no-network toast.
                Constants.showToast(this, toastManager.showToastMessage(loginErrorText(resultText), ToastMessageType.Application, ToastBehaviourType.StaticTimer));
                return;
            }

            // Credentials are saved only for manual sign-in; SSO keeps its session in the browser.
            if (!Constants.isLastLoggedInTypeIsSSO)
            {
                writeRegistrySettings();
            }
            // These two values decide which view the next start opens (see the constructor).
            Microsoft.Win32.Registry.SetValue(Constants.keyName, "isLastLoggedInTypeIsSSO", Constants.isLastLoggedInTypeIsSSO ? "true" : "false");
            Microsoft.Win32.Registry.SetValue(Constants.keyName, "isManualLogout", "false");

            // "0" is the mailbox REST gives when the user has none.
            object mailbox;
            // A mailbox of "0" gives an empty VMNumber, so the Voicemail tab shows
            // voicemail_not_configured; "5000" would be dialed as sip:5000@realm.
            Constants.VMNumber = (sipCredentials.TryGetValue("mailbox", out mailbox) && mailbox.ToString() != "0") ? mailbox.ToString() : "";
            // A successful result must carry realm, userName, userPassword and domainName;
            // indexing a missing key throws.
            realm = sipCredentials["realm"].ToString();
            // CallManager keeps the realm, which makeOutgoingCall reads back to build each sip:
            // address.
            CallManager.Instance.setRealm(realm);
            // The SIP log level is the one AdvancedSettings stored; 5 until it has stored one.
            object sipLogLevel = Microsoft.Win32.Registry.GetValue(Constants.keyName, "siploglevel", 5);
            // Login returning false means registration could not be started; a registration
            // rejected later is reported through onRegistrationCallBack.
            if (!regManager.Login(sipCredentials["userName"].ToString(), sipCredentials["userPassword"].ToString(), sipCredentials["domainName"].ToString(),
                realm, filePath, (sipLogLevel != null) ? (int)sipLogLevel : 5, sipCredentials))
            {
                // Signed out again so the user can retry from the choice form.
                logoutHandler();
                Constants.showToast(this, toastManager.showToastMessage(locale.Strings.server_not_reachable, ToastMessageType.Application, ToastBehaviourType.StaticTimer));
                return;
            }

            // Corporate contacts are fetched on the UI thread before the tabs appear, so the
            // contacts tab opens with them.
            ContactHelper.getContactHelperInstance.setCorporateContacts(doRest.getContacts());
            // Favorites are read for this user's e-mail, so each user has their own stars.
            ManageFavorites.Instance().Read(userEmail);
            recHis.writeToRecentHistory(fileType.callHistory, userEmail);
            // Speed dials and Outlook contacts are loaded before showSignedInView builds the
            // contacts tab. After a reconnect the tab may already exist, and
            // ApplyOutlookContactsSettings refreshes it.
            setPredefinedFavorites(sipCredentials);
            ApplyOutlookContactsSettings();
            // A successful sign-in ends any reconnect retry.
            retry_netAvailable = false;
            // Shows the tabs; the registration status in the header is set only when
            // onRegistrationCallBack reports it active.
            showSignedInView();
        }

        /// <summary>
        /// The words the user reads for a failed REST sign-in result.
        /// </summary>
        internal static string loginErrorText(string result)
        {
            // Checks run in order, and the first match wins. "... (401) Unauthorized" gives
            // invalid_username_or_password, and a text holding "Timeout" in any case gives
            // connectionTimeOut.
            if (result == global::RestQuery.Constants.Constants.NetworkUnavailable)
                return locale.Strings.no_network;
            if (result.Contains("(401)"))
                return locale.Strings.invalid_username_or_password;
            if (result.Contains("(403)"))
                return locale.Strings.access_denied;
            if (result.Contains("(404)"))
                return locale.Strings.user_not_found;
            // OrdinalIgnoreCase makes "Operation Timed Out" and "timeout" both match.
            if (result.IndexOf("timed out", StringComparison.OrdinalIgnoreCase) >= 0 || result.IndexOf("timeout", StringComparison.OrdinalIgnoreCase) >= 0)
                return locale.Strings.connectionTimeOut;
            // Anything not recognized above is shown as server not reachable.
            return locale.Strings.server_not_reachable;
        }

        /// <summary>
        /// The signed-in user's number: presence_id of the SSO account data, else that of the
        /// corporate contact with the user's e-mail.
        /// </summary>
        private string userExtension()
        {
            // The SSO result can carry presence_id directly; the manual result is checked the same
            // way.
            object presence;
            if (sipCredentials.TryGetValue("presence_id", out presence) && presence != null)
                return presence.ToString();
            // Otherwise the corporate contact with the user's e-mail (compared ignoring case)
            // gives the number.
            ContactDetails self = ContactHelper.getContactHelperInstance.getCorporateContacts().FirstOrDefault(x => string.Equals(x.email, userEmail, StringComparison.OrdinalIgnoreCase));
            // An empty string leaves the extension label blank rather than failing.
            return (self != null && self.presence_id != null) ? self.presence_id : "";
        }

        /// <summary>
        /// Hides every sign-in view that exists, swaps the login button for the four tabs and opens
        /// Contacts.
        /// </summary>
        private void showSignedInView()
        {
            if (loginType != null) loginType.Hide();
            if (manualLogin != null) manualLogin.Hide();
            if (ssoLoginView != null) ssoLoginView.Hide();
            if (loggingInView != null) loggingInView.Hide();
            // The login button is hidden while signed in; logoutHandler shows it again.
            LoginSettingsButton.Visible = false;
            foreach (Button tab in TabButtons)
            {
                tab.Visible = true;
            }
            // Opening Contacts builds its body if needed and moves the selection bar under it.
            ContactButton_Click(ContactButton, EventArgs.Empty);
        }

        /// <summary>
        /// Active registration: header shows signed in, the user's number and the signed-in image.
        /// 503 with ports left: RegistrationManager tries the next one and reports back here again.
        /// Any other inactive state signs out and shows the status text from the registrar.
        /// </summary>
        public void onRegistrationCallBack(string regStatusText, pjsip_status_code regStatus, bool regIsActive)
        {
            log.Debug("onRegistrationCallBack status: " + regStatus + " text: " + regStatusText + " active: " + regIsActive);
            // An active registration is the point at which isLoggedIn becomes true, not the REST
            // success.
            if (regIsActive)
            {
                isLoggedIn = true;
                LoginStatusLabel.Text = locale.Strings.logged_in;
                LoginUserExtension.Text = userExtension();
                LoginStatusIndicator.Image = login_success_Bitmap;
                return;
            }
            // A 503 from the registrar is tried again on the next port while ports are left.
            if (regStatus == pjsip_status_code.PJSIP_SC_SERVICE_UNAVAILABLE && regManager.CanRetryOnServiceUnavailable())
            {
                // The retry returns at once; its result comes through this callback again.
                regManager.LoginRetry();
                return;
            }
            // Any other failure, including a 503 when no ports are left, tears the session down.
            logoutHandler();
            Constants.showToast(this, toastManager.showToastMessage(regStatusText, ToastMessageType.Network, ToastBehaviourType.StaticTimer));
        }

        /// <summary>
        /// Ends calls and the SIP registration, forgets the contacts and shows the login choice.
        /// May be called from the login task's thread.
        /// </summary>
        private void logoutHandler()
        {
            // Invoke runs the whole teardown on the UI thread and waits for it.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(logoutHandler));
                return;
            }
            log.Debug("logoutHandler");
            isLoggedIn = false;
            // Active calls are cleared before the registration ends.
            regManager.clearActiveCalls();
            regManager.Logout();
            // Contacts of the old session are dropped, so the next user never sees them.
            ContactHelper.getContactHelperInstance.DropContacts();
            // Panels of calls in progress are no longer tracked; onCallStateChange cleans up any
            // that remain on the form when their call disconnects.
            currentActiveCallPanelMap.Clear();
            // TabBody is emptied, which also removes any toast docked there.
            TabBody.Controls.Clear();
            // The three lazily built bodies are disposed, and the fields are nulled below so the
            // next tab click rebuilds them with the next user's data.
            foreach (Control tabBody in new Control[] { ContactsPanel, RecentHistoryPanel, DialPadPanel })
            {
                if (tabBody != null)
                {
                    tabBody.Dispose();
                }
            }
            ContactsPanel = null;
            RecentHistoryPanel = null;
            DialPadPanel = null;
            // The voicemail badge exists only after a first notification; resetting it to "0"
            // hides the count.
            if (VoiceMailIconContainer != null)
            {
                onVoiceMailCountNotify("0");
            }
            // Tabs are hidden, since none of them works without a session.
            foreach (Button tab in TabButtons)
            {
                tab.Visible = false;
            }
            LoginSettingsButton.Visible = true;
            // Adding the label to the login button takes it off the tab it was under.
            LoginSettingsButton.Controls.Add(tabSelectionLabel);
            LoginStatusLabel.Text = locale.Strings.logged_out;
            LoginUserExtension.Text = "";
            LoginStatusIndicator.Image = logout_success_Bitmap;
            if (loggingInView != null)
            {
                loggingInView.Hide();
            }
            if (manualLogin != null)
            {
                manualLogin.Hide();
            }
            // Ends on the choice form, which also disposes any SSO view.
            loadLoginTypeForm();
        }
        #endregion

        #region "Tabs"
        /// <summary>
        /// Shows body in TabBody and moves the selection bar under tab.
        /// </summary>
        private void selectTab(Button tab, Control body)
        {
            // Selected tab text in the accent color, all others gray.
            foreach (Button button in TabButtons)
            {
                button.ForeColor = (button == tab) ? selectedTab_color : Constants.ColorGaldeviaGrayText;
            }
            // Reparenting moves the bar under the chosen tab.
            tab.Controls.Add(tabSelectionLabel);
            // Centered along the bottom edge: a 90 x 55 tab puts the 60 x 4 bar at ((90 - 60) / 2,
            // 55 - 4) = (15, 51).
            tabSelectionLabel.Location = new Point((tab.Width - tabSelectionLabel.Width) / 2, tab.Height - tabSelectionLabel.Height);
            // Each body is added to TabBody once; later selections only bring it to the front.
            // logoutHandler clears them out.
            if (!TabBody.Controls.Contains(body))
            {
                body.Dock = DockStyle.Fill;
                TabBody.Controls.Add(body);
            }
            // Show and BringToFront put this body over the other bodies stacked in TabBody.
            body.Show();
            body.BringToFront();
        }
        #endregion

        #region "Contacts"
        // The account's speed dials of the last sign-in (single sign-on only), shown first in Favorites.
        private List<ContactDetails> predefinedFavorites = new List<ContactDetails>();
        // Holds the three lists on top of each other; the shown one is in front.
        private Panel contactListHost;
        /// <summary>
        /// The list at the front; a search narrows only this one.
        /// </summary>
        private Control shownContactList;

        private void ContactButton_Click(object sender, EventArgs e)
        {
            // Built on the first click after each sign-in, since logoutHandler disposes it.
            if (ContactsPanel == null)
            {
                buildContactsPanel();
            }
            selectTab(ContactButton, ContactsPanel);
        }

        /// <summary>
        /// The contacts view: the Favorites, Corporate and All buttons, the search box, and the
        /// three lists. Favorites opens first when it has entries, else Corporate.
        /// </summary>
        private void buildContactsPanel()
        {
            // Layout flows left to right: three 120 px tab buttons, the search box with its icon,
            // a separator, then the list host on its own row.
            log.Debug("buildContactsPanel");
            ContactsPanel = new FlowLayoutPanel();
            ContactsPanel.Margin = new Padding(0);
            ContactsPanel.BackColor = Color.White;
            // Sized before the rows go in, so the flow lays them out at the tab's width.
            ContactsPanel.Size = TabBody.ClientSize;

            // Each tab button shows its list when clicked (see contactTabButton).
            favoritesTab = contactTabButton(locale.Strings.favorites, locale.Strings.see_favorite_contacts);
            corporateTab = contactTabButton(locale.Strings.corporate, locale.Strings.see_corporate_contacts);
            allContactTab = contactTabButton(locale.Strings.all, locale.Strings.see_all_contacts);

            // 328 px of box plus its 8 px left margin and the 22 px icon fill the 360 px row, so
            // the icon stays beside the box.
            contactSearch = new TextBox();
            contactSearch.BorderStyle = BorderStyle.None;
            contactSearch.BackColor = searchBackground_color;
            contactSearch.Font = Constants.Robo_13Reg_Font;
            contactSearch.AutoSize = false;
            contactSearch.Size = new Size(328, 20);
            contactSearch.Margin = new Padding(8, 8, 0, 4);
            // Each change restarts the 750 ms timer, so the search runs once typing pauses.
            contactSearch.TextChanged += (s, ev) =>
            {
                searchContactTimer.Stop();
                searchContactTimer.Start();
            };
            // Tooltip text for the box.
            setToolTip(contactSearch, locale.Strings.type_contact_name_or_email);

            // The icon shows a search image for an empty box and a close image otherwise (see
            // contactSearch_Click); clicking it clears the search.
            searchIconInContacts = new PictureBox();
            searchIconInContacts.Image = Properties.Resources.search;
            searchIconInContacts.SizeMode = PictureBoxSizeMode.CenterImage;
            searchIconInContacts.Size = new Size(22, 22);
            searchIconInContacts.Margin = new Padding(0, 6, 0, 4);
            // Clearing the text raises TextChanged, which restarts the debounce timer. Stopping it
            // here and searching now means the lists are restored at once, with no second run
            // later.
            searchIconInContacts.Click += (s, ev) =>
            {
                contactSearch.Text = "";
                searchContactTimer.Stop();
                contactSearch_Click();
            };
            setToolTip(searchIconInContacts, locale.Strings.search);

            // A 1 px line under the search row.
            Label separator = new Label();
            separator.Size = new Size(360, 1);
            separator.BackColor = Color.Beige;
            separator.Margin = new Padding(0);

            // The host holds the three lists docked on top of each other; which one shows depends
            // on the stacking order.
            contactListHost = new Panel();
            contactListHost.Margin = new Padding(0);
            contactListHost.Width = 360;

            // Favorites is a plain panel that scrolls its own rows.
            FavoritesContactPanel = new CustomFlowLayoutPanel();
            FavoritesContactPanel.AutoScroll = true;
            FavoritesContactPanel.BackColor = Color.White;
            FavoritesContactPanel.Dock = DockStyle.Fill;
            // Corporate and All are both built by newContactList.
            CorporateContactsList = newContactList();
            AllContactsList = newContactList();
            // Lists added later sit lower in the stacking order; showContactList brings the chosen
            // one to the front.
            contactListHost.Controls.Add(FavoritesContactPanel);
            contactListHost.Controls.Add(CorporateContactsList);
            contactListHost.Controls.Add(AllContactsList);

            // All parts are added in one AddRange, so the flow has placed the host when its Top is
            // read below.
            ContactsPanel.Controls.AddRange(new Control[] { favoritesTab, corporateTab, allContactTab, contactSearch, searchIconInContacts, separator, contactListHost });
            // The host takes the height left below its top; Math.Max keeps it at 0 when the panel
            // is shorter than that.
            contactListHost.Height = Math.Max(0, ContactsPanel.ClientSize.Height - contactListHost.Top);
            // Recomputed on every resize, such as when the panel is docked in TabBody.
            ContactsPanel.SizeChanged += (s, ev) => contactListHost.Height = Math.Max(0, ContactsPanel.ClientSize.Height - contactListHost.Top);

            // A new panel starts with no narrowed lists.
            previousFavoritesContactDetailsCtrl = previousCorporatesContactDetailsCtrl = previousAllContactDetailsCtrl = null;
            // Both lists get the full contact data; All is copied to a new list first.
            CorporateContactsList.StorageSetItems(ContactHelper.getContactHelperInstance.getCorporateContacts());
            AllContactsList.StorageSetItems(ContactHelper.getContactHelperInstance.getAllContacts().ToList());
            // fillFavorites reads the (still empty) search box, so all favorites are listed.
            fillFavorites();
            // Favorites opens when it holds at least one contact row; an empty Favorites holds
            // only the no_contacts label, so Corporate opens instead.
            showContactList(FavoritesContactPanel.Controls.OfType<Views.ContactPanel>().Any() ? favoritesTab : corporateTab);
        }

        /// <summary>
        /// Three 120 x 35 buttons fill the 360 px row.
        /// </summary>
        private CustomButton contactTabButton(string text, string tooltip)
        {
            CustomButton tab = new CustomButton();
            tab.Text = text;
            tab.Size = new Size(120, 35);
            tab.Margin = new Padding(0);
            tab.FlatStyle = FlatStyle.Flat;
            tab.FlatAppearance.BorderSize = 0;
            tab.Font = Constants.Robo_13Reg_Font;
            tab.BackColor = Color.White;
            // The lambda captures this button, so each click shows that button's own list.
            tab.Click += (s, ev) => showContactList(tab);
            setToolTip(tab, tooltip);
            return tab;
        }

        /// <summary>
        /// A list of contact rows drawn from one ContactPanel template; empty, it says no_contacts.
        /// </summary>
        private Views.HugeList<ContactDetails> newContactList()
        {
            // Each HugeList asks for row controls through OnFactoryRequest and binds a row to the
            // item at an index through OnSetupRequest.
            Views.HugeList<ContactDetails> list = new Views.HugeList<ContactDetails>();
            list.Dock = DockStyle.Fill;
            // Every row has the fixed ContactPanel height.
            list.InnerList.ItemHeight = Views.ContactPanel.CONTROL_HEIGHT;
            list.InnerList.OnFactoryRequest += sender => newContactRow();
            // The row is set up from the list's storage item at the index it is asked for.
            list.InnerList.OnSetupRequest += (sender, ctrl, index) => ((Views.ContactPanel)ctrl).Setup(list.StorageGetItem(index), index);
            // The list shows this label when its storage holds no items.
            list.EmptyItem = emptyListLabel(locale.Strings.no_contacts);
            return list;
        }

        /// <summary>
        /// The grey line an empty list shows (contacts, call history).
        /// </summary>
        private Label emptyListLabel(string text)
        {
            // 340 x 60 gray, centered text; used for contacts and call history alike.
            Label empty = new Label();
            empty.Text = text;
            empty.Font = Constants.Robo_14Reg_Font;
            empty.ForeColor = Constants.ColorGaldeviaGrayText;
            empty.TextAlign = ContentAlignment.MiddleCenter;
            empty.Size = new Size(340, 60);
            return empty;
        }

        /// <summary>
        /// Rows of all three lists use the same handlers; each handler finds its row with
        /// contactRowOf, since the sender may be a child of the row.
        /// </summary>
        private Views.ContactPanel newContactRow()
        {
            Views.ContactPanel row = new Views.ContactListRow("ContactRow");
            row.CommonClick += contactRow_Click;
            row.ContactExtensionClick += contactNumber_Click;
            row.ContactEmailClick += contactEmail_Click;
            row.FavoritesIconClick += contactFavorite_Click;
            return row;
        }

        /// <summary>
        /// Brings the list of tab to the front and narrows it to the search box's text.
        /// </summary>
        private void showContactList(Button tab)
        {
            // Selected tab text in the accent color, the other two gray.
            foreach (Button button in new Button[] { favoritesTab, corporateTab, allContactTab })
            {
                button.ForeColor = (button == tab) ? selectedTab_color : Constants.ColorGaldeviaGrayText;
            }
            // Any button other than Favorites and Corporate selects All.
            if (tab == favoritesTab)
                shownContactList = FavoritesContactPanel;
            else if (tab == corporateTab)
                shownContactList = CorporateContactsList;
            else
                shownContactList = AllContactsList;
            // Bringing to the front inside contactListHost is what makes this list visible.
            shownContactList.BringToFront();
            // The current search text is applied to the newly shown list, so switching tabs keeps
            // the filter.
            contactSearch_Click();
        }

        /// <summary>
        /// Favorites: the account's speed dials, then the starred contacts of All, both narrowed to
        /// the search box's text.
        /// </summary>
        private void fillFavorites()
        {
            // Rebuilt from scratch on each call, with the search box text as the filter.
            string key = contactSearch.Text.Trim();
            // Old rows are removed and disposed before the new ones are added.
            clearFavorites();
            // Speed dials match on "name number". An empty key keeps every speed dial, since
            // IndexOf of an empty string returns 0.
            List<ContactDetails> favorites = predefinedFavorites.Where(p => (p.first_name + " " + p.presence_id).IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            // With no key, starred contacts are taken from all contacts; otherwise only from the
            // search result (false, as for the All list).
            List<ContactDetails> contacts = key.Length == 0 ? ContactHelper.getContactHelperInstance.getAllContacts() : ContactHelper.getContactHelperInstance.doSearch(key, false);
            // Starred contacts come after the speed dials and are matched by contact id.
            favorites.AddRange(contacts.Where(c => ManageFavorites.Instance().IsFavourite(c.id)));
            // Each entry gets its own row control; the row index is its position in this combined
            // list.
            for (int i = 0; i < favorites.Count; i++)
            {
                Views.ContactPanel row = newContactRow();
                row.Setup(favorites[i], i);
                // A speed dial of the account is a favorite that cannot be un-starred.
                if (favorites[i].xtraPredefined)
                {
                    ((PictureBox)row.Controls["FavoritesIcon"]).Image = favorites_selected_Bitmap;
                }
                FavoritesContactPanel.Controls.Add(row);
            }
            // With no entries the panel holds only the empty label; buildContactsPanel checks for
            // contact rows to choose the opening tab.
            if (favorites.Count == 0)
            {
                FavoritesContactPanel.Controls.Add(emptyListLabel(locale.Strings.no_contacts));
            }
        }

        /// <summary>
        /// The controls are copied first, then the collection is cleared, then each control is
        /// disposed, so no control is disposed while the collection is being walked.
        /// </summary>
        private void clearFavorites()
        {
            List<Control> rows = FavoritesContactPanel.Controls.Cast<Control>().ToList();
            FavoritesContactPanel.Controls.Clear();
            foreach (Control row in rows)
            {
                row.Dispose();
            }
        }

        /// <summary>
        /// Narrows the list on show to the contacts matching the search box; an empty box brings
        /// back the whole of every list a search had narrowed (the previous*ContactDetailsCtrl).
        /// </summary>
        private void contactSearch_Click()
        {
            // A debounce tick can come before the contacts tab exists or after logoutHandler has
            // disposed it.
            if (ContactsPanel == null)
            {
                return;
            }
            // Leading and trailing spaces do not count, so a box holding only spaces counts as
            // empty.
            string key = contactSearch.Text.Trim();
            log.Debug("contactSearch_Click: " + key);
            // The close image shows while a search is active; clicking it clears the box.
            searchIconInContacts.Image = (key.Length == 0) ? Properties.Resources.search : Properties.Resources.search_close;
            ContactHelper contacts = ContactHelper.getContactHelperInstance;
            // Empty box: each list narrowed by an earlier search gets its full data back; lists
            // not narrowed are left as they are.
            if (key.Length == 0)
            {
                if (previousFavoritesContactDetailsCtrl != null)
                    fillFavorites();
                if (previousCorporatesContactDetailsCtrl != null)
                    CorporateContactsList.StorageSetItems(contacts.getCorporateContacts());
                if (previousAllContactDetailsCtrl != null)
                    AllContactsList.StorageSetItems(contacts.getAllContacts().ToList());
                // All markers are reset, so the next empty search does nothing.
                previousFavoritesContactDetailsCtrl = previousCorporatesContactDetailsCtrl = previousAllContactDetailsCtrl = null;
                return;
            }

            // The search runs on the UI thread, so Update paints the label now, before the search
            // blocks painting.
            contactListHost.Controls.Add(contactSearchingLabel);
            contactSearchingLabel.BringToFront();
            contactSearchingLabel.Update();
            // Only the list in front is narrowed, and it is marked so an empty box restores it
            // later.
            if (shownContactList == FavoritesContactPanel)
            {
                fillFavorites();
                previousFavoritesContactDetailsCtrl = FavoritesContactPanel;
            }
            else if (shownContactList == CorporateContactsList)
            {
                // The same search as All, with the second argument set to true for the corporate
                // list.
                CorporateContactsList.StorageSetItems(contacts.doSearch(key, true));
                previousCorporatesContactDetailsCtrl = CorporateContactsList;
            }
            else
            {
                AllContactsList.StorageSetItems(contacts.doSearch(key, false));
                previousAllContactDetailsCtrl = AllContactsList;
            }
            // The label is removed once the shown list holds the result.
            contactListHost.Controls.Remove(contactSearchingLabel);
        }

        /// <summary>
        /// Clicks can come from a label or image inside a row, so the parent chain is walked up to
        /// the ContactPanel.
        /// </summary>
        private static Views.ContactPanel contactRowOf(object sender)
        {
            Control control = sender as Control;
            // A sender outside any row yields null, and every caller checks for it.
            while (control != null && !(control is Views.ContactPanel))
            {
                control = control.Parent;
            }
            return (Views.ContactPanel)control;
        }

        private static string contactDisplayName(ContactDetails contact)
        {
            // Trim drops the space when either name is empty: a first name "A" with an empty last
            // name gives "A".
            return (contact.first_name + " " + contact.last_name).Trim();
        }

        private void callContact(string number, ContactDetails contact)
        {
            // An empty or null number does nothing, so clicking a missing number is harmless.
            if (!string.IsNullOrEmpty(number))
            {
                makeOutgoingCall(number, contactDisplayName(contact));
            }
        }

        private void sendMail(string email)
        {
            // An empty address opens nothing.
            if (string.IsNullOrEmpty(email))
            {
                return;
            }
            try
            {
                // The shell opens the mail program registered for mailto:, with the address filled
                // in.
                Process.Start("mailto:" + email);
            }
            catch (Exception e)
            {
                // A failure such as no registered mail program is logged and otherwise ignored.
                log.Error("Cannot open mailto:" + email, e);
            }
        }

        /// <summary>
        /// The work, home or mobile number of the row, by the label clicked.
        /// </summary>
        private void contactNumber_Click(object sender, EventArgs e)
        {
            // The row, not the clicked label, carries the contact.
            Views.ContactPanel row = contactRowOf(sender);
            if (row == null)
            {
                return;
            }
            ContactDetails contact = row.ContactDetails;
            // The label's control name tells which number was clicked.
            string label = ((Control)sender).Name;
            // "HomeExtn" dials the home number, "MobilePhoneExtn" the mobile number, and any other
            // label the work number (presence_id).
            callContact(label == "HomeExtn" ? contact.homeNumber : label == "MobilePhoneExtn" ? contact.mobileNumber : contact.presence_id, contact);
        }

        /// <summary>
        /// Opens a mail to the row's contact; a click outside a row does nothing.
        /// </summary>
        private void contactEmail_Click(object sender, EventArgs e)
        {
            Views.ContactPanel row = contactRowOf(sender);
            if (row != null)
            {
                sendMail(row.ContactDetails.email);
            }
        }

        /// <summary>
        /// Stars or un-stars the contact (kept per user by ManageFavorites). The lists are redrawn
        /// after the click has finished, as the clicked row may be one that Favorites drops.
        /// </summary>
        private void contactFavorite_Click(object sender, EventArgs e)
        {
            // Speed dials cannot be un-starred, so their star click is ignored.
            Views.ContactPanel row = contactRowOf(sender);
            if (row == null || row.ContactDetails.xtraPredefined)
            {
                return;
            }
            // SwitchFavorite toggles the star and returns true when the contact was added.
            bool added = ManageFavorites.Instance().SwitchFavorite(row.ContactDetails.id);
            log.Debug("Favorite " + row.ContactDetails.id + (added ? " added" : " removed"));
            BeginInvoke(new MethodInvoker(() =>
            {
                fillFavorites();
                // Refresh redraws the big lists so their rows show the new star state.
                CorporateContactsList.Refresh();
                AllContactsList.Refresh();
            }));
        }

        /// <summary>
        /// Slides the contact's details over the list it was clicked in; in Favorites they take the
        /// place of the rows until back.
        /// </summary>
        private void contactRow_Click(object sender, EventArgs e)
        {
            // A click outside a row does nothing.
            Views.ContactPanel row = contactRowOf(sender);
            if (row == null)
            {
                return;
            }
            // The HugeList that owns the row, or null for a row in the Favorites panel, which is
            // not a HugeList.
            Views.HugeList<ContactDetails> list = Views.OwnershipHelper.GetTopOwner(row, false, false, false, typeof(Views.HugeList<ContactDetails>)) as Views.HugeList<ContactDetails>;
            // The details view is given the list so that its back button knows where to return.
            Control details = contactDetailsView(row.ContactDetails, list);
            // A HugeList shows the details over its rows and hides them again through HideDetails.
            if (list != null)
            {
                list.ShowDetails(details, true);
                return;
            }
            // Favorites has no details slot, so its rows are replaced after the click has
            // finished, because the clicked row is among those disposed.
            BeginInvoke(new MethodInvoker(() =>
            {
                clearFavorites();
                details.Size = FavoritesContactPanel.ClientSize;
                FavoritesContactPanel.Controls.Add(details);
            }));
        }

        /// <summary>
        /// Back arrow and name, then work, mobile, home and e-mail lines for each value the contact
        /// has.
        /// </summary>
        private Control contactDetailsView(ContactDetails contact, Views.HugeList<ContactDetails> list)
        {
            CustomFlowLayoutPanel details = new CustomFlowLayoutPanel();
            details.BackColor = Color.White;
            details.AutoScroll = true;
            details.Margin = new Padding(0);

            // Back returns to the owning list, or refills Favorites when the details replaced its
            // rows.
            PictureBox back = new PictureBox();
            back.Image = Properties.Resources.transfer_back_icon;
            back.Size = new Size(25, 25);
            back.Margin = new Padding(10, 12, 0, 0);
            back.Cursor = Cursors.Hand;
            back.Click += (s, e) =>
            {
                // HideDetails gives the list back the view it had before the details were shown.
                if (list != null)
                    list.HideDetails(true);
                else
                    BeginInvoke(new MethodInvoker(fillFavorites));
            };
            setToolTip(back, locale.Strings.back);

            Label name = new Label();
            name.Text = contactDisplayName(contact);
            name.Font = Constants.Robo_17Reg_Font;
            name.ForeColor = Constants.HeaderBar;
            name.AutoSize = false;
            name.Size = new Size(300, 30);
            name.TextAlign = ContentAlignment.MiddleLeft;
            name.Margin = new Padding(10, 10, 0, 10);
            details.Controls.Add(back);
            details.Controls.Add(name);

            // Each line dials or mails the contact's own value when it is clicked.
            addContactDetail(details, locale.Strings.work, contact.presence_id, locale.Strings.click_call_work_phone, (s, e) => callContact(contact.presence_id, contact));
            addContactDetail(details, locale.Strings.mobile, contact.mobileNumber, locale.Strings.click_mobile_phone, (s, e) => callContact(contact.mobileNumber, contact));
            addContactDetail(details, locale.Strings.home_label, contact.homeNumber, locale.Strings.click_home_phone, (s, e) => callContact(contact.homeNumber, contact));
            addContactDetail(details, locale.Strings.email, contact.email, locale.Strings.click_send_email, (s, e) => sendMail(contact.email));
            return details;
        }

        /// <summary>
        /// A heading and the value under it, which does its action when clicked; nothing for an
        /// empty value.
        /// </summary>
        private void addContactDetail(Control details, string heading, string value, string tooltip, EventHandler click)
        {
            // A missing value leaves out both the heading and the line.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            Label title = new Label();
            title.Text = heading;
            title.Font = Constants.RoboMedium_13Reg_Font;
            title.ForeColor = Constants.Calvitor_Red;
            title.AutoSize = false;
            title.Size = new Size(320, 18);
            title.Margin = new Padding(20, 8, 0, 0);

            Label text = new Label();
            // The value label is named after its heading.
            text.Name = heading;
            text.Text = value;
            text.Font = Constants.Robo_15Reg_Font;
            text.ForeColor = Constants.HeaderBar;
            text.AutoSize = false;
            text.Size = new Size(320, 22);
            text.Margin = new Padding(20, 2, 0, 6);
            text.Cursor = Cursors.Hand;
            text.Click += click;
            setToolTip(text, tooltip);
            details.Controls.Add(title);
            details.Controls.Add(text);
        }

        /// <summary>
        /// Keeps the account's speed dials from the sign-in's credentials for Favorites.
        /// </summary>
        private void setPredefinedFavorites(Dictionary<string, object> credentials)
        {
            // The speed dials are replaced on every sign-in, so the previous account's speed dials
            // never remain.
            predefinedFavorites = new List<ContactDetails>();
            object speedDials;
            // No speed dials in the result, or a value of another type, leaves the list empty.
            if (!credentials.TryGetValue("predefined_favorites", out speedDials) || !(speedDials is Account.CalvitorAccountManager.ProfileSettingSpeedDial[]))
            {
                return;
            }
            // Each speed dial becomes a contact of type "Predefined".
            foreach (Account.CalvitorAccountManager.ProfileSettingSpeedDial speedDial in (Account.CalvitorAccountManager.ProfileSettingSpeedDial[])speedDials)
            {
                ContactDetails favorite = new ContactDetails();
                favorite.type = "Predefined";
                // The number serves as id and as work number, so the row dials it and the
                // favorites filter matches on it.
                favorite.id = speedDial.number;
                favorite.first_name = speedDial.name;
                favorite.last_name = "";
                favorite.presence_id = speedDial.number;
                // xtraPredefined keeps contactFavorite_Click from un-starring it and makes
                // fillFavorites show the filled star.
                favorite.xtraPredefined = true;
                predefinedFavorites.Add(favorite);
            }
        }

        /// <summary>
        /// With enableOutlookContacts "true" the Outlook contacts join All; otherwise they are
        /// dropped. The lists on show follow.
        /// </summary>
        public void ApplyOutlookContactsSettings()
        {
            // Starts empty, so with the setting off, setOutlookContacts below drops any Outlook
            // contacts already loaded.
            List<ContactDetails> outlook = new List<ContactDetails>();
            // A missing value reads as the default "false"; a value that is not a string reads as
            // null; neither equals "true".
            if ((Microsoft.Win32.Registry.GetValue(Constants.keyName, "enableOutlookContacts", "false") as string) == "true")
            {
                outlook = readOutlookContacts();
            }
            log.Debug("ApplyOutlookContactsSettings: " + outlook.Count + " Outlook contacts");
            // ContactHelper merges these into the All contacts.
            ContactHelper.getContactHelperInstance.setOutlookContacts(outlook);
            // Before the contacts tab is built there is nothing to redraw; buildContactsPanel
            // reads the merged data itself.
            if (ContactsPanel != null)
            {
                // All and Favorites are refilled, then the current search is run again so a
                // narrowed list stays narrowed.
                AllContactsList.StorageSetItems(ContactHelper.getContactHelperInstance.getAllContacts().ToList());
                fillFavorites();
                contactSearch_Click();
            }
        }

        /// <summary>
        /// Reads the default Contacts folder of the local Outlook profile through COM.
        /// </summary>
        private List<ContactDetails> readOutlookContacts()
        {
            // Contacts gathered before a failure are still returned, so a mid-way failure gives a
            // partial list.
            List<ContactDetails> contacts = new List<ContactDetails>();
            try
            {
                // Creating the Outlook application object throws when Outlook cannot be started
                // through COM; the catch below handles it.
                Microsoft.Office.Interop.Outlook.Application outlook = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook.NameSpace mapi = outlook.GetNamespace("MAPI");
                mapi.Logon("", "", System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                // Items are walked in folder order.
                foreach (object item in mapi.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts).Items)
                {
                    // The folder may also hold distribution lists; only contacts are taken.
                    Microsoft.Office.Interop.Outlook.ContactItem entry = item as Microsoft.Office.Interop.Outlook.ContactItem;
                    if (entry == null)
                    {
                        continue;
                    }
                    ContactDetails contact = new ContactDetails();
                    contact.type = "Outlook";
                    // EntryID is the contact id, which favorites use to keep the star across
                    // sessions.
                    contact.id = entry.EntryID;
                    contact.first_name = entry.FirstName;
                    contact.last_name = entry.LastName;
                    // The search reads the work number and the e-mail of every contact.
                    contact.presence_id = entry.BusinessTelephoneNumber ?? "";
                    contact.email = entry.Email1Address ?? "";
                    // Empty numbers become null, so the details view leaves out those lines.
                    contact.mobileNumber = string.IsNullOrEmpty(entry.MobileTelephoneNumber) ? null : entry.MobileTelephoneNumber;
                    contact.homeNumber = string.IsNullOrEmpty(entry.HomeTelephoneNumber) ? null : entry.HomeTelephoneNumber;
                    contacts.Add(contact);
                }
            }
            catch (Exception e)
            {
                // Any COM failure is logged and shown as a timed toast.
                log.Error("Cannot read the Outlook contacts", e);
                Constants.showToast(this, toastManager.showToastMessage(locale.Strings.outlook_failed, ToastMessageType.Application, ToastBehaviourType.StaticTimer));
            }
            // Returns an empty list when reading failed before any contact was taken.
            return contacts;
        }
        #endregion

        #region "Calls"
        /// <summary>
        /// The dialpad is built on first use after each sign-in.
        /// </summary>
        private void DialPadButton_Click(object sender, EventArgs e)
        {
            if (DialPadPanel == null)
            {
                buildDialPadPanel();
            }
            selectTab(DialPadButton, DialPadPanel);
            // Focus goes to the number box so typing goes straight into it.
            TargetTextBox.Focus();
        }

        /// <summary>
        /// The number box with its two clear buttons, the twelve keys (1 to 9, *, 0, #) in rows of
        /// three, and the call button under them.
        /// </summary>
        private void buildDialPadPanel()
        {
            // Absolute layout: number box at the top, the 3 x 4 keys below, the call button at the
            // bottom.
            DialPadPanel = new Panel();
            DialPadPanel.Name = "DialPadPanel";
            DialPadPanel.BackColor = Color.White;

            // Centered text in a large font on the same gray as the search boxes.
            TargetTextBox = new TextBox();
            TargetTextBox.Name = "TargetTextBox";
            TargetTextBox.BorderStyle = BorderStyle.None;
            TargetTextBox.BackColor = Constants.ColorGaldeviaGrayBackground;
            TargetTextBox.Font = Constants.Robo_23Reg_Font;
            TargetTextBox.TextAlign = HorizontalAlignment.Center;
            TargetTextBox.Location = new Point(40, 25);
            TargetTextBox.Size = new Size(240, 30);
            // Every change goes through TargetTextBox_TextChanged, whether typed, pasted or
            // entered with a key.
            TargetTextBox.TextChanged += TargetTextBox_TextChanged;
            DialPadPanel.Controls.Add(TargetTextBox);

            // Deletes the last character.
            ClearDigit = new PictureBox();
            ClearDigit.Name = "ClearDigit";
            ClearDigit.Image = Properties.Resources.dtmf_back;
            ClearDigit.SizeMode = PictureBoxSizeMode.CenterImage;
            ClearDigit.Location = new Point(285, 25);
            ClearDigit.Size = new Size(30, 30);
            ClearDigit.Click += ClearDigit_Click;
            DialPadPanel.Controls.Add(ClearDigit);

            // Empties the box.
            ClearAll = new PictureBox();
            ClearAll.Name = "ClearAll";
            ClearAll.Image = Properties.Resources.close;
            ClearAll.SizeMode = PictureBoxSizeMode.CenterImage;
            ClearAll.Location = new Point(320, 25);
            ClearAll.Size = new Size(30, 30);
            ClearAll.Click += ClearAll_Click;
            DialPadPanel.Controls.Add(ClearAll);

            // Position 1 is '1', 10 is '*', 11 is '0' and 12 is '#'; 100 px apart, 70 px per row.
            for (int position = 1; position <= 12; position++)
            {
                global::JalroVio.Utils.DialpadButton key = new global::JalroVio.Utils.DialpadButton();
                key.Position = position;
                key.Name = "DialpadKey" + position;
                key.SpotColor = Constants.ColorGaldeviaDialpadPressed;
                key.Size = new Size(80, 65);
                // Column = (position - 1) % 3 and row = (position - 1) / 3: key 5 lands at (40 +
                // 100, 75 + 70) = (140, 145), key 12 at (240, 285).
                key.Location = new Point(40 + ((position - 1) % 3) * 100, 75 + ((position - 1) / 3) * 70);
                // A quick second press (0 then 0 in 1002) comes as a double click.
                key.Click += DialpadKey_Click;
                // The double click goes to the same handler, so both presses are entered.
                key.DoubleClick += DialpadKey_Click;
                DialPadPanel.Controls.Add(key);
            }

            // Placed at y 365, below the last row of keys, which ends at 285 + 65 = 350.
            CallButton = new Button();
            CallButton.Name = "CallButton";
            CallButton.Text = locale.Strings.call;
            CallButton.Font = Constants.Robo_15Reg_Font;
            CallButton.ForeColor = Color.White;
            CallButton.BackColor = Constants.ColorGaldeviaButton;
            CallButton.FlatStyle = FlatStyle.Flat;
            CallButton.FlatAppearance.BorderSize = 0;
            // Centered under the middle column.
            CallButton.Location = new Point(130, 365);
            CallButton.Size = new Size(100, 45);
            CallButton.Click += CallButton_Click;
            DialPadPanel.Controls.Add(CallButton);
        }

        private void DialpadKey_Click(object sender, EventArgs e)
        {
            // The key's Digit gives the character for its position.
            char digit = ((global::JalroVio.Utils.DialpadButton)sender).Digit;
            // AppendText raises TextChanged; the digit passes the filter unchanged.
            TargetTextBox.AppendText(digit.ToString());
            // Plays the key's tone through DTMFPlayer.
            DTMFPlayer.Play(digit);
        }

        /// <summary>
        /// Typed or pasted letters become their key's digit through letterGroupDigits ("CALL" gives
        /// 2255); any character that is neither a digit nor in allowedCharInCall is dropped.
        /// </summary>
        private void TargetTextBox_TextChanged(object sender, EventArgs e)
        {
            // Rebuilt one character at a time: "HELLO" becomes "43556" and "12 34" becomes "1234",
            // since a space is neither a digit nor allowed.
            string number = "";
            foreach (char c in TargetTextBox.Text)
            {
                // Digits and the allowed punctuation are kept as they are.
                if ((c >= '0' && c <= '9') || allowedCharInCall.Contains(c))
                {
                    number += c;
                    continue;
                }
                // A letter is in exactly one group, so it adds exactly one digit.
                foreach (KeyValuePair<string, int> letters in letterGroupDigits)
                {
                    if (letters.Key.IndexOf(char.ToUpperInvariant(c)) >= 0)
                        number += letters.Value;
                }
            }
            // Setting the text raises this handler once more, which then finds nothing to change.
            if (number != TargetTextBox.Text)
            {
                // Setting Text moves the caret to the start, so it is put back at the end.
                TargetTextBox.Text = number;
                TargetTextBox.SelectionStart = number.Length;
            }
        }

        private void ClearDigit_Click(object sender, EventArgs e)
        {
            // An empty box does nothing.
            if (TargetTextBox.Text.Length > 0)
            {
                // Takes off the last character and keeps the caret at the end.
                TargetTextBox.Text = TargetTextBox.Text.Substring(0, TargetTextBox.Text.Length - 1);
                TargetTextBox.SelectionStart = TargetTextBox.Text.Length;
            }
        }

        /// <summary>
        /// Clearing raises TextChanged, which finds nothing to change.
        /// </summary>
        private void ClearAll_Click(object sender, EventArgs e)
        {
            TargetTextBox.Clear();
        }

        private void CallButton_Click(object sender, EventArgs e)
        {
            // A number made only of spaces counts as empty.
            string number = TargetTextBox.Text.Trim();
            if (number.Length == 0)
            {
                toastHelperForExternalClass(locale.Strings.cannot_call_empty_number);
                return;
            }
            // With no display name, makeOutgoingCall looks the number up in the contacts.
            makeOutgoingCall(number, "");
        }

        private void VoicemailButton_Click(object sender, EventArgs e)
        {
            // VMNumber is empty until a sign-in gives a mailbox other than "0".
            if (string.IsNullOrEmpty(Constants.VMNumber))
            {
                toastHelperForExternalClass(locale.Strings.voicemail_not_configured);
                return;
            }
            // Dials the mailbox with the "my voicemail" name.
            makeOutgoingCall(Constants.VMNumber, locale.Strings.my_voicemail);
        }

        /// <summary>
        /// The one dial path of every caller (dialpad, contacts, history, voicemail).
        /// </summary>
        public void makeOutgoingCall(string number, string displayName)
        {
            // Creates and shows the call panel before dialing, so the state change that makeCall
            // causes at once finds a panel.
            log.Debug("makeOutgoingCall number: " + number);
            if (string.IsNullOrEmpty(displayName))
            {
                // When no contact matches, the panel shows no name.
                displayName = contactName(number) ?? "";
            }
            // The "outgoing" panel shows the name and number.
            global::Views.CallPanel panel = new global::Views.CallPanel("outgoing", displayName, number);
            showCallPanel(panel);

            // makeCall maps the panel under the new call's id; the SIP stack reports CALLING at once.
            string error;
            // The address is sip:number@realm, with the realm that doLogin set. The panel goes to
            // makeCall so the call id can be mapped to it.
            int callId = CallManager.Instance.makeCall("sip:" + number + "@" + CallManager.Instance.getRealm(), regManager.getAccountManager(), panel, out error);
            // -1 means no call was started; the panel is cleaned up at once.
            if (callId == -1)
            {
                log.Debug("makeOutgoingCall failed: " + error);
                // Cleaning up removes the panel, since no call will end it.
                panel.cleanUpCallPanel();
                // makeCall refuses a second call without an error text.
                toastHelperForExternalClass(error ?? (CallManager.Instance.isCallActive() ? locale.Strings.already_in_call : locale.Strings.GeneralError));
            }
        }

        /// <summary>
        /// Lays a call panel on the window over TabBody, below the tabs, which stay usable; it goes
        /// away when the panel is disposed at the end of the call. It is kept out of
        /// TabAndTabBodyContainer, whose stacking order the sign-in views rely on.
        /// </summary>
        private void showCallPanel(global::Views.CallPanel panel)
        {
            // As a non-top-level form the panel can be a child control of this window.
            panel.TopLevel = false;
            panel.FormBorderStyle = FormBorderStyle.None;
            panel.StartPosition = FormStartPosition.Manual;
            // TabBody's client area is mapped to screen and then to this form's client
            // coordinates, so the panel covers exactly the tab body.
            panel.Bounds = this.RectangleToClient(TabBody.RectangleToScreen(TabBody.ClientRectangle));
            // Anchored on all four sides, the panel follows the window when it is resized.
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // It is added to the form itself, so the tab buttons above stay clickable during the
            // call.
            this.Controls.Add(panel);
            panel.BringToFront();
            panel.Show();
        }

        /// <summary>
        /// "First Last" of the contact whose number (presence_id) this is, or null.
        /// </summary>
        private string contactName(string number)
        {
            // Exact match on the work number; the first contact found wins.
            ContactDetails contact = ContactHelper.getContactHelperInstance.getAllContacts().FirstOrDefault(x => x.presence_id == number);
            // Null lets callers fall back to their own name.
            return (contact == null) ? null : contactDisplayName(contact);
        }

        /// <summary>
        /// Called on the SIP stack's thread. The panel is looked up on the UI thread, where makeCall
        /// maps it (after the stack has already queued CALLING), and is handed ci on this thread:
        /// CallPanel marshals its own updates.
        /// </summary>
        public void onCallStateChange(callInformation ci)
        {
            // The state arrives from the SIP stack; only the lookup is marshalled to the UI
            // thread.
            log.Debug("onCallStateChange callId: " + ci.callid + " state: " + ci.state);
            // Set inside the closure; Invoke waits for it, so the value is ready when Invoke
            // returns.
            global::Views.CallPanel panel = null;
            Action findPanel = () =>
            {
                // A disconnect with no mapped panel comes after a sign-out during the call.
                if (!currentActiveCallPanelMap.TryGetValue(ci.callid, out panel) && ci.state == pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED)
                {
                    // Signed out during the call: logoutHandler has dropped the panel from the map.
                    foreach (global::Views.CallPanel left in this.Controls.OfType<global::Views.CallPanel>().ToList())
                    {
                        // A copy of the panel list is taken first, because cleaning up removes
                        // panels from this.Controls.
                        left.cleanUpCallPanel();
                    }
                    // CallManager drops its own entry for the call as well.
                    CallManager.Instance.removeActiveCallMap(ci.callid);
                }
            };
            if (this.InvokeRequired)
            {
                this.Invoke(findPanel);
            }
            else
            {
                findPanel();
            }
            // States other than disconnect for unknown calls are dropped.
            if (panel != null)
            {
                // The panel gets the state on the SIP thread, because it marshals its own updates.
                panel.onCallStateChange(ci);
            }
        }

        /// <summary>
        /// Runs on the UI thread from CallPanel.ResetCallUI, which then closes the panel.
        /// </summary>
        public void onCallTerminated(string callLogData, callInformation ci)
        {
            log.Debug("onCallTerminated: " + callLogData);
            // The call is added to the history file for the signed-in user's history.
            recHis.writeToFile(fileType.callHistory, callLogData);
            // The history tab is rebuilt from the file if it has been built.
            updateRecentHistoryPanel();
            // The map entry is removed last; the panel closes itself afterwards.
            currentActiveCallPanelMap.Remove(ci.callid);
        }

        /// <summary>
        /// count is the number of new messages; above 0 it shows beside the badged icon.
        /// </summary>
        public void onVoiceMailCountNotify(string count)
        {
            log.Debug("onVoiceMailCountNotify count: " + count);
            int messages;
            // A count that does not parse leaves messages at 0, so "abc" is treated as no new
            // messages.
            int.TryParse(count.Trim(), out messages);
            // The icon and label are built on the first notification and kept on the Voicemail tab
            // until the form closes.
            if (VoiceMailIconContainer == null)
            {
                VoiceMailIconContainer = new PictureBox();
                VoiceMailIconContainer.Size = new Size(24, 24);
                // A 24 px icon centered near the top of the tab, with the text moved to the
                // bottom.
                VoiceMailIconContainer.Location = new Point((VoicemailButton.Width - 24) / 2, 4);
                VoiceMailIconContainer.SizeMode = PictureBoxSizeMode.Zoom;
                VoiceMailIconContainer.BackColor = Color.Transparent;
                VoiceMailIconContainer.Click += VoicemailButton_Click;

                voiceMailCountLabel = new Label();
                voiceMailCountLabel.AutoSize = false;
                voiceMailCountLabel.Size = new Size(22, 16);
                // The count label sits just right of the icon.
                voiceMailCountLabel.Location = new Point(VoiceMailIconContainer.Right, 2);
                voiceMailCountLabel.Font = Constants.Robo_11Reg_Font;
                voiceMailCountLabel.ForeColor = Color.White;
                voiceMailCountLabel.BackColor = Constants.Calvitor_Red;
                voiceMailCountLabel.TextAlign = ContentAlignment.MiddleCenter;
                voiceMailCountLabel.Click += VoicemailButton_Click;

                // The tab text moves to the bottom to make room for the icon.
                VoicemailButton.TextAlign = ContentAlignment.BottomCenter;
                VoicemailButton.Controls.Add(VoiceMailIconContainer);
                VoicemailButton.Controls.Add(voiceMailCountLabel);
                voiceMailCountLabel.BringToFront();
            }
            // "3" shows the badged icon and "3"; "0" shows the plain icon and hides the label.
            VoiceMailIconContainer.Image = (messages > 0) ? voiceMailIconWithBadge : voiceMailIconWithOutBadge;
            voiceMailCountLabel.Text = (messages > 0) ? messages.ToString() : "";
            voiceMailCountLabel.Visible = messages > 0;
        }

        /// <summary>
        /// A call came in: its panel rings over TabBody, 180 Ringing goes back, and the window comes
        /// to the front.
        /// </summary>
        public void incomingCallback(callInformation ci)
        {
            // Parses the caller, shows the ringing panel, sends 180 Ringing and brings the window
            // forward.
            log.Debug("incomingCallback callId: " + ci.callid + " from: " + ci.remoteUri);
            // "Bob Baker" <sip:1002@realm>;tag=x gives the name Bob Baker and the number 1002.
            string remote = ci.remoteUri ?? "";
            // Without '<' the whole URI is the address, as in sip:1002@host.
            int open = remote.IndexOf('<');
            // A display name exists only if text comes before '<'; spaces and quotes are trimmed
            // from it.
            string name = (open > 0) ? remote.Substring(0, open).Trim().Trim('"').Trim() : "";
            string address = (open >= 0) ? remote.Substring(open + 1) : remote;
            // Drops the scheme up to ':'; when there is no ':', IndexOf gives -1 and the whole
            // string is kept.
            address = address.Substring(address.IndexOf(':') + 1);
            int end = address.IndexOfAny(new char[] { '@', '>', ';' });
            // The user part ends at the first '@', '>' or ';': "1002@realm>" gives "1002".
            string number = (end >= 0) ? address.Substring(0, end) : address;
            // Precedence: the contact's name, then the caller's display name, then the bare
            // number.
            name = contactName(number) ?? ((name.Length > 0) ? name : number);

            global::Views.CallPanel panel = new global::Views.CallPanel("incoming", name, number, ci);
            // Mapped before the panel is shown, so onCallStateChange finds it for the following
            // states.
            currentActiveCallPanelMap[ci.callid] = panel;
            showCallPanel(panel);
            // Ringing is sent once the panel is on screen.
            CallManager.Instance.send180Ringing(ci.callid);

            // A minimized window is restored so the call can be answered.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Show();
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// A 2xx final status means the transfer succeeded; anything else is shown as failed with
        /// the reason.
        /// </summary>
        public void onTransferstatus(callInformation ci, pjsip_status_code statusCode, string reason)
        {
            log.Debug("onTransferstatus callId: " + ci.callid + " status: " + (int)statusCode + " " + reason);
            // 202 Accepted gives "transfer successful", and 486 gives "transfer failed" followed
            // by the reason.
            if ((int)statusCode >= 200 && (int)statusCode < 300)
            {
                toastHelperForExternalClass(locale.Strings.transfer_successful);
            }
            else
            {
                toastHelperForExternalClass(locale.Strings.transfer_failed + " " + reason);
            }
        }
        #endregion

        #region "Recent History"
        /// <summary>
        /// The empty label is the last control in the history list; searchTextChanged shows it when
        /// no row matches.
        /// </summary>
        private Label noRecentCallsLabel;

        /// <summary>
        /// Built on first use after each sign-in.
        /// </summary>
        private void RecentHistoryButton_Click(object sender, EventArgs e)
        {
            log.Debug("RecentHistoryButton clicked");
            if (RecentHistoryPanel == null)
            {
                buildRecentHistoryPanel();
            }
            selectTab(RecentHistoryButton, RecentHistoryPanel);
        }

        /// <summary>
        /// The tab body: the search row above the scrolling list of calls, filled from the user's
        /// call-history file.
        /// </summary>
        private void buildRecentHistoryPanel()
        {
            // Top-down with no wrap: the search row above the list.
            RecentHistoryPanel = new FlowLayoutPanel();
            RecentHistoryPanel.FlowDirection = FlowDirection.TopDown;
            RecentHistoryPanel.WrapContents = false;
            RecentHistoryPanel.Margin = new Padding(0);
            RecentHistoryPanel.BackColor = Color.White;

            // 360 x 40 search row: icon, box and a line under them.
            Panel searchRow = new Panel();
            searchRow.Size = new Size(360, 40);
            searchRow.Margin = new Padding(0);

            searchIconInHistory = new PictureBox();
            searchIconInHistory.Image = Properties.Resources.search;
            searchIconInHistory.SizeMode = PictureBoxSizeMode.Zoom;
            searchIconInHistory.Location = new Point(15, 10);
            searchIconInHistory.Size = new Size(20, 20);

            // Borderless box inside the search row.
            CallHistorySearchBox = new TextBox();
            CallHistorySearchBox.BorderStyle = BorderStyle.None;
            CallHistorySearchBox.Font = Constants.Robo_14Reg_Font;
            CallHistorySearchBox.ForeColor = Constants.HeaderBar;
            CallHistorySearchBox.Location = new Point(45, 12);
            CallHistorySearchBox.Size = new Size(295, 20);
            // Each key restarts the 750 ms wait; searchHistoryTimer_handler searches once typing pauses.
            CallHistorySearchBox.TextChanged += (s, ev) =>
            {
                searchHistoryTimer.Stop();
                searchHistoryTimer.Start();
            };
            setToolTip(CallHistorySearchBox, locale.Strings.search);

            Label searchLine = new Label();
            searchLine.BackColor = Constants.borderColor;
            searchLine.Location = new Point(15, 39);
            searchLine.Size = new Size(330, 1);

            searchRow.Controls.Add(searchIconInHistory);
            searchRow.Controls.Add(CallHistorySearchBox);
            searchRow.Controls.Add(searchLine);

            callHistoryPanel = new CustomFlowLayoutPanel();
            callHistoryPanel.FlowDirection = FlowDirection.TopDown;
            callHistoryPanel.WrapContents = false;
            callHistoryPanel.AutoScroll = true;
            callHistoryPanel.Margin = new Padding(0);
            // The starting size is replaced by the Resize handler once the body is docked in
            // TabBody.
            callHistoryPanel.Size = new Size(360, 400);

            RecentHistoryPanel.Controls.Add(searchRow);
            RecentHistoryPanel.Controls.Add(callHistoryPanel);
            // The list takes the height that the search row leaves once the body is docked in TabBody.
            RecentHistoryPanel.Resize += (s, ev) =>
            {
                // Width follows the body; Math.Max keeps the height at 0 when the body is shorter
                // than the search row.
                callHistoryPanel.Size = new Size(RecentHistoryPanel.ClientSize.Width, Math.Max(0, RecentHistoryPanel.ClientSize.Height - searchRow.Height));
            };
            // Filled from the file of the user currently signed in.
            fillCallHistoryPanel();
        }

        /// <summary>
        /// One row per entry of the user's call-history file, newest (last written) first, then the
        /// search box's filter applied.
        /// </summary>
        private void fillCallHistoryPanel()
        {
            // Layout is suspended while all rows are replaced.
            callHistoryPanel.SuspendLayout();
            // Disposing a row also removes it from the panel.
            while (callHistoryPanel.Controls.Count > 0)
            {
                // Always index 0, since each Dispose shrinks the collection.
                callHistoryPanel.Controls[0].Dispose();
            }
            // Entries are read for the signed-in user's e-mail.
            string[] entries = recHis.readFromFile(fileType.callHistory, userEmail);
            log.Debug("Call history entries: " + entries.Length);
            // Read backwards, so the last written entry is on top; recentIndexRow is the loop
            // index.
            for (recentIndexRow = entries.Length - 1; recentIndexRow >= 0; recentIndexRow--)
            {
                Control row = buildCallHistoryRow(entries[recentIndexRow]);
                if (row != null)
                {
                    callHistoryPanel.Controls.Add(row);
                }
            }
            // A new empty label each time, added after the rows so it sits below them.
            noRecentCallsLabel = emptyListLabel(locale.Strings.no_recent_calls);
            callHistoryPanel.Controls.Add(noRecentCallsLabel);
            callHistoryPanel.ResumeLayout();
            // The current search text is applied to the new rows.
            searchTextChanged();
        }

        /// <summary>
        /// A row for "type@name@number@time@seconds"; a name holding '@' keeps its extra fields.
        /// Null for an entry with fewer fields. Clicking anywhere on the row calls the number back.
        /// </summary>
        private Control buildCallHistoryRow(string entry)
        {
            // Fields are split on '@'. "missed@A@B@1002@10:15@0" gives the name "A@B", the number
            // "1002", the time "10:15" and 0 seconds.
            string[] fields = entry.Split('@');
            // Fewer than five fields cannot be read; the entry is logged and left out.
            if (fields.Length < 5)
            {
                log.Warn("Call history entry skipped: " + entry);
                return null;
            }
            string type = fields[0];
            // Everything between the type and the last three fields is the name, joined back with
            // '@'.
            string name = string.Join("@", fields, 1, fields.Length - 4);
            string number = fields[fields.Length - 3];
            string time = fields[fields.Length - 2];
            int seconds;
            // A duration that does not parse counts as 0 seconds.
            int.TryParse(fields[fields.Length - 1], out seconds);

            // "incoming" and "missed" have their own texts; any other type shows as outgoing.
            string kind = (type == "incoming") ? locale.Strings.incoming : (type == "missed") ? locale.Strings.missed : locale.Strings.outgoing;
            Color nameColor = (type == "missed") ? Constants.Calvitor_Red : Constants.HeaderBar;
            // Missed calls are red and show no duration; others get a duration such as 75 s =
            // "00:01:15".
            if (type != "missed")
            {
                kind = kind + "  " + TimeSpan.FromSeconds(seconds).ToString(@"hh\:mm\:ss");
            }

            Panel row = new Panel();
            row.Size = new Size(340, 56);
            row.Margin = new Padding(0);
            row.Cursor = Cursors.Hand;
            // The search matches these two.
            row.Tag = new string[] { name, number };

            // Name and number on the left, time and kind on the right, two lines each.
            Label nameLabel = historyRowLabel(name, Constants.Robo_14Reg_Font, nameColor, new Point(15, 8), new Size(170, 20), ContentAlignment.MiddleLeft);
            Label numberLabel = historyRowLabel(number, Constants.Robo_12Reg_Font, Constants.ColorGaldeviaGrayText, new Point(15, 30), new Size(170, 18), ContentAlignment.MiddleLeft);
            Label timeLabel = historyRowLabel(time, Constants.Robo_11Reg_Font, Constants.ColorGaldeviaGrayText, new Point(185, 8), new Size(145, 20), ContentAlignment.MiddleRight);
            Label kindLabel = historyRowLabel(kind, Constants.Robo_11Reg_Font, nameColor, new Point(185, 30), new Size(145, 18), ContentAlignment.MiddleRight);
            Label splitter = new Label();
            splitter.BackColor = Constants.borderColor;
            splitter.Location = new Point(15, 55);
            splitter.Size = new Size(315, 1);

            row.Controls.Add(nameLabel);
            row.Controls.Add(numberLabel);
            row.Controls.Add(timeLabel);
            row.Controls.Add(kindLabel);
            row.Controls.Add(splitter);

            // Clicking the row dials the number back with the name stored in the entry.
            EventHandler callBack = (s, ev) =>
            {
                log.Debug("Call history row clicked: " + number);
                makeOutgoingCall(number, name);
            };
            row.Click += callBack;
            // The same handler goes on every child, since a click on a label does not reach the
            // row.
            foreach (Control c in row.Controls)
            {
                c.Click += callBack;
            }
            return row;
        }

        /// <summary>
        /// Fixed-size label; AutoEllipsis shortens text that does not fit.
        /// </summary>
        private static Label historyRowLabel(string text, Font font, Color color, Point location, Size size, ContentAlignment align)
        {
            Label label = new Label();
            label.Text = text;
            label.Font = font;
            label.ForeColor = color;
            label.AutoSize = false;
            label.AutoEllipsis = true;
            label.Location = location;
            label.Size = size;
            label.TextAlign = align;
            return label;
        }

        /// <summary>
        /// Shows the rows whose name or number holds the search text (any case); an empty box shows
        /// them all.
        /// </summary>
        private void searchTextChanged()
        {
            // Nothing to filter before the history tab is built.
            if (callHistoryPanel == null || CallHistorySearchBox == null)
            {
                return;
            }
            // Leading and trailing spaces are ignored.
            string text = CallHistorySearchBox.Text.Trim();
            log.Debug("Call history search: " + text);
            int shown = 0;
            // Layout is suspended while visibility changes, so the list reflows only once.
            callHistoryPanel.SuspendLayout();
            foreach (Control row in callHistoryPanel.Controls)
            {
                // Only history rows carry a name-and-number pair; the empty label is skipped.
                string[] nameAndNumber = row.Tag as string[];
                if (nameAndNumber == null)
                {
                    continue;
                }
                // Case-insensitive substring match on the name or the number; an empty text
                // matches every row.
                bool match = text.Length == 0
                    || nameAndNumber[0].IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                    || nameAndNumber[1].IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                row.Visible = match;
                if (match)
                {
                    shown++;
                }
            }
            // The empty label shows only when no row is visible, whether there are no calls or no
            // matches.
            noRecentCallsLabel.Visible = (shown == 0);
            callHistoryPanel.ResumeLayout();
        }

        /// <summary>
        /// Rebuilds the rows from the file after a call was written (RecentHistory on a trim,
        /// onCallTerminated after each call). Until the tab is built nothing is shown, so nothing
        /// is done; the tab reads the file when it is built.
        /// </summary>
        public void updateRecentHistoryPanel()
        {
            // Callers may be on another thread; Invoke runs the update on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(updateRecentHistoryPanel));
                return;
            }
            // Before the tab is built there are no rows to update.
            if (RecentHistoryPanel == null || callHistoryPanel == null)
            {
                return;
            }
            fillCallHistoryPanel();
        }
        #endregion

        #region "Advanced Settings"
        /// <summary>
        /// Opens the one AdvancedSettings window; while it is open, a second click brings it forward.
        /// </summary>
        private void Settings_Click(object sender, EventArgs e)
        {
            // The settings window is created when none exists or the previous one was disposed.
            log.Debug("Settings clicked");
            // Any of the three conditions means no window is open.
            if (!isAdvSettingsCreated || advSettings == null || advSettings.IsDisposed)
            {
                advSettings = new global::Views.AdvancedSettings();
                isAdvSettingsCreated = true;
                advSettings.Show();
            }
            // In both cases the window is brought forward and focused.
            advSettings.BringToFront();
            advSettings.Activate();
        }

        /// <summary>
        /// AdvancedSettings calls this as it closes, so the next Settings click opens a new window.
        /// </summary>
        public void cleadAdvancedSettingsInstance()
        {
            // Clears the reference so Settings_Click creates a new window.
            log.Debug("cleadAdvancedSettingsInstance");
            advSettings = null;
            isAdvSettingsCreated = false;
        }
        #endregion

        #region "Network"
        /// <summary>
        /// NetworkManager's report, on the UI thread. A loss while signed in ends the SIP session
        /// and starts the reconnect timer; OnTimedEvent signs in again once the network is back.
        /// </summary>
        public void onNetworkAvailabilityChanged(bool isAvailable)
        {
            // Only a loss while signed in is acted on.
            log.Debug("onNetworkAvailabilityChanged: " + isAvailable);
            // A returning network is handled by OnTimedEvent, not here.
            if (isAvailable || !isLoggedIn)
            {
                return;
            }
            // The session ends, but the tabs stay on screen, unlike in logoutHandler.
            isLoggedIn = false;
            // Calls end before the registration, as in logoutHandler.
            regManager.clearActiveCalls();
            regManager.Logout();
            LoginStatusLabel.Text = locale.Strings.logged_out;
            LoginStatusIndicator.Image = logout_success_Bitmap;
            Constants.showToast(TabBody, toastManager.showToastMessage(locale.Strings.no_network, ToastMessageType.Network, ToastBehaviourType.Persist));
            // Set before the timer starts, so the first tick finds the retry enabled.
            retry_netAvailable = true;
            // OnTimedEvent checks every 10 s.
            reconnectTimer.Start();
        }

        /// <summary>
        /// On each tick: stop when the retry is cleared, wait while there is still no network,
        /// otherwise stop the timer and sign in again with a new token.
        /// </summary>
        private void OnTimedEvent(object sender, EventArgs e)
        {
            // An abort or sign-out has cleared the retry.
            if (!retry_netAvailable)
            {
                // The timer stops for good until the next network loss.
                reconnectTimer.Stop();
                return;
            }
            // The retry stays pending, and the next tick checks again.
            if (!Program.IsNetworkAvailable())
            {
                log.Debug("Reconnect: network still unavailable");
                return;
            }
            // One sign-in attempt per network return; the timer stops before it starts.
            log.Debug("Reconnect: network available, signing in again");
            // Stopped first so a slow sign-in does not get a second attempt from the next tick.
            reconnectTimer.Stop();
            // A fresh source, because an earlier abort may have disposed the last one.
            tokenSource = new CancellationTokenSource();
            token = tokenSource.Token;
            // retry_netAvailable is still true, so showLoginToast puts the toast on TabBody; a
            // successful doLogin clears it.
            doRestSignIn();
        }
        #endregion

        /// <summary>
        /// A short toast on the main window for views that have none of their own.
        /// </summary>
        public void toastHelperForExternalClass(string message)
        {
            // Views call this from other threads; the message is captured in the closure for the
            // UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => toastHelperForExternalClass(message)));
                return;
            }
            // A timed toast on the main window.
            Constants.showToast(this, toastManager.showToastMessage(message, ToastMessageType.Application, ToastBehaviourType.StaticTimer));
        }

        /// <summary>
        /// Docks the given toast at the bottom of the tab body, above the other tab content; a null
        /// control is ignored.
        /// </summary>
        public void showToast(Control toastControl)
        {
            if (toastControl != null)
            {
                // Added to TabBody, so logoutHandler removes it along with the tab bodies.
                TabBody.Controls.Add(toastControl);
                toastControl.BringToFront();
                toastControl.Dock = DockStyle.Bottom;
            }
        }
    }
}
