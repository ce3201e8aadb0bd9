// Stand-in for SvgForCncLib (not served by any registry): only the members this program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using SVGLib;

namespace SvgForCncLib
{
    /// <summary>
    /// A point of a path in millimetres, y pointing down as in the drawing.
    /// </summary>
    public struct PathPoint
    {
        public double X;
        public double Y;

        public PathPoint(double aX, double aY)
        {
            X = aX;
            Y = aY;
        }
    }

    /// <summary>
    /// One open or closed line string (a closed one ends on its first point).
    /// </summary>
    public class CncPath
    {
        internal readonly List<PathPoint> Points = new List<PathPoint>();

        public int getPointsCount()
        {
            return Points.Count;
        }

        public PathPoint this[int aIndex]
        {
            get { return Points[aIndex]; }
        }
    }

    /// <summary>
    /// All paths drawn in one colour.
    /// </summary>
    public class PathGroup
    {
        private readonly Color myColor;
        internal readonly List<CncPath> Paths = new List<CncPath>();

        public PathGroup(Color aColor)
        {
            myColor = aColor;
        }

        public Color getColor()
        {
            return myColor;
        }

        public int getPathsCount()
        {
            return Paths.Count;
        }

        public CncPath this[int aIndex]
        {
            get { return Paths[aIndex]; }
        }
    }

    /// <summary>
    /// The path groups of a document, in the order their colours first appear.
    /// </summary>
    public class PathGroups
    {
        private readonly List<PathGroup> myGroups = new List<PathGroup>();

        public void clear()
        {
            myGroups.Clear();
        }

        public int getPathGroupsCount()
        {
            return myGroups.Count;
        }

        public PathGroup this[int aIndex]
        {
            get { return myGroups[aIndex]; }
        }

        internal PathGroup Get(Color aColor)
        {
            foreach (PathGroup aGroup in myGroups)
            {
                if (aGroup.getColor().ToArgb() == aColor.ToArgb())
                {
                    return aGroup;
                }
            }
            var aNew = new PathGroup(aColor);
            myGroups.Add(aNew);
            return aNew;
        }
    }

    public static class SvgHelper
    {
        /// <summary>
        /// Turns the shapes and paths of the document into line strings in millimetres, grouped by
        /// stroke colour (fill colour where there is no stroke). Curves get at most aMaxSegments
        /// segments each and deviate at most aTolerance mm from the curve; curve points closer
        /// than aMinDistance mm to the previous point are left out.
        /// </summary>
        public static PathGroups convertSVGDocument(SvgElement aRoot, int aMaxSegments, double aTolerance, double aMinDistance)
        {
            var aConverter = new Converter(aMaxSegments, aTolerance, aMinDistance);
            if (aRoot != null)
            {
                aConverter.Root(aRoot.Node);
            }
            return aConverter.Groups;
        }

        private class Converter
        {
            private static readonly Regex C_Number = new Regex(@"[-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?");
            private static readonly Regex C_Transform = new Regex(@"(\w+)\s*\(([^)]*)\)");
            private const double C_MmPerPx = 25.4 / 96;

            public readonly PathGroups Groups = new PathGroups();
            private readonly int myMaxSegments;
            private readonly double myTolerance;
            private readonly double myMinDistance;
            private double[] myMatrix;
            private PathGroup myGroup;
            private CncPath myPath;

            public Converter(int aMaxSegments, double aTolerance, double aMinDistance)
            {
                myMaxSegments = Math.Max(1, aMaxSegments);
                myTolerance = aTolerance > 0 ? aTolerance : 0.02;
                myMinDistance = aMinDistance;
            }

