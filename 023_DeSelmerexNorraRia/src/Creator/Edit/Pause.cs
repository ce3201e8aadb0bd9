/*
 * Shows the pause dialog over the CNC editor view and applies pauses. Create tints the view light
 * gray while the modal dialog runs, then removes the tint and redraws. SetPause applies a pause to
 * one text line without showing a dialog.
 */
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.Editor.View;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    public class Pause
    {
        public static void Create(NorraRiaApp aParent)
        {
            if (aParent.Document.CncEditor != null)
            {
                DlgPause dlg = new DlgPause(aParent, false);
                ((BitmapCreator)aParent.Document.CncEditor.View).SetPauseView(Color.LightGray.ToArgb());

                dlg.ShowDialog();

                ((BitmapCreator)aParent.Document.CncEditor.View).DelPauseView();
                aParent.Document.CncEditor.View.Draw();
            }
        }

        public static void SetPause(NorraRiaApp aParent, int aTXTLinieNumber)
        {
            new DlgPause(aParent, true).SetPause(aTXTLinieNumber);

            aParent.Document.CncEditor.View.Draw();
        }
    }
}
