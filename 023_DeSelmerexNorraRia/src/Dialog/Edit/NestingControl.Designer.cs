namespace De.Selmerex.NorraRia.Dialog.Edit
{
  partial class NestingControl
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NestingControl));
      this.repositoryItemColorEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
      this.simpleButtonAddFile = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelControlName = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
      this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
      this.treeListNestingList = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumnNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemSpinEditNumbers = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.treeListColumnFile = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnOffset = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemSpinEditOffset = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemList = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAddFile = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.groupControlNrOfRotations = new DevExpress.XtraEditors.GroupControl();
      this.checkEditNrOfRotations = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlNrOfRotations = new DevExpress.XtraEditors.LabelControl();
      this.labelControlNrOfRotationsNrOfAngles = new DevExpress.XtraEditors.LabelControl();
      this.spinEditNrOfRotationsNrOfRefinements = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditNrOfRotationsNrOfAngles = new DevExpress.XtraEditors.SpinEdit();
      this.panelControlSettings = new DevExpress.XtraEditors.PanelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.spinEditHullMode = new DevExpress.XtraEditors.SpinEdit();
      this.groupControlCoordinateWeights = new DevExpress.XtraEditors.GroupControl();
      this.checkEditCoordinateWeightsOn = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlWY = new DevExpress.XtraEditors.LabelControl();
      this.labelControlWX = new DevExpress.XtraEditors.LabelControl();
      this.spinEditCoordinateWeightsWY = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditCoordinateWeightsWX = new DevExpress.XtraEditors.SpinEdit();
      this.groupControlOptimizationTarget = new DevExpress.XtraEditors.GroupControl();
      this.checkEditOptimizationTargetOn = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlID = new DevExpress.XtraEditors.LabelControl();
      this.spinEditOptimizationTargetId = new DevExpress.XtraEditors.SpinEdit();
      this.groupControlRotationAngles = new DevExpress.XtraEditors.GroupControl();
      this.checkEditRotationOn = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlNrOfAngles = new DevExpress.XtraEditors.LabelControl();
      this.labelControlAngles = new DevExpress.XtraEditors.LabelControl();
      this.spinEditRotationNrOfAngles = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditRotationAngles = new DevExpress.XtraEditors.SpinEdit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeListNestingList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditNumbers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgress)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlNrOfRotations)).BeginInit();
      this.groupControlNrOfRotations.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditNrOfRotations.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditNrOfRotationsNrOfRefinements.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditNrOfRotationsNrOfAngles.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
      this.panelControlSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditHullMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlCoordinateWeights)).BeginInit();
      this.groupControlCoordinateWeights.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditCoordinateWeightsOn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditCoordinateWeightsWY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditCoordinateWeightsWX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlOptimizationTarget)).BeginInit();
      this.groupControlOptimizationTarget.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOptimizationTargetOn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditOptimizationTargetId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlRotationAngles)).BeginInit();
      this.groupControlRotationAngles.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditRotationOn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRotationNrOfAngles.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRotationAngles.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // repositoryItemColorEditColor
      // 
      this.repositoryItemColorEditColor.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.repositoryItemColorEditColor.MaskSettings.Set("mask", null);
      this.repositoryItemColorEditColor.MaskSettings.Set("showPlaceholders", false);
      this.repositoryItemColorEditColor.MaskSettings.Set("ignoreMaskBlank", false);
      this.repositoryItemColorEditColor.MaskSettings.Set("saveLiterals", false);
      this.repositoryItemColorEditColor.Name = "repositoryItemColorEditColor";
      // 
      // simpleButtonAddFile
      // 
      this.simpleButtonAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonAddFile.Location = new System.Drawing.Point(12, 1060);
      this.simpleButtonAddFile.Name = "simpleButtonAddFile";
      this.simpleButtonAddFile.Size = new System.Drawing.Size(602, 22);
      this.simpleButtonAddFile.StyleController = this.layoutControl;
      this.simpleButtonAddFile.TabIndex = 0;
      this.simpleButtonAddFile.Text = "Add file...";
      this.simpleButtonAddFile.Click += new System.EventHandler(this.SimpleButtonAddClick);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelControlName);
      this.layoutControl.Controls.Add(this.simpleButtonAddFile);
      this.layoutControl.Controls.Add(this.simpleButtonAdd);
      this.layoutControl.Controls.Add(this.simpleButtonDelete);
      this.layoutControl.Controls.Add(this.simpleButtonStart);
      this.layoutControl.Controls.Add(this.progressBarControl);
      this.layoutControl.Controls.Add(this.treeListNestingList);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(648, 525, 650, 400);
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(626, 1094);
      this.layoutControl.TabIndex = 40;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelControlName
      // 
      this.labelControlName.AllowHtmlString = true;
      this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
      this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
      this.labelControlName.Location = new System.Drawing.Point(12, 12);
      this.labelControlName.Name = "labelControlName";
      this.labelControlName.Size = new System.Drawing.Size(96, 52);
      this.labelControlName.StyleController = this.layoutControl;
      this.labelControlName.TabIndex = 87;
      this.labelControlName.Text = "<b>Nesting";
      // 
      // simpleButtonAdd
      // 
      this.simpleButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonAdd.Location = new System.Drawing.Point(314, 1034);
      this.simpleButtonAdd.Name = "simpleButtonAdd";
      this.simpleButtonAdd.Size = new System.Drawing.Size(147, 22);
      this.simpleButtonAdd.StyleController = this.layoutControl;
      this.simpleButtonAdd.TabIndex = 37;
      this.simpleButtonAdd.Text = "Add";
      this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
      // 
      // simpleButtonDelete
      // 
      this.simpleButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonDelete.Location = new System.Drawing.Point(465, 1034);
      this.simpleButtonDelete.Name = "simpleButtonDelete";
      this.simpleButtonDelete.Size = new System.Drawing.Size(149, 22);
      this.simpleButtonDelete.StyleController = this.layoutControl;
      this.simpleButtonDelete.TabIndex = 34;
      this.simpleButtonDelete.Text = "Delete";
      this.simpleButtonDelete.Click += new System.EventHandler(this.SimpleButtonDeleteClick);
      // 
      // simpleButtonStart
      // 
      this.simpleButtonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.simpleButtonStart.Location = new System.Drawing.Point(12, 1034);
      this.simpleButtonStart.Name = "simpleButtonStart";
      this.simpleButtonStart.Size = new System.Drawing.Size(298, 22);
      this.simpleButtonStart.StyleController = this.layoutControl;
      this.simpleButtonStart.TabIndex = 35;
      this.simpleButtonStart.Text = "Start";
      this.simpleButtonStart.Click += new System.EventHandler(this.SimpleButtonStartClick);
      // 
      // progressBarControl
      // 
      this.progressBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.progressBarControl.Location = new System.Drawing.Point(12, 1012);
      this.progressBarControl.Name = "progressBarControl";
      this.progressBarControl.Size = new System.Drawing.Size(602, 18);
      this.progressBarControl.StyleController = this.layoutControl;
      this.progressBarControl.TabIndex = 36;
      // 
      // treeListNestingList
      // 
      this.treeListNestingList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnNumber,
            this.treeListColumnFile,
            this.treeListColumnID,
            this.treeListColumnOffset});
      this.treeListNestingList.Location = new System.Drawing.Point(12, 70);
      this.treeListNestingList.Name = "treeListNestingList";
      this.treeListNestingList.OptionsCustomization.AllowColumnMoving = false;
      this.treeListNestingList.OptionsCustomization.AllowFilter = false;
      this.treeListNestingList.OptionsCustomization.AllowQuickHideColumns = false;
      this.treeListNestingList.OptionsCustomization.AllowSort = false;
      this.treeListNestingList.OptionsFilter.AllowFilterEditor = false;
      this.treeListNestingList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditNumbers,
            this.repositoryItemSpinEditOffset});
      this.treeListNestingList.Size = new System.Drawing.Size(602, 938);
      this.treeListNestingList.TabIndex = 33;
      // 
      // treeListColumnNumber
      // 
      this.treeListColumnNumber.Caption = "Number";
      this.treeListColumnNumber.ColumnEdit = this.repositoryItemSpinEditNumbers;
      this.treeListColumnNumber.FieldName = "Number";
      this.treeListColumnNumber.Name = "treeListColumnNumber";
      this.treeListColumnNumber.OptionsColumn.AllowSort = false;
      this.treeListColumnNumber.Visible = true;
      this.treeListColumnNumber.VisibleIndex = 1;
      this.treeListColumnNumber.Width = 148;
      // 
      // repositoryItemSpinEditNumbers
      // 
      this.repositoryItemSpinEditNumbers.AutoHeight = false;
      this.repositoryItemSpinEditNumbers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemSpinEditNumbers.MaskSettings.Set("mask", "n0");
      this.repositoryItemSpinEditNumbers.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.repositoryItemSpinEditNumbers.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.repositoryItemSpinEditNumbers.Name = "repositoryItemSpinEditNumbers";
      // 
      // treeListColumnFile
      // 
      this.treeListColumnFile.Caption = "File";
      this.treeListColumnFile.FieldName = "File";
      this.treeListColumnFile.Name = "treeListColumnFile";
      this.treeListColumnFile.OptionsColumn.AllowEdit = false;
      this.treeListColumnFile.OptionsColumn.AllowSort = false;
      this.treeListColumnFile.OptionsColumn.ShowInCustomizationForm = false;
      this.treeListColumnFile.Visible = true;
      this.treeListColumnFile.VisibleIndex = 0;
      this.treeListColumnFile.Width = 225;
      // 
      // treeListColumnID
      // 
      this.treeListColumnID.Caption = "ID";
      this.treeListColumnID.FieldName = "ID";
      this.treeListColumnID.Name = "treeListColumnID";
      // 
      // treeListColumnOffset
      // 
      this.treeListColumnOffset.Caption = "Distance in mm";
      this.treeListColumnOffset.ColumnEdit = this.repositoryItemSpinEditOffset;
      this.treeListColumnOffset.FieldName = "Offset";
      this.treeListColumnOffset.Name = "treeListColumnOffset";
      this.treeListColumnOffset.Visible = true;
      this.treeListColumnOffset.VisibleIndex = 2;
      this.treeListColumnOffset.Width = 211;
      // 
      // repositoryItemSpinEditOffset
      // 
      this.repositoryItemSpinEditOffset.AutoHeight = false;
      this.repositoryItemSpinEditOffset.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemSpinEditOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.repositoryItemSpinEditOffset.MaskSettings.Set("mask", "f3");
      this.repositoryItemSpinEditOffset.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
      this.repositoryItemSpinEditOffset.Name = "repositoryItemSpinEditOffset";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemList,
            this.layoutControlItemProgress,
            this.layoutControlItemStart,
            this.layoutControlItemDelete,
            this.layoutControlItemAdd,
            this.layoutControlItemAddFile,
            this.layoutControlItemInfo,
            this.simpleSeparator1});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(626, 1094);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemList
      // 
      this.layoutControlItemList.Control = this.treeListNestingList;
      this.layoutControlItemList.CustomizationFormText = "[File List]";
      this.layoutControlItemList.Location = new System.Drawing.Point(0, 58);
      this.layoutControlItemList.Name = "layoutControlItemList";
      this.layoutControlItemList.Size = new System.Drawing.Size(606, 942);
      this.layoutControlItemList.Text = "List";
      this.layoutControlItemList.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemList.TextVisible = false;
      // 
      // layoutControlItemProgress
      // 
      this.layoutControlItemProgress.Control = this.progressBarControl;
      this.layoutControlItemProgress.CustomizationFormText = "[Progress Bar]";
      this.layoutControlItemProgress.Location = new System.Drawing.Point(0, 1000);
      this.layoutControlItemProgress.Name = "layoutControlItemProgress";
      this.layoutControlItemProgress.Size = new System.Drawing.Size(606, 22);
      this.layoutControlItemProgress.Text = "Progress";
      this.layoutControlItemProgress.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemProgress.TextVisible = false;
      // 
      // layoutControlItemStart
      // 
      this.layoutControlItemStart.Control = this.simpleButtonStart;
      this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
      this.layoutControlItemStart.Location = new System.Drawing.Point(0, 1022);
      this.layoutControlItemStart.Name = "layoutControlItemStart";
      this.layoutControlItemStart.Size = new System.Drawing.Size(302, 26);
      this.layoutControlItemStart.Text = "Start";
      this.layoutControlItemStart.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemStart.TextVisible = false;
      // 
      // layoutControlItemDelete
      // 
      this.layoutControlItemDelete.Control = this.simpleButtonDelete;
      this.layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
      this.layoutControlItemDelete.Location = new System.Drawing.Point(453, 1022);
      this.layoutControlItemDelete.Name = "layoutControlItemDelete";
      this.layoutControlItemDelete.Size = new System.Drawing.Size(153, 26);
      this.layoutControlItemDelete.Text = "Delete";
      this.layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemDelete.TextVisible = false;
      // 
      // layoutControlItemAdd
      // 
      this.layoutControlItemAdd.Control = this.simpleButtonAdd;
      this.layoutControlItemAdd.CustomizationFormText = "[Add Button]";
      this.layoutControlItemAdd.Location = new System.Drawing.Point(302, 1022);
      this.layoutControlItemAdd.Name = "layoutControlItemAdd";
      this.layoutControlItemAdd.Size = new System.Drawing.Size(151, 26);
      this.layoutControlItemAdd.Text = "Add";
      this.layoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAdd.TextVisible = false;
      // 
      // layoutControlItemAddFile
      // 
      this.layoutControlItemAddFile.Control = this.simpleButtonAddFile;
      this.layoutControlItemAddFile.CustomizationFormText = "[Add File Button]";
      this.layoutControlItemAddFile.Location = new System.Drawing.Point(0, 1048);
      this.layoutControlItemAddFile.Name = "layoutControlItemAddFile";
      this.layoutControlItemAddFile.Size = new System.Drawing.Size(606, 26);
      this.layoutControlItemAddFile.Text = "Add file";
      this.layoutControlItemAddFile.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAddFile.TextVisible = false;
      // 
      // layoutControlItemInfo
      // 
      this.layoutControlItemInfo.Control = this.labelControlName;
      this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
      this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemInfo.Name = "layoutControlItemInfo";
      this.layoutControlItemInfo.Size = new System.Drawing.Size(606, 56);
      this.layoutControlItemInfo.Text = "Info text";
      this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfo.TextVisible = false;
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(606, 2);
      // 
      // groupControlNrOfRotations
      // 
      this.groupControlNrOfRotations.Controls.Add(this.checkEditNrOfRotations);
      this.groupControlNrOfRotations.Controls.Add(this.labelControlNrOfRotations);
      this.groupControlNrOfRotations.Controls.Add(this.labelControlNrOfRotationsNrOfAngles);
      this.groupControlNrOfRotations.Controls.Add(this.spinEditNrOfRotationsNrOfRefinements);
      this.groupControlNrOfRotations.Controls.Add(this.spinEditNrOfRotationsNrOfAngles);
      this.groupControlNrOfRotations.Location = new System.Drawing.Point(5, 5);
      this.groupControlNrOfRotations.Name = "groupControlNrOfRotations";
      this.groupControlNrOfRotations.Size = new System.Drawing.Size(187, 117);
      this.groupControlNrOfRotations.TabIndex = 38;
      this.groupControlNrOfRotations.Text = "NrOfRotations";
      // 
      // checkEditNrOfRotations
      // 
      this.checkEditNrOfRotations.Location = new System.Drawing.Point(15, 33);
      this.checkEditNrOfRotations.Name = "checkEditNrOfRotations";
      this.checkEditNrOfRotations.Properties.Caption = "on";
      this.checkEditNrOfRotations.Size = new System.Drawing.Size(75, 19);
      this.checkEditNrOfRotations.TabIndex = 5;
      // 
      // labelControlNrOfRotations
      // 
      this.labelControlNrOfRotations.Location = new System.Drawing.Point(44, 91);
      this.labelControlNrOfRotations.Name = "labelControlNrOfRotations";
      this.labelControlNrOfRotations.Size = new System.Drawing.Size(67, 13);
      this.labelControlNrOfRotations.TabIndex = 4;
      this.labelControlNrOfRotations.Text = "NrOfRotations";
      // 
      // labelControlNrOfRotationsNrOfAngles
      // 
      this.labelControlNrOfRotationsNrOfAngles.Location = new System.Drawing.Point(58, 58);
      this.labelControlNrOfRotationsNrOfAngles.Name = "labelControlNrOfRotationsNrOfAngles";
      this.labelControlNrOfRotationsNrOfAngles.Size = new System.Drawing.Size(54, 13);
      this.labelControlNrOfRotationsNrOfAngles.TabIndex = 3;
      this.labelControlNrOfRotationsNrOfAngles.Text = "NrOfAngles";
      // 
      // spinEditNrOfRotationsNrOfRefinements
      // 
      this.spinEditNrOfRotationsNrOfRefinements.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditNrOfRotationsNrOfRefinements.Location = new System.Drawing.Point(119, 88);
      this.spinEditNrOfRotationsNrOfRefinements.Name = "spinEditNrOfRotationsNrOfRefinements";
      this.spinEditNrOfRotationsNrOfRefinements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditNrOfRotationsNrOfRefinements.Properties.MaskSettings.Set("mask", "n0");
      this.spinEditNrOfRotationsNrOfRefinements.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditNrOfRotationsNrOfRefinements.Size = new System.Drawing.Size(51, 20);
      this.spinEditNrOfRotationsNrOfRefinements.TabIndex = 2;
      // 
      // spinEditNrOfRotationsNrOfAngles
      // 
      this.spinEditNrOfRotationsNrOfAngles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditNrOfRotationsNrOfAngles.Location = new System.Drawing.Point(119, 55);
      this.spinEditNrOfRotationsNrOfAngles.Name = "spinEditNrOfRotationsNrOfAngles";
      this.spinEditNrOfRotationsNrOfAngles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditNrOfRotationsNrOfAngles.Properties.MaskSettings.Set("mask", "n0");
      this.spinEditNrOfRotationsNrOfAngles.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditNrOfRotationsNrOfAngles.Size = new System.Drawing.Size(51, 20);
      this.spinEditNrOfRotationsNrOfAngles.TabIndex = 1;
      // 
      // panelControlSettings
      // 
      this.panelControlSettings.Controls.Add(this.labelControl1);
      this.panelControlSettings.Controls.Add(this.spinEditHullMode);
      this.panelControlSettings.Controls.Add(this.groupControlCoordinateWeights);
      this.panelControlSettings.Controls.Add(this.groupControlOptimizationTarget);
      this.panelControlSettings.Controls.Add(this.groupControlRotationAngles);
      this.panelControlSettings.Controls.Add(this.groupControlNrOfRotations);
      this.panelControlSettings.Location = new System.Drawing.Point(3, 839);
      this.panelControlSettings.Name = "panelControlSettings";
      this.panelControlSettings.Size = new System.Drawing.Size(395, 252);
      this.panelControlSettings.TabIndex = 39;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(258, 214);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(46, 13);
      this.labelControl1.TabIndex = 8;
      this.labelControl1.Text = "hullMode ";
      // 
      // spinEditHullMode
      // 
      this.spinEditHullMode.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditHullMode.Location = new System.Drawing.Point(309, 211);
      this.spinEditHullMode.Name = "spinEditHullMode";
      this.spinEditHullMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditHullMode.Properties.MaskSettings.Set("mask", "n0");
      this.spinEditHullMode.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditHullMode.Size = new System.Drawing.Size(51, 20);
      this.spinEditHullMode.TabIndex = 7;
      // 
      // groupControlCoordinateWeights
      // 
      this.groupControlCoordinateWeights.Controls.Add(this.checkEditCoordinateWeightsOn);
      this.groupControlCoordinateWeights.Controls.Add(this.labelControlWY);
      this.groupControlCoordinateWeights.Controls.Add(this.labelControlWX);
      this.groupControlCoordinateWeights.Controls.Add(this.spinEditCoordinateWeightsWY);
      this.groupControlCoordinateWeights.Controls.Add(this.spinEditCoordinateWeightsWX);
      this.groupControlCoordinateWeights.Location = new System.Drawing.Point(5, 128);
      this.groupControlCoordinateWeights.Name = "groupControlCoordinateWeights";
      this.groupControlCoordinateWeights.Size = new System.Drawing.Size(187, 117);
      this.groupControlCoordinateWeights.TabIndex = 40;
      this.groupControlCoordinateWeights.Text = "CoordinateWeights";
      // 
      // checkEditCoordinateWeightsOn
      // 
      this.checkEditCoordinateWeightsOn.Location = new System.Drawing.Point(15, 37);
      this.checkEditCoordinateWeightsOn.Name = "checkEditCoordinateWeightsOn";
      this.checkEditCoordinateWeightsOn.Properties.Caption = "on";
      this.checkEditCoordinateWeightsOn.Size = new System.Drawing.Size(75, 19);
      this.checkEditCoordinateWeightsOn.TabIndex = 6;
      // 
      // labelControlWY
      // 
      this.labelControlWY.Location = new System.Drawing.Point(97, 86);
      this.labelControlWY.Name = "labelControlWY";
      this.labelControlWY.Size = new System.Drawing.Size(18, 13);
      this.labelControlWY.TabIndex = 4;
      this.labelControlWY.Text = "WY";
      // 
      // labelControlWX
      // 
      this.labelControlWX.Location = new System.Drawing.Point(97, 53);
      this.labelControlWX.Name = "labelControlWX";
      this.labelControlWX.Size = new System.Drawing.Size(18, 13);
      this.labelControlWX.TabIndex = 3;
      this.labelControlWX.Text = "WX";
      // 
      // spinEditCoordinateWeightsWY
      // 
      this.spinEditCoordinateWeightsWY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditCoordinateWeightsWY.Location = new System.Drawing.Point(119, 83);
      this.spinEditCoordinateWeightsWY.Name = "spinEditCoordinateWeightsWY";
      this.spinEditCoordinateWeightsWY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditCoordinateWeightsWY.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditCoordinateWeightsWY.Size = new System.Drawing.Size(51, 20);
      this.spinEditCoordinateWeightsWY.TabIndex = 2;
      // 
      // spinEditCoordinateWeightsWX
      // 
      this.spinEditCoordinateWeightsWX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditCoordinateWeightsWX.Location = new System.Drawing.Point(119, 50);
      this.spinEditCoordinateWeightsWX.Name = "spinEditCoordinateWeightsWX";
      this.spinEditCoordinateWeightsWX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditCoordinateWeightsWX.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditCoordinateWeightsWX.Size = new System.Drawing.Size(51, 20);
      this.spinEditCoordinateWeightsWX.TabIndex = 1;
      // 
      // groupControlOptimizationTarget
      // 
      this.groupControlOptimizationTarget.Controls.Add(this.checkEditOptimizationTargetOn);
      this.groupControlOptimizationTarget.Controls.Add(this.labelControlID);
      this.groupControlOptimizationTarget.Controls.Add(this.spinEditOptimizationTargetId);
      this.groupControlOptimizationTarget.Location = new System.Drawing.Point(196, 128);
      this.groupControlOptimizationTarget.Name = "groupControlOptimizationTarget";
      this.groupControlOptimizationTarget.Size = new System.Drawing.Size(181, 70);
      this.groupControlOptimizationTarget.TabIndex = 40;
      this.groupControlOptimizationTarget.Text = "OptimizationTarget";
      // 
      // checkEditOptimizationTargetOn
      // 
      this.checkEditOptimizationTargetOn.Location = new System.Drawing.Point(15, 37);
      this.checkEditOptimizationTargetOn.Name = "checkEditOptimizationTargetOn";
      this.checkEditOptimizationTargetOn.Properties.Caption = "on";
      this.checkEditOptimizationTargetOn.Size = new System.Drawing.Size(75, 19);
      this.checkEditOptimizationTargetOn.TabIndex = 7;
      // 
      // labelControlID
      // 
      this.labelControlID.Location = new System.Drawing.Point(97, 49);
      this.labelControlID.Name = "labelControlID";
      this.labelControlID.Size = new System.Drawing.Size(9, 13);
      this.labelControlID.TabIndex = 3;
      this.labelControlID.Text = "Id";
      // 
      // spinEditOptimizationTargetId
      // 
      this.spinEditOptimizationTargetId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditOptimizationTargetId.Location = new System.Drawing.Point(113, 46);
      this.spinEditOptimizationTargetId.Name = "spinEditOptimizationTargetId";
      this.spinEditOptimizationTargetId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditOptimizationTargetId.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditOptimizationTargetId.Size = new System.Drawing.Size(51, 20);
      this.spinEditOptimizationTargetId.TabIndex = 1;
      // 
      // groupControlRotationAngles
      // 
      this.groupControlRotationAngles.Controls.Add(this.checkEditRotationOn);
      this.groupControlRotationAngles.Controls.Add(this.labelControlNrOfAngles);
      this.groupControlRotationAngles.Controls.Add(this.labelControlAngles);
      this.groupControlRotationAngles.Controls.Add(this.spinEditRotationNrOfAngles);
      this.groupControlRotationAngles.Controls.Add(this.spinEditRotationAngles);
      this.groupControlRotationAngles.Location = new System.Drawing.Point(196, 5);
      this.groupControlRotationAngles.Name = "groupControlRotationAngles";
      this.groupControlRotationAngles.Size = new System.Drawing.Size(181, 117);
      this.groupControlRotationAngles.TabIndex = 39;
      this.groupControlRotationAngles.Text = "Rotation";
      // 
      // checkEditRotationOn
      // 
      this.checkEditRotationOn.Location = new System.Drawing.Point(15, 33);
      this.checkEditRotationOn.Name = "checkEditRotationOn";
      this.checkEditRotationOn.Properties.Caption = "on";
      this.checkEditRotationOn.Size = new System.Drawing.Size(75, 19);
      this.checkEditRotationOn.TabIndex = 6;
      // 
      // labelControlNrOfAngles
      // 
      this.labelControlNrOfAngles.Location = new System.Drawing.Point(52, 91);
      this.labelControlNrOfAngles.Name = "labelControlNrOfAngles";
      this.labelControlNrOfAngles.Size = new System.Drawing.Size(54, 13);
      this.labelControlNrOfAngles.TabIndex = 4;
      this.labelControlNrOfAngles.Text = "NrOfAngles";
      // 
      // labelControlAngles
      // 
      this.labelControlAngles.Location = new System.Drawing.Point(75, 58);
      this.labelControlAngles.Name = "labelControlAngles";
      this.labelControlAngles.Size = new System.Drawing.Size(32, 13);
      this.labelControlAngles.TabIndex = 3;
      this.labelControlAngles.Text = "Angles";
      // 
      // spinEditRotationNrOfAngles
      // 
      this.spinEditRotationNrOfAngles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditRotationNrOfAngles.Location = new System.Drawing.Point(113, 88);
      this.spinEditRotationNrOfAngles.Name = "spinEditRotationNrOfAngles";
      this.spinEditRotationNrOfAngles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditRotationNrOfAngles.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditRotationNrOfAngles.Size = new System.Drawing.Size(51, 20);
      this.spinEditRotationNrOfAngles.TabIndex = 2;
      // 
      // spinEditRotationAngles
      // 
      this.spinEditRotationAngles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditRotationAngles.Location = new System.Drawing.Point(113, 55);
      this.spinEditRotationAngles.Name = "spinEditRotationAngles";
      this.spinEditRotationAngles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditRotationAngles.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditRotationAngles.Size = new System.Drawing.Size(51, 20);
      this.spinEditRotationAngles.TabIndex = 1;
      // 
      // NestingControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Controls.Add(this.panelControlSettings);
      this.Name = "NestingControl";
      this.Size = new System.Drawing.Size(626, 1094);
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeListNestingList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditNumbers)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgress)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlNrOfRotations)).EndInit();
      this.groupControlNrOfRotations.ResumeLayout(false);
      this.groupControlNrOfRotations.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditNrOfRotations.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditNrOfRotationsNrOfRefinements.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditNrOfRotationsNrOfAngles.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
      this.panelControlSettings.ResumeLayout(false);
      this.panelControlSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditHullMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlCoordinateWeights)).EndInit();
      this.groupControlCoordinateWeights.ResumeLayout(false);
      this.groupControlCoordinateWeights.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditCoordinateWeightsOn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditCoordinateWeightsWY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditCoordinateWeightsWX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlOptimizationTarget)).EndInit();
      this.groupControlOptimizationTarget.ResumeLayout(false);
      this.groupControlOptimizationTarget.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOptimizationTargetOn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditOptimizationTargetId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlRotationAngles)).EndInit();
      this.groupControlRotationAngles.ResumeLayout(false);
      this.groupControlRotationAngles.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditRotationOn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRotationNrOfAngles.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRotationAngles.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton simpleButtonAddFile;
    private DevExpress.XtraTreeList.TreeList treeListNestingList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNumber;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnFile;
    private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
    private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditNumbers;
    private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditColor;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffset;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditOffset;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
    private DevExpress.XtraEditors.GroupControl groupControlNrOfRotations;
    private DevExpress.XtraEditors.SpinEdit spinEditNrOfRotationsNrOfRefinements;
    private DevExpress.XtraEditors.SpinEdit spinEditNrOfRotationsNrOfAngles;
    private DevExpress.XtraEditors.LabelControl labelControlNrOfRotations;
    private DevExpress.XtraEditors.LabelControl labelControlNrOfRotationsNrOfAngles;
    private DevExpress.XtraEditors.PanelControl panelControlSettings;
    private DevExpress.XtraEditors.GroupControl groupControlRotationAngles;
    private DevExpress.XtraEditors.LabelControl labelControlNrOfAngles;
    private DevExpress.XtraEditors.LabelControl labelControlAngles;
    private DevExpress.XtraEditors.SpinEdit spinEditRotationNrOfAngles;
    private DevExpress.XtraEditors.SpinEdit spinEditRotationAngles;
    private DevExpress.XtraEditors.GroupControl groupControlOptimizationTarget;
    private DevExpress.XtraEditors.LabelControl labelControlID;
    private DevExpress.XtraEditors.SpinEdit spinEditOptimizationTargetId;
    private DevExpress.XtraEditors.GroupControl groupControlCoordinateWeights;
    private DevExpress.XtraEditors.LabelControl labelControlWY;
    private DevExpress.XtraEditors.LabelControl labelControlWX;
    private DevExpress.XtraEditors.SpinEdit spinEditCoordinateWeightsWY;
    private DevExpress.XtraEditors.SpinEdit spinEditCoordinateWeightsWX;
    private DevExpress.XtraEditors.CheckEdit checkEditNrOfRotations;
    private DevExpress.XtraEditors.CheckEdit checkEditCoordinateWeightsOn;
    private DevExpress.XtraEditors.CheckEdit checkEditOptimizationTargetOn;
    private DevExpress.XtraEditors.CheckEdit checkEditRotationOn;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SpinEdit spinEditHullMode;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemList;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgress;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddFile;
    private DevExpress.XtraEditors.LabelControl labelControlName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
  }
}
