using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Settings.Laser;

namespace De.Selmerex.NorraRia.Dialog.Switches
{
    /// <summary>
    /// Shows the laser materials of the material file with their start and maximum power, read
    /// again each time UpdateMaterialList (or Init) is called.
    /// </summary>
    public class DlgLaserDutyMax : DevExpress.XtraEditors.XtraForm
    {
        private readonly string myMaterialConfigFile;
        private readonly ListView myList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public DlgLaserDutyMax(De.Selmerex.SMC5D.Basics.Connector aConnector, string aMaterialConfigFile)
        {
            myMaterialConfigFile = aMaterialConfigFile;
            Text = "Laser";
            ClientSize = new Size(420, 260);
            StartPosition = FormStartPosition.CenterParent;
            myList.Columns.Add("Material", 160);
            myList.Columns.Add("Thickness", 80);
            myList.Columns.Add("Start power", 80);
            myList.Columns.Add("Max power", 80);
            Button myOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(myList);
            Controls.Add(myOk);
        }

        public DlgLaserDutyMax(NorraRiaApp aParent)
            : this(aParent.Document.Connector, aParent.Document.CurrentDirectory + "\\lasersettings.xml")
        {
        }

        public void Init()
        {
            UpdateMaterialList();
        }

        public void UpdateMaterialList()
        {
            myList.Items.Clear();
            LaserListSettings mySettings = LaserListSettings.Load(myMaterialConfigFile);
            if (mySettings == null)
            {
                return;
            }
            foreach (LaserMaterial myMaterial in mySettings.List)
            {
                myList.Items.Add(new ListViewItem(new[] { myMaterial.Material, myMaterial.MaterialThickness.ToString(), myMaterial.StartPower.ToString(), myMaterial.MaxPower.ToString() }));
            }
        }
    }
}
