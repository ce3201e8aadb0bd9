/*
 * Edits a DxfProperties object through a modal import dialog. Show copies the current values into
 * the dialog's DXF panel, runs the dialog, and writes every field back only when the user confirms
 * with OK, so cancelling leaves the properties unchanged.
 */
namespace De.Selmerex.DXF
{
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using De.Selmerex.GlView.Standard;

	using De.Selmerex.Layout;
	using De.Selmerex.Help;
	using De.Selmerex.Utility.CNC;
	using De.Selmerex.Utility.Formulary;

	public class ImportDXF
	{
		private DxfProperties myDXFProperties;
		private HelpSettings myHelpSettings;

		public ImportDXF(DxfProperties aDXFProperties, HelpSettings aHelpSettings)
		{
			myDXFProperties = aDXFProperties;
			myHelpSettings = aHelpSettings;
		}

		public void Show(object aFormObject, De.Selmerex.Layout.LayoutSettings aLayoutSettings)
		{
			DlgImportDxf myDialog = new DlgImportDxf(myHelpSettings, aLayoutSettings);
			UpdateToDlgFiles(myDialog);
			// The owner argument is cast to IWin32Window, so an object that is not a window throws
			// before the dialog opens.
			if (myDialog.ShowDialog((IWin32Window)aFormObject) == DialogResult.OK)
			{
				UpdateFromDlgFiles(myDialog);
			}
		}

		private void UpdateToDlgFiles(DlgImportDxf aDlgImportDxf)
		{
			aDlgImportDxf.DXF.Unit = myDXFProperties.Unit;
			// ArcDetail travels as the combo index, so its values must line up with the order of
			// the combo items.
			aDlgImportDxf.DXF.ArcSolution = (byte)myDXFProperties.ArcDetail;
			aDlgImportDxf.DXF.ViewProperties = myDXFProperties.ViewPropertiesDialog;
			aDlgImportDxf.DXF.ArcCircleVectorLength = myDXFProperties.UseVectorLength;
			aDlgImportDxf.DXF.VectorLength = myDXFProperties.VectorLength;
		}

		private void UpdateFromDlgFiles(DlgImportDxf aDlgImportDxf)
		{
			myDXFProperties.Unit = aDlgImportDxf.DXF.Unit;
			myDXFProperties.ArcDetail = (De.Selmerex.Utility.Formulary.ArcDetail)aDlgImportDxf.DXF.ArcSolution;
			myDXFProperties.ViewPropertiesDialog = aDlgImportDxf.DXF.ViewProperties;
			myDXFProperties.UseVectorLength = aDlgImportDxf.DXF.ArcCircleVectorLength;
			myDXFProperties.VectorLength = aDlgImportDxf.DXF.VectorLength;
		}


	}
}
