/*
 * Shows the material offset dialog prefilled from the document and copies its values back only
 * when the user confirms with OK. It then redraws the CNC view so the new offset appears.
 */
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Settings;

namespace De.Selmerex.NorraRia.Creator.Settings
{
    public class MaterialOffset
    {
        private NorraRiaDoc myDocument;

        public MaterialOffset(NorraRiaDoc aDocument)
        {
            myDocument = aDocument;
        }

        public void Show(NorraRiaApp aParent)
        {
            DlgMaterialOffset aDialogMaterialOffset = new DlgMaterialOffset(aParent);
            myDocument.Dialog.UpdateToDlgOffset(aDialogMaterialOffset);
            if (aDialogMaterialOffset.ShowDialog(aParent) == System.Windows.Forms.DialogResult.OK)
            {
                myDocument.Dialog.UpdateFromDlgOffset(aDialogMaterialOffset);
                myDocument.CncEditor.View.Draw();
            }
        }
    }
}
