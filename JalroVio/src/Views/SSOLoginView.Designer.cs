namespace Views {
    partial class SSOLoginView {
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
            this.SSOBackBtn = new System.Windows.Forms.PictureBox();
            this.LogInLabel = new System.Windows.Forms.Label();
            this.SSOLoginButton = new Utils.CustomButton();
            ((System.ComponentModel.ISupportInitialize)(this.SSOBackBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // SSOBackBtn
            // 
            this.SSOBackBtn.BackColor = System.Drawing.Color.Transparent;
            this.SSOBackBtn.Image = global::JalroVio.Properties.Resources.sso_backicon;
            this.SSOBackBtn.Location = new System.Drawing.Point(15, 15);
            this.SSOBackBtn.Margin = new System.Windows.Forms.Padding(0);
            this.SSOBackBtn.Name = "SSOBackBtn";
            this.SSOBackBtn.Size = new System.Drawing.Size(15, 20);
            this.SSOBackBtn.TabIndex = 1;
            this.SSOBackBtn.TabStop = false;
            // 
            // LogInLabel
            // 
            this.LogInLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogInLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.LogInLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.LogInLabel.Location = new System.Drawing.Point(9, 170);
            this.LogInLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LogInLabel.Name = "LogInLabel";
            this.LogInLabel.Size = new System.Drawing.Size(342, 35);
            this.LogInLabel.TabIndex = 36;
            this.LogInLabel.Text = "Running browser authentication";
            this.LogInLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SSOLoginButton
            // 
            this.SSOLoginButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SSOLoginButton.BackColor = System.Drawing.Color.Gray;
            this.SSOLoginButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SSOLoginButton.FlatAppearance.BorderSize = 0;
            this.SSOLoginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SSOLoginButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.SSOLoginButton.ForeColor = System.Drawing.Color.White;
            this.SSOLoginButton.Location = new System.Drawing.Point(49, 353);
            this.SSOLoginButton.Margin = new System.Windows.Forms.Padding(0);
            this.SSOLoginButton.Name = "SSOLoginButton";
            this.SSOLoginButton.Size = new System.Drawing.Size(250, 40);
            this.SSOLoginButton.TabIndex = 35;
            this.SSOLoginButton.Text = JalroVio.locale.Strings.auth_restart;
            this.SSOLoginButton.UseVisualStyleBackColor = false;
            // 
            // SSOLoginView
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::JalroVio.Properties.Resources.win_background_without_icon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(360, 525);
            this.Controls.Add(this.LogInLabel);
            this.Controls.Add(this.SSOLoginButton);
            this.Controls.Add(this.SSOBackBtn);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SSOLoginView";
            this.ShowInTaskbar = false;
            this.Text = "SSOLoginView";
            ((System.ComponentModel.ISupportInitialize)(this.SSOBackBtn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox SSOBackBtn;
        private System.Windows.Forms.Label LogInLabel;
        private Utils.CustomButton SSOLoginButton;
    }
}
