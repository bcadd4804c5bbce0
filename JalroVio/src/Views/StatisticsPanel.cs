/*
 * Shows call statistics in a borderless window: two large headline figures for packet loss and
 * jitter, a graph drawn by a local HTML page in an embedded browser, and a transmit/receive table
 * of packet counters, jitter and codec. The constructor localizes the captions, writes a per-user
 * browser emulation value for this executable, then loads the page. Callers push updates through
 * updateCallStatistics, which changes only the labels whose keys are present and then passes the
 * two headline texts to a script function in the page. The title bar and its caption move the
 * window through three mouse handlers that share mouseDown and lastLocation.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Utils;
using JalroVio.locale;

namespace Views
{
    public partial class StatisticsPanel : Form
    {
        /// <summary>
        /// Logger named after the declaring type, used for the registry failure and for the debug
        /// trace of values sent to the graph.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set only between a press and release on the title bar or its label.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Cursor position at the press, relative to whichever control got it (the title panel or
        /// its caption); MouseMove subtracts it from later positions.
        /// </summary>
        private Point lastLocation;
        private bool isDisposing = false;

        public StatisticsPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized strings replace the designer's
            // default texts.
            initLocale();
            string currentDir = Directory.GetCurrentDirectory();
            // Element 0 is the path of the executable, and only its file name is kept, so the
            // registry value matches any copy with that file name, whatever folder it runs from.
            string appPath = Environment.GetCommandLineArgs()[0];
            string appName = Path.GetFileName(appPath);
            try
            {
                // The emulation setting is keyed by the executable's file name and is written
                // before the page is loaded at the end of the constructor, so that load runs under
                // the setting. Any failure in this block is logged and the page still loads.
                RegistryKey browserKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);
                // OpenSubKey returns null when the key does not exist, so it is created under its
                // parent; both keys are opened writable because SetValue needs write access.
                if (browserKey == null)
                {
                    // If the parent key is absent, CreateSubKey throws on it, and the catch below logs it.
                    using (RegistryKey parent = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl", true))
                        browserKey = parent.CreateSubKey("FEATURE_BROWSER_EMULATION");
                }
                // The using block releases the key after the write, whether it was opened or newly
                // created.
                using (browserKey)
                    browserKey.SetValue(appName, Constants.IE11_Edge, RegistryValueKind.DWord);
            }
            catch (Exception ex) 
            {
                log.Error("Registry", ex);
            }
            // The page path comes from the process working directory, not the executable's folder,
            // so HTMLPage1.html must be found there.
            WebBrowser.Url = new System.Uri(String.Format("file:///{0}/HTMLPage1.html", currentDir));
        }

        /// <summary>
        /// Fills only the fixed captions from the Strings resources; value labels keep their
        /// designer or last pushed text.
        /// </summary>
        private void initLocale()
        {
            Statistics.Text = Strings.statistics;
            label1.Text = Strings.call_statistics;
            // The unit suffix is appended in code, so it stays the same in every language.
            PacketLoss.Text = Strings.packet_loss + " (%)";
            JitterLabel.Text = Strings.jitter_in_ms;
            GraphTitle.Text = Strings.sender_statistics;
            PacketLossGraphLabel.Text = Strings.packet_loss + " (%)";
            JitterGraphLabel.Text = Strings.jitter_in_ms;
            ActiveConnections.Text = Strings.snd_rcvr_report;
            Entity.Text = Strings.entity;
            Transmitting.Text = Strings.transmitting;
            Receiving.Text = Strings.receiving;
            Packets.Text = Strings.packets;
            // Composite captions join two resource strings with a space, which fixes the word
            // order for every language.
            Lost.Text = Strings.packets + " " + Strings.lost;
            Discarded.Text = Strings.packets + " " + Strings.discarded;
            Jitter.Text = Strings.mean_jitter;
            Codec.Text = Strings.codec;
        }

        #region drawing

        /// <summary>
        /// This handler serves both the form and the container. It always uses the container's
        /// rectangle, which matches the form because both are 550x600 at the origin.
        /// </summary>
        private void Container_Paint(object sender, PaintEventArgs e)
        {
            // A one-pixel solid border in Constants.borderColor around the 550x600 client
            // rectangle.
            ControlPaint.DrawBorder(e.Graphics, SatisticsPanelContainer.ClientRectangle, Constants.borderColor, ButtonBorderStyle.Solid);
        }
        #endregion

        #region events

        /// <summary>
        /// Attached to both the title panel and its caption, so a drag can start on either; the
        /// control that got the press keeps receiving the move events until release, so
        /// lastLocation and e.Location stay in the same coordinates.
        /// </summary>
        private void statistics_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void statistics_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // The window moves by the cursor's offset from where the button was pressed. For
                // example, pressed at (10,5) and now at (14,7), the window shifts by (4,2). Both
                // coordinates are relative to the control that got the press.
                this.Location = new Point(
                    (Location.X - lastLocation.X) + e.X, (Location.Y - lastLocation.Y) + e.Y);

                // Repaints at once so the window keeps up with the cursor while dragging.
                this.Update();
            }
        }

        private void statistics_MouseUp(object sender, MouseEventArgs e)
        {

            // Clearing the flag ends the drag; moves without a pressed button then leave the
            // window where it is.
            mouseDown = false;
        }

        #endregion

        /// <summary>
        /// Missing keys leave the previous label text in place. The graph is always sent the
        /// current label text, so a missing key resends the last value, or "--" before any value
        /// has arrived.
        /// </summary>
        public void updateCallStatistics(Dictionary<string, string> newData)
        {

            // Reused as the out target for each lookup; values are shown exactly as received, with
            // no parsing, so any string, empty included, is displayed as is. A null newData throws
            // on the first TryGetValue.
            string rtpStat;
            if (newData.TryGetValue("TotalPacketsTx", out rtpStat))
            {
                this.PacketsTx.Text = rtpStat;
            }
            // One codec name fills both the transmit and receive columns.
            if (newData.TryGetValue("CodecName", out rtpStat))
            {
                this.TxCodecName.Text = rtpStat;
                this.RxCodecName.Text = rtpStat;
            }
            if (newData.TryGetValue("TotalPacketsRx", out rtpStat))
            {
                this.PacketsRx.Text = rtpStat;

            }
            if (newData.TryGetValue("TotalPacketLostTx", out rtpStat))
            {
                this.PacketsLostTx.Text = rtpStat;
            }
            if (newData.TryGetValue("TotalPacketLostRx", out rtpStat))
            {
                this.PacketsLostRx.Text = rtpStat;
            }
            if (newData.TryGetValue("TotalPacketDiscardedTx", out rtpStat))
            {
                this.DiscardedTx.Text = rtpStat;
            }
            if (newData.TryGetValue("TotalPacketDiscardedRx", out rtpStat))
            {
                this.DiscardedRx.Text = rtpStat;
            }
            if (newData.TryGetValue("meanJitterTx", out rtpStat))
            {
                this.JitterTx.Text = rtpStat;
            }
            if (newData.TryGetValue("meanJitterRx", out rtpStat))
            {
                this.JitterRx.Text = rtpStat;
            }
            // The headline figures come from RxPacketLostPercent and JitterRx, which are separate
            // keys from meanJitterRx in the table.
            if (newData.TryGetValue("RxPacketLostPercent", out rtpStat))
            {
                this.PacketLossStats.Text = rtpStat;
            }
            if (newData.TryGetValue("JitterRx", out rtpStat))
            {
                this.JitterStats.Text = rtpStat;
            }

            // Logs the label texts rather than the incoming values, so it shows exactly what the
            // graph is about to receive.
            log.Debug("sending data to graph packetLoss : " + this.PacketLossStats.Text + " Jitter : " + this.JitterStats.Text);

            // The argument order of loss then jitter must match the parameters of the page's
            // updateGraphDataSets function. A browser without an engine (Mono) has no Document, and
            // then only the labels are updated.
            if (this.WebBrowser.Document != null)
                this.WebBrowser.Document.InvokeScript("updateGraphDataSets", new object[] { this.PacketLossStats.Text, this.JitterStats.Text });

        }

        /// <summary>
        /// Hides instead of closing, so the form, its labels and the loaded page survive to be
        /// shown again.
        /// </summary>
        private void closeStats(object sender, EventArgs e)
        {
            this.Hide();
        }

        #region close statistics

        /// <summary>
        /// Disposes the designer component container when present; base.Dispose then disposes the
        /// form and its child controls, the browser included.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion





        #region InitializeComponent


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        private void InitializeComponent()
        {
            this.SatisticsPanelContainer = new System.Windows.Forms.Panel();
            this.RxCodecName = new System.Windows.Forms.Label();
            this.TxCodecName = new System.Windows.Forms.Label();
            this.Codec = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.PacketLossColoredLabel = new System.Windows.Forms.Label();
            this.JitterGraphLabel = new System.Windows.Forms.Label();
            this.PacketLossGraphLabel = new System.Windows.Forms.Label();
            this.JitterRx = new System.Windows.Forms.Label();
            this.JitterTx = new System.Windows.Forms.Label();
            this.Jitter = new System.Windows.Forms.Label();
            this.DiscardedRx = new System.Windows.Forms.Label();
            this.DiscardedTx = new System.Windows.Forms.Label();
            this.Discarded = new System.Windows.Forms.Label();
            this.PacketsLostRx = new System.Windows.Forms.Label();
            this.PacketsLostTx = new System.Windows.Forms.Label();
            this.Lost = new System.Windows.Forms.Label();
            this.PacketsRx = new System.Windows.Forms.Label();
            this.PacketsTx = new System.Windows.Forms.Label();
            this.Packets = new System.Windows.Forms.Label();
            this.Receiving = new System.Windows.Forms.Label();
            this.Transmitting = new System.Windows.Forms.Label();
            this.Entity = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ActiveConnections = new System.Windows.Forms.Label();
            this.WebBrowser = new System.Windows.Forms.WebBrowser();
            this.JitterStats = new System.Windows.Forms.Label();
            this.PacketLossStats = new System.Windows.Forms.Label();
            this.JitterLabel = new System.Windows.Forms.Label();
            this.PacketLoss = new System.Windows.Forms.Label();
            this.GraphTitle = new System.Windows.Forms.Label();
            this.line3 = new System.Windows.Forms.Label();
            this.Line1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Line = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.StatisticsPanelTitle = new System.Windows.Forms.Panel();
            this.Statistics = new System.Windows.Forms.Label();
            this.CloseBtn = new CustomButton();
            this.SatisticsPanelContainer.SuspendLayout();
            this.StatisticsPanelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // SatisticsPanelContainer
            // 
            this.SatisticsPanelContainer.Controls.Add(this.RxCodecName);
            this.SatisticsPanelContainer.Controls.Add(this.TxCodecName);
            this.SatisticsPanelContainer.Controls.Add(this.Codec);
            this.SatisticsPanelContainer.Controls.Add(this.label13);
            this.SatisticsPanelContainer.Controls.Add(this.label12);
            this.SatisticsPanelContainer.Controls.Add(this.PacketLossColoredLabel);
            this.SatisticsPanelContainer.Controls.Add(this.JitterGraphLabel);
            this.SatisticsPanelContainer.Controls.Add(this.PacketLossGraphLabel);
            this.SatisticsPanelContainer.Controls.Add(this.JitterRx);
            this.SatisticsPanelContainer.Controls.Add(this.JitterTx);
            this.SatisticsPanelContainer.Controls.Add(this.Jitter);
            this.SatisticsPanelContainer.Controls.Add(this.DiscardedRx);
            this.SatisticsPanelContainer.Controls.Add(this.DiscardedTx);
            this.SatisticsPanelContainer.Controls.Add(this.Discarded);
            this.SatisticsPanelContainer.Controls.Add(this.PacketsLostRx);
            this.SatisticsPanelContainer.Controls.Add(this.PacketsLostTx);
            this.SatisticsPanelContainer.Controls.Add(this.Lost);
            this.SatisticsPanelContainer.Controls.Add(this.PacketsRx);
            this.SatisticsPanelContainer.Controls.Add(this.PacketsTx);
            this.SatisticsPanelContainer.Controls.Add(this.Packets);
            this.SatisticsPanelContainer.Controls.Add(this.Receiving);
            this.SatisticsPanelContainer.Controls.Add(this.Transmitting);
            this.SatisticsPanelContainer.Controls.Add(this.Entity);
            this.SatisticsPanelContainer.Controls.Add(this.label11);
            this.SatisticsPanelContainer.Controls.Add(this.label10);
            this.SatisticsPanelContainer.Controls.Add(this.label9);
            this.SatisticsPanelContainer.Controls.Add(this.label8);
            this.SatisticsPanelContainer.Controls.Add(this.label7);
            this.SatisticsPanelContainer.Controls.Add(this.label6);
            this.SatisticsPanelContainer.Controls.Add(this.label5);
            this.SatisticsPanelContainer.Controls.Add(this.label4);
            this.SatisticsPanelContainer.Controls.Add(this.label3);
            this.SatisticsPanelContainer.Controls.Add(this.ActiveConnections);
            this.SatisticsPanelContainer.Controls.Add(this.WebBrowser);
            this.SatisticsPanelContainer.Controls.Add(this.JitterStats);
            this.SatisticsPanelContainer.Controls.Add(this.PacketLossStats);
            this.SatisticsPanelContainer.Controls.Add(this.JitterLabel);
            this.SatisticsPanelContainer.Controls.Add(this.PacketLoss);
            this.SatisticsPanelContainer.Controls.Add(this.GraphTitle);
            this.SatisticsPanelContainer.Controls.Add(this.line3);
            this.SatisticsPanelContainer.Controls.Add(this.Line1);
            this.SatisticsPanelContainer.Controls.Add(this.label2);
            this.SatisticsPanelContainer.Controls.Add(this.Line);
            this.SatisticsPanelContainer.Controls.Add(this.label1);
            this.SatisticsPanelContainer.Controls.Add(this.StatisticsPanelTitle);
            this.SatisticsPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.SatisticsPanelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.SatisticsPanelContainer.Name = "SatisticsPanelContainer";
            this.SatisticsPanelContainer.Size = new System.Drawing.Size(550, 600);
            this.SatisticsPanelContainer.TabIndex = 0;
            this.SatisticsPanelContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.Container_Paint);
            // 
            // RxCodecName
            // 
            this.RxCodecName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.RxCodecName.ForeColor = System.Drawing.Color.DimGray;
            this.RxCodecName.Location = new System.Drawing.Point(382, 569);
            this.RxCodecName.Margin = new System.Windows.Forms.Padding(0);
            this.RxCodecName.Name = "RxCodecName";
            this.RxCodecName.Size = new System.Drawing.Size(140, 15);
            this.RxCodecName.TabIndex = 48;
            this.RxCodecName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxCodecName
            // 
            this.TxCodecName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.TxCodecName.ForeColor = System.Drawing.Color.DimGray;
            this.TxCodecName.Location = new System.Drawing.Point(226, 569);
            this.TxCodecName.Margin = new System.Windows.Forms.Padding(0);
            this.TxCodecName.Name = "TxCodecName";
            this.TxCodecName.Size = new System.Drawing.Size(140, 15);
            this.TxCodecName.TabIndex = 47;
            this.TxCodecName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Codec
            // 
            this.Codec.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Codec.ForeColor = System.Drawing.Color.DimGray;
            this.Codec.Location = new System.Drawing.Point(22, 569);
            this.Codec.Margin = new System.Windows.Forms.Padding(0);
            this.Codec.Name = "Codec";
            this.Codec.Size = new System.Drawing.Size(140, 15);
            this.Codec.TabIndex = 46;
            this.Codec.Text = "Codec";
            this.Codec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Silver;
            this.label13.Location = new System.Drawing.Point(20, 588);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(510, 1);
            this.label13.TabIndex = 45;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(181)))), ((int)(((byte)(186)))));
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(317, 386);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(10, 10);
            this.label12.TabIndex = 44;
            // 
            // PacketLossColoredLabel
            // 
            this.PacketLossColoredLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.PacketLossColoredLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PacketLossColoredLabel.Location = new System.Drawing.Point(186, 386);
            this.PacketLossColoredLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PacketLossColoredLabel.Name = "PacketLossColoredLabel";
            this.PacketLossColoredLabel.Size = new System.Drawing.Size(10, 10);
            this.PacketLossColoredLabel.TabIndex = 43;
            // 
            // JitterGraphLabel
            // 
            this.JitterGraphLabel.AutoSize = true;
            this.JitterGraphLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.JitterGraphLabel.Location = new System.Drawing.Point(334, 384);
            this.JitterGraphLabel.Margin = new System.Windows.Forms.Padding(0);
            this.JitterGraphLabel.Name = "JitterGraphLabel";
            this.JitterGraphLabel.Size = new System.Drawing.Size(80, 16);
            this.JitterGraphLabel.TabIndex = 42;
            this.JitterGraphLabel.Text = "Jitter (msec)";
            // 
            // PacketLossGraphLabel
            // 
            this.PacketLossGraphLabel.AutoSize = true;
            this.PacketLossGraphLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PacketLossGraphLabel.Location = new System.Drawing.Point(204, 384);
            this.PacketLossGraphLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PacketLossGraphLabel.Name = "PacketLossGraphLabel";
            this.PacketLossGraphLabel.Size = new System.Drawing.Size(105, 16);
            this.PacketLossGraphLabel.TabIndex = 41;
            this.PacketLossGraphLabel.Text = "Packet Loss (%)";
            // 
            // JitterRx
            // 
            this.JitterRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.JitterRx.ForeColor = System.Drawing.Color.DimGray;
            this.JitterRx.Location = new System.Drawing.Point(382, 544);
            this.JitterRx.Margin = new System.Windows.Forms.Padding(0);
            this.JitterRx.Name = "JitterRx";
            this.JitterRx.Size = new System.Drawing.Size(140, 15);
            this.JitterRx.TabIndex = 40;
            this.JitterRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // JitterTx
            // 
            this.JitterTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.JitterTx.ForeColor = System.Drawing.Color.DimGray;
            this.JitterTx.Location = new System.Drawing.Point(226, 544);
            this.JitterTx.Margin = new System.Windows.Forms.Padding(0);
            this.JitterTx.Name = "JitterTx";
            this.JitterTx.Size = new System.Drawing.Size(140, 15);
            this.JitterTx.TabIndex = 39;
            this.JitterTx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Jitter
            // 
            this.Jitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Jitter.ForeColor = System.Drawing.Color.DimGray;
            this.Jitter.Location = new System.Drawing.Point(21, 544);
            this.Jitter.Margin = new System.Windows.Forms.Padding(0);
            this.Jitter.Name = "Jitter";
            this.Jitter.Size = new System.Drawing.Size(140, 15);
            this.Jitter.TabIndex = 38;
            this.Jitter.Text = "Mean Jitter(msec)";
            this.Jitter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiscardedRx
            // 
            this.DiscardedRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.DiscardedRx.ForeColor = System.Drawing.Color.DimGray;
            this.DiscardedRx.Location = new System.Drawing.Point(382, 519);
            this.DiscardedRx.Margin = new System.Windows.Forms.Padding(0);
            this.DiscardedRx.Name = "DiscardedRx";
            this.DiscardedRx.Size = new System.Drawing.Size(140, 15);
            this.DiscardedRx.TabIndex = 37;
            this.DiscardedRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiscardedTx
            // 
            this.DiscardedTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.DiscardedTx.ForeColor = System.Drawing.Color.DimGray;
            this.DiscardedTx.Location = new System.Drawing.Point(226, 519);
            this.DiscardedTx.Margin = new System.Windows.Forms.Padding(0);
            this.DiscardedTx.Name = "DiscardedTx";
            this.DiscardedTx.Size = new System.Drawing.Size(140, 15);
            this.DiscardedTx.TabIndex = 36;
            this.DiscardedTx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Discarded
            // 
            this.Discarded.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Discarded.ForeColor = System.Drawing.Color.DimGray;
            this.Discarded.Location = new System.Drawing.Point(21, 519);
            this.Discarded.Margin = new System.Windows.Forms.Padding(0);
            this.Discarded.Name = "Discarded";
            this.Discarded.Size = new System.Drawing.Size(140, 15);
            this.Discarded.TabIndex = 35;
            this.Discarded.Text = "Total Packets Discarded";
            this.Discarded.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PacketsLostRx
            // 
            this.PacketsLostRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PacketsLostRx.ForeColor = System.Drawing.Color.DimGray;
            this.PacketsLostRx.Location = new System.Drawing.Point(382, 494);
            this.PacketsLostRx.Margin = new System.Windows.Forms.Padding(0);
            this.PacketsLostRx.Name = "PacketsLostRx";
            this.PacketsLostRx.Size = new System.Drawing.Size(140, 15);
            this.PacketsLostRx.TabIndex = 34;
            this.PacketsLostRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PacketsLostTx
            // 
            this.PacketsLostTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PacketsLostTx.ForeColor = System.Drawing.Color.DimGray;
            this.PacketsLostTx.Location = new System.Drawing.Point(226, 494);
            this.PacketsLostTx.Margin = new System.Windows.Forms.Padding(0);
            this.PacketsLostTx.Name = "PacketsLostTx";
            this.PacketsLostTx.Size = new System.Drawing.Size(140, 15);
            this.PacketsLostTx.TabIndex = 33;
            this.PacketsLostTx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lost
            // 
            this.Lost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Lost.ForeColor = System.Drawing.Color.DimGray;
            this.Lost.Location = new System.Drawing.Point(22, 494);
            this.Lost.Margin = new System.Windows.Forms.Padding(0);
            this.Lost.Name = "Lost";
            this.Lost.Size = new System.Drawing.Size(140, 15);
            this.Lost.TabIndex = 32;
            this.Lost.Text = "Total  Packets Lost";
            this.Lost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PacketsRx
            // 
            this.PacketsRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PacketsRx.ForeColor = System.Drawing.Color.DimGray;
            this.PacketsRx.Location = new System.Drawing.Point(382, 469);
            this.PacketsRx.Margin = new System.Windows.Forms.Padding(0);
            this.PacketsRx.Name = "PacketsRx";
            this.PacketsRx.Size = new System.Drawing.Size(140, 15);
            this.PacketsRx.TabIndex = 31;
            this.PacketsRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PacketsTx
            // 
            this.PacketsTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PacketsTx.ForeColor = System.Drawing.Color.DimGray;
            this.PacketsTx.Location = new System.Drawing.Point(226, 469);
            this.PacketsTx.Margin = new System.Windows.Forms.Padding(0);
            this.PacketsTx.Name = "PacketsTx";
            this.PacketsTx.Size = new System.Drawing.Size(140, 15);
            this.PacketsTx.TabIndex = 30;
            this.PacketsTx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Packets
            // 
            this.Packets.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Packets.ForeColor = System.Drawing.Color.DimGray;
            this.Packets.Location = new System.Drawing.Point(22, 469);
            this.Packets.Margin = new System.Windows.Forms.Padding(0);
            this.Packets.Name = "Packets";
            this.Packets.Size = new System.Drawing.Size(140, 15);
            this.Packets.TabIndex = 29;
            this.Packets.Text = "Total Packets";
            this.Packets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Receiving
            // 
            this.Receiving.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Receiving.ForeColor = System.Drawing.Color.DimGray;
            this.Receiving.Location = new System.Drawing.Point(381, 444);
            this.Receiving.Margin = new System.Windows.Forms.Padding(0);
            this.Receiving.Name = "Receiving";
            this.Receiving.Size = new System.Drawing.Size(140, 15);
            this.Receiving.TabIndex = 28;
            this.Receiving.Text = "Receiving";
            this.Receiving.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Transmitting
            // 
            this.Transmitting.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Transmitting.ForeColor = System.Drawing.Color.DimGray;
            this.Transmitting.Location = new System.Drawing.Point(225, 444);
            this.Transmitting.Margin = new System.Windows.Forms.Padding(0);
            this.Transmitting.Name = "Transmitting";
            this.Transmitting.Size = new System.Drawing.Size(140, 15);
            this.Transmitting.TabIndex = 27;
            this.Transmitting.Text = "Transmitting";
            this.Transmitting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Entity
            // 
            this.Entity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Entity.ForeColor = System.Drawing.Color.DimGray;
            this.Entity.Location = new System.Drawing.Point(21, 444);
            this.Entity.Margin = new System.Windows.Forms.Padding(0);
            this.Entity.Name = "Entity";
            this.Entity.Size = new System.Drawing.Size(150, 15);
            this.Entity.TabIndex = 26;
            this.Entity.Text = "Entity";
            this.Entity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Silver;
            this.label11.Location = new System.Drawing.Point(375, 441);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 19);
            this.label11.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Silver;
            this.label10.Location = new System.Drawing.Point(529, 441);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 19);
            this.label10.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Silver;
            this.label9.Location = new System.Drawing.Point(220, 441);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 19);
            this.label9.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Silver;
            this.label8.Location = new System.Drawing.Point(20, 538);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(510, 1);
            this.label8.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Silver;
            this.label7.Location = new System.Drawing.Point(20, 563);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(510, 1);
            this.label7.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Silver;
            this.label6.Location = new System.Drawing.Point(20, 513);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(510, 1);
            this.label6.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(20, 463);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(510, 1);
            this.label5.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Silver;
            this.label4.Location = new System.Drawing.Point(20, 488);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(510, 1);
            this.label4.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(20, 438);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(510, 1);
            this.label3.TabIndex = 17;
            // 
            // ActiveConnections
            // 
            this.ActiveConnections.AutoSize = true;
            this.ActiveConnections.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ActiveConnections.Location = new System.Drawing.Point(10, 415);
            this.ActiveConnections.Margin = new System.Windows.Forms.Padding(0);
            this.ActiveConnections.Name = "ActiveConnections";
            this.ActiveConnections.Size = new System.Drawing.Size(180, 16);
            this.ActiveConnections.TabIndex = 16;
            this.ActiveConnections.Text = "Sender and Receiver Report";
            // 
            // WebBrowser
            // 
            this.WebBrowser.Location = new System.Drawing.Point(10, 150);
            this.WebBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.ScrollBarsEnabled = false;
            this.WebBrowser.Size = new System.Drawing.Size(530, 230);
            this.WebBrowser.TabIndex = 15;
            // 
            // JitterStats
            // 
            this.JitterStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.JitterStats.ForeColor = System.Drawing.Color.DimGray;
            this.JitterStats.Location = new System.Drawing.Point(290, 76);
            this.JitterStats.Margin = new System.Windows.Forms.Padding(0);
            this.JitterStats.Name = "JitterStats";
            this.JitterStats.Size = new System.Drawing.Size(245, 40);
            this.JitterStats.TabIndex = 14;
            this.JitterStats.Text = "--";
            this.JitterStats.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PacketLossStats
            // 
            this.PacketLossStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PacketLossStats.ForeColor = System.Drawing.Color.DimGray;
            this.PacketLossStats.Location = new System.Drawing.Point(15, 76);
            this.PacketLossStats.Margin = new System.Windows.Forms.Padding(0);
            this.PacketLossStats.Name = "PacketLossStats";
            this.PacketLossStats.Size = new System.Drawing.Size(245, 40);
            this.PacketLossStats.TabIndex = 13;
            this.PacketLossStats.Text = "--";
            this.PacketLossStats.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // JitterLabel
            // 
            this.JitterLabel.AutoSize = true;
            this.JitterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.JitterLabel.Location = new System.Drawing.Point(390, 62);
            this.JitterLabel.Margin = new System.Windows.Forms.Padding(0);
            this.JitterLabel.Name = "JitterLabel";
            this.JitterLabel.Size = new System.Drawing.Size(74, 15);
            this.JitterLabel.TabIndex = 12;
            this.JitterLabel.Text = "Jitter (msec)";
            // 
            // PacketLoss
            // 
            this.PacketLoss.AutoSize = true;
            this.PacketLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PacketLoss.Location = new System.Drawing.Point(100, 62);
            this.PacketLoss.Margin = new System.Windows.Forms.Padding(0);
            this.PacketLoss.Name = "PacketLoss";
            this.PacketLoss.Size = new System.Drawing.Size(95, 15);
            this.PacketLoss.TabIndex = 11;
            this.PacketLoss.Text = "Packet Loss (%)";
            // 
            // GraphTitle
            // 
            this.GraphTitle.AutoSize = true;
            this.GraphTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.GraphTitle.Location = new System.Drawing.Point(10, 131);
            this.GraphTitle.Margin = new System.Windows.Forms.Padding(0);
            this.GraphTitle.Name = "GraphTitle";
            this.GraphTitle.Size = new System.Drawing.Size(108, 16);
            this.GraphTitle.TabIndex = 10;
            this.GraphTitle.Text = "Sender Statistics";
            // 
            // line3
            // 
            this.line3.BackColor = System.Drawing.Color.Silver;
            this.line3.Location = new System.Drawing.Point(275, 59);
            this.line3.Margin = new System.Windows.Forms.Padding(0);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(1, 55);
            this.line3.TabIndex = 9;
            // 
            // Line1
            // 
            this.Line1.BackColor = System.Drawing.Color.Silver;
            this.Line1.Location = new System.Drawing.Point(10, 122);
            this.Line1.Margin = new System.Windows.Forms.Padding(0);
            this.Line1.Name = "Line1";
            this.Line1.Size = new System.Drawing.Size(530, 1);
            this.Line1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(10, 406);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(530, 1);
            this.label2.TabIndex = 7;
            // 
            // Line
            // 
            this.Line.BackColor = System.Drawing.Color.Silver;
            this.Line.Location = new System.Drawing.Point(10, 52);
            this.Line.Margin = new System.Windows.Forms.Padding(0);
            this.Line.Name = "Line";
            this.Line.Size = new System.Drawing.Size(530, 1);
            this.Line.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 34);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Call Statistics";
            // 
            // StatisticsPanelTitle
            // 
            this.StatisticsPanelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(45)))), ((int)(((byte)(49)))));
            this.StatisticsPanelTitle.Controls.Add(this.Statistics);
            this.StatisticsPanelTitle.Controls.Add(this.CloseBtn);
            this.StatisticsPanelTitle.Location = new System.Drawing.Point(0, 0);
            this.StatisticsPanelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.StatisticsPanelTitle.Name = "StatisticsPanelTitle";
            this.StatisticsPanelTitle.Size = new System.Drawing.Size(550, 25);
            this.StatisticsPanelTitle.TabIndex = 4;
            this.StatisticsPanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.statistics_MouseDown);
            this.StatisticsPanelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.statistics_MouseMove);
            this.StatisticsPanelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.statistics_MouseUp);
            // 
            // Statistics
            // 
            this.Statistics.AutoSize = true;
            this.Statistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Statistics.ForeColor = System.Drawing.Color.White;
            this.Statistics.Location = new System.Drawing.Point(235, 6);
            this.Statistics.Margin = new System.Windows.Forms.Padding(0);
            this.Statistics.Name = "Statistics";
            this.Statistics.Size = new System.Drawing.Size(61, 16);
            this.Statistics.TabIndex = 2;
            this.Statistics.Text = "Statistics";
            this.Statistics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.statistics_MouseDown);
            this.Statistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.statistics_MouseMove);
            this.Statistics.MouseUp += new System.Windows.Forms.MouseEventHandler(this.statistics_MouseUp);
            // 
            // CloseBtn
            // 
            this.CloseBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(45)))), ((int)(((byte)(49)))));
            this.CloseBtn.BackgroundImage = global::JalroVio.Properties.Resources.close;
            this.CloseBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CloseBtn.FlatAppearance.BorderSize = 0;
            this.CloseBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.CloseBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseBtn.Location = new System.Drawing.Point(525, 3);
            this.CloseBtn.Margin = new System.Windows.Forms.Padding(0);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(20, 20);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.TabStop = false;
            this.CloseBtn.UseVisualStyleBackColor = false;
            this.CloseBtn.Click += new System.EventHandler(this.closeStats);
            // 
            // StatisticsPanel
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 600);
            this.Controls.Add(this.SatisticsPanelContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StatisticsPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StatisticsPanel";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Container_Paint);
            this.SatisticsPanelContainer.ResumeLayout(false);
            this.SatisticsPanelContainer.PerformLayout();
            this.StatisticsPanelTitle.ResumeLayout(false);
            this.StatisticsPanelTitle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        #region control declaration

        /// <summary>
        /// Covers the whole 550x600 client area and holds every other control; its Paint event and
        /// the form's share Container_Paint.
        /// </summary>
        private System.Windows.Forms.Panel SatisticsPanelContainer;
        private System.Windows.Forms.Panel StatisticsPanelTitle;
        private System.Windows.Forms.Label Statistics;
        private CustomButton CloseBtn;
        private System.Windows.Forms.Label Line;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Line1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label line3;
        private System.Windows.Forms.Label GraphTitle;
        private System.Windows.Forms.Label JitterLabel;
        private System.Windows.Forms.Label PacketLoss;
        /// <summary>
        /// PacketLossStats and JitterStats start at "--" and always hold the latest headline
        /// values, which updateCallStatistics forwards to the page.
        /// </summary>
        private System.Windows.Forms.Label PacketLossStats;
        private System.Windows.Forms.Label JitterStats;
        /// <summary>
        /// Hosts the graph page placed at (10,150) and sized 530x230; updateCallStatistics checks
        /// its Document for null before each script call.
        /// </summary>
        private System.Windows.Forms.WebBrowser WebBrowser;
        private System.Windows.Forms.Label ActiveConnections;
        /// <summary>
        /// label3 through label11 and label13 are silver one-pixel lines that draw the table grid:
        /// horizontal rules every 25 pixels from y=438 to y=588, with vertical dividers at x=220,
        /// 375 and 529 along the header row.
        /// </summary>
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Entity;
        private System.Windows.Forms.Label PacketsRx;
        private System.Windows.Forms.Label PacketsTx;
        private System.Windows.Forms.Label Packets;
        private System.Windows.Forms.Label Receiving;
        private System.Windows.Forms.Label Transmitting;
        private System.Windows.Forms.Label PacketsLostRx;
        private System.Windows.Forms.Label PacketsLostTx;
        private System.Windows.Forms.Label Lost;
        private System.Windows.Forms.Label DiscardedRx;
        private System.Windows.Forms.Label DiscardedTx;
        private System.Windows.Forms.Label Discarded;
        private System.Windows.Forms.Label JitterRx;
        private System.Windows.Forms.Label JitterTx;
        private System.Windows.Forms.Label Jitter;
        private System.Windows.Forms.Label JitterGraphLabel;
        private System.Windows.Forms.Label PacketLossGraphLabel;
        /// <summary>
        /// PacketLossColoredLabel and label12 are 10x10 colour swatches placed left of the two
        /// graph legend captions.
        /// </summary>
        private System.Windows.Forms.Label PacketLossColoredLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Codec;
        private System.Windows.Forms.Label TxCodecName;
        private System.Windows.Forms.Label RxCodecName;
        private System.ComponentModel.IContainer components;
    }
    #endregion
}
