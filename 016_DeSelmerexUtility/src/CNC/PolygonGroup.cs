/*
 * Turns a flat list of 52-byte polygon records into lines of connected down moves, joins lines
 * whose ends touch, and writes them out in nearest-start order as byte records. CreateGroups
 * builds the lists, and LinkGroups stores them in myLines and merges them. ClearDoubleLines and
 * CreateOutList work on myLines, so they must run after LinkGroups, which is the only place it is
 * set. CreateOutList empties myLines into myArrayList, which is read through List. myID and
 * myArrayList are never reset, so repeated output calls keep appending and numbering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
    public class PolygonGroup
    {
        #region private field
        /// <summary>
        /// LinkGroups keeps the caller's list instance here, so every merge and removal also
        /// changes that list.
        /// </summary>
        private List<List<Polygon>> myLines;
        /// <summary>
        /// Reset to the origin by CreateOutList, then moved to the last point of each line that is
        /// written out.
        /// </summary>
        private PointF myStart = new PointF(0f, 0f);
        /// <summary>
        /// Post-incremented on use, so the first written record gets ID -1, the next 0, and so on.
        /// </summary>
        private int myID = -1;
        private Distance myDistance = new Distance();
        /// <summary>
        /// Snap test for Link, using the caller's tolerance; myDistance serves the nearest-line
        /// search.
        /// </summary>
        private Fang myDistancePointPoint = new Fang();
        private List<byte[]> myArrayList = new List<byte[]>();

        public PolygonGroup()
        {

        }



        #endregion

        /// <summary>
        /// A line is a run of consecutive records that are down and move in X or Y from the record
        /// before. For example, P0 up at (0,0), P1 down at (1,0), P2 down at (2,0), then P3 up
        /// gives the line [P0,P1,P2], with P0 forced down. Records that are up, or that change only
        /// Z, end the run.
        /// </summary>
        public List<List<Polygon>> CreateGroups(List<byte[]> aPolygonList)
        {
            bool lFirst = true;
            List<Polygon> lLine = null;
            Polygon lPolygonAt = null;
            Polygon lPolygon = null;
            List<List<Polygon>> lLineList = new List<List<Polygon>>();
            for (int i = 0; i < aPolygonList.Count; i++)
            {
                lPolygon = new Polygon(aPolygonList[i]);
                if (lPolygonAt != null && lPolygon.IsDown()
                    && (lPolygonAt.X != lPolygon.X || lPolygonAt.Y != lPolygon.Y))
                {
                    // lFirst true means this move starts a new line, so the previous record
                    // becomes its start point.
                    if (lFirst)
                    {
                        if(lLine != null)
                            lLineList.Add(lLine);
                        lLine = new List<Polygon>();
                        lPolygonAt.SetDown();
                        lLine.Add(lPolygonAt);
                    }
                    lPolygon.SetDown();
                    lLine.Add(lPolygon);
                    lFirst = false;
                }
                else
                    lFirst = true;
                lPolygonAt = lPolygon;
            }
            // Lines are otherwise only stored when the next one begins, so the last one is added
            // here.
            if (lLine != null && lLine.Count > 0)
                lLineList.Add(lLine);
            return lLineList;
        }

        public void ClearDoubleLines()
        {
            for (int lIndex = 0; lIndex < myLines.Count; lIndex++)
            {
                List<Polygon> lLine = myLines[lIndex];
                Compare(lIndex, lLine);
            }
        }

        /// <summary>
        /// Removes at most one later line whose points match aLine's in XYZA in the same order. A
        /// reversed duplicate is kept.
        /// </summary>
        private void Compare(int aIndex, List<Polygon> aLine)
        {
            bool lOk;
            List<Polygon> lLine;
            for (int i = aIndex + 1; i < myLines.Count; i++)
            {
                lLine = myLines[i];
                if (aLine.Count == lLine.Count)
                {
                    lOk = true;
                    for (int j = 0; j < lLine.Count; j++)
                    {
                        if (!aLine[j].CompareXYZA(lLine[j]))
                        {
                            lOk = false;
                            break;
                        }
                    }
                    if (lOk)
                    {
                        myLines.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Verbinden
        /// </summary>
        public void LinkGroups(List<List<Polygon>> aList, double aFangDolerence)
        {
            myLines = aList;
            // After a merge, lIndex-- re-examines the grown line, so it keeps absorbing lines
            // until neither end touches another. The end point is tried only if the start point
            // fails. Each line must be non-empty.
            for (int lIndex = 0; lIndex < myLines.Count; lIndex++)
            {
                List<Polygon> lLine = myLines[lIndex];
                // bei Erfolg für weitere Linien internen Zähler Reduzieren.
                if (Link(lIndex, lLine[0], true, aFangDolerence) || Link(lIndex, lLine[lLine.Count - 1], false, aFangDolerence))
                    lIndex--;
            }
        }

        /// <summary>
        /// Searches only lines after aIndex and turns the found line so the touching points meet.
        /// That line is reversed in place before it is removed. The joint point appears twice, and
        /// AddToOut later drops the repeat.
        /// </summary>
        private bool Link(int aIndex, Polygon aPolygon, bool aFirst, double aFangDolerence)
        {
            Polygon lPolygonIndex1 = null;
            Polygon lPolygonIndexEnd = null;
            List<Polygon> lLine;
            List<Polygon> lLineIndex;
            for (int i = aIndex + 1; i < myLines.Count; i++)
            {
                lLineIndex = myLines[i];
                lPolygonIndex1 = lLineIndex[0];
                lPolygonIndexEnd = lLineIndex[lLineIndex.Count - 1];
                // && binds tighter than ||, so the exact XYZA test still runs when
                // myDistancePointPoint is null.
                if (myDistancePointPoint != null && myDistancePointPoint.IsFang(aPolygon, lPolygonIndex1, aFangDolerence)
                    || aPolygon.CompareXYZA(lPolygonIndex1))
                {
                    lLine = myLines[aIndex];
                    if (aFirst)
                    {
                        lLineIndex.Reverse();
                        lLine.InsertRange(0, lLineIndex);
                    }
                    else
                        lLine.AddRange(lLineIndex);
                    myLines.RemoveAt(i);
                    return true;
                }
                if (myDistancePointPoint != null && myDistancePointPoint.IsFang(aPolygon, lPolygonIndexEnd, aFangDolerence)
                    || aPolygon.CompareXYZA(lPolygonIndexEnd))
                {
                    lLine = myLines[aIndex];
                    if (aFirst)
                        lLine.InsertRange(0, lLineIndex);
                    else
                    {
                        lLineIndex.Reverse();
                        lLine.AddRange(lLineIndex);
                    }
                    myLines.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        public void CreateOutList()
        {
            myStart = new PointF(0f, 0f);
            do
            {
            } while (Next());
        }

        /// <summary>
        /// Picks the line whose first point is nearest to myStart. Because the comparison is a
        /// strict &gt;, a tie keeps the earlier index. Lines are not reversed to shorten the move.
        /// </summary>
        private bool Next()
        {
            int lAdjacencyIndex = -1;
            List<Polygon> lLine = null;
            for (int i = 0; i < myLines.Count; i++)
            {
                if (SearchNext(lAdjacencyIndex, i))
                    lAdjacencyIndex = i;
            }
            if (lAdjacencyIndex != -1)
            {
                lLine = myLines[lAdjacencyIndex];
                AddToOut(lLine);
                myStart = (lLine[lLine.Count - 1].GetPointF());
                myLines.RemoveAt(lAdjacencyIndex);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Prüft ob aIndex besser liegt.
        /// </summary>
        /// <param name="aAdjacencyIndex"></param>
        /// <param name="aIndex"></param>
        /// <returns></returns>
        private bool SearchNext(int aAdjacencyIndex, int aIndex)
        {
            // -1 means no line has been picked yet, so any index wins.
            if (aAdjacencyIndex == -1)
                return true;
            Polygon pAdjacency = myLines[aAdjacencyIndex][0];
            Polygon p = myLines[aIndex][0];
            if (myDistance.Get(myStart, pAdjacency) > myDistance.Get(myStart, p))
                return true;
            return false;
        }

        /// <summary>
        /// Ausgabeliste erstellen.
        /// </summary>
        /// <param name="aLine"></param>
        private void AddToOut(List<Polygon> aLine)
        {
            // The first point of each line is written up, as a travel move. A later point is
            // skipped when it equals the previous one in XYZABC, T and down state.
            Polygon lPolygonAt = null;
            Polygon lPolygon = null;
            for (int i = 0; i < aLine.Count; i++)
            {
                lPolygon = aLine[i];
                if (lPolygonAt == null)             //prüft off null-Pointer
                {
                    lPolygon.SetUp();
                    lPolygon.ID = myID++;
                    myArrayList.Add(lPolygon.ToByteArray());
                }
                else if (!lPolygonAt.EqualsXYZABCTDown(lPolygon))
                {
                    lPolygon.ID = myID++;
                    myArrayList.Add(lPolygon.ToByteArray());
                }
                lPolygonAt = lPolygon;
            }
            // Appends a copy of the last record set to up, which lifts the tool at the line's end.
            // The copy keeps that record's ID.
            if (myArrayList.Count > 0)
            {
                lPolygon = new Polygon(myArrayList[myArrayList.Count - 1]);
                lPolygon.SetUp();
                myArrayList.Add(lPolygon.ToByteArray());
            }
        }

        #region public property
        public List<byte[]> List
        {
            get { return myArrayList; }
        }
        #endregion
    }
}
