using System;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Dialogs.Settings;

namespace De.Selmerex.SMC5D.Dialogs
{
    /// <summary>
    /// Password dialog of the main menu: hosts the Password control of the machine parameters
    /// (set and delete the password, protect the job properties) and writes the protection
    /// choice back to the settings when it closes.
    /// </summary>
    public class DlgPasswort : DevExpress.XtraEditors.XtraForm
    {
        private Password myPassword = new Password();
        private Updater myUpdater;
        private SMC5dSettings mySMC5dSettings;

        public DlgPasswort()
        {
            var tClose = new DevExpress.XtraEditors.SimpleButton { Text = "Close", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            myPassword.Dock = DockStyle.Fill;
            Controls.Add(myPassword);
            Controls.Add(tClose);
            AcceptButton = tClose;
            Text = "Password";
            ClientSize = new Size(520, 200);
            StartPosition = FormStartPosition.CenterParent;
        }

        public void Init(SMCSettings aSettings, SMC5dSettings aSMC5dSettings)
        {
            mySMC5dSettings = aSMC5dSettings;
            myUpdater = new Updater(aSettings);
            myPassword.Init(aSettings, aSMC5dSettings);
            myUpdater.UpdateToControl(myPassword, aSMC5dSettings);
        }

        protected override void OnClosed(EventArgs e)
        {
            if (myUpdater != null)
            {
                myUpdater.UpdateFromControl(myPassword, mySMC5dSettings);
                myPassword.DisposeLayoutControl();
                myUpdater = null;
            }
            base.OnClosed(e);
        }
    }
}
