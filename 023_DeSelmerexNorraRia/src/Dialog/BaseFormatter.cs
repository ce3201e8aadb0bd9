/*
 * Replaces every placeholder that carries a format specifier with one fixed text; placeholders
 * without a specifier keep their normal formatting.
 */
using System;

namespace De.Selmerex.NorraRia.Dialog
{
  public class BaseFormatter : IFormatProvider, ICustomFormatter
  {
    #region private class members
    string myText;
    #endregion private class members
    #region class constructors
    public BaseFormatter(string aText)
    {
      myText = aText; 

    }
    #endregion class constructors

    #region public members
    public object GetFormat(Type format)
    {
      if (format == typeof(ICustomFormatter))
      {
        return this;
      }
      else
      {
        return null;
      }
    }

    public string Format(string format, object arg, IFormatProvider provider)
    {
      if (format == null)
      {
        if (arg is IFormattable)
          return ((IFormattable)arg).ToString(format, provider);
        else
          return arg.ToString();
      }
      // The argument is ignored here. Example: with text "n/a", String.Format(provider, "{0:F2}
      // {0}", 3) gives "n/a 3".
      return myText;
    }
    #endregion public members
  }
}
