namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class DlgSetRelayForTool
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SpinEdit spinEditTanRelayWaitPerion;
        private DevExpress.XtraEditors.LabelControl labelTanRelWaitPeriodMS;
        private DevExpress.XtraEditors.SpinEdit spinEditTool;
        private DevExpress.XtraEditors.SpinEdit spinEditOutput;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWaitingPeriod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;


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
            this.spinEditTanRelayWaitPerion = new DevExpress.XtraEditors.SpinEdit();
            this.labelTanRelWaitPeriodMS = new DevExpress.XtraEditors.LabelControl();
            this.spinEditTool = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditOutput = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemToolNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWaitingPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTanRelayWaitPerion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWaitingPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditTanRelayWaitPerion
            // 
            this.spinEditTanRelayWaitPerion.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditTanRelayWaitPerion.Location = new System.Drawing.Point(84, 60);
            this.spinEditTanRelayWaitPerion.Name = "spinEditTanRelayWaitPerion";
            this.spinEditTanRelayWaitPerion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTanRelayWaitPerion.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditTanRelayWaitPerion.Properties.Mask.EditMask = "f0";
            this.spinEditTanRelayWaitPerion.Properties.MaxValue = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.spinEditTanRelayWaitPerion.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorIsNull | DevExpress.XtraEditors.ShowNullValuePromptOptions.AllowBlankText)));
            this.spinEditTanRelayWaitPerion.Size = new System.Drawing.Size(531, 20);
            this.spinEditTanRelayWaitPerion.StyleController = this.layoutControl;
            this.spinEditTanRelayWaitPerion.TabIndex = 5;
            // 
            // labelTanRelWaitPeriodMS
            // 
            this.labelTanRelWaitPeriodMS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTanRelWaitPeriodMS.Location = new System.Drawing.Point(619, 60);
            this.labelTanRelWaitPeriodMS.Name = "labelTanRelWaitPeriodMS";
            this.labelTanRelWaitPeriodMS.Size = new System.Drawing.Size(13, 13);
            this.labelTanRelWaitPeriodMS.StyleController = this.layoutControl;
            this.labelTanRelWaitPeriodMS.TabIndex = 6;
            this.labelTanRelWaitPeriodMS.Text = "ms";
            // 
            // spinEditTool
            // 
            this.spinEditTool.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditTool.Location = new System.Drawing.Point(84, 12);
            this.spinEditTool.Name = "spinEditTool";
            this.spinEditTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTool.Properties.Mask.EditMask = "f0";
            this.spinEditTool.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditTool.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorIsNull | DevExpress.XtraEditors.ShowNullValuePromptOptions.AllowBlankText)));
            this.spinEditTool.Size = new System.Drawing.Size(548, 20);
            this.spinEditTool.StyleController = this.layoutControl;
            this.spinEditTool.TabIndex = 1;
            // 
            // spinEditOutput
            // 
            this.spinEditOutput.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditOutput.Location = new System.Drawing.Point(84, 36);
            this.spinEditOutput.Name = "spinEditOutput";
            this.spinEditOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditOutput.Properties.Mask.EditMask = "f0";
            this.spinEditOutput.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinEditOutput.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorIsNull | DevExpress.XtraEditors.ShowNullValuePromptOptions.AllowBlankText)));
            this.spinEditOutput.Size = new System.Drawing.Size(548, 20);
            this.spinEditOutput.StyleController = this.layoutControl;
            this.spinEditOutput.TabIndex = 3;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonAdd.Location = new System.Drawing.Point(12, 158);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(307, 22);
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.TabIndex = 7;
            this.simpleButtonAdd.Text = "OK";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(323, 158);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(309, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 8;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.spinEditOutput);
            this.layoutControl.Controls.Add(this.labelTanRelWaitPeriodMS);
            this.layoutControl.Controls.Add(this.spinEditTanRelayWaitPerion);
            this.layoutControl.Controls.Add(this.spinEditTool);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(644, 192);
            this.layoutControl.TabIndex = 9;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolNumber,
            this.layoutControlItemOutput,
            this.layoutControlItemWaitingPeriod,
            this.layoutControlItemMS,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(644, 192);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemToolNumber
            // 
            this.layoutControlItemToolNumber.Control = this.spinEditTool;
            this.layoutControlItemToolNumber.CustomizationFormText = "[Tool Number]";
            this.layoutControlItemToolNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemToolNumber.Name = "layoutControlItemToolNumber";
            this.layoutControlItemToolNumber.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItemToolNumber.Text = "Tool number";
            this.layoutControlItemToolNumber.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItemOutput
            // 
            this.layoutControlItemOutput.Control = this.spinEditOutput;
            this.layoutControlItemOutput.CustomizationFormText = "[Output]";
            this.layoutControlItemOutput.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemOutput.Name = "layoutControlItemOutput";
            this.layoutControlItemOutput.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItemOutput.Text = "Output";
            this.layoutControlItemOutput.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItemWaitingPeriod
            // 
            this.layoutControlItemWaitingPeriod.Control = this.spinEditTanRelayWaitPerion;
            this.layoutControlItemWaitingPeriod.CustomizationFormText = "[Waiting Period]";
            this.layoutControlItemWaitingPeriod.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemWaitingPeriod.Name = "layoutControlItemWaitingPeriod";
            this.layoutControlItemWaitingPeriod.Size = new System.Drawing.Size(607, 24);
            this.layoutControlItemWaitingPeriod.Text = "Waiting period";
            this.layoutControlItemWaitingPeriod.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItemMS
            // 
            this.layoutControlItemMS.Control = this.labelTanRelWaitPeriodMS;
            this.layoutControlItemMS.CustomizationFormText = "[Millisec.]";
            this.layoutControlItemMS.Location = new System.Drawing.Point(607, 48);
            this.layoutControlItemMS.Name = "layoutControlItemMS";
            this.layoutControlItemMS.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItemMS.Text = "ms";
            this.layoutControlItemMS.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMS.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonAdd;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(311, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(311, 146);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(313, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(624, 74);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DlgSetRelayForTool
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(644, 192);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSetRelayForTool";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set relay for tool number";
			((System.ComponentModel.ISupportInitialize)(this.spinEditTanRelayWaitPerion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWaitingPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