            /// <summary>
            /// The viewBox is mapped onto width/height; without them user units are pixels at 96 dpi.
            /// </summary>
            public void Root(XmlElement aSvg)
            {
                double aScale = C_MmPerPx, aX = 0, aY = 0;
                List<double> aBox = Numbers(aSvg.GetAttribute("viewBox"));
                if (aBox.Count == 4 && aBox[2] > 0 && aBox[3] > 0)
                {
                    double aWidth = LengthMm(aSvg.GetAttribute("width"));
                    double aHeight = LengthMm(aSvg.GetAttribute("height"));
                    if (aWidth > 0)
                    {
                        aScale = aHeight > 0 ? Math.Min(aWidth / aBox[2], aHeight / aBox[3]) : aWidth / aBox[2];
                    }
                    else if (aHeight > 0)
                    {
                        aScale = aHeight / aBox[3];
                    }
                    aX = -aBox[0] * aScale;
                    aY = -aBox[1] * aScale;
                }
                Walk(aSvg, new[] { aScale, 0, 0, aScale, aX, aY }, null, "black");
            }

            private void Walk(XmlElement aElement, double[] aMatrix, string aStroke, string aFill)
            {
                if (Property(aElement, "display") == "none")
                {
                    return;
                }
                aStroke = Property(aElement, "stroke") ?? aStroke;
                aFill = Property(aElement, "fill") ?? aFill;
                aMatrix = Multiply(aMatrix, Transform(aElement.GetAttribute("transform")));
                string aData;
                switch (aElement.LocalName)
                {
                    case "svg":
                    case "g":
                    case "a":
                    case "switch":
                        foreach (XmlNode aChild in aElement.ChildNodes)
                        {
                            if (aChild is XmlElement aChildElement)
                            {
                                Walk(aChildElement, aMatrix, aStroke, aFill);
                            }
                        }
                        return;
                    case "path":
                        aData = aElement.GetAttribute("d");
                        break;
                    case "rect":
                        aData = Rect(aElement);
                        break;
                    case "circle":
                        aData = Ellipse(Length(aElement, "cx"), Length(aElement, "cy"), Length(aElement, "r"), Length(aElement, "r"));
                        break;
                    case "ellipse":
                        aData = Ellipse(Length(aElement, "cx"), Length(aElement, "cy"), Length(aElement, "rx"), Length(aElement, "ry"));
                        break;
                    case "line":
                        aData = "M" + Text(Length(aElement, "x1")) + " " + Text(Length(aElement, "y1")) + "L" + Text(Length(aElement, "x2")) + " " + Text(Length(aElement, "y2"));
                        break;
                    case "polyline":
                        aData = "M" + aElement.GetAttribute("points");
                        break;
                    case "polygon":
                        aData = "M" + aElement.GetAttribute("points") + "Z";
                        break;
                    default:
                        return;
                }
                myMatrix = aMatrix;
                myGroup = Groups.Get(ParseColor(aStroke) ?? ParseColor(aFill) ?? Color.Black);
                Path(aData ?? "");
            }

            private static string Rect(XmlElement aElement)
            {
                double x = Length(aElement, "x"), y = Length(aElement, "y"), w = Length(aElement, "width"), h = Length(aElement, "height");
                if (w <= 0 || h <= 0)
                {
                    return null;
                }
                double rx = Length(aElement, "rx"), ry = Length(aElement, "ry");
                if (!aElement.HasAttribute("rx")) rx = ry;
                if (!aElement.HasAttribute("ry")) ry = rx;
                rx = Math.Min(rx, w / 2);
                ry = Math.Min(ry, h / 2);
                if (rx <= 0 || ry <= 0)
                {
                    return "M" + Text(x) + " " + Text(y) + "H" + Text(x + w) + "V" + Text(y + h) + "H" + Text(x) + "Z";
                }
                string a = "A" + Text(rx) + " " + Text(ry) + " 0 0 1 ";
                return "M" + Text(x + rx) + " " + Text(y) + "H" + Text(x + w - rx) + a + Text(x + w) + " " + Text(y + ry)
                    + "V" + Text(y + h - ry) + a + Text(x + w - rx) + " " + Text(y + h)
                    + "H" + Text(x + rx) + a + Text(x) + " " + Text(y + h - ry)
                    + "V" + Text(y + ry) + a + Text(x + rx) + " " + Text(y) + "Z";
            }

