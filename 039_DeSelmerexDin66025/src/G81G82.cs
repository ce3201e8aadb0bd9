/*
 * Builds the point list for one G81 or G82 drilling block. Set first reads the block's X, Y, Z, R,
 * F and P words, then Create turns the current position into a list of cloned polygons. The list
 * holds the start point, an optional rise to the R plane under G99, the feed move down to Z, a
 * dwell for G82, and the move back up. Z, R and P keep their earlier values when a block leaves
 * them out, and the G98/G99 choice stays until a later block names the other one.
 */
using System;
using System.Collections;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Din66025
{
    public class G81G82
    {
        /// <summary>
        /// Final depth. It is kept across blocks and cleared by Reset.
        /// </summary>
        private double myZ = 0;
        private float myF = 0;
        private float myR = 0;
        private uint myP = 0;
        private bool myG98 = false;
        private bool myG99 = false;
        /// <summary>
        /// Output points. Create clears and refills this same object, so a reference taken from
        /// Polygons changes on the next Set.
        /// </summary>
        private ArrayList myArrayList = new ArrayList();

        public void Set(Polygon aPolygon, bool aG82, string aLine, int aIndex)
        {
            // Init must run first, because Create reads the fields Init fills and the X and Y it
            // writes into aPolygon.
            Init(aPolygon, aLine, aIndex);
            Create(aPolygon, aG82);
        }

        /// <summary>
        /// Reset leaves myP and the G98/G99 flags as they are.
        /// </summary>
        public void Reset()
        {
            myZ = 0;
            myR = 0;
            myF = 0;
        }

        private void Create(Polygon aPolygon, bool aG82)
        {
            myArrayList.Clear();
            // aP is a single working copy that is changed step by step. Each stored point is a
            // clone, so later changes do not reach it.
            Polygon aP = aPolygon.Clone();
            myArrayList.Add(aP.Clone());
            if (myG99)
            {
                // Example: start Z 5, R 2 and Z -10 under G99 give Z 5, 7, -10, 7; under G98 they
                // give 5, -10, 5.
                aP.Z = aPolygon.Z + myR;
                aP.SetUp();
                myArrayList.Add(aP.Clone());
            }
            aP.Z = (float)myZ;
            aP.Speed = myF;
            aP.SetDown();
            myArrayList.Add(aP.Clone());
            if (aG82)
            {
                aP.Wait = myP;
                myArrayList.Add(aP.Clone());
                // Wait goes back to 0 so that the following up point carries no dwell.
                aP.Wait = 0;
            }
            aP.Z = aPolygon.Z;
            if (myG99)
            {
                aP.Z += myR;
            }
            aP.SetUp();
            myArrayList.Add(aP.Clone());
        }

        private void Init(Polygon aPolygon, string aLine, int aIndex)
        {
            // Letters are searched from aIndex onward, and the text after the first match is
            // parsed by DllString.StrToF.
            int aX = aLine.IndexOf("X", aIndex);
            if (aX != -1)
                aPolygon.X = DllString.StrToF(aLine.Substring(aX + 1));
            int aY = aLine.IndexOf("Y", aIndex);
            if (aY != -1)
                aPolygon.Y = DllString.StrToF(aLine.Substring(aY + 1));
            int aZ = aLine.IndexOf("Z", aIndex);
            if (aZ != -1)
                myZ = DllString.StrToF(aLine.Substring(aZ + 1));
            int aR = aLine.IndexOf("R", aIndex);
            if (aR != -1)
                myR = DllString.StrToF(aLine.Substring(aR + 1));
            int aF = aLine.IndexOf("F", aIndex);
            // F does not carry over here: without an F word the feed is the polygon's current
            // speed.
            myF = aF != -1 ? DllString.StrToF(aLine.Substring(aF + 1)) : aPolygon.Speed;
            int aP = aLine.IndexOf("P", aIndex);
            if (aP != -1)
                myP = (uint)DllString.StrToL(aLine.Substring(aP + 1));
            // G98 and G99 are searched in the whole line. If both appear, G99 wins because it is
            // checked last.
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
        }

        public ArrayList Polygons
        {
            get { return myArrayList; }
        }

        public double Z
        {
            get { return myZ; }
        }

        public float F
        {
            get { return myF; }
        }

        public float R
        {
            get { return myR; }
            set 
            { 
                myR = value;
            }
        }

        public uint P
        {
            get { return myP; }
        }
    }
}
