/*
 * Recognises files written with FASTABS/MOVEABS-style keywords and rewrites their lines into DIN
 * words. Check reads up to 3000 characters, upper-cases them and sets the flag when IsThis finds
 * either keyword. Get then replaces each keyword found in C_NCP with the entry at the same index
 * of C_DIN. Get changes nothing until Check has set the flag.
 */
using System.IO;
using De.Selmerex.Utility.File.Txt;

namespace De.Selmerex.Din66025
{
	public class NCP
	{
	
	public const float C_NCP_VEL_FACTOR = 16.67f;

	/// <summary>
	/// Parallel to C_DIN: entry i is replaced by C_DIN[i], so both arrays must keep the same length
	/// and order.
	/// </summary>
	private string[] C_NCP = new string[] {"FASTABS",
											 "MOVEABS",
											 "VEL",
											 "SPINDLE CW",
											 "SPINDLE OFF",
											 "COOLANT ON",
											 "COOLANT OFF",
											 "GETTOOL",
											 "CCWABS",
											 "CWABS",
											 "PLANE XY",
											 "PLANE XZ",
											"PLANE YZ",
											"RPM",
											"TIME"};
	private string[] C_DIN = new string[] {"G00",
											 "G01",
											 "F",
											 "M03",
											 "M05",
											 "M08",
											 "M09",
											 "T",
											 "G03",
											 "G02",
											 "G17",
											 "G18",
											 "G19",
											 "S",
											 "G04 H"};
		private bool myNCP = false;

		public NCP()
		{
		}
		
		public void Check(string aFile)
		{
			TxtFile file = new TxtFile(aFile);
			myNCP = false;

			try 
			{
				string all = new string(file.Read(3000)).ToUpper();
				if (IsThis(all) == true)
				{
					myNCP = true;
				}
			}
			catch (IOException ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Replacements run in array order on the growing result, so "MOVEABS X10" becomes "G01
		/// X10". Matching is case-sensitive against the upper-case keywords.
		/// </summary>
		public string Get(string aString)
		{
			if (myNCP == true)
			{
				int len2 = C_NCP.Length;
				for (int i=0;i<len2;i++)
				{
					int pos = aString.IndexOf(C_NCP[i]);
					if (pos != -1)
					{
						aString = aString.Replace(C_NCP[i],C_DIN[i]);
					}
				}
			}
			return aString;
		}
		
		public bool IsNCP
		{
			get
			{
				return myNCP;
			}
		}

		public bool IsThis(string aString)
		{
			
			if (!(aString.IndexOf("FASTABS") == -1)) 
			{
				return true;
			}
			else if (!(aString.IndexOf("MOVEABS") == -1)) 
			{
				return true;
			}			
			return false;
		}		
	}
}
