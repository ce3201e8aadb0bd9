/*
 * Converts a text plotter file into a list of pen-up and pen-down points, and can also guess
 * whether a file is in that format by sniffing its first characters. Create has HpglParser split
 * the file into lines and then feeds each line to CreateLine. CreateLine runs a fixed chain of Add
 * methods, one per command (SP, PR, PU, PD, PA, AA, AR, CI). They all change one shared current
 * point, myPolygon, along with the relative flag and the last-pen-command flags. Every produced
 * point goes through Save, which drops repeats and writes the rest to the temp file via
 * PolygonWriter. The caller then reads the finished PolygonList from GetVectors.
 */
using System;
using System.IO;
using System.Collections.Generic;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Layout;

namespace De.Selmerex.Hpgl
{
	/// <summary>
	/// Works as both the importer for the plotter file and the source of CNC data. Parsing state
	/// lives in fields and carries over from one line to the next, so the results depend on the
	/// order in which lines arrive.
	/// </summary>
	public class HpglReader : I_FileReader, I_CncData
	{
		/// <summary>
		/// The copy of the last polygon passed to the writer, which Save uses to skip exact
		/// repeats. It stays null until the first write.
		/// </summary>
		private Polygon myLastPolygon = null;
		/// <summary>
		/// The current pen position, pen state and tool, changed in place by every command. Save
		/// stores clones of it, and ID goes up once per input line.
		/// </summary>
		private Polygon myPolygon = new Polygon(0,0,0,0);
		private StringParser myParser = new StringParser();
        private ActiveTool myActiveTool = new ActiveTool();
        private PolygonList myPolygonList;
        private PolygonWriter myWriter;
        /// <summary>
        /// Set by PR and cleared by PA. It stays in force over later lines until the other command
        /// appears.
        /// </summary>
        private bool myRelative;
		/// <summary>
		/// This flag and myPUSaved record whether the last pen command was PD or PU. That lets a
		/// line holding only coordinates carry on the earlier command.
		/// </summary>
		private bool myPDSaved;
		private bool myPUSaved;
		/// <summary>
		/// myIndex, myX and myY are the outputs of ParsePointXY: the end position of the parse and
		/// the last pair parsed.
		/// </summary>
		private int myIndex;
		private float myX;
		private float myY;
		private HpglParser myHpglParser = new HpglParser();
		private string myFile="";
		private string myMessage="";
		private HpglProperties myProperties;
		private LayoutSettings myLayoutSettings;
		private long myMaxCount;
		private long myCurrentCount;
		/// <summary>
		/// Set by an SP command. The next pen-down point that Save gets is then preceded by a
		/// pen-up copy, so the tool change happens with the pen raised.
		/// </summary>
		private bool myNewSp;

		public HpglReader(HpglProperties aProperties, LayoutSettings aLayoutSettings, string aTempFile)
		{
			myProperties = aProperties;
			myLayoutSettings = aLayoutSettings;
			// The list and the writer are built on the same temp file path.
			myPolygonList = new PolygonList(aTempFile,Dimension.Level2D,false);
			myPolygonList.LoadExactly = aProperties.LoadExactly;
			myWriter = new PolygonWriter(aTempFile);
		}

		#region I_FileReader Member

