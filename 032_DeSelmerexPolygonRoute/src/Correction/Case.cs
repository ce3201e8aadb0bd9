using De.Selmerex.Utility.CNC;
using System;
using System.Drawing;

namespace De.Selmerex.PolygonRoute.Correction
{
    /// <summary>
    /// Ziel ist es die Position der Polygone nach ihrem Knick zu ermitteln
    /// </summary>
    public class Case
    {
        /// <summary>
        /// Names which sides of a bend keep their tangent point and which fall back to a plain
        /// point.
        /// </summary>
        public enum Fall
        {
            PointPoint, PointTangente, TangentePoint, TangenteTangente
        }

        /// <summary>
        /// Ein Knickpunkt ist ein Schnitt zweier Vektoren
        /// </summary>
        private Polygon myFirst;

        private Polygon mySecond;
        private Polygon myPoint1;
        private Polygon myPoint2;

        public Case()
        {
        }

        /// <summary>
        /// Denkbare Fälle:
        /// 1. Radius ist nicht ausreichend und wird weggelassen:
        ///                         a) Schnittpunkt + aNext2
        /// 2. Radius ist ausreichend das Polygon wird veraendert:
        ///                         a) ein Polygon aFirst / aSecond tangentenbezogen
        ///                         b) beide Polygone Tangentenbezogen 
        /// 3. Hilfsradien können nur mit dem eigentlichen Polygon betrachtet werden
        ///    da die Punktdifferenzen bei aFirst und aFirst2 zu knapp sind.
        /// </summary>
        /// <param name="aDiameter"></param>
        /// <param name="aAngle"></param>
        /// <param name="aFirst"></param>
        /// <param name="aSecond"></param>
        /// <param name="aFirst2"></param>
        /// <param name="aSecond2"></param>
        /// <param name="aIndexDif"></param>
        /// <returns></returns>
        public Fall Get(double aDiameter, double aAngle, Polygon aFirst, Polygon aSecond, Polygon aFirst2, Polygon aSecond2, bool aIndexDif, bool aLast)
        {
            Polygon _P = aSecond2.Clone();
            // A straight continuation needs no rounding; the last bend keeps the first segment as
            // a tangent.
            if (aAngle == 0)
            {
                // Zweites Polygon an die Richtung des Ersten anpassen
                if (aLast)
                {
                    myFirst = aFirst;
                    mySecond = aSecond;
                    myPoint1 = aSecond2;
                    return Fall.TangentePoint;
                }
                myPoint1 = aFirst;
                myPoint2 = aSecond2;
                return Fall.PointPoint;
            }

            // Tangenslaenge
            double wFaktor = (aDiameter / 2 / Math.Tan(aAngle / 2));

            // Vektorlaengen v1 , v2
            VCase theVCase = GetV1V2(aFirst, aSecond, aFirst2, aSecond2, aAngle, aIndexDif);

            if (aLast && aIndexDif)
            {
                // A rounding fits only when both segments are at least as long as the tangent
                // length.
                if ((wFaktor <= theVCase.V1) && (wFaktor <= theVCase.V2) && aAngle < Math.PI)
                {
                    return Fall.TangenteTangente;
                }
                else
                {
                    myFirst = aFirst;
                    mySecond = aSecond;
                    myPoint1 = _P;
                    return Fall.TangentePoint;
                }
            }
            else if (aLast == false && aIndexDif)
            {
                if (wFaktor > theVCase.V1 && (wFaktor > theVCase.V2))
                {
                    myPoint1 = aFirst;
                    myPoint2 = aSecond2;
                    return Fall.PointPoint;
                }
                else
                {
                    myFirst = aFirst2;
                    mySecond = aSecond2;
                    myPoint1 = aFirst;
                    return Fall.PointTangente;
                }
            }
            // Normalfall
            if (wFaktor <= theVCase.V1 && (wFaktor <= theVCase.V2))
            {
                return Fall.TangenteTangente;
            }
            else if (wFaktor <= theVCase.V1 && (wFaktor > theVCase.V2))
            {
                myFirst = aFirst;
                mySecond = aSecond;
                myPoint1 = aSecond2;
                return Fall.TangentePoint;
            }
            else if (wFaktor > theVCase.V1 && (wFaktor <= theVCase.V2))
            {
                myFirst = aFirst2;
                mySecond = aSecond2;
                myPoint1 = aFirst;
                return Fall.PointTangente;
            }
            else if (wFaktor > theVCase.V1 && (wFaktor > theVCase.V2))
            {
                myPoint1 = aFirst;
                myPoint2 = aSecond2;
                return Fall.PointPoint;
            }

            return Fall.TangenteTangente;
        }

