/*
 * Recognizes extension keywords in a program line and records them. Set tries #ZHMESS, #MATHCOR,
 * #TEXT, #POSITION and #MACRO in that order. The first handler that succeeds appends a
 * DinExtension to the shared DinProperties.Extensions list and stores that entry's list index in
 * the polygon's ExtensionID. A handler that cannot parse its arguments returns false, so Set moves
 * on to the next keyword and returns false when none succeeds.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Parameter; // RMemory
using De.Selmerex.Utility.Parser; // DllString

namespace De.Selmerex.Din66025
{
  /// <summary>
  /// Summary description for Extension.
  /// </summary>
  public class Extension
  {
    /// <summary>
    /// Shared properties object whose Extensions list receives every recorded extension; the
    /// polygons refer to entries by index into it.
    /// </summary>
    private DinProperties myDinProperties;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public Extension (DinProperties aProperties)
    {
      myDinProperties = aProperties;
    }

    /// <summary>
    /// Extension möglich?
    /// Werte setzen
    /// Kennzeichen setzen für Verrechnung
    /// </summary>
    public bool Set (Polygon aPolygon, string aLine, string aOriginalLine)
    {
      // #ZHMESS takes no arguments, so its presence anywhere in the line is enough and it always
      // succeeds.
      int aIndex = aLine.IndexOf ("#ZHMESS", 0);
      if (aIndex != -1)
      {
        SetZHeightMeasure (aPolygon);
        return true;
      }

      aIndex = aLine.IndexOf ("#MATHCOR", 0);
      if (aIndex != -1)
      {
        if (SetMaterialHeight_Correction (aIndex, aPolygon, aLine))
        {
          return true;
        }
      }

      aIndex = aLine.IndexOf ("#TEXT", 0);
      if (aIndex != -1)
      {
        // Only the text handler gets the original line, so the stored text keeps that line's form
        // rather than aLine's.
        if (SetText (aIndex, aPolygon, aOriginalLine))
        {
          return true;
        }
      }

      aIndex = aLine.IndexOf ("#POSITION", 0);
      if (aIndex != -1)
      {
        if (SetPosition (aIndex, aPolygon, aLine))
        {
          return true;
        }
      }

      aIndex = aLine.IndexOf ("#MACRO", 0);
      if (aIndex != -1)
      {
        if (SetMacro (aIndex, aPolygon, aLine))
        {
          return true;
        }
      }
      // No keyword matched, or every matching handler rejected its arguments; the polygon's
      // ExtensionID is left untouched.
      return false;
    }
    /// <summary>
    /// Z-Maß für die Messung der Höhe
    /// </summary>
    private void SetZHeightMeasure (Polygon aPolygon)
    {
      DinExtension myDinExtension = new DinExtension (0, "#ZHMESS", "");
      myDinProperties.Extensions.Add (myDinExtension);
      // The new entry is the last one in the list, so Count - 1 is its index, e.g. a third
      // extension gets ID 2.
      aPolygon.ExtensionID = (short) (myDinProperties.Extensions.Count - 1);
    }

    /// <summary>
    /// Material Höhenkorrektur
    /// </summary>
    private bool SetMaterialHeight_Correction (int aIndex, Polygon aPolygon, string aLine)
    {
      // Starting four characters into the keyword skips past its own text, so the first space
      // after the keyword is found.
      int aEndIndex = aLine.IndexOf (" ", aIndex + 4);
      if ((aEndIndex != -1) && (aEndIndex < aLine.Length))
      {
        // The rest of the line is split on single spaces, e.g. "#MATHCOR 1 2 3" yields 1, 2 and 3;
        // two spaces in a row give an empty column.
        string[] aCols = aLine.Substring (aEndIndex + 1).Trim ().Split (' ');
        List<int> aValues = new List<int> ();

        DinExtension myDinExtension;
        try
        {
          foreach (string aCol in aCols)
          {
            string aTemp = aCol.Trim ();
            int aValue = Int32.Parse (aTemp);
            aValues.Add (aValue); // Es werden alle Pfade verarbeitet
          }
        }
        catch
        {
          // Any column that does not parse, including an empty one or a line that ends right after
          // the space, rejects the whole line and nothing is added.
          return false;
        }
        myDinExtension = new DinExtension (0, "#MATHCOR", aValues);
        myDinProperties.Extensions.Add (myDinExtension);
        aPolygon.ExtensionID = (short) (myDinProperties.Extensions.Count - 1);
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Text 
    /// </summary>
    private bool SetText (int aIndex, Polygon aPolygon, string aLine)
    {
      int aEndIndex = aLine.IndexOf ("=", aIndex + 4);
      if ((aEndIndex != -1) && (aEndIndex < aLine.Length))
      {
        // Everything after the first '=' past the keyword is stored as is, without trimming, so
        // leading spaces stay part of the text.
        string aText = aLine.Substring (aEndIndex + 1);
        DinExtension myDinExtension = new DinExtension (0, "#TEXT", aText);
        myDinProperties.Extensions.Add (myDinExtension);
        aPolygon.ExtensionID = (short) (myDinProperties.Extensions.Count - 1);
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Macro 
    /// </summary>
    private bool SetMacro (int aIndex, Polygon aPolygon, string aLine)
    {
      int aEndIndex = aLine.IndexOf (" ", aIndex + 4);
      if ((aEndIndex != -1) && (aEndIndex < aLine.Length))
      {
        // The macro text is everything after the first space that follows the keyword, untrimmed.
        string aText = aLine.Substring (aEndIndex + 1);
        DinExtension myDinExtension = new DinExtension (0, "#MACRO", aText);
        myDinProperties.Extensions.Add (myDinExtension);
        aPolygon.ExtensionID = (short) (myDinProperties.Extensions.Count - 1);
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Stellungsnummer für die Fertigung
    /// </summary>
    private bool SetPosition (int aIndex, Polygon aPolygon, string aLine)
    {
      // Offset 8 lands on the last character of "#POSITION", so the search finds the space after
      // the keyword.
      int aEndIndex = aLine.IndexOf (" ", aIndex + 8);
      if ((aEndIndex != -1) && (aEndIndex < aLine.Length))
      {
        string aTemp = aLine.Substring (aEndIndex + 1).Trim ();
        // Unlike #MATHCOR, a number that does not parse is not caught here, so the exception
        // leaves Set.
        int aValue = Int32.Parse (aTemp);
        DinExtension myDinExtension = new DinExtension (0, "#POSITION", new List<int>(1) { aValue});
        myDinProperties.Extensions.Add (myDinExtension);
        aPolygon.ExtensionID = (short) (myDinProperties.Extensions.Count - 1);
        return true;
      }
      else
        return false;
    }
  }
}
