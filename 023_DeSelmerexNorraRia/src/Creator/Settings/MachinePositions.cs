/*
 * Lets the user edit the CNC editor's stored machine positions (zero, park and measure points) and
 * the location settings tied to them. Show copies the settings into a reused positions dialog,
 * takes a snapshot of the zero point and the height sensor calibration flag, and shows the dialog
 * modally. On OK it writes the settings back, rebuilds the position list from the dialog's trees,
 * and then starts machine moves, redraws and refreshes monitoring. The Set…ZeroPoint and
 * ChangeZeroPoint methods read the current absolute machine coordinates, round them, optionally
 * confirm them in a dialog, and pass them to SaveNewZeroPoint. SaveNewZeroPoint may measure the
 * tool length first, then updates the existing zero or saves a new one and refreshes coordinates
 * and view.
 */
using System;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.CNC;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Settings;

namespace De.Selmerex.NorraRia.Creator.Settings
{
	public class MachinePositions
	{
		/// <summary>
		/// Taken from aParent.Document once in the constructor; code below reaches the document
		/// both through this field and through myParent.Document.
		/// </summary>
		private NorraRiaDoc myDocument;
		private NorraRiaApp myParent;
		/// <summary>
		/// Created once and reused by every Show call; its MeasureToolAborted and MeasuredTool
		/// flags are also read by the zero point methods, so they reflect whatever the last Show
		/// left behind.
		/// </summary>
		private DlgPositions myDlgPositions;

		/// <summary>
		/// Number of decimal places passed to Math.Round for every captured coordinate, e.g.
		/// 12.34567 becomes 12.346.
		/// </summary>
		private byte C_Dezimals = 3;

		/// <summary>
		/// Set to true only inside Show and never set back to false by this class.
		/// </summary>
		public bool G54G59Changed { get; protected set; }

		#region Button per CNC Editor

		public MachinePositions(NorraRiaApp aParent)
		{
			this.myParent = aParent;
			this.myDocument = aParent.Document;
			// The dialog is built here, so its layout and state persist between calls to Show.
			this.myDlgPositions = new DlgPositions(aParent);
		}

		/// <summary>
		/// aParent is cast to IWin32Window for the dialog owner; the whole method does nothing when
		/// the document has no CNC editor.
		/// </summary>
		public void Show(object aParent)
		{

			if (this.myDocument.CncEditor != null)
			{

				// Loads the current settings first so the dialog opens with the stored values
				// rather than its own defaults.
				UpdateToDlgPositions(myDlgPositions);

				#region Backup

				// Cloned so the comparisons after the dialog see the old values, even if the
				// stored zero object is changed in place while the dialog is open.
				Position backupZero = (Position)this.myDocument.CncEditor.Edit.Positions.GetZero().Clone();
				bool backupCalibrated = this.myParent.Document.Settings.HeightSensor.Calibrated;

				#endregion

				#region show dialog

				this.myParent.Logger.Info("Start dialog box positions");

				// Paired with the call after ShowDialog: true before the modal call, false after
				// it.
				myDlgPositions.InitLayoutAdmin(true);

				DialogResult result = this.myDlgPositions.ShowDialog((IWin32Window)aParent);

				myDlgPositions.InitLayoutAdmin(false);

				#endregion

				#region Update Positions

				if (result == DialogResult.OK)
				{
					this.myParent.Logger.Info("Dialog box: save changes");

					// Writes settings back and clears and rebuilds the whole position list from
					// the dialog trees.
					UpdateFromDlgPositions(myDlgPositions);

					#region wurden die G-Koden geändert

					// Only checked when the file type string is exactly "*.nc;*.ncp"; the flag
					// becomes true if the zero point differs from the snapshot, the dialog reports
					// a G54–G59 change, or the calibration flag was toggled.
					if (myDocument.FileType == "*.nc;*.ncp")
					{
						if (!(backupZero.Equals(this.myDocument.CncEditor.Edit.Positions.GetZero()))
							|| myDlgPositions.G54G59Changed
							|| (!backupCalibrated.Equals(this.myParent.Document.Settings.HeightSensor.Calibrated)))
						{
							G54G59Changed = true;
						}
					}

					#endregion

					#region wurde der Zero Point geändert

					// Logs the new zero and recomputes coordinates only when the zero point
					// differs from the snapshot.
					if (!(backupZero.Equals(this.myDocument.CncEditor.Edit.Positions.GetZero())))
					{
						this.myParent.Logger.Info("Dialog box: new zero point (" + this.myDocument.CncEditor.Edit.Positions.GetZero().GetString() + ")");
						this.myDocument.CoordinateAdmin.UpdateCoordinates();
					}

					#endregion

					#region Tool

					// Warns about a tool change only when both the old and new zero carry a tool
					// (Txx not -1) and the numbers differ, e.g. 3 to 5 shows the message with "5";
					// 3 to -1 shows nothing.
					if (backupZero.Txx != -1
						&&
						this.myDocument.CncEditor.Edit.Positions.GetZero().Txx != -1
						&&
						backupZero.Txx != this.myDocument.CncEditor.Edit.Positions.GetZero().Txx
						)
					{
						this.myParent.ShowOK(De.Selmerex.Utility.Parser.StringInsert.Get(this.myDocument.GetResourceString("norraRia_321"), this.myDocument.CncEditor.Edit.Positions.GetZero().Txx.ToString()), MessageBoxIcon.Exclamation);
					}

					#endregion
				}
				else
				{
					this.myParent.Logger.Info("Dialog box: abort");

				}

				#endregion

				#region go to work piece

				// Runs whatever the dialog result was: an aborted tool measurement leads to a
				// reference tour, a finished measurement to a move to the zero point, and neither
				// starts no move here.
				if (myDlgPositions.MeasureToolAborted)
				{
					// Reference tour
					Move.ReferenceTour referenceTour = new Move.ReferenceTour(this.myParent);
					referenceTour.StartAsDialog(this.myParent, false, false, true);
				}
				else if (myDlgPositions.MeasuredTool)
				{
					// eine neue Länge wurde ermittelt - Move to Zero
					Move.ZeroMove zm = new Move.ZeroMove(this.myParent);
					zm.Move(this.myParent);
				}

				#endregion

				#region Update Editor

				// Redraws the active drawing so the editor shows the updated positions.
				this.myDocument.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Active);

				#endregion

				#region Update 3DView and Positions

				this.myParent.Update3DViewAndPositions();

				#region Update Monitoring Min Z + App Coordinates

				// When a zero point exists, monitoring min Z is updated here and again
				// unconditionally below, so it runs twice in that case.
				if (this.myDocument.CncEditor.Edit.Positions.IsZeroUsed())
				{
					this.myParent.Document.UpdateMonitoringMinZ();
					this.myDocument.CoordinateAdmin.UpdateCoordinates();
				}

				#endregion

				#region move to safety distance

				// The safety distance move happens only after OK and only when neither the
				// reference tour nor the zero move above was started.
				if (!this.myDlgPositions.MeasureToolAborted
					&& !this.myDlgPositions.MeasuredTool
					&& result == DialogResult.OK)
				{
					SMC5D.Positions.Location machinePosition = new SMC5D.Positions.Location(this.myParent, true);
					machinePosition.MoveSafetyDistance(true);
				}

				#endregion

				#region update Max Z

				// Runs in every path through Show, including after Cancel.
				this.myParent.Document.UpdateMonitoringMinZ();

				#endregion

				#endregion
			}

		}

