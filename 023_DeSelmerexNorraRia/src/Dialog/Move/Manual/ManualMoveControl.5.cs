/*
 * Turns presses on an SVG jog image into single-axis or diagonal steps or relative moves, stops
 * motion on release or leave, opens a speed-presets dialog, and drives a move to a target typed
 * into six spin editors. Direction flags such as myXplus are read by MouseDown and cleared by
 * ItemLeave. A lock plus the myIsTimerStatusTick flag makes a press that overlaps a running
 * MouseDown return without acting. Every stop path here also resets myGlobSpeed to -1. Position
 * properties round to three decimals, and the two check boxes write the same editor setting in the
 * document.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Document;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;
using DevExpress.XtraVerticalGrid.Operation;
using DevExpress.XtraBars.TaskbarAssistant;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
  /// <summary>
  /// Summary description for ManualMoveControl.
  /// </summary>
  public partial class ManualMoveControl : XtraUserControl
  {
    public delegate void SpindleDeviceErrorDelegate(SMCException aSMCException);

    /// <summary>
    /// Clears all sixteen direction flags before stopping, so MouseDown does nothing until a flag
    /// is set again; mySettings is not touched here, and the arguments are never read.
    /// </summary>
    private void svgImageBoxXY_ItemLeave(object sender, DevExpress.XtraEditors.SvgImageItemEventArgs e)
    { 
      myXplus = false;
      myXminus = false;
      myYplus = false;
      myYminus = false;
      myXYplus = false;
      myXYminus = false;
      myXplusYminus = false;
      myXminusYplus = false;
      myZplus = false;
      myZminus = false;
      myAplus = false;
      myAminus = false;
      myBplus = false;
      myBminus = false;
      myCplus = false;
      myCminus = false;

      // The null-conditional call skips Stop when myManualMove is null, but myGlobSpeed is reset
      // either way.
      myManualMove?.Stop();
      myGlobSpeed = -1;
      
      return;
    }

    private void svgImageBoxXY_MouseDown(object sender, MouseEventArgs e)
    {
      MouseDown();
    }
    /// <summary>
    /// Shared by mouse-down and pointer-down. The lock covers only the test-and-set of
    /// myIsTimerStatusTick, and the finally block clears it, so every early return below still
    /// releases the guard for the next press.
    /// </summary>
    private void MouseDown()
    {
      lock (LockThis)
      {
        if (myIsTimerStatusTick)
        {
          return;
        }
        myIsTimerStatusTick = true;
      }
      try
      {
        // When the manual-move status equals 1002 the press ends here, before any connector check,
        // move or settings dialog.
        if ((int)myManualMove.Status == 1002)
        {
          return;
        }



        // These are independent ifs, not else-if, so every true flag fires in order X, Y,
        // diagonals, Z, A, B, C. Example with relative mode off and both myXplus and myZplus true:
        // Step(X, plus, XY speed) runs, then Step(Z, plus, Z speed). A failed connector check
        // returns from the whole method, skipping later axes and the dialog.
        if (myXplus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          // With the relative toggle off the axis is stepped at the speed from its getter; with it
          // on, MoveValueX is used instead and no speed is passed here.
          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.X, aPlus: true, GetSpeedXY()); }
          else
          { MoveValueX(aPlus: true); }
        }
        if (myXminus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.X, aPlus: false, GetSpeedXY()); }
          else
          { MoveValueX(aPlus: false); }
        }
        if (myYplus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.Y, aPlus: true, GetSpeedXY()); }
          else
          { MoveValueY(aPlus: true); }
        }
        if (myYminus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.Y, aPlus: false, GetSpeedXY()); }
          else
          { MoveValueY(aPlus: false); }
        }
        // The four diagonal flags step X and Y together with StepXY using the single XY speed, or
        // call MoveDiagonal in relative mode.
        if (myXYplus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.StepXY(aXPlus: true, aYPlus: true, GetSpeedXY()); }
          else
          { MoveDiagonal(aXPlus: true, aYPlus: true); }
        }
        if (myXYminus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.StepXY(aXPlus: false, aYPlus: false, GetSpeedXY()); }
          else
          { MoveDiagonal(aXPlus: false, aYPlus: false); }
        }
        if (myXplusYminus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.StepXY(aXPlus: true, aYPlus: false, GetSpeedXY()); }
          else
          { MoveDiagonal(aXPlus: true, aYPlus: false); }
        }
        if (myXminusYplus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.StepXY(aXPlus: false, aYPlus: true, GetSpeedXY()); }
          else
          { MoveDiagonal(aXPlus: false, aYPlus: true); }
        }

        // Z, A, B and C each use their own speed getter, unlike X and Y, which share GetSpeedXY.
        if (myZplus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.Z, aPlus: true, GetSpeedZ()); }
          else
          { MoveValueZ(aPlus: true); }
        }
        if (myZminus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.Z, aPlus: false, GetSpeedZ()); }
          else
          { MoveValueZ(aPlus: false); }
        }

        if (myAplus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.A, aPlus: true, GetSpeedA()); }
          else
          { MoveValueA(aPlus: true); }
        }
        if (myAminus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.A, aPlus: false, GetSpeedA()); }
          else
          { MoveValueA(aPlus: false); }
        }
        if (myBplus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.B, aPlus: true, GetSpeedB()); }
          else
          { MoveValueB(aPlus: true); }
        }
        if (myBminus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.B, aPlus: false, GetSpeedB()); }
          else
          { MoveValueB(aPlus: false); }
        }
        if (myCplus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.C, aPlus: true, GetSpeedC()); }
          else
          { MoveValueC(aPlus: true); }
        }
        if (myCminus)
        {
          // Connector Status OK ?
          if (!IsConnectorStatusOK())
          {
            return;
          }

          if (!this.relativeMoveControl.IsOn)
          { myManualMove.Step(MoveAxis.C, aPlus: false, GetSpeedC()); }
          else
          { MoveValueC(aPlus: false); }
        }


        // The flag is cleared before the modal dialog opens. myIsTimerStatusTick stays true until
        // the dialog closes, so presses made meanwhile return at once.
        if (mySettings)
        {
          mySettings = false;
          using (DlgSpeedsManualMovePictures dlgSpeedsManualMovePictures = new DlgSpeedsManualMovePictures(myParent))
          {
            // The dialog receives twelve values: three presets for each of XY, Z, A and B.
            dlgSpeedsManualMovePictures.SpeedXY1 = this.speedControl.SpeedXY1;
            dlgSpeedsManualMovePictures.SpeedXY2 = this.speedControl.SpeedXY2;
            dlgSpeedsManualMovePictures.SpeedXY3 = this.speedControl.SpeedXY3;
            dlgSpeedsManualMovePictures.SpeedZ1 = this.speedControl.SpeedZ1;
            dlgSpeedsManualMovePictures.SpeedZ2 = this.speedControl.SpeedZ2;
            dlgSpeedsManualMovePictures.SpeedZ3 = this.speedControl.SpeedZ3;
            dlgSpeedsManualMovePictures.SpeedA1 = this.speedControl.SpeedA1;
            dlgSpeedsManualMovePictures.SpeedA2 = this.speedControl.SpeedA2;
            dlgSpeedsManualMovePictures.SpeedA3 = this.speedControl.SpeedA3;
            dlgSpeedsManualMovePictures.SpeedB1 = this.speedControl.SpeedB1;
            dlgSpeedsManualMovePictures.SpeedB2 = this.speedControl.SpeedB2;
            dlgSpeedsManualMovePictures.SpeedB3 = this.speedControl.SpeedB3;

            // On OK, each chained assignment writes the dialog value to the speed control and then
            // to the document settings, so both hold the same number, e.g. SpeedXY2 lands in
            // speedControl.SpeedXY2 and Settings.ManualMove.Speed2.XY. On cancel neither changes.
            if (dlgSpeedsManualMovePictures.ShowDialog(this) == DialogResult.OK)
            {
              myDocument.Settings.ManualMove.Speed1.XY = this.speedControl.SpeedXY1 = dlgSpeedsManualMovePictures.SpeedXY1;
              myDocument.Settings.ManualMove.Speed2.XY = this.speedControl.SpeedXY2 = dlgSpeedsManualMovePictures.SpeedXY2;
              myDocument.Settings.ManualMove.Speed3.XY = this.speedControl.SpeedXY3 = dlgSpeedsManualMovePictures.SpeedXY3;
              myDocument.Settings.ManualMove.Speed1.Z = this.speedControl.SpeedZ1 = dlgSpeedsManualMovePictures.SpeedZ1;
              myDocument.Settings.ManualMove.Speed2.Z = this.speedControl.SpeedZ2 = dlgSpeedsManualMovePictures.SpeedZ2;
              myDocument.Settings.ManualMove.Speed3.Z = this.speedControl.SpeedZ3 = dlgSpeedsManualMovePictures.SpeedZ3;
              myDocument.Settings.ManualMove.Speed1.A = this.speedControl.SpeedA1 = dlgSpeedsManualMovePictures.SpeedA1;
              myDocument.Settings.ManualMove.Speed2.A = this.speedControl.SpeedA2 = dlgSpeedsManualMovePictures.SpeedA2;
              myDocument.Settings.ManualMove.Speed3.A = this.speedControl.SpeedA3 = dlgSpeedsManualMovePictures.SpeedA3;
              myDocument.Settings.ManualMove.Speed1.B = this.speedControl.SpeedB1 = dlgSpeedsManualMovePictures.SpeedB1;
              myDocument.Settings.ManualMove.Speed2.B = this.speedControl.SpeedB2 = dlgSpeedsManualMovePictures.SpeedB2;
              myDocument.Settings.ManualMove.Speed3.B = this.speedControl.SpeedB3 = dlgSpeedsManualMovePictures.SpeedB3;
            }
          }
        }

      }
      finally
      {
        myIsTimerStatusTick = false;
      }
    }
    /// <summary>
    /// Releasing the button stops motion whatever flags are set; unlike ItemLeave, it leaves the
    /// flags as they are.
    /// </summary>
    private void svgImageBoxXY_MouseUp(object sender, MouseEventArgs e)
    {
      var tSts = myManualMove.Status;
      myManualMove.Stop();
      myGlobSpeed = -1;

      return;

    }
    /// <summary>
    /// Calling ItemLeave with null arguments works because it never reads them; it clears every
    /// flag and stops, then Stop and the speed reset run once more.
    /// </summary>
    private void svgImageBoxXYCircle_PointerUp(object aConnector, MouseEventArgs aMe)
    {
      this.svgImageBoxXY_ItemLeave(null, null);
      myManualMove.Stop();
      myGlobSpeed = -1;

    }
    private void svgImageBoxXYCircle_PointerDown(object aConnector, MouseEventArgs aMe)
    {
      MouseDown();
    }

    /// <summary>
    /// Both bool properties read and write the check editors directly.
    /// </summary>
    public bool IsSetPositionPerMouse
    {
      get { return this.checkEditPositionperMouse.Checked; }
      set { this.checkEditPositionperMouse.Checked = value; }
    }
    public bool ShowPosition
    {
      get { return this.checkEditViewPosition.Checked; }
      set { this.checkEditViewPosition.Checked = value; }
    }


    /// <summary>
    /// Each getter unboxes EditValue as decimal, so it throws InvalidCastException if the editor
    /// holds another type. Setters use Math.Round(decimal, 3), which rounds midpoints to even:
    /// 12.34567 becomes 12.346 and 1.0005 becomes 1.000.
    /// </summary>
    public decimal PositionX
    {
      get { return (decimal)this.spinEditXRoute.EditValue; }
      set { this.spinEditXRoute.EditValue = Math.Round(value, 3); }
    }
    public decimal PositionY
    {
      get { return (decimal)this.spinEditYRoute.EditValue; }
      set { this.spinEditYRoute.EditValue = Math.Round(value, 3); }
    }
    public decimal PositionZ
    {
      get { return (decimal)this.spinEditZRoute.EditValue; }
      set { this.spinEditZRoute.EditValue = Math.Round(value, 3); }
    }
    public decimal PositionA
    {
      get { return (decimal)this.spinEditARoute.EditValue; }
      set { this.spinEditARoute.EditValue = Math.Round(value, 3); }
    }
    public decimal PositionB
    {
      get { return (decimal)this.spinEditBRoute.EditValue; }
      set { this.spinEditBRoute.EditValue = Math.Round(value, 3); }
    }
    public decimal PositionC
    {
      get { return (decimal)this.spinEditCRoute.EditValue; }
      set { this.spinEditCRoute.EditValue = Math.Round(value, 3); }
    }




    //=================================================
    private void simpleButtonStartCommute_Click(object sender, EventArgs e)
    {
      // Connector Status OK ?
      if (!IsConnectorStatusOK())
      {
        return;
      }

      // Runs after the connector check but before the values are read and the area is checked.
      myParent.RunDialogStatus(true);
      //
      double tX = (double)(decimal)this.spinEditXRoute.EditValue;
      // Each editor value is unboxed as decimal and then converted to double, because PointD6D and
      // IsAtArea take doubles.
      double tY = (double)(decimal)this.spinEditYRoute.EditValue;
      double tZ = (double)(decimal)this.spinEditZRoute.EditValue;
      double tA = (double)(decimal)this.spinEditARoute.EditValue;
      double tB = (double)(decimal)this.spinEditBRoute.EditValue;
      double tC = (double)(decimal)this.spinEditCRoute.EditValue;

      // Area not OK
      if (!myDocument.IsAtArea(tX, tY, tZ, aRelativ: false))
      {
        // Start anydway ?
        if (!myParent.ShowYesNo("norraRia_45", 45, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, false))
        {
          // Only X, Y and Z go to the absolute area check (aRelativ false); A, B and C are not
          // checked. When outside, answering No returns here with nothing handed to the runtime.
          return;
        }
      }

      // The view is restored when the move ends and the motor power stays on.
      Location tCommutePoint = new Location(myParent, aViewDefault: true, aMotorPower: false);
      tCommutePoint.ViewPercent = false;
      // Index 0 calls MoveTo and any other index calls Commute. Both get a Commute built from six
      // target coordinates and five speeds, X and Y sharing the XY speed.
      if (this.radioGroupCommuteType.SelectedIndex == 0)
      {
        // Move Axis one by one
        if (tCommutePoint.MoveTo(new Commute(
        new PointD6D(tX, tY, tZ, tA, tB, tC),
        (double)GetSpeedXY(),
        (double)GetSpeedZ(),
        (double)GetSpeedA(),
        (double)GetSpeedB(),
        (double)GetSpeedC(),
        false)))
        {
          // The location is given to the document runtime only when the move call returns true; on
          // false the runtime is left unchanged.
          myDocument.RunTime.Set(tCommutePoint);
        }
      }
      else
        // All together
        if (tCommutePoint.Commute(new Commute(
        new PointD6D(tX, tY, tZ, tA, tB, tC),
        (double)GetSpeedXY(),
        (double)GetSpeedZ(),
        (double)GetSpeedA(),
        (double)GetSpeedB(),
        (double)GetSpeedC(),
        false)))
      {
        myDocument.RunTime.Set(tCommutePoint);
      }
    }
    private void simpleButtonStopCommute_Click(object sender, EventArgs e)
    {
      // Pause and Abort act on whatever the document runtime currently holds, not only on a move
      // started from this control.
      myDocument.RunTime.Pause();
    }
    private void simpleButtonAbortComute_Click(object sender, EventArgs e)
    {
      myDocument.RunTime.Abort();
    }

    private void simpleButtonXRoute_Click(object sender, EventArgs e)
    {
      // X and Y go through the position properties, so the current absolute coordinate is rounded
      // to three places in the setter.
      PositionX = (decimal)myDocument.CoordinateAdmin.GetAbsolutX();
    }

    private void simpleButtonYRoute_Click(object sender, EventArgs e)
    {
      PositionY = (decimal)myDocument.CoordinateAdmin.GetAbsolutY();
    }

    private void simpleButtonZRoute_Click(object sender, EventArgs e)
    {
      // Z, A, B and C round inline to the same three places before converting to decimal, giving
      // the same result as the property setters.
      this.spinEditZRoute.EditValue = (decimal)Math.Round(myDocument.CoordinateAdmin.GetAbsolutZ(), 3);
    }

    private void simpleButtonARoute_Click(object sender, EventArgs e)
    {
      this.spinEditARoute.EditValue = (decimal)Math.Round(myDocument.CoordinateAdmin.GetAbsolutA(), 3);
    }

    private void simpleButtonBRoute_Click(object sender, EventArgs e)
    {
      this.spinEditBRoute.EditValue = (decimal)Math.Round(myDocument.CoordinateAdmin.GetAbsolutB(), 3);
    }

    private void simpleButtonCRoute_Click(object sender, EventArgs e)
    {
      this.spinEditCRoute.EditValue = (decimal)Math.Round(myDocument.CoordinateAdmin.GetAbsolutC(), 3);
    }

    private void checkEditPositionperMouse_CheckedChanged(object sender, EventArgs e)
    {
      // Both check boxes write the same MovePosition.Show setting, so whichever changed last
      // decides its value.
      myDocument.Settings.Editor.MovePosition.Show = this.checkEditPositionperMouse.Checked;
    }

    private void checkEditViewPosition_CheckedChanged(object sender, EventArgs e)
    {
      myDocument.Settings.Editor.MovePosition.Show = this.checkEditViewPosition.Checked;
      // Only this check box triggers a redraw, and only when the document and its CNC editor both
      // exist.
      if ((myDocument != null) && (myDocument.CncEditor != null))
      {
        myDocument.CncEditor.View.Redraw();
      }
    }
  }
}
