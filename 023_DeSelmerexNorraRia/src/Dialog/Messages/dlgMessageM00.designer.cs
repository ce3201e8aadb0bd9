namespace De.Selmerex.NorraRia.Dialog.Messages {
    partial class DlgMessageM00 {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMessageM00));
   this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
   this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
   this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
   this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
   this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
   this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
   this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
   this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
   this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
   this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
   this.timer = new System.Windows.Forms.Timer(this.components);
   ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
   this.layoutControl.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
   this.SuspendLayout();
   // 
   // simpleButtonOK
   // 
   this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
   this.simpleButtonOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
   this.simpleButtonOK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonOK.ImageOptions.SvgImage")));
   this.simpleButtonOK.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
   this.simpleButtonOK.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
   this.simpleButtonOK.Location = new System.Drawing.Point(12, 151);
   this.simpleButtonOK.Name = "simpleButtonOK";
   this.simpleButtonOK.Size = new System.Drawing.Size(292, 30);
   this.simpleButtonOK.StyleController = this.layoutControl;
   this.simpleButtonOK.TabIndex = 0;
   this.simpleButtonOK.Text = "Continue";
   this.simpleButtonOK.Click += new System.EventHandler(this.SimpleButtonOkClick);
   // 
   // layoutControl
   // 
   this.layoutControl.Controls.Add(this.labelControlInfo);
   this.layoutControl.Controls.Add(this.simpleButtonCancel);
   this.layoutControl.Controls.Add(this.simpleButtonOK);
   this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
   this.layoutControl.Location = new System.Drawing.Point(0, 0);
   this.layoutControl.Name = "layoutControl";
   this.layoutControl.Root = this.Root;
   this.layoutControl.Size = new System.Drawing.Size(614, 193);
   this.layoutControl.TabIndex = 68;
   this.layoutControl.Text = "layoutControl";
   // 
   // labelControlInfo
   // 
   this.labelControlInfo.AllowHtmlString = true;
   this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
   this.labelControlInfo.ImageOptions.ImageIndex = 2;
   this.labelControlInfo.ImageOptions.Images = this.svgImageCollection;
   this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
   this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
   this.labelControlInfo.Name = "labelControlInfo";
   this.labelControlInfo.Size = new System.Drawing.Size(313, 36);
   this.labelControlInfo.StyleController = this.layoutControl;
   this.labelControlInfo.TabIndex = 5;
   this.labelControlInfo.Text = "The program has been stopped! Do you want to continue?";
   // 
   // svgImageCollection
   // 
   this.svgImageCollection.Add("error", resources.GetObject("svgImageCollection.error"));
   this.svgImageCollection.Add("info", resources.GetObject("svgImageCollection.info"));
   this.svgImageCollection.Add("warnung", resources.GetObject("svgImageCollection.warnung"));
   // 
   // simpleButtonCancel
   // 
   this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.No;
   this.simpleButtonCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
   this.simpleButtonCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCancel.ImageOptions.SvgImage")));
   this.simpleButtonCancel.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
   this.simpleButtonCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
   this.simpleButtonCancel.Location = new System.Drawing.Point(308, 151);
   this.simpleButtonCancel.Name = "simpleButtonCancel";
   this.simpleButtonCancel.Size = new System.Drawing.Size(294, 30);
   this.simpleButtonCancel.StyleController = this.layoutControl;
   this.simpleButtonCancel.TabIndex = 67;
   this.simpleButtonCancel.Text = "Abort";
   this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
   // 
   // Root
   // 
   this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
   this.Root.GroupBordersVisible = false;
   this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfotext,
            this.emptySpaceItem1,
            this.layoutControlItemOK,
            this.layoutControlItemAbort});
   this.Root.Name = "Root";
   this.Root.Size = new System.Drawing.Size(614, 193);
   this.Root.TextVisible = false;
   // 
   // layoutControlItemInfotext
   // 
   this.layoutControlItemInfotext.Control = this.labelControlInfo;
   this.layoutControlItemInfotext.CustomizationFormText = "[Info Text]";
   this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 0);
   this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
   this.layoutControlItemInfotext.Size = new System.Drawing.Size(594, 40);
   this.layoutControlItemInfotext.Text = "Info text";
   this.layoutControlItemInfotext.TextVisible = false;
   // 
   // emptySpaceItem1
   // 
   this.emptySpaceItem1.Location = new System.Drawing.Point(0, 40);
   this.emptySpaceItem1.Name = "emptySpaceItem1";
   this.emptySpaceItem1.Size = new System.Drawing.Size(594, 99);
   // 
   // layoutControlItemOK
   // 
   this.layoutControlItemOK.Control = this.simpleButtonOK;
   this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
   this.layoutControlItemOK.Location = new System.Drawing.Point(0, 139);
   this.layoutControlItemOK.Name = "layoutControlItemOK";
   this.layoutControlItemOK.Size = new System.Drawing.Size(296, 34);
   this.layoutControlItemOK.Text = "OK";
   this.layoutControlItemOK.TextVisible = false;
   // 
   // layoutControlItemAbort
   // 
   this.layoutControlItemAbort.Control = this.simpleButtonCancel;
   this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
   this.layoutControlItemAbort.Location = new System.Drawing.Point(296, 139);
   this.layoutControlItemAbort.Name = "layoutControlItemAbort";
   this.layoutControlItemAbort.Size = new System.Drawing.Size(298, 34);
   this.layoutControlItemAbort.Text = "Abort";
   this.layoutControlItemAbort.TextVisible = false;
   // 
   // timer
   // 
   this.timer.Interval = 500;
   this.timer.Tick += new System.EventHandler(this.timer_Tick);
   // 
   // DlgMessageM00
   // 
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
   this.ClientSize = new System.Drawing.Size(614, 193);
   this.Controls.Add(this.layoutControl);
   this.IconOptions.ShowIcon = false;
   this.MaximizeBox = false;
   this.MinimizeBox = false;
   this.Name = "DlgMessageM00";
   this.ShowInTaskbar = false;
   this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
   this.Text = "M00";
   ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
   this.layoutControl.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
   this.ResumeLayout(false);

        }
        #endregion
    }
}
