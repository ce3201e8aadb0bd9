/*
 * Lets the user edit the vector split setting in a dialog and, on OK, stores it in the editor
 * settings, splits the vectors and redraws.
 */
using System;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Edit;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    public class Split
    {
        private NorraRiaDoc myDocument;

        public Split(NorraRiaDoc aDocument)
        {
            myDocument = aDocument;
        }

        public void Create()
        {
            DlgSplit dlg = new DlgSplit();
            UpdateToDlgSplit(dlg);
            // Cancelling leaves the stored setting and the vectors untouched; on OK the value is
            // written back before SplitVector is created.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                UpdateFromDlgSplit(dlg);
                De.Selmerex.Editor.Edit.SplitVector vs = new De.Selmerex.Editor.Edit.SplitVector(myDocument.CncEditor);
                vs.Split();
                myDocument.CncEditor.View.Redraw();
            }
        }

        private void UpdateToDlgSplit(DlgSplit aDlgSplit)
        {
            aDlgSplit.Split = myDocument.CncEditor.Settings.VectorSegment.Split;
        }

        private void UpdateFromDlgSplit(DlgSplit aDlgSplit)
        {
            myDocument.CncEditor.Settings.VectorSegment.Split = aDlgSplit.Split;
        }
    }
}