		#endregion

		#region Positions

		#region new Zero Point

		/// <summary>
		/// Captures all six axes at the current machine position without a dialog; passes aZ true,
		/// so a tool length measurement may run first. Returns true in every case, whatever
		/// SaveNewZeroPoint returns.
		/// </summary>
		public bool SetNewZeroPoint()
		{
			PointD6D pointD = this.myDocument.CoordinateAdmin.GetAbsolutXYZABC();

			Position newZero = new Position(
				PositionType.Zero,
				Math.Round(pointD.X, C_Dezimals),
				Math.Round(pointD.Y, C_Dezimals),
				Math.Round(pointD.Z, C_Dezimals),
				Math.Round(pointD.A, C_Dezimals),
				Math.Round(pointD.B, C_Dezimals),
				Math.Round(pointD.C, C_Dezimals));

			this.SaveNewZeroPoint(newZero, false, true);

			// The flags come from the last Show; when no Show ran yet they hold the dialog's
			// initial values.
			if (!this.myDlgPositions.MeasureToolAborted
				&& !this.myDlgPositions.MeasuredTool)
			{
				SMC5D.Positions.Location machinePosition = new SMC5D.Positions.Location(this.myParent, true);
				machinePosition.MoveSafetyDistance(false);
			}

			return true;
		}

