/*
 * Warning dialog that keeps its OK button disabled until the acknowledgement checkbox is ticked,
 * so closing with Yes requires explicit confirmation.
 */
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class XtraFormReferenceAreaChangedWarning : DevExpress.XtraEditors.XtraForm
    {
        public XtraFormReferenceAreaChangedWarning(SMC5dSettings aSMC5dSettings)
        {
            InitializeComponent();
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            // With null settings the designer layout stays unchanged.
            if (aSMC5dSettings!=null) new LayoutAdminHelper().Get(layoutControl, this, "XtraFormReferenceAreaChangedNWarning", aSMC5dSettings.LayoutSettings).Init();
        }

        private void checkEditOK_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking disables the button again.
            simpleButtonYes.Enabled = checkEditLAN.Checked;
        }

        private void simpleButtonYes_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Yes, so ShowDialog returns Yes to the caller.
            this.Close();
        }
    }
}
