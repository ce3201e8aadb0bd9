/*
 * Asks the user to confirm that this PC may control the machine over the network. OK stays
 * disabled until the confirming radio item is chosen and, when the safety byte reports set, the
 * missing tail of the serial number is typed. The constructor fixes that state once. A timer then
 * polls the inputs and toggles OK. Both buttons close the form with the Yes or No result set on
 * them in the designer.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using De.Selmerex.Utility;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Messages
{
    public partial class DlgConnectByEthernetSafetyMessage : XtraForm
    {
        private NorraRiaApp myParent = null;
        /// <summary>
        /// Serial-number prefix the user need not type; stays empty when the serial has 7 or fewer
        /// characters.
        /// </summary>
        private string myStr = "";
        private Boolean myIsSafety = false;
        private LayoutControlAdmin myLayoutControlAdmin = null;

        public DlgConnectByEthernetSafetyMessage(NorraRiaApp aParent)
        {
            InitializeComponent();

            myParent = aParent;

            // LayoutSaver
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgConnectByEthernetSafetyMessage");
            myLayoutControlAdmin.Init();

            // Fenstertext automatisch befüllen
            myParent.Document.Connector.RefreshSN();
            if (myParent.Document.Connector.SN.Length > 7)
            {
                // Drops the last 7 characters: for SN "ABC1234567" myStr is "ABC", so the user
                // must type "1234567".
                myStr = myParent.Document.Connector.SN.Substring(0, myParent.Document.Connector.SN.Length - 7);
            }

            // Safety Byte
            Byte tbyte = De.Selmerex.SMC5D.Basics.Authorization.ReadSafetyByte(myParent.Document.Connector);
            myIsSafety = De.Selmerex.SMC5D.Basics.ControlByte.IsOne((byte)1, tbyte);
            if (myIsSafety == false)
            {
                // Without the safety check the tick compares no serial, so it polls every 40 ms
                // instead of the designer's 1000 ms.
                timer.Interval = 40;
            }
            if (myIsSafety == true)
            {
               // Appends the known prefix to the confirming item so the user sees which digits
               // remain to be entered.
               radioGroupCheck.Properties.Items[1].Description=radioGroupCheck.Properties.Items[1].Description + " "
                    + myParent.Document.GetResourceString("norraRia_318") + " SN:" + myStr;
            }
            if (myIsSafety == true)
            {
                layoutControlItemSN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
            else
            {
                layoutControlItemSN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }


            // Infotext
            labelControlInfo.Text = De.Selmerex.Utility.Parser.StringInsert.Get(labelControlInfo.Text, aParent.Document.Settings.SMC.Name);



            timer.Start();

            // Labelsize and wrapping
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Stops polling before the form closes so no tick runs against a closing form.
            timer.Stop();
            base.OnClosing(e);
        }

        private void SimpleButtonOkClick(object sender, EventArgs e)
        {

            this.Close();
        }


        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
           
            this.Close();

        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (radioGroupCheck.SelectedIndex == 1)
            {

                if (myIsSafety == false) simpleButtonOK.Enabled = true;
                else
                {
                    // The full serial must equal prefix plus typed text; with an empty prefix the
                    // whole serial must be typed.
                    if (myParent.Document.Connector.SN == myStr + textEditSN.Text) simpleButtonOK.Enabled = true;
                    else simpleButtonOK.Enabled = false;
                }
            }
            else simpleButtonOK.Enabled = false;

        }

        private void radioGroupCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides the serial field for the declining item or when no safety check applies.
            if (radioGroupCheck.SelectedIndex == 0 || myIsSafety == false) layoutControlItemSN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else layoutControlItemSN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


        }

    }
}
