using System;
using System.Linq;
using De.Selmerex.Skalp;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Core
{
    public class SkalpTests
    {
        private static PolygonList Corner()
        {
            PolygonList list = new PolygonList(Dimension.Level2D);
            list.List.AddRange(Support.Contour(1, 0, 0, 10, 0, 0, 10).Take(3));
            list.UpdateMinMax();
            return list;
        }

        [Fact]
        public void TheBladeTurnsOnAnArcAroundASharpCorner()
        {
            SkalpCorrection skalp = new SkalpCorrection(Corner(), 10, 1, 1);
            skalp.Create();

            var around = skalp.GeResult().Select(p => new Polygon(p))
                .Where(p => Math.Abs(Math.Sqrt((p.X - 10) * (p.X - 10) + p.Y * p.Y) - 1) < 0.01).ToList();
            // The turn of 135 degrees in steps of 10 degrees gives an arc of many points.
            Assert.True(around.Count >= 10, around.Count.ToString());
            Assert.All(around, p => Assert.True(p.IsDown()));

            // A scale of 0 is ignored and gives the same result as 1.
            SkalpCorrection zero = new SkalpCorrection(Corner(), 10, 1, 0);
            zero.Create();
            Assert.Equal(skalp.GeResult(), zero.GeResult());
        }
    }
}
