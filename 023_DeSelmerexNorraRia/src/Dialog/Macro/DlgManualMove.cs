using System.Windows.Forms;
using De.Selmerex.SMC5D.Dialogs;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Macro
{
    /// <summary>
    /// Moves the machine by hand during a macro (ManualMoveDlg); the macro goes on when the user
    /// confirms with OK.
    /// </summary>
    public class DlgManualMove : XtraForm
    {
        public DlgManualMove(De.Selmerex.SMC5D.Basics.Connector aConnector, De.Selmerex.Layout.LayoutSettings aLayoutSettings)
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 360);
            ManualMove3Control manualMove3Control = new ManualMove3Control { Dock = DockStyle.Fill };
            SimpleButton simpleButtonOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(manualMove3Control);
            Controls.Add(simpleButtonOK);
            manualMove3Control.Init(aConnector, aLayoutSettings);
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
