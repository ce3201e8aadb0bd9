/*
 * Reads a DIN 66025 or ISEL NCP program line by line and turns its G, M, T, F, S, coordinate and
 * subprogram words into polygon points written to a temporary file. Create resets the shared
 * state, opens the parser and feeds each line to CreateLine, which dispatches to the R, Txx, Mxx,
 * Gxx, Fxx, Sxx, Lxx and Coordinate handlers. All of them change one current polygon, myPolygon,
 * and the modal fields kept beside it. Save clones that polygon, applies NCP scaling or G53–G60
 * offsets, the zero position and the G70 factor, then hands the clone to the PolygonWriter. IsThis
 * sniffs the start of a file to decide whether it looks like this format, and IsLineCorrectly runs
 * one line in check mode, where Save only raises a success flag.
 */
using System;
using System.Collections.Generic;
namespace De.Selmerex.Din66025
{
	public class Din66025Reader : Utility.CNC.I_FileReader,Utility.CNC.I_CncData
	{
		/// <summary>
		/// Builds a reader with fresh SMC5D settings; apart from where the layout and SMC5D
		/// settings come from, it matches the constructor below step for step.
		/// </summary>
		public Din66025Reader(Utility.CNC.DinProperties aProperties,Layout.LayoutSettings aLayoutSettings,string aTempFile,bool aDisable5AxesParams)
		{
			myProperties=aProperties;
			myLayoutSettings=aLayoutSettings;
			mySMC5dSettings=new De.Selmerex.SMC5D.Settings.SMC5dSettings();
			// myTempFile must be set before SetInstacesWithNewProperties, because the PolygonList
			// created there is bound to this path.
			myTempFile=aTempFile;
			myG53G60=new G53G60(myProperties);
			myExtension=new Extension(myProperties);
            myProperties.PP.Init();

            SetInstacesWithNewProperties();

			// The writer opens the same temp file path that the PolygonList was given.
			myWriter=new Utility.CNC.PolygonWriter(myTempFile);
			
			// With AD0 on, the start command word sets bit 16384 and clears 32768 and 65536; Sxx
			// later uses these same bits to choose which AD*SpindleSpeedSaved slot receives the
			// spindle speed.
			if(myProperties.AD0.On) 
			{
				myPolygon.Commands=Utility.Formulary.BitNr.Or(16384,myPolygon.Commands);
				myPolygon.Commands=Utility.Formulary.BitNr.Reset(32768,myPolygon.Commands);
				myPolygon.Commands=Utility.Formulary.BitNr.Reset(65536,myPolygon.Commands); 
			}
			// The polygon starts in the same up state that G0 selects.
			myPolygon.SetUp();		
		}
		/// <summary>
		/// Same setup as the other constructor, but the layout settings are taken from the passed
		/// SMC5D settings, so both share one object.
		/// </summary>
		public Din66025Reader(Utility.CNC.DinProperties aProperties,SMC5D.Settings.SMC5dSettings aSMC5dSettings,string aTempFile,bool aDisable5AxesParams) 
		{
			myProperties=aProperties;
			myLayoutSettings=aSMC5dSettings.LayoutSettings;
			mySMC5dSettings=aSMC5dSettings;
			myTempFile=aTempFile;
			myG53G60=new G53G60(myProperties);
			myExtension=new Extension(myProperties);
            myProperties.PP.Init();

            SetInstacesWithNewProperties();

			myWriter=new Utility.CNC.PolygonWriter(myTempFile);
		
			if(myProperties.AD0.On) 
			{
				myPolygon.Commands=Utility.Formulary.BitNr.Or(16384,myPolygon.Commands);
				myPolygon.Commands=Utility.Formulary.BitNr.Reset(32768,myPolygon.Commands);
				myPolygon.Commands=Utility.Formulary.BitNr.Reset(65536,myPolygon.Commands); 
			}
			myPolygon.SetUp();	
		}
		/// <summary>
		/// After this call exactly one of myG84 and myG84v6 is non-null, chosen by UseG84v6; case
		/// 84 in Gxx tests both for null, so only the chosen handler runs.
		/// </summary>
		private void InitG84v()
		{
			if(myProperties.UseG84v6)
			{
				myG84=null;
				myG84v6=new G84v6(myProperties);
			}
			else
			{
				myG84v6=null;				
				myG84 =new G84(myProperties);
			}
			
		}
		
		#region I_FileReader 
		public long MaxCount 
		{
			get 
			{
				return myMaxCount;
			}
		}
		/// <summary>
		/// Together with MaxCount, which is the parser length captured in Init, this gives a
		/// progress ratio while Create runs.
		/// </summary>
		public long CurrentCount 
		{
			get 
			{
				return myDin66025Parser.Counter;
			}
		}
		
