using System.Globalization;
using System.Text;

namespace De.Selmerex.Utility.Parser
{
	/// <summary>
	/// Reads numbers out of a line of a drawing or G-code file. After a successful parse Index is
	/// the position behind the number, so the next number of the line can follow from there.
	/// </summary>
	public class StringParser
	{
		public double FloatNumber { get; private set; }

		public string StrNumber { get; private set; } = "";

		public int Index { get; private set; }

		/// <summary>
		/// Reads the number that follows aKey, e.g. "I" in "G02 X10 Y0 I5 J0".
		/// </summary>
		public bool ParseToFloatNumber(string aString, string aKey, bool aUnsigned)
		{
			int index = aString == null ? -1 : aString.IndexOf(aKey);
			if (index < 0)
				return false;
			return ParseToFloatNumber(aString, index + aKey.Length, aUnsigned);
		}

		/// <summary>
		/// Reads a decimal number at aIndex; blanks and commas in front of it are skipped.
		/// </summary>
		public bool ParseToFloatNumber(string aString, int aIndex, bool aUnsigned)
		{
			if (aString == null)
				return false;
			int i = aIndex;
			while (i < aString.Length && (char.IsWhiteSpace(aString[i]) || aString[i] == ','))
				i++;
			string number = Number(aString, i, false, false);
			double value;
			if (number.Length == 0 || (aUnsigned && (number[0] == '-' || number[0] == '+'))
				|| !double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				return false;
			FloatNumber = value;
			Index = i + number.Length;
			return true;
		}

		/// <summary>
		/// Reads the digits of a whole number that follows aIndex (letters of a command such as
		/// "SP" in front of it are skipped); aMinLength digits at least, with aUnsigned no sign.
		/// </summary>
		public bool ParseToStrNumber(string aString, int aIndex, int aMinLength, bool aUnsigned)
		{
			if (aString == null)
				return false;
			int i = aIndex;
			while (i < aString.Length && !char.IsDigit(aString[i]) && (aUnsigned || (aString[i] != '-' && aString[i] != '+')))
				i++;
			string number = Number(aString, i, true, false);
			int digits = number.TrimStart('-', '+').Length;
			if (digits == 0 || digits < aMinLength)
				return false;
			StrNumber = number;
			Index = i + number.Length;
			return true;
		}

		/// <summary>
		/// Removes the comments in round brackets from a G-code line.
		/// </summary>
		public string RemoveBrace(string aString)
		{
			StringBuilder result = new StringBuilder();
			int depth = 0;
			foreach (char c in aString)
			{
				if (c == '(')
					depth++;
				else if (c == ')' && depth > 0)
					depth--;
				else if (depth == 0)
					result.Append(c);
			}
			return result.ToString();
		}

		/// <summary>
		/// The longest number at aIndex: sign, digits and, unless aInteger, a point; an exponent
		/// only with aExponent, since in G-code a letter E starts the next word.
		/// </summary>
		internal static string Number(string aString, int aIndex, bool aInteger, bool aExponent)
		{
			if (aString == null || aIndex >= aString.Length)
				return "";
			int i = aIndex;
			if (aString[i] == '-' || aString[i] == '+')
				i++;
			int digits = 0;
			while (i < aString.Length && char.IsDigit(aString[i])) { i++; digits++; }
			if (!aInteger && i < aString.Length && aString[i] == '.')
			{
				i++;
				while (i < aString.Length && char.IsDigit(aString[i])) { i++; digits++; }
			}
			if (digits == 0)
				return "";
			if (aExponent && i + 1 < aString.Length && (aString[i] == 'e' || aString[i] == 'E'))
			{
				int e = i + 1;
				if (aString[e] == '-' || aString[e] == '+')
					e++;
				if (e < aString.Length && char.IsDigit(aString[e]))
				{
					while (e < aString.Length && char.IsDigit(aString[e]))
						e++;
					i = e;
				}
			}
			return aString.Substring(aIndex, i - aIndex);
		}
	}
}
