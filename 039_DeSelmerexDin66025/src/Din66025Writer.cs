/*
 * Turns a polygon list of points into a file, either as fixed-width text columns or as numbered
 * DIN 66025 G-code. SaveTeachIn picks text or plain G-code from the raw coordinates, while Save
 * writes a tool-aware program with zero offset, unit and factor scaling, plunge and retract lines,
 * and tool, feed and spindle words. Each writer overwrites myFile, decodes every byte[] entry into
 * a Polygon, and raises myCurrentCount per point so a caller can track progress against MaxCount.
 * A write ends with Saved true, or with the exception text in Message.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.IO;

namespace De.Selmerex.Din66025
{
	public class Din66025Writer : I_FileWriter
	{
		/// <summary>
		/// Source of the points; each entry is a byte[] that the writers decode through new
		/// Polygon(aBytes).
		/// </summary>
		private PolygonList myList;
		/// <summary>
		/// Subtracted from X, Y and A in Save only; the teach-in writers output raw coordinates.
		/// </summary>
		private Position myZero;
		private DinProperties myProperties;
		private string myFile;
		/// <summary>
		/// Every coordinate is rounded to this many places before ToString.
		/// </summary>
		private const int C_Decimals = 3;
		/// <summary>
		/// Multiplies X and Y in Save only, together with the matching myFactor component.
		/// </summary>
		private double myUnit = 0;
		private PointD4D myFactor;

		private List<string> myTitle;
		/// <summary>
		/// Reset to 0 at the start of each write and raised once per point, so CurrentCount reports
		/// progress of the running write.
		/// </summary>
		private int myCurrentCount = 0;
		/// <summary>
		/// Only exceptions write to this, and no write clears it, so a message from an earlier
		/// failure stays after a later successful save; read Saved first.
		/// </summary>
		private string myMessage = "";
		private bool mySaved = false;

		/// <summary>
		/// Ctor.
		/// </summary>
		/// <param name="aList">Polygon list with 3D points</param>
		/// <param name="aTitle">Title for text and G code</param>
		/// <param name="aZero">Zero (0) position for the list</param>
		/// <param name="aProperties">Properties for Din66025</param>
		/// <param name="aFile">File</param>
		/// <param name="aUnit">Millimeter or inch</param>
		public Din66025Writer( PolygonList aList, List<string> aTitle, Position aZero, DinProperties aProperties, string aFile, double aUnit, PointD4D aFactor)
		{
			myList = aList;
			myTitle = aTitle;
			myZero = aZero;
			myProperties = aProperties;
			myFile = aFile;
			myUnit = aUnit;
			myFactor = aFactor;
		}
		/// <summary>
		/// Save a teach-in file as text or G-Code.
		/// </summary>
		/// <param name="aBeginLine">Lines for begin, each line one string. For G-code only</param>
		/// <param name="aInsertCommands">Lines for insert, each line one string. For G-code only. Insert after a movement</param>
		/// <param name="aEndLine">Lines for end, each line one string. For G-code only</param>
		/// <param name="aZ">Save Z</param>
		/// <param name="aA">Save A (4.Axis)</param>
		/// <param name="aB">Save B (5.Axis)</param>
		/// <param name="aTxT">1:G-Code, 0:Text</param>
		public void SaveTeachIn( string[] aBeginLine, string[] aInsertCommands, string[] aEndLine, bool aZ, bool aA, bool aB, int aTxT)
		{
			// Any value other than 1, including 0 or negatives, leads to the text writer.
			if (1 == aTxT)
			{
				WriteGCode(aBeginLine, aInsertCommands, aEndLine, aZ, aA, aB);
			}
			else
			{
				WriteTxtCode(aZ, aA, aB);
			}
		}
		/// <summary>
		/// Write the points as text.
		/// </summary>
		/// <param name="aZ">Save Z</param>
		/// <param name="aA">Save A (4.Axis)</param>
		/// <param name="aB">Save B (5.Axis)</param>
		public void WriteTxtCode( bool aZ, bool aA, bool aB)
		{
			// Declared outside try so finally can close a writer that was opened before an
			// exception.
			StreamWriter Writer = null;
			myCurrentCount = 0;
			mySaved = false;
			try
			{
				Writer = new System.IO.StreamWriter(myFile, false);
				// The header always includes Z, even when aZ is false; A and B appear only when
				// requested.
				string StrLine = "X          Y          Z";
				if (aA)
				{
					StrLine += "          A";
				}
				if (aB)
				{
					StrLine += "          B";
				}
				Writer.WriteLine(StrLine);
				foreach (byte[] aBytes in myList.List)
				{
					Polygon aPolygon = new Polygon(aBytes);
					myCurrentCount++;
					// Column counter: after column x the line is cut to x*11 characters, giving
					// 11-character columns.
					byte x = 1;
					StrLine = "";
					if (Polygon.C_NotUsedValue != aPolygon.X)
					{
						// Example: X = 12.34567 rounds to 12.346; "12.346" plus ten spaces is 16
						// characters, and Substring(0, 11) keeps "12.346" padded to 11.
						StrLine = StrLine + Math.Round(aPolygon.X, C_Decimals).ToString() + "          ";
						StrLine = StrLine.Substring(0, x * 11);
					}
					else
					{
						StrLine += "          ";
					}
					x++;
					if (Polygon.C_NotUsedValue != aPolygon.Y)
					{
						StrLine = StrLine + Math.Round(aPolygon.Y, C_Decimals).ToString() + "          ";
						StrLine = StrLine.Substring(0, x * 11);
					}
					else
					{
						StrLine += "          ";
					}
					x++;
					// Single & evaluates both sides; both must hold for the value to be written.
					if ((Polygon.C_NotUsedValue != aPolygon.Z) & aZ)
					{
						StrLine = StrLine + Math.Round(aPolygon.Z, C_Decimals).ToString() + "          ";
						StrLine = StrLine.Substring(0, x * 11);
					}
					else
					{
						StrLine += "          ";
					}
					x++;
					if ((aPolygon.A != Polygon.C_NotUsedValue) & aA)
					{
						StrLine = StrLine + Math.Round(aPolygon.A, C_Decimals).ToString() + "          ";
						StrLine = StrLine.Substring(0, x * 11);
					}
					else
					{
						StrLine += "          ";
					}
					x++;
					if ((aPolygon.B != Polygon.C_NotUsedValue) & aB)
					{
						StrLine = StrLine + Math.Round(aPolygon.B, C_Decimals).ToString() + "          ";
						StrLine = StrLine.Substring(0, x * 11); ;
					}
					else
					{
						StrLine += "          ";
					}
					// ToString follows the current culture, so a comma decimal separator is turned
					// into a dot for the output file.
					Writer.WriteLine(StrLine.Replace(",", "."));
				}
				// Reached only when every point was written; any exception skips it and leaves
				// Saved false.
				mySaved = true;
			}
			catch (Exception Fault)
			{
				myMessage = Fault.Message;
			}
			finally
			{
				if (null != Writer)
				{
					Writer.Close();
				}
			}
		}
		/// <summary>
		/// Write the points as G-Code.
		/// </summary>
		/// <param name="aBeginLine">Lines for begin, each line one string</param>
		/// <param name="aInsertCommands">Lines for insert, each line one string. Cut again or others command. Insert after a movement</param>
		/// <param name="aEndLine">Lines for end, each line one string</param>
		/// <param name="aZ">Save Z</param>
		/// <param name="aA">Save A (4.Axis)</param>
		/// <param name="aB">Save B (5.Axis)</param>
		private void WriteGCode( string[] aBeginLine, string[] aInsertCommands, string[] aEndLine, bool aZ, bool aA, bool aB)
		{
			// Block numbers start here and grow by GCodeNCounting for each line written, points
			// and inserted lines alike.
			int N = myProperties.GCodeNCountingStart;

			StreamWriter Writer = null;
			myCurrentCount = 0;
			mySaved = false;
			try
			{
				Writer = new System.IO.StreamWriter(myFile, false);
				// The helper returns the next free block number, which must be passed on so
				// numbering stays continuous.
				N = WirteGCodeStrings( Writer, aBeginLine, N);
				foreach (byte[] aBytes in myList.List)
				{
					Polygon aPolygon = new Polygon(aBytes);
					myCurrentCount++;
					string StrLine = "N" + N.ToString();
					// IsDown chooses G01 (feed move) over G00 (rapid move).
					if (aPolygon.IsDown())
					{
						StrLine += " G01";
					}
					else
					{
						StrLine += " G00";
					}
					if (Polygon.C_NotUsedValue != aPolygon.X)
					{
						StrLine = StrLine + " X " + Math.Round(aPolygon.X, C_Decimals).ToString();
					}
					if (Polygon.C_NotUsedValue != aPolygon.Y)
					{
						StrLine = StrLine + " Y " + Math.Round(aPolygon.Y, C_Decimals).ToString();
					}
					// Z is left out for 2D lists even when aZ is set.
					if ((Polygon.C_NotUsedValue != aPolygon.Z) && (myList.GetDimension() != Dimension.Level2D) && aZ)
					{
						StrLine = StrLine + " Z " + Math.Round(aPolygon.Z, C_Decimals).ToString();
					}
					if ((aPolygon.A != Polygon.C_NotUsedValue) & aA)
					{
						StrLine = StrLine + " " + myProperties.CharacterFor4Axis.ToString() + " " + Math.Round(aPolygon.A, C_Decimals).ToString();
					}
					if ((aPolygon.B != Polygon.C_NotUsedValue) & aB)
					{
						StrLine = StrLine + " " + myProperties.CharacterFor4Axis.ToString() + " " + Math.Round(aPolygon.B, C_Decimals).ToString();
					}
					Writer.WriteLine(StrLine.Replace(",", "."));

					N += myProperties.GCodeNCounting;

					// Insert commands are repeated after every point line, each with its own block
					// number.
					N = WirteGCodeStrings(Writer, aInsertCommands, N);
				}
				WirteGCodeStrings(Writer, aEndLine, N);
				mySaved = true;
			}
			catch (Exception Fault)
			{
				myMessage = Fault.Message;
			}
			finally
			{
				if (null != Writer)
				{
					Writer.Close();
				}
			}
		}
		/// <summary>
		/// Writes each string as "N&lt;n&gt; &lt;text&gt;" and returns the number after the last
		/// one; a null array writes nothing and returns aN unchanged. Example: aN = 10, step 10,
		/// two lines give N10 and N20 and return 30.
		/// </summary>
		private int WirteGCodeStrings( StreamWriter aStreamWriter, string[] aLine, int aN)
		{
			if (null == aLine)
			{
				return aN;
			}
			for (int i = 0; i < aLine.Length; i++)
			{
				string StrLine = "N" + aN.ToString() + " ";
				StrLine += aLine[i];
				aStreamWriter.WriteLine(StrLine.Replace(",", "."));

				aN += myProperties.GCodeNCounting;
			}
			return aN;
		}
		/// <summary>
		/// Save the points in the format G- or H-number.
		/// </summary>
		public void Save()
		{
			string StrLine = "";

			float CurrentSpeed = 0;
			int CurrentTool = 0;
			int CurrentSpindle = 0;
			int N = myProperties.GCodeNCountingStart;
			int N_T = 0;
			// The title lines and the first tool line with M03 are written only once, just before
			// the first point.
			bool IsFirstLine = true;

			StreamWriter Writer = null;
			myCurrentCount = 0;
			mySaved = false;
			bool moveUp = true;
			// leftDown is true only until the first point, so that point always gets its Z plunge
			// or retract line when it has a Z value.
			bool leftDown = true;
			ToolProperty tool = new ToolProperty();
			try
			{
				Writer = new System.IO.StreamWriter(myFile, false);
				foreach (byte[] aBytes in myList.List)
				{
					Polygon aPolygon = new Polygon(aBytes);
					myCurrentCount++;
					if (IsFirstLine)
					{
						foreach (string aLine in myTitle)
						{
							Writer.WriteLine(aLine);
						}
						StrLine = "N" + N.ToString();
						StrLine = StrLine + " T" + aPolygon.T.ToString() + " M03";
						CurrentTool = aPolygon.T;
						tool = myList.Tools.GetTool((int)aPolygon.T);
						Writer.WriteLine(StrLine);
						N += myProperties.GCodeNCounting;
						IsFirstLine = false;
					}
					else
					{
						// The new tool is looked up now so its Depth is used for the plunge on
						// this point; the T word itself is added further down.
						if (CurrentTool != aPolygon.T)
						{
							tool = myList.Tools.GetTool((int)aPolygon.T);
						}
					}
					StrLine = "N" + N.ToString();
					if (aPolygon.IsDown())
					{
						// A plunge to minus the tool depth is written as its own block only when
						// moving from up to down, or on the first point.
						if (Polygon.C_NotUsedValue != aPolygon.Z && (moveUp || leftDown))
						{
							StrLine = StrLine + " G01 Z " + Math.Round(-tool.Depth, C_Decimals).ToString();
							Writer.WriteLine(StrLine.Replace(",", "."));
							N += myProperties.GCodeNCounting;
							StrLine = "N" + N.ToString();
						}
						StrLine += " G01";
						moveUp = false;
						leftDown = false;
					}
					else
					{
						// A rapid retract to Z0.000 gets its own block only when changing from
						// down to up, or on the first point.
						if (Polygon.C_NotUsedValue != aPolygon.Z && (!moveUp || leftDown))
						{
							StrLine = StrLine + " G00" + " Z0.000 ";
							Writer.WriteLine(StrLine.Replace(",", "."));
							N += myProperties.GCodeNCounting;
							StrLine = "N" + N.ToString();
						}
						StrLine += " G00";
						moveUp = true;
						leftDown = false;
					}
					if (Polygon.C_NotUsedValue != aPolygon.X)
					{
						// Example: X = 110, zero X = 10, unit 1, factor X 2 give (110 - 10) * 1 *
						// 2 = 200, written as "X 200".
						StrLine = StrLine + " X " + Math.Round((aPolygon.X - myZero.X) * myUnit * myFactor.X, C_Decimals).ToString();
					}
					if (Polygon.C_NotUsedValue != aPolygon.Y)
					{
						StrLine = StrLine + " Y " + Math.Round((aPolygon.Y - myZero.Y) * myUnit * myFactor.Y , C_Decimals).ToString();
					}
					if (Polygon.C_NotUsedValue != aPolygon.Z && myList.GetDimension() != Dimension.Level2D)
					{
						StrLine = StrLine + " Z " + Math.Round(aPolygon.Z, C_Decimals).ToString();
					}
					if (aPolygon.A != Polygon.C_NotUsedValue)
					{
						StrLine = StrLine + " " + myProperties.CharacterFor4Axis.ToString() + " " + Math.Round((aPolygon.A - myZero.A), C_Decimals).ToString();
					}
					if (CurrentTool != aPolygon.T)
					{
						StrLine = StrLine + " T" + aPolygon.T.ToString();
						CurrentTool = aPolygon.T;
					}
					// F and S are written only when the value changes and is not negative; because
					// both start at 0, a value of 0 is never written.
					if ((CurrentSpeed != aPolygon.Speed) && (aPolygon.Speed >= 0))
					{
						StrLine = StrLine + " F" + aPolygon.Speed.ToString();
						CurrentSpeed = aPolygon.Speed;
					}
					if ((CurrentSpindle != aPolygon.SpindleSpeed) && (aPolygon.SpindleSpeed >= 0))
					{
						StrLine = StrLine + " S" + aPolygon.SpindleSpeed.ToString();
						CurrentSpindle = aPolygon.SpindleSpeed;
					}
					Writer.WriteLine(StrLine.Replace(",", "."));
					N += myProperties.GCodeNCounting;
				}
				// The closing line carries no block number.
				Writer.WriteLine("M05 M30");
				mySaved = true;
			}
			catch (Exception Fault)
			{
				myMessage = Fault.Message;
			}
			finally
			{
				if (null != Writer)
				{
					Writer.Close();
				}
			}
		}
		/// <summary>
		/// Returns the is spindle on property.
		/// </summary>
		/// <param name="aPolygon">3D Point</param>
		/// <returns>true, if the spindle is on</returns>
		private bool IsSpindleOn(Polygon aPolygon)
		{
			// Reads bit 4 of the point's Commands through BitNr.IsOne.
			return BitNr.IsOne( 4, aPolygon.Commands);
		}
		/// <summary>
		/// Returns the is pump on property.
		/// </summary>
		/// <param name="aPolygon">3D Point</param>
		/// <returns>true, if the pump is on</returns>
		private bool IsPumpOn(Polygon aPolygon)
		{
			// Same test as IsSpindleOn, on bit 2.
			return BitNr.IsOne(2, aPolygon.Commands);
		}
		public long CurrentCount
		{
			get
			{
				return myCurrentCount;
			}
		}
		/// <summary>
		/// The number of points in the list, the upper limit for CurrentCount.
		/// </summary>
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
	}
}
