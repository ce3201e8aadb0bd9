using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
  /// <summary>
  /// Options page of the G-code text editor: whether edited text is saved automatically.
  /// </summary>
  public class TextControl : XtraUserControl
  {
    private CheckEdit checkEditAutoSave;

    public TextControl(NorraRiaApp aParent)
    {
      checkEditAutoSave = new CheckEdit();
      checkEditAutoSave.Name = "checkEditAutoSave";
      checkEditAutoSave.Text = "Save the text automatically";
      checkEditAutoSave.Location = new System.Drawing.Point(12, 12);
      checkEditAutoSave.Size = new System.Drawing.Size(300, 20);
      Controls.Add(checkEditAutoSave);
      Name = "TextControl";
    }

    /// <summary>
    /// The page has no stored layout; kept so that the dialog treats all pages alike.
    /// </summary>
    public void DisposeLayoutControl()
    {
    }

    public bool AutoSave
    {
      get { return checkEditAutoSave.Checked; }
      set { checkEditAutoSave.Checked = value; }
    }
  }
}
