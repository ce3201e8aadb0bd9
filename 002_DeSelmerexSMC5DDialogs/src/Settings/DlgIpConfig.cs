/*
 * A dialog for editing a controller's IP address, default gateway and subnet mask, plus a DHCP
 * flag, which callers set and read through the IP, DefaultGateway, Mask and DHCPServer properties.
 * Any edit to the three address fields re-checks whether Save may be enabled. Ticking DHCP
 * disables those fields. Load copies the connector's current LAN values into them. Save carries
 * DialogResult.OK from the designer and closes the dialog.
 */
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.SMC5D.Dialogs.Settings {
    public partial class DlgIpConfig : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Read only by the Load handler.
        /// </summary>
        Connector myConnector;
        LayoutControlAdmin myLayoutControlAdmin;

        public DlgIpConfig(Connector aConnector, De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings) {
            InitializeComponent();
            myConnector = aConnector;
            myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, this, "dlgmachineparameters-dlgipconfig", aSMC5dSettings.LayoutSettings);
            // Init is called after Get has built the layout admin for the layout control and this
            // form.
            myLayoutControlAdmin.Init();
        }

        protected override void OnCreateControl() {
            base.OnCreateControl();
        }

        public string IP {
            get {
                return textEditIP.Text;
            }
            set {
                textEditIP.Text = value;
            }

        }

        public string DefaultGateway {
            get {
                return textEditDefaultGateway.Text;
            }
            set {
                textEditDefaultGateway.Text = value;
            }

        }

        public string Mask {
            get {
                return textEditMask.Text;
            }
            set {
                textEditMask.Text = value;
            }

        }

        private void simpleButton1_Click(object sender, EventArgs e) {
            Close();
        }
        /// <summary>
        /// Shared by all three text fields. Save is enabled only when none of them is empty; for
        /// example, an IP and a gateway with an empty mask leave Save disabled.
        /// </summary>
        private void textEditIP_EditValueChanged(object sender, EventArgs e) {
            if (IP.Length > 0 && DefaultGateway.Length > 0 && Mask.Length > 0)
                simpleButtonWrite.Enabled = true;
            else
                simpleButtonWrite.Enabled = false;
        }

        /// <summary>
        /// Assigning a different value raises CheckedChanged, so Init runs; assigning the current
        /// value changes nothing.
        /// </summary>
        public bool DHCPServer {
            get {
                return checkEditDHCPServer.Checked;
            }
            set {
                checkEditDHCPServer.Checked = value;
            }

        }

        private void checkEditDHCPServer_CheckedChanged(object sender, EventArgs e) {
            Init();
        }

        /// <summary>
        /// Unchecking DHCP re-enables the fields but leaves "by Hostname" in the IP field; writing
        /// that text also fires the Save check.
        /// </summary>
        private void Init() {
            textEditIP.Enabled = !checkEditDHCPServer.Checked;
            textEditDefaultGateway.Enabled = !checkEditDHCPServer.Checked;
            textEditMask.Enabled = !checkEditDHCPServer.Checked;
            if (checkEditDHCPServer.Checked) { textEditIP.Text = "by Hostname"; }
        }

        private void simpleButtonLoad_Click(object sender, EventArgs e) {
            // Reads the addresses from the connector's LAN settings through myConnector and overwrites
            // all three fields.
            textEditIP.Text = myConnector.SMCSettings.Lan.IP;
            textEditDefaultGateway.Text = myConnector.SMCSettings.Lan.DefaultGateway;
            textEditMask.Text = myConnector.SMCSettings.Lan.Mask;
        }
    }
}
