namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    partial class DlgDataChannel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.treeListDataChannels = new DevExpress.XtraTreeList.TreeList();
            this.coltreeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumnAction = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxAction = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coltreeListColumnGuid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumnText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumnActionCommandIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumnValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumnTransmissionType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxTransmissionType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coltreeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditOnOff = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDataChannels = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTransmissionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.simpleButtonDelete);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.treeListDataChannels);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(956, 399);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 365);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(464, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 7;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Location = new System.Drawing.Point(713, 365);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(231, 22);
            this.simpleButtonDelete.StyleController = this.layoutControl;
            this.simpleButtonDelete.TabIndex = 6;
            this.simpleButtonDelete.Text = "Delete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(480, 365);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(229, 22);
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.TabIndex = 5;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // treeListDataChannels
            // 
            this.treeListDataChannels.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.coltreeListColumnName,
            this.coltreeListColumnAction,
            this.coltreeListColumnGuid,
            this.coltreeListColumnText,
            this.coltreeListColumnActionCommandIndex,
            this.coltreeListColumnValue,
            this.coltreeListColumnTransmissionType,
            this.coltreeListColumn8});
            this.treeListDataChannels.Location = new System.Drawing.Point(12, 12);
            this.treeListDataChannels.Name = "treeListDataChannels";
            this.treeListDataChannels.OptionsCustomization.AllowBandMoving = false;
            this.treeListDataChannels.OptionsCustomization.AllowColumnMoving = false;
            this.treeListDataChannels.OptionsCustomization.AllowFilter = false;
            this.treeListDataChannels.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListDataChannels.OptionsCustomization.AllowSort = false;
            this.treeListDataChannels.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDataChannels.OptionsFilter.AllowFilterEditor = false;
            this.treeListDataChannels.OptionsFind.AllowFindPanel = false;
            this.treeListDataChannels.OptionsFind.ShowClearButton = false;
            this.treeListDataChannels.OptionsFind.ShowCloseButton = false;
            this.treeListDataChannels.OptionsFind.ShowFindButton = false;
            this.treeListDataChannels.OptionsFind.ShowSearchNavButtons = false;
            this.treeListDataChannels.OptionsMenu.EnableColumnMenu = false;
            this.treeListDataChannels.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListDataChannels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxAction,
            this.repositoryItemComboBoxTransmissionType,
            this.repositoryItemCheckEditOnOff});
            this.treeListDataChannels.Size = new System.Drawing.Size(932, 349);
            this.treeListDataChannels.TabIndex = 4;
            // 
            // coltreeListColumnName
            // 
            this.coltreeListColumnName.Caption = "Name";
            this.coltreeListColumnName.FieldName = "Name";
            this.coltreeListColumnName.Name = "coltreeListColumnName";
            this.coltreeListColumnName.Visible = true;
            this.coltreeListColumnName.VisibleIndex = 0;
            this.coltreeListColumnName.Width = 122;
            // 
            // coltreeListColumnAction
            // 
            this.coltreeListColumnAction.Caption = "Action";
            this.coltreeListColumnAction.ColumnEdit = this.repositoryItemComboBoxAction;
            this.coltreeListColumnAction.FieldName = "Action";
            this.coltreeListColumnAction.Name = "coltreeListColumnAction";
            this.coltreeListColumnAction.Visible = true;
            this.coltreeListColumnAction.VisibleIndex = 1;
            this.coltreeListColumnAction.Width = 451;
            // 
            // repositoryItemComboBoxAction
            // 
            this.repositoryItemComboBoxAction.AutoHeight = false;
            this.repositoryItemComboBoxAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxAction.Name = "repositoryItemComboBoxAction";
            this.repositoryItemComboBoxAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBoxAction.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBoxAction_SelectedIndexChanged);
            // 
            // coltreeListColumnGuid
            // 
            this.coltreeListColumnGuid.Caption = "Guid";
            this.coltreeListColumnGuid.FieldName = "Guid";
            this.coltreeListColumnGuid.Name = "coltreeListColumnGuid";
            // 
            // coltreeListColumnText
            // 
            this.coltreeListColumnText.Caption = "P";
            this.coltreeListColumnText.FieldName = "P";
            this.coltreeListColumnText.Name = "coltreeListColumnText";
            this.coltreeListColumnText.Visible = true;
            this.coltreeListColumnText.VisibleIndex = 2;
            this.coltreeListColumnText.Width = 91;
            // 
            // coltreeListColumnActionCommandIndex
            // 
            this.coltreeListColumnActionCommandIndex.Caption = "ActionCommandIndex";
            this.coltreeListColumnActionCommandIndex.FieldName = "ActionCommandIndex";
            this.coltreeListColumnActionCommandIndex.Name = "coltreeListColumnActionCommandIndex";
            // 
            // coltreeListColumnValue
            // 
            this.coltreeListColumnValue.Caption = "Value";
            this.coltreeListColumnValue.FieldName = "Value";
            this.coltreeListColumnValue.Name = "coltreeListColumnValue";
            this.coltreeListColumnValue.OptionsColumn.ReadOnly = true;
            this.coltreeListColumnValue.Visible = true;
            this.coltreeListColumnValue.VisibleIndex = 4;
            this.coltreeListColumnValue.Width = 109;
            // 
            // coltreeListColumnTransmissionType
            // 
            this.coltreeListColumnTransmissionType.Caption = "Transmission type";
            this.coltreeListColumnTransmissionType.ColumnEdit = this.repositoryItemComboBoxTransmissionType;
            this.coltreeListColumnTransmissionType.FieldName = "TransmissionType";
            this.coltreeListColumnTransmissionType.Name = "coltreeListColumnTransmissionType";
            this.coltreeListColumnTransmissionType.Visible = true;
            this.coltreeListColumnTransmissionType.VisibleIndex = 3;
            this.coltreeListColumnTransmissionType.Width = 141;
            // 
            // repositoryItemComboBoxTransmissionType
            // 
            this.repositoryItemComboBoxTransmissionType.AutoHeight = false;
            this.repositoryItemComboBoxTransmissionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxTransmissionType.Name = "repositoryItemComboBoxTransmissionType";
            this.repositoryItemComboBoxTransmissionType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBoxTransmissionType.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBoxTransmissionType_SelectedIndexChanged);
            // 
            // coltreeListColumn8
            // 
            this.coltreeListColumn8.Caption = "TransmissionTypeIndex";
            this.coltreeListColumn8.FieldName = "TransmissionTypeIndex";
            this.coltreeListColumn8.Name = "coltreeListColumn8";
            // 
            // repositoryItemCheckEditOnOff
            // 
            this.repositoryItemCheckEditOnOff.AutoHeight = false;
            this.repositoryItemCheckEditOnOff.Name = "repositoryItemCheckEditOnOff";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDataChannels,
            this.layoutControlItemOK,
            this.layoutControlItemAdd,
            this.layoutControlItemDelete});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(956, 399);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemDataChannels
            // 
            this.layoutControlItemDataChannels.Control = this.treeListDataChannels;
            this.layoutControlItemDataChannels.CustomizationFormText = "[Data Channel List]";
            this.layoutControlItemDataChannels.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDataChannels.Name = "layoutControlItemDataChannels";
            this.layoutControlItemDataChannels.Size = new System.Drawing.Size(936, 353);
            this.layoutControlItemDataChannels.Text = "Data channels";
            this.layoutControlItemDataChannels.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK - Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 353);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(468, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.CustomizationFormText = "[Add Channel Button]";
            this.layoutControlItemAdd.Location = new System.Drawing.Point(468, 353);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(233, 26);
            this.layoutControlItemAdd.Text = "Add";
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemDelete
            // 
            this.layoutControlItemDelete.Control = this.simpleButtonDelete;
            this.layoutControlItemDelete.CustomizationFormText = "[Delete Channel Button]";
            this.layoutControlItemDelete.Location = new System.Drawing.Point(701, 353);
            this.layoutControlItemDelete.Name = "layoutControlItemDelete";
            this.layoutControlItemDelete.Size = new System.Drawing.Size(235, 26);
            this.layoutControlItemDelete.Text = "Delete";
            this.layoutControlItemDelete.TextVisible = false;
            // 
            // DlgDataChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 399);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgDataChannel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Admin of data channels";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTransmissionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTreeList.TreeList treeListDataChannels;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataChannels;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnAction;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnGuid;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxAction;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnText;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnActionCommandIndex;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnTransmissionType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTransmissionType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOnOff;
    }
}
