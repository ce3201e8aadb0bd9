/*
 * Two settings panels for the machine-parameters dialog. LaserRegulator exposes one check box as
 * the On flag. Password edits the password held in SMCSettings.Password: it asks for a login
 * before changing an existing password or deleting one, then refreshes the key image and the
 * delete button. Each panel registers its layout control with a LayoutControlAdmin under its own
 * key, using the layout settings in SMC5dSettings. Password needs Init before any button is
 * clicked, because the handlers read the settings that Init stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;
using EncodedData = System.Collections.Hashtable;

using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Layout;


namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class LaserRegulator : DevExpress.XtraEditors.XtraUserControl
    {
        LayoutControlAdmin myLayoutControlAdmin;

        public LaserRegulator(SMC5dSettings aSMC5dSettings) {
            InitializeComponent();

            // The key string selects which stored layout this panel loads. Init is called straight
            // after Get, before the panel is shown.
            myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, null, "dlgmachineparameters-LaserRegulator", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();

        }


        /// <summary>
        /// Releases the layout admin and nulls the field, so call it once. A second call would
        /// dereference null.
        /// </summary>
        public void DisposeLayoutControl()
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }

       
        // Properties
        public bool On
        {
            set
            {
                // On keeps no copy of its own: it reads and writes the check box state directly.
                checkEditOn.Checked = value;
            }
            get
            {
                return checkEditOn.Checked;
            }
        }
    }
    
    public class Password : DevExpress.XtraEditors.XtraUserControl
    {
        LayoutControlAdmin myLayoutControlAdmin;

        System.ComponentModel.Container components = null;
        private DevExpress.XtraEditors.PanelControl panelControlSecSettings;
        private DevExpress.XtraEditors.CheckEdit checkEditProtectJobProperties;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSetPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelPassword;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetPass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelPass;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPropertiesOfJobProtect;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        private SMCSettings mySMCSettings;
        private SMC5dSettings mySMC5dSettings;

        public Password() {
            InitializeComponent();
        }


        /// <summary>
        /// Stores both settings objects for the click handlers. It ends with SetKeySymbol so the
        /// image and delete button match the password already stored.
        /// </summary>
        public void Init(SMCSettings aSettings, SMC5dSettings aSMC5dSettings) {
            mySMCSettings = aSettings;
            mySMC5dSettings = aSMC5dSettings;

            myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, null, "dlgmachineparameters-PasswordControl", mySMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();

            SetKeySymbol();
        }

        public void DisposeLayoutControl()
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }


        // Properties
        public bool ProtectJobProperties
        {
            set
            {
                checkEditProtectJobProperties.Checked = value;
            }
            get
            {
                return checkEditProtectJobProperties.Checked;
            }
        }



        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Password));
            this.simpleButtonSetPassword = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonDelPassword = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditProtectJobProperties = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlSecSettings = new DevExpress.XtraEditors.PanelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPassword = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSetPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemPropertiesOfJobProtect = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProtectJobProperties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPropertiesOfJobProtect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSetPassword
            // 
            this.simpleButtonSetPassword.Location = new System.Drawing.Point(24, 50);
            this.simpleButtonSetPassword.Name = "simpleButtonSetPassword";
            this.simpleButtonSetPassword.Size = new System.Drawing.Size(474, 22);
            this.simpleButtonSetPassword.StyleController = this.layoutControl;
            this.simpleButtonSetPassword.TabIndex = 0;
            this.simpleButtonSetPassword.Text = "Set password";
            this.simpleButtonSetPassword.Click += new System.EventHandler(this.simpleButtonSetPassword_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonDelPassword);
            this.layoutControl.Controls.Add(this.checkEditProtectJobProperties);
            this.layoutControl.Controls.Add(this.simpleButtonSetPassword);
            this.layoutControl.Controls.Add(this.panelControlSecSettings);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(828, 871);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonDelPassword
            // 
            this.simpleButtonDelPassword.Location = new System.Drawing.Point(24, 76);
            this.simpleButtonDelPassword.Name = "simpleButtonDelPassword";
            this.simpleButtonDelPassword.Size = new System.Drawing.Size(474, 22);
            this.simpleButtonDelPassword.StyleController = this.layoutControl;
            this.simpleButtonDelPassword.TabIndex = 1;
            this.simpleButtonDelPassword.Text = "Delete password";
            this.simpleButtonDelPassword.Click += new System.EventHandler(this.simpleButtonDelPassword_Click);
            // 
            // checkEditProtectJobProperties
            // 
            this.checkEditProtectJobProperties.Location = new System.Drawing.Point(24, 102);
            this.checkEditProtectJobProperties.Name = "checkEditProtectJobProperties";
            this.checkEditProtectJobProperties.Properties.Caption = "Properties of the Job dialogue protect";
            this.checkEditProtectJobProperties.Size = new System.Drawing.Size(474, 20);
            this.checkEditProtectJobProperties.StyleController = this.layoutControl;
            this.checkEditProtectJobProperties.TabIndex = 17;
            // 
            // panelControlSecSettings
            // 
            this.panelControlSecSettings.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.secury_settings_off;
            this.panelControlSecSettings.Location = new System.Drawing.Point(502, 50);
            this.panelControlSecSettings.Name = "panelControlSecSettings";
            this.panelControlSecSettings.Size = new System.Drawing.Size(302, 352);
            this.panelControlSecSettings.TabIndex = 16;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPassword,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(828, 871);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupPassword
            // 
            this.layoutControlGroupPassword.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupPassword.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupPassword.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupPassword.CustomizationFormText = "[Group Password]";
            this.layoutControlGroupPassword.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.layoutControlItemSetPass,
            this.layoutControlItemDelPass,
            this.emptySpaceItem1,
            this.layoutControlItemPropertiesOfJobProtect});
            this.layoutControlGroupPassword.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPassword.Name = "layoutControlGroupPassword";
            this.layoutControlGroupPassword.Size = new System.Drawing.Size(808, 406);
            this.layoutControlGroupPassword.Text = "Password";
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.panelControlSecSettings;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(478, 0);
            this.layoutControlItemPicture.MaxSize = new System.Drawing.Size(306, 356);
            this.layoutControlItemPicture.MinSize = new System.Drawing.Size(306, 356);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(306, 356);
            this.layoutControlItemPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemSetPass
            // 
            this.layoutControlItemSetPass.Control = this.simpleButtonSetPassword;
            this.layoutControlItemSetPass.CustomizationFormText = "[Set Password Button]";
            this.layoutControlItemSetPass.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSetPass.Name = "layoutControlItemSetPass";
            this.layoutControlItemSetPass.Size = new System.Drawing.Size(478, 26);
            this.layoutControlItemSetPass.Text = "Set password";
            this.layoutControlItemSetPass.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSetPass.TextVisible = false;
            // 
            // layoutControlItemDelPass
            // 
            this.layoutControlItemDelPass.Control = this.simpleButtonDelPassword;
            this.layoutControlItemDelPass.CustomizationFormText = "[Delete Password]";
            this.layoutControlItemDelPass.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemDelPass.Name = "layoutControlItemDelPass";
            this.layoutControlItemDelPass.Size = new System.Drawing.Size(478, 26);
            this.layoutControlItemDelPass.Text = "Delete password";
            this.layoutControlItemDelPass.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelPass.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 76);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(478, 280);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemPropertiesOfJobProtect
            // 
            this.layoutControlItemPropertiesOfJobProtect.Control = this.checkEditProtectJobProperties;
            this.layoutControlItemPropertiesOfJobProtect.CustomizationFormText = "[Properties Of The Job Dialogue Protect]";
            this.layoutControlItemPropertiesOfJobProtect.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemPropertiesOfJobProtect.Name = "layoutControlItemPropertiesOfJobProtect";
            this.layoutControlItemPropertiesOfJobProtect.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItemPropertiesOfJobProtect.Text = "Properties of the Job dialogue protect";
            this.layoutControlItemPropertiesOfJobProtect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPropertiesOfJobProtect.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 406);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(808, 445);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Password
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.layoutControl);
            this.Name = "Password";
            this.Size = new System.Drawing.Size(828, 871);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProtectJobProperties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPropertiesOfJobProtect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private void simpleButtonSetPassword_Click(object sender, System.EventArgs e) {
            if (mySMCSettings.Password.Password.Length > 0) {
                // Um das Kennwort zu ändern muß man sich erst mal einloggen.
                DlgLogin dlg = new DlgLogin(mySMCSettings.Password, mySMC5dSettings);
                // A cancelled or failed login returns here, leaving the password and the key image
                // untouched.
                if (dlg.ShowDialog(this) != DialogResult.OK) {
                    return;
                }
            }

            DlgNewPassword dlgNewPassword = new DlgNewPassword(mySMC5dSettings);
            DialogResult res = dlgNewPassword.ShowDialog(this);
            // Only OK replaces the password and its clause together. On cancel, both keep their
            // old values.
            if (res == DialogResult.OK) {
                mySMCSettings.Password.Password = dlgNewPassword.Password;
                mySMCSettings.Password.Clause = dlgNewPassword.Clause;
            }
            // Runs whether or not a new password was saved, so the image always reflects the
            // current state.
            SetKeySymbol();
        }

        private void simpleButtonDelPassword_Click(object sender, System.EventArgs e) {
            // Deleting always demands a login. The delete button can only be clicked when
            // SetKeySymbol has enabled it, which means a password exists.
            DlgLogin dlg = new DlgLogin(mySMCSettings.Password, mySMC5dSettings);
            if (dlg.ShowDialog(this) == DialogResult.OK) {
                mySMCSettings.Password.Clear();
                SetKeySymbol();
            }
        }

        private void SetKeySymbol() {
            // A password counts as set when its length is above zero. For example, after Clear the
            // length is 0, so the off image shows and the delete button is disabled.
            if (mySMCSettings.Password.Password.Length > 0) {
                panelControlSecSettings.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.secury_settings_on;
                this.simpleButtonDelPassword.Enabled = true;
            }
            else {
                panelControlSecSettings.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.secury_settings_off;
                this.simpleButtonDelPassword.Enabled = false;
            }
        }

    }
}
