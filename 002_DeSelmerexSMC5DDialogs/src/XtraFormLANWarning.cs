/*
 * Warns before LAN firmware is installed. Yes stays disabled until the acknowledgement box is
 * ticked, and each button closes the form with the DialogResult the designer gives it (Yes or No).
 */
using System;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class XtraFormLANWarning : DevExpress.XtraEditors.XtraForm
    {
        public XtraFormLANWarning(global::De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
        {
            this.InitializeComponent();
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            // With null settings the layout helper is skipped and the designer layout stays.
            if (aSMC5dSettings != null)
            {
                new De.Selmerex.Layout.LayoutAdminHelper().Get(this.layoutControl, this, "XtraFormLANWarning", aSMC5dSettings.LayoutSettings).Init();
            }
        }

        #region Events

        private void checkEditLAN_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking disables Yes again, so Yes can only be clicked while the box is checked.
            this.simpleButtonYes.Enabled = this.checkEditLAN.Checked;
        }

        private void simpleButtonYes_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void simpleButtonNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
