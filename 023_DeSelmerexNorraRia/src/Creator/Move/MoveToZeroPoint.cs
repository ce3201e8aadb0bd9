/*
 * Moves the machine axes to their zero position, either at once or after asking the user which
 * axes to move. When the zero dialog is turned off in the location settings and a zero move
 * sequence exists, Move builds a Location and moves every axis without asking. Otherwise it ticks
 * and enables the check box of each axis that the zero move sequence contains, and unticks and
 * disables the rest. It then shows DlgXYZAZero and passes the user's choices to Location.MoveZero
 * only when the dialog returns OK.
 */
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;

namespace De.Selmerex.NorraRia.Creator.Move
{
	/// <summary>
	/// Summary description for class MoveToZeroPoint.
	/// </summary>
	public class MoveToZeroPoint
	{
		private NorraRiaApp myParent;
		
		public MoveToZeroPoint(NorraRiaApp aParent)
		{
			myParent = aParent;
		}

		/// <summary>
		/// Move all axis to zero position depending on the dialog settings.
		/// </summary>
		public void Move(IWin32Window owner)
		{
			DlgXYZAZero aDialog = new DlgXYZAZero(myParent);

			// Both conditions must hold to skip the dialog, so an empty zero sequence always leads
			// to the dialog, even when ShowZeroDialog is false.
			if(myParent.Document.Settings.Location.ShowZeroDialog == false && myParent.Document.Settings.Location.ZeroMoveAxisSequence.Count != 0)
			{
				Location aLocation = new Location(myParent, true, true);
				aLocation.MoveZero(true, true, true, true, true, true, true);
				return;
			}

			// An axis missing from the sequence is unticked and disabled, so the user cannot add
			// it to the move; axes in the sequence start ticked but can be unticked.
			if(myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "Z"))
			{
				aDialog.CheckBoxZ.Checked = true;
				aDialog.CheckBoxZ.Enabled = true;
			}
			else
			{
				aDialog.CheckBoxZ.Checked = false;
				aDialog.CheckBoxZ.Enabled = false;
			}
			if(myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "X"))
			{
				aDialog.CheckBoxX.Checked = true;
				aDialog.CheckBoxX.Enabled = true;
			}
			else
			{
				aDialog.CheckBoxX.Checked = false;
				aDialog.CheckBoxX.Enabled = false;
			}
			if(myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "Y"))
			{
				aDialog.CheckBoxY.Checked = true;
				aDialog.CheckBoxY.Enabled = true;
			}
			else
			{
				aDialog.CheckBoxY.Checked = false;
				aDialog.CheckBoxY.Enabled = false;
			}
			if(myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "A"))
			{
				aDialog.CheckBoxA.Checked = true;
				aDialog.CheckBoxA.Enabled = true;
			}
			else
			{
				aDialog.CheckBoxA.Checked = false;
				aDialog.CheckBoxA.Enabled = false;
			}
			if(myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "B"))
			{
				aDialog.CheckBoxB.Checked = true;
				aDialog.CheckBoxB.Enabled = true;
			}
			else
			{
				aDialog.CheckBoxB.Checked = false;
				aDialog.CheckBoxB.Enabled = false;
			}
			if(myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "C"))
			{
				aDialog.CheckBoxC.Checked = true;
				aDialog.CheckBoxC.Enabled = true;
			}
			else
			{
				aDialog.CheckBoxC.Checked = false;
				aDialog.CheckBoxC.Enabled = false;
			}
			// Only OK moves anything; any other result returns with the axes where they are.
			if(aDialog.ShowMoveDialog(owner) == DialogResult.OK)
			{
				Location aLocation = new Location(myParent, true, true);

				// This overload also takes the G54 to G59 choice and the 3D touch offset option
				// from the dialog, along with one flag per axis as ticked by the user.
				aLocation.MoveZero(aDialog.G54G59, aDialog.X, aDialog.Y, aDialog.Z, aDialog.A, aDialog.B, aDialog.C, false, aDialog.Add3DTouchOffset);
			}
		}
	}
}