            private static string Ellipse(double cx, double cy, double rx, double ry)
            {
                if (rx <= 0 || ry <= 0)
                {
                    return null;
                }
                string a = "A" + Text(rx) + " " + Text(ry) + " 0 1 1 ";
                return "M" + Text(cx + rx) + " " + Text(cy) + a + Text(cx - rx) + " " + Text(cy) + a + Text(cx + rx) + " " + Text(cy) + "Z";
            }

            #region path data

            private string myData;
            private int myPos;

            /// <summary>
            /// Reads path data up to its end or its first error; what was read before an error is
            /// kept, as SVG renders it.
            /// </summary>
            private void Path(string aData)
            {
                myData = aData;
                myPos = 0;
                myPath = null;
                double cx = 0, cy = 0, sx = 0, sy = 0, kx = 0, ky = 0;
                char aCommand = ' ', aLast = ' ';
                try
                {
                    while (true)
                    {
                        Skip();
                        if (myPos >= myData.Length)
                        {
                            break;
                        }
                        char c = myData[myPos];
                        if (char.IsLetter(c) && c != 'e' && c != 'E')
                        {
                            aCommand = c;
                            myPos++;
                        }
                        else if (aCommand == ' ' || aCommand == 'Z' || aCommand == 'z')
                        {
                            break;
                        }
                        bool aRelative = char.IsLower(aCommand);
                        double ox = aRelative ? cx : 0, oy = aRelative ? cy : 0;
                        char aUpper = char.ToUpperInvariant(aCommand);
                        double x1, y1, x2, y2;
                        switch (aUpper)
                        {
                            case 'M':
                                cx = ox + Number();
                                cy = oy + Number();
                                Close();
                                sx = cx;
                                sy = cy;
                                aCommand = aRelative ? 'l' : 'L';
                                break;
                            case 'L':
                                LineTo(cx, cy, cx = ox + Number(), cy = oy + Number());
                                break;
                            case 'H':
                                LineTo(cx, cy, cx = ox + Number(), cy);
                                break;
                            case 'V':
                                LineTo(cx, cy, cx, cy = oy + Number());
                                break;
                            case 'C':
                            case 'S':
                                if (aUpper == 'C')
                                {
                                    x1 = ox + Number();
                                    y1 = oy + Number();
                                }
                                else
                                {
                                    x1 = aLast == 'C' || aLast == 'S' ? 2 * cx - kx : cx;
                                    y1 = aLast == 'C' || aLast == 'S' ? 2 * cy - ky : cy;
                                }
                                kx = ox + Number();
                                ky = oy + Number();
                                x2 = ox + Number();
                                y2 = oy + Number();
                                Cubic(cx, cy, x1, y1, kx, ky, x2, y2);
                                cx = x2;
                                cy = y2;
                                break;
                            case 'Q':
                            case 'T':
                                if (aUpper == 'Q')
                                {
                                    x1 = ox + Number();
                                    y1 = oy + Number();
                                }
                                else
                                {
                                    x1 = aLast == 'Q' || aLast == 'T' ? 2 * cx - kx : cx;
                                    y1 = aLast == 'Q' || aLast == 'T' ? 2 * cy - ky : cy;
                                }
                                x2 = ox + Number();
                                y2 = oy + Number();
                                // A quadratic curve is the cubic with control points 2/3 of the way
                                // to its one control point.
                                Cubic(cx, cy, cx + 2 * (x1 - cx) / 3, cy + 2 * (y1 - cy) / 3, x2 + 2 * (x1 - x2) / 3, y2 + 2 * (y1 - y2) / 3, x2, y2);
                                kx = x1;
                                ky = y1;
                                cx = x2;
                                cy = y2;
                                break;
                            case 'A':
                                double rx = Number(), ry = Number(), aRotation = Number();
                                bool aLarge = Flag(), aSweep = Flag();
                                x2 = ox + Number();
                                y2 = oy + Number();
                                Arc(cx, cy, rx, ry, aRotation, aLarge, aSweep, x2, y2);
                                cx = x2;
                                cy = y2;
                                break;
                            case 'Z':
                                LineTo(cx, cy, sx, sy);
                                Close();
                                cx = sx;
                                cy = sy;
                                break;
                            default:
                                throw new FormatException("unknown path command " + aCommand);
                        }
                        aLast = aUpper;
                    }
                }
                catch (FormatException)
                {
                }
                Close();
            }

