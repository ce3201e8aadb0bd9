/*
 * Writes scan points to an ASCII DXF file after the user confirms export options in a dialog. Save
 * seeds the dialog from the document's export settings, stores the choices back, and only then
 * calls CreateString, which reads those same settings to decide what to emit. It can write a
 * 3DFACE covering the scan area, followed by either LINE entities joining neighbouring points of
 * equal Y or one POINT per scan point. The shared StreamWriter field is opened and closed inside
 * CreateString, so the Set* helpers may only be called while it runs.
 */
using System.IO;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.File;
using De.Selmerex.Utility.Formulary;
using System.Globalization;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area.Export
{
	public class DXFPublisher : I_ScanPublisher
	{
		NorraRiaApp myParent;
		StreamWriter myStreamWriter;
		/// <summary>
		/// The fixed en-GB culture keeps '.' as the decimal separator whatever the machine's
		/// locale, which DXF readers expect.
		/// </summary>
		CultureInfo myCultureInfo = new CultureInfo("en-GB");

		public DXFPublisher(NorraRiaApp aParent)
		{
			myParent = aParent;
		}
		public void Save(string aFileName, ScanData aScanData)
		{
			using (DlgScanToDxf myDialog = new DlgScanToDxf(myParent))
			{
	            myDialog.OutputVectors = myParent.Document.Settings.Export.DxfVectors;
	            myDialog.Face3D = myParent.Document.Settings.Export.Face3D;
				// Cancel leaves the settings untouched and writes no file. The settings are stored
				// before writing because CreateString reads them, not the dialog. Only IOException
				// is caught and shown; other exceptions reach the caller.
				if (myDialog.ShowDialog(myParent) == DialogResult.OK)
				{
	                myParent.Document.Settings.Export.DxfVectors = myDialog.OutputVectors;
	                myParent.Document.Settings.Export.Face3D = myDialog.Face3D;
					try
					{
						CreateString(aFileName, aScanData);
					}
					catch (IOException error)
					{
						MessageBox.Show(myParent, error.Message, C_norraRia.GetName(myParent.SoftwareVersion), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		private void CreateString(string aFileName, ScanData aScanData)
		{
			myStreamWriter = new StreamWriter(aFileName, false);
			// The header ends with a 0 group code, and every entity writer also ends with "0", so
			// each entity name and the final ENDSEC follow a 0 code as DXF requires.
			myStreamWriter.Write("0\nSECTION\n  2\nENTITIES\n  0");
			// An empty scan produces a file with only an empty ENTITIES section; this guard also
			// keeps Set3DFace from reading element 0 of an empty list.
			if (aScanData.ScanList.Count > 0)
			{
				if (myParent.Document.Settings.Export.Face3D == true)
				{
					Set3DFace(aScanData);
				}
				if (myParent.Document.Settings.Export.DxfVectors == true)
				{
					for (int i = 0; i < aScanData.ScanList.Count; i++)
					{
						// A LINE is written only between neighbours with identical Y, so each row
						// becomes a chain of segments and no segment jumps between rows; e.g.
						// points (0,0), (1,0), (0,1) yield one line from (0,0) to (1,0).
						if (i + 1 < aScanData.ScanList.Count
							&& ((ScanPoint)aScanData.ScanList[i]).Y == ((ScanPoint)aScanData.ScanList[i + 1]).Y)
						{
							SetLine((ScanPoint)aScanData.ScanList[i], (ScanPoint)aScanData.ScanList[i + 1]);
						}
					}

				}
				else
				{
					for (int i = 0; i < aScanData.ScanList.Count; i++)
					{
						SetPoint((ScanPoint)aScanData.ScanList[i]);
					}
				}
			}
			myStreamWriter.Write("\nENDSEC\n  0\nEOF");
			myStreamWriter.Close();
		}
		private void Set3DFace(ScanData aScanData)
		{
			// The face is a rectangle at the first point's Z: corner 1 is the first point shifted
			// back by BorderX and BorderY, and the other corners add AreaX and AreaY. Example:
			// first point X 12, BorderX 2 and AreaX 50 give corner X values 10 and 60. Codes
			// 10-13, 20-23 and 30-33 are the X, Y and Z of the four corners.
			PointD point = new PointD(((ScanPoint)aScanData.ScanList[0]).X - aScanData.ScanSettings.BorderX, ((ScanPoint)aScanData.ScanList[0]).Y - aScanData.ScanSettings.BorderY);
			string output = "\n3DFACE\n   8\nLAYER1\n  10\n" + point.X.ToString(myCultureInfo) + 
												    "\n  20\n" + point.Y.ToString(myCultureInfo) + 
												    "\n  30\n" + ((ScanPoint)aScanData.ScanList[0]).Z.ToString(myCultureInfo) + 
				                        "\n  11\n" + ((float)(point.X + aScanData.ScanSettings.AreaX)).ToString(myCultureInfo) +
				                        "\n  21\n" + point.Y.ToString(myCultureInfo) + 
									            "\n  31\n" + ((ScanPoint)aScanData.ScanList[0]).Z.ToString(myCultureInfo) + 
				                        "\n  12\n" + ((float)(point.X + aScanData.ScanSettings.AreaX)).ToString(myCultureInfo) + 
				                        "\n  22\n" + ((float)(point.Y + aScanData.ScanSettings.AreaY)).ToString(myCultureInfo) + 
									            "\n  32\n" + ((ScanPoint)aScanData.ScanList[0]).Z.ToString(myCultureInfo) + 
				                        "\n  13\n" + point.X.ToString(myCultureInfo) +
				                        "\n  23\n" + ((float)(point.Y + aScanData.ScanSettings.AreaY)).ToString(myCultureInfo) + 
									            "\n  33\n" + ((ScanPoint)aScanData.ScanList[0]).Z.ToString(myCultureInfo) + "\n   0";
			myStreamWriter.Write(output);
		}
		private void SetLine(ScanPoint aFirst, ScanPoint aLast)
		{
			// Group codes 10/20/30 give the start point and 11/21/31 the end point, both on
			// LAYER1.
			string output = "\nLINE\n   8\nLAYER1\n  10\n" + aFirst.X.ToString(myCultureInfo) + 
															"\n  20\n" + aFirst.Y.ToString(myCultureInfo) + 
															"\n  30\n" + aFirst.Z.ToString(myCultureInfo) + 
															"\n  11\n" + aLast.X.ToString(myCultureInfo) + 
															"\n  21\n" + aLast.Y.ToString(myCultureInfo) + 
															"\n  31\n" + aLast.Z.ToString(myCultureInfo) + "\n   0";
			myStreamWriter.Write(output);
		}
		private void SetPoint(ScanPoint aPoint)
		{
			string output = "\nPOINT\n   8\nLAYER1\n  10\n" + aPoint.X.ToString(myCultureInfo) + 
																"\n  20\n" + aPoint.Y.ToString(myCultureInfo) + 
																"\n  30\n" + aPoint.Z.ToString(myCultureInfo) + "\n   0";
			myStreamWriter.Write(output);
		}

	}
}
