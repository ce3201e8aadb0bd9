namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class PinsSecurity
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PinsSecurity));
            this.comboBoxEditRequestCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonEditEmergency = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditHood = new DevExpress.XtraEditors.SimpleButton();
            this.treeListEmergency = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditEmergencyStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditMasked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListHood = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnMessageHood = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnActiveHood = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditHoodStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnMarkedHood = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditMarked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditActiveHood = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelHood = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonAddHood = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSecSettings = new DevExpress.XtraEditors.PanelControl();
            this.labelControlRequestCount = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupHood = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPictureHood = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddHood = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteMarkedHood = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemListHood = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEditHood = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupEmergencyStop = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPictureEmergency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddEmergency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteMarkedEmergency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemListEmergency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEditEmergency = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRequestCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditEmergencyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMasked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListHood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditHoodStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMarked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditActiveHood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).BeginInit();
            this.panelControlSecSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPictureHood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddHood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteMarkedHood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListHood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditHood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmergencyStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPictureEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteMarkedEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEditRequestCount
            // 
            this.comboBoxEditRequestCount.Location = new System.Drawing.Point(240, 811);
            this.comboBoxEditRequestCount.Name = "comboBoxEditRequestCount";
            this.comboBoxEditRequestCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRequestCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRequestCount.Size = new System.Drawing.Size(219, 20);
            this.comboBoxEditRequestCount.StyleController = this.layoutControl;
            this.comboBoxEditRequestCount.TabIndex = 65;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonEditEmergency);
            this.layoutControl.Controls.Add(this.simpleButtonEditHood);
            this.layoutControl.Controls.Add(this.treeListEmergency);
            this.layoutControl.Controls.Add(this.treeListHood);
            this.layoutControl.Controls.Add(this.simpleButtonDel);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.simpleButtonDelHood);
            this.layoutControl.Controls.Add(this.panelControl1);
            this.layoutControl.Controls.Add(this.comboBoxEditRequestCount);
            this.layoutControl.Controls.Add(this.simpleButtonAddHood);
            this.layoutControl.Controls.Add(this.panelControlSecSettings);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(942, 918);
            this.layoutControl.TabIndex = 32;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonEditEmergency
            // 
            this.simpleButtonEditEmergency.Location = new System.Drawing.Point(601, 399);
            this.simpleButtonEditEmergency.Name = "simpleButtonEditEmergency";
            this.simpleButtonEditEmergency.Size = new System.Drawing.Size(67, 22);
            this.simpleButtonEditEmergency.StyleController = this.layoutControl;
            this.simpleButtonEditEmergency.TabIndex = 68;
            this.simpleButtonEditEmergency.Text = "edit";
            this.simpleButtonEditEmergency.Click += new System.EventHandler(this.simpleButtonEditEmergency_Click);
            // 
            // simpleButtonEditHood
            // 
            this.simpleButtonEditHood.Location = new System.Drawing.Point(140, 396);
            this.simpleButtonEditHood.Name = "simpleButtonEditHood";
            this.simpleButtonEditHood.Size = new System.Drawing.Size(113, 22);
            this.simpleButtonEditHood.StyleController = this.layoutControl;
            this.simpleButtonEditHood.TabIndex = 67;
            this.simpleButtonEditHood.Text = "edit";
            this.simpleButtonEditHood.Click += new System.EventHandler(this.simpleButtonEditHood_Click);
            // 
            // treeListEmergency
            // 
            this.treeListEmergency.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumnID});
            this.treeListEmergency.Location = new System.Drawing.Point(487, 425);
            this.treeListEmergency.Name = "treeListEmergency";
            this.treeListEmergency.OptionsCustomization.AllowColumnMoving = false;
            this.treeListEmergency.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListEmergency.OptionsCustomization.AllowFilter = false;
            this.treeListEmergency.OptionsCustomization.AllowSort = false;
            this.treeListEmergency.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditMasked,
            this.repositoryItemCheckEditActive,
            this.repositoryItemPictureEditEmergencyStatus});
            this.treeListEmergency.Size = new System.Drawing.Size(431, 406);
            this.treeListEmergency.TabIndex = 66;
            this.treeListEmergency.DoubleClick += new System.EventHandler(this.treeListEmergency_DoubleClick);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Message";
            this.treeListColumn2.FieldName = "Message";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 103;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Active";
            this.treeListColumn3.ColumnEdit = this.repositoryItemPictureEditEmergencyStatus;
            this.treeListColumn3.FieldName = "Active";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowFocus = false;
            this.treeListColumn3.OptionsColumn.ReadOnly = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            this.treeListColumn3.Width = 101;
            // 
            // repositoryItemPictureEditEmergencyStatus
            // 
            this.repositoryItemPictureEditEmergencyStatus.Name = "repositoryItemPictureEditEmergencyStatus";
            this.repositoryItemPictureEditEmergencyStatus.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Marked";
            this.treeListColumn4.ColumnEdit = this.repositoryItemCheckEditMasked;
            this.treeListColumn4.FieldName = "Marked";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 2;
            this.treeListColumn4.Width = 101;
            // 
            // repositoryItemCheckEditMasked
            // 
            this.repositoryItemCheckEditMasked.AutoHeight = false;
            this.repositoryItemCheckEditMasked.Name = "repositoryItemCheckEditMasked";
            // 
            // treeListColumnID
            // 
            this.treeListColumnID.Caption = "ID";
            this.treeListColumnID.FieldName = "ID";
            this.treeListColumnID.Name = "treeListColumnID";
            // 
            // repositoryItemCheckEditActive
            // 
            this.repositoryItemCheckEditActive.AutoHeight = false;
            this.repositoryItemCheckEditActive.Name = "repositoryItemCheckEditActive";
            this.repositoryItemCheckEditActive.ReadOnly = true;
            // 
            // treeListHood
            // 
            this.treeListHood.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnMessageHood,
            this.treeListColumnActiveHood,
            this.treeListColumnMarkedHood,
            this.ID});
            this.treeListHood.Location = new System.Drawing.Point(24, 422);
            this.treeListHood.Name = "treeListHood";
            this.treeListHood.OptionsCustomization.AllowColumnMoving = false;
            this.treeListHood.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListHood.OptionsCustomization.AllowFilter = false;
            this.treeListHood.OptionsCustomization.AllowSort = false;
            this.treeListHood.OptionsFilter.AllowFilterEditor = false;
            this.treeListHood.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListHood.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditMarked,
            this.repositoryItemCheckEditActiveHood,
            this.repositoryItemPictureEditHoodStatus});
            this.treeListHood.Size = new System.Drawing.Size(435, 385);
            this.treeListHood.TabIndex = 0;
            this.treeListHood.DoubleClick += new System.EventHandler(this.treeListHood_DoubleClick);
            // 
            // treeListColumnMessageHood
            // 
            this.treeListColumnMessageHood.Caption = "Message";
            this.treeListColumnMessageHood.FieldName = "Message";
            this.treeListColumnMessageHood.Name = "treeListColumnMessageHood";
            this.treeListColumnMessageHood.OptionsColumn.AllowEdit = false;
            this.treeListColumnMessageHood.OptionsColumn.ReadOnly = true;
            this.treeListColumnMessageHood.Visible = true;
            this.treeListColumnMessageHood.VisibleIndex = 1;
            this.treeListColumnMessageHood.Width = 103;
            // 
            // treeListColumnActiveHood
            // 
            this.treeListColumnActiveHood.Caption = "Active";
            this.treeListColumnActiveHood.ColumnEdit = this.repositoryItemPictureEditHoodStatus;
            this.treeListColumnActiveHood.FieldName = "Active";
            this.treeListColumnActiveHood.Name = "treeListColumnActiveHood";
            this.treeListColumnActiveHood.OptionsColumn.AllowFocus = false;
            this.treeListColumnActiveHood.OptionsColumn.ReadOnly = true;
            this.treeListColumnActiveHood.Visible = true;
            this.treeListColumnActiveHood.VisibleIndex = 0;
            this.treeListColumnActiveHood.Width = 101;
            // 
            // repositoryItemPictureEditHoodStatus
            // 
            this.repositoryItemPictureEditHoodStatus.Name = "repositoryItemPictureEditHoodStatus";
            this.repositoryItemPictureEditHoodStatus.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // treeListColumnMarkedHood
            // 
            this.treeListColumnMarkedHood.Caption = "Marked";
            this.treeListColumnMarkedHood.ColumnEdit = this.repositoryItemCheckEditMarked;
            this.treeListColumnMarkedHood.FieldName = "Marked";
            this.treeListColumnMarkedHood.Name = "treeListColumnMarkedHood";
            this.treeListColumnMarkedHood.Visible = true;
            this.treeListColumnMarkedHood.VisibleIndex = 2;
            this.treeListColumnMarkedHood.Width = 101;
            // 
            // repositoryItemCheckEditMarked
            // 
            this.repositoryItemCheckEditMarked.AutoHeight = false;
            this.repositoryItemCheckEditMarked.Name = "repositoryItemCheckEditMarked";
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // repositoryItemCheckEditActiveHood
            // 
            this.repositoryItemCheckEditActiveHood.AutoHeight = false;
            this.repositoryItemCheckEditActiveHood.Name = "repositoryItemCheckEditActiveHood";
            this.repositoryItemCheckEditActiveHood.ReadOnly = true;
            // 
            // simpleButtonDel
            // 
            this.simpleButtonDel.Location = new System.Drawing.Point(672, 399);
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Size = new System.Drawing.Size(246, 22);
            this.simpleButtonDel.StyleController = this.layoutControl;
            this.simpleButtonDel.TabIndex = 62;
            this.simpleButtonDel.Text = "delete marked";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(487, 399);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(110, 22);
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.TabIndex = 58;
            this.simpleButtonAdd.Text = "add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonDelHood
            // 
            this.simpleButtonDelHood.Location = new System.Drawing.Point(257, 396);
            this.simpleButtonDelHood.Name = "simpleButtonDelHood";
            this.simpleButtonDelHood.Size = new System.Drawing.Size(202, 22);
            this.simpleButtonDelHood.StyleController = this.layoutControl;
            this.simpleButtonDelHood.TabIndex = 65;
            this.simpleButtonDelHood.Text = "delete marked";
            this.simpleButtonDelHood.Click += new System.EventHandler(this.simpleButtonDelHood_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.not_aus;
            this.panelControl1.Location = new System.Drawing.Point(621, 56);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(297, 339);
            this.panelControl1.TabIndex = 56;
            // 
            // simpleButtonAddHood
            // 
            this.simpleButtonAddHood.Location = new System.Drawing.Point(24, 396);
            this.simpleButtonAddHood.Name = "simpleButtonAddHood";
            this.simpleButtonAddHood.Size = new System.Drawing.Size(112, 22);
            this.simpleButtonAddHood.StyleController = this.layoutControl;
            this.simpleButtonAddHood.TabIndex = 63;
            this.simpleButtonAddHood.Text = "add";
            this.simpleButtonAddHood.Click += new System.EventHandler(this.simpleButtonAddHood_Click);
            // 
            // panelControlSecSettings
            // 
            this.panelControlSecSettings.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.hoodopen;
            this.panelControlSecSettings.Controls.Add(this.labelControlRequestCount);
            this.panelControlSecSettings.Location = new System.Drawing.Point(24, 56);
            this.panelControlSecSettings.Name = "panelControlSecSettings";
            this.panelControlSecSettings.Size = new System.Drawing.Size(283, 336);
            this.panelControlSecSettings.TabIndex = 55;
            // 
            // labelControlRequestCount
            // 
            this.labelControlRequestCount.Location = new System.Drawing.Point(2, 2);
            this.labelControlRequestCount.Name = "labelControlRequestCount";
            this.labelControlRequestCount.Size = new System.Drawing.Size(0, 13);
            this.labelControlRequestCount.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupHood,
            this.layoutControlGroupEmergencyStop,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(942, 918);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupHood
            // 
            this.layoutControlGroupHood.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupHood.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupHood.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupHood.CustomizationFormText = "[Group Hood/Door/Light Barrier]";
            this.layoutControlGroupHood.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPictureHood,
            this.layoutControlItemAddHood,
            this.layoutControlItemDeleteMarkedHood,
            this.layoutControlItemListHood,
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched,
            this.layoutControlItemEditHood,
            this.emptySpaceItem2});
            this.layoutControlGroupHood.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupHood.Name = "layoutControlGroupHood";
            this.layoutControlGroupHood.Size = new System.Drawing.Size(463, 835);
            this.layoutControlGroupHood.Text = "Hood/Door/Light barrier";

            // 
            // layoutControlItemPictureHood
            // 
            this.layoutControlItemPictureHood.Control = this.panelControlSecSettings;
            this.layoutControlItemPictureHood.CustomizationFormText = "[Picture Hood]";
            this.layoutControlItemPictureHood.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPictureHood.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItemPictureHood.Name = "layoutControlItemPictureHood";
            this.layoutControlItemPictureHood.Size = new System.Drawing.Size(287, 340);
            this.layoutControlItemPictureHood.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPictureHood.Text = "Picture hood";
            this.layoutControlItemPictureHood.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPictureHood.TextVisible = false;
            // 
            // layoutControlItemAddHood
            // 
            this.layoutControlItemAddHood.Control = this.simpleButtonAddHood;
            this.layoutControlItemAddHood.CustomizationFormText = "[Add Hood/Door/Light Barrier Button]";
            this.layoutControlItemAddHood.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItemAddHood.Name = "layoutControlItemAddHood";
            this.layoutControlItemAddHood.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItemAddHood.Text = "Add hood/door/light barrier";
            this.layoutControlItemAddHood.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddHood.TextVisible = false;
            // 
            // layoutControlItemDeleteMarkedHood
            // 
            this.layoutControlItemDeleteMarkedHood.Control = this.simpleButtonDelHood;
            this.layoutControlItemDeleteMarkedHood.CustomizationFormText = "[Delete Marked Hood/Door/Light Barrier Button]";
            this.layoutControlItemDeleteMarkedHood.Location = new System.Drawing.Point(233, 340);
            this.layoutControlItemDeleteMarkedHood.Name = "layoutControlItemDeleteMarkedHood";
            this.layoutControlItemDeleteMarkedHood.Size = new System.Drawing.Size(206, 26);
            this.layoutControlItemDeleteMarkedHood.Text = "Delete marked hood/door/light barrier";
            this.layoutControlItemDeleteMarkedHood.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleteMarkedHood.TextVisible = false;
            // 
            // layoutControlItemListHood
            // 
            this.layoutControlItemListHood.Control = this.treeListHood;
            this.layoutControlItemListHood.CustomizationFormText = "[List Of Hood/Door/Light Barrier]";
            this.layoutControlItemListHood.Location = new System.Drawing.Point(0, 366);
            this.layoutControlItemListHood.Name = "layoutControlItemListHood";
            this.layoutControlItemListHood.Size = new System.Drawing.Size(439, 389);
            this.layoutControlItemListHood.Text = "List of hood/door/Light barrier";
            this.layoutControlItemListHood.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListHood.TextVisible = false;
            // 
            // layoutControlItemNumberOfQueriesUntilRegardedAsSwitched
            // 
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched.Control = this.comboBoxEditRequestCount;
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched.CustomizationFormText = "[Number Of Queries Until Regarded As Switched]";
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched.Location = new System.Drawing.Point(0, 755);
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched.Name = "layoutControlItemNumberOfQueriesUntilRegardedAsSwitched";
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched.Text = "Number of queries until regarded as switched";
            this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched.TextSize = new System.Drawing.Size(212, 13);
            // 
            // layoutControlItemEditHood
            // 
            this.layoutControlItemEditHood.Control = this.simpleButtonEditHood;
            this.layoutControlItemEditHood.CustomizationFormText = "[Edit Hood/Door/Light Barrier Button]";
            this.layoutControlItemEditHood.Location = new System.Drawing.Point(116, 340);
            this.layoutControlItemEditHood.Name = "layoutControlItemEditHood";
            this.layoutControlItemEditHood.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItemEditHood.Text = "Edit hood/door/light barrier";
            this.layoutControlItemEditHood.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEditHood.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(287, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(152, 340);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupEmergencyStop
            // 
            this.layoutControlGroupEmergencyStop.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupEmergencyStop.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupEmergencyStop.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupEmergencyStop.CustomizationFormText = "[Group Emergency Stop]";
            this.layoutControlGroupEmergencyStop.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPictureEmergency,
            this.layoutControlItemAddEmergency,
            this.layoutControlItemDeleteMarkedEmergency,
            this.layoutControlItemListEmergency,
            this.layoutControlItemEditEmergency,
            this.emptySpaceItem3});
            this.layoutControlGroupEmergencyStop.Location = new System.Drawing.Point(463, 0);
            this.layoutControlGroupEmergencyStop.Name = "layoutControlGroupEmergencyStop";
            this.layoutControlGroupEmergencyStop.Size = new System.Drawing.Size(459, 835);
            this.layoutControlGroupEmergencyStop.Text = "Emergency stop";
            // 
            // layoutControlItemPictureEmergency
            // 
            this.layoutControlItemPictureEmergency.Control = this.panelControl1;
            this.layoutControlItemPictureEmergency.CustomizationFormText = "[Picture Emergency]";
            this.layoutControlItemPictureEmergency.Location = new System.Drawing.Point(134, 0);
            this.layoutControlItemPictureEmergency.MaxSize = new System.Drawing.Size(301, 343);
            this.layoutControlItemPictureEmergency.MinSize = new System.Drawing.Size(301, 343);
            this.layoutControlItemPictureEmergency.Name = "layoutControlItemPictureEmergency";
            this.layoutControlItemPictureEmergency.Size = new System.Drawing.Size(301, 343);
            this.layoutControlItemPictureEmergency.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPictureEmergency.Text = "Picture emergency";
            this.layoutControlItemPictureEmergency.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPictureEmergency.TextVisible = false;
            // 
            // layoutControlItemAddEmergency
            // 
            this.layoutControlItemAddEmergency.Control = this.simpleButtonAdd;
            this.layoutControlItemAddEmergency.CustomizationFormText = "[Add Emergency Stop Button]";
            this.layoutControlItemAddEmergency.Location = new System.Drawing.Point(0, 343);
            this.layoutControlItemAddEmergency.Name = "layoutControlItemAddEmergency";
            this.layoutControlItemAddEmergency.Size = new System.Drawing.Size(114, 26);
            this.layoutControlItemAddEmergency.Text = "Add emergency stop";
            this.layoutControlItemAddEmergency.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddEmergency.TextVisible = false;
            // 
            // layoutControlItemDeleteMarkedEmergency
            // 
            this.layoutControlItemDeleteMarkedEmergency.Control = this.simpleButtonDel;
            this.layoutControlItemDeleteMarkedEmergency.CustomizationFormText = "[Delete Marked Emergency Stop Button]";
            this.layoutControlItemDeleteMarkedEmergency.Location = new System.Drawing.Point(185, 343);
            this.layoutControlItemDeleteMarkedEmergency.Name = "layoutControlItemDeleteMarkedEmergency";
            this.layoutControlItemDeleteMarkedEmergency.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItemDeleteMarkedEmergency.Text = "Delete marked emergency stop";
            this.layoutControlItemDeleteMarkedEmergency.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleteMarkedEmergency.TextVisible = false;
            // 
            // layoutControlItemListEmergency
            // 
            this.layoutControlItemListEmergency.Control = this.treeListEmergency;
            this.layoutControlItemListEmergency.CustomizationFormText = "[List Of Emergency Stop]";
            this.layoutControlItemListEmergency.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItemListEmergency.Name = "layoutControlItemListEmergency";
            this.layoutControlItemListEmergency.Size = new System.Drawing.Size(435, 410);
            this.layoutControlItemListEmergency.Text = "List of emergency stop";
            this.layoutControlItemListEmergency.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListEmergency.TextVisible = false;
            // 
            // layoutControlItemEditEmergency
            // 
            this.layoutControlItemEditEmergency.Control = this.simpleButtonEditEmergency;
            this.layoutControlItemEditEmergency.CustomizationFormText = "[Edit Emergency Button]";
            this.layoutControlItemEditEmergency.Location = new System.Drawing.Point(114, 343);
            this.layoutControlItemEditEmergency.Name = "layoutControlItemEditEmergency";
            this.layoutControlItemEditEmergency.Size = new System.Drawing.Size(71, 26);
            this.layoutControlItemEditEmergency.Text = "edit";
            this.layoutControlItemEditEmergency.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEditEmergency.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(134, 343);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 835);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(922, 63);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("ok", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.ok"))));
            this.svgImageCollection.Add("abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.abort"))));
            // 
            // PinsSecurity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.layoutControl);
            this.Location = new System.Drawing.Point(219, 2);
            this.Name = "PinsSecurity";
            this.Size = new System.Drawing.Size(942, 918);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRequestCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditEmergencyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMasked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListHood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditHoodStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMarked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditActiveHood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).EndInit();
            this.panelControlSecSettings.ResumeLayout(false);
            this.panelControlSecSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPictureHood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddHood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteMarkedHood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListHood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfQueriesUntilRegardedAsSwitched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditHood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmergencyStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPictureEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteMarkedEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlSecSettings;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelHood;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddHood;
        private DevExpress.XtraEditors.LabelControl labelControlRequestCount;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRequestCount;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHood;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPictureHood;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddHood;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteMarkedHood;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberOfQueriesUntilRegardedAsSwitched;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEmergencyStop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPictureEmergency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddEmergency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteMarkedEmergency;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTreeList.TreeList treeListHood;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMessageHood;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnActiveHood;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMarkedHood;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListHood;
        private DevExpress.XtraTreeList.TreeList treeListEmergency;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListEmergency;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMarked;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMasked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditActiveHood;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditEmergency;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditHood;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditHood;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditEmergency;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditHoodStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditEmergencyStatus;
    }
}
