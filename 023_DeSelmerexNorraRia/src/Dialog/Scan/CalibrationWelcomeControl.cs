using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    /// <summary>
    /// First wizard page of the 3D probe calibration: tells the operator what the wizard mills and
    /// scans (pocket size, depth and the milling tool).
    /// </summary>
    public class CalibrationWelcomeControl : XtraUserControl
    {
        private LabelControl labelControlWelcome;

        public CalibrationWelcomeControl(NorraRiaApp aParent, string aRectangleSize, string aDepth, string aTool)
        {
            labelControlWelcome = new LabelControl();
            labelControlWelcome.AutoSizeMode = LabelAutoSizeMode.None;
            labelControlWelcome.Dock = DockStyle.Fill;
            labelControlWelcome.Text = "Calibration of the 3D probe\r\n\r\n"
                + "The wizard measures the tool, mills a pocket and scans it with the 3D probe.\r\n\r\n"
                + "Pocket: " + aRectangleSize + "\r\n"
                + "Depth: " + aDepth + "\r\n"
                + "Tool: " + aTool;
            Controls.Add(labelControlWelcome);
        }
    }
}
