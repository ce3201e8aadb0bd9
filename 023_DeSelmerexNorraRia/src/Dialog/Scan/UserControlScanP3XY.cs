/*
 * A scan dialog panel that shows a picture, a Measure Z height box, an X/Y axis choice and three
 * numeric inputs, and turns Start, Stop and Abort presses into events. Presses come from the
 * on-screen buttons or from hand-wheel keys, which the Connector delivers and which are mapped to
 * button clicks. The owner must call Init before the control is used, because that step subscribes
 * to the hand-wheel event. Close removes that subscription again. The owner drives the button
 * state through the StartEnabled, PauseEnabled and AbortEnabled setters, which also switch the
 * editable inputs on or off.
 */
namespace De.Selmerex.NorraRia.Dialog.Scan {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.Utils.Svg;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.ViewInfo;
  using DevExpress.XtraLayout;
  using De.Selmerex.Layout;
  using De.Selmerex.SMC5D.Basics;

  public class UserControlScanP3XY : XtraUserControl {
    #region Variablen
      // LayoutController
      private LayoutControlAdmin myLayoutControlAdmin; // Layout-Verwaltung
      /// <summary>
      /// Set only by Init; Init and Close both reach the hand-wheel event through its
      /// Document.Connector, so Close throws if Init never ran.
      /// </summary>
      private NorraRiaApp myParent;           // Elternobjekt, Formular
    
      /// <summary>
      /// Passed to LayoutAdmin in Init so the layout admin can be bound to this settings file.
      /// </summary>
      private string myFile = "";   // Name der Einstellungsdatei

      private System.ComponentModel.IContainer components;
      private DevExpress.XtraEditors.CalcEdit calcEditParam2;
      private DevExpress.XtraEditors.CalcEdit calcEditParam1;
      private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
      private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
      private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
      private DevExpress.XtraEditors.PictureEdit pictureEdit;
      private DevExpress.XtraEditors.RadioGroup radioGroupAxis;
      private DevExpress.XtraEditors.LabelControl labelControlMMParam2;
      private DevExpress.XtraEditors.LabelControl labelControlMMParam1;
      private DevExpress.XtraEditors.CalcEdit calcEditParam3;
      private DevExpress.XtraEditors.LabelControl labelControlMMParam21;
      private DevExpress.XtraEditors.CheckEdit checkEditMeasureZHeight;
      private DevExpress.Utils.SvgImageCollection svgImageCollection;
      private DevExpress.XtraLayout.LayoutControl layoutControl;
      private DevExpress.XtraLayout.LayoutControlGroup Root;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPause;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXY;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureZHeight;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam2;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam3;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1MM;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam2MM;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam3MM;
    #endregion Variablen

    #region Initialisation und Dispose
      public UserControlScanP3XY() {
        InitializeComponent();

        // Start is shown fully colorized and Pause and Abort grey, which matches the state where
        // only Start is active.
        simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
        simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
        simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
      }

