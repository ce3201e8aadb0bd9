/*
 * Reads the words of a G87 block and hands the result to a G87Arc built from the same
 * DinProperties. Init writes X and Y into the polygon and keeps Z, R, K, D, E and H in fields,
 * which retain earlier values when a block omits them. Set then calls G87Arc.Create with the
 * polygon and this object, and Polygons returns the G87Arc's list.
 */
using System;
using System.Collections;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Din66025
{
    public class G87
    {
        private double myZ = 0;
        private double myR = 0;
        private double myK = 0;
        private double myD = 0;
        private double myH = 0;
        private double myE = 0;
        private double myF = 0;
        private G87Arc myG87Arc = null;
        private DinProperties myDinProperties = null;

        /// <summary>
        /// The G87Arc is created here, once for each G87 instance, with the same properties.
        /// </summary>
        public G87(DinProperties aDinProperties)
        {
            myG87Arc = new G87Arc(aDinProperties);
            myDinProperties = aDinProperties;
        }
        public int Set(Polygon aPolygon, string aLine, int aIndex)
        {
			// Parsing comes first, since the G87Arc receives this object together with the updated
			// polygon.
			int aRsult = Init(aPolygon, aLine, aIndex);
            myG87Arc.Create(aPolygon, this);
			return aRsult;
        }

        private int Init(Polygon aPolygon, string aLine, int aIndex)
        {
            int aX = aLine.IndexOf("X", aIndex);
            if (aX != -1)
            {
                aPolygon.X = DllString.StrToF(aLine.Substring(aX + 1));
            }
            int aY = aLine.IndexOf("Y", aIndex);
            if (aY != -1)
            {
                aPolygon.Y = DllString.StrToF(aLine.Substring(aY + 1));
            }
            int aZ = aLine.IndexOf("Z", aIndex);
            if (aZ != -1)
            {
                myZ = DllString.StrToF(aLine.Substring(aZ + 1));
            }
            int aR = aLine.IndexOf("R", aIndex);
            if (aR != -1)
            {
                myR = DllString.StrToF(aLine.Substring(aR + 1));
            }
            int aK = aLine.IndexOf("K", aIndex);
            if (aK != -1)
            {
                myK = DllString.StrToF(aLine.Substring(aK + 1));
            }
            int aD = aLine.IndexOf("D", aIndex);
            if (aD != -1)
            {
                myD = DllString.StrToF(aLine.Substring(aD + 1));
            }
            int aE = aLine.IndexOf("E", aIndex);
            if (aE != -1)
            {
                // E is kept as read here, without the factor of 1000 that G84v6 applies.
                myE = DllString.StrToF(aLine.Substring(aE + 1));
            }
            // F falls back to the polygon's current speed on every call instead of keeping the
            // last F.
            myF = aPolygon.Speed;
            int aF = aLine.IndexOf("F", aIndex);
            if (aF != -1)
            {
                myF = DllString.StrToF(aLine.Substring(aF + 1));
            }
            int aH = aLine.IndexOf("H", aIndex);
            if (aH != -1)
            {
                myH = DllString.StrToF(aLine.Substring(aH + 1));
            }
			// Index of H in aLine, or -1 when it is absent, returned through Set.
			return aH;
        }

        public ArrayList Polygons
        {
            get { return myG87Arc.GetArrayList(); }
        }
        public double Z
        {
            get { return myZ; }
        }

        public double R
        {
            get { return myR; }
        }

        public double K
        {
            get { return myK; }
        }

        public double D
        {
            get { return myD; }
        }

        public double H
        {
            get { return myH; }
        }

        public double E
        {
            get { return myE; }
        }

        public double F
        {
            get { return myF; }
        }
    }
}
