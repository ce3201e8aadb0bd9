namespace De.Selmerex.SMC5D.Dialogs.Laser
{
    partial class MaterialSelectionControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListLeser = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMaterialThickness = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnComment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.treeListColumnMaterialnumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSpeed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRadioGroupActiv = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.simpleButtonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSelect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialList = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLeser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupActiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialList)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.layoutControl);
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 25);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(730, 359);
            this.popupContainerControl1.TabIndex = 0;
            // 
            // treeListLeser
            // 
            this.treeListLeser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListLeser.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnID,
            this.treeListColumnCaption,
            this.treeListColumnMaterialThickness,
            this.treeListColumnComment,
            this.treeListColumnColor,
            this.treeListColumnMaterialnumber,
            this.treeListColumnSpeed});
            this.treeListLeser.Location = new System.Drawing.Point(12, 12);
            this.treeListLeser.Name = "treeListLeser";
            this.treeListLeser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroupActiv,
            this.repositoryItemColorEdit,
            this.repositoryItemColorEditColor});
            this.treeListLeser.Size = new System.Drawing.Size(706, 309);
            this.treeListLeser.TabIndex = 1;
            // 
            // treeListColumnID
            // 
            this.treeListColumnID.Caption = "ID";
            this.treeListColumnID.FieldName = "ID";
            this.treeListColumnID.MinWidth = 38;
            this.treeListColumnID.Name = "treeListColumnID";
            this.treeListColumnID.OptionsColumn.AllowEdit = false;
            this.treeListColumnID.OptionsColumn.ReadOnly = true;
            this.treeListColumnID.Visible = true;
            this.treeListColumnID.VisibleIndex = 0;
            this.treeListColumnID.Width = 54;
            // 
            // treeListColumnCaption
            // 
            this.treeListColumnCaption.Caption = "Material name";
            this.treeListColumnCaption.FieldName = "Material";
            this.treeListColumnCaption.Name = "treeListColumnCaption";
            this.treeListColumnCaption.OptionsColumn.AllowEdit = false;
            this.treeListColumnCaption.OptionsColumn.ReadOnly = true;
            this.treeListColumnCaption.Visible = true;
            this.treeListColumnCaption.VisibleIndex = 2;
            this.treeListColumnCaption.Width = 147;
            // 
            // treeListColumnMaterialThickness
            // 
            this.treeListColumnMaterialThickness.Caption = "Thickness";
            this.treeListColumnMaterialThickness.FieldName = "Thickness";
            this.treeListColumnMaterialThickness.Name = "treeListColumnMaterialThickness";
            this.treeListColumnMaterialThickness.OptionsColumn.AllowEdit = false;
            this.treeListColumnMaterialThickness.OptionsColumn.ReadOnly = true;
            this.treeListColumnMaterialThickness.Visible = true;
            this.treeListColumnMaterialThickness.VisibleIndex = 3;
            this.treeListColumnMaterialThickness.Width = 99;
            // 
            // treeListColumnComment
            // 
            this.treeListColumnComment.Caption = "Comment";
            this.treeListColumnComment.FieldName = "Comment";
            this.treeListColumnComment.Name = "treeListColumnComment";
            this.treeListColumnComment.OptionsColumn.AllowEdit = false;
            this.treeListColumnComment.OptionsColumn.ReadOnly = true;
            this.treeListColumnComment.Visible = true;
            this.treeListColumnComment.VisibleIndex = 4;
            this.treeListColumnComment.Width = 91;
            // 
            // treeListColumnColor
            // 
            this.treeListColumnColor.Caption = "Color";
            this.treeListColumnColor.ColumnEdit = this.repositoryItemColorEditColor;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            this.treeListColumnColor.Visible = true;
            this.treeListColumnColor.VisibleIndex = 6;
            this.treeListColumnColor.Width = 77;
            // 
            // repositoryItemColorEditColor
            // 
            this.repositoryItemColorEditColor.AllowFocused = false;
            this.repositoryItemColorEditColor.AutoHeight = false;
            this.repositoryItemColorEditColor.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEditColor.Name = "repositoryItemColorEditColor";
            this.repositoryItemColorEditColor.ReadOnly = true;
            this.repositoryItemColorEditColor.ShowPopupShadow = false;
            // 
            // treeListColumnMaterialnumber
            // 
            this.treeListColumnMaterialnumber.Caption = "Material number";
            this.treeListColumnMaterialnumber.FieldName = "Material number";
            this.treeListColumnMaterialnumber.Name = "treeListColumnMaterialnumber";
            this.treeListColumnMaterialnumber.OptionsColumn.AllowEdit = false;
            this.treeListColumnMaterialnumber.OptionsColumn.ReadOnly = true;
            this.treeListColumnMaterialnumber.Visible = true;
            this.treeListColumnMaterialnumber.VisibleIndex = 1;
            this.treeListColumnMaterialnumber.Width = 146;
            // 
            // treeListColumnSpeed
            // 
            this.treeListColumnSpeed.Caption = "Working speed";
            this.treeListColumnSpeed.FieldName = "Speed";
            this.treeListColumnSpeed.Name = "treeListColumnSpeed";
            this.treeListColumnSpeed.Visible = true;
            this.treeListColumnSpeed.VisibleIndex = 5;
            this.treeListColumnSpeed.Width = 89;
            // 
            // repositoryItemRadioGroupActiv
            // 
            this.repositoryItemRadioGroupActiv.Name = "repositoryItemRadioGroupActiv";
            // 
            // repositoryItemColorEdit
            // 
            this.repositoryItemColorEdit.AutoHeight = false;
            this.repositoryItemColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit.Name = "repositoryItemColorEdit";
            // 
            // simpleButtonSelect
            // 
            this.simpleButtonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonSelect.Location = new System.Drawing.Point(12, 325);
            this.simpleButtonSelect.Name = "simpleButtonSelect";
            this.simpleButtonSelect.Size = new System.Drawing.Size(706, 22);
            this.simpleButtonSelect.StyleController = this.layoutControl;
            this.simpleButtonSelect.TabIndex = 0;
            this.simpleButtonSelect.Text = "Select";
            this.simpleButtonSelect.Click += new System.EventHandler(this.simpleButtonSelect_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.treeListLeser);
            this.layoutControl.Controls.Add(this.simpleButtonSelect);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(730, 359);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSelect,
            this.layoutControlItemMaterialList});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(730, 359);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSelect
            // 
            this.layoutControlItemSelect.Control = this.simpleButtonSelect;
            this.layoutControlItemSelect.CustomizationFormText = "[Select]";
            this.layoutControlItemSelect.Location = new System.Drawing.Point(0, 313);
            this.layoutControlItemSelect.Name = "layoutControlItemSelect";
            this.layoutControlItemSelect.Size = new System.Drawing.Size(710, 26);
            this.layoutControlItemSelect.Text = "Select";
            this.layoutControlItemSelect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelect.TextVisible = false;
            // 
            // layoutControlItemMaterialList
            // 
            this.layoutControlItemMaterialList.Control = this.treeListLeser;
            this.layoutControlItemMaterialList.CustomizationFormText = "[Material List]";
            this.layoutControlItemMaterialList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaterialList.Name = "layoutControlItemMaterialList";
            this.layoutControlItemMaterialList.Size = new System.Drawing.Size(710, 313);
            this.layoutControlItemMaterialList.Text = "Material list";
            this.layoutControlItemMaterialList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialList.TextVisible = false;
            // 
            // MaterialSelectionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.popupContainerControl1);
            this.Name = "MaterialSelectionControl";
            this.Size = new System.Drawing.Size(741, 394);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListLeser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupActiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelect;
        private DevExpress.XtraTreeList.TreeList treeListLeser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterialThickness;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnComment;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupActiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterialnumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpeed;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialList;


    }
}
