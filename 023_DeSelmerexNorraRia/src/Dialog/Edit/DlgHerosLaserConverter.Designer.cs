namespace De.Selmerex.NorraRia.Dialog.Edit
{
    partial class DlgHerosLaserConverter
    {
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogo;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgHerosLaserConverter));
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemLogo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAbort).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLogo).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(pictureEdit);
            layoutControl.Controls.Add(labelControlInfo);
            layoutControl.Controls.Add(simpleButtonAbort);
            layoutControl.Controls.Add(simpleButtonOK);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(841, 368);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // pictureEdit
            // 
            pictureEdit.EditValue = resources.GetObject("pictureEdit.EditValue");
            pictureEdit.Location = new System.Drawing.Point(12, 12);
            pictureEdit.Name = "pictureEdit";
            pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit.Size = new System.Drawing.Size(817, 265);
            pictureEdit.StyleController = layoutControl;
            pictureEdit.TabIndex = 85;
            // 
            // labelControlInfo
            // 
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlInfo.ImageOptions.SvgImage");
            labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            labelControlInfo.Location = new System.Drawing.Point(12, 281);
            labelControlInfo.Name = "labelControlInfo";
            labelControlInfo.Size = new System.Drawing.Size(808, 36);
            labelControlInfo.StyleController = layoutControl;
            labelControlInfo.TabIndex = 84;
            labelControlInfo.Text = "<b>Diese Funktion fügt zu einer waagerechen HPGL- Schraffur, erzeugt mit der Software Heros, den Beschleunigung- und Bremsweg hinzu.";
            // 
            // simpleButtonAbort
            // 
            simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            simpleButtonAbort.Location = new System.Drawing.Point(416, 334);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new System.Drawing.Size(413, 22);
            simpleButtonAbort.StyleController = layoutControl;
            simpleButtonAbort.TabIndex = 6;
            simpleButtonAbort.Text = "Abort";
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButtonOK.Location = new System.Drawing.Point(12, 334);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new System.Drawing.Size(400, 22);
            simpleButtonOK.StyleController = layoutControl;
            simpleButtonOK.TabIndex = 5;
            simpleButtonOK.Text = "OK";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItemOK, layoutControlItemAbort, layoutControlItemInfo, layoutControlItemLogo });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(841, 368);
            Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 309);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(821, 13);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemOK
            // 
            layoutControlItemOK.Control = simpleButtonOK;
            layoutControlItemOK.CustomizationFormText = "[OK]";
            layoutControlItemOK.Location = new System.Drawing.Point(0, 322);
            layoutControlItemOK.Name = "layoutControlItemOK";
            layoutControlItemOK.Size = new System.Drawing.Size(404, 26);
            layoutControlItemOK.Text = "OK";
            layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            layoutControlItemAbort.Control = simpleButtonAbort;
            layoutControlItemAbort.CustomizationFormText = "[Abort]";
            layoutControlItemAbort.Location = new System.Drawing.Point(404, 322);
            layoutControlItemAbort.Name = "layoutControlItemAbort";
            layoutControlItemAbort.Size = new System.Drawing.Size(417, 26);
            layoutControlItemAbort.Text = "Abort";
            layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            layoutControlItemInfo.Control = labelControlInfo;
            layoutControlItemInfo.CustomizationFormText = "[Info]";
            layoutControlItemInfo.Location = new System.Drawing.Point(0, 269);
            layoutControlItemInfo.Name = "layoutControlItemInfo";
            layoutControlItemInfo.Size = new System.Drawing.Size(821, 40);
            layoutControlItemInfo.Text = "Info";
            layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemLogo
            // 
            layoutControlItemLogo.Control = pictureEdit;
            layoutControlItemLogo.CustomizationFormText = "[Logo]";
            layoutControlItemLogo.Location = new System.Drawing.Point(0, 0);
            layoutControlItemLogo.Name = "layoutControlItemLogo";
            layoutControlItemLogo.Size = new System.Drawing.Size(821, 269);
            layoutControlItemLogo.Text = "Logo";
            layoutControlItemLogo.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemLogo.TextVisible = false;
            // 
            // DlgHerosLaserConverter
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(841, 368);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            KeyPreview = true;
            MinimizeBox = false;
            Name = "DlgHerosLaserConverter";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Raster-Ausgabe-HPGL aus Heros";
            KeyDown += DlgHerosLaserConverter_KeyDown;
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAbort).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLogo).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
