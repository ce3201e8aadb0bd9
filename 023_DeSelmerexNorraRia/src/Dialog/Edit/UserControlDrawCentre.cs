/*
 * Panel for positioning a drawing. Radio groups choose the move mode (centre, margin-distance,
 * relative), the reference (material or machine area) and which elements move (vectors, drill
 * points, all), and two spin editors hold X and Y in millimetres, limited to ±1,000,000 and shown
 * with three decimals. The constructor fills the controls from the document's dialog state. OK
 * writes them back, then hands this control to DrawingMove.Create and calls SendEvent.
 */
namespace De.Selmerex.NorraRia.Dialog.Edit
{
  using De.Selmerex.NorraRia;
  using De.Selmerex.NorraRia.Creator.Edit;
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  public class UserControlDrawCentre : ExUserControl
  {
    DevExpress.XtraEditors.SimpleButton buttonOK;
    DevExpress.XtraEditors.LabelControl labelXmm;
    DevExpress.XtraEditors.LabelControl labelYmm;
    DevExpress.XtraEditors.SpinEdit spinEditY;
    DevExpress.XtraEditors.SpinEdit spinEditX;
    DevExpress.XtraEditors.RadioGroup radioGroupArea;
    DevExpress.XtraEditors.RadioGroup radioGroup;
    DevExpress.XtraEditors.RadioGroup radioGroupMove;
    DevExpress.XtraLayout.LayoutControl layoutControl;
    DevExpress.XtraLayout.LayoutControlGroup Root;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemMove;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemXmm;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemYmm;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemArea;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    DevExpress.XtraEditors.LabelControl labelControlName;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
    DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    DevExpress.XtraEditors.LabelControl labelControlInfo;
    DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    private IContainer components = null;

    /// <summary>
    /// initialize instance
    /// </summary>
    public UserControlDrawCentre(NorraRiaApp aParent) :
      base(true)
    {
      Parent = aParent;

      // DrawingMove reads Parent, so Parent must be assigned before this line.
      DrawingMove = new DrawingMove(Parent);

      this.InitializeComponent();

      //set Auto-Select-all-on-first-mouse-up for XtraEditors.SpinEdit
      De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditX);
      // The first mouse-up selects the whole value, so typing replaces it instead of inserting
      // into it.
      De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditY);

      // set labels in fat style
      labelControlName.AllowHtmlString = true;
      // Word wrap with vertical auto-size lets the HTML text grow downward instead of widening the
      // panel.
      labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlName.Appearance.Options.UseTextOptions = true;
      labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      labelControlInfo.AllowHtmlString = true;
      labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlInfo.Appearance.Options.UseTextOptions = true;
      labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      InitLayoutControl(layoutControl, Parent, "drawcentre");

      // Runs after InitializeComponent and InitLayoutControl because it writes into the finished
      // controls; whatever it sets becomes the state the user first sees.
      Parent.Document.Dialog.UpdateToDlgCentre(this);