            private void Skip()
            {
                while (myPos < myData.Length && (char.IsWhiteSpace(myData[myPos]) || myData[myPos] == ','))
                {
                    myPos++;
                }
            }

            private double Number()
            {
                Skip();
                Match aMatch = C_Number.Match(myData, myPos);
                if (!aMatch.Success || aMatch.Index != myPos)
                {
                    throw new FormatException("number expected in path data");
                }
                myPos += aMatch.Length;
                return double.Parse(aMatch.Value, CultureInfo.InvariantCulture);
            }

            private bool Flag()
            {
                Skip();
                if (myPos < myData.Length && (myData[myPos] == '0' || myData[myPos] == '1'))
                {
                    return myData[myPos++] == '1';
                }
                throw new FormatException("flag expected in path data");
            }

            #endregion

            #region geometry

            private void LineTo(double x0, double y0, double x, double y)
            {
                Open(x0, y0);
                Add(x, y, true);
            }

            private void Cubic(double x0, double y0, double x1, double y1, double x2, double y2, double x3, double y3)
            {
                Open(x0, y0);
                // Wang's bound on the segment count, taken in millimetres.
                double dx = Math.Max(Math.Abs(x0 - 2 * x1 + x2), Math.Abs(x1 - 2 * x2 + x3));
                double dy = Math.Max(Math.Abs(y0 - 2 * y1 + y2), Math.Abs(y1 - 2 * y2 + y3));
                int n = Segments(Math.Sqrt(0.75 * Math.Sqrt(dx * dx + dy * dy) * Scale() / myTolerance));
                for (int i = 1; i <= n; i++)
                {
                    double t = (double)i / n, u = 1 - t;
                    double a = u * u * u, b = 3 * u * u * t, c = 3 * u * t * t, d = t * t * t;
                    Add(a * x0 + b * x1 + c * x2 + d * x3, a * y0 + b * y1 + c * y2 + d * y3, i == n);
                }
            }

            /// <summary>
            /// Elliptical arc from its end points (the SVG implementation notes, F.6.5).
            /// </summary>
            private void Arc(double x0, double y0, double rx, double ry, double aRotation, bool aLarge, bool aSweep, double x, double y)
            {
                if (x0 == x && y0 == y)
                {
                    return;
                }
                rx = Math.Abs(rx);
                ry = Math.Abs(ry);
                if (rx == 0 || ry == 0)
                {
                    LineTo(x0, y0, x, y);
                    return;
                }
                Open(x0, y0);
                double phi = aRotation * Math.PI / 180, cos = Math.Cos(phi), sin = Math.Sin(phi);
                double dx = (x0 - x) / 2, dy = (y0 - y) / 2;
                double x1 = cos * dx + sin * dy, y1 = -sin * dx + cos * dy;
                double aLambda = x1 * x1 / (rx * rx) + y1 * y1 / (ry * ry);
                if (aLambda > 1)
                {
                    rx *= Math.Sqrt(aLambda);
                    ry *= Math.Sqrt(aLambda);
                }
                double aNum = rx * rx * ry * ry - rx * rx * y1 * y1 - ry * ry * x1 * x1;
                double aDen = rx * rx * y1 * y1 + ry * ry * x1 * x1;
                double aCoef = Math.Sqrt(Math.Max(0, aNum / aDen)) * (aLarge == aSweep ? -1 : 1);
                double cxp = aCoef * rx * y1 / ry, cyp = -aCoef * ry * x1 / rx;
                double cx = cos * cxp - sin * cyp + (x0 + x) / 2, cy = sin * cxp + cos * cyp + (y0 + y) / 2;
                double aStart = Math.Atan2((y1 - cyp) / ry, (x1 - cxp) / rx);
                double aDelta = Math.Atan2((-y1 - cyp) / ry, (-x1 - cxp) / rx) - aStart;
                if (!aSweep && aDelta > 0)
                {
                    aDelta -= 2 * Math.PI;
                }
                else if (aSweep && aDelta < 0)
                {
                    aDelta += 2 * Math.PI;
                }
                double r = Math.Max(rx, ry) * Scale();
                double aStep = r > myTolerance ? 2 * Math.Acos(1 - myTolerance / r) : Math.PI / 2;
                int n = Segments(Math.Abs(aDelta) / aStep);
                for (int i = 1; i < n; i++)
                {
                    double t = aStart + aDelta * i / n;
                    Add(cx + rx * Math.Cos(t) * cos - ry * Math.Sin(t) * sin, cy + rx * Math.Cos(t) * sin + ry * Math.Sin(t) * cos, false);
                }
                Add(x, y, true);
            }

