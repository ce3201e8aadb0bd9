/*
 * Puts a far and a near contour of tool 1 and a contour of tool 2 into one list. It checks that
 * Route.Create orders the tool 1 contours by nearness and leaves the tool 2 contour out.
 */
using System.Collections.Generic;
using De.Selmerex.PolygonRoute.Optimization;
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Core
{
    public class RouteTests
    {
        [Fact]
        public void TheNearerContourComesFirstAndOtherToolsStayOut()
        {
            List<byte[]> far = Support.Contour(1, 100, 100, 110, 100, 110, 110);
            List<byte[]> near = Support.Contour(1, 5, 5, 10, 5, 10, 10);
            List<byte[]> other = Support.Contour(2, 1, 1, 2, 1, 2, 2);
            List<byte[]> all = new List<byte[]>();
            all.AddRange(far);
            all.AddRange(other);
            all.AddRange(near);

            Route route = new Route("test", "", new RouteSettings { RouteConnectOn = false });
            route.Create(all, new ToolProperty { T = 1 });

            List<byte[]> expected = new List<byte[]>(near);
            expected.AddRange(far);
            // The contour starting at 5,5 comes before the one at 100,100, and the tool 2 records
            // are gone.
            Assert.Equal(expected, route.List);

            // With no tool given, the result is the same list.
            route.Create(all, null);
            Assert.Equal(expected, route.List);
        }
    }
}
