namespace Views {
    partial class LoggingInView {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.WaitingLabel = new System.Windows.Forms.Label();
            this.AbortButton = new Utils.CustomButton();
            this.SuspendLayout();
            // 
            // WaitingLabel
            // 
            this.WaitingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WaitingLabel.BackColor = System.Drawing.Color.Transparent;
            this.WaitingLabel.Font = Utils.Constants.Robo_15Reg_Font;
            this.WaitingLabel.ForeColor = Utils.Constants.HeaderBar;
            this.WaitingLabel.Location = new System.Drawing.Point(9, 200);
            this.WaitingLabel.Margin = new System.Windows.Forms.Padding(0);
            this.WaitingLabel.Name = "WaitingLabel";
            this.WaitingLabel.Size = new System.Drawing.Size(342, 50);
            this.WaitingLabel.TabIndex = 0;
            this.WaitingLabel.Text = JalroVio.locale.Strings.logging_in_waiting_message;
            this.WaitingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AbortButton
            // 
            this.AbortButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AbortButton.BackColor = Utils.Constants.Abort_color;
            this.AbortButton.FlatAppearance.BorderSize = 0;
            this.AbortButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AbortButton.Font = Utils.Constants.Robo_15Reg_Font;
            this.AbortButton.ForeColor = System.Drawing.Color.White;
            this.AbortButton.Location = new System.Drawing.Point(55, 280);
            this.AbortButton.Margin = new System.Windows.Forms.Padding(0);
            this.AbortButton.Name = "AbortButton";
            this.AbortButton.Size = new System.Drawing.Size(250, 40);
            this.AbortButton.TabIndex = 1;
            this.AbortButton.Text = JalroVio.locale.Strings.cancel_login;
            this.AbortButton.UseVisualStyleBackColor = false;
            // 
            // LoggingInView
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::JalroVio.Properties.Resources.win_background_without_icon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(360, 540);
            this.Controls.Add(this.WaitingLabel);
            this.Controls.Add(this.AbortButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoggingInView";
            this.ShowInTaskbar = false;
            this.Text = "LoggingInView";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label WaitingLabel;
        private Utils.CustomButton AbortButton;
    }
}
