/*
 * Offsets a tool path to the left or right by the tool radius and stores the result as serialized
 * points in myOutputPolygons. CreateLR walks the input with Pass and offsets each segment through
 * VectorRadius. When collision monitoring is on, VectorCut can move or skip points and CreateArc
 * can add corner arcs. The path may then be smoothed, and DelBeginCut trims a lead-in and lead-out
 * that cross each other. CreateRadius instead offsets a closed outline through WPF geometry, and
 * Polygon and PolygonCount expose progress.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.PolygonRoute.Dialogs;
using De.Selmerex.PolygonRoute.Optimization;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class RadiusLR
    {
        /// <summary>
        /// Caps how many leading segments DelBeginCut tests for a crossing with the tail of the
        /// path.
        /// </summary>
        private const int C_CountCheckedLines = 10;
        /// <summary>
        /// Result list; Init hands the same list to Pass, so Pass sees the points as they are
        /// written.
        /// </summary>
        protected PolygonList myOutputPolygons = new PolygonList((Dimension)Dimension.M);
        private Arc myArc = new Arc(ArcDetail.Easy, 0, 3);
        private Cut myCut = new Cut(0.01f);
        private Smooth mySmooth = new Smooth();
        private Distance myDistance = new Distance();
        private List<byte[]> myInPolygons;
        private VectorRadius myVectorRadius;
        private VectorCut myVectorCut;
        private Pass myPass;
        private bool myAddPUs;
        protected RouteSettings mySettings;
        protected bool myCollisionMonitoring;
        /// <summary>
        /// Count of pass steps done in CreateLR, exposed through the Polygon property as progress
        /// against PolygonCount.
        /// </summary>
        private int myPolygon;
        private int myPolygonCount;
        
        public RadiusLR(RouteSettings aSettings)
        {
            this.mySettings = aSettings;
        }
        
        /// <summary>
        /// Each pass step reads a point in file units and pairs it with the previous one. A pair is
        /// skipped when both points share X and Y or when the second point's T differs from the
        /// tool's T. Because first is reassigned after every step, the next segment always starts
        /// at the point just read, even a skipped one.
        /// </summary>
        protected void CreateLR(List<byte[]> aPolygons, ToolProperty aToolProperty, bool aRight, bool aAddPUs)
        {
            Polygon first = null;
            this.myInPolygons = aPolygons;
            this.myAddPUs = aAddPUs;
            this.myPolygonCount = this.myInPolygons.Count;
            this.myPolygon = 0;
            Init(aToolProperty, aRight);
            while (this.myPass.IsNext())
            {
                this.myPolygon++;
                Polygon second = this.mySettings.GetFile(this.myPass.Current);
                if (first != null && (first.X != second.X || first.Y != second.Y)
                    && aToolProperty.T == second.T)
                {
                    this.myVectorRadius.Calculate(first, second, aToolProperty);
                    FirstPoint(aToolProperty, first, second, aRight);
                    // On the last step of a displaced pass only the offset start point of the
                    // final segment is written.
                    if (!this.myPass.IsLast() || !this.myPass.IsDisplaced)
                    {
                        SecondPoint(first, second);
                    }
                }
                first = second;
            }
            if (this.mySettings.SmoothOn)
            {
                this.myOutputPolygons.List = this.mySmooth.Create(this.myOutputPolygons.List, this.mySettings.GetSmoothFactor(), this.mySettings.Unit);
            }
            // myCollisionMonitoring is only read in this class.
            if (this.myCollisionMonitoring)
            {
                DelBeginCut();
            }
        }
        
        /// <summary>
        /// aPolygons must hold at least one entry, since entry 0 seeds both the figure start and
        /// the output template. The return value is the number of figures left after the offset.
        /// </summary>
        protected int CreateRadius(List<byte[]> aPolygons, ToolProperty aToolProperty, bool aIn, bool aAddPUs, double aTolerance)
        {
            int result = 0;
            Polygon firstpoint = null;
            PathFigure figure = new PathFigure();
            figure.IsClosed = true;
            for (int i = 0; i < aPolygons.Count; i++)
            {
                if (i == 0)
                {
                    firstpoint = new Polygon(aPolygons[i]);
                    figure.StartPoint = new Point((double)firstpoint.X, (double)firstpoint.Y);
                }
                else
                {
                    LineSegment segment = new LineSegment();
                    firstpoint = new Polygon(aPolygons[i]);
                    segment.Point = new Point((double)firstpoint.X, (double)firstpoint.Y);
                    figure.Segments.Add(segment);
                }
            }
            PathGeometry pictureECtrl = new PathGeometry();
            pictureECtrl.FillRule = FillRule.Nonzero;
            pictureECtrl.Figures.Add(figure);
            PathGeometry pictureECtrlNew;
            if (aIn)
            {
                // The offset distance is the tool diameter divided by the unit and the X factor;
                // for example, diameter 6, Unit 1 and Factor.X 0.5 give 12.
                pictureECtrlNew = MathEx.RadiusCorrIn(pictureECtrl, aToolProperty.Diameter / mySettings.Unit / mySettings.Factor.X, aTolerance);
            }
            else
            {
                pictureECtrlNew = MathEx.RadiusCorrOut(pictureECtrl, aToolProperty.Diameter / mySettings.Unit / mySettings.Factor.X, aTolerance);
            }
            // Every output point is a copy of the first input point with only X, Y and pen state
            // changed, so its other values come from that point.
            Polygon pUEtrl = new Polygon(aPolygons[0]);
            pUEtrl.SetDown();
            // Clears any output from an earlier call before the new figures are written.
            myOutputPolygons.List.Clear();
            // Flattening turns any curves from the offset into straight segments within
            // aTolerance, so only the line cases below need handling.
            pictureECtrlNew = pictureECtrlNew.GetFlattenedPathGeometry(aTolerance, ToleranceType.Absolute);
            result = pictureECtrlNew.Figures.Count;
            for (int j = 0; j < pictureECtrlNew.Figures.Count; j++)
            {
                List<byte[]> bytes = new List<byte[]>();
                foreach (PathSegment item in pictureECtrlNew.Figures[j].Segments)
                {
                    if (item is LineSegment)
                    {
                        pUEtrl.X = (float)((LineSegment)item).Point.X;
                        pUEtrl.Y = (float)((LineSegment)item).Point.Y;
                        bytes.Add(pUEtrl.ToByteArray());
                        pUEtrl.SetDown();
                    }
                    if (item is PolyLineSegment)
                    {
                        for (int i = 0; i < ((PolyLineSegment)item).Points.Count; i++)
                        {
                            pUEtrl.X = (float)((PolyLineSegment)item).Points[i].X;
                            pUEtrl.Y = (float)((PolyLineSegment)item).Points[i].Y;
                            bytes.Add(pUEtrl.ToByteArray());
                            pUEtrl.SetDown();
                        }
                    }
                }
                // Figures with two points or fewer are written without a closing point or a pen-up
                // move. Longer ones are closed by repeating the first collected point.
                if (bytes.Count > 2)
                {
                    pUEtrl.X = new Polygon(bytes[0]).X;
                    pUEtrl.Y = new Polygon(bytes[0]).Y;
                    // With several figures, each one gets a pen-up move to its first point, so the
                    // tool travels between figures without cutting.
                    if (pictureECtrlNew.Figures.Count > 1)
                    {
                        pUEtrl.SetUp();
                        bytes.Insert(0, pUEtrl.ToByteArray());
                    }
                    else
                    {
                        pUEtrl.SetDown();
                    }
                    pUEtrl.SetDown();
                    bytes.Add(pUEtrl.ToByteArray());
                }
                myOutputPolygons.List.AddRange(bytes);
            }
            return result;
        }
        /// <summary>
        /// Tolerance 0 makes myCut report only exact crossings. The forward loop sets pLast to the
        /// first pen-down entry and pFirst to the entry right after it, leaving i on pFirst. If no
        /// later segment crosses, the next outer pass starts from pFirst, so the start segment
        /// advances by one entry.
        /// </summary>
        private void DelBeginCut()
        {
            int i = 0;
            myCut.Tolerance = 0;
            while (myOutputPolygons.List.Count > i + 2 && i < C_CountCheckedLines)
            {
                Polygon pLast = null;
                Polygon pFirst = null;
                for (; i < myOutputPolygons.List.Count; i++)
                {
                    pFirst = new Polygon(myOutputPolygons.List[i]);
                    if (pFirst.IsDown() && pLast == null)
                    {
                        pLast = pFirst.Clone();
                    }
                    else if (pLast != null)
                    {
                        break;
                    }
                }
                Polygon pLast2 = null;
                Polygon pFirst2 = null;
                // Walks backwards over pen-down entries; pFirst2 is the later end of each segment
                // and pLast2 its earlier end.
                for (int j = myOutputPolygons.List.Count; j > i + 1; j--)
                {
                    pLast2 = new Polygon(myOutputPolygons.List[j - 1]);
                    if (pLast2.IsDown())
                    {
                        if (pFirst2 != null && myCut.Search(pLast.GetPointF(), 
                                                            pFirst.GetPointF(),
                                                            pLast2.GetPointF(),
                                                            pFirst2.GetPointF()))
                        {
                            // A later segment that starts at pFirst only touches the start segment
                            // at a shared point and is not treated as a crossing.
                            if (pFirst.X != pLast2.X || pFirst.Y != pLast2.Y)
                            {
                                // Example with eight entries: if segment 0 to 1 crosses segment 5
                                // to 6, entries 6 and 7 are removed, then entry 0. The cut point
                                // is then put at both ends, so the path opens and closes at the
                                // crossing.
                                myOutputPolygons.List.RemoveRange(j, myOutputPolygons.List.Count - j);
                                myOutputPolygons.List.RemoveRange(0, i);
                                pLast.X = myCut.CutPoint.X;
                                pLast.Y = myCut.CutPoint.Y;
                                myOutputPolygons.List.Insert(0, pLast.ToByteArray());
                                // The appended closing point keeps pLast2's speed, while the front
                                // copy keeps pLast's speed.
                                pLast.Speed = pLast2.Speed;
                                myOutputPolygons.List.Add(pLast.ToByteArray());
                                if (myAddPUs)
                                {
                                    pLast.SetUp();
                                    myOutputPolygons.List.Insert(0, pLast.ToByteArray());
                                }
                                return;
                            }
                        }
                        pFirst2 = pLast2.Clone();
                    }
                }
            }
        }
        /// <summary>
        /// While VectorCut's IgnorePoints is above zero, each call only counts it down and writes
        /// nothing. An exception in any step drops the point without stopping the pass.
        /// </summary>
        private void FirstPoint(ToolProperty aToolProperty, Polygon aFirst, Polygon aSecond, bool aRight)
        {
            if (this.myVectorCut.IgnorePoints == 0)
            {
                Polygon pNew = aFirst.Clone();
                pNew.SetXY(this.myVectorRadius.NewFirst);
                try
                {
                    if (this.myCollisionMonitoring)
                    {
                        pNew = this.myVectorCut.Create(this.myVectorRadius, aFirst, aSecond, pNew, false);
                    }
                    // IsEqual is checked before GetMM, so the comparison runs in file units.
                    if (!this.myVectorCut.IgnoreStart
                        && !IsEqual(pNew))
                    {
                        pNew = this.mySettings.GetMM(pNew);
                        // A corner arc is added only after the first step and after something has
                        // been written. It is added before the corner point so the arc leads into
                        // it.
                        if (this.myCollisionMonitoring && this.myVectorCut.CreateArc 
                            && this.myPass.Index > 1 && this.myOutputPolygons.List.Count > 0)
                        {
                            CreateArc(aFirst, pNew, aToolProperty, aRight);
                        }
                        if(pNew!=null) 
                            Save(pNew);
                    }
                }
                catch { }
            }
            else
            {
                this.myVectorCut.IgnorePoints--;
            }
        }
        /// <summary>
        /// Same flow as FirstPoint for the segment's end point, but it never adds an arc.
        /// </summary>
        private void SecondPoint(Polygon aFirst, Polygon aSecond)
        {
            if (this.myVectorCut.IgnorePoints == 0)
            {
                Polygon pNew = aSecond.Clone();
                pNew.SetXY(this.myVectorRadius.NewSecond);
                try
                {
                    if (this.myCollisionMonitoring)
                    {
                        pNew = this.myVectorCut.Create(this.myVectorRadius, aFirst, aSecond, pNew, true);
                    }
                    if (!this.myVectorCut.IgnoreStart
                        && !IsEqual(pNew))
                    {
                        pNew = this.mySettings.GetMM(pNew);
                        Save(pNew);
                    }
                }
                catch { }
            }
            else
            {
                this.myVectorCut.IgnorePoints--;
            }
        }
        /// <summary>
        /// When myAddPUs is set, the first saved point is written twice: first as a pen-up move,
        /// then pen down. aPolygon is left pen down.
        /// </summary>
        private void Save(Polygon aPolygon)
        {
            if (myOutputPolygons.List.Count == 0
                && myAddPUs)
            {
                aPolygon.SetUp();
                myOutputPolygons.List.Add(aPolygon.ToByteArray());
                aPolygon.SetDown();
            }
            myOutputPolygons.List.Add(aPolygon.ToByteArray());
        }
        /// <summary>
        /// The last written point is in mm, so it is turned back into file units with GetFile
        /// first. Points closer than 0.05, for example 0.03 apart, count as equal and are not
        /// written.
        /// </summary>
        private bool IsEqual(Polygon aPolygon)
        {
            if (myOutputPolygons.List.Count == 0)
                return false;
            Polygon tmp = new Polygon(myOutputPolygons.List[this.myOutputPolygons.List.Count - 1]);
            tmp = mySettings.GetFile(tmp);
            if (Math.Sqrt(Math.Pow(tmp.X - aPolygon.X, 2) + Math.Pow(tmp.Y - aPolygon.Y, 2)) < 0.05f)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Pass has to exist before VectorCut, which is given the same Pass instance.
        /// </summary>
        private void Init(ToolProperty aToolProperty, bool aRight)
        {
            this.myOutputPolygons.List = new List<byte[]>();
            this.myPass = new Pass(this.myInPolygons, this.myOutputPolygons.List);
            this.myVectorRadius = new VectorRadius(aRight);
            this.myVectorCut = new VectorCut(this.myInPolygons, this.mySettings, aToolProperty, this.myPass, aRight);
        }
        /// <summary>
        /// The arc is centred on the original corner, converted to mm. It runs from the last
        /// written point to aPolygon, and only when NewFirst is more than the tool radius minus 1
        /// away from that last point. The two branches differ only in the sixth argument.
        /// </summary>
        private void CreateArc(Polygon aCentrePolygon, Polygon aPolygon, ToolProperty aToolProperty, bool aRight)
        {
            if (this.myOutputPolygons.List.Count > 0)
            {
                Polygon pump = new Polygon(this.myOutputPolygons.List[this.myOutputPolygons.List.Count - 1]);
                if (myDistance.Get(this.myVectorRadius.NewFirst, pump) + 1 > aToolProperty.Diameter / 2)
                {
                    if (aRight)
                    {
                        myArc.SetParams((double)this.mySettings.GetMMX(aCentrePolygon.X),
                                        (double)this.mySettings.GetMMY(aCentrePolygon.Y),
                                        (double)aPolygon.X,
                                        (double)aPolygon.Y,
                                        (double)aPolygon.Z,
                                        3,
                                        pump,
                                        false,
                                        0f,
                                        0f);
                    }
                    else
                    {
                        myArc.SetParams((double)this.mySettings.GetMMX(aCentrePolygon.X),
                                        (double)this.mySettings.GetMMY(aCentrePolygon.Y),
                                        (double)aPolygon.X,
                                        (double)aPolygon.Y,
                                        (double)aPolygon.Z,
                                        2,
                                        pump,
                                        false,
                                        0f,
                                        0f);
                    }
                    myArc.Create();
                    myOutputPolygons.List.AddRange(myArc.PolygonList);
                }
            }
        }
        /// <summary>
        /// Returns the number of pass steps CreateLR has completed so far.
        /// </summary>
        public int Polygon
        {
            get
            {
                return this.myPolygon;
            }
        }
        /// <summary>
        /// Returns the number of input entries given to the latest CreateLR call.
        /// </summary>
        public int PolygonCount
        {
            get
            {
                return this.myPolygonCount;
            }
        }
    }
}
