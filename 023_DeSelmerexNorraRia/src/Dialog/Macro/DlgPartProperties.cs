using System.Windows.Forms;
using De.Selmerex.NorraRia.Settings;

namespace De.Selmerex.NorraRia.Dialog.Macro
{
    /// <summary>
    /// Shows the settings of the part labelling (font, text, number, position, size, tool) for
    /// editing; changes go straight into the settings object.
    /// </summary>
    public class DlgPartProperties : DevExpress.XtraEditors.XtraForm
    {
        private readonly PropertyGrid propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public DlgPartProperties()
        {
            Text = "Part";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 300);
            Controls.Add(propertyGrid);
        }

        public void Init(MacroPartNumberingSettings aSettings)
        {
            propertyGrid.SelectedObject = aSettings;
        }
    }
}
