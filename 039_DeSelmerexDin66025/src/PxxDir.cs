/*
 * Loads subprogram n from the file n.nc in the given directory, reading every line through the
 * parser. It returns null when the file is missing, yields no lines, or a read throws. The parser
 * is closed in finally, including on the early return.
 */
using System.Collections.Generic;
using System.IO;

namespace De.Selmerex.Din66025
{
	public class PxxDir
	{
		private string myDirectory = "";
		private Din66025Parser myDin66025Parser = new Din66025Parser();

		public PxxDir(string aDirectory)
		{
			myDirectory = aDirectory;
		}

		public List<string> Get(int aLxx,string aM00_Identifier)
		{
			if (File.Exists(myDirectory+"\\"+aLxx.ToString()+".nc"))
			{
				myDin66025Parser.File = myDirectory+"\\"+aLxx.ToString()+".nc";
				myDin66025Parser.Open();
		  
				List<string> ret = new List<string>();
				try 
				{
					while (myDin66025Parser.Read(aM00_Identifier))
					{
						ret.Add(myDin66025Parser.Current);
					}
		  
					if (ret.Count > 0)
					{
						return ret;
					}
				}	     
				catch 
				{
				}
				finally
				{		
					myDin66025Parser.Close();
				}
			}

			return null;
		}
	}
}
