/*
 * Converts a text drill file into drill hits in a temporary polygon list. Create has
 * SiebMaierParser read the file, then passes each returned line to CreateLine. CreateLine takes X
 * and Y numbers through StringParser, updates the current tool from a T number, and has
 * SaveCommand write the hit through PolygonWriter. One shared Polygon carries X, Y and T from line
 * to line, so a line without Y keeps the last Y. IsThis checks whether a file looks like this
 * format.
 */
using System;
using System.IO;

using De.Selmerex.Utility.Parser;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Layout;
using De.Selmerex.Help;

namespace De.Selmerex.SiebMaier
{
	public class SiebMaierReader : I_FileReader, I_CncData
	{
		LayoutSettings myLayoutSettings = null;
		Polygon myPolygon = new Polygon();
		PolygonList myPolygonList = null;
		StringParser myParser = new StringParser();
		string myFile = "";
		PolygonWriter myWriter = null;
		SiebMaierParser mySiebMaierParser = new SiebMaierParser();
		SiebMaierProperties mySiebMaierProperties = null;
		/// <summary>
		/// MaxCount is the number of parsed lines and CurrentCount rises by one per processed line,
		/// so callers can poll progress.
		/// </summary>
		long myMaxCount = 0;
		long myCurrentCount = 0;
		string myMessage = "";
		public SiebMaierReader(SiebMaierProperties aProperties, LayoutSettings aLayoutSettings, string aTempFile)
		{
			mySiebMaierProperties = aProperties;
			myLayoutSettings = aLayoutSettings;
			myPolygonList = new PolygonList(aTempFile, Dimension.Level2D, false);
			myPolygonList.LoadExactly = false;
			myWriter = new PolygonWriter(aTempFile);
		}
		public long MaxCount
		{
			get{return myMaxCount;}
		}
		public long CurrentCount
		{
			get{return myCurrentCount;}
		}
		public string Name
		{
			get{return "Sieb & Maier";}
		}
		public string FileType
		{
			get{return "*.drl";}
		}
		public bool ShowProperties(Object aFormObject,HelpSettings aHelpSettings)
		{
			if(mySiebMaierProperties.ViewPropertiesDialog)
			{
				ImportSiebMaier aImportSiebMaier = new ImportSiebMaier(mySiebMaierProperties,aHelpSettings);
				aImportSiebMaier.Show(aFormObject,myLayoutSettings);
				return true;
			}
			else
				return false;
		}
		public void Create(string aFile)
		{
			myFile = aFile;
			myPolygonList.List.Clear();
			try
			{
				mySiebMaierParser.Read(myFile);
				myMaxCount = mySiebMaierParser.GetArrayList().Count;
				foreach(string aText in mySiebMaierParser.GetArrayList())
				{
					CreateLine(aText);
					myCurrentCount++;
				}
			}
			catch(System.IO.IOException e)
			{
				myMessage = e.Message;
				// The error text is kept for Message before the exception is rethrown to the
				// caller.
				throw e;
			}
			finally
			{
				// The writer is closed whether parsing succeeds or throws.
				myWriter.Close();
			}
		}
		public string Message
		{
			get{return myMessage;}
		}
		public bool IsThis(string aFile)
		{
			int aScope = 50;
			try
			{
				TxtFile aTxtFile = new TxtFile(aFile);
				string aText = new string(aTxtFile.Read(3000)).Replace(" ","").ToUpper();
				int indexX = aText.IndexOf('X');
				int indexY = aText.IndexOf('Y');
				// The rule needs both letters within 50 characters of each other and at least one
				// character after each. For example, "X1000Y2000" gives indexes 0 and 5, a gap of
				// 5.
				if(indexX >= 0 && indexY >= 0 && Math.Abs(indexX-indexY) < aScope && aText.Length > indexX+1 && aText.Length > indexY+1)
				{
					StringParser aParser = new StringParser();
					if(aParser.ParseToStrNumber(aText,indexX+1,1,true) && aParser.ParseToStrNumber(aText,indexY+1,1,true))
					{
						return true;
					}
				}
			}
			catch(System.IO.IOException e)
			{
				myMessage = e.Message;
				throw e;
			}
			return false;
		}
		private void CreateLine(string aLine)
		{
			bool isCoordinate = false;
			// Starting from the previous point means a missing axis keeps its last value.
			float aX = myPolygon.X;
			float aY = myPolygon.Y;
			if(IsCoordinate(aLine,myPolygon.X,'X'))
			{
				if(mySiebMaierProperties.Always5SiebMaier)
				{
					string aNumber = myParser.StrNumber;
					// The digits are padded on the right to five characters, so "123" becomes
					// "12300" and parses as 12300. Numbers of five or more digits are left
					// unchanged.
					for(int i=0;i < 5 - myParser.StrNumber.Length;i++)
						aNumber += "0";
					aX = float.Parse(aNumber);
				}
				else
				{
					aX = float.Parse(myParser.StrNumber);
				}
				isCoordinate = true;
			}
			if(IsCoordinate(aLine,myPolygon.Y,'Y'))
			{
				if(mySiebMaierProperties.Always5SiebMaier)
				{
					string aNumber = myParser.StrNumber;
					for(int i=0;i < 5 - myParser.StrNumber.Length;i++)
						aNumber += "0";
					aY = float.Parse(aNumber);
				}
				else
				{
					aY = float.Parse(myParser.StrNumber);
				}
				isCoordinate = true;
			}
			// The tool is set after both coordinates are parsed because SetTxx reuses myParser and
			// overwrites StrNumber. The new tool still applies to this line's hit.
			SetTxx(aLine);
			if(isCoordinate == true)
				SaveCommand(aX,aY);
		}
		private void SetTxx(string aLine)
		{
			int indexT = aLine.IndexOf('T');
			if(indexT != -1)
			{
				if(myParser.ParseToStrNumber(aLine,indexT+1,0,true))
				{
					// byte.Parse throws for numbers above 255.
					myPolygon.T = GetNumber( byte.Parse(myParser.StrNumber) );
				}
			}
		}
		private bool IsCoordinate(string aLine,float aCoordinate,char aTyp)
		{
			int indexTyp = aLine.IndexOf(aTyp);
			if(indexTyp != -1)
			{
				if(myParser.ParseToStrNumber(aLine,indexTyp+1,1,true))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Each hit is written as three states at the same point: up, down, then up again.
		/// </summary>
		private void SaveCommand(float aX,float aY)
		{
			myPolygon.X = aX;
			myPolygon.Y = aY;
			myPolygon.SetUp();
			myWriter.Write(myPolygon);
			myPolygon.SetDown();
			myWriter.Write(myPolygon);
			myPolygon.SetUp();
			myWriter.Write(myPolygon);
		}
		private byte GetNumber(byte aT)
		{
			int aMaxKuerzel = 99;
			int aMinKuerzel = 0;
			// Tool numbers above 99 are recorded in FailedTools and replaced by tool 0.
			if(aT > aMaxKuerzel || aT < aMinKuerzel)
			{
				Txx aToolNumber = new Txx((int)aT);
				myPolygonList.FailedTools.Add(aToolNumber);
				return 0;
			}
			return aT;
		}
		public PolygonList GetVectors()
		{
			// This reader yields only drill hits, so no vector list is returned.
			return null;
		}
		public PolygonList GetDrills()
		{
			return myPolygonList;
		}
		public System.Collections.Generic.List<string> GetComments()
		{
			// No comments are collected, and each call returns a new empty list.
			return new System.Collections.Generic.List<string>();
		}
	}
}
