using System.Drawing;
using System.Windows.Forms;

namespace eldaVel.Common2.View
{
    /// <summary>
    /// Shows a link that could not be opened in a browser, in a text box it can be copied from.
    /// </summary>
    public class NewVersionBackupInfoForm : Form
    {
        public NewVersionBackupInfoForm(string aText)
        {
            TextBox text = new TextBox { Text = aText, ReadOnly = true, Multiline = true, Dock = DockStyle.Fill };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(text);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(400, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
