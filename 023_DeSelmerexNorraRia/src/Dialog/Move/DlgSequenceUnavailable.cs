using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    /// <summary>
    /// Tells that the job cannot start because the axis order of a move the program needs (zero,
    /// measuring or park position) is not set.
    /// </summary>
    public class DlgSequenceUnavailable : Form
    {
        public DlgSequenceUnavailable(NorraRiaApp aParent)
        {
            Text = "norraRia";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(340, 100);
            Label label = new Label();
            label.Text = "The axis sequence of the zero, measuring or park move is not set. Set it in the position settings.";
            label.SetBounds(12, 12, 316, 48);
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(253, 66, 75, 24);
            Controls.AddRange(new Control[] { label, buttonOK });
            AcceptButton = buttonOK;
        }
    }
}
