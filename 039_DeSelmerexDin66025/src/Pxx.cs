/*
 * Collects the subprograms that follow the M30 line of the program the parser is reading. ReadLxx
 * remembers the parser position, reads to the end, and restores the position in finally, so the
 * caller's reading continues where it was. Any exception during the scan ends it silently, keeping
 * the blocks already stored. GetLxx then looks a block up by its number.
 */
using System;
using System.Collections.Generic;

namespace De.Selmerex.Din66025
{
	public class Pxx
	{
		public Pxx()
		{
		}
		
		/// <summary>
		/// After M30, a line with M99 and then P opens a block whose first entry is the text from P
		/// on, for example "M99 P12" gives "P12". The opening M99 brings the count to 1, and the
		/// next M99 line brings it to 2, failing the count check and closing the block. A block is
		/// stored only if it holds at least one body line.
		/// </summary>
		public void ReadLxx(Din66025Parser aDin66025Parser,string aM00_Identifier)
		{
			List<string> SubPrg = new List<string>();
			
			int          aM99_Index = -1;
			int          aM99_Count = 0;
			bool         aM30_Found = false;
			bool         aM99_Found = false;
			
			long position = aDin66025Parser.Position;
			try 
			{
				while (aDin66025Parser.Read(aM00_Identifier))
				{
					if (aM30_Found)
					{
						int index = aDin66025Parser.Current.IndexOf("M99");			
						if (index != -1)
						{
							aM99_Count ++;
						}
		  
						aM99_Index = aDin66025Parser.Current.IndexOf("P");   
						if ((index != -1) && (aM99_Index != -1) && (aM99_Index > index) && (aM99_Count < 2))
						{
							aM99_Found = true;
							SubPrg     = new List<string>();
							SubPrg.Add(aDin66025Parser.Current.Substring(aM99_Index));
						}
						else
						{
							if (index != -1)
							{
								if (SubPrg.Count > 1)
								{
									mySubPrograms.Add(SubPrg);
								}
								
								aM99_Count = 0;
								aM99_Found = false;
							}
							else
							{
								if (aM99_Found)
								{
									SubPrg.Add(aDin66025Parser.Current);
								}
							}
						}
					}
					else
					{
						int index = aDin66025Parser.Current.IndexOf("M30");			
						if (index != -1)
						{
							aM30_Found = true;
						}
					}
				}
			}	     
			catch 
			{
			}
			finally
			{
				aDin66025Parser.Position = position;
			}
		}

		/// <summary>
		/// Parses the first entry after its P as the number, so int.Parse throws if other text
		/// follows it on the opening line. Returns a new list with the block's lines, or null when
		/// no block matches.
		/// </summary>
		public List<string> GetLxx(int aLxx)
		{
			foreach (List<string> subPrg in mySubPrograms)
			{
				if (subPrg.Count > 0)
				{
					int l = int.Parse(subPrg[0].Substring(1));
					if (l == aLxx)
					{
						List<string> ret = new List<string>();
						foreach (string xx in subPrg)
						{
							ret.Add(xx);
						}
						return ret;
					}
				}
			}
			return null; 
		}

		private List<List<string>> mySubPrograms = new List<List<string>>();
	}
}
