/*
 * Thins a route by dropping middle points that lie almost on the line between their neighbours.
 * SmoothList makes one pass. Create repeats passes while the point count keeps shrinking, up to
 * MaxIterations. Only runs of three down points with equal Z are touched, so raised moves and
 * depth changes keep all their points.
 */
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.PolygonRoute.Optimization
{
    /// <summary>
    /// Loescht Punkt , um die Geschwindigkeit zu erhoehen
    /// </summary>
    public class Smooth
    {
        private const int MaxIterations = 100;

        public Smooth()
        {
        }

        public List<byte[]> Create(List<byte[]> aPolygonList, double aD, double aUnit)
        {
            // A null or empty input returns a new empty list, not the input.
            if (aPolygonList == null || aPolygonList.Count == 0)
            {
                return new List<byte[]>();
            }

            if (aD < 0)
            {
                throw new ArgumentException("Glättefaktor muss >= 0 sein", nameof(aD));
            }

            var previousCount = aPolygonList.Count;
            var smoothed = SmoothList(aPolygonList, aD, aUnit);

            // Repeats while the last pass removed something, for at most 100 extra passes. This is
            // needed because a single pass never examines the point it keeps right after a
            // removal.
            for (int iteration = 0; previousCount > smoothed.Count && iteration < MaxIterations; iteration++)
            {
                previousCount = smoothed.Count;
                smoothed = SmoothList(smoothed, aD, aUnit);
            }

            return smoothed;
        }

        private List<byte[]> SmoothList(List<byte[]> aList, double aD, double aUnit)
        {
            var polygons = new List<Polygon>(aList.Count);
            foreach (var data in aList)
            {
                polygons.Add(new Polygon(data));
            }

            var result = new List<Polygon>(polygons.Count);

            int index = 0;
            while (index < polygons.Count)
            {
                var current = polygons[index];

                // The previous point is the last kept one, taken from result, not the previous
                // input point. This way each test compares against the route as it stands after
                // earlier removals.
                if (current.IsDown() && CanFormDownTriplet(polygons, result, index))
                {
                    var previous = result[result.Count - 1];
                    var middle = current;
                    var next = polygons[index + 1];

                    // X and Y are scaled by aUnit before measuring, so aD is in those scaled
                    // units. Example: previous (0,0), next (10,0), middle (5,0.01) with aD 0.015
                    // gives distance 0.01, so the middle point is dropped and next is kept.
                    var distance = DistancePointStraightLine.Get(GetPointF(previous, (float)aUnit), GetPointF(next, (float)aUnit), GetPointF(middle, (float)aUnit));

                    if (distance < aD && previous.Z == middle.Z && middle.Z == next.Z)
                    {
                        result.Add(next);
                        index += 2;
                    }
                    else
                    {
                        result.Add(current);
                        index++;
                    }
                }
                else
                {
                    result.Add(current);
                    index++;
                }
            }

            var target = new List<byte[]>(result.Count);
            foreach (var polygon in result)
            {
                target.Add(polygon.ToByteArray());
            }

            return target;
        }

        /// <summary>
        /// Returns false when nothing has been kept yet or the current point is the last one, since
        /// a triplet then lacks a neighbour.
        /// </summary>
        private bool CanFormDownTriplet(List<Polygon> polygons, List<Polygon> result, int currentIndex)
        {
            if (result.Count == 0)
            {
                return false;
            }

            if (currentIndex + 1 >= polygons.Count)
            {
                return false;
            }

            var previous = result[result.Count - 1];
            var current = polygons[currentIndex];
            var next = polygons[currentIndex + 1];

            return previous.IsDown() && current.IsDown() && next.IsDown();
        }

        private void FlushPendingPolygons(List<Polygon> pending, List<Polygon> target)
        {
            foreach (var polygon in pending)
            {
                target.Add(polygon);
            }

            pending.Clear();
        }

        /// <summary>
        /// PointF is a struct, so scaling the local copy leaves the polygon itself unchanged.
        /// </summary>
        private PointF GetPointF(Polygon thePolygon, float aUnit)
        {
            var p = thePolygon.GetPointF();
            p.X *= aUnit;
            p.Y *= aUnit;

            return p;
        }
    }
}
