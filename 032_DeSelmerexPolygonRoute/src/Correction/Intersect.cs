/*
 * Extends a route past its start by appending points taken from its opening segments, so the tool
 * runs over the start for a set length. Create scales each segment's end points with
 * RouteSettings.GetFile, lets Split cut the segment, and scales the result back with GetMM before
 * appending it. The field myLength carries the covered length from one Split call to the next.
 */
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections;
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Correction
{
    /// <summary>
    /// Der Versatz wird um die Fhrkreisbahn herum berechnet
    /// Die Bahn wird durch einen Radius versetzt 
    /// </summary>
    public class Intersect
    {
        private RouteSettings mySettings;
        private Split mySplit = new Split();
        /// <summary>
        /// Length already covered by appended points during the current Create call. Create resets
        /// it, and Split adds to it.
        /// </summary>
        private float myLength;

        public Intersect(RouteSettings aSettings)
        {
            mySettings = aSettings;
        }

        public void Create(List<byte[]> aPolygonList, ToolProperty aToolProperty)
        {
            if (aPolygonList != null && aPolygonList.Count > 2)
            {
                int i = 0;
                var FirstPolygon = new Polygon(aPolygonList[0]);
                var LastPolygon = new Polygon(aPolygonList[aPolygonList.Count - 1 - i]);
                // A route whose first and last points differ while both are down is left
                // unchanged. Routes that return to their start, or that begin or end raised, are
                // extended.
                if (FirstPolygon.CompareXYZA(LastPolygon) == false && FirstPolygon.IsDown() && LastPolygon.IsDown())
                {
                    return;
                }

                // Uses half the tool diameter for IntersectType 0, the full diameter for 1, and
                // IntersectValue otherwise. Example: a diameter of 6 gives 3 or 6.
                var length = GetLength(aToolProperty);

                myLength = 0;
                // Each pass splits segment i to i + 1 for the length still missing. Appended
                // points lengthen the list, so the i + 1 < Count bound also counts them. The loop
                // stops once less than 0.5 remains.
                do
                {
                    FirstPolygon = mySettings.GetFile(new Polygon(aPolygonList[i]));
                    LastPolygon = mySettings.GetFile(new Polygon(aPolygonList[i + 1]));

                    Polygon next = Split(FirstPolygon, LastPolygon, (float)(length - myLength));
                    if (next != null)
                    {
                        next = mySettings.GetMM(next);
                        aPolygonList.Add(next.ToByteArray());
                    }
                    else
                    {
                        return;
                    }
                    i++;
                }
                while (((length - myLength) > 0.5) && (i + 1 < aPolygonList.Count));
            }
        }

        private double GetLength(ToolProperty aToolProperty)
        {
            if (mySettings.IntersectType == 0)
            {
                return aToolProperty.Diameter / 2;
            }
            else if (mySettings.IntersectType == 1)
            {
                return aToolProperty.Diameter;
            }
            else
            {
                return mySettings.IntersectValue;
            }
        }

        private Polygon Split(Polygon aFirst, Polygon aLast, float aLength)
        {
            // Fewer than two pieces means the whole segment fits into the missing length, so its
            // full Length is counted and its end point is returned. Otherwise the first piece ends
            // exactly at the missing length. Example: 3 needed, segment 2 long, so 2 is added and
            // the next pass asks for 1.
            ArrayList theSplinterList = mySplit.GetSplintered(aFirst, aLast, aLength);
            if (theSplinterList.Count < 2)
            {
                myLength += (float)mySplit.Length;
                return aLast;
            }
            else
            {
                myLength += aLength;
                return new Polygon((byte[])theSplinterList[0]);
            }
        }
    }
}
