/*
 * Feeds point contours and a tool to the Radius correction and checks the bounds of the polygons
 * it produces. The cases are inside and outside offsets of a square, a pocket of a rectangle, and
 * inputs that give no path. Near lets float arrays be compared within a tolerance.
 */
using System.Collections.Generic;
using De.Selmerex.PolygonRoute.Correction;
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Core
{
    public class RadiusTests
    {
        private static Radius Correct(List<byte[]> aContour, RadiusType aType, double aDiameter)
        {
            ToolProperty tool = new ToolList(2).GetTool(1);
            tool.Diameter = aDiameter;
            tool.RadiusPType = aType;
            Radius radius = new Radius(new RouteSettings { Coverage = 20 });
            radius.Create(aContour, tool, false);
            return radius;
        }

        /// <summary>
        /// Diameter 6 gives radius 3. Inside: 0 + 3 = 3 and 20 − 3 = 17. Outside: 0 − 3 = −3 and 20
        /// + 3 = 23.
        /// </summary>
        [Theory]
        [InlineData(RadiusType.InsideClosed, 3, 17)]
        [InlineData(RadiusType.ExternalClosed, -3, 23)]
        public void ASquareIsOffsetByTheToolRadius(RadiusType aType, float aMin, float aMax)
        {
            Radius radius = Correct(Support.Square(20), aType, 6);

            Assert.True(radius.Progress.IsCompleted);
            float[] b = Support.Bounds(radius.OutPolygons.List);
            Assert.Equal(new[] { aMin, aMin, aMax, aMax }, b, new Near(0.05f));
        }

        [Fact]
        public void APocketOfARectangleClearsItInsideTheToolRadius()
        {
            List<byte[]> rectangle = Support.Contour(1, 0, 0, 40, 0, 40, 20, 0, 20);
            Radius radius = Correct(rectangle, RadiusType.PocketIn, 6);

            Assert.True(radius.Progress.IsCompleted);
            // The 40 by 20 rectangle shrinks by the radius 3 on each side, giving 3, 3, 37, 17.
            Assert.Equal(new[] { 3f, 3f, 37f, 17f }, Support.Bounds(radius.OutPolygons.List), new Near(0.05f));
            // More than the one ring along the edge: the inner passes reach the middle.
            Assert.Contains(radius.OutPolygons.List, p => Polygon.GetY(p) > 8 && Polygon.GetY(p) < 12);
        }

        [Fact]
        public void TooFewPointsOrNoDiameterGiveNoPath()
        {
            // The first two points of the square alone are too few to form a contour.
            List<byte[]> line = Support.Square(20).GetRange(0, 2);
            Radius radius = Correct(line, RadiusType.InsideClosed, 6);
            Assert.False(radius.Progress.IsCompleted);
            Assert.Empty(radius.OutPolygons.List);

            radius = Correct(Support.Square(20), RadiusType.InsideClosed, 0);
            Assert.False(radius.Progress.IsCompleted);
            Assert.Empty(radius.OutPolygons.List);
        }
    }

    internal class Near : IEqualityComparer<float>
    {
        private readonly float myTolerance;
        public Near(float aTolerance) { myTolerance = aTolerance; }
        public bool Equals(float a, float b) => System.Math.Abs(a - b) <= myTolerance;
        /// <summary>
        /// Equality within a tolerance is not transitive, so no hash can follow it; a constant 0
        /// keeps all values that may compare equal in the same bucket.
        /// </summary>
        public int GetHashCode(float a) => 0;
    }
}
