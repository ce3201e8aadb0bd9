namespace De.Selmerex.SMC5D.Dialogs.Laser
{
    partial class DlgMaterialList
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMaterialList));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonDeleteMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.treeListLeser = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMaterialThickness = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnComment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMax = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSpeed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMaterialnumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRadioGroupActiv = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemColorEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMaterialList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLeser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupActiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 447);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(998, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 1;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.simpleButtonDeleteMaterial);
            this.layoutControl.Controls.Add(this.simpleButtonEditMaterial);
            this.layoutControl.Controls.Add(this.simpleButtonImport);
            this.layoutControl.Controls.Add(this.simpleButtonExport);
            this.layoutControl.Controls.Add(this.simpleButtonAddMaterial);
            this.layoutControl.Controls.Add(this.treeListLeser);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1022, 481);
            this.layoutControl.TabIndex = 10;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonDeleteMaterial
            // 
            this.simpleButtonDeleteMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonDeleteMaterial.Location = new System.Drawing.Point(898, 421);
            this.simpleButtonDeleteMaterial.Name = "simpleButtonDeleteMaterial";
            this.simpleButtonDeleteMaterial.Size = new System.Drawing.Size(112, 22);
            this.simpleButtonDeleteMaterial.StyleController = this.layoutControl;
            this.simpleButtonDeleteMaterial.TabIndex = 5;
            this.simpleButtonDeleteMaterial.Text = "Delete material";
            this.simpleButtonDeleteMaterial.Click += new System.EventHandler(this.simpleButtonDeleteMaterial_Click);
            // 
            // simpleButtonEditMaterial
            // 
            this.simpleButtonEditMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonEditMaterial.Location = new System.Drawing.Point(898, 140);
            this.simpleButtonEditMaterial.Name = "simpleButtonEditMaterial";
            this.simpleButtonEditMaterial.Size = new System.Drawing.Size(112, 22);
            this.simpleButtonEditMaterial.StyleController = this.layoutControl;
            this.simpleButtonEditMaterial.TabIndex = 7;
            this.simpleButtonEditMaterial.Text = "Edit material";
            this.simpleButtonEditMaterial.Click += new System.EventHandler(this.simpleButtonEditMaterial_Click);
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonImport.Location = new System.Drawing.Point(898, 12);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Size = new System.Drawing.Size(112, 22);
            this.simpleButtonImport.StyleController = this.layoutControl;
            this.simpleButtonImport.TabIndex = 8;
            this.simpleButtonImport.Text = "Import";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonExport
            // 
            this.simpleButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonExport.Location = new System.Drawing.Point(898, 38);
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Size = new System.Drawing.Size(112, 22);
            this.simpleButtonExport.StyleController = this.layoutControl;
            this.simpleButtonExport.TabIndex = 9;
            this.simpleButtonExport.Text = "Export";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
            // 
            // simpleButtonAddMaterial
            // 
            this.simpleButtonAddMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAddMaterial.Location = new System.Drawing.Point(898, 114);
            this.simpleButtonAddMaterial.Name = "simpleButtonAddMaterial";
            this.simpleButtonAddMaterial.Size = new System.Drawing.Size(112, 22);
            this.simpleButtonAddMaterial.StyleController = this.layoutControl;
            this.simpleButtonAddMaterial.TabIndex = 6;
            this.simpleButtonAddMaterial.Text = "Add material";
            this.simpleButtonAddMaterial.Click += new System.EventHandler(this.simpleButtonAddMaterial_Click);
            // 
            // treeListLeser
            // 
            this.treeListLeser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListLeser.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnID,
            this.treeListColumnCaption,
            this.treeListColumnMaterialThickness,
            this.treeListColumnComment,
            this.treeListColumnMin,
            this.treeListColumnMax,
            this.treeListColumnSpeed,
            this.treeListColumnMaterialnumber});
            this.treeListLeser.Location = new System.Drawing.Point(12, 12);
            this.treeListLeser.Name = "treeListLeser";
            this.treeListLeser.OptionsBehavior.Editable = false;
            this.treeListLeser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroupActiv,
            this.repositoryItemColorEdit,
            this.repositoryItemColorEditColor});
            this.treeListLeser.Size = new System.Drawing.Size(882, 431);
            this.treeListLeser.TabIndex = 2;
            this.treeListLeser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListLeser_MouseDoubleClick);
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
            this.treeListColumnID.Width = 51;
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
            this.treeListColumnCaption.Width = 79;
            // 
            // treeListColumnMaterialThickness
            // 
            this.treeListColumnMaterialThickness.Caption = "Material thickness";
            this.treeListColumnMaterialThickness.FieldName = "Thickness";
            this.treeListColumnMaterialThickness.Name = "treeListColumnMaterialThickness";
            this.treeListColumnMaterialThickness.OptionsColumn.AllowEdit = false;
            this.treeListColumnMaterialThickness.OptionsColumn.ReadOnly = true;
            this.treeListColumnMaterialThickness.Visible = true;
            this.treeListColumnMaterialThickness.VisibleIndex = 3;
            this.treeListColumnMaterialThickness.Width = 108;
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
            this.treeListColumnComment.Width = 85;
            // 
            // treeListColumnMin
            // 
            this.treeListColumnMin.Caption = "Min.";
            this.treeListColumnMin.FieldName = "Min.";
            this.treeListColumnMin.Name = "treeListColumnMin";
            this.treeListColumnMin.Visible = true;
            this.treeListColumnMin.VisibleIndex = 6;
            this.treeListColumnMin.Width = 41;
            // 
            // treeListColumnMax
            // 
            this.treeListColumnMax.Caption = "Max.";
            this.treeListColumnMax.FieldName = "Max.";
            this.treeListColumnMax.Name = "treeListColumnMax";
            this.treeListColumnMax.Visible = true;
            this.treeListColumnMax.VisibleIndex = 7;
            this.treeListColumnMax.Width = 37;
            // 
            // treeListColumnSpeed
            // 
            this.treeListColumnSpeed.Caption = "Working speed";
            this.treeListColumnSpeed.FieldName = "Speed";
            this.treeListColumnSpeed.Name = "treeListColumnSpeed";
            this.treeListColumnSpeed.Visible = true;
            this.treeListColumnSpeed.VisibleIndex = 5;
            this.treeListColumnSpeed.Width = 92;
            // 
            // treeListColumnMaterialnumber
            // 
            this.treeListColumnMaterialnumber.Caption = "Material number";
            this.treeListColumnMaterialnumber.FieldName = "Material number";
            this.treeListColumnMaterialnumber.Name = "treeListColumnMaterialnumber";
            this.treeListColumnMaterialnumber.Visible = true;
            this.treeListColumnMaterialnumber.VisibleIndex = 1;
            this.treeListColumnMaterialnumber.Width = 90;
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
            // repositoryItemColorEditColor
            // 
            this.repositoryItemColorEditColor.AllowFocused = false;
            this.repositoryItemColorEditColor.AutoHeight = false;
            this.repositoryItemColorEditColor.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEditColor.Name = "repositoryItemColorEditColor";
            this.repositoryItemColorEditColor.ReadOnly = true;
            this.repositoryItemColorEditColor.ShowPopupShadow = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaterialList,
            this.layoutControlItemExport,
            this.layoutControlItemImport,
            this.emptySpaceItem1,
            this.layoutControlItemAdd,
            this.layoutControlItemEdit,
            this.emptySpaceItem2,
            this.layoutControlItemDelete,
            this.layoutControlItemOK});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1022, 481);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemMaterialList
            // 
            this.layoutControlItemMaterialList.Control = this.treeListLeser;
            this.layoutControlItemMaterialList.CustomizationFormText = "[Material List]";
            this.layoutControlItemMaterialList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaterialList.Name = "layoutControlItemMaterialList";
            this.layoutControlItemMaterialList.Size = new System.Drawing.Size(886, 435);
            this.layoutControlItemMaterialList.Text = "Material list";
            this.layoutControlItemMaterialList.TextVisible = false;
            // 
            // layoutControlItemExport
            // 
            this.layoutControlItemExport.Control = this.simpleButtonExport;
            this.layoutControlItemExport.CustomizationFormText = "[Export Material List]";
            this.layoutControlItemExport.Location = new System.Drawing.Point(886, 26);
            this.layoutControlItemExport.Name = "layoutControlItemExport";
            this.layoutControlItemExport.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItemExport.Text = "Export material list";
            this.layoutControlItemExport.TextVisible = false;
            // 
            // layoutControlItemImport
            // 
            this.layoutControlItemImport.Control = this.simpleButtonImport;
            this.layoutControlItemImport.CustomizationFormText = "[Import Material List]";
            this.layoutControlItemImport.Location = new System.Drawing.Point(886, 0);
            this.layoutControlItemImport.Name = "layoutControlItemImport";
            this.layoutControlItemImport.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItemImport.Text = "Import material list";
            this.layoutControlItemImport.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(886, 52);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(116, 50);
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAddMaterial;
            this.layoutControlItemAdd.CustomizationFormText = "[Add Material]";
            this.layoutControlItemAdd.Location = new System.Drawing.Point(886, 102);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItemAdd.Text = "Add material";
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemEdit
            // 
            this.layoutControlItemEdit.Control = this.simpleButtonEditMaterial;
            this.layoutControlItemEdit.CustomizationFormText = "[Edit Material]";
            this.layoutControlItemEdit.Location = new System.Drawing.Point(886, 128);
            this.layoutControlItemEdit.Name = "layoutControlItemEdit";
            this.layoutControlItemEdit.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItemEdit.Text = "Edit material";
            this.layoutControlItemEdit.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(886, 154);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(116, 255);
            // 
            // layoutControlItemDelete
            // 
            this.layoutControlItemDelete.Control = this.simpleButtonDeleteMaterial;
            this.layoutControlItemDelete.CustomizationFormText = "[Delete Material]";
            this.layoutControlItemDelete.Location = new System.Drawing.Point(886, 409);
            this.layoutControlItemDelete.Name = "layoutControlItemDelete";
            this.layoutControlItemDelete.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItemDelete.Text = "Delete material";
            this.layoutControlItemDelete.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 435);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(1002, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // DlgMaterialList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1022, 481);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgMaterialList.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgMaterialList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Material list";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgMaterialList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListLeser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupActiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraTreeList.TreeList treeListLeser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterialThickness;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnComment;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMin;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMax;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterialnumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupActiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditMaterial;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteMaterial;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddMaterial;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    }
}