		public bool ShowProperties(object aFormObject, De.Selmerex.Help.HelpSettings aHelpSettings)
		{
			if (myProperties.ViewPropertiesDialog)
			{
				ImportHpgl Import = new ImportHpgl(myProperties, aHelpSettings);
				Import.Show(aFormObject,myLayoutSettings);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// If parsing throws, the message text is kept for Message and the exception is rethrown.
		/// The finally block closes the writer in both the success and the failure case.
		/// </summary>
		public void Create(string aFile)
		{
			try
			{
				myFile = aFile;
				myHpglParser.Read(myFile);
				CreateLines();
			}
			catch (Exception ex)
			{
				myMessage = ex.Message+"InnerException: "+ex.InnerException;
				throw ex;
			}
			finally
			{
				myWriter.Close();
			}
		}

		public string Message
		{
			get
			{
				return myMessage;
			}
		}

		public string Name
		{
			get
			{
				return "Hpgl";
			}
		}

		public string FileType
		{
			get
			{
				return "*.plt";
			}
		}
		#endregion

		private void CreateLines() 
		{
			// MaxCount equals the number of parsed lines, and CurrentCount rises by one per line.
			// Together they allow progress reporting.
			myMaxCount = myHpglParser.GetArrayList().Count;
			Init();
			foreach( string Line in myHpglParser.GetArrayList() ) 
			{
				CreateLine(Line);
				// The ID goes up for every line, even one that holds no recognised command.
				myPolygon.ID++;
				myCurrentCount++;
			}	
		}

		#region I_CncData Member

		public long MaxCount
		{
			get {return myMaxCount;}
		}

		public long CurrentCount
		{
			get {return myCurrentCount;}
		}
		/// <summary>
		/// Clears only the pen flags and the list. The current point, the counters and the relative
		/// mode keep their values.
		/// </summary>
		private void Init()
		{
			myPDSaved = false;
			myPUSaved = false;
			myPolygonList.List.Clear();
		}

		public PolygonList GetVectors()
		{
			return myPolygonList;
		}

		public PolygonList GetDrills()
		{
			return null;
		}

		public List<string> GetComments()
		{
			return new List<string>();
		}

		/// <summary>
		/// Reads the first 3000 characters in upper case. It returns true if the first PD and first
		/// PU are less than 100 apart, or if the first PA lies before position 100 and a second PA
		/// follows within 100 characters. For example, in "IN;PA0,0;PD;PU;" PD is at 9 and PU at
		/// 12, so the result is true. Read errors are stored and rethrown.
		/// </summary>
		public bool IsThis(string aFile)
		{
			int Max = 100;
			try
			{
				TxtFile File = new TxtFile(aFile);
				char[] Text = File.Read(3000);
				string Look = (new string(Text)).ToUpper();

				int IndexPD = Look.IndexOf("PD");
				int IndexPU = Look.IndexOf("PU");
				if (IndexPD >= 0 && IndexPU >=0 && Math.Abs(IndexPD-IndexPU) < Max)
					return true;

				int IndexPA = Look.IndexOf("PA");
				if (IndexPA >= 0 && IndexPA < Max)
				{
					int IndexPA2 = Look.IndexOf("PA",IndexPA+1);
					if (IndexPA2 > 0 && IndexPA2-IndexPA < Max)
						return true;
				}
			}
			catch(System.IO.IOException ex)
			{

				myMessage = ex.Message;
				throw ex;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// CreateLine extracts the commands of the plotter-file line
		/// </summary>
		/// <param name="aLine">Line of the plotter-file</param>
		private void CreateLine(string aLine) 
		{
			// struct First SPn;
			AddTxx(aLine);
			// struct Pn PA, PU, PR
			AddPR(aLine);
			// Each Add method reacts only to the first match of its two letters, wherever that is
			// in the line. The commands are handled in this fixed order, not in the order they
			// appear in the text.
			AddPU(aLine);
			AddPD(aLine);
			AddPA(aLine);
			// struct Other AA, AR, CI
			AddAA(aLine);
			AddAR(aLine);
			AddCI(aLine);
		}

		/// <summary>
		/// Byte.Parse throws for a number above 255. A tool number from 100 to 255 is mapped to 0
		/// by GetNumber.
		/// </summary>
		private void AddTxx( string aLine) 
		{
			int IndexSP = aLine.IndexOf("SP");

			if (IndexSP != -1)		// SPn
				if (myParser.ParseToStrNumber(aLine, IndexSP, 1, false))
				{
					myPolygon.T = GetNumber(Byte.Parse(myParser.StrNumber));
					myNewSp = true;
				}
		}

		/// <summary>
		/// For example, SP120 adds Txx(120) to FailedTools and selects tool 0.
		/// </summary>
		private byte GetNumber(byte aT)
		{	
			int MaxT = 99;
			int MinT = 0;
			if (aT > MaxT || aT < MinT)
			{
				Txx Tool = new Txx((int)aT);
				myPolygonList.FailedTools.Add(Tool);
				return 0;
			}
			else
				return aT;
		}
			
			
		/// <summary>
		/// With PU, the pen is raised and every coordinate pair after the command is saved. Without
		/// PU, a line is read from column 0 as more pen-up points only if the pen is up, the last
		/// pen command was PU, and the line holds none of PD, AA, AR, PR or CI.
		/// </summary>
		private void AddPU(string aLine) 
		{
			int Index;
			if ((Index=aLine.IndexOf("PU"))!=-1) // PU
			{
				myPolygon.SetUp();
				CreatePolygons(aLine, Index + 2, false);
				
				myPUSaved = true;
				myPDSaved = false;
			}
			else // ohne PU
				if (!myPolygon.IsDown() && myPUSaved && aLine.IndexOf("PD") == -1 &&
							aLine.IndexOf("AA") == -1 && aLine.IndexOf("AR") == -1 && 
							aLine.IndexOf("PR") == -1 && aLine.IndexOf("CI") == -1)
					CreatePolygons(aLine, 0, false);
		}

		private void AddPD(string aLine) 
		{
			int Index;
			if ((Index=aLine.IndexOf("PD"))!=-1) // PD
			{
				myPolygon.SetDown();
				// Before the first write, a pen-down point at 0,0 with the current tool is saved.
				// It is written ahead of the drawing.
				if (!myWriter.IsWrited)
				{	
					Polygon PolyFirst = myPolygon.Clone();
					PolyFirst.X = 0;
					PolyFirst.Y = 0;
					PolyFirst.SetDown();
					Save(PolyFirst);
				}

				// Passing true makes the loop run once even when no pair follows. A bare "PD;"
				// therefore still saves the current position with the pen down.
				CreatePolygons(aLine, Index + 2, true);

				myPUSaved = false;
				myPDSaved = true;
			}
			else // ohne PD
				if(myPolygon.IsDown() && myPDSaved && aLine.IndexOf("PU") == -1 &&
							aLine.IndexOf("AA") == -1 && aLine.IndexOf("AR") == -1 && 
							aLine.IndexOf("PR") == -1 && aLine.IndexOf("CI") == -1 &&
							aLine.IndexOf("PA") == -1)
					CreatePolygons(aLine, 0, false);
		}

		private void AddPA(string aLine) 
		{
			int Index;
			if ((Index=aLine.IndexOf("PA"))!=-1) // PA
			{
				myRelative = false;
				CreatePolygons(aLine, Index + 2, false);
			}
		}		

		private void AddAA(string aLine) 
		{
			int Index;
			if ((Index=aLine.IndexOf("AA"))!=-1) // AA
				CreateAA(aLine, Index + 2);
		}		

		private void AddAR(string aLine) 
		{
			int Index;
			if ((Index=aLine.IndexOf("AR"))!=-1) // AR
				CreateAR(aLine, Index + 2);
		}		
		private void AddCI(string aLine) 
		{

			int Index;
			if ((Index=aLine.IndexOf("CI"))!=-1) // CI
				CreateCircle(aLine, Index + 2);
		}		
		
		private void AddPR(string aLine) 
		{
			int Index;
			if ((Index=aLine.IndexOf("PR"))!=-1) // PR
			{
				myRelative = true;
				CreatePolygons(aLine, Index + 2, false);
			}
		}

		/// <summary>
		/// Saves one point for each coordinate pair found from aIndex on, with i moving to the
		/// parse end each time. For example, "PU10,20,30,40;" gives the points (10,20) and (30,40),
		/// or steps of those sizes in relative mode. If aLastXY forces a pass with no pair,
		/// SetPolygon uses myX and myY as they were left: zeroed in relative mode, or the last
		/// parsed or arc values otherwise.
		/// </summary>
		private void CreatePolygons(string aLine, int aIndex, bool aLastXY) 
		{
			for (int i=aIndex; ParsePointXY(aLine,i)|| aLastXY; i=myIndex, aLastXY = false) 
			{
				SetPolygon(myX,myY);
				Save(myPolygon);
                myActiveTool.UpdateActiveToolNumbers(myPolygon, myPolygonList.ActiveTools);
			}
		}

		/// <summary>
		/// Needs three numbers, which are the centre X, centre Y and the third value handed to
		/// ArcCircle. If any of them is missing, nothing is drawn. Afterwards the current point and
		/// myX/myY are set to the arc's BeginX and BeginY.
		/// </summary>
		private void CreateAA(string aLine, int aIndex) 
		{
			if (myParser.ParseToFloatNumber(aLine, aIndex, false))
			{
				double X = myParser.FloatNumber;
				if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
				{
					double Y = myParser.FloatNumber;
					if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
					{
						ArcCircle arc = new ArcCircle();
						arc.CreateAA(myPolygon,X,Y,myParser.FloatNumber,myProperties.ArcSolution,myProperties.GetVectorLength(),myProperties.Unit);
						AddToList(arc.GetArrayList());
						
						myPolygon.X = (float) arc.BeginX;
						myPolygon.Y = (float) arc.BeginY;
						myX = myPolygon.X;
						myY = myPolygon.Y;
					}
				}
			}
		}
		
		
		
		/// <summary>
		/// The same as CreateAA, except that the centre is an offset from the current point. For
		/// example, at (100,50), AR10,0,90 uses the centre (110,50).
		/// </summary>
		private void CreateAR(string aLine, int aIndex) 
		{
			if (myParser.ParseToFloatNumber(aLine, aIndex, false))
			{
				float X = (float) myParser.FloatNumber;
				if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
				{
					float Y = (float) myParser.FloatNumber;
					if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
					{
						ArcCircle arc = new ArcCircle();
						X += myPolygon.X;  //Origin
						Y += myPolygon.Y;
						arc.CreateAA(myPolygon,X,Y,myParser.FloatNumber,myProperties.ArcSolution,myProperties.GetVectorLength(),myProperties.Unit);
						AddToList(arc.GetArrayList());				
						
						myPolygon.X = (float) arc.BeginX;
						myPolygon.Y = (float) arc.BeginY;
						myX = myPolygon.X;
						myY = myPolygon.Y;
					}
				}
			}
		}
		
		/// <summary>
		/// The arc points go through Save, so the pen-up insertion after SP and the repeat filter
		/// apply to them as well.
		/// </summary>
		private void AddToList(List<Polygon> aList)
		{
			foreach(Polygon sPolygon in aList)
			{
				Save(sPolygon); 
                myActiveTool.UpdateActiveToolNumbers(myPolygon, myPolygonList.ActiveTools);
			}
		}
		
		
		private void CreateCircle(string aLine, int aIndex) 
		{
			// CI5.08;
			if (myParser.ParseToFloatNumber(aLine, aIndex, false))
			{
				ArcCircle arc = new ArcCircle();
				// The cast to long drops the fraction of the radius, so 5.08 becomes 5.
				arc.CreateCI(myPolygon,(float)(long)myParser.FloatNumber,myProperties.ArcSolution,myProperties.GetVectorLength(),myProperties.Unit);
				AddToList(arc.GetArrayList());				
			}
		}
		
		/// <summary>
		/// In relative mode the pair is added to the current point. Otherwise it replaces the
		/// current point.
		/// </summary>
		private void SetPolygon(float aX, float aY) 
		{	
			if (myRelative) 
			{
				myPolygon.X = myPolygon.X+aX;
				myPolygon.Y = myPolygon.Y+aY;
			}
			else 
			{
				myPolygon.X = aX;
				myPolygon.Y = aY;			
			}
		}
		
		/// <summary>
		/// Returns true only when two numbers parse, and only then is myIndex moved. If the first
		/// number fails in relative mode, myX and myY are set to 0. If only the second fails, myX
		/// keeps the new value.
		/// </summary>
		private bool ParsePointXY(string aString, int aIndex) 
		{
			if (myParser.ParseToFloatNumber(aString, aIndex, false)) 
			{
				myX = (float)myParser.FloatNumber;
				if (myParser.ParseToFloatNumber(aString, myParser.Index, false)) 
				{
					myY = (float)myParser.FloatNumber;
					myIndex = myParser.Index;
					return true;
				}
			}
			else
				if (myRelative)
				{
					myX = 0;
					myY = 0;
				}
			return false;
		}

        private void Save(Polygon aPolygon)
        {
            // myNewSp is cleared by any save, including a pen-up one, so the extra pen-up copy is
            // added at most once per SP.
            if (myNewSp && aPolygon.IsDown())
            {
                Polygon PolyUp = aPolygon.Clone();
                PolyUp.SetUp();
                myWriter.Write(PolyUp);
            }

            myNewSp = false;

            if (myLastPolygon == null)
            {
                myWriter.Write(aPolygon);
                myLastPolygon = aPolygon.Clone();
            }
            else
            {
                // A point is written when its position or pen state differs from the last written
                // point, or when its Commands value differs.
                if (!(aPolygon.X == myLastPolygon.X && aPolygon.Y == myLastPolygon.Y &&
                    aPolygon.IsDown() == myLastPolygon.IsDown()) || aPolygon.Commands != myLastPolygon.Commands)
                {
                    myWriter.Write(aPolygon);
                    myLastPolygon = aPolygon.Clone();
                }
            }
        }
	}
}