            private int Segments(double aCount)
            {
                if (double.IsNaN(aCount) || aCount < 1)
                {
                    return 1;
                }
                return (int)Math.Min(myMaxSegments, Math.Ceiling(aCount));
            }

            private double Scale()
            {
                return Math.Sqrt(Math.Abs(myMatrix[0] * myMatrix[3] - myMatrix[1] * myMatrix[2]));
            }

            private void Open(double x, double y)
            {
                if (myPath == null)
                {
                    myPath = new CncPath();
                    Add(x, y, true);
                }
            }

            private void Add(double x, double y, bool aForce)
            {
                var aPoint = new PathPoint(myMatrix[0] * x + myMatrix[2] * y + myMatrix[4], myMatrix[1] * x + myMatrix[3] * y + myMatrix[5]);
                int aCount = myPath.Points.Count;
                if (!aForce && aCount > 0)
                {
                    PathPoint aLast = myPath.Points[aCount - 1];
                    if (Math.Sqrt((aLast.X - aPoint.X) * (aLast.X - aPoint.X) + (aLast.Y - aPoint.Y) * (aLast.Y - aPoint.Y)) < myMinDistance)
                    {
                        return;
                    }
                }
                myPath.Points.Add(aPoint);
            }

            private void Close()
            {
                if (myPath != null && myPath.Points.Count > 1)
                {
                    myGroup.Paths.Add(myPath);
                }
                myPath = null;
            }

            #endregion

            #region attributes

            /// <summary>
            /// A presentation property from the style attribute or the attribute of that name;
            /// null where it is not set or inherited.
            /// </summary>
            private static string Property(XmlElement aElement, string aName)
            {
                string aValue = null;
                foreach (string aPart in aElement.GetAttribute("style").Split(';'))
                {
                    int i = aPart.IndexOf(':');
                    if (i > 0 && aPart.Substring(0, i).Trim() == aName)
                    {
                        aValue = aPart.Substring(i + 1).Trim();
                    }
                }
                if (string.IsNullOrEmpty(aValue))
                {
                    aValue = aElement.GetAttribute(aName).Trim();
                }
                return aValue == "" || aValue == "inherit" ? null : aValue;
            }

            private static Color? ParseColor(string aValue)
            {
                if (aValue == null || aValue == "none" || aValue == "transparent")
                {
                    return null;
                }
                if (aValue.StartsWith("rgb(", StringComparison.OrdinalIgnoreCase))
                {
                    List<double> aRgb = Numbers(aValue);
                    if (aRgb.Count >= 3)
                    {
                        return Color.FromArgb(Byte(aRgb[0]), Byte(aRgb[1]), Byte(aRgb[2]));
                    }
                }
                if (aValue.Length == 4 && aValue[0] == '#')
                {
                    aValue = new string(new[] { '#', aValue[1], aValue[1], aValue[2], aValue[2], aValue[3], aValue[3] });
                }
                try
                {
                    Color aColor = ColorTranslator.FromHtml(aValue);
                    return aColor.IsEmpty ? Color.Black : aColor;
                }
                catch (Exception)
                {
                    // Gradients, currentColor and unknown names are drawn in black.
                    return Color.Black;
                }
            }

