/*
 * Keeps a CNC toolpath in memory as a list of raw 52-byte records, one per point. The records are
 * read through static Polygon helpers that take the record itself, so these methods work on the
 * list with no per-record objects. PolygonList is filled by Init, which reads a temporary binary
 * file through PolygonReader and then deletes it. It then offers selection, nearest-segment
 * lookup, pause marks, tool renumbering and a bounding box, all computed from the current records.
 * PolygonSize gathers per-axis minimum and maximum and the speed range from records that are down.
 * PolygonWriter produces such files, and M00Command is a plain index and command pair.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
   #region Auflistung

   /// <summary>
   /// The record list, the active tool list and the 250-entry ToolList are built when the object is
   /// created; Init fills the record list from the temporary file.
   /// </summary>
   [System.Serializable()]
   public class PolygonList : System.ICloneable
   {
      /// <summary>
      /// Sets the entry count of the ToolList created for every instance and for clones.
      /// </summary>
      public const int C_ToolCount = 250;

      /// <summary>
      /// The temp file path is used only by Init, which reads the file and deletes it.
      /// </summary>
      public PolygonList(string aTempFile, bool aKnowUnit)
      {
         myTempFile = aTempFile;
         myKnowUnit = aKnowUnit;
      }

      /// <summary>
      /// The dimension passed here is replaced as soon as UpdateMinMax runs, for example during
      /// Init or Clone.
      /// </summary>
      public PolygonList(string aTempFile, Dimension aDimension, bool aKnowUnit)
      {
         myTempFile = aTempFile;
         myDimension = aDimension;
         myKnowUnit = aKnowUnit;
      }

      public PolygonList(string aTempFile, Dimension aDimension, bool aAxis4InGrad, bool aKnowUnit)
      {
         myTempFile = aTempFile;
         myDimension = aDimension;
         myAxis4InGrad = aAxis4InGrad;
         myKnowUnit = aKnowUnit;
      }

      public PolygonList(Dimension aDimension, bool aKnowUnit)
      {
         myDimension = aDimension;
         myKnowUnit = aKnowUnit;
      }

      public PolygonList(Dimension aDimension)
      {
         myDimension = aDimension;
         myKnowUnit = false;
      }

      public PolygonList()
      {
         myKnowUnit = false;
      }

      public bool IsKnowUnit
      {
         get { return myKnowUnit; }
      }

      public DataFrom DataFrom
      {
         get { return myDataFrom; }
         set { myDataFrom = value; }
      }

      /// <summary>
      /// Holds the distance found by the most recent instance GetNearLine call; it keeps that
      /// call's start value when no record matched.
      /// </summary>
      public double DistanceBetweenPiontAndLine
      {
         get { return myDistanceBetweenPiontAndLine; }
      }

      public DeviationAxis DeviationAxis
      {
         get { return myDeviationAxis; }
         set { myDeviationAxis = value; }
      }

      public bool LoadExactly
      {
         get { return myLoadExactly; }
         set { myLoadExactly = value; }
      }

      public bool Axis4InGrad
      {
         get { return myAxis4InGrad; }
         set { myAxis4InGrad = value; }
      }

      public byte LayerCount
      {
         get { return myLayerCount; }
         set { myLayerCount = value; }
      }

      /// <summary>
      /// Listet alle Punkte auf
      /// </summary>
      [XmlElement("Polygon", Type = typeof(Polygon))]
      public List<byte[]> List
      {
         get { return myLines; }
         set { myLines = value; }
      }

      public ToolList Tools
      {
         get { return myToolList; }
         set { myToolList = value; }
      }

      /// <summary>
      /// Nothing in this class fills or reads this list beyond the property itself.
      /// </summary>
      [XmlElement("ActiveToolsSequenceFromFile", Type = typeof(Txx))]
      public ArrayList ActiveToolsSequenceFromFile
      {
         get { return myActiveToolsSequenceFromFile; }
         set { myActiveToolsSequenceFromFile = value; }
      }

      /// <summary>
      /// Listet alle Werkzeuge auf
      /// </summary>
      [XmlElement("ActiveTools", Type = typeof(Txx))]
      public List<Txx> ActiveTools
      {
         get { return myActiveTools; }
         set { myActiveTools = value; }
      }

      /// <summary>
      /// Werkzeuge die mit den Funktionseinträgen G41 oder G42 versehen sind 
      /// </summary>
      [XmlElement("G41G42Tools", Type = typeof(Txx))]
      public List<Txx> G41G42Tools
      {
         get { return myG41G42Tools; }
         set { myG41G42Tools = value; }
      }

      /// <summary>
      /// Listet alle Fehler der Werkzeuge auf, die nicht aktiviert werden konnten
      /// </summary>
      [XmlElement("FailedTools", Type = typeof(Txx))]
      public ArrayList FailedTools
      {
         get { return myFailedTools; }
         set { myFailedTools = value; }
      }

      public PointF5D Min
      {
         get { return myMin; }
      }

      public PointF5D Max
      {
         get { return myMax; }
      }

      public double MinSpeed
      {
         get { return myMinSpeed; }
      }

      public double MaxSpeed
      {
         get { return myMaxSpeed; }
      }

      /// <summary>
      /// The copy is built from the temp path and unit flag, so a later Init on it would read that
      /// file if it still exists. DataFrom, DeviationAxis, Axis4InGrad, LayerCount, G41G42Tools and
      /// ActiveToolsSequenceFromFile are not carried over. The dimension and bounding box are
      /// recomputed from the copied records by UpdateMinMax.
      /// </summary>
      public object Clone()
      {
         PolygonList lReturn = new PolygonList(myTempFile, myKnowUnit);

         foreach (var word in myLines)
         {
            // Each record's byte array is cloned, so selection or pause changes on the copy do not
            // reach this list's arrays.
            lReturn.List.Add((byte[])word.Clone());
         }

         foreach (Txx tw in myActiveTools)
         {
            lReturn.ActiveTools.Add((Txx)tw.Clone());
         }

         foreach (Txx tw in myFailedTools)
         {
            lReturn.FailedTools.Add(tw.Clone());
         }

         // Tool entries are written by index into the copy's ToolList, which was created with
         // C_ToolCount entries, so the source list must not have more entries than that.
         for (int a = 0; a < myToolList.List.Count; a++)
         {
            lReturn.Tools.List[a] = (ToolProperty)myToolList.List[a].Clone();
         }


         lReturn.LoadExactly = this.LoadExactly;
         lReturn.UpdateMinMax();

         return lReturn;
      }

      /// <summary>
      /// Hebt die Auswahl aller folgenden Polygone auf, 
      /// ausgehend von einem ausgewählten Polygon 
      /// </summary>
      public void RemoveSelectNext()
      {
         bool isLastStepWithFahren = false;
         bool isSelected = false;

         foreach (var word in myLines)
         {
            if (Polygon.IsSelected(word))
            {
               isSelected = true;
            }

            if (isSelected)
            {
               // Up records met before the first down record are also cleared, so a selection that
               // starts on the rapid move into a shape clears through that shape.
               if (Polygon.IsDown(word) || !isLastStepWithFahren)
               {
                  if (Polygon.IsDown(word))
                  {
                     isLastStepWithFahren = true;
                  }

                  Polygon.Select(word, false);
               }
               else
               {
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Walks backward from the last record and, from the first unselected one it meets, selects
      /// records until an up record follows a run of down records. That up record stays unselected.
      /// Index 0 is never visited because the loop stops at a &gt; 0.
      /// </summary>
      public void SelectBack()
      {
         bool isLastStepWithFahren = false;
         bool isNotSelected = false;

         for (int a = myLines.Count - 1; a > 0; a--)
         {
            if (!Polygon.IsSelected(myLines[a]))
            {
               isNotSelected = true;
            }

            if (isNotSelected)
            {
               if (Polygon.IsDown(myLines[a]) || !isLastStepWithFahren)
               {
                  if (Polygon.IsDown(myLines[a]))
                  {
                     isLastStepWithFahren = true;
                  }

                  Polygon.Select(myLines[a], true);
               }
               else
               {
                  return;
               }
            }
         }
      }

      public void SelectAll()
      {
         foreach (var word1 in myLines)
         {
            Polygon.Select(word1, true);
         }
      }


      /// <summary>
      /// Selects every record whose tool number equals aT; other selections are left unchanged.
      /// </summary>
      public void Select(byte aT)
      {
         foreach (var word in myLines)
         {
            if (Polygon.GetTx(word) == aT)
            {
               Polygon.Select(word, true);
            }
         }
      }


      /// <summary>
      /// Numbers records 0, 1, 2 … in list order, matching CreateID except that this method does
      /// not check for null.
      /// </summary>
      public void SetID()
      {
         int lIndex = 0;

         foreach (var word in myLines)
         {
            Polygon.SetID(word, lIndex++);
         }
      }

      public void RemoveSelect()
      {
         foreach (var word in myLines)
         {
            Polygon.Select(word, false);
         }
      }

      /// <summary>
      /// Clears the record at the start index whatever its state, then the down records that
      /// follow. It stops at the first up record after the start, so one shape is cleared,
      /// including its lead-in move.
      /// </summary>
      public void RemoveSelectOfPolygon(int aSelectedPolygonStartIndex)
      {
         bool lFirstDown = true;

         for (int a = aSelectedPolygonStartIndex; a < myLines.Count; a++)
         {
            if (Polygon.IsDown(myLines[a]) | lFirstDown)
            {
               Polygon.Select(myLines[a], false);
               lFirstDown = false;
            }
            else
            {
               return;
            }
         }
      }

      /// <summary>
      /// Returns true only if some record is both selected and down; selected up records alone do
      /// not count.
      /// </summary>
      public bool IsSelected()
      {
         foreach (var word in myLines)
         {
            if (Polygon.IsSelected(word) && Polygon.IsDown(word))
            {
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Treats each pair of neighbouring records as a segment that ends at record a. A segment
      /// counts only when its end record is down and its selection state equals aSelected. Returns
      /// the end index of the closest segment that DistancePointLine accepts for aFang, or -1.
      /// </summary>
      public int GetNearLine(double aFang, PointD aLocation, bool aSelected)
      {
         int lIndex = -1;
         myDistanceBetweenPiontAndLine = double.MaxValue;

         DistancePointLine lDistance = new DistancePointLine(aFang);
         // The location is narrowed to float because the record points and DistancePointLine work
         // with PointF.
         PointF lLocation = new PointF((float)aLocation.X, (float)aLocation.Y);
         Polygon lPolygon = null;

         for (int a = 0; a < myLines.Count; a++)
         {
            Polygon lPolygon2 = new Polygon(myLines[a]);

            if (lPolygon != null && lPolygon2.IsDown() && lPolygon2.IsSelected() == aSelected && lDistance.ISNearLine(lPolygon.GetPointF(), lPolygon2.GetPointF(), lLocation))
            {
               if (lDistance.Distance < myDistanceBetweenPiontAndLine)
               {
                  myDistanceBetweenPiontAndLine = lDistance.Distance;
                  lIndex = a;
               }
            }

            lPolygon = lPolygon2;
         }

         return lIndex;
      }

      /// <summary>
      /// Compares the location with the points of down records only, not with segments. Example:
      /// down records at (0,0) and (3,4) with location (1,1) give distances 1.414 and 3.606, so
      /// index 0 is returned.
      /// </summary>
      public int GetNearLine(PointD aLocation)
      {
         int lIndex = -1;
         myDistanceBetweenPiontAndLine = 1e17;

         PointF lLocation = new PointF((float)aLocation.X, (float)aLocation.Y);

         for (int a = 0; a < myLines.Count; a++)
         {
            if (Polygon.IsDown(myLines[a]))
            {
               double lDistance = MathEx.VectorLength(lLocation, Polygon.GetPointF(myLines[a]));

               if (lDistance < myDistanceBetweenPiontAndLine)
               {
                  myDistanceBetweenPiontAndLine = lDistance;
                  lIndex = a;
               }
            }
         }

         return lIndex;
      }

      /// <summary>
      /// Same segment search as the overload above, without the selection filter, and starting from
      /// 1e17 instead of double.MaxValue.
      /// </summary>
      public int GetNearLine(double aFang, PointD aLocation)
      {
         int lIndex = -1;
         myDistanceBetweenPiontAndLine = 1e17;

         DistancePointLine lDistance = new DistancePointLine(aFang);
         PointF lLocation = new PointF((float)aLocation.X, (float)aLocation.Y);
         Polygon lPolygon = null;

         for (int a = 0; a < myLines.Count; a++)
         {
            Polygon lPolygon2 = new Polygon(myLines[a]);

            if (lPolygon != null && lPolygon2.IsDown() && lDistance.ISNearLine(lPolygon.GetPointF(), lPolygon2.GetPointF(), lLocation))
            {
               if (lDistance.Distance < myDistanceBetweenPiontAndLine)
               {
                  myDistanceBetweenPiontAndLine = lDistance.Distance;
                  lIndex = a;
               }
            }

            lPolygon = lPolygon2;
         }

         return lIndex;
      }


      /// <summary>
      /// Unlike the instance overloads, this returns a - 1, the index of the segment's start
      /// record, and does not store the distance anywhere.
      /// </summary>
      public static int GetNearLine(List<byte[]> aList, double aFang, PointF aLocation)
      {
         int lIndex = -1;

         double lRange = 1e17;
         DistancePointLine lDistance = new DistancePointLine(aFang);
         PointF lLocation = new PointF(aLocation.X, aLocation.Y);
         Polygon lPolygon = null;

         for (int a = 0; a < aList.Count; a++)
         {
            Polygon lPolygon2 = new Polygon(aList[a]);

            if (lPolygon != null && lPolygon2.IsDown() && lDistance.ISNearLine(lPolygon.GetPointF(), lPolygon2.GetPointF(), lLocation))
            {
               if (lDistance.Distance < lRange)
               {
                  lRange = lDistance.Distance;
                  lIndex = a - 1;
               }
            }

            lPolygon = lPolygon2;
         }

         return lIndex;
      }

      /// <summary>
      /// Walks back from aIndex, inclusive, to the nearest up record, which is where the shape
      /// containing aIndex starts. Returns 0 if every record down to index 0 is down.
      /// </summary>
      public int GetStartPolygon(int aIndex)
      {
         for (int a = aIndex; a >= 0; a--)
         {
            if (!Polygon.IsDown(myLines[a]))
            {
               return a;
            }
         }

         return 0;
      }

      /// <summary>
      /// Once a down record has been seen, returns the index just before the first record that is
      /// up or has a tool number other than the start record's. Example: start 2 (up, T1), 3 and 4
      /// down with T1, 5 up gives 4. If no such record follows, it returns the last index.
      /// </summary>
      public int GetEndPolygon(int aStartIndex)
      {
         bool lfirst = false;
         int lTx = Polygon.GetTx(myLines[aStartIndex]);

         for (int a = aStartIndex; a < myLines.Count; a++)
         {
            Polygon lPolygon2 = new Polygon(myLines[a]);

            if (lPolygon2.IsDown())
            {
               lfirst = true;
            }

            if ((!lPolygon2.IsDown() || (lTx != lPolygon2.T)) && lfirst)
            {
               return a - 1;
            }
         }

         return myLines.Count - 1;
      }

      /// <summary>
      /// Each element must be a byte[] record, otherwise the cast throws.
      /// </summary>
      public static void RemoveSelect(ArrayList aList)
      {
         foreach (var word in aList)
         {
            Polygon.Select((byte[])word, false);
         }
      }

      public Dimension GetDimension()
      {
         return myDimension;
      }

      /// <summary>
      /// Fills the list from the temp file and then forces a garbage collection.
      /// </summary>
      public void Init()
      {
         InitFromFile();
         System.GC.Collect();
      }

      #region private

      private bool myAxis4InGrad;
      private DataFrom myDataFrom;
      private DeviationAxis myDeviationAxis;
      private Dimension myDimension;
      private readonly bool myKnowUnit;
      private byte myLayerCount;
      /// <summary>
      /// Active tools keep their Txx objects across UpdateActiveToolNumbers calls as long as their
      /// tool number is still used.
      /// </summary>
      private List<Txx> myActiveTools = new List<Txx>(5);
      private ArrayList myActiveToolsSequenceFromFile = new ArrayList();
      private ArrayList myFailedTools = new ArrayList();
      private List<Txx> myG41G42Tools = new List<Txx>();
      private List<byte[]> myLines = new List<byte[]>();
      /// <summary>
      /// While true, Init keeps leading and trailing rapid moves; set it to false before Init to
      /// trim them.
      /// </summary>
      private bool myLoadExactly = true;
      /// <summary>
      /// The bounding box stays at zero until UpdateMinMax or Size sets it.
      /// </summary>
      private PointF5D myMax = new PointF5D(0f, 0f, 0f, 0f, 0f);
      private PointF5D myMin = new PointF5D(0f, 0f, 0f, 0f, 0f);
      private double myMaxSpeed;
      private double myMinSpeed;
      private ToolList myToolList = new ToolList(C_ToolCount);
      private readonly string myTempFile = "";
      private double myDistanceBetweenPiontAndLine;

      /// <summary>
      /// Does nothing when no temp path is set or the file is missing, so Init can be called
      /// without data.
      /// </summary>
      private void InitFromFile()
      {
         if (myTempFile != null && System.IO.File.Exists(myTempFile))
         {
            PolygonReader lReader = new PolygonReader(myTempFile);
            lReader.Open();
            // Reads until Read returns null, which happens at the end of the file; a trailing
            // piece shorter than 52 bytes is dropped.
            while (true)
            {
               byte[] lRead = lReader.Read();
               if (lRead != null)
               {
                  myLines.Add(lRead);
               }
               else
               {
                  break;
               }
            }

            // Shrinks the list's capacity to its count, since no records are appended after
            // loading.
            myLines.TrimExcess();

            // Trimming comes before the tool and bounding-box updates so that these describe the
            // trimmed list.
            if (!myLoadExactly)
            {
               RemoveFirstPUs();
               RemoveLastPUs();
            }

            UpdateActiveToolNumbers();
            UpdateMinMax();

            // The reader must be closed before the delete, because its stream was opened without
            // sharing for deletion; after this the data exists only in memory.
            lReader.Close();
            System.IO.File.Delete(myTempFile);
         }
      }

      /// <summary>
      /// Merges the tool numbers found in the records into myActiveTools instead of replacing the
      /// list, so existing Txx objects and their settings stay. Example: existing T1, T3 and found
      /// T1, T2 first gives T1, T3, T2, then T3 is removed to leave T1, T2.
      /// </summary>
      public void UpdateActiveToolNumbers()
      {
         ActiveTool lActiveTool = new ActiveTool();
         var lActiveToolsTemp = new List<Txx>();

         lActiveTool.CreateActiveToolNumbers(myLines, lActiveToolsTemp);

         for (int a = 0; a < lActiveToolsTemp.Count; a++)
         {
            bool toAdd = true;

            for (int ii = 0; ii < myActiveTools.Count; ii++)
            {
               if (lActiveToolsTemp[a].T == myActiveTools[ii].T)
               {
                  toAdd = false;
                  break;
               }
            }

            if (toAdd)
            {
               myActiveTools.Add(lActiveToolsTemp[a]);
            }
         }


         for (int a = 0; a < myActiveTools.Count; a++)
         {
            bool toRemove = true;

            for (int ii = 0; ii < lActiveToolsTemp.Count; ii++)
            {
               if (lActiveToolsTemp[ii].T == myActiveTools[a].T)
               {
                  toRemove = false;
               }
            }

            if (toRemove)
            {
               myActiveTools.Remove(myActiveTools[a]);
               // After a removal the scan restarts from index 0, because the list has shifted
               // under the loop index.
               a = -1;
            }
         }

      }


      public int GetByteCount()
      {
         if (myLines != null)
         {
            // Every record is 52 bytes, so 10 records give 520.
            return myLines.Count * 52;
         }

         return 0;
      }

      public int GetCount()
      {
         if (myLines != null)
         {
            return myLines.Count;
         }

         return 0;
      }




      /// <summary>
      /// Marks one record as paused. An out-of-range index leaves the list unchanged; a negative
      /// index throws in the indexer, and the empty catch swallows it.
      /// </summary>
      public void SetPause(int aLineIndex)
      {
         try
         {
            if (myLines != null && myLines.Count > aLineIndex && aLineIndex < myLines.Count)
            {
               Polygon.Pause(true, myLines[aLineIndex], 0);
            }
         }
         catch
         {
         }
      }

      public void DelPause()
      {
         if (myLines != null)
         {
            for (int a = 0; a < myLines.Count; a++)
            {
               Polygon.Pause(false, myLines[a]);
            }
         }
      }

      public void DelPause(int aIndex)
      {
         if (myLines != null && myLines.Count > aIndex)
         {
            Polygon.Pause(false, myLines[aIndex]);
         }
      }

      /// <summary>
      /// Returns the index of the first paused record, or -1 when no record is paused.
      /// </summary>
      public int IsPause()
      {
         if (myLines != null)
         {
            for (int a = 0; a < myLines.Count; a++)
            {
               if (Polygon.IsPause(myLines[a]))
               {
                  return a;
               }
            }
         }

         return -1;
      }


      /// <summary>
      /// Needs more than two records and compares only X and Y of the first and last record, up or
      /// down, after rounding to aDigits places. Example: with aDigits 2, X values 1.004 and 1.001
      /// both round to 1.00 and count as equal.
      /// </summary>
      public bool IsClosed(int aDigits)
      {
         if (myLines != null && myLines.Count > 2)
         {
            PointF lPointF1 = Polygon.GetPointF(myLines[0]);
            PointF lPointF2 = Polygon.GetPointF(myLines[myLines.Count - 1]);

            if (System.Math.Round(lPointF1.X, aDigits) != System.Math.Round(lPointF2.X, aDigits) ||
                System.Math.Round(lPointF1.Y, aDigits) != System.Math.Round(lPointF2.Y, aDigits))
            {
               return false;
            }
            return true;
         }
         return false;
      }


      /// <summary>
      /// Returns the tool number of the first paused record, or -1 when no record is paused.
      /// </summary>
      public int GetPauseTxx()
      {
         if (myLines != null)
         {
            for (int a = 0; a < myLines.Count; a++)
            {
               if (Polygon.IsPause(myLines[a]))
               {
                  return Polygon.GetTx(myLines[a]);
               }
            }
         }

         return -1;
      }

      public static bool IsClosed(List<byte[]> aList, int aDigits)
      {
         if (aList.Count > 2)
         {
            Polygon lPolygon1 = new Polygon(aList[0]);
            Polygon lPolygon2 = new Polygon(aList[aList.Count - 1]);

            if (System.Math.Round(lPolygon1.X, aDigits) != System.Math.Round(lPolygon2.X, aDigits) ||
                System.Math.Round(lPolygon1.Y, aDigits) != System.Math.Round(lPolygon2.Y, aDigits))
            {
               return false;
            }
            return true;
         }
         return false;
      }


      public void ChangeToolNumber(byte aOldNumber, byte aNewNumber)
      {
         if (myLines != null)
         {
            for (int a = 0; a < myLines.Count; a++)
            {
               if (Polygon.GetTx(myLines[a]) == aOldNumber)
               {
                  Polygon.SetTx(myLines[a], aNewNumber);
               }
            }
            UpdateActiveToolNumbers();
         }
      }

      /// <summary>
      /// The list position b is the old tool number. Records with tool b are removed when
      /// aNumbers[b].Import is false, otherwise they get aNumbers[b].Tool. Example: aNumbers[3] =
      /// {Tool 7, Import true} turns tool 3 into tool 7.
      /// </summary>
      public void ChangeToolNumber(List<DxfToolProperty> aNumbers)
      {
         if (myLines != null)
         {
            for (int a = 0; a < myLines.Count; a++)
            {
               for (int b = 0; b < aNumbers.Count; b++)
               {
                  byte lNewNumber = aNumbers[b].Tool;

                  if (Polygon.GetTx(myLines[a]) == b)
                  {
                     if (!aNumbers[b].Import)
                     {
                        myLines.RemoveAt(a);
                        // Steps back after RemoveAt so the record that moved into index a is
                        // checked too.
                        a--;
                        // The inner break stops a renumbered record from being matched again
                        // against a later entry in the same pass.
                        break;
                     }

                     Polygon.SetTx(myLines[a], lNewNumber);
                     break;
                  }
               }
            }
            UpdateActiveToolNumbers();
         }
      }


      /// <summary>
      /// Pairs aNumbers with ActiveTools by position: records with tool ActiveTools[b].T get
      /// aNumbers[b].T. aNumbers must be in the same order and no longer than ActiveTools, or the
      /// index throws.
      /// </summary>
      public void ChangeToolNumber(List<Txx> aNumbers)
      {
         if (myLines != null)
         {
            for (int a = 0; a < myLines.Count; a++)
            {
               for (int b = 0; b < aNumbers.Count; b++)
               {
                  if (Polygon.GetTx(myLines[a]) == ActiveTools[b].T)
                  {
                     Polygon.SetTx(myLines[a], (byte)aNumbers[b].T);
                     break;
                  }
               }
            }

            UpdateActiveToolNumbers();
         }
      }




      #endregion

      #region hole Punkte

      public bool IsData()
      {
         if (myLines != null && myLines.Count > 0)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Returns a new Polygon over the stored record, or null when the index is past the end.
      /// </summary>
      public Polygon GetPolygon(int aIndex)
      {
         if (myLines != null && aIndex < myLines.Count)
         {
            return new Polygon(myLines[aIndex]);
         }

         return null;
      }

      #endregion

      #region EditorFunktionen

      /// <summary>
      /// Only the records and active tools are cleared; the bounding box, tools and failed tools
      /// stay until updated.
      /// </summary>
      public void Clear()
      {
         myActiveTools.Clear();
         myLines.Clear();
      }

      public void RemoveFirstPUs()
      {
         PolygonSize lPolygonSize = new PolygonSize();
         lPolygonSize.RemoveFirstPUs(myLines);
      }

      public void RemoveLastPUs()
      {
         PolygonSize lPolygonSize = new PolygonSize();
         lPolygonSize.RemoveLastPUs(myLines);
      }

      public void RemoveEmpty()
      {
         PolygonSize lPolygonSize = new PolygonSize();
         lPolygonSize.RemoveEmpty(myLines);
      }


      /// <summary>
      /// löscht alle Punkte mit der angegebenen Werkzeugnummer
      /// </summary>
      public void RemoveTool(byte aTxx)
      {
         for (int a = 0; a < myLines.Count; a++)
         {
            if (Polygon.GetTx(myLines[a]) == aTxx)
            {
               myLines.RemoveAt(a);
               // Steps back so the record shifted into index a is tested as well.
               a--;
            }
         }
      }

      /// <summary>
      /// Takes the bounding box and speed range of the down records and derives the dimension from
      /// them. Z near zero at both ends (under 0.00001) means Level2D, otherwise Level3D, and any A
      /// value away from zero overrides this with Level4D. Example: Z 0..0 with A max 90 gives
      /// Level4D.
      /// </summary>
      public void UpdateMinMax()
      {
         PolygonSize lPolygonSize = new PolygonSize();
         lPolygonSize.SetMinMax(myLines);
         myMin = lPolygonSize.Min;
         myMax = lPolygonSize.Max;
         myMinSpeed = lPolygonSize.MinSpeed;
         myMaxSpeed = lPolygonSize.MaxSpeed;

         if (System.Math.Abs(myMax.Z) < 0.00001 && System.Math.Abs(myMin.Z) < 0.00001)
         {
            myDimension = Dimension.Level2D;
         }
         else
         {
            myDimension = Dimension.Level3D;
         }

         if ((System.Math.Abs(myMin.A) > 0.00001) || (System.Math.Abs(myMax.A) > 0.00001))
         {
            myDimension = Dimension.Level4D;
         }
      }

      /// <summary>
      /// Limits the bounding box to down records whose tool has an entry in the tool list marked
      /// Activ.
      /// </summary>
      public PolygonSize GetMinMaxOffActivePolygonList()
      {
         PolygonSize lPolygonSize = new PolygonSize();
         lPolygonSize.SetMinMax(myLines, myToolList);
         return lPolygonSize;
      }

      public void CreateID()
      {
         int lPId = 0;
         if (myLines != null)
         {
            for (int a = 0; a < myLines.Count; a++)
            {
               Polygon.SetID(myLines[a], lPId++);
            }
         }
      }

      /// <summary>
      /// Prüfung ob in der Werkzeugliste enthalten ist
      /// </summary>
      public bool IsInActiveTools(int aTxx)
      {
         foreach (var word in myActiveTools)
         {
            if (word.T == aTxx)
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Replaces only the bounding box; speeds and dimension keep their previous values.
      /// </summary>
      public void Size(PolygonSize aSize)
      {
         myMin = aSize.Min;
         myMax = aSize.Max;
      }

      #endregion
   }
   #endregion

   #region PolygonReader

   /// <summary>
   /// Reads 52-byte records in order from a file. Open must be called before Read or ReadToEnd, and
   /// Close releases the stream.
   /// </summary>
   public class PolygonReader
   {
      private BinaryReader myBinaryReader = null;
      private const int C_Buffer = 32000;
      private string myFile = "";
      private int myPolygonLenght = 52;

      public PolygonReader(string aFile)
      {
         myFile = aFile;
      }

      public void Open()
      {
         // The stream uses a 32000-byte buffer and shares the file for reading only.
         FileStream aFileStream = new FileStream(myFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, C_Buffer);
         myBinaryReader = new BinaryReader(aFileStream);
      }

      /// <summary>
      /// ReadBytes returns fewer bytes at the end of the stream, so a short result means no
      /// complete record is left and null is returned.
      /// </summary>
      public byte[] Read()
      {
         byte[] lReturn = new byte[myPolygonLenght];
         lReturn = myBinaryReader.ReadBytes(myPolygonLenght);
         if (lReturn.Length == myPolygonLenght)
         {
            return lReturn;
         }
         return null;
      }

      /// <summary>
      /// Asks for the file length in bytes, so it returns everything from the current position to
      /// the end.
      /// </summary>
      public byte[] ReadToEnd()
      {
         FileInfo lFileInfo = new FileInfo(myFile);
         return myBinaryReader.ReadBytes((int)lFileInfo.Length);
      }

      public void Close()
      {
         if (myBinaryReader != null)
         {
            myBinaryReader.Close();
            myBinaryReader = null;
         }
      }
   }

   #endregion

   #region Size

   /// <summary>
   /// Accumulates per-axis minimum and maximum and the speed range over records. SetBegin arms the
   /// "first" flags so the next valid value of each axis is taken as both minimum and maximum.
   /// While a flag is still false, new values are compared with whatever myMin and myMax already
   /// hold.
   /// </summary>
   public class PolygonSize
   {
      private bool myFirstX = false;
      private bool myFirstY = false;
      private bool myFirstZ = false;
      private bool myFirstA = false;
      private bool myFirstB = false;
      private bool myFirstSpeed = false;
      private PointF5D myMax = new PointF5D();
      private PointF5D myMin = new PointF5D();
      private double myMinSpeed;
      private double myMaxSpeed;

      public double MinSpeed
      {
         get { return myMinSpeed; }
      }

      public double MaxSpeed
      {
         get { return myMaxSpeed; }
      }

      /// <summary>
      /// Only down records count. If X and Y both have no range, as with a single down point, min X
      /// and Y are reset to 0. Example: one down point (5,7) gives min (0,0) and max (5,7).
      /// </summary>
      public void SetMinMax(List<byte[]> aList)
      {
         SetBegin();

         for (int a = 0; a < aList.Count; a++)
         {
            Polygon lPolygon = new Polygon(aList[a]);
            if (lPolygon.IsDown())
            {
               MinMax(lPolygon);
            }
         }

         if ((myMax.X == myMin.X) && (myMax.Y == myMin.Y))
         {
            myMin.X = 0;
            myMin.Y = 0;
         }
      }

      /// <summary>
      /// Looks up a tool only when the tool number changes from one record to the next, and reuses
      /// the active state for runs of the same tool. Unlike the list-only overload, it does not
      /// reset min X and Y when the range collapses.
      /// </summary>
      public void SetMinMax(List<byte[]> aList, ToolList aToolList)
      {
         bool lToolActiv = false;
         int lActiveTx = -1;

         SetBegin();

         for (int a = 0; a < aList.Count; a++)
         {
            Polygon lPolygon = new Polygon(aList[a]);

            if (lPolygon.T != lActiveTx || lActiveTx == -1)
            {
               lActiveTx = lPolygon.T;

               if (aToolList.GetTool(lActiveTx) != null && aToolList.GetTool(lActiveTx).Activ)
               {
                  lToolActiv = true;
               }
               else
               {
                  lToolActiv = false;
               }
            }

            if (lPolygon.IsDown() & lToolActiv)
            {
               MinMax(lPolygon);
            }
         }
      }


      /// <summary>
      /// Works on a flat buffer of consecutive 52-byte records, reading each at its byte offset,
      /// with the same active-tool filter as the list overload.
      /// </summary>
      public void SetMinMax(byte[] aBytes, ToolList aToolList)
      {
         bool lToolActiv = false;
         int lActiveTx = -1;

         SetBegin();

         for (int a = 0; a < aBytes.Length; a += 52)
         {
            Polygon lPolygon = new Polygon(aBytes, a);
            if (lPolygon.T != lActiveTx || lActiveTx == -1)
            {
               lActiveTx = lPolygon.T;

               if (aToolList.GetTool(lActiveTx) != null && aToolList.GetTool(lActiveTx).Activ)
               {
                  lToolActiv = true;
               }
               else
               {
                  lToolActiv = false;
               }
            }

            if (lPolygon.IsDown() & lToolActiv)
            {
               MinMax(lPolygon);
            }
         }
      }

      /// <summary>
      /// von im Array vorhandenen Polygone die Min Max Punkte bestimmen
      /// </summary>
      public void SetMinMax(byte[] aBytes)
      {
         SetBegin();

         for (int a = 0; a < aBytes.Length; a += 52)
         {
            Polygon lPolygon = new Polygon(aBytes, a);
            if (lPolygon.IsDown())
            {
               MinMax(lPolygon);
            }
         }
      }

      /// <summary>
      /// Must be called before a new accumulation; without it, old or default extremes limit the
      /// result.
      /// </summary>
      public void SetBegin()
      {
         myFirstX = myFirstY = myFirstZ = myFirstA = myFirstB = myFirstSpeed = true;
      }

      /// <summary>
      /// Adds one record to the running extremes without resetting, which lets a writer collect
      /// them record by record.
      /// </summary>
      public void SetMinMax(Polygon aPolygon)
      {
         if (aPolygon.IsDown())
            MinMax(aPolygon);
      }

      /// <summary>
      /// RapidMove im Beginn entfernen
      /// </summary>
      public void RemoveFirstPUs(List<byte[]> aList)
      {
         bool lClear = false;

         for (int a = 0; a < aList.Count; a++)
         {
            lClear = true;
            Polygon lPolygon = new Polygon(aList[a]);
            if (lPolygon.IsDown() || lPolygon.Wait != 0)
            {
               lClear = false;
               if (a > 1)
               {
                  aList.RemoveRange(0, a - 1);
               }
               else
               {
                  break;
               }
               break;
            }
         }

         if (lClear)
         {
            aList.Clear();
         }
      }

      /// <summary>
      /// RapidMove am Ende entfernen
      /// </summary>
      public void RemoveLastPUs(List<byte[]> aList)
      {
         // Finds the last record, searching back to index 1, that is down or has a nonzero Wait,
         // and removes every record after it. Example: D, D, U, U becomes D, D. If no record from
         // index 1 on qualifies, the list is emptied; a one-record list skips the loop and is
         // kept.
         bool lClear = false;

         for (int a = aList.Count - 1; a > 0; a--)
         {
            lClear = true;
            Polygon lPolygon = new Polygon(aList[a]);
            if (lPolygon.IsDown() || lPolygon.Wait != 0)
            {
               lClear = false;
               if (a < aList.Count - 1)
               {
                  aList.RemoveRange(a + 1, (aList.Count - a) - 1);
               }
               else
               {
                  break;
               }
               break;
            }
         }

         if (lClear)
         {
            aList.Clear();
         }
      }

      /// <summary>
      /// Entfernt alle folgenden RapidMove, 
      /// wobei keine weiteren PD(PointDown) Punkte per RapidMove folgen
      /// </summary>
      public void RemoveEmpty(List<byte[]> aList)
      {
         for (int a = 0; a < aList.Count; a++)
         {
            Polygon lPolygon = new Polygon(aList[a]);

            if ((lPolygon.IsDown() == false) && (a < aList.Count) && (a > 0))
            {
               if (new Polygon(aList[a - 1]).IsDown() == false)
               {
                  aList.RemoveAt(a - 1);
                  // Steps back so the same position is tested again against its new predecessor.
                  a--;
               }
            }
         }
      }


      public PointF5D Max
      {
         get { return myMax; }
      }

      public PointF5D Min
      {
         get { return myMin; }
      }

      /// <summary>
      /// An axis value of -1e30f marks a missing coordinate and is skipped, so it neither widens
      /// the range nor clears that axis's first flag.
      /// </summary>
      private void MinMax(Polygon aPolygon)
      {
         if (aPolygon.X != -1e30f)
         {
            if (myMax.X < aPolygon.X || myFirstX)
            {
               myMax.X = aPolygon.X;
            }

            if (myMin.X > aPolygon.X || myFirstX)
            {
               myMin.X = aPolygon.X;
            }
            myFirstX = false;
         }

         if (aPolygon.Y != -1e30f)
         {
            if (myMax.Y < aPolygon.Y || myFirstY)
            {
               myMax.Y = aPolygon.Y;
            }

            if (myMin.Y > aPolygon.Y || myFirstY)
            {
               myMin.Y = aPolygon.Y;
            }

            myFirstY = false;
         }

         if (aPolygon.Z != -1e30f)
         {
            if (myMax.Z < aPolygon.Z || myFirstZ)
            {
               myMax.Z = aPolygon.Z;
            }

            if (myMin.Z > aPolygon.Z || myFirstZ)
            {
               myMin.Z = aPolygon.Z;
            }

            myFirstZ = false;
         }

         if (aPolygon.A != -1e30f)
         {
            if (myMax.A < aPolygon.A || myFirstA)
            {
               myMax.A = aPolygon.A;
            }

            if (myMin.A > aPolygon.A || myFirstA)
            {
               myMin.A = aPolygon.A;
            }

            myFirstA = false;
         }

         if (aPolygon.B != -1e30f)
         {
            if (myMax.B < aPolygon.B || myFirstB)
            {
               myMax.B = aPolygon.B;
            }

            if (myMin.B > aPolygon.B || myFirstB)
            {
               myMin.B = aPolygon.B;
            }
            myFirstB = false;
         }

         // A speed of -1 marks a missing speed and is never taken. The first flag is cleared in
         // the minimum branch only after a real speed has set both values.
         if (myMaxSpeed < aPolygon.Speed || myFirstSpeed)
         {
            if (aPolygon.Speed != -1)
            {
               myMaxSpeed = aPolygon.Speed;
            }
         }

         if (myMinSpeed > aPolygon.Speed || myFirstSpeed)
         {
            if (aPolygon.Speed != -1)
            {
               myMinSpeed = aPolygon.Speed;
               myFirstSpeed = false;
            }
         }
      }
   }

   #endregion

   #region Writer


   /// <summary>
   /// Writes Polygon records one after another to a hidden file and keeps a copy of the last record
   /// and running extremes. The first Write after construction or Close deletes any existing file
   /// and starts a new one.
   /// </summary>
   public class PolygonWriter
   {
      private BinaryWriter myBinaryWriter = null;
      private bool myOpen = false;
      private Polygon myLastPolygon = null;
      private int myPolygonIndex = 0;
      private bool myWrited = false;

      private string myFile = "";
      private PolygonSize myPolygonSize = new PolygonSize();

      public PolygonWriter(string aFile)
      {
         myFile = aFile;
      }

      public void Write(Polygon aPolygon)
      {
         try
         {
            // Reopening also resets PolygonIndex, but the collected extremes keep accumulating
            // across Close and reopen.
            if (!myOpen)
            {
               Open();
               myPolygonIndex = 0;
            }

            myBinaryWriter.Write(aPolygon.ToByteArray());

            myLastPolygon = aPolygon.Clone();

            // Only down records change the extremes, because SetMinMax(Polygon) ignores up
            // records.
            myPolygonSize.SetMinMax(aPolygon);

            myPolygonIndex++;
            myWrited = true;
         }
         catch (System.Exception E)
         {
            throw E;
         }
      }

      /// <summary>
      /// Returns a clone of the last record written, or null before the first Write.
      /// </summary>
      public Polygon LastPolygon
      {
         get
         {
            if (myLastPolygon == null)
            {
               return null;
            }

            return myLastPolygon.Clone();
         }
      }

      public int PolygonIndex
      {
         get { return myPolygonIndex; }
      }

      /// <summary>
      /// Steps the stream back one 52-byte record and writes aPolygon over it. There must be an
      /// open writer with at least one record written. Write still increments PolygonIndex, and the
      /// replaced record's values stay in the extremes, which only ever widen.
      /// </summary>
      public void LastOverWrite(Polygon aPolygon)
      {
         myBinaryWriter.Flush();
         myBinaryWriter.Seek((int)(myBinaryWriter.BaseStream.Position - 52), SeekOrigin.Begin);
         myLastPolygon = aPolygon.Clone();
         Write(aPolygon);
         myPolygonSize.SetMinMax(aPolygon);
      }

      public PointF5D Min
      {
         get { return myPolygonSize.Min; }
      }

      public PointF5D Max
      {
         get { return myPolygonSize.Max; }
      }

      public bool IsWrited
      {
         get { return myWrited; }
      }

      /// <summary>
      /// File.Delete does not fail when the file is missing; FileMode.Create then makes an empty
      /// file, which is marked Hidden.
      /// </summary>
      private void Open()
      {
         System.IO.File.Delete(myFile);
         System.IO.FileStream aFileStream = new System.IO.FileStream(myFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
         myBinaryWriter = new BinaryWriter(aFileStream);

         System.IO.File.SetAttributes(myFile, System.IO.File.GetAttributes(myFile) | System.IO.FileAttributes.Hidden);

         myOpen = true;
      }


      /// <summary>
      /// Safe to call repeatedly; a later Write opens and recreates the file.
      /// </summary>
      public void Close()
      {
         if (myBinaryWriter != null)
         {
            myBinaryWriter.Close();
            myBinaryWriter = null;
         }
         myOpen = false;
      }

   }

   #endregion

   #region M00Command

   /// <summary>
   /// Pairs a position with a command text; Index defaults to -1 and Command to an empty string.
   /// </summary>
   public class M00Command
   {
      public M00Command()
      {
      }

      public int Index { get; set; } = -1;

      public string Command { get; set; } = "";
   }

   #endregion
}
