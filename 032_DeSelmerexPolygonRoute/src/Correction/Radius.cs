/*
 * Entry point for tool radius correction. It chooses the pocket or contour algorithm from the
 * tool's RadiusPType and collects the resulting points in OutPolygons. Create resets Progress and
 * the output, then runs Pocket methods in a fixed order: CreateIn or Create, then Group, then
 * Bind, or CreateOut for the outer contour. Intersect can optionally process the result. AddUp is
 * meant to run after Create, since it edits the finished output.
 */
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Collections.Generic;
using System.Windows;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class Radius
    {
        /// <summary>
        /// Passed to Pocket as aDigits, so input coordinates are rounded to three decimals before
        /// offsetting.
        /// </summary>
        private const int C_RadiusDigits = 3;
        private RouteSettings mySettings;

        /// <summary>
        /// Handed to every Pocket it creates, so Count rises as inward passes run.
        /// </summary>
        public RadiusProgress Progress { get; private set; } = new RadiusProgress();

        public PolygonList OutPolygons { get; protected set; } = new PolygonList((Dimension)1);

        public Radius(RouteSettings aSettings)
        {
            mySettings = aSettings;
        }
        public void Create(List<byte[]> aPolygons, ToolProperty aToolProperty, bool aIntersect)
        {
            Progress.Position = 0;
            Progress.Count = 0;
            Progress.IsCompleted = false;
            OutPolygons.List.Clear();

            // These early exits leave OutPolygons empty and IsCompleted false; the same is true
            // for fewer than three input points.
            if ((aToolProperty == null) || (aToolProperty.Diameter == 0) || (aPolygons.Count <= 2))
            {
                return;
            }

            switch (aToolProperty.RadiusPType)
            {
                case RadiusType.InsideClosed:
                    {
                        ToolProperty tp = new ToolProperty(aToolProperty.ToByteArray());
                        Pocket pocket = new Pocket(Progress, mySettings.Unit, mySettings.Factor.X);

                        List<PocketElement> poly = pocket.CreateIn(aPolygons, tp, mySettings.CalculationResolution, C_RadiusDigits);
                        poly = pocket.Group(poly, aPolygons);

                        // Intersect runs on each grouped root's list before Bind joins them.
                        if (aIntersect == true)
                        {
                            Intersect intersect = new Intersect(mySettings);

                            for (int ii = 0; ii < poly.Count; ii++)
                            {
                                intersect.Create(poly[ii].Polygons, aToolProperty);
                            }
                        }

                        OutPolygons.List.AddRange(pocket.Bind(poly));
                    }
                    break;
                case RadiusType.ExternalClosed:
                    {
                        ToolProperty tp = new ToolProperty(aToolProperty.ToByteArray());
                        Pocket pocket = new Pocket(Progress, mySettings.Unit, mySettings.Factor.X);

                        OutPolygons.List.AddRange(pocket.CreateOut(aPolygons, tp, mySettings.CalculationResolution, C_RadiusDigits));

                        if (aIntersect == false)
                        {
                            break;
                        }
                        // For the outer contour, Intersect runs once over the whole output list.
                        Intersect intersect = new Intersect(mySettings);

                        intersect.Create(OutPolygons.List, aToolProperty);
                    }
                    break;
                case RadiusType.PocketOut:
                    {
                        ToolProperty tp = new ToolProperty(aToolProperty.ToByteArray());
                        Pocket pocket = new Pocket(Progress, mySettings.Unit, mySettings.Factor.X);

                        List<PocketElement> poly = pocket.Create(aPolygons, tp, mySettings.Coverage, mySettings.CalculationResolution, C_RadiusDigits);
                        poly = pocket.Group(poly, aPolygons);
                        OutPolygons.List.AddRange(pocket.Bind(poly));
                        // Only PocketOut reverses the bound path, so the last point is milled
                        // first. PocketIn keeps the forward order.
                        OutPolygons.List.Reverse();

                    }
                    break;
                case RadiusType.PocketIn:
                    {
                        ToolProperty tp = new ToolProperty(aToolProperty.ToByteArray());
                        Pocket pocket = new Pocket(Progress, mySettings.Unit, mySettings.Factor.X);

                        List<PocketElement> poly = pocket.Create(aPolygons, tp, mySettings.Coverage, mySettings.CalculationResolution, C_RadiusDigits);
                        poly = pocket.Group(poly, aPolygons);
                        OutPolygons.List.AddRange(pocket.Bind(poly));

                    }
                    break;
                // Right and Left produce no points, yet IsCompleted is still set.
                case RadiusType.Right:
                case RadiusType.Left:
                    break;
                // Unknown types return before IsCompleted is set.
                default:
                    return;
            }

            Progress.IsCompleted = true;
        }
        /// <summary>
        /// Replaces the first output point with a SetUp copy and appends a SetUp copy of the last
        /// point; empty output is left unchanged.
        /// </summary>
        public void AddUp()
        {
            if (OutPolygons.List.Count > 0)
            {
                Polygon p = new Polygon(OutPolygons.List[0]);
                p.SetUp();
                OutPolygons.List[0] = p.ToByteArray();

                p = new Polygon(OutPolygons.List[OutPolygons.List.Count - 1]);
                p.SetUp();
                OutPolygons.List.Add(p.ToByteArray());
            }
        }
    }
}
