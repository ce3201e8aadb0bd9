/*
 * Moves the machine axes to their park position, either at once or through DlgXYZAPark. Two
 * shortcuts move every axis without asking: the park dialog turned off while a park sequence
 * exists, or macros turned on with a macro registered to replace the park move. Otherwise each
 * axis check box is ticked and enabled only when the park sequence contains that axis, and an OK
 * from the dialog moves the chosen axes. Each move first registers its Location with the
 * document's RunTime. The using block disposes of the dialog on every path, including the early
 * returns.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.Settings;

namespace De.Selmerex.NorraRia.Creator.Move
{
	/// <summary>
	/// Summary description for class ParkMove.
	/// </summary>
	public class ParkMove
	{
		private NorraRiaApp myParent;
				
		public ParkMove(NorraRiaApp aParent)
		{
			myParent = aParent;
		}

		/// <summary>
		/// Move all axis to park position depending on the dialog settings.
		/// </summary>
		public void Move(IWin32Window owner)
		{
			using (DlgXYZAPark aDialog = new DlgXYZAPark(myParent))
			{
				// An empty park sequence always leads on to the macro check or the dialog, even
				// when ShowParkDialog is false.
				if (myParent.Document.Settings.Location.ShowParkDialog == false && myParent.Document.Settings.Location.ParkMoveAxisSequence.Count != 0)
				{
					Location aLocation = new Location(myParent, true, true);
					// macro
					myParent.Document.RunTime.Set(aLocation);

					aLocation.MovePark(true, true, true, true, true, true, true);
					return;
				}

				// IndexOf returns -1 when no macro is registered for INSTEAD_MOVE_TO_PARKPOSITION.
				// The macro path is used only when macros are also turned on; it moves every axis
				// just as the no-dialog path does.
				int aIndex = myParent.Document.Settings.MacroSettings.IndexOf(0, MACRO_START_POSITION.INSTEAD_MOVE_TO_PARKPOSITION);				
				if (myParent.Document.Settings.MacroSettings.On && aIndex != -1)
				{
					Location aLocation = new Location(myParent, true, true);
					// macro
					myParent.Document.RunTime.Set(aLocation);

					aLocation.MovePark(true, true, true, true, true, true, true);
					return;
				}

				// An axis missing from the sequence is disabled, so the user can only remove axes
				// from the park move, never add them.
				if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "X"))
				{
					aDialog.CheckBoxX.Checked = true;
					aDialog.CheckBoxX.Enabled = true;
				}
				else
				{
					aDialog.CheckBoxX.Checked = false;
					aDialog.CheckBoxX.Enabled = false;
				}
				if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "Y"))
				{
					aDialog.CheckBoxY.Checked = true;
					aDialog.CheckBoxY.Enabled = true;
				}
				else
				{
					aDialog.CheckBoxY.Checked = false;
					aDialog.CheckBoxY.Enabled = false;
				}
				if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "Z"))
				{
					aDialog.CheckBoxZ.Checked = true;
					aDialog.CheckBoxZ.Enabled = true;
				}
				else
				{
					aDialog.CheckBoxZ.Checked = false;
					aDialog.CheckBoxZ.Enabled = false;
				}
				if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "A"))
				{
					aDialog.CheckBoxA.Checked = true;
					aDialog.CheckBoxA.Enabled = true;
				}
				else
				{
					aDialog.CheckBoxA.Checked = false;
					aDialog.CheckBoxA.Enabled = false;
				}
				if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "B"))
				{
					aDialog.CheckBoxB.Checked = true;
					aDialog.CheckBoxB.Enabled = true;
				}
				else
				{
					aDialog.CheckBoxB.Checked = false;
					aDialog.CheckBoxB.Enabled = false;
				}
				if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "C"))
				{
					aDialog.CheckBoxC.Checked = true;
					aDialog.CheckBoxC.Enabled = true;
				}
				else
				{
					aDialog.CheckBoxC.Checked = false;
					aDialog.CheckBoxC.Enabled = false;
				}
				
				// Any result other than OK returns without moving.
				if (aDialog.ShowMoveDialog(owner) == DialogResult.OK)
				{
					Location aLocation = new Location(myParent, true, true);
					// macro
					myParent.Document.RunTime.Set(aLocation);

					// The seventh argument is true here, as it is on both shortcut paths.
					aLocation.MovePark(aDialog.X, aDialog.Y, aDialog.Z, aDialog.A, aDialog.B, aDialog.C, true);
				}
			}

		}
	}
}