		/// <summary>
		/// After the dialog closes, InitG84v runs again so the G84 handler matches the UseG84v6
		/// value now in myProperties.
		/// </summary>
		public bool ShowProperties(object aFormObject,Help.HelpSettings aHelpSettings) 
		{
			if(myProperties.ViewPropertiesDialog) 
			{
				ImportDIN66025 z=new ImportDIN66025(myProperties,aHelpSettings);
				z.Show(aFormObject,mySMC5dSettings); 
				InitG84v();
				return true;
			}
			else
				return false;
		}
		/// <summary>
		/// Called from both constructors and again at the start of each Create, so every run gets a
		/// new empty PolygonList and fresh Mxx, G87, G81G82 and G83 state.
		/// </summary>
		private void SetInstacesWithNewProperties()
		{
			myMxx=new Mxx(myProperties);
			
			// Arc resolution comes from ArcDetail when it is positive; otherwise the vector length
			// from the properties is used.
			if(myProperties.ArcDetail>0) 
			{
				myArc=new Utility.Formulary.Arc(myProperties.ArcSolution,myProperties.ArcDetail,myProperties.DecimalPlaces);
			}
			else
				myArc=new Utility.Formulary.Arc(myProperties.ArcSolution,myProperties.GetVectorLength(),myProperties.DecimalPlaces); 
			
			
			myPolygonList=new Utility.CNC.PolygonList(myTempFile,Utility.CNC.Dimension.Level2D,myProperties.Axis4InGrad,true); 
			myPolygonList.DataFrom=Utility.CNC.DataFrom.Din66025;

			myG87=new G87(myProperties);
			InitG84v();
			

			myG81G82=new G81G82();
			myG83=new G83();
		}
		public void Create(string aFile) 
		{						
			// Leave check mode so Save writes polygons; IsLineCorrectly switches it on and only
			// this line switches it off again.
			myIsCheck=false;
			
			myProperties.RMemory.Clear();
			myDin66025Parser.Comments.Clear();

			myProperties.M00Commands.Clear();
			InitMessageOption();
            SetInstacesWithNewProperties();					
			myProperties.ResetG111();
			myProperties.Extensions.Clear();

			try
			{ 
				myDin66025Parser.File=aFile;
			
				// NCP detection must come first, because IsNCP is read by nearly every handler;
				// for NCP files arc centres are never taken as relative to the current position.
				myNCP.Check(myDin66025Parser.File);
				if(myNCP.IsNCP)
				{
					myProperties.G0203Relativ=false;
				}
				Init();

				// Every axis starts unset, so the first move cannot inherit a stale position from
				// an earlier run.
				InitStartPosition();			
			
				#region Dim
				System.GC.Collect();
				// Reading stops at the first M30 recognised by Mxx or when the parser has no more
				// lines; myId adds up the lines consumed, so each saved polygon carries its source
				// position as ID.
				while(!myMxx.IsM30 && (myDin66025Parser.Read(myProperties.M00Identifier)==true))
				{					

					myId+=myDin66025Parser.ReadLines;										
				
					// NCP lines containing this marker are skipped entirely.
					if(myNCP.IsNCP && myDin66025Parser.Current.IndexOf("IMF_PBL_")!=-1) 
					{
					}
					else
					{ 
						// The NCP converter rewrites the line before it is handled; the final true
						// lets this line expand subprogram calls.
						CreateLine(myNCP.Get(myDin66025Parser.Current),true);
					
						// While a G25 loop is open, the innermost loop records the parser position
						// just after each processed line.
						if(myLoopList.Count>0)
						{
							myLoopList[myLoopList.Count-1].SetPosition(myDin66025Parser.Position+1);
						}
						// Any subprogram lines fetched by an Lxx word on this line are run now,
						// before the next file line is read.
						InsertSubProgramm();
					}
				}
				#endregion

				// For a 3D result, the deviation axis is chosen from which axes never held a
				// non-zero set value in Save; when neither X nor Y did, AToY wins because it is
				// assigned last.
				if(myPolygonList.GetDimension()==Utility.CNC.Dimension.Level3D) 
				{					
					if(!myXAxis)
						myPolygonList.DeviationAxis=Utility.CNC.DeviationAxis.AToX;
					if(!myYAxis)
						myPolygonList.DeviationAxis=Utility.CNC.DeviationAxis.AToY;					
						
				}
				ShowMessage();
			}
			catch(Exception ex)
			{
				// The message is prefixed with the text of the line being parsed when the error
				// occurred.
				throw new Exception("Line: " + myDin66025Parser.Current+ " " + ex.Message);
			}
			finally
			{

				// The writer and the parser are closed even when parsing throws.
				myWriter.Close();
				myDin66025Parser.Close();
		
				System.GC.Collect();
			}
		}
		/// <summary>
		/// A line with no digit is rejected at once; otherwise it runs through CreateLine in check
		/// mode and the result is the flag Save sets, while any exception counts as not correct.
		/// </summary>
		public bool IsLineCorrectly(string aLine) 
		{
			try
			{
				if(aLine.IndexOfAny(new char[] {'0','1','2','3','4','5','6','7','8','9'})==-1) 
				{
					return false;
				}
				myIsCheck=true;
				CreateLine(aLine,true);
			}
			catch
			{
				return false;
			}
			return myLineOk;
		}
		
		/// <summary>
		/// Opens the parser and captures its length as the progress maximum before any line is
		/// read.
		/// </summary>
		private void Init() 
		{						
			myDin66025Parser.Open();
			myMaxCount=myDin66025Parser.Length;
			myId=0;
			myMxx.Reset();
			myProperties.TxxListWithD.Clear();
		}
		/// <summary>
		/// The value -1e+30 is the "not set" marker: G91, Save and the axis flags all skip axes
		/// that hold it.
		/// </summary>
		private void InitStartPosition() 
		{			
			myPolygon.X=-1e+30f;
			myPolygon.Y=-1e+30f;
			myPolygon.Z=-1e+30f;
			myPolygon.A=-1e+30f;
			myPolygon.B=-1e+30f;
			myPolygon.C=-1e+30f;
			myAxisMove=0;
		}
		/// <summary>
		/// Element 0 of the fetched list is skipped and lines from index 1 on are run; for a list
		/// of four lines, items 1, 2 and 3 are processed. They pass false, so they cannot expand
		/// further subprograms and are checked by the separate subprogram IfElse.
		/// </summary>
		private void InsertSubProgramm() 
		{
			if(myLxxList!=null) 
			{				
				int z=1;
				while(myLxxList.Count>z) 
				{
					CreateLine(myLxxList[z++],false);
				}
				myLxxList.Clear();
				myLxxList=null;								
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
				return "Din 66025; ISEL NCP";
			}
		}
		public string FileType 
		{
			get 
			{
				return "*.nc;*.ncp";
			}
		}
		public void Dispose() 
		{
			myWriter.Close();			
		}
		
		/// <summary>
		/// The first 3000 characters are upper-cased and tested for X, Y and Z anywhere in the
		/// text; at least two of the three must appear. Then either the NCP signature test or any
		/// "G0" or "G1" substring accepts the file, for example "G1 X10 Y5" gives a count of 2 and
		/// matches "G1".
		/// </summary>
		public bool IsThis(string aFile) 
		{
			myProperties.RMemory.Clear();
			myDin66025Parser.Comments.Clear();
			Utility.File.Txt.TxtFile z =new Utility.File.Txt.TxtFile(aFile);			
			try
			{
				byte y=0;
                string text = new string(z.Read(3000)).ToUpper();
                if (IsDin(text, "X"))
                {
                    y++; 
                }
                if (IsDin(text, "Y"))
                {
                    y++;
                }
                if (IsDin(text, "Z"))
                {
                    y++;
                }          
                
                if (y > 1) 
					{
						if(myNCP.IsThis(text)) 
						{
							return true;
						}
					}
				if(y>1) 
				{
					if(IsDin(text,"G00") || IsDin(text,"G0")) 
					{						
						return true;
					}
					if(IsDin(text,"G01") || IsDin(text,"G1")) 
					{						
						return true;
					}
				}				
			}
			catch(System.IO.IOException  ex)
			{
				// The IO error text is kept for Message before it is rethrown.
				myMessage=ex.Message;
				throw;				
			}
			return false;
		}
		/// <summary>
		/// A plain substring test, so "G0" also matches "G00" and "G1" matches "G10".
		/// </summary>
		private static bool IsDin(string aString,string aCommand) 
		{			
			long z=aString.IndexOf(aCommand);
			if(z>=0) 
			{
				return true;
			}
			return false;
		}
		
		public Utility.CNC.PolygonList GetVectors() 
		{
			return myPolygonList;
		}
		/// <summary>
		/// This reader supplies no separate drill list; drill cycles are written into the vector
		/// list.
		/// </summary>
		public Utility.CNC.PolygonList GetDrills() 
		{
			return null;
		}	
		public List<string> GetComments() 
		{
			return myDin66025Parser.Comments;
		}		

		#endregion		
		
