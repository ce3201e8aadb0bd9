namespace De.Selmerex.NorraRia.Dialog.Scan {
  public partial class UserControlScanP3 : DevExpress.XtraEditors.XtraUserControl {
    public delegate void ButtonEventHandler(object source);

    /// <summary>
    /// Event für OK-Button von extern
    /// </summary>
    public event ButtonEventHandler ButtonOkPressedEventHandler = null;
    /// <summary>
    /// Event für Pause-Button von extern
    /// </summary>
    public event ButtonEventHandler ButtonPausePressedEventHandler = null;
    /// <summary>
    /// Event für Abbruch-Button von extern
    /// </summary>
    public event ButtonEventHandler ButtonAbortPressedEventHandler = null;

    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
    private NorraRiaApp myParent;
    private string myFile = "";

    // --------------------------------------------------------
    /// <summary>
    /// Konstruktor
    /// </summary>
    public UserControlScanP3() {
      InitializeComponent();
      // Pause and Abort start uncolorized although the designer sets them to CurrentPaintColors;
      // only Start starts with paint colours.
      simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentPaintColors;
      simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
      simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
    }

    /// <summary>
    /// Ändert die Bilderzeichnung vom OK-, Stop-, Abbruch-Button 
    /// mit Bildern für die Eingabe über das Handrad
    /// </summary>
    public void SetHandwheelIcons() {
      // Indices 3 to 5 are the handwheel variants in svgImageCollection, following 0 to 2 for the
      // normal Start, Pause and Abort icons.
      simpleButtonStart.ImageOptions.ImageIndex = 3;
      simpleButtonPause.ImageOptions.ImageIndex = 4;
      simpleButtonAbort.ImageOptions.ImageIndex = 5;
    }

    // --------------------------------------------------------
    /// <summary>
    /// Initialisierung mit Handwheel-Routinen
    /// </summary>
    /// <param name="aParent">NorraRiaApp</param>
    /// <param name="aXtraForm">DevExpress-XtraForm</param>
    /// <param name="aFile">Name der Layout.xml-Datei</param>
    public void Init(NorraRiaApp aParent, DevExpress.XtraEditors.XtraForm aXtraForm, string aFile) {
      myParent = aParent;
      myFile = aFile;
      // The layout file must be loaded before the handwheel handler is attached; aParent must not
      // be null because its Document.Connector is used next.
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, aXtraForm, myParent, myFile);
      myLayoutControlAdmin.Init();
      // Handwheel-Hotkeys
      myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
    }

    /// <summary>
    /// Abmeldung bei myParent
    /// </summary>
    public void Close() {
      // Close must be called before the control is discarded, otherwise the connector keeps a
      // reference to it and keeps forwarding keys.
      myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
    }

    /// <summary>
    /// Handwheel-Routine soll gestoppt werden
    /// </summary>
    public bool StopHandWheelKey {
      set; get;
    }

    /// <summary>
    /// Eingaben vom Handwheel-Connector
    /// </summary>
    private void Connector_HandWheelKeyPressed(De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector) {
      // While StopHandWheelKey is true every handwheel key is ignored, so the host can mute this
      // panel without unsubscribing.
      if (StopHandWheelKey) { return; }
      // Each key is checked against its layout item's Enabled flag, so a disabled button cannot be
      // triggered from the handwheel. The checks are independent ifs; a key only ever matches one
      // of them.
      if (aHandWheelKey == De.Selmerex.SMC5D.Basics.HardwareKey.Ok && layoutControlItemStart.Enabled) {
        if (InvokeRequired) {
          // The connector may raise this event off the UI thread; BeginInvoke queues the click
          // onto the control's thread without blocking the caller.
          BeginInvoke(new System.Action(() => { Press1(); }));
        } else {
          Press1();
        }
      }
      if (aHandWheelKey == De.Selmerex.SMC5D.Basics.HardwareKey.Pause && layoutControlItemPause.Enabled) {
        if (InvokeRequired) {
          BeginInvoke(new System.Action(() => { Press2(); }));
        } else {
          Press2();
        }
      }
      if (aHandWheelKey == De.Selmerex.SMC5D.Basics.HardwareKey.Esc && layoutControlItemAbort.Enabled) {
        if (InvokeRequired) {
          BeginInvoke(new System.Action(() => { Press3(); }));
        } else {
          Press3();
        }
      }
    }

    /// <summary>
    /// OK-Button soll simulierte gedrückt werden
    /// </summary>
    private void Press1() {
      simpleButtonStart.PerformClick();
    }

    /// <summary>
    /// Pause-Button soll simulierte gedrückt werden
    /// </summary>
    private void Press2() {
      simpleButtonPause.PerformClick();
    }

    /// <summary>
    /// Abbruch-Button soll simulierte gedrückt werden
    /// </summary>
    private void Press3() {
      simpleButtonAbort.PerformClick();
    }

    // --------------------------------------------------------
    /// <summary>
    /// Ein svg-Bild laden
    /// </summary>
    /// <param name="aFile">Dateiname</param>
    public void LoadSvgImage(string aFile) {
      // A missing file leaves the previous picture unchanged and raises no error.
      if (System.IO.File.Exists(aFile)) {
        pictureEdit.SvgImage = DevExpress.Utils.Svg.SvgImage.FromFile(aFile);
      }
    }

    // -------------
    // Parameter 1
    /// <summary>
    /// Wert einstellen/abrufen
    /// </summary>
    public decimal Param1 {
      // Values come straight from the CalcEdit, shown with seven decimals by its f7 mask; the mm
      // label is fixed text, no conversion is done.
      get { return calcEditParam1.Value; }
      set { calcEditParam1.Value = value; }
    }
    /// <summary>
    /// Parameter 1-Text einstellen
    /// </summary>
    public string Param1Title {
      set { layoutControlItemParam1.Text = value; }
    }

    // -------------
    // Parameter 2
    /// <summary>
    /// Wert einstellen/abrufen
    /// </summary>
    public decimal Param2 {
      get { return calcEditParam2.Value; }
      set { calcEditParam2.Value = value; }
    }
    /// <summary>
    /// Parameter 2-Text einstellen
    /// </summary>
    public string Param2Title {
      set { layoutControlItemParam2.Text = value; }
    }

    // -------------
    // Parameter 3
    /// <summary>
    /// Wert einstellen/abrufen
    /// </summary>
    public decimal Param3 {
      get { return calcEditParam3.Value; }
      set { calcEditParam3.Value = value; }
    }
    /// <summary>
    /// Parameter 3-Text einstellen
    /// </summary>
    public string Param3Title {
      set { layoutControlItemParam3.Text = value; }
    }

    /// <summary>
    /// Abrufen des Zustandes vom CheckEdit für Z-Messung
    /// </summary>
    public bool MeasureZHeight {
      set { checkEditMeasureZHeight.Checked = value; }
      get { return checkEditMeasureZHeight.Checked; }
    }

    // -------------
    /// <summary>
    /// OK-Button freigeben/sperren
    /// </summary>
    public bool StartEnabled {
      set {
        layoutControlItemStart.Enabled = value;
        // Disabled buttons drop SVG colorization so their icon is drawn in its own colours;
        // enabled ones follow the current paint colours.
        if (layoutControlItemStart.Enabled) {
          simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentPaintColors;
        } else {
          simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
        }
        // The parameter fields, their mm labels and the Z-height check box follow the last of
        // StartEnabled or AbortEnabled that was set.
        EnableInputs(value);
      }
    }

    private void simpleButtonStart_Click(object sender, System.EventArgs e) {
      if (ButtonOkPressedEventHandler != null) {
        ButtonOkPressedEventHandler(this);
      }
    }

    /// <summary>
    /// Pause-Button freigeben/sperren
    /// </summary>
    public bool PauseEnabled {
      set {
        layoutControlItemPause.Enabled = value;
        if (layoutControlItemPause.Enabled) {
          simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentPaintColors;
        } else {
          simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
        }
        // Unlike Start and Abort, changing Pause always re-enables the inputs, so setting
        // PauseEnabled after StartEnabled=false unlocks the parameter fields again. Order of
        // setters matters.
        EnableInputs(true);
      }
    }

    private void simpleButtonPause_Click(object sender, System.EventArgs e) {
      if (ButtonPausePressedEventHandler != null) {
        ButtonPausePressedEventHandler(this);
      }
    }

    /// <summary>
    /// Abbruch-Button freigeben/sperren
    /// </summary>
    public bool AbortEnabled {
      set {
        layoutControlItemAbort.Enabled = value;
        if (layoutControlItemAbort.Enabled) {
          simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentPaintColors;
        } else {
          simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
        }
        EnableInputs(value);
      }
    }

    /// <summary>
    /// Abbruch von extern auslösen
    /// </summary>
    public void PressAbortButton() {
      // Raises the abort event directly, bypassing PerformClick, so it fires even when the Abort
      // item is disabled; subscribers receive this control as source.
      simpleButtonAbort_Click(null, null);
    }

    private void simpleButtonAbort_Click(object sender, System.EventArgs e) {
      if (ButtonAbortPressedEventHandler != null) {
        ButtonAbortPressedEventHandler(this);
      }
    }

    // -------------
    /// <summary>
    /// Eingabemöglichkeiten freigeben/sperren
    /// </summary>
    /// <param name="aEnable">Eingaben freig./gesp.</param>
    private void EnableInputs(bool aEnable) {
      layoutControlItemParam1.Enabled = aEnable;
      layoutControlItemMMParam1.Enabled = aEnable;
      layoutControlItemParam2.Enabled = aEnable;
      layoutControlItemMMParam2.Enabled = aEnable;
      layoutControlItemParam3.Enabled = aEnable;
      layoutControlItemMMParam3.Enabled = aEnable;
      layoutControlItemMeasureZHeight.Enabled = aEnable;
    }
    // -------------
  }
}
