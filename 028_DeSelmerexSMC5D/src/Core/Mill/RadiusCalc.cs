/*
 * Estimates the turn angle and a corner radius at the middle of three consecutive steps. Create
 * first builds the two arm vectors from the middle point, with A, B and C differences rescaled by
 * TangentialDelta, and their lengths. It then computes the cosine of the turn between the incoming
 * and outgoing directions. Radius and Alpha hold the result of the last Create call.
 */
using System;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;

using De.Selmerex.SMC5D.Core.Mill.Tangential;


namespace De.Selmerex.SMC5D.Core.Mill
{
    class RadiusCalc
    {
        private PointD6D myDelta1;
        private PointD6D myDelta2;
        private double myWParam1;
        private double myWParam2;
        private TangentialDelta myTangentialDelta;

        public const double C_AlphaMin = 0.0001;

        public RadiusCalc(SMCSettings aSettings)
        {
            myTangentialDelta = new TangentialDelta(aSettings);
        }

        /// <summary>
        /// Alpha is acos of the direction cosine: 0 for a straight continuation and π for a full
        /// reversal. It is floored at C_AlphaMin, so a straight path yields a very large radius
        /// instead of a division by zero. Radius stays 0 for a reversal or an exact right angle (K
        /// == 0). For example, with only X and Y moving, (0,0)→(10,0)→(20,10) gives K≈0.7071,
        /// Alpha=π/4, chord √500≈22.36, divisor 2·sin(π/8)≈0.765 and a radius of about 29.2.
        /// </summary>
        public void Create(DStruct a1, DStruct a2, DStruct a3)
        {
            CreateDelta(a1.Step, a2.Step, a3.Step);
            CreateParam();
            double lK = CreateK(a1.Step, a2.Step, a3.Step);

            myAlpha = Math.Acos(lK);
            if (myAlpha < C_AlphaMin)
                myAlpha = C_AlphaMin;

            myRadius = 0;
            if ((Math.Round(lK, 6) > -1) && (lK != 0))
            {
                // Law of cosines on the two arms, whose enclosed angle at the middle point is
                // π-Alpha, giving the distance between the outer points.
                double lNominal = Math.Sqrt((myWParam1 * myWParam1) + (myWParam2 * myWParam2) - (2 * myWParam2 * myWParam1 * Math.Cos(Math.PI - myAlpha)));
                double lDevider = 2 * Math.Sin(myAlpha / 2);
                if (lDevider != 0)
                    myRadius = lNominal / lDevider;
            }
        }

        /// <summary>
        /// myDelta1 points back from the middle step to the first, and myDelta2 forward to the
        /// third. Their lengths feed the chord formula.
        /// </summary>
        private void CreateDelta(Move.Step a1, Move.Step a2, Move.Step a3)
        {
            myDelta1 = new PointD6D(a1.X - a2.X, a1.Y - a2.Y, a1.Z - a2.Z, a1.A - a2.A, a1.B - a2.B, a1.C - a2.C);
            myDelta1.A = myTangentialDelta.GetMMA(myDelta1.A);
            myDelta1.B = myTangentialDelta.GetMMB(myDelta1.B);
            myDelta1.C = myTangentialDelta.GetMMC(myDelta1.C);

            myDelta2 = new PointD6D( a3.X - a2.X, a3.Y - a2.Y, a3.Z - a2.Z, a3.A - a2.A, a3.B - a2.B, a3.C - a2.C);
            myDelta2.A = myTangentialDelta.GetMMA(myDelta2.A);
            myDelta2.B = myTangentialDelta.GetMMB(myDelta2.B);
            myDelta2.C = myTangentialDelta.GetMMC(myDelta2.C);
        }

        private void CreateParam()
        {
            myWParam1 = Math.Sqrt((myDelta1.X * myDelta1.X) + (myDelta1.Y * myDelta1.Y) + (myDelta1.Z * myDelta1.Z) + (myDelta1.A * myDelta1.A) + (myDelta1.B * myDelta1.B) + (myDelta1.C * myDelta1.C));
            myWParam2 = Math.Sqrt((myDelta2.X * myDelta2.X) + (myDelta2.Y * myDelta2.Y) + (myDelta2.Z * myDelta2.Z) + (myDelta2.A * myDelta2.A) + (myDelta2.B * myDelta2.B) + (myDelta2.C * myDelta2.C));
        }

        /// <summary>
        /// Uses the travel directions a1→a2 and a2→a3, the opposite sign from myDelta1. Returns 1,
        /// meaning straight, when either segment has zero length. The clamp to [-1, 1] keeps
        /// floating-point rounding from pushing Math.Acos out of its domain and returning NaN.
        /// </summary>
        private double CreateK(Move.Step a1, Move.Step a2, Move.Step a3)
        {
            PointD6D lD1 = new PointD6D(a2.X - a1.X, a2.Y - a1.Y, a2.Z - a1.Z, a2.A - a1.A, a2.B - a1.B, a2.C - a1.C);
            lD1.A = myTangentialDelta.GetMMA(lD1.A);
            lD1.B = myTangentialDelta.GetMMB(lD1.B);
            lD1.C = myTangentialDelta.GetMMC(lD1.C);

            PointD6D lD2 = new PointD6D( a3.X - a2.X, a3.Y - a2.Y, a3.Z - a2.Z, a3.A - a2.A, a3.B - a2.B, a3.C - a2.C);
            lD2.A = myTangentialDelta.GetMMA(lD2.A);
            lD2.B = myTangentialDelta.GetMMB(lD2.B);
            lD2.C = myTangentialDelta.GetMMC(lD2.C);

            double lWParam1 = Math.Sqrt((lD1.X * lD1.X) + (lD1.Y * lD1.Y) + (lD1.Z * lD1.Z) + (lD1.A * lD1.A) + (lD1.B * lD1.B) + (lD1.C * lD1.C));
            double lWParam2 = Math.Sqrt((lD2.X * lD2.X) + (lD2.Y * lD2.Y) + (lD2.Z * lD2.Z) + (lD2.A * lD2.A) + (lD2.B * lD2.B) + (lD2.C * lD2.C));

            double lK = 1;
            if ((lWParam2 != 0) && (lWParam1 != 0))
            {
                lK = (lD1.X * lD2.X) + (lD1.Y * lD2.Y) + (lD1.Z * lD2.Z) + (lD1.A * lD2.A) + (lD1.B * lD2.B) + (lD1.C * lD2.C);
                lK /= (lWParam2 * lWParam1);
                if (lK < -1.0)
                    lK = -1.0;
                if (lK > 1.0)
                    lK = 1.0;
            }

            return lK;
        }

        public double Radius { get { return myRadius; } }
        private double myRadius;

        public double Alpha { get { return myAlpha; } }
        private double myAlpha;
    }
}
