/*
 * Builds the point list for a peck drilling block. Set parses the block, then Create emits the
 * start point, an optional rise to R under G99, and repeated pecks: each one feeds down by Q until
 * it reaches Z, adds a dwell if P is set, then moves up. Without a lifting distance every up move
 * goes to R, or to 0 when R is 0. With one, each up move only rises that distance above the depth
 * just reached. A final point goes back to the start height for G98 or to R for G99. Z, Q, R, P
 * and F keep their values between blocks until Reset.
 */
using System;
using System.Collections;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Din66025
{
    public class G83
    {
        private double myZ = 0;
        private double myQ = 0;
        private uint myP = 0;
        private float myF = 0;
        private float myR = 0;
        private bool myG98 = false;
        private bool myG99 = false;
        /// <summary>
        /// Null selects full up moves after each peck; a value selects short lifts above the
        /// current depth.
        /// </summary>
        private double? myLiftingDistance = null;
        private ArrayList myArrayList = new ArrayList();

        public void Set(Polygon aPolygon, string aLine, int aIndex)
        {
            // Cleared so that a lifting distance from an earlier call does not carry into this
            // one.
            myLiftingDistance = null;
            Init(aPolygon, aLine, aIndex);
            Create(aPolygon);
        }

        public void Set(Polygon aPolygon, string aLine, int aIndex, double aLiftingDistance)
        {
            myLiftingDistance = aLiftingDistance;
            Init(aPolygon, aLine, aIndex);
            Create(aPolygon);
        }

        public void Reset()
        {
            myZ = 0;
            myQ = 0;
            myR = 0;
            myP = 0;
            myF = 0;
        }

        private void CreateFirstDown(Polygon aPolygon)
        {
            myArrayList.Clear();
            Polygon aP = aPolygon.Clone();
            myArrayList.Add(aP.Clone());
            if (myG99)
            {
                // Here R is used as an absolute height, not as an offset from the start Z.
                aP.Z = myR;
                aP.SetUp();
                myArrayList.Add(aP.Clone());
            }
        }

        private void Create(Polygon aPolygon)
        {
            CreateFirstDown(aPolygon);
            // Pecking starts from 0, or from R under G99.
            float aZ = 0;
            if (myG99)
            {
                aZ = myR;
            }
            // Example: Z -10, Q 4, start 0 gives depths -4 and -8, then -12 is clamped to -10, so
            // there are three pecks. If Z is not below the start depth, no peck is made.
            while (aZ > myZ)
            {
                aZ -= (float)myQ;
                if (aZ < myZ)
                {
                    aZ = (float)myZ;
                }

                CreateEbene(aPolygon, aZ);
                if (myLiftingDistance == null)
                {
                    CreateUp(aPolygon);
                }
                else
                {
                    CreateUpG73(aPolygon, aZ);
                }
            }
            CreateEnd(aPolygon);
        }

        private void CreateEbene(Polygon aPolygon, float aZ)
        {
            Polygon aP = aPolygon.Clone();
            // The short-lift variant skips this step, so the next peck starts from the lift
            // height.
            if (myR != 0 && myLiftingDistance == null)
            {
                // Wenn R != 0 ist
                aP.Z = 0;
                aP.SetUp();
                myArrayList.Add(aP.Clone());
            }
            aP.Z = aZ;
            aP.Speed = myF;
            aP.SetDown();
            myArrayList.Add(aP.Clone());
            // The dwell point is the same position with Wait set. aP is local, so its Wait does
            // not reach later points.
            if (myP != 0)
            {
                aP.Wait = myP;
                myArrayList.Add(aP.Clone());
            }
        }

        private void CreateUp(Polygon aPolygon)
        {
            Polygon aP = aPolygon.Clone();
            if (myR != 0)
            {
                aP.Z = myR;
            }
            else
            {
                aP.Z = 0;
            }
            aP.SetUp();
            myArrayList.Add(aP.Clone());
        }

        private void CreateUpG73(Polygon aPolygon, float aZ)
        {
            Polygon aP = aPolygon.Clone();
            // Example: a peck depth of -8 with a lifting distance of 0.5 lifts to -7.5.
            aP.Z = (float)(aZ + myLiftingDistance.Value);
            aP.SetUp();
            myArrayList.Add(aP.Clone());
        }

        private void CreateEnd(Polygon aPolygon)
        {
            // This branch is taken whenever G99 is not set, and it restores the polygon's start Z.
            // The else branch only runs under G99.
            if (myG98 == true || myG99 == false)
            {
                Polygon aP = aPolygon.Clone();
                aP.SetUp();
                myArrayList.Add(aP.Clone());
            }
            else if (myG99 == true)
            {
                Polygon aP = aPolygon.Clone();
                aP.Z = myR;
                aP.SetUp();
                myArrayList.Add(aP.Clone());
            }
        }

        private void Init(Polygon aPolygon, string aLine, int aIndex)
        {
            int aX = aLine.IndexOf("X", aIndex);
            if (aX != -1)
                aPolygon.X = DllString.StrToF(aLine.Substring(aX + 1));

            int aY = aLine.IndexOf("Y", aIndex);
            if (aY != -1)
                aPolygon.Y = DllString.StrToF(aLine.Substring(aY + 1));

            int aZ = aLine.IndexOf("Z", aIndex);
            if (aZ != -1)
                myZ = DllString.StrToF(aLine.Substring(aZ + 1));

            int aD = aLine.IndexOf("Q", aIndex);
            if (aD != -1)
                myQ = Math.Abs(DllString.StrToF(aLine.Substring(aD + 1)));
            // While no Q has been given, Q equals |Z|, so the whole depth is one peck.
            if (myQ == 0)
                myQ = Math.Abs(myZ);

            int aGI = aLine.IndexOf("G98", 0);
            if (aGI != -1)
            {
                myG98 = true;
                myG99 = false;
            }
            aGI = aLine.IndexOf("G99", 0);
            if (aGI != -1)
            {
                myG99 = true;
                myG98 = false;
            }
            if (myG98 == false && myG99 == false)
                myG98 = true; // Default
            
            // R is read after the G98/G99 check. The order does not matter, because Init only
            // stores values and Create reads them afterwards.
            int aR = aLine.IndexOf("R", aIndex);
            if (aR != -1)
                myR = DllString.StrToF(aLine.Substring(aR + 1));

            int aP = aLine.IndexOf("P", aIndex);
            if (aP != -1)
                myP = (uint)DllString.StrToL(aLine.Substring(aP + 1));

            int aF = aLine.IndexOf("F", aIndex);
            if (aF != -1)
                myF = DllString.StrToF(aLine.Substring(aF + 1));
            // F keeps its earlier value when it is omitted. 60 is used only while no nonzero F has
            // been set.
            if (myF == 0)
                myF = 60;
        }

        public ArrayList Polygons
        {
            get { return myArrayList; }
        }

        public double Z
        {
            get { return myZ; }
        }

        public double Q
        {
            get { return myQ; }
        }

        public uint P
        {
            get { return myP; }
        }

        public float F
        {
            get { return myF; }
        }

        public float R
        {
            get { return myR; }
            set { myR = value; }
        }
    }
}
