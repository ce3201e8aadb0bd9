/*
 * Runs the SVG import settings dialog against a shared SVGProperties object. Show copies the
 * current values into a new DlgImportSVG and shows it modally. It writes the edited values back
 * only when the dialog returns OK, so cancelling or closing the window leaves the properties
 * unchanged.
 */
using De.Selmerex.Utility.CNC;
using De.Selmerex.Help;

namespace De.Selmerex.SVG
{
	public class ImportSVG
	{
        private SVGProperties mySVGProperties;
        private HelpSettings myHelpSettings;

        public ImportSVG(SVGProperties aSVGProperties, HelpSettings aHelpSettings)
        {
            mySVGProperties = aSVGProperties;
            myHelpSettings = aHelpSettings;
        }

        public void Show(object aFormObject, De.Selmerex.Layout.LayoutSettings aLayoutSettings)
        {
            DlgImportSVG myDlg = new DlgImportSVG(myHelpSettings, aLayoutSettings);
            UpdateToDlgFiles(myDlg);
            // The owner object is cast to IWin32Window, so the caller must pass an object that
            // implements it.
            if (myDlg.ShowDialog((System.Windows.Forms.IWin32Window)aFormObject) == System.Windows.Forms.DialogResult.OK)
            {
                UpdateFromDlgFiles(myDlg);
            }
        }

        private void UpdateToDlgFiles(DlgImportSVG aDlgImportSVG)
        {
            aDlgImportSVG.SVG.ArcSolution = (byte) mySVGProperties.ArcSolution;
            aDlgImportSVG.SVG.ViewProperties = mySVGProperties.ViewPropertiesDialog;
        }

        private void UpdateFromDlgFiles(DlgImportSVG aDlgImportSVG)
        {
            mySVGProperties.ArcSolution = (De.Selmerex.Utility.Formulary.ArcDetail)aDlgImportSVG.SVG.ArcSolution;
            mySVGProperties.ViewPropertiesDialog = aDlgImportSVG.SVG.ViewProperties;
        }
	}
}
