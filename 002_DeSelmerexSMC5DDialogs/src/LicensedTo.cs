/*
 * A DevExpress user control that fills six read-only fields with controller data: name, serial
 * number, ID, and controller, handwheel and joystick firmware versions. InitLicensedTo must run
 * first to supply the Connector and build the SMCInfo reader. Check(true) then starts a two-second
 * timer, and each tick refreshes the fields through InitSMC5D under a static lock.
 * DeleteLicensedTo stops the timer.
 */
using De.Selmerex.SMC5D.Basics;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs {
    public class LicensedTo : DevExpress.XtraEditors.XtraUserControl {
        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.IContainer components;
        private SMCInfo mySMCInfo;
        private bool myStartCheck;
        private DevExpress.XtraEditors.TextEdit textEditID;
        private DevExpress.XtraEditors.TextEdit textEditSN;
        private DevExpress.XtraEditors.TextEdit textEditFirmwareVersion;
        private DevExpress.XtraEditors.TextEdit textEditHFirmwareVersion;
        private DevExpress.XtraEditors.TextEdit textEditJoystick;
        private DevExpress.XtraEditors.TextEdit textEditControllerName;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemController;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemControllerFirmware;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHandwheelFirmware;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJoystickFirmware;
        private Connector myConnector;
        private String mySMC_SN = "";
        private License.Crypto myCrypto = new License.Crypto();
        /// <summary>
        /// Static, so ticks from every LicensedTo instance are serialized, not just ticks within
        /// one control.
        /// </summary>
        private static object myThisLock = new object();

        public LicensedTo() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The same flag that starts the timer also gates the serial and ID read in InitSMC5D, so
        /// Check(false) stops both.
        /// </summary>
        public void Check(Boolean aStartCheck) {
            this.myStartCheck = aStartCheck;
            this.timer.Enabled = this.myStartCheck;
        }

        /// <summary>
        /// Must run before the timer is enabled, because InitSMC5D dereferences myConnector on
        /// every tick.
        /// </summary>
        public void InitLicensedTo(Connector aConnector) {
            this.myConnector = aConnector;
            this.mySMCInfo = new SMCInfo(this.myConnector);
        }

        public void DeleteLicensedTo() {
            this.timer.Enabled = false;
        }

        /// <summary>
        /// Uses a fresh Crypto and keeps the first 15 decrypted characters, the same slice shown as
        /// S/N; Substring throws if the decrypted text is shorter.
        /// </summary>
        public static string GetSN(byte[] aSN) {
            return (new License.Crypto()).Decrypting(aSN).Substring(0, 15);
        }

        #region Component Designer generated code
        /// <summary>
        /// The components container owns the timer, so disposing it releases the timer as well.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.textEditFirmwareVersion = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.textEditJoystick = new DevExpress.XtraEditors.TextEdit();
            this.textEditControllerName = new DevExpress.XtraEditors.TextEdit();
            this.textEditHFirmwareVersion = new DevExpress.XtraEditors.TextEdit();
            this.textEditSN = new DevExpress.XtraEditors.TextEdit();
            this.textEditID = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemController = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemControllerFirmware = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHandwheelFirmware = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemJoystickFirmware = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJoystick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditControllerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHFirmwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemControllerFirmware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandwheelFirmware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJoystickFirmware)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditFirmwareVersion
            // 
            this.textEditFirmwareVersion.AllowDrop = true;
            this.textEditFirmwareVersion.EditValue = "?";
            this.textEditFirmwareVersion.Location = new System.Drawing.Point(124, 84);
            this.textEditFirmwareVersion.Name = "textEditFirmwareVersion";
            this.textEditFirmwareVersion.Properties.ReadOnly = true;
            this.textEditFirmwareVersion.Size = new System.Drawing.Size(195, 20);
            this.textEditFirmwareVersion.StyleController = this.layoutControl;
            this.textEditFirmwareVersion.TabIndex = 28;
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.textEditJoystick);
            this.layoutControl.Controls.Add(this.textEditControllerName);
            this.layoutControl.Controls.Add(this.textEditHFirmwareVersion);
            this.layoutControl.Controls.Add(this.textEditFirmwareVersion);
            this.layoutControl.Controls.Add(this.textEditSN);
            this.layoutControl.Controls.Add(this.textEditID);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(331, 178);
            this.layoutControl.TabIndex = 23;
            this.layoutControl.Text = "layoutControl1";
            // 
            // textEditJoystick
            // 
            this.textEditJoystick.EditValue = "?";
            this.textEditJoystick.Location = new System.Drawing.Point(124, 132);
            this.textEditJoystick.Name = "textEditJoystick";
            this.textEditJoystick.Properties.ReadOnly = true;
            this.textEditJoystick.Size = new System.Drawing.Size(195, 20);
            this.textEditJoystick.StyleController = this.layoutControl;
            this.textEditJoystick.TabIndex = 33;
            // 
            // textEditControllerName
            // 
            this.textEditControllerName.EditValue = "?";
            this.textEditControllerName.Location = new System.Drawing.Point(124, 12);
            this.textEditControllerName.Name = "textEditControllerName";
            this.textEditControllerName.Properties.ReadOnly = true;
            this.textEditControllerName.Size = new System.Drawing.Size(195, 20);
            this.textEditControllerName.StyleController = this.layoutControl;
            this.textEditControllerName.TabIndex = 35;
            // 
            // textEditHFirmwareVersion
            // 
            this.textEditHFirmwareVersion.EditValue = "?";
            this.textEditHFirmwareVersion.Location = new System.Drawing.Point(124, 108);
            this.textEditHFirmwareVersion.Name = "textEditHFirmwareVersion";
            this.textEditHFirmwareVersion.Properties.ReadOnly = true;
            this.textEditHFirmwareVersion.Size = new System.Drawing.Size(195, 20);
            this.textEditHFirmwareVersion.StyleController = this.layoutControl;
            this.textEditHFirmwareVersion.TabIndex = 31;
            // 
            // textEditSN
            // 
            this.textEditSN.EditValue = "?";
            this.textEditSN.Location = new System.Drawing.Point(124, 36);
            this.textEditSN.Name = "textEditSN";
            this.textEditSN.Properties.ReadOnly = true;
            this.textEditSN.Size = new System.Drawing.Size(195, 20);
            this.textEditSN.StyleController = this.layoutControl;
            this.textEditSN.TabIndex = 25;
            // 
            // textEditID
            // 
            this.textEditID.EditValue = "?";
            this.textEditID.Location = new System.Drawing.Point(124, 60);
            this.textEditID.Name = "textEditID";
            this.textEditID.Properties.ReadOnly = true;
            this.textEditID.Size = new System.Drawing.Size(195, 20);
            this.textEditID.StyleController = this.layoutControl;
            this.textEditID.TabIndex = 26;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemController,
            this.emptySpaceItem1,
            this.layoutControlItemSN,
            this.layoutControlItemID,
            this.layoutControlItemControllerFirmware,
            this.layoutControlItemHandwheelFirmware,
            this.layoutControlItemJoystickFirmware});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(331, 178);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemController
            // 
            this.layoutControlItemController.Control = this.textEditControllerName;
            this.layoutControlItemController.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemController.Name = "layoutControlItemController";
            this.layoutControlItemController.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItemController.Text = "Controller";
            this.layoutControlItemController.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(311, 14);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSN
            // 
            this.layoutControlItemSN.Control = this.textEditSN;
            this.layoutControlItemSN.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemSN.Name = "layoutControlItemSN";
            this.layoutControlItemSN.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItemSN.Text = "S/N";
            this.layoutControlItemSN.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItemID
            // 
            this.layoutControlItemID.Control = this.textEditID;
            this.layoutControlItemID.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemID.Name = "layoutControlItemID";
            this.layoutControlItemID.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItemID.Text = "ID";
            this.layoutControlItemID.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItemControllerFirmware
            // 
            this.layoutControlItemControllerFirmware.Control = this.textEditFirmwareVersion;
            this.layoutControlItemControllerFirmware.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemControllerFirmware.Name = "layoutControlItemControllerFirmware";
            this.layoutControlItemControllerFirmware.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItemControllerFirmware.Text = "Controller Firmware";
            this.layoutControlItemControllerFirmware.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItemHandwheelFirmware
            // 
            this.layoutControlItemHandwheelFirmware.Control = this.textEditHFirmwareVersion;
            this.layoutControlItemHandwheelFirmware.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemHandwheelFirmware.Name = "layoutControlItemHandwheelFirmware";
            this.layoutControlItemHandwheelFirmware.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItemHandwheelFirmware.Text = "Handwheel Firmware";
            this.layoutControlItemHandwheelFirmware.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItemJoystickFirmware
            // 
            this.layoutControlItemJoystickFirmware.Control = this.textEditJoystick;
            this.layoutControlItemJoystickFirmware.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemJoystickFirmware.Name = "layoutControlItemJoystickFirmware";
            this.layoutControlItemJoystickFirmware.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItemJoystickFirmware.Text = "Joystick Firmware";
            this.layoutControlItemJoystickFirmware.TextSize = new System.Drawing.Size(100, 13);
            // 
            // timer
            // 
            this.timer.Interval = 2000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // LicensedTo
            // 
            this.Controls.Add(this.layoutControl);
            this.Name = "LicensedTo";
            this.Size = new System.Drawing.Size(331, 178);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditJoystick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditControllerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHFirmwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemControllerFirmware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandwheelFirmware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJoystickFirmware)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void InitSMC5D() {
            if(this.myConnector.Enabled) {
                int lControllerType = this.myConnector.GetControllerType();
                this.textEditControllerName.Text = this.myConnector.GetControllerName();

                // Hundredths become a dotted version: 120 gives "1.2", padded to "1.20"; 100 gives
                // "1", padded to "1.00". Replace turns a culture's decimal comma into a dot.
                String lVersion = (this.myConnector.FirmwareVersion / 100f).ToString().Replace(',', '.');
                int lIndex = lVersion.IndexOf('.');
                if(lIndex == -1)
                    lVersion += ".00";
                else if(lVersion.Length - lIndex - 1 < 2)
                    lVersion += "0";
                if(myConnector.Is6AxesFirmwareVersion())
                    lVersion += ", 6-axis";

                // Anything other than licensed with LicDays equal to -1, including licensed with
                // another LicDays value, is shown as "license not found".
                if(this.myConnector.Lic.IsLicensed() && myConnector.Lic.LicDays == -1)
                    this.textEditFirmwareVersion.Text = lVersion + ", licensed";
                else
                    this.textEditFirmwareVersion.Text = lVersion + ", license not found";

                // Controller type 4 shows "-", and 0 means no handwheel. Other values are divided
                // by 100 without padding, so 230 shows "Version 2.3".
                if(lControllerType == 4)
                    this.textEditHFirmwareVersion.Text = "-";
                else if(this.myConnector.ODCZYTAJ_DANE.HandwheelVersion == 0)
                    this.textEditHFirmwareVersion.Text = "not found";
                else
                    this.textEditHFirmwareVersion.Text = "Version " + (this.myConnector.ODCZYTAJ_DANE.HandwheelVersion / 100f).ToString().Replace(',', '.');

                if(lControllerType == 4)
                    this.textEditJoystick.Text = "-";
                else if(this.myConnector.ODCZYTAJ_DANE.JoystickVersion == 0)
                    this.textEditJoystick.Text = "not found";
                else
                    this.textEditJoystick.Text = "Version " + (this.myConnector.ODCZYTAJ_DANE.JoystickVersion / 100f).ToString().Replace(',', '.');

                // Any failure while reading or decrypting is swallowed, so S/N and ID keep their
                // previous text, initially "?".
                try {
                    // The serial read is skipped while mySMC_SN holds text or no start check is
                    // active.
                    if(mySMC_SN.Length == 0 && myStartCheck) {
                        if(this.myConnector.GetControllerType() == 4) {
                            this.textEditSN.Text = "-";
                            this.textEditID.Text = "-";
                        } else {
                            byte[] lSN = mySMCInfo.GetSN();
                            String lSMCInfoWithPadding = myCrypto.Decrypting(lSN);
                            this.textEditSN.Text = lSMCInfoWithPadding.Substring(0, 15);
                            // The decrypted text must be at least 43 characters long: characters
                            // 0–14 hold the serial and characters 31–42 hold the ID.
                            this.textEditID.Text = lSMCInfoWithPadding.Substring(31, 12);
                        }
                    }
                } catch {
                    /* ignore errors */
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e) {
            lock(myThisLock)
                this.InitSMC5D();
        }
    }
}
