/*
 * Event handlers and helpers for an axis settings control. A timer tick refreshes the resolution
 * values for axes X, Y, Z, A and B, and decides whether axis compensation may be offered. Per-axis
 * checkboxes enable or disable that axis's steps-per-turn and way-per-turn editors. Reference
 * checkboxes lock the matching position editors.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using NLog;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	public partial class AxisSlave : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Polling keeps the compensation checkbox in step with settings that the import dialog may
		/// change.
		/// </summary>
		private void timer_Tick(object sender, System.EventArgs e)
		{
			SetResolutionX();
			SetResolutionY();
			SetResolutionZ();
			SetResolutionA();
			SetResolutionB();

			// && binds tighter than ||. Compensation becomes available when X has values and a
			// positive X offset, or when Y has values and a positive Y offset. Example: three
			// XValues with Offset.X 0, and no YValues, leaves it disabled.
			if( mySMCSettings.CompensationSettings.XValues.Count > 0 && mySMCSettings.CompensationSettings.Offset.X > 0 ||
				mySMCSettings.CompensationSettings.YValues.Count > 0 && mySMCSettings.CompensationSettings.Offset.Y > 0)
				checkEditAxisCompensation.Enabled = true;
			else
			{
				// Clearing Checked as well means a disabled checkbox never keeps compensation
				// switched on.
				checkEditAxisCompensation.Enabled = false;
				checkEditAxisCompensation.Checked = false;
			}

		}  
		private void checkEditDualDriveOnOff_CheckedChanged(object sender, EventArgs e)
		{
			radioGroupDualDrive.Enabled = checkEditDualDriveOnOff.Checked; 
		}
		private void checkBoxXUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisX( checkBoxXUsed.Checked );
		}
		private void checkBoxYUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisY( checkBoxYUsed.Checked );
		}
		private void checkBoxZUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisZ( checkBoxZUsed.Checked );
		}
		private void checkBoxAUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisA( checkBoxAUsed.Checked );
			// Unchecking A also switches off TGKnifeOn and myZ2.On. Checking A again does not turn
			// them back on.
			if (!checkBoxAUsed.Checked)
			{
				myTangentialAxis.TGKnifeOn = false; 
				myZ2.On = false;
			}
		}
		private void checkBoxBUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisB( checkBoxBUsed.Checked );
		}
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
			this.calcEditStepsTurnA.Enabled = aOn;
			this.calcEditWayTurnA.Enabled = aOn;
		}
		private void SetAxisB(bool aOn)
		{
			this.calcEditStepsTurnB.Enabled = aOn;
			this.calcEditWayTurnB.Enabled = aOn;
		}
		private void simpleButtonAxisCompensationImport_Click(object sender, System.EventArgs e)
		{
			DlgAxisCompensationImport lDlg = new DlgAxisCompensationImport( mySMCSettings, mySMC5dSettings );
			// Shown modally with this control as owner, so the dialog works on the shared settings
			// objects.
			lDlg.ShowDialog( this );
		}

		private void checkEditARef_CheckedChanged(object sender, System.EventArgs e)
		{
			SetRefA(checkEditARef.Checked);
		}
		private void checkEditBRef_CheckedChanged(object sender, System.EventArgs e)
		{
			SetRefB(checkEditBRef.Checked);
		}
		private void SetRefA(bool aRef)
		{
			// The logic is inverted: when referencing is checked, the position editor and its
			// label are disabled.
			spinEditPosA.Enabled = !aRef;
			labelControlAposMM.Enabled = !aRef;
		}
		private void SetRefB(bool aRef)
		{
			spinEditPosB.Enabled = !aRef;
			labelControlBposMM.Enabled = !aRef;
		}
		private void checkEditMinIsLastMeasuringPoint_CheckedChanged(object sender, System.EventArgs e)
		{
			InitMonitoringMinType();
		}
		private void checkBoxMonitoringZ_CheckedChanged(object sender, EventArgs e)
		{
		}
	}
}
