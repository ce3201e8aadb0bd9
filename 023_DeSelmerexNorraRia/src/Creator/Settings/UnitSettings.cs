/*
 * Chooses between two dialogs by whether the vectors' unit is known. An unknown unit opens the
 * unit dialog, whose values are applied only on OK. A known unit opens the DIN 66025 scaling
 * dialog, whose values are applied whatever button closes it. In both cases the view is redrawn
 * only when aRedraw is set.
 */
using De.Selmerex.Editor.View;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Settings;

namespace De.Selmerex.NorraRia.Creator.Settings
{
    public class UnitSettings 
	{	
        private NorraRiaApp myParent;
		
		public UnitSettings(NorraRiaApp aParent) 
		{				
			myParent = aParent;		
		}

        public void Show(bool aRedraw, bool aAllowAbort)
        {
            if (!myParent.Document.CncEditor.GetVectors().IsKnowUnit)
            {
                DlgUnit aDialogUnit = new DlgUnit(myParent, true);
                myParent.Document.Dialog.UpdateToDlgUnit(aDialogUnit);
                if (aDialogUnit.ShowDialog(myParent) == System.Windows.Forms.DialogResult.OK)
                {
                    myParent.Document.Dialog.UpdateFromDlgUnit(aDialogUnit);
                    // The non-short-circuit & evaluates both operands; CncEditor was already
                    // dereferenced above, so it is not null here.
                    if (myParent.Document.CncEditor != null & aRedraw)
                    {
                        myParent.Document.CncEditor.View.Draw();
                    }
                }
            }
            else
            {
                DlgDin66025Scal aDialogDin66025Scal = new DlgDin66025Scal(myParent);                    
                myParent.Document.Dialog.UpdateToDlgDin66025Skal(aDialogDin66025Scal);            
                aDialogDin66025Scal.ShowDialog(myParent);
                myParent.Document.Dialog.UpdateFromDlgDin66025Skal(aDialogDin66025Scal);            
                if (myParent.Document.CncEditor != null & aRedraw)
                {
                    myParent.Document.CncEditor.View.Draw();
                }
            }
        }
	}
}
