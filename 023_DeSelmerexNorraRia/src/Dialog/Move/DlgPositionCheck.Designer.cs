namespace De.Selmerex.NorraRia.Dialog.Move
{
    partial class DlgPositionCheck
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.referenceControl = new De.Selmerex.SMC5D.Dialogs.ReferenceControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGrafik = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrafik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAbort
            // 
            this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAbort.Location = new System.Drawing.Point(202, 237);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(570, 22);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 2;
            this.buttonAbort.Text = "Cancel";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.referenceControl);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(784, 271);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // referenceControl
            // 
            this.referenceControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.referenceControl.Location = new System.Drawing.Point(12, 12);
            this.referenceControl.Name = "referenceControl";
            this.referenceControl.ReferenceA = true;
            this.referenceControl.ReferenceB = true;
            this.referenceControl.ReferenceC = true;
            this.referenceControl.ReferenceX = true;
            this.referenceControl.ReferenceY = true;
            this.referenceControl.ReferenceZ = true;
            this.referenceControl.Size = new System.Drawing.Size(760, 221);
            this.referenceControl.TabIndex = 3;
            this.referenceControl.ViewErrors = false;
            // 
            // buttonOK
            // 
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 237);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(186, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGrafik,
            this.layoutControlItemOK,
            this.layoutControlItemCancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(784, 271);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemGrafik
            // 
            this.layoutControlItemGrafik.Control = this.referenceControl;
            this.layoutControlItemGrafik.CustomizationFormText = "[Grafik]";
            this.layoutControlItemGrafik.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGrafik.Name = "layoutControlItemGrafik";
            this.layoutControlItemGrafik.Size = new System.Drawing.Size(764, 225);
            this.layoutControlItemGrafik.Text = "Grafik";
            this.layoutControlItemGrafik.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGrafik.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.buttonAbort;
            this.layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
            this.layoutControlItemCancel.Location = new System.Drawing.Point(190, 225);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(574, 26);
            this.layoutControlItemCancel.Text = "Cancel";
            this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // DlgPositionCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 271);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgPositionCheck";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Start of reference move to check of position";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgPositionCheck_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrafik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private De.Selmerex.SMC5D.Dialogs.ReferenceControl referenceControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrafik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
    }
}
