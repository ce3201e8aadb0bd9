namespace De.Selmerex.SMC5D.Dialogs
{
  partial class DlgAxisCompensationImport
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
      this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlYmm = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlXmm = new DevExpress.XtraEditors.LabelControl();
      this.textEditXFile = new DevExpress.XtraEditors.TextEdit();
      this.simpleButtonXValuesFile = new DevExpress.XtraEditors.SimpleButton();
      this.spinEditOffsetY = new DevExpress.XtraEditors.SpinEdit();
      this.textEditYFile = new DevExpress.XtraEditors.TextEdit();
      this.simpleButtonYValuesFile = new DevExpress.XtraEditors.SimpleButton();
      this.spinEditOffsetX = new DevExpress.XtraEditors.SpinEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemXFile = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAddX = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemYFile = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAddY = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOffsetX = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOffset = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemImport = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textEditXFile.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditOffsetY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditYFile.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditOffsetX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.simpleButtonClose);
      this.layoutControl.Controls.Add(this.labelControlYmm);
      this.layoutControl.Controls.Add(this.simpleButtonOK);
      this.layoutControl.Controls.Add(this.labelControlXmm);
      this.layoutControl.Controls.Add(this.textEditXFile);
      this.layoutControl.Controls.Add(this.simpleButtonXValuesFile);
      this.layoutControl.Controls.Add(this.spinEditOffsetY);
      this.layoutControl.Controls.Add(this.textEditYFile);
      this.layoutControl.Controls.Add(this.simpleButtonYValuesFile);
      this.layoutControl.Controls.Add(this.spinEditOffsetX);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(812, 247);
      this.layoutControl.TabIndex = 14;
      this.layoutControl.Text = "layoutControl1";
      // 
      // simpleButtonClose
      // 
      this.simpleButtonClose.Location = new System.Drawing.Point(391, 213);
      this.simpleButtonClose.Name = "simpleButtonClose";
      this.simpleButtonClose.Size = new System.Drawing.Size(409, 22);
      this.simpleButtonClose.StyleController = this.layoutControl;
      this.simpleButtonClose.TabIndex = 13;
      this.simpleButtonClose.Text = "Close";
      this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
      // 
      // labelControlYmm
      // 
      this.labelControlYmm.Location = new System.Drawing.Point(784, 88);
      this.labelControlYmm.Name = "labelControlYmm";
      this.labelControlYmm.Size = new System.Drawing.Size(16, 13);
      this.labelControlYmm.StyleController = this.layoutControl;
      this.labelControlYmm.TabIndex = 11;
      this.labelControlYmm.Text = "mm";
      // 
      // simpleButtonOK
      // 
      this.simpleButtonOK.Location = new System.Drawing.Point(12, 213);
      this.simpleButtonOK.Name = "simpleButtonOK";
      this.simpleButtonOK.Size = new System.Drawing.Size(375, 22);
      this.simpleButtonOK.StyleController = this.layoutControl;
      this.simpleButtonOK.TabIndex = 12;
      this.simpleButtonOK.Text = "Import";
      this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
      // 
      // labelControlXmm
      // 
      this.labelControlXmm.Location = new System.Drawing.Point(784, 64);
      this.labelControlXmm.Name = "labelControlXmm";
      this.labelControlXmm.Size = new System.Drawing.Size(16, 13);
      this.labelControlXmm.StyleController = this.layoutControl;
      this.labelControlXmm.TabIndex = 8;
      this.labelControlXmm.Text = "mm";
      // 
      // textEditXFile
      // 
      this.textEditXFile.Location = new System.Drawing.Point(64, 12);
      this.textEditXFile.Name = "textEditXFile";
      this.textEditXFile.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.textEditXFile.Size = new System.Drawing.Size(709, 20);
      this.textEditXFile.StyleController = this.layoutControl;
      this.textEditXFile.TabIndex = 1;
      // 
      // simpleButtonXValuesFile
      // 
      this.simpleButtonXValuesFile.Location = new System.Drawing.Point(777, 12);
      this.simpleButtonXValuesFile.Name = "simpleButtonXValuesFile";
      this.simpleButtonXValuesFile.Size = new System.Drawing.Size(23, 22);
      this.simpleButtonXValuesFile.StyleController = this.layoutControl;
      this.simpleButtonXValuesFile.TabIndex = 2;
      this.simpleButtonXValuesFile.Text = "...";
      this.simpleButtonXValuesFile.Click += new System.EventHandler(this.simpleButtonXValuesFile_Click);
      // 
      // spinEditOffsetY
      // 
      this.spinEditOffsetY.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.spinEditOffsetY.Location = new System.Drawing.Point(64, 88);
      this.spinEditOffsetY.Name = "spinEditOffsetY";
      this.spinEditOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditOffsetY.Properties.MaskSettings.Set("mask", "f1");
      this.spinEditOffsetY.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
      this.spinEditOffsetY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditOffsetY.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditOffsetY.Size = new System.Drawing.Size(716, 20);
      this.spinEditOffsetY.StyleController = this.layoutControl;
      this.spinEditOffsetY.TabIndex = 10;
      // 
      // textEditYFile
      // 
      this.textEditYFile.Location = new System.Drawing.Point(64, 38);
      this.textEditYFile.Name = "textEditYFile";
      this.textEditYFile.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.textEditYFile.Size = new System.Drawing.Size(709, 20);
      this.textEditYFile.StyleController = this.layoutControl;
      this.textEditYFile.TabIndex = 4;
      // 
      // simpleButtonYValuesFile
      // 
      this.simpleButtonYValuesFile.Location = new System.Drawing.Point(777, 38);
      this.simpleButtonYValuesFile.Name = "simpleButtonYValuesFile";
      this.simpleButtonYValuesFile.Size = new System.Drawing.Size(23, 22);
      this.simpleButtonYValuesFile.StyleController = this.layoutControl;
      this.simpleButtonYValuesFile.TabIndex = 5;
      this.simpleButtonYValuesFile.Text = "...";
      this.simpleButtonYValuesFile.Click += new System.EventHandler(this.simpleButtonYValuesFile_Click);
      // 
      // spinEditOffsetX
      // 
      this.spinEditOffsetX.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.spinEditOffsetX.Location = new System.Drawing.Point(64, 64);
      this.spinEditOffsetX.Name = "spinEditOffsetX";
      this.spinEditOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditOffsetX.Properties.MaskSettings.Set("mask", "f1");
      this.spinEditOffsetX.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
      this.spinEditOffsetX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditOffsetX.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
      this.spinEditOffsetX.Size = new System.Drawing.Size(716, 20);
      this.spinEditOffsetX.StyleController = this.layoutControl;
      this.spinEditOffsetX.TabIndex = 7;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemXFile,
            this.layoutControlItemAddX,
            this.layoutControlItemYFile,
            this.layoutControlItemAddY,
            this.layoutControlItemOffsetX,
            this.layoutControlItemOffset,
            this.layoutControlItemMM,
            this.layoutControlItemMM2,
            this.layoutControlItemImport,
            this.layoutControlItemClose,
            this.emptySpaceItem1});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(812, 247);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemXFile
      // 
      this.layoutControlItemXFile.Control = this.textEditXFile;
      this.layoutControlItemXFile.CustomizationFormText = "[X File]";
      this.layoutControlItemXFile.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemXFile.Name = "layoutControlItemXFile";
      this.layoutControlItemXFile.Size = new System.Drawing.Size(765, 26);
      this.layoutControlItemXFile.Text = "X file";
      this.layoutControlItemXFile.TextSize = new System.Drawing.Size(40, 13);
      // 
      // layoutControlItemAddX
      // 
      this.layoutControlItemAddX.Control = this.simpleButtonXValuesFile;
      this.layoutControlItemAddX.CustomizationFormText = "[Add X]";
      this.layoutControlItemAddX.Location = new System.Drawing.Point(765, 0);
      this.layoutControlItemAddX.Name = "layoutControlItemAddX";
      this.layoutControlItemAddX.Size = new System.Drawing.Size(27, 26);
      this.layoutControlItemAddX.Text = "Add X";
      this.layoutControlItemAddX.TextVisible = false;
      // 
      // layoutControlItemYFile
      // 
      this.layoutControlItemYFile.Control = this.textEditYFile;
      this.layoutControlItemYFile.CustomizationFormText = "[Y File]";
      this.layoutControlItemYFile.Location = new System.Drawing.Point(0, 26);
      this.layoutControlItemYFile.Name = "layoutControlItemYFile";
      this.layoutControlItemYFile.Size = new System.Drawing.Size(765, 26);
      this.layoutControlItemYFile.Text = "Y file";
      this.layoutControlItemYFile.TextSize = new System.Drawing.Size(40, 13);
      // 
      // layoutControlItemAddY
      // 
      this.layoutControlItemAddY.Control = this.simpleButtonYValuesFile;
      this.layoutControlItemAddY.CustomizationFormText = "[Add Y]";
      this.layoutControlItemAddY.Location = new System.Drawing.Point(765, 26);
      this.layoutControlItemAddY.Name = "layoutControlItemAddY";
      this.layoutControlItemAddY.Size = new System.Drawing.Size(27, 26);
      this.layoutControlItemAddY.Text = "Add Y";
      this.layoutControlItemAddY.TextVisible = false;
      // 
      // layoutControlItemOffsetX
      // 
      this.layoutControlItemOffsetX.Control = this.spinEditOffsetX;
      this.layoutControlItemOffsetX.CustomizationFormText = "[Offset X]";
      this.layoutControlItemOffsetX.Location = new System.Drawing.Point(0, 52);
      this.layoutControlItemOffsetX.Name = "layoutControlItemOffsetX";
      this.layoutControlItemOffsetX.Size = new System.Drawing.Size(772, 24);
      this.layoutControlItemOffsetX.Text = "Offset X";
      this.layoutControlItemOffsetX.TextSize = new System.Drawing.Size(40, 13);
      // 
      // layoutControlItemOffset
      // 
      this.layoutControlItemOffset.Control = this.spinEditOffsetY;
      this.layoutControlItemOffset.CustomizationFormText = "[Offset Y]";
      this.layoutControlItemOffset.Location = new System.Drawing.Point(0, 76);
      this.layoutControlItemOffset.Name = "layoutControlItemOffset";
      this.layoutControlItemOffset.Size = new System.Drawing.Size(772, 24);
      this.layoutControlItemOffset.Text = "Offset Y";
      this.layoutControlItemOffset.TextSize = new System.Drawing.Size(40, 13);
      // 
      // layoutControlItemMM
      // 
      this.layoutControlItemMM.Control = this.labelControlXmm;
      this.layoutControlItemMM.CustomizationFormText = "[MM]";
      this.layoutControlItemMM.Location = new System.Drawing.Point(772, 52);
      this.layoutControlItemMM.Name = "layoutControlItemMM";
      this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMM.Text = "MM";
      this.layoutControlItemMM.TextVisible = false;
      // 
      // layoutControlItemMM2
      // 
      this.layoutControlItemMM2.Control = this.labelControlYmm;
      this.layoutControlItemMM2.CustomizationFormText = "[MM]";
      this.layoutControlItemMM2.Location = new System.Drawing.Point(772, 76);
      this.layoutControlItemMM2.Name = "layoutControlItemMM2";
      this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMM2.Text = "MM";
      this.layoutControlItemMM2.TextVisible = false;
      // 
      // layoutControlItemImport
      // 
      this.layoutControlItemImport.Control = this.simpleButtonOK;
      this.layoutControlItemImport.CustomizationFormText = "[Import]";
      this.layoutControlItemImport.Location = new System.Drawing.Point(0, 201);
      this.layoutControlItemImport.Name = "layoutControlItemImport";
      this.layoutControlItemImport.Size = new System.Drawing.Size(379, 26);
      this.layoutControlItemImport.Text = "Import";
      this.layoutControlItemImport.TextVisible = false;
      // 
      // layoutControlItemClose
      // 
      this.layoutControlItemClose.Control = this.simpleButtonClose;
      this.layoutControlItemClose.CustomizationFormText = "[Close]";
      this.layoutControlItemClose.Location = new System.Drawing.Point(379, 201);
      this.layoutControlItemClose.Name = "layoutControlItemClose";
      this.layoutControlItemClose.Size = new System.Drawing.Size(413, 26);
      this.layoutControlItemClose.Text = "Close";
      this.layoutControlItemClose.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 100);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(792, 101);
      // 
      // DlgAxisCompensationImport
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(812, 247);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "DlgAxisCompensationImport";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Import compensation data";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.textEditXFile.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditOffsetY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditYFile.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditOffsetX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.TextEdit textEditXFile;
    private DevExpress.XtraEditors.SimpleButton simpleButtonXValuesFile;
    private DevExpress.XtraEditors.SpinEdit spinEditOffsetX;
    private DevExpress.XtraEditors.SpinEdit spinEditOffsetY;
    private DevExpress.XtraEditors.SimpleButton simpleButtonYValuesFile;
    private DevExpress.XtraEditors.TextEdit textEditYFile;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    private DevExpress.XtraEditors.LabelControl labelControlXmm;
    private DevExpress.XtraEditors.LabelControl labelControlYmm;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXFile;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddX;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYFile;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddY;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffsetX;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffset;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImport;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
  }
}
