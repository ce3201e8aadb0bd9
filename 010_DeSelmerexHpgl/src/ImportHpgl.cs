/*
 * Lets the user edit the plotter import settings in a modal dialog. Show copies the current
 * HpglProperties into the dialog, shows it with the form as owner, and copies the values back only
 * when the result is OK. Cancelling therefore leaves the properties unchanged.
 */
using De.Selmerex.Help;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Hpgl
{
	public class ImportHpgl
	{
		private HpglProperties myHpglProperties = null;
		private HelpSettings myHelpSettings;
		
		public ImportHpgl(HpglProperties aHpglProperties, HelpSettings aHelpSettings)
		{
			myHpglProperties = aHpglProperties;
			myHelpSettings = aHelpSettings;
		}

		public void Show(object aFormObject, LayoutSettings aLayoutSettings)
		{
			DlgImportHPGL Dlg = new DlgImportHPGL(myHelpSettings,aLayoutSettings);
			UpdateToDlgFiles(Dlg);
			// The direct cast throws if aFormObject is not an IWin32Window.
			System.Windows.Forms.DialogResult Result = Dlg.ShowDialog((System.Windows.Forms.IWin32Window)aFormObject);
 
			if (Result == System.Windows.Forms.DialogResult.OK)
			{
				UpdateFromDlgFiles(Dlg);
			}
		}

		/// <summary>
		/// Writes five property values into the dialog. ArcSolution is narrowed from ArcDetail to a
		/// byte for the dialog.
		/// </summary>
		private void UpdateToDlgFiles(DlgImportHPGL aDlgImportHPGL)
		{
			aDlgImportHPGL.HPGL.Unit			= myHpglProperties.Unit;
			aDlgImportHPGL.HPGL.ViewProperties	= myHpglProperties.ViewPropertiesDialog;
			aDlgImportHPGL.HPGL.ArcSolution		= (byte)myHpglProperties.ArcSolution;
			aDlgImportHPGL.HPGL.VectorLength	= myHpglProperties.VectorLength;
			aDlgImportHPGL.HPGL.ArcCircleVectorLength = myHpglProperties.UseVectorLength;
		}

		/// <summary>
		/// The mirror of UpdateToDlgFiles. The dialog's ArcSolution byte is cast back to the
		/// ArcDetail enum.
		/// </summary>
		private void UpdateFromDlgFiles(DlgImportHPGL aDlgImportHPGL)
		{
			myHpglProperties.Unit				 = aDlgImportHPGL.HPGL.Unit;
			myHpglProperties.ViewPropertiesDialog= aDlgImportHPGL.HPGL.ViewProperties;
			myHpglProperties.ArcSolution		 = (ArcDetail)aDlgImportHPGL.HPGL.ArcSolution;
			myHpglProperties.VectorLength		 = aDlgImportHPGL.HPGL.VectorLength;
			myHpglProperties.UseVectorLength	 = aDlgImportHPGL.HPGL.ArcCircleVectorLength;
		}
	}
}
