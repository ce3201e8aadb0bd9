/*
 * Edits a SiebMaierProperties object through DlgImportSiebMaier. Show creates the dialog, copies
 * the three properties into it and shows it modally over the given owner. It copies them back only
 * when the result is OK, so Cancel or closing the window leaves the properties unchanged. The
 * properties object is held by reference and changed in place.
 */
namespace De.Selmerex.SiebMaier
{
  public class ImportSiebMaier
  {
    //-----------------------------------------
    // attributes
    //-----------------------------------------
    private De.Selmerex.Utility.CNC.SiebMaierProperties mySiebMaierProperties = null;
    private De.Selmerex.Help.HelpSettings myHelpSettings = null;

    public ImportSiebMaier(De.Selmerex.Utility.CNC.SiebMaierProperties aSiebMaierProperties, De.Selmerex.Help.HelpSettings aHelpSettings)
    {
      // attributes
      mySiebMaierProperties = aSiebMaierProperties;
      myHelpSettings = aHelpSettings;
    }

    public void Show(object aFormObject, De.Selmerex.Layout.LayoutSettings aLayoutSettings)
    {
      DlgImportSiebMaier dlgImportSiebMaier = new DlgImportSiebMaier(myHelpSettings, aLayoutSettings);
      UpdateToDlgFiles(dlgImportSiebMaier);
      // aFormObject must be an IWin32Window such as a Form; any other type makes this cast throw
      // InvalidCastException.
      System.Windows.Forms.DialogResult myDialogResult = dlgImportSiebMaier.ShowDialog((System.Windows.Forms.IWin32Window)aFormObject);
      if (myDialogResult == System.Windows.Forms.DialogResult.OK)
      {
        UpdateFromDlgFiles(dlgImportSiebMaier);
      }

    }
    /// <summary>
    /// ViewPropertiesDialog on the properties maps to ViewProperties on the control; the reverse
    /// mapping below must stay symmetric.
    /// </summary>
    private void UpdateToDlgFiles(DlgImportSiebMaier aDlgImportSiebMaier)
    {
      aDlgImportSiebMaier.SiebMaier.Always5SiebMaier   =mySiebMaierProperties.Always5SiebMaier;
      aDlgImportSiebMaier.SiebMaier.Unit     				=mySiebMaierProperties.Unit;
      aDlgImportSiebMaier.SiebMaier.ViewProperties     =mySiebMaierProperties.ViewPropertiesDialog;
    }
    private void UpdateFromDlgFiles(DlgImportSiebMaier aDlgImportSiebMaier)
    {
      mySiebMaierProperties.Always5SiebMaier   =aDlgImportSiebMaier.SiebMaier.Always5SiebMaier;
      mySiebMaierProperties.Unit               =aDlgImportSiebMaier.SiebMaier.Unit;
      mySiebMaierProperties.ViewPropertiesDialog =aDlgImportSiebMaier.SiebMaier.ViewProperties;
    }
  }
}
