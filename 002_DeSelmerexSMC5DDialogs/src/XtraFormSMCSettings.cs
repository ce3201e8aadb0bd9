/*
 * Edits three device settings through spin editors: a security time in tenths of a second, a
 * frequency in kHz, and a step-direction delay in microseconds. Setters write into the editors and
 * refresh the derived displays. Getters cast the editor values back.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs 
{
  public partial class XtraFormSMCSettings : DevExpress.XtraEditors.XtraForm
  {
    public XtraFormSMCSettings()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// The editor range of 1–255 fits a byte.
    /// </summary>
    public byte SecTime
    {
      set { this.spinEditSecTime.Value = (decimal) value; }
      get { return (byte) this.spinEditSecTime.Value; }
    }

    public byte Freq
    {
      set 
      { 
        this.spinEditFreq.Value = (decimal) value;
        // Refreshes the half-period text. The change handler does the same for user edits.
        this.SetFreq();
      }
      get { return (byte) this.spinEditFreq.Value; }
    }

    /// <summary>
    /// The editor maximum of 65000 fits a ushort.
    /// </summary>
    public ushort StepDirectionTime
    {
      set
      {
        this.spinEditStepDirectionTimeDelay.Value = (decimal)value;
        // The "variable" label shows only for a delay of 0. The change handler repeats this check.
        if ((ushort)this.spinEditStepDirectionTimeDelay.Value == 0)
          this.labelVariable.Visible = true;
        else
          this.labelVariable.Visible = false;
      }
      get { return (ushort)this.spinEditStepDirectionTimeDelay.Value; }
    }


    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void spinEditFreq_EditValueChanged(object sender, EventArgs e)
    {
      this.SetFreq();
    }

    /// <summary>
    /// Shows the half-period in microseconds as 1000 / (2 × kHz), rounded to three places. For
    /// example, 3 kHz gives 166.667 μs and 100 kHz gives 5 μs. A value of 0 shows "?" instead of
    /// dividing by zero.
    /// </summary>
    private void SetFreq()
    {
      if (this.Freq > 0)
        this.textBoxFreqL.Text = Math.Round((double)(1000f / (2f * this.Freq)), 3).ToString() + " μs";
      else
        this.textBoxFreqL.Text = "?";
    }

    private void spinEditStepDirectionTimeDelay_EditValueChanged(object sender, EventArgs e)
    {
      if ((ushort)this.spinEditStepDirectionTimeDelay.Value == 0)
        this.labelVariable.Visible = true;
      else
        this.labelVariable.Visible = false;
    }
  }
}
