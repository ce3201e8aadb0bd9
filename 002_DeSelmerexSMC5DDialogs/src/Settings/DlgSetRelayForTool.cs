/*
 * Dialog that edits a tool number, a relay output and a waiting period in milliseconds in three
 * spin editors, exposed as the int properties Tool, Output and WaitTime. Both buttons have a
 * DialogResult (OK and Abort) and their click handlers only close the form, so the result shows
 * which button ended the dialog.
 */
using De.Selmerex.SMC5D.Settings;
using System;


namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class DlgSetRelayForTool : DevExpress.XtraEditors.XtraForm
    {
        //----------------------------------------------------------------
        public DlgSetRelayForTool(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
        {
            InitializeComponent();
            // The layout admin is not kept in a field; only its Init call is needed here.
            new Layout.LayoutAdminHelper().Get(layoutControl, this,
               "dlgmachineparameters-DlgSetRelayForTool", aSMC5dSettings.LayoutSettings).Init();
        }

        //----------------------------------------------------------------
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            Close();
        }
        //----------------------------------------------------------------
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            Close();
        }
        //----------------------------------------------------------------
        public int Tool
        {
            get
            {
                // EditValue holds a boxed decimal, so it is unboxed as decimal before the cast to
                // int; the designer default of 1 (maximum 255) comes back as 1.
                return (int)(decimal)spinEditTool.EditValue;
            }
            set
            {
                // Boxed as decimal to match the type the getter unboxes.
                spinEditTool.EditValue = (decimal)value;
            }
        }
        //----------------------------------------------------------------
        public int Output
        {
            get
            {
                return (int)(decimal)spinEditOutput.EditValue;
            }
            set
            {
                spinEditOutput.EditValue = (decimal)value;
            }
        }
        //----------------------------------------------------------------
        public int WaitTime
        {
            get
            {
                return (int)(decimal)spinEditTanRelayWaitPerion.EditValue;
            }
            set
            {
                // The designer default is 1000 ms, and the editor steps in 1000 ms up to 20000.
                spinEditTanRelayWaitPerion.EditValue = (decimal)value;
            }
        }
    }
}
