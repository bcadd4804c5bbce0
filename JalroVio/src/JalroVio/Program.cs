using log4net;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using JalroVio.EULA;
using JalroVio.Properties;

namespace JalroVio
{
    internal static class Program
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public const int SW_SHOWDEFAULT = 10;
        public const int SW_SHOW = 5;
        // For Application Mutex.
        private static string appGuid = "c0a76b5a-12ab-45c5-b9d9-d693faa6as5h8";

        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(int hWnd, int nCmdShow);
        [DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(IntPtr WindowHandle);
        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] argz)
        {
            try
            {
                // Set before any connection is made, and it replaces the default protocol set, so
                // only TLS 1.2 is offered.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                // The using block keeps the named mutex held until Application.Run returns, so the
                // single-instance check holds for the whole session.
                using (Mutex mutex = new Mutex(false, appGuid))
                {
                    // Checking whether old instance has still lived.
                    if (!mutex.WaitOne(0, false))
                    {
                        // Bring old instance to Front.
                        bringOldInstanceToFront("CyroTra");
                        return;
                    }

                    // Only the instance that owns the mutex gets here, so a second copy returns
                    // without configuring logging.
                    log4net.Config.XmlConfigurator.Configure();

                    // Both calls must come before any window is created;
                    // SetCompatibleTextRenderingDefault throws once one exists.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    log.Debug("Launching Office Softphone application...");

                    // Add the event handler for handling UI thread exceptions to the event.
                    Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                    // Set the unhandled exception mode to force all Windows Forms errors to go through our handler.
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                    // Add global unobserved exception monitor (mainly from Tasks)
                    TaskScheduler.UnobservedTaskException += (sender, args) =>
                    {
                        foreach (var ex in args.Exception.InnerExceptions)
                        {
                            log.Error("UnobservedTaskException caught! stacktrace" + ex.StackTrace);
                            log.Error("UnobservedTaskException message" + ex.Message);
                        }

                        // Set handled so that program can continue
                        args.SetObserved();
                    };

                    var applicationContext = new ApplicationContext();

                    // Upgrade settings if needed.
                    try
                    {
                        if (Settings.Default.UpgradeRequired)
                        {
                            log.Info("Upgrading settings...");

                            Settings.Default.Upgrade();
                            // Clearing and saving the flag keeps the copy from the previous
                            // version from repeating on later starts.
                            Settings.Default.UpgradeRequired = false;
                            Settings.Default.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed upgrade is only logged, and start-up continues with the current
                        // settings.
                        log.Error("Cannot upgrade settings", ex);
                    }

                    EULA.EULA.CheckEula(applicationContext, accepted =>
                    {
                        // Declining leaves no main form, so the main window never opens.
                        if (!accepted) return;
                        applicationContext.MainForm = new MainApplication();
                        // Assigning MainForm ties the message loop to this form, so closing it
                        // ends Application.Run.
                        applicationContext.MainForm.Show(); // to start handling form.Close() / .Exit() or anything else                   
                    });

                    Application.Run(applicationContext);
                }
            }
            catch (Exception ex)
            {
                // UI-thread exceptions go to Application_ThreadException, so this catch sees only
                // failures on Main's own path.
                log.Error("Exception in program launch:  " + ex.StackTrace);
                Application.Exit();
            }
        }

        #region Utility Function   
        /// <summary>
        /// Bring Old Application to Front.
        /// </summary>
        /// <param name="processName"></param>
        public static void bringOldInstanceToFront(string processName)
        {
            log.Debug("bringOldInstanceToFront");

            Process[] processes = Process.GetProcessesByName(processName);

            // With no matching process nothing is shown and the new copy simply exits.
            if (processes.Length > 0)
            {
                Process proc = processes[0];
                if (proc != null)
                {
                    // Bring main window to Front.
                    IntPtr h = proc.MainWindowHandle;
                    Program.ShowWindowAsync((int)h, SW_SHOWDEFAULT);
                    Program.ShowWindowAsync((int)h, SW_SHOW);
                    // A synthetic key event counts as fresh input, which Windows requires before
                    // it lets another process take the foreground through SetForegroundWindow.
                    keybd_event(0, 0, 0, 0);
                    Program.SetForegroundWindow(h);
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handle the UI exceptions by showing a dialog box, and asking the user whether
        /// or not they wish to abort execution.
        /// </summary>
        public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            log.Error("Application_ThreadException message: " + e.Exception.Message);
            log.Error("Application_ThreadException stack trace: \n\n" + e.Exception.StackTrace);
            // The message box blocks until dismissed, and then any UI-thread exception ends the
            // application.
            System.Windows.Forms.MessageBox.Show("unable to recover app to running state!\n" + e.Exception.Message + "\n" + e.Exception.StackTrace);
            Application.Exit();
        }

        /// <summary>
        /// Handle unhandled .NET errors
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Only logs; when e.IsTerminating is true the runtime still ends the process after
            // this handler.
            try
            {
                // A thrown object that is not an Exception makes this cast fail, which sends
                // control to the catch below and exits the application.
                Exception ex = (Exception)e.ExceptionObject;
                log.Error("Unhandled CurrentDomain_UnhandledException exception message:" + ex.Message);
                log.Error("Unhandled CurrentDomain_UnhandledException exception stack trace:\n\n" + ex.StackTrace);
            }
            catch (Exception ex)
            {
                try
                {
                    log.Error("Fatal exception happend inside CurrentDomain_UnhandledException: \n\n" + ex.StackTrace);
                }
                finally
                {
                    Application.Exit();
                }
            }
        }
        #endregion

        #region "network availibility"

        /// <summary>
        /// Checks whether a network connection is available
        /// </summary>
        /// <returns>True when there is a network connection available</returns>
        public static bool IsNetworkAvailable()
        {
            return IsNetworkAvailable(0);
        }

        /// <summary>
        /// Checks whether a network connection is available
        /// </summary>
        /// <param name="minimumSpeed">Not used</param>
        /// <returns>True when there is a network connection available</returns>
        public static bool IsNetworkAvailable(long minimumSpeed)
        {
            // only recognizes changes related to Internet adapters
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    #endregion
}
