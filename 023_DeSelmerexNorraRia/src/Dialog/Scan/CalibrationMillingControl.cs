/*
 * Edits three calibration values (spindle run-up time, spindle speed and milling speed) and
 * reports clicks on its Start, Stop and Abort buttons as events, passing itself as the source. The
 * constructor loads the saved screen layout, selects mm/sec when the toolbox setting is not
 * mm/min, and then fills the editors through Init. Milling speed is kept in mm/min in the settings
 * object. The editor shows it divided by 60 while mm/sec is selected, and GetCalibrationSettings
 * multiplies it back.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using De.Selmerex.Layout;
using De.Selmerex.NorraRia.Settings.ScanEdge;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class CalibrationMillingControl : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void ButtonEventHandler(object source);
        public event ButtonEventHandler ButtonOkPressedEventHandler = null;
        public event ButtonEventHandler ButtonPausePressedEventHandler = null;
        public event ButtonEventHandler ButtonAbortPressedEventHandler = null;

        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
        private CalibrationSettings myCalibrationSettings;
        private string myFile = "CalibrationMillingControl";


        public CalibrationMillingControl(NorraRiaApp aParent, CalibrationSettings aCalibrationSettings)
        {
            InitializeComponent();
            this.myParent = aParent;
            this.myLayoutControlAdmin = (new LayoutAdmin()).Get(this.layoutControl, null, myParent, myFile);
            this.myLayoutControlAdmin.Init();
            // Any change handler fired by this assignment acts on the editor's initial zero; Init
            // converts the real loaded value later.
            if(false == myParent.Document.Settings.Toolbox.SpeedUnitMMMinute)
            {
                this.radioGroupSpeedUnit.SelectedIndex = 1;
            }

            Init(aCalibrationSettings);
        }

        /// <summary>
        /// Copies H, S and F into the editors. F is taken as mm/min, so with mm/sec active the
        /// handler is called directly to divide it: 1200 shows as 20.000.
        /// </summary>
        private void Init(CalibrationSettings aCalibrationSettings)
        {
            this.myCalibrationSettings = aCalibrationSettings;
            this.spinEditSpindleRunUpTime.Value = this.myCalibrationSettings.H;
            this.spinEditSpindleSpeed.Value = this.myCalibrationSettings.S;
            this.spinEditMillingSpeed.Value = this.myCalibrationSettings.F;
            if (false == myParent.Document.Settings.Toolbox.SpeedUnitMMMinute)
            {
                radioGroupSpeedUnit_SelectedIndexChanged(null, null);
            }

        }

        /// <summary>
        /// Writes the editor values back into the same settings object it was given and returns
        /// that object. The casts drop any fraction. With mm/sec selected, F is scaled back to
        /// mm/min: 20.000 becomes 1200.
        /// </summary>
        public CalibrationSettings GetCalibrationSettings()
        {
            this.myCalibrationSettings.H = (uint)this.spinEditSpindleRunUpTime.Value;
            this.myCalibrationSettings.S = (int)this.spinEditSpindleSpeed.Value;
            this.myCalibrationSettings.F = this.spinEditMillingSpeed.Value;
            if (1 == this.radioGroupSpeedUnit.SelectedIndex)
            {
                this.myCalibrationSettings.F = this.myCalibrationSettings.F * 60;
            }
            return this.myCalibrationSettings;
        }

        /// <summary>
        /// Write-only, so the host sets which buttons are available, for example during milling.
        /// </summary>
        public bool StartEnabled
        {
            set { this.simpleButtonStart.Enabled = value; }
        }

        public bool PauseEnabled
        {
            set { this.simpleButtonPause.Enabled = value; }
        }

        public bool AbortEnabled
        {
            set { this.simpleButtonAbort.Enabled = value; }
        }

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            if (this.ButtonOkPressedEventHandler != null)
            {
                this.ButtonOkPressedEventHandler(this);
            }
        }

        private void simpleButtonPause_Click(object sender, EventArgs e)
        {
            if (this.ButtonPausePressedEventHandler != null)
            {
                this.ButtonPausePressedEventHandler(this);
            }
        }

        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            if (this.ButtonAbortPressedEventHandler != null)
            {
                this.ButtonAbortPressedEventHandler(this);
            }
        }

        /// <summary>
        /// Converts the shown value to the newly selected unit and rounds it to three decimals,
        /// matching the f3 mask. Index 0 (mm/min) multiplies: 2.5 becomes 150. Index 1 divides: 100
        /// becomes 1.667. Because of the rounding, switching back gives 100.020.
        /// </summary>
        private void radioGroupSpeedUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal newValue = this.spinEditMillingSpeed.Value;

            switch (radioGroupSpeedUnit.SelectedIndex)
            {
                case 0:
                    {
                        newValue = newValue * 60;
                        this.spinEditMillingSpeed.Value = Math.Round(newValue,3);
                        break;
                    }
                case 1:
                    {
                        newValue = newValue / 60;
                        this.spinEditMillingSpeed.Value = Math.Round(newValue,3);
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
