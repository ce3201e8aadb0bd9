/*
 * Lets the user edit the camera and laser settings used to find the XY zero point. Show copies the
 * stored values into a dialog, shows it modally, and then copies the dialog's values back. The
 * settings are stored as doubles, while the dialog controls use decimals, so each value is
 * converted on the way in and again on the way out.
 */
namespace De.Selmerex.NorraRia.Creator.Settings
{
	using System.Windows.Forms;
	using De.Selmerex.NorraRia.Dialog.Settings;

	public class ZeroPointDetermination
	{
		#region private member

		private NorraRiaApp myParent;

		#endregion private member

		#region construction

		public ZeroPointDetermination(NorraRiaApp aParent)
		{
			this.myParent = aParent;
		}

		#endregion construction

		#region public method

		public void Show()
		{
			DlgSetZeroPosXYHelper aDlgSetZeroPosXYHelper = new DlgSetZeroPosXYHelper(this.myParent);

			this.UpdateToDlg(aDlgSetZeroPosXYHelper);

			aDlgSetZeroPosXYHelper.ShowDialog();

			// The dialog's result is ignored, so the values are written back even when the dialog
			// is closed without confirming.
			this.UpdateFromDlg(aDlgSetZeroPosXYHelper);
		}

		/// <summary>
		/// Setzen der Dialogwerte
		/// </summary>
		/// <param name="aDlgSetZeroPosXYHelper"></param>
		private void UpdateToDlg(DlgSetZeroPosXYHelper aDlgSetZeroPosXYHelper)
		{
			aDlgSetZeroPosXYHelper.CameraControl.On = this.myParent.Document.Settings.ZeroPointDetermination.CameraOn;
			// An explicit double-to-decimal cast throws OverflowException for NaN, infinity or a
			// magnitude beyond decimal's range, which would stop Show before the dialog opens.
			aDlgSetZeroPosXYHelper.CameraControl.ScanOffsetX = (decimal)this.myParent.Document.Settings.ZeroPointDetermination.CameraOffsetX;
			aDlgSetZeroPosXYHelper.CameraControl.ScanOffsetY = (decimal)this.myParent.Document.Settings.ZeroPointDetermination.CameraOffsetY;
			aDlgSetZeroPosXYHelper.CameraControl.Z = (decimal)this.myParent.Document.Settings.ZeroPointDetermination.CameraZ;
			aDlgSetZeroPosXYHelper.LaserControl.On = this.myParent.Document.Settings.ZeroPointDetermination.LaserOn;
			aDlgSetZeroPosXYHelper.LaserControl.ScanOffsetX = (decimal)this.myParent.Document.Settings.ZeroPointDetermination.LaserOffsetX;
			aDlgSetZeroPosXYHelper.LaserControl.ScanOffsetY = (decimal)this.myParent.Document.Settings.ZeroPointDetermination.LaserOffsetY;
			aDlgSetZeroPosXYHelper.LaserControl.Z = (decimal)this.myParent.Document.Settings.ZeroPointDetermination.LaserZ;
		}

		private void UpdateFromDlg(DlgSetZeroPosXYHelper aDlgSetZeroPosXYHelper)
		{
			this.myParent.Document.Settings.ZeroPointDetermination.CameraOn = aDlgSetZeroPosXYHelper.CameraControl.On;
			this.myParent.Document.Settings.ZeroPointDetermination.CameraOffsetX = decimal.ToDouble(aDlgSetZeroPosXYHelper.CameraControl.ScanOffsetX);
			this.myParent.Document.Settings.ZeroPointDetermination.CameraOffsetY = decimal.ToDouble(aDlgSetZeroPosXYHelper.CameraControl.ScanOffsetY);
			this.myParent.Document.Settings.ZeroPointDetermination.CameraZ = decimal.ToDouble(aDlgSetZeroPosXYHelper.CameraControl.Z);
			this.myParent.Document.Settings.ZeroPointDetermination.LaserOn = aDlgSetZeroPosXYHelper.LaserControl.On;
			this.myParent.Document.Settings.ZeroPointDetermination.LaserOffsetX = decimal.ToDouble(aDlgSetZeroPosXYHelper.LaserControl.ScanOffsetX);
			this.myParent.Document.Settings.ZeroPointDetermination.LaserOffsetY = decimal.ToDouble(aDlgSetZeroPosXYHelper.LaserControl.ScanOffsetY);
			this.myParent.Document.Settings.ZeroPointDetermination.LaserZ = decimal.ToDouble(aDlgSetZeroPosXYHelper.LaserControl.Z);
		}

		#endregion public method
	}
}
