/*
 * A DevExpress user control with an SVG picture, two decimal inputs marked in millimetres, and
 * Start, Stop and Abort buttons whose clicks are passed on as events with the control as source.
 * Init must run first: it stores the parent and file, builds a layout admin for the layout
 * control, and subscribes to the parent document connector's hand wheel key event, which Close
 * removes again. Hand wheel keys Ok, Pause and Esc become clicks on the matching button, posted to
 * the UI thread when needed. The three Enabled setters switch button icon colorization and the
 * enabled state of the inputs.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Layout;
using System;
using System.IO;
using System.Windows;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
  public partial class UserControlScanP2 : DevExpress.XtraEditors.XtraUserControl
  {
    private LayoutControlAdmin myLayoutControlAdmin = null;
    /// <summary>
    /// Set only by Init; Close dereferences it, so Close needs a prior Init.
    /// </summary>
    private NorraRiaApp myParent = null;
    private string myFile = "";
    
    #region  Public Definitions 

    public delegate void ButtonEventHandler(object source);
    public event ButtonEventHandler ButtonOkPressedEventHandler;
    public event ButtonEventHandler ButtonPausePressedEventHandler;
    public event ButtonEventHandler ButtonAbortPressedEventHandler;

    #endregion Public Definitions

    #region Constructor
    
    /// <summary>
    /// The designer gives all three buttons colorization None; here Pause and Abort get Default,
    /// the mode the Enabled setters use for a disabled button.
    /// </summary>
    public UserControlScanP2()
    {
      InitializeComponent();
      simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
      simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
      simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
    }

    /// <summary>
    /// Indices 3, 4 and 5 are the fourth to sixth images added to svgImageCollection in the
    /// designer, replacing indices 0, 1 and 2.
    /// </summary>
    public void SetHandwheelIcons()
    {
      simpleButtonStart.ImageOptions.ImageIndex = 3;
      simpleButtonPause.ImageOptions.ImageIndex = 4;
      simpleButtonAbort.ImageOptions.ImageIndex = 5;
    }

    #endregion Constructor
    
    #region Public Methods
    
    public void Init(NorraRiaApp aParent, DevExpress.XtraEditors.XtraForm aXtraForm, string aFile)
    {
      myParent = aParent;
      myFile = aFile;
      // The layout admin is built from the layout control, the hosting form, the parent and the
      // stored file.
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, aXtraForm, myParent, myFile);
      myLayoutControlAdmin.Init();
      // Each Init adds one more subscription, so Init and Close should be called in pairs.
      myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
    }

    public void Close()
    {
      myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
    }

    // Some dialogs, olny for testing HW dont Stop HW events
    public bool StopHandWheelKey { get; set; } = false;

    /// <summary>
    /// The connector may raise this off the UI thread; BeginInvoke then queues the click without
    /// waiting. Each key is tested on its own, and the enabled state checked is that of the layout
    /// item.
    /// </summary>
    private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
    {
      if (StopHandWheelKey == true)
        return;
      if(aHandWheelKey == HardwareKey.Ok && layoutControlItemStart.Enabled == true)
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke(new Action(Press1));
        }
        else
          Press1();
      }
      if (aHandWheelKey == HardwareKey.Pause && layoutControlItemPause.Enabled == true)
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke(new Action(Press2));
        }
        else
          Press2();
      }
      if (aHandWheelKey == HardwareKey.Esc && layoutControlItemAbort.Enabled == true)
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke(new Action(Press3));
        }
        else
          Press3();
      }
    }

    /// <summary>
    /// PerformClick raises the button's Click, so a hand wheel key takes the same path as a mouse
    /// click.
    /// </summary>
    private void Press1()
    {
      simpleButtonStart.PerformClick();
    }

    private void Press2()
    {
      simpleButtonPause.PerformClick();
    }

    private void Press3()
    {
      simpleButtonAbort.PerformClick();
    }

    /// <summary>
    /// A path that does not exist leaves the shown image as it is.
    /// </summary>
    public void LoadSvgImage(string aFile)
    {
      if(System.IO.File.Exists(aFile) == true)
      {
        pictureEdit.SvgImage = DevExpress.Utils.Svg.SvgImage.FromFile(aFile);
      }
    }

    /// <summary>
    /// Get/Set Parameter1
    /// </summary>
    public decimal Param1
    {
      // The editor mask f7 shows the value with seven decimal places.
      get { return calcEditParam1.Value; }
      set { calcEditParam1.Value = value; }
    }
    /// <summary>
    /// Set title of Parameter1
    /// </summary>
    public string Param1Title
    {
      set { layoutControlItemParam1.Text = value; }
    }
    /// <summary>
    /// Get/Set Parameter2
    /// </summary>
    public decimal Param2
    {
      get { return calcEditParam2.Value; }
      set { calcEditParam2.Value = value; }
    }
    /// <summary>
    /// Set title of Parameter2
    /// </summary>
    public string Param2Title
    {
      set { layoutControlItemParam2.Text = value; }
    } 

    /// <summary>
    /// enable or disable start button and inputs
    /// </summary>
    public bool StartEnabled 
    {
      set
      {
        layoutControlItemStart.Enabled = value;
        if (layoutControlItemStart.Enabled == true)
          simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
        else
          simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
        // Disabling Start also disables both parameter inputs and their mm labels.
        EnableInputs(value);
      }
    }
    private void simpleButtonStart_Click(object sender, EventArgs e)
    {
      if (ButtonOkPressedEventHandler != null)
        ButtonOkPressedEventHandler(this);
    }
    /// <summary>
    /// enable or disable pause button
    /// </summary>
    public bool PauseEnabled 
    { 
      set
      {
        layoutControlItemPause.Enabled = value;
        if (layoutControlItemPause.Enabled == true)
          simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
        else
          simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
        EnableInputs(true);
      } 
    }
    private void simpleButtonPause_Click(object sender, EventArgs e)
    {
      if (ButtonPausePressedEventHandler != null)
        ButtonPausePressedEventHandler(this);
    }
    /// <summary>
    /// enable or disable abort button
    /// </summary>
    public bool AbortEnabled 
    { 
      set
      {
        layoutControlItemAbort.Enabled = value;
        if (layoutControlItemAbort.Enabled == true)
          simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
        else
          simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
        // Inputs follow the last setter called: StartEnabled = false followed by AbortEnabled =
        // true leaves the inputs enabled.
        EnableInputs(value);
      }
    }

    /// <summary>
    /// Raises the abort event directly, even when the Abort layout item is disabled, unlike the
    /// hand wheel Esc path.
    /// </summary>
    public void PressAbortButton()
    {
      simpleButtonAbort_Click(null, null);
    }
    private void simpleButtonAbort_Click(object sender, EventArgs e)
    {
      if (ButtonAbortPressedEventHandler != null)
        ButtonAbortPressedEventHandler(this);
    }

    #endregion Public Methods

    private void EnableInputs(bool aEnable)
    {
      layoutControlItemParam1.Enabled = aEnable;
      layoutControlItemParam1MM.Enabled = aEnable;
      layoutControlItemParam2.Enabled = aEnable;
      layoutControlItemParam2MM.Enabled = aEnable;
    }
  }
}
