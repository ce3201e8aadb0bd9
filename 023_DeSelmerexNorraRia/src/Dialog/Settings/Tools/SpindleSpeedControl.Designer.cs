namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    partial class SpindleSpeedControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent ()
        {
            this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton ();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl ();
            this.spinEditSMax = new DevExpress.XtraEditors.SpinEdit ();
            this.spinEditSMin = new DevExpress.XtraEditors.SpinEdit ();
            this.treeListSpindleSpeed = new DevExpress.XtraTreeList.TreeList ();
            this.treeListColumnMaxRotateStep = new DevExpress.XtraTreeList.Columns.TreeListColumn ();
            this.treeListColumnMaxRotateSpeed = new DevExpress.XtraTreeList.Columns.TreeListColumn ();
            this.treeListColumnArea = new DevExpress.XtraTreeList.Columns.TreeListColumn ();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup ();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemMinimum = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemMaximum = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit ();
            this.layoutControl.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSMax.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSMin.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSpindleSpeed)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMinimum)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaximum)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit ();
            this.SuspendLayout ();
            // 
            // simpleButtonUpdate
            // 
            this.simpleButtonUpdate.Location = new System.Drawing.Point (448, 340);
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Size = new System.Drawing.Size (178, 22);
            this.simpleButtonUpdate.StyleController = this.layoutControl;
            this.simpleButtonUpdate.TabIndex = 22;
            this.simpleButtonUpdate.Text = "Update";
            this.simpleButtonUpdate.Click += new System.EventHandler (this.simpleButtonUpdate_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add (this.spinEditSMax);
            this.layoutControl.Controls.Add (this.simpleButtonUpdate);
            this.layoutControl.Controls.Add (this.spinEditSMin);
            this.layoutControl.Controls.Add (this.treeListSpindleSpeed);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point (0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size (638, 374);
            this.layoutControl.TabIndex = 23;
            this.layoutControl.Text = "layoutControl1";
            // 
            // spinEditSMax
            // 
            this.spinEditSMax.EditValue = new decimal (new int[] { 0, 0, 0, 0 });
            this.spinEditSMax.Location = new System.Drawing.Point (322, 340);
            this.spinEditSMax.Name = "spinEditSMax";
            this.spinEditSMax.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton ()});
            this.spinEditSMax.Properties.MaskSettings.Set ("mask", "n0");
            this.spinEditSMax.Properties.MaxValue = new decimal (new int[] { 2000000, 0, 0, 0 });
            this.spinEditSMax.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused
                | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            this.spinEditSMax.Size = new System.Drawing.Size (122, 20);
            this.spinEditSMax.StyleController = this.layoutControl;
            this.spinEditSMax.TabIndex = 21;
            // 
            // spinEditSMin
            // 
            this.spinEditSMin.EditValue = new decimal (new int[] { 0, 0, 0, 0 });
            this.spinEditSMin.Location = new System.Drawing.Point (135, 340);
            this.spinEditSMin.Name = "spinEditSMin";
            this.spinEditSMin.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton ()});
            this.spinEditSMin.Properties.MaskSettings.Set ("mask", "n0");
            this.spinEditSMin.Properties.MaxValue = new decimal (new int[] { 2000000, 0, 0, 0 });
            this.spinEditSMin.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused
                | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            this.spinEditSMin.Size = new System.Drawing.Size (60, 20);
            this.spinEditSMin.StyleController = this.layoutControl;
            this.spinEditSMin.TabIndex = 20;
            // 
            // treeListSpindleSpeed
            // 
            this.treeListSpindleSpeed.Columns.AddRange (new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.treeListColumnMaxRotateStep,
                this.treeListColumnMaxRotateSpeed,
                this.treeListColumnArea});
            this.treeListSpindleSpeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListSpindleSpeed.Location = new System.Drawing.Point (12, 12);
            this.treeListSpindleSpeed.Name = "treeListSpindleSpeed";
            this.treeListSpindleSpeed.OptionsCustomization.AllowColumnMoving = false;
            this.treeListSpindleSpeed.OptionsCustomization.AllowFilter = false;
            this.treeListSpindleSpeed.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListSpindleSpeed.OptionsCustomization.AllowSort = false;
            this.treeListSpindleSpeed.OptionsFilter.AllowFilterEditor = false;
            this.treeListSpindleSpeed.OptionsFind.AllowFindPanel = false;
            this.treeListSpindleSpeed.OptionsMenu.EnableColumnMenu = false;
            this.treeListSpindleSpeed.Size = new System.Drawing.Size (614, 324);
            this.treeListSpindleSpeed.TabIndex = 17;
            // 
            // treeListColumnMaxRotateStep
            // 
            this.treeListColumnMaxRotateStep.Caption = "Stage";
            this.treeListColumnMaxRotateStep.FieldName = "Level";
            this.treeListColumnMaxRotateStep.Name = "treeListColumnMaxRotateStep";
            this.treeListColumnMaxRotateStep.OptionsColumn.AllowEdit = false;
            this.treeListColumnMaxRotateStep.OptionsColumn.AllowMove = false;
            this.treeListColumnMaxRotateStep.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnMaxRotateStep.OptionsColumn.AllowSort = false;
            this.treeListColumnMaxRotateStep.OptionsColumn.ReadOnly = true;
            this.treeListColumnMaxRotateStep.Visible = true;
            this.treeListColumnMaxRotateStep.VisibleIndex = 0;
            this.treeListColumnMaxRotateStep.Width = 93;
            // 
            // treeListColumnMaxRotateSpeed
            // 
            this.treeListColumnMaxRotateSpeed.Caption = "Maximum number of turns per minute";
            this.treeListColumnMaxRotateSpeed.FieldName = "MaxSpeed";
            this.treeListColumnMaxRotateSpeed.Name = "treeListColumnMaxRotateSpeed";
            this.treeListColumnMaxRotateSpeed.OptionsColumn.AllowEdit = false;
            this.treeListColumnMaxRotateSpeed.OptionsColumn.AllowMove = false;
            this.treeListColumnMaxRotateSpeed.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnMaxRotateSpeed.OptionsColumn.AllowSort = false;
            this.treeListColumnMaxRotateSpeed.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnMaxRotateSpeed.Visible = true;
            this.treeListColumnMaxRotateSpeed.VisibleIndex = 1;
            this.treeListColumnMaxRotateSpeed.Width = 208;
            // 
            // treeListColumnArea
            // 
            this.treeListColumnArea.Caption = "Rotation rate per minute";
            this.treeListColumnArea.FieldName = "Area";
            this.treeListColumnArea.Name = "treeListColumnArea";
            this.treeListColumnArea.OptionsColumn.AllowEdit = false;
            this.treeListColumnArea.OptionsColumn.AllowMove = false;
            this.treeListColumnArea.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnArea.OptionsColumn.AllowSort = false;
            this.treeListColumnArea.OptionsColumn.ReadOnly = true;
            this.treeListColumnArea.Visible = true;
            this.treeListColumnArea.VisibleIndex = 2;
            this.treeListColumnArea.Width = 191;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItemMinimum,
                this.layoutControlItemMaximum,
                this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size (638, 374);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.treeListSpindleSpeed;
            this.layoutControlItem1.Location = new System.Drawing.Point (0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size (618, 328);
            this.layoutControlItem1.TextSize = new System.Drawing.Size (0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemMinimum
            // 
            this.layoutControlItemMinimum.Control = this.spinEditSMin;
            this.layoutControlItemMinimum.CustomizationFormText = "[Minimum Rotation Rate (S)]";
            this.layoutControlItemMinimum.Location = new System.Drawing.Point (0, 328);
            this.layoutControlItemMinimum.Name = "layoutControlItemMinimum";
            this.layoutControlItemMinimum.Size = new System.Drawing.Size (187, 26);
            this.layoutControlItemMinimum.Text = "Minimum rotation rate (S)";
            this.layoutControlItemMinimum.TextSize = new System.Drawing.Size (119, 13);
            // 
            // layoutControlItemMaximum
            // 
            this.layoutControlItemMaximum.Control = this.spinEditSMax;
            this.layoutControlItemMaximum.CustomizationFormText = "[Maximum Rotation Rate (S)]";
            this.layoutControlItemMaximum.Location = new System.Drawing.Point (187, 328);
            this.layoutControlItemMaximum.Name = "layoutControlItemMaximum";
            this.layoutControlItemMaximum.Size = new System.Drawing.Size (249, 26);
            this.layoutControlItemMaximum.Text = "Maximum rotation rate (S)";
            this.layoutControlItemMaximum.TextSize = new System.Drawing.Size (119, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButtonUpdate;
            this.layoutControlItem2.Location = new System.Drawing.Point (436, 328);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size (182, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size (0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SpindleSpeedControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add (this.layoutControl);
            this.Name = "SpindleSpeedControl";
            this.Size = new System.Drawing.Size (638, 374);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit ();
            this.layoutControl.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSMax.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSMin.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSpindleSpeed)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMinimum)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaximum)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit ();
            this.ResumeLayout (false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
        private DevExpress.XtraTreeList.TreeList treeListSpindleSpeed;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaxRotateStep;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaxRotateSpeed;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnArea;
        private DevExpress.XtraEditors.SpinEdit spinEditSMax;
        private DevExpress.XtraEditors.SpinEdit spinEditSMin;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMinimum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaximum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