		/// <summary>
		/// Needs an existing zero point and at least one of aX and aY; otherwise returns false and
		/// changes nothing. The confirmation dialog is never shown; after SetPositions and Select
		/// it is only used to produce adjusted values, which are read back into newZero.
		/// </summary>
		public bool SetXYZeroPointPerLaser(bool aX, bool aY)
		{
			if((this.myDocument.CncEditor.Edit.Positions.IsZeroUsed())&& (aX|aY))
			{
				DlgSetNewZeroPoint dlgSNZ = new DlgSetNewZeroPoint(this.myParent, DialogResult.Yes, DialogResult.No, this.myDocument.GetResourceString("norraRia_241"), this.myDocument.GetResourceString("norraRia_242"), MessageBoxDefaultButton.Button2);

				PointD6D pointD = this.myDocument.CoordinateAdmin.GetAbsolutXYZABC();

				Position newZero = new Position(
					PositionType.Zero,
					Math.Round(pointD.X, C_Dezimals),
					Math.Round(pointD.Y, C_Dezimals),
					Math.Round(pointD.Z, C_Dezimals),
					Math.Round(pointD.A, C_Dezimals),
					Math.Round(pointD.B, C_Dezimals),
					Math.Round(pointD.C, C_Dezimals));

				dlgSNZ.X = (decimal)newZero.X;
				dlgSNZ.Y = (decimal)newZero.Y;
				dlgSNZ.Z = (decimal)newZero.Z;
				dlgSNZ.A = (decimal)newZero.A;
				dlgSNZ.B = (decimal)newZero.B;
				dlgSNZ.C = (decimal)newZero.C;

				dlgSNZ.OverrideExistingZeroPoint = this.myDocument.Settings.Options.OverrideZeroPoint;

				dlgSNZ.SetPositions();

				// Both flags select LaserXY, only aX selects LaserX, and otherwise LaserY, which
				// the entry check guarantees means aY alone.
				if (aX&aY)
				{
					dlgSNZ.Select(DlgSetNewZeroPoint.Position.LaserXY);
				}
				else if (aX)
				{
					dlgSNZ.Select(DlgSetNewZeroPoint.Position.LaserX);
				}
				else
				{
					dlgSNZ.Select(DlgSetNewZeroPoint.Position.LaserY);
				}

				newZero.X = (double)dlgSNZ.X;
				newZero.Y = (double)dlgSNZ.Y;
				newZero.Z = (double)dlgSNZ.Z;
				newZero.A = (double)dlgSNZ.A;
				newZero.B = (double)dlgSNZ.B;
				newZero.C = (double)dlgSNZ.C;

				// Keeps tool length and material height from the existing zero. With aZ false,
				// SaveNewZeroPoint takes its plain branch, where these two values are stored only
				// when a new position is saved, not when the existing zero is overwritten.
				Position position = this.myDocument.CncEditor.Edit.Positions.GetZero();

				newZero.ToolLength = position.ToolLength;
				newZero.MaterialHeight = position.MaterialHeight;

				// With aZ false, SaveNewZeroPoint cannot report an aborted measurement, so this
				// returns true in practice.
				if (!this.SaveNewZeroPoint(newZero, false, false))
				{
					return false;
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// With aShowDlg false, SetPositions fills the dialog programmatically and the condition
		/// below is true without showing it. With aShowDlg true, the user must confirm with Yes,
		/// otherwise false is returned and nothing is stored.
		/// </summary>
		public bool SetNewZeroPoint(bool aShowDlg)
		{
			DlgSetNewZeroPoint dlgSNZ = new DlgSetNewZeroPoint(this.myParent, DialogResult.Yes, DialogResult.No, this.myDocument.GetResourceString("norraRia_241"), this.myDocument.GetResourceString("norraRia_242"), MessageBoxDefaultButton.Button2);

			PointD6D pointD = this.myDocument.CoordinateAdmin.GetAbsolutXYZABC();

			Position newZero = new Position(
				PositionType.Zero,
				Math.Round(pointD.X, C_Dezimals),
				Math.Round(pointD.Y, C_Dezimals),
				Math.Round(pointD.Z, C_Dezimals),
				Math.Round(pointD.A, C_Dezimals),
				Math.Round(pointD.B, C_Dezimals),
				Math.Round(pointD.C, C_Dezimals));

			dlgSNZ.X = (decimal)newZero.X;
			dlgSNZ.Y = (decimal)newZero.Y;
			dlgSNZ.Z = (decimal)newZero.Z;
			dlgSNZ.A = (decimal)newZero.A;
			dlgSNZ.B = (decimal)newZero.B;
			dlgSNZ.C = (decimal)newZero.C;

			dlgSNZ.OverrideExistingZeroPoint = this.myDocument.Settings.Options.OverrideZeroPoint;

			if (!aShowDlg)
			{
				dlgSNZ.SetPositions();
			}

			if (!aShowDlg || dlgSNZ.ShowDialog(this.myParent) == DialogResult.Yes)
			{
				// The override choice is written to the settings only after confirmation and is
				// then read by SaveNewZeroPoint.
				this.myDocument.Settings.Options.OverrideZeroPoint = dlgSNZ.OverrideExistingZeroPoint;

				newZero.X = (double)dlgSNZ.X;
				newZero.Y = (double)dlgSNZ.Y;
				newZero.Z = (double)dlgSNZ.Z;
				newZero.A = (double)dlgSNZ.A;
				newZero.B = (double)dlgSNZ.B;
				newZero.C = (double)dlgSNZ.C;

				// Tool length and material height are carried over only when a zero already
				// exists; otherwise newZero keeps its constructor defaults.
				if (this.myDocument.CncEditor.Edit.Positions.IsZeroUsed())
				{
					Position position = this.myDocument.CncEditor.Edit.Positions.GetZero();

					newZero.ToolLength = position.ToolLength;
					newZero.MaterialHeight = position.MaterialHeight;
				}

				// Only an XYZ or Z selection asks SaveNewZeroPoint to measure the tool length;
				// e.g. choosing XY skips it.
				bool z = false;
				switch (dlgSNZ.XYZABC)
				{
					case DlgSetNewZeroPoint.SetXYZAB.XYZ:
						z = true;
						break;
					case DlgSetNewZeroPoint.SetXYZAB.Z:
						z = true;
						break;
					default:
						z = false;
						break;
				}

				// The scan flag matters only when a tool length comes back, where Z is then
				// recomputed from the stored scan result.
				if (!this.SaveNewZeroPoint(newZero, dlgSNZ.IsTouch3DZScanResult, z))
				{
					return false;
				}

				if (!this.myDlgPositions.MeasureToolAborted
					&& !this.myDlgPositions.MeasuredTool)
				{
					SMC5D.Positions.Location machinePosition = new SMC5D.Positions.Location(this.myParent, true);
					machinePosition.MoveSafetyDistance(false);
				}

				// Resets the stored scan result to all None after a zero point was stored, so a
				// later call starts without one.
				if (this.myParent.Document.ScanResult.ResultOf != SMC5D.Scan.ScanResult.Axes.None)
				{
					this.myParent.Document.ScanResult = new SMC5D.Scan.ScanResult(SMC5D.Scan.ScanResult.Axes.None, SMC5D.Scan.ScanResult.Device.None, SMC5D.Scan.ScanResult.Corner.None);
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Shows a dialog that changes the zero point for the axes named by aChangeType and returns
		/// true only when the user confirms and the save succeeds.
		/// </summary>
		public bool ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType aChangeType, DevExpress.Utils.Svg.SvgImage aSvgImage)
		{
			// Without an existing zero, partial changes are widened: camera types become XY_Cam_Z,
			// laser types become XY_Laser_Z, and every other type becomes XYZ, e.g. X alone turns
			// into XYZ.
			if(!this.myDocument.CncEditor.Edit.Positions.IsZeroUsed())
			{
				if (aChangeType == DlgChangeSimpleZeroPoint.ChangeType.XY_Cam
					| aChangeType == DlgChangeSimpleZeroPoint.ChangeType.X_Cam
					| aChangeType == DlgChangeSimpleZeroPoint.ChangeType.Y_Cam)
				{
					aChangeType = DlgChangeSimpleZeroPoint.ChangeType.XY_Cam_Z;
				}
				else if (aChangeType == DlgChangeSimpleZeroPoint.ChangeType.XY_Laser
						| aChangeType == DlgChangeSimpleZeroPoint.ChangeType.X_Laser
						| aChangeType == DlgChangeSimpleZeroPoint.ChangeType.Y_Laser)
				{
					aChangeType = DlgChangeSimpleZeroPoint.ChangeType.XY_Laser_Z;
				}
				else
				{
					aChangeType = DlgChangeSimpleZeroPoint.ChangeType.XYZ;
				}
			}

			DlgChangeSimpleZeroPoint dlgSNZ = new DlgChangeSimpleZeroPoint(this.myParent, aChangeType,aSvgImage, DialogResult.Yes, DialogResult.No, this.myDocument.GetResourceString("norraRia_241"), this.myDocument.GetResourceString("norraRia_242"), MessageBoxDefaultButton.Button2);

			PointD6D pointD = this.myDocument.CoordinateAdmin.GetAbsolutXYZABC();

			Position newZero = new Position(
				PositionType.Zero,
				Math.Round(pointD.X, C_Dezimals),
				Math.Round(pointD.Y, C_Dezimals),
				Math.Round(pointD.Z, C_Dezimals),
				Math.Round(pointD.A, C_Dezimals),
				Math.Round(pointD.B, C_Dezimals),
				Math.Round(pointD.C, C_Dezimals));

			// With an existing zero and a non-XYZ type, the dialog starts at the stored zero and
			// only the axes named by the type take the live coordinates, e.g. Y keeps the stored
			// X, Z, A, B and C. Types without a case, such as XY_Cam_Z, show the stored zero
			// unchanged.
			if (this.myDocument.CncEditor.Edit.Positions.IsZeroUsed() 
				&& aChangeType != DlgChangeSimpleZeroPoint.ChangeType.XYZ)
			{
				Position currentZero = this.myDocument.CncEditor.Edit.Positions.GetZero();

				dlgSNZ.X = currentZero.X;
				dlgSNZ.Y = currentZero.Y;
				dlgSNZ.Z = currentZero.Z;
				dlgSNZ.A = currentZero.A;
				dlgSNZ.B = currentZero.B;
				dlgSNZ.C = currentZero.C;

				// Tool length and material height are kept only in this branch; the other branch
				// leaves the constructor defaults.
				newZero.ToolLength = currentZero.ToolLength;
				newZero.MaterialHeight = currentZero.MaterialHeight;
				switch (aChangeType)
				{
					case DlgChangeSimpleZeroPoint.ChangeType.XY:
						dlgSNZ.X = newZero.X;
						dlgSNZ.Y = newZero.Y;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.X:
						dlgSNZ.X = newZero.X;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.Y:
						dlgSNZ.Y = newZero.Y;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.Z:
						dlgSNZ.Z = newZero.Z;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.A:
						dlgSNZ.A = newZero.A;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.B:
						dlgSNZ.B = newZero.B;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.C:
						dlgSNZ.C = newZero.C;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.XY_Cam:
						dlgSNZ.X = newZero.X;
						dlgSNZ.Y = newZero.Y;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.X_Cam:
						dlgSNZ.X = newZero.X;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.Y_Cam:
						dlgSNZ.Y = newZero.Y;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.XY_Laser:
						dlgSNZ.X = newZero.X;
						dlgSNZ.Y = newZero.Y;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.X_Laser:
						dlgSNZ.X = newZero.X;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.Y_Laser:
						dlgSNZ.Y = newZero.Y;
						break;
				}
			}
			else
			{
				// No zero exists or XYZ was requested: all six axes start at the live coordinates.
				dlgSNZ.X = newZero.X;
				dlgSNZ.Y = newZero.Y;
				dlgSNZ.Z = newZero.Z;
				dlgSNZ.A = newZero.A;
				dlgSNZ.B = newZero.B;
				dlgSNZ.C = newZero.C;
			}

			

			dlgSNZ.OverrideExistingZeroPoint = this.myDocument.Settings.Options.OverrideZeroPoint;

			if (dlgSNZ.ShowDialog(this.myParent) == DialogResult.Yes)
			{
				this.myDocument.Settings.Options.OverrideZeroPoint = dlgSNZ.OverrideExistingZeroPoint;

				// This dialog exposes doubles, so no decimal conversion is needed here, unlike
				// DlgSetNewZeroPoint.
				newZero.X = dlgSNZ.X;
				newZero.Y = dlgSNZ.Y;
				newZero.Z = dlgSNZ.Z;
				newZero.A = dlgSNZ.A;
				newZero.B = dlgSNZ.B;
				newZero.C = dlgSNZ.C;

				bool z = false;
				// XYZ and Z trigger tool length measurement; the widened XY_Cam_Z and XY_Laser_Z
				// types do not.
				switch (aChangeType)
				{
					case DlgChangeSimpleZeroPoint.ChangeType.XYZ:
						z = true;
						break;
					case DlgChangeSimpleZeroPoint.ChangeType.Z:
						z = true;
						break;
					default:
						z = false;
						break;
				}

				if (!this.SaveNewZeroPoint(newZero, false, z))
				{
					return false;
				}

				if (!this.myDlgPositions.MeasureToolAborted
					&& !this.myDlgPositions.MeasuredTool)
				{
					SMC5D.Positions.Location machinePosition = new SMC5D.Positions.Location(this.myParent, true);
					machinePosition.MoveSafetyDistance(false);
				}

				if (this.myParent.Document.ScanResult.ResultOf != SMC5D.Scan.ScanResult.Axes.None)
				{
					this.myParent.Document.ScanResult = new SMC5D.Scan.ScanResult(SMC5D.Scan.ScanResult.Axes.None, SMC5D.Scan.ScanResult.Device.None, SMC5D.Scan.ScanResult.Corner.None);
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		#endregion

		#region new Park

		/// <summary>
		/// Stores the current X, Y, Z and A as the park point, updating the existing one or saving
		/// a new used one, then redraws the editor. No value is returned.
		/// </summary>
		public void SetNewParkPoint()
		{
			{
				PointD4D pointD = this.myDocument.CoordinateAdmin.GetAbsolutXYZA();

				Position newPark = new Position(
					PositionType.Park,
					Math.Round(pointD.X, C_Dezimals),
					Math.Round(pointD.Y, C_Dezimals),
					Math.Round(pointD.Z, C_Dezimals),
					Math.Round(pointD.A, C_Dezimals));

					// An existing park point is updated by coordinates only; a new one is saved as
					// used.
					if (this.myDocument.CncEditor.Edit.Positions.IsParkUsed())
					{
						this.myDocument.CncEditor.Edit.Positions.UpdatePark(
							newPark.X,
							newPark.Y,
							newPark.Z,
							newPark.A);
					}
					else
					{
						newPark.Used = true;
						this.myDocument.CncEditor.Edit.Positions.Save(newPark);
					}

					((BitmapCreator)this.myDocument.CncEditor.View).Redraw();
			}
		}

		#endregion

		#region new xyz Zero Point

		/// <summary>
		/// Replaces only X and Y on a copy of the existing zero, so Z, A, B, C, tool length and
		/// material height stay. Returns false without changes when no zero exists.
		/// </summary>
		public bool SetNewXYZeroPoint()
		{
			if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
			{
				Position newZero = (Position)this.myParent.Document.CncEditor.Edit.Positions.GetZero().Clone();

				// X and Y are taken from two separate coordinate reads.
				newZero.X = Math.Round(this.myDocument.CoordinateAdmin.GetAbsolutXYZABC().X, C_Dezimals);
				newZero.Y = Math.Round(this.myDocument.CoordinateAdmin.GetAbsolutXYZABC().Y, C_Dezimals);

				// aZ false skips the tool length measurement; the return value is not checked.
				this.SaveNewZeroPoint(newZero, false, false);

				return true;
			}

			return false;
		}

		#endregion

		#region new x Zero Point

		/// <summary>
		/// Same as the XY variant but replaces only X.
		/// </summary>
		public bool SetNewXZeroPoint()
		{
			if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
			{
				Position newZero = (Position)this.myParent.Document.CncEditor.Edit.Positions.GetZero().Clone();

				newZero.X = Math.Round(this.myDocument.CoordinateAdmin.GetAbsolutXYZABC().X, C_Dezimals);

				this.SaveNewZeroPoint(newZero, false, false);

				return true;
			}

			return false;
		}

		#endregion

		#region new y Zero Point

		/// <summary>
		/// Same pattern, replacing only Y.
		/// </summary>
		public bool SetNewYZeroPoint()
		{
			if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
			{
				Position newZero = (Position)this.myParent.Document.CncEditor.Edit.Positions.GetZero().Clone();

				newZero.Y = Math.Round(this.myDocument.CoordinateAdmin.GetAbsolutXYZABC().Y, C_Dezimals);

				this.SaveNewZeroPoint(newZero, false, false);

				return true;
			}

			return false;
		}

		#endregion

		#region new z Zero Point

		/// <summary>
		/// Replaces only Z and passes aZ true, so a tool length measurement may run. This method
		/// returns true even when that measurement is aborted and nothing is saved.
		/// </summary>
		public bool SetNewZZeroPoint()
		{
			if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
			{
				Position newZero = (Position)this.myParent.Document.CncEditor.Edit.Positions.GetZero().Clone();

				newZero.Z = Math.Round(this.myDocument.CoordinateAdmin.GetAbsolutXYZABC().Z, C_Dezimals);

				this.SaveNewZeroPoint(newZero, false, true);

				return true;
			}

			return false;
		}

		#endregion

		#region new a Zero Point

		/// <summary>
		/// Same pattern, replacing only A, without tool length measurement.
		/// </summary>
		public bool SetNewAZeroPoint()
		{
			if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
			{
				Position newZero = (Position)this.myParent.Document.CncEditor.Edit.Positions.GetZero().Clone();

				newZero.A = Math.Round(this.myDocument.CoordinateAdmin.GetAbsolutXYZABC().A, C_Dezimals);

				this.SaveNewZeroPoint(newZero, false, false);

				return true;
			}

			return false;
		}

		#endregion

		#region new b Zero Point

		/// <summary>
		/// Same pattern, replacing only B, without tool length measurement.
		/// </summary>
		public bool SetNewBZeroPoint()
		{
			if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
			{
				Position newZero = (Position)this.myParent.Document.CncEditor.Edit.Positions.GetZero().Clone();

				newZero.B = Math.Round(this.myDocument.CoordinateAdmin.GetAbsolutXYZABC().B, C_Dezimals);

				this.SaveNewZeroPoint(newZero, false, false);

				return true;
			}

			return false;
		}

		#endregion

		#endregion

		#region private Positions

		#region Update

		/// <summary>
		/// Copies location and repeat-measurement settings into the dialog; UpdateFromDlgPositions
		/// writes the same fields back in the same grouping.
		/// </summary>
		public void UpdateToDlgPositions(DlgPositions aDlgPositions)
		{
			aDlgPositions.ZeroMove = this.myDocument.Settings.Location.ZeroMoveAxisSequence;
			aDlgPositions.ZeroDialog = this.myDocument.Settings.Location.ShowZeroDialog;
			aDlgPositions.ZeroAfterReference = this.myDocument.Settings.Location.ZeroAfterReference;
			aDlgPositions.SecurityZ = this.myDocument.Settings.Location.SecurityZ;
			aDlgPositions.ZeroMoveToAxisLength = this.myDocument.Settings.Location.ZeroMoveToAxisLength;

			aDlgPositions.ParkMove = this.myDocument.Settings.Location.ParkMoveAxisSequence;
			aDlgPositions.ParkDialog = this.myDocument.Settings.Location.ShowParkDialog;
			aDlgPositions.ParkAfterReference = this.myDocument.Settings.Location.ParkAfterReference;
			aDlgPositions.ParkMoveToAxisLength = this.myDocument.Settings.Location.ParkMoveToAxisLength;

			aDlgPositions.MeasuringMove = this.myDocument.Settings.Location.MeasuringMoveAxisSequence;
			aDlgPositions.MeasuringDialog = this.myDocument.Settings.Location.ShowMeasuringDialog;
			aDlgPositions.MeasuringAfterReference = this.myDocument.Settings.Location.MeasuringAfterReference;

			aDlgPositions.ToolLength = this.myDocument.Settings.Location.ToolLength;

			aDlgPositions.MoveToAxisLength = this.myDocument.Settings.Location.MoveToAxisLength;

			aDlgPositions.RepeatToolMeasurement = this.myDocument.Settings.RepeatToolMeasurement.RepeatToolMeasurement;
			aDlgPositions.MaximumDeviation = this.myDocument.Settings.RepeatToolMeasurement.MaximumDeviation;
		}

		public void UpdateFromDlgPositions(DlgPositions aDlgPositions)
		{
			this.myDocument.Settings.Location.ZeroMoveAxisSequence = aDlgPositions.ZeroMove;
			this.myDocument.Settings.Location.ShowZeroDialog = aDlgPositions.ZeroDialog;
			this.myDocument.Settings.Location.ZeroAfterReference = aDlgPositions.ZeroAfterReference;
			this.myDocument.Settings.Location.SecurityZ = aDlgPositions.SecurityZ;
			this.myDocument.Settings.Location.ZeroMoveToAxisLength = aDlgPositions.ZeroMoveToAxisLength;

			this.myDocument.Settings.Location.ParkMoveAxisSequence = aDlgPositions.ParkMove;
			this.myDocument.Settings.Location.ShowParkDialog = aDlgPositions.ParkDialog;
			this.myDocument.Settings.Location.ParkAfterReference = aDlgPositions.ParkAfterReference;
			this.myDocument.Settings.Location.ParkMoveToAxisLength = aDlgPositions.ParkMoveToAxisLength;

			this.myDocument.Settings.Location.MeasuringMoveAxisSequence = aDlgPositions.MeasuringMove;
			this.myDocument.Settings.Location.ShowMeasuringDialog = aDlgPositions.MeasuringDialog;
			this.myDocument.Settings.Location.MeasuringAfterReference = aDlgPositions.MeasuringAfterReference;

			this.myDocument.Settings.Location.ToolLength = aDlgPositions.ToolLength;

			this.myDocument.Settings.Location.MoveToAxisLength = aDlgPositions.MoveToAxisLength;

			// The cast converts the dialog's value to the int the settings property holds.
			this.myDocument.Settings.RepeatToolMeasurement.RepeatToolMeasurement = (int)aDlgPositions.RepeatToolMeasurement;
			this.myDocument.Settings.RepeatToolMeasurement.MaximumDeviation = aDlgPositions.MaximumDeviation;

			#region PositionList

			// The list is cleared and rebuilt from the zero, park and measure trees in that order,
			// so any position not present in a tree is gone afterwards.
			this.myDocument.CncEditor.Settings.PositionList.Clear();

			this.SetZeroPositions(aDlgPositions);

			this.SetPositions(aDlgPositions.TreeListPark, PositionType.Park);

			this.SetPositions(aDlgPositions.TreeListMeasure, PositionType.Measure);

			#endregion
		}

		#endregion

		#region new Zero Point

		/// <summary>
		/// result starts as NoCalibrated, so with aZ false no measurement runs and the plain branch
		/// saves the point. An aborted measurement returns false before anything is stored or
		/// refreshed.
		/// </summary>
		private bool SaveNewZeroPoint(Position aPosition, bool aIsTouch3DZScanResult, bool aZ)
		{
			MachinePositionToolLength tool = new MachinePositionToolLength(this.myParent);

			MachinePositionToolLength.MachinePositionReturnValue result = MachinePositionToolLength.MachinePositionReturnValue.NoCalibrated;

			if (aZ)
			{
				result = tool.SetToolLength();
			}

			switch (result)
			{
				case MachinePositionToolLength.MachinePositionReturnValue.Aborded:
					// dialog Toollänge abgebrochen
					return false;
				// Plain branch: with the override option on and a zero present, only the six
				// coordinates of the existing zero are updated; otherwise aPosition is saved as a
				// new used position named "NameXXX".
				case MachinePositionToolLength.MachinePositionReturnValue.NoCalibrated:
					#region Save Zero Point

					// SMC5D nicht aktiv - Höhensensor nicht kalibriert
					if (this.myDocument.Settings.Options.OverrideZeroPoint
						&& this.myDocument.CncEditor.Edit.Positions.IsZeroUsed())
					{
						// vorhandenen Nullpunkt überschreiben
						this.myDocument.CncEditor.Edit.Positions.UpdateZero(
							aPosition.X,
							aPosition.Y,
							aPosition.Z,
							aPosition.A,
							aPosition.B,
							aPosition.C);
					}
					else
					{
						// neuen Nullpunkt speichern
						aPosition.Used = true;
						aPosition.Text = "NameXXX";
						this.myDocument.CncEditor.Edit.Positions.Save(aPosition);
					}

					#endregion

					break;
				// A measured tool length is stored together with a material height computed from
				// it.
				case MachinePositionToolLength.MachinePositionReturnValue.ToolLengthBack:
					#region Save Zero Point

					if (aIsTouch3DZScanResult)
					{
						// Z is recomputed from the stored scan result Z and the measured tool
						// length, converted through decimal.
						aPosition.Z = (double)this.myDocument.Settings.SMC.HeightSensor.GetNewZeroZ(this.myParent.Document.ScanResult.Z, (decimal)tool.ToolLength);
					}

					// Must follow the Z recomputation, because the material height is derived from
					// the final Z and the tool length.
					aPosition.MaterialHeight = this.myDocument.Settings.HeightSensor.GetMaterialHeight(aPosition.Z, tool.ToolLength);
					aPosition.ToolLength = tool.ToolLength;

					// Same override-or-save choice as the plain branch, but the overwrite also
					// stores material height and tool length.
					if (this.myDocument.Settings.Options.OverrideZeroPoint && this.myDocument.CncEditor.Edit.Positions.IsZeroUsed())
					{
						// vorhandenen Nullpunkt überschreiben
						this.myDocument.CncEditor.Edit.Positions.UpdateZeroToolLength(
							aPosition.X,
							aPosition.Y,
							aPosition.Z,
							aPosition.A,
							aPosition.B,
							aPosition.C,
							aPosition.MaterialHeight,
							aPosition.ToolLength);
					}
					else
					{
						// neuen Nullpunkt speichern
						aPosition.Used = true;

						aPosition.Text = "NameXXX";

						this.myDocument.CncEditor.Edit.Positions.Save(aPosition);
					}

					#endregion

					break;
			}

			// Monitoring, coordinates and the editor view are refreshed after every path that did
			// not return false.
			this.myParent.Document.UpdateMonitoringMinZ();

			this.myDocument.CoordinateAdmin.UpdateCoordinates();

			((BitmapCreator)this.myDocument.CncEditor.View).Redraw();

			return true;
		}

		#endregion

		#region SetPosition

		/// <summary>
		/// speichert die neuen ZeroPoints
		/// </summary>
		private void SetZeroPositions(DlgPositions aDlgPositions)
		{
			foreach (TreeListNode node in aDlgPositions.TreeListZero.Nodes)
			{
				this.SetNode(node, PositionType.Zero);
			}
		}

		/// <summary>
		/// Only root nodes (null "Parent" column) become positions; other nodes are ignored and
		/// children are never visited. The X–C and MaterialHeight cells must hold boxed decimals
		/// and ToolLength a boxed double, or the unboxing casts throw InvalidCastException.
		/// </summary>
		private void SetNode(TreeListNode aNode, PositionType aType)
		{
			if (aNode.GetValue("Parent") == null)
			{
				Position position = new Position(aType);

				position.Used = (bool)aNode.GetValue("Used");
				position.Text = (string)aNode.GetValue("Name");

				position.X = (double)(decimal)aNode.GetValue("X");
				position.Y = (double)(decimal)aNode.GetValue("Y");
				position.Z = (double)(decimal)aNode.GetValue("Z");

				position.G54_G59 = (string)aNode.GetValue("G54-G59");

				string tool = (string)aNode.GetValue("Tool");
				// A tool cell such as "T12" sets Txx to 12; null or "-" leaves Txx at its default;
				// a non-numeric suffix makes int.Parse throw FormatException.
				if (tool != null && tool != "-" && tool[0] == 'T')
				{
					position.Txx = int.Parse(tool.Substring(1));
				}

				position.A = (double)(decimal)aNode.GetValue("A");
				position.B = (double)(decimal)aNode.GetValue("B");
				position.C = (double)(decimal)aNode.GetValue("C");

				object obj = aNode.GetValue("MaterialHeight");
				if (obj != null)
				{
					position.MaterialHeight = (double)(decimal)obj;
				}

				obj = aNode.GetValue("ToolLength");
				if (obj != null)
				{
					position.ToolLength = (double)obj;
				}

				// Used positions are inserted at the front once the list is non-empty, others
				// appended. E.g. unused P1, used P2, used P3 gives [P1], then [P2, P1], then [P3,
				// P2, P1], so the last used node comes first, ahead of earlier zero entries too.
				if (position.Used && this.myDocument.CncEditor.Settings.PositionList.Count > 0)
				{
					this.myDocument.CncEditor.Settings.PositionList.Insert(0, position);
				}
				else
				{
					this.myDocument.CncEditor.Settings.PositionList.Add(position);
				}
			}
		}

		/// <summary>
		/// Walks only the tree's top-level nodes; nested nodes are not visited.
		/// </summary>
		private void SetPositions(DevExpress.XtraTreeList.TreeList aTreeList, PositionType aType)
		{
			foreach (TreeListNode node in aTreeList.Nodes)
			{
				this.SetNode(node, aType);
			}
		}

		/// <summary>
		/// Same as the TreeList overload but takes a node collection directly.
		/// </summary>
		private void SetPositions(TreeListNodes aTreeList, PositionType aType)
		{
			foreach (TreeListNode node in aTreeList)
			{
				this.SetNode(node, aType);
			}
		}

		#endregion

		#endregion
	}
}
