/*
 * Lets the user pick a TCP/IP protocol type from a read-only list and exposes the choice as Mode.
 * OK stays disabled until an item is selected, and a layout admin is created at construction and
 * disposed on closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using De.Selmerex.Communication.TcpIp;
using De.Selmerex.Layout;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    public partial class DlgTCPIPType : XtraForm
    {
        LayoutControlAdmin myLayoutControlAdmin;

        public DlgTCPIPType(NorraRiaApp aParent)
        {
            InitializeComponent();
            simpleButtonOK.Enabled = false;

            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgTCPIPType");
            myLayoutControlAdmin.Init();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;

            base.OnClosing(e);
        }

        public TcpClientMode Mode
        {
            get
            {
                // The item's position is cast straight to TcpClientMode, so the list order must
                // match the enum order; for example, the second item, "ModbusTCP", gives value 1.
                return (TcpClientMode)comboBoxEditType.SelectedIndex;
            }
        }



        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // The designer sets this button's DialogResult to OK, which the caller reads from
            // ShowDialog.
            Close();
        }

        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboBoxEditType_SelectedIndexChanged(object sender, EventArgs e)
        {
            simpleButtonOK.Enabled = true;
        }
    }
}
