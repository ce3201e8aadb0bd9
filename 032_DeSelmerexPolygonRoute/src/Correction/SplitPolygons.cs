/*
 * Splits a point path in two where a segment of it is crossed by a later segment. The test uses a
 * Cut instance whose state, such as CutPoint and FirstPointSameLastPoint, is read right after each
 * check. CutPoint records where a crossing was found. Only the first recorded cut decides the
 * split.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class CutPoint
    {
        public int Index
        {
            get;
            set;
        }

        public PointF Point
        {
            get;
            set;
        }
    }
    public class SplitPolygons
    {
        private Cut myCut = new Cut();

        public SplitPolygons()
        {
            // Tolerance given to every BetweenVectors test made by this instance.
            myCut.Tolerance = 0.1f;

        }
        /// <summary>
        /// Returns an empty list for fewer than two points. It returns one element holding all
        /// points when no crossing is found. Otherwise it returns two elements: points before the
        /// first cut index, and points from that index to the end.
        /// </summary>
        public List<PolygonElement> Split(List<byte[]> aPolygons)
        {
            List<PolygonElement> aPolygonList = new List<PolygonElement>();

            List<CutPoint> cutPoints = new List<CutPoint>();

            if (aPolygons.Count > 1)
            {
                aPolygonList.Add(new PolygonElement());
                for (int ii = 0; ii < aPolygons.Count; ii++)
                {
                    // A freshly cleared running list takes the next point without a crossing test.
                    if (aPolygonList[aPolygonList.Count - 1].PolygonList.Count == 0)
                    {
                        aPolygonList[aPolygonList.Count - 1].PolygonList.Add(aPolygons[ii]);
                        continue;
                    }

                    int cutIndex = IsCut(aPolygonList, ii, aPolygons);


                    if (cutIndex != -1)
                    {
                        // The first cut stores the index returned by IsCut only when the Cut
                        // object reports FirstPointSameLastPoint; otherwise it stores the current
                        // index ii. Later cuts always store the IsCut index.
                        if ((myCut.FirstPointSameLastPoint) || (cutPoints.Count == 1))
                        {
                            cutPoints.Add(new CutPoint { Index = cutIndex, Point = myCut.CutPoint });
                        }
                        else
                        {
                            cutPoints.Add(new CutPoint { Index = ii, Point = myCut.CutPoint });
                        }
                        // After a crossing, the running list restarts, and the current point is
                        // not added to it.
                        aPolygonList[aPolygonList.Count - 1].PolygonList.Clear();
                    }
                    else
                    {
                        aPolygonList[aPolygonList.Count - 1].PolygonList.Add(aPolygons[ii]);
                    }
                }

                // The running list only served the search; it is cleared and refilled from
                // aPolygons below.
                aPolygonList[aPolygonList.Count - 1].PolygonList.Clear();

                if (cutPoints.Count > 0)
                {
                    aPolygonList[aPolygonList.Count - 1].PolygonList.AddRange(aPolygons.GetRange(0, cutPoints[0].Index));
                    aPolygonList.Add(new PolygonElement());


                    aPolygonList[aPolygonList.Count - 1].PolygonList.AddRange(aPolygons.GetRange(cutPoints[0].Index, aPolygons.Count - cutPoints[0].Index));

                }
                else
                {
                    aPolygonList[aPolygonList.Count - 1].PolygonList.AddRange(aPolygons);
                }
            }
            return aPolygonList;
        }
        /// <summary>
        /// Tests the last segment of the running list, formed by its last two points, against every
        /// later segment of the full path that starts at aStart or beyond. It returns the first
        /// start index greater than aStart that crosses, or -1 when the list has fewer than two
        /// points or nothing crosses.
        /// </summary>
        private int IsCut(List<PolygonElement> aPolygonElement, int aStart, List<byte[]> aPolygonsComplete)
        {
            if (aPolygonElement[aPolygonElement.Count - 1].PolygonList.Count < 2)
            {
                return -1;
            }

            Polygon p2 = new Polygon(aPolygonElement[aPolygonElement.Count - 1].PolygonList[aPolygonElement[aPolygonElement.Count - 1].PolygonList.Count - 2]);

            Polygon p3 = new Polygon(aPolygonElement[aPolygonElement.Count - 1].PolygonList[aPolygonElement[aPolygonElement.Count - 1].PolygonList.Count - 1]);

            PointF pf1 = p2.GetPointF();

            PointF pf2 = p3.GetPointF();

            for (int ii = aStart; ii < aPolygonsComplete.Count; ii++)
            {

                if ((aPolygonsComplete.Count > ii + 1) && (myCut.BetweenVectors(pf1, pf2, new Polygon(aPolygonsComplete[ii]).GetPointF(), new Polygon(aPolygonsComplete[ii + 1]).GetPointF())))
                {
                    // A crossing with the segment that starts at aStart itself is ignored.
                    if (ii > aStart)
                    {
                        return ii;
                    }
                }
            }
            return -1;
        }
    }
}
