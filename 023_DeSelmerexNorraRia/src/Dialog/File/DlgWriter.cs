using System.Threading;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.File
{
    /// <summary>
    /// Shows progress while the given writer saves its file on a thread of its own; closing the
    /// window before the end aborts the save and sets Aborted.
    /// </summary>
    public class DlgWriter : De.Selmerex.NorraRia.Dialog.Edit.DlgProgressThread
    {
        private readonly I_FileWriter myWriter;

        public DlgWriter(I_FileWriter aWriter) : base(new Thread(aWriter.Save), "Please wait, the file is being saved...")
        {
            myWriter = aWriter;
        }

        protected override void UpdateProgress()
        {
            if (myWriter.MaxCount > 0)
            {
                myProgressBar.Style = ProgressBarStyle.Continuous;
                myProgressBar.Maximum = (int)myWriter.MaxCount;
                myProgressBar.Value = (int)System.Math.Min(myWriter.CurrentCount, myWriter.MaxCount);
            }
        }
    }
}
