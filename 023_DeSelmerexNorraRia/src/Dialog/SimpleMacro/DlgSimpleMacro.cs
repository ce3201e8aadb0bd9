using System.Collections.Generic;
using System.Windows.Forms;
using De.Selmerex.NorraRia.SimpleMacro;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.SimpleMacro
{
    /// <summary>
    /// Edits the command list of a simple macro in a ControlSimpleMacro; OK keeps the list.
    /// </summary>
    public class DlgSimpleMacro : XtraForm
    {
        private readonly ControlSimpleMacro controlSimpleMacro = new ControlSimpleMacro { Dock = DockStyle.Fill };

        public DlgSimpleMacro(NorraRiaApp aParent)
        {
            Text = "Simple macro";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(760, 480);
            SimpleButton simpleButtonOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(controlSimpleMacro);
            Controls.Add(simpleButtonOK);
            controlSimpleMacro.Init(aParent);
        }

        public void SetSimpleCommand(List<SimpleCommand> aSimpleCommandList, string aName)
        {
            Text = aName;
            controlSimpleMacro.SetSimpleCommand(aSimpleCommandList, aName);
        }

        public List<SimpleCommand> GetSimpleCommand()
        {
            return controlSimpleMacro.SimpleCommandList;
        }
    }
}
