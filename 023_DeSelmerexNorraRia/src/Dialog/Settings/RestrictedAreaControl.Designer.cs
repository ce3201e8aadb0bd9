namespace De.Selmerex.NorraRia.Dialog.Settings
{
  partial class RestrictedAreaControl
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestrictedAreaControl));
      this.treeListExtRestricted = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumnOn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemCheckEditOn = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.treeListColumnMessage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemTextEditMessage = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.treeListColumnX1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemCalcEditArea = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
      this.treeListColumnY1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnX2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnY2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnManualyMove = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnMilling = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnToolChange = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnToolMeasure = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnPositionMove = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
      this.manualMove3Control = new De.Selmerex.SMC5D.Dialogs.ManualMove3Control();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemRestrictedList = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemManualMove = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemNew = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.treeListExtRestricted)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMessage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditArea)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRestrictedList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemManualMove)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNew)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
      this.SuspendLayout();
      // 
      // treeListExtRestricted
      // 
      this.treeListExtRestricted.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnOn,
            this.treeListColumnMessage,
            this.treeListColumnX1,
            this.treeListColumnY1,
            this.treeListColumnX2,
            this.treeListColumnY2,
            this.treeListColumnManualyMove,
            this.treeListColumnMilling,
            this.treeListColumnToolChange,
            this.treeListColumnToolMeasure,
            this.treeListColumnPositionMove});
      this.treeListExtRestricted.Location = new System.Drawing.Point(12, 12);
      this.treeListExtRestricted.Name = "treeListExtRestricted";
      this.treeListExtRestricted.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
      this.treeListExtRestricted.OptionsCustomization.AllowFilter = false;
      this.treeListExtRestricted.OptionsCustomization.AllowSort = false;
      this.treeListExtRestricted.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditOn,
            this.repositoryItemTextEditMessage,
            this.repositoryItemCalcEditArea});
      this.treeListExtRestricted.Size = new System.Drawing.Size(730, 363);
      this.treeListExtRestricted.TabIndex = 50;
      // 
      // treeListColumnOn
      // 
      this.treeListColumnOn.Caption = "On";
      this.treeListColumnOn.ColumnEdit = this.repositoryItemCheckEditOn;
      this.treeListColumnOn.FieldName = "On";
      this.treeListColumnOn.Name = "treeListColumnOn";
      this.treeListColumnOn.Visible = true;
      this.treeListColumnOn.VisibleIndex = 0;
      this.treeListColumnOn.Width = 37;
      // 
      // repositoryItemCheckEditOn
      // 
      this.repositoryItemCheckEditOn.AutoHeight = false;
      this.repositoryItemCheckEditOn.Name = "repositoryItemCheckEditOn";
      // 
      // treeListColumnMessage
      // 
      this.treeListColumnMessage.Caption = "Message";
      this.treeListColumnMessage.ColumnEdit = this.repositoryItemTextEditMessage;
      this.treeListColumnMessage.FieldName = "Message";
      this.treeListColumnMessage.Name = "treeListColumnMessage";
      this.treeListColumnMessage.Visible = true;
      this.treeListColumnMessage.VisibleIndex = 1;
      this.treeListColumnMessage.Width = 80;
      // 
      // repositoryItemTextEditMessage
      // 
      this.repositoryItemTextEditMessage.AutoHeight = false;
      this.repositoryItemTextEditMessage.Name = "repositoryItemTextEditMessage";
      // 
      // treeListColumnX1
      // 
      this.treeListColumnX1.Caption = "X1";
      this.treeListColumnX1.ColumnEdit = this.repositoryItemCalcEditArea;
      this.treeListColumnX1.FieldName = "X1";
      this.treeListColumnX1.Name = "treeListColumnX1";
      this.treeListColumnX1.Visible = true;
      this.treeListColumnX1.VisibleIndex = 2;
      this.treeListColumnX1.Width = 70;
      // 
      // repositoryItemCalcEditArea
      // 
      this.repositoryItemCalcEditArea.AutoHeight = false;
      this.repositoryItemCalcEditArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemCalcEditArea.Name = "repositoryItemCalcEditArea";
      // 
      // treeListColumnY1
      // 
      this.treeListColumnY1.Caption = "Y1";
      this.treeListColumnY1.ColumnEdit = this.repositoryItemCalcEditArea;
      this.treeListColumnY1.FieldName = "Y1";
      this.treeListColumnY1.Name = "treeListColumnY1";
      this.treeListColumnY1.Visible = true;
      this.treeListColumnY1.VisibleIndex = 3;
      this.treeListColumnY1.Width = 70;
      // 
      // treeListColumnX2
      // 
      this.treeListColumnX2.Caption = "X2";
      this.treeListColumnX2.ColumnEdit = this.repositoryItemCalcEditArea;
      this.treeListColumnX2.FieldName = "X2";
      this.treeListColumnX2.Name = "treeListColumnX2";
      this.treeListColumnX2.Visible = true;
      this.treeListColumnX2.VisibleIndex = 4;
      this.treeListColumnX2.Width = 70;
      // 
      // treeListColumnY2
      // 
      this.treeListColumnY2.Caption = "Y2";
      this.treeListColumnY2.ColumnEdit = this.repositoryItemCalcEditArea;
      this.treeListColumnY2.FieldName = "Y2";
      this.treeListColumnY2.Name = "treeListColumnY2";
      this.treeListColumnY2.Visible = true;
      this.treeListColumnY2.VisibleIndex = 5;
      this.treeListColumnY2.Width = 70;
      // 
      // treeListColumnManualyMove
      // 
      this.treeListColumnManualyMove.Caption = "Manual advance";
      this.treeListColumnManualyMove.ColumnEdit = this.repositoryItemCheckEditOn;
      this.treeListColumnManualyMove.FieldName = "Move";
      this.treeListColumnManualyMove.Name = "treeListColumnManualyMove";
      this.treeListColumnManualyMove.Visible = true;
      this.treeListColumnManualyMove.VisibleIndex = 6;
      this.treeListColumnManualyMove.Width = 70;
      // 
      // treeListColumnMilling
      // 
      this.treeListColumnMilling.Caption = "Mill/Drill";
      this.treeListColumnMilling.ColumnEdit = this.repositoryItemCheckEditOn;
      this.treeListColumnMilling.FieldName = "Mill";
      this.treeListColumnMilling.Name = "treeListColumnMilling";
      this.treeListColumnMilling.Visible = true;
      this.treeListColumnMilling.VisibleIndex = 7;
      this.treeListColumnMilling.Width = 70;
      // 
      // treeListColumnToolChange
      // 
      this.treeListColumnToolChange.Caption = "Tool change";
      this.treeListColumnToolChange.ColumnEdit = this.repositoryItemCheckEditOn;
      this.treeListColumnToolChange.FieldName = "Tool change";
      this.treeListColumnToolChange.Name = "treeListColumnToolChange";
      this.treeListColumnToolChange.Visible = true;
      this.treeListColumnToolChange.VisibleIndex = 8;
      this.treeListColumnToolChange.Width = 70;
      // 
      // treeListColumnToolMeasure
      // 
      this.treeListColumnToolMeasure.Caption = "Measure tool";
      this.treeListColumnToolMeasure.ColumnEdit = this.repositoryItemCheckEditOn;
      this.treeListColumnToolMeasure.FieldName = "Tool measure";
      this.treeListColumnToolMeasure.Name = "treeListColumnToolMeasure";
      this.treeListColumnToolMeasure.Visible = true;
      this.treeListColumnToolMeasure.VisibleIndex = 9;
      this.treeListColumnToolMeasure.Width = 70;
      // 
      // treeListColumnPositionMove
      // 
      this.treeListColumnPositionMove.Caption = "Move position";
      this.treeListColumnPositionMove.ColumnEdit = this.repositoryItemCheckEditOn;
      this.treeListColumnPositionMove.FieldName = "Position";
      this.treeListColumnPositionMove.Name = "treeListColumnPositionMove";
      this.treeListColumnPositionMove.Visible = true;
      this.treeListColumnPositionMove.VisibleIndex = 10;
      this.treeListColumnPositionMove.Width = 70;
      // 
      // simpleButtonNew
      // 
      this.simpleButtonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.simpleButtonNew.Location = new System.Drawing.Point(746, 327);
      this.simpleButtonNew.Name = "simpleButtonNew";
      this.simpleButtonNew.Size = new System.Drawing.Size(242, 22);
      this.simpleButtonNew.StyleController = this.layoutControl;
      this.simpleButtonNew.TabIndex = 51;
      this.simpleButtonNew.Text = "New";
      this.simpleButtonNew.Click += new System.EventHandler(this.simpleButtonNew_Click);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelControlInfo);
      this.layoutControl.Controls.Add(this.simpleButtonDelete);
      this.layoutControl.Controls.Add(this.manualMove3Control);
      this.layoutControl.Controls.Add(this.simpleButtonNew);
      this.layoutControl.Controls.Add(this.treeListExtRestricted);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(1000, 476);
      this.layoutControl.TabIndex = 63;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
      this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.labelControlInfo.Location = new System.Drawing.Point(12, 379);
      this.labelControlInfo.Name = "labelControlInfo";
      this.labelControlInfo.Size = new System.Drawing.Size(976, 85);
      this.labelControlInfo.StyleController = this.layoutControl;
      this.labelControlInfo.TabIndex = 54;
      this.labelControlInfo.Text = "A safety area protects against unauthorized actions. Define safety areas and activate permitted actions.";
      // 
      // simpleButtonDelete
      // 
      this.simpleButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.simpleButtonDelete.Location = new System.Drawing.Point(746, 353);
      this.simpleButtonDelete.Name = "simpleButtonDelete";
      this.simpleButtonDelete.Size = new System.Drawing.Size(242, 22);
      this.simpleButtonDelete.StyleController = this.layoutControl;
      this.simpleButtonDelete.TabIndex = 52;
      this.simpleButtonDelete.Text = "Delete";
      this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
      // 
      // manualMove3Control
      // 
      this.manualMove3Control.Location = new System.Drawing.Point(746, 12);
      this.manualMove3Control.Name = "manualMove3Control";
      this.manualMove3Control.Size = new System.Drawing.Size(242, 311);
      this.manualMove3Control.TabIndex = 53;
      this.manualMove3Control.XY = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.manualMove3Control.Z = new decimal(new int[] {
            5,
            0,
            0,
            65536});
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRestrictedList,
            this.layoutControlItemManualMove,
            this.layoutControlItemNew,
            this.layoutControlItemDelete,
            this.layoutControlItemInfo});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(1000, 476);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemRestrictedList
      // 
      this.layoutControlItemRestrictedList.Control = this.treeListExtRestricted;
      this.layoutControlItemRestrictedList.CustomizationFormText = "[Restricted List]";
      this.layoutControlItemRestrictedList.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemRestrictedList.Name = "layoutControlItemRestrictedList";
      this.layoutControlItemRestrictedList.Size = new System.Drawing.Size(734, 367);
      this.layoutControlItemRestrictedList.Text = "RestrictedList";
      this.layoutControlItemRestrictedList.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemRestrictedList.TextVisible = false;
      // 
      // layoutControlItemManualMove
      // 
      this.layoutControlItemManualMove.Control = this.manualMove3Control;
      this.layoutControlItemManualMove.CustomizationFormText = "[Manual Move Control]";
      this.layoutControlItemManualMove.Location = new System.Drawing.Point(734, 0);
      this.layoutControlItemManualMove.Name = "layoutControlItemManualMove";
      this.layoutControlItemManualMove.Size = new System.Drawing.Size(246, 315);
      this.layoutControlItemManualMove.Text = "Manual Move";
      this.layoutControlItemManualMove.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemManualMove.TextVisible = false;
      // 
      // layoutControlItemNew
      // 
      this.layoutControlItemNew.Control = this.simpleButtonNew;
      this.layoutControlItemNew.CustomizationFormText = "[New Button]";
      this.layoutControlItemNew.Location = new System.Drawing.Point(734, 315);
      this.layoutControlItemNew.Name = "layoutControlItemNew";
      this.layoutControlItemNew.Size = new System.Drawing.Size(246, 26);
      this.layoutControlItemNew.Text = "New";
      this.layoutControlItemNew.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemNew.TextVisible = false;
      // 
      // layoutControlItemDelete
      // 
      this.layoutControlItemDelete.Control = this.simpleButtonDelete;
      this.layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
      this.layoutControlItemDelete.Location = new System.Drawing.Point(734, 341);
      this.layoutControlItemDelete.Name = "layoutControlItemDelete";
      this.layoutControlItemDelete.Size = new System.Drawing.Size(246, 26);
      this.layoutControlItemDelete.Text = "Delete";
      this.layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemDelete.TextVisible = false;
      // 
      // layoutControlItemInfo
      // 
      this.layoutControlItemInfo.Control = this.labelControlInfo;
      this.layoutControlItemInfo.CustomizationFormText = "[A Safety Area Protects Against Unauthorized Actions. Define Safety Areas And Activate Permitted Actions]";
      this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 367);
      this.layoutControlItemInfo.MinSize = new System.Drawing.Size(490, 17);
      this.layoutControlItemInfo.Name = "layoutControlItemInfo";
      this.layoutControlItemInfo.Size = new System.Drawing.Size(980, 89);
      this.layoutControlItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemInfo.Text = "A safety area protects against unauthorized actions. Define safety areas and activate permitted actions.";
      this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfo.TextVisible = false;
      // 
      // RestrictedAreaControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "RestrictedAreaControl";
      this.Size = new System.Drawing.Size(1000, 476);
      ((System.ComponentModel.ISupportInitialize)(this.treeListExtRestricted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMessage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditArea)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRestrictedList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemManualMove)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNew)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraTreeList.TreeList treeListExtRestricted;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOn;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMessage;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnX1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnY1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnX2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnY2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnManualyMove;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMilling;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnToolChange;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnToolMeasure;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPositionMove;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditMessage;
    private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditArea;
    private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
    private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
    private De.Selmerex.SMC5D.Dialogs.ManualMove3Control manualMove3Control;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRestrictedList;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemManualMove;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNew;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
  }
}
