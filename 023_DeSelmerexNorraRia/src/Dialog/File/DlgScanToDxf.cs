using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.File
{
    /// <summary>
    /// Asks how scan data is written to DXF: as lines (vectors) or points, and whether as 3D faces.
    /// After OK, the caller reads OutputVectors and Face3D.
    /// </summary>
    public class DlgScanToDxf : Form
    {
        private readonly CheckBox checkBoxVectors = new CheckBox();
        private readonly CheckBox checkBoxFace3D = new CheckBox();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button();

        public DlgScanToDxf(NorraRiaApp aParent)
        {
            Text = "DXF";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(260, 110);
            checkBoxVectors.Text = "Output as lines";
            checkBoxVectors.SetBounds(12, 12, 236, 22);
            checkBoxFace3D.Text = "3D faces";
            checkBoxFace3D.SetBounds(12, 40, 236, 22);
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(92, 76, 75, 24);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(173, 76, 75, 24);
            Controls.AddRange(new Control[] { checkBoxVectors, checkBoxFace3D, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        public bool OutputVectors
        {
            get { return checkBoxVectors.Checked; }
            set { checkBoxVectors.Checked = value; }
        }

        public bool Face3D
        {
            get { return checkBoxFace3D.Checked; }
            set { checkBoxFace3D.Checked = value; }
        }
    }
}
