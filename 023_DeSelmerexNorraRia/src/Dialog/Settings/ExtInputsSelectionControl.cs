/*
 * Shows a panel where the user picks one external input from a drop-down list and confirms with a
 * Select button. A host gets the panel from GetPopupContainerControl and reads or writes the
 * choice through the Input property. Clicking Select closes the popup through the editor that owns
 * it. The list is filled once, in the constructor.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings.Laser;
using DevExpress.XtraEditors.Controls;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public partial class ExtInputsSelectionControl : XtraUserControl
    {
        private LaserMaterial myLaserPowerSettings = null;

        public ExtInputsSelectionControl()
        {
            InitializeComponent();
            // InitInputs has to run after InitializeComponent, because comboBoxEditInput is only
            // created there.
            InitInputs();
        }

        private void InitInputs()
        {
            // The default entry comes first, then pins 1 to 8 on Con2, 9 to 16 on Con3 and 17 to
            // 24 on Con4, so 25 items in connector order.
            comboBoxEditInput.Properties.Items.Add(Input.Default);
            comboBoxEditInput.Properties.Items.Add(Input.Con2Pin1);
            comboBoxEditInput.Properties.Items.Add(Input.Con2Pin2);
            comboBoxEditInput.Properties.Items.Add(Input.Con2Pin3);
            
            comboBoxEditInput.Properties.Items.Add(Input.Con2Pin4);
            comboBoxEditInput.Properties.Items.Add(Input.Con2Pin5);
            comboBoxEditInput.Properties.Items.Add(Input.Con2Pin6);
            comboBoxEditInput.Properties.Items.Add(Input.Con2Pin7);
            comboBoxEditInput.Properties.Items.Add(Input.Con2Pin8);

            comboBoxEditInput.Properties.Items.Add(Input.Con3Pin9);
            comboBoxEditInput.Properties.Items.Add(Input.Con3Pin10);
            comboBoxEditInput.Properties.Items.Add(Input.Con3Pin11);
            comboBoxEditInput.Properties.Items.Add(Input.Con3Pin12);
            comboBoxEditInput.Properties.Items.Add(Input.Con3Pin13);
            comboBoxEditInput.Properties.Items.Add(Input.Con3Pin14);
            comboBoxEditInput.Properties.Items.Add(Input.Con3Pin15);
            comboBoxEditInput.Properties.Items.Add(Input.Con3Pin16);

            comboBoxEditInput.Properties.Items.Add(Input.Con4Pin17);
            comboBoxEditInput.Properties.Items.Add(Input.Con4Pin18);
            comboBoxEditInput.Properties.Items.Add(Input.Con4Pin19);
            comboBoxEditInput.Properties.Items.Add(Input.Con4Pin20);
            comboBoxEditInput.Properties.Items.Add(Input.Con4Pin21);
            comboBoxEditInput.Properties.Items.Add(Input.Con4Pin22);
            comboBoxEditInput.Properties.Items.Add(Input.Con4Pin23);
            comboBoxEditInput.Properties.Items.Add(Input.Con4Pin24);
        }

        public PopupContainerControl GetPopupContainerControl()
        {
            return popupContainerControl1;
        }

        public LaserMaterial GetSelectedMaterial()
        {
            return myLaserPowerSettings;
        }

        public Input Input
        {
            // The cast assumes EditValue holds an Input. Typing is disabled in the editor, so a
            // value comes either from the list or from this setter.
            get { return (Input)comboBoxEditInput.EditValue; }
            set { comboBoxEditInput.EditValue = value; }
        }
        public void Init(string aConfigFile)
        {
        }

        private void ClosePopup()
        {
            // OwnerEdit is null when no popup editor hosts the panel; in that case the button does
            // nothing.
            if (popupContainerControl1.OwnerEdit != null)
            {
                popupContainerControl1.OwnerEdit.ClosePopup();
            }
        }

        private void simpleButtonSelect_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }


    }
}
