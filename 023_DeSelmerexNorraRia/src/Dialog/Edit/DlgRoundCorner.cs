/*
 * A dialog that rounds the corners of the document's toolpath vectors, either for one chosen tool
 * or for every listed tool. It loads the value D, the start angle and the all-tools flag from the
 * document settings and lets the user edit them. On apply it writes them back before running
 * RoundCorner on the vector list. For each tool that yields rounded vectors, that tool's old
 * vectors are deleted and the new ones appended; then the bounds, the active tool numbers and the
 * view are refreshed. Both buttons close the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;
using De.Selmerex.PolygonRoute.Optimization;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    public partial class DlgRoundCorner : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Application object; every action goes through its document, the document's CNC editor
        /// and the document settings.
        /// </summary>
        private NorraRiaApp myParent;
        private DevExpress.XtraEditors.RadioGroup radioGroupTools;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.LabelControl labelMM;
        private DevExpress.XtraEditors.LabelControl labelD;
        private System.Windows.Forms.PictureBox pictureBoxD;
        private DevExpress.XtraEditors.LabelControl labelAngle;
        private DevExpress.XtraEditors.LabelControl labelFromAngle;
        private SpinEdit spinEditD;
        private SpinEdit spinEditAngle;
        private ComboBoxEdit comboBoxEditTools;
        private GroupControl groupControlParameters;

        public DlgRoundCorner(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
            // UpdateTo runs before the tool list is filled; it only sets whether the combo is
            // enabled, not its selection.
            UpdateTo();
            InitToolList();
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlParameters.Controls);
        }

        private void InitToolList()
        {
            // Each active tool is listed by its number as text; the rounding methods later parse
            // these strings back with int.Parse.
            foreach (Txx aTxx in myParent.Document.CncEditor.GetVectors().ActiveTools)
            {
                comboBoxEditTools.Properties.Items.Add(aTxx.T.ToString());
            }
            // With no active tools the combo stays empty and has no selection, which RoundOneTool
            // checks.
            if (comboBoxEditTools.Properties.Items.Count > 0)
            {
                comboBoxEditTools.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the settings into the controls. The radio selection defaults to index 0, the
        /// single tool, and switches to 1 when AllTools is set. The combo is usable only in
        /// single-tool mode.
        /// </summary>
        private void UpdateTo()
        {
            spinEditD.EditValue = (decimal)myParent.Document.Settings.RoundedCorner.D;
            spinEditAngle.EditValue = (decimal)myParent.Document.Settings.RoundedCorner.FromAngle;
            radioGroupTools.SelectedIndex = 0;
            if (myParent.Document.Settings.RoundedCorner.AllTools) radioGroupTools.SelectedIndex = 1;
            comboBoxEditTools.Enabled = !myParent.Document.Settings.RoundedCorner.AllTools;
        }

        /// <summary>
        /// Writes the controls back into the settings; the double casts expect EditValue to hold a
        /// decimal. The editor limits keep D between 0.0001 and 10000 and the angle between 0.0001
        /// and 360.
        /// </summary>
        private void UpdateFrom()
        {
            myParent.Document.Settings.RoundedCorner.D = (double)(decimal)spinEditD.EditValue;            
            if (radioGroupTools.SelectedIndex == 0)
            {
                myParent.Document.Settings.RoundedCorner.AllTools = false;
            }
            else
            {
                myParent.Document.Settings.RoundedCorner.AllTools = true;
            }
            myParent.Document.Settings.RoundedCorner.FromAngle = (double)(decimal)spinEditAngle.EditValue;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The settings are saved first because both rounding paths read D, FromAngle and
            // AllTools from the settings, not from the controls.
            UpdateFrom();
            if (myParent.Document.Settings.RoundedCorner.AllTools)
            {
                RoundAllTools();
            }
            else
            {
                RoundOneTool();
            }
            this.Close();
        }

        /// <summary>
        /// Processes every tool number in the combo, not only the selected one.
        /// </summary>
        private void RoundAllTools()
        {
            bool FirstTool = true;
            RoundCorner aRoundCorner = new RoundCorner();
            for (int i = 0; i < comboBoxEditTools.Properties.Items.Count; i++)
            {
                // Undo is saved once, before the first tool, so the whole batch can be undone in
                // one step. It is saved even if no tool yields rounded vectors.
                if (FirstTool) //nur einmal undo
                {
                    myParent.Document.CncEditor.Edit.Undo.Save();
                    FirstTool = false;
                }
                int aToolNr = int.Parse((string)comboBoxEditTools.Properties.Items[i]);
                // D is converted from millimetres into the file's unit before it is passed in; the
                // angle is passed unchanged.
                aRoundCorner.Create(myParent.Document.CncEditor.GetVectors().List, myParent.Document.CncEditor.GetVectors().Tools.GetTool(aToolNr),
                    myParent.Document.CncEditor.Calculation.GetNumberFromMMToFile(myParent.Document.CncEditor.Settings.Unit, 1, myParent.Document.Settings.RoundedCorner.D),
                    myParent.Document.Settings.RoundedCorner.FromAngle);
                // Only tools with rounded output are replaced: their old vectors are removed and
                // the results appended to the end of the list. Example: if tools 1 and 2 are
                // listed and only tool 2 yields vectors, tool 1's vectors stay as they were.
                if (aRoundCorner.List.Count > 0)
                {
                    myParent.Document.CncEditor.Edit.Del.DelToolOfVectors(aToolNr);
                    myParent.Document.CncEditor.GetVectors().List.AddRange(aRoundCorner.List);
                }
            }
            // The bounds, the active tool numbers and the view are refreshed once, after the loop.
            myParent.Document.CncEditor.GetVectors().UpdateMinMax();
            myParent.Document.CncEditor.GetVectors().UpdateActiveToolNumbers();
            myParent.Document.CncEditor.View.Redraw();
        }

        private void RoundOneTool()
        {
            // No selection means no tools are listed, so nothing happens.
            if (comboBoxEditTools.SelectedIndex < 0)
            {
                return;
            }
            RoundCorner aRoundCorner = new RoundCorner();
            int aToolNr = int.Parse((string)comboBoxEditTools.Properties.Items[comboBoxEditTools.SelectedIndex]);
            aRoundCorner.Create(myParent.Document.CncEditor.GetVectors().List, myParent.Document.CncEditor.GetVectors().Tools.GetTool(aToolNr),
                myParent.Document.CncEditor.Calculation.GetNumberFromMMToFile(myParent.Document.CncEditor.Settings.Unit, 1, myParent.Document.Settings.RoundedCorner.D),
                myParent.Document.Settings.RoundedCorner.FromAngle);
            // Undo is saved only when there is output to apply, so an empty result leaves both the
            // document and the undo history untouched.
            if (aRoundCorner.List.Count > 0)
            {
                myParent.Document.CncEditor.Edit.Undo.Save();
                myParent.Document.CncEditor.Edit.Del.DelToolOfVectors(aToolNr);
                myParent.Document.CncEditor.GetVectors().List.AddRange(aRoundCorner.List);
                myParent.Document.CncEditor.GetVectors().UpdateMinMax();
                myParent.Document.CncEditor.GetVectors().UpdateActiveToolNumbers();
                myParent.Document.CncEditor.View.Redraw();
            }
        }
        /// <summary>
        /// When the list holds more than two polygon records, a record built from the first one and
        /// passed through SetUp is put in front, and one built from the last and passed through
        /// SetUp is appended. Example: three records become five.
        /// </summary>
        private void AddPU(System.Collections.Generic.List<byte[]> aList)
        {
            if (aList.Count > 2)
            {
                Polygon aPolygon = new Polygon(aList[0]);
                aPolygon.SetUp();
                aList.Insert(0, aPolygon.ToByteArray());

                aPolygon = new Polygon(aList[aList.Count - 1]);
                aPolygon.SetUp();
                aList.Add(aPolygon.ToByteArray());
            }

        }

        /// <summary>
        /// Keeps the combo usable only for the single-tool choice, the same rule UpdateTo applies
        /// when the dialog loads.
        /// </summary>
        private void radioGroupTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroupTools.SelectedIndex == 0)
            {
                comboBoxEditTools.Enabled = true;
            }
            else
            {
                comboBoxEditTools.Enabled = false;
            }
        }

    }
}
