/*
 * Checks whether an arc, given as a centre and radius, is cut by a run of segments in a point
 * list. Each point is mapped through RouteSettings.GetFile, and VectorArgCutPoints computes the
 * crossings. Index and the VectorArgCutPoints property expose the result of the last IsCut call to
 * the caller.
 */
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class VectorArg
    {
        private List<byte[]> myPolygonList;
        private RouteSettings mySettings;
        private int myIndex;
        private VectorArgCutPoints myVectorArgCutPoints = new VectorArgCutPoints();

        public VectorArg(List<byte[]> aPolygons, RouteSettings aSettings)
        {
            myPolygonList = aPolygons;
            mySettings = aSettings;
        }
        /// <summary>
        /// Walks consecutive point pairs from aStartIndex up to index aCount - 1. It returns true
        /// at the first segment that either crosses the arc or passes FurtherCheck, and sets Index
        /// to that segment's end index. Index stays -1 when nothing is found or when aCount exceeds
        /// the list size.
        /// </summary>
        public bool IsCut(PointF aArcCentre, float aRadius, int aStartIndex, int aCount, bool aLast)
        {
            Polygon p1 = null;
            Polygon p2 = null;

            myIndex = -1;

            if (aCount <= myPolygonList.Count)
            {
                for (int i = aStartIndex; i < aCount; i++)
                {
                    p2 = new Polygon(myPolygonList[i]);
                    p2 = mySettings.GetFile(p2);

                    // The first point only seeds p1, so the first segment tested runs from
                    // aStartIndex to aStartIndex + 1.
                    if (p1 != null)
                    {
                        if (myVectorArgCutPoints.Calculate(aArcCentre, aRadius, p1, p2).Count > 0)
                        {
                            myIndex = i;
                            return true;
                        }

                        if (FurtherCheck(p1, p2, aRadius, aArcCentre, aLast))
                        {
                            myIndex = i;
                            return true;
                        }
                    }
                    p1 = p2;
                }
            }
            return false;
        }
        private bool FurtherCheck(Polygon aFirstPolygon, Polygon aLastPolygon, float aRadius, PointF aArcCentre, bool aLast)
        {
            // True only when the Range flag of myVectorArgCutPoints is set and the segment end
            // lies strictly inside the circle after rounding both values to 3 decimals. For
            // example, with centre (0,0), end (3,4) and radius 5.0004, both round to 5.000, and 5
            // < 5 is false.
            if ((myVectorArgCutPoints.Range) && (Math.Round((float)Math.Sqrt(Math.Pow((aArcCentre.X - aLastPolygon.X), 2) + Math.Pow((aArcCentre.Y - aLastPolygon.Y), 2)), 3) < Math.Round(aRadius, 3)))
            {
                return true;
            }

            return false;
        }
        public VectorArgCutPoints VectorArgCutPoints
        {
            get
            {
                return myVectorArgCutPoints;
            }
        }
        public int Index
        {
            get
            {
                return myIndex;
            }
        }
    }
}
