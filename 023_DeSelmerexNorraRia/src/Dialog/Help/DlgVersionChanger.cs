using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    /// <summary>
    /// Chooses the edition (the SoftType of the settings: 0 PRO, 3 STD, 4 LITE). The controller
    /// still decides at the next start whether it fits (CheckSoftwareVersion).
    /// </summary>
    public class DlgVersionChanger : DevExpress.XtraEditors.XtraForm
    {
        private static readonly int[] C_Types = { 0, 3, 4 };
        private readonly ComboBox myTypes = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        public DlgVersionChanger(NorraRiaApp aParent)
        {
            Text = C_norraRia.GetName(aParent.SoftwareVersion);
            ClientSize = new Size(300, 70);
            StartPosition = FormStartPosition.CenterParent;
            myTypes.Items.AddRange(new object[] { "PRO", "STD", "LITE" });
            Button myOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            AcceptButton = myOk;
            Controls.Add(myTypes);
            Controls.Add(myOk);
        }

        public int Version
        {
            get { return C_Types[System.Math.Max(0, myTypes.SelectedIndex)]; }
            set { myTypes.SelectedIndex = System.Math.Max(0, System.Array.IndexOf(C_Types, value)); }
        }
    }
}
