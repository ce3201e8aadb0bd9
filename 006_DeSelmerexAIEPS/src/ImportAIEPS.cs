/*
 * Edits a shared AIProperties object through the import dialog. Show copies the arc resolution and
 * the show-dialog flag into the dialog's postscript control and shows the dialog modally. It
 * copies the values back only when the user confirms with OK.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Help;
using De.Selmerex.Layout;
using De.Selmerex.Utility.Formulary;


namespace De.Selmerex.AIEPS {
	/// <summary>
	/// Summary description for ImportAIEPS.
	/// </summary>
	///
	public class ImportAIEPS {
		private AIProperties myAIProperties;
		private HelpSettings myHelpSettings;

		public ImportAIEPS(AIProperties aAIProperties, HelpSettings aHelpSettings) {
			myAIProperties = aAIProperties;
			myHelpSettings = aHelpSettings;
		}

		public void Show(Object aFormObject, De.Selmerex.Layout.LayoutSettings aLayoutSettings) {
			DlgImportAIEPS tDlgFiles = new DlgImportAIEPS(myHelpSettings, aLayoutSettings);
			UpdateToDlgFiles(tDlgFiles);
			// Cancelling or closing the dialog leaves myAIProperties unchanged. aFormObject must
			// be an IWin32Window, or the cast throws InvalidCastException.
			if (tDlgFiles.ShowDialog((IWin32Window) aFormObject) == DialogResult.OK) {
				UpdateFromDlgFiles(tDlgFiles);
			}
		}

		private void UpdateToDlgFiles(DlgImportAIEPS aDlgImportAIEPS) {
			aDlgImportAIEPS.Postscript.ArcSolution = (byte) myAIProperties.ArcSolution;
			aDlgImportAIEPS.Postscript.ViewProperties = myAIProperties.ViewPropertiesDialog;
		}

		private void UpdateFromDlgFiles(DlgImportAIEPS aDlgImportAIEPS) {
			// The byte combo index converts straight to ArcDetail, so the enum values must follow
			// the item order. For example, index 2 ("high") becomes (ArcDetail)2.
			myAIProperties.ArcSolution = (ArcDetail) aDlgImportAIEPS.Postscript.ArcSolution;
			myAIProperties.ViewPropertiesDialog = aDlgImportAIEPS.Postscript.ViewProperties;
		}
	} // end for class
}
