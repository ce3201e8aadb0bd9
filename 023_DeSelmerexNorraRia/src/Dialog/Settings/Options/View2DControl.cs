/*
 * Settings page that shows 2D view display options in DevExpress editors and exposes them as plain
 * properties. Colors go in and out as ARGB integers, the unit choice as a bool mapped onto a radio
 * index, and grid sizes as ints converted from the spin editors' decimals. The constructor builds
 * the editors and then hands the layout control to a layout administrator under the key
 * "options-view2dcontrol". Dispose does not release that administrator; DisposeLayoutControl does.
 */
using System.Drawing;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
  public class View2DControl : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Obtained in the constructor and set to null by DisposeLayoutControl, so DisposeLayoutControl
    /// can be called only once.
    /// </summary>
    private LayoutControlAdmin myLayoutControlAdmin;

    /* --- constructor ---- */

    #region See DevExpress docs and examples

    // ---- Do not delete ----
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.CheckEdit checkBoxShowRaster;
    private DevExpress.XtraEditors.SpinEdit numericUpDownLineThickness;
    private DevExpress.XtraEditors.ColorEdit colorEditInActivColors;
    private DevExpress.XtraEditors.ColorEdit colorEditNeutralLine;
    private DevExpress.XtraEditors.ColorEdit colorEditMillDirection;
    private DevExpress.XtraEditors.ColorEdit colorEditStartEndVectorPoints;
    private DevExpress.XtraEditors.ColorEdit colorEditScanAreaColor;
    private DevExpress.XtraEditors.ColorEdit colorEditStartPoints;
    private DevExpress.XtraEditors.RadioGroup radioGroupUnit;
    private DevExpress.XtraEditors.SpinEdit spinEditRasterY;
    private DevExpress.XtraEditors.SpinEdit spinEditRasterX;
    private DevExpress.XtraEditors.CheckEdit checkBoxShadow;
    private DevExpress.XtraLayout.LayoutControl layoutControlView2D;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaximalSpeed;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVectorPoints;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInactiveVectors;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScanArea;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMillDirection;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColorTransparency;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartPoints;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupColorsGrids;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRaster;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRasterOn;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnitSizeX;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnitSizeY;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupToolOffset;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolOffsetThicknessInPixel;

    #endregion

    /// <summary>
    /// InitializeComponent must run first, because it creates layoutControlView2D, which Get
    /// receives. Init is then called on the returned administrator.
    /// </summary>
    public View2DControl(NorraRiaApp aParent)
    {
      // ---- Do not delete ----
      InitializeComponent();

      // setting up layout administrator
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControlView2D, null, aParent, "options-view2dcontrol");

      // initialize layoutcontrol administrator
      myLayoutControlAdmin.Init();
    }

    /* --- public methods ---- */

    public void DisposeLayoutControl()
    {
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;
    }

    /* ---- properites ----- */

    public decimal RadiusThickness
    {
      // Backs the "Tool offset thickness in pixel" spin editor, which accepts values from 1 to 5.
      get { return numericUpDownLineThickness.Value; }
      set { numericUpDownLineThickness.Value = value; }
    }

    /// <summary>
    /// ToArgb packs alpha, red, green and blue into one int. For example, opaque white is
    /// 0xFFFFFFFF, which reads as -1, and FromArgb(-1) gives white back. The other color properties
    /// below work the same way.
    /// </summary>
    public int InActiveVectorsColor
    {
      get { return colorEditInActivColors.Color.ToArgb(); }
      set { colorEditInActivColors.Color = Color.FromArgb(value); }
    }

    public int NeutralLineColor
    {
      get { return colorEditNeutralLine.Color.ToArgb(); }
      set { colorEditNeutralLine.Color = Color.FromArgb(value); }
    }

    public int MillDirectionColor
    {
      get { return colorEditMillDirection.Color.ToArgb(); }
      set { colorEditMillDirection.Color = Color.FromArgb(value); }
    }

    public int StartPoints
    {
      get { return colorEditStartPoints.Color.ToArgb(); }
      set { colorEditStartPoints.Color = Color.FromArgb(value); }
    }

    public int StartEndVectorPointsColor
    {
      get { return colorEditStartEndVectorPoints.Color.ToArgb(); }
      set { colorEditStartEndVectorPoints.Color = Color.FromArgb(value); }
    }

    public int ScanAreaColor
    {
      get { return colorEditScanAreaColor.Color.ToArgb(); }
      set { colorEditScanAreaColor.Color = Color.FromArgb(value); }
    }

    /// <summary>
    /// Index 0 is the "MM" item and index 1 is "Inc". The getter returns true only for index 0, so
    /// a group with no selection (-1) reads as false.
    /// </summary>
    public bool RasterMM
    {
      get { if(radioGroupUnit.SelectedIndex == 0) { return true; } else { return false; } }
      set
      {
        if(value)
        {
          radioGroupUnit.SelectedIndex = 0;
        }
        else
        {
          radioGroupUnit.SelectedIndex = 1;
        }
      }
    }

    public bool ShowRaster
    {
      get { return checkBoxShowRaster.Checked; }
      set { checkBoxShowRaster.Checked = value; }
    }

    /// <summary>
    /// EditValue holds a boxed decimal, so it is unboxed to decimal before the int cast. Any
    /// fraction is truncated. The editor limits input to whole numbers from 1 to 10000.
    /// </summary>
    public int RasterX
    {
      get { return (int)(decimal)spinEditRasterX.EditValue; }
      set { spinEditRasterX.EditValue = (decimal)value; }
    }

    public int RasterY
    {
      get { return (int)(decimal)spinEditRasterY.EditValue; }
      set { spinEditRasterY.EditValue = (decimal)value; }
    }

    public bool Shadow
    {
      get { return checkBoxShadow.Checked; }
      set { checkBoxShadow.Checked = value; }
    }

    /// <summary>
    /// Releases only the designer's components container. The layout administrator is released
    /// separately through DisposeLayoutControl.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Creates every editor and layout item and calls BeginInit on each. It then sets positions,
    /// ranges and captions, and calls EndInit in the same order. The "Colors &amp;&amp; Grid" group
    /// holds six color rows, the transparency check box and a tab group. That tab group has a
    /// "Grid" page with on/off, unit and size x/y, and a "Tool offset" page with the thickness spin
    /// editor.
    /// </summary>
    private void InitializeComponent()
    {
      layoutControlView2D = new DevExpress.XtraLayout.LayoutControl();
      spinEditRasterY = new DevExpress.XtraEditors.SpinEdit();
      checkBoxShadow = new DevExpress.XtraEditors.CheckEdit();
      spinEditRasterX = new DevExpress.XtraEditors.SpinEdit();
      radioGroupUnit = new DevExpress.XtraEditors.RadioGroup();
      colorEditNeutralLine = new DevExpress.XtraEditors.ColorEdit();
      colorEditStartEndVectorPoints = new DevExpress.XtraEditors.ColorEdit();
      colorEditStartPoints = new DevExpress.XtraEditors.ColorEdit();
      checkBoxShowRaster = new DevExpress.XtraEditors.CheckEdit();
      colorEditInActivColors = new DevExpress.XtraEditors.ColorEdit();
      numericUpDownLineThickness = new DevExpress.XtraEditors.SpinEdit();
      colorEditScanAreaColor = new DevExpress.XtraEditors.ColorEdit();
      colorEditMillDirection = new DevExpress.XtraEditors.ColorEdit();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();

      emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();

      layoutControlGroupColorsGrids = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItemMaximalSpeed = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemVectorPoints = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemScanArea = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemMillDirection = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemStartPoints = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemInactiveVectors = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemColorTransparency = new DevExpress.XtraLayout.LayoutControlItem();
      tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
      layoutControlGroupRaster = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItemRasterOn = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemUnitSizeX = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemUnitSizeY = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlGroupToolOffset = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItemToolOffsetThicknessInPixel = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(layoutControlView2D)).BeginInit();
      layoutControlView2D.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(spinEditRasterY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(checkBoxShadow.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(spinEditRasterX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(radioGroupUnit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditNeutralLine.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditStartEndVectorPoints.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditStartPoints.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(checkBoxShowRaster.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditInActivColors.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(numericUpDownLineThickness.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditScanAreaColor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditMillDirection.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroupColorsGrids)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemMaximalSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemVectorPoints)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemScanArea)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemMillDirection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemStartPoints)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemInactiveVectors)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemColorTransparency)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroupRaster)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemRasterOn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemUnitSizeX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemUnitSizeY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroupToolOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemToolOffsetThicknessInPixel)).BeginInit();
      SuspendLayout();
      // 
      // layoutControlView2D
      // 
      layoutControlView2D.Controls.Add(spinEditRasterY);
      layoutControlView2D.Controls.Add(checkBoxShadow);
      layoutControlView2D.Controls.Add(spinEditRasterX);
      layoutControlView2D.Controls.Add(radioGroupUnit);
      layoutControlView2D.Controls.Add(colorEditNeutralLine);
      layoutControlView2D.Controls.Add(colorEditStartEndVectorPoints);
      layoutControlView2D.Controls.Add(colorEditStartPoints);
      layoutControlView2D.Controls.Add(checkBoxShowRaster);
      layoutControlView2D.Controls.Add(colorEditInActivColors);
      layoutControlView2D.Controls.Add(numericUpDownLineThickness);
      layoutControlView2D.Controls.Add(colorEditScanAreaColor);
      layoutControlView2D.Controls.Add(colorEditMillDirection);
      layoutControlView2D.Dock = System.Windows.Forms.DockStyle.Fill;
      layoutControlView2D.Location = new System.Drawing.Point(0, 0);
      layoutControlView2D.Name = "layoutControlView2D";
      layoutControlView2D.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(833, 221, 650, 400);
      layoutControlView2D.Root = Root;
      layoutControlView2D.Size = new System.Drawing.Size(801, 500);
      layoutControlView2D.TabIndex = 25;
      layoutControlView2D.Text = "layoutControl1";
      // 
      // spinEditRasterY
      // 
      spinEditRasterY.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
      spinEditRasterY.Location = new System.Drawing.Point(173, 328);
      spinEditRasterY.Name = "spinEditRasterY";
      spinEditRasterY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
      spinEditRasterY.Properties.MaskSettings.Set("mask", "n0");
      spinEditRasterY.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
      spinEditRasterY.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      spinEditRasterY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
      spinEditRasterY.Size = new System.Drawing.Size(592, 20);
      spinEditRasterY.StyleController = layoutControlView2D;
      spinEditRasterY.TabIndex = 21;
      // 
      // checkBoxShadow
      // 
      checkBoxShadow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      checkBoxShadow.Location = new System.Drawing.Point(24, 186);
      checkBoxShadow.Name = "checkBoxShadow";
      checkBoxShadow.Properties.Caption = "Color transparency";
      checkBoxShadow.Size = new System.Drawing.Size(753, 19);
      checkBoxShadow.StyleController = layoutControlView2D;
      checkBoxShadow.TabIndex = 22;
      // 
      // spinEditRasterX
      // 
      spinEditRasterX.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
      spinEditRasterX.Location = new System.Drawing.Point(173, 304);
      spinEditRasterX.Name = "spinEditRasterX";
      spinEditRasterX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
      spinEditRasterX.Properties.MaskSettings.Set("mask", "n0");
      spinEditRasterX.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
      spinEditRasterX.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      spinEditRasterX.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
      spinEditRasterX.Size = new System.Drawing.Size(592, 20);
      spinEditRasterX.StyleController = layoutControlView2D;
      spinEditRasterX.TabIndex = 20;
      // 
      // radioGroupUnit
      // 
      radioGroupUnit.AutoSizeInLayoutControl = true;
      radioGroupUnit.Location = new System.Drawing.Point(173, 266);
      radioGroupUnit.Name = "radioGroupUnit";
      radioGroupUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "MM"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Inc") });
      radioGroupUnit.Size = new System.Drawing.Size(515, 34);
      radioGroupUnit.StyleController = layoutControlView2D;
      radioGroupUnit.TabIndex = 19;
      // 
      // colorEditNeutralLine
      // 
      colorEditNeutralLine.EditValue = Color.White;
      colorEditNeutralLine.Location = new System.Drawing.Point(161, 42);
      colorEditNeutralLine.Name = "colorEditNeutralLine";
      colorEditNeutralLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      colorEditNeutralLine.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
      colorEditNeutralLine.Size = new System.Drawing.Size(616, 20);
      colorEditNeutralLine.StyleController = layoutControlView2D;
      colorEditNeutralLine.TabIndex = 11;
      // 
      // colorEditStartEndVectorPoints
      // 
      colorEditStartEndVectorPoints.EditValue = Color.White;
      colorEditStartEndVectorPoints.Location = new System.Drawing.Point(161, 66);
      colorEditStartEndVectorPoints.Name = "colorEditStartEndVectorPoints";
      colorEditStartEndVectorPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      colorEditStartEndVectorPoints.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
      colorEditStartEndVectorPoints.Size = new System.Drawing.Size(616, 20);
      colorEditStartEndVectorPoints.StyleController = layoutControlView2D;
      colorEditStartEndVectorPoints.TabIndex = 13;
      // 
      // colorEditStartPoints
      // 
      colorEditStartPoints.EditValue = Color.White;
      colorEditStartPoints.Location = new System.Drawing.Point(161, 138);
      colorEditStartPoints.Name = "colorEditStartPoints";
      colorEditStartPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      colorEditStartPoints.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
      colorEditStartPoints.Size = new System.Drawing.Size(616, 20);
      colorEditStartPoints.StyleController = layoutControlView2D;
      colorEditStartPoints.TabIndex = 10;
      // 
      // checkBoxShowRaster
      // 
      checkBoxShowRaster.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      checkBoxShowRaster.Location = new System.Drawing.Point(36, 243);
      checkBoxShowRaster.Name = "checkBoxShowRaster";
      checkBoxShowRaster.Properties.Caption = "on";
      checkBoxShowRaster.Size = new System.Drawing.Size(729, 19);
      checkBoxShowRaster.StyleController = layoutControlView2D;
      checkBoxShowRaster.TabIndex = 7;
      // 
      // colorEditInActivColors
      // 
      colorEditInActivColors.EditValue = Color.White;
      colorEditInActivColors.Location = new System.Drawing.Point(161, 162);
      colorEditInActivColors.Name = "colorEditInActivColors";
      colorEditInActivColors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      colorEditInActivColors.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
      colorEditInActivColors.Size = new System.Drawing.Size(616, 20);
      colorEditInActivColors.StyleController = layoutControlView2D;
      colorEditInActivColors.TabIndex = 10;
      // 
      // numericUpDownLineThickness
      // 
      numericUpDownLineThickness.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
      numericUpDownLineThickness.Location = new System.Drawing.Point(173, 243);
      numericUpDownLineThickness.Name = "numericUpDownLineThickness";
      numericUpDownLineThickness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
      numericUpDownLineThickness.Properties.MaxValue = new decimal(new int[] { 5, 0, 0, 0 });
      numericUpDownLineThickness.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      numericUpDownLineThickness.Size = new System.Drawing.Size(592, 20);
      numericUpDownLineThickness.StyleController = layoutControlView2D;
      numericUpDownLineThickness.TabIndex = 7;
      // 
      // colorEditScanAreaColor
      // 
      colorEditScanAreaColor.EditValue = Color.White;
      colorEditScanAreaColor.Location = new System.Drawing.Point(161, 90);
      colorEditScanAreaColor.Name = "colorEditScanAreaColor";
      colorEditScanAreaColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      colorEditScanAreaColor.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
      colorEditScanAreaColor.Size = new System.Drawing.Size(616, 20);
      colorEditScanAreaColor.StyleController = layoutControlView2D;
      colorEditScanAreaColor.TabIndex = 14;
      // 
      // colorEditMillDirection
      // 
      colorEditMillDirection.EditValue = Color.White;
      colorEditMillDirection.Location = new System.Drawing.Point(161, 114);
      colorEditMillDirection.Name = "colorEditMillDirection";
      colorEditMillDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      colorEditMillDirection.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
      colorEditMillDirection.Size = new System.Drawing.Size(616, 20);
      colorEditMillDirection.StyleController = layoutControlView2D;
      colorEditMillDirection.TabIndex = 12;
      // 
      // Root
      // 
      Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem3, layoutControlGroupColorsGrids });
      Root.Name = "Root";
      Root.Size = new System.Drawing.Size(801, 500);
      Root.TextVisible = false;
      // 
      // emptySpaceItem3
      // 
      emptySpaceItem3.AllowHotTrack = false;
      emptySpaceItem3.Location = new System.Drawing.Point(0, 364);
      emptySpaceItem3.Name = "emptySpaceItem3";
      emptySpaceItem3.Size = new System.Drawing.Size(781, 116);
      emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlGroupColorsGrids
      // 
      layoutControlGroupColorsGrids.CustomizationFormText = "[Colors && Grids Group]";
      layoutControlGroupColorsGrids.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemMaximalSpeed, layoutControlItemVectorPoints, layoutControlItemScanArea, layoutControlItemMillDirection, layoutControlItemStartPoints, layoutControlItemInactiveVectors, layoutControlItemColorTransparency, tabbedControlGroup1 });
      layoutControlGroupColorsGrids.Location = new System.Drawing.Point(0, 0);
      layoutControlGroupColorsGrids.Name = "layoutControlGroupColorsGrids";
      layoutControlGroupColorsGrids.Size = new System.Drawing.Size(781, 364);
      layoutControlGroupColorsGrids.Text = "Colors && Grid";
      // 
      // layoutControlItemMaximalSpeed
      // 
      layoutControlItemMaximalSpeed.Control = colorEditNeutralLine;
      layoutControlItemMaximalSpeed.CustomizationFormText = "[Maximum Speed Vectors]";
      layoutControlItemMaximalSpeed.Location = new System.Drawing.Point(0, 0);
      layoutControlItemMaximalSpeed.Name = "layoutControlItemMaximalSpeed";
      layoutControlItemMaximalSpeed.Size = new System.Drawing.Size(757, 24);
      layoutControlItemMaximalSpeed.Text = "Maximum speed vectors";
      layoutControlItemMaximalSpeed.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlItemVectorPoints
      // 
      layoutControlItemVectorPoints.Control = colorEditStartEndVectorPoints;
      layoutControlItemVectorPoints.CustomizationFormText = "[Vector Points]";
      layoutControlItemVectorPoints.Location = new System.Drawing.Point(0, 24);
      layoutControlItemVectorPoints.Name = "layoutControlItemVectorPoints";
      layoutControlItemVectorPoints.Size = new System.Drawing.Size(757, 24);
      layoutControlItemVectorPoints.Text = "Vector points";
      layoutControlItemVectorPoints.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlItemScanArea
      // 
      layoutControlItemScanArea.Control = colorEditScanAreaColor;
      layoutControlItemScanArea.CustomizationFormText = "[Scan Area Color]";
      layoutControlItemScanArea.Location = new System.Drawing.Point(0, 48);
      layoutControlItemScanArea.Name = "layoutControlItemScanArea";
      layoutControlItemScanArea.Size = new System.Drawing.Size(757, 24);
      layoutControlItemScanArea.Text = "Scan area";
      layoutControlItemScanArea.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlItemMillDirection
      // 
      layoutControlItemMillDirection.Control = colorEditMillDirection;
      layoutControlItemMillDirection.CustomizationFormText = "[Mill Direction]";
      layoutControlItemMillDirection.Location = new System.Drawing.Point(0, 72);
      layoutControlItemMillDirection.Name = "layoutControlItemMillDirection";
      layoutControlItemMillDirection.Size = new System.Drawing.Size(757, 24);
      layoutControlItemMillDirection.Text = "Mill direction";
      layoutControlItemMillDirection.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlItemStartPoints
      // 
      layoutControlItemStartPoints.Control = colorEditStartPoints;
      layoutControlItemStartPoints.CustomizationFormText = "[Start Points]";
      layoutControlItemStartPoints.Location = new System.Drawing.Point(0, 96);
      layoutControlItemStartPoints.Name = "layoutControlItemStartPoints";
      layoutControlItemStartPoints.Size = new System.Drawing.Size(757, 24);
      layoutControlItemStartPoints.Text = "Start points";
      layoutControlItemStartPoints.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlItemInactiveVectors
      // 
      layoutControlItemInactiveVectors.Control = colorEditInActivColors;
      layoutControlItemInactiveVectors.CustomizationFormText = "[Inactive Vectors]";
      layoutControlItemInactiveVectors.Location = new System.Drawing.Point(0, 120);
      layoutControlItemInactiveVectors.Name = "layoutControlItemInactiveVectors";
      layoutControlItemInactiveVectors.Size = new System.Drawing.Size(757, 24);
      layoutControlItemInactiveVectors.Text = "Inactive vectors";
      layoutControlItemInactiveVectors.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlItemColorTransparency
      // 
      layoutControlItemColorTransparency.Control = checkBoxShadow;
      layoutControlItemColorTransparency.CustomizationFormText = "[Color Transparency]";
      layoutControlItemColorTransparency.Location = new System.Drawing.Point(0, 144);
      layoutControlItemColorTransparency.Name = "layoutControlItemColorTransparency";
      layoutControlItemColorTransparency.Size = new System.Drawing.Size(757, 23);
      layoutControlItemColorTransparency.Text = "color transparency";
      layoutControlItemColorTransparency.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemColorTransparency.TextVisible = false;
      // 
      // tabbedControlGroup1
      // 
      tabbedControlGroup1.Location = new System.Drawing.Point(0, 167);
      tabbedControlGroup1.Name = "tabbedControlGroup1";
      tabbedControlGroup1.SelectedTabPage = layoutControlGroupRaster;
      tabbedControlGroup1.Size = new System.Drawing.Size(757, 155);
      tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupRaster, layoutControlGroupToolOffset });
      // 
      // layoutControlGroupRaster
      // 
      layoutControlGroupRaster.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemRasterOn, layoutControlItemUnit, layoutControlItemUnitSizeX, layoutControlItemUnitSizeY });
      layoutControlGroupRaster.Location = new System.Drawing.Point(0, 0);
      layoutControlGroupRaster.Name = "layoutControlGroupRaster";
      layoutControlGroupRaster.Size = new System.Drawing.Size(733, 109);
      layoutControlGroupRaster.Text = "Grid";
      // 
      // layoutControlItemRasterOn
      // 
      layoutControlItemRasterOn.Control = checkBoxShowRaster;
      layoutControlItemRasterOn.CustomizationFormText = "[Raster On/Off]";
      layoutControlItemRasterOn.Location = new System.Drawing.Point(0, 0);
      layoutControlItemRasterOn.Name = "layoutControlItemRasterOn";
      layoutControlItemRasterOn.Size = new System.Drawing.Size(733, 23);
      layoutControlItemRasterOn.Text = "Raster on/off";
      layoutControlItemRasterOn.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemRasterOn.TextVisible = false;
      // 
      // layoutControlItemUnit
      // 
      layoutControlItemUnit.Control = radioGroupUnit;
      layoutControlItemUnit.CustomizationFormText = "[Unit]";
      layoutControlItemUnit.Location = new System.Drawing.Point(0, 23);
      layoutControlItemUnit.MaxSize = new System.Drawing.Size(656, 38);
      layoutControlItemUnit.MinSize = new System.Drawing.Size(656, 38);
      layoutControlItemUnit.Name = "layoutControlItemUnit";
      layoutControlItemUnit.Size = new System.Drawing.Size(733, 38);
      layoutControlItemUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemUnit.Text = "Unit";
      layoutControlItemUnit.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlItemUnitSizeX
      // 
      layoutControlItemUnitSizeX.Control = spinEditRasterX;
      layoutControlItemUnitSizeX.CustomizationFormText = "[Size X]";
      layoutControlItemUnitSizeX.Location = new System.Drawing.Point(0, 61);
      layoutControlItemUnitSizeX.Name = "layoutControlItemUnitSizeX";
      layoutControlItemUnitSizeX.Size = new System.Drawing.Size(733, 24);
      layoutControlItemUnitSizeX.Text = "Size x";
      layoutControlItemUnitSizeX.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlItemUnitSizeY
      // 
      layoutControlItemUnitSizeY.Control = spinEditRasterY;
      layoutControlItemUnitSizeY.CustomizationFormText = "[Size Y]";
      layoutControlItemUnitSizeY.Location = new System.Drawing.Point(0, 85);
      layoutControlItemUnitSizeY.Name = "layoutControlItemUnitSizeY";
      layoutControlItemUnitSizeY.Size = new System.Drawing.Size(733, 24);
      layoutControlItemUnitSizeY.Text = "Size y";
      layoutControlItemUnitSizeY.TextSize = new System.Drawing.Size(133, 13);
      // 
      // layoutControlGroupToolOffset
      // 
      layoutControlGroupToolOffset.CustomizationFormText = "[Tool Offset]";
      layoutControlGroupToolOffset.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemToolOffsetThicknessInPixel });
      layoutControlGroupToolOffset.Location = new System.Drawing.Point(0, 0);
      layoutControlGroupToolOffset.Name = "layoutControlGroupToolOffset";
      layoutControlGroupToolOffset.Size = new System.Drawing.Size(733, 109);
      layoutControlGroupToolOffset.Text = "Tool offset";
      // 
      // layoutControlItemToolOffsetThicknessInPixel
      // 
      layoutControlItemToolOffsetThicknessInPixel.Control = numericUpDownLineThickness;
      layoutControlItemToolOffsetThicknessInPixel.CustomizationFormText = "[Tool Offset Thickness In Pixel]";
      layoutControlItemToolOffsetThicknessInPixel.Location = new System.Drawing.Point(0, 0);
      layoutControlItemToolOffsetThicknessInPixel.Name = "layoutControlItemToolOffsetThicknessInPixel";
      layoutControlItemToolOffsetThicknessInPixel.Size = new System.Drawing.Size(733, 109);
      layoutControlItemToolOffsetThicknessInPixel.Text = "Tool offset thickness in pixel";
      layoutControlItemToolOffsetThicknessInPixel.TextSize = new System.Drawing.Size(133, 13);
      // 
      // View2DControl
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      Controls.Add(layoutControlView2D);
      Location = new System.Drawing.Point(141, 2);
      Name = "View2DControl";
      Size = new System.Drawing.Size(801, 500);
      ((System.ComponentModel.ISupportInitialize)(layoutControlView2D)).EndInit();
      layoutControlView2D.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(spinEditRasterY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(checkBoxShadow.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(spinEditRasterX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(radioGroupUnit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditNeutralLine.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditStartEndVectorPoints.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditStartPoints.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(checkBoxShowRaster.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditInActivColors.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(numericUpDownLineThickness.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditScanAreaColor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(colorEditMillDirection.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroupColorsGrids)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemMaximalSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemVectorPoints)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemScanArea)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemMillDirection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemStartPoints)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemInactiveVectors)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemColorTransparency)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroupRaster)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemRasterOn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemUnitSizeX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemUnitSizeY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroupToolOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItemToolOffsetThicknessInPixel)).EndInit();
      ResumeLayout(false);

    }

    #endregion
  }
}
