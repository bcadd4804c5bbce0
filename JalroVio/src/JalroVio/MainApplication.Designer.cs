namespace JalroVio
{
    partial class MainApplication
    {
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
            this.components = new System.ComponentModel.Container();
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.AppTitlePanel = new System.Windows.Forms.Panel();
            this.AppName = new System.Windows.Forms.Label();
            this.minimize = new global::Utils.CustomButton();
            this.closeBtn = new global::Utils.CustomButton();
            this.LoginStatusPanel = new System.Windows.Forms.Panel();
            this.UserAvatar = new System.Windows.Forms.PictureBox();
            this.LoginStatusLabel = new System.Windows.Forms.Label();
            this.LoginUserExtension = new System.Windows.Forms.Label();
            this.LoginStatusIndicator = new System.Windows.Forms.PictureBox();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.MenuOptions = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.SignOut = new System.Windows.Forms.ToolStripMenuItem();
            this.Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.TabAndTabBodyContainer = new System.Windows.Forms.Panel();
            this.TabBody = new System.Windows.Forms.Panel();
            this.TabPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.LoginSettingsButton = new global::Utils.CustomButton();
            this.ContactButton = new global::Utils.CustomButton();
            this.RecentHistoryButton = new global::Utils.CustomButton();
            this.DialPadButton = new global::Utils.CustomButton();
            this.VoicemailButton = new global::Utils.CustomButton();
            this.AppTitlePanel.SuspendLayout();
            this.LoginStatusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginStatusIndicator)).BeginInit();
            this.SettingsPanel.SuspendLayout();
            this.MenuOptions.SuspendLayout();
            this.TabAndTabBodyContainer.SuspendLayout();
            this.TabPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TrayIcon
            // 
            this.TrayIcon.Icon = global::JalroVio.Properties.Resources.windows_calvitor;
            this.TrayIcon.Text = "JalroVio";
            this.TrayIcon.Visible = true;
            this.TrayIcon.Click += new System.EventHandler(this.AppClickedFromTray);
            // 
            // AppTitlePanel
            // 
            this.AppTitlePanel.Controls.Add(this.AppName);
            this.AppTitlePanel.Controls.Add(this.minimize);
            this.AppTitlePanel.Controls.Add(this.closeBtn);
            this.AppTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AppTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.AppTitlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.AppTitlePanel.Name = "AppTitlePanel";
            this.AppTitlePanel.Size = new System.Drawing.Size(360, 30);
            this.AppTitlePanel.TabIndex = 0;
            this.AppTitlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.AppTitlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.AppTitlePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            // 
            // AppName
            // 
            this.AppName.Font = global::Utils.Constants.Robo_14Reg_Font;
            this.AppName.ForeColor = System.Drawing.Color.White;
            this.AppName.Location = new System.Drawing.Point(10, 0);
            this.AppName.Name = "AppName";
            this.AppName.Size = new System.Drawing.Size(200, 30);
            this.AppName.TabIndex = 0;
            this.AppName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AppName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.AppName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.AppName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            // 
            // minimize
            // 
            this.minimize.BackColor = System.Drawing.Color.Black;
            this.minimize.FlatAppearance.BorderSize = 0;
            this.minimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimize.Font = global::Utils.Constants.Robo_14Reg_Font;
            this.minimize.ForeColor = System.Drawing.Color.White;
            this.minimize.Location = new System.Drawing.Point(300, 0);
            this.minimize.Margin = new System.Windows.Forms.Padding(0);
            this.minimize.Name = "minimize";
            this.minimize.Size = new System.Drawing.Size(30, 30);
            this.minimize.TabIndex = 1;
            this.minimize.Text = "_";
            this.minimize.UseVisualStyleBackColor = false;
            this.minimize.Click += new System.EventHandler(this.minimize_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.FlatAppearance.BorderSize = 0;
            this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeBtn.Font = global::Utils.Constants.Robo_14Reg_Font;
            this.closeBtn.ForeColor = System.Drawing.Color.White;
            this.closeBtn.Location = new System.Drawing.Point(330, 0);
            this.closeBtn.Margin = new System.Windows.Forms.Padding(0);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(30, 30);
            this.closeBtn.TabIndex = 2;
            this.closeBtn.Text = "X";
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // LoginStatusPanel
            // 
            this.LoginStatusPanel.Controls.Add(this.UserAvatar);
            this.LoginStatusPanel.Controls.Add(this.LoginStatusLabel);
            this.LoginStatusPanel.Controls.Add(this.LoginUserExtension);
            this.LoginStatusPanel.Controls.Add(this.LoginStatusIndicator);
            this.LoginStatusPanel.Controls.Add(this.SettingsPanel);
            this.LoginStatusPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LoginStatusPanel.Location = new System.Drawing.Point(0, 30);
            this.LoginStatusPanel.Margin = new System.Windows.Forms.Padding(0);
            this.LoginStatusPanel.Name = "LoginStatusPanel";
            this.LoginStatusPanel.Size = new System.Drawing.Size(360, 60);
            this.LoginStatusPanel.TabIndex = 1;
            // 
            // UserAvatar
            // 
            this.UserAvatar.BackColor = System.Drawing.Color.Transparent;
            this.UserAvatar.Image = global::JalroVio.Properties.Resources.avatar_light_blue;
            this.UserAvatar.Location = new System.Drawing.Point(12, 12);
            this.UserAvatar.Name = "UserAvatar";
            this.UserAvatar.Size = new System.Drawing.Size(36, 36);
            this.UserAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.UserAvatar.TabIndex = 0;
            this.UserAvatar.TabStop = false;
            // 
            // LoginStatusLabel
            // 
            this.LoginStatusLabel.Font = global::Utils.Constants.Robo_14Reg_Font;
            this.LoginStatusLabel.ForeColor = System.Drawing.Color.White;
            this.LoginStatusLabel.Location = new System.Drawing.Point(58, 10);
            this.LoginStatusLabel.Name = "LoginStatusLabel";
            this.LoginStatusLabel.Size = new System.Drawing.Size(200, 20);
            this.LoginStatusLabel.TabIndex = 1;
            // 
            // LoginUserExtension
            // 
            this.LoginUserExtension.Font = global::Utils.Constants.Robo_12Reg_Font;
            this.LoginUserExtension.ForeColor = System.Drawing.Color.White;
            this.LoginUserExtension.Location = new System.Drawing.Point(58, 32);
            this.LoginUserExtension.Name = "LoginUserExtension";
            this.LoginUserExtension.Size = new System.Drawing.Size(200, 18);
            this.LoginUserExtension.TabIndex = 2;
            // 
            // LoginStatusIndicator
            // 
            this.LoginStatusIndicator.BackColor = System.Drawing.Color.Transparent;
            this.LoginStatusIndicator.Image = global::JalroVio.Properties.Resources.loggedout;
            this.LoginStatusIndicator.Location = new System.Drawing.Point(38, 38);
            this.LoginStatusIndicator.Name = "LoginStatusIndicator";
            this.LoginStatusIndicator.Size = new System.Drawing.Size(12, 12);
            this.LoginStatusIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LoginStatusIndicator.TabIndex = 3;
            this.LoginStatusIndicator.TabStop = false;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Controls.Add(this.MenuOptions);
            this.SettingsPanel.Location = new System.Drawing.Point(230, 15);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(120, 30);
            this.SettingsPanel.TabIndex = 4;
            // 
            // MenuOptions
            // 
            this.MenuOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuOptions.CanOverflow = false;
            this.MenuOptions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MenuOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.MenuOptions.Name = "MenuOptions";
            this.MenuOptions.TabIndex = 0;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Settings,
            this.SignOut});
            this.toolStripDropDownButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // SignOut
            // 
            this.SignOut.Name = "SignOut";
            this.SignOut.Click += new System.EventHandler(this.SignOut_Click);
            // 
            // Settings
            // 
            this.Settings.Name = "Settings";
            this.Settings.Click += new System.EventHandler(this.Settings_Click);
            // 
            // TabAndTabBodyContainer
            // 
            this.TabAndTabBodyContainer.Controls.Add(this.TabBody);
            this.TabAndTabBodyContainer.Controls.Add(this.TabPanel);
            this.TabAndTabBodyContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabAndTabBodyContainer.Location = new System.Drawing.Point(0, 90);
            this.TabAndTabBodyContainer.Margin = new System.Windows.Forms.Padding(0);
            this.TabAndTabBodyContainer.Name = "TabAndTabBodyContainer";
            this.TabAndTabBodyContainer.Size = new System.Drawing.Size(360, 540);
            this.TabAndTabBodyContainer.TabIndex = 2;
            // 
            // TabBody
            // 
            this.TabBody.BackColor = System.Drawing.Color.White;
            this.TabBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabBody.Margin = new System.Windows.Forms.Padding(0);
            this.TabBody.Name = "TabBody";
            this.TabBody.TabIndex = 1;
            // 
            // TabPanel
            // 
            this.TabPanel.BackColor = global::Utils.Constants.ColorGaldeviaGrayBackground;
            this.TabPanel.Controls.Add(this.LoginSettingsButton);
            this.TabPanel.Controls.Add(this.ContactButton);
            this.TabPanel.Controls.Add(this.RecentHistoryButton);
            this.TabPanel.Controls.Add(this.DialPadButton);
            this.TabPanel.Controls.Add(this.VoicemailButton);
            this.TabPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TabPanel.Name = "TabPanel";
            this.TabPanel.Size = new System.Drawing.Size(360, 55);
            this.TabPanel.TabIndex = 0;
            this.TabPanel.WrapContents = false;
            // 
            // LoginSettingsButton
            // 
            this.LoginSettingsButton.FlatAppearance.BorderSize = 0;
            this.LoginSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoginSettingsButton.Font = global::Utils.Constants.Robo_13Reg_Font;
            this.LoginSettingsButton.Margin = new System.Windows.Forms.Padding(0);
            this.LoginSettingsButton.Name = "LoginSettingsButton";
            this.LoginSettingsButton.Size = new System.Drawing.Size(120, 55);
            this.LoginSettingsButton.TabIndex = 0;
            this.LoginSettingsButton.UseVisualStyleBackColor = false;
            // 
            // ContactButton
            // 
            this.ContactButton.FlatAppearance.BorderSize = 0;
            this.ContactButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ContactButton.Font = global::Utils.Constants.Robo_13Reg_Font;
            this.ContactButton.Margin = new System.Windows.Forms.Padding(0);
            this.ContactButton.Name = "ContactButton";
            this.ContactButton.Size = new System.Drawing.Size(90, 55);
            this.ContactButton.TabIndex = 1;
            this.ContactButton.UseVisualStyleBackColor = false;
            this.ContactButton.Visible = false;
            this.ContactButton.Click += new System.EventHandler(this.ContactButton_Click);
            // 
            // RecentHistoryButton
            // 
            this.RecentHistoryButton.FlatAppearance.BorderSize = 0;
            this.RecentHistoryButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RecentHistoryButton.Font = global::Utils.Constants.Robo_13Reg_Font;
            this.RecentHistoryButton.Margin = new System.Windows.Forms.Padding(0);
            this.RecentHistoryButton.Name = "RecentHistoryButton";
            this.RecentHistoryButton.Size = new System.Drawing.Size(90, 55);
            this.RecentHistoryButton.TabIndex = 2;
            this.RecentHistoryButton.UseVisualStyleBackColor = false;
            this.RecentHistoryButton.Visible = false;
            this.RecentHistoryButton.Click += new System.EventHandler(this.RecentHistoryButton_Click);
            // 
            // DialPadButton
            // 
            this.DialPadButton.FlatAppearance.BorderSize = 0;
            this.DialPadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialPadButton.Font = global::Utils.Constants.Robo_13Reg_Font;
            this.DialPadButton.Margin = new System.Windows.Forms.Padding(0);
            this.DialPadButton.Name = "DialPadButton";
            this.DialPadButton.Size = new System.Drawing.Size(90, 55);
            this.DialPadButton.TabIndex = 3;
            this.DialPadButton.UseVisualStyleBackColor = false;
            this.DialPadButton.Visible = false;
            this.DialPadButton.Click += new System.EventHandler(this.DialPadButton_Click);
            // 
            // VoicemailButton
            // 
            this.VoicemailButton.FlatAppearance.BorderSize = 0;
            this.VoicemailButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VoicemailButton.Font = global::Utils.Constants.Robo_13Reg_Font;
            this.VoicemailButton.Margin = new System.Windows.Forms.Padding(0);
            this.VoicemailButton.Name = "VoicemailButton";
            this.VoicemailButton.Size = new System.Drawing.Size(90, 55);
            this.VoicemailButton.TabIndex = 4;
            this.VoicemailButton.UseVisualStyleBackColor = false;
            this.VoicemailButton.Visible = false;
            this.VoicemailButton.Click += new System.EventHandler(this.VoicemailButton_Click);
            // 
            // MainApplication
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 630);
            this.Controls.Add(this.TabAndTabBodyContainer);
            this.Controls.Add(this.LoginStatusPanel);
            this.Controls.Add(this.AppTitlePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::JalroVio.Properties.Resources.windows_calvitor;
            this.Name = "MainApplication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AppTitlePanel.ResumeLayout(false);
            this.LoginStatusPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UserAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginStatusIndicator)).EndInit();
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            this.MenuOptions.ResumeLayout(false);
            this.MenuOptions.PerformLayout();
            this.TabAndTabBodyContainer.ResumeLayout(false);
            this.TabPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon TrayIcon;
    }
}
