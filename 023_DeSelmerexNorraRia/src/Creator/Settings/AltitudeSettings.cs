namespace De.Selmerex.NorraRia.Creator.Settings
{
	using System.Windows.Forms;

	/// <summary>
	/// Stores the current machine Z as the worktable height after the user confirms.
	/// </summary>
	public class AltitudeSettings
	{
		#region private member

		private NorraRiaApp myParent;

		#endregion private member

		#region construction

		public AltitudeSettings(NorraRiaApp aParent)
		{
			this.myParent = aParent;
		}

		#endregion construction

		#region public method

		public void Show()
		{
			if (this.myParent.ShowYesNo("norraRia_141", 141, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false))
			{
				// Da die Höhe der Arbeitsplatte immer mit Offset angegeben wird, muss wieder der Offset abgezogen werden.
				this.myParent.Document.Settings.SMC.HeightSensor.Hill = (int)System.Math.Round(this.myParent.Document.CoordinateAdmin.GetAbsolutZ() - this.myParent.Document.CncEditor.Edit.Positions.GetZero().Z);
			}
		}

		#endregion public method
	}
}