		#region Create
		/// <summary>
		/// Handles one program line; main-file lines pass aLxx true, subprogram lines false.
		/// </summary>
		private void CreateLine(string aLine,bool aLxx)
		{			
			//Comment
			if(!myDin66025Parser.IdentifierM00Found) 
			{
				// Braces are removed and the text trimmed only when the parser has not flagged the
				// M00 identifier; a flagged line is read for M words alone and saved only if it
				// sets M00.
				aLine=myParser.RemoveBrace(aLine);
				aLine=aLine.Trim();
			}
			else
			{
				Mxx(aLine);
				if(myMxx.IsM00) 
				{
					Save(myPolygon,true);					
				}
				return;
			}
			
			bool aCheck=true;
			// Main and subprogram lines keep separate IF/ELSE state, so a condition open in one
			// cannot affect the other.
			if(myProperties.UseIFCommand) 
			{                    
				if(aLxx)
				{
					aCheck=myIfElse.Check(aLine,myProperties.RMemory);
				}
				else
				{
					aCheck=myIfElseSub.Check(aLine,myProperties.RMemory);
				}
			}
			// Lines of one character or less, and lines an IF condition rejects, produce nothing.
			if(aLine.Length>1 & aCheck==true) 
			{
				// A line taken by an extension is saved on its own, and ExtensionID is reset so
				// the next polygon does not carry it.
				if(myProperties.ExtensionsOn && myExtension.Set(myPolygon,aLine,myDin66025Parser.OriginalLine)) 
				{
					Save(myPolygon,true);
					myPolygon.ExtensionID=-1;
				}
				else
				{
					#region Gxx, Mxx, Txx,...			
					// R runs first so register values are in memory before coordinates of the form
					// X=... read them; Txx runs before the coordinates because a tool change can
					// reset all axes.
					R(aLine);
					Txx(aLine);
					Mxx(aLine);
					// Gxx returns true for G25, G26, G73 and G81–G83, which save their own
					// polygons, so the rest of the line is not read.
					if(Gxx(aLine)) 
					{
						return;
					}
					Fxx(aLine);
					Sxx(aLine);						
					// Coordinates are not read while a subprogram call was expanded or while the
					// modal code is G25 or G26.
					if(!Lxx(aLine,aLxx) && myGxx!=25 && myGxx!=26)
					{
						#endregion
						// When an arc was generated, or the modal code is G87, G84 or the 101 set
						// by G54–G60, the coordinate words are not treated as a straight move.
						if(!G2G3(aLine) && myGxx!=87 && myGxx!=84 && myGxx!=101)
						{
							Coordinate('X',aLine);
							Coordinate('Y',aLine);
							Coordinate('Z',aLine);
							Coordinate(myProperties.CharacterFor4Axis,aLine);
							Coordinate(myProperties.CharacterFor5Axis,aLine);
							Coordinate(myProperties.CharacterFor6Axis,aLine);
						}
						// At most one polygon is saved per line, and only when a coordinate, M
						// word, spindle speed or G28 marked a change.
						if(myNewXYZA) 
						{
							myNewXYZA=false;													
							InsertM03M05(myPolygon);
							Save(myPolygon,true);
						}
					}
					// A G40 deferred to the next line takes effect here, after that line's move
					// has been saved.
					G40();
				}
			}

		}
		#endregion
		/// <summary>
		/// Raised once at the end of Create when the unknown-command message option is active.
		/// </summary>
		public event ShowMessageEventHandler ShowMessageBecauseCommandNotFound;
		
