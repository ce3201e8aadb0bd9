/*
 * A settings page that shows display options (fonts, coordinate colours, icon and symbol size and
 * style, and touchscreen scaling) and exposes each one as a property. Callers set the properties
 * before the page is shown and read them back afterwards. Colours, sizes, style and touchscreen
 * values are read from and written to the editors directly. The three fonts live only in fields
 * and change only through the font buttons. The constructor builds the controls and then hands the
 * layout control to a layout admin, which `DisposeLayoutControl` releases.
 */
using System;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;


namespace De.Selmerex.NorraRia.Dialog.Settings.Options {

  public class ViewControl : XtraUserControl {

    /// <summary>
    /// Used only to create the layout admin in the constructor.
    /// </summary>
    private NorraRiaApp                      myParent;

    private LayoutControlAdmin              myLayoutControlAdmin;

    /// <summary>
    /// None of these fonts is shown in an editor; only the font button handlers and the property
    /// setters change them.
    /// </summary>
    private System.Drawing.Font             myAbsFont;
    private System.Drawing.Font             mySystemFont;
    private System.Drawing.Font             myRelFont;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton buttonAbsCoordinates;
    private DevExpress.XtraEditors.SimpleButton buttonRelCoordinates;
    private System.Windows.Forms.FontDialog fontDialog;
    private DevExpress.XtraEditors.GroupControl groupControlView;
    private DevExpress.XtraEditors.ColorEdit colorEditRelative;
    private DevExpress.XtraEditors.ColorEdit colorEditAbsolute;
    private DevExpress.XtraEditors.SpinEdit spinEditSymolSize;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIconSize;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbsColor;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbsoluteFonts;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelColor;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelativeFonts;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFonts;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSystem;
    private LabelControl labelControlSystemFont;
    private SimpleButton simpleButtonSystemFont;
    private CheckEdit checkEditTouchscreen;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTouchscreen;
    private SpinEdit spinEditTouchscreenScaleFactor;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTouchUiScaleFactor;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private SimpleButton simpleButtonDefault;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetWindowsFonts;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFontsIconsTouchscreen;
    private RadioGroup radioGroupSymbolStyle;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSymbolStyle;
    private ComboBoxEdit comboBoxSymbolSize;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSymbolSize;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAbsoluteCoordinates;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRelativeCoordinates;

    public ViewControl(NorraRiaApp aParent) {
      myParent = aParent;
      InitializeComponent();
      // Must come after `InitializeComponent`, because `layoutControl` is created there.
      myLayoutControlAdmin = (new LayoutAdmin()).Get(layoutControl, null, aParent, "options-viewcontrol");
      myLayoutControlAdmin.Init();
    }

    public void DisposeLayoutControl() {
      // `Dispose` does not release the admin, so this method is the only place it is released;
      // after it the field is null, so call it at most once.
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;
    }

    public System.Drawing.Font AbsFont  { get { return myAbsFont ; } set { myAbsFont  = value; } }
    public System.Drawing.Font SystemFont  { get { return mySystemFont ; } set { mySystemFont  = value; } }

    public Int32 AbsColor {
      // `ToArgb` packs alpha, red, green and blue into one int. For example, the designer default
      // White gives 0xFFFFFFFF, which is -1 as an `Int32`, and `FromArgb(-1)` turns it back into
      // White.
      get { return (Int32) colorEditAbsolute.Color.ToArgb (); }
      set { colorEditAbsolute.Color = System.Drawing.Color.FromArgb (value); }
    }

    public System.Drawing.Font RelFont  { get { return myRelFont ; } set { myRelFont  = value; } }

    public Int32 RelColor {
      get { return (Int32) colorEditRelative.Color.ToArgb (); }
      set { colorEditRelative.Color = System.Drawing.Color.FromArgb (value); }
    }

    public Int32 IconSize {
      // The editor limits the value to 14 through 512 in whole numbers; the cast from decimal
      // drops any fraction.
      get { return (Int32) spinEditSymolSize.Value; }
      set { spinEditSymolSize.Value = (decimal) value; }
    }

