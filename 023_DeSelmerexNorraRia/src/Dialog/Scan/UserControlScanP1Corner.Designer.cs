namespace De.Selmerex.NorraRia.Dialog.Scan
{
    partial class UserControlScanP1Corner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScanP1Corner));
            this.radioGroupCorner = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlMMParam1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.calcEditParam1 = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorner = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam1MM = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCorner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1MM)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupCorner
            // 
            this.radioGroupCorner.AutoSizeInLayoutControl = true;
            this.radioGroupCorner.Location = new System.Drawing.Point(384, 36);
            this.radioGroupCorner.Name = "radioGroupCorner";
            this.radioGroupCorner.Properties.Columns = 1;
            this.radioGroupCorner.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "bottom left", true, null, "bottomleft"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "bottom right", true, null, "bottomright"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "top left", true, null, "topleft"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "top right", true, null, "topright")});
            this.radioGroupCorner.Size = new System.Drawing.Size(668, 70);
            this.radioGroupCorner.StyleController = this.layoutControl;
            this.radioGroupCorner.TabIndex = 14;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.radioGroupCorner);
            this.layoutControl.Controls.Add(this.pictureEdit);
            this.layoutControl.Controls.Add(this.labelControlMMParam1);
            this.layoutControl.Controls.Add(this.simpleButtonStart);
            this.layoutControl.Controls.Add(this.calcEditParam1);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.simpleButtonPause);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1064, 478);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "layoutControl1";
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit.Size = new System.Drawing.Size(301, 454);
            this.pictureEdit.StyleController = this.layoutControl;
            this.pictureEdit.TabIndex = 0;
            // 
            // labelControlMMParam1
            // 
            this.labelControlMMParam1.Location = new System.Drawing.Point(1036, 12);
            this.labelControlMMParam1.Name = "labelControlMMParam1";
            this.labelControlMMParam1.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam1.StyleController = this.layoutControl;
            this.labelControlMMParam1.TabIndex = 13;
            this.labelControlMMParam1.Text = "mm";
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.ImageOptions.ImageIndex = 0;
            this.simpleButtonStart.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonStart.Location = new System.Drawing.Point(317, 110);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(735, 38);
            this.simpleButtonStart.StyleController = this.layoutControl;
            this.simpleButtonStart.TabIndex = 9;
            this.simpleButtonStart.Text = "Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("Start", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Start"))));
            this.svgImageCollection.Add("Pause", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Pause"))));
            this.svgImageCollection.Add("Abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Abort"))));
            this.svgImageCollection.Add("StartOK", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.StartOK"))));
            this.svgImageCollection.Add("StopPause", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.StopPause"))));
            this.svgImageCollection.Add("AbortEsc", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.AbortEsc"))));
            // 
            // calcEditParam1
            // 
            this.calcEditParam1.Location = new System.Drawing.Point(384, 12);
            this.calcEditParam1.Name = "calcEditParam1";
            this.calcEditParam1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam1.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam1.Size = new System.Drawing.Size(648, 20);
            this.calcEditParam1.StyleController = this.layoutControl;
            this.calcEditParam1.TabIndex = 5;
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.ImageOptions.ImageIndex = 2;
            this.simpleButtonAbort.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonAbort.Location = new System.Drawing.Point(317, 194);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(735, 38);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 10;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // simpleButtonPause
            // 
            this.simpleButtonPause.ImageOptions.ImageIndex = 1;
            this.simpleButtonPause.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonPause.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonPause.Location = new System.Drawing.Point(317, 152);
            this.simpleButtonPause.Name = "simpleButtonPause";
            this.simpleButtonPause.Size = new System.Drawing.Size(735, 38);
            this.simpleButtonPause.StyleController = this.layoutControl;
            this.simpleButtonPause.TabIndex = 11;
            this.simpleButtonPause.Text = "Stop";
            this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.layoutControlItemStart,
            this.layoutControlItemPause,
            this.layoutControlItemAbort,
            this.layoutControlItemParam1,
            this.layoutControlItemCorner,
            this.layoutControlItemParam1MM});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1064, 478);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(305, 458);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.simpleButtonStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(305, 98);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(739, 42);
            this.layoutControlItemStart.Text = "Start";
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemPause
            // 
            this.layoutControlItemPause.Control = this.simpleButtonPause;
            this.layoutControlItemPause.CustomizationFormText = "[Pause Button]";
            this.layoutControlItemPause.Location = new System.Drawing.Point(305, 140);
            this.layoutControlItemPause.Name = "layoutControlItemPause";
            this.layoutControlItemPause.Size = new System.Drawing.Size(739, 42);
            this.layoutControlItemPause.Text = "Pause";
            this.layoutControlItemPause.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(305, 182);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(739, 276);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemParam1
            // 
            this.layoutControlItemParam1.Control = this.calcEditParam1;
            this.layoutControlItemParam1.CustomizationFormText = "[Param. 1]";
            this.layoutControlItemParam1.Location = new System.Drawing.Point(305, 0);
            this.layoutControlItemParam1.Name = "layoutControlItemParam1";
            this.layoutControlItemParam1.Size = new System.Drawing.Size(719, 24);
            this.layoutControlItemParam1.Text = "Param. 1";
            this.layoutControlItemParam1.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItemCorner
            // 
            this.layoutControlItemCorner.Control = this.radioGroupCorner;
            this.layoutControlItemCorner.CustomizationFormText = "[Select Corner]";
            this.layoutControlItemCorner.Location = new System.Drawing.Point(305, 24);
            this.layoutControlItemCorner.Name = "layoutControlItemCorner";
            this.layoutControlItemCorner.Size = new System.Drawing.Size(739, 74);
            this.layoutControlItemCorner.Text = "Select corner";
            this.layoutControlItemCorner.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItemParam1MM
            // 
            this.layoutControlItemParam1MM.Control = this.labelControlMMParam1;
            this.layoutControlItemParam1MM.CustomizationFormText = "[MM]";
            this.layoutControlItemParam1MM.Location = new System.Drawing.Point(1024, 0);
            this.layoutControlItemParam1MM.Name = "layoutControlItemParam1MM";
            this.layoutControlItemParam1MM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemParam1MM.Text = "mm";
            this.layoutControlItemParam1MM.TextVisible = false;
            // 
            // UserControlScanP1Corner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlScanP1Corner";
            this.Size = new System.Drawing.Size(1064, 478);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCorner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1MM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.CalcEdit calcEditParam1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam1;
        private DevExpress.XtraEditors.RadioGroup radioGroupCorner;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1MM;
    }
}
