/*
 * Toolbar click handlers on the main form that start machine actions. Most handlers do nothing
 * while myDocument.Connector.IsRun() reports a running job, and the motion handlers also return
 * early when IsConnectorStatusOK fails. Past those checks, each handler builds a creator object
 * from the Creator.Move namespace, passing this form, and calls its single entry method. Height
 * sensor settings in myDocument.Settings.HeightSensor are shared between the calibration handlers
 * and the properties dialog, and they drive the checked state of
 * barButtonItemTFormToolCalibrationOff.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.NorraRia.Creator;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Dialog.Settings.Tools;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Extensions;
using De.Selmerex.NorraRia.Plugins;
using De.Selmerex.Editor;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Info;
using De.Selmerex.Utility.Parser;
using ISLib.Drawing.RenderSystem;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia {
	public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, NorraRia.SMC5D.I_Runtime {

		private void barButtonItemMillimgDrilling_ItemClick(object sender, ItemClickEventArgs e) {
			// SetLicInfo runs before the job creator is built, and only when no job is running.
			if (myDocument.Connector.IsRun()) { } else {
				SetLicInfo();
				De.Selmerex.NorraRia.Creator.Move.StartJob lCreator = new De.Selmerex.NorraRia.Creator.Move.StartJob(this);
				lCreator.Start();
			}
		}

        /// <summary>
        /// Unlike the motion handlers, neither scan handler checks the run state or the connector
        /// status before creating.
        /// </summary>
        private void barButtonItemScanMaterial_ItemClick(object sender, ItemClickEventArgs e) {
			De.Selmerex.NorraRia.Creator.Move.ScanMaterial lCreator = new De.Selmerex.NorraRia.Creator.Move.ScanMaterial(this);
			lCreator.Create();
		}

		private void barButtonItemScanDrawing_ItemClick(object sender, ItemClickEventArgs e) {
			De.Selmerex.NorraRia.Creator.Move.ScanDrawing lCreator = new De.Selmerex.NorraRia.Creator.Move.ScanDrawing(this);
			lCreator.Create();
		}

		private void barButtonItemToolCalibration_ItemClick(object sender, ItemClickEventArgs e) {
			if (myDocument.Connector.IsRun()) { } else {
				if (!IsConnectorStatusOK()) { return; }
				De.Selmerex.NorraRia.Creator.Move.HeightSensorCalibrate lCreator = new De.Selmerex.NorraRia.Creator.Move.HeightSensorCalibrate(this);
				lCreator.Create();
				// A HeightZ of exactly 0.0 forces the check mark off whatever Calibrated says, so
				// an unset sensor height never shows as calibrated.
				if (myDocument.Settings.HeightSensor.HeightZ != 0.0) {
					barButtonItemTFormToolCalibrationOff.Checked = myDocument.Settings.HeightSensor.Calibrated;
				} else {
					barButtonItemTFormToolCalibrationOff.Checked = false;
				}
			}
		}

		private void barButtonItemToolCalibrationOff_ItemClick(object sender, ItemClickEventArgs e) {
			// Both arguments null marks an internal call: only the check mark is synced from
			// Calibrated, with no activation and no change to the zero points.
			if ((sender == null) && (e == null)) {
				barButtonItemTFormToolCalibrationOff.Checked = myDocument.Settings.HeightSensor.Calibrated;
			} else {

				De.Selmerex.NorraRia.Creator.Move.HeightSensorCalibrate lCreator = new De.Selmerex.NorraRia.Creator.Move.HeightSensorCalibrate(this);
				// With HeightZ at 0.0 the Activate call is skipped, but the used zero is still
				// disabled and the view redrawn below.
				if (myDocument.Settings.HeightSensor.HeightZ != 0.0) {
					lCreator.Activate(barButtonItemTFormToolCalibrationOff.Checked);
					barButtonItemTFormToolCalibrationOff.Checked = myDocument.Settings.HeightSensor.Calibrated;
				}
				//取消使用零点
				myDocument.CncEditor.Edit.Positions.DisableUsedZero();
				myDocument.CncEditor.View.Redraw();
			}
		}

		private void barButtonItemToolLengthProperties_ItemClick(object sender, ItemClickEventArgs e) {
			// The dialog works in decimal and the settings in double, so values are converted both
			// ways; they are written back only when the dialog returns OK and reports an edit.
			using (De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate.DlgHeightSensorCalibrateProperties lForm = new De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate.DlgHeightSensorCalibrateProperties(this)) {
				lForm.TableHeightZ = (decimal)myDocument.Settings.HeightSensor.TableHeightZ;
				lForm.HeightZ = (decimal)myDocument.Settings.HeightSensor.HeightZ;
				if (lForm.ShowDialog(this) == DialogResult.OK && lForm.IsEdited) {
					myDocument.Settings.HeightSensor.TableHeightZ = (double)lForm.TableHeightZ;
					myDocument.Settings.HeightSensor.HeightZ = (double)lForm.HeightZ;
				}
			}
		}

		private void barButtonItemToolMeasure_ItemClick(object sender, ItemClickEventArgs e) {
			// A disabled connector shows message 1006 and returns before the run state is looked
			// at; a running job then leaves the click without effect.
			if (myDocument.Connector.Enabled == false) {
				ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
			} else {
				// läuft Fräser? is auch gut.
				if (myDocument.Connector.IsRun()) { } else {
					if (!IsConnectorStatusOK()) { return; }
					De.Selmerex.NorraRia.Creator.Move.MeasureTool lCreator = new De.Selmerex.NorraRia.Creator.Move.MeasureTool(this);
					lCreator.Scan(true);
				}
			}
			return;
		}

		private void barButtonItemToolChange_ItemClick(object sender, ItemClickEventArgs e) {
			De.Selmerex.NorraRia.Creator.Move.AutoToolChangeList lCreator = new De.Selmerex.NorraRia.Creator.Move.AutoToolChangeList(this);
			lCreator.Change();
		}

		private void barButtonItemZeroPoint_ItemClick(object sender, ItemClickEventArgs e) {
			// This handler uses the same guard as the others, written as a negation instead of an
			// empty if branch.
			if (!myDocument.Connector.IsRun()) {
				if (!IsConnectorStatusOK()) { return; }
				De.Selmerex.NorraRia.Creator.Move.MoveToZeroPoint lCreator = new De.Selmerex.NorraRia.Creator.Move.MoveToZeroPoint(this);
				lCreator.Move(this);
			}
		}
		private void barButtonItemParkpoint_ItemClick(object sender, ItemClickEventArgs e) {
			if (myDocument.Connector.IsRun()) { } else {
				if (!IsConnectorStatusOK()) { return; }
				De.Selmerex.NorraRia.Creator.Move.ParkMove lCreator = new De.Selmerex.NorraRia.Creator.Move.ParkMove(this);
				lCreator.Move(this);
			}
		}
		private void barButtonItemMeasurePoint_ItemClick(object sender, ItemClickEventArgs e) {
			if (myDocument.Connector.IsRun()) { } else {
				if (!IsConnectorStatusOK()) { return; }
				De.Selmerex.NorraRia.Creator.Move.MeasureMove lCreator = new De.Selmerex.NorraRia.Creator.Move.MeasureMove(this);
				lCreator.Move(this);
			}
		}
		private void barButtonItemReferenceMove_ItemClick(object sender, ItemClickEventArgs e) {
			// There is no run-state check here, so Reference(false) is called even while a job
			// runs.
			SetLicInfo();
			Reference(false);
		}


        private void barButtonItemSpindleBootUp_ItemClick(object sender, ItemClickEventArgs e) {
			// While the laser setting is on, the spindle warm-up dialog is refused with message
			// 368.
			if (Document.Settings.SMC.LaserOn) {
				//Laser ist an. die spindel kann an sich garnicht laufen. kontakt ist zu. es kann dann nur großer schiet passieren.
				// vde 0113
				ShowOK("norraRia_368", 368, MessageBoxIcon.Error);
            } else {

				using (De.Selmerex.NorraRia.Dialog.Settings.Tools.DlgSpindleWarm lForm = new De.Selmerex.NorraRia.Dialog.Settings.Tools.DlgSpindleWarm(this)) {
					lForm.ShowDialog(this);
				}
			}

		}

		private void barButtonItemCheckPosition_ItemClick(object sender, ItemClickEventArgs e) {
			// The position check only tests the run state and skips IsConnectorStatusOK, unlike
			// the move handlers above.
			if (myDocument.Connector.IsRun()) { } else {
				De.Selmerex.NorraRia.Creator.Move.PositionCheck lCreator = new De.Selmerex.NorraRia.Creator.Move.PositionCheck(this);
				lCreator.Start(this, this, false);
			}
		}

	}
}
