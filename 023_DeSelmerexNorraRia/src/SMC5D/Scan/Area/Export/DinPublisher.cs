/*
 * Exports scan points as a numbered NC program of G-code blocks after the user confirms flight
 * height and vector mode in a dialog. Save stores the dialog values in the export settings before
 * calling Create, which reads DinVectors to pick either CreateLines, tracing each row of points as
 * one plunged path, or CreatePoints, which retracts and plunges for every point. Both compute a
 * retract height with SearchHeight and number blocks in steps of 10 from N10. Both also tag the
 * first block with T1 and close with an M30 block.
 */
using System.IO;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.File;
using System.Globalization;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area.Export
{
	public class DinPublisher : I_ScanPublisher
	{
        NorraRiaApp myParent;

        public DinPublisher(NorraRiaApp aParent)
		{
            myParent = aParent;
		}
		public void Save(string aFileName, ScanData aScanData)
		{
			using (DlgScanToDin myDialog = new DlgScanToDin(myParent))
			{
				myDialog.FlightHeight = myParent.Document.Settings.Export.DinFlightHeight;
				myDialog.Vectors = myParent.Document.Settings.Export.DinVectors;
				// On cancel nothing is stored or written; only IOException is caught and reported
				// in a message box.
				if (myDialog.ShowDialog(myParent) == DialogResult.OK)
				{
	                myParent.Document.Settings.Export.DinFlightHeight = myDialog.FlightHeight;
	                myParent.Document.Settings.Export.DinVectors = myDialog.Vectors;
					try
					{
						Create(aFileName, aScanData);
					}
					catch (IOException error)
					{
						MessageBox.Show(myParent, error.Message, C_norraRia.GetName(myParent.SoftwareVersion), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		private void Create(string aFileName, ScanData aScanData)
		{
			if (myParent.Document.Settings.Export.DinVectors == true)
			{
				CreateLines(aFileName, aScanData);
			}
			else
			{
				CreatePoints(aFileName, aScanData);
			}
		}
		private void CreateLines(string aFileName, ScanData aScanData)
		{
			CultureInfo cultureInfo = new CultureInfo("en-GB");
			double searchHeight = SearchHeight(aScanData);
			int LineNo = 10;
			string helper = "";

			StreamWriter myStreamWriter = null;
			try
			{
				myStreamWriter = new StreamWriter(aFileName, false);
				myStreamWriter.Write("(" + C_norraRia.GetName(myParent.SoftwareVersion) + " NC SCAN FILE)\n");
				// Starting the counter at DivY+1 makes point 0 open a row, and each row holds
				// DivY+1 points. Example with DivY 2: point 0 writes N10 G00 Z<height> T1, N20 X Y
				// and N30 G01 Z; points 1 and 2 write N40 and N50 as X Y Z moves; point 3 opens
				// the next row at N60.
				int myRowNo = aScanData.ScanSettings.DivY + 1;
				for (int i = 0; i < aScanData.ScanList.Count; i++)
				{
					if (myRowNo == (aScanData.ScanSettings.DivY + 1))
					{
						// A row start retracts to the search height at rapid, moves over the point
						// in XY, then feeds down to its Z. Later points in the row carry no G word
						// and rely on G01 staying modal.
						helper = "N" + LineNo.ToString() + " G00 Z" + searchHeight.ToString(cultureInfo);
						if (i == 0)
						{
							helper = helper + " T1";
						}
						helper = helper + "\n";
						LineNo += 10;
						helper = helper + "N" + LineNo.ToString() + 
							" X" + ((ScanPoint)aScanData.ScanList[i]).X.ToString(cultureInfo) + 
							" Y" + ((ScanPoint)aScanData.ScanList[i]).Y.ToString(cultureInfo) + "\n";
						LineNo += 10;
						helper = helper + "N" + LineNo.ToString() + 
							" G01 Z" + ((ScanPoint)aScanData.ScanList[i]).Z.ToString(cultureInfo) + "\n";
						myRowNo = 0;
					}
					else
					{
						helper = "N" + LineNo.ToString() + 
							" X" + ((ScanPoint)aScanData.ScanList[i]).X.ToString(cultureInfo) + 
							" Y" + ((ScanPoint)aScanData.ScanList[i]).Y.ToString(cultureInfo) +
							" Z" + ((ScanPoint)aScanData.ScanList[i]).Z.ToString(cultureInfo);
						helper = helper + "\n";
					}
					myStreamWriter.Write(helper);
					LineNo += 10;
					myRowNo++;
				}
				// An empty list yields only the header comment and N10 M30. No newline follows
				// M30.
				myStreamWriter.Write("N" + LineNo.ToString() + " M30");
			}
			catch (IOException e)
			{
				throw e;
			}
			finally
			{
				if (myStreamWriter != null) myStreamWriter.Close();
			}
		}
		private void CreatePoints(string aFileName, ScanData aScanData)
		{
			CultureInfo cultureInfo = new CultureInfo("en-GB");
			double searchHeight = SearchHeight(aScanData);
			int LineNo = 10;
			string helper = "";

			StreamWriter myStreamWriter = null;
			try
			{
				myStreamWriter = new StreamWriter(aFileName, false);
				myStreamWriter.Write("(" + C_norraRia.GetName(myParent.SoftwareVersion) + " NC SCAN FILE)\n");
				for (int i = 0; i < aScanData.ScanList.Count; i++)
				{
					// Every point gets three blocks (retract, position, plunge), so block numbers
					// advance by 30 per point: point 0 uses N10-N30 and point 1 N40-N60.
					helper = "N" + LineNo.ToString() + " G00 Z" + searchHeight.ToString(cultureInfo);
					if (i == 0)
					{
						helper = helper + " T1";
					}
					helper = helper + "\n";
					LineNo += 10;
					helper = helper
							+ "N" + LineNo.ToString() + " X" + ((ScanPoint)aScanData.ScanList[i]).X.ToString(cultureInfo) +
							" Y" + ((ScanPoint)aScanData.ScanList[i]).Y.ToString(cultureInfo) + "\n";
					LineNo += 10;
					helper = helper + "N" + LineNo.ToString() +
								" G01 Z" + ((ScanPoint)aScanData.ScanList[i]).Z.ToString(cultureInfo) + "\n";
					myStreamWriter.Write(helper);
					LineNo += 10;
				}
				myStreamWriter.Write("N" + LineNo.ToString() + " M30");
			}
			catch (IOException e)
			{
				throw e;
			}
			finally
			{
				if (myStreamWriter != null) myStreamWriter.Close();
			}
		}
		/// <summary>
		/// Returns the highest Z in the list plus DinFlightHeight, so retracts sit above every
		/// scanned point; e.g. Z values 1.5, 3.2 and 2.0 with flight height 5 give 8.2. An empty
		/// list gives just the flight height.
		/// </summary>
		private double SearchHeight(ScanData aScanData)
		{		
			double height = 0;
			for (int i = 0; i < aScanData.ScanList.Count; i ++)
			{
				if (i == 0)
				{
					height = ((ScanPoint)aScanData.ScanList[0]).Z;
				}
				else
				{
					if (height < ((ScanPoint)aScanData.ScanList[i]).Z)
					{
						height = ((ScanPoint)aScanData.ScanList[i]).Z;
					}
				}
			}
            return height + myParent.Document.Settings.Export.DinFlightHeight;
		}

	}
}
