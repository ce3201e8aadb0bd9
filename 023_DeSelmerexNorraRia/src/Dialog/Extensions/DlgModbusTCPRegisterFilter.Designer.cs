namespace De.Selmerex.NorraRia.Dialog.Extensions {
  partial class DlgModbusTCPRegisterFilter {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.spinEditTransactionId = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditCount = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditMoveStartAddress = new DevExpress.XtraEditors.SpinEdit();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.textEditName = new DevExpress.XtraEditors.TextEdit();
      this.comboBoxEditVariables = new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.textEditStart = new DevExpress.XtraEditors.TextEdit();
      this.textEditEndString = new DevExpress.XtraEditors.TextEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDataChannel = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemType = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemStartAddress = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCount = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemEnd = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemTransactionId = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditTransactionId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditCount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveStartAddress.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVariables.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditStart.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditEndString.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataChannel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartAddress)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.simpleButtonAbort);
      this.layoutControl.Controls.Add(this.spinEditTransactionId);
      this.layoutControl.Controls.Add(this.spinEditCount);
      this.layoutControl.Controls.Add(this.spinEditMoveStartAddress);
      this.layoutControl.Controls.Add(this.simpleButtonOK);
      this.layoutControl.Controls.Add(this.textEditName);
      this.layoutControl.Controls.Add(this.comboBoxEditVariables);
      this.layoutControl.Controls.Add(this.comboBoxEditType);
      this.layoutControl.Controls.Add(this.textEditStart);
      this.layoutControl.Controls.Add(this.textEditEndString);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(716, 307);
      this.layoutControl.TabIndex = 0;
      this.layoutControl.Text = "layoutControl1";
      // 
      // simpleButtonAbort
      // 
      this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.simpleButtonAbort.Location = new System.Drawing.Point(360, 273);
      this.simpleButtonAbort.Name = "simpleButtonAbort";
      this.simpleButtonAbort.Size = new System.Drawing.Size(344, 22);
      this.simpleButtonAbort.StyleController = this.layoutControl;
      this.simpleButtonAbort.TabIndex = 24;
      this.simpleButtonAbort.Text = "Abort";
      this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
      // 
      // spinEditTransactionId
      // 
      this.spinEditTransactionId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditTransactionId.Location = new System.Drawing.Point(83, 108);
      this.spinEditTransactionId.Name = "spinEditTransactionId";
      this.spinEditTransactionId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditTransactionId.Properties.MaskSettings.Set("mask", "n0");
      this.spinEditTransactionId.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.spinEditTransactionId.Size = new System.Drawing.Size(621, 20);
      this.spinEditTransactionId.StyleController = this.layoutControl;
      this.spinEditTransactionId.TabIndex = 23;
      // 
      // spinEditCount
      // 
      this.spinEditCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditCount.Location = new System.Drawing.Point(83, 132);
      this.spinEditCount.Name = "spinEditCount";
      this.spinEditCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditCount.Properties.MaskSettings.Set("mask", "n0");
      this.spinEditCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditCount.Size = new System.Drawing.Size(621, 20);
      this.spinEditCount.StyleController = this.layoutControl;
      this.spinEditCount.TabIndex = 22;
      // 
      // spinEditMoveStartAddress
      // 
      this.spinEditMoveStartAddress.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditMoveStartAddress.Location = new System.Drawing.Point(83, 84);
      this.spinEditMoveStartAddress.Name = "spinEditMoveStartAddress";
      this.spinEditMoveStartAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditMoveStartAddress.Properties.MaskSettings.Set("mask", "n0");
      this.spinEditMoveStartAddress.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditMoveStartAddress.Size = new System.Drawing.Size(621, 20);
      this.spinEditMoveStartAddress.StyleController = this.layoutControl;
      this.spinEditMoveStartAddress.TabIndex = 21;
      // 
      // simpleButtonOK
      // 
      this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.simpleButtonOK.Location = new System.Drawing.Point(12, 273);
      this.simpleButtonOK.Name = "simpleButtonOK";
      this.simpleButtonOK.Size = new System.Drawing.Size(344, 22);
      this.simpleButtonOK.StyleController = this.layoutControl;
      this.simpleButtonOK.TabIndex = 20;
      this.simpleButtonOK.Text = "OK";
      this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
      // 
      // textEditName
      // 
      this.textEditName.Location = new System.Drawing.Point(83, 12);
      this.textEditName.Name = "textEditName";
      this.textEditName.Size = new System.Drawing.Size(621, 20);
      this.textEditName.StyleController = this.layoutControl;
      this.textEditName.TabIndex = 4;
      // 
      // comboBoxEditVariables
      // 
      this.comboBoxEditVariables.EditValue = "";
      this.comboBoxEditVariables.Location = new System.Drawing.Point(83, 36);
      this.comboBoxEditVariables.Name = "comboBoxEditVariables";
      this.comboBoxEditVariables.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditVariables.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditVariables.Size = new System.Drawing.Size(621, 20);
      this.comboBoxEditVariables.StyleController = this.layoutControl;
      this.comboBoxEditVariables.TabIndex = 17;
      this.comboBoxEditVariables.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditVariables_SelectedIndexChanged);
      // 
      // comboBoxEditType
      // 
      this.comboBoxEditType.Location = new System.Drawing.Point(83, 60);
      this.comboBoxEditType.Name = "comboBoxEditType";
      this.comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditType.Properties.Items.AddRange(new object[] {
            "Coil ",
            "Holding Registers"});
      this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditType.Size = new System.Drawing.Size(621, 20);
      this.comboBoxEditType.StyleController = this.layoutControl;
      this.comboBoxEditType.TabIndex = 4;
      this.comboBoxEditType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditType_SelectedIndexChanged);
      // 
      // textEditStart
      // 
      this.textEditStart.Location = new System.Drawing.Point(83, 156);
      this.textEditStart.Name = "textEditStart";
      this.textEditStart.Size = new System.Drawing.Size(621, 20);
      this.textEditStart.StyleController = this.layoutControl;
      this.textEditStart.TabIndex = 5;
      // 
      // textEditEndString
      // 
      this.textEditEndString.Location = new System.Drawing.Point(83, 180);
      this.textEditEndString.Name = "textEditEndString";
      this.textEditEndString.Size = new System.Drawing.Size(621, 20);
      this.textEditEndString.StyleController = this.layoutControl;
      this.textEditEndString.TabIndex = 6;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemDataChannel,
            this.layoutControlItemType,
            this.layoutControlItemOK,
            this.emptySpaceItem1,
            this.layoutControlItemStartAddress,
            this.layoutControlItemCount,
            this.layoutControlItemStart,
            this.layoutControlItemEnd,
            this.layoutControlItemTransactionId,
            this.layoutControlItemAbort});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(716, 307);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemName
      // 
      this.layoutControlItemName.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemName.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItemName.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemName.AppearanceItemCaptionDisabled.Options.UseFont = true;
      this.layoutControlItemName.Control = this.textEditName;
      this.layoutControlItemName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemName.CustomizationFormText = "[Filter- Name]";
      this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemName.Name = "layoutControlItemName";
      this.layoutControlItemName.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemName.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemName.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemName.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemName.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemName.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemName.Size = new System.Drawing.Size(696, 24);
      this.layoutControlItemName.Text = "Name";
      this.layoutControlItemName.TextSize = new System.Drawing.Size(67, 13);
      // 
      // layoutControlItemDataChannel
      // 
      this.layoutControlItemDataChannel.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDataChannel.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItemDataChannel.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDataChannel.AppearanceItemCaptionDisabled.Options.UseFont = true;
      this.layoutControlItemDataChannel.Control = this.comboBoxEditVariables;
      this.layoutControlItemDataChannel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemDataChannel.CustomizationFormText = "[Data Channel]";
      this.layoutControlItemDataChannel.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemDataChannel.Name = "layoutControlItemDataChannel";
      this.layoutControlItemDataChannel.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDataChannel.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemDataChannel.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDataChannel.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemDataChannel.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDataChannel.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemDataChannel.Size = new System.Drawing.Size(696, 24);
      this.layoutControlItemDataChannel.Text = "Data Channel";
      this.layoutControlItemDataChannel.TextSize = new System.Drawing.Size(67, 13);
      // 
      // layoutControlItemType
      // 
      this.layoutControlItemType.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemType.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItemType.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemType.AppearanceItemCaptionDisabled.Options.UseFont = true;
      this.layoutControlItemType.Control = this.comboBoxEditType;
      this.layoutControlItemType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemType.CustomizationFormText = "[Modbus-Datentyp Type]";
      this.layoutControlItemType.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemType.Name = "layoutControlItemType";
      this.layoutControlItemType.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemType.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemType.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemType.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemType.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemType.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemType.Size = new System.Drawing.Size(696, 24);
      this.layoutControlItemType.Text = "Datentyp";
      this.layoutControlItemType.TextSize = new System.Drawing.Size(67, 13);
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.simpleButtonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK - Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 261);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(348, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 192);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(696, 69);
      // 
      // layoutControlItemStartAddress
      // 
      this.layoutControlItemStartAddress.Control = this.spinEditMoveStartAddress;
      this.layoutControlItemStartAddress.CustomizationFormText = "[Start Address]";
      this.layoutControlItemStartAddress.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemStartAddress.Name = "layoutControlItemStartAddress";
      this.layoutControlItemStartAddress.Size = new System.Drawing.Size(696, 24);
      this.layoutControlItemStartAddress.Text = "Start address";
      this.layoutControlItemStartAddress.TextSize = new System.Drawing.Size(67, 13);
      // 
      // layoutControlItemCount
      // 
      this.layoutControlItemCount.Control = this.spinEditCount;
      this.layoutControlItemCount.Location = new System.Drawing.Point(0, 120);
      this.layoutControlItemCount.Name = "layoutControlItemCount";
      this.layoutControlItemCount.Size = new System.Drawing.Size(696, 24);
      this.layoutControlItemCount.Text = "Count";
      this.layoutControlItemCount.TextSize = new System.Drawing.Size(67, 13);
      // 
      // layoutControlItemStart
      // 
      this.layoutControlItemStart.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemStart.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItemStart.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemStart.AppearanceItemCaptionDisabled.Options.UseFont = true;
      this.layoutControlItemStart.Control = this.textEditStart;
      this.layoutControlItemStart.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemStart.CustomizationFormText = "[Start String]";
      this.layoutControlItemStart.Location = new System.Drawing.Point(0, 144);
      this.layoutControlItemStart.Name = "layoutControlItemStart";
      this.layoutControlItemStart.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemStart.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemStart.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemStart.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemStart.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemStart.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemStart.Size = new System.Drawing.Size(696, 24);
      this.layoutControlItemStart.Text = "Start string";
      this.layoutControlItemStart.TextSize = new System.Drawing.Size(67, 13);
      // 
      // layoutControlItemEnd
      // 
      this.layoutControlItemEnd.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemEnd.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItemEnd.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemEnd.AppearanceItemCaptionDisabled.Options.UseFont = true;
      this.layoutControlItemEnd.Control = this.textEditEndString;
      this.layoutControlItemEnd.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemEnd.CustomizationFormText = "[End String]";
      this.layoutControlItemEnd.Location = new System.Drawing.Point(0, 168);
      this.layoutControlItemEnd.Name = "layoutControlItemEnd";
      this.layoutControlItemEnd.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemEnd.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemEnd.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemEnd.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemEnd.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemEnd.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemEnd.Size = new System.Drawing.Size(696, 24);
      this.layoutControlItemEnd.Text = "End string";
      this.layoutControlItemEnd.TextSize = new System.Drawing.Size(67, 13);
      // 
      // layoutControlItemTransactionId
      // 
      this.layoutControlItemTransactionId.Control = this.spinEditTransactionId;
      this.layoutControlItemTransactionId.CustomizationFormText = "[TransactionId]";
      this.layoutControlItemTransactionId.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItemTransactionId.Name = "layoutControlItemTransactionId";
      this.layoutControlItemTransactionId.Size = new System.Drawing.Size(696, 24);
      this.layoutControlItemTransactionId.Text = "Transaction id";
      this.layoutControlItemTransactionId.TextSize = new System.Drawing.Size(67, 13);
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.simpleButtonAbort;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort - Button]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(348, 261);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(348, 26);
      this.layoutControlItemAbort.Text = "Abort";
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // DlgModbusTCPRegisterFilter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(716, 307);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgModbusTCPRegisterFilter";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "ModbusTCP Register";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spinEditTransactionId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditCount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveStartAddress.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVariables.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditStart.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditEndString.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataChannel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartAddress)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.TextEdit textEditName;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditVariables;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataChannel;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemType;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.SpinEdit spinEditMoveStartAddress;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartAddress;
    private DevExpress.XtraEditors.SpinEdit spinEditCount;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCount;
    private DevExpress.XtraEditors.TextEdit textEditStart;
    private DevExpress.XtraEditors.TextEdit textEditEndString;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd;
    private DevExpress.XtraEditors.SpinEdit spinEditTransactionId;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransactionId;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
  }
}
