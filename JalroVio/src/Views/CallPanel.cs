/*
 * Runs a borderless 360×405 window for one SIP call. The constructor that takes call information
 * sets up an incoming call and loops a ringtone; the one without it sets up an outgoing call with
 * only a centred reject button. Call-state changes arrive through onCallStateChange, which moves
 * onto the UI thread and sends CALLING and CONFIRMED to UpdateCallUI and DISCONNECTED to
 * ResetCallUI. On CONFIRMED the window switches to a mid-call layout with end, hold, mute,
 * transfer and DTMF buttons, a running timer and a network-quality icon fed by a one-second
 * statistics timer. On disconnect it passes a call-log string to the main application, then stops
 * audio and timers and closes and disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Transitions;
using Utils;
using JalroVio;
using JalroVio.locale;
using CustomExtensions;
using PJManagers;
using System.Media;
using System.Threading;
using System.Linq;
using Properties = JalroVio.Properties;

namespace Views
{
  public partial class CallPanel : Form
  {
    /// <summary>
    /// Field initializers run before either constructor body, so the main application instance is
    /// already in place when the constructors set tooltips through it.
    /// </summary>
    private MainApplication mainFormInstance = RegistrationManager.Instance.getMainApplicationInstance;

    /// <summary>
    /// One logger shared by all instances, named after the declaring type found by reflection.
    /// </summary>
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// Nothing in this class assigns it; cleanUpCallPanel only closes it when it is not null.
    /// </summary>
    private DtmfPad DtmfPadImported;
    /// <summary>
    /// Holds the call whose callid every CallManager request uses. The incoming constructor sets
    /// it. onCallStateChange replaces it only when the update's remOffer is false, so an outgoing
    /// panel gets it from the first such state update.
    /// </summary>
    private callInformation callInfo;
    CallManager callManager = CallManager.Instance;
    RegistrationManager regMgr = RegistrationManager.Instance;
    private string callType = "";
    private string callDisplayName = "";
    private string callDisplayExtension = "";
    private SoundPlayer player;
    private WMPLib.WindowsMediaPlayer wplayer;
    Bitmap stats_red = Properties.Resources.stat_red;
    Bitmap stats_yellow = Properties.Resources.stat_yellow;
    Bitmap stats_green = Properties.Resources.stat_green;
    /// <summary>
    /// Counts statistics-timer ticks. At 5 the indicator and statistics panel are refreshed and the
    /// count drops to 1. Starting at 5 makes the first tick refresh right away.
    /// </summary>
    private int skipCounter = 5;
    /// <summary>
    /// Ticks every 1000 ms once the call is confirmed. It is stopped and disposed in
    /// cleanUpCallPanel.
    /// </summary>
    System.Windows.Forms.Timer statsTimer = new System.Windows.Forms.Timer();

    /// <summary>
    /// Measures connected time for the on-screen timer. It starts on CONFIRMED and is reset during
    /// cleanup.
    /// </summary>
    Stopwatch watch = new Stopwatch();
    /// <summary>
    /// Decides whether ResetCallUI logs an incoming call as "incoming" or "missed". Answering and
    /// rejecting both set it.
    /// </summary>
    private bool isCallAnswer = false;
    private bool isCallHeld = false;
    private bool isCallMuted = false;
    /// <summary>
    /// Refreshes the timer label every 500 ms from the stopwatch.
    /// </summary>
    System.Windows.Forms.Timer CallConnectedTimer = new System.Windows.Forms.Timer();

    /// <summary>
    /// Local start time captured in init, formatted as yyyy-MM-dd HH:mm:ss. It becomes the fourth
    /// field of the call-log string.
    /// </summary>
    private string CallTime;
    private Panel dtmfPanel;
    private Panel MidCallPanel;
    private CustomButton CallHoldButton;
    private CustomButton CallMuteButton;
    private Label firstNameInAvatar;
    private Label DtmfDigitDialed;
    private TextBox TargetTextBox;
    private StatisticsPanel statsPanel;
    /// <summary>
    /// Latest statistics dictionary from CallManager. It is replaced on every statistics tick,
    /// including ticks that do not refresh the display.
    /// </summary>
    private Dictionary<string, string> stats;
    private TransferPanel transferPanel;

    /// <summary>
    /// Incoming-call constructor. It stores the call information before init and starts the
    /// ringtone, so the phone rings as soon as the panel exists, before it is even shown.
    /// </summary>
    public CallPanel(string callType, string callDisplayName, string callDisplayExtension, callInformation ci)
    {
      InitializeComponent();
      log.Debug("callType : incoming");
      callInfo = ci;
      init(callType, callDisplayName, callDisplayExtension);
      playRingtone();

      // The field initializer already sets 5; setting it again keeps the first statistics tick
      // refreshing immediately.
      this.skipCounter = 5;

      this.CallState.Text = Strings.incoming;
      this.IncomingOutgoingLabel.Text = Strings.incoming_call;
      this.mainFormInstance.setToolTip(AnswerButton, Strings.answer);
      this.mainFormInstance.setToolTip(RejectButton, Strings.ignore);
    }

    /// <summary>
    /// Replaces the extended window style with WS_EX_COMPOSITED, which paints the window and all
    /// child controls double-buffered. This cuts flicker during the sliding transitions. Because
    /// the value is assigned rather than OR-ed in, any extended styles from the base class are
    /// dropped.
    /// </summary>
    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;
        cp.ExStyle = 0x02000000;
        return cp;
      }
    }
    /// <summary>
    /// Outgoing-call constructor. It does not set callInfo and plays no ringtone.
    /// </summary>
    public CallPanel(string callType, string callDisplayName, string callDisplayExtension)
    {
      InitializeComponent();
      log.Debug("callType : outgoing");
      this.AnswerButton.Hide();
      // Centres the lone reject button: (360 − 45) / 2 = 157.5, rounded down to 157.
      this.RejectButton.Location = new Point(157, 14);
      init(callType, callDisplayName, callDisplayExtension);
      this.IncomingOutgoingLabel.Text = Strings.outgoing_call;
      this.mainFormInstance.setToolTip(RejectButton, Strings.ignore);
    }


    /// <summary>
    /// Both constructors call this once, after InitializeComponent. It also attaches the Tick
    /// handlers, so a second call would attach each handler again.
    /// </summary>
    public void init(string callType, string callDisplayName, string callDisplayExtension)
    {
      this.callType = callType;
      this.callDisplayName = callDisplayName;
      this.callDisplayExtension = callDisplayExtension;
      // The two display strings go through the StringExtension.Substring helper with 0 and 15
      // before reaching the labels. The full strings stay in the fields and are used for the call
      // log.
      this.Extension.Text = StringExtension.Substring(callDisplayExtension, callDisplayExtension, 0, 15);
      this.User.Text = StringExtension.Substring(callDisplayName, callDisplayName, 0, 15);

      this.UserName.Text = StringExtension.Substring(callDisplayName, callDisplayName, 0, 15);

      this.UserExtension.Text = StringExtension.Substring(callDisplayExtension, callDisplayExtension, 0, 15);

      CallConnectedTimer.Interval = 500;
      CallConnectedTimer.Tick += new EventHandler(TimerCalculator);

      statsTimer.Interval = 1000;
      statsTimer.Tick += new EventHandler(statsTimer_handler);


      // The start time is taken when the panel is built, not when the call connects, so the logged
      // time of a missed call is when it rang.
      this.CallTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

      buildCustomAvatar(callDisplayName);
    }


    #region Functions
    /// <summary>
    /// Chooses the ringtone source. The embedded ringattendant sound loops whenever the configured
    /// path is null or empty, the registry value is missing, or the registry path is empty or not
    /// an existing file. Otherwise the last segment of the registry path decides the player: a name
    /// containing ".wav" uses SoundPlayer, one containing ".mp3" uses Windows Media Player. Either
    /// way the sound loaded is Constants.ringToneSelectedPath, not the registry path. A name with
    /// neither extension plays nothing.
    /// </summary>
    public void playRingtone()
    {
      if (Constants.ringToneSelectedPath != null && Constants.ringToneSelectedPath != "")
      {
        if (Registry.GetValue(Constants.keyName, "RingToneSelected", null) == null)
        {

          player = new SoundPlayer();
          this.player.Stream = Properties.Resources.ringattendant;
          this.player.PlayLooping();
        }
        else
        {
          string checkInRegistry = (string)Registry.GetValue(Constants.keyName, "RingToneSelected", "");
          if (!checkInRegistry.Equals("") && File.Exists(checkInRegistry))
          {
            string[] path = checkInRegistry.Split('\\');
            // Splitting on backslash and taking the last element isolates the file name. Contains
            // matches ".wav" or ".mp3" anywhere in that name, not only at its end.
            if (path[path.Length - 1].Contains(".wav"))
            {
              player = new SoundPlayer();
              this.player.SoundLocation = Constants.ringToneSelectedPath;
              this.player.PlayLooping();
            }
            else if (path[path.Length - 1].Contains(".mp3"))
            {
              // The MP3 branch calls play once and sets no looping, unlike the WAV and embedded
              // branches, which use PlayLooping.
              wplayer = new WMPLib.WindowsMediaPlayer();
              wplayer.URL = Constants.ringToneSelectedPath;
              wplayer.controls.play();
            }
          }
          else
          {
            player = new SoundPlayer();
            this.player.Stream = Properties.Resources.ringattendant;
            this.player.PlayLooping();
          }
        }
      }
      else
      {
        player = new SoundPlayer();
        this.player.Stream = Properties.Resources.ringattendant;
        this.player.PlayLooping();
      }

    }

    /// <summary>
    /// Draws the avatar as one of six coloured tiles with the caller's first character laid over it
    /// in white. The colour is chosen at random for each panel.
    /// </summary>
    public void buildCustomAvatar(string firstName)
    {
      Random rnd = new Random();
      // Next(0, 6) returns 0 to 5, so exactly one of the six image cases runs and the default
      // branch is never reached.
      int tileColor = rnd.Next(0, 6);

      switch (tileColor)
      {
        case 0:
          this.Avatar.Image = Properties.Resources.call_avatar_light_green;
          break;
        case 1:
          this.Avatar.Image = Properties.Resources.call_avatar_light_blue;
          break;
        case 2:
          this.Avatar.Image = Properties.Resources.call_avatar_light_orange;
          break;
        case 3:
          this.Avatar.Image = Properties.Resources.call_avatar_light_amber;
          break;
        case 4:
          this.Avatar.Image = Properties.Resources.call_avatar_light_cyan;
          break;
        case 5:
          this.Avatar.Image = Properties.Resources.call_avatar_light_purple;
          break;
        default:
          break;
      }


      this.firstNameInAvatar = new Label();
      this.firstNameInAvatar.Name = "FirstNameInAvatar";

      this.firstNameInAvatar.Location = new Point(0, 0);
      this.firstNameInAvatar.TextAlign = ContentAlignment.MiddleCenter;
      this.firstNameInAvatar.BorderStyle = BorderStyle.None;
      this.firstNameInAvatar.BackColor = Color.Transparent;
      this.firstNameInAvatar.ForeColor = Color.White;
      this.firstNameInAvatar.TextAlign = ContentAlignment.MiddleCenter;
      this.firstNameInAvatar.Font = Constants.RoboLight_30Reg_Font;
      this.firstNameInAvatar.AutoSize = false;
      this.firstNameInAvatar.Size = new Size(68, 68);


      // An empty or null name shows "U". Otherwise the first character shows, for a name like
      // "Bob" that is "B".
      if (firstName != "" && firstName != null)
        this.firstNameInAvatar.Text = firstName[0].ToString();
      else
        this.firstNameInAvatar.Text = "U";


      this.firstNameInAvatar.Margin = new Padding(0);

      // The label is made a child of the Avatar picture box at (0,0) and 68×68, the same size as
      // the box. It therefore overlays the tile and moves with it when the avatar is animated.
      this.Avatar.Controls.Add(this.firstNameInAvatar);
    }

    /// <summary>
    /// Fetches statistics on every one-second tick, but refreshes the display only when skipCounter
    /// is 5. Trace: tick 1 sees 5, refreshes and sets 1; ticks 2–5 raise it to 2, 3, 4, 5; tick 6
    /// refreshes again. That gives a refresh every five seconds, starting immediately.
    /// </summary>
    public void statsTimer_handler(object obj, EventArgs e)
    {
      log.Debug("statsTimer_handler");
      stats = callManager.getCallStatistics(callInfo.callid);
      if (skipCounter == 5)
      {
        if (statsPanel != null)
        {
          statsPanel.updateCallStatistics(stats);
        }

        string sPercentageOfPacketsLost;
        float iPercentageOfPacketsLost;
        // If "RxPacketLostPercent" is missing or not a valid float, the icon keeps its current
        // image.
        if (stats.TryGetValue("RxPacketLostPercent", out sPercentageOfPacketsLost))
        {

          if (float.TryParse(sPercentageOfPacketsLost, out iPercentageOfPacketsLost))
          {
            log.Debug("iPercentageOfPacketsLost : " + iPercentageOfPacketsLost);


            // Loss below 5% shows green, 5% up to but not including 20% shows yellow, and 20% or
            // more shows red. For example, 12.5 shows yellow and 20 shows red.
            if (iPercentageOfPacketsLost < 5)
            {
              NetworkIndicator.Image = stats_green;
            }
            else if (iPercentageOfPacketsLost < 20)
            {
              NetworkIndicator.Image = stats_yellow;
            }
            else
            {
              NetworkIndicator.Image = stats_red;
            }
          }
        }

        skipCounter = 1;
      }
      else
        skipCounter++;
    }

    /// <summary>
    /// The custom "hh\:mm\:ss" format shows only the TimeSpan's Hours component, so days are left
    /// out. Running twice a second keeps the label within half a second of the stopwatch.
    /// </summary>
    public void TimerCalculator(object sender, EventArgs e)
    {
      TimeSpan ts = watch.Elapsed;
      // Format and display the TimeSpan value.
      this.callTimer.Text = ts.ToString(@"hh\:mm\:ss");
    }

    public void CallPanel_Load(object sender, EventArgs e)
    {

    }

    #region Functions which builds the Labels, Buttons, Listbox, TextBox, etc used in Call Tab

    /* "build" functions builds UI controls */
    public void BuildMidCallPanel()
    {
      // Called once from UpdateCallUI on the first CONFIRMED state; MidCallPanel being non-null
      // stops it from being built again. It creates the in-call buttons and reshapes the designer
      // layout around them.
      log.Info("BuildMidCallPanel ...");

      this.MidCallPanel = new Panel();
      // The mid-call area starts at y=180 and is 220 high, so it covers the space freed by hiding
      // the caller-info and answer/reject panels.
      this.MidCallPanel.Location = new Point(0, 180);
      this.MidCallPanel.Name = "MidCallPanel";
      this.MidCallPanel.Margin = new Padding(0);
      this.MidCallPanel.Size = new Size(360, 220);
      this.MidCallPanel.BackColor = Color.Transparent;

      //--------
      var endCallButton = new CustomButton();
      endCallButton.Size = new Size(45, 45);
      endCallButton.Text = "";
      // The five buttons sit at x = 23, 90, 157, 224 and 291, one every 67 pixels: end, hold,
      // mute, transfer, DTMF.
      endCallButton.Location = new Point(23, 80);
      endCallButton.Margin = new Padding(0);
      endCallButton.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
      endCallButton.BackColor = Color.Transparent;
      endCallButton.FlatAppearance.BorderColor = Constants.TransparentColor;
      endCallButton.FlatAppearance.BorderSize = 0;
      endCallButton.FlatStyle = FlatStyle.Flat;
      endCallButton.BackgroundImage = Properties.Resources.end_call;
      endCallButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
      endCallButton.FlatAppearance.MouseOverBackColor = Color.Transparent;


      endCallButton.BackgroundImageLayout = ImageLayout.Center;
      endCallButton.Name = "CallEndButton";
      endCallButton.UseVisualStyleBackColor = false;
      endCallButton.Click += new EventHandler(CallEndButton_click);

      //--------

      this.CallHoldButton = new CustomButton();
      this.CallHoldButton.Size = new Size(45, 45);
      this.CallHoldButton.Location = new Point(90, 80);
      this.CallHoldButton.Text = "";
      this.CallHoldButton.Margin = new Padding(0);
      this.CallHoldButton.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
      this.CallHoldButton.BackColor = Color.Transparent;
      this.CallHoldButton.FlatAppearance.BorderColor = Constants.TransparentColor;
      this.CallHoldButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.CallHoldButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.CallHoldButton.FlatAppearance.BorderSize = 0;
      this.CallHoldButton.FlatStyle = FlatStyle.Flat;
      this.CallHoldButton.BackgroundImage = Properties.Resources.hold_call;
      this.CallHoldButton.BackgroundImageLayout = ImageLayout.Center;
      this.CallHoldButton.Name = "CallHoldButton";
      this.CallHoldButton.UseVisualStyleBackColor = false;
      // Hold and mute start disabled. UpdateCallUI enables them right after this method returns on
      // CONFIRMED.
      this.CallHoldButton.Enabled = false;
      this.CallHoldButton.Click += new EventHandler(CallHoldButton_click);
      //--------


      this.CallMuteButton = new CustomButton();
      this.CallMuteButton.Size = new Size(45, 45);
      this.CallMuteButton.Location = new Point(157, 80);
      this.CallMuteButton.Text = "";
      this.CallMuteButton.Enabled = false;
      this.CallMuteButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.CallMuteButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.CallMuteButton.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
      this.CallMuteButton.BackColor = Color.Transparent;
      this.CallMuteButton.FlatAppearance.BorderColor = Constants.TransparentColor;
      this.CallMuteButton.FlatAppearance.BorderSize = 0;
      this.CallMuteButton.FlatStyle = FlatStyle.Flat;
      this.CallMuteButton.Margin = new Padding(0);
      this.CallMuteButton.BackgroundImage = Properties.Resources.mute_call;
      this.CallMuteButton.BackgroundImageLayout = ImageLayout.Center;
      this.CallMuteButton.Name = "CallMuteButton";
      this.CallMuteButton.UseVisualStyleBackColor = false;
      this.CallMuteButton.Click += new EventHandler(CallMuteButton_click);

      //--------

      var dtmfButton = new CustomButton();
      dtmfButton.Size = new Size(45, 45);
      dtmfButton.Location = new Point(291, 80);
      dtmfButton.Text = "";
      dtmfButton.Margin = new Padding(0);
      dtmfButton.FlatAppearance.BorderSize = 0;
      dtmfButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
      dtmfButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
      dtmfButton.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
      dtmfButton.BackColor = Color.Transparent;
      dtmfButton.FlatAppearance.BorderColor = Constants.TransparentColor;
      dtmfButton.FlatStyle = FlatStyle.Flat;
      dtmfButton.BackgroundImage = Properties.Resources.dtmf_call;
      dtmfButton.BackgroundImageLayout = ImageLayout.Center;
      dtmfButton.Name = "CallDtmfButton";
      dtmfButton.UseVisualStyleBackColor = false;
      dtmfButton.Click += new EventHandler(CallDtmfButton_click);

      //--------

      var transferButton = new CustomButton();
      transferButton.Size = new Size(45, 45);
      transferButton.Location = new Point(224, 80);
      transferButton.Text = "";
      transferButton.Margin = new Padding(0);
      transferButton.FlatAppearance.BorderSize = 0;
      transferButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
      transferButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
      transferButton.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
      transferButton.BackColor = Color.Transparent;
      transferButton.FlatAppearance.BorderColor = Constants.TransparentColor;
      transferButton.FlatStyle = FlatStyle.Flat;
      transferButton.BackgroundImage = Properties.Resources.transfer_mid_call;
      transferButton.BackgroundImageLayout = ImageLayout.Center;
      transferButton.Name = "CallTransferButton";
      transferButton.UseVisualStyleBackColor = false;
      transferButton.Click += new EventHandler(CallTransferButton_click);

      mainFormInstance.setToolTip(endCallButton, Strings.endCall_tooltip);
      mainFormInstance.setToolTip(CallHoldButton, Strings.holdCall_tooltip);
      mainFormInstance.setToolTip(CallMuteButton, Strings.muteCall_tooltip);
      mainFormInstance.setToolTip(dtmfButton, Strings.dtmf);
      mainFormInstance.setToolTip(transferButton, Strings.transferCall_tooltip);

      //--------


      this.MidCallPanel.Controls.Add(endCallButton);
      this.MidCallPanel.Controls.Add(CallHoldButton);
      this.MidCallPanel.Controls.Add(CallMuteButton);
      this.MidCallPanel.Controls.Add(dtmfButton);
      this.MidCallPanel.Controls.Add(transferButton);
      //added to adjust UI










      this.StaticAnimationImage.Size = new Size(360, 115);
      // The header shrinks to 115 high and the state strip moves up to y=115, 65 high. Their
      // bottom edge lands at 180, where MidCallPanel begins.
      this.CallStateInfoPanel.Location = new Point(0, 115);
      this.CallStateInfoPanel.Size = new System.Drawing.Size(360, 65);
      this.User.Visible = true;
      this.Extension.Visible = true;
      this.CallState.Visible = true;
      this.callTimer.Visible = true;
      // The network icon only becomes visible here, and statsPanel is created on CONFIRMED right
      // after this runs, so clicks reach showStats only once the call is connected.
      this.NetworkIndicator.Visible = true;
      mainFormInstance.setToolTip(NetworkIndicator, Strings.call_network_quality_tooltip);

      this.CallerInfoPanel.Hide();
      this.AnwerRejectButtonPanel.Hide();
      this.CallPanelContainer.Controls.Add(this.MidCallPanel);
    }



    #endregion



    #region Button Click Events for Call Tab
    /// <summary>
    /// Marks the call as answered so the log records "incoming", restores the window, stops the
    /// ringtone, then asks CallManager to answer. Only the SoundPlayer or the media player is
    /// stopped, never both; at most one of them is created per panel.
    /// </summary>
    public void CallAnswerButton_click(object sender, EventArgs e)
    {
      log.Info("CallAnswerButton_click");
      isCallAnswer = true;

      this.Show();
      WindowState = FormWindowState.Normal;


      if (player != null)
        player.Stop();
      else if (wplayer != null)
        wplayer.controls.stop();

      callManager.AnswerCall(callInfo.callid);
    }

    public void CallRejectButton_click(object sender, EventArgs e)
    {
      log.Info("CallRejectButton_click");
      if (player != null)
        player.Stop();
      else if (wplayer != null)
        wplayer.controls.stop();

      // Rejecting also sets the answered flag, so ResetCallUI logs a rejected call as "incoming",
      // not "missed".
      isCallAnswer = true;
      callManager.IgnoreCall(callInfo.callid);
    }

    public void CallEndButton_click(object sender, EventArgs e)
    {
      log.Info("CallEndButton_click - _callId: " + callInfo.callid);
      // Only asks CallManager to end the call. The UI is torn down later, when the DISCONNECTED
      // state reaches onCallStateChange.
      callManager.EndCall(callInfo.callid);
    }

    /// <summary>
    /// Toggles hold from a local flag. The flag flips before the CallManager request, then the
    /// button image and tooltip switch between hold and unhold. sender is the clicked button, whose
    /// image is changed directly.
    /// </summary>
    public void CallHoldButton_click(object sender, EventArgs e)
    {
      log.Info("CallHoldButton_click");
      Button callHoldButton = (Button)sender;
      if (!this.isCallHeld)
      {
        log.Debug("setting isCallHeld to true");
        this.isCallHeld = true;
        callManager.HoldCall(callInfo.callid);
        //"Hold Call" to  "Unhold Call"
        callHoldButton.BackgroundImage = Properties.Resources.unhold_call;
        this.mainFormInstance.setToolTip(callHoldButton, Strings.unholdCall_tooltip);
      }
      else
      {
        log.Debug("setting isCallHeld to false");
        this.isCallHeld = false;
        callManager.unHoldCall(callInfo.callid);
        //"Unhold Call" to "Hold Call"
        callHoldButton.BackgroundImage = Properties.Resources.hold_call;
        this.mainFormInstance.setToolTip(callHoldButton, Strings.holdCall_tooltip);
      }
    }

    public void CallDtmfButton_click(object sender, EventArgs e)
    {
      log.Info("CallDtmfButton_click");


      // The DTMF panel is built on first use and kept. It starts at Left 360, just off the right
      // edge of the 360-wide container, and slides to 0 over 500 ms.
      if (dtmfPanel == null)
        createDtmfPanel();
      Transition.run(dtmfPanel, "Left", 0, new TransitionType_EaseInEaseOut(500));
    }

    public void CallTransferButton_click(object sender, EventArgs e)
    {
      log.Info("CallTransferButton_click");
      // Each click builds a new TransferPanel for the current call. It is hosted as a borderless,
      // non-top-level form inside the container and raised above the other controls.
      transferPanel = new TransferPanel(callInfo);
      transferPanel.TopLevel = false;

      this.CallPanelContainer.Controls.Add(transferPanel);
      transferPanel.BringToFront();
      transferPanel.FormBorderStyle = FormBorderStyle.None;
      transferPanel.Show();

    }

    #endregion

    #region Dtmf Handling

    /// <summary>
    /// Slides the DTMF panel back to Left 360, off screen, without disposing it, so the next DTMF
    /// click reuses it along with the digits already typed.
    /// </summary>
    public void closeDtmfPanel(object sender, EventArgs e)
    {
      if (dtmfPanel != null)
      {
        Transition.run(dtmfPanel, "Left", 360, new TransitionType_EaseInEaseOut(500));
      }
    }


    #endregion



    //Mute 

    public void CallMuteButton_click(object sender, EventArgs e)
    {
      {

        log.Info("CallMuteButton_click");

        // Same toggle pattern as hold: the local muted flag, the CallManager request, then the
        // image and tooltip swap.
        Button callMuteButton = (Button)sender;
        if (!this.isCallMuted)
        {
          log.Debug("setting isCallMuted: true");
          this.isCallMuted = true;

          callManager.MuteCall(callInfo.callid);
          //"Mute Call" to  "Unmute Call"
          callMuteButton.BackgroundImage = Properties.Resources.unmute_call;
          this.mainFormInstance.setToolTip(callMuteButton, Strings.unmuteCall_tooltip);
        }
        else
        {
          log.Debug("setting isCallMuted: false");
          this.isCallMuted = false;

          callManager.unMuteCall(callInfo.callid);
          //"Unmute Call" to "Mute Call"
          callMuteButton.BackgroundImage = Properties.Resources.mute_call;
          this.mainFormInstance.setToolTip(callMuteButton, Strings.muteCall_tooltip);
        }


      }
    }



    /* "update" functions updates the UI controls based on the callStates */
    public void onCallStateChange(callInformation ci)
    {
      // Entry point for call-state events, which may arrive off the UI thread.
      log.Info("onCallStateChange - state: " + ci.state);
      // Updates with remOffer true do not replace the stored call information, so an incoming
      // panel keeps what its constructor received.
      if (!ci.remOffer)
        this.callInfo = ci;

      switch (ci.state)
      {
        case pjsip_inv_state.PJSIP_INV_STATE_DISCONNECTED:
          {
            // InvokeRequired is true when the caller is not on the thread that created the form.
            // Invoke then runs the update on the UI thread and waits for it to finish. The same
            // pattern repeats for each handled state.
            if (this.InvokeRequired)
            {
              this.Invoke(new MethodInvoker(() =>
              {
                ResetCallUI(ci);
              }));
            }
            else
            {
              ResetCallUI(ci);
            }
            break;
          }

        // States other than DISCONNECTED, CALLING and CONFIRMED fall through the switch without
        // touching the UI.
        case pjsip_inv_state.PJSIP_INV_STATE_CALLING:
          {
            if (this.InvokeRequired)
            {
              this.Invoke(new MethodInvoker(() =>
              {
                UpdateCallUI(ci);
              }));
            }
            else
            {
              UpdateCallUI(ci);
            }
            break;
          }
        case pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED:
          {
            if (this.InvokeRequired)
            {
              this.Invoke(new MethodInvoker(() =>
              {
                UpdateCallUI(ci);
              }));
            }
            else
            {
              UpdateCallUI(ci);
            }

            break;
          }

      }
    }

    /// <summary>
    /// Ignores its argument. It replaces the display name with the localized unknown string, resets
    /// the avatar letter to "U" and updates the User label.
    /// </summary>
    public void updateDisplayName(callInformation ci)
    {
      callDisplayName = Strings.unknown;
      this.firstNameInAvatar.Text = "U";
      this.User.Text = callDisplayName;
    }

    /// <summary>
    /// Ends the call's UI once. Cleanup only runs while callManager.isCallActive() is true;
    /// otherwise it just logs that cleanup was already done.
    /// </summary>
    public void ResetCallUI(callInformation ci)
    {
      log.Info("ResetCallUI");
      if (statsPanel != null)
      {
        statsPanel.Dispose();
        statsPanel.Close();
      }

      // The log entry is five '@'-separated fields: kind, name, extension, CallTime and connected
      // seconds. For example, an unanswered incoming call with no name becomes "missed@" +
      // Strings.unknown + "@" + extension + "@" + CallTime + "@" + seconds.
      string callLogData = "";
      if (callManager.isCallActive())
      {

        // remOffer true means an incoming call, logged as incoming or missed depending on
        // isCallAnswer. remOffer false means an outgoing call.
        if (ci.remOffer)
        {
          log.Debug("ci.remOffer : true");
          if (callDisplayName == null || callDisplayName == "")
          {
            callDisplayName = Strings.unknown;
          }
          if (this.isCallAnswer)
          {
            log.Debug("isCallAnswer : true");
            callLogData = "incoming" + "@" + callDisplayName + "@" + callDisplayExtension + "@" + this.CallTime + "@" + ci.connectTimer.sec;
          }
          else
          {
            log.Debug("isCallAnswer : false");
            callLogData = "missed" + "@" + callDisplayName + "@" + callDisplayExtension + "@" + this.CallTime + "@" + ci.connectTimer.sec;
          }
        }
        else
        {
          log.Debug("ci.remOffer : false");
          if (callDisplayName == null || callDisplayName == "")
          {
            callDisplayName = Strings.unknown;
          }
          callLogData = "outgoing" + "@" + callDisplayName + "@" + callDisplayExtension + "@" + this.CallTime + "@" + ci.connectTimer.sec;
        }

        // The string is built and passed to the main application before cleanUpCallPanel, because
        // cleanup blanks callDisplayName and callDisplayExtension and disposes this form. The call
        // is then removed from CallManager's active map.
        mainFormInstance.onCallTerminated(callLogData, ci);
        cleanUpCallPanel();
        callManager.removeActiveCallMap(ci.callid);
      }
      else
      {
        log.Info("Call clean for this callId: " + ci.callid + " id already done :");
      }
    }

    /// <summary>
    /// CALLING only shows "Calling...". CONFIRMED switches to the in-call layout and starts timing
    /// and statistics.
    /// </summary>
    public void UpdateCallUI(callInformation ci)
    {
      log.Info("UpdateCallUI " + ci.callid);
      if (ci.state == pjsip_inv_state.PJSIP_INV_STATE_CALLING)
      {
        this.CallState.Text = Strings.calling + "...";
        this.CallState.Visible = true;
      }
      else if (ci.state == pjsip_inv_state.PJSIP_INV_STATE_CONFIRMED)
      {
        if (this.MidCallPanel == null)
          BuildMidCallPanel();

        this.IncomingOutgoingLabel.Hide();
        this.CallHoldButton.Enabled = true;
        this.CallMuteButton.Enabled = true;

        // Slides the avatar up from its designer Top of 54 to 18 over 500 ms, to fit the shrunken
        // header.
        Transition.run(Avatar, "Top", 18, new TransitionType_EaseInEaseOut(500));

        // A call that connects with no display name gets the localized unknown name through
        // updateDisplayName.
        if (callDisplayName == "" || callDisplayName == null)
          updateDisplayName(ci);

        this.watch.Start();
        this.CallConnectedTimer.Start();
        this.CallState.Text = Strings.connected;
        this.callTimer.Text = "00:00:00";

        // A new statistics panel is created here; showStats toggles its visibility, and
        // ResetCallUI closes it.
        statsPanel = new StatisticsPanel();
        statsTimer.Start();
      }
      else
      {
        log.Debug("Unhandled call state: " + ci.state);
      }
    }


    /// <summary>
    /// Resets flags, stops audio and both timers, clears the transfer panel, then closes and
    /// disposes the form. The panel cannot be reused after this.
    /// </summary>
    public void cleanUpCallPanel()
    {
      log.Info("cleanUpCallPanel");
      isCallHeld = false;
      isCallMuted = false;

      if (player != null)
        player.Stop();
      else if (wplayer != null)
        wplayer.controls.stop();

      if (DtmfPadImported != null)
        DtmfPadImported.Close();

      this.isCallAnswer = false;
      watch.Reset();
      watch.Stop();
      CallConnectedTimer.Stop();
      //disposing off statistics timer
      if (statsTimer.Enabled)
      {
        statsTimer.Stop();
        statsTimer.Dispose();
      }

      this.callDisplayName = "";
      this.callDisplayExtension = "";

      clearTransferPanel();
      this.Close();
      this.Dispose();
    }


    //Dtmf related functions
    #region Create Dtmf panel

    public void createDtmfPanel()
    {
      // The panel is created 360 wide at x=360, fully outside the container's visible width, so
      // CallDtmfButton_click can slide it into view.
      dtmfPanel = new Panel();
      dtmfPanel.Name = "DialPadPanel";
      dtmfPanel.Location = new Point(360, 105);
      dtmfPanel.Size = new System.Drawing.Size(360, 405);

      //create Dtmf digit display panel
      Panel outputStringPanel = new Panel();
      outputStringPanel.Size = new Size(360, 45);
      outputStringPanel.Margin = new Padding(0);
      outputStringPanel.BackColor = Constants.Calvitor_LightGray;

      this.DtmfDigitDialed = new Label();
      this.DtmfDigitDialed.Name = "DtmfDigitDialed";

      this.DtmfDigitDialed.Location = new Point(0, 0);
      this.DtmfDigitDialed.TextAlign = ContentAlignment.MiddleCenter;
      this.DtmfDigitDialed.BorderStyle = BorderStyle.None;
      this.DtmfDigitDialed.BackColor = Color.Transparent;
      this.DtmfDigitDialed.ForeColor = Constants.HeaderBar;
      this.DtmfDigitDialed.TextAlign = ContentAlignment.MiddleCenter;
      this.DtmfDigitDialed.Font = Constants.Robo_23Reg_Font;
      this.DtmfDigitDialed.AutoSize = false;
      this.DtmfDigitDialed.Size = new Size(360, 45);
      outputStringPanel.Controls.Add(DtmfDigitDialed);
      dtmfPanel.Controls.Add(outputStringPanel);

      PictureBox backButton = new PictureBox();
      backButton.Image = Properties.Resources.dtmf_back;
      backButton.Location = new Point(10, 60);
      backButton.Margin = new Padding(0);
      backButton.Name = "DtmfBackBtn";
      backButton.Size = new Size(40, 40);
      backButton.TabStop = false;
      backButton.Click += new System.EventHandler(this.closeDtmfPanel);
      mainFormInstance.setToolTip(backButton, Strings.back);
      dtmfPanel.Controls.Add(backButton);

      // The flow panel is 250 wide and the keys are 80 wide, so three keys fit per row (240 ≤
      // 250). The 12 keys make four rows of 45, which is the 180-pixel height.
      var dtmfKeyPanel = new FlowLayoutPanel();
      dtmfKeyPanel.Location = new Point(60, 60);
      dtmfKeyPanel.Size = new Size(250, 180);
      dtmfKeyPanel.Margin = new Padding(0);
      dtmfKeyPanel.BackColor = Color.Transparent;

      for (int i = 1; i <= 12; i++)
      {

        CustomButton dtmfDigit = new CustomButton();
        dtmfDigit.BackColor = Color.Transparent;
        dtmfDigit.TabStop = false;
        dtmfDigit.BackgroundImageLayout = ImageLayout.Center;
        dtmfDigit.FlatAppearance.BorderSize = 0;
        dtmfDigit.FlatStyle = FlatStyle.Flat;
        dtmfDigit.Margin = new Padding(0);
        dtmfDigit.Name = "DtmfDigit" + i;
        // Tag holds the key index from 1 to 12. DtmfDigitBtn_Click maps it to the digit sent, and
        // the matching Name "DtmfDigit" + i picks the key's image.
        dtmfDigit.Tag = i;
        dtmfDigit.Size = new Size(80, 45);
        dtmfDigit.UseVisualStyleBackColor = false;
        dtmfDigit.FlatAppearance.MouseOverBackColor = Color.Transparent;
        dtmfDigit.FlatAppearance.MouseDownBackColor = Color.LightGray;

        dtmfDigit.Click += new EventHandler(this.DtmfDigitBtn_Click);
        attachBackgroundImage(dtmfDigit);
        dtmfKeyPanel.Controls.Add(dtmfDigit);
      }

      //End Button
      var endCallButton = new CustomButton();
      endCallButton.Size = new Size(45, 45);
      endCallButton.Text = "";
      endCallButton.Location = new Point(157, 245);
      endCallButton.Margin = new Padding(0);
      endCallButton.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
      endCallButton.BackColor = Color.Transparent;
      endCallButton.FlatAppearance.BorderColor = Constants.TransparentColor;
      endCallButton.FlatAppearance.BorderSize = 0;
      endCallButton.FlatStyle = FlatStyle.Flat;
      endCallButton.BackgroundImage = Properties.Resources.end_call;
      endCallButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
      endCallButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
      endCallButton.BackgroundImageLayout = ImageLayout.Center;
      endCallButton.Name = "CallEndButton";
      endCallButton.UseVisualStyleBackColor = false;
      endCallButton.Click += new EventHandler(CallEndButton_click);


      mainFormInstance.setToolTip(endCallButton, Strings.endCall_tooltip);
      //--------

      dtmfPanel.Controls.Add(dtmfKeyPanel);
      dtmfPanel.Controls.Add(endCallButton);
      this.CallPanelContainer.Controls.Add(dtmfPanel);
      // Sending the mid-call and state panels to the back, and bringing the DTMF panel forward,
      // lets the sliding panel draw over them.
      this.MidCallPanel.SendToBack();
      this.CallStateInfoPanel.SendToBack();
      dtmfPanel.BringToFront();
    }


    //FUNCTIONALITY - CALL DIALPAD
    //Called when a dialpad digit is pressed: 1, 2, 3, 4, ....,'*', '0', '#'
    private void DtmfDigitBtn_Click(object sender, EventArgs e)
    {
      // Tags 1–9 send their own number. 10 sends "*", 11 sends "0" and 12 sends "#", matching a
      // phone keypad's bottom row. The digit is added to the display, sent into the call through
      // CallManager, and played locally as a tone.
      Button dtmfDigitBtn = (Button)sender;
      string dtmfDigit;
      switch ((int)dtmfDigitBtn.Tag)
      {
        case 10:
          dtmfDigit = "*"; break;
        case 11:
          dtmfDigit = "0"; break;
        case 12:
          dtmfDigit = "#"; break;
        default:
          dtmfDigit = dtmfDigitBtn.Tag.ToString(); break;


      }
      this.DtmfDigitDialed.Text += dtmfDigit;
      callManager.dialDtmf(callInfo.callid, dtmfDigit);
      DTMFPlayer.Play(dtmfDigit);
    }
    #endregion

    /// <summary>
    /// Picks the key image from the button's Name using the same 1–12 order as the digit mapping.
    /// Names outside DtmfDigit1 to DtmfDigit12 leave the background image unchanged.
    /// </summary>
    public void attachBackgroundImage(Button btn)
    {
      switch (btn.Name)
      {
        case "DtmfDigit1":
          btn.BackgroundImage = Properties.Resources.DtmfDigit1;
          break;
        case "DtmfDigit2":
          btn.BackgroundImage = Properties.Resources.DtmfDigit2;
          break;
        case "DtmfDigit3":
          btn.BackgroundImage = Properties.Resources.DtmfDigit3;
          break;
        case "DtmfDigit4":
          btn.BackgroundImage = Properties.Resources.DtmfDigit4;
          break;
        case "DtmfDigit5":
          btn.BackgroundImage = Properties.Resources.DtmfDigit5;
          break;
        case "DtmfDigit6":
          btn.BackgroundImage = Properties.Resources.DtmfDigit6;
          break;
        case "DtmfDigit7":
          btn.BackgroundImage = Properties.Resources.DtmfDigit7;
          break;
        case "DtmfDigit8":
          btn.BackgroundImage = Properties.Resources.DtmfDigit8;
          break;
        case "DtmfDigit9":
          btn.BackgroundImage = Properties.Resources.DtmfDigit9;
          break;
        case "DtmfDigit10":
          btn.BackgroundImage = Properties.Resources.DtmfDigitAsterik;
          break;
        case "DtmfDigit11":
          btn.BackgroundImage = Properties.Resources.DtmfDigitZero;
          break;
        case "DtmfDigit12":
          btn.BackgroundImage = Properties.Resources.DtmfDigitHash;
          break;
      }
    }

    /// <summary>
    /// Handles clicks on the network icon by showing or hiding the statistics panel created on
    /// CONFIRMED.
    /// </summary>
    private void showStats(object sender, EventArgs e)
    {

      log.Debug("Show network statistics for callId : " + callInfo.callid);

      if (statsPanel != null)
      {

        if (statsPanel.Visible)
        {
          statsPanel.Hide();
        }
        else
        {
          statsPanel.Show();
        }
      }
      else
      {
        statsPanel.Show();
      }
    }

    private void visibility_changed(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Hides the transfer panel, copies its controls into a list before removing and disposing
    /// them, then disposes the panel and clears the field. The copy is needed because removing
    /// items while enumerating the live Controls collection would change it mid-loop.
    /// </summary>
    public void clearTransferPanel()
    {
      if (transferPanel != null)
      {
        transferPanel.Hide();
        List<Control> toRemove = transferPanel.Controls.Cast<Control>().ToList();

        foreach (Control control in toRemove)
        {
          transferPanel.Controls.Remove(control);
          control.Dispose();
        }
        this.Controls.Remove(transferPanel);
        transferPanel.Dispose();
        transferPanel = null;
      }
    }

    #endregion


  }
}
