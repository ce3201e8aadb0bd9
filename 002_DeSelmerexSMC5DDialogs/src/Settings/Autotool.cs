/*
 * Settings page where the user picks an auto tool changer type in a combo box, and the page shows
 * one shared AutotoolMask for that type inside a panel. The constructor creates the mask and a
 * layout admin bound to the layout settings. For the Basic version it then forces the no-changer
 * choice, shows the license note and locks the combo. Each combo change goes through SetMask,
 * which docks and configures the mask or removes it again.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Autotool :DevExpress.XtraEditors.XtraUserControl
    {
        private Layout.LayoutControlAdmin myLayoutControlAdmin;
        private De.Selmerex.SMC5D.Settings.SMC5dSettings mySMC5dSettings;
        private De.Selmerex.SMC5D.Settings.SoftwareVersion mySoftwareVersion;
        /// <summary>
        /// One mask instance serves both changer types; SetMask only reconfigures it. It is null
        /// after DisposeLayoutControl.
        /// </summary>
        private AutotoolMask myAutotoolMask;

        public Autotool(Basics.Connector aConnector, De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion)
        {
            InitializeComponent();
            mySMC5dSettings = aSMC5dSettings;
            mySoftwareVersion = aSoftwareversion;

            myAutotoolMask = new AutotoolMask (aConnector, aSMC5dSettings);

            // Must run after InitializeComponent, because it wraps the layoutControl created
            // there; the string keys this page's stored layout.
            myLayoutControlAdmin = new De.Selmerex.Layout.LayoutAdminHelper().Get(layoutControl, null, "dlgmachineparameters-autotoolcontrol", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();

            if (aSoftwareversion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic)
            { 
                // Index 0 is the no-changer entry, so Basic always starts without a mask.
                SetMask(0);
                layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                imageComboBoxEditTypes.Enabled = false;
            }
            else
            {
                layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                imageComboBoxEditTypes.Enabled = true;
            }
        }

        public void DisposeLayoutControl()
        {
            myAutotoolMask.DisposeLayoutControl();
            myAutotoolMask = null;

            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }

        public AutotoolMask AutotoolMask { get => myAutotoolMask; }

        private void imageComboBoxEditTypes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetMask(imageComboBoxEditTypes.SelectedIndex);
        }

        /// <summary>
        /// aMasktype is the combo index, not the item value: index 1 holds value 0 (Z) and index 2
        /// holds value 1 (side). Setting SelectedIndex here can raise SelectedIndexChanged and
        /// re-enter with the same index, which only repeats the setup.
        /// </summary>
        public void SetMask(int aMasktype)
        {
            switch (aMasktype)
            {
                case 1:
                    imageComboBoxEditTypes.SelectedIndex = 1;

                    // The IndexOf check keeps the mask from being added twice when switching
                    // between 1 and 2.
                    if (panelControlPanelType.Controls.IndexOf(myAutotoolMask) == -1)
                    {
                        myAutotoolMask.Dock = DockStyle.Fill;
                        panelControlPanelType.Controls.Add(myAutotoolMask);
                    }
                    myAutotoolMask.ZType = true;
                    myAutotoolMask.ContentImage = Properties.Resources.autotool_changer_down;
                    myAutotoolMask.Title = imageComboBoxEditTypes.Text;

                    layoutControlItemParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    myAutotoolMask.Show();

                    break;

                case 2:
                    imageComboBoxEditTypes.SelectedIndex = 2;

                    if (panelControlPanelType.Controls.IndexOf(myAutotoolMask) == -1)
                    {
                        myAutotoolMask.Dock = DockStyle.Fill;
                        panelControlPanelType.Controls.Add(myAutotoolMask);
                    }
                    myAutotoolMask.ZType = false;
                    myAutotoolMask.ContentImage = Properties.Resources.autotool_changer_side;
                    myAutotoolMask.Title = imageComboBoxEditTypes.Text;

                    layoutControlItemParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    myAutotoolMask.Show();

                    break;

                default:
                    // Any other value, such as -1 or 5, falls back to no changer; the parameter
                    // item stays reachable only in layout customization.
                    layoutControlItemParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    imageComboBoxEditTypes.SelectedIndex = 0;
                    panelControlPanelType.Controls.Remove(myAutotoolMask);
                    break;
            }
        }

        /// <returns>true = automated tool changer on</returns>
        public bool IsOn()
        {
            // Only index 0 means off, so -1 with nothing selected returns true.
            if (imageComboBoxEditTypes.SelectedIndex == 0) { return false; }
            return true;
        }
    }
}