      this.Disposed += UserControlDrawCentre_Disposed;

    }

    /// <summary>
    /// Counterpart of InitLayoutControl in the constructor, run once the control is disposed.
    /// </summary>
    private void UserControlDrawCentre_Disposed(object sender, EventArgs e)
    {
      DisposeLayoutControl();

    }

    public DrawingMove DrawingMove { get; protected set; }

    public DevExpress.XtraEditors.RadioGroup Group
    {
      get { return radioGroup; }
    }

    /// <summary>
    /// True only for index 1 (machine area). Assigning false does nothing; select the other option
    /// by setting Material to true. With no selection (index -1), Area and Material are both false.
    /// </summary>
    public bool Area
    {
      get
      {
        if (radioGroupArea.SelectedIndex == 1)
          return true;
        return false;

      }
      set
      {
        if (value == true)
          radioGroupArea.SelectedIndex = 1;
      }
    }

    /// <summary>
    /// True only for index 0 (material); like Area, assigning false leaves the selection unchanged.
    /// </summary>
    public bool Material
    {
      get
      {
        if (radioGroupArea.SelectedIndex == 0)
          return true;
        return false;

      }
      set
      {
        if (value == true)
          radioGroupArea.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// center
    /// 0 centre
    /// 1 margin-distance
    /// 2 relative
    /// </summary>
    public int Centre
    {
      get
      {
        return radioGroupMove.SelectedIndex;
      }
      set
      {
        radioGroupMove.SelectedIndex = value;
      }
    }

    /// <summary>
    /// Same test as Centre == 1. Assigning false leaves the current mode in place.
    /// </summary>
    public bool Border
    {
      get
      {
        if (radioGroupMove.SelectedIndex == 1)
          return true;
        return false;

      }
      set
      {
        if (value == true)
          radioGroupMove.SelectedIndex = 1;
      }
    }

    /// <summary>
    /// Unboxes EditValue directly, so a null or non-decimal value throws instead of returning a
    /// default.
    /// </summary>
    public decimal X
    {
      get
      {
        return (decimal)spinEditX.EditValue;
      }
      set
      {
        spinEditX.EditValue = value;
      }
    }

    public decimal Y
    {
      get
      {
        return (decimal)spinEditY.EditValue;
      }
      set
      {
        spinEditY.EditValue = value;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawCentre));
      this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      this.labelControlName = new DevExpress.XtraEditors.LabelControl();
      this.radioGroupArea = new DevExpress.XtraEditors.RadioGroup();
      this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
      this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
      this.labelYmm = new DevExpress.XtraEditors.LabelControl();
      this.labelXmm = new DevExpress.XtraEditors.LabelControl();
      this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
      this.radioGroupMove = new DevExpress.XtraEditors.RadioGroup();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemArea = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMove = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemXmm = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemYmm = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupMove.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArea)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMove)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXmm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYmm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonOK
      // 
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonOK.Location = new System.Drawing.Point(12, 280);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(2659, 22);
      this.buttonOK.StyleController = this.layoutControl;
      this.buttonOK.TabIndex = 3;
      this.buttonOK.Text = "OK";
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelControlInfo);
      this.layoutControl.Controls.Add(this.labelControlName);
      this.layoutControl.Controls.Add(this.radioGroupArea);
      this.layoutControl.Controls.Add(this.radioGroup);
      this.layoutControl.Controls.Add(this.spinEditY);
      this.layoutControl.Controls.Add(this.labelYmm);
      this.layoutControl.Controls.Add(this.buttonOK);
      this.layoutControl.Controls.Add(this.labelXmm);
      this.layoutControl.Controls.Add(this.spinEditX);
      this.layoutControl.Controls.Add(this.radioGroupMove);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(2683, 1354);
      this.layoutControl.TabIndex = 6;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.AllowHtmlString = true;
      this.labelControlInfo.Appearance.Options.UseTextOptions = true;
      this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
      this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.labelControlInfo.Location = new System.Drawing.Point(12, 308);
      this.labelControlInfo.Name = "labelControlInfo";
      this.labelControlInfo.Size = new System.Drawing.Size(2659, 36);
      this.labelControlInfo.StyleController = this.layoutControl;
      this.labelControlInfo.TabIndex = 83;
      this.labelControlInfo.Text = "<b>The drawing can be positioned in the middle, relatively or from the zero point" +
    " of the workpiece or the work area.";
      // 
      // labelControlName
      // 
      this.labelControlName.AllowHtmlString = true;
      this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
      this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
      this.labelControlName.Location = new System.Drawing.Point(12, 12);
      this.labelControlName.Name = "labelControlName";
      this.labelControlName.Size = new System.Drawing.Size(147, 52);
      this.labelControlName.StyleController = this.layoutControl;
      this.labelControlName.TabIndex = 82;
      this.labelControlName.Text = "<b>Drawing position";
      // 
      // radioGroupArea
      // 
      this.radioGroupArea.AutoSizeInLayoutControl = true;
      this.radioGroupArea.Location = new System.Drawing.Point(45, 177);
      this.radioGroupArea.Name = "radioGroupArea";
      this.radioGroupArea.Properties.Columns = 1;
      this.radioGroupArea.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "material"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "machine area")});
      this.radioGroupArea.Size = new System.Drawing.Size(2626, 40);
      this.radioGroupArea.StyleController = this.layoutControl;
      this.radioGroupArea.TabIndex = 0;
      // 
      // radioGroup
      // 
      this.radioGroup.AutoSizeInLayoutControl = true;
      this.radioGroup.Location = new System.Drawing.Point(45, 221);
      this.radioGroup.Name = "radioGroup";
      this.radioGroup.Properties.Columns = 1;
      this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "vectors"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "drill points"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "all")});
      this.radioGroup.Size = new System.Drawing.Size(2626, 55);
      this.radioGroup.StyleController = this.layoutControl;
      this.radioGroup.TabIndex = 0;
      // 
      // spinEditY
      // 
      this.spinEditY.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.spinEditY.Location = new System.Drawing.Point(45, 153);
      this.spinEditY.Name = "spinEditY";
      this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditY.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.spinEditY.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditY.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.spinEditY.Properties.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
      this.spinEditY.Size = new System.Drawing.Size(2606, 20);
      this.spinEditY.StyleController = this.layoutControl;
      this.spinEditY.TabIndex = 4;
      // 
      // labelYmm
      // 
      this.labelYmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelYmm.Location = new System.Drawing.Point(2655, 153);
      this.labelYmm.Name = "labelYmm";
      this.labelYmm.Size = new System.Drawing.Size(16, 13);
      this.labelYmm.StyleController = this.layoutControl;
      this.labelYmm.TabIndex = 5;
      this.labelYmm.Text = "mm";
      // 
      // labelXmm
      // 
      this.labelXmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelXmm.Location = new System.Drawing.Point(2655, 129);
      this.labelXmm.Name = "labelXmm";
      this.labelXmm.Size = new System.Drawing.Size(16, 13);
      this.labelXmm.StyleController = this.layoutControl;
      this.labelXmm.TabIndex = 2;
      this.labelXmm.Text = "mm";
      // 
      // spinEditX
      // 
      this.spinEditX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.spinEditX.Location = new System.Drawing.Point(45, 129);
      this.spinEditX.Name = "spinEditX";
      this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditX.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.spinEditX.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditX.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.spinEditX.Properties.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
      this.spinEditX.Size = new System.Drawing.Size(2606, 20);
      this.spinEditX.StyleController = this.layoutControl;
      this.spinEditX.TabIndex = 1;
      // 
      // radioGroupMove
      // 
      this.radioGroupMove.AutoSizeInLayoutControl = true;
      this.radioGroupMove.Location = new System.Drawing.Point(45, 70);
      this.radioGroupMove.Name = "radioGroupMove";
      this.radioGroupMove.Properties.Columns = 1;
      this.radioGroupMove.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "centre"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "margin-distance"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "relative")});
      this.radioGroupMove.Size = new System.Drawing.Size(2626, 55);
      this.radioGroupMove.StyleController = this.layoutControl;
      this.radioGroupMove.TabIndex = 0;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemName,
            this.layoutControlItemGroup,
            this.layoutControlItemArea,
            this.layoutControlItemMove,
            this.layoutControlItemX,
            this.layoutControlItemY,
            this.layoutControlItemXmm,
            this.layoutControlItemYmm,
            this.simpleSeparator1,
            this.layoutControlItemInfo,
            this.layoutControlItemOK,
            this.simpleSeparator2});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(2683, 1354);
      this.Root.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(2663, 998);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItemName
      // 
      this.layoutControlItemName.Control = this.labelControlName;
      this.layoutControlItemName.CustomizationFormText = "[Name]";
      this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemName.Name = "layoutControlItemName";
      this.layoutControlItemName.Size = new System.Drawing.Size(2663, 56);
      this.layoutControlItemName.Text = "Drawing move";
      this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemName.TextVisible = false;
      // 
      // layoutControlItemGroup
      // 
      this.layoutControlItemGroup.Control = this.radioGroup;
      this.layoutControlItemGroup.CustomizationFormText = "[Group]";
      this.layoutControlItemGroup.Location = new System.Drawing.Point(0, 209);
      this.layoutControlItemGroup.Name = "layoutControlItemGroup";
      this.layoutControlItemGroup.Size = new System.Drawing.Size(2663, 59);
      this.layoutControlItemGroup.Text = "Group";
      this.layoutControlItemGroup.TextSize = new System.Drawing.Size(29, 13);
      // 
      // layoutControlItemArea
      // 
      this.layoutControlItemArea.Control = this.radioGroupArea;
      this.layoutControlItemArea.CustomizationFormText = "[Area]";
      this.layoutControlItemArea.Location = new System.Drawing.Point(0, 165);
      this.layoutControlItemArea.Name = "layoutControlItemArea";
      this.layoutControlItemArea.Size = new System.Drawing.Size(2663, 44);
      this.layoutControlItemArea.Text = "Area";
      this.layoutControlItemArea.TextSize = new System.Drawing.Size(29, 13);
      // 
      // layoutControlItemMove
      // 
      this.layoutControlItemMove.Control = this.radioGroupMove;
      this.layoutControlItemMove.CustomizationFormText = "[Move]";
      this.layoutControlItemMove.Location = new System.Drawing.Point(0, 58);
      this.layoutControlItemMove.Name = "layoutControlItemMove";
      this.layoutControlItemMove.Size = new System.Drawing.Size(2663, 59);
      this.layoutControlItemMove.Text = "Move";
      this.layoutControlItemMove.TextSize = new System.Drawing.Size(29, 13);
      // 
      // layoutControlItemX
      // 
      this.layoutControlItemX.Control = this.spinEditX;
      this.layoutControlItemX.CustomizationFormText = "[Possition X]";
      this.layoutControlItemX.Location = new System.Drawing.Point(0, 117);
      this.layoutControlItemX.Name = "layoutControlItemX";
      this.layoutControlItemX.Size = new System.Drawing.Size(2643, 24);
      this.layoutControlItemX.Text = "X";
      this.layoutControlItemX.TextSize = new System.Drawing.Size(29, 13);
      // 
      // layoutControlItemY
      // 
      this.layoutControlItemY.Control = this.spinEditY;
      this.layoutControlItemY.CustomizationFormText = "[Position Y]";
      this.layoutControlItemY.Location = new System.Drawing.Point(0, 141);
      this.layoutControlItemY.Name = "layoutControlItemY";
      this.layoutControlItemY.Size = new System.Drawing.Size(2643, 24);
      this.layoutControlItemY.Text = "Y";
      this.layoutControlItemY.TextSize = new System.Drawing.Size(29, 13);
      // 
      // layoutControlItemXmm
      // 
      this.layoutControlItemXmm.Control = this.labelXmm;
      this.layoutControlItemXmm.CustomizationFormText = "[X Millimeter]";
      this.layoutControlItemXmm.Location = new System.Drawing.Point(2643, 117);
      this.layoutControlItemXmm.Name = "layoutControlItemXmm";
      this.layoutControlItemXmm.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemXmm.Text = "X Millimeter";
      this.layoutControlItemXmm.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemXmm.TextVisible = false;
      // 
      // layoutControlItemYmm
      // 
      this.layoutControlItemYmm.Control = this.labelYmm;
      this.layoutControlItemYmm.CustomizationFormText = "[Y Millimeter]";
      this.layoutControlItemYmm.Location = new System.Drawing.Point(2643, 141);
      this.layoutControlItemYmm.Name = "layoutControlItemYmm";
      this.layoutControlItemYmm.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemYmm.Text = "Y Millimeter";
      this.layoutControlItemYmm.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemYmm.TextVisible = false;
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(2663, 2);
      // 
      // layoutControlItemInfo
      // 
      this.layoutControlItemInfo.Control = this.labelControlInfo;
      this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
      this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 296);
      this.layoutControlItemInfo.Name = "layoutControlItemInfo";
      this.layoutControlItemInfo.Size = new System.Drawing.Size(2663, 40);
      this.layoutControlItemInfo.StartNewLine = true;
      this.layoutControlItemInfo.Text = "Info text";
      this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfo.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.buttonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 268);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(2663, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // simpleSeparator2
      // 
      this.simpleSeparator2.AllowHotTrack = false;
      this.simpleSeparator2.Location = new System.Drawing.Point(0, 294);
      this.simpleSeparator2.Name = "simpleSeparator2";
      this.simpleSeparator2.Size = new System.Drawing.Size(2663, 2);
      // 
      // UserControlDrawCentre
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "UserControlDrawCentre";
      this.Size = new System.Drawing.Size(2683, 1354);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupMove.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArea)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMove)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXmm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYmm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Order matters: the dialog state is updated first, then Create reads this control, and only
    /// afterwards is the event sent.
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e)
    {
      Parent.Document.Dialog.UpdateFromDlgCentre(this);

      DrawingMove.Create(this);
      DrawingMove.SendEvent();

    }
  }
}
