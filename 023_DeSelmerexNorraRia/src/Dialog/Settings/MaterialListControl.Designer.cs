namespace De.Selmerex.NorraRia.Dialog.Settings
{
    partial class MaterialListControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialListControl));
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.treeListMaterial = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnNotice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnUsed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMaterialList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit
            // 
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            // 
            // repositoryItemSpinEdit
            // 
            this.repositoryItemSpinEdit.AutoHeight = false;
            this.repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // repositoryItemColorEdit
            // 
            this.repositoryItemColorEdit.AutoHeight = false;
            this.repositoryItemColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit.Name = "repositoryItemColorEdit";
            // 
            // treeListMaterial
            // 
            this.treeListMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListMaterial.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnStatus,
            this.treeListColumnName,
            this.treeListColumnX,
            this.treeListColumnY,
            this.treeListColumnZ,
            this.treeListColumnNotice,
            this.treeListColumnColor,
            this.treeListColumnUsed});
            this.treeListMaterial.Location = new System.Drawing.Point(12, 12);
            this.treeListMaterial.Name = "treeListMaterial";
            this.treeListMaterial.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit});
            this.treeListMaterial.Size = new System.Drawing.Size(479, 216);
            this.treeListMaterial.TabIndex = 0;
            // 
            // treeListColumnStatus
            // 
            this.treeListColumnStatus.Caption = "Status";
            this.treeListColumnStatus.ColumnEdit = this.repositoryItemPictureEdit;
            this.treeListColumnStatus.FieldName = "Status";
            this.treeListColumnStatus.Name = "treeListColumnStatus";
            this.treeListColumnStatus.Visible = true;
            this.treeListColumnStatus.VisibleIndex = 0;
            // 
            // repositoryItemPictureEdit
            // 
            this.repositoryItemPictureEdit.Name = "repositoryItemPictureEdit";
            this.repositoryItemPictureEdit.SvgImageSize = new System.Drawing.Size(24, 24);
            this.repositoryItemPictureEdit.Click += new System.EventHandler(this.repositoryItemPictureEdit_Click);
            // 
            // treeListColumnName
            // 
            this.treeListColumnName.Caption = "Name";
            this.treeListColumnName.ColumnEdit = this.repositoryItemTextEdit;
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.Visible = true;
            this.treeListColumnName.VisibleIndex = 2;
            this.treeListColumnName.Width = 108;
            // 
            // treeListColumnX
            // 
            this.treeListColumnX.Caption = "X";
            this.treeListColumnX.ColumnEdit = this.repositoryItemSpinEdit;
            this.treeListColumnX.FieldName = "X";
            this.treeListColumnX.Name = "treeListColumnX";
            this.treeListColumnX.Visible = true;
            this.treeListColumnX.VisibleIndex = 3;
            this.treeListColumnX.Width = 57;
            // 
            // treeListColumnY
            // 
            this.treeListColumnY.Caption = "Y";
            this.treeListColumnY.ColumnEdit = this.repositoryItemSpinEdit;
            this.treeListColumnY.FieldName = "Y";
            this.treeListColumnY.Name = "treeListColumnY";
            this.treeListColumnY.Visible = true;
            this.treeListColumnY.VisibleIndex = 4;
            this.treeListColumnY.Width = 58;
            // 
            // treeListColumnZ
            // 
            this.treeListColumnZ.Caption = "Z";
            this.treeListColumnZ.ColumnEdit = this.repositoryItemSpinEdit;
            this.treeListColumnZ.FieldName = "Z";
            this.treeListColumnZ.Name = "treeListColumnZ";
            this.treeListColumnZ.Visible = true;
            this.treeListColumnZ.VisibleIndex = 5;
            this.treeListColumnZ.Width = 63;
            // 
            // treeListColumnNotice
            // 
            this.treeListColumnNotice.Caption = "Notice";
            this.treeListColumnNotice.ColumnEdit = this.repositoryItemMemoEdit;
            this.treeListColumnNotice.FieldName = "Notice";
            this.treeListColumnNotice.Name = "treeListColumnNotice";
            this.treeListColumnNotice.Visible = true;
            this.treeListColumnNotice.VisibleIndex = 6;
            this.treeListColumnNotice.Width = 250;
            // 
            // treeListColumnColor
            // 
            this.treeListColumnColor.Caption = "Color";
            this.treeListColumnColor.ColumnEdit = this.repositoryItemColorEdit;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            this.treeListColumnColor.Visible = true;
            this.treeListColumnColor.VisibleIndex = 1;
            this.treeListColumnColor.Width = 85;
            // 
            // treeListColumnUsed
            // 
            this.treeListColumnUsed.Caption = "Used";
            this.treeListColumnUsed.FieldName = "Used";
            this.treeListColumnUsed.Name = "treeListColumnUsed";
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonDelete.Location = new System.Drawing.Point(495, 38);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(84, 22);
            this.simpleButtonDelete.StyleController = this.layoutControl;
            this.simpleButtonDelete.TabIndex = 2;
            this.simpleButtonDelete.Text = "Delete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonDelete);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.treeListMaterial);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(591, 240);
            this.layoutControl.TabIndex = 5;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAdd.Location = new System.Drawing.Point(495, 12);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(84, 22);
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.TabIndex = 4;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaterialList,
            this.layoutControlItemAdd,
            this.layoutControlItemDelete,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(591, 240);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemMaterialList
            // 
            this.layoutControlItemMaterialList.Control = this.treeListMaterial;
            this.layoutControlItemMaterialList.CustomizationFormText = "[Material List]";
            this.layoutControlItemMaterialList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaterialList.Name = "layoutControlItemMaterialList";
            this.layoutControlItemMaterialList.Size = new System.Drawing.Size(483, 220);
            this.layoutControlItemMaterialList.Text = "Material list";
            this.layoutControlItemMaterialList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialList.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.CustomizationFormText = "[Add Button]";
            this.layoutControlItemAdd.Location = new System.Drawing.Point(483, 0);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItemAdd.Text = "Add";
            this.layoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemDelete
            // 
            this.layoutControlItemDelete.Control = this.simpleButtonDelete;
            this.layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
            this.layoutControlItemDelete.Location = new System.Drawing.Point(483, 26);
            this.layoutControlItemDelete.Name = "layoutControlItemDelete";
            this.layoutControlItemDelete.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItemDelete.Text = "Delete";
            this.layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete.TextVisible = false;
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("ok", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.ok"))));
            this.svgImageCollection.Add("abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.abort"))));
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(483, 52);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(88, 168);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MaterialListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "MaterialControl";
            this.Size = new System.Drawing.Size(591, 240);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeListMaterial;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnX;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZ;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNotice;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStatus;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUsed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
