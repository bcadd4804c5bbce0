namespace Views {
    partial class LoginTypeForm {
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
            this.SSOLoginButton = new Utils.CustomButton();
            this.OrLabel = new System.Windows.Forms.Label();
            this.AccountLoginButton = new Utils.CustomButton();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.Font = Utils.Constants.Robo_20Reg_Font;
            this.TitleLabel.ForeColor = Utils.Constants.ColorGaldeviaMain;
            this.TitleLabel.Location = new System.Drawing.Point(9, 170);
            this.TitleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(342, 35);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = JalroVio.locale.Strings.login;
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SSOLoginButton
            // 
            this.SSOLoginButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SSOLoginButton.BackColor = Utils.Constants.ColorGaldeviaButton;
            this.SSOLoginButton.FlatAppearance.BorderSize = 0;
            this.SSOLoginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SSOLoginButton.Font = Utils.Constants.Robo_15Reg_Font;
            this.SSOLoginButton.ForeColor = System.Drawing.Color.White;
            this.SSOLoginButton.Location = new System.Drawing.Point(55, 250);
            this.SSOLoginButton.Margin = new System.Windows.Forms.Padding(0);
            this.SSOLoginButton.Name = "SSOLoginButton";
            this.SSOLoginButton.Size = new System.Drawing.Size(250, 40);
            this.SSOLoginButton.TabIndex = 1;
            this.SSOLoginButton.Text = JalroVio.locale.Strings.sign_in_with_sso;
            this.SSOLoginButton.UseVisualStyleBackColor = false;
            // 
            // OrLabel
            // 
            this.OrLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OrLabel.BackColor = System.Drawing.Color.Transparent;
            this.OrLabel.Font = Utils.Constants.Robo_13Reg_Font;
            this.OrLabel.ForeColor = Utils.Constants.ColorGaldeviaGrayText;
            this.OrLabel.Location = new System.Drawing.Point(55, 298);
            this.OrLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OrLabel.Name = "OrLabel";
            this.OrLabel.Size = new System.Drawing.Size(250, 25);
            this.OrLabel.TabIndex = 2;
            this.OrLabel.Text = JalroVio.locale.Strings.or;
            this.OrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AccountLoginButton
            // 
            this.AccountLoginButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountLoginButton.BackColor = Utils.Constants.ColorGaldeviaMain;
            this.AccountLoginButton.FlatAppearance.BorderSize = 0;
            this.AccountLoginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AccountLoginButton.Font = Utils.Constants.Robo_15Reg_Font;
            this.AccountLoginButton.ForeColor = System.Drawing.Color.White;
            this.AccountLoginButton.Location = new System.Drawing.Point(55, 331);
            this.AccountLoginButton.Margin = new System.Windows.Forms.Padding(0);
            this.AccountLoginButton.Name = "AccountLoginButton";
            this.AccountLoginButton.Size = new System.Drawing.Size(250, 40);
            this.AccountLoginButton.TabIndex = 3;
            this.AccountLoginButton.Text = JalroVio.locale.Strings.sign_in_with_account;
            this.AccountLoginButton.UseVisualStyleBackColor = false;
            // 
            // LoginTypeForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::JalroVio.Properties.Resources.win_background_without_icon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(360, 540);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.SSOLoginButton);
            this.Controls.Add(this.OrLabel);
            this.Controls.Add(this.AccountLoginButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoginTypeForm";
            this.ShowInTaskbar = false;
            this.Text = "LoginTypeForm";
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label TitleLabel;
        private Utils.CustomButton SSOLoginButton;
        private System.Windows.Forms.Label OrLabel;
        private Utils.CustomButton AccountLoginButton;
    }
}
