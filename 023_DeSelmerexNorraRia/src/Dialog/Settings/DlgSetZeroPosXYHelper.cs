/*
 * Zero-point dialog that shows the laser and camera controls, each beside a picture. Both are
 * bound to the application object passed in, and callers reach them through the two properties. OK
 * and Escape only close the form.
 */
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public partial class DlgSetZeroPosXYHelper : XtraForm
    {
        private LayoutControlAdmin myLayoutControlAdmin;

        //
        // class initialisation
        //
        public DlgSetZeroPosXYHelper(NorraRiaApp aParent)
        {
            InitializeComponent();

            laserControl.Init(aParent);
            cameraControl.Init(aParent);

            // This runs after InitializeComponent because layoutControl is null before then; the
            // layout is keyed by the dialog's name.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgSetZeroPosXYHelper");
            myLayoutControlAdmin.Init();
        }

        public CameraControl CameraControl { get { return cameraControl; } }
        public LaserControl LaserControl { get { return laserControl; } }

        //
        // Close window
        //
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DlgSetZeroPosXYHelper_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reaches this handler even when a child control has focus, because the
            // designer sets KeyPreview.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
