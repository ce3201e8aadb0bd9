namespace De.Selmerex.NorraRia.Dialog.Edit
{
    partial class UserControlDrawInOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawInOut));
            this.buttonStartLine = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditViewStartPoints = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEndLine = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSetIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSetOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemViewStartpoints = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditViewStartPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewStartpoints)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonStartLine
            // 
            this.buttonStartLine.ImageOptions.ImageIndex = 2;
            this.buttonStartLine.ImageOptions.ImageList = this.svgImageCollection;
            this.buttonStartLine.Location = new System.Drawing.Point(12, 70);
            this.buttonStartLine.Name = "buttonStartLine";
            this.buttonStartLine.Size = new System.Drawing.Size(1484, 38);
            this.buttonStartLine.StyleController = this.layoutControl;
            this.buttonStartLine.TabIndex = 6;
            this.buttonStartLine.Text = "Insert immersion";
            this.buttonStartLine.Click += new System.EventHandler(this.buttonStartLine_Click);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection.Add("ok", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.ok"))));
            this.svgImageCollection.Add("abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.abort"))));
            this.svgImageCollection.Add("fragezeichen", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.fragezeichen"))));
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditViewStartPoints);
            this.layoutControl.Controls.Add(this.labelControlName);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.radioGroupType);
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.buttonStartLine);
            this.layoutControl.Controls.Add(this.buttonEndLine);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(2587, 1271);
            this.layoutControl.TabIndex = 65;
            this.layoutControl.Text = "layoutControl1";
            // 
            // checkEditViewStartPoints
            // 
            this.checkEditViewStartPoints.Location = new System.Drawing.Point(12, 154);
            this.checkEditViewStartPoints.Name = "checkEditViewStartPoints";
            this.checkEditViewStartPoints.Properties.Caption = "View start points";
            this.checkEditViewStartPoints.Size = new System.Drawing.Size(2563, 19);
            this.checkEditViewStartPoints.StyleController = this.layoutControl;
            this.checkEditViewStartPoints.TabIndex = 98;
            this.checkEditViewStartPoints.CheckedChanged += new System.EventHandler(this.checkEditViewStartPoints_CheckedChanged);
            // 
            // labelControlName
            // 
            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
            this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.labelControlName.Location = new System.Drawing.Point(12, 12);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(217, 52);
            this.labelControlName.StyleController = this.layoutControl;
            this.labelControlName.TabIndex = 90;
            this.labelControlName.Text = "<b>Immersion and leave contour";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 205);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(537, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 17;
            this.labelControlInfo.Text = "<br><b>Insert to select the plyline with the left mouse button for \"Immersion and leave contour\".";
            // 
            // radioGroupType
            // 
            this.radioGroupType.AutoSizeInLayoutControl = true;
            this.radioGroupType.Location = new System.Drawing.Point(1500, 70);
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.Properties.Columns = 1;
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "curve"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "line")});
            this.radioGroupType.Size = new System.Drawing.Size(1075, 40);
            this.radioGroupType.StyleController = this.layoutControl;
            this.radioGroupType.TabIndex = 15;
            this.radioGroupType.SelectedIndexChanged += new System.EventHandler(this.radioGroupType_SelectedIndexChanged);
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAbort.Location = new System.Drawing.Point(12, 177);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(2563, 22);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 16;
            this.buttonAbort.Text = "Abort";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonEndLine
            // 
            this.buttonEndLine.ImageOptions.ImageIndex = 2;
            this.buttonEndLine.ImageOptions.ImageList = this.svgImageCollection;
            this.buttonEndLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonEndLine.Location = new System.Drawing.Point(12, 112);
            this.buttonEndLine.Name = "buttonEndLine";
            this.buttonEndLine.Size = new System.Drawing.Size(1484, 38);
            this.buttonEndLine.StyleController = this.layoutControl;
            this.buttonEndLine.TabIndex = 7;
            this.buttonEndLine.Text = "Leave contour";
            this.buttonEndLine.Click += new System.EventHandler(this.buttonEndLine_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSetIn,
            this.emptySpaceItem1,
            this.layoutControlItemSetOut,
            this.layoutControlItemType,
            this.layoutControlItemAbort,
            this.layoutControlItemInfo,
            this.layoutControlItemName,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItemViewStartpoints});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2587, 1271);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSetIn
            // 
            this.layoutControlItemSetIn.Control = this.buttonStartLine;
            this.layoutControlItemSetIn.CustomizationFormText = "[Insert Immersion Button]";
            this.layoutControlItemSetIn.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemSetIn.Name = "layoutControlItemSetIn";
            this.layoutControlItemSetIn.Size = new System.Drawing.Size(1488, 42);
            this.layoutControlItemSetIn.Text = "Set in";
            this.layoutControlItemSetIn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSetIn.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 233);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(2567, 1018);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSetOut
            // 
            this.layoutControlItemSetOut.Control = this.buttonEndLine;
            this.layoutControlItemSetOut.CustomizationFormText = "[Leave Contour Button]";
            this.layoutControlItemSetOut.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemSetOut.Name = "layoutControlItemSetOut";
            this.layoutControlItemSetOut.Size = new System.Drawing.Size(1488, 42);
            this.layoutControlItemSetOut.Text = "Set out";
            this.layoutControlItemSetOut.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSetOut.TextVisible = false;
            // 
            // layoutControlItemType
            // 
            this.layoutControlItemType.Control = this.radioGroupType;
            this.layoutControlItemType.CustomizationFormText = "[Type]";
            this.layoutControlItemType.Location = new System.Drawing.Point(1488, 58);
            this.layoutControlItemType.Name = "layoutControlItemType";
            this.layoutControlItemType.Size = new System.Drawing.Size(1079, 84);
            this.layoutControlItemType.Text = "Type";
            this.layoutControlItemType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemType.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.buttonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(2567, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(2567, 40);
            this.layoutControlItemInfo.Text = "Info text";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.labelControlName;
            this.layoutControlItemName.CustomizationFormText = "[Immersion And Leave Contour]";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(2567, 56);
            this.layoutControlItemName.Text = "Name";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemName.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(2567, 2);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 191);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(2567, 2);
            // 
            // layoutControlItemViewStartpoints
            // 
            this.layoutControlItemViewStartpoints.Control = this.checkEditViewStartPoints;
            this.layoutControlItemViewStartpoints.CustomizationFormText = "[View Start Points]";
            this.layoutControlItemViewStartpoints.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItemViewStartpoints.Name = "layoutControlItemViewStartpoints";
            this.layoutControlItemViewStartpoints.Size = new System.Drawing.Size(2567, 23);
            this.layoutControlItemViewStartpoints.Text = "View start points";
            this.layoutControlItemViewStartpoints.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemViewStartpoints.TextVisible = false;
            // 
            // UserControlDrawInOut
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlDrawInOut";
            this.Size = new System.Drawing.Size(2587, 1271);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditViewStartPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewStartpoints)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton buttonStartLine;
        private DevExpress.XtraEditors.SimpleButton buttonEndLine;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetIn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraEditors.CheckEdit checkEditViewStartPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemViewStartpoints;
    }
}
