namespace De.Selmerex.NorraRia.Dialog.Scan
{
    partial class UserControlScanP1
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScanP1));
            this.labelControlMMParam1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.calcEditParam1 = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMParam1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMParam1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlMMParam1
            // 
            this.labelControlMMParam1.Location = new System.Drawing.Point(983, 138);
            this.labelControlMMParam1.Name = "labelControlMMParam1";
            this.labelControlMMParam1.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam1.StyleController = this.layoutControl;
            this.labelControlMMParam1.TabIndex = 13;
            this.labelControlMMParam1.Text = "mm";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlMMParam1);
            this.layoutControl.Controls.Add(this.simpleButtonStart);
            this.layoutControl.Controls.Add(this.calcEditParam1);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.pictureEdit);
            this.layoutControl.Controls.Add(this.simpleButtonPause);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1243, 348, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1011, 320);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.ImageOptions.ImageIndex = 0;
            this.simpleButtonStart.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonStart.Location = new System.Drawing.Point(427, 12);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(572, 38);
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
            this.calcEditParam1.Location = new System.Drawing.Point(467, 138);
            this.calcEditParam1.Name = "calcEditParam1";
            this.calcEditParam1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam1.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam1.Size = new System.Drawing.Size(512, 20);
            this.calcEditParam1.StyleController = this.layoutControl;
            this.calcEditParam1.TabIndex = 5;
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.ImageOptions.ImageIndex = 2;
            this.simpleButtonAbort.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.simpleButtonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonAbort.Location = new System.Drawing.Point(427, 96);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(572, 38);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 10;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit.Size = new System.Drawing.Size(411, 296);
            this.pictureEdit.StyleController = this.layoutControl;
            this.pictureEdit.TabIndex = 0;
            // 
            // simpleButtonPause
            // 
            this.simpleButtonPause.ImageOptions.ImageIndex = 1;
            this.simpleButtonPause.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.simpleButtonPause.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonPause.Location = new System.Drawing.Point(427, 54);
            this.simpleButtonPause.Name = "simpleButtonPause";
            this.simpleButtonPause.Size = new System.Drawing.Size(572, 38);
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
            this.layoutControlItemMMParam1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1011, 320);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(415, 300);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.simpleButtonStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(415, 0);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(576, 42);
            this.layoutControlItemStart.Text = "Start";
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemPause
            // 
            this.layoutControlItemPause.Control = this.simpleButtonPause;
            this.layoutControlItemPause.CustomizationFormText = "[Pause Button]";
            this.layoutControlItemPause.Location = new System.Drawing.Point(415, 42);
            this.layoutControlItemPause.Name = "layoutControlItemPause";
            this.layoutControlItemPause.Size = new System.Drawing.Size(576, 42);
            this.layoutControlItemPause.Text = "Pause";
            this.layoutControlItemPause.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(415, 84);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(576, 42);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemParam1
            // 
            this.layoutControlItemParam1.Control = this.calcEditParam1;
            this.layoutControlItemParam1.CustomizationFormText = "[Param1]";
            this.layoutControlItemParam1.Location = new System.Drawing.Point(415, 126);
            this.layoutControlItemParam1.Name = "layoutControlItemParam1";
            this.layoutControlItemParam1.Size = new System.Drawing.Size(556, 174);
            this.layoutControlItemParam1.Text = "Param1";
            this.layoutControlItemParam1.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutControlItemMMParam1
            // 
            this.layoutControlItemMMParam1.Control = this.labelControlMMParam1;
            this.layoutControlItemMMParam1.CustomizationFormText = "[MM]";
            this.layoutControlItemMMParam1.Location = new System.Drawing.Point(971, 126);
            this.layoutControlItemMMParam1.Name = "layoutControlItemMMParam1";
            this.layoutControlItemMMParam1.Size = new System.Drawing.Size(20, 174);
            this.layoutControlItemMMParam1.Text = "mm";
            this.layoutControlItemMMParam1.TextVisible = false;
            // 
            // UserControlScanP1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlScanP1";
            this.Size = new System.Drawing.Size(1011, 320);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMParam1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.CalcEdit calcEditParam1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPause;

        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMParam1;
    }
}