            private static int Byte(double aValue)
            {
                return (int)Math.Max(0, Math.Min(255, aValue));
            }

            private static double[] Transform(string aValue)
            {
                double[] aMatrix = { 1, 0, 0, 1, 0, 0 };
                foreach (Match aMatch in C_Transform.Matches(aValue))
                {
                    List<double> v = Numbers(aMatch.Groups[2].Value);
                    double[] t = null;
                    switch (aMatch.Groups[1].Value)
                    {
                        case "matrix":
                            if (v.Count == 6) t = v.ToArray();
                            break;
                        case "translate":
                            if (v.Count > 0) t = new[] { 1, 0, 0, 1, v[0], v.Count > 1 ? v[1] : 0 };
                            break;
                        case "scale":
                            if (v.Count > 0) t = new[] { v[0], 0, 0, v.Count > 1 ? v[1] : v[0], 0, 0 };
                            break;
                        case "rotate":
                            if (v.Count > 0)
                            {
                                double a = v[0] * Math.PI / 180, cx = v.Count > 2 ? v[1] : 0, cy = v.Count > 2 ? v[2] : 0;
                                double cos = Math.Cos(a), sin = Math.Sin(a);
                                t = new[] { cos, sin, -sin, cos, cx - cos * cx + sin * cy, cy - sin * cx - cos * cy };
                            }
                            break;
                        case "skewX":
                            if (v.Count > 0) t = new[] { 1, 0, Math.Tan(v[0] * Math.PI / 180), 1, 0, 0 };
                            break;
                        case "skewY":
                            if (v.Count > 0) t = new[] { 1, Math.Tan(v[0] * Math.PI / 180), 0, 1, 0, 0 };
                            break;
                    }
                    if (t != null)
                    {
                        aMatrix = Multiply(aMatrix, t);
                    }
                }
                return aMatrix;
            }

            /// <summary>
            /// a * b: b is applied first.
            /// </summary>
            private static double[] Multiply(double[] a, double[] b)
            {
                return new[]
                {
                    a[0] * b[0] + a[2] * b[1], a[1] * b[0] + a[3] * b[1],
                    a[0] * b[2] + a[2] * b[3], a[1] * b[2] + a[3] * b[3],
                    a[0] * b[4] + a[2] * b[5] + a[4], a[1] * b[4] + a[3] * b[5] + a[5],
                };
            }

            private static List<double> Numbers(string aValue)
            {
                var aList = new List<double>();
                foreach (Match aMatch in C_Number.Matches(aValue ?? ""))
                {
                    aList.Add(double.Parse(aMatch.Value, CultureInfo.InvariantCulture));
                }
                return aList;
            }

            /// <summary>
            /// The leading number of a coordinate attribute; a unit after it is not applied.
            /// </summary>
            private static double Length(XmlElement aElement, string aName)
            {
                Match aMatch = C_Number.Match(aElement.GetAttribute(aName));
                return aMatch.Success ? double.Parse(aMatch.Value, CultureInfo.InvariantCulture) : 0;
            }

            /// <summary>
            /// A width or height in millimetres; 0 for a percentage or no value.
            /// </summary>
            private static double LengthMm(string aValue)
            {
                Match aMatch = C_Number.Match(aValue ?? "");
                if (!aMatch.Success)
                {
                    return 0;
                }
                double aNumber = double.Parse(aMatch.Value, CultureInfo.InvariantCulture);
                switch (aValue.Substring(aMatch.Index + aMatch.Length).Trim())
                {
                    case "mm": return aNumber;
                    case "cm": return aNumber * 10;
                    case "in": return aNumber * 25.4;
                    case "pt": return aNumber * 25.4 / 72;
                    case "pc": return aNumber * 25.4 / 6;
                    case "":
                    case "px": return aNumber * C_MmPerPx;
                    default: return 0;
                }
            }

            private static string Text(double aValue)
            {
                return aValue.ToString("R", CultureInfo.InvariantCulture);
            }

            #endregion
        }
    }
}
