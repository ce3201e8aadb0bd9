/*
 * Reads a text file and splits its characters into HPGL element strings, which GetArrayList
 * returns. Text builds up until it is at least two characters long and contains an entry of
 * myHpglCommands. After that, digits, signs, dots, spaces, commas and line breaks are appended
 * until any other character closes the element. A ';' or line break is never stored. If one
 * arrives before a command was recognised, the pending text is replaced by an empty element.
 */
using System;
using System.Collections;

using De.Selmerex.Utility.File.Txt;

namespace De.Selmerex.Hpgl
{
	public class HpglParser : C_Hpgl
	{
		private ArrayList myElements = new ArrayList();
		public HpglParser()
		{
		}
		public ArrayList GetArrayList()
		{
			return myElements;
		}
		public void Read(string aFile)
		{
			try
			{
				// Earlier results are discarded, so each Read starts from an empty list.
				myElements.Clear();
				TxtFile file = new TxtFile(aFile);
				char[] buffer = file.ReadToEnd();
				if(buffer != null)
				{
					CreateElements(buffer);
				}
			}
			catch(System.IO.IOException e)
			{
				throw e;
			}
		}
		private void CreateElements(char[] aHpgl)
		{
			// Example "PA10,20;PD": "PA" is recognised at '1' and "PA10,20" is closed at ';'. Then
			// 'P','D' collect, and "PD" is added after the loop.
			bool DividerFound = false;
			int Index = -1;
			string Test = "";
			for(int i=0; i<aHpgl.Length; i++)
			{
				// test which hpgl command
				if(Index == -1)
				{
					if(Test.Length > 1)
					{
						Test = Test.ToUpper();
						Index = this.IsCommand(Test);
					}
				}

				// check
				if(Index != -1 && 
					!(aHpgl[i] >= '0' && aHpgl[i] <= '9') &&
					!(aHpgl[i] == '.' || aHpgl[i] == '-' || aHpgl[i] == '+' || aHpgl[i] == ' ' || aHpgl[i] == ',' || aHpgl[i] == '\r' || aHpgl[i] == '\n'))
				{
					myElements.Add(Test);
					Index = -1;
					Test = "";
					DividerFound = false;
				}
				else
				{
					if(Index == -1 && DividerFound)
					{
						Index = -1;
						if(Test.Length > 0)
							myElements.Add("");
						Test = "";
						DividerFound = false;
					}
				}
				
				if(aHpgl[i] == ';' || aHpgl[i] == '\n' || aHpgl[i] == '\r')
				{
					DividerFound = true;
				}
				else
				{
					Test += aHpgl[i];
				}
			}

			// Add last elements
			if(Test.Length > 0)
				myElements.Add(Test);
		}


		private int IsCommand(string aString)
		{
			for(int i=0; i<myHpglCommands.Length; i++)
			{
				int index = aString.IndexOf(myHpglCommands[i]);
				if(index != -1)
				{
					// This is the match position within aString, not the table index. Callers only
					// test it against -1.
					return index;
				}
			}
			return -1;
		}
	}
}
