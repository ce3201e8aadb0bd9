using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.TxTEditor
{
    /// <summary>
    /// Picks one of the stored move positions of the DIN settings for a #POSITION command.
    /// </summary>
    public class DlgPositions : XtraForm
    {
        private readonly NorraRiaApp myParent;
        private readonly ListBoxControl listBoxControlPositions = new ListBoxControl { Dock = DockStyle.Fill };

        public DlgPositions(NorraRiaApp aParent)
        {
            myParent = aParent;
            Text = "Positions";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 320);
            SimpleButton simpleButtonOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            listBoxControlPositions.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            Controls.Add(listBoxControlPositions);
            Controls.Add(simpleButtonOK);
            AcceptButton = simpleButtonOK;
        }

        /// <summary>Number of the chosen position (from 1, as #POSITION reads it); -1 when none was chosen.</summary>
        public int SelectedPosition { get; private set; } = -1;

        protected override void OnShown(System.EventArgs e)
        {
            SelectedPosition = -1;
            listBoxControlPositions.Items.Clear();
            foreach (De.Selmerex.Utility.CNC.DinPosition thePosition in myParent.Document.Settings.FileType.DinProperties.Positions.Positions)
            {
                listBoxControlPositions.Items.Add(thePosition.Number + " - " + thePosition.Text);
            }
            base.OnShown(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK && listBoxControlPositions.SelectedIndex != -1)
            {
                SelectedPosition = listBoxControlPositions.SelectedIndex + 1;
            }
            base.OnFormClosed(e);
        }
    }
}
