/*
 * Runs reference moves through a Reference object bound to a Connector and handles what follows
 * them. StartRefForOneAxis flags a single axis and starts at once. StartAsDialog and StartAsThread
 * build a new DlgReferenceXYZA through InitReference, show it, and react to the resulting
 * SMCStatus. On Ready, SetXYeToRotateAxes resets the global X or Y position when axis A is set up
 * as a rotate axis but is not switched on. SetReferencePoint marks the reference as made without
 * moving, after the user confirms.
 */
using System;
using System.Windows.Forms;

using De.Selmerex.Utility.CNC;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.Creator.Move
{
	/// <summary>
	/// Summary description for class ReferenceTour.
	/// </summary>
	public class ReferenceTour
	{
		public delegate void Action();
		private NorraRiaApp myParent;
		/// <summary>
		/// Created by each constructor, from the document's connector or from a given one.
		/// </summary>
		private Reference myReference;
		/// <summary>
		/// Set by InitReference, so a new dialog replaces it on every StartAsDialog or
		/// StartAsThread call.
		/// </summary>
		private DlgReferenceXYZA myDlgReference;
				
		public ReferenceTour(NorraRiaApp aParent)
		{
			myParent = aParent;
			myReference = new Reference(myParent.Document.Connector);
		}
		public ReferenceTour(NorraRiaApp aParent, Connector aConnector)
		{
			myParent = aParent;
			myReference = new Reference(aConnector);
		}

		/// <summary>
		/// Exactly one of RX, RY, RZ and RA is set for X, Y, Z or A. Any other axis type leaves the
		/// flags of the previous call unchanged and still starts.
		/// </summary>
		public void StartRefForOneAxis(SMCAxisType aType)
		{
			if(aType == SMCAxisType.X)
			{
				myReference.RX = true;
				myReference.RY = false;
				myReference.RZ = false;
				myReference.RA = false;
			}
			if(aType == SMCAxisType.Y)
			{
				myReference.RX = false;
				myReference.RY = true;
				myReference.RZ = false;
				myReference.RA = false;
			}
			if(aType == SMCAxisType.Z)
			{
				myReference.RX = false;
				myReference.RY = false;
				myReference.RZ = true;
				myReference.RA = false;
			}
			if(aType == SMCAxisType.A)
			{
				myReference.RX = false;
				myReference.RY = false;
				myReference.RZ = false;
				myReference.RA = true;
			}

			myReference.Start();
		}
		public void AbortRefForOneAxis()
		{
			if(myReference != null)
				myReference.Abort();
		}
		#region properties 

		public Reference Reference
		{
			get {return myReference;}
		}

		#endregion

		/// <summary>
		/// aActionAfterReady decides whether a successful reference is followed by the rotate-axis
		/// reset and the configured zero, park or measuring move.
		/// </summary>
		public void StartAsDialog(IWin32Window aWin32Window, bool aStart, bool aSpeedReference, bool aActionAfterReady)
		{
			InitReference(myParent);

			myDlgReference.SpeedReference = aSpeedReference;
			myDlgReference.ShowRefDialog(aWin32Window, aStart);
			myDlgReference.Dispose();
			// Nothing follows when the user closed the dialog without starting a reference.
			if(myDlgReference.RefStarted)
			{
				switch(myDlgReference.Status)
				{
					case SMCStatus.None:
					break;
					case SMCStatus.Ready:
					{
						if(aActionAfterReady)
						{
							SetXYeToRotateAxes();
							// Only one follow-up move runs: zero takes priority over park, and
							// park over measuring.
							if(myParent.Document.Settings.Location.ZeroAfterReference)
							{
								Location aLocation = new Location(myParent, true, true);
								// macro
								myParent.Document.RunTime.Set(aLocation);
								
								aLocation.MoveZero(true);
							}
							else if(myParent.Document.Settings.Location.ParkAfterReference)
							{
								Location aLocation = new Location(myParent, true, true);
								// macro
								myParent.Document.RunTime.Set(aLocation);
								
								aLocation.MovePark(true, true, true, true, true, true, true);
							}
							else if(myParent.Document.Settings.Location.MeasuringAfterReference)
							{
								Location aLocation = new Location(myParent, true, true);
								// macro
								myParent.Document.RunTime.Set(aLocation);
								aLocation.MoveMeasure(true, true, true, true, true, true, false, Location.GetGroupForBodyLength(myParent.Document), true);
							}
						}
					}
					break;
					case SMCStatus.EmergencyStop:
					{
						// Only the first emergency-stop message is shown, and none when the list
						// is empty.
						if(myReference.EmergencyStop.Count > 0)
						{
							myParent.ShowOK(myReference.EmergencyStop[0].Text, MessageBoxIcon.Error);
							return;
						}
					}
					break;
					case SMCStatus.HoodIsOpen:
					{
						if(myReference.HoodIsOpen.Count > 0)
						{
							myParent.ShowOK(myReference.HoodIsOpen[0].HoodMessage, MessageBoxIcon.Error);
							return;
						}
					}
					break;
					default:
					{
						// Reports the Reference's own status, whereas StartAsThread reports the
						// dialog's status.
						myParent.ShowEnergencyError("Reference canceled", myReference.Status);
					}
					break;
				}
			}
		}
		/// <summary>
		/// Uses false for aResetSwitchForSpeedReference.
		/// </summary>
		public bool StartAsThread(NorraRiaApp aParent, bool aStart, bool aSpeedMove)
		{
			return StartAsThread(aParent, aStart, aSpeedMove, false);
		}
		public bool StartAsThread(NorraRiaApp aParent, bool aStart, bool aSpeedMove, bool aResetSwitchForSpeedReference)
		{
			InitReference(aParent);

			myDlgReference.ResetSwitchForSpeedReference = aResetSwitchForSpeedReference;
			myDlgReference.ShowRefDialog(aParent, aStart, aSpeedMove);
			// Returns true only for Ready, after the rotate-axis reset and a coordinate update.
			// None returns false silently, and any other status shows an error; no follow-up move
			// runs here.
			switch(myDlgReference.Status)
			{
				case SMCStatus.Ready:
				{
					SetXYeToRotateAxes();
					// when a reference is finished the coordinate has to be updated
					myParent.Document.CoordinateAdmin.UpdateCoordinates();

					return true;
				}
				case SMCStatus.None:
				break;
				default:
				{
					myParent.ShowEnergencyError("Reference canceled", myDlgReference.Status);
				}
				break;
			}

			return false;
		}
		
		/// <summary>
		/// On Yes, the reference is marked as made and speed reference is allowed. Unless the user
		/// chose to keep the last position, the global position is reset first and the rotate-axis
		/// reset runs.
		/// </summary>
		public void SetReferencePoint(NorraRiaApp aParent)
		{
			DlgMessageBoxSetRef aDialog = new DlgMessageBoxSetRef(aParent, MessageBoxDefaultButton.Button2);
			if(aDialog.ShowDialog(myParent) == DialogResult.Yes)
			{
				if(aDialog.SetLastPosition == false)
				{
					myParent.Document.Connector.ResetGlobPosition();
					SetXYeToRotateAxes();
				}
				myParent.Document.Connector.ReferenceCreated = true;
				// now it is possible to toggle between speed or step reference
				myParent.Document.Settings.Reference.ReferenceExecutedAllowSpeedReference = true;
			}
		}
		/// <summary>
		/// The two conditions differ only in XRotateAxis, so at most one of X and Y is reset, to
		/// the matching coordinate of the selected move position.
		/// </summary>
		public void SetXYeToRotateAxes()
		{
			if(myParent.Document.Settings.SMC.AxisA.Rotate.On && myParent.Document.Settings.SMC.AxisA.Rotate.XRotateAxis && !myParent.Document.Settings.SMC.AxisA.On)
			{
				Position aPosition = myParent.Document.CncEditor.Edit.Positions.GetSelected(PositionType.Move);
				myParent.Document.Connector.ResetGlobPositionX(aPosition.X);
			}
			if(myParent.Document.Settings.SMC.AxisA.Rotate.On && !myParent.Document.Settings.SMC.AxisA.Rotate.XRotateAxis && !myParent.Document.Settings.SMC.AxisA.On)
			{
				Position aPosition = myParent.Document.CncEditor.Edit.Positions.GetSelected(PositionType.Move);
				myParent.Document.Connector.ResetGlobPositionY(aPosition.Y);
			}
		}

		/// <summary>
		/// Relabels at most one check box: X or Y for a rotate axis when axis A is off, or A when
		/// both rotation and axis A are on.
		/// </summary>
		private void InitReference(NorraRiaApp aParent)
		{
			myDlgReference = new DlgReferenceXYZA(myReference, aParent);

			if(myParent.Document.Settings.SMC.AxisA.Rotate.XRotateAxis && myParent.Document.Settings.SMC.AxisA.Rotate.On && !myParent.Document.Settings.SMC.AxisA.On)
			{
				myDlgReference.CheckBoxX = myParent.Document.GetResourceString("norraRia_135");
			}
			else if(myParent.Document.Settings.SMC.AxisA.Rotate.XRotateAxis == false && myParent.Document.Settings.SMC.AxisA.Rotate.On && !myParent.Document.Settings.SMC.AxisA.On)
			{
				myDlgReference.CheckBoxY = myParent.Document.GetResourceString("norraRia_136");
			}
			else if(myParent.Document.Settings.SMC.AxisA.Rotate.On && myParent.Document.Settings.SMC.AxisA.On)
			{
				myDlgReference.CheckBoxA = myParent.Document.GetResourceString("norraRia_137");
			}
		}
	}
}
