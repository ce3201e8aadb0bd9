/*
 * Sets the tool length for a machine position, but only when the height sensor is calibrated. It
 * tries the tool table first; if that fails, it opens a measuring dialog seeded with the zero
 * point's stored tool length. The result is kept in ToolLength, and the nested enum reports which
 * outcome occurred.
 */
namespace De.Selmerex.NorraRia.Creator.Settings
{
	using De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate;
	using De.Selmerex.NorraRia.SMC5D.AutoTool;

	public class MachinePositionToolLength
	{
		#region private member

		private NorraRiaApp myParent;

		#endregion private member

		#region properties

		/// <summary>
		/// This only holds a fresh value after SetToolLength returns ToolLengthBack; on the other
		/// results it keeps its previous value.
		/// </summary>
		public double ToolLength { get; protected set; }

		#endregion properties

		#region construction

		public MachinePositionToolLength(NorraRiaApp aParent)
		{
			this.myParent = aParent;
		}

		#endregion construction

		#region public method

		public MachinePositionReturnValue SetToolLength()
		{
			// Do height sensor measurement, if calibrated
			if (this.myParent.Document.Settings.HeightSensor.Calibrated)
			{
				De.Selmerex.NorraRia.SMC5D.AutoTool.ToolLength aToolLength = new De.Selmerex.NorraRia.SMC5D.AutoTool.ToolLength();

				if (aToolLength.FromTable(this.myParent))
				{
					this.ToolLength = aToolLength.ToolProperty.ToolLength;

					return MachinePositionReturnValue.ToolLengthBack;
				}
				else
				{
					// Show Z-height dialog
					using (DlgMeasureToolForZeroPoint aDlgToolLengthForZero = new DlgMeasureToolForZeroPoint(this.myParent, this.myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength, false))
					{
						// "No" reuses the stored zero-point length only when it is nonzero. With
						// 45.0 stored, ToolLength becomes 45.0 and the method returns without the
						// message below. With 0 stored, control falls through to the OK check.
						if (aDlgToolLengthForZero.ShowDialog(this.myParent) == System.Windows.Forms.DialogResult.No &&
							this.myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength != 0)
						{
							this.ToolLength = this.myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength;
							return MachinePositionReturnValue.ToolLengthBack;
						}

						// If the dialog was not closed with OK, ToolLength is left unchanged.
						if (!aDlgToolLengthForZero.DialogResIsOK)
						{
							return MachinePositionReturnValue.Aborded;
						}

						this.ToolLength = aDlgToolLengthForZero.ZHeight;
					}
				}

				// The confirmation is reached only after a length was entered in the dialog,
				// because the table path has already returned.
				if (this.myParent.Document.Settings.Check.ToolLengthMeasured)
				{
					this.myParent.ShowOK("norraRia_104", 104, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}

				return MachinePositionReturnValue.ToolLengthBack;
			}

			return MachinePositionReturnValue.NoCalibrated;
		}

		#endregion public method

		public enum MachinePositionReturnValue
		{
			NoCalibrated,
			Aborded,
			ToolLengthBack
		}
	}
}
