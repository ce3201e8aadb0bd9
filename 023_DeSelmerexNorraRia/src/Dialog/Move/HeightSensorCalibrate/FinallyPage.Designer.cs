namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
    partial class FinallyPage
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinallyPage));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditPicture = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlFinish = new DevExpress.XtraEditors.LabelControl();
            this.labelControlToolLength = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTableHeight = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTableHeightEquals = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHeightOfTheToolLengthSensorEquals = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFinish = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTableHeightEquals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHeightOfTheToolLengthSensorEquals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFinish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlTitle);
            this.layoutControl.Controls.Add(this.pictureEditPicture);
            this.layoutControl.Controls.Add(this.labelControlFinish);
            this.layoutControl.Controls.Add(this.labelControlToolLength);
            this.layoutControl.Controls.Add(this.labelControlTableHeight);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(900, 500);
            this.layoutControl.TabIndex = 31;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.AllowHtmlString = true;
            this.labelControlTitle.Appearance.Options.UseTextOptions = true;
            this.labelControlTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlTitle.Location = new System.Drawing.Point(12, 12);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(876, 76);
            this.labelControlTitle.StyleController = this.layoutControl;
            this.labelControlTitle.TabIndex = 35;
            this.labelControlTitle.Text = "<size=+4><b>Summary</b></size><br>Calibration of the tool-length sensor has been p" +
    "erformed successfully";
            // 
            // pictureEditPicture
            // 
            this.pictureEditPicture.EditValue = ((object)(resources.GetObject("pictureEditPicture.EditValue")));
            this.pictureEditPicture.Location = new System.Drawing.Point(12, 94);
            this.pictureEditPicture.Name = "pictureEditPicture";
            this.pictureEditPicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditPicture.Size = new System.Drawing.Size(295, 394);
            this.pictureEditPicture.StyleController = this.layoutControl;
            this.pictureEditPicture.TabIndex = 7;
            // 
            // labelControlFinish
            // 
            this.labelControlFinish.Location = new System.Drawing.Point(311, 138);
            this.labelControlFinish.Name = "labelControlFinish";
            this.labelControlFinish.Size = new System.Drawing.Size(577, 13);
            this.labelControlFinish.StyleController = this.layoutControl;
            this.labelControlFinish.TabIndex = 6;
            this.labelControlFinish.Text = "Please click \'Finish\' in order to save the data and complete the calibration of t" +
    "he sensor.";
            // 
            // labelControlToolLength
            // 
            this.labelControlToolLength.Location = new System.Drawing.Point(311, 111);
            this.labelControlToolLength.Name = "labelControlToolLength";
            this.labelControlToolLength.Size = new System.Drawing.Size(577, 13);
            this.labelControlToolLength.StyleController = this.layoutControl;
            this.labelControlToolLength.TabIndex = 5;
            this.labelControlToolLength.Text = "Height of the tool-length sensor equals:";
            // 
            // labelControlTableHeight
            // 
            this.labelControlTableHeight.Location = new System.Drawing.Point(311, 94);
            this.labelControlTableHeight.Name = "labelControlTableHeight";
            this.labelControlTableHeight.Size = new System.Drawing.Size(577, 13);
            this.labelControlTableHeight.StyleController = this.layoutControl;
            this.labelControlTableHeight.TabIndex = 4;
            this.labelControlTableHeight.Text = "Table height equals:";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTableHeightEquals,
            this.layoutControlItemHeightOfTheToolLengthSensorEquals,
            this.layoutControlItemFinish,
            this.layoutControlItemPicture,
            this.layoutControlItemTitle,
            this.simpleSeparator1,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(900, 500);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemTableHeightEquals
            // 
            this.layoutControlItemTableHeightEquals.Control = this.labelControlTableHeight;
            this.layoutControlItemTableHeightEquals.CustomizationFormText = "[Table Height Equals]";
            this.layoutControlItemTableHeightEquals.Location = new System.Drawing.Point(299, 82);
            this.layoutControlItemTableHeightEquals.MinSize = new System.Drawing.Size(100, 17);
            this.layoutControlItemTableHeightEquals.Name = "layoutControlItemTableHeightEquals";
            this.layoutControlItemTableHeightEquals.Size = new System.Drawing.Size(581, 17);
            this.layoutControlItemTableHeightEquals.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTableHeightEquals.Text = "Table height equals";
            this.layoutControlItemTableHeightEquals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTableHeightEquals.TextVisible = false;
            // 
            // layoutControlItemHeightOfTheToolLengthSensorEquals
            // 
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.Control = this.labelControlToolLength;
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.CustomizationFormText = "[Height Of The Tool-Length Sensor Equals]";
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.Location = new System.Drawing.Point(299, 99);
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.MinSize = new System.Drawing.Size(188, 17);
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.Name = "layoutControlItemHeightOfTheToolLengthSensorEquals";
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.Size = new System.Drawing.Size(581, 17);
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.Text = "Height of the tool-length sensor equals";
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHeightOfTheToolLengthSensorEquals.TextVisible = false;
            // 
            // layoutControlItemFinish
            // 
            this.layoutControlItemFinish.Control = this.labelControlFinish;
            this.layoutControlItemFinish.CustomizationFormText = "[Please Click \'Finish\' In Order To Save The Data And Complete The Calibration Of T" +
    "he Sensor]";
            this.layoutControlItemFinish.Location = new System.Drawing.Point(299, 126);
            this.layoutControlItemFinish.MinSize = new System.Drawing.Size(416, 17);
            this.layoutControlItemFinish.Name = "layoutControlItemFinish";
            this.layoutControlItemFinish.Size = new System.Drawing.Size(581, 17);
            this.layoutControlItemFinish.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFinish.Text = "Please click \'Finish\' in order to save the data and complete the calibration of t" +
    "he sensor.";
            this.layoutControlItemFinish.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFinish.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEditPicture;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(299, 398);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.labelControlTitle;
            this.layoutControlItemTitle.CustomizationFormText = "[Title]";
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitle.MinSize = new System.Drawing.Size(326, 37);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Size = new System.Drawing.Size(880, 80);
            this.layoutControlItemTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTitle.Text = "Title";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTitle.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 80);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(880, 2);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(299, 116);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(581, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(299, 143);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(581, 337);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FinallyPage
            // 
            this.Controls.Add(this.layoutControl);
            this.Name = "FinallyPage";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTableHeightEquals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHeightOfTheToolLengthSensorEquals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFinish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.PictureEdit pictureEditPicture;
        private DevExpress.XtraEditors.LabelControl labelControlFinish;
        private DevExpress.XtraEditors.LabelControl labelControlToolLength;
        private DevExpress.XtraEditors.LabelControl labelControlTableHeight;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTableHeightEquals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHeightOfTheToolLengthSensorEquals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFinish;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
