using System.Globalization;

namespace De.Selmerex.Utility.Parser
{
	/// <summary>
	/// Number conversions in the way of the C library: leading blanks are skipped, the longest
	/// number at the front is read, the rest is ignored, and text without a number gives 0.
	/// </summary>
	public static class DllString
	{
		public static float StrToF(string aString)
		{
			return (float)StrToD(aString);
		}

		public static double StrToD(string aString)
		{
			string number = StringParser.Number(aString, SkipBlanks(aString), false, true);
			double value;
			return double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		public static int StrToL(string aString)
		{
			string number = StringParser.Number(aString, SkipBlanks(aString), true, false);
			long value;
			if (!long.TryParse(number, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
				return 0;
			return value > int.MaxValue ? int.MaxValue : value < int.MinValue ? int.MinValue : (int)value;
		}

		private static int SkipBlanks(string aString)
		{
			int i = 0;
			while (aString != null && i < aString.Length && char.IsWhiteSpace(aString[i]))
				i++;
			return i;
		}
	}
}
