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
            // Must follow InitializeComponent, which creates comboBoxEditInput; called earlier,
            // the combo box would still be null.
            InitInputs();
        }

        private void InitInputs()
        {
            // The order of these calls is the order of the drop-down list. The designer disables
            // text editing, so the operator can only pick one of these values.
            comboBoxEditInput.Properties.Items.Add(Input.No);
            comboBoxEditInput.Properties.Items.Add(Input.HookBarrierLeft);
            comboBoxEditInput.Properties.Items.Add(Input.HookBarrierRight);
            comboBoxEditInput.Properties.Items.Add(Input.Housing);
            
            comboBoxEditInput.Properties.Items.Add(Input.FlipXY);
            comboBoxEditInput.Properties.Items.Add(Input.FlipY);
            comboBoxEditInput.Properties.Items.Add(Input.DriveInterference);
            comboBoxEditInput.Properties.Items.Add(Input.FireSignal);
            comboBoxEditInput.Properties.Items.Add(Input.Cooling);

            comboBoxEditInput.Properties.Items.Add(Input.GalvoReflexMirrorMissing);
            comboBoxEditInput.Properties.Items.Add(Input.GalvoMirrorHoleMissing);
            comboBoxEditInput.Properties.Items.Add(Input.HomePositionNotReached);
            comboBoxEditInput.Properties.Items.Add(Input.GalvoGroundingError);
            comboBoxEditInput.Properties.Items.Add(Input.GalvoInterference);
            comboBoxEditInput.Properties.Items.Add(Input.Home);
            comboBoxEditInput.Properties.Items.Add(Input.PhysicalLimitMin);
            comboBoxEditInput.Properties.Items.Add(Input.PhysicalLimitMax);

            comboBoxEditInput.Properties.Items.Add(Input.Extended);
            comboBoxEditInput.Properties.Items.Add(Input.Extended2);
            comboBoxEditInput.Properties.Items.Add(Input.Extended3);
            comboBoxEditInput.Properties.Items.Add(Input.Extended4);
            comboBoxEditInput.Properties.Items.Add(Input.Extended5);
            comboBoxEditInput.Properties.Items.Add(Input.Extended6);
            comboBoxEditInput.Properties.Items.Add(Input.Extended7);
            comboBoxEditInput.Properties.Items.Add(Input.Extended8);
        }

        /// <summary>
        /// OwnerEdit stays null until the host attaches this container to a popup editor.
        /// </summary>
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
            // The cast expects EditValue to hold an Input, as every item added in InitInputs does.
            get { return (Input)comboBoxEditInput.EditValue; }
            set { comboBoxEditInput.EditValue = value; }
        }
        public void Init(string aConfigFile)
        {
        }

        private void ClosePopup()
        {
            // Without an owning editor there is no popup to close, so the click does nothing.
            if (popupContainerControl1.OwnerEdit != null)
            {
                popupContainerControl1.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Nothing is copied here; the host reads the choice through Input.
        /// </summary>
        private void simpleButtonSelect_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }


    }
}
