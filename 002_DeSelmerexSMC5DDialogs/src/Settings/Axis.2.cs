/*
 * Event handlers and helpers for the axis settings control. Checkbox handlers pass their checked
 * state to per-axis helpers that enable or disable that axis's editors, and reference checkboxes
 * lock the matching position editor. A timer calls the six SetResolution helpers and decides
 * whether axis compensation can be selected.
 */
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Windows.Forms;


namespace De.Selmerex.SMC5D.Dialogs.Settings
{
  public partial class Axis : XtraUserControl
  {
    private void timer_Tick(object sender, EventArgs e)
    {
      SetResolutionX();
      SetResolutionY();
      SetResolutionZ();
      SetResolutionA();
      SetResolutionB();
      SetResolutionC();

      // Compensation is offered only if X has at least one value and a positive X offset, or Y
      // does. For example, three X values with Offset.X at 0 and no Y values disable it.
      if ((mySMCSettings.CompensationSettings.XValues.Count > 0 && mySMCSettings.CompensationSettings.Offset.X > 0) 
          || (mySMCSettings.CompensationSettings.YValues.Count > 0 && mySMCSettings.CompensationSettings.Offset.Y > 0))
      {
        checkEditAxisCompensation.Enabled = true;
      }
      else
      {
        checkEditAxisCompensation.Enabled = false;
        // The checkbox is also cleared so it cannot stay checked while disabled.
        checkEditAxisCompensation.Checked = false;
      }
    }

    private void checkEditDualDriveOnOff_CheckedChanged(object sender, EventArgs e)
    {
      // The dual drive radio group is editable only while dual drive is switched on.
      radioGroupDualDrive.Enabled = checkEditDualDriveOnOff.Checked;
    }

    private void checkBoxXUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisX(checkBoxXUsed.Checked);
    }

    private void checkBoxYUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisY(checkBoxYUsed.Checked);
    }
    private void checkBoxZUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisZ(checkBoxZUsed.Checked);
    }

    private void checkBoxAUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisA(checkBoxAUsed.Checked);
    }

    private void checkBoxBUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisB(checkBoxBUsed.Checked);
    }
    /// <summary>
    /// Each SetAxis helper turns both the steps and the travel editors of one axis on or off
    /// together.
    /// </summary>
    private void SetAxisX(bool aOn)
    {
      calcEditStepsTurnX.Enabled = aOn;
      calcEditWayTurnX.Enabled = aOn;
    }

    private void SetAxisY(bool aOn)
    {
      calcEditStepsTurnY.Enabled = aOn;
      calcEditWayTurnY.Enabled = aOn;
    }

    private void SetAxisZ(bool aOn)
    {
      calcEditStepsTurnZ.Enabled = aOn;
      calcEditWayTurnZ.Enabled = aOn;
    }

    private void SetAxisA(bool aOn)
    {
      calcEditStepsTurnA.Enabled = aOn;
      calcEditWayTurnA.Enabled = aOn;
    }
    private void SetAxisB(bool aOn)
    {
      calcEditStepsTurnB.Enabled = aOn;
      calcEditWayTurnB.Enabled = aOn;
    }
    private void SetAxisC(bool aOn)
    {
      calcEditStepsTurnC.Enabled = aOn;
      calcEditWayTurnC.Enabled = aOn;
      // Only the C axis also toggles its connection-type layout item.
      layoutControlItemConnectionTypeOfCAxis.Enabled = aOn;
    }
    private void simpleButtonAxisCompensationImport_Click(object sender, EventArgs e)
    {
      // The import dialog gets both settings objects and opens modally, owned by this control. Its
      // result is not read here.
      DlgAxisCompensationImport aDlg = new DlgAxisCompensationImport(mySMCSettings, mySMC5dSettings);
      aDlg.ShowDialog(this);
    }

    private void checkEditARef_CheckedChanged(object sender, EventArgs e)
    {
      SetRefA(checkEditARef.Checked);
    }

    private void checkEditBRef_CheckedChanged(object sender, EventArgs e)
    {
      SetRefB(checkEditBRef.Checked);
    }

    /// <summary>
    /// The flag is inverted: when referencing is on, the manual position editor and its unit label
    /// are disabled.
    /// </summary>
    private void SetRefA(bool aRef)
    {
      spinEditPosA.Enabled = !aRef;
      labelControlAposMM.Enabled = !aRef;
    }
    private void SetRefB(bool aRef)
    {
      spinEditPosB.Enabled = !aRef;
      labelControlBposMM.Enabled = !aRef;
    }

    private void SetRefC(bool aRef)
    {
      spinEditPosC.Enabled = !aRef;
      labelControlMM4.Enabled = !aRef;
    }

    private void checkEditMinIsLastMeasuringPoint_CheckedChanged(object sender, EventArgs e)
    {
      // Changing this option reruns the monitoring min-type setup.
      InitMonitoringMinType();
    }

    private void checkBoxMonitoringZ_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void checkEditCRef_CheckedChanged(object sender, EventArgs e)
    {
      SetRefC(checkEditCRef.Checked);
    }

    private void checkBoxCUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisC(checkBoxCUsed.Checked);
    }
  }
}
