/*
 * Writes scan points as plain text, one "X x Y y Z z" group per point, building the whole file in
 * memory as one string and writing it in a single call.
 */
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area.Export
{
	public class TextPublisher : I_ScanPublisher
	{
		public TextPublisher()
		{
		}
		public void Save(string aFileName, ScanData aScanData)
		{
			try
			{
				StreamWriter myStreamWriter = new StreamWriter(aFileName, false);
				myStreamWriter.Write(CreateString(aScanData));
				myStreamWriter.Close();
			}
			catch (IOException e)
			{
				throw e;
			}
		}
		private string CreateString(ScanData aScanData)
		{
			int row = 0;
			string helper = "";

			// A newline follows every DivX+1 points. Values are formatted with the current culture
			// because ToString is given no culture.
			for (int i = 0; i < aScanData.ScanList.Count; i ++)
			{
				helper = helper + " X " + ((ScanPoint)aScanData.ScanList[i]).X.ToString();
				helper = helper + " Y " + ((ScanPoint)aScanData.ScanList[i]).Y.ToString();
				helper = helper + " Z " + ((ScanPoint)aScanData.ScanList[i]).Z.ToString();
				row ++;
				if (row >= (aScanData.ScanSettings.DivX + 1))
				{
					helper = helper + "\n";
					row = 0;
				}
			}
			return helper;
		}

	}
}
