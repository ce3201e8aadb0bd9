using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Optimization
{
    /// <summary>
    /// Orders the contours of one tool so that the way with the tool up between them is short:
    /// starting at the end of what List holds (or at the zero point), the contour whose start is
    /// nearest comes next. A contour starts at a point with the tool up.
    /// </summary>
    public class Route
    {
        private RouteSettings mySettings;

        public Route(string aName, string aCode, RouteSettings aSettings)
        {
            Name = aName;
            Code = aCode;
            mySettings = aSettings;
        }

        public string Name { get; }
        public string Code { get; }

        /// <summary>
        /// The ordered points of every Create so far.
        /// </summary>
        public List<byte[]> List { get; } = new List<byte[]>();

        /// <summary>
        /// Appends the contours of aList that are drawn with aTool to List, in the order of the
        /// route; contours closer than RouteConnectValue (when RouteConnectOn) are joined without
        /// lifting the tool.
        /// </summary>
        public void Create(List<byte[]> aList, ToolProperty aTool)
        {
            if (aList == null || aTool == null)
                return;
            List<List<byte[]>> contours = new List<List<byte[]>>();
            foreach (byte[] point in aList)
            {
                if (Polygon.GetTx(point) != aTool.T)
                    continue;
                if (contours.Count == 0 || !Polygon.IsDown(point))
                    contours.Add(new List<byte[]>());
                contours[contours.Count - 1].Add(point);
            }
            float x = 0, y = 0;
            if (List.Count > 0)
            {
                x = Polygon.GetX(List[List.Count - 1]);
                y = Polygon.GetY(List[List.Count - 1]);
            }
            while (contours.Count > 0)
            {
                int next = 0;
                double best = double.MaxValue;
                for (int i = 0; i < contours.Count; i++)
                {
                    double d = Distance2(contours[i][0], x, y);
                    if (d < best)
                    {
                        best = d;
                        next = i;
                    }
                }
                List<byte[]> contour = contours[next];
                contours.RemoveAt(next);
                bool connect = mySettings != null && mySettings.RouteConnectOn && List.Count > 0
                    && best <= mySettings.RouteConnectValue * mySettings.RouteConnectValue;
                for (int i = 0; i < contour.Count; i++)
                {
                    byte[] point = (byte[])contour[i].Clone();
                    if (i == 0 && connect)
                        Polygon.SetDown(point);
                    List.Add(point);
                }
                x = Polygon.GetX(contour[contour.Count - 1]);
                y = Polygon.GetY(contour[contour.Count - 1]);
            }
        }

        private static double Distance2(byte[] aPoint, float aX, float aY)
        {
            double dx = Polygon.GetX(aPoint) - aX;
            double dy = Polygon.GetY(aPoint) - aY;
            return dx * dx + dy * dy;
        }
    }
}
