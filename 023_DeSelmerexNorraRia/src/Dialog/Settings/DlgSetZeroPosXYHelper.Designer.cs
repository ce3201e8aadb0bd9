namespace De.Selmerex.NorraRia.Dialog.Settings
{
    partial class DlgSetZeroPosXYHelper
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSetZeroPosXYHelper));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.laserControl = new De.Selmerex.NorraRia.Dialog.Settings.LaserControl();
            this.cameraControl = new De.Selmerex.NorraRia.Dialog.Settings.CameraControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupLaser = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLaser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCamera = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCamera = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlPicture = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItemLaserPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlCam = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItemCameraPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLaser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLaser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLaserPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCameraPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 681);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(1766, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 78;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.panelControlCam);
            this.layoutControl.Controls.Add(this.panelControlPicture);
            this.layoutControl.Controls.Add(this.laserControl);
            this.layoutControl.Controls.Add(this.cameraControl);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1790, 715);
            this.layoutControl.TabIndex = 80;
            this.layoutControl.Text = "layoutControl1";
            // 
            // laserControl
            // 
            this.laserControl.Location = new System.Drawing.Point(331, 42);
            this.laserControl.Name = "laserControl";
            this.laserControl.On = false;
            this.laserControl.ScanOffsetX = 0M;
            this.laserControl.ScanOffsetY = 0M;
            this.laserControl.Size = new System.Drawing.Size(1435, 272);
            this.laserControl.TabIndex = 80;
            this.laserControl.Z = 0M;
            // 
            // cameraControl
            // 
            this.cameraControl.Location = new System.Drawing.Point(331, 360);
            this.cameraControl.Name = "cameraControl";
            this.cameraControl.On = false;
            this.cameraControl.ScanOffsetX = 0M;
            this.cameraControl.ScanOffsetY = 0M;
            this.cameraControl.Size = new System.Drawing.Size(1435, 286);
            this.cameraControl.TabIndex = 79;
            this.cameraControl.Z = 0M;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupLaser,
            this.layoutControlItemOK,
            this.emptySpaceItem1,
            this.layoutControlGroupCamera});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1790, 715);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupLaser
            // 
            this.layoutControlGroupLaser.CustomizationFormText = "[Laser Group]";
            this.layoutControlGroupLaser.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLaser,
            this.layoutControlItemLaserPicture});
            this.layoutControlGroupLaser.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupLaser.Name = "layoutControlGroupLaser";
            this.layoutControlGroupLaser.Size = new System.Drawing.Size(1770, 318);
            this.layoutControlGroupLaser.Text = "Laser";
            // 
            // layoutControlItemLaser
            // 
            this.layoutControlItemLaser.Control = this.laserControl;
            this.layoutControlItemLaser.CustomizationFormText = "[Laser Control]";
            this.layoutControlItemLaser.Location = new System.Drawing.Point(307, 0);
            this.layoutControlItemLaser.Name = "layoutControlItemLaser";
            this.layoutControlItemLaser.Size = new System.Drawing.Size(1439, 276);
            this.layoutControlItemLaser.Text = "Laser";
            this.layoutControlItemLaser.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 669);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(1770, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlGroupCamera
            // 
            this.layoutControlGroupCamera.CustomizationFormText = "[Camera Group]";
            this.layoutControlGroupCamera.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCamera,
            this.layoutControlItemCameraPicture});
            this.layoutControlGroupCamera.Location = new System.Drawing.Point(0, 318);
            this.layoutControlGroupCamera.Name = "layoutControlGroupCamera";
            this.layoutControlGroupCamera.Size = new System.Drawing.Size(1770, 332);
            this.layoutControlGroupCamera.Text = "Camera";
            // 
            // layoutControlItemCamera
            // 
            this.layoutControlItemCamera.Control = this.cameraControl;
            this.layoutControlItemCamera.CustomizationFormText = "[Camera Control]";
            this.layoutControlItemCamera.Location = new System.Drawing.Point(307, 0);
            this.layoutControlItemCamera.Name = "layoutControlItemCamera";
            this.layoutControlItemCamera.Size = new System.Drawing.Size(1439, 290);
            this.layoutControlItemCamera.Text = "Camera";
            this.layoutControlItemCamera.TextVisible = false;
            // 
            // panelControlPicture
            // 
            this.panelControlPicture.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlPicture.ContentImage")));
            this.panelControlPicture.Location = new System.Drawing.Point(24, 42);
            this.panelControlPicture.Name = "panelControlPicture";
            this.panelControlPicture.Size = new System.Drawing.Size(303, 272);
            this.panelControlPicture.TabIndex = 81;
            // 
            // layoutControlItemLaserPicture
            // 
            this.layoutControlItemLaserPicture.Control = this.panelControlPicture;
            this.layoutControlItemLaserPicture.CustomizationFormText = "[Laser-Picture]";
            this.layoutControlItemLaserPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLaserPicture.MaxSize = new System.Drawing.Size(307, 276);
            this.layoutControlItemLaserPicture.MinSize = new System.Drawing.Size(307, 276);
            this.layoutControlItemLaserPicture.Name = "layoutControlItemLaserPicture";
            this.layoutControlItemLaserPicture.Size = new System.Drawing.Size(307, 276);
            this.layoutControlItemLaserPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLaserPicture.TextVisible = false;
            // 
            // panelControlCam
            // 
            this.panelControlCam.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlCam.ContentImage")));
            this.panelControlCam.Location = new System.Drawing.Point(24, 360);
            this.panelControlCam.Name = "panelControlCam";
            this.panelControlCam.Size = new System.Drawing.Size(303, 286);
            this.panelControlCam.TabIndex = 82;
            // 
            // layoutControlItemCameraPicture
            // 
            this.layoutControlItemCameraPicture.Control = this.panelControlCam;
            this.layoutControlItemCameraPicture.CustomizationFormText = "[Camera-Picture]";
            this.layoutControlItemCameraPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCameraPicture.MaxSize = new System.Drawing.Size(307, 290);
            this.layoutControlItemCameraPicture.MinSize = new System.Drawing.Size(307, 290);
            this.layoutControlItemCameraPicture.Name = "layoutControlItemCameraPicture";
            this.layoutControlItemCameraPicture.Size = new System.Drawing.Size(307, 290);
            this.layoutControlItemCameraPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCameraPicture.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 650);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1770, 19);
            // 
            // DlgSetZeroPosXYHelper
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1790, 715);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgSetZeroPosXYHelper";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Determining the zero point";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgSetZeroPosXYHelper_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLaser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLaser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLaserPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCameraPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private LaserControl laserControl;
        private CameraControl cameraControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCamera;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLaser;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLaser;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCamera;
        private DevExpress.XtraEditors.PanelControl panelControlCam;
        private DevExpress.XtraEditors.PanelControl panelControlPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLaserPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCameraPicture;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
