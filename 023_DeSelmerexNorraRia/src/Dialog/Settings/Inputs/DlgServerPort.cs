using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Inputs
{
    /// <summary>
    /// Asks before the cncDroid server is started and shows the TCP port it will listen on.
    /// </summary>
    public class DlgServerPort : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControlPort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;

        public DlgServerPort(int aPort)
        {
            InitializeComponent();
            labelControlPort.Text = "cncDroid server, TCP port " + aPort.ToString();
        }

        private void InitializeComponent()
        {
            labelControlPort = new DevExpress.XtraEditors.LabelControl();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            labelControlPort.Location = new System.Drawing.Point(12, 12);
            labelControlPort.Name = "labelControlPort";
            labelControlPort.Size = new System.Drawing.Size(260, 20);
            simpleButtonOK.DialogResult = DialogResult.OK;
            simpleButtonOK.Location = new System.Drawing.Point(12, 42);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new System.Drawing.Size(126, 23);
            simpleButtonOK.Text = "Start";
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Location = new System.Drawing.Point(146, 42);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new System.Drawing.Size(126, 23);
            simpleButtonCancel.Text = "Abort";
            AcceptButton = simpleButtonOK;
            CancelButton = simpleButtonCancel;
            ClientSize = new System.Drawing.Size(284, 77);
            Controls.Add(labelControlPort);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonCancel);
            MinimizeBox = false;
            MaximizeBox = false;
            Name = "DlgServerPort";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "cncDroid server";
        }
    }
}
