/*
 * Builds the point list for a drilling cycle that goes down in depth steps. After Init reads X, Y,
 * Z, D, H, E and F, Create rises to height H and then steps down by D toward Z. Between steps it
 * rises to H again and returns to the previous depth before feeding to the next one. A dwell of E,
 * scaled by 1000, is added before the final up move to the polygon's start height. Set returns the
 * position of the F word in the line, or -1.
 */
using System;
using System.Collections;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Din66025
{
    public class G84v6
    {
        private double myZ = 0;
        private double myH = 0;
        private double myD = 0;
        private uint myE = 0;
        private float myF = 0;
        /// <summary>
        /// Kept from the constructor.
        /// </summary>
        private DinProperties myDinProperties = null;
        private ArrayList myArrayList = new ArrayList();
		
		public G84v6(DinProperties aDinProperties)
        {
            myDinProperties = aDinProperties;
        }

        public int Set(Polygon aPolygon, string aLine, int aIndex)
        {
			int aRsult = Init(aPolygon, aLine, aIndex);
            Create(aPolygon); 
			return aRsult;
        }

        public void Reset()
        {
            myZ = 0;
            myD = 0;
            myD = 0;
            myH = 0;
            myE = 0;
            myF = 0;
        }

        private void Create(Polygon aPolygon)
        {
            CreateFirstDown(aPolygon);
            bool aIsFirst = true;
            float aZ = 0;
            float aLastZ = 0;
            // With Z equal to 0, a single down point at 0 is produced.
            if (myZ == 0)
            {
                CreateEbene(aPolygon, aZ, aLastZ);
            }
            else
            {
                // The loop ends because the last step is clamped to exactly myZ, which the != test
                // relies on. D cannot be 0 in this branch, since Init sets it to |Z| when no D was
                // given.
                while (aZ != myZ)
                {
                    if (!aIsFirst)
                    {
                        CreateStartEbene(aPolygon, false);
                    }
                    // Example: Z -10, D 4 gives depths -4, -8, then -10, because -8 - 4 is not
                    // above -10. From the second step on, each step first rises to H, then goes up
                    // to the previous depth before feeding down to the new one.
                    if (aZ - myD > myZ)
                    {
                        aZ -= (float)myD;
                    }
                    else
                    {
                        aZ = (float)myZ;
                    }
                    CreateEbene(aPolygon, aZ, aLastZ);
                    aIsFirst = false;
                    aLastZ = aZ;
                }
            }
            CreateEnd(aPolygon, true);
        }

        private void CreateFirstDown(Polygon aPolygon)
        {
            myArrayList.Clear();
            Polygon aP = aPolygon.Clone();
            myArrayList.Add(aP.Clone());
            aP.Z = (float)myH;
            aP.SetUp();
            // aP is not used after this, so it is added without a clone.
            myArrayList.Add(aP);
        }

        private void CreateEbene(Polygon aPolygon, float aZ, float aLastZ)
        {
            Polygon aP = aPolygon.Clone();
            if (aLastZ != 0)
            {
                aP.Z = aLastZ;
                aP.SetUp();
                // aP is now stored in the list, so a fresh clone is taken instead of changing the
                // stored point.
                myArrayList.Add(aP);
                aP = aPolygon.Clone();
            }
            aP.Z = aZ;
            aP.Speed = myF;
            aP.SetDown();
            myArrayList.Add(aP);
        }

        /// <summary>
        /// Create passes false, so these calls add only the rise to H.
        /// </summary>
        private void CreateStartEbene(Polygon aPolygon, bool aE)
        {
            Polygon aP = aPolygon.Clone();
            if (aE)
            {
                if (myE != 0)
                {
                    aP.Wait = myE;
                    myArrayList.Add(aP.Clone());
                    aP.Wait = 0;
                }
            }
            aP.Z = (float)myH;
            aP.SetUp();
            myArrayList.Add(aP);
        }

        private void CreateEnd(Polygon aPolygon, bool aE)
        {
            Polygon aP = aPolygon.Clone();
            if (aE)
            {
                if (myE != 0)
                {
                    aP.Wait = myE;
                    myArrayList.Add(aP.Clone());
                    aP.Wait = 0;
                }
            }
            aP.SetUp();
            myArrayList.Add(aP.Clone());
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
            int aD = aLine.IndexOf("D", aIndex);
            if (aD != -1)
            {
                myD = Math.Abs(DllString.StrToF(aLine.Substring(aD + 1)));
            }
            // While no D has been set, the whole depth is one step.
            if (myD == 0)
            {
                myD = Math.Abs(myZ);
            }
            int aH = aLine.IndexOf("H", aIndex);
            if (aH != -1)
            {
                myH = DllString.StrToF(aLine.Substring(aH + 1));
            }
            int aE = aLine.IndexOf("E", aIndex);
            if (aE != -1)
            {
                myE = (uint)DllString.StrToL(aLine.Substring(aE + 1));
                // E is read as a whole number and stored multiplied by 1000 as the dwell value.
                myE *= 1000;
            }
            int aF = aLine.IndexOf("F", aIndex);
            if (aF != -1)
            {
                myF = DllString.StrToF(aLine.Substring(aF + 1));
            }
            else
            {
                myF = aPolygon.Speed;
            }
			// Index of F in aLine, or -1 when it is absent, handed back to the caller of Set.
			return aF;
        }


        public ArrayList Polygons
        {
            get { return myArrayList; }
        }

        public double Z
        {
            get { return myZ; }
        }

        public double H
        {
            get { return myH; }
        }

        public double D
        {
            get { return myD; }
        }

        public uint E
        {
            get { return myE; }
        }

        public float F
        {
            get { return myF; }
        }
    }
}
