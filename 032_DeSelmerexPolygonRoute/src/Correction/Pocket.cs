/*
 * Turns a closed contour of serialized Polygon points into tool paths by offsetting it as a WPF
 * PathGeometry with MathEx.RadiusCorrIn or RadiusCorrOut, flattening the result and reading its
 * segment end points back into byte arrays. CreateIn and CreateOut make one inner or outer ring.
 * Create repeats inward offsets into PocketElement rings whose Owner links each ring to a root.
 * Group merges every ring into its root, and Bind joins the roots into one list with SetUp points
 * between them. Create fills FirstIn, which Bind reads, so both must run on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Media;
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class Pocket
    {
        /// <summary>
        /// Together with myFactor, divides the tool diameter into the offset distance: diameter 6
        /// with myUnit 1 and myFactor 2 gives 3.
        /// </summary>
        private double myUnit;
        private double myFactor;
        /// <summary>
        /// Extra divisor for the last inward pass in CreatePocket, used when the regular step
        /// leaves no area.
        /// </summary>
        private const double C_LastFactor = 2.1;
        /// <summary>
        /// Shared with the caller; Create raises its Count once for each ring it tries to offset
        /// further.
        /// </summary>
        private RadiusProgress myProgress;
        /// <summary>
        /// First-pass rings from Create that Bind tests connecting moves against; CreateIn leaves
        /// it unchanged.
        /// </summary>
        private List<PocketElement> FirstIn { get; set; } = new List<PocketElement>();

        public Pocket(RadiusProgress aProgress, double aUnit, double aFactor)
        {
            myProgress = aProgress;
            // A null progress is replaced so that Create can always increment Count.
            if (myProgress == null)
            {
                myProgress = new RadiusProgress();
            }
            myUnit = aUnit;
            myFactor = aFactor;
        }
        /// <summary>
        /// Concatenates the point lists of the given elements in order into one path, adding a
        /// SetUp pair at a joint where a root element is involved or where the move from one
        /// element's last point to the next element's start crosses a FirstIn ring.
        /// </summary>
        public List<byte[]> Bind(List<PocketElement> aPocketElements)
        {
            List<byte[]> aPolygons = new List<byte[]>();

            for (int jj = 0; jj < aPocketElements.Count; jj++)
            {
                // Joints are only handled once points exist; because a point has been added by
                // then, jj is at least 1 and jj - 1 stays in range.
                if (aPolygons.Count > 0)
                {
                    Polygon LastPolygon = new Polygon(aPolygons[aPolygons.Count - 1]);

                    Polygon PolygonStart = new Polygon(aPocketElements[jj].Polygons[0]);

                    bool InBind = false;

                    // An element with a null Owner on either side of the joint always gets the
                    // pair; between two owned rings, only a move that crosses a first-pass ring
                    // does.
                    if (aPocketElements[jj].Owner == null || aPocketElements[jj - 1].Owner == null)
                    {
                        InBind = true;
                    }
                    else
                    {
                        for (int ii = 0; ii < FirstIn.Count; ii++)
                        {
                            if (MathEx.IsIntersection(FirstIn[ii].Polygons, LastPolygon, PolygonStart, 3))
                            {
                                InBind = true;
                                break;
                            }
                        }
                    }
                    // A SetUp copy of the last point is appended, and a SetUp copy of the next
                    // start is inserted at the front of that element's own list, which changes the
                    // caller's element.
                    if (InBind)
                    {
                        LastPolygon.SetUp();
                        aPolygons.Add(LastPolygon.ToByteArray());

                        PolygonStart.SetUp();
                        aPocketElements[jj].Polygons.Insert(0, PolygonStart.ToByteArray());
                    }
                }

                aPolygons.AddRange(aPocketElements[jj].Polygons);
            }

            return aPolygons;
        }
        /// <summary>
        /// Makes a single inward ring at the full step, as in the worked example on myUnit. It does
        /// this through CreatePocket with no owner, so every result has Owner null. Each ring is
        /// then forced into the tool's milling direction.
        /// </summary>
        public List<PocketElement> CreateIn(List<byte[]> aStartPolygons, ToolProperty aToolProperty, double aTolerance, int aDigits)
        {
            double i = (aToolProperty.Diameter / myUnit / myFactor);
            List<PocketElement> aPolygons = CreatePocket(aStartPolygons, aToolProperty.T, null, i, aToolProperty.Clockwise, true, aTolerance, aDigits);

            for (int ic = 0; ic < aPolygons.Count; ic++)
            {
                // A value of 1 forces clockwise and 2 forces counterclockwise; any other value
                // keeps the orientation that CreatePocket produced.
                switch (aToolProperty.Clockwise)
                {

                    case 1:
                        if (!PolyDirection.IsPolyClockwise(aPolygons[ic].Polygons))
                        {
                            MillingDirection md = new MillingDirection();
                            md.SetDirection(aPolygons[ic].Polygons, MillingDirection.MDirection.Clockwise);
                        }
                        break;

                    case 2:
                        if (PolyDirection.IsPolyClockwise(aPolygons[ic].Polygons))
                        {
                            MillingDirection md = new MillingDirection();
                            md.SetDirection(aPolygons[ic].Polygons, MillingDirection.MDirection.CounterClockwise);
                        }
                        break;
                }
            }

            return aPolygons;
        }
        /// <summary>
        /// Offsets the contour outward by the full step and returns all resulting figures as one
        /// closed point list. The list follows the tool's direction and starts near the first input
        /// point. An empty aPolygons fails at the first index access.
        /// </summary>
        public List<byte[]> CreateOut(List<byte[]> aPolygons, ToolProperty aToolProperty, double aTolerance, int aDigits)
        {
            Polygon p;

            PathFigure pFigure = new PathFigure();
            pFigure.IsClosed = true;

            for (int ii = 0; ii < aPolygons.Count; ii++)
            {
                if (ii == 0)
                {
                    p = new Polygon(aPolygons[ii]);
                    // Coordinates are rounded to aDigits decimals (3 when called from Radius)
                    // before the figure is built.
                    pFigure.StartPoint = new System.Windows.Point(Math.Round(p.X, aDigits), Math.Round(p.Y, aDigits));
                }
                else
                {
                    LineSegment polyLineSegment = new LineSegment();
                    p = new Polygon(aPolygons[ii]);
                    polyLineSegment.Point = new System.Windows.Point(Math.Round(p.X, aDigits), Math.Round(p.Y, aDigits));

                    pFigure.Segments.Add(polyLineSegment);
                }
            }
            PathGeometry pGeom2 = new PathGeometry();

            pGeom2.FillRule = System.Windows.Media.FillRule.Nonzero;
            pGeom2.Figures.Add(pFigure);

            PathGeometry pGeom = MathEx.RadiusCorrOut(pGeom2, (aToolProperty.Diameter / myUnit / myFactor), aTolerance);

            // Template for every emitted point: it keeps the other fields of the first input
            // point, is SetDown and carries the tool number T.
            Polygon polygon = new Polygon(aPolygons[0]);
            polygon.SetDown();
            polygon.T = aToolProperty.T;

            List<byte[]> polygonListR = new List<byte[]>();

            // Flattening replaces the offset's curves with line and polyline segments within
            // aTolerance, so only those two segment types are read below.
            pGeom = pGeom.GetFlattenedPathGeometry(aTolerance, ToleranceType.Absolute);

            for (int ii = 0; ii < pGeom.Figures.Count; ii++)
            {
                List<byte[]> polygonList = new List<byte[]>();

                // Only segment end points are read, so a figure's StartPoint is not emitted on its
                // own. A point equal in float precision to the previous emitted point is skipped,
                // and this also applies across figures.
                foreach (PathSegment p2 in pGeom.Figures[ii].Segments)
                {
                    if (p2 is LineSegment)
                    {
                        if (((float)((LineSegment)p2).Point.X != polygon.X) || ((float)((LineSegment)p2).Point.Y != polygon.Y))
                        {
                            polygon.X = (float)((LineSegment)p2).Point.X;
                            polygon.Y = (float)((LineSegment)p2).Point.Y;
                            polygonList.Add(polygon.ToByteArray());
                            polygon.SetDown();
                        }
                    }
                    if (p2 is PolyLineSegment)
                    {
                        for (int jj = 0; jj < ((PolyLineSegment)p2).Points.Count; jj++)
                        {
                            if (((float)((PolyLineSegment)p2).Points[jj].X == polygon.X) && ((float)((PolyLineSegment)p2).Points[jj].Y == polygon.Y))
                            {
                                continue;
                            }
                            polygon.X = (float)((PolyLineSegment)p2).Points[jj].X;
                            polygon.Y = (float)((PolyLineSegment)p2).Points[jj].Y;
                            polygonList.Add(polygon.ToByteArray());
                            polygon.SetDown();
                        }
                    }
                }
                // A figure with two or more points is closed by appending a SetDown copy of its
                // first point when its last point differs.
                if (polygonList.Count > 1)
                {
                    if ((Polygon.GetX(polygonList[0]) != Polygon.GetX(polygonList[polygonList.Count - 1])) ||
                        (Polygon.GetY(polygonList[0]) != Polygon.GetY(polygonList[polygonList.Count - 1])))
                    {
                        Polygon pCorr = new Polygon(polygonList[0]);
                        pCorr.SetDown();

                        polygonList.Add(pCorr.ToByteArray());
                    }
                }
                // All figures are joined into one list with no separating move between them.
                polygonListR.AddRange(polygonList);
            }
            // The direction is checked on the joined list as a whole, using the same 1 and 2 codes
            // as CreateIn.
            switch (aToolProperty.Clockwise)
            {

                case 1:
                    if (!PolyDirection.IsPolyClockwise(polygonListR))
                    {
                        MillingDirection md = new MillingDirection();
                        md.SetDirection(polygonListR, MillingDirection.MDirection.Clockwise);
                    }
                    break;

                case 2:
                    if (PolyDirection.IsPolyClockwise(polygonListR))
                    {
                        MillingDirection md = new MillingDirection();
                        md.SetDirection(polygonListR, MillingDirection.MDirection.CounterClockwise);
                    }
                    break;
            }

            // The result is rotated to begin at the point nearest the first input point; an empty
            // result is returned as is.
            if (polygonListR.Count > 0)
            {
                Polygon p1 = new Polygon(aPolygons[0]);
                polygonListR = SetStartPointNear(polygonListR, new PointF(p1.X, p1.Y));
            }

            return polygonListR;
        }
        /// <summary>
        /// Builds the full pocket. The first pass offsets by the full step and is kept in FirstIn.
        /// Every ring that is not yet IsEnd is then offset again by a smaller step, and new rings
        /// are appended until a scan finds no unfinished ring.
        /// </summary>
        public List<PocketElement> Create(List<byte[]> aStartPolygons, ToolProperty aToolProperty, double aCoverage, double aTolerance, int aDigits)
        {
            double i = (aToolProperty.Diameter / myUnit / myFactor);
            List<PocketElement> aPolygons = CreatePocket(aStartPolygons, aToolProperty.T, null, i, aToolProperty.Clockwise, true, aTolerance, aDigits);

            FirstIn.Clear();
            FirstIn.AddRange(aPolygons);
            // Inner passes use the full step reduced by MathEx.GetPercentOf of the coverage
            // setting.
            i -= MathEx.GetPercentOf(i, aCoverage);
            for (int ii = 0; ii < aPolygons.Count; ii++)
            {
                if (aPolygons[ii].IsEnd == false)
                {
                    // Each inner pass offsets the ring's own points, names that ring as owner,
                    // passes aStart false so the last-pass fallback can apply, and uses ten times
                    // the tolerance.
                    List<PocketElement> polygonListR = CreatePocket(aPolygons[ii].Polygons, aToolProperty.T, aPolygons[ii], i, aToolProperty.Clockwise, false, aTolerance * 10, aDigits);
                    aPolygons[ii].IsEnd = true;
                    if (polygonListR.Count > 0)
                    {
                        aPolygons.AddRange(polygonListR);
                        // After appending new rings the scan restarts at index 0. Finished rings
                        // are skipped because IsEnd was just set.
                        ii = -1;
                    }
                    myProgress.Count++;
                }
            }
            return aPolygons;
        }
        /// <summary>
        /// Merges each owned ring into its root ring and returns only the roots. Empty or null
        /// aStartPolygons gives an empty list. Roots are moved out of aList, and every attached
        /// ring is removed from it as well.
        /// </summary>
        public List<PocketElement> Group(List<PocketElement> aList, List<byte[]> aStartPolygons)
        {
            List<PocketElement> output = new List<PocketElement>();
            List<PocketElement> outList = new List<PocketElement>();

            if ((aStartPolygons == null) || (aStartPolygons.Count == 0))
            {
                return outList;
            }

            PointF aStartPoint = new PointF(Polygon.GetX(aStartPolygons[0]), Polygon.GetY(aStartPolygons[0]));

            // Every ring with a null Owner becomes a root that starts nearest the first input
            // point. The same object is placed in both output and outList.
            for (int ii = 0; ii < aList.Count; ii++)
            {
                if (aList[ii].Owner == null)
                {
                    aList[ii].Polygons = Pocket.SetStartPointNear(aList[ii].Polygons, aStartPoint);
                    output.Add(aList[ii]);
                    outList.Add(aList[ii]);
                    // Removing an item shifts the list, so the scan restarts at 0 after each move.
                    aList.RemoveAt(ii);
                    ii = -1;
                }
            }
            for (int ii = 0; ii < outList.Count; ii++)
            {
                for (int jj = 0; jj < aList.Count; jj++)
                {
                    if (outList[ii] == aList[jj].Owner)
                    {
                        // Each child is rotated to start nearest the root's first point, not the
                        // root's current last point.
                        aStartPoint = new PointF(Polygon.GetX(outList[ii].Polygons[0]), Polygon.GetY(outList[ii].Polygons[0]));
                        aList[jj].Polygons = Pocket.SetStartPointNear(aList[jj].Polygons, aStartPoint);

                        Polygon PLast = new Polygon(outList[ii].Polygons[outList[ii].Polygons.Count - 1]);
                        Polygon PStart = new Polygon(aList[jj].Polygons[0]);

                        // Because output and outList hold the same objects, this test runs against
                        // the root's list including the points already merged into it.
                        if (MathEx.IsIntersection(output[ii].Polygons, PLast, PStart, 2))
                        {
                            PStart.SetUp();
                            outList[ii].Polygons.Add(PStart.ToByteArray());

                            Polygon PLast2 = new Polygon(aList[jj].Polygons[aList[jj].Polygons.Count - 1]);
                            PLast2.SetUp();
                            aList[jj].Polygons.Add(PLast2.ToByteArray());
                        }
                        // The child's points are appended to its root and the child leaves aList,
                        // so the inner scan restarts at 0.
                        outList[ii].Polygons.AddRange(aList[jj].Polygons);
                        aList.RemoveAt(jj);
                        jj = -1;
                    }
                }
            }
            return outList;
        }
        /// <summary>
        /// Rotates a closed point list to begin at the point nearest aStartPoint, using the first
        /// minimum found. For A,B,C,D,A with C nearest (jmin 2) it returns C,D,A,B,C. At jmin 0,
        /// including an empty list, the same list object is returned.
        /// </summary>
        public static List<byte[]> SetStartPointNear(List<byte[]> aList, PointF aStartPoint)
        {
            double r = double.MaxValue;
            int jmin = 0;
            for (int jj = 0; aList.Count > jj; jj++)
            {
                double l = MathEx.VectorLength(Polygon.GetPointF(aList[jj]), aStartPoint);

                if (l < r)
                {
                    r = l;
                    jmin = jj;
                }
            }
            if (jmin != 0)
            {
                List<byte[]> p = new List<byte[]>();
                // GetRange with aList.Count - jmin - 1 leaves out the last point as the closing
                // duplicate, and the copy of the nearest point added afterwards closes the rotated
                // ring.
                p.AddRange(aList.GetRange(jmin, aList.Count - jmin - 1));
                p.AddRange(aList.GetRange(0, jmin));
                p.Add(new Polygon(aList[jmin]).ToByteArray());
                return p;
            }
            return aList;
        }
        /// <summary>
        /// Offsets aPolygons inward by aCoverage, which here is a distance rather than a
        /// percentage. It turns every resulting figure with at least two distinct points into a
        /// closed, oriented PocketElement, and sets its IsEnd and Owner.
        /// </summary>
        private List<PocketElement> CreatePocket(List<byte[]> aPolygons, byte aTxx, PocketElement aOwner, double aCoverage, int aClockwise, bool aStart, double aTolerance, int aDigits)
        {
            bool myIsEnd = false;
            Polygon p;

            PathFigure pFigure = new PathFigure();
            pFigure.IsClosed = true;

            List<PocketElement> outPolygons = new List<PocketElement>();

            for (int ii = 0; ii < aPolygons.Count; ii++)
            {
                if (ii == 0)
                {
                    p = new Polygon(aPolygons[ii]);
                    pFigure.StartPoint = new System.Windows.Point(Math.Round(p.X, aDigits), Math.Round(p.Y, aDigits));
                }
                else
                {
                    LineSegment polyLineSegment = new LineSegment();
                    p = new Polygon(aPolygons[ii]);
                    polyLineSegment.Point = new System.Windows.Point(Math.Round(p.X, aDigits), Math.Round(p.Y, aDigits));

                    pFigure.Segments.Add(polyLineSegment);
                }
            }
            PathGeometry pGeom2 = new PathGeometry();

            pGeom2.FillRule = System.Windows.Media.FillRule.Nonzero;
            pGeom2.Figures.Add(pFigure);

            PathGeometry pGeom = MathEx.RadiusCorrIn(pGeom2, aCoverage, aTolerance);

            // Unlike CreateOut, SetDown is applied only once here, so every point shares the
            // template's state and tool number aTxx.
            Polygon polygon = new Polygon(aPolygons[0]);
            polygon.SetDown();
            polygon.T = aTxx;

            pGeom = pGeom.GetFlattenedPathGeometry(aTolerance, ToleranceType.Absolute);

            // When an inner pass leaves no area, one more offset of the original shape is tried
            // with a much smaller distance, and its rings are marked IsEnd. For example, 1.8 with
            // myUnit 1 and myFactor 2 gives 1.8 / 1 / 2 / 2.1 ≈ 0.43.
            if ((pGeom.Figures.Count == 0) && (!aStart))
            {
                pGeom = MathEx.RadiusCorrIn(pGeom2, aCoverage / myUnit / myFactor / C_LastFactor, aTolerance);
                pGeom = pGeom.GetFlattenedPathGeometry(aTolerance, ToleranceType.Absolute);

                myIsEnd = true;
            }

            for (int ii = 0; ii < pGeom.Figures.Count; ii++)
            {
                List<byte[]> polygonList = new List<byte[]>();

                foreach (PathSegment p2 in pGeom.Figures[ii].Segments)
                {
                    if (p2 is LineSegment)
                    {
                        if (((float)((LineSegment)p2).Point.X != polygon.X) || ((float)((LineSegment)p2).Point.Y != polygon.Y))
                        {
                            polygon.X = (float)((LineSegment)p2).Point.X;
                            polygon.Y = (float)((LineSegment)p2).Point.Y;
                            polygonList.Add(polygon.ToByteArray());
                        }
                    }
                    if (p2 is PolyLineSegment)
                    {
                        for (int jj = 0; jj < ((PolyLineSegment)p2).Points.Count; jj++)
                        {
                            if (((float)((PolyLineSegment)p2).Points[jj].X == polygon.X) && ((float)((PolyLineSegment)p2).Points[jj].Y == polygon.Y))
                            {
                                continue;
                            }
                            polygon.X = (float)((PolyLineSegment)p2).Points[jj].X;
                            polygon.Y = (float)((PolyLineSegment)p2).Points[jj].Y;
                            polygonList.Add(polygon.ToByteArray());
                        }
                    }
                }
                if (polygonList.Count > 1)
                {
                    if ((Polygon.GetX(polygonList[0]) != Polygon.GetX(polygonList[polygonList.Count - 1])) ||
                        (Polygon.GetY(polygonList[0]) != Polygon.GetY(polygonList[polygonList.Count - 1])))
                    {
                        Polygon pCorr = new Polygon(polygonList[0]);
                        pCorr.SetDown();

                        polygonList.Add(pCorr.ToByteArray());
                    }
                }

                // The orientation is set by reversing the list: 1 makes it clockwise and 2
                // counterclockwise.
                switch (aClockwise)
                {
                    case 1:
                        if (!PolyDirection.IsPolyClockwise(polygonList))
                        {
                            polygonList.Reverse();
                        }
                        break;
                    case 2:
                        if (PolyDirection.IsPolyClockwise(polygonList))
                        {
                            polygonList.Reverse();
                        }
                        break;
                }

                if (polygonList.Count > 1)
                {
                    PocketElement pe = new PocketElement();
                    pe.Polygons = polygonList;
                    pe.IsEnd = myIsEnd;
                    // Several figures mean the offset split the area, so each piece becomes a new
                    // root with Owner null.
                    if (pGeom.Figures.Count > 1)
                    {
                        pe.Owner = null;
                    }
                    else
                    {
                        // Owner is taken at most one level up. As a result every Owner is either
                        // null or a root whose own Owner is null, which lets Group attach each
                        // ring directly to its root.
                        if (aOwner != null)
                        {
                            if (aOwner.Owner != null)
                            {
                                pe.Owner = aOwner.Owner;
                            }
                            else
                            {
                                pe.Owner = aOwner;
                            }
                        }
                    }
                    outPolygons.Add(pe);
                }
            }
            return outPolygons;
        }
    }
}
