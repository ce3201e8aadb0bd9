/*
 * Writes a PolygonList back out as a plotter text file. Each stored byte record becomes one PU or
 * PD line, with coordinates shifted by myZero and scaled to integers. An optional header line and
 * SP lines appear whenever the tool changes. Any exception is kept in Message and leaves Saved
 * false.
 */
using System;
using System.IO;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Layout;

namespace De.Selmerex.Hpgl
{
	public class HpglWirter :I_FileWriter
	{
		private double myUnit;
		private PolygonList myList = null; 
		private HpglProperties myProperties = null;
		private string myFile = null;
		private Position myZero = null;
		private int myCurrentCount = 0;
		private string myMessage = "";
		private bool mySaved = false;
		
		public HpglWirter(PolygonList aList, double aUnit, Position aZero, HpglProperties aProperties, string aFile)
		{
			myList = aList;
			myUnit = aUnit;
			myZero = aZero;
			myProperties = aProperties;
			myFile = aFile;
		}

		#region I_FileWriter Member

		public void Save()
		{
			int OldT = 0;
			string Line = "";
			bool FirstLine = true;
			System.IO.StreamWriter Writer = null;
			// The scale is 40 × myUnit. For example, with myUnit 1, a point 2.5 from zero is
			// written as 100.
			float Unit = (float)(40*myUnit);
			mySaved = false;

			try
			{
				Writer = new StreamWriter(myFile, false);
				foreach(byte[] Item in myList.List)
				{
					Polygon Poly = new Polygon(Item);
					myCurrentCount++;
					if (FirstLine)
					{
						// With an empty header, OldT stays 0. The first non-zero tool then gets
						// its SP from the change check below.
						if (myProperties.HpglFirstLine.Length > 0)
						{
							Line = myProperties.HpglFirstLine;
							Line = Line+"SP"+Poly.T.ToString()+";";
							OldT = Poly.T;
							Writer.WriteLine(Line);
						}
						FirstLine = false;
					}
					if (OldT != Poly.T)
					{
						Line = "SP"+Poly.T.ToString()+";";
						OldT = Poly.T;
						Writer.WriteLine(Line);
					}
					if (Poly.IsDown())
						Line = "PD";
					else
						Line = "PU";

					// A coordinate of -1E30 means the point has no position, so a bare PD or PU is
					// written.
					if (Poly.X != -1E30f && Poly.Y != -1E30f)
						Line = Line+((int)Math.Round((Poly.X-myZero.X)*Unit,0)).ToString()+","+((int)Math.Round((Poly.Y-myZero.Y)*Unit,0)).ToString()+";";

					Writer.WriteLine(Line);
				}

				mySaved = true;
			}
			catch(Exception ex)
			{
				myMessage = ex.Message;
			}
			finally
			{
				if (Writer != null)
					Writer.Close();
			}		

		}

		public long CurrentCount
		{
			get
			{
				return myCurrentCount;
			}
		}

		public long MaxCount
		{
			get
			{
				return myList.List.Count;
			}
		}

		public string Message
		{
			get
			{
				return myMessage;
			}
		}
		public bool Saved
		{
			get
			{
				return mySaved;
			}
		}
		#endregion

	}
}
