namespace De.Selmerex.NorraRia.Dialog.Scan
{
    partial class UserControlScanZ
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScanZ));
            this.checkEditBackToStartingPosition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupDirection = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupAxis = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBackToStartingPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBackToStartingPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackToStartingPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditBackToStartingPosition
            // 
            this.checkEditBackToStartingPosition.Location = new System.Drawing.Point(12, 227);
            this.checkEditBackToStartingPosition.Name = "checkEditBackToStartingPosition";
            this.checkEditBackToStartingPosition.Properties.Caption = "Back to starting position";
            this.checkEditBackToStartingPosition.Size = new System.Drawing.Size(987, 19);
            this.checkEditBackToStartingPosition.StyleController = this.layoutControl;
            this.checkEditBackToStartingPosition.TabIndex = 15;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.simpleButtonPause);
            this.layoutControl.Controls.Add(this.checkEditBackToStartingPosition);
            this.layoutControl.Controls.Add(this.pictureEdit);
            this.layoutControl.Controls.Add(this.simpleButtonStart);
            this.layoutControl.Controls.Add(this.radioGroupDirection);
            this.layoutControl.Controls.Add(this.radioGroupAxis);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1011, 300);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.ImageOptions.ImageIndex = 2;
            this.simpleButtonAbort.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonAbort.Location = new System.Drawing.Point(753, 250);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(246, 38);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 10;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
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
            // simpleButtonPause
            // 
            this.simpleButtonPause.ImageOptions.ImageIndex = 1;
            this.simpleButtonPause.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonPause.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonPause.Location = new System.Drawing.Point(383, 250);
            this.simpleButtonPause.Name = "simpleButtonPause";
            this.simpleButtonPause.Size = new System.Drawing.Size(366, 38);
            this.simpleButtonPause.StyleController = this.layoutControl;
            this.simpleButtonPause.TabIndex = 11;
            this.simpleButtonPause.Text = "Stop";
            this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit.Size = new System.Drawing.Size(987, 108);
            this.pictureEdit.StyleController = this.layoutControl;
            this.pictureEdit.TabIndex = 0;
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.ImageOptions.ImageIndex = 0;
            this.simpleButtonStart.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonStart.Location = new System.Drawing.Point(12, 250);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(367, 38);
            this.simpleButtonStart.StyleController = this.layoutControl;
            this.simpleButtonStart.TabIndex = 9;
            this.simpleButtonStart.Text = "Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // radioGroupDirection
            // 
            this.radioGroupDirection.Location = new System.Drawing.Point(141, 183);
            this.radioGroupDirection.Name = "radioGroupDirection";
            this.radioGroupDirection.Properties.Columns = 1;
            this.radioGroupDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Plus"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Minus")});
            this.radioGroupDirection.Size = new System.Drawing.Size(858, 40);
            this.radioGroupDirection.StyleController = this.layoutControl;
            this.radioGroupDirection.TabIndex = 13;
            // 
            // radioGroupAxis
            // 
            this.radioGroupAxis.AutoSizeInLayoutControl = true;
            this.radioGroupAxis.Location = new System.Drawing.Point(141, 124);
            this.radioGroupAxis.Name = "radioGroupAxis";
            this.radioGroupAxis.Properties.Columns = 1;
            this.radioGroupAxis.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Z")});
            this.radioGroupAxis.Size = new System.Drawing.Size(858, 55);
            this.radioGroupAxis.StyleController = this.layoutControl;
            this.radioGroupAxis.TabIndex = 14;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.layoutControlItemAxis,
            this.layoutControlItemDirection,
            this.layoutControlItemBackToStartingPosition,
            this.layoutControlItemStart,
            this.layoutControlItemPause,
            this.layoutControlItemAbort});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1011, 300);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(991, 112);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemAxis
            // 
            this.layoutControlItemAxis.Control = this.radioGroupAxis;
            this.layoutControlItemAxis.CustomizationFormText = "[Choice Of Axis]";
            this.layoutControlItemAxis.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItemAxis.Name = "layoutControlItemAxis";
            this.layoutControlItemAxis.Size = new System.Drawing.Size(991, 59);
            this.layoutControlItemAxis.Text = "Choice of axis";
            this.layoutControlItemAxis.TextSize = new System.Drawing.Size(125, 13);
            // 
            // layoutControlItemDirection
            // 
            this.layoutControlItemDirection.Control = this.radioGroupDirection;
            this.layoutControlItemDirection.CustomizationFormText = "[Choice Of Moving Direction]";
            this.layoutControlItemDirection.Location = new System.Drawing.Point(0, 171);
            this.layoutControlItemDirection.Name = "layoutControlItemDirection";
            this.layoutControlItemDirection.Size = new System.Drawing.Size(991, 44);
            this.layoutControlItemDirection.Text = "Choice of moving direction";
            this.layoutControlItemDirection.TextSize = new System.Drawing.Size(125, 13);
            // 
            // layoutControlItemBackToStartingPosition
            // 
            this.layoutControlItemBackToStartingPosition.Control = this.checkEditBackToStartingPosition;
            this.layoutControlItemBackToStartingPosition.CustomizationFormText = "[Back To Starting Position]";
            this.layoutControlItemBackToStartingPosition.Location = new System.Drawing.Point(0, 215);
            this.layoutControlItemBackToStartingPosition.Name = "layoutControlItemBackToStartingPosition";
            this.layoutControlItemBackToStartingPosition.Size = new System.Drawing.Size(991, 23);
            this.layoutControlItemBackToStartingPosition.Text = "Back to starting position";
            this.layoutControlItemBackToStartingPosition.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBackToStartingPosition.TextVisible = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.simpleButtonStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(371, 42);
            this.layoutControlItemStart.Text = "Start";
            this.layoutControlItemStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemPause
            // 
            this.layoutControlItemPause.Control = this.simpleButtonPause;
            this.layoutControlItemPause.CustomizationFormText = "[Pause Button]";
            this.layoutControlItemPause.Location = new System.Drawing.Point(371, 238);
            this.layoutControlItemPause.Name = "layoutControlItemPause";
            this.layoutControlItemPause.Size = new System.Drawing.Size(370, 42);
            this.layoutControlItemPause.Text = "Pause";
            this.layoutControlItemPause.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPause.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(741, 238);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(250, 42);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // UserControlScanZ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlScanZ";
            this.Size = new System.Drawing.Size(1011, 300);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBackToStartingPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackToStartingPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.RadioGroup radioGroupAxis;
        private DevExpress.XtraEditors.RadioGroup radioGroupDirection;
        private DevExpress.XtraEditors.CheckEdit checkEditBackToStartingPosition;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBackToStartingPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    }
}
