/*
 * Collects tool numbers into lists that the caller passes in, taken either from single polygons or
 * from raw line records. Apart from the file-order sequence, each list keeps a tool number once,
 * in the order tools are first met, found by the linear search in IsInActiveToolNumber.
 */
using System.Collections;
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
  public class ActiveTool
  {
    public ActiveTool()
    {}

    private bool IsInActiveToolNumber(int aTxx, List<Txx> aActiveTools)
    {
      IEnumerator ae = aActiveTools.GetEnumerator();
      while (ae.MoveNext())
      {
        Txx activeTool = (Txx)ae.Current;
        if (activeTool.T == aTxx)
        {
          return true;
        }
      }
      return false;
    }

    public void UpdateActiveToolNumbers(Polygon aPolygon, List<Txx> aActiveTools)
    {
      // Only pen-down polygons add a tool, so a tool used only for up moves never enters the list.
      if (!IsInActiveToolNumber(aPolygon.T, aActiveTools))
      {
        if (aPolygon.IsDown())
        {
          aActiveTools.Add(new Txx(aPolygon.T));
        }
      }
    }

    public void UpdateActiveToolNumbersSequenceFromFile(Polygon aPolygon, ArrayList aActiveToolsSequenceFromFile)
    {
      // Appends only when the tool differs from the last entry, so polygons with tools T1, T1, T2,
      // T1 give the sequence 1, 2, 1.
      if (aActiveToolsSequenceFromFile.Count == 0)
      {
        aActiveToolsSequenceFromFile.Add(new Txx(aPolygon.T));
      }
      else if (((Txx)aActiveToolsSequenceFromFile[aActiveToolsSequenceFromFile.Count - 1]).T != aPolygon.T)
      {
        aActiveToolsSequenceFromFile.Add(new Txx(aPolygon.T));
      }
    }


    public void UpdateG4243ToolList(Polygon aPolygon, List<Txx> aActiveTools)
    {
      // Unlike UpdateActiveToolNumbers, the pen state is not checked here.
      if (!IsInActiveToolNumber(aPolygon.T, aActiveTools))
      {
        aActiveTools.Add(new Txx(aPolygon.T));
      }
    }

    public void CreateActiveToolNumbers(byte[] aBytes, List<Txx> aActiveTools)
    {
      aActiveTools.Clear();
      // Records are taken as 52 bytes each, and the tool is read at the start of each one.
      for (int i = 0; i < aBytes.Length; i=i+52)
      {
        byte txx = Polygon.GetTx(aBytes,i);
        if (!IsInActiveToolNumber(txx, aActiveTools))
        {
          aActiveTools.Add(new Txx(txx));
        }
      }
    }

    public void CreateActiveToolNumbers(List<byte[]> aLines, List<Txx> aActiveTools)
    {
      aActiveTools.Clear();
      // Index of an up line whose tool was new and which waits for the next new pen-down tool; -1
      // means no line is waiting.
      int indexWaitingReturnBand = -1;
      byte tActive = 1;
      for (int i=0;i<aLines.Count;i++)
      { 
        tActive = Polygon.GetTx(aLines[i]);
        if (!IsInActiveToolNumber(tActive, aActiveTools))
        {
          if (Polygon.IsDown(aLines[i]))
          {
            aActiveTools.Add(new Txx(tActive));
            if (indexWaitingReturnBand != -1)
            {
              Polygon.SetTx(aLines[indexWaitingReturnBand], tActive);
              indexWaitingReturnBand = -1;
            }
          }
          else
          {
            // Only the latest such up line is kept, and an earlier waiting index is overwritten.
            indexWaitingReturnBand = i;
          }
        }
      } //end for i
      if (indexWaitingReturnBand != -1)
      {
        Polygon.SetTx(aLines[indexWaitingReturnBand], tActive);
      }
    }
  }
}
