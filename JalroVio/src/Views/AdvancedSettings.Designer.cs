namespace Views
{
    partial class AdvancedSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.AdvancedsettingsMainContainer = new System.Windows.Forms.Panel();
            this.OptionClicked = new System.Windows.Forms.Label();
            this.OptionsContainer = new System.Windows.Forms.Panel();
            this.AboutContainer = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.appVersion = new System.Windows.Forms.Label();
            this.AppDetails = new System.Windows.Forms.Label();
            this.SettingsOptionsMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.AccountOptions = new System.Windows.Forms.Label();
            this.Account = new System.Windows.Forms.PictureBox();
            this.TroubleshootOptions = new System.Windows.Forms.Label();
            this.Troubleshoot = new System.Windows.Forms.PictureBox();
            this.SupportOptions = new System.Windows.Forms.Label();
            this.Support = new System.Windows.Forms.PictureBox();
            this.AboutOptions = new System.Windows.Forms.Label();
            this.About = new System.Windows.Forms.PictureBox();
            this.AdvancedSettingsTitle = new System.Windows.Forms.Panel();
            this.SettingTitle = new System.Windows.Forms.Label();
            this.manualUpdateOption = new Utils.CustomButton();
            this.CloseBtn = new Utils.CustomButton();
            this.AdvancedsettingsMainContainer.SuspendLayout();
            this.OptionsContainer.SuspendLayout();
            this.AboutContainer.SuspendLayout();
            this.SettingsOptionsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Account)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Troubleshoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Support)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.About)).BeginInit();
            this.AdvancedSettingsTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // AdvancedsettingsMainContainer
            // 
            this.AdvancedsettingsMainContainer.BackColor = System.Drawing.Color.Transparent;
            this.AdvancedsettingsMainContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdvancedsettingsMainContainer.Controls.Add(this.OptionClicked);
            this.AdvancedsettingsMainContainer.Controls.Add(this.OptionsContainer);
            this.AdvancedsettingsMainContainer.Controls.Add(this.SettingsOptionsMenu);
            this.AdvancedsettingsMainContainer.Controls.Add(this.AdvancedSettingsTitle);
            this.AdvancedsettingsMainContainer.Location = new System.Drawing.Point(0, 0);
            this.AdvancedsettingsMainContainer.Margin = new System.Windows.Forms.Padding(0);
            this.AdvancedsettingsMainContainer.Name = "AdvancedsettingsMainContainer";
            this.AdvancedsettingsMainContainer.Size = new System.Drawing.Size(500, 300);
            this.AdvancedsettingsMainContainer.TabIndex = 0;
            // 
            // OptionClicked
            // 
            this.OptionClicked.AutoSize = true;
            this.OptionClicked.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.OptionClicked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.OptionClicked.Location = new System.Drawing.Point(185, 35);
            this.OptionClicked.Name = "OptionClicked";
            this.OptionClicked.Size = new System.Drawing.Size(45, 14);
            this.OptionClicked.TabIndex = 0;
            this.OptionClicked.Text = "About";
            this.OptionClicked.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OptionsContainer
            // 
            this.OptionsContainer.Controls.Add(this.AboutContainer);
            this.OptionsContainer.Location = new System.Drawing.Point(180, 40);
            this.OptionsContainer.Margin = new System.Windows.Forms.Padding(0);
            this.OptionsContainer.Name = "OptionsContainer";
            this.OptionsContainer.Size = new System.Drawing.Size(305, 245);
            this.OptionsContainer.TabIndex = 5;
            this.OptionsContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.Container_Paint);
            // 
            // AboutContainer
            // 
            this.AboutContainer.Controls.Add(this.manualUpdateOption);
            this.AboutContainer.Controls.Add(this.label1);
            this.AboutContainer.Controls.Add(this.CopyrightLabel);
            this.AboutContainer.Controls.Add(this.appVersion);
            this.AboutContainer.Controls.Add(this.AppDetails);
            this.AboutContainer.Location = new System.Drawing.Point(3, 3);
            this.AboutContainer.Margin = new System.Windows.Forms.Padding(0);
            this.AboutContainer.Name = "AboutContainer";
            this.AboutContainer.Size = new System.Drawing.Size(300, 240);
            this.AboutContainer.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Roboto Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 128);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(263, 59);
            this.label1.TabIndex = 20;
            this.label1.Text = "Click \"Check for update\" to see if application version is up-to date.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.Font = new System.Drawing.Font("Roboto Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.CopyrightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.CopyrightLabel.Location = new System.Drawing.Point(20, 81);
            this.CopyrightLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CopyrightLabel.Name = "CopyrightLabel";
            this.CopyrightLabel.Size = new System.Drawing.Size(262, 47);
            this.CopyrightLabel.TabIndex = 18;
            this.CopyrightLabel.Text = "© 2018 Galdevia Inc. All Rights Reserved.";
            // 
            // appVersion
            // 
            this.appVersion.AutoSize = true;
            this.appVersion.Font = new System.Drawing.Font("Roboto Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.appVersion.Location = new System.Drawing.Point(19, 39);
            this.appVersion.Name = "appVersion";
            this.appVersion.Size = new System.Drawing.Size(77, 14);
            this.appVersion.TabIndex = 16;
            this.appVersion.Text = "Version 0.1.0";
            // 
            // AppDetails
            // 
            this.AppDetails.AutoSize = true;
            this.AppDetails.Font = new System.Drawing.Font("Roboto Light", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.AppDetails.Location = new System.Drawing.Point(19, 20);
            this.AppDetails.Name = "AppDetails";
            this.AppDetails.Size = new System.Drawing.Size(78, 15);
            this.AppDetails.TabIndex = 15;
            this.AppDetails.Text = "CyroTra";
            // 
            // SettingsOptionsMenu
            // 
            this.SettingsOptionsMenu.BackColor = System.Drawing.Color.White;
            this.SettingsOptionsMenu.Controls.Add(this.AccountOptions);
            this.SettingsOptionsMenu.Controls.Add(this.Account);
            this.SettingsOptionsMenu.Controls.Add(this.TroubleshootOptions);
            this.SettingsOptionsMenu.Controls.Add(this.Troubleshoot);
            this.SettingsOptionsMenu.Controls.Add(this.SupportOptions);
            this.SettingsOptionsMenu.Controls.Add(this.Support);
            this.SettingsOptionsMenu.Controls.Add(this.AboutOptions);
            this.SettingsOptionsMenu.Controls.Add(this.About);
            this.SettingsOptionsMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.SettingsOptionsMenu.Location = new System.Drawing.Point(15, 40);
            this.SettingsOptionsMenu.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.SettingsOptionsMenu.Name = "SettingsOptionsMenu";
            this.SettingsOptionsMenu.Size = new System.Drawing.Size(150, 245);
            this.SettingsOptionsMenu.TabIndex = 4;
            this.SettingsOptionsMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.Container_Paint);
            // 
            // AccountOptions
            // 
            this.AccountOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AccountOptions.Font = new System.Drawing.Font("Roboto Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.AccountOptions.Location = new System.Drawing.Point(2, 2);
            this.AccountOptions.Margin = new System.Windows.Forms.Padding(2, 2, 0, 1);
            this.AccountOptions.Name = "AccountOptions";
            this.AccountOptions.Size = new System.Drawing.Size(126, 25);
            this.AccountOptions.TabIndex = 14;
            this.AccountOptions.Text = "Account";
            this.AccountOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AccountOptions.Click += new System.EventHandler(this.AccountOptions_Click);
            // 
            // Account
            // 
            this.Account.Image = JalroVio.Properties.Resources.options_arrow;
            this.Account.Location = new System.Drawing.Point(128, 2);
            this.Account.Margin = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.Account.Name = "Account";
            this.Account.Size = new System.Drawing.Size(20, 25);
            this.Account.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Account.TabIndex = 15;
            this.Account.TabStop = false;
            this.Account.Click += new System.EventHandler(this.AccountOptions_Click);
            // 
            // TroubleshootOptions
            // 
            this.TroubleshootOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TroubleshootOptions.Font = new System.Drawing.Font("Roboto Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.TroubleshootOptions.Location = new System.Drawing.Point(2, 30);
            this.TroubleshootOptions.Margin = new System.Windows.Forms.Padding(2, 2, 0, 1);
            this.TroubleshootOptions.Name = "TroubleshootOptions";
            this.TroubleshootOptions.Size = new System.Drawing.Size(126, 25);
            this.TroubleshootOptions.TabIndex = 0;
            this.TroubleshootOptions.Text = "Troubleshoot";
            this.TroubleshootOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TroubleshootOptions.Click += new System.EventHandler(this.TroubleshootOptions_Click);
            // 
            // Troubleshoot
            // 
            this.Troubleshoot.Image = JalroVio.Properties.Resources.options_arrow;
            this.Troubleshoot.Location = new System.Drawing.Point(128, 30);
            this.Troubleshoot.Margin = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.Troubleshoot.Name = "Troubleshoot";
            this.Troubleshoot.Size = new System.Drawing.Size(20, 25);
            this.Troubleshoot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Troubleshoot.TabIndex = 3;
            this.Troubleshoot.TabStop = false;
            this.Troubleshoot.Click += new System.EventHandler(this.TroubleshootOptions_Click);
            // 
            // SupportOptions
            // 
            this.SupportOptions.Font = new System.Drawing.Font("Roboto Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.SupportOptions.Location = new System.Drawing.Point(2, 57);
            this.SupportOptions.Margin = new System.Windows.Forms.Padding(2, 1, 0, 1);
            this.SupportOptions.Name = "SupportOptions";
            this.SupportOptions.Size = new System.Drawing.Size(126, 25);
            this.SupportOptions.TabIndex = 10;
            this.SupportOptions.Text = "Support";
            this.SupportOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SupportOptions.Click += new System.EventHandler(this.SupportOptions_Click);
            // 
            // Support
            // 
            this.Support.Image = JalroVio.Properties.Resources.options_arrow;
            this.Support.Location = new System.Drawing.Point(128, 57);
            this.Support.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Support.Name = "Support";
            this.Support.Size = new System.Drawing.Size(20, 25);
            this.Support.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Support.TabIndex = 11;
            this.Support.TabStop = false;
            this.Support.Click += new System.EventHandler(this.SupportOptions_Click);
            // 
            // AboutOptions
            // 
            this.AboutOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(181)))), ((int)(((byte)(186)))));
            this.AboutOptions.Font = new System.Drawing.Font("Roboto Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.AboutOptions.Location = new System.Drawing.Point(2, 84);
            this.AboutOptions.Margin = new System.Windows.Forms.Padding(2, 1, 0, 1);
            this.AboutOptions.Name = "AboutOptions";
            this.AboutOptions.Size = new System.Drawing.Size(126, 25);
            this.AboutOptions.TabIndex = 12;
            this.AboutOptions.Text = "About";
            this.AboutOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AboutOptions.Click += new System.EventHandler(this.AboutOptions_Click);
            // 
            // About
            // 
            this.About.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(181)))), ((int)(((byte)(186)))));
            this.About.Image = JalroVio.Properties.Resources.options_arrow;
            this.About.Location = new System.Drawing.Point(128, 84);
            this.About.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.About.Name = "About";
            this.About.Size = new System.Drawing.Size(20, 25);
            this.About.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.About.TabIndex = 13;
            this.About.TabStop = false;
            this.About.Click += new System.EventHandler(this.AboutOptions_Click);
            // 
            // AdvancedSettingsTitle
            // 
            this.AdvancedSettingsTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(45)))), ((int)(((byte)(49)))));
            this.AdvancedSettingsTitle.Controls.Add(this.SettingTitle);
            this.AdvancedSettingsTitle.Controls.Add(this.CloseBtn);
            this.AdvancedSettingsTitle.Location = new System.Drawing.Point(0, 0);
            this.AdvancedSettingsTitle.Margin = new System.Windows.Forms.Padding(0);
            this.AdvancedSettingsTitle.Name = "AdvancedSettingsTitle";
            this.AdvancedSettingsTitle.Size = new System.Drawing.Size(500, 25);
            this.AdvancedSettingsTitle.TabIndex = 3;
            this.AdvancedSettingsTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.settings_MouseDown);
            this.AdvancedSettingsTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.settings_MouseMove);
            this.AdvancedSettingsTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.settings_MouseUp);
            // 
            // SettingTitle
            // 
            this.SettingTitle.AutoSize = true;
            this.SettingTitle.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.SettingTitle.ForeColor = System.Drawing.Color.White;
            this.SettingTitle.Location = new System.Drawing.Point(15, 5);
            this.SettingTitle.Margin = new System.Windows.Forms.Padding(0);
            this.SettingTitle.Name = "SettingTitle";
            this.SettingTitle.Size = new System.Drawing.Size(106, 14);
            this.SettingTitle.TabIndex = 2;
            this.SettingTitle.Text = "Advanced Options";
            this.SettingTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.settings_MouseDown);
            this.SettingTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.settings_MouseMove);
            this.SettingTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.settings_MouseUp);
            // 
            // manualUpdateOption
            // 
            this.manualUpdateOption.Font = new System.Drawing.Font("Roboto Light", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.manualUpdateOption.Location = new System.Drawing.Point(50, 190);
            this.manualUpdateOption.Margin = new System.Windows.Forms.Padding(0);
            this.manualUpdateOption.Name = "manualUpdateOption";
            this.manualUpdateOption.Size = new System.Drawing.Size(200, 30);
            this.manualUpdateOption.TabIndex = 19;
            this.manualUpdateOption.TabStop = false;
            this.manualUpdateOption.Text = JalroVio.locale.Strings.check_for_update;
            this.manualUpdateOption.UseVisualStyleBackColor = true;
            this.manualUpdateOption.Click += new System.EventHandler(this.manualUpdateOption_Click);
            // 
            // CloseBtn
            // 
            this.CloseBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(45)))), ((int)(((byte)(49)))));
            this.CloseBtn.BackgroundImage = JalroVio.Properties.Resources.close;
            this.CloseBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CloseBtn.FlatAppearance.BorderSize = 0;
            this.CloseBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.CloseBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseBtn.Location = new System.Drawing.Point(475, 3);
            this.CloseBtn.Margin = new System.Windows.Forms.Padding(0);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(20, 20);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.TabStop = false;
            this.CloseBtn.UseVisualStyleBackColor = false;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // AdvancedSettings
            // 
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.AdvancedsettingsMainContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AdvancedSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AdvancedSettings";
            this.AdvancedsettingsMainContainer.ResumeLayout(false);
            this.AdvancedsettingsMainContainer.PerformLayout();
            this.OptionsContainer.ResumeLayout(false);
            this.AboutContainer.ResumeLayout(false);
            this.AboutContainer.PerformLayout();
            this.SettingsOptionsMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Account)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Troubleshoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Support)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.About)).EndInit();
            this.AdvancedSettingsTitle.ResumeLayout(false);
            this.AdvancedSettingsTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel AdvancedsettingsMainContainer;
        private System.Windows.Forms.FlowLayoutPanel SettingsOptionsMenu;
        private System.Windows.Forms.Panel AdvancedSettingsTitle;
        private Utils.CustomButton CloseBtn;
        private System.Windows.Forms.Panel OptionsContainer;
        private System.Windows.Forms.Label OptionClicked;
        private System.Windows.Forms.Label SettingTitle;
        private System.Windows.Forms.Label TroubleshootOptions;
        private System.Windows.Forms.PictureBox Troubleshoot;
        private System.Windows.Forms.Label SupportOptions;
        private System.Windows.Forms.PictureBox Support;
        private System.Windows.Forms.Label AboutOptions;
        private System.Windows.Forms.PictureBox About;
        private System.Windows.Forms.Label AccountOptions;
        private System.Windows.Forms.PictureBox Account;
        private System.Windows.Forms.Panel AboutContainer;
        private Utils.CustomButton manualUpdateOption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label CopyrightLabel;
        private System.Windows.Forms.Label appVersion;
        private System.Windows.Forms.Label AppDetails;
    }
}
