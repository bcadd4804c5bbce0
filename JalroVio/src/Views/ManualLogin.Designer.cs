namespace Views {
    partial class ManualLogin {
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
            this.TitleLabel = new System.Windows.Forms.Label();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.AccountLabel = new System.Windows.Forms.Label();
            this.AccountTextBox = new System.Windows.Forms.TextBox();
            this.StaySignedInCheckBox = new System.Windows.Forms.CheckBox();
            this.ErrorLabel = new System.Windows.Forms.Label();
            this.SignInButton = new Utils.CustomButton();
            this.BackLink = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.Font = Utils.Constants.Robo_20Reg_Font;
            this.TitleLabel.ForeColor = Utils.Constants.ColorGaldeviaMain;
            this.TitleLabel.Location = new System.Drawing.Point(55, 70);
            this.TitleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(250, 35);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = JalroVio.locale.Strings.login;
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EmailLabel
            // 
            this.EmailLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EmailLabel.BackColor = System.Drawing.Color.Transparent;
            this.EmailLabel.Font = Utils.Constants.Robo_13Reg_Font;
            this.EmailLabel.ForeColor = Utils.Constants.HeaderBar;
            this.EmailLabel.Location = new System.Drawing.Point(55, 125);
            this.EmailLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(250, 20);
            this.EmailLabel.TabIndex = 1;
            this.EmailLabel.Text = JalroVio.locale.Strings.email_label;
            this.EmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EmailTextBox.Font = Utils.Constants.Robo_14Reg_Font;
            this.EmailTextBox.ForeColor = Utils.Constants.HeaderBar;
            this.EmailTextBox.Location = new System.Drawing.Point(55, 145);
            this.EmailTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(250, 25);
            this.EmailTextBox.TabIndex = 2;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PasswordLabel.BackColor = System.Drawing.Color.Transparent;
            this.PasswordLabel.Font = Utils.Constants.Robo_13Reg_Font;
            this.PasswordLabel.ForeColor = Utils.Constants.HeaderBar;
            this.PasswordLabel.Location = new System.Drawing.Point(55, 180);
            this.PasswordLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(250, 20);
            this.PasswordLabel.TabIndex = 3;
            this.PasswordLabel.Text = JalroVio.locale.Strings.password_label;
            this.PasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PasswordTextBox.Font = Utils.Constants.Robo_14Reg_Font;
            this.PasswordTextBox.ForeColor = Utils.Constants.HeaderBar;
            this.PasswordTextBox.Location = new System.Drawing.Point(55, 200);
            this.PasswordTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new System.Drawing.Size(250, 25);
            this.PasswordTextBox.TabIndex = 4;
            this.PasswordTextBox.PasswordChar = '*';
            // 
            // AccountLabel
            // 
            this.AccountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.AccountLabel.Font = Utils.Constants.Robo_13Reg_Font;
            this.AccountLabel.ForeColor = Utils.Constants.HeaderBar;
            this.AccountLabel.Location = new System.Drawing.Point(55, 235);
            this.AccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountLabel.Name = "AccountLabel";
            this.AccountLabel.Size = new System.Drawing.Size(250, 20);
            this.AccountLabel.TabIndex = 5;
            this.AccountLabel.Text = JalroVio.locale.Strings.account_label;
            this.AccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccountTextBox
            // 
            this.AccountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountTextBox.Font = Utils.Constants.Robo_14Reg_Font;
            this.AccountTextBox.ForeColor = Utils.Constants.HeaderBar;
            this.AccountTextBox.Location = new System.Drawing.Point(55, 255);
            this.AccountTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.AccountTextBox.Name = "AccountTextBox";
            this.AccountTextBox.Size = new System.Drawing.Size(250, 25);
            this.AccountTextBox.TabIndex = 6;
            // 
            // StaySignedInCheckBox
            // 
            this.StaySignedInCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StaySignedInCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.StaySignedInCheckBox.Font = Utils.Constants.Robo_13Reg_Font;
            this.StaySignedInCheckBox.ForeColor = Utils.Constants.HeaderBar;
            this.StaySignedInCheckBox.Location = new System.Drawing.Point(55, 292);
            this.StaySignedInCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.StaySignedInCheckBox.Name = "StaySignedInCheckBox";
            this.StaySignedInCheckBox.Size = new System.Drawing.Size(250, 22);
            this.StaySignedInCheckBox.TabIndex = 7;
            this.StaySignedInCheckBox.Text = JalroVio.locale.Strings.stay_signed_in;
            this.StaySignedInCheckBox.UseVisualStyleBackColor = false;
            // 
            // ErrorLabel
            // 
            this.ErrorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorLabel.BackColor = System.Drawing.Color.Transparent;
            this.ErrorLabel.Font = Utils.Constants.Robo_12Reg_Font;
            this.ErrorLabel.ForeColor = Utils.Constants.Calvitor_Red;
            this.ErrorLabel.Location = new System.Drawing.Point(55, 320);
            this.ErrorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ErrorLabel.Name = "ErrorLabel";
            this.ErrorLabel.Size = new System.Drawing.Size(250, 36);
            this.ErrorLabel.TabIndex = 8;
            this.ErrorLabel.Text = "";
            this.ErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SignInButton
            // 
            this.SignInButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SignInButton.BackColor = Utils.Constants.ColorGaldeviaButton;
            this.SignInButton.FlatAppearance.BorderSize = 0;
            this.SignInButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SignInButton.Font = Utils.Constants.Robo_15Reg_Font;
            this.SignInButton.ForeColor = System.Drawing.Color.White;
            this.SignInButton.Location = new System.Drawing.Point(55, 360);
            this.SignInButton.Margin = new System.Windows.Forms.Padding(0);
            this.SignInButton.Name = "SignInButton";
            this.SignInButton.Size = new System.Drawing.Size(250, 40);
            this.SignInButton.TabIndex = 9;
            this.SignInButton.Text = JalroVio.locale.Strings.login;
            this.SignInButton.UseVisualStyleBackColor = false;
            // 
            // BackLink
            // 
            this.BackLink.ActiveLinkColor = Utils.Constants.ColorGaldeviaLink;
            this.BackLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BackLink.BackColor = System.Drawing.Color.Transparent;
            this.BackLink.Font = Utils.Constants.Robo_13Reg_Font;
            this.BackLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.BackLink.LinkColor = Utils.Constants.ColorGaldeviaLink;
            this.BackLink.Location = new System.Drawing.Point(55, 415);
            this.BackLink.Margin = new System.Windows.Forms.Padding(0);
            this.BackLink.Name = "BackLink";
            this.BackLink.Size = new System.Drawing.Size(250, 22);
            this.BackLink.TabIndex = 10;
            this.BackLink.TabStop = true;
            this.BackLink.Text = JalroVio.locale.Strings.back_to_options;
            this.BackLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ManualLogin
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::JalroVio.Properties.Resources.win_background_without_icon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(360, 540);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.EmailLabel);
            this.Controls.Add(this.EmailTextBox);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.AccountLabel);
            this.Controls.Add(this.AccountTextBox);
            this.Controls.Add(this.StaySignedInCheckBox);
            this.Controls.Add(this.ErrorLabel);
            this.Controls.Add(this.SignInButton);
            this.Controls.Add(this.BackLink);
            this.AcceptButton = this.SignInButton;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ManualLogin";
            this.ShowInTaskbar = false;
            this.Text = "ManualLogin";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label EmailLabel;
        private System.Windows.Forms.TextBox EmailTextBox;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.Label AccountLabel;
        private System.Windows.Forms.TextBox AccountTextBox;
        private System.Windows.Forms.CheckBox StaySignedInCheckBox;
        private System.Windows.Forms.Label ErrorLabel;
        private Utils.CustomButton SignInButton;
        private System.Windows.Forms.LinkLabel BackLink;
    }
}
