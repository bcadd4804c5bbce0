/*
 * Holds process-wide shared values as static members of one class: pixel-sized fonts, colors,
 * avatar bitmaps, sign-in and registry locations, and mutable session fields such as server,
 * account and token. All readonly members are built by the static initializer the first time any
 * member is touched, in textual order, so later fields may depend on earlier ones. The mutable
 * statics start as null, false or empty and are shared by every caller without locking, except the
 * task bag, which is a thread-safe collection. showToast is the one helper that touches controls,
 * and it moves onto the owning thread when needed.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using JalroVio.Properties;

namespace Utils
{
    internal static class Constants
    {
        /// <summary>
        /// Sizes use GraphicsUnit.Pixel, so 8 means an 8-pixel em height rather than 8 points; each
        /// Font is created once and shared by every control that reads the field.
        /// </summary>
        readonly public static Font Robo_8Reg_Font = new Font("Roboto", 8, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_9Reg_Font = new Font("Roboto", 9, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_10Reg_Font = new Font("Roboto", 10, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_11Reg_Font = new Font("Roboto", 11, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_11_5Reg_Font = new Font("Roboto", 11.5f, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_12Reg_Font = new Font("Roboto", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_12_5Reg_Font = new Font("Roboto", 12.25f, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_13Reg_Font = new Font("Roboto", 13, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_14Reg_Font = new Font("Roboto", 14, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_15Reg_Font = new Font("Roboto", 15, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_17Reg_Font = new Font("Roboto", 17, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_18Reg_Font = new Font("Roboto", 18, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_20Reg_Font = new Font("Roboto", 20, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_23Reg_Font = new Font("Roboto", 23, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font Robo_12Bold_Font = new Font("Roboto", 12, FontStyle.Bold, GraphicsUnit.Pixel);

        /// <summary>
        /// Light and medium weights are picked by family name rather than by FontStyle, since
        /// FontStyle offers only regular, bold, italic, underline and strikeout.
        /// </summary>
        readonly public static Font RoboLight_8_Reg_Font = new Font("Roboto Light", 8, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_10_Reg_Font = new Font("Roboto Light", 10, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_11Reg_Font = new Font("Roboto Light", 11, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_11_5Reg_Font = new Font("Roboto Light", 11.5f, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_12Reg_Font = new Font("Roboto Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_13Reg_Font = new Font("Roboto Light", 13, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_20Reg_Font = new Font("Roboto Light", 20, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_23Reg_Font = new Font("Roboto Light", 23, FontStyle.Regular, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_30Reg_Font = new Font("Roboto Light", 30, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// These apply FontStyle.Bold on top of the light family, so the result depends on how the
        /// installed family renders a bold variant.
        /// </summary>
        readonly public static Font RoboLight_11Bold_Font = new Font("Roboto Light", 11, FontStyle.Bold, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_11_5Bold_Font = new Font("Roboto Light", 11.5f, FontStyle.Bold, GraphicsUnit.Pixel);
        readonly public static Font RoboLight_13Bold_Font = new Font("Roboto Light", 13, FontStyle.Bold, GraphicsUnit.Pixel);

        readonly public static Font RoboMedium_13Reg_Font = new Font("Roboto Medium", 13, FontStyle.Regular, GraphicsUnit.Pixel);


        readonly public static string sparkleXMLURL = "https://storage.googleapis.com/cyrotra/public/windows/office.xml";

        /// <summary>
        /// The single sign-on page, and the title of the portal's browser tab that shows the token
        /// in its address once the user has signed in.
        /// </summary>
        readonly public static string ssoLoginURL = "https://office.example/sso/login";
        readonly public static string ssoPortalTitle = "JalroVio Sign In";

        readonly public static string supportEmailAddress = "support@office.example";

        /// <summary>
        /// Stays null until setRingTonePath stores a value, so any reader must handle null; the
        /// setter also accepts null, which resets it.
        /// </summary>
        public static string ringToneSelectedPath = null;

        /// <summary>
        /// Static initializers run top to bottom, so userRoot and subkey must stay above keyName;
        /// moved below it, both would still be null and the concatenation would yield just a single
        /// backslash.
        /// </summary>
        readonly public static string userRoot = "HKEY_CURRENT_USER";
        readonly public static string subkey = @"SOFTWARE\JalroVio";
        /// <summary>
        /// Example: this resolves to HKEY_CURRENT_USER\SOFTWARE\JalroVio, the root-prefixed
        /// form that Registry.GetValue and SetValue expect.
        /// </summary>
        readonly public static string keyName = userRoot + "\\" + subkey;

        readonly public static int IE11_Edge = 11001;
        /// <summary>
        /// Plain assignment with no validation or locking; a concurrent writer simply overwrites
        /// the previous path.
        /// </summary>
        public static void setRingTonePath(String path)
        {
            ringToneSelectedPath = path;
        }

        /// <summary>
        /// Does nothing if either control is null; otherwise adds toastControl as a child of
        /// attachToastCtrlTo, raises it to the top of the z-order and docks it along the bottom
        /// edge.
        /// </summary>
        public static void showToast(Control attachToastCtrlTo, Control toastControl)
        {
            if (toastControl != null && attachToastCtrlTo != null)
            {
                // Controls must be changed on the thread that created them, so a call from a
                // worker thread goes through Invoke, which blocks until the UI thread has run the
                // delegate.
                if (attachToastCtrlTo.InvokeRequired)
                {
                    attachToastCtrlTo.Invoke((MethodInvoker)delegate
                    {
                        attachToastCtrlTo.Controls.Add(toastControl);
                        toastControl.BringToFront();
                        toastControl.Dock = DockStyle.Bottom;
                    });
                    // Returning here keeps the same three steps from running a second time on the
                    // calling thread after the marshalled call has finished.
                    return;
                }
                attachToastCtrlTo.Controls.Add(toastControl);
                toastControl.BringToFront();
                toastControl.Dock = DockStyle.Bottom;
            }
        }

        /// <summary>
        /// Session state shared across the application; each field starts null or false and is
        /// changed by plain assignment, so readers see whatever was written last.
        /// </summary>
        public static string server = null;
        public static string account_ID = null;
        public static string owner_ID = null;
        public static string auth_Token = null;
        public static bool isLastLoggedInTypeIsSSO = false;
        public static String VMNumber = "";
        readonly public static Color Calvitor_Red = Color.FromArgb(251, 35, 35);
        readonly public static Color HeaderBar = Color.FromArgb(55, 55, 55);
        readonly public static Color Calvitor_Blue = Color.FromArgb(99, 181, 186);
        readonly public static Color Calvitor_LightGray = Color.FromArgb(241, 241, 241);
        readonly public static Color Calvitor_White = Color.White;
        /// <summary>
        /// FromHtml parses the #RRGGBB string into an opaque color.
        /// </summary>
        readonly public static Color borderColor = ColorTranslator.FromHtml("#CDCDCD");
        readonly public static Color Abort_color = Color.FromArgb(147, 147, 147);

        /// <summary>
        /// Alpha 0 makes this fully transparent; the RGB components only matter where alpha is
        /// ignored.
        /// </summary>
        readonly public static Color TransparentColor = Color.FromArgb(0, 255, 255, 255);

        //Galdevia Related Colors

        readonly public static Color ColorGaldeviaMain = Color.FromArgb(Convert.ToInt32("ff3C5064", 16));
        /// <summary>
        /// Convert.ToInt32 with base 16 reads the eight hex digits as AARRGGBB; the leading ff sets
        /// full opacity and makes the int negative, which FromArgb(int) accepts as the packed
        /// value. Example: ff4baa39 gives A=255, R=0x4B, G=0xAA, B=0x39.
        /// </summary>
        readonly public static Color ColorGaldeviaButton = Color.FromArgb(Convert.ToInt32("ff4baa39", 16));
        readonly public static Color ColorGaldeviaLink = Color.FromArgb(Convert.ToInt32("ff0066ff", 16));
        readonly public static Color ColorGaldeviaGrayBackground = Color.FromArgb(Convert.ToInt32("ffF2F2F2", 16));
        readonly public static Color ColorGaldeviaGrayText = Color.FromArgb(Convert.ToInt32("ff949494", 16));
        /// <summary>
        /// Color is a struct, so this copies the gray background value, and it relies on that field
        /// being initialized first; placed earlier it would read Color.Empty.
        /// </summary>
        readonly public static Color ColorGaldeviaDialpadPressed = ColorGaldeviaGrayBackground;

        /// <summary>
        /// Each bitmap is read from the resources once, when the class initializes, and the same
        /// instance is then handed to every caller.
        /// </summary>
        readonly public static Bitmap Avatar_light_green = Resources.avatar_light_green;
        readonly public static Bitmap Avatar_light_orange = Resources.avatar_light_orange;
        readonly public static Bitmap Avatar_light_blue = Resources.avatar_light_blue;
        readonly public static Bitmap Avatar_light_amber = Resources.avatar_light_amber;
        readonly public static Bitmap Avatar_light_cyan = Resources.avatar_light_cyan;
        readonly public static Bitmap Avatar_light_purple = Resources.avatar_light_purple;

        /// <summary>
        /// ConcurrentBag lets any thread add tasks without a lock; it keeps no order, so code
        /// iterating it cannot rely on insertion sequence.
        /// </summary>
        public static ConcurrentBag<Task> tasks = new ConcurrentBag<Task>();
    }
}