		private void InitMessageOption() 
		{
			// The flag is set only when showing is enabled and both the command and the message
			// text are non-empty.
			if(myProperties.ShowMessage && myProperties.MessageCommand.Length>0 && myProperties.Message.Length>0) 
			{
				myProperties.ShowMessageBecauseCommandNotFound=true;				
			}
			else
			{
				myProperties.ShowMessageBecauseCommandNotFound=false;
			}
		}
		private void ShowMessage() 
		{
			// Reads the flag at the end of a run, so whatever value Create leaves in it decides
			// whether the event fires.
			if(myProperties.ShowMessageBecauseCommandNotFound)
			{			
				if(ShowMessageBecauseCommandNotFound!=null) 
				{
					ShowMessageBecauseCommandNotFound(myProperties.Message);
				}
			}
		}		
		/// <summary>
		/// Scans every 'G' in the line and runs the handler for the number parsed after it; each
		/// case only needs to move z past the current 'G' so the next IndexOf finds the following
		/// one.
		/// </summary>
		private bool Gxx(string aLine)
		{						
			int z=0;
			bool aBegin=true;

			do 
			{						
				z=aLine.IndexOf('G',z);
				
				// On the first pass a line with no 'G' still runs when the modal code is 73 or
				// 81–84, reusing myGxx; after "G81 ..." a bare "X10 Y20" line repeats the G81
				// cycle at the new position.
				if(IsG81G84(aBegin) || z!=-1)
				{
					aBegin=false;
				
					int aGxx;
					//Default G81 für G81 bis G84
					if(z==-1)
					{
						aGxx=myGxx;
					}
					else
					{
						aGxx=Utility.Parser.DllString.StrToL(aLine.Substring(z+1));
					}

					switch(aGxx)
					{
							#region G25
						// G25 opens a loop; R registers feed its parameters only when R commands
						// are enabled and the file is not NCP, and the loop joins the stack only
						// if G25 accepts the line.
						case 25:
							myGxx=25;
							G2526Loop zLoop=new G2526Loop();
							if(myProperties.UseRCommand && !myNCP.IsNCP) 
							{
								if(zLoop.G25(aLine,myProperties.RMemory))
								{
									myLoopList.Add(zLoop);
								}
							}
							else
							{
								if(zLoop.G25(aLine,null))
								{							
									myLoopList.Add(zLoop);
								}
							}
							return true;
							#endregion
							#region G26
						// G26 works on the innermost open loop and removes it once G26 returns
						// false.
						case 26:
							myGxx=26;
							if(myLoopList.Count>0)
							{
								if(myLoopList[myLoopList.Count-1].G26(myDin66025Parser)==false)
								{
									myLoopList.RemoveAt(myLoopList.Count-1);									
								}

							}							
							return true;
							#endregion
							#region G28.../G28P...
						// "G28P" is recognised by 'P' three characters after the G, so "G28P" at
						// z=0 needs aLine[3]=='P'; each form sets its own command bit for one
						// saved point only, with Z unset and the tool up.
						case 28:                            
							if(aLine.Length>z+3 && aLine[z+3]=='P')
							{
								myGxx=28;								
								myPolygon.Commands=Utility.Formulary.BitNr.Or(524288,myPolygon.Commands);								
								myPolygon.Z=-1e+30f;
								myPolygon.SetUp();
								z+=3;
								Save(myPolygon,false);
								myPolygon.Commands=Utility.Formulary.BitNr.Reset(524288,myPolygon.Commands);								
							}
							else
							{
								myGxx=28;
								myPolygon.Commands=Utility.Formulary.BitNr.Or(131072,myPolygon.Commands);
								myPolygon.Z=-1e+30f;
								myPolygon.SetUp();
								z+=2;
								Save(myPolygon,false);
								myPolygon.Commands=Utility.Formulary.BitNr.Reset(131072,myPolygon.Commands);
							}				
							// Forces CreateLine to save the line even if it has no coordinates.
							myNewXYZA=true;							
							break;
							#endregion	
							#region G53...G60
						case 53:									
							// The writer's PolygonIndex ties the offset to the output position
							// from which it applies.
							myG53G60.SetG53(aLine,myWriter.PolygonIndex);
							z+=2;						
							break;
						case 54:
							// Code 101 marks a zero-offset line so CreateLine does not read its
							// coordinates as a move; SetG54_G59 returns the index from which
							// scanning continues.
							myGxx=101;
							if(myProperties.UseRCommand && !myNCP.IsNCP) 
							{
								z=myG53G60.SetG54_G59(54,aLine,z+1,myWriter.PolygonIndex,myProperties.RMemory);
							}
							else
							{
								z=myG53G60.SetG54_G59(54,aLine,z+1,myWriter.PolygonIndex,null); 
							}
							break;
						case 55:
							myGxx=101;
							if(myProperties.UseRCommand && !myNCP.IsNCP) 
							{
								z=myG53G60.SetG54_G59(55,aLine,z+1,myWriter.PolygonIndex,myProperties.RMemory);
							}
							else
							{
								z=myG53G60.SetG54_G59(55,aLine,z+1,myWriter.PolygonIndex,null);
							}
							break;
						case 56:
							myGxx=101;
							if(myProperties.UseRCommand && !myNCP.IsNCP) 
							{
								z=myG53G60.SetG54_G59(56,aLine,z+1,myWriter.PolygonIndex,myProperties.RMemory);
							}
							else
							{
								z=myG53G60.SetG54_G59(56,aLine,z+1,myWriter.PolygonIndex,null);
							}
							break;
						case 57:
							myGxx=101;
							if(myProperties.UseRCommand && !myNCP.IsNCP) 
							{
								z=myG53G60.SetG54_G59(57,aLine,z+1,myWriter.PolygonIndex,myProperties.RMemory);
							}
							else
							{
								z=myG53G60.SetG54_G59(57,aLine,z+1,myWriter.PolygonIndex,null);
							}
							break;
						case 58:
							myGxx=101;
							if(myProperties.UseRCommand && !myNCP.IsNCP) 
							{
								z=myG53G60.SetG54_G59(58,aLine,z+1,myWriter.PolygonIndex,myProperties.RMemory);
							}
							else
							{
								z=myG53G60.SetG54_G59(58,aLine,z+1,myWriter.PolygonIndex,null);
							}
							break;
						case 59:
							myGxx=101;
							if(myProperties.UseRCommand && !myNCP.IsNCP) 
							{
								z=myG53G60.SetG54_G59(59,aLine,z+1,myWriter.PolygonIndex,myProperties.RMemory);
							}
							else
							{
								z=myG53G60.SetG54_G59(59,aLine,z+1,myWriter.PolygonIndex,null);
							}
							break;
						case 60:
							myGxx=101;
							myG53G60.SetG60();
							z+=2;
							break;
							#endregion
							#region G73
						// G73 is run by the G83 handler with the configured lifting distance;
						// every generated polygon becomes the current one, so the next line
						// continues from the end of the cycle.
						case 73:                          
							myGxx=73;									
							myG83.Set(myPolygon,aLine,z+1,Convert.ToDouble(myProperties.LiftingDistance));								
							foreach(Utility.CNC.Polygon zPolygon in myG83.Polygons)
							{
								InsertM03M05(zPolygon);
								Save(zPolygon,false);
								myPolygon=zPolygon;
							}
							return true;							
							#endregion
							#region G80
						// G80 clears all drill cycle handlers and sets the modal code to 0, which
						// stops bare coordinate lines from repeating a cycle.
						case 80:							
							myG81G82.Reset();
							myG83.Reset();	
							myGxx=0;
							if (myG84!=null) 
							{
								myG84.Reset();
							}
							if (myG84v6!=null) 
							{
								myG84v6.Reset();
							}
							z+=2;
							break;
							#endregion
							#region G81
						case 81:			
							myGxx=81;										
							myG81G82.Set(myPolygon,false,aLine,z+1);
							foreach(Utility.CNC.Polygon zPolygon in myG81G82.Polygons) 
							{
								InsertM03M05(zPolygon);
								Save(zPolygon,false);							
								myPolygon=zPolygon;
							}					
							return true;
							#endregion
							#region G82
						case 82:				
							myGxx=82;							
							myG81G82.Set(myPolygon,true,aLine,z+1);
							foreach(Utility.CNC.Polygon zPolygon in myG81G82.Polygons) 
							{
								InsertM03M05(zPolygon);
								Save(zPolygon,false);								
								myPolygon=zPolygon;
							}
							return true;
							#endregion
							#region G83
						case 83:					
							myGxx=83;							
							myG83.Set(myPolygon,aLine,z+1);
							foreach(Utility.CNC.Polygon zPolygon in myG83.Polygons) 
							{
								InsertM03M05(zPolygon);
								Save(zPolygon,false);								
								myPolygon=zPolygon;
							}						
							return true;
							#endregion
							#region G84
						// Unlike the other cycles, G84 leaves myPolygon unchanged and breaks
						// instead of returning, so later G words on the line are still scanned.
						case 84:
                            myGxx=84;

                            if(myG84v6!=null) 
                            {
                                z=myG84v6.Set(myPolygon,aLine,z+1);
                                foreach(Utility.CNC.Polygon zPolygon in myG84v6.Polygons) 
                                {
                                    InsertM03M05(zPolygon);
                                    Save(zPolygon,false);
                                }
                            }
                            if(myG84!=null) 
                            {
                                z=myG84.Set(myPolygon,aLine,z+1);
                                foreach(Utility.CNC.Polygon zPolygon in myG84.Polygons) 
                                {
                                    InsertM03M05(zPolygon);
                                    Save(zPolygon,false);
                                }
                            }
                            break;
                            #endregion
							#region G86
						case 86:
							myGxx=86;
							z+=2;
							break;
							#endregion
							#region G87
						case 87:
							myGxx=87;									
							// SetG87 returns the index from which scanning continues.
							z=SetG87(aLine,z);							
							break;
							#endregion							
							#region G0
						// G0 and G1 only switch the tool state here; the move itself is saved by
						// CreateLine from the coordinates.
						case 0:
							myGxx=0;							
							myPolygon.SetUp();							
							z+=2;							
							break;
							#endregion
							#region G1
						case 1:
							myGxx=1;							
							myPolygon.SetDown();							
							z++;							
							break;
							#endregion
							#region G2/G3
						case 2:
							myGxx=2;							
							z+=2;							
							break;
						case 3:
							myGxx=3;							
							z++;							
							break;
							#endregion
							#region G4
						case 4:
							// The dwell word is searched from just after the 'G'.
							G4(aLine,z+1);							
							z+=2;							
							break;
							#endregion
							#region G90/G91
						// G90 clears the relative bases, so coordinates are taken as absolute
						// again.
						case 90:                            
							myRelativX=0;
							myRelativY=0;
							myRelativZ=0;
							myRelativA=0;
							myRelativB=0;
							myRelativC=0;
							myIsG91=false;
							z+=2;
							break;
						// G91 starts relative mode from the current position, copying only axes
						// that are set; an unset axis keeps its previous base.
						case 91:							
							if(myPolygon.X!=-1e+30f)
								myRelativX=myPolygon.X;
							if(myPolygon.Y!=-1e+30f)
								myRelativY=myPolygon.Y;
							if(myPolygon.Z!=-1e+30f)
								myRelativZ=myPolygon.Z;
							if(myPolygon.A!=-1e+30f)
								myRelativA=myPolygon.A;
							if(myPolygon.B!=-1e+30f)
								myRelativB=myPolygon.B;
							if(myPolygon.C!=-1e+30f)
								myRelativC=myPolygon.C;
							myIsG91=true;
							z++;
							break;
							#endregion
							#region G40
						case 40:							
							// With G40NextLine set, cancellation waits for the next Z word or the
							// end of the line instead of acting at once.
							if(myProperties.G40NextLine) 
							{
								myG40NextLine=true;
							}
							else
							{
								myPolygon.SetG40();
							}				
							z+=2;							
							break;
							#endregion
							#region G41/G42
						case 41:
							myPolygon.SetG41();							
							// The compensation side is recorded in the polygon list's G41/G42 tool
							// list for the current tool.
							myActiveTool.UpdateG4243ToolList(myPolygon,myPolygonList.G41G42Tools);
							z+=2;							
							break;
						case 42:
							myPolygon.SetG42();
							myActiveTool.UpdateG4243ToolList(myPolygon,myPolygonList.G41G42Tools);
							z++;							
							break;
							#endregion
							#region G70/G71
						case 70:
							// G70 makes Save multiply every set axis by 25.4; G71 turns this off.
							myIsG70=true;
							z+=2;
							break;
						case 71:
							myIsG70=false;
							z+=2;
							break;
							#endregion
						case 111:
							// G111 is bound to the tool that is current when it is read.
							myProperties.SetG111(myPolygon.T);							
							z+=3;
							break;
						default:
							z++;
							break;
					}
				}
			}
			while(z!=-1);
			return false;
		}
		/// <summary>
		/// True only on the first pass of Gxx while the modal code is 73 or 81–84, which lets a
		/// line without 'G' repeat the active cycle.
		/// </summary>
		private bool IsG81G84(bool aBegin)
		{
			if((myGxx>80)&&(myGxx<85) || myGxx==73)
			{
				if(!aBegin)
				{
					return false;									
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Applies a deferred G40 once and clears the pending flag.
		/// </summary>
		private void G40()
		{
			if(myG40NextLine)
			{
				myPolygon.SetG40();
				myG40NextLine=false;
			}
		}
		private int SetG87(string aLine,int aIndex)
		{
			// The tool diameter comes from a D word read earlier in the file when this tool had
			// one, otherwise from the configured tool table.
			if(CheckDiameter(myPolygon))
			{
				myProperties.ToolDiameter=myPolygonList.Tools.GetTool(myPolygon.T).Diameter;								
			}
			else
			{
				myProperties.ToolDiameter=myProperties.Tools.GetTool(myPolygon.T).Diameter;
			}
			aIndex=myG87.Set(myPolygon,aLine,aIndex+1);					
			foreach(Utility.CNC.Polygon aPolygon in myG87.Polygons)
			{
				InsertM03M05(aPolygon);
				Save(aPolygon,false);
			}			
			return aIndex;
		}
		/// <summary>
		/// True when Txx recorded a D diameter for the polygon's tool during this run.
		/// </summary>
		private bool CheckDiameter(Utility.CNC.Polygon aPolygon)
		{
			foreach(byte zT in myProperties.TxxListWithD) 
			{
				if(zT==aPolygon.T) 
				{  
					return true;
				}
			}
			return false;
		}		
		/// <summary>
		/// Handles the line as an arc only when the modal code is 2 or 3 and the line contains I, J
		/// or K; otherwise the words are read as a straight move.
		/// </summary>
		private bool G2G3(string aLine)
		{
			if((myGxx==2 || myGxx==3) && (aLine.IndexOf('I')!=-1 || aLine.IndexOf('J')!=-1 || aLine.IndexOf('K')!=-1))
			{
				if(myProperties.UseRCommand && !myNCP.IsNCP) 
				{					
					myRForG0203.FindXYZValues(aLine,myPolygon,myIsG91,myR,myProperties.RMemory);
					// In absolute mode with G0203Relativ, the current position is passed as the
					// base for the arc values; otherwise the G91 relative bases are used.
					if(myProperties.G0203Relativ && myIsG91==false)
					{
						myArc.SetParams(aLine,myGxx,myPolygon,false,myPolygon.X,myPolygon.Y,myPolygon.Z,myRForG0203.X,myRForG0203.Y,myRForG0203.Z);
					}
					else
					{
						myArc.SetParams(aLine,myGxx,myPolygon,myIsG91,myRelativX,myRelativY,myRelativZ,myRForG0203.X,myRForG0203.Y,myRForG0203.Z); 
					}
				}
				else
				{
					if(myProperties.G0203Relativ && myIsG91==false)
					{
						myArc.SetParams(aLine,myGxx,myPolygon,false,myPolygon.X,myPolygon.Y,myPolygon.Z);
					}
					else
					{
						myArc.SetParams(aLine,myGxx,myPolygon,myIsG91,myRelativX,myRelativY,myRelativZ); 
					}
				}
				
				myArc.Create();
				// Returns true even when the arc yields no points, so the line's coordinates are
				// still not read as a straight move.
				if(myArc.PolygonList.Count>0) 
				{	
					foreach(byte[] aPolygonArray in myArc.PolygonList)
					{ 
						Utility.CNC.Polygon aPolygon=new Utility.CNC.Polygon(aPolygonArray);								

						InsertM03M05(aPolygon);
						Save(aPolygon,false);
					}
					// The last arc point becomes the current polygon with bit 4 cleared; in G91
					// the relative bases follow it.
					myPolygon=new Utility.CNC.Polygon(myArc.PolygonList[myArc.PolygonList.Count-1]);
					myPolygon.Commands=Utility.Formulary.BitNr.Reset(4,myPolygon.Commands);
					
					if(myIsG91) 
					{
						myRelativX=myPolygon.X;
						myRelativY=myPolygon.Y;
						myRelativZ=myPolygon.Z;
						myRelativA=myPolygon.A;
						myRelativB=myPolygon.B;
						myRelativC=myPolygon.C;
					}						
					myActiveTool.UpdateActiveToolNumbers(myPolygon,myPolygonList.ActiveTools);
					myActiveTool.UpdateActiveToolNumbersSequenceFromFile(myPolygon,myPolygonList.ActiveToolsSequenceFromFile);
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Compares with the last polygon written: a change to down sets bit 1 and, if AddG04 is
		/// positive, a dwell; a change to up clears bit 1. With nothing written yet, a down polygon
		/// gets bit 1 and the dwell.
		/// </summary>
		private void InsertM03M05(Utility.CNC.Polygon aPolygon)
		{
			if(myProperties.AddM03M05)
			{
				Utility.CNC.Polygon zPolygon;
				zPolygon=myWriter.LastPolygon;
				if(zPolygon!=null)
				{
					if(aPolygon.IsDown()!=zPolygon.IsDown() && aPolygon.IsDown())
					{
						aPolygon.Commands=Utility.Formulary.BitNr.Or(1,aPolygon.Commands);
						if(myProperties.AddG04 > 0) 
						{
							aPolygon.Wait=(uint)myProperties.AddG04;
						}
					}
					else
						if(!(aPolygon.IsDown()==zPolygon.IsDown()) && !(aPolygon.IsDown()))
					{
						aPolygon.Commands=Utility.Formulary.BitNr.Reset(1,aPolygon.Commands); 
					}
				}
				else
				{
					if(aPolygon.IsDown())
					{
						if(myProperties.AddG04 > 0) 
						{
							aPolygon.Wait=(uint)myProperties.AddG04;
						}
						aPolygon.Commands=Utility.Formulary.BitNr.Or(1,aPolygon.Commands);						
					}
				}
			}
		}
		private void Fxx(string aLine) 
		{
			// Only the first F on the line is read; NCP feed values are divided by 16.67.
			int z=aLine.IndexOf('F');
			if(z!=-1) 
			{
				myPolygon.Speed=Utility.Parser.DllString.StrToF(aLine.Substring(z+1));				
				if(myNCP.IsNCP)
				{
					myPolygon.Speed/=16.67f;
				}
			}
		}
		/// <summary>
		/// Handles every M word on the line, and the last SetMxx result decides whether the line is
		/// saved.
		/// </summary>
		private void Mxx(string aLine) 
		{
			int z=0;
			do 
			{
				z=aLine.IndexOf('M',z);
				if(z!=-1) 
				{				
					int aM=Utility.Parser.DllString.StrToL(aLine.Substring(z+1));
					// A parsed value of 0 counts as M0 only when the next character is '0', so an
					// 'M' followed by a non-digit is ignored; for M0 the position after 'M' is
					// passed as the last argument, otherwise the parsed code.
					if(aM==0) 
					{
						if(aLine[z+1]=='0')
						{
							myNewXYZA=myMxx.SetMxx(Utility.Parser.DllString.StrToL(aLine.Substring(z+1)),myPolygon,myProperties,aLine,z+1);
						}
					}
					else
					{
						myNewXYZA=myMxx.SetMxx(Utility.Parser.DllString.StrToL(aLine.Substring(z+1)),myPolygon,myProperties,aLine,aM);
					}
					z++;
				}
			}
			while(z!=-1);		
		}
		private void R(string aLine) 
		{
			// R words are evaluated only when R commands are enabled and the file is not NCP.
			if(myProperties.UseRCommand && !myNCP.IsNCP) 
			{
				myR.Set(aLine,myProperties.RMemory,myProperties.ExternRValues);              
			}
		}				
		private void Txx(string aLine)
		{
			// Only the first T on the line is read, and it needs at least one character after it.
			int z=aLine.IndexOf('T');		
			if(z!=-1 && z+1<aLine.Length)
			{	
				// GetNumber maps values outside 0–249 to tool 0.
				byte zT=GetNumber(Utility.Parser.DllString.StrToL(aLine.Substring(z+1)));

				if(myProperties.PP.On && myPolygon.T!=zT) 
				{
					myProperties.PP.SetRelay(myPolygon,zT);
				}
                
				
                // With ResetIFTxx, a real tool change marks every axis unset and clears the axis
                // flags, so the next move is not offset from the old tool's position.
                if(myPolygon.T!=zT && myProperties.ResetIFTxx)
				{
					myPolygon.X=-1e+30f;
					myPolygon.Y=-1e+30f;
					myPolygon.Z=-1e+30f;
					myPolygon.A=-1e+30f;
					myPolygon.B=-1e+30f;
					myPolygon.C=-1e+30f;
					myAxisMove=0;
				}
				
				myPolygon.T=zT;

				if(z+2<aLine.Length)
				{
					// The diameter word is searched from two characters after 'T'; in "T3 D6" the
					// search starts at index 2, finds D at 3, stores diameter 6 for tool 3 and
					// adds tool 3 to TxxListWithD for SetG87.
					z=aLine.IndexOf('D',z+2);
			
					if(z!=-1) 
					{
						double zDouble=Utility.Parser.DllString.StrToD(aLine.Substring(z+1));

						Utility.CNC.ToolProperty zToolProperty =myPolygonList.Tools.GetTool(myPolygon.T);
						zToolProperty.Diameter=zDouble;
						myPolygonList.Tools.UpdateTool(zToolProperty);
						myProperties.TxxListWithD.Add(myPolygon.T);
					}
				}				
			}			
		}		
		private void Sxx(string aLine)
		{
			int z=aLine.IndexOf('S');
			if(z!=-1) 
			{
				int aSpindle=Utility.Parser.DllString.StrToL(aLine.Substring(z+1));
				// A changed spindle speed forces a save even without motion.
				if(aSpindle!=myPolygon.SpindleSpeed) 
				{
					myPolygon.SpindleSpeed=aSpindle;
					myNewXYZA=true;
				}
				// The speed is also stored in each AD slot whose bit is set in the current command
				// word.
				if(Utility.Formulary.BitNr.IsOne(16384,myPolygon.Commands)) 
				{
					myMxx.AD0SpindleSpeedSaved=myPolygon.SpindleSpeed;
				}
				if(Utility.Formulary.BitNr.IsOne(32768,myPolygon.Commands)) 
				{
					myMxx.AD1SpindleSpeedSaved=myPolygon.SpindleSpeed;
				}
				if(Utility.Formulary.BitNr.IsOne(65536,myPolygon.Commands)) 
				{
					myMxx.AD2SpindleSpeedSaved=myPolygon.SpindleSpeed;
				}
			}
		}
		//L10
		private bool Lxx(string aLine,bool aLxx) 
		{
			// Subprogram lines never expand further subprogram calls.
			if(aLxx==false)
			{
				return false;
			}
			int z=aLine.IndexOf(GetLxxName());
			// The call name must lie within the last three characters of the line: "P12" has z=0
			// and length 3, so it qualifies, while "P12 X5" does not.
			if(z!=-1 & aLine.Length<=z+3) 
			{
				int aLineIndex=Utility.Parser.DllString.StrToL(aLine.Substring(z+1));
				
				// The subprogram is first looked for in the program file itself; if not found
				// there, in the Pxx directory, whose reader is created once and then kept.
				Pxx zPxx=new Pxx();
				zPxx.ReadLxx(myDin66025Parser,myProperties.M00Identifier);

				myLxxList=zPxx.GetLxx(aLineIndex);
				if(myLxxList!=null)
				{
					Insert(myLxxList);
					// Returning true stops CreateLine from reading the calling line's coordinates.
					return true;
				}
				else
				{					
					if(myLxxDir==null)
					{
						myLxxDir=new PxxDir(myProperties.PxxDirectory);								
					}
					myLxxList=myLxxDir.Get(aLineIndex,myProperties.M00Identifier);
					
					Insert(myLxxList);
					return true;
				}
			}
			return false;
		}
		private void Insert(List<string> aList) 
		{
			// No change when no insert text is configured or the list is empty; otherwise each
			// line is rewritten in place.
			if(myProperties.Insert==null || myProperties.Insert.Length==0 || aList.Count==0) 
			{
				return;
			}
			for(int i=0;i<aList.Count;i++) 
			{
				aList[i]=Utility.Parser.StringInsert.Get(aList[i],myProperties.Insert);
			}
		}
		/// <summary>
		/// "P" is the default subprogram call name unless an alternative is configured.
		/// </summary>
		private string GetLxxName() 
		{
			if(myProperties.AlternativeLxxName==null || myProperties.AlternativeLxxName.Length==0)
			{
				return "P";
			}
			return myProperties.AlternativeLxxName;
		}															
		private void G4(string aLine,int aIndex) 
		{
			// The dwell word, named by G04H, is searched from just after the 'G'.
			int z=aLine.IndexOf(myProperties.G04H,aIndex);
			if(z!=-1) 
			{
				// With PP on and the remainder exactly "$", the dwell is taken from PP for the
				// current tool.
				if(myProperties.PP.On && aLine.Substring(z+1)=="$") 
				{
					myPolygon.Wait=myProperties.PP.GetG04H(myPolygon.T);
					InsertM03M05(myPolygon);
					Save(myPolygon,false);					
				}
				else
				{
					float zSeconds=Utility.Parser.DllString.StrToF(aLine.Substring(z+1));   
					// A zero dwell saves nothing; for non-NCP files the value is multiplied by
					// 1000, so H1.5 gives a Wait of 1500, while NCP values are used as read.
					if(zSeconds!=0) 
					{				
						if(myNCP.IsNCP) 
						{
							myPolygon.Wait=(uint)zSeconds;
						}
						else
						{
							myPolygon.Wait=(uint)(zSeconds*1000);
						}
						InsertM03M05(myPolygon);
						Save(myPolygon,false);
					}
				}
			}
		}
		/// <summary>
		/// Reads the value after the axis letter and adds the relative base; in G91 the base then
		/// follows the new position, so base 10 plus "X5" gives X=15 and a base of 15.
		/// </summary>
		private void Coordinate(char aCoordinate,string aLine)
		{
			int z=aLine.IndexOf(aCoordinate);
			if(z!=-1)
			{															
				// With R commands enabled in a non-NCP file, "X=..." is evaluated through the R
				// register memory instead of being parsed as a number.
				if(myProperties.UseRCommand && !myNCP.IsNCP && aLine[z+1]=='=') 
				{
					myCoordinate=Convert.ToSingle(myR.Get(aLine.Substring(z+2),myProperties.RMemory));
				}
				else
				{
					myCoordinate=Utility.Parser.DllString.StrToF(aLine.Substring(z+1));
				}
				//Z immer am Ende ausführen
				//Ausserdem bei Program Z+Resetting Z=-Z
				switch(aCoordinate)
				{
					case 'X':
						myPolygon.X=myCoordinate+myRelativX;
						if(myIsG91)
						{
							myRelativX=myPolygon.X;
						}
						if(!(Utility.Formulary.BitNr.IsOne(C_X,myAxisMove))) 
						{
							myAxisMove++;
						}
						myNewXYZA=true;
						break;
					case 'Y':
						myPolygon.Y=myCoordinate+myRelativY;
						if(myIsG91) 
						{
							myRelativY=myPolygon.Y;
						}
						if(!(Utility.Formulary.BitNr.IsOne(C_Y,myAxisMove)))
						{
							myAxisMove+=C_Y;
						}
						myNewXYZA=true;
						break;
					case 'Z':										
						// A pending G40 is applied before the Z value is stored; ZPresageChange
						// stores the negated sum.
						G40();						
						if(myProperties.ZPresageChange) 
						{
							myPolygon.Z=-(myCoordinate+myRelativZ);
						}
						else
						{
							myPolygon.Z=myCoordinate+myRelativZ;
						}
						if(myIsG91) 
						{
							myRelativZ=myPolygon.Z;
						}
						if(!(Utility.Formulary.BitNr.IsOne(C_Z,myAxisMove)))
						{
							myAxisMove+=C_Z;
						}
						myNewXYZA=true;
						break;
				}					
					
				// The fourth to sixth axes map to configured letters, and a blank letter turns
				// that axis off.
				if(myProperties.CharacterFor4Axis==aCoordinate && myProperties.CharacterFor4Axis!=' ') 
				{					
					myPolygon.A=myCoordinate+myRelativA;
					if(myIsG91) 
					{
						myRelativA=myPolygon.A;
					}
					if(!(Utility.Formulary.BitNr.IsOne(C_A,myAxisMove)))
					{
						myAxisMove+=C_A;
					}
					myNewXYZA=true;
				}	
				if(myProperties.CharacterFor5Axis==aCoordinate && myProperties.CharacterFor5Axis!=' ') 
				{
					myPolygon.B=myCoordinate+myRelativB;
					if(myIsG91) 
					{
						myRelativB=myPolygon.B;
					}
					if(!(Utility.Formulary.BitNr.IsOne(C_B,myAxisMove)))
					{
						myAxisMove+=C_B;
					}
					myNewXYZA=true;
				}
				if(myProperties.CharacterFor6Axis==aCoordinate && myProperties.CharacterFor6Axis!=' ') 
				{
					myPolygon.C=myCoordinate+myRelativC;
					if(myIsG91) 
					{
						myRelativC=myPolygon.C;
					}
					if(!(Utility.Formulary.BitNr.IsOne(C_C,myAxisMove)))
					{
						myAxisMove+=C_C;
					}
					myNewXYZA=true;
				}
			}			
		}		
		/// <summary>
		/// In check mode nothing is written and the only effect is the success flag.
		/// </summary>
		private void Save(Utility.CNC.Polygon aPolygon,bool aUpdateToolNumbers) 
		{
			if(myIsCheck)
			{
				myLineOk=true;
			}
			else
			{
				// Records whether X or Y ever held a non-zero set value, which Create uses to
				// choose the deviation axis.
				if(aPolygon.X!=0 && aPolygon.X!=-1e+30f) 
				{								
					myXAxis=true;
				}
				if(aPolygon.Y!=0 && aPolygon.Y!=-1e+30f)
				{
					myYAxis=true;
				}															
	
				aPolygon.ID=myId;						
				// Offsets and scaling act on a clone, so the live polygon keeps program
				// coordinates for later relative moves.
				Utility.CNC.Polygon zPolygon=aPolygon.Clone();
			
				// NCP coordinates on X, Y, Z and A are scaled by 0.001; other files get the
				// G53–G60 offset on X, Y and Z instead.
				if(myNCP.IsNCP)
				{
					if(zPolygon.X!=-1e+30f)
						zPolygon.X*=0.001f;
					if(zPolygon.Y!=-1e+30f)
						zPolygon.Y*=0.001f;
					if(zPolygon.Z!=-1e+30f)
						zPolygon.Z*=0.001f;               
					if(zPolygon.A!=-1e+30f)		
						zPolygon.A*=0.001f;
				}
				else
				{
					if(zPolygon.X!=-1e+30f)
						zPolygon.X+=Convert.ToSingle(myG53G60.PointXYZ.X);
					if(zPolygon.Y!=-1e+30f)
						zPolygon.Y+=Convert.ToSingle(myG53G60.PointXYZ.Y);
					if(zPolygon.Z!=-1e+30f)
						zPolygon.Z+=Convert.ToSingle(myG53G60.PointXYZ.Z);
				}
			
				// The zero position is added only to axes that have been moved since the start or
				// the last tool reset; Z gets no zero position shift here.
				if(Utility.Formulary.BitNr.IsOne(C_X,myAxisMove) && zPolygon.X!=-1e+30f)
					zPolygon.X+=Convert.ToSingle(myProperties.ZeroPosition.X);
				if(Utility.Formulary.BitNr.IsOne(C_Y,myAxisMove) && zPolygon.Y!=-1e+30f)
					zPolygon.Y+=Convert.ToSingle(myProperties.ZeroPosition.Y);
				if(Utility.Formulary.BitNr.IsOne(C_A,myAxisMove) && zPolygon.A!=-1e+30f)
					zPolygon.A+=Convert.ToSingle(myProperties.ZeroPosition.A);
				if(Utility.Formulary.BitNr.IsOne(C_B,myAxisMove) && zPolygon.B!=-1e+30f)
					zPolygon.B+=Convert.ToSingle(myProperties.ZeroPosition.B);
				if(Utility.Formulary.BitNr.IsOne(C_C,myAxisMove) && zPolygon.C!=-1e+30f)
					zPolygon.C+=Convert.ToSingle(myProperties.ZeroPosition.C);
                            
				// G70 scaling comes last, after offsets: X=2 with no offset, zero position 1 and
				// G70 becomes (2+1)*25.4 = 76.2.
				if(myIsG70)
				{
					if(zPolygon.X!=-1e+30f)
						zPolygon.X*=25.4f;
					if(zPolygon.Y!=-1e+30f)
						zPolygon.Y*=25.4f;
					if(zPolygon.Z!=-1e+30f)
						zPolygon.Z*=25.4f;
					if(zPolygon.A!=-1e+30f)
						zPolygon.A*=25.4f;
					if(zPolygon.B!=-1e+30f)
						zPolygon.B*=25.4f;
					if(zPolygon.C!=-1e+30f)
						zPolygon.C*=25.4f;
				}
				
				
				myWriter.Write(zPolygon);

				if(aUpdateToolNumbers) 
				{
					myActiveTool.UpdateActiveToolNumbers(aPolygon,myPolygonList.ActiveTools);
					myActiveTool.UpdateActiveToolNumbersSequenceFromFile(aPolygon,myPolygonList.ActiveToolsSequenceFromFile);
				}
				// Command bits and the dwell are cleared on the live polygon after the write, so
				// they are emitted with this one point only; the clone already written keeps them.
				aPolygon.Commands=Utility.Formulary.BitNr.Reset(4,aPolygon.Commands);
				//Bit 9
				aPolygon.Commands=Utility.Formulary.BitNr.Reset(512,aPolygon.Commands);
				//Bit 10
				aPolygon.Commands=Utility.Formulary.BitNr.Reset(1024,aPolygon.Commands);
				//Bit 11
				aPolygon.Commands=Utility.Formulary.BitNr.Reset(2048,aPolygon.Commands);
				//Bit 12
				aPolygon.Commands=Utility.Formulary.BitNr.Reset(4096,aPolygon.Commands);
				//G04
				aPolygon.Wait=0;
			}
		}
		/// <summary>
		/// Tool numbers 0–249 pass; others, such as 300, are listed in FailedTools and become tool
		/// 0.
		/// </summary>
		private byte GetNumber(int aT) 
		{
			int zMax=249;
			int zMin=0;
			if(aT>zMax || aT<zMin) 
			{                
				Utility.CNC.Txx zTxx=new Utility.CNC.Txx(aT);
				myPolygonList.FailedTools.Add(zTxx);
				return 0;
			}
			return Convert.ToByte(aT);
		}
		public delegate void ShowMessageEventHandler(string aMessage);
		#region Variable
		/// <summary>
		/// Created on the first subprogram that is not found in the program file, then reused.
		/// </summary>
		private PxxDir myLxxDir =null;
		/// <summary>
		/// Lines of the subprogram fetched for the current line; InsertSubProgramm runs them and
		/// sets this back to null.
		/// </summary>
		private List<string> myLxxList =null;

		private Utility.CNC.DinProperties myProperties=null;
		private Utility.CNC.PolygonList myPolygonList =null;
		private Utility.CNC.PolygonWriter myWriter =null;

		private Utility.Formulary.Arc myArc=null;
		private Utility.Parser.StringParser myParser=new Utility.Parser.StringParser();							
		
		private float myCoordinate=0; 
		/// <summary>
		/// Relative bases added to each coordinate; zero in G90, following the last position in
		/// G91.
		/// </summary>
		private float myRelativX=0;
		private float myRelativY=0;
		private float myRelativZ=0;
		private float myRelativA=0;
		private float myRelativB=0;
		private float myRelativC=0;
		private bool myIsG91=false;
		private bool myIsG70=false;
		
		private G53G60 myG53G60=null; 				
		private Utility.CNC.ActiveTool myActiveTool=new Utility.CNC.ActiveTool();
		private G87 myG87=null;
		private G84v6 myG84v6=null;
		private G84 myG84=null;
		private G81G82 myG81G82;
		private G83 myG83=null;						
		private RForG0203 myRForG0203=new RForG0203();

		/// <summary>
		/// Bit set of the axes moved since the start or the last tool reset, using the C_ constants
		/// below; Save reads it to decide which axes get the zero position.
		/// </summary>
		private byte myAxisMove=0; 
		private const int C_X=1;
		private const int C_Y=2;
		private const int C_Z=4;
		private const int C_A=8;
		private const int C_B=0x10;
		private const int C_C=0x20;

		/// <summary>
		/// Set by coordinates, M words, spindle changes and G28; CreateLine saves and clears it.
		/// </summary>
		private bool myNewXYZA=false; 
		private Mxx myMxx=null;		
		/// <summary>
		/// Modal G code of the last G word handled; 101 marks the G54–G60 codes.
		/// </summary>
		private int myGxx=0;   
		private Utility.CNC.Polygon myPolygon =new Utility.CNC.Polygon();					
		private bool myXAxis=false;                        
		private bool myYAxis=false;        
		/// <summary>
		/// Running count of source lines read, stamped on each saved polygon.
		/// </summary>
		private int myId=0;
		private bool myG40NextLine=false;
		
		private Extension myExtension=null;
		private SMC5D.Settings.SMC5dSettings mySMC5dSettings=null;
		private Layout.LayoutSettings myLayoutSettings=null;
		private NCP myNCP=new NCP();
		/// <summary>
		/// Stack of open G25 loops, innermost last.
		/// </summary>
		private List<G2526Loop> myLoopList=new List<G2526Loop>();
		private Din66025Parser myDin66025Parser=new Din66025Parser();

		private long myMaxCount=0;

		private string myTempFile="";
		private R myR=new R();
		/// <summary>
		/// Separate IF/ELSE state for main-program lines and for subprogram lines.
		/// </summary>
		private IfElse myIfElse=new IfElse();
		private IfElse myIfElseSub=new IfElse();
		/// <summary>
		/// Success flag for IsLineCorrectly, set by Save while in check mode.
		/// </summary>
		private bool myLineOk=false;
		private bool myIsCheck=false;
		private string myMessage="";
		#endregion
	}
}
