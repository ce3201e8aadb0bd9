using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs
{
    /// <summary>
    /// Asks before the spindle is switched on by hand (setting SpindleOn). Yes switches on, No
    /// leaves the spindle off.
    /// </summary>
    public class DlgSpindleOn : DevExpress.XtraEditors.XtraForm
    {
        public DlgSpindleOn()
        {
            var tLabel = new Label { Text = "Switch the spindle on?", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            var tYes = new DevExpress.XtraEditors.SimpleButton { Text = "Yes", DialogResult = DialogResult.Yes, Location = new Point(60, 7), Size = new Size(90, 26) };
            var tNo = new DevExpress.XtraEditors.SimpleButton { Text = "No", DialogResult = DialogResult.No, Location = new Point(170, 7), Size = new Size(90, 26) };
            var tButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            tButtons.Controls.Add(tYes);
            tButtons.Controls.Add(tNo);
            Controls.Add(tLabel);
            Controls.Add(tButtons);
            AcceptButton = tYes;
            CancelButton = tNo;
            Text = "Spindle";
            ClientSize = new Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Form of the manual-move panel, which hands over the program settings.
        /// </summary>
        public DlgSpindleOn(SMC5dSettings aSMC5dSettings) : this()
        {
        }
    }
}