    public Boolean BitmapClassic {
      // Index 0 is "modern" and 1 is "classic". Any index other than 0, including -1 when nothing
      // is selected, reads as classic.
      get { if (radioGroupSymbolStyle.SelectedIndex == 0) return false; else return true; }
      set { if (value) radioGroupSymbolStyle.SelectedIndex = 1; else radioGroupSymbolStyle.SelectedIndex = 0; }
    }

    public Int32 BitmapScale {
      // An index into "small", "medium", "large" and "very large", so 0 to 3, or -1 when nothing
      // is selected.
      get { return comboBoxSymbolSize.SelectedIndex; }
      set { comboBoxSymbolSize.SelectedIndex = value; }
    }

    public Boolean TouchScreenOn {
      get { return checkEditTouchscreen.Checked; }
      set { checkEditTouchscreen.Checked = value; }
    }

    public decimal TouchScreenScaleFactor {
      // The editor allows 1 to 4 in steps of 0.1; the increment's flags word 65536 puts the
      // decimal scale at 1. The designer default is 4.
      get { return spinEditTouchscreenScaleFactor.Value; }
      set { spinEditTouchscreenScaleFactor.Value = value; }
    }

    private void ButtonRelCoordinatesClick(object sender, EventArgs e) {
      // All three font buttons share one dialog, so each handler loads its own font into it first.
      // On cancel the stored font stays unchanged.
      fontDialog.Font = myRelFont;
      if (fontDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
        myRelFont = fontDialog.Font;
    }

    private void ButtonAbsCoordinatesClick(object sender, EventArgs e) {
      fontDialog.Font = myAbsFont;
      if (fontDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
        myAbsFont = fontDialog.Font;
    }

    private void simpleButtonSystemFont_Click(object sender, EventArgs e) {
      // Goes through the property rather than the field; both reach the same field.
      fontDialog.Font = SystemFont;
      if (fontDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
        SystemFont = fontDialog.Font;
    }

    private void simpleButtonDefault_Click(object sender, EventArgs e) {
      // Takes the platform default font without opening the dialog.
      SystemFont = System.Drawing.SystemFonts.DefaultFont;
    }
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
		private void InitializeComponent() {
      this.buttonAbsCoordinates = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.comboBoxSymbolSize = new DevExpress.XtraEditors.ComboBoxEdit();
      this.radioGroupSymbolStyle = new DevExpress.XtraEditors.RadioGroup();
      this.simpleButtonDefault = new DevExpress.XtraEditors.SimpleButton();
      this.spinEditTouchscreenScaleFactor = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlSystemFont = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonSystemFont = new DevExpress.XtraEditors.SimpleButton();
      this.colorEditRelative = new DevExpress.XtraEditors.ColorEdit();
      this.buttonRelCoordinates = new DevExpress.XtraEditors.SimpleButton();
      this.colorEditAbsolute = new DevExpress.XtraEditors.ColorEdit();
      this.spinEditSymolSize = new DevExpress.XtraEditors.SpinEdit();
      this.checkEditTouchscreen = new DevExpress.XtraEditors.CheckEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlGroupFontsIconsTouchscreen = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemTouchUiScaleFactor = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemTouchscreen = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemIconSize = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSystem = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemFonts = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSetWindowsFonts = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSymbolStyle = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSymbolSize = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupAbsoluteCoordinates = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemAbsColor = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbsoluteFonts = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupRelativeCoordinates = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemRelColor = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemRelativeFonts = new DevExpress.XtraLayout.LayoutControlItem();
      this.fontDialog = new System.Windows.Forms.FontDialog();
      this.groupControlView = new DevExpress.XtraEditors.GroupControl();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxSymbolSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupSymbolStyle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditTouchscreenScaleFactor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditRelative.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditAbsolute.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditSymolSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditTouchscreen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFontsIconsTouchscreen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTouchUiScaleFactor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTouchscreen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIconSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSystem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFonts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetWindowsFonts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbolStyle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbolSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAbsoluteCoordinates)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbsColor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbsoluteFonts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRelativeCoordinates)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelColor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelativeFonts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlView)).BeginInit();
      this.groupControlView.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonAbsCoordinates
      // 
      this.buttonAbsCoordinates.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonAbsCoordinates.Location = new System.Drawing.Point(588, 175);
      this.buttonAbsCoordinates.Name = "buttonAbsCoordinates";
      this.buttonAbsCoordinates.Size = new System.Drawing.Size(76, 22);
      this.buttonAbsCoordinates.StyleController = this.layoutControl;
      this.buttonAbsCoordinates.TabIndex = 1;
      this.buttonAbsCoordinates.Text = "Font...";
      this.buttonAbsCoordinates.Click += new System.EventHandler(this.ButtonAbsCoordinatesClick);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.comboBoxSymbolSize);
      this.layoutControl.Controls.Add(this.radioGroupSymbolStyle);
      this.layoutControl.Controls.Add(this.simpleButtonDefault);
      this.layoutControl.Controls.Add(this.spinEditTouchscreenScaleFactor);
      this.layoutControl.Controls.Add(this.labelControlSystemFont);
      this.layoutControl.Controls.Add(this.simpleButtonSystemFont);
      this.layoutControl.Controls.Add(this.colorEditRelative);
      this.layoutControl.Controls.Add(this.buttonRelCoordinates);
      this.layoutControl.Controls.Add(this.colorEditAbsolute);
      this.layoutControl.Controls.Add(this.buttonAbsCoordinates);
      this.layoutControl.Controls.Add(this.spinEditSymolSize);
      this.layoutControl.Controls.Add(this.checkEditTouchscreen);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(700, 500);
      this.layoutControl.TabIndex = 18;
      this.layoutControl.Text = "layoutControl1";
      // 
      // comboBoxSymbolSize
      // 
      this.comboBoxSymbolSize.EditValue = "small";
      this.comboBoxSymbolSize.Location = new System.Drawing.Point(241, 121);
      this.comboBoxSymbolSize.Name = "comboBoxSymbolSize";
      this.comboBoxSymbolSize.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.comboBoxSymbolSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxSymbolSize.Properties.Items.AddRange(new object[] {
            "small",
            "medium",
            "large",
            "very large"});
      this.comboBoxSymbolSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.comboBoxSymbolSize.Size = new System.Drawing.Size(435, 20);
      this.comboBoxSymbolSize.StyleController = this.layoutControl;
      this.comboBoxSymbolSize.TabIndex = 16;
      // 
      // radioGroupSymbolStyle
      // 
      this.radioGroupSymbolStyle.Location = new System.Drawing.Point(241, 92);
      this.radioGroupSymbolStyle.Name = "radioGroupSymbolStyle";
      this.radioGroupSymbolStyle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "modern"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "classic")});
      this.radioGroupSymbolStyle.Size = new System.Drawing.Size(435, 25);
      this.radioGroupSymbolStyle.StyleController = this.layoutControl;
      this.radioGroupSymbolStyle.TabIndex = 24;
      // 
      // simpleButtonDefault
      // 
      this.simpleButtonDefault.Location = new System.Drawing.Point(410, 42);
      this.simpleButtonDefault.Name = "simpleButtonDefault";
      this.simpleButtonDefault.Size = new System.Drawing.Size(266, 22);
      this.simpleButtonDefault.StyleController = this.layoutControl;
      this.simpleButtonDefault.TabIndex = 23;
      this.simpleButtonDefault.Text = "Set Windows standard font";
      this.simpleButtonDefault.Click += new System.EventHandler(this.simpleButtonDefault_Click);
      // 
      // spinEditTouchscreenScaleFactor
      // 
      this.spinEditTouchscreenScaleFactor.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
      this.spinEditTouchscreenScaleFactor.Location = new System.Drawing.Point(241, 304);
      this.spinEditTouchscreenScaleFactor.Name = "spinEditTouchscreenScaleFactor";
      this.spinEditTouchscreenScaleFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditTouchscreenScaleFactor.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.spinEditTouchscreenScaleFactor.Properties.MaskSettings.Set("mask", "n1");
      this.spinEditTouchscreenScaleFactor.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
      this.spinEditTouchscreenScaleFactor.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditTouchscreenScaleFactor.Size = new System.Drawing.Size(435, 20);
      this.spinEditTouchscreenScaleFactor.StyleController = this.layoutControl;
      this.spinEditTouchscreenScaleFactor.TabIndex = 22;
      // 
      // labelControlSystemFont
      // 
      this.labelControlSystemFont.Location = new System.Drawing.Point(24, 42);
      this.labelControlSystemFont.Name = "labelControlSystemFont";
      this.labelControlSystemFont.Size = new System.Drawing.Size(37, 13);
      this.labelControlSystemFont.StyleController = this.layoutControl;
      this.labelControlSystemFont.TabIndex = 20;
      this.labelControlSystemFont.Text = "System ";
      // 
      // simpleButtonSystemFont
      // 
      this.simpleButtonSystemFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.simpleButtonSystemFont.Location = new System.Drawing.Point(65, 42);
      this.simpleButtonSystemFont.Name = "simpleButtonSystemFont";
      this.simpleButtonSystemFont.Size = new System.Drawing.Size(341, 22);
      this.simpleButtonSystemFont.StyleController = this.layoutControl;
      this.simpleButtonSystemFont.TabIndex = 19;
      this.simpleButtonSystemFont.Text = "Font...";
      this.simpleButtonSystemFont.Click += new System.EventHandler(this.simpleButtonSystemFont_Click);
      // 
      // colorEditRelative
      // 
      this.colorEditRelative.EditValue = System.Drawing.Color.White;
      this.colorEditRelative.Location = new System.Drawing.Point(253, 243);
      this.colorEditRelative.Name = "colorEditRelative";
      this.colorEditRelative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.colorEditRelative.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.colorEditRelative.Size = new System.Drawing.Size(331, 20);
      this.colorEditRelative.StyleController = this.layoutControl;
      this.colorEditRelative.TabIndex = 15;
      // 
      // buttonRelCoordinates
      // 
      this.buttonRelCoordinates.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonRelCoordinates.Location = new System.Drawing.Point(588, 243);
      this.buttonRelCoordinates.Name = "buttonRelCoordinates";
      this.buttonRelCoordinates.Size = new System.Drawing.Size(76, 22);
      this.buttonRelCoordinates.StyleController = this.layoutControl;
      this.buttonRelCoordinates.TabIndex = 0;
      this.buttonRelCoordinates.Text = "Font...";
      this.buttonRelCoordinates.Click += new System.EventHandler(this.ButtonRelCoordinatesClick);
      // 
      // colorEditAbsolute
      // 
      this.colorEditAbsolute.EditValue = System.Drawing.Color.White;
      this.colorEditAbsolute.Location = new System.Drawing.Point(253, 175);
      this.colorEditAbsolute.Name = "colorEditAbsolute";
      this.colorEditAbsolute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.colorEditAbsolute.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.colorEditAbsolute.Size = new System.Drawing.Size(331, 20);
      this.colorEditAbsolute.StyleController = this.layoutControl;
      this.colorEditAbsolute.TabIndex = 13;
      // 
      // spinEditSymolSize
      // 
      this.spinEditSymolSize.EditValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
      this.spinEditSymolSize.Location = new System.Drawing.Point(241, 68);
      this.spinEditSymolSize.Name = "spinEditSymolSize";
      this.spinEditSymolSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditSymolSize.Properties.MaskSettings.Set("mask", "n0");
      this.spinEditSymolSize.Properties.MaxValue = new decimal(new int[] {
            512,
            0,
            0,
            0});
      this.spinEditSymolSize.Properties.MinValue = new decimal(new int[] {
            14,
            0,
            0,
            0});
      this.spinEditSymolSize.Size = new System.Drawing.Size(435, 20);
      this.spinEditSymolSize.StyleController = this.layoutControl;
      this.spinEditSymolSize.TabIndex = 16;
      // 
      // checkEditTouchscreen
      // 
      this.checkEditTouchscreen.Location = new System.Drawing.Point(24, 281);
      this.checkEditTouchscreen.Name = "checkEditTouchscreen";
      this.checkEditTouchscreen.Properties.Caption = "Touchscreen";
      this.checkEditTouchscreen.Size = new System.Drawing.Size(652, 19);
      this.checkEditTouchscreen.StyleController = this.layoutControl;
      this.checkEditTouchscreen.TabIndex = 21;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlGroupFontsIconsTouchscreen});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(700, 500);
      this.Root.TextVisible = false;
      // 
      // emptySpaceItem5
      // 
      this.emptySpaceItem5.AllowHotTrack = false;
      this.emptySpaceItem5.Location = new System.Drawing.Point(0, 328);
      this.emptySpaceItem5.Name = "emptySpaceItem5";
      this.emptySpaceItem5.Size = new System.Drawing.Size(680, 152);
      this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlGroupFontsIconsTouchscreen
      // 
      this.layoutControlGroupFontsIconsTouchscreen.CustomizationFormText = "[Fonts, Icons && Touch Group]";
      this.layoutControlGroupFontsIconsTouchscreen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTouchUiScaleFactor,
            this.layoutControlItemTouchscreen,
            this.layoutControlItemIconSize,
            this.layoutControlItemSystem,
            this.layoutControlItemFonts,
            this.layoutControlItemSetWindowsFonts,
            this.layoutControlItemSymbolStyle,
            this.layoutControlItemSymbolSize,
            this.layoutControlGroupAbsoluteCoordinates,
            this.layoutControlGroupRelativeCoordinates});
      this.layoutControlGroupFontsIconsTouchscreen.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupFontsIconsTouchscreen.Name = "layoutControlGroupFontsIconsTouchscreen";
      this.layoutControlGroupFontsIconsTouchscreen.Size = new System.Drawing.Size(680, 328);
      this.layoutControlGroupFontsIconsTouchscreen.Text = "Fonts, Icons && Touchscreen";
      // 
      // layoutControlItemTouchUiScaleFactor
      // 
      this.layoutControlItemTouchUiScaleFactor.Control = this.spinEditTouchscreenScaleFactor;
      this.layoutControlItemTouchUiScaleFactor.Location = new System.Drawing.Point(0, 262);
      this.layoutControlItemTouchUiScaleFactor.Name = "layoutControlItemTouchUiScaleFactor";
      this.layoutControlItemTouchUiScaleFactor.Size = new System.Drawing.Size(656, 24);
      this.layoutControlItemTouchUiScaleFactor.Text = "Touchscreen scaling factor";
      this.layoutControlItemTouchUiScaleFactor.TextSize = new System.Drawing.Size(213, 13);
      // 
      // layoutControlItemTouchscreen
      // 
      this.layoutControlItemTouchscreen.Control = this.checkEditTouchscreen;
      this.layoutControlItemTouchscreen.CustomizationFormText = "[Touchscreen]";
      this.layoutControlItemTouchscreen.Location = new System.Drawing.Point(0, 239);
      this.layoutControlItemTouchscreen.Name = "layoutControlItemTouchscreen";
      this.layoutControlItemTouchscreen.Size = new System.Drawing.Size(656, 23);
      this.layoutControlItemTouchscreen.Text = "Touchscreen";
      this.layoutControlItemTouchscreen.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemTouchscreen.TextVisible = false;
      // 
      // layoutControlItemIconSize
      // 
      this.layoutControlItemIconSize.Control = this.spinEditSymolSize;
      this.layoutControlItemIconSize.Location = new System.Drawing.Point(0, 26);
      this.layoutControlItemIconSize.Name = "layoutControlItemIconSize";
      this.layoutControlItemIconSize.Size = new System.Drawing.Size(656, 24);
      this.layoutControlItemIconSize.Text = "Icon size";
      this.layoutControlItemIconSize.TextSize = new System.Drawing.Size(213, 13);
      // 
      // layoutControlItemSystem
      // 
      this.layoutControlItemSystem.Control = this.labelControlSystemFont;
      this.layoutControlItemSystem.CustomizationFormText = "[System Font]";
      this.layoutControlItemSystem.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemSystem.Name = "layoutControlItemSystem";
      this.layoutControlItemSystem.Size = new System.Drawing.Size(41, 26);
      this.layoutControlItemSystem.Text = "System font";
      this.layoutControlItemSystem.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSystem.TextVisible = false;
      // 
      // layoutControlItemFonts
      // 
      this.layoutControlItemFonts.Control = this.simpleButtonSystemFont;
      this.layoutControlItemFonts.CustomizationFormText = "[Fonts]";
      this.layoutControlItemFonts.Location = new System.Drawing.Point(41, 0);
      this.layoutControlItemFonts.Name = "layoutControlItemFonts";
      this.layoutControlItemFonts.Size = new System.Drawing.Size(345, 26);
      this.layoutControlItemFonts.Text = "Fonts";
      this.layoutControlItemFonts.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemFonts.TextVisible = false;
      // 
      // layoutControlItemSetWindowsFonts
      // 
      this.layoutControlItemSetWindowsFonts.Control = this.simpleButtonDefault;
      this.layoutControlItemSetWindowsFonts.CustomizationFormText = "[Set Windows Fonts]";
      this.layoutControlItemSetWindowsFonts.Location = new System.Drawing.Point(386, 0);
      this.layoutControlItemSetWindowsFonts.Name = "layoutControlItemSetWindowsFonts";
      this.layoutControlItemSetWindowsFonts.Size = new System.Drawing.Size(270, 26);
      this.layoutControlItemSetWindowsFonts.Text = "Set Windows Fonts";
      this.layoutControlItemSetWindowsFonts.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSetWindowsFonts.TextVisible = false;
      // 
      // layoutControlItemSymbolStyle
      // 
      this.layoutControlItemSymbolStyle.Control = this.radioGroupSymbolStyle;
      this.layoutControlItemSymbolStyle.CustomizationFormText = "[Symbol Styles: Zero/Parking/Measuring Points]";
      this.layoutControlItemSymbolStyle.Location = new System.Drawing.Point(0, 50);
      this.layoutControlItemSymbolStyle.Name = "layoutControlItemSymbolStyle";
      this.layoutControlItemSymbolStyle.Size = new System.Drawing.Size(656, 29);
      this.layoutControlItemSymbolStyle.Text = "Symbol styles: zero/parking/measuring points";
      this.layoutControlItemSymbolStyle.TextSize = new System.Drawing.Size(213, 13);
      // 
      // layoutControlItemSymbolSize
      // 
      this.layoutControlItemSymbolSize.Control = this.comboBoxSymbolSize;
      this.layoutControlItemSymbolSize.CustomizationFormText = "[Symbol size: Zero/Parking/Measuring Points]";
      this.layoutControlItemSymbolSize.Location = new System.Drawing.Point(0, 79);
      this.layoutControlItemSymbolSize.Name = "layoutControlItemSymbolSize";
      this.layoutControlItemSymbolSize.Size = new System.Drawing.Size(656, 24);
      this.layoutControlItemSymbolSize.Text = "Symbol size";
      this.layoutControlItemSymbolSize.TextSize = new System.Drawing.Size(213, 13);
      // 
      // layoutControlGroupAbsoluteCoordinates
      // 
      this.layoutControlGroupAbsoluteCoordinates.CustomizationFormText = "Absolute coordinates";
      this.layoutControlGroupAbsoluteCoordinates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAbsColor,
            this.layoutControlItemAbsoluteFonts});
      this.layoutControlGroupAbsoluteCoordinates.Location = new System.Drawing.Point(0, 103);
      this.layoutControlGroupAbsoluteCoordinates.Name = "layoutControlGroupAbsoluteCoordinates";
      this.layoutControlGroupAbsoluteCoordinates.Size = new System.Drawing.Size(656, 68);
      this.layoutControlGroupAbsoluteCoordinates.Text = "Absolute coordinates";
      // 
      // layoutControlItemAbsColor
      // 
      this.layoutControlItemAbsColor.Control = this.colorEditAbsolute;
      this.layoutControlItemAbsColor.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemAbsColor.Name = "layoutControlItemAbsColor";
      this.layoutControlItemAbsColor.Size = new System.Drawing.Size(552, 26);
      this.layoutControlItemAbsColor.Text = "Colour";
      this.layoutControlItemAbsColor.TextSize = new System.Drawing.Size(213, 13);
      // 
      // layoutControlItemAbsoluteFonts
      // 
      this.layoutControlItemAbsoluteFonts.Control = this.buttonAbsCoordinates;
      this.layoutControlItemAbsoluteFonts.CustomizationFormText = "[Absolute Fonts]";
      this.layoutControlItemAbsoluteFonts.Location = new System.Drawing.Point(552, 0);
      this.layoutControlItemAbsoluteFonts.Name = "layoutControlItemAbsoluteFonts";
      this.layoutControlItemAbsoluteFonts.Size = new System.Drawing.Size(80, 26);
      this.layoutControlItemAbsoluteFonts.Text = "Absolute Fonts";
      this.layoutControlItemAbsoluteFonts.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAbsoluteFonts.TextVisible = false;
      // 
      // layoutControlGroupRelativeCoordinates
      // 
      this.layoutControlGroupRelativeCoordinates.CustomizationFormText = "Relative coordinates";
      this.layoutControlGroupRelativeCoordinates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRelColor,
            this.layoutControlItemRelativeFonts});
      this.layoutControlGroupRelativeCoordinates.Location = new System.Drawing.Point(0, 171);
      this.layoutControlGroupRelativeCoordinates.Name = "layoutControlGroupRelativeCoordinates";
      this.layoutControlGroupRelativeCoordinates.Size = new System.Drawing.Size(656, 68);
      this.layoutControlGroupRelativeCoordinates.Text = "Relative coordinates";
      // 
      // layoutControlItemRelColor
      // 
      this.layoutControlItemRelColor.Control = this.colorEditRelative;
      this.layoutControlItemRelColor.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemRelColor.Name = "layoutControlItemRelColor";
      this.layoutControlItemRelColor.Size = new System.Drawing.Size(552, 26);
      this.layoutControlItemRelColor.Text = "Colour";
      this.layoutControlItemRelColor.TextSize = new System.Drawing.Size(213, 13);
      // 
      // layoutControlItemRelativeFonts
      // 
      this.layoutControlItemRelativeFonts.Control = this.buttonRelCoordinates;
      this.layoutControlItemRelativeFonts.CustomizationFormText = "[Relative Fonts]";
      this.layoutControlItemRelativeFonts.Location = new System.Drawing.Point(552, 0);
      this.layoutControlItemRelativeFonts.Name = "layoutControlItemRelativeFonts";
      this.layoutControlItemRelativeFonts.Size = new System.Drawing.Size(80, 26);
      this.layoutControlItemRelativeFonts.Text = "Relative Fonts";
      this.layoutControlItemRelativeFonts.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemRelativeFonts.TextVisible = false;
      // 
      // fontDialog
      // 
      this.fontDialog.Color = System.Drawing.SystemColors.ControlText;
      // 
      // groupControlView
      // 
      this.groupControlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.groupControlView.Controls.Add(this.layoutControl);
      this.groupControlView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupControlView.Location = new System.Drawing.Point(0, 0);
      this.groupControlView.Name = "groupControlView";
      this.groupControlView.Size = new System.Drawing.Size(700, 500);
      this.groupControlView.TabIndex = 15;
      this.groupControlView.Text = "Schriftart und Ikons";
      // 
      // ViewControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.groupControlView);
      this.Location = new System.Drawing.Point(141, 2);
      this.Name = "ViewControl";
      this.Size = new System.Drawing.Size(700, 500);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxSymbolSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupSymbolStyle.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditTouchscreenScaleFactor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditRelative.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditAbsolute.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditSymolSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditTouchscreen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFontsIconsTouchscreen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTouchUiScaleFactor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTouchscreen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIconSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSystem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFonts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetWindowsFonts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbolStyle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbolSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAbsoluteCoordinates)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbsColor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbsoluteFonts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRelativeCoordinates)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelColor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelativeFonts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlView)).EndInit();
      this.groupControlView.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion

	}
}
