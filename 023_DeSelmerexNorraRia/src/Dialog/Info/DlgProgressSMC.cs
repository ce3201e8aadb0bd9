/*
 * Shows progress for a worker thread that the caller creates but does not start; the form starts
 * it together with a polling timer. Each timer tick copies the shared I_Steps object's maximum and
 * current value into the progress bar. Once the thread leaves the Running state, the bar is filled
 * and the form closes itself a few ticks later. The abort button only sets the Abort flag on that
 * I_Steps object, which Aborted reads back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using De.Selmerex.NorraRia.SMC5D.Steps;

namespace De.Selmerex.NorraRia.Dialog.Info
{
  public partial class DlgProgressSMC : DevExpress.XtraEditors.XtraForm
  {
    private I_Steps myI_Steps;

    private NorraRiaApp myParent;
    private Thread myThread;

    /// <summary>
    /// Checked with post-decrement after the thread stops running: old values 3, 2, 1 and 0 pass,
    /// so Close runs on the fifth such tick.
    /// </summary>
    private int myCounterForExit = 3;

    private Object LockThis = new Object();
    
    public DlgProgressSMC(NorraRiaApp aParent, I_Steps aI_Steps, Thread aThread)
    {
      InitializeComponent();
      myParent = aParent;
      myI_Steps = aI_Steps;
      myThread = aThread;
      
      this.Text = C_norraRia.GetName(aParent.SoftwareVersion);

      labelControlInfotext.AllowHtmlString = true;
      labelControlInfotext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlInfotext.Appearance.Options.UseTextOptions = true;
      labelControlInfotext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;

      labelControlInfotext.Text = aParent.Document.GetResourceString("norraRia_352");
      buttonAbort.Text = aParent.Document.GetResourceString("norraRia_243");
    }
    
    /// <summary>
    /// Set while a tick runs so an overlapping tick returns at once; each path that set it clears
    /// it again.
    /// </summary>
    private bool myIsTimerStatusTick = false;
    private void timer_Tick(object sender, EventArgs e)
    {
      lock (LockThis)
      {
        if (myIsTimerStatusTick)
        {
          return;
        }

        myIsTimerStatusTick = true;
      }

      // A Maximal of -1 skips the tick and leaves the bar unchanged.
      if(myI_Steps.Maximal == -1)
      {
        myIsTimerStatusTick = false;
        return;
      }

      if(myThread.ThreadState != System.Threading.ThreadState.Running)
      {
        progressBar.Position = progressBar.Properties.Maximum;
        if (myCounterForExit-- < 0)
        {
          myParent.Logger.Info("Close (DlgProgressSMC)");
          this.Close();
          timer.Stop();
        }
      }
      else
      {
        try
        {
          progressBar.Properties.Maximum = myI_Steps.Maximal;
          // Values above the maximum are skipped; any exception ends the tick early.
          if (myI_Steps.Value <= progressBar.Properties.Maximum)
          {
            progressBar.Position = myI_Steps.Value;
          }
        }
        catch
        {
          myIsTimerStatusTick = false;
          return;
        }
      }

      myIsTimerStatusTick = false;
    }

    public void SetStepObject(I_Steps aI_Steps)
    {
      myI_Steps = aI_Steps;
    }

    public bool Aborted
    {
      get
      {
        return myI_Steps.Abort;
      }
    }

    protected override void OnClosing(CancelEventArgs args)
    {
      timer.Stop();
      base.OnClosing(args);
    }

    protected override void OnCreateControl()
    {
      timer.Start();
      // Thread.Start throws on a thread that is already started, so the caller must pass an
      // unstarted one.
      myThread.Start();
      base.OnCreateControl();
    }

    private void buttonAbort_Click(object sender, EventArgs e)
    {
      myI_Steps.Abort = true;
    }
  }
}
