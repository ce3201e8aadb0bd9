/*
 * Edits a stepping driver's settings: its name, step frequency in kHz, clock inversion and
 * step/direction delay in μs. The frequency is capped by software version both when it is written
 * and when it is read. Every change to the frequency editor recomputes a derived half-period shown
 * read-only in μs. A delay of zero shows an extra label. Set SoftwareVersion before Freq, because
 * the caps depend on it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using De.Selmerex.Utility;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
  public partial class SMCSteppingDriverSettings : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Mein SW-Version
    /// </summary>
    private SoftwareVersion mySoftwareVersion = new SoftwareVersion();

    /// <summary>
    /// Konstruktor 
    /// </summary>
    public SMCSteppingDriverSettings()
    {
      InitializeComponent();
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);

    }

    /// <summary>
    /// SW-Version Lite ?
    /// </summary>
    public SoftwareVersion SoftwareVersion
    {
      set
      {
        mySoftwareVersion = value;
        // Lite and Concept_Eco lower the editor's maximum to 32, and Standard lowers it to 64. Any
        // other version keeps the designer maximum of 600.
        if (mySoftwareVersion.Version == SoftwareVersion.Vers.Lite || mySoftwareVersion.Version == SoftwareVersion.Vers.Concept_Eco)
        {

          spinEditFreq.Properties.MaxValue = 32;
          this.spinEditFreq.Update();
          
        }
        if (mySoftwareVersion.Version == SoftwareVersion.Vers.Standard)
        {
          spinEditFreq.Properties.MaxValue = 64;
          this.spinEditFreq.Update();
        }
      }
    }

    /// <summary>
    /// Stepping-Driver-Name
    /// </summary>
    public String Name
    {
      get { return this.textEditName.Text; }
      set { this.textEditName.Text = value; }
    }


    /// <summary>
    /// Stepping-Frequenz in kHz
    /// </summary>
    public UInt16 Freq
    {
      get 
      {
        
        // The cap is applied again on read, so a value entered earlier under a higher limit is
        // still clamped. For example, 50 under Lite returns 32.
        if ((UInt16)spinEditFreq.Value > 32 )
        {
          
            if (mySoftwareVersion.Version == SoftwareVersion.Vers.Lite|| mySoftwareVersion.Version == SoftwareVersion.Vers.Concept_Eco)
          {
            return 32;

          }
       
        }

        if ((UInt16)spinEditFreq.Value > 64 && mySoftwareVersion.Version == SoftwareVersion.Vers.Standard)
        {
          return 64;
        }

         return (UInt16)spinEditFreq.Value;
      }
      set 
      {
        if (value > 32)
        {

          // Lite and Concept_Eco return early after clamping to 32, so the Standard check below is
          // only reached for the other versions.
          if (mySoftwareVersion.Version == SoftwareVersion.Vers.Lite || mySoftwareVersion.Version == SoftwareVersion.Vers.Concept_Eco)
          {
            spinEditFreq.Value = 32;
            // SetFreq is called directly so the μs text is refreshed even when the value is
            // unchanged and no change event fires.
            SetFreq();
            return;
          }

        }

        if (value > 64 && mySoftwareVersion.Version == SoftwareVersion.Vers.Standard)
        {
          spinEditFreq.Value = 64;

        }
        else
        {
          spinEditFreq.Value = value;
        }   
        
        SetFreq();

      }
 
    }

    /// <summary>
    /// Taktsignalinvertierung
    /// </summary>
    public Boolean TactInvert
    {
      get { return this.checkEditTact.Checked; }
      set { this.checkEditTact.Checked = value; }
    }

    /// <summary>
    /// SteppingSigale Verzögerungszeit 
    /// </summary>
    public UInt16 StepDirectionTime 
    {
      get { return (UInt16)this.spinEditStepDirectionTimeDelay.Value; }
      set
      {
        this.spinEditStepDirectionTimeDelay.Value = value;
        // The rule is the same as in spinEditStepDirectionTimeDelay_EditValueChanged: a delay of 0
        // shows labelVariable, and any other value hides it.
        if ((UInt16)this.spinEditStepDirectionTimeDelay.Value == 0)
        {
          this.labelVariable.Visible=true;
        }
        else
        {
          this.labelVariable.Visible = false;
        }

      
      }
    }


    /// <summary>
    /// Frequenz kHz ändert geht
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void spinEditFreq_EditValueChanged(object sender, EventArgs e)
    {
      SetFreq();
    }

    /// <summary>
    /// Frequenz aktualisieren
    /// </summary>
    private void SetFreq()
    {
      
      // The designer minimum is 1, so the "?" branch only covers a zero value.
      if (this.Freq > 0)
      {
        // This gives half the period of f kHz in μs, rounded to three places. For example, 32
        // gives 1000/64 = 15.625, and 3 gives 166.667.
        double freqf =Math.Round( 1000.0f / (2.0f * this.Freq),3);
        this.textBoxFreqL.Text = freqf.ToString()+" μs";
      }
      else
      {
        this.textBoxFreqL.Text = "?";
      }
    }

    /// <summary>
    /// StepDirectionTime ist geändert
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void spinEditStepDirectionTimeDelay_EditValueChanged(object sender, EventArgs e)
    {
      if ((UInt16)this.spinEditStepDirectionTimeDelay.Value == 0)
      {
        this.labelVariable.Visible = true;
      }
      else
      {
        this.labelVariable.Visible = false;
      }
    }

 

  }
}
