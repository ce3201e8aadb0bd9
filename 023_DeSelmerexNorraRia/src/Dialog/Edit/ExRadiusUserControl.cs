using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using De.Selmerex.Layout;

using DevExpress.XtraEditors;

using De.Selmerex.Utility.CNC;



namespace De.Selmerex.NorraRia.Dialog.Edit
{
    public class ExRadiusUserControl : ExUserControl
    {
        /// <summary>
        /// Snapshot of each listed tool, in combobox item order, as it was when the list was
        /// filled. IsActiveToolListChanged compares the current tools against these copies.
        /// </summary>
        public List<byte[]> Tools { get; set; } = new List<byte[]>();

        public ExRadiusUserControl() : base()
        {
        }

        public ExRadiusUserControl(bool aDockStyleFill) : base(aDockStyleFill)
        {
        }

        /// <summary>
        /// Initial füllen der  Combobox mit der Werkzeug- Datei
        /// </summary>
        /// <param name="aComboBoxEdit"></param>
        protected void InitTools(ComboBoxEdit aComboBoxEdit)
        {
            ToolList tools = Parent.Document.CncEditor.GetVectors().Tools;
            aComboBoxEdit.Properties.Items.Clear();
            for (int i = 0; i < tools.List.Count; i++)
            {
                aComboBoxEdit.Properties.Items.Add(GetToolString(tools.List[i]));
            }
        }

        /// <summary>
        /// Update füllen der  Combobox mit der Werkzeug- Datei
        /// </summary>
        /// <param name="aComboBoxEdit"></param>
        protected void UpdateTools(ComboBoxEdit aComboBoxEdit)
        {
            ToolList tools = Parent.Document.CncEditor.GetVectors().Tools;
            aComboBoxEdit.Properties.Items.Clear();
            for (int i = 0; i < tools.List.Count; i++)
            {
                aComboBoxEdit.Properties.Items.Add(GetToolString(tools.List[i]));
            }
            aComboBoxEdit.Refresh();
        }

        /// <summary>
        /// Erstellt eine Tool- String
        /// </summary>
        /// <param name="aTool"></param>
        /// <returns></returns>
        public string GetToolString(ToolProperty aTool)
        {
            // Example: T3, Argb -65536, Diameter 6, Name "Fräser" gives "T3:<color=-65536> ⬤
            // </color> Ø 6mm Fräser". The item text therefore carries markup, not only plain text.
            return "T" + aTool.T.ToString() + ":<color=" + aTool.Argb.ToString() +  "> ⬤ </color> Ø " + aTool.Diameter.ToString() + "mm " + aTool.Name;
        }

        /// <summary>
        /// Initial füllen der  Combobox mit der Werkzeug- Datei
        /// </summary>
        /// <param name="aComboBoxEdit"></param>
        public void InitActiveTools(ComboBoxEdit aComboBoxEdit, List<Txx> aActiveTools)
        {
            // Selection and text are reset before the items are cleared, so no entry from the
            // previous list stays shown.
            aComboBoxEdit.SelectedIndex = -1;
            aComboBoxEdit.Text = "";
            aComboBoxEdit.Properties.Items.Clear();
            // Tools is rebuilt in the same loop as the items, so Tools[i] always belongs to item
            // i.
            Tools.Clear();
            for (int i = 0; i < aActiveTools.Count; i++)
            {
                ToolProperty tp = Parent.Document.CncEditor.GetVectors().Tools.GetTool(aActiveTools[i].T);
                aComboBoxEdit.Properties.Items.Add(GetToolString(tp));
                Tools.Add(tp.ToByteArray());
            }
            // A tool is selected only when there is one. With no active tools the box stays empty.
            if (aComboBoxEdit.Properties.Items.Count > 0) aComboBoxEdit.SelectedIndex = 0;

        }

        public void InitActiveTools(ComboBoxEdit aComboBoxEdit)
        {
            aComboBoxEdit.SelectedIndex = -1;
            aComboBoxEdit.Text = "";
            aComboBoxEdit.Properties.Items.Clear();
            Tools.Clear();
            List<Txx> ActiveTools = Parent.Document.CncEditor.GetVectors().ActiveTools;
            // The radius active tools take precedence over the vector active tools when there are
            // any. IsActiveToolListChanged() uses the same rule, so both sides of the comparison
            // come from one source.
            if (Parent.Document.CncEditor.GetRadius().ActiveTools.Count > 0)
            {
                ActiveTools = Parent.Document.CncEditor.GetRadius().ActiveTools;
            }
            InitActiveTools(aComboBoxEdit,ActiveTools);
        }

        /// <summary>
        /// Sind Tools geändert => im Dialog werden aktive Tools in den Dialog geschrieben, aber nicht sofort in C002Data
        /// wird der Editor aber geöffnet ohne zu Bearbeiten, darf C002Data.ActiveTools nicht geändert werden
        /// wird der Editor geöffnet und ein Tool geändert und bleibt aber aktiv, darf C002Data.ActiveTools nicht geändert werden
        /// werden Tools im Dialog geändert, ist aber Undone Last Enabled darf C002Data.ActiveTools nicht geändert werden
        /// oder
        /// (und das dachte ich fälschlicher weise) 
        /// wird der Dialog "Abbrechen", wodurch nur "Undone Last Enabled" ausgeführt wird, darf C002Data.ActiveTools nicht geändert werden
        /// 
        /// Aber hier wird stur abgefragt ob im Dialog die Tools geändert wurden
        /// </summary>
        /// <param name="aActiveTools"></param>
        /// <returns></returns>
        public bool IsActiveToolListChanged(List<Txx> aActiveTools)
        {
            // A different number of active tools counts as a change without comparing fields.
            if (aActiveTools.Count != Tools.Count) return true;
            for (int i = 0; i < aActiveTools.Count; i++)
            {
                ToolProperty tp = Parent.Document.CncEditor.GetVectors().Tools.GetTool(aActiveTools[i].T);
                int j = i;
                if (j < Tools.Count)
                {
                    ToolProperty bTool = new ToolProperty(Tools[j]);

                    // The tool is looked up again by number, so editing its diameter, colour or
                    // name in the tool list also counts as a change, even with the same tool
                    // numbers.
                    if (tp.T != bTool.T ||  tp.Diameter != bTool.Diameter || tp.Argb != bTool.Argb || tp.Name != bTool.Name)
                    {
                        return true;
                    }
                }
                else return true;
            }
            return false;
        }

        public bool IsActiveToolListChanged()
        {
            List<Txx> ActiveTools = Parent.Document.CncEditor.GetVectors().ActiveTools;
            if (Parent.Document.CncEditor.GetRadius().ActiveTools.Count > 0)
            {
                ActiveTools = Parent.Document.CncEditor.GetRadius().ActiveTools;
            }
            return IsActiveToolListChanged(ActiveTools);
        }

    }
}
