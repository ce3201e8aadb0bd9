/*
 * Jog panel for moving a machine by hand: pressing a direction button starts a move through a
 * ManualMove built on the connector, and releasing any button stops it. Move speeds are read from
 * the connector's SMCSettings.ManualMove on each press, and the two spin editors and the XY and Z
 * properties write those speeds back. Until Init runs, myConnector and myManualMove are null, so
 * every handler does nothing. Init must run before the control does anything.
 */
using DevExpress.XtraEditors;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
  public partial class ManualMove3Control : DevExpress.XtraEditors.XtraUserControl
  {
    public ManualMove3Control()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Assigns myConnector before setting XY and Z, so both setters also write the loaded speeds
    /// back to the settings. Afterwards it replaces the designer's editor limit of 10000 with the
    /// configured maximum speeds.
    /// </summary>
    public void Init(Basics.Connector aConnector, Layout.LayoutSettings aLayoutSettings)
    {
      myConnector = aConnector;

      myManualMove = new ManualMove(aConnector);

      this.XY = myConnector.SMCSettings.ManualMove.SpeedXY;
      this.Z = myConnector.SMCSettings.ManualMove.SpeedZ;

      spinEditXY.Properties.MaxValue = (decimal)myConnector.SMCSettings.MaximumSpeedXY;
      spinEditZ.Properties.MaxValue = (decimal)myConnector.SMCSettings.AxisZ.MaximumSpeed;

      this.UpdateControl();

      new LayoutAdminHelper().Get(layoutControl, null, "ManualMove3Control", aLayoutSettings).Init();
    }

    private Connector myConnector;
    private ManualMove myManualMove;

    /// <summary>
    /// Shows each single-axis button pair only when its axis is on, and shows the four diagonal
    /// buttons only when both X and Y are on. For example, with X on and Y off, X+ and X- stay
    /// visible while Y+, Y- and every diagonal are hidden.
    /// </summary>
    private void UpdateControl()
    {
      if (myConnector != null) {
        buttonXPlus.Visible = myConnector.SMCSettings.AxisX.On;
        buttonXMinus.Visible = myConnector.SMCSettings.AxisX.On;
        buttonYPlus.Visible = myConnector.SMCSettings.AxisY.On;
        buttonYMinus.Visible = myConnector.SMCSettings.AxisY.On;
        buttonZPlus.Visible = myConnector.SMCSettings.AxisZ.On;
        buttonZMinus.Visible = myConnector.SMCSettings.AxisZ.On;

        Boolean xyAxisOn = true;
        if (!myConnector.SMCSettings.AxisX.On || !myConnector.SMCSettings.AxisY.On) {
          xyAxisOn = false;
        }
        buttonXPYP.Visible = xyAxisOn;
        buttonXPYM.Visible = xyAxisOn;
        buttonXMYM.Visible = xyAxisOn;
        buttonXMYP.Visible = xyAxisOn;
      }
    }

    /// <summary>
    /// For StepXY, the first flag is the X direction and the second is the Y direction, with true
    /// meaning plus. This handler passes false and true, moving toward X minus and Y plus.
    /// </summary>
    private void buttonXMYP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.StepXY(false, true, (float)(float)myConnector.SMCSettings.ManualMove.SpeedXY);
      }
    }

    private void buttonXPYP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.StepXY(true, true, (float)(float)myConnector.SMCSettings.ManualMove.SpeedXY);
      }
    }

    private void buttonXPYM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.StepXY(true, false, (float)(float)myConnector.SMCSettings.ManualMove.SpeedXY);
      }

    }

    private void buttonXMYM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.StepXY(false, false, (float)(float)myConnector.SMCSettings.ManualMove.SpeedXY);
      }

    }

    /// <summary>
    /// Single-axis moves call Step with the axis and a direction flag. The X and Y buttons use
    /// SpeedXY and only the Z buttons use SpeedZ.
    /// </summary>
    private void buttonXPlus_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.Step(Basics.MoveAxis.X, true, (float)(float)myConnector.SMCSettings.ManualMove.SpeedXY);
      }

    }

    private void buttonXMinus_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.Step(Basics.MoveAxis.X, false, (float)(float)myConnector.SMCSettings.ManualMove.SpeedXY);
      }

    }

    private void buttonYPlus_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.Step(Basics.MoveAxis.Y, true, (float)(float)myConnector.SMCSettings.ManualMove.SpeedXY);
      }

    }

    private void buttonYMinus_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.Step(Basics.MoveAxis.Y, false, (float)(float)myConnector.SMCSettings.ManualMove.SpeedXY);
      }

    }

    private void buttonZPlus_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.Step(Basics.MoveAxis.Z, true, (float)(float)myConnector.SMCSettings.ManualMove.SpeedZ);
      }

    }

    private void buttonZMinus_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.Step(Basics.MoveAxis.Z, false, (float)(float)myConnector.SMCSettings.ManualMove.SpeedZ);
      }

    }

    /// <summary>
    /// Every direction button has this one MouseUp handler, so releasing any of them stops the
    /// current move.
    /// </summary>
    private void MouseUp(object sender, MouseEventArgs e)
    {
      if (myManualMove != null) {
        myManualMove.Stop();
      }
    }

    /// <summary>
    /// Stores the edited speed at once, so the next button press uses it.
    /// </summary>
    private void spinEditXY_EditValueChanged(object sender, EventArgs e)
    {
      if (myConnector != null) {
        myConnector.SMCSettings.ManualMove.SpeedXY = (decimal)spinEditXY.EditValue;
      }
    }

    private void spinEditZ_EditValueChanged(object sender, EventArgs e)
    {
      if (myConnector != null) {
        myConnector.SMCSettings.ManualMove.SpeedZ = (decimal)spinEditZ.EditValue;
      }
    }

    /// <summary>
    /// The getter reads the editor. The setter updates the editor and, once connected, the stored
    /// XY speed.
    /// </summary>
    public decimal XY {
      get {
        return (decimal)spinEditXY.EditValue;
      }
      set {
        spinEditXY.EditValue = value;
        if (myConnector != null) {
          myConnector.SMCSettings.ManualMove.SpeedXY = (decimal)spinEditXY.EditValue;
        }
      }
    }

    /// <summary>
    /// Same as XY, but for SpeedZ.
    /// </summary>
    public decimal Z {
      get {
        return (decimal)spinEditZ.EditValue;
      }
      set {
        spinEditZ.EditValue = value;
        if (myConnector != null) {
          myConnector.SMCSettings.ManualMove.SpeedZ = (decimal)spinEditZ.EditValue;
        }
      }
    }
  }
}