        // Die zwei Vectoren bestimmen
        private VCase GetV1V2(Polygon aFirst, Polygon aSecond, Polygon aFirst2, Polygon aSecond2, double aAngle, bool aIndexDif)
        {
            VCase _V = new VCase();
            // Schnittpunkt der zwei Geraden bestimmen bei positiver Richtung
            if (((aAngle != 0) && (Math.Round(Math.PI, 4) != Math.Round(aAngle, 4))) && aIndexDif)
            {
                _V.CutPoint = SearchCutPoint(aFirst, aSecond, aFirst2, aSecond2);
                // Wenn Schnittpunkt gefunden, koennen die Punkte loeschen
                if (_V.CutPoint.X > 0 && _V.CutPoint.Y > 0)
                {
                    if (aAngle > Math.PI)
                    {
                        aFirst.X = _V.CutPoint.X;
                        aFirst.Y = _V.CutPoint.Y;
                        aSecond2.X = _V.CutPoint.X;
                        aSecond2.Y = _V.CutPoint.Y;
                    }
                    else
                    {
                        aSecond.X = _V.CutPoint.X;
                        aSecond.Y = _V.CutPoint.Y;
                        aFirst2.X = _V.CutPoint.X;
                        aFirst2.Y = _V.CutPoint.Y;
                    }
                }
            }
            _V.V1 = Math.Sqrt(Math.Pow((aFirst.X - aSecond.X), 2) + Math.Pow((aFirst.Y - aSecond.Y), 2));
            _V.V2 = Math.Sqrt(Math.Pow((aFirst2.X - aSecond2.X), 2) + Math.Pow((aFirst2.Y - aSecond2.Y), 2));

            return _V;
        }

        // Finde den Schnittpunkt zwischen zwei Vektoren
        private PointF SearchCutPoint(Polygon aFirst1, Polygon aSecond1, Polygon aFirst2, Polygon aSecond2)
        {
            float a1 = aSecond1.Y - aFirst1.Y;
            float b1 = aFirst1.X - aSecond1.X;
            float c1 = aSecond1.X * aFirst1.Y - aFirst1.X * aSecond1.Y;
            float a2 = aSecond2.Y - aFirst2.Y;
            float b2 = aFirst2.X - aSecond2.X;
            float c2 = aSecond2.X * aFirst2.Y - aFirst2.X * aSecond2.Y;
            float Y, X;

            // A horizontal first line fixes Y directly; X then falls back to the second line's
            // first X.
            if (a1 == 0)
            {
                Y = -c1 / b1;
                X = aFirst2.X;
            }
            else
            {
                Y = (a2 * c1 - a1 * c2) / (b2 * a1 - a2 * b1);
                if (b2 == 0)
                {
                    X = -c2 / a2;
                }
                else
                {
                    X = ((b1 * (a1 * c2 - a2 * c1)) / (a1 * (b2 * a1 - a2 * b1))) - c1 / a1;
                }
            }

            return new System.Drawing.PointF(X, Y);
        }

        /// <summary>
        /// Return the first edited Polygon
        /// </summary>
        public Polygon First
        {
            get
            {
                return myFirst;
            }
        }

        /// <summary>
        /// Returns the second edited Polygon
        /// </summary>
        public Polygon Second
        {
            get
            {
                return mySecond;
            }
        }

        /// <summary>
        /// Returns the New Tangente Point 1
        /// </summary>
        public Polygon Point1
        {
            get
            {
                return myPoint1;
            }
        }

        /// <summary>
        /// Returns the second New Tangente Point
        /// </summary>
        public Polygon Point2
        {
            get
            {
                return myPoint2;
            }
        }
    }
}
