/*
 * Holds a measured XY scan grid together with grid geometry derived from the two axis lengths and
 * an offset; ScanCorrectionXY reads both to place a step in a cell and find its neighbouring
 * measurements.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Editor.Settings;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
	[Serializable()]
	public class ScanDataXY
	{
		public ScanDataXY(SMCAxis aX, SMCAxis aY, XYPointD aOffset, List<XYPointD> aScanListXY)
		{
			// The list is stored as given, not copied.
			myScanListXY = aScanListXY;
			CreateScanSettings(aX, aY, aOffset.X, aOffset.Y);
		}
		private void CreateScanSettings(SMCAxis aX, SMCAxis aY, double aOffsetLengthX, double aOffsetLengthY)
		{
			ScanSettings.AreaX = (float)aX.Length;
			ScanSettings.AreaY = (float)aY.Length;
			ScanSettings.BorderX = (float)aOffsetLengthX;
			ScanSettings.BorderY = (float)aOffsetLengthY;
			// The offset serves as both border and nominal cell pitch: length 300 and offset 10
			// give (300 − 20) / 10 = 28 cells, with the fraction truncated.
			ScanSettings.DivX = (int)((aX.Length - (ScanSettings.BorderX * 2)) / aOffsetLengthX);
			ScanSettings.DivY = (int)((aY.Length - (ScanSettings.BorderY * 2)) / aOffsetLengthY);
		}

		private ScanSettings myScanSettings = new ScanSettings();
		public ScanSettings ScanSettings
		{
			get { return myScanSettings; }
			set { myScanSettings = value; }
		}

		private List<XYPointD> myScanListXY;
		[System.Xml.Serialization.XmlElement("ScanPositionXY", typeof(De.Selmerex.Utility.Formulary.PointD))]
		public List<XYPointD> ScanListXY
		{
			get { return myScanListXY; }
			set { myScanListXY = value; }
		}
	}
}
