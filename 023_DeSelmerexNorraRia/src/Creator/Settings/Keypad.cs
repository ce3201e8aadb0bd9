using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog;
using De.Selmerex.NorraRia.Dialog.Settings;


namespace De.Selmerex.NorraRia.Creator.Settings
{
  /// <summary>
  /// Die Funktionstasten
  /// 
  /// </summary>
  public class Keypad
  {
    private NorraRiaApp myParent;

    public Keypad(NorraRiaApp aParent)
    {
      this.myParent = aParent;
    }


    /// <summary>
    /// Zeigt den Dialog
    /// </summary>
    public void Show()
    {
      DlgKeyExt aDia = new DlgKeyExt(this.myParent);
      // Fills the dialog with the current key settings before it is shown.
      this.myParent.Document.Dialog.UpdateToDlgKeypad(aDia);
      aDia.ShowDialog();
      // Runs after the dialog closes, whatever ShowDialog returned, so the dialog's values are
      // always written back before the toolbar and input devices are rebuilt from them.
      this.myParent.Document.Dialog.UpdateFromDlgKeypad(aDia, this.myParent);

      // Das geändertemToolstrip-Layout hier laden.
      this.myParent.Document.KeyExecutor.InitToolStrip();

      // Die Funktionstastenliste neu generieren. 
      this.myParent.Document.CreateInputDevices();
    }
  }
}
