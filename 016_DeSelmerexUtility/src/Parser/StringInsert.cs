namespace De.Selmerex.Utility.Parser
{
	/// <summary>
	/// Fills the placeholders %1, %2 ... of a text with the given values in that order.
	/// </summary>
	public static class StringInsert
	{
		public static string Get(string aText, params string[] aInsert)
		{
			if (aText == null || aInsert == null)
				return aText;
			// From the last to the first, so %1 does not take the front of %10.
			for (int i = aInsert.Length; i > 0; i--)
				aText = aText.Replace("%" + i, aInsert[i - 1]);
			return aText;
		}
	}
}
