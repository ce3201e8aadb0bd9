using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.SimpleMacro
{
    /// <summary>
    /// Asks for the name under which a simple macro is stored; OK only with a name.
    /// </summary>
    public class DlgSaveSimpleMacro : XtraForm
    {
        private readonly TextEdit textEditName = new TextEdit { Dock = DockStyle.Top };
        private readonly SimpleButton simpleButtonOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        public DlgSaveSimpleMacro(NorraRiaApp aParent)
        {
            Text = "Name";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 60);
            Controls.Add(textEditName);
            Controls.Add(simpleButtonOK);
            AcceptButton = simpleButtonOK;
            simpleButtonOK.Enabled = false;
            textEditName.TextChanged += (s, e) => simpleButtonOK.Enabled = textEditName.Text.Trim().Length > 0;
        }

        public string SimpleMacroName
        {
            get { return textEditName.Text.Trim(); }
            set { textEditName.Text = value; }
        }
    }
}
