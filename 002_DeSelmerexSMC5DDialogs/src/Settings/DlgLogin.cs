/*
 * Asks for a password and compares the typed text with the stored one. A match, by OK click or
 * Return, closes the form with DialogResult.OK, while a wrong OK click shows the red warning row.
 * The constructor runs InitializeComponent first because the layout admin, tooltip and hidden
 * warning use the controls it creates.
 */
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class DlgLogin : XtraForm
    {
        private PasswordSettings myPasswordSettings;
        private LayoutControlAdmin myLayoutControlAdmin;

        public DlgLogin(PasswordSettings aPasswordSettings, SMC5dSettings aSMC5dSettings)
        {
            InitializeComponent();
            myPasswordSettings = aPasswordSettings;

            myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, this, "dlgmachineparameters-DlgLogin", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();

            svgImageBoxQuestion.ToolTip = myPasswordSettings.Clause;

            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);

            // Stays hidden until an OK click with a wrong password.
            layoutControlItemPassIncorect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview lets the form see Return before the editor does; a wrong password here
            // does nothing, unlike the OK button.
            if ((e.KeyCode == Keys.Return) && (textEditPassword.Text.Equals(myPasswordSettings.Password)))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            base.OnKeyDown(e);
        }

        public string Password
        {
            // Returns the raw editor text, whether or not it matched.
            get { return textEditPassword.Text; }
        }
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (textEditPassword.Text.Equals(myPasswordSettings.Password))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                layoutControlItemPassIncorect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            // The Abort button's DialogResult is Abort, so the form closes with that result.
            Close();
        }
    }
}
