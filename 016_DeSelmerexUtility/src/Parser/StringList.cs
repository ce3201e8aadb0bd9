using System.Collections.Generic;

namespace De.Selmerex.Utility.Parser
{
	/// <summary>
	/// A list of distinct strings; Check gives the index of a string and adds it when it is new.
	/// </summary>
	public class StringList
	{
		private List<string> myList = new List<string>();

		public int Check(string aString)
		{
			int index = myList.IndexOf(aString);
			if (index < 0)
			{
				myList.Add(aString);
				index = myList.Count - 1;
			}
			return index;
		}
	}
}
