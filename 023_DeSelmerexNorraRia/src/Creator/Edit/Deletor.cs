/*
 * Guards deletion in the CNC editor. Both methods act only while rectangle selection is enabled.
 * They refuse with a message when the selection holds vectors above 2D, and otherwise hand off to
 * the editor's delete helper.
 */
using DevExpress.XtraEditors.Filtering.Templates;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Creator.Edit 
{
	public class Deletor 
	{	
		private NorraRiaApp myParent;
		
		public Deletor(NorraRiaApp aParent) 
		{				
			myParent = aParent;
		}

        public void CheckDel()
        {
            if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.Enabled)
            {
                // An empty selection skips the dimension check and goes to the else branch, so
                // only a non-empty selection above 2D is refused.
                if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0 && myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.GetDimension() != Dimension.Level2D)
                {
                    myParent.ShowOK("norraRia_72", 72, MessageBoxIcon.Asterisk);
                }
                else
			    {
                    if (myParent.ShowOKCancel("norraRia_18", 18, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        myParent.Document.CncEditor.Edit.Del.DelAllSelected(true, true);	
                    }
                }
            }
        }

		public void CheckDelRadius() 
		{	
			if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.Enabled) 
			{			
				if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0 && myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.GetDimension() != Dimension.Level2D)
				{
					myParent.ShowOK("norraRia_72", 72, MessageBoxIcon.Asterisk);
				}
				else
				{
					// Unlike CheckDel, radius deletion runs without a confirmation prompt.
					myParent.Document.CncEditor.Edit.Del.DelSelectedRadius(true);	
				}
			}
		}    
    }
}
