/*
 * Lets the user edit the vector scan settings in DlgScanVector and saves them to the document
 * settings. If the connector is ready, it then runs a VectorScanExe as the document's running task
 * until its status arrives.
 */
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Scan.Vector;
using De.Selmerex.SMC5D.Basics;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Creator.Move
{
	public class ScanDrawing
	{
		#region Attibutes

		// Functions 
		private NorraRiaApp myParent;
		#endregion
		#region Constructors and destructors

		public ScanDrawing(NorraRiaApp aParent)
		{
			myParent = aParent;
		}
		#endregion
		#region Methoden

		public void Create()
		{
			DlgScanVector _DlgScanVector = new DlgScanVector();
			UpdateToDlgScanVector(_DlgScanVector);
			if (_DlgScanVector.ShowDialog(myParent) == DialogResult.OK)
			{
				UpdateFromDlgScanVector(_DlgScanVector);

				// Settings are saved on OK even when the connector is not ready and no scan
				// starts.
				if (!myParent.IsConnectorStatusOK())                   // Not Ready for work
				{
					return;
				}
				VectorScanExe _RunTime = new VectorScanExe(myParent);
				myParent.Document.RunTime.Set(_RunTime);
				// The handler is attached before Start, so the scan's final status reaches it.
				_RunTime.OnStatusEventHandler += new VectorScanExe.StatusEventHandler(this.OnStatusEventHandler);
				_RunTime.Start();
			}
		}

		/// <summary>
		/// Ready ends quietly, and reaching the Z stop shows the current and minimum Z. Any other
		/// status raises an emergency error, and every case then kills the running task.
		/// </summary>
		private void OnStatusEventHandler(object source, StatusEventArgs e)
		{
			switch (e.Status)
			{
				case SMCStatus.Ready:       // Program runn successful
					break;
				case SMCStatus.StopZAchieved:                    // minimum Z reached
					myParent.ShowOK("norraRia_211", 211, new[] { myParent.Document.CoordinateAdmin.GetAbsolutZ().ToString(), myParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos.ToString() }, MessageBoxIcon.Hand);
					break;
				default:
					myParent.ShowEnergencyError("Reference canceled", e.Status);    // Reference canceled
					break;
			}
			myParent.Document.RunTime.Kill();
		}

		private void UpdateToDlgScanVector(DlgScanVector aDlgScanVector)
		{
			aDlgScanVector.Repeat = myParent.Document.Settings.VectorScan.Repeat;
			aDlgScanVector.ScanLift = myParent.Document.Settings.VectorScan.ScanLift;
		}

		private void UpdateFromDlgScanVector(DlgScanVector aDlgScanVector)
		{
			myParent.Document.Settings.VectorScan.Repeat = aDlgScanVector.Repeat;
			myParent.Document.Settings.VectorScan.ScanLift = aDlgScanVector.ScanLift;
		}
		#endregion
	}
}
