using System;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    /// <summary>
    /// Shown after a crash: the error and a box for the user's note. Send (Yes, only with an
    /// activated Scout account) saves the backup and sends it, Save (No) only saves it, Cancel
    /// (Abort) does neither.
    /// </summary>
    public class DlgErrorReport : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox myCustomerInfo = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public DlgErrorReport(NorraRiaApp aParent, Exception aException, bool aScoutActivated)
        {
            Text = C_norraRia.GetName(aParent.SoftwareVersion) + "- Error";
            ClientSize = new Size(520, 320);
            StartPosition = FormStartPosition.CenterScreen;
            TextBox myError = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Top, Height = 140, ScrollBars = ScrollBars.Vertical, Text = aException.Message + Environment.NewLine + aException.StackTrace };
            Label myNote = new Label { Text = "Your note (what were you doing?):", Dock = DockStyle.Top, Height = 20 };
            FlowLayoutPanel myButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            myButtons.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Abort });
            myButtons.Controls.Add(new Button { Text = "Save", DialogResult = DialogResult.No });
            myButtons.Controls.Add(new Button { Text = "Send", DialogResult = DialogResult.Yes, Enabled = aScoutActivated });
            Controls.Add(myCustomerInfo);
            Controls.Add(myNote);
            Controls.Add(myError);
            Controls.Add(myButtons);
        }

        public string CustomerInfo => myCustomerInfo.Text;
    }
}
