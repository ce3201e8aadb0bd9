/*
 * Dialog where the user picks an address in the embedded pinger control and confirms it with the
 * take-over button, which closes the dialog with DialogResult.OK. A timer runs from load until
 * close, and each tick enables that button only while Pinger.IsIP accepts the selected IP.
 * GetIPAddress and GetMacAddress read the selection back from the control.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Net.NetworkInformation;



namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class DlgIpPinger : DevExpress.XtraEditors.XtraForm
    {
        private Layout.LayoutControlAdmin myLayoutControlAdmin;
        //----------------------------------------------------------------
        public DlgIpPinger(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
        {
            InitializeComponent();
            // Must follow InitializeComponent so that layoutControl exists; the key string picks
            // this dialog's stored layout from LayoutSettings.
            myLayoutControlAdmin = new Layout.LayoutAdminHelper().Get(layoutControl, this,
               "dlgmachineparameters-dlgippinger", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();
            userControlPinger.Init(aSMC5dSettings);
        }

        //----------------------------------------------------------------
        protected async override void OnLoad(System.EventArgs e)
        {
            timer.Start();
            base.OnLoad(e);
        }
        //----------------------------------------------------------------
        protected override void OnClosed(EventArgs e)
        {
            timer.Stop();
            base.OnClosed(e);
        }
        //----------------------------------------------------------------
        public string GetIPAddress()
        {
            return userControlPinger.GetIPSelected();
        }
        //----------------------------------------------------------------
        public string GetMacAddress()
        {
            return userControlPinger.GetMacSelected();
        }
        //----------------------------------------------------------------
        private void timer_Tick(object sender, System.EventArgs e)
        {
            // Checked again on every tick, so the button follows the control's current selection.
            simpleButtonTakeOver.Enabled = Pinger.IsIP(GetIPAddress());
        }
    }
}
