using log4net;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// Network toasts report lost connectivity or registration problems; Application toasts report
    /// everything else (sign-in progress and errors).
    /// </summary>
    public enum ToastMessageType
    {
        Application,
        Network
    }

    /// <summary>
    /// Persist stays until the next toast or showdownCurrentToastMessage; StaticTimer hides itself
    /// after a few seconds.
    /// </summary>
    public enum ToastBehaviourType
    {
        Persist,
        StaticTimer
    }

    /// <summary>
    /// Makes the one-line message bars that Constants.showToast docks along the bottom of a view.
    /// Only one toast is current: showing a new one takes the previous one down.
    /// </summary>
    public class ToastManager
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly ToastManager instance = new ToastManager();

        /// <summary>
        /// How long a StaticTimer toast stays on screen, counted from the moment it is shown.
        /// </summary>
        private const int StaticTimerInterval = 4000;

        private readonly object toastLock = new object();
        private Control currentToast;

        private ToastManager()
        {
        }

        public static ToastManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Returns the toast control for the caller to attach; it is not shown until it is added to
        /// a host. The height fits the wrapped text at the app's 360 px width.
        /// </summary>
        public Control showToastMessage(string text, ToastMessageType type, ToastBehaviourType behaviour)
        {
            log.Debug("showToastMessage " + type + " " + behaviour + ": " + text);
            showdownCurrentToastMessage();

            Label toast = new Label();
            toast.Name = "Toast";
            toast.AutoSize = false;
            toast.Text = text;
            toast.Font = Constants.Robo_13Reg_Font;
            toast.ForeColor = Color.White;
            toast.BackColor = (type == ToastMessageType.Network) ? Constants.Calvitor_Red : Constants.HeaderBar;
            toast.TextAlign = ContentAlignment.MiddleCenter;
            toast.Padding = new Padding(10, 0, 10, 0);
            toast.Margin = new Padding(0);
            int textHeight = TextRenderer.MeasureText(text ?? "", toast.Font, new Size(340, 0), TextFormatFlags.WordBreak).Height;
            toast.Size = new Size(360, Math.Max(36, textHeight + 16));

            if (behaviour == ToastBehaviourType.StaticTimer)
            {
                // The timer is started from HandleCreated, which runs on the UI thread once the toast
                // is attached, so it ticks there even when the toast was made on another thread.
                Timer hideTimer = new Timer();
                hideTimer.Interval = StaticTimerInterval;
                hideTimer.Tick += (sender, e) =>
                {
                    hideTimer.Stop();
                    hideToast(toast);
                };
                toast.HandleCreated += (sender, e) => hideTimer.Start();
                toast.Disposed += (sender, e) => hideTimer.Dispose();
            }

            lock (toastLock)
            {
                currentToast = toast;
            }
            return toast;
        }

        /// <summary>
        /// Takes the current toast down, if any. May be called from any thread.
        /// </summary>
        public void showdownCurrentToastMessage()
        {
            Control toast;
            lock (toastLock)
            {
                toast = currentToast;
                currentToast = null;
            }
            hideToast(toast);
        }

        /// <summary>
        /// Removes the toast from its host and disposes it, on the thread that owns the host.
        /// </summary>
        private void hideToast(Control toast)
        {
            if (toast == null || toast.IsDisposed)
            {
                return;
            }
            if (toast.InvokeRequired)
            {
                toast.Invoke((MethodInvoker)delegate { hideToast(toast); });
                return;
            }
            lock (toastLock)
            {
                if (currentToast == toast)
                {
                    currentToast = null;
                }
            }
            if (toast.Parent != null)
            {
                toast.Parent.Controls.Remove(toast);
            }
            toast.Dispose();
        }
    }
}
