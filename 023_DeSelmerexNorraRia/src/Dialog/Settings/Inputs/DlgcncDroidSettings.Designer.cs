namespace De.Selmerex.NorraRia.Dialog.Settings.Inputs
{
    partial class DlgcncDroidSettings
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
            this.components = new System.ComponentModel.Container();
            this.simpleButtonServerStart = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControlClients = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey4X = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSetToClient = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.treeListSpeeds = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumnSpeed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEditSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.textEditKey1Function = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonKey3X = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStop = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey2X = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey1X = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey3 = new DevExpress.XtraEditors.SimpleButton();
            this.textEditKey3Function = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonKey1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDin66025Dir = new DevExpress.XtraEditors.TextEdit();
            this.textEditKey4Function = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonDir = new DevExpress.XtraEditors.SimpleButton();
            this.textEditKey2Function = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOutputDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupFunctions = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupFunctions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemKey1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSpeeds = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSpeedList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteFromSpeedList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartOfServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStopServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSendSettingsToCncDroid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClient = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientOutputList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSpeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey3Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDin66025Dir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey4Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey2Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteFromSpeedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartOfServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStopServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendSettingsToCncDroid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientOutputList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonServerStart
            // 
            this.simpleButtonServerStart.Location = new System.Drawing.Point(12, 205);
            this.simpleButtonServerStart.Name = "simpleButtonServerStart";
            this.simpleButtonServerStart.Size = new System.Drawing.Size(339, 22);
            this.simpleButtonServerStart.StyleController = this.layoutControl;
            this.simpleButtonServerStart.TabIndex = 0;
            this.simpleButtonServerStart.Text = "Start of server";
            this.simpleButtonServerStart.Click += new System.EventHandler(this.SimpleButtonServerStartClick);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.listBoxControlClients);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.simpleButtonKey4X);
            this.layoutControl.Controls.Add(this.simpleButtonSetToClient);
            this.layoutControl.Controls.Add(this.labelControl2);
            this.layoutControl.Controls.Add(this.textEditKey1Function);
            this.layoutControl.Controls.Add(this.simpleButtonKey3X);
            this.layoutControl.Controls.Add(this.simpleButtonStop);
            this.layoutControl.Controls.Add(this.simpleButtonKey2);
            this.layoutControl.Controls.Add(this.simpleButtonServerStart);
            this.layoutControl.Controls.Add(this.simpleButtonKey2X);
            this.layoutControl.Controls.Add(this.simpleButtonKey1X);
            this.layoutControl.Controls.Add(this.simpleButtonKey4);
            this.layoutControl.Controls.Add(this.simpleButtonKey3);
            this.layoutControl.Controls.Add(this.textEditKey3Function);
            this.layoutControl.Controls.Add(this.simpleButtonKey1);
            this.layoutControl.Controls.Add(this.labelControl1);
            this.layoutControl.Controls.Add(this.textEditDin66025Dir);
            this.layoutControl.Controls.Add(this.textEditKey4Function);
            this.layoutControl.Controls.Add(this.simpleButtonDir);
            this.layoutControl.Controls.Add(this.textEditKey2Function);
            this.layoutControl.Controls.Add(this.simpleButtonDel);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.treeListSpeeds);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(706, 418);
            this.layoutControl.TabIndex = 63;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonDel
            // 
            this.simpleButtonDel.Location = new System.Drawing.Point(585, 115);
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Size = new System.Drawing.Size(97, 22);
            this.simpleButtonDel.StyleController = this.layoutControl;
            this.simpleButtonDel.TabIndex = 62;
            this.simpleButtonDel.Text = "delete";
            this.simpleButtonDel.Click += new System.EventHandler(this.SimpleButtonDelClick);
            // 
            // listBoxControlClients
            // 
            this.listBoxControlClients.Location = new System.Drawing.Point(12, 248);
            this.listBoxControlClients.Name = "listBoxControlClients";
            this.listBoxControlClients.Size = new System.Drawing.Size(682, 132);
            this.listBoxControlClients.StyleController = this.layoutControl;
            this.listBoxControlClients.TabIndex = 62;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 384);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(339, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 7;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonKey4X
            // 
            this.simpleButtonKey4X.Location = new System.Drawing.Point(593, 167);
            this.simpleButtonKey4X.Name = "simpleButtonKey4X";
            this.simpleButtonKey4X.Size = new System.Drawing.Size(89, 22);
            this.simpleButtonKey4X.StyleController = this.layoutControl;
            this.simpleButtonKey4X.TabIndex = 59;
            this.simpleButtonKey4X.Text = "delete";
            this.simpleButtonKey4X.Click += new System.EventHandler(this.simpleButtonKey4X_Click);
            // 
            // simpleButtonSetToClient
            // 
            this.simpleButtonSetToClient.Location = new System.Drawing.Point(526, 205);
            this.simpleButtonSetToClient.Name = "simpleButtonSetToClient";
            this.simpleButtonSetToClient.Size = new System.Drawing.Size(168, 22);
            this.simpleButtonSetToClient.StyleController = this.layoutControl;
            this.simpleButtonSetToClient.TabIndex = 61;
            this.simpleButtonSetToClient.Text = "Send the settings to cncDroid";
            this.simpleButtonSetToClient.Click += new System.EventHandler(this.simpleButtonSetToClient_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(585, 89);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(97, 22);
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.TabIndex = 61;
            this.simpleButtonAdd.Text = "add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAddClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 231);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.StyleController = this.layoutControl;
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Client";
            // 
            // treeListSpeeds
            // 
            this.treeListSpeeds.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnName,
            this.treeListColumnSpeed});
            this.treeListSpeeds.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListSpeeds.Location = new System.Drawing.Point(24, 89);
            this.treeListSpeeds.Name = "treeListSpeeds";
            this.treeListSpeeds.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditName,
            this.repositoryItemSpinEditSpeed});
            this.treeListSpeeds.Size = new System.Drawing.Size(557, 100);
            this.treeListSpeeds.TabIndex = 61;
            // 
            // treeListColumnName
            // 
            this.treeListColumnName.Caption = "Name";
            this.treeListColumnName.ColumnEdit = this.repositoryItemTextEditName;
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.Visible = true;
            this.treeListColumnName.VisibleIndex = 0;
            this.treeListColumnName.Width = 288;
            // 
            // repositoryItemTextEditName
            // 
            this.repositoryItemTextEditName.AutoHeight = false;
            this.repositoryItemTextEditName.Name = "repositoryItemTextEditName";
            // 
            // treeListColumnSpeed
            // 
            this.treeListColumnSpeed.Caption = "Speed";
            this.treeListColumnSpeed.ColumnEdit = this.repositoryItemSpinEditSpeed;
            this.treeListColumnSpeed.FieldName = "Speed";
            this.treeListColumnSpeed.Name = "treeListColumnSpeed";
            this.treeListColumnSpeed.Visible = true;
            this.treeListColumnSpeed.VisibleIndex = 1;
            this.treeListColumnSpeed.Width = 196;
            // 
            // repositoryItemSpinEditSpeed
            // 
            this.repositoryItemSpinEditSpeed.AutoHeight = false;
            this.repositoryItemSpinEditSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditSpeed.MaskSettings.Set("mask", "f3");
            this.repositoryItemSpinEditSpeed.Name = "repositoryItemSpinEditSpeed";
            // 
            // textEditKey1Function
            // 
            this.textEditKey1Function.Location = new System.Drawing.Point(156, 89);
            this.textEditKey1Function.Name = "textEditKey1Function";
            this.textEditKey1Function.Properties.ReadOnly = true;
            this.textEditKey1Function.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditKey1Function.Size = new System.Drawing.Size(433, 20);
            this.textEditKey1Function.StyleController = this.layoutControl;
            this.textEditKey1Function.TabIndex = 48;
            // 
            // simpleButtonKey3X
            // 
            this.simpleButtonKey3X.Location = new System.Drawing.Point(593, 141);
            this.simpleButtonKey3X.Name = "simpleButtonKey3X";
            this.simpleButtonKey3X.Size = new System.Drawing.Size(89, 22);
            this.simpleButtonKey3X.StyleController = this.layoutControl;
            this.simpleButtonKey3X.TabIndex = 58;
            this.simpleButtonKey3X.Text = "delete";
            this.simpleButtonKey3X.Click += new System.EventHandler(this.simpleButtonKey3X_Click);
            // 
            // simpleButtonStop
            // 
            this.simpleButtonStop.Location = new System.Drawing.Point(355, 205);
            this.simpleButtonStop.Name = "simpleButtonStop";
            this.simpleButtonStop.Size = new System.Drawing.Size(167, 22);
            this.simpleButtonStop.StyleController = this.layoutControl;
            this.simpleButtonStop.TabIndex = 1;
            this.simpleButtonStop.Text = "STOP";
            this.simpleButtonStop.Click += new System.EventHandler(this.SimpleButtonStopClick);
            // 
            // simpleButtonKey2
            // 
            this.simpleButtonKey2.Location = new System.Drawing.Point(24, 115);
            this.simpleButtonKey2.Name = "simpleButtonKey2";
            this.simpleButtonKey2.Size = new System.Drawing.Size(128, 22);
            this.simpleButtonKey2.StyleController = this.layoutControl;
            this.simpleButtonKey2.TabIndex = 52;
            this.simpleButtonKey2.Text = "F2";
            this.simpleButtonKey2.Click += new System.EventHandler(this.simpleButtonKey2_Click);
            // 
            // simpleButtonKey2X
            // 
            this.simpleButtonKey2X.Location = new System.Drawing.Point(593, 115);
            this.simpleButtonKey2X.Name = "simpleButtonKey2X";
            this.simpleButtonKey2X.Size = new System.Drawing.Size(89, 22);
            this.simpleButtonKey2X.StyleController = this.layoutControl;
            this.simpleButtonKey2X.TabIndex = 57;
            this.simpleButtonKey2X.Text = "delete";
            this.simpleButtonKey2X.Click += new System.EventHandler(this.simpleButtonKey2X_Click);
            // 
            // simpleButtonKey1X
            // 
            this.simpleButtonKey1X.Location = new System.Drawing.Point(593, 89);
            this.simpleButtonKey1X.Name = "simpleButtonKey1X";
            this.simpleButtonKey1X.Size = new System.Drawing.Size(89, 22);
            this.simpleButtonKey1X.StyleController = this.layoutControl;
            this.simpleButtonKey1X.TabIndex = 50;
            this.simpleButtonKey1X.Text = "delete";
            this.simpleButtonKey1X.Click += new System.EventHandler(this.simpleButtonKey1X_Click);
            // 
            // simpleButtonKey4
            // 
            this.simpleButtonKey4.Location = new System.Drawing.Point(24, 167);
            this.simpleButtonKey4.Name = "simpleButtonKey4";
            this.simpleButtonKey4.Size = new System.Drawing.Size(128, 22);
            this.simpleButtonKey4.StyleController = this.layoutControl;
            this.simpleButtonKey4.TabIndex = 56;
            this.simpleButtonKey4.Text = "F4";
            this.simpleButtonKey4.Click += new System.EventHandler(this.simpleButtonKey4_Click);
            // 
            // simpleButtonKey3
            // 
            this.simpleButtonKey3.Location = new System.Drawing.Point(24, 141);
            this.simpleButtonKey3.Name = "simpleButtonKey3";
            this.simpleButtonKey3.Size = new System.Drawing.Size(128, 22);
            this.simpleButtonKey3.StyleController = this.layoutControl;
            this.simpleButtonKey3.TabIndex = 54;
            this.simpleButtonKey3.Text = "F3";
            this.simpleButtonKey3.Click += new System.EventHandler(this.simpleButtonKey3_Click);
            // 
            // textEditKey3Function
            // 
            this.textEditKey3Function.Location = new System.Drawing.Point(156, 141);
            this.textEditKey3Function.Name = "textEditKey3Function";
            this.textEditKey3Function.Properties.ReadOnly = true;
            this.textEditKey3Function.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditKey3Function.Size = new System.Drawing.Size(433, 20);
            this.textEditKey3Function.StyleController = this.layoutControl;
            this.textEditKey3Function.TabIndex = 53;
            // 
            // simpleButtonKey1
            // 
            this.simpleButtonKey1.Location = new System.Drawing.Point(24, 89);
            this.simpleButtonKey1.Name = "simpleButtonKey1";
            this.simpleButtonKey1.Size = new System.Drawing.Size(128, 22);
            this.simpleButtonKey1.StyleController = this.layoutControl;
            this.simpleButtonKey1.TabIndex = 49;
            this.simpleButtonKey1.Text = "F1";
            this.simpleButtonKey1.Click += new System.EventHandler(this.simpleButtonKey1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(232, 13);
            this.labelControl1.StyleController = this.layoutControl;
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Output directory for DIN66025 files from cncDroid";
            // 
            // textEditDin66025Dir
            // 
            this.textEditDin66025Dir.Location = new System.Drawing.Point(12, 29);
            this.textEditDin66025Dir.Name = "textEditDin66025Dir";
            this.textEditDin66025Dir.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditDin66025Dir.Size = new System.Drawing.Size(579, 20);
            this.textEditDin66025Dir.StyleController = this.layoutControl;
            this.textEditDin66025Dir.TabIndex = 2;
            // 
            // textEditKey4Function
            // 
            this.textEditKey4Function.Location = new System.Drawing.Point(156, 167);
            this.textEditKey4Function.Name = "textEditKey4Function";
            this.textEditKey4Function.Properties.ReadOnly = true;
            this.textEditKey4Function.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditKey4Function.Size = new System.Drawing.Size(433, 20);
            this.textEditKey4Function.StyleController = this.layoutControl;
            this.textEditKey4Function.TabIndex = 55;
            // 
            // simpleButtonDir
            // 
            this.simpleButtonDir.Location = new System.Drawing.Point(595, 29);
            this.simpleButtonDir.Name = "simpleButtonDir";
            this.simpleButtonDir.Size = new System.Drawing.Size(99, 22);
            this.simpleButtonDir.StyleController = this.layoutControl;
            this.simpleButtonDir.TabIndex = 4;
            this.simpleButtonDir.Text = "...";
            this.simpleButtonDir.Click += new System.EventHandler(this.simpleButtonDir_Click);
            // 
            // textEditKey2Function
            // 
            this.textEditKey2Function.Location = new System.Drawing.Point(156, 115);
            this.textEditKey2Function.Name = "textEditKey2Function";
            this.textEditKey2Function.Properties.ReadOnly = true;
            this.textEditKey2Function.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditKey2Function.Size = new System.Drawing.Size(433, 20);
            this.textEditKey2Function.StyleController = this.layoutControl;
            this.textEditKey2Function.TabIndex = 51;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid,
            this.emptySpaceItem1,
            this.layoutControlItemDirectory,
            this.layoutControlItemOutputDirectory,
            this.tabbedControlGroupFunctions,
            this.layoutControlItemStartOfServer,
            this.layoutControlItemStopServer,
            this.layoutControlItemSendSettingsToCncDroid,
            this.layoutControlItemClient,
            this.layoutControlItemClientOutputList,
            this.layoutControlItemOK});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(706, 418);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid
            // 
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid.Control = this.labelControl1;
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid.CustomizationFormText = "[Output Directory For DIN66025 Files From cncDroid]";
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid.Name = "layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid";
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid.Size = new System.Drawing.Size(686, 17);
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid.Text = "Output directory for DIN66025 files from cncDroid";
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(343, 372);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(343, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDirectory
            // 
            this.layoutControlItemDirectory.Control = this.textEditDin66025Dir;
            this.layoutControlItemDirectory.CustomizationFormText = "[Directory]";
            this.layoutControlItemDirectory.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemDirectory.Name = "layoutControlItemDirectory";
            this.layoutControlItemDirectory.Size = new System.Drawing.Size(583, 26);
            this.layoutControlItemDirectory.Text = "Directory";
            this.layoutControlItemDirectory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDirectory.TextVisible = false;
            // 
            // layoutControlItemOutputDirectory
            // 
            this.layoutControlItemOutputDirectory.Control = this.simpleButtonDir;
            this.layoutControlItemOutputDirectory.CustomizationFormText = "[Output Directory Button]";
            this.layoutControlItemOutputDirectory.Location = new System.Drawing.Point(583, 17);
            this.layoutControlItemOutputDirectory.Name = "layoutControlItemOutputDirectory";
            this.layoutControlItemOutputDirectory.Size = new System.Drawing.Size(103, 26);
            this.layoutControlItemOutputDirectory.Text = "Output directory";
            this.layoutControlItemOutputDirectory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOutputDirectory.TextVisible = false;
            // 
            // tabbedControlGroupFunctions
            // 
            this.tabbedControlGroupFunctions.CustomizationFormText = "[Groups]";
            this.tabbedControlGroupFunctions.Location = new System.Drawing.Point(0, 43);
            this.tabbedControlGroupFunctions.Name = "tabbedControlGroupFunctions";
            this.tabbedControlGroupFunctions.SelectedTabPage = this.layoutControlGroupFunctions;
            this.tabbedControlGroupFunctions.Size = new System.Drawing.Size(686, 150);
            this.tabbedControlGroupFunctions.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupFunctions,
            this.layoutControlGroupSpeeds});
            this.tabbedControlGroupFunctions.Text = "Functions";
            // 
            // layoutControlGroupFunctions
            // 
            this.layoutControlGroupFunctions.CustomizationFormText = "[Functions Group]";
            this.layoutControlGroupFunctions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKey1,
            this.layoutControlItemKey2,
            this.layoutControlItemKey3,
            this.layoutControlItemKey4,
            this.layoutControlItemF1,
            this.layoutControlItemF2,
            this.layoutControlItemF3,
            this.layoutControlItemF4,
            this.layoutControlItemDelete1,
            this.layoutControlItemDelete2,
            this.layoutControlItemDelete3,
            this.layoutControlItemDelete4});
            this.layoutControlGroupFunctions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupFunctions.Name = "layoutControlGroupFunctions";
            this.layoutControlGroupFunctions.Size = new System.Drawing.Size(662, 104);
            this.layoutControlGroupFunctions.Text = "Functions";
            // 
            // layoutControlItemKey1
            // 
            this.layoutControlItemKey1.Control = this.textEditKey1Function;
            this.layoutControlItemKey1.CustomizationFormText = "[Key 1]";
            this.layoutControlItemKey1.Location = new System.Drawing.Point(132, 0);
            this.layoutControlItemKey1.Name = "layoutControlItemKey1";
            this.layoutControlItemKey1.Size = new System.Drawing.Size(437, 26);
            this.layoutControlItemKey1.Text = "Key 1";
            this.layoutControlItemKey1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey1.TextVisible = false;
            // 
            // layoutControlItemKey2
            // 
            this.layoutControlItemKey2.Control = this.textEditKey2Function;
            this.layoutControlItemKey2.CustomizationFormText = "[Key 2]";
            this.layoutControlItemKey2.Location = new System.Drawing.Point(132, 26);
            this.layoutControlItemKey2.Name = "layoutControlItemKey2";
            this.layoutControlItemKey2.Size = new System.Drawing.Size(437, 26);
            this.layoutControlItemKey2.Text = "Key 2";
            this.layoutControlItemKey2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey2.TextVisible = false;
            // 
            // layoutControlItemKey3
            // 
            this.layoutControlItemKey3.Control = this.textEditKey3Function;
            this.layoutControlItemKey3.CustomizationFormText = "[Key 3]";
            this.layoutControlItemKey3.Location = new System.Drawing.Point(132, 52);
            this.layoutControlItemKey3.Name = "layoutControlItemKey3";
            this.layoutControlItemKey3.Size = new System.Drawing.Size(437, 26);
            this.layoutControlItemKey3.Text = "Key 3";
            this.layoutControlItemKey3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey3.TextVisible = false;
            // 
            // layoutControlItemKey4
            // 
            this.layoutControlItemKey4.Control = this.textEditKey4Function;
            this.layoutControlItemKey4.CustomizationFormText = "[Key 4]";
            this.layoutControlItemKey4.Location = new System.Drawing.Point(132, 78);
            this.layoutControlItemKey4.Name = "layoutControlItemKey4";
            this.layoutControlItemKey4.Size = new System.Drawing.Size(437, 26);
            this.layoutControlItemKey4.Text = "Key 4";
            this.layoutControlItemKey4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey4.TextVisible = false;
            // 
            // layoutControlItemF1
            // 
            this.layoutControlItemF1.Control = this.simpleButtonKey1;
            this.layoutControlItemF1.CustomizationFormText = "[F1 Button]";
            this.layoutControlItemF1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemF1.Name = "layoutControlItemF1";
            this.layoutControlItemF1.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItemF1.Text = "F1";
            this.layoutControlItemF1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF1.TextVisible = false;
            // 
            // layoutControlItemF2
            // 
            this.layoutControlItemF2.Control = this.simpleButtonKey2;
            this.layoutControlItemF2.CustomizationFormText = "[F2 Button]";
            this.layoutControlItemF2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemF2.Name = "layoutControlItemF2";
            this.layoutControlItemF2.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItemF2.Text = "F2";
            this.layoutControlItemF2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF2.TextVisible = false;
            // 
            // layoutControlItemF3
            // 
            this.layoutControlItemF3.Control = this.simpleButtonKey3;
            this.layoutControlItemF3.CustomizationFormText = "[F3 Button]";
            this.layoutControlItemF3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemF3.Name = "layoutControlItemF3";
            this.layoutControlItemF3.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItemF3.Text = "F3";
            this.layoutControlItemF3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF3.TextVisible = false;
            // 
            // layoutControlItemF4
            // 
            this.layoutControlItemF4.Control = this.simpleButtonKey4;
            this.layoutControlItemF4.CustomizationFormText = "[F4 Button]";
            this.layoutControlItemF4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemF4.Name = "layoutControlItemF4";
            this.layoutControlItemF4.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItemF4.Text = "F4";
            this.layoutControlItemF4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF4.TextVisible = false;
            // 
            // layoutControlItemDelete1
            // 
            this.layoutControlItemDelete1.Control = this.simpleButtonKey1X;
            this.layoutControlItemDelete1.CustomizationFormText = "[Delete F1 Button]";
            this.layoutControlItemDelete1.Location = new System.Drawing.Point(569, 0);
            this.layoutControlItemDelete1.Name = "layoutControlItemDelete1";
            this.layoutControlItemDelete1.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItemDelete1.Text = "Delete 1";
            this.layoutControlItemDelete1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete1.TextVisible = false;
            // 
            // layoutControlItemDelete2
            // 
            this.layoutControlItemDelete2.Control = this.simpleButtonKey2X;
            this.layoutControlItemDelete2.CustomizationFormText = "[Delete F2 Button]";
            this.layoutControlItemDelete2.Location = new System.Drawing.Point(569, 26);
            this.layoutControlItemDelete2.Name = "layoutControlItemDelete2";
            this.layoutControlItemDelete2.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItemDelete2.Text = "Delete 2";
            this.layoutControlItemDelete2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete2.TextVisible = false;
            // 
            // layoutControlItemDelete3
            // 
            this.layoutControlItemDelete3.Control = this.simpleButtonKey3X;
            this.layoutControlItemDelete3.CustomizationFormText = "[Delete F3 Button]";
            this.layoutControlItemDelete3.Location = new System.Drawing.Point(569, 52);
            this.layoutControlItemDelete3.Name = "layoutControlItemDelete3";
            this.layoutControlItemDelete3.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItemDelete3.Text = "Delete 3";
            this.layoutControlItemDelete3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete3.TextVisible = false;
            // 
            // layoutControlItemDelete4
            // 
            this.layoutControlItemDelete4.Control = this.simpleButtonKey4X;
            this.layoutControlItemDelete4.CustomizationFormText = "[Delete F4 Button]";
            this.layoutControlItemDelete4.Location = new System.Drawing.Point(569, 78);
            this.layoutControlItemDelete4.Name = "layoutControlItemDelete4";
            this.layoutControlItemDelete4.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItemDelete4.Text = "Delete 4";
            this.layoutControlItemDelete4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete4.TextVisible = false;
            // 
            // layoutControlGroupSpeeds
            // 
            this.layoutControlGroupSpeeds.CustomizationFormText = "[Speeds Group]";
            this.layoutControlGroupSpeeds.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSpeedList,
            this.layoutControlItemAddSpeed,
            this.layoutControlItemDeleteFromSpeedList});
            this.layoutControlGroupSpeeds.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSpeeds.Name = "layoutControlGroupSpeeds";
            this.layoutControlGroupSpeeds.Size = new System.Drawing.Size(662, 104);
            this.layoutControlGroupSpeeds.Text = "Speeds";
            // 
            // layoutControlItemSpeedList
            // 
            this.layoutControlItemSpeedList.Control = this.treeListSpeeds;
            this.layoutControlItemSpeedList.CustomizationFormText = "[Speed List]";
            this.layoutControlItemSpeedList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSpeedList.Name = "layoutControlItemSpeedList";
            this.layoutControlItemSpeedList.Size = new System.Drawing.Size(561, 104);
            this.layoutControlItemSpeedList.Text = "Speed list";
            this.layoutControlItemSpeedList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSpeedList.TextVisible = false;
            // 
            // layoutControlItemAddSpeed
            // 
            this.layoutControlItemAddSpeed.Control = this.simpleButtonAdd;
            this.layoutControlItemAddSpeed.CustomizationFormText = "[Add To Speed List]";
            this.layoutControlItemAddSpeed.Location = new System.Drawing.Point(561, 0);
            this.layoutControlItemAddSpeed.Name = "layoutControlItemAddSpeed";
            this.layoutControlItemAddSpeed.Size = new System.Drawing.Size(101, 26);
            this.layoutControlItemAddSpeed.Text = "Add to speed list";
            this.layoutControlItemAddSpeed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddSpeed.TextVisible = false;
            // 
            // layoutControlItemDeleteFromSpeedList
            // 
            this.layoutControlItemDeleteFromSpeedList.Control = this.simpleButtonDel;
            this.layoutControlItemDeleteFromSpeedList.CustomizationFormText = "[Delete From Speed List]";
            this.layoutControlItemDeleteFromSpeedList.Location = new System.Drawing.Point(561, 26);
            this.layoutControlItemDeleteFromSpeedList.Name = "layoutControlItemDeleteFromSpeedList";
            this.layoutControlItemDeleteFromSpeedList.Size = new System.Drawing.Size(101, 78);
            this.layoutControlItemDeleteFromSpeedList.Text = "Delete from speed list";
            this.layoutControlItemDeleteFromSpeedList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleteFromSpeedList.TextVisible = false;
            // 
            // layoutControlItemStartOfServer
            // 
            this.layoutControlItemStartOfServer.Control = this.simpleButtonServerStart;
            this.layoutControlItemStartOfServer.CustomizationFormText = "[Start Of Server Button]";
            this.layoutControlItemStartOfServer.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItemStartOfServer.Name = "layoutControlItemStartOfServer";
            this.layoutControlItemStartOfServer.Size = new System.Drawing.Size(343, 26);
            this.layoutControlItemStartOfServer.Text = "Start of server";
            this.layoutControlItemStartOfServer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStartOfServer.TextVisible = false;
            // 
            // layoutControlItemStopServer
            // 
            this.layoutControlItemStopServer.Control = this.simpleButtonStop;
            this.layoutControlItemStopServer.CustomizationFormText = "[Stop Server Button]";
            this.layoutControlItemStopServer.Location = new System.Drawing.Point(343, 193);
            this.layoutControlItemStopServer.Name = "layoutControlItemStopServer";
            this.layoutControlItemStopServer.Size = new System.Drawing.Size(171, 26);
            this.layoutControlItemStopServer.Text = "Stop server";
            this.layoutControlItemStopServer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStopServer.TextVisible = false;
            // 
            // layoutControlItemSendSettingsToCncDroid
            // 
            this.layoutControlItemSendSettingsToCncDroid.Control = this.simpleButtonSetToClient;
            this.layoutControlItemSendSettingsToCncDroid.CustomizationFormText = "[Send the settings to cncDroid]";
            this.layoutControlItemSendSettingsToCncDroid.Location = new System.Drawing.Point(514, 193);
            this.layoutControlItemSendSettingsToCncDroid.Name = "layoutControlItemSendSettingsToCncDroid";
            this.layoutControlItemSendSettingsToCncDroid.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItemSendSettingsToCncDroid.Text = "Send the settings to cncDroid";
            this.layoutControlItemSendSettingsToCncDroid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSendSettingsToCncDroid.TextVisible = false;
            // 
            // layoutControlItemClient
            // 
            this.layoutControlItemClient.Control = this.labelControl2;
            this.layoutControlItemClient.CustomizationFormText = "[Client Text]";
            this.layoutControlItemClient.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItemClient.Name = "layoutControlItemClient";
            this.layoutControlItemClient.Size = new System.Drawing.Size(686, 17);
            this.layoutControlItemClient.Text = "Client";
            this.layoutControlItemClient.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClient.TextVisible = false;
            // 
            // layoutControlItemClientOutputList
            // 
            this.layoutControlItemClientOutputList.Control = this.listBoxControlClients;
            this.layoutControlItemClientOutputList.CustomizationFormText = "[Client Output List]";
            this.layoutControlItemClientOutputList.Location = new System.Drawing.Point(0, 236);
            this.layoutControlItemClientOutputList.Name = "layoutControlItemClientOutputList";
            this.layoutControlItemClientOutputList.Size = new System.Drawing.Size(686, 136);
            this.layoutControlItemClientOutputList.Text = "Client output list";
            this.layoutControlItemClientOutputList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClientOutputList.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 372);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(343, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // DlgcncDroidSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(706, 418);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgcncDroidSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cncDroid Server";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSpeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey3Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDin66025Dir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey4Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey2Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteFromSpeedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartOfServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStopServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendSettingsToCncDroid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientOutputList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonServerStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStop;
        private DevExpress.XtraEditors.TextEdit textEditDin66025Dir;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDir;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKey4X;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKey3X;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKey2X;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKey1X;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKey4;
        private DevExpress.XtraEditors.TextEdit textEditKey4Function;
        private DevExpress.XtraEditors.TextEdit textEditKey2Function;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKey3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKey1;
        private DevExpress.XtraEditors.TextEdit textEditKey3Function;
        private DevExpress.XtraEditors.TextEdit textEditKey1Function;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKey2;
        private DevExpress.XtraTreeList.TreeList treeListSpeeds;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpeed;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditSpeed;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSetToClient;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlClients;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputDirectoryForDIN66025FilesFromCncDroid;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDirectory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputDirectory;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupFunctions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFunctions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSpeeds;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteFromSpeedList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartOfServer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStopServer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendSettingsToCncDroid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientOutputList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    }
}
