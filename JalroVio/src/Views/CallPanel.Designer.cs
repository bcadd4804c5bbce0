namespace Views
{
  partial class CallPanel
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
      this.User = new System.Windows.Forms.Label();
      this.IncomingOutgoingLabel = new System.Windows.Forms.Label();
      this.UserName = new System.Windows.Forms.Label();
      this.CallPanelContainer = new System.Windows.Forms.Panel();
      this.AnwerRejectButtonPanel = new System.Windows.Forms.Panel();
      this.RejectButton = new Utils.CustomButton();
      this.AnswerButton = new Utils.CustomButton();
      this.CallerInfoPanel = new System.Windows.Forms.Panel();
      this.UserExtension = new System.Windows.Forms.Label();
      this.StaticAnimationImage = new System.Windows.Forms.Panel();
      this.Avatar = new System.Windows.Forms.PictureBox();
      this.CallStateInfoPanel = new System.Windows.Forms.Panel();
      this.NetworkIndicator = new System.Windows.Forms.PictureBox();
      this.Extension = new System.Windows.Forms.Label();
      this.callTimer = new System.Windows.Forms.Label();
      this.CallState = new System.Windows.Forms.Label();
      this.CallPanelContainer.SuspendLayout();
      this.AnwerRejectButtonPanel.SuspendLayout();
      this.CallerInfoPanel.SuspendLayout();
      this.StaticAnimationImage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Avatar)).BeginInit();
      this.CallStateInfoPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NetworkIndicator)).BeginInit();
      this.SuspendLayout();
      // 
      // User
      // 
      this.User.AutoSize = true;
      this.User.Font = new System.Drawing.Font("Roboto Light", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.User.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
      this.User.Location = new System.Drawing.Point(18, 3);
      this.User.Margin = new System.Windows.Forms.Padding(0);
      this.User.Name = "User";
      this.User.Size = new System.Drawing.Size(48, 23);
      this.User.TabIndex = 2;
      this.User.Text = "User";
      this.User.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.User.Visible = false;
      // 
      // IncomingOutgoingLabel
      // 
      this.IncomingOutgoingLabel.Font = new System.Drawing.Font("Roboto Light", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.IncomingOutgoingLabel.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
      this.IncomingOutgoingLabel.Location = new System.Drawing.Point(125, 6);
      this.IncomingOutgoingLabel.Margin = new System.Windows.Forms.Padding(0);
      this.IncomingOutgoingLabel.Name = "IncomingOutgoingLabel";
      this.IncomingOutgoingLabel.Size = new System.Drawing.Size(110, 20);
      this.IncomingOutgoingLabel.TabIndex = 5;
      this.IncomingOutgoingLabel.Text = "Incoming Call";
      this.IncomingOutgoingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // UserName
      // 
      this.UserName.Font = new System.Drawing.Font("Roboto Light", 29F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.UserName.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
      this.UserName.Location = new System.Drawing.Point(40, 33);
      this.UserName.Margin = new System.Windows.Forms.Padding(0);
      this.UserName.Name = "UserName";
      this.UserName.Size = new System.Drawing.Size(280, 35);
      this.UserName.TabIndex = 4;
      this.UserName.Text = "User Name";
      this.UserName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // CallPanelContainer
      // 
      this.CallPanelContainer.BackColor = System.Drawing.Color.Transparent;
      this.CallPanelContainer.Controls.Add(this.AnwerRejectButtonPanel);
      this.CallPanelContainer.Controls.Add(this.CallerInfoPanel);
      this.CallPanelContainer.Controls.Add(this.StaticAnimationImage);
      this.CallPanelContainer.Controls.Add(this.CallStateInfoPanel);
      this.CallPanelContainer.Location = new System.Drawing.Point(0, 0);
      this.CallPanelContainer.Margin = new System.Windows.Forms.Padding(0);
      this.CallPanelContainer.Name = "CallPanelContainer";
      this.CallPanelContainer.Size = new System.Drawing.Size(360, 405);
      this.CallPanelContainer.TabIndex = 0;
      // 
      // AnwerRejectButtonPanel
      // 
      this.AnwerRejectButtonPanel.Controls.Add(this.RejectButton);
      this.AnwerRejectButtonPanel.Controls.Add(this.AnswerButton);
      this.AnwerRejectButtonPanel.Location = new System.Drawing.Point(0, 300);
      this.AnwerRejectButtonPanel.Margin = new System.Windows.Forms.Padding(0);
      this.AnwerRejectButtonPanel.Name = "AnwerRejectButtonPanel";
      this.AnwerRejectButtonPanel.Size = new System.Drawing.Size(360, 105);
      this.AnwerRejectButtonPanel.TabIndex = 10;
      // 
      // RejectButton
      // 
      this.RejectButton.BackgroundImage = JalroVio.Properties.Resources.end_call;
      this.RejectButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.RejectButton.FlatAppearance.BorderSize = 0;
      this.RejectButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.RejectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.RejectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.RejectButton.Location = new System.Drawing.Point(255, 14);
      this.RejectButton.Margin = new System.Windows.Forms.Padding(0);
      this.RejectButton.Name = "RejectButton";
      this.RejectButton.Size = new System.Drawing.Size(45, 45);
      this.RejectButton.TabIndex = 9;
      this.RejectButton.UseVisualStyleBackColor = true;
      this.RejectButton.Click += new System.EventHandler(this.CallRejectButton_click);
      // 
      // AnswerButton
      // 
      this.AnswerButton.BackgroundImage = JalroVio.Properties.Resources.answer_call;
      this.AnswerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.AnswerButton.FlatAppearance.BorderSize = 0;
      this.AnswerButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.AnswerButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.AnswerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.AnswerButton.Location = new System.Drawing.Point(60, 14);
      this.AnswerButton.Margin = new System.Windows.Forms.Padding(0);
      this.AnswerButton.Name = "AnswerButton";
      this.AnswerButton.Size = new System.Drawing.Size(45, 45);
      this.AnswerButton.TabIndex = 8;
      this.AnswerButton.UseVisualStyleBackColor = true;
      this.AnswerButton.Click += new System.EventHandler(this.CallAnswerButton_click);
      // 
      // CallerInfoPanel
      // 
      this.CallerInfoPanel.Controls.Add(this.UserName);
      this.CallerInfoPanel.Controls.Add(this.UserExtension);
      this.CallerInfoPanel.Location = new System.Drawing.Point(0, 185);
      this.CallerInfoPanel.Margin = new System.Windows.Forms.Padding(0);
      this.CallerInfoPanel.Name = "CallerInfoPanel";
      this.CallerInfoPanel.Size = new System.Drawing.Size(360, 115);
      this.CallerInfoPanel.TabIndex = 7;
      // 
      // UserExtension
      // 
      this.UserExtension.Font = new System.Drawing.Font("Roboto Light", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.UserExtension.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
      this.UserExtension.Location = new System.Drawing.Point(80, 71);
      this.UserExtension.Margin = new System.Windows.Forms.Padding(0);
      this.UserExtension.Name = "UserExtension";
      this.UserExtension.Size = new System.Drawing.Size(200, 15);
      this.UserExtension.TabIndex = 5;
      this.UserExtension.Text = "User Extension";
      this.UserExtension.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // StaticAnimationImage
      // 
      this.StaticAnimationImage.BackColor = System.Drawing.Color.Transparent;
      this.StaticAnimationImage.BackgroundImage = JalroVio.Properties.Resources.CalvitorAnimationImage;
      this.StaticAnimationImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.StaticAnimationImage.Controls.Add(this.Avatar);
      this.StaticAnimationImage.Location = new System.Drawing.Point(-2, -2);
      this.StaticAnimationImage.Margin = new System.Windows.Forms.Padding(0);
      this.StaticAnimationImage.Name = "StaticAnimationImage";
      this.StaticAnimationImage.Size = new System.Drawing.Size(362, 132);
      this.StaticAnimationImage.TabIndex = 5;
      this.StaticAnimationImage.Visible = false;
      // 
      // Avatar
      // 
      this.Avatar.Location = new System.Drawing.Point(146, 54);
      this.Avatar.Margin = new System.Windows.Forms.Padding(0);
      this.Avatar.Name = "Avatar";
      this.Avatar.Size = new System.Drawing.Size(68, 68);
      this.Avatar.TabIndex = 0;
      this.Avatar.TabStop = false;
      // 
      // CallStateInfoPanel
      // 
      this.CallStateInfoPanel.Controls.Add(this.NetworkIndicator);
      this.CallStateInfoPanel.Controls.Add(this.IncomingOutgoingLabel);
      this.CallStateInfoPanel.Controls.Add(this.User);
      this.CallStateInfoPanel.Controls.Add(this.Extension);
      this.CallStateInfoPanel.Controls.Add(this.callTimer);
      this.CallStateInfoPanel.Controls.Add(this.CallState);
      this.CallStateInfoPanel.Location = new System.Drawing.Point(0, 130);
      this.CallStateInfoPanel.Margin = new System.Windows.Forms.Padding(0);
      this.CallStateInfoPanel.Name = "CallStateInfoPanel";
      this.CallStateInfoPanel.Size = new System.Drawing.Size(360, 55);
      this.CallStateInfoPanel.TabIndex = 6;
      // 
      // NetworkIndicator
      // 
      this.NetworkIndicator.Image = JalroVio.Properties.Resources.stat_green;
      this.NetworkIndicator.Location = new System.Drawing.Point(325, 31);
      this.NetworkIndicator.Margin = new System.Windows.Forms.Padding(0);
      this.NetworkIndicator.Name = "NetworkIndicator";
      this.NetworkIndicator.Size = new System.Drawing.Size(18, 18);
      this.NetworkIndicator.TabIndex = 6;
      this.NetworkIndicator.TabStop = false;
      this.NetworkIndicator.Visible = false;
      this.NetworkIndicator.Click += new System.EventHandler(this.showStats);
      // 
      // Extension
      // 
      this.Extension.AutoSize = true;
      this.Extension.Font = new System.Drawing.Font("Roboto Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.Extension.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
      this.Extension.Location = new System.Drawing.Point(20, 32);
      this.Extension.Margin = new System.Windows.Forms.Padding(0);
      this.Extension.Name = "Extension";
      this.Extension.Size = new System.Drawing.Size(69, 17);
      this.Extension.TabIndex = 3;
      this.Extension.Text = "Extension";
      this.Extension.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Extension.Visible = false;
      // 
      // callTimer
      // 
      this.callTimer.AutoSize = true;
      this.callTimer.Font = new System.Drawing.Font("Roboto Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.callTimer.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
      this.callTimer.Location = new System.Drawing.Point(266, 32);
      this.callTimer.Margin = new System.Windows.Forms.Padding(0);
      this.callTimer.Name = "callTimer";
      this.callTimer.Size = new System.Drawing.Size(43, 17);
      this.callTimer.TabIndex = 4;
      this.callTimer.Text = "Timer";
      this.callTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.callTimer.Visible = false;
      // 
      // CallState
      // 
      this.CallState.AutoSize = true;
      this.CallState.Font = new System.Drawing.Font("Roboto Light", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.CallState.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
      this.CallState.Location = new System.Drawing.Point(263, 5);
      this.CallState.Margin = new System.Windows.Forms.Padding(0);
      this.CallState.Name = "CallState";
      this.CallState.Size = new System.Drawing.Size(72, 19);
      this.CallState.TabIndex = 1;
      this.CallState.Text = "CallState";
      this.CallState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.CallState.Visible = false;
      // 
      // CallPanel
      // 
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(360, 405);
      this.Controls.Add(this.CallPanelContainer);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "CallPanel";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Load += new System.EventHandler(this.CallPanel_Load);
      this.VisibleChanged += new System.EventHandler(this.visibility_changed);
      this.CallPanelContainer.ResumeLayout(false);
      this.AnwerRejectButtonPanel.ResumeLayout(false);
      this.CallerInfoPanel.ResumeLayout(false);
      this.StaticAnimationImage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Avatar)).EndInit();
      this.CallStateInfoPanel.ResumeLayout(false);
      this.CallStateInfoPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NetworkIndicator)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel CallPanelContainer;
    private System.Windows.Forms.Label CallState;
    private System.Windows.Forms.Label Extension;
    private System.Windows.Forms.Label callTimer;
    private System.Windows.Forms.Panel StaticAnimationImage;
    private System.Windows.Forms.Panel CallStateInfoPanel;
    private System.Windows.Forms.Panel CallerInfoPanel;
    private System.Windows.Forms.Label UserExtension;
    private Utils.CustomButton RejectButton;
    private Utils.CustomButton AnswerButton;
    private System.Windows.Forms.Label User;
    private System.Windows.Forms.Label IncomingOutgoingLabel;
    private System.Windows.Forms.Label UserName;
    private System.Windows.Forms.Panel AnwerRejectButtonPanel;
    private System.Windows.Forms.PictureBox Avatar;
    private System.Windows.Forms.PictureBox NetworkIndicator;
  }
}
