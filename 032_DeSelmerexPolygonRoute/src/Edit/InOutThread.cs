/*
 * Builds a helical thread-milling path from a single outline. CreateThread repeats the outline's
 * points while stepping Z downward to the set depth, then InsertInsideStartEnd wraps that helix
 * with entry and exit moves. Create calls them in that order. The entry moves depend on the
 * helix's Min and Max, so these are refreshed first. Every depth passes through
 * Calculation.GetNumberFromMMToFile with the given unit and factor.
 */
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Drawing;

namespace De.Selmerex.PolygonRoute.Edit
{
    /// <summary>
    /// Zusatzinformationen werden ein und ausgegeben.
    /// </summary>
    public class InOutThread
    {
        public InOutThread()
        {
        }

        public PolygonList Create(PolygonList aPolygonList, ThreadSettings aSettings, Polygon aFirst, double aUnit, double aFactor)
        {
            aPolygonList.UpdateMinMax();

            PolygonList _PolygonList = CreateThread(aPolygonList, aSettings, aUnit, aFactor);

            InsertInsideStartEnd(_PolygonList, aSettings, aFirst, aUnit, aFactor);

            return _PolygonList;
        }

        private void InsertInsideStartEnd(PolygonList theInsideList, ThreadSettings aSettings, Polygon aFirst, double aUnit,
                                          double aFactor)
        {
            var calculation = new Calculation();

            // Min and Max of the new helix give the corner and centre used for the entry and exit
            // points below.
            theInsideList.UpdateMinMax();

            // Einstieg ins Loch
            Polygon p1 = aFirst.Clone();
            // The entry begins raised at aFirst, at the safety distance. The same p1 is then moved
            // to the Min corner, to the bounding-box centre, and lowered to Z 0 there. Each step
            // is inserted at positions 0 to 3 ahead of the helix.
            p1.SetUp();
            p1.Select(false);
            p1.Z = (float)calculation.GetNumberFromMMToFile(aUnit, aFactor, aSettings.SafetyDistance);
            theInsideList.List.Insert(0, p1.ToByteArray());

            // zurueck auf die Bezugsgerade
            p1.X = theInsideList.Min.X;
            p1.Y = theInsideList.Min.Y;
            theInsideList.List.Insert(1, p1.ToByteArray());

            // Annaeherung an den Bezugspunkt
            PointF p_Hilf = MathEx.GetCentre(theInsideList.Max.X, theInsideList.Max.Y, theInsideList.Min.X, theInsideList.Min.Y);
            p1.X = p_Hilf.X;
            p1.Y = p_Hilf.Y;
            theInsideList.List.Insert(2, p1.ToByteArray());

            // Bezugspunkt
            p1.Z = 0;
            theInsideList.List.Insert(3, p1.ToByteArray());

            // Normaler Ausstieg
            p1 = new Polygon(theInsideList.List[theInsideList.List.Count - 1]);
            p1.SetUp();
            p1.Select(false);
            p1.X = p_Hilf.X;
            p1.Y = p_Hilf.Y;
            theInsideList.List.Add(p1.ToByteArray());

            // Ausstieg aus dem Loch
            p1.Z = (float)calculation.GetNumberFromMMToFile(aUnit, aFactor, aSettings.SafetyDistance);
            theInsideList.List.Add(p1.ToByteArray());
        }

        private PolygonList CreateThread(PolygonList aPolygonList, ThreadSettings aSettings, double aUnit, double aFactor)
        {
            var calculation = new Calculation();
            var aPolygonListNeu = new PolygonList(Dimension.Level2D);
            aPolygonListNeu.Tools = aPolygonList.Tools;

            // Die Spiralen muessen den gleichen Abstand haben !!!!
            float wDistance = aSettings.Pitch / aPolygonList.List.Count;
            float wDepth = 0;
            do
            {
                foreach (byte[] swdfP in aPolygonList.List)
                {
                    Polygon p1 = new Polygon(swdfP);
                    p1.Select(false);
                    p1.SetDown();
                    wDepth -= wDistance;
                    p1.Z = (float)calculation.GetNumberFromMMToFile(aUnit, aFactor, wDepth);
                    aPolygonListNeu.List.Add(p1.ToByteArray());
                    // Depth is compared as a positive amount in the settings' units, before
                    // conversion. The inner break stops in the middle of an outline once the depth
                    // is reached. The outer test rounds to two decimals so float drift does not
                    // add another turn.
                    if (System.Math.Abs(wDepth) >= aSettings.Depth)
                    {
                        break;
                    }
                }
            } while (System.Math.Round(System.Math.Abs(wDepth), 2) < aSettings.Depth);

            return aPolygonListNeu;
        }
    }
}
