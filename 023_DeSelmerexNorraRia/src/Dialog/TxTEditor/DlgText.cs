using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.TxTEditor
{
    /// <summary>
    /// Asks for the text of a #TEXT command (a message box shown while the G-code runs).
    /// </summary>
    public class DlgText : DevExpress.XtraEditors.XtraForm
    {
        private readonly DevExpress.XtraEditors.MemoEdit myMemoEdit = new DevExpress.XtraEditors.MemoEdit { Dock = DockStyle.Fill };

        public DlgText()
        {
            Text = "#TEXT";
            ClientSize = new Size(360, 160);
            StartPosition = FormStartPosition.CenterParent;
            DevExpress.XtraEditors.SimpleButton myOK = new DevExpress.XtraEditors.SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(myMemoEdit);
            Controls.Add(myOK);
        }

        public string GetText()
        {
            return DialogResult == DialogResult.OK ? myMemoEdit.Text : "";
        }
    }
}
