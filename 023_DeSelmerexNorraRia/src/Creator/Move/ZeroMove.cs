/*
 * Moves the machine to its zero position along the axes listed in the settings'
 * ZeroMoveAxisSequence. An empty sequence first gets "Z" added, and that change stays in the
 * settings. If the zero dialog is switched off, the move starts at once with every flag true.
 * Otherwise each axis check box is preset from the sequence, and the move starts only if the
 * dialog returns OK, using the axes chosen there. In both cases the Location object is handed to
 * RunTime.Set before MoveZero is called.
 */
namespace De.Selmerex.NorraRia.Creator.Move
{
	using De.Selmerex.NorraRia.Dialog.Move;
	using De.Selmerex.NorraRia.SMC5D.Positions;

	public class ZeroMove
	{
		#region private member

		private NorraRiaApp myParent;

		#endregion private member

		#region construction

		public ZeroMove(NorraRiaApp aParent)
		{
			this.myParent = aParent;
		}

		#endregion construction

		#region public method

		public void Move(System.Windows.Forms.IWin32Window owner)
		{
			// The dialog is created even when the early path below never shows it.
			DlgXYZAZero DlgPosition = new DlgXYZAZero(this.myParent);

			if (this.myParent.Document.Settings.Location.ZeroMoveAxisSequence.Count == 0)
			{
				this.myParent.Document.Settings.Location.ZeroMoveAxisSequence.Add("Z");
			}

			if (this.myParent.Document.Settings.Location.ShowZeroDialog == false)
			{
				Location AMove = new Location(this.myParent, true, true);
				this.myParent.Document.RunTime.Set(AMove);
				AMove.MoveZero(true,
					true,
					true,
					true,
					true,
					true,
					true);
				return;
			}

			// Axes missing from the sequence are unchecked and disabled, so the user cannot pick
			// them. With the sequence ["Z", "X"], the Y, A, B and C boxes end up unchecked and
			// disabled.
			if (this.myParent.Document.Settings.Location.IsMoveAxis(this.myParent.Document.Settings.Location.ZeroMoveAxisSequence, "Z"))
			{
				DlgPosition.CheckBoxZ.Checked = true;
				DlgPosition.CheckBoxZ.Enabled = true;
			}
			else
			{
				DlgPosition.CheckBoxZ.Checked = false;
				DlgPosition.CheckBoxZ.Enabled = false;
			}

			if (this.myParent.Document.Settings.Location.IsMoveAxis(this.myParent.Document.Settings.Location.ZeroMoveAxisSequence, "X"))
			{
				DlgPosition.CheckBoxX.Checked = true;
				DlgPosition.CheckBoxX.Enabled = true;
			}
			else
			{
				DlgPosition.CheckBoxX.Checked = false;
				DlgPosition.CheckBoxX.Enabled = false;
			}

			if (this.myParent.Document.Settings.Location.IsMoveAxis(this.myParent.Document.Settings.Location.ZeroMoveAxisSequence, "Y"))
			{
				DlgPosition.CheckBoxY.Checked = true;
				DlgPosition.CheckBoxY.Enabled = true;
			}
			else
			{
				DlgPosition.CheckBoxY.Checked = false;
				DlgPosition.CheckBoxY.Enabled = false;
			}

			if (this.myParent.Document.Settings.Location.IsMoveAxis(this.myParent.Document.Settings.Location.ZeroMoveAxisSequence, "A"))
			{
				DlgPosition.CheckBoxA.Checked = true;
				DlgPosition.CheckBoxA.Enabled = true;
			}
			else
			{
				DlgPosition.CheckBoxA.Checked = false;
				DlgPosition.CheckBoxA.Enabled = false;
			}

			if (this.myParent.Document.Settings.Location.IsMoveAxis(this.myParent.Document.Settings.Location.ZeroMoveAxisSequence, "B"))
			{
				DlgPosition.CheckBoxB.Checked = true;
				DlgPosition.CheckBoxB.Enabled = true;
			}
			else
			{
				DlgPosition.CheckBoxB.Checked = false;
				DlgPosition.CheckBoxB.Enabled = false;
			}

			if (this.myParent.Document.Settings.Location.IsMoveAxis(this.myParent.Document.Settings.Location.ZeroMoveAxisSequence, "C"))
			{
				DlgPosition.CheckBoxC.Checked = true;
				DlgPosition.CheckBoxC.Enabled = true;
			}
			else
			{
				DlgPosition.CheckBoxC.Checked = false;
				DlgPosition.CheckBoxC.Enabled = false;
			}

			// Any result other than OK leaves the machine where it is.
			if (DlgPosition.ShowMoveDialog(owner) == System.Windows.Forms.DialogResult.OK)
			{
				Location AMove = new Location(this.myParent, true, true);
				this.myParent.Document.RunTime.Set(AMove);

				// The last flag is true here, matching the no-dialog path above.
				AMove.MoveZero(DlgPosition.X, DlgPosition.Y, DlgPosition.Z, DlgPosition.A, DlgPosition.B, DlgPosition.C, true);
			}
		}

		#endregion public method
	}
}
