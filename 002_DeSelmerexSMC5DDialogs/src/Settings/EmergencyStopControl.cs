/*
 * Renders one numbered row for either an emergency-stop input or a hood entry in the shared
 * settings. The row has an enable check box, a read-only summary text, a "..." button that opens
 * an editing dialog, and a second check box. Exactly one of InitEmergencyStop or InitHood should
 * be called. That call decides which dialog field is non-null, and every handler branches on it to
 * reach either Emergency[index] or HoodControl.Hoods[index]. The enable check box writes On
 * straight into the settings object, while the second check box only raises OnDelEventHandler with
 * the row index.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
  public partial class EmergencyStopControl : UserControl
  {
    public EmergencyStopControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Handlers receive the row's stored index and the new state of the second check box.
    /// </summary>
    public delegate void DelEventHandler(object source, int aIndexOfEmergencyStop, bool aCheck);

    public event DelEventHandler OnDelEventHandler;

    private Connector myConnector;

    /// <summary>
    /// Holds the emergency index or the hood index, depending on which Init was used.
    /// </summary>
    private int myEmergencyIndex = 0;

    private XtraFormShowEmergencyStop myEmergencyStop;
    private DlgHoodSettings myDlgHoodSettings;

    private void SendEvent( bool aCheck)
    {
      // With no subscribers, a change of the second check box has no effect.
      if (OnDelEventHandler != null)
      {
        OnDelEventHandler(this, myEmergencyIndex, aCheck);
      }
    }

    public void InitEmergencyStop( Connector aConnector, SMC5dSettings aSMC5dSettings, int aEmergencyIndex)
    {
      myConnector = aConnector;
      myEmergencyIndex = aEmergencyIndex;
      myEmergencyStop = new XtraFormShowEmergencyStop( aConnector.SMCSettings.Interval, aSMC5dSettings);

      myEmergencyStop.Set(aConnector.SMCSettings.Emergency[aEmergencyIndex]);

      textEditInput1.Text = myEmergencyStop.GetText();
      // Setting Checked raises labelControlInputNumber_CheckedChanged; the dialog field is already
      // assigned, so the handler writes the same On value back.
      labelControlInputNumber.Checked = aConnector.SMCSettings.Emergency[aEmergencyIndex].On;
      textEditInput1.Enabled = labelControlInputNumber.Checked;
    }

    public void InitHood( Connector aConnector, SMC5dSettings aSMC5dSettings, int aHoodIndex)
    {
      myConnector = aConnector;
      myEmergencyIndex = aHoodIndex;
      myDlgHoodSettings = new DlgHoodSettings( aSMC5dSettings);

      myDlgHoodSettings.Set( aConnector.SMCSettings.HoodControl.Hoods[ aHoodIndex]);

      textEditInput1.Text = myDlgHoodSettings.GetText();
      labelControlInputNumber.Checked = aConnector.SMCSettings.HoodControl.Hoods[ aHoodIndex].On;
      textEditInput1.Enabled = labelControlInputNumber.Checked;
    }

    /// <summary>
    /// Only changes the caption, e.g. 3 gives "3."; the index used for settings is unaffected.
    /// </summary>
    public int Number 
    {  set => labelControlInputNumber.Text = value.ToString() + "."; }

    private void simpleButtonInput_Click(object sender, EventArgs e)
    {
      if (myEmergencyStop != null)
      {
        // The dialog is reloaded from the settings before each opening, so an On change made
        // through the check box is shown.
        myEmergencyStop.Set(myConnector.SMCSettings.Emergency[myEmergencyIndex]);
        myEmergencyStop.ShowDialog(this);

        textEditInput1.Text = myEmergencyStop.GetText();
        // After the dialog closes, the summary text, check box and enabled state are refreshed
        // from the settings object.
        labelControlInputNumber.Checked = (myConnector.SMCSettings.Emergency[myEmergencyIndex]).On;
        textEditInput1.Enabled = myConnector.SMCSettings.Emergency[myEmergencyIndex].On;
      }
      if (myDlgHoodSettings != null)
      {
        myDlgHoodSettings.Set(myConnector.SMCSettings.HoodControl.Hoods[ myEmergencyIndex]);
        myDlgHoodSettings.ShowDialog(this);

        textEditInput1.Text = myDlgHoodSettings.GetText();
        labelControlInputNumber.Checked = myConnector.SMCSettings.HoodControl.Hoods[ myEmergencyIndex].On;
        textEditInput1.Enabled = myConnector.SMCSettings.HoodControl.Hoods[ myEmergencyIndex].On;
      }
    }//------

    private void checkEditX_CheckedChanged(object sender, EventArgs e)
    {
      SendEvent( checkEditX.Checked);
    }

    private void labelControlInputNumber_CheckedChanged(object sender, EventArgs e)
    {
      // Writing On here changes the shared settings immediately, without going through the dialog.
      if (myEmergencyStop != null)
      {
        (myConnector.SMCSettings.Emergency[myEmergencyIndex]).On = labelControlInputNumber.Checked;
        textEditInput1.Enabled = myConnector.SMCSettings.Emergency[myEmergencyIndex].On;
      }
      if ( myDlgHoodSettings != null)
      {
        (myConnector.SMCSettings.HoodControl.Hoods[ myEmergencyIndex]).On = labelControlInputNumber.Checked;
        textEditInput1.Enabled = myConnector.SMCSettings.HoodControl.Hoods[ myEmergencyIndex].On;
      }
    }
  }
}