      /// <summary>
      /// Indices 3 to 5 in svgImageCollection are the StartOK, StopPause and AbortEsc images,
      /// replacing the plain Start, Pause and Abort ones at 0 to 2.
      /// </summary>
      public void SetHandwheelIcons() {
        simpleButtonStart.ImageOptions.ImageIndex = 3;
        simpleButtonPause.ImageOptions.ImageIndex = 4;
        simpleButtonAbort.ImageOptions.ImageIndex = 5;
      }
      public void Init(NorraRiaApp aParent, XtraForm aXtraForm, string aFile) {
        myParent = aParent;
        myFile = aFile;
        // The layout admin is built from the layout control, the form, the parent and the settings
        // file, and must be initialized before use.
        myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, aXtraForm, myParent, myFile);
        myLayoutControlAdmin.Init();
        // Each Init adds one more subscription, so calling it twice makes every hand-wheel key
        // fire its button twice.
        myParent.Document.Connector.HandWheelKeyPressed += new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
      }
      public void Close() {
        // Removing a new delegate over the same target and method detaches the handler added in
        // Init.
        myParent.Document.Connector.HandWheelKeyPressed -= new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
      }
      /// <summary>
      /// While true, every hand-wheel key is ignored; the on-screen buttons still work.
      /// </summary>
      public bool StopHandWheelKey { get; set; } = false;
      /// <summary>
      /// Acts on a key only when the matching layout item is enabled, so a hand-wheel key can't
      /// press a button the owner has disabled. The event may arrive on a non-UI thread, so the
      /// press is queued to the UI thread with BeginInvoke rather than touching the controls
      /// directly.
      /// </summary>
      private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector) {
        if (StopHandWheelKey) return;
        if (aHandWheelKey == HardwareKey.Ok && layoutControlItemStart.Enabled) {
          if (InvokeRequired) 
            BeginInvoke(new Action(Press1));
          else
            Press1();
          }
        if (aHandWheelKey == HardwareKey.Pause && layoutControlItemPause.Enabled) {
          if (InvokeRequired)
            BeginInvoke(new Action(Press2));
          else
            Press2();
          }
        if (aHandWheelKey == HardwareKey.Esc && layoutControlItemAbort.Enabled) {
          if (InvokeRequired)
            BeginInvoke(new Action(Press3));
          else
            Press3();
          }
        }

      /// <summary>
      /// PerformClick runs the button's Click handler, so a hand-wheel press raises the same event
      /// as a mouse click.
      /// </summary>
      private void Press1() {
        simpleButtonStart.PerformClick();
        }

      private void Press2() {
        simpleButtonPause.PerformClick();
        }

      private void Press3() {
        simpleButtonAbort.PerformClick();
        }

      /// <summary>
      /// If the file does not exist, the current picture stays unchanged.
      /// </summary>
      public void LoadSvgImage(string aFile) {
        if (System.IO.File.Exists(aFile)) {
          pictureEdit.SvgImage = SvgImage.FromFile(aFile);
          }
        }

      /// <summary>
      /// Param1 to Param3 read and write the CalcEdit values directly. Their editors use the "f7"
      /// mask, a fixed-point format with seven decimals.
      /// </summary>
      public decimal Param1 {
        get {
          return calcEditParam1.Value;
          }
        set {
          calcEditParam1.Value = value;
          }
        }

      /// <summary>
      /// The title setters only relabel the layout item and can't be read back.
      /// </summary>
      public string Param1Title {
        set {
          layoutControlItemParam1.Text = value;
          }
        }

      public decimal Param2 {
        get {
          return calcEditParam2.Value;
          }
        set {
          calcEditParam2.Value = value;
          }
        }

      public string Param2Title {
        set {
          layoutControlItemParam2.Text = value;
          }
        }

      public decimal Param3 {
        get {
          return calcEditParam3.Value;
          }
        set {
          calcEditParam3.Value = value;
          }
        }

      public bool MeasureZHeight {
        get {
          return checkEditMeasureZHeight.Checked;
          }
        set {
          checkEditMeasureZHeight.Checked = value;
          }
        }

      public string Param3Title {
      set {
          layoutControlItemParam3.Text = value;
          }
        }

      /// <summary>
      /// Start, its icon colour and the editable inputs follow the same flag. For example, false
      /// disables Start, greys its icon and locks all parameter, axis and Z-height inputs.
      /// </summary>
      public bool StartEnabled {
        set {
          layoutControlItemStart.Enabled = value;
          if (layoutControlItemStart.Enabled)
            simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
          else
            simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
          EnableInputs(value);
          }
        }
      /// <summary>
      /// With no subscribers, the click does nothing.
      /// </summary>
      private void simpleButtonStart_Click(object sender, EventArgs e) {
        if (ButtonOkPressedEventHandler != null) {
          ButtonOkPressedEventHandler(this);
          }
        }

      public bool PauseEnabled {
        set {
          layoutControlItemPause.Enabled = value;
          if (layoutControlItemPause.Enabled)
            simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
          else
            simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
          EnableInputs(true);
          }
        }

      private void simpleButtonPause_Click(object sender, EventArgs e) {
        if (ButtonPausePressedEventHandler != null) {
          ButtonPausePressedEventHandler(this);
          }
        }

      public bool AbortEnabled {
        set {
          layoutControlItemAbort.Enabled = value;
          if (layoutControlItemAbort.Enabled)
            simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
          else
            simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
          EnableInputs(value);
          }
        }
      /// <summary>
      /// Raises the abort event directly, so it fires even when the Abort item is disabled.
      /// </summary>
      public void PressAbortButton() {
        simpleButtonAbort_Click(null, null);
        }
      private void simpleButtonAbort_Click(object sender, EventArgs e) {
        if (ButtonAbortPressedEventHandler != null) {
          ButtonAbortPressedEventHandler(this);
          }
        }

      /// <summary>
      /// True means index 0, the "X" item. Any other index, including -1 when nothing is selected,
      /// reads as false. Writing false selects index 1, the "Y" item.
      /// </summary>
      public bool Axis {
        get {
          if (radioGroupAxis.SelectedIndex == 0)
            return true;
          else
            return false;
          }
        set {
          if (value) {
            radioGroupAxis.SelectedIndex = 0;
            }
          else {
            radioGroupAxis.SelectedIndex = 1;
            }
          }
        }

      public string AxisTitle {
        set {
          layoutControlItemXY.Text = value;
          }
        }

      /// <summary>
      /// Covers every editable item and its mm label, but not the picture or the three buttons.
      /// </summary>
      private void EnableInputs(bool aEnable) {
        layoutControlItemParam1.Enabled = aEnable;
        layoutControlItemParam1MM.Enabled = aEnable;
        layoutControlItemParam2.Enabled = aEnable;
        layoutControlItemParam2MM.Enabled = aEnable;
        layoutControlItemParam3.Enabled = aEnable;
        layoutControlItemParam3MM.Enabled = aEnable;
        layoutControlItemMeasureZHeight.Enabled = aEnable;
        layoutControlItemXY.Enabled = aEnable;
        }

      protected override void Dispose(bool disposing) {
        // components holds svgImageCollection, so disposing it releases the button images.
        if (disposing && (components != null)) {
          components.Dispose();
          }
        base.Dispose(disposing);
        }
      #region Vom Komponenten-Designer generierter Code
      /// <summary>
      /// Erforderliche Methode für die Designerunterstützung.
      /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
      /// </summary>
      private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScanP3XY));
      checkEditMeasureZHeight = new DevExpress.XtraEditors.CheckEdit();
      layoutControl = new DevExpress.XtraLayout.LayoutControl();
      labelControlMMParam21 = new LabelControl();
      labelControlMMParam1 = new LabelControl();
      labelControlMMParam2 = new LabelControl();
      calcEditParam3 = new DevExpress.XtraEditors.CalcEdit();
      pictureEdit = new DevExpress.XtraEditors.PictureEdit();
      simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
      svgImageCollection = new DevExpress.Utils.SvgImageCollection(components);
      calcEditParam2 = new DevExpress.XtraEditors.CalcEdit();
      simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
      calcEditParam1 = new DevExpress.XtraEditors.CalcEdit();
      simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
      radioGroupAxis = new RadioGroup();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemPause = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemXY = new LayoutControlItem();
      layoutControlItemMeasureZHeight = new LayoutControlItem();
      layoutControlItemParam1 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemParam2 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemParam3 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemParam1MM = new LayoutControlItem();
      layoutControlItemParam2MM = new LayoutControlItem();
      layoutControlItemParam3MM = new LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(checkEditMeasureZHeight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
      layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(calcEditParam3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pictureEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(svgImageCollection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(calcEditParam2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(calcEditParam1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(radioGroupAxis.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemPicture)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemPause)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemAbort)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemXY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemMeasureZHeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam1MM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam2MM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam3MM)).BeginInit();
      SuspendLayout();
      // 
      // checkEditMeasureZHeight
      // 
      checkEditMeasureZHeight.Location = new Point(12, 151);
      checkEditMeasureZHeight.Name = "checkEditMeasureZHeight";
      checkEditMeasureZHeight.Properties.Caption = "Measure Z height";
      checkEditMeasureZHeight.Size = new Size(987, 19);
      checkEditMeasureZHeight.StyleController = layoutControl;
      checkEditMeasureZHeight.TabIndex = 20;
      // 
      // layoutControl
      // 
      layoutControl.Controls.Add(labelControlMMParam21);
      layoutControl.Controls.Add(labelControlMMParam1);
      layoutControl.Controls.Add(labelControlMMParam2);
      layoutControl.Controls.Add(calcEditParam3);
      layoutControl.Controls.Add(checkEditMeasureZHeight);
      layoutControl.Controls.Add(pictureEdit);
      layoutControl.Controls.Add(simpleButtonStart);
      layoutControl.Controls.Add(calcEditParam2);
      layoutControl.Controls.Add(simpleButtonPause);
      layoutControl.Controls.Add(calcEditParam1);
      layoutControl.Controls.Add(simpleButtonAbort);
      layoutControl.Controls.Add(radioGroupAxis);
      layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      layoutControl.Location = new Point(0, 0);
      layoutControl.Name = "layoutControl";
      layoutControl.Root = Root;
      layoutControl.Size = new Size(1011, 340);
      layoutControl.TabIndex = 2;
      layoutControl.Text = "layoutControl1";
      // 
      // labelControlMMParam21
      // 
      labelControlMMParam21.Location = new Point(983, 266);
      labelControlMMParam21.Name = "labelControlMMParam21";
      labelControlMMParam21.Size = new Size(16, 13);
      labelControlMMParam21.StyleController = layoutControl;
      labelControlMMParam21.TabIndex = 15;
      labelControlMMParam21.Text = "mm";
      // 
      // labelControlMMParam1
      // 
      labelControlMMParam1.Location = new Point(983, 242);
      labelControlMMParam1.Name = "labelControlMMParam1";
      labelControlMMParam1.Size = new Size(16, 13);
      labelControlMMParam1.StyleController = layoutControl;
      labelControlMMParam1.TabIndex = 14;
      labelControlMMParam1.Text = "mm";
      // 
      // labelControlMMParam2
      // 
      labelControlMMParam2.Location = new Point(983, 218);
      labelControlMMParam2.Name = "labelControlMMParam2";
      labelControlMMParam2.Size = new Size(16, 13);
      labelControlMMParam2.StyleController = layoutControl;
      labelControlMMParam2.TabIndex = 15;
      labelControlMMParam2.Text = "mm";
      // 
      // calcEditParam3
      // 
      calcEditParam3.Location = new Point(82, 266);
      calcEditParam3.Name = "calcEditParam3";
      calcEditParam3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
      calcEditParam3.Properties.MaskSettings.Set("mask", "f7");
      calcEditParam3.Size = new Size(897, 20);
      calcEditParam3.StyleController = layoutControl;
      calcEditParam3.TabIndex = 16;
      // 
      // pictureEdit
      // 
      pictureEdit.Location = new Point(12, 12);
      pictureEdit.Name = "pictureEdit";
      pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
      pictureEdit.Properties.ShowMenu = false;
      pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      pictureEdit.Size = new Size(987, 135);
      pictureEdit.StyleController = layoutControl;
      pictureEdit.TabIndex = 0;
      // 
      // simpleButtonStart
      // 
      simpleButtonStart.ImageOptions.ImageIndex = 0;
      simpleButtonStart.ImageOptions.ImageList = svgImageCollection;
      simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
      simpleButtonStart.ImageOptions.SvgImageSize = new Size(32, 32);
      simpleButtonStart.Location = new Point(12, 290);
      simpleButtonStart.Name = "simpleButtonStart";
      simpleButtonStart.Size = new Size(489, 38);
      simpleButtonStart.StyleController = layoutControl;
      simpleButtonStart.TabIndex = 9;
      simpleButtonStart.Text = "Start";
      simpleButtonStart.Click += simpleButtonStart_Click;
      // 
      // svgImageCollection
      // 
      svgImageCollection.Add("Start", (SvgImage)resources.GetObject("svgImageCollection.Start"));
      svgImageCollection.Add("Pause", (SvgImage)resources.GetObject("svgImageCollection.Pause"));
      svgImageCollection.Add("Abort", (SvgImage)resources.GetObject("svgImageCollection.Abort"));
      svgImageCollection.Add("StartOK", (SvgImage)resources.GetObject("svgImageCollection.StartOK"));
      svgImageCollection.Add("StopPause", (SvgImage)resources.GetObject("svgImageCollection.StopPause"));
      svgImageCollection.Add("AbortEsc", (SvgImage)resources.GetObject("svgImageCollection.AbortEsc"));
      // 
      // calcEditParam2
      // 
      calcEditParam2.Location = new Point(82, 242);
      calcEditParam2.Name = "calcEditParam2";
      calcEditParam2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
      calcEditParam2.Properties.MaskSettings.Set("mask", "f7");
      calcEditParam2.Size = new Size(897, 20);
      calcEditParam2.StyleController = layoutControl;
      calcEditParam2.TabIndex = 6;
      // 
      // simpleButtonPause
      // 
      simpleButtonPause.ImageOptions.ImageIndex = 1;
      simpleButtonPause.ImageOptions.ImageList = svgImageCollection;
      simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
      simpleButtonPause.ImageOptions.SvgImageSize = new Size(32, 32);
      simpleButtonPause.Location = new Point(505, 290);
      simpleButtonPause.Name = "simpleButtonPause";
      simpleButtonPause.Size = new Size(244, 38);
      simpleButtonPause.StyleController = layoutControl;
      simpleButtonPause.TabIndex = 11;
      simpleButtonPause.Text = "Stop";
      simpleButtonPause.Click += simpleButtonPause_Click;
      // 
      // calcEditParam1
      // 
      calcEditParam1.Location = new Point(82, 218);
      calcEditParam1.Name = "calcEditParam1";
      calcEditParam1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
      calcEditParam1.Properties.MaskSettings.Set("mask", "f7");
      calcEditParam1.Size = new Size(897, 20);
      calcEditParam1.StyleController = layoutControl;
      calcEditParam1.TabIndex = 5;
      // 
      // simpleButtonAbort
      // 
      simpleButtonAbort.ImageOptions.ImageIndex = 2;
      simpleButtonAbort.ImageOptions.ImageList = svgImageCollection;
      simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
      simpleButtonAbort.ImageOptions.SvgImageSize = new Size(32, 32);
      simpleButtonAbort.Location = new Point(753, 290);
      simpleButtonAbort.Name = "simpleButtonAbort";
      simpleButtonAbort.Size = new Size(246, 38);
      simpleButtonAbort.StyleController = layoutControl;
      simpleButtonAbort.TabIndex = 10;
      simpleButtonAbort.Text = "Abort";
      simpleButtonAbort.Click += simpleButtonAbort_Click;
      // 
      // radioGroupAxis
      // 
      radioGroupAxis.AutoSizeInLayoutControl = true;
      radioGroupAxis.Location = new Point(82, 174);
      radioGroupAxis.Name = "radioGroupAxis";
      radioGroupAxis.Properties.Columns = 1;
      radioGroupAxis.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X", true, null, "X"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y", true, null, "Y") });
      radioGroupAxis.Size = new Size(917, 40);
      radioGroupAxis.StyleController = layoutControl;
      radioGroupAxis.TabIndex = 13;
      // 
      // Root
      // 
      Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemPicture, layoutControlItemStart, layoutControlItemPause, layoutControlItemAbort, layoutControlItemXY, layoutControlItemMeasureZHeight, layoutControlItemParam1, layoutControlItemParam2, layoutControlItemParam3, layoutControlItemParam1MM, layoutControlItemParam2MM, layoutControlItemParam3MM });
      Root.Name = "Root";
      Root.Size = new Size(1011, 340);
      Root.TextVisible = false;
      // 
      // layoutControlItemPicture
      // 
      layoutControlItemPicture.Control = pictureEdit;
      layoutControlItemPicture.CustomizationFormText = "[Picture]";
      layoutControlItemPicture.Location = new Point(0, 0);
      layoutControlItemPicture.Name = "layoutControlItemPicture";
      layoutControlItemPicture.Size = new Size(991, 139);
      layoutControlItemPicture.Text = "Picture";
      layoutControlItemPicture.TextVisible = false;
      // 
      // layoutControlItemStart
      // 
      layoutControlItemStart.Control = simpleButtonStart;
      layoutControlItemStart.CustomizationFormText = "[Start Button]";
      layoutControlItemStart.Location = new Point(0, 278);
      layoutControlItemStart.Name = "layoutControlItemStart";
      layoutControlItemStart.Size = new Size(493, 42);
      layoutControlItemStart.Text = "Start";
      layoutControlItemStart.TextVisible = false;
      // 
      // layoutControlItemPause
      // 
      layoutControlItemPause.Control = simpleButtonPause;
      layoutControlItemPause.CustomizationFormText = "[Pause Button]";
      layoutControlItemPause.Location = new Point(493, 278);
      layoutControlItemPause.Name = "layoutControlItemPause";
      layoutControlItemPause.Size = new Size(248, 42);
      layoutControlItemPause.Text = "Pause";
      layoutControlItemPause.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      layoutControlItemAbort.Control = simpleButtonAbort;
      layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
      layoutControlItemAbort.Location = new Point(741, 278);
      layoutControlItemAbort.Name = "layoutControlItemAbort";
      layoutControlItemAbort.Size = new Size(250, 42);
      layoutControlItemAbort.Text = "Abort";
      layoutControlItemAbort.TextVisible = false;
      // 
      // layoutControlItemXY
      // 
      layoutControlItemXY.Control = radioGroupAxis;
      layoutControlItemXY.CustomizationFormText = "[Choice Of Axis]";
      layoutControlItemXY.Location = new Point(0, 162);
      layoutControlItemXY.Name = "layoutControlItemXY";
      layoutControlItemXY.Size = new Size(991, 44);
      layoutControlItemXY.Text = "Choice of axis";
      layoutControlItemXY.TextSize = new Size(66, 13);
      // 
      // layoutControlItemMeasureZHeight
      // 
      layoutControlItemMeasureZHeight.Control = checkEditMeasureZHeight;
      layoutControlItemMeasureZHeight.CustomizationFormText = "[Measure Z Height]";
      layoutControlItemMeasureZHeight.Location = new Point(0, 139);
      layoutControlItemMeasureZHeight.Name = "layoutControlItemMeasureZHeight";
      layoutControlItemMeasureZHeight.Size = new Size(991, 23);
      layoutControlItemMeasureZHeight.Text = "Measure Z height";
      layoutControlItemMeasureZHeight.TextVisible = false;
      // 
      // layoutControlItemParam1
      // 
      layoutControlItemParam1.Control = calcEditParam1;
      layoutControlItemParam1.CustomizationFormText = "[Param. 1]";
      layoutControlItemParam1.Location = new Point(0, 206);
      layoutControlItemParam1.Name = "layoutControlItemParam1";
      layoutControlItemParam1.Size = new Size(971, 24);
      layoutControlItemParam1.Text = "Param. 1";
      layoutControlItemParam1.TextSize = new Size(66, 13);
      // 
      // layoutControlItemParam2
      // 
      layoutControlItemParam2.Control = calcEditParam2;
      layoutControlItemParam2.CustomizationFormText = "[Param. 2]";
      layoutControlItemParam2.Location = new Point(0, 230);
      layoutControlItemParam2.Name = "layoutControlItemParam2";
      layoutControlItemParam2.Size = new Size(971, 24);
      layoutControlItemParam2.Text = "Param. 2";
      layoutControlItemParam2.TextSize = new Size(66, 13);
      // 
      // layoutControlItemParam3
      // 
      layoutControlItemParam3.Control = calcEditParam3;
      layoutControlItemParam3.CustomizationFormText = "[Param. 3]";
      layoutControlItemParam3.Location = new Point(0, 254);
      layoutControlItemParam3.Name = "layoutControlItemParam3";
      layoutControlItemParam3.Size = new Size(971, 24);
      layoutControlItemParam3.Text = "Param. 3";
      layoutControlItemParam3.TextSize = new Size(66, 13);
      // 
      // layoutControlItemParam1MM
      // 
      layoutControlItemParam1MM.Control = labelControlMMParam2;
      layoutControlItemParam1MM.CustomizationFormText = "[MM]";
      layoutControlItemParam1MM.Location = new Point(971, 206);
      layoutControlItemParam1MM.Name = "layoutControlItemParam1MM";
      layoutControlItemParam1MM.Size = new Size(20, 24);
      layoutControlItemParam1MM.Text = "mm";
      layoutControlItemParam1MM.TextVisible = false;
      // 
      // layoutControlItemParam2MM
      // 
      layoutControlItemParam2MM.Control = labelControlMMParam1;
      layoutControlItemParam2MM.CustomizationFormText = "[MM]";
      layoutControlItemParam2MM.Location = new Point(971, 230);
      layoutControlItemParam2MM.Name = "layoutControlItemParam2MM";
      layoutControlItemParam2MM.Size = new Size(20, 24);
      layoutControlItemParam2MM.Text = "mm";
      layoutControlItemParam2MM.TextVisible = false;
      // 
      // layoutControlItemParam3MM
      // 
      layoutControlItemParam3MM.Control = labelControlMMParam21;
      layoutControlItemParam3MM.CustomizationFormText = "[MM]";
      layoutControlItemParam3MM.Location = new Point(971, 254);
      layoutControlItemParam3MM.Name = "layoutControlItemParam3MM";
      layoutControlItemParam3MM.Size = new Size(20, 24);
      layoutControlItemParam3MM.Text = "mm";
      layoutControlItemParam3MM.TextVisible = false;
      // 
      // UserControlScanP3XY
      // 
      AutoScaleMode = AutoScaleMode.None;
      Controls.Add(layoutControl);
      Name = "UserControlScanP3XY";
      Size = new Size(1011, 340);
      ((System.ComponentModel.ISupportInitialize)(checkEditMeasureZHeight.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
      layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(calcEditParam3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pictureEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(svgImageCollection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(calcEditParam2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(calcEditParam1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(radioGroupAxis.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemPicture)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemPause)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemAbort)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemXY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemMeasureZHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam1MM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam2MM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemParam3MM)).EndInit();
      ResumeLayout(false);
      }
      #endregion
    #endregion Initialisation und Dispose

    #region Eigenschaften
      #region Ereignish: OK-Button wurde gedrückt
      /// <summary>
      /// Each event passes this control as source. The Start button raises
      /// ButtonOkPressedEventHandler.
      /// </summary>
      public delegate void ButtonEventHandler(object source);
      public event ButtonEventHandler ButtonOkPressedEventHandler;
      public event ButtonEventHandler ButtonPausePressedEventHandler;
      public event ButtonEventHandler ButtonAbortPressedEventHandler;
      #endregion
    #endregion Eigenschaften
  }
}
