/*
 * Turns button presses, Space key presses and hovering over SVG image items into manual moves of
 * the machine axes. Each press first checks the connector and is ignored while myManualMove
 * reports Run. With relativeMoveControl off it starts a continuous step on myManualMove. With it
 * on, it builds a StepList whose last point is the current begin position plus or minus the
 * entered amount, and hands that list to a new Location. Releasing the mouse or Space calls Stop
 * and resets myGlobSpeed to -1, and hovering an SVG item picks a speed level and a direction flag
 * from the item's tag.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
	/// <summary>
	/// Manuelle Bewegung
	/// </summary>
	public partial class ManualMoveControl : DevExpress.XtraEditors.XtraUserControl
	{

		/// <summary>
		/// Keyboard counterpart of a Y plus button press; the connector check comes first, so no
		/// move is attempted while the connection status is not OK.
		/// </summary>
		private void buttonYPlus_KeyDown(object sender, KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}

			// Only Space triggers a move, and nothing happens while a move is still running.
			if (e.KeyCode == Keys.Space && (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run))
			{
				if (!relativeMoveControl.IsOn)
				{
					// Continuous mode: myManualMove steps Y in the plus direction (true) at the XY
					// speed until buttonSpaceUp or buttonMouseUp calls Stop.
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Y, true, GetSpeedXY());
				}
				else
				{
					// Update repaints the button at once, so its pressed look is drawn before the
					// relative move is prepared.
					simpleButtonYPlus.Update();
					MoveValueY(true);
				}
			}
		}

		/// <summary>
		/// Mouse press on Y minus; e is not inspected, so any mouse button starts the move.
		/// </summary>
		private void buttonYMinus_MouseDown(object sender, MouseEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					// false selects the minus direction; the speed comes from the same XY getter
					// as the plus button.
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Y, false, GetSpeedXY());
				}
				else
				{
					simpleButtonYMinus.Update();
					MoveValueY(false);
				}
			}
		}

		/// <summary>
		/// Für den Test
		/// </summary>
		public void MoveYM()
		{
			// Replays a Space press on Y minus with a null sender, which buttonYMinus_KeyDown
			// never reads; the move still depends on the connector status, the Run status and
			// relative mode, as a real press would.
			this.buttonYMinus_KeyDown(null, new KeyEventArgs(Keys.Space));
		}


		/// <summary>
		/// Same flow as buttonYPlus_KeyDown with the direction flag false.
		/// </summary>
		private void buttonYMinus_KeyDown(object sender, KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (e.KeyCode == Keys.Space && (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run))
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Y, false, GetSpeedXY());
				}
				else
				{
					simpleButtonYMinus.Update();
					MoveValueY(false);
				}
			}
		}

		/// <summary>
		/// Relative Y move: the target is the last begin Y plus or minus the amount from
		/// relativeMoveControl. For example, a last Y of 10.0 and an amount of 2.5 give 12.5 for
		/// plus and 7.5 for minus. Nothing happens while myDocument.RunTime reports a run.
		/// </summary>
		private void MoveValueY(bool aPlus)
		{
			if (!myDocument.RunTime.IsRun())
			{
				// Puts the parent dialog into its running state before the move is built.
				myParent.RunDialogStatus(true);

				double move;

				De.Selmerex.NorraRia.SMC5D.Positions.Location location = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
				// GetBegin supplies the starting list. Its last entry is read as the current
				// position, so the list must hold at least one entry.
				De.Selmerex.SMC5D.Move.StepList list = location.GetBegin();
				if (aPlus)
				{
					move = list.List[list.List.Count - 1].Y + relativeMoveControl.GetPutValue();
				}
				else
				{
					move = list.List[list.List.Count - 1].Y - relativeMoveControl.GetPutValue();
				}

				// The sum is computed in double and narrowed to float here before being appended
				// as the new Y target.
				list.AddY((float)move, GetSpeedXY());

				// A fresh Location is created for every move, so OnRelMoveStatusEventHandler is
				// attached only to this instance.
				location.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnRelMoveStatusEventHandler);

				// Only a Move that returns true is stored in myDocument.RunTime; if the start
				// fails, RunTime is left as it was.
				if (location.Move(list))
				{
					myDocument.RunTime.Set(location);
				}
			}
		}

		/// <summary>
		/// The Z handlers repaint the button before the Run check, so the pressed look appears even
		/// when a running move blocks the press.
		/// </summary>
		private void buttonZPlus_MouseDown(object sender, MouseEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			simpleButtonZPlus.Update();
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					// Z uses GetSpeedZ, not the XY speed used by the Y buttons.
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Z, true, GetSpeedZ());
				}
				else
				{
					MoveValueZ(true);
				}
			}
		}

		/// <summary>
		/// Für den Test
		/// </summary>
		public void MoveZP()
		{
			// Test hook: replays a Space press on Z plus through the normal key handler.
			this.buttonZPlus_KeyDown(null, new KeyEventArgs(Keys.Space));
		}


		/// <summary>
		/// Keyboard Z plus; the Space test and the Run test are combined, so a non-Space key only
		/// repaints the button.
		/// </summary>
		private void buttonZPlus_KeyDown(object sender, KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			simpleButtonZPlus.Update();

			if (e.KeyCode == Keys.Space && (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run))
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Z, true, GetSpeedZ());
				}
				else
				{
					MoveValueZ(true);
				}
			}
		}

		private void buttonZMinus_MouseDown(object sender, MouseEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			simpleButtonZMinus.Update();
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Z, false, GetSpeedZ());
				}
				else
				{
					MoveValueZ(false);
				}
			}
		}

		/// <summary>
		/// Für den Test
		/// </summary>
		public void MoveZM()
		{
			// Test hook: replays a Space press on Z minus through the normal key handler.
			this.buttonZMinus_KeyDown(null, new KeyEventArgs(Keys.Space));
		}


		private void buttonZMinus_KeyDown(object sender, KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}

			simpleButtonZMinus.Update();

			if (e.KeyCode == Keys.Space && (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run))
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Z, false, GetSpeedZ());
				}
				else
				{
					MoveValueZ(false);
				}
			}
		}

		/// <summary>
		/// Relative Z move, built the same way as MoveValueY on the Z component with GetSpeedZ. For
		/// example, a last Z of 5.0 and an amount of 1.0 give 6.0 for plus and 4.0 for minus.
		/// </summary>
		private void MoveValueZ(bool aPlus)
		{
			if (!myDocument.RunTime.IsRun())
			{
				myParent.RunDialogStatus(true);

				double move;

				De.Selmerex.NorraRia.SMC5D.Positions.Location location = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
				// The last entry of this list is read below, so GetBegin must return at least one
				// point.
				De.Selmerex.SMC5D.Move.StepList list = location.GetBegin();
				if (aPlus)
				{
					move = list.List[list.List.Count - 1].Z + relativeMoveControl.GetPutValue();
				}
				else
				{
					move = list.List[list.List.Count - 1].Z - relativeMoveControl.GetPutValue();
				}

				list.AddZ((float)move, GetSpeedZ());

				location.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnRelMoveStatusEventHandler);

				if (location.Move(list))
				{
					myDocument.RunTime.Set(location);
				}
			}
		}

		/// <summary>
		/// Shared by the A plus mouse handler; APlusKey is the same except that it also requires
		/// the Space key.
		/// </summary>
		private void APlus()
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.A, true, GetSpeedA());
				}
				else
				{
					MoveValueA(true);
				}
			}
		}

		/// <summary>
		/// Receives the key event from buttonAPlus_KeyDown; keys other than Space are ignored.
		/// </summary>
		private void APlusKey(KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (e.KeyCode == Keys.Space && myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.A, true, GetSpeedA());
				}
				else
				{
					MoveValueA(true);
				}
			}
		}

		private void AMinus()
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.A, false, GetSpeedA());
				}
				else
				{
					MoveValueA(false);
				}
			}
		}

		private void AMinusKey(KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (e.KeyCode == Keys.Space && myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.A, false, GetSpeedA());
				}
				else
				{
					MoveValueA(false);
				}
			}
		}

		/// <summary>
		/// The A, B and C handlers repaint first and then delegate, so the button is redrawn even
		/// when the connector check refuses the move.
		/// </summary>
		private void buttonAPlus_MouseDown(object sender, MouseEventArgs e)
		{
			simpleButtonAPlus.Update();
			APlus();
		}

		private void buttonAPlus_KeyDown(object sender, KeyEventArgs e)
		{
			simpleButtonAPlus.Update();
			APlusKey(e);
		}

		private void buttonAMinus_MouseDown(object sender, MouseEventArgs e)
		{
			simpleButtonAMinus.Update();
			AMinus();
		}

		private void buttonAMinus_KeyDown(object sender, KeyEventArgs e)
		{
			simpleButtonAMinus.Update();
			AMinusKey(e);
		}

		/// <summary>
		/// Setzt einen relativen Schritt mit den Werten aus den Richtungstastern
		/// </summary>
		/// <param name="aPlus">Plus (true) Minus (false) Taster</param>
		private void MoveValueA(bool aPlus)
		{
			if (!myDocument.RunTime.IsRun())
			{
				myParent.RunDialogStatus(true);
				double move;

				De.Selmerex.NorraRia.SMC5D.Positions.Location location = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
				// As in MoveValueY, the last entry of the begin list is taken as the current A
				// position.
				De.Selmerex.SMC5D.Move.StepList list = location.GetBegin();
				if (aPlus)
				{
					// For example, a last A of 90 and an amount of 15 give 105 for plus or 75 for
					// minus.
					move = list.List[list.List.Count - 1].A + relativeMoveControl.GetPutValue();
				}
				else
				{
					move = list.List[list.List.Count - 1].A - relativeMoveControl.GetPutValue();
				}
				list.AddA((float)move, GetSpeedA());

				location.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnRelMoveStatusEventHandler);

				if (location.Move(list))
				{
					myDocument.RunTime.Set(location);
				}
			}
		}


		/// <summary>
		/// Mouse-side B plus logic: the connector check, then the Run check, then continuous or
		/// relative mode.
		/// </summary>
		private void BPlus()
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.B, true, GetSpeedB());
				}
				else
				{
					MoveValueB(true);
				}
			}
		}

		/// <summary>
		/// Key-side B plus logic; identical to BPlus except for the extra Space test.
		/// </summary>
		private void BPlusKey(KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (e.KeyCode == Keys.Space && myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.B, true, GetSpeedB());
				}
				else
				{
					MoveValueB(true);
				}
			}
		}

		private void BMinus()
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.B, false, GetSpeedB());
				}
				else
				{
					MoveValueB(false);
				}
			}
		}

		private void BMinusKey(KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (e.KeyCode == Keys.Space && myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.B, false, GetSpeedB());
				}
				else
				{
					MoveValueB(false);
				}
			}
		}

		/// <summary>
		/// Repaint first, then delegate to BPlus, which does the connector and Run checks.
		/// </summary>
		private void buttonBPlus_MouseDown(object sender, MouseEventArgs e)
		{
			simpleButtonBPlus.Update();
			BPlus();
		}

		private void buttonBPlus_KeyDown(object sender, KeyEventArgs e)
		{
			simpleButtonBPlus.Update();
			BPlusKey(e);
		}

		private void buttonBMinus_MouseDown(object sender, MouseEventArgs e)
		{
			simpleButtonBMinus.Update();
			BMinus();
		}

		private void buttonBMinus_KeyDown(object sender, KeyEventArgs e)
		{
			simpleButtonBMinus.Update();
			BMinusKey(e);
		}

		/// <summary>
		/// Setzt einen relativen Schritt mit den Werten aus den Richtungstastern
		/// </summary>
		/// <param name="aPlus">Plus (true) Minus (false) Taster</param>
		private void MoveValueB(bool aPlus)
		{
			if (!myDocument.RunTime.IsRun())
			{
				myParent.RunDialogStatus(true);
				double move;

				De.Selmerex.NorraRia.SMC5D.Positions.Location location = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
				// The current B position is read from the last entry of the begin list, so the
				// list must not be empty.
				De.Selmerex.SMC5D.Move.StepList list = location.GetBegin();
				if (aPlus)
				{
					move = list.List[list.List.Count - 1].B + relativeMoveControl.GetPutValue();
				}
				else
				{
					move = list.List[list.List.Count - 1].B - relativeMoveControl.GetPutValue();
				}
				// The narrowed float target is appended with GetSpeedB as its speed.
				list.AddB((float)move, GetSpeedB());

				location.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnRelMoveStatusEventHandler);

				if (location.Move(list))
				{
					myDocument.RunTime.Set(location);
				}
			}
		}

		/// <summary>
		/// The C handlers follow the A and B pattern: repaint, then delegate to CPlus, CMinus or
		/// their Key variants.
		/// </summary>
		private void buttonCPlus_MouseDown(object sender, MouseEventArgs e)
		{
			simpleButtonCPlus.Update();

			CPlus();
		}

		private void buttonCPlus_KeyDown(object sender, KeyEventArgs e)
		{
			simpleButtonCPlus.Update();

			CPlusKey(e);
		}

		private void buttonCMinus_MouseDown(object sender, MouseEventArgs e)
		{
			simpleButtonCMinus.Update();

			CMinus();
		}

		private void buttonCMinus_KeyDown(object sender, KeyEventArgs e)
		{
			simpleButtonCMinus.Update();

			CMinusKey(e);
		}

		/// <summary>
		/// Mouse-side C plus logic; CPlusKey adds the Space test.
		/// </summary>
		private void CPlus()
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.C, true, GetSpeedC());
				}
				else
				{
					MoveValueC(true);
				}
			}
		}

		private void CPlusKey(KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (e.KeyCode == Keys.Space && myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.C, true, GetSpeedC());
				}
				else
				{
					MoveValueC(true);
				}
			}
		}

		private void CMinus()
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.C, false, GetSpeedC());
				}
				else
				{
					MoveValueC(false);
				}
			}
		}

		private void CMinusKey(KeyEventArgs e)
		{
			if (!IsConnectorStatusOK())
			{
				return;
			}
			if (e.KeyCode == Keys.Space && myManualMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
			{
				if (!relativeMoveControl.IsOn)
				{
					myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.C, false, GetSpeedC());
				}
				else
				{
					MoveValueC(false);
				}
			}
		}

		/// <summary>
		/// Chooses the C speed from the radio index in speedControl and caps it while a hood is
		/// open. The Enter method sets that index before calling this method, so hover tooltips
		/// show the speed for the level just chosen.
		/// </summary>
		public float GetSpeedC()
		{
			// Index 0, and any index other than 1 to 3, keeps the step-by-step default.
			float result = C_SpeedStepbyStep;
			if (speedControl.SelectedRadioIndex == 1)
			{
				// The selected speed editor is passed to CheckErorrsManuallyMove before its value
				// is read.
				CheckErorrsManuallyMove(speedControl.SpeedB1Control);
				result = (float)speedControl.SpeedB1;
			}
			if (speedControl.SelectedRadioIndex == 2)
			{
				CheckErorrsManuallyMove(speedControl.SpeedB2Control);
				result = (float)speedControl.SpeedB2;
			}
			if (speedControl.SelectedRadioIndex == 3)
			{
				CheckErorrsManuallyMove(speedControl.SpeedB3Control);
				result = (float)speedControl.SpeedB3;
			}

			// The hood cap is skipped only for index 0, so the default step speed is never limited
			// here.
			if (speedControl.SelectedRadioIndex != 0)
			{
				// IsHoodOpen returns the settings of each open hood; an empty list means no cap is
				// applied.
				List<De.Selmerex.SMC5D.Settings.HoodSettings> list = De.Selmerex.SMC5D.Basics.InputChecker.IsHoodOpen(myDocument.Connector);
				if (list.Count > 0)
				{
					// GetMinSpeed over the open hoods gives the limit. For example, SpeedB2 = 800
					// with a limit of 200 returns 200, while SpeedB1 = 150 stays 150.
					double maxSpeed = myDocument.Settings.SMC.HoodControl.GetMinSpeed(list);
					if (result > maxSpeed)
					{
						return (float)maxSpeed;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Relative C move, built the same way as the other MoveValue methods, using GetSpeedC for
		/// both the cap and the new step.
		/// </summary>
		private void MoveValueC(bool aPlus)
		{
			if (!myDocument.RunTime.IsRun())
			{
				myParent.RunDialogStatus(true);
				double move;

				De.Selmerex.NorraRia.SMC5D.Positions.Location location = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true, true);
				De.Selmerex.SMC5D.Move.StepList list = location.GetBegin();
				if (aPlus)
				{
					// For example, a last C of 0 and an amount of 30 give 30 for plus or -30 for
					// minus.
					move = list.List[list.List.Count - 1].C + relativeMoveControl.GetPutValue();
				}
				else
				{
					move = list.List[list.List.Count - 1].C - relativeMoveControl.GetPutValue();
				}
				list.AddC((float)move, GetSpeedC());

				location.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnRelMoveStatusEventHandler);

				if (location.Move(list))
				{
					myDocument.RunTime.Set(location);
				}
			}
		}


		/// <summary>
		/// Key Up is used, KeyPress is fired too often on press time.
		/// </summary>
		private void buttonSpaceUp(object sender, KeyEventArgs e)
		{
			// Only releasing Space can stop a move from the keyboard; other keys just reset
			// myGlobSpeed below.
			if (e.KeyCode == Keys.Space)
			{
				// In plain relative mode the move runs on to its target when Space is released.
				// Continuous jogging, slantwise moves and step-by-step moves are stopped.
				if (!relativeMoveControl.IsOn || myManualMove.Slantwise || myManualMove.StepByStep)
				{
					myManualMove.Stop();
				}
			}
			// Reset on every key release, whether or not a move was stopped.
			myGlobSpeed = -1;
		}

		/// <summary>
		/// Mouse release always stops, in every mode, unlike buttonSpaceUp.
		/// </summary>
		private void buttonMouseUp(object sender, MouseEventArgs e)
		{
			myManualMove.Stop();
			myGlobSpeed = -1;
		}

		/// <summary>
		/// Für Test
		/// </summary>
		public void MoveStop()
		{
			// Test hook: buttonMouseUp ignores its arguments, so nulls are accepted.
			this.buttonMouseUp(null, null);
		}




		/// <summary>
		/// Hover entry on the XY image box; all the tag handling is done in Enter.
		/// </summary>
		private void svgImageBoxXY_ItemEnter(object sender, SvgImageItemEventArgs e)
		{
			Enter(e.Item);
		}
		private void svgImageBoxXYCircle_ItemPress(object sender, SvgImageItemEventArgs e)
		{


		}

		private void svgImageBoxXYCircle_ItemClick(object sender, SvgImageItemMouseEventArgs e)
		{
		}

		/// <summary>
		/// Maps the tag of the hovered SVG item to a speed level and a direction flag. Each
		/// recognised tag returns early, so the flags are cleared only when an item with an
		/// unrecognised or missing tag is entered; flags set by earlier items stay set until then.
		/// </summary>
		private void Enter(DevExpress.XtraEditors.SvgImageItem ae)
		{

			// A Tag that is null or not a string skips the switch and falls through to the reset.
			string stag = ae.Tag as string;
			if (stag != null)
			{

				switch (stag)
				{

					#region Y

					// The number of repeated letters picks the speed level: one letter sets radio
					// index 3, two set 2, three set 1 and four set 0. For example, Ym sets 3 and
					// Ymmmm sets 0.
					case "Ym":
						{
							speedControl.SelectedRadioIndex = 3;
							myYminus = true;
							// The index is set before GetSpeedXY is called, so the tooltip shows
							// the speed of the level just chosen.
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Ymm":
						{
							speedControl.SelectedRadioIndex = 2;
							myYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Ymmm":
						{
							speedControl.SelectedRadioIndex = 1;
							myYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Ymmmm":
						{
							speedControl.SelectedRadioIndex = 0;
							myYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Yp":
						{
							speedControl.SelectedRadioIndex = 3;
							myYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Ypp":
						{
							speedControl.SelectedRadioIndex = 2;
							myYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Yppp":
						{
							speedControl.SelectedRadioIndex = 1;
							myYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Ypppp":
						{
							speedControl.SelectedRadioIndex = 0;
							myYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}


					#endregion

					#region X

					case "Xm":
						{
							speedControl.SelectedRadioIndex = 3;
							myXminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Xmm":
						{
							speedControl.SelectedRadioIndex = 2;
							myXminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Xmmm":
						{
							speedControl.SelectedRadioIndex = 1;
							myXminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Xmmmm":
						{
							speedControl.SelectedRadioIndex = 0;
							myXminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Xp":
						{
							speedControl.SelectedRadioIndex = 3;
							myXplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Xpp":
						{
							speedControl.SelectedRadioIndex = 2;
							myXplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Xppp":
						{
							speedControl.SelectedRadioIndex = 1;
							myXplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "Xpppp":
						{
							speedControl.SelectedRadioIndex = 0;
							myXplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}


					#endregion

					#region Schräg

					// Diagonal items use the same letter-count rule on the paired tag, e.g. XppYpp
					// sets index 2, and they share the XY speed.
					case "XpYp":
						{
							speedControl.SelectedRadioIndex = 3;
							myXYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XppYpp":
						{
							speedControl.SelectedRadioIndex = 2;
							myXYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XpppYppp":
						{
							speedControl.SelectedRadioIndex = 1;
							myXYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XppppYpppp":
						{
							speedControl.SelectedRadioIndex = 0;
							myXYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}

					case "XmYm":
						{
							speedControl.SelectedRadioIndex = 3;
							myXYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XmmYmm":
						{
							speedControl.SelectedRadioIndex = 2;
							myXYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XmmmYmmm":
						{
							speedControl.SelectedRadioIndex = 1;
							myXYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XmmmmYmmmm":
						{
							speedControl.SelectedRadioIndex = 0;
							myXYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}

					case "XpYm":
						{
							speedControl.SelectedRadioIndex = 3;
							myXplusYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XppYmm":
						{
							speedControl.SelectedRadioIndex = 2;
							myXplusYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XpppYmmm":
						{
							speedControl.SelectedRadioIndex = 1;
							myXplusYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XppppYmmmm":
						{
							speedControl.SelectedRadioIndex = 0;
							myXplusYminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}

					case "XmYp":
						{
							speedControl.SelectedRadioIndex = 3;
							myXminusYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XmmYpp":
						{
							speedControl.SelectedRadioIndex = 2;
							myXminusYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XmmmYppp":
						{
							speedControl.SelectedRadioIndex = 1;
							myXminusYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}
					case "XmmmmYpppp":
						{
							speedControl.SelectedRadioIndex = 0;
							myXminusYplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedXY());
							return;
						}

					#endregion


					#region Z

					// Z items use the same letter-count rule, with GetSpeedZ for the tooltip.
					case "Zp":
						{
							speedControl.SelectedRadioIndex = 3;
							myZplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedZ());
							return;
						}
					case "Zpp":
						{
							speedControl.SelectedRadioIndex = 2;
							myZplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedZ());
							return;
						}
					case "Zppp":
						{
							speedControl.SelectedRadioIndex = 1;
							myZplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedZ());
							return;
						}
					case "Zpppp":
						{
							speedControl.SelectedRadioIndex = 0;
							myZplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedZ());
							return;
						}
					case "Zm":
						{
							speedControl.SelectedRadioIndex = 3;
							myZminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedZ());
							return;
						}
					case "Zmm":
						{
							speedControl.SelectedRadioIndex = 2;
							myZminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedZ());
							return;
						}
					case "Zmmm":
						{
							speedControl.SelectedRadioIndex = 1;
							myZminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedZ());
							return;
						}
					case "Zmmmm":
						{
							speedControl.SelectedRadioIndex = 0;
							myZminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedZ());
							return;
						}

					#endregion

					#region A

					// A items use the same letter-count rule, with GetSpeedA for the tooltip.
					case "Ap":
						{
							speedControl.SelectedRadioIndex = 3;
							myAplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}
					case "App":
						{
							speedControl.SelectedRadioIndex = 2;
							myAplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}
					case "Appp":
						{
							speedControl.SelectedRadioIndex = 1;
							myAplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}
					case "Apppp":
						{
							speedControl.SelectedRadioIndex = 0;
							myAplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}
					case "Am":
						{
							speedControl.SelectedRadioIndex = 3;
							myAminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}
					case "Amm":
						{
							speedControl.SelectedRadioIndex = 2;
							myAminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}
					case "Ammm":
						{
							speedControl.SelectedRadioIndex = 1;
							myAminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}
					case "Ammmm":
						{
							speedControl.SelectedRadioIndex = 0;
							myAminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}

					#endregion

					#region Rotate

					// The rotate items set only the direction flag and leave the current speed
					// level unchanged.
					case "ApRotate":
						{
							myAplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}
					case "AmRotate":
						{
							myAminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedA());
							return;
						}

					#endregion

					#region B

					// B items use the same letter-count rule, with GetSpeedB for the tooltip.
					case "Bp":
						{
							speedControl.SelectedRadioIndex = 3;
							myBplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedB());
							return;
						}
					case "Bpp":
						{
							speedControl.SelectedRadioIndex = 2;
							myBplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedB());
							return;
						}
					case "Bppp":
						{
							speedControl.SelectedRadioIndex = 1;
							myBplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedB());
							return;
						}
					case "Bpppp":
						{
							speedControl.SelectedRadioIndex = 0;
							myBplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedB());
							return;
						}
					case "Bm":
						{
							speedControl.SelectedRadioIndex = 3;
							myBminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedB());
							return;
						}
					case "Bmm":
						{
							speedControl.SelectedRadioIndex = 2;
							myBminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedB());
							return;
						}
					case "Bmmm":
						{
							speedControl.SelectedRadioIndex = 1;
							myBminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedB());
							return;
						}
					case "Bmmmm":
						{
							speedControl.SelectedRadioIndex = 0;
							myBminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedB());
							return;
						}

					#endregion

					#region C

					// C items use the same letter-count rule. The tooltip comes from GetSpeedC, so
					// it also shows the hood cap.
					case "Cp":
						{
							speedControl.SelectedRadioIndex = 3;
							myCplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedC());
							return;
						}
					case "Cpp":
						{
							speedControl.SelectedRadioIndex = 2;
							myCplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedC());
							return;
						}
					case "Cppp":
						{
							speedControl.SelectedRadioIndex = 1;
							myCplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedC());
							return;
						}
					case "Cpppp":
						{
							speedControl.SelectedRadioIndex = 0;
							myCplus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedC());
							return;
						}
					case "Cm":
						{
							speedControl.SelectedRadioIndex = 3;
							myCminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedC());
							return;
						}
					case "Cmm":
						{
							speedControl.SelectedRadioIndex = 2;
							myCminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedC());
							return;
						}
					case "Cmmm":
						{
							speedControl.SelectedRadioIndex = 1;
							myCminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedC());
							return;
						}
					case "Cmmmm":
						{
							speedControl.SelectedRadioIndex = 0;
							myCminus = true;
							ae.ToolTip = GetSpeedAndUnit(GetSpeedC());
							return;
						}

					#endregion

					#region Setting

					// Marks the settings item without changing the speed level or the tooltip.
					case "Setting":
						{

							mySettings = true;

							return;
						}

						#endregion
				}
			}

			// Reached only when no case matched; clears every direction flag and mySettings
			// together.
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

			mySettings = false;
		}
	}
}
