/*
 * Lets the user pick a stepping driver preset and edit its name, frequency, clock inversion flag
 * and step/direction delay. The constructor builds the designer controls, sets up the layout
 * admin, fills the combo box from the preset list, and then applies the software version, which
 * lowers the frequency editor's maximum. Choosing a combo entry copies that preset's values
 * through the public properties, whose setters write them into the editors. Frequency changes
 * refresh a read-only half-period field, and a zero delay shows the variable label.
 */
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class StepDriver : XtraUserControl
    {
        /// <summary>
        /// Combo box items are added in this list's order, so a combo index is also an index into
        /// this list.
        /// </summary>
        List<SteppingDriverSettings> mySMCSteppingDriverSettings;
        LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Starts as a default instance so Freq can be read or written before the constructor
        /// assigns the real version.
        /// </summary>
        SoftwareVersion mySoftwareVersion = new SoftwareVersion();
        #region constructor
        public StepDriver(List<SteppingDriverSettings> aSteppingDriverList, SMC5dSettings aSMC5dSettings, SoftwareVersion aSoftwareVersion)
        {
            InitializeComponent();
            mySMCSteppingDriverSettings = aSteppingDriverList;
            // Gets the layout admin for layoutControl under this key from the settings' layout
            // data. It is initialised before the combo box is filled.
            myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, (XtraForm)null, "dlgmachineparameters-stepdrivercontrol", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();
            Init();
            SoftwareVersion = aSoftwareVersion;
        }

        /// <summary>
        /// Disposes the layout admin and clears the field, so call it only once.
        /// </summary>
        public void DisposeLayoutControl()
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }
        #endregion
        #region private functions
        private void Init()
        {
            comboBoxEditStepDrivers.Properties.Items.Clear();
            foreach (SteppingDriverSettings aSettings in mySMCSteppingDriverSettings)
            {
                comboBoxEditStepDrivers.Properties.Items.Add(aSettings.Name);
            }
        }
        #endregion
        #region public functions
        #endregion
        #region events
        /// <summary>
        /// Looks up the preset by index, not by name, so duplicate names still resolve to the right
        /// entry.
        /// </summary>
        private void comboBoxEditStepDrivers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditStepDrivers.SelectedIndex < mySMCSteppingDriverSettings.Count)
            {

                this.Freq = mySMCSteppingDriverSettings[comboBoxEditStepDrivers.SelectedIndex].Frequence;
                this.StepDirectionTime = mySMCSteppingDriverSettings[comboBoxEditStepDrivers.SelectedIndex].StepDirectionTime;
                this.Name = mySMCSteppingDriverSettings[comboBoxEditStepDrivers.SelectedIndex].Name;
                this.TactInvert = mySMCSteppingDriverSettings[comboBoxEditStepDrivers.SelectedIndex].TactInvert;

            }
        }
        #endregion
        #region public properties

        /// <summary>
        /// There is no getter. Lite and Concept_Eco limit the editor's maximum to 32 and Standard
        /// limits it to 64. Any other version keeps the designer maximum of 600.
        /// </summary>
        public SoftwareVersion SoftwareVersion
        {
            set
            {
                mySoftwareVersion = value;
                if (mySoftwareVersion.Version == SoftwareVersion.Vers.Lite || mySoftwareVersion.Version == SoftwareVersion.Vers.Concept_Eco)
                {
                    this.spinEditFreq.Properties.MaxValue = 32;
                    spinEditFreq.Update();
                }
                if (mySoftwareVersion.Version == SoftwareVersion.Vers.Standard)
                {
                    this.spinEditFreq.Properties.MaxValue = 64;
                    spinEditFreq.Update();
                }
            }
        }
        /// <summary>
        /// This hides the inherited Control.Name, so assignments through a StepDriver reference
        /// write the name text box.
        /// </summary>
        public String Name
        {
            get
            {
                return textEditName.Text;
            }
            set
            {
                textEditName.Text = value;
            }
        }
        /// <summary>
        /// Reading and writing both clamp to the version's cap. For example, with Lite and the
        /// editor at 50, the getter returns 32, and setting 50 stores 32.
        /// </summary>
        public ushort Freq
        {
            get
            {
                if ((ushort)spinEditFreq.Value > 32)
                {
                    if (mySoftwareVersion.Version == SoftwareVersion.Vers.Lite || mySoftwareVersion.Version == SoftwareVersion.Vers.Concept_Eco)
                        return 32;
                }
                if ((ushort)spinEditFreq.Value > 64 && mySoftwareVersion.Version == SoftwareVersion.Vers.Standard)
                    return 64;
                return (ushort)spinEditFreq.Value;
            }
            set
            {
                if (value > 32 && (mySoftwareVersion.Version == SoftwareVersion.Vers.Lite || mySoftwareVersion.Version == SoftwareVersion.Vers.Concept_Eco))
                    spinEditFreq.Value = 32;
                else if (value > 64 && mySoftwareVersion.Version == SoftwareVersion.Vers.Standard)
                    spinEditFreq.Value = 64;
                else spinEditFreq.Value = value;
                SetFreq();
            }
        }
        public bool TactInvert
        {
            get
            {
                return checkEditTact.Checked;


            }
            set
            {
                checkEditTact.Checked = value;
            }
        }
        /// <summary>
        /// The designer limits the editor to 0..65000, which fits a ushort.
        /// </summary>
        public ushort StepDirectionTime
        {
            get
            {
                return (ushort)spinEditStepDirectionTimeDelay.Value;
            }
            set
            {
                spinEditStepDirectionTimeDelay.Value = value;
                // A delay of zero shows the variable label at all times. Any other value hides it
                // except in layout customization.
                if ((ushort)spinEditStepDirectionTimeDelay.Value == 0)
                {
                    layoutControlItemVariable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    layoutControlItemVariable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                }
            }
        }
        #endregion
        #region privat events
        private void spinEditFreq_EditValueChanged(object sender, EventArgs e)
        {
            SetFreq();
        }
        #endregion
        #region private functions
        /// <summary>
        /// Shows the half-period 1000 / (2 × Freq) rounded to three decimals. For example, Freq 32
        /// gives 1000 / 64 = 15.625 μs. A Freq of 0 shows "?" instead of dividing by zero.
        /// </summary>
        private void SetFreq()
        {
            if (Freq > 0)
            {
                textBoxFreqL.Text = System.Math.Round((double)(1000f / (2f * Freq)), 3) + " μs";
            }
            else
            {
                textBoxFreqL.Text = "?";
            }
        }


        #endregion

        /// <summary>
        /// Applies the same visibility rule as the StepDirectionTime setter when the user edits the
        /// delay.
        /// </summary>
        private void spinEditStepDirectionTimeDelay_EditValueChanged(object sender, EventArgs e)
        {
            if ((ushort)spinEditStepDirectionTimeDelay.Value == 0)
            {
                layoutControlItemVariable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItemVariable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            }
        }
    }
}
